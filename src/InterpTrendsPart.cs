/*
 * Gives the trend page its behaviour: it copies a style's trend flags into check boxes and back,
 * and enables boxes, drop sites and buttons only in allowed combinations. resetStyle loads a
 * style's flags and records the style in a four-byte native block that tempFunc allocates for each
 * instance. apply writes the flags back before the base applies the style, and onReset clears the
 * trend held in the style's native structure. handleInternalEvents makes the trend boxes rerun the
 * enabling rules and the buttons fill the drop sites. Dispose frees the native block.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiRoot_NS;
using UiSubjectBaseControls_NS;

namespace USP_NS
{
[Guid("E6D4E76C-1BBF-447A-B436-761419C20AF2")]
internal class InterpTrendsPart : InterpTrendsPart_Design
{
	#region *** Instance Data Members ***
	private int top_zone_index_;
	private int base_zone_index_;
	private int facies_code_;
	protected override Control getBtnReset() {
		return btn_reset_;
	}

	/// <summary>
	/// Fills the surface drop site from the current selection, with this control's events disabled
	/// until the using block disposes the scope.
	/// </summary>
	protected void onGetSurface(Object sender, EventArgs e) {
		using (UiUserControl.DisableEventScope scope = UiUserControl.getDisableEventScope(this)) {
			bool completed = false;
			try {
				base.onEvent();

				drop_drop_surface_.setSelectedSubject();
				completed = true;
			}
			finally {
				if (!completed) {
				}
			}
		}
	}

	/// <summary>
	/// Same as onGetSurface, but for the function drop site.
	/// </summary>
	protected void onGetFunction(Object sender, EventArgs e) {
		using (UiUserControl.DisableEventScope scope = UiUserControl.getDisableEventScope(this)) {
			bool completed = false;
			try {
				base.onEvent();

				drop_drop_function_.setSelectedSubject();
				completed = true;
			}
			finally {
				if (!completed) {
				}
			}
		}
	}

	/// <summary>
	/// Set by tempFunc as a field initializer, so each instance has its block before any
	/// constructor body runs. It is IntPtr.Zero if the allocation failed.
	/// </summary>
	private IntPtr style_ = tempFunc();
	#endregion

	#region *** Constructors/destructors ***
	public InterpTrendsPart() {
	}

	#endregion

	/// <summary>
	/// The block is released and then deleted, and zeroing style_ makes a second call do nothing.
	/// </summary>
	private void deleteIntPtr() {
		IntPtr s = style_;
		if (IntPtr.Zero != s) {
			Module1.embRelease(s);
			Module1.embDelete(s);
			style_ = IntPtr.Zero;
		}
	}

	/// <summary>
	/// A box counts only when ClrDialogHelper.isActive accepts it and it is checked. Property
	/// excludes every other trend, function and depth exclude each other, and surface may combine
	/// with function. Example: with only function checked, the property and depth boxes are
	/// disabled, surface stays enabled, the function drop site, get button and vertical type list
	/// are enabled, and scaling is enabled only if is_upscaled_ is set.
	/// </summary>
	public override void updateDependencies() {
		using (UiUserControl.DisableEventScope scope = UiUserControl.getDisableEventScope(this)) {
			bool completed = false;
			try {
				base.updateDependencies();
				/////////////////////////////
				//Trend Selection
				/////////////////////////////
				bool prop_checked;
				if (ClrDialogHelper.isActive(chk_use_property_) && chk_use_property_.Checked) {
					prop_checked = true;
				} else {
					prop_checked = false;
				}
				bool surface_checked;
				if (ClrDialogHelper.isActive(chk_use_surface_) && chk_use_surface_.Checked) {
					surface_checked = true;
				} else {
					surface_checked = false;
				}
				bool function_checked;
				if (ClrDialogHelper.isActive(chk_use_function_) && chk_use_function_.Checked) {
					function_checked = true;
				} else {
					function_checked = false;
				}
				bool depth_checked;
				if (ClrDialogHelper.isActive(chk_use_depth_) && chk_use_depth_.Checked) {
					depth_checked = true;
				} else {
					depth_checked = false;
				}

				//Set property trends
				chk_use_property_.Enabled = !surface_checked && !function_checked && !depth_checked;

				cb_property_list_.Enabled = prop_checked;
				chk_property_log_.Enabled = prop_checked;

				//Set surface trends
				chk_use_surface_.Enabled = !prop_checked;
				drop_drop_surface_.Enabled = surface_checked;
				btn_get_surface_.Enabled = surface_checked;

				//Set function options
				chk_use_function_.Enabled = !prop_checked && !depth_checked;
				drop_drop_function_.Enabled = function_checked;
				btn_get_function_.Enabled = function_checked;
				// Stays enabled in every combination; onEditFunction fills an empty function drop
				// site first.
				btn_edit_function_.Enabled = true;

				//Set depth options
				chk_use_depth_.Enabled = !prop_checked && !function_checked && is_upscaled_;
				////////////////////////////
				//Vertical Choices
				////////////////////////////
				cb_vertical_type_.Enabled = depth_checked || function_checked;

				chk_scale_trends_.Enabled = (prop_checked || surface_checked || function_checked) && is_upscaled_;
				completed = true;
			}
			finally {
				if (!completed) {
				}
			}
		}
	}
	protected void onEditFunction(Object sender, EventArgs e) {
		using (UiUserControl.DisableEventScope scope = UiUserControl.getDisableEventScope(this)) {
			base.onEvent();

			// An empty drop site takes the host's selected function first.
			if (!drop_drop_function_.hasSubject())
				drop_drop_function_.setSelectedSubject();
			// Reruns the enabling rules, since the drop site may have just been filled.
			updateDependencies();
		}
	}

	/// <summary>
	/// Keeps the style (style_ holds its address, the handle less 4) and shows which trends it
	/// uses.
	/// </summary>
	public override unsafe void resetStyle(int style) {
		// A reference on the incoming style is taken before releasing through style_, and only
		// then is the block's value overwritten.
		Module1.acquireReference(style);
		Module1.embRelease(style_);
		*(int*)style_ = style != 0 ? style - 4 : 0;

		Interpolate3Style* i3s_style = Module1.getInterpolate3Style(style);
		// Without an Interpolate3Style the boxes keep their states, though the block has already
		// been updated.
		if (i3s_style == null)
			return;
		// Setting Checked doesn't raise Click, so these changes don't trigger the
		// updateDependencies handlers.
		chk_use_property_.Checked = Module1.getStyleFlag(i3s_style, "trend_property");
		chk_use_surface_.Checked = Module1.getStyleFlag(i3s_style, "trend_surface");
		chk_use_function_.Checked = Module1.getStyleFlag(i3s_style, "trend_function");
		chk_use_depth_.Checked = Module1.getStyleFlag(i3s_style, "trend_depth");
		chk_scale_trends_.Checked = Module1.getStyleFlag(i3s_style, "trend_scale");
		chk_property_log_.Checked = Module1.getStyleFlag(i3s_style, "trend_property_log");
	}

	/// <summary>
	/// The flags are written first so that base.apply sees them. With no Interpolate3Style, only
	/// the base applies.
	/// </summary>
	public override unsafe bool apply(int style) {
		Interpolate3Style* i3s_style = Module1.getInterpolate3Style(style);
		if (i3s_style != null) {
			// Only boxes that are active count, as in updateDependencies.
			Module1.setStyleFlag(i3s_style, "trend_property", ClrDialogHelper.isActive(chk_use_property_) && chk_use_property_.Checked);
			Module1.setStyleFlag(i3s_style, "trend_surface", ClrDialogHelper.isActive(chk_use_surface_) && chk_use_surface_.Checked);
			Module1.setStyleFlag(i3s_style, "trend_function", ClrDialogHelper.isActive(chk_use_function_) && chk_use_function_.Checked);
			Module1.setStyleFlag(i3s_style, "trend_depth", ClrDialogHelper.isActive(chk_use_depth_) && chk_use_depth_.Checked);
			Module1.setStyleFlag(i3s_style, "trend_scale", ClrDialogHelper.isActive(chk_scale_trends_) && chk_scale_trends_.Checked);
			// The log flag comes from Checked alone, without the isActive test the other flags
			// use.
			Module1.setStyleFlag(i3s_style, "trend_property_log", chk_property_log_.Checked);
		}
		return base.apply(style);
	}

	#region *** Events handling and testing ***
	public override bool handleInternalEvents(bool subscribe) {
		bool return_value = false;

		// If the base fails, nothing here is wired and false is returned.
		bool result = base.handleInternalEvents(subscribe);
		if (!result) {
			return return_value;
		}

		// Null checks skip controls that createControls hasn't built yet. Removing with a new
		// delegate works because delegates to the same method on the same instance compare equal.
		if (this.chk_use_property_ != null) {
			if (subscribe) {
				// Wired to Click, so only user clicks rerun the enabling rules.
				this.chk_use_property_.Click += new EventHandler(onUpdateDependencies);
			} else {
				this.chk_use_property_.Click -= new EventHandler(onUpdateDependencies);
			}
		}

		if (this.chk_use_surface_ != null) {
			if (subscribe) {
				this.chk_use_surface_.Click += new EventHandler(onUpdateDependencies);
			} else {
				this.chk_use_surface_.Click -= new EventHandler(onUpdateDependencies);
			}
		}

		if (this.chk_use_function_ != null) {
			if (subscribe) {
				this.chk_use_function_.Click += new EventHandler(onUpdateDependencies);
			} else {
				this.chk_use_function_.Click -= new EventHandler(onUpdateDependencies);
			}
		}

		if (this.chk_use_depth_ != null) {
			if (subscribe) {
				this.chk_use_depth_.Click += new EventHandler(onUpdateDependencies);
			} else {
				this.chk_use_depth_.Click -= new EventHandler(onUpdateDependencies);
			}
		}

		if (btn_get_surface_ != null) {
			if (subscribe) {
				this.btn_get_surface_.Click += new EventHandler(onGetSurface);
			} else {
				this.btn_get_surface_.Click -= new EventHandler(onGetSurface);
			}
		}

		if (btn_get_function_ != null) {
			if (subscribe) {
				this.btn_get_function_.Click += new EventHandler(onGetFunction);
			} else {
				this.btn_get_function_.Click -= new EventHandler(onGetFunction);
			}
		}

		if (btn_edit_function_ != null) {
			if (subscribe) {
				this.btn_edit_function_.Click += new EventHandler(onEditFunction);
			} else {
				this.btn_edit_function_.Click -= new EventHandler(onEditFunction);
			}
		}

		return_value = true;
		return return_value;
	}
	#endregion
	#region *** Part Management ***

	public override unsafe void onReset()
  {
		base.onReset();
		IntPtr trend_struct;
		// The trend record lies at a fixed byte offset in the dereferenced structure, and both the
		// trend and its reference facies are set to the null string. Nothing changes when embDeref
		// returns zero.
		trend_struct = Module1.embDeref(style_);
		if (trend_struct != IntPtr.Zero) {
			IntPtr t;
			unsafe {
				byte* tmp1 = (byte*)trend_struct.ToPointer();
				tmp1 += 952;
				t = (IntPtr)tmp1;
			}
			Module1.mpilAppAssignDsTrend2(t, Module1.mpilAppGetNullString());
			Module1.mpilAppSetDsTrendRefFacies2(t, Module1.mpilAppGetNullString());
		}

	}


	#endregion

	#region Utility methods
	
	private unsafe static IntPtr tempFunc()
	{
		// The four zeroed bytes hold the value resetStyle writes; a failed allocation returns
		// IntPtr.Zero.
		IntPtr s = Module1.embNew(4);
		if (s != IntPtr.Zero) {
			*(int*)s.ToPointer() = 0 ;
			return s;
		}
		return IntPtr.Zero;
	}
	#endregion


	/// <summary>
	/// The native block is freed only on explicit disposal, and finally runs the base even if
	/// freeing throws.
	/// </summary>
	protected override void Dispose(bool disposing) {
		if (disposing) {
			try {
				deleteIntPtr();
			}
			finally {
				base.Dispose(disposing);
			}
		} else {
			base.Dispose(disposing);
		}
	}
}
}
