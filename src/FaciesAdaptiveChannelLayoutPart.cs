/*
 * Sets up the adaptive channel layout page with four distributed values: direction, amplitude,
 * wave length and sinuosity. Each is a UiDistValue that ties a label, a distribution combo box and
 * min, med and max edits together. The values are built in the constructor and bound to the design
 * controls in onInitialize. After that, isValid checks them and updateDependencies refreshes them,
 * so onInitialize must run before either of those.
 */
using System;

using System.Windows.Forms;
using UiSubjectBaseDialogs_NS;
using UiBaseControls_NS;

namespace USP_NS
{
  /// <summary>
  /// Summary description for IDD_PP___ADAPTIVE_LAYOUT.
  /// </summary>
  internal class FaciesAdaptiveChannelLayoutPart : FaciesAdaptiveChannelLayoutPart_Design
  {
    #region Aint generated code


    public FaciesAdaptiveChannelLayoutPart()
    {
      // If building a value throws, the control is disposed before the exception is passed on, so
      // no half-built control stays alive.
      try
      {
        direction_ = new UiDistValue();
        amplitude_ = new UiDistValue();
        wave_length_ = new UiDistValue();
        sinuosity_ = new UiDistValue();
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
      direction_.initialize(lbl_direction_label_, cb_direction_dist_, ed_direction_min_, ed_direction_med_, ed_direction_max_);
      amplitude_.initialize(lbl_amp_label_, cb_amp_dist_, ed_amp_min_, ed_amp_med_, ed_amp_max_);
      wave_length_.initialize(lbl_length_label_, cb_length_dist_, ed_length_min_, ed_length_med_, ed_length_max_);
      sinuosity_.initialize(lbl_sinuosity_label_, cb_sinuosity_dist_, ed_sinuosity_min_, ed_sinuosity_med_, ed_sinuosity_max_);

      // All four distribution combo boxes share the one onUpdateDependencies handler.
      cb_direction_dist_.SelectedIndexChanged += new EventHandler(this.onUpdateDependencies);
      cb_amp_dist_.SelectedIndexChanged += new EventHandler(this.onUpdateDependencies);
      cb_length_dist_.SelectedIndexChanged += new EventHandler(this.onUpdateDependencies);
      cb_sinuosity_dist_.SelectedIndexChanged += new EventHandler(this.onUpdateDependencies);
    }
    public override Boolean isValid()
    {
      // Direction is checked with isOk(false) while the other three use isOk(true). The && chain
      // stops at the first failing value, so base.isValid runs only when all four pass.
      return direction_.isOk(false) && amplitude_.isOk(true) && wave_length_.isOk(true) && sinuosity_.isOk(true) && base.isValid();
    }
    public override void updateDependencies()
    {
      base.updateDependencies();

      direction_.updateDependencies();
      amplitude_.updateDependencies();
      wave_length_.updateDependencies();
      sinuosity_.updateDependencies();
    }

    #endregion

    private UiDistValue direction_;
    private UiDistValue amplitude_;
    private UiDistValue wave_length_;
    private UiDistValue sinuosity_;

  }; // end of class FaciesAdaptiveChannelLayoutPart
} // namespace USP_NS
