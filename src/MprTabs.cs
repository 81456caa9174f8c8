/*
 * Keeps one part per fill method id for a settings page, made on first need from a static table of
 * creators that installParts fills and addPartCreator or removePartCreator change. Every part is
 * laid over the page's position control, and updateDependencies keeps only the chosen method's
 * part visible. Because creators_ is static, registrations are shared by every MprTabs, while
 * parts_ belongs to one page. A creator must be registered before its part can be made; without
 * one, getAt and updateDependencies give no part and isValid reports false.
 */
using System;
using System.Collections;

namespace USP_NS
{
	public partial class MprTabs
	{
		#region Constructed and magic
		/// <summary>
		/// The creator gets the method id, which the part keeps and uses as its key into the
		/// property style.
		/// </summary>
		public delegate UiMprBasePart PartCreator(String method_id);
		/// <summary>
		/// Keyed by method id; a Hashtable returns null for a missing key, which getAt and isValid
		/// treat as a part not yet made.
		/// </summary>
		private System.Collections.IDictionary parts_;
		/// <summary>
		/// Its Bounds and Parent decide where each new part goes.
		/// </summary>
		private System.Windows.Forms.Control position_;
		public MprTabs(System.Windows.Forms.Control position)
		{
			parts_ = new System.Collections.Hashtable();
			position_ = position;
		}
		#endregion
		#region Methods
		/// <summary>
		/// With force_create false a missing part stays missing and null is returned; a failed
		/// create is not stored, so the next call tries again.
		/// </summary>
		public UiMprBasePart getAt(String method_id, UiBaseDialogs_NS.UiPage page, Identifyable ident, bool force_create)
		{
			UiMprBasePart part = ((UiMprBasePart)(parts_[method_id]));
			if (part == null && force_create)
			{
				part = create(method_id, page, ident);
				if (part == null)
					return null;
				parts_[method_id] = part;
			}
			return part;
		}
		public bool isValid(String method_id, UiBaseDialogs_NS.UiPage page, Identifyable ident)
		{
			// Validity needs the part, so a missing one is created and loaded even if it was never
			// shown.
			UiMprBasePart part = ((UiMprBasePart)(parts_[method_id]));
			if (part == null)
			{
				part = create(method_id, page, ident);
				if (part == null)
					return false;
				parts_[method_id] = part;
			}
			return part.isValidEx();
		}
		public void onInitialize(UiBaseDialogs_NS.UiPage page)
		{}
		/// <summary>
		/// Parts made earlier load their method's settings again.
		/// </summary>
		public void reset()
		{
			// Only parts in parts_ are reset; a method that was never shown has none yet.
			foreach (UiMprBasePart part in parts_.Values)
				part.reset();
		}
		/// <summary>
		/// Shows the part of the chosen method, creating it on first use, hides the others and lets
		/// the shown one update its controls.
		/// </summary>
		public unsafe void updateDependencies(String method_id, UiBaseDialogs_NS.UiPage page, MakePropertyStyle* style)
		{
			// A default Identifyable is passed when there is no style.
			UiMprBasePart active = getAt(method_id, page, style != null ? style->identifyable_ : default(Identifyable), true);
			// Every stored part, a just-created one included, is hidden unless it is the active
			// one; with active null all are hidden.
			foreach (UiMprBasePart part in parts_.Values)
				part.Visible = part == active;
			if (active != null && active.isInitialized())
				active.updateDependencies();
		}
		/// <summary>
		/// Makes the part of a method through its registered creator, puts it where the position
		/// control of the page is and loads it; null when the method has no creator.
		/// </summary>
		private UiMprBasePart create(String method_id, UiBaseDialogs_NS.UiPage page, Identifyable ident)
		{
			// The Hashtable gives null for an unregistered id, so the lookup does not throw.
			PartCreator creator = (PartCreator)creators_[method_id];
			if (creator == null)
				return null;
			UiMprBasePart part = creator(method_id);
			if (part == null)
				return null;
			// Takes the position control's bounds and joins that control's parent, or the page
			// when the position control has none.
			part.Bounds = position_.Bounds;
			(position_.Parent ?? page).Controls.Add(part);
			part.BringToFront();
			// The part is set up first, then reset loads the style's settings for its method.
			part.initializePart();
			part.reset();
			return part;
		}
		/// <summary>
		/// A later call with the same id replaces the earlier creator; parts already made keep
		/// their type.
		/// </summary>
		public static void addPartCreator(String method_id, PartCreator creator)
		{
			creators_[method_id] = creator;
		}
		public static void removePartCreator(String method_id)
		{
			creators_.Remove(method_id);
		}
		/// <summary>
		/// Static, so shared by every instance and every page.
		/// </summary>
		private static System.Collections.IDictionary creators_ = new System.Collections.Hashtable();
		#endregion
		#region External Methods
		public static unsafe void installParts()
		{
			// Keys are method names from getMethodName, the same names initMethodList puts in the
			// method combo; several methods share MprSimple or MprZones, and each of their parts
			// gets its own method id.
			creators_[new String(MakePropertyStyle.getMethodName(MakePropertyStyle.PropertyMethods.Constant))] = new PartCreator(MprConstant.create);
			creators_[new String(MakePropertyStyle.getMethodName(MakePropertyStyle.PropertyMethods.Random))] = new PartCreator(MprRandom.create);
			creators_[new String(MakePropertyStyle.getMethodName(MakePropertyStyle.PropertyMethods.Normal))] = new PartCreator(MprNormal.create);
			creators_[new String(MakePropertyStyle.getMethodName(MakePropertyStyle.PropertyMethods.GridDiv))] = new PartCreator(MprGridDiv.create);
			creators_[new String(MakePropertyStyle.getMethodName(MakePropertyStyle.PropertyMethods.Zones))] = new PartCreator(MprZones.create);
			creators_[new String(MakePropertyStyle.getMethodName(MakePropertyStyle.PropertyMethods.LayerIndex))] = new PartCreator(MprSimple.create);
			creators_[new String(MakePropertyStyle.getMethodName(MakePropertyStyle.PropertyMethods.Segments))] = new PartCreator(MprZones.create);
			creators_[new String(MakePropertyStyle.getMethodName(MakePropertyStyle.PropertyMethods.CellVolume))] = new PartCreator(MprSimple.create);
			creators_[new String(MakePropertyStyle.getMethodName(MakePropertyStyle.PropertyMethods.CellDepth))] = new PartCreator(MprSimple.create);
			creators_[new String(MakePropertyStyle.getMethodName(MakePropertyStyle.PropertyMethods.AboveContact))] = new PartCreator(MprAboveContact.create);
			creators_[new String(MakePropertyStyle.getMethodName(MakePropertyStyle.PropertyMethods.CellHeight))] = new PartCreator(MprCellHeight.create);
			creators_[new String(MakePropertyStyle.getMethodName(MakePropertyStyle.PropertyMethods.CellAngle))] = new PartCreator(MprCellAngle.create);
			creators_[new String(MakePropertyStyle.getMethodName(MakePropertyStyle.PropertyMethods.Distance))] = new PartCreator(MprDistance.create);
			creators_[new String(MakePropertyStyle.getMethodName(MakePropertyStyle.PropertyMethods.RelDepth))] = new PartCreator(MprRelDepth.create);
			creators_[new String(MakePropertyStyle.getMethodName(MakePropertyStyle.PropertyMethods.CellThickness))] = new PartCreator(MprSimple.create);
			creators_[new String(MakePropertyStyle.getMethodName(MakePropertyStyle.PropertyMethods.InsideOut))] = new PartCreator(MprInsideOut.create);
			creators_[new String(MakePropertyStyle.getMethodName(MakePropertyStyle.PropertyMethods.CellCutSurface))] = new PartCreator(MprCellCutSurface.create);
			creators_[new String(MakePropertyStyle.getMethodName(MakePropertyStyle.PropertyMethods.AssignBetweenSurfaces))] = new PartCreator(MprAssignBetweenSurfaces.create);
			creators_[new String(MakePropertyStyle.getMethodName(MakePropertyStyle.PropertyMethods.ConVolume))] = new PartCreator(MprConVolume.create);
			creators_[new String(MakePropertyStyle.getMethodName(MakePropertyStyle.PropertyMethods.WellIndex))] = new PartCreator(MprWellIndex.create);
			creators_[new String(MakePropertyStyle.getMethodName(MakePropertyStyle.PropertyMethods.WellRegion))] = new PartCreator(MprWellRegion.create);
		}
		#endregion
	};
}
