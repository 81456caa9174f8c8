// Stands in for Infragistics.Win.Misc (commercial, not available): an expandable group box on the
// WinForms GroupBox, with the panel that holds its contents.
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public enum GroupBoxExpansionJustification { Top, Control }

    public class UltraExpandableGroupBoxPanel : Panel { }

    public class UltraExpandableGroupBox : GroupBox
    {
        private UltraExpandableGroupBoxPanel panel_;

        public GroupBoxExpansionJustification ExpansionJustification { get; set; }

        public Size ExpandedSize { get; set; }

        /// <summary>The contents panel; assigning it places it in the box.</summary>
        public UltraExpandableGroupBoxPanel Panel
        {
            get { return panel_; }
            set
            {
                if (panel_ != null) Controls.Remove(panel_);
                panel_ = value;
                if (value != null) Controls.Add(value);
            }
        }
    }
}
