/*
 * Binds the direction, amplitude and wave length distributions, each with a drift edit, to their
 * controls. A change of any distribution type goes to the base's dependency handler, and the page
 * is accepted only when all three distributions and the base page accept it.
 */
using System;

using System.Windows.Forms;
using UiSubjectBaseDialogs_NS;
using UiBaseControls_NS;

namespace USP_NS
{
  /// <summary>
  /// Layout of the fluvial channels: direction, amplitude and wave length, each a distribution with
  /// a drift.
  /// </summary>
  internal class FaciesFluvialLayoutPart : FaciesFluvialLayoutPart_Design
  {
    public FaciesFluvialLayoutPart()
    {
      // If creating a distribution throws, the control disposes itself before the exception goes
      // on to the caller.
      try
      {
        direction_ = new UiDistValue();
        amplitude_ = new UiDistValue();
        wave_length_ = new UiDistValue();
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
      direction_.initialize(lbl_direction_label_, cb_direction_dist_, ed_direction_min_, ed_direction_med_, ed_direction_max_, ed_direction_drift_);
      amplitude_.initialize(lbl_amp_label_, cb_amp_dist_, ed_amp_min_, ed_amp_med_, ed_amp_max_, ed_amp_drift_);
      wave_length_.initialize(lbl_length_label_, cb_length_dist_, ed_length_min_, ed_length_med_, ed_length_max_, ed_length_drift_);

      cb_direction_dist_.SelectedIndexChanged += new EventHandler(this.onUpdateDependencies);
      cb_amp_dist_.SelectedIndexChanged += new EventHandler(this.onUpdateDependencies);
      cb_length_dist_.SelectedIndexChanged += new EventHandler(this.onUpdateDependencies);
    }
    public override Boolean isValid()
    {
      // Direction is checked with isOk(false), amplitude and wave length with isOk(true). The
      // first rejection ends the check before base.isValid runs.
      return direction_.isOk(false) && amplitude_.isOk(true) && wave_length_.isOk(true) && base.isValid();
    }
    public override void updateDependencies()
    {
      // The base update runs before the three distributions update their own controls.
      base.updateDependencies();

      direction_.updateDependencies();
      amplitude_.updateDependencies();
      wave_length_.updateDependencies();
    }

    private UiDistValue direction_;
    private UiDistValue amplitude_;
    private UiDistValue wave_length_;
  }; // end of class FaciesFluvialLayoutPart
} // namespace USP_NS
