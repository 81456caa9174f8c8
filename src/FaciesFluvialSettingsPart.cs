using System;

using System.Windows.Forms;
using UiBaseControls_NS;

namespace USP_NS
{
  /// <summary>
  /// Settings of the fluvial channels: facies codes of channel, levee and crevasse, body name,
  /// fraction and maximum number of bodies.
  /// </summary>
  internal class FaciesFluvialSettingsPart : FaciesFluvialSettingsPart_Design
  {
    public FaciesFluvialSettingsPart()
    {
    }
    protected override Control getBtnReset()
    {
      return btn_reset_;
    }
    protected override UiHelper getHintFraction()
    {
      return hint_fraction_;
    }
    public override void onInitialize()
    {
      // Events are held back while the page is set up, so wiring handlers fires no dependency
      // updates yet.
      using (new UiUserControl.DisableEventScope(this))
      {
        base.onInitialize();

        // Every setting that can change what other pages allow re-runs the parent's dependency
        // update; text fields update on losing focus, not on each keystroke.
        cb_code_channel_.SelectedIndexChanged += new EventHandler(this.onParentUpdateDependencies);
        cb_code_levee_.SelectedIndexChanged += new EventHandler(this.onParentUpdateDependencies);
        cb_code_crevasse_.SelectedIndexChanged += new EventHandler(this.onParentUpdateDependencies);
        chk_use_channel_.Click += new EventHandler(this.onParentUpdateDependencies);
        chk_use_levee_.Click += new EventHandler(this.onParentUpdateDependencies);
        chk_use_crevasse_.Click += new EventHandler(this.onParentUpdateDependencies);
        chk_use_body_name_.Click += new EventHandler(this.onParentUpdateDependencies);
        chk_use_body_.Click += new EventHandler(this.onParentUpdateDependencies);
        ed_body_name_.LostFocus += new EventHandler(this.onParentUpdateDependencies);
        ed_fraction_.LostFocus += new EventHandler(this.onParentUpdateDependencies);
        chk_use_max_no_bodies_.Click += new EventHandler(this.onParentUpdateDependencies);
      }
    }
  }; // end of class FaciesFluvialSettingsPart
} // namespace USP_NS
