using System;

using System.Windows.Forms;
using UiBaseControls_NS;

namespace USP_NS
{
  /// <summary>
  /// Settings of a facies body: facies code, body name, fraction and maximum number of bodies.
  /// </summary>
  internal class FaciesBodySettingsPart : FaciesBodySettingsPart_Design
  {
    public FaciesBodySettingsPart()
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
        cb_facies_code_.SelectedIndexChanged += new EventHandler(this.onParentUpdateDependencies);
        chk_use_body_name_.Click += new EventHandler(this.onParentUpdateDependencies);
        chk_use_body_.Click += new EventHandler(this.onParentUpdateDependencies);
        ed_body_name_.LostFocus += new EventHandler(this.onParentUpdateDependencies);
        ed_fraction_.LostFocus += new EventHandler(this.onParentUpdateDependencies);
        chk_use_max_no_bodies_.Click += new EventHandler(this.onParentUpdateDependencies);
      }
    }
  }; // end of class FaciesBodySettingsPart
} // namespace USP_NS
