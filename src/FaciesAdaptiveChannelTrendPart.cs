/*
 * Runs a dialog panel that picks the source of a channel trend: the dan-vertical option, a
 * function, a surface or a property, plus optional biasing. Whenever a source checkbox is clicked,
 * updateDependencies reads every checkbox and enables only the controls that fit the current
 * choice. handleInternalEvents attaches these handlers when its flag is true and detaches them
 * when it is false. Each handler runs inside a DisableEventScope and calls onEvent before it
 * touches a drop site.
 */
using System;
using System.Windows.Forms;
using UiBaseDialogs_NS;

namespace USP_NS
{
  partial class FaciesAdaptiveChannelTrendPart: FaciesAdaptiveChannelTrendPart_Design
  {
    private bool is_fluvial_;
    /*
   * Declare interface methods.
   */
    protected override Control getBtnReset()
    {
      return btn_reset_;
    }

    /*
     * Declare slots.
     */
    protected void onGetSurface(Object sender, EventArgs e)
    {
      // The using block disposes the scope when the handler exits, including when an exception is
      // thrown.
      using (DisableEventScope ui_local = new DisableEventScope(this))
      {
        onEvent();
        drop_drop_surface_.setSelectedSubject();
      }
    }

    protected void onGetFunction(Object sender, EventArgs e)
    {
      using (DisableEventScope ui_local = new DisableEventScope(this))
      {
        onEvent();
        drop_drop_function_.setSelectedSubject();
      }
    }

    /// <summary>
    /// Opens the settings of the function in the drop site, taking the selected one first when the
    /// site is empty.
    /// </summary>
    protected unsafe void onEditFunction(Object sender, EventArgs e)
    {
      using (DisableEventScope ui_local = new DisableEventScope(this))
      {
        onEvent();
        // An empty drop site is filled from the current selection first. It can still be empty
        // after that, which is why the null check below is needed.
        if (!drop_drop_function_.hasSubject())
          drop_drop_function_.setSelectedSubject();
        NamedSubject* function = drop_drop_function_.getSubject();
        if (function != null)
          new UiSettingsDialog(new string(Module1.getName(function)), function, null).Show(this);
      }
    }

    public FaciesAdaptiveChannelTrendPart()
    {
    }

    public override void updateDependencies()
    {
      using (DisableEventScope ui_local = new DisableEventScope(this))
      {
	base.updateDependencies();

	bool use_dan_vertical_enabled = false;
	bool use_function_enabled = false;
	bool use_surface_enabled = false;
	bool use_property_enabled = false;
	bool use_biasing_enabled = false;

        // Each flag is true only when its checkbox is both active and checked, so a hidden or
        // inactive checkbox counts as off.
        use_dan_vertical_enabled = (ClrDialogHelper.isActive(chk_use_dan_vertical_) && chk_use_dan_vertical_.Checked) ? true : false;
	use_function_enabled = (ClrDialogHelper.isActive(chk_use_function_) && chk_use_function_.Checked) ? true : false;
	use_surface_enabled = (ClrDialogHelper.isActive(chk_use_surface_) && chk_use_surface_.Checked) ? true : false;
	use_property_enabled = (ClrDialogHelper.isActive(chk_use_property_) && chk_use_property_.Checked) ? true : false;
	use_biasing_enabled = (ClrDialogHelper.isActive(chk_use_biasing_) && chk_use_biasing_.Checked) ? true : false;

        // Biasing needs a surface or a property. With both off, a checked biasing box is cleared,
        // and the weight controls below are then disabled.
        if (!use_surface_enabled && !use_property_enabled && use_biasing_enabled)
	  {
	    chk_use_biasing_.Checked = false;
	    use_biasing_enabled = false;
	  }

	// The dan-vertical option and a function exclude each other, and a property excludes every
	// other source. A surface can combine with dan-vertical or a function. For example, checking
	// the function disables the dan-vertical and property boxes.
	chk_use_dan_vertical_.Enabled = (!use_function_enabled && !use_property_enabled);
	chk_use_function_.Enabled = (!use_dan_vertical_enabled && !use_property_enabled);
	drop_drop_function_.Enabled = use_function_enabled;
	btn_get_function_.Enabled = use_function_enabled;
	btn_edit_function_.Enabled = use_function_enabled;
	chk_use_surface_.Enabled = (!use_property_enabled);
	drop_drop_surface_.Enabled = use_surface_enabled;
	btn_get_surface_.Enabled = use_surface_enabled;
	chk_use_property_.Enabled = (!use_dan_vertical_enabled && !use_function_enabled && !use_surface_enabled);
	cb_prob_.Enabled = use_property_enabled;
	chk_use_biasing_.Enabled = (use_surface_enabled || use_property_enabled);
	ed_bias_weight_.Enabled = use_biasing_enabled;
	bias_weight_label_.Enabled = use_biasing_enabled;
      }
    }

    public override bool handleInternalEvents(bool subscribe)
    {
      // If the base class fails, this returns before any handler below is attached or detached.
      if (!base.handleInternalEvents(subscribe)) return false;
      // Each control is null-checked. Subscribing and unsubscribing must be called in matching
      // pairs, or handlers run twice or stay attached.
      if (chk_use_dan_vertical_ != null) if (subscribe) chk_use_dan_vertical_.Click += onUpdateDependencies; else chk_use_dan_vertical_.Click -= onUpdateDependencies;

      if (chk_use_function_ != null) if (subscribe) chk_use_function_.Click += onUpdateDependencies; else chk_use_function_.Click -= onUpdateDependencies;

      if (chk_use_surface_ != null) if (subscribe) chk_use_surface_.Click += onUpdateDependencies; else chk_use_surface_.Click -= onUpdateDependencies;

      if (chk_use_property_ != null) if (subscribe) chk_use_property_.Click += onUpdateDependencies; else chk_use_property_.Click -= onUpdateDependencies;

      if (chk_use_biasing_ != null) if (subscribe) chk_use_biasing_.Click += onUpdateDependencies; else chk_use_biasing_.Click -= onUpdateDependencies;

      if (btn_get_surface_ != null) if (subscribe) btn_get_surface_.Click += onGetSurface; else btn_get_surface_.Click -= onGetSurface;

      if (btn_get_function_ != null) if (subscribe) btn_get_function_.Click += onGetFunction; else btn_get_function_.Click -= onGetFunction;

      if (btn_edit_function_ != null) if (subscribe) btn_edit_function_.Click += onEditFunction; else btn_edit_function_.Click -= onEditFunction;
      return true;
    }
  }
}
