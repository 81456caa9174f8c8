/*
 * Binds the channel width and thickness distributions to their label, distribution box, minimum,
 * median, maximum and drift edits. The page is valid only when both distributions accept their
 * values and the base page does.
 */
using System;

using System.Windows.Forms;
using UiSubjectBaseDialogs_NS;
using UiBaseControls_NS;

namespace USP_NS
{
  /// <summary>
  /// Section of the fluvial channels: width and thickness, each a distribution with a drift.
  /// </summary>
  internal class FaciesFluvialChannelPart : FaciesFluvialChannelPart_Design
  {
    public FaciesFluvialChannelPart()
    {
      // If either distribution cannot be created, the half-built control is disposed and the
      // exception is rethrown.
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
    protected override UiHelper getHintDrift()
    {
      return hint_drift_;
    }
    public override void onInitialize()
    {
      base.onInitialize();
      width_.initialize(lbl_width_label_, cb_width_dist_, ed_width_min_, ed_width_med_, ed_width_max_, ed_width_drift_);
      thickness_.initialize(lbl_thickness_label_, cb_thickness_dist_, ed_thickness_min_, ed_thickness_med_, ed_thickness_max_, ed_thickness_drift_);

      // Changing a distribution type goes to the base's onUpdateDependencies handler.
      // updateDependencies below then passes the update on to both distributions.
      cb_width_dist_.SelectedIndexChanged += new EventHandler(this.onUpdateDependencies);
      cb_thickness_dist_.SelectedIndexChanged += new EventHandler(this.onUpdateDependencies);
    }
    public override Boolean isValid()
    {
      return width_.isOk(true) && thickness_.isOk(true) && base.isValid();
    }
    public override void updateDependencies()
    {
      base.updateDependencies();

      width_.updateDependencies();
      thickness_.updateDependencies();
    }

    private UiDistValue width_;
    private UiDistValue thickness_;
  }; // end of class FaciesFluvialChannelPart
} // namespace USP_NS
