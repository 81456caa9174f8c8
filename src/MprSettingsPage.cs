/*
 * Runs the settings page where the user picks a fill method for a property style and chooses
 * between a new and an existing property. Each method's own controls are a part that MprTabs makes
 * and places over the page's pos_position_ control. The event handlers, reset, onInitialize and
 * updateDependencies all run inside a DisableEventScope on the page, which is disposed when the
 * using block ends. A change of method or property re-reads the style and calls
 * updateDependencies, which enables controls and shows the chosen method's part. apply writes the
 * method into the style before the base apply runs.
 */
using System;

using String = System.String;
using ClassInfoManager = Module1;
using ProcessManager = Module1;

namespace USP_NS
{
	internal class MprSettingsPage : MprSettingsPage_Design
	{
		#region Constructed and magic
		private readonly System.IDisposable tmp_style_;
		/// <summary>
		/// Built by the first getMprTabs call after initialization and kept for the page's life; it
		/// holds the part of every method shown so far.
		/// </summary>
		private MprTabs ui_tabs_;
		#endregion
		#region Methods
		/// <summary>
		/// With an existing property selected the tag is tied to that property; otherwise
		/// getProperty is null and a tag without a property is made.
		/// </summary>
		protected unsafe UniqueTag getTemplateTag()
		{
			PropertySubject* property = getProperty();
			return (property != null ? ClassInfoManager.getNewTag(property) : ClassInfoManager.getNewTag());
		}
		/// <summary>
		/// Null before the page is initialized, so every caller checks the result; the first call
		/// after that builds the tabs around pos_position_, whose bounds and parent place each
		/// part.
		/// </summary>
		protected MprTabs getMprTabs()
		{
			if (!isInitialized()) return null;
			if (ui_tabs_ == null)
				ui_tabs_ = new MprTabs(pos_position_);
			return ui_tabs_;
		}
		/// <summary>
		/// The property style of the process; with force_create a missing style is made.
		/// </summary>
		protected unsafe MakePropertyStyle* getStyleEx(bool force_create)
		{
			return Module1.getMakePropertyStyleEx(getProcess(), force_create);
		}
		/// <summary>
		/// The method combo changed: updateDependencies shows the new method's part, then focus is
		/// given back to the combo.
		/// </summary>
		protected void onMethod(Object sender, System.EventArgs e)
		{
			using (UiBaseControls_NS.UiUserControl.DisableEventScope disable = new UiBaseControls_NS.UiUserControl.DisableEventScope(this))
			{
				onEvent();
				updateDependencies();
				cb_method_.Focus();
			}
		}
		/// <summary>
		/// Shows the method of the style; nothing changes without a style.
		/// </summary>
		protected unsafe void resetStyle(MakePropertyStyle* style)
		{
			if (style != null)
				cb_method_.getList().setEnum((uint)style->method_);
		}
		/// <summary>
		/// The method is reloaded from the style and the dependencies updated only when the
		/// selected tag has really changed; focus returns to the list in either case.
		/// </summary>
		protected unsafe void onPropertyList(Object sender, System.EventArgs e)
		{
			using (UiBaseControls_NS.UiUserControl.DisableEventScope disable = new UiBaseControls_NS.UiUserControl.DisableEventScope(this))
			{
				onEvent();
				if (cb_property_list_.getList().hasSelectedTagChanged())
				{
					resetStyle(getStyleEx(false));
					updateDependencies();
				}
				cb_property_list_.Focus();
			}
		}
		/// <summary>
		/// Shared by both radio buttons: switching between a new and an existing property re-reads
		/// the style's method and refreshes which controls are enabled.
		/// </summary>
		protected unsafe void onUseNewOrExisting(Object sender, System.EventArgs e)
		{
			using (UiBaseControls_NS.UiUserControl.DisableEventScope disable = new UiBaseControls_NS.UiUserControl.DisableEventScope(this))
			{
				onEvent();
				resetStyle(getStyleEx(false));
				updateDependencies();
			}
		}
		/// <summary>
		/// Lists the fill methods under the names their parts are registered with in MprTabs; the
		/// first is chosen until a style says otherwise.
		/// </summary>
		protected unsafe void initMethodList()
		{
			cb_method_.getList().reset();
			// Each entry carries the method's name as its string and the enum value cast to uint,
			// which apply reads back with getEnum.
			foreach (MakePropertyStyle.PropertyMethods method in Enum.GetValues(typeof(MakePropertyStyle.PropertyMethods)))
				cb_method_.getList().addEnum(new String(MakePropertyStyle.getMethodName(method)), null, (uint)method);
			cb_method_.setSelected(0);
		}
		/// <summary>
		/// Base reset first, then the method from the style, then every part already made reloads;
		/// before initialization getMprTabs is null and the parts are skipped.
		/// </summary>
		public override unsafe void reset()
		{
			using (UiBaseControls_NS.UiUserControl.DisableEventScope disable = new UiBaseControls_NS.UiUserControl.DisableEventScope(this))
			{
				base.reset();
				resetStyle(getStyleEx(false));
				MprTabs tabs = getMprTabs();
				if (tabs != null)
					tabs.reset();
			}
		}
		/// <summary>
		/// Writes the chosen method into the property style, which is made when missing; the parts
		/// on the page apply their own inputs.
		/// </summary>
		public override unsafe bool apply()
		{
			MakePropertyStyle* style = getStyleEx(true);
			if (style == null)
				return false;
			// The style's method is overwritten only when the list returns something other than
			// uint.MaxValue; otherwise the style keeps its method.
			uint method = cb_method_.getList().getEnum();
			if (method != uint.MaxValue)
				style->method_ = (MakePropertyStyle.PropertyMethods)method;
			// Reached only once the style exists; a null style returns false before the base apply
			// runs.
			return base.apply();
		}
		/// <summary>
		/// Only the part of the chosen method is checked; the parts of other methods are unused.
		/// </summary>
		public override bool isValid()
		{
			MprTabs tabs = getMprTabs();
			// The selected method's string id is the key MprTabs looks parts up by; before
			// initialization there are no tabs and the page counts as valid.
			return tabs == null || tabs.isValid(cb_method_.getList().getStringId(), this, default(Identifyable));
		}
		public override void onInitialize()
		{
			using (UiBaseControls_NS.UiUserControl.DisableEventScope disable = new UiBaseControls_NS.UiUserControl.DisableEventScope(this))
			{
				base.onInitialize();
				// The method list is filled before anything picks a part by the selected method's
				// string id.
				initMethodList();
				var tabs = getMprTabs();
				if (tabs != null)
					tabs.onInitialize(this);
			}
		}
		public override unsafe void updateDependencies()
		{
			using (UiBaseControls_NS.UiUserControl.DisableEventScope disable = new UiBaseControls_NS.UiUserControl.DisableEventScope(this))
			{
				base.updateDependencies();
				bool has_dependencies = false;
				ModelProcess* model = ProcessManager.getPropertyModelInstance(base.getProcess());
				if (model != null)
					has_dependencies = ProcessSubject.isUsedInOtherDialog(model);
				// Regenerating the name needs an existing property whose model is not used in
				// another dialog; without a model there are no dependencies.
				chk_regenerate_name_.Enabled = (useExisting() && !has_dependencies);
				// The property list needs an existing property, a non-empty list and a command
				// that is not the uncertainty command.
				cb_property_list_.Enabled = (useExisting() && !cb_property_list_.getList().isEmpty() && !isUncertaintyCmd());
				MprTabs tabs = getMprTabs();
				if (tabs != null)
				{
					// Read without creating, so with no style yet the part is shown with a default
					// Identifyable.
					var style = getStyleEx(false);
					tabs.updateDependencies(cb_method_.getList().getStringId(), this,
						style );
				}
			}
		}
		/// <summary>
		/// The same bool subscribes or unsubscribes every handler, so a call with true then false
		/// leaves none attached; null controls are skipped, and a failing base returns false before
		/// any handler changes.
		/// </summary>
		public override bool handleInternalEvents(bool subscribe)
		{
			if (!base.handleInternalEvents(subscribe))
				return false;
			if (cb_property_list_ != null)
			{
				if (subscribe)
				{
					cb_property_list_.SelectedIndexChanged += onPropertyList;
				}
				else
				{
					cb_property_list_.SelectedIndexChanged -= onPropertyList;
				}
			}
			if (cb_method_ != null)
			{
				if (subscribe)
				{
					cb_method_.SelectedIndexChanged += onMethod;
				}
				else
				{
					cb_method_.SelectedIndexChanged -= onMethod;
				}
			}
			if (radio_use_new_ != null)
			{
				if (subscribe)
				{
					radio_use_new_.Click += onUseNewOrExisting;
				}
				else
				{
					radio_use_new_.Click -= onUseNewOrExisting;
				}
			}
			if (radio_use_existing_ != null)
			{
				if (subscribe)
				{
					radio_use_existing_.Click += onUseNewOrExisting;
				}
				else
				{
					radio_use_existing_.Click -= onUseNewOrExisting;
				}
			}
			return true;
		}
		public unsafe PropertySubject* getProperty()
		{
			// Null whenever the new-property option is in use.
			return (!useExisting() ? null : ClassInfoManager.asPropertySubject(cb_property_list_.getList().getSubject()));
		}
		public bool useExisting()
		{
			// True only when ClrDialogHelper reports the existing-property radio as active and it
			// is checked.
			return (UiBaseDialogs_NS.ClrDialogHelper.isActive(radio_use_existing_) && radio_use_existing_.Checked);
		}
		public void destroy()
		{
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					base.Dispose(true);
				}
				finally
				{
					// In a finally, so tmp_style_ is disposed even when the base Dispose throws.
					tmp_style_?.Dispose();
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
		#endregion
	};
}
