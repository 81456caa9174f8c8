/*
 * Edits per-zone weights for the scale-up style in a two-column table with one row per zone of the
 * process model's pillar grid. Row r shows zone r-1 and maps to entry r-1 of the style's
 * zone-weight vector. reset loads the equal-zones flag and rebuilds the table from the style,
 * isValid checks every weight, and apply stores pending edits and writes the weights back. With
 * equal zones ticked, every weight shows and is saved as 1 and the weight column is locked.
 */
using System;
using UiBaseDialogs_NS;
using UiBaseControls_NS;
using UiBase_NS;
using UiUtilApi_NS;
using UiBaseFactories_NS;
using UiSubjectWells_NS;
using UiSubjectCases_NS;
using mathEnums_NS;
using System.Windows.Forms;
using UiSubjectCases_NS.Forms;
using UiSubjectBaseControls_NS;
using System.Runtime.InteropServices;
using MPFacies;
using UiBaseTrees_NS;
using UiSubjectBaseDialogs_NS;
using UiSubjectModels_NS;

namespace USP_NS
{
	internal partial class SulWellLogsWeightedPart : SulWellLogsWeightedPart_Design
	{

		protected SulWellLogsPart parent_;
		/// <summary>
		/// Holds a four-byte native cell made by tempFunc at construction; onResetTable frees what
		/// it holds and sets it back to zero.
		/// </summary>
		protected unsafe shared.ScaleUpLogStylePtr* style_copy_;


		/// <summary>
		/// The zones of the grid of the process's model; null without one.
		/// </summary>
		private unsafe ZoneFolder* getZones()
		{
			ModelProcess* model = Module1.getModelProcess(getProcess());
			// Null when the process has no model.
			return model == null ? null : Module1.getPillarGridZoneFolder(model->getPillarGridSubject());
		}

		/// <summary>
		/// One row per zone: its name and its weight in the style (1 where the style has none).
		/// </summary>
		private unsafe void makeTable(ScaleUpLogStyle* style)
		{
			ZoneFolder* zones = getZones();
			DoubleVector* weights = Module1.getZoneWeights(style);
			// With no zones, the table gets its headers and no rows.
			int count = zones == null ? 0 : zones->count_;
			tbl_table_.setColCount(2);
			tbl_table_.setNoRows(0);
			tbl_table_.makeHeader(0, 1, "Zone", "");
			tbl_table_.makeHeader(0, 2, "Weight", "");
			for (int row = 1; row <= count; row++)
			{
				tbl_table_.insertRow(row);
				tbl_table_.makeLabel(row, 1, new string(Module1.getName((NamedSubject*)zones->getZone(row - 1))));
				tbl_table_.makeDouble(row, 2, "Weight of the zone", 2);
				// Weights missing from the style show as 1; for example, with three zones and a
				// two-entry vector, row 3 shows 1.0.
				tbl_table_.setDouble(row, 2, weights != null && row <= (int)weights->size() ? *weights->at((uint)(row - 1)) : 1.0);
			}
			// The table is marked unchanged after filling, so the loaded values count as unedited.
			tbl_table_.setNoChanged();
		}

		/// <summary>
		/// The table is rebuilt when forced or when its rows no longer match the zones.
		/// </summary>
		public unsafe void rebuildTableIfNeeded(ScaleUpLogStyle* style, int force)
		{
			ZoneFolder* zones = getZones();
			// For example, a table with 4 rows against 5 zones is rebuilt; force 1 always
			// rebuilds.
			if (force != 0 || tbl_table_.getNoRows() != (zones == null ? 0 : zones->count_))
				rebuildTable(style);
		}

		/// <summary>
		/// Every weight must be a number of at least 0; store_values stores pending edits first.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public unsafe System.Boolean isTableOk([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean store_values)
		{
			if (store_values)
				tbl_table_.storeValues();
			// An empty table passes; the first non-number or negative weight fails.
			for (int row = 1; row <= tbl_table_.getNoRows(); row++)
				if (!tbl_table_.canVerifyNumber(row, 2) || tbl_table_.getDouble(row, 2) < 0.0)
					return false;
			return true;
		}

		/// <summary>
		/// Writes the weights of the table into the style.
		/// </summary>
		public unsafe void applyTable(ScaleUpLogStyle* style)
		{
			DoubleVector* weights = Module1.getZoneWeights(style);
			// With no weight vector in the style, nothing is written.
			if (weights == null)
				return;
			// The vector is sized to the row count, so extra entries past the last zone are
			// dropped.
			weights->resize((uint)tbl_table_.getNoRows());
			for (int row = 1; row <= tbl_table_.getNoRows(); row++)
				*weights->at((uint)(row - 1)) = chk_equal_zones_.Checked ? 1.0 : tbl_table_.getDouble(row, 2);
		}

		/// <summary>
		/// Equal zones give every zone the weight 1, and the weights cannot be edited meanwhile.
		/// </summary>
		private void OnChangedEqualZones(System.Object sender, EventArgs e)
		{
			using (UiUserControl.DisableEventScope scope = new UiUserControl.DisableEventScope(this))
			{
				onEvent();
				// Ticking sets every weight to 1 and locks the column; unticking unlocks it but
				// keeps the 1s.
				for (int row = 1; row <= tbl_table_.getNoRows(); row++)
				{
					if (chk_equal_zones_.Checked)
						tbl_table_.setDouble(row, 2, 1.0);
					tbl_table_.setEnable(row, 2, !chk_equal_zones_.Checked);
				}
			}
		}

