using System;
using System.Windows.Forms;

using UiBaseControls_NS;
using UiBaseDialogs_NS;

namespace USP_NS
{
	/// <summary>
	/// Common base of the interpolation, facies and method parts. It wires the reset button a
	/// subclass names in getBtnReset and lets a part refresh the part and the tabs it sits in.
	/// </summary>
	internal class GeneralInterpPart : UiPart
	{
		public GeneralInterpPart()
		{
		}

		/// <summary>
		/// The reset button of the part, or null when it has none (or its controls are not yet
		/// created).
		/// </summary>
		protected virtual Control getBtnReset()
		{
			return null;
		}

		/// <summary>
		/// Called when the reset button is clicked; subclasses that keep more than the part's
		/// reset does add to it.
		/// </summary>
		public virtual void onReset()
		{
			reset();
		}

		protected void onResetClicked(object sender, EventArgs e)
		{
			using (new UiUserControl.DisableEventScope(this))
			{
				onEvent();
				onReset();
				updateDependencies();
			}
		}

		public override bool handleInternalEvents(bool subscribe)
		{
			if (!base.handleInternalEvents(subscribe))
				return false;

			Control btn_reset = getBtnReset();
			if (btn_reset != null)
			{
				if (subscribe)
					btn_reset.Click += new EventHandler(onResetClicked);
				else
					btn_reset.Click -= new EventHandler(onResetClicked);
			}
			return true;
		}

		/// <summary>
		/// The handle of the style the part shows (the style's Shared part, style + 4; 0 for none),
		/// held with a reference while the part keeps it.
		/// </summary>
		private int style_handle_;

		/// <summary>
		/// Writes the part's settings into the style of the given handle, as apply does for the
		/// style the part holds itself; parts that edit a style write their controls and call this
		/// last.
		/// </summary>
		public virtual bool apply(int style)
		{
			return apply();
		}

		/// <summary>
		/// Reads the part's settings from the style of the given handle (the style's Shared part,
		/// style + 4; 0 for none): the part keeps the handle, and parts that edit a style fill
		/// their controls from it after calling this.
		/// </summary>
		public virtual void resetStyle(int style)
		{
			Module1.acquireReference(style);
			Module1.releaseRef(style_handle_);
			style_handle_ = style;
		}

		/// <summary>
		/// The handle last given to resetStyle, 0 for none.
		/// </summary>
		protected int getStyleHandle()
		{
			return style_handle_;
		}

		/// <summary>
		/// Chooses the subject in the list (listing it when the list lacks it, as the pages do for
		/// a template); a null subject leaves the list without a choice.
		/// </summary>
		protected static unsafe void selectSubject(UiBaseControls_NS.UiBitmapComboBox cb, void* subject)
		{
			// A property list first lists the project's properties of the kinds it takes.
			(cb as UiSubjectModels_NS.UiPropertyComboBox)?.rebuild();
			int index = cb.Items.Count - 1;
			while (index >= 0 && !((cb.Items[index] as UiListEntry) != null && ((UiListEntry)cb.Items[index]).Subject == subject))
				--index;

			if (index < 0 && subject != null)
			{
				cb.getList().addSubject(new string(Module1.getName((NamedSubject*)subject)), null, subject, subject);
				index = cb.Items.Count - 1;
			}
			cb.setSelected(index);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				Module1.releaseRef(style_handle_);
				style_handle_ = 0;
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The zone panel this part is a tab of, or null.
		/// </summary>
		protected Interpolate3StylePart getStylePart()
		{
			return getTypedParent(typeof(Interpolate3StylePart)) as Interpolate3StylePart;
		}

		protected unsafe Interpolate3Style* getActiveZoneStyle()
		{
			Interpolate3StylePart part = getStylePart();
			return part == null ? null : part.getActiveZoneStyle();
		}

		/// <summary>
		/// The pillar grid of the model the dialog's process works on, or null.
		/// </summary>
		protected unsafe PillarGridSubject* getPillarGridSubject()
		{
			ProcessSubject* proc = getProcess();
			ModelProcess* model = Module1.toModelProcess(proc != null ? (Identifyable*)((byte*)proc + 4) : null);
			return model != null ? Module1.getModelPillarGrid(model) : null;
		}

		/// <summary>
		/// The property the page models, the facies property chosen in the zone panel, and whether
		/// the modelled property has upscaled logs.
		/// </summary>
		protected unsafe PropertySubject* property_subject_
		{
			get
			{
				PmoExecutePage page = getTypedParent(typeof(PmoExecutePage)) as PmoExecutePage;
				return page == null ? null : page.getProperty();
			}
		}

		protected unsafe PropertySubject* facies_subject_
		{
			get
			{
				Interpolate3StylePart part = getStylePart();
				return part == null ? null : part.getFaciesSubject();
			}
		}

		protected unsafe bool is_upscaled_
		{
			get
			{
				PropertySubject* property = property_subject_;
				return property != null && Module1.hasUpsc((BasePropertySubject*)property);
			}
		}

		/// <summary>
		/// The nearest control above this part that is of the given type, or null.
		/// </summary>
		public Control getTypedParent(Type type)
		{
			for (Control parent = Parent; parent != null; parent = parent.Parent)
				if (type.IsInstanceOfType(parent))
					return parent;
			return null;
		}

		/// <summary>
		/// Lets the part this one sits in bring its own controls up to date. A box the user ticks on
		/// a body's tab (a channel's levee or crevasse, ...) the object bodies part first takes into
		/// the body shown (onChildChanged), which brings up the tabs the body now uses; lists and
		/// edits also change while a body is shown, so they only update.
		/// </summary>
		protected void onParentUpdateDependencies(object sender, EventArgs e)
		{
			UiPart parent = getTypedParent(typeof(UiPart)) as UiPart;
			if (parent is FaciesObjectBodiesPart && sender is CheckBox)
				((FaciesObjectBodiesPart)parent).onChildChanged(sender, e);
			else if (parent != null)
				parent.updateDependencies();
		}

		/// <summary>
		/// Lets the tabs this part sits in recompute which of their pages are active.
		/// </summary>
		protected void onUpdateParentTabDependencies(object sender, EventArgs e)
		{
			UiTabs tabs = getTypedParent(typeof(UiTabs)) as UiTabs;
			if (tabs != null)
				tabs.updateIsActive();
		}
	}
}
