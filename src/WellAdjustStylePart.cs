/*
 * Edits the process's well adjustment style in a tab part. canBeActive decides whether the part
 * may be active: a settings part's well option decides if one is initialized, otherwise the page's
 * zones style must be valid. reset copies the style into the controls and apply writes them back.
 * updateDependencies enables or disables controls from the current checkbox and radio states.
 * handleInternalEvents wires most option clicks to onUpdateDependencies and the reset button to
 * onReset.
 */
using System;
using System.Windows.Forms;
using UiBaseControls_NS;
using UiBaseDialogs_NS;

namespace USP_NS
{
//============================================================================================
// WellAdjustStylePart
//============================================================================================

internal class WellAdjustStylePart: WellAdjustStylePart_Design
{

public WellAdjustStylePart ()
{
}

//--------------------------------------------------------------------------------------------
// canBeActive
public override unsafe bool canBeActive ()
{
// The part needs an execute page as host, because the zones style checked at the end is read from
// it.
MzoExecutePage uppage = getPage() as MzoExecutePage;
if ( uppage == null )
	{
	return false;
	}

// tab widget
UiTabs tabs = getTabs();
if ( tabs == null )
	{
	return false;
	}

// initialized settings page => its well option decides
for (int i=0; i<tabs.getNoRealControls(); i++)
	{
	// Parts are scanned in tab order, and the first initialized settings part ends the search with
	// its answer.
	MzoSettingsPart set = tabs.getPartAt(i) as MzoSettingsPart;
	if ( set != null && set.isInitialized() )
		{
		// When the settings part uses wells according to its own option, this part is inactive, so
		// the two never both own the well choice.
		return !set.chk_use_well_according_.Checked;
		}
	}

// get style and nils
MakeZonesStyle* sty = uppage.getStyleEx(false);
if ( sty == null )
	{
	return false;
	}

// Reached only when no initialized settings part exists; a missing or invalid zones style makes
// the part inactive.
return !Module1.isZonesStyleInvalid(sty);
}

//--------------------------------------------------------------------------------------------
// onInitialize: the interpolation method list is filled, as the style's method is a global interpolation type
public override void onInitialize ()
{
// The base runs first, then both combos are filled before reset selects items in them.
base.onInitialize();
UiSubjectBaseDialogs_NS.UiHintsKit.initGlobalInterp(cb_interp_method_, hint_interp_method_);
UiSubjectBaseDialogs_NS.UiHintsKit.initInterpExp(cb_interp_exp_, hint_interp_exp_);
}

//--------------------------------------------------------------------------------------------
// reset: the controls show the process's well adjustment style, as on WellAdjustStylePage
public override unsafe void reset ()
{
base.reset();
// When no style can be obtained, reset stops after the base reset and the controls keep their
// values.
WellAdjustStyle* style = Module1.getWellAdjustStyleEx(getProcess(), true);
if ( style == null )
	{
	return;
	}
chk_well_use_radius_.Checked = style->well_use_radius_;
chk_adjust_local_.Checked = style->adjust_local;
chk_iconize_residual_points_.Checked = style->iconize_residual_points_;
chk_iconize_residual_surface_.Checked = style->iconize_residual_surface_;
chk_well_iconize_overwrite_.Checked = style->iconize_overwrite_;
chk_well_report_make_.Checked = style->report_make_;
chk_well_report_reset_.Checked = style->report_reset_;
ed_well_radius_.setValue(style->well_radius_.Val());
// The enum is stored in the combo as an int, and apply casts it back at the same point, so both
// sides must agree on the mapping.
cb_interp_method_.setSelectedItem((int)style->interp_method_);
cb_interp_exp_.setSelectedItem(style->interp_exp_);
// Exactly one radio is checked for any stored adjustment of the four kinds handled here.
radio_adjust_none_.Checked = style->well_adj_ == WellAdjustStyle.WellAdjustment.NONE;
radio_adjust_global_.Checked = style->well_adj_ == WellAdjustStyle.WellAdjustment.GLOBAL;
radio_adjust_segment_.Checked = style->well_adj_ == WellAdjustStyle.WellAdjustment.SEGMENT;
radio_adjust_cell_only_.Checked = style->well_adj_ == WellAdjustStyle.WellAdjustment.CELL;
chk_give_dip_and_azimuth_.Checked = style->give_adjusted_dip_and_azimuth;
chk_use_zone_log_.Checked = style->use_zone_log_tops_;
// Zone-log fields are nested in a separate sub-style that may be absent; then its controls keep
// whatever they showed before.
var zc_style = style->zone_log_ref();
if ( zc_style != null )
	{
	chk_use_zone_logs_.Checked = zc_style->use_zone_logs_;
	ed_md_inc_.setValue(zc_style->MD_inc_);
	ed_threshold_.setValue(zc_style->threshold_);
	ed_tolerance_.setValue(zc_style->raw_zone_tolerance_);
	chk_use_zone_log_radius_.Checked = zc_style->use_zone_log_radius_;
	ed_zone_log_radius_.setValue(zc_style->zone_log_radius_);
	}
}

//--------------------------------------------------------------------------------------------
// apply: the controls go back to the process's well adjustment style
public override unsafe bool apply ()
{
// Without a style nothing is written, but the base apply still runs and its result is returned.
WellAdjustStyle* wa_style = Module1.getWellAdjustStyleEx(getProcess(), true);
if ( wa_style == null )
	{
	return base.apply();
	}
// The edited radius is converted to the stored length and tagged with the current length unit.
wa_style->well_radius_.Assign(Module1.toStoredLength(ed_well_radius_.getDouble()), Module1.getLengthUnit());
wa_style->well_use_radius_ = chk_well_use_radius_.Checked;
wa_style->adjust_local = chk_adjust_local_.Checked;
wa_style->iconize_residual_points_ = chk_iconize_residual_points_.Checked;
wa_style->iconize_residual_surface_ = chk_iconize_residual_surface_.Checked;
wa_style->iconize_overwrite_ = chk_well_iconize_overwrite_.Checked;
wa_style->report_make_ = chk_well_report_make_.Checked;
wa_style->report_reset_ = chk_well_report_reset_.Checked;
wa_style->interp_method_ = (geoEnums.GlobalInterpType)cb_interp_method_.getInt();
wa_style->interp_exp_ = cb_interp_exp_.getInt();
// If no radio is checked, the stored adjustment keeps its previous value.
if ( radio_adjust_none_.Checked ) wa_style->well_adj_ = WellAdjustStyle.WellAdjustment.NONE;
else if ( radio_adjust_global_.Checked ) wa_style->well_adj_ = WellAdjustStyle.WellAdjustment.GLOBAL;
else if ( radio_adjust_segment_.Checked ) wa_style->well_adj_ = WellAdjustStyle.WellAdjustment.SEGMENT;
else if ( radio_adjust_cell_only_.Checked ) wa_style->well_adj_ = WellAdjustStyle.WellAdjustment.CELL;
wa_style->give_adjusted_dip_and_azimuth = chk_give_dip_and_azimuth_.Checked;
// Zone logs and zone-log tops are exclusive, as on the page.
wa_style->use_zone_log_tops_ = chk_use_zone_logs_.Checked ? false : chk_use_zone_log_.Checked;
// When the zone-log sub-style is absent, the zone-log controls are not written back at all.
var zc_style = wa_style->zone_log_ref();
if ( zc_style != null )
	{
	zc_style->use_zone_logs_ = chk_use_zone_logs_.Checked;
	zc_style->use_zone_log_radius_ = chk_use_zone_log_radius_.Checked;
	zc_style->MD_inc_ = ed_md_inc_.getDouble();
	zc_style->threshold_ = ed_threshold_.getDouble();
	zc_style->raw_zone_tolerance_ = ed_tolerance_.getDouble();
	zc_style->zone_log_radius_ = ed_zone_log_radius_.getDouble();
	}
// The base apply runs last, after all fields of the style are set.
return base.apply();
}

//--------------------------------------------------------------------------------------------
// updateDependencies
public override void updateDependencies ()
{
// The using block ends the scope even if one of the steps inside throws.
using ( UiUserControl.DisableEventScope scope = new UiUserControl.DisableEventScope(this) )
	{
	base.updateDependencies();
	// Both combos are disabled first and enabled again below only when their conditions hold.
	cb_interp_method_.Enabled = false;
	cb_interp_exp_.Enabled = false;

	// Global and segment adjustment both count as global here. With segment checked and the radius
	// box unchecked, the radius edit is disabled and the method combo is enabled. With the radius
	// box checked, the radius edit is enabled and the combo is disabled.
	bool local_on = chk_well_use_radius_.Checked;
	bool global_on = radio_adjust_global_.Checked || radio_adjust_segment_.Checked;
	bool active    = !radio_adjust_none_.Checked;
	bool use_wlogs = chk_use_zone_logs_.Checked;
	bool cell_only = radio_adjust_cell_only_.Checked;
	bool zlog_radius_on = chk_use_zone_log_radius_.Checked;
	bool iconize   = chk_iconize_residual_points_.Checked;

	// well specific results
	ed_well_radius_.Enabled = local_on && global_on;
	chk_well_use_radius_.Enabled = global_on;
	chk_adjust_local_.Enabled = global_on;
	chk_iconize_residual_points_.Enabled = true;
	chk_iconize_residual_surface_.Enabled = active && !cell_only;
	// The overwrite box needs a residual to iconize. With no adjustment, points unchecked and
	// surface checked, active and iconize are both false, so it stays disabled.
	chk_well_iconize_overwrite_.Enabled = ( active || iconize ) && ( chk_iconize_residual_points_.Checked || chk_iconize_residual_surface_.Checked );
	chk_well_report_make_.Enabled = true;
	chk_well_report_reset_.Enabled = chk_well_report_make_.Checked;

	// interpolation
	cb_interp_method_.Enabled = !local_on && global_on;
	// This line reads the Enabled value set on the line before, so the order matters. The exponent
	// only applies when the method combo is enabled and its first item (value 0) is selected.
	cb_interp_exp_.Enabled = cb_interp_method_.Enabled && cb_interp_method_.getInt() == 0;
	chk_give_dip_and_azimuth_.Enabled = active;
	// Zone-log tops are offered only while zone logs are off, matching the exclusive write in
	// apply.
	chk_use_zone_log_.Enabled = !use_wlogs && active;

	// old wlogs
	chk_use_zone_logs_.Enabled = active;
	// The older zone-log fields follow one flag. The zone-log radius edit also needs its own
	// radius box checked.
	bool oldw = use_wlogs && active;
	ed_md_inc_.Enabled = oldw;
	ed_threshold_.Enabled = oldw;
	ed_tolerance_.Enabled = oldw;
	chk_use_zone_log_radius_.Enabled = oldw;
	ed_zone_log_radius_.Enabled = oldw && zlog_radius_on;
	}
}

//--------------------------------------------------------------------------------------------
// handleInternalEvents
public override bool handleInternalEvents ( bool subscribe )
{

// base events
if ( !base.handleInternalEvents(subscribe) )
	{
	// When the base fails, none of this part's handlers are added or removed.
	return false;
	}

// Each handler is attached only to a control that exists. Removal with a new delegate works
// because delegates compare equal by target and method.
if ( cb_interp_method_ != null )		{ if ( subscribe ) cb_interp_method_.SelectedIndexChanged 	+= new EventHandler(onUpdateDependencies); else cb_interp_method_.SelectedIndexChanged 	-= new EventHandler(onUpdateDependencies);	}
if ( chk_well_use_radius_ != null )		{ if ( subscribe ) chk_well_use_radius_.Click 				+= new EventHandler(onUpdateDependencies); else chk_well_use_radius_.Click 				-= new EventHandler(onUpdateDependencies);	}
if ( radio_adjust_none_ != null )		{ if ( subscribe ) radio_adjust_none_.Click 				+= new EventHandler(onUpdateDependencies); else radio_adjust_none_.Click 				-= new EventHandler(onUpdateDependencies);	}
if ( radio_adjust_global_ != null )		{ if ( subscribe ) radio_adjust_global_.Click 				+= new EventHandler(onUpdateDependencies); else radio_adjust_global_.Click 				-= new EventHandler(onUpdateDependencies);	}
if ( radio_adjust_segment_ != null )	{ if ( subscribe ) radio_adjust_segment_.Click 			+= new EventHandler(onUpdateDependencies); else radio_adjust_segment_.Click 			-= new EventHandler(onUpdateDependencies);	}
if ( radio_adjust_cell_only_ != null )	{ if ( subscribe ) radio_adjust_cell_only_.Click 			+= new EventHandler(onUpdateDependencies); else radio_adjust_cell_only_.Click 			-= new EventHandler(onUpdateDependencies);	}
if ( chk_well_report_make_ != null )	{ if ( subscribe ) chk_well_report_make_.Click	 			+= new EventHandler(onUpdateDependencies); else chk_well_report_make_.Click				-= new EventHandler(onUpdateDependencies);	}
if ( chk_iconize_residual_points_ != null ) { if ( subscribe ) chk_iconize_residual_points_.Click 		+= new EventHandler(onUpdateDependencies); else chk_iconize_residual_points_.Click		-= new EventHandler(onUpdateDependencies);	}
if ( chk_iconize_residual_surface_ != null ) { if ( subscribe ) chk_iconize_residual_surface_.Click	 	+= new EventHandler(onUpdateDependencies); else chk_iconize_residual_surface_.Click		-= new EventHandler(onUpdateDependencies);	}
if ( chk_use_zone_log_ != null )		{ if ( subscribe ) chk_use_zone_log_.Click 					+= new EventHandler(onUpdateDependencies); else chk_use_zone_log_.Click					-= new EventHandler(onUpdateDependencies);	}
// The reset button alone goes to onReset rather than to the dependency update.
if ( btn_reset_ != null )				{ if ( subscribe ) btn_reset_.Click 						+= new EventHandler(onReset); 			   else btn_reset_.Click						-= new EventHandler(onReset); 				}
if ( chk_use_zone_logs_ != null )		{ if ( subscribe ) chk_use_zone_logs_.Click 				+= new EventHandler(onUpdateDependencies); else chk_use_zone_logs_.Click				-= new EventHandler(onUpdateDependencies);	}
if ( chk_use_zone_log_radius_ != null )	{ if ( subscribe ) chk_use_zone_log_radius_.Click 			+= new EventHandler(onUpdateDependencies); else chk_use_zone_log_radius_.Click			-= new EventHandler(onUpdateDependencies);	}

// True tells the caller that base and local handlers were all processed.
return true;
}

}; // end of class

} // end of namespace
