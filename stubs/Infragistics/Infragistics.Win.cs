// Stands in for the Infragistics.Win base library (commercial, not available): appearance
// settings and the tri-state boolean used by the designer code.
using System.Drawing;

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }

    /// <summary>Colours a control or part of it takes; controls read them when assigned.</summary>
    public class Appearance
    {
        public Color BackColor { get; set; } = Color.Empty;
        public Color BackColorDisabled { get; set; } = Color.Empty;
        public Color ForeColor { get; set; } = Color.Empty;
        public Color ForeColorDisabled { get; set; } = Color.Empty;

        internal void ApplyTo(System.Windows.Forms.Control c)
        {
            if (!BackColor.IsEmpty) c.BackColor = BackColor;
            if (!ForeColor.IsEmpty) c.ForeColor = ForeColor;
        }
    }
}

namespace Infragistics.Win.UltraWinScrollBar
{
    public class ScrollBarLook
    {
        public Appearance ThumbAppearance { get; set; }
    }
}
