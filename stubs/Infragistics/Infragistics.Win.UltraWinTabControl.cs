// Stands in for Infragistics.Win.UltraWinTabControl (commercial, not available): a tab control on
// the WinForms TabControl and the page that holds controls shared by all tabs.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
    public class UltraTabControl : TabControl, ISupportInitialize
    {
        public TabPage ActiveTab
        {
            get { return SelectedTab; }
            set { SelectedTab = value; }
        }

        public void BeginInit() { SuspendLayout(); }
        public void EndInit() { ResumeLayout(); }
    }

    public class UltraTabSharedControlsPage : TabPage { }
}
