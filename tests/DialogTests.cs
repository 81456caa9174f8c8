using System.Windows.Forms;
using USP_NS;
using Xunit;

public class DialogTests
{
    [Fact]
    public void PillarFaultsDialogShowsTheValuesItWasGiven()
    {
        using (var dialog = new ConvertToPillarFaultsDialog(7, 12.5, 3, false))
        {
            dialog.Show();
            Assert.Equal(7, dialog.ed_skip_no_.getInt());
            Assert.Equal(12.5, dialog.ed_max_distance_.getDouble());
            Assert.False(dialog.ed_skip_no_.Enabled);
            dialog.btn_ok_.PerformClick();
            Assert.Equal(DialogResult.OK, dialog.DialogResult);
            Assert.Equal(7, dialog.geted_skip_no_value());
        }
    }
}
