/*
 * Edits the well tops settings of the parent page's ScaleUpLogStyle: the attribute, the scale-up
 * method and the "all wells" and "all surfaces" choices. reset copies the style into the controls,
 * and apply writes them back before calling the base apply. resetByInput refills the attribute
 * list from the parent's well tops. updateDependencies shows the surface controls only when the
 * chosen attribute is a surface attribute. Each "all" checkbox and its list are kept in step:
 * checking it selects the whole list and locks it, and selecting every entry by hand checks it.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiBase_NS;
using UiSubjectBaseControls_NS;
using UiSubjectModels_NS;
using UiSubjectCases_NS;
using UiSubjectBaseDialogs_NS;
using UiSubjectShapes_NS;
using UiSubjectWells_NS;
using UiResources_NS;

namespace USP_NS
{
	internal class SulWellTopsPart : SulWellTopsPart_Design
	{
		//
		// Parameters
		// 
		protected SulExecutePage parent_;

		/// <summary>
		/// Passes on whatever Checked state the checkbox has when Click is raised.
		/// </summary>
		protected void onWellListAll(object sender, System.EventArgs e)
		{
			selectAllWells(chk_well_all_.Checked);
		}

		/// <summary>
		/// The tree is re-enabled by selectAllWells(false) before it is deselected, so the user can
		/// pick wells again straight away.
		/// </summary>
		protected void onWellListNone( object sender, System.EventArgs e)
		{
			selectAllWells(false);
			tree_well_list_.setAllSelected(false);
		}

		/// <summary>
		/// A manual selection that ends with every well selected switches to "all" mode. A partial
		/// selection changes nothing, so an already checked box stays checked.
		/// </summary>
		protected void OnWellList(object sender, System.EventArgs e)
		{
			if(tree_well_list_.isAllSelected())
			{
				chk_well_all_.Checked = true;
				tree_well_list_.Enabled = false;
			}
		}

		protected void OnSurfaceListAll(object sender, System.EventArgs e)
		{
			selectAllSurfaces(chk_surface_all_.Checked);
		}

		/// <summary>
		/// The list is deselected before "all" is cleared, the reverse of the wells handler, but
		/// both end with nothing selected and the list enabled.
		/// </summary>
		protected void OnSurfaceListNone(object sender, System.EventArgs e)
		{
			list_surface_list_.setAllSelected(false);
			selectAllSurfaces(false);
		}

		protected void OnSurfaceList(object sender, System.EventArgs e)
		{
			if(list_surface_list_.isAllSelected())
			{
				chk_surface_all_.Checked = true;
				list_surface_list_.Enabled = false;
			}
		}


		/// <summary>
		/// Unchecking only re-enables the tree and leaves the current selection as it is; checking
		/// selects everything and disables the tree, so the choice cannot be narrowed while "all"
		/// holds.
		/// </summary>
		protected void selectAllWells( [MarshalAs(UnmanagedType.U1)] bool all)
		{
			chk_well_all_.Checked = all;
			if(chk_well_all_.Checked)
			{
				tree_well_list_.setAllSelected(true);
				tree_well_list_.Enabled = false;
			}
			else 
			{
				tree_well_list_.Enabled = true;
			}
		}

		protected void selectAllSurfaces( [MarshalAs(UnmanagedType.U1)] bool all)
		{
			chk_surface_all_.Checked = all;
			if(chk_surface_all_.Checked)
			{
				list_surface_list_.setAllSelected(true);
				list_surface_list_.Enabled = false;
			}
			else
			{
				list_surface_list_.Enabled = true;
			}
		}

		/// <summary>
		/// Refills the attribute list from the parent's current well tops, with the attribute of the
		/// scale-up style chosen. The list is emptied when there are no well tops, then dependent
		/// controls are refreshed.
		/// </summary>
		public unsafe void resetByInput()
		{
			WellTopsSubject * input = parent_.getWellTops();
			if(input == null)
				cb_attr_list_.clear();
			else
				Module1.setSubject(cb_attr_list_, Module1.getAttributes(input));
			SulExecutePage.selectSubject(cb_attr_list_, Module1.getAttribute(parent_.getStyleEx()));
			// Re-evaluates surface control visibility for the attribute that is now chosen, which
			// may have changed because the list was refilled.
			updateDependencies();
		}

		/// <summary>
		/// Loads the scale-up method and the "all" choices of the scale-up style, when there is one.
		/// </summary>
		public override unsafe void reset()
		{
			ScaleUpLogStyle * style = parent_.getStyleEx();
			// With no style the controls keep their current values.
			if(style == null)
				return;
			cb_scale_up_method_.setValue(Module1.getScaleUpMethod(style));
			selectAllWells(Module1.getAllWells(style));
			selectAllSurfaces(Module1.getAllSurfaces(style));
		}

		/// <summary>
		/// Writes the scale-up method, the "all" choices and the attribute into the scale-up style.
		/// </summary>
		public override unsafe bool apply()
		{
			// Passes force_create as true, whereas reset passes no flag and returns when it gets
			// null.
			ScaleUpLogStyle * style = parent_.getStyleEx(true);
			Module1.setScaleUpMethod(style, cb_scale_up_method_.getInt());
			// Only the checkbox states are stored, not the individual wells or surfaces selected
			// in the lists.
			Module1.setAllWells(style, chk_well_all_.Checked);
			Module1.setAllSurfaces(style, chk_surface_all_.Checked);
			Module1.setAttribute(style, cb_attr_list_.getSubject());
			return base.apply();
		}

		public SulWellTopsPart(SulExecutePage parent)
		{
			parent_ = parent;
		}

		public override void onInitialize()
		{
			using(DisableEventScope sc = new DisableEventScope(this))
			{
				base.onInitialize();

				Module1.setScaleUpResMethodComponents(cb_scale_up_method_, hint_scale_up_method_hint_, false);
				cb_attr_list_.SelectedIndexChanged += new System.EventHandler(base.onUpdateDependencies);
				tree_well_list_.SelectedIndexChanged += new System.EventHandler(OnWellList );
				list_surface_list_.SelectedIndexChanged += new System.EventHandler (OnSurfaceList);
				cb_scale_up_method_.SelectedIndexChanged += new System.EventHandler(base.onUpdateDependencies);
				// Hooked to Click, not CheckedChanged. Programmatic changes to Checked in
				// selectAllWells and OnWellList raise no Click, so they do not call back into
				// these handlers.
				chk_well_all_.Click += new System.EventHandler(onWellListAll);
				btn_well_none_.Click += new System.EventHandler(onWellListNone);
				chk_surface_all_.Click += new System.EventHandler(OnSurfaceListAll);
				btn_surface_none_.Click += new System.EventHandler(OnSurfaceListNone);
			}
		}

		public override unsafe void updateDependencies()
		{
			using(DisableEventScope sc = new DisableEventScope(this))
			{
				base.updateDependencies();

				NamedSubject * props = (NamedSubject *)cb_attr_list_.getList().getSubject();
				// The list subject is shifted by 4 bytes to its Identifyable view before
				// castDownToPointsAttr. An empty choice gives a null attr.
				PointsAttrSubject * attr = Module1.castDownToPointsAttr(props != null ? (Identifyable *)((byte *)props + 4) : null);

				// False when nothing is chosen or the attribute is not a surface attribute; all
				// five surface controls are then hidden together.
				bool b = attr != null && Module1.isSurfaceAttr(attr);
				list_surface_list_.Visible = b;
				chk_surface_all_.Visible = b;
				lbl_surface_label_.Visible = b;
				btn_surface_none_.Visible = b;
				pic_white_bitmap_1_.Visible = b;
			}
		}
	}
}
