/*
 * Drives a Windows Forms settings part for facies body trends. The user picks trend sources
 * (vertical, function, surface, property, flow and, for fluvial setups, source), and the part
 * enables, disables or hides the matching drop sites, buttons and labels. handleInternalEvents
 * routes check box clicks to the base class's onUpdateDependencies handler and routes the Get and
 * Edit buttons to the handlers here. Each handler runs inside a DisableEventScope and calls
 * base.onEvent before acting on its own drop site. The field is_fluvial_ decides whether the
 * channel-specific source controls appear.
 */
using System;
using System.Windows.Forms;

using UiRoot_NS;
using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiSubjectModels_NS;

namespace USP_NS {

internal class FaciesBodyTrendPart : FaciesBodyTrendPart_Design
{
	/// <summary>
	/// Selects the fluvial layout: when true the source controls are shown and can be enabled, and
	/// the trend label reads "Channel trends" instead of "Body trends".
	/// </summary>
	private bool is_fluvial_;

	public FaciesBodyTrendPart() 
	{
	}

	/// <summary>
	/// Hands the reset button to the base class, which owns the reset behaviour.
	/// </summary>
	protected override Control getBtnReset() {
		return btn_reset_;
	}

	#region events

	protected void onGetSurface( System.Object sender, System.EventArgs e ) 
	{
		// The using block disposes the scope even if onEvent or setSelectedSubject throws.
		using ( DisableEventScope disable_events = new DisableEventScope( this )) 
		{
			base.onEvent();

			drop_drop_surface_.setSelectedSubject();
		}
	}
	protected void onGetFunction( System.Object sender, System.EventArgs e ) 
	{
		using ( DisableEventScope disable_events = new DisableEventScope( this )) 
		{
			base.onEvent();

			drop_drop_function_.setSelectedSubject();
		}
	}
	protected void onGetFlow( System.Object sender, System.EventArgs e ) 
	{
		using ( DisableEventScope disable_events = new DisableEventScope( this )) 
		{
			base.onEvent();

			drop_drop_flow_.setSelectedSubject();
		}
	}
	protected void onGetSource( System.Object sender, System.EventArgs e ) 
	{
		using ( DisableEventScope disable_events = new DisableEventScope( this )) 
		{
			base.onEvent();

			drop_drop_source_.setSelectedSubject();
		}
	}
	/// <summary>
	/// Opens the settings of the function in the drop site, taking the selected one first when the
	/// site is empty.
	/// </summary>
	protected unsafe void onEditFunction( System.Object sender, System.EventArgs e ) 
	{
		using ( DisableEventScope disable_events = new DisableEventScope( this )) 
		{
			base.onEvent();

			// Falls back to the current selection only when the site is empty, so a function
			// already dropped is never replaced here.
			if ( !drop_drop_function_.hasSubject() )
				drop_drop_function_.setSelectedSubject();

			NamedSubject* function = drop_drop_function_.getSubject();
			// Null when the site is still empty after the fallback, and then no dialog opens; the
			// name pointer is turned into a managed string for the dialog.
			if ( function != null )
				new UiSettingsDialog( new string( Module1.getName( function )), function, null ).Show( this );
		}
	}

	public override void updateDependencies() {
		using ( DisableEventScope disable_events = new DisableEventScope ( this )) 
		{
			base.updateDependencies();

			// A flag counts only when its box is both active and checked, so a box that is checked
			// but inactive locks out no other choice.
			bool enable_use_dan_vertical = ClrDialogHelper.isActive( chk_use_dan_vertical_ ) && chk_use_dan_vertical_.Checked;
			bool enable_use_function     = ClrDialogHelper.isActive( chk_use_function_     ) && chk_use_function_.Checked;
			bool enable_use_surface      = ClrDialogHelper.isActive( chk_use_surface_      ) && chk_use_surface_.Checked;
			bool enable_use_property     = ClrDialogHelper.isActive( chk_use_property_     ) && chk_use_property_.Checked;
			bool enable_use_flow         = ClrDialogHelper.isActive( chk_use_flow_         ) && chk_use_flow_.Checked;
			bool enable_use_source       = ClrDialogHelper.isActive( chk_use_source_       ) && chk_use_source_.Checked;

			// Vertical and function exclude each other, and property excludes both. For example,
			// with function checked, vertical and property are disabled while surface and flow
			// stay available.
			chk_use_dan_vertical_.Enabled = (!enable_use_function && !enable_use_property);
			chk_use_function_.Enabled     = (!enable_use_dan_vertical && !enable_use_property);

			drop_drop_function_.Enabled = enable_use_function;
			btn_get_function_.Enabled = enable_use_function;
			btn_edit_function_.Enabled = enable_use_function;

			// Surface is ruled out by property, flow or source, and it rules each of them out in
			// turn in the lines below.
			chk_use_surface_.Enabled = !enable_use_property && !enable_use_flow && !enable_use_source;

			drop_drop_surface_.Enabled = enable_use_surface;
			btn_get_surface_.Enabled = enable_use_surface;

			// Property is the most exclusive choice: it is offered only while none of the other
			// five is in use.
			chk_use_property_.Enabled = (!enable_use_dan_vertical && !enable_use_function && !enable_use_surface && !enable_use_flow && !enable_use_source);

			cb_prob_.Enabled = enable_use_property;

			chk_use_flow_.Enabled = !enable_use_surface && !enable_use_property;

			// Repeats the test behind enable_use_flow, so the flow drop site and its button follow
			// the flow box exactly.
			drop_drop_flow_.Enabled = ClrDialogHelper.isActive( chk_use_flow_ ) && chk_use_flow_.Checked;
			btn_get_flow_.Enabled   = ClrDialogHelper.isActive( chk_use_flow_ ) && chk_use_flow_.Checked;

			// fluvial settings part

			chk_use_source_.Enabled = is_fluvial_ && !enable_use_surface && !enable_use_property;

			// The source controls follow the source flag, and the source box itself also needs
			// is_fluvial_.
			drop_drop_source_.Enabled        = enable_use_source;
			btn_get_source_.Enabled          = enable_use_source;

			lbl_use_source_label_.Enabled = enable_use_source;
			radio_use_source_closest_.Enabled = enable_use_source;
			radio_use_source_random_.Enabled = enable_use_source;

			lbl_static_trend_.Text = is_fluvial_ ? "Channel trends" : "Body trends";

			// channel stuff
			pic_subject_bitmap3_.Visible = is_fluvial_;
			// With is_fluvial_ false, the whole source group is hidden as well as disabled.
			chk_use_source_.Visible = is_fluvial_;

			drop_drop_source_.Visible        = is_fluvial_;
			btn_get_source_.Visible          = is_fluvial_;

			lbl_use_source_label_    .Visible = is_fluvial_;
			radio_use_source_closest_.Visible = is_fluvial_;
			radio_use_source_random_ .Visible = is_fluvial_;
		}
	}

