/*
 * Sets up the adaptive channel section page with two distributed values, width and thickness. Each
 * is a UiDistValue bound in onInitialize to a label, a distribution combo box and min, med and max
 * edits. Both are then checked by isValid and refreshed by updateDependencies after the base page.
 */
using System;

using System.Windows.Forms;
using UiSubjectBaseDialogs_NS;
using UiBaseControls_NS;

namespace USP_NS
{
  /// <summary>
  /// Summary description for IDD_PP___ADAPTIVE_SECTION.
  /// </summary>
  internal class FaciesAdaptiveChannelSectionPart : FaciesAdaptiveChannelSectionPart_Design
  {
    #region Aint generated code

    public FaciesAdaptiveChannelSectionPart()
    {
      // A failure while building the values disposes the control before the exception is rethrown.
      try
      {
        width_ = new UiDistValue();
        thickness_ = new UiDistValue();
      }
      catch
      {
        this.Dispose();
        throw;
      }
    }
    protected override Control getBtnReset()
    {
      return btn_reset_;
    }
    protected override UiHelper getHintDistNoSurf()
    {
      return hint_dist_no_surf_;
    }

    public override void onInitialize()
    {
      base.onInitialize();
      width_.initialize(lbl_width_label_, cb_width_dist_, ed_width_min_, ed_width_med_, ed_width_max_);
      thickness_.initialize(lbl_thickness_label_, cb_thickness_dist_, ed_thickness_min_, ed_thickness_med_, ed_thickness_max_);

      // Both distribution combo boxes route their changes to the shared onUpdateDependencies
      // handler.
      cb_width_dist_.SelectedIndexChanged += new EventHandler(this.onUpdateDependencies);
      cb_thickness_dist_.SelectedIndexChanged += new EventHandler(this.onUpdateDependencies);
    }
    public override Boolean isValid()
    {
      // Both values are checked with isOk(true), and short-circuiting means base.isValid is
      // reached only when width and thickness both pass.
      return width_.isOk(true) && thickness_.isOk(true) && base.isValid();
    }
    public override void updateDependencies()
    {
      base.updateDependencies();

      width_.updateDependencies();
      thickness_.updateDependencies();
    }

    #endregion

    private UiDistValue width_;
    private UiDistValue thickness_;

  }; // end of class FaciesAdaptiveChannelSectionPart
} // namespace USP_NS
