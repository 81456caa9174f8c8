using System;

using System.Windows.Forms;

using Syncfusion.Windows.Forms.Grid;

using UiBase;
using UiBaseControls_NS;

using Infragistics.Win.UltraWinTabControl;

using UiSubjectBaseControls_NS;

using UiResources;
using UiRoot;

namespace USP_NS
{
  /// <summary>
  /// Summary description for IDD_PP___ADAPTIVE_SETTINGS.
  /// </summary>
  internal partial class FaciesAdaptiveChannelSettingsPart : FaciesAdaptiveChannelSettingsPart_Design
  {
    protected override Control getBtnReset()
    {
      return btn_reset_;
    }
    protected override UiHelper getHintFraction()
    {
      return hint_fraction_;
    }
    private unsafe DoubleVector* org_fractions_;

    /// <summary>
    /// The fraction of a facies code in the data of the zone (0 when it has none).
    /// </summary>
    private unsafe double getOrgFraction(UiSubjectBaseControls_NS.UiDiscreteTemplateComboBox code_list)
    {
      uint code = code_list.getList().getEnum();
      if (org_fractions_ == null || code >= org_fractions_->size())
        return 0.0;
      return *org_fractions_->at(code);
    }

    /// <summary>
    /// Takes the fractions of the channel (and levee, when used) codes in the data of the zone,
    /// shows them and makes their sum the fraction of the body.
    /// </summary>
    protected unsafe void onGetFraction(object sender, EventArgs e)
    {
      using (new UiUserControl.DisableEventScope(this))
      {
        onEvent();
        Interpolate3Style* zone_style = getActiveZoneStyle();
        org_fractions_ = zone_style != null ? Module1.getFirstValues(&zone_style->statistics_) : null;

        double channel = getOrgFraction(cb_code_channel_);
        double levee = getOrgFraction(cb_code_levee_);
        ed_org_fraction_channel_.setValue(channel);
        ed_org_fraction_levee_.setValue(levee);
        ed_fraction_.setValue(chk_use_levee_.Checked ? channel + levee : channel);
        onParentUpdateDependencies(sender, e);
      }
    }

    /// <summary>
    /// The body input follows the body property chosen on the output tab of the zone panel: the
    /// same property is listed (when missing) and selected here.
    /// </summary>
    public unsafe void setBodyKidTagFromOutput()
    {
      Interpolate3StylePart part = getStylePart();
      if (part == null)
        return;
      for (int i = 0; i < part.tabs_.getNoRealControls(); i++)
      {
        FaciesObjectOutputPart output = part.tabs_.getPartAt(i) as FaciesObjectOutputPart;
        if (output == null || !output.isInitialized())
          continue;
        void* body = output.cb_body_.getPropertySubject();
        using (new UiUserControl.DisableEventScope(this))
        {
          int index = cb_body_in_.Items.Count - 1;
          while (index >= 0 && !(cb_body_in_.Items[index] is UiListEntry entry && entry.Subject == body))
            --index;
          if (index < 0 && body != null)
          {
            cb_body_in_.getList().addSubject(new string(Module1.getName((NamedSubject*)body)), null, body, body);
            index = cb_body_in_.Items.Count - 1;
          }
          cb_body_in_.setSelected(index);
        }
        return;
      }
    }

    #region Aint generated code

    public unsafe FaciesAdaptiveChannelSettingsPart()
    {
      try
      {
        // Stays null until fractions are captured.
        org_fractions_ = null;
      }
      catch
      {
        this.Dispose();
        throw;
      }
    }

    public override void onInitialize()
    {
      // Events are held back while the page is set up, so wiring handlers and setting lists fires
      // no dependency updates yet.
      using (new UiUserControl.DisableEventScope(this))
      {
        base.onInitialize();

        // The body list accepts both continuous and discrete properties but starts disabled until
        // dependencies enable it.
        cb_body_in_.getList().useContinuous(true);
        cb_body_in_.getList().useDiscrete(true);
        cb_body_in_.Enabled = false;

        // Every setting that can change what other pages allow re-runs the parent's dependency
        // update.
        cb_code_channel_.SelectedIndexChanged += new EventHandler(this.onParentUpdateDependencies);
        cb_code_levee_.SelectedIndexChanged += new EventHandler(this.onParentUpdateDependencies);
        chk_use_levee_.Click += new EventHandler(this.onParentUpdateDependencies);
        chk_use_body_name_.Click += new EventHandler(this.onParentUpdateDependencies);
        chk_use_body_.Click += new EventHandler(this.onParentUpdateDependencies);
        // Text fields update on losing focus, not on each keystroke.
        ed_body_name_.LostFocus += new EventHandler(this.onParentUpdateDependencies);
        ed_fraction_.LostFocus += new EventHandler(this.onParentUpdateDependencies);
        // The fraction button runs its own handler instead of the dependency update.
        btn_fraction_get_.Click += new EventHandler(this.onGetFraction);
        chk_use_max_no_bodies_.Click += new EventHandler(this.onParentUpdateDependencies);
      }
    }

    #endregion
  }; // end of class FaciesAdaptiveChannelSettingsPart
} // namespace USP_NS