	public override bool handleInternalEvents ( bool subscribe ) 
	{
		// If the base class refuses, this returns false without touching any handler of this part.
		if ( !base.handleInternalEvents( subscribe ))
			return false;

		// Each call with true adds one more delegate, so subscribe and unsubscribe calls must pair
		// up. Removal with a new delegate instance works because delegates compare by target and
		// method.
		if ( chk_use_surface_ != null ) {
			if ( subscribe )
				chk_use_surface_.Click += new System.EventHandler( base.onUpdateDependencies );
			else
				chk_use_surface_.Click -= new System.EventHandler( base.onUpdateDependencies );
		}			
		if ( chk_use_function_ != null ) {
			if ( subscribe )
				chk_use_function_.Click += new System.EventHandler( base.onUpdateDependencies );
			else
				chk_use_function_.Click -= new System.EventHandler( base.onUpdateDependencies );
		}
		if ( chk_use_dan_vertical_ != null ) {
			if ( subscribe )
				chk_use_dan_vertical_.Click += new System.EventHandler( base.onUpdateDependencies );
			else
				chk_use_dan_vertical_.Click -= new System.EventHandler( base.onUpdateDependencies );
		}
		if ( chk_use_property_ != null ) {
			if ( subscribe )
				chk_use_property_.Click += new System.EventHandler( base.onUpdateDependencies );
			else
				chk_use_property_.Click -= new System.EventHandler( base.onUpdateDependencies );
		}
		if ( chk_use_flow_ != null ) {
			if ( subscribe )
				chk_use_flow_.Click += new System.EventHandler( base.onUpdateDependencies );
			else
				chk_use_flow_.Click -= new System.EventHandler( base.onUpdateDependencies );
		}
		if ( chk_use_source_ != null ) {
			if ( subscribe )
				chk_use_source_.Click += new System.EventHandler( base.onUpdateDependencies );
			else
				chk_use_source_.Click -= new System.EventHandler( base.onUpdateDependencies );
		}			
		// The Get buttons go to this class's handlers, and the check boxes above go to the base
		// dependency handler.
		if ( btn_get_surface_ != null ) {
			if ( subscribe )
				btn_get_surface_.Click += new System.EventHandler( onGetSurface );
			else
				btn_get_surface_.Click -= new System.EventHandler( onGetSurface );
		}
		if ( btn_get_function_ != null ) {
			if ( subscribe )
				btn_get_function_.Click += new System.EventHandler( onGetFunction );
			else
				btn_get_function_.Click -= new System.EventHandler( onGetFunction );
		}
		if ( btn_get_flow_ != null ) {
			if ( subscribe )
				btn_get_flow_.Click += new System.EventHandler( onGetFlow );
			else
				btn_get_flow_.Click -= new System.EventHandler( onGetFlow );
		}
		if ( btn_get_source_ != null ) {
			if ( subscribe )
				btn_get_source_.Click += new System.EventHandler( onGetSource );
			else
				btn_get_source_.Click -= new System.EventHandler( onGetSource );
		}
		if ( btn_edit_function_ != null ) {
			if ( subscribe )
				btn_edit_function_.Click += new System.EventHandler( onEditFunction );
			else
				btn_edit_function_.Click -= new System.EventHandler( onEditFunction );
		}

		// Reports that every control present was wired or unwired.
		return true;
    }
	#endregion
}
}
