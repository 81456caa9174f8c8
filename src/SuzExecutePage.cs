using System;
using UiBaseControls_NS;
using UiBaseDialogs_NS;

namespace USP_NS {
	internal unsafe partial class SuzExecutePage : SuzExecutePage_Design
	{
		private SuzScaleUpPart scale_up_zones_;

		public SuzExecutePage()
			: base()
		{
			setApplyStage(ClrDialogHelper.ApplyStage.FINISH_PAGE_1);
		}

		// Initial page setup
		public override void onInitialize()
		{
			// The hidden position box only marks where the scale-up part is placed. The fine grid
			// can be fetched with its button or dropped; the coarse grid, which apply writes the
			// zones to, is dropped.
			using (UiUserControl.DisableEventScope events = new UiUserControl.DisableEventScope(this))
			{
				base.onInitialize();
				pic_position_box_.Visible = false;
				scale_up_zones_ = new SuzScaleUpPart();
				scale_up_zones_.addToParent(this, pic_position_box_);

				drop_drop_grid_fine_.attach(btn_get_grid_fine_);
			}
		}

		/// <summary>
		/// Shows the grids and the scale-up settings the process keeps; the table shows the zones
		/// of the coarse grid, which the last apply wrote, else those of the fine grid.
		/// </summary>
		public override void reset()
		{
			scale_up_zones_.resetStyle();
			drop_drop_grid_fine_.setSubject((NamedSubject*)Module1.getScaleUpFineGrid(getProcess()));
			drop_drop_grid_coarse_.setSubject((NamedSubject*)Module1.getScaleUpCoarseGrid(getProcess()));
			if (getCoarseGrid() != null)
				scale_up_zones_.resetZones(Module1.getPillarGridZoneFolder(getCoarseGrid()), false);
			else
				scale_up_zones_.resetZones();
		}

		/// <summary>
		/// The process keeps both grids (and, through the part, its settings); the coarse grid
		/// gets the zones of the table.
		/// </summary>
		public override bool apply()
		{
			Module1.setScaleUpFineGrid(getProcess(), getFineGrid());
			Module1.setScaleUpCoarseGrid(getProcess(), getCoarseGrid());
			bool has_changed_zones;
			scale_up_zones_.applyCoarseGrid(getCoarseGrid(), &has_changed_zones);
			return base.apply();
		}

		/// <summary>
		/// scale_up_zones_ is created in onInitialize. Calling this before that throws a
		/// NullReferenceException.
		/// </summary>
		public override void updateDependencies()
		{
			using (UiUserControl.DisableEventScope events = new UiUserControl.DisableEventScope(this))
			{
				base.updateDependencies();
				scale_up_zones_.Visible = true;
				scale_up_zones_.updateDependencies();
			}
		}

		public override bool handleInternalEvents( bool subscribe )
		{
			if (base.handleInternalEvents(subscribe) ==  false)
				return false;

			if (btn_get_grid_fine_ != null)
			{
				if (subscribe)
				{
					btn_get_grid_fine_.Click +=
						new System.EventHandler(onGetFineGrid);
				}
				else
				{
					btn_get_grid_fine_.Click -=
						new System.EventHandler(onGetFineGrid);
				}
			}
			return true;
		}

		/// <summary>
		/// The drop site takes the selected grid itself (attached in onInitialize); the zones are
		/// then copied from it.
		/// </summary>
		protected void onGetFineGrid(object sender, System.EventArgs e)
		{
			using (UiUserControl.DisableEventScope events = new UiUserControl.DisableEventScope(this))
			{
				onEvent();
				scale_up_zones_.resetZones();
			}
			updateDependencies();
		}

		// Member data access
		public PillarGridSubject* getFineGrid()
		{
			return Module1.getPillarGridSubject(drop_drop_grid_fine_.getSubject());
		}

		public PillarGridSubject* getCoarseGrid()
		{
			return Module1.getPillarGridSubject(drop_drop_grid_coarse_.getSubject());
		}

		/// <summary>
		/// True whenever a subject is dropped on the fine-grid site.
		/// </summary>
		public bool hasUniqueFineGridTag()
		{
			return drop_drop_grid_fine_.hasSubject();
		}
	}

	/// <summary>
	/// Carries a row index. It is stored as given, with no range check.
	/// </summary>
	internal class InsertZoneEventArgs : System.EventArgs
	{
		private int		nRow_;

		public InsertZoneEventArgs(int nRow)
		{
			nRow_ = nRow;
		}

		public int getRow()
		{
			return nRow_;
		}
	}
}
