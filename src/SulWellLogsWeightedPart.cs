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
		/// A 4-byte native cell from tempFunc that holds a handle, or 0 when nothing is held.
		/// </summary>
		protected unsafe shared.ph* style_copy_;


		/// <summary>
		/// Drawing is locked during the rebuild, so the table redraws once at the end.
		/// </summary>
		private unsafe void rebuildTable(ScaleUpLogStyle* style)
		{
			tbl_table_.lockUpdate(true);
			makeTable(style);
			tbl_table_.lockUpdate(false);
			tbl_table_.redraw();
		}

		/// <summary>
		/// Does nothing if the parent returns no style. Otherwise it rebuilds, releases the held
		/// copy, and then calls rebuildTableIfNeeded.
		/// </summary>
		protected unsafe void onResetTable(System.Object sender, EventArgs e)
		{
			ScaleUpLogStyle* style = parent_.getStyleEx();
			if (style != null)
			{
				rebuildTable(style);

				shared.ph* copy = style_copy_;
				Module1.styleHolderReset(0);
				UInt32 held = (UInt32)(*(Int32*)copy);
				// A zero handle is passed as 0 without the offset. Zeroing the cell afterwards
				// stops a later reset from freeing it again.
				Module1.styleHolderFree((held != 0u) ? held + 4u : 0u);
				*(Int32*)copy = 0;

				rebuildTableIfNeeded(style);
			}
		}

		public unsafe SulWellLogsWeightedPart(SulWellLogsPart parent)
		{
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
				
				// Users cannot delete rows from the table.
				tbl_table_.canDeleteRows(false);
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
			// The table is checked first, and base.isValid is skipped when the table fails.
			return isTableOk() && base.isValid();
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

		/// <summary>
		/// Allocates the cell and sets it to 0, or returns null if the allocation gives null. The
		/// cell is freed if initialisation throws.
		/// </summary>
		private static unsafe shared.ph* tempFunc()
		{
			shared.ph* ptr = (shared.ph*)Module1.@new(4u);
			global::System.Boolean a = false;
			shared.ph* result;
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
				if (!a)
				{
					Module1.delete((void*)ptr);
				}
			}
			return result;
		}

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