		private unsafe void rebuildTable(ScaleUpLogStyle* style)
		{
			// Updates are locked while the rows are rebuilt, then a single redraw shows the
			// result.
			tbl_table_.lockUpdate(true);
			makeTable(style);
			tbl_table_.lockUpdate(false);
			tbl_table_.redraw();
		}

		protected unsafe void onResetTable(System.Object sender, EventArgs e)
		{
			ScaleUpLogStyle* style = parent_.getStyleEx();
			if (style != null)
			{
				rebuildTable(style);

				// After the table is rebuilt, whatever the copy cell holds is released through the
				// style holder and the cell is cleared to zero.
				shared.ScaleUpLogStylePtr* copy = style_copy_;
				Module1.styleHolderReset(0);
				UInt32 held = (UInt32)(*(Int32*)copy);
				Module1.styleHolderFree((held != 0u) ? held + 4u : 0u);
				*(Int32*)copy = 0;

				// Checks the table once more against the zone count after the holder reset.
				rebuildTableIfNeeded(style);
			}
		}

		public unsafe SulWellLogsWeightedPart(SulWellLogsPart parent)
		{
			// The cell is allocated before the guarded block, so it exists before the parent is
			// set.
			style_copy_ = tempFunc();
			global::System.Boolean a = false;
			try
			{
				parent_ = parent;
				a = true;
			}
			finally
			{
				if (!a)
				{
					base.Dispose(true);
				}
			}
		}

		public override unsafe void onInitialize()
		{
			UiUserControl.DisableEventScope a = null;
			UiUserControl.DisableEventScope b = new UiUserControl.DisableEventScope(this);
			global::System.Boolean c = false;
			try
			{
				a = b;
				base.onInitialize();
				
				// Rows are tied to zones, so the user cannot delete them.
				tbl_table_.canDeleteRows(false);
				// These handlers are attached here, once, not in handleInternalEvents.
				chk_equal_zones_.Click += OnChangedEqualZones;


				btn_reset_.Click += onResetTable;

				c = true;
			}
			finally
			{
				if (!c)
				{
					((IDisposable)a).Dispose();
				}
			}
			((IDisposable)a).Dispose();
		}

		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public override unsafe System.Boolean isValid()
		{
			// Checks the stored cells only; edits still pending in the table are not stored first.
			return isTableOk() && base.isValid();
		}

		/// <summary>
		/// Shows the equal-zones choice and the weights of the scale-up style.
		/// </summary>
		public override unsafe void reset()
		{
			ScaleUpLogStyle* style = parent_.getStyleEx();
			chk_equal_zones_.Checked = Module1.getEqualZones(style);
			// Force 1 rebuilds the table from the style even when the row count already matches.
			rebuildTableIfNeeded(style, 1);
		}

		/// <summary>
		/// Writes the equal-zones choice and the weights into the scale-up style, made when missing.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public override unsafe System.Boolean apply()
		{
			ScaleUpLogStyle* style = parent_.getStyleEx(true);
			Module1.setEqualZones(style, chk_equal_zones_.Checked);
			// Pending cell edits are stored first so that applyTable reads them.
			tbl_table_.storeValues();
			applyTable(style);
			return base.apply();
		}

		public unsafe void rebuildTableIfNeeded(ScaleUpLogStyle* style)
		{
			rebuildTableIfNeeded(style, 0);
		}

		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public unsafe System.Boolean isTableOk()
		{
			return isTableOk(false);
		}
		public static void create(System.Object sender, PartCreatorEventArgs e)
		{
			if (e.getParams() != null && e.getParams().Length == 1)
			{
				SulWellLogsPart parent = (e.getParams()[0]) as SulWellLogsPart;
				e.setPart(new SulWellLogsWeightedPart(parent));
			}
		}

		private static unsafe shared.ScaleUpLogStylePtr* tempFunc()
		{
			// Asks Module1.@new for four bytes; a null result makes the method return null,
			// otherwise the cell is zeroed before it is returned.
			shared.ScaleUpLogStylePtr* ptr = (shared.ScaleUpLogStylePtr*)Module1.@new(4u);
			global::System.Boolean a = false;
			shared.ScaleUpLogStylePtr* result;
			try
			{
				if (ptr != null)
				{
					*(Int32*)(ptr) = 0;
					result = ptr;
				}
				else
				{
					result = null;
				}
				a = true;
			}
			finally
			{
				// The buffer is deleted only when the guarded block did not finish.
				if (!a)
				{
					Module1.delete((void*)ptr);
				}
			}
			return result;
		}

		/// <summary>
		/// The part holds nothing of its own, so both branches hand straight to the base with the
		/// same flag.
		/// </summary>
		protected override unsafe void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean a)
		{
			if (a)
			{
				try
				{
				}
				finally
				{
					base.Dispose(true);
				}
				return;
			}
			base.Dispose(false);
		}
	}
}
