/*
 * Supplies a facies re-mapping table and the page that hosts it. The table lists each facies code
 * of a source with its frequency and shows the code it maps to beside the original code. It lets
 * the user swap mapped codes between neighbouring rows, and getFacies reads a mapped code back by
 * row. The page builds a combo list, the table, a hint and reset and move buttons from its
 * resources. It follows the same designer-only constructor path, deferred createControls and
 * container disposal as the process dialog page.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;
using Microsoft.VisualC;
namespace USP_NS
{
	[DefaultMember("Item")]
	public class MPFaciesPatternSubjectPageTable : UiBaseControls_NS.UiTable
	{
		/// <summary>
		/// Column indices, fixed in the constructor: mapped code 0, colour 1, name 2, frequency 3,
		/// original code 4, original colour 5, original name 6.
		/// </summary>
		private int ITEM_FACIES;
		private int ITEM_COLOR;
		private int ITEM_NAME;
		private int ITEM_VALUE;
		private int ITEM_ORIG_FACIES;
		private int ITEM_ORIG_COLOR;
		private int ITEM_ORIG_NAME;
		public MPFaciesPatternSubjectPageTable()
		{
			bool succeeded = false;
			try
			{
				this.ITEM_FACIES = 0;
				this.ITEM_COLOR = 1;
				this.ITEM_NAME = 2;
				this.ITEM_VALUE = 3;
				this.ITEM_ORIG_FACIES = 4;
				this.ITEM_ORIG_COLOR = 5;
				this.ITEM_ORIG_NAME = 6;
				// Users cannot delete rows or columns, so the row order stays the order of the
				// from-codes given to reset.
				this.canDeleteRows(false);
				this.canDeleteCols(false);
				succeeded = true;
			}
			finally
			{
				if (!succeeded)
				{
					base.Dispose(true);
				}
			}
		}
		/// <summary>
		/// One row per facies of the training image (from-codes with their frequencies): the code
		/// it maps to in the new template, its colour and name, the frequency, then the original
		/// code with the colour and name of the original template (when there is one).
		/// </summary>
		public unsafe void reset(ColorTableStyle* style, IntVector* from, DoubleVector* frequency, ColorTableStyle* orig_style, IntVector* to)
		{
			// A null from gives an empty table. Entry i of the vectors goes to 1-based row i+1.
			// The mapped code falls back to the original code when to is null or too short. For
			// example, from {3,5} with to {1} gives row 1 mapped 1 from 3 and row 2 mapped 5 from
			// 5. A missing frequency shows 0, and a missing orig_style leaves the original name
			// empty.
			int rows = from != null ? (int)from->size() : 0;
			this.clear();
			this.setColCount(this.ITEM_ORIG_NAME);
			this.setNoRows(rows);
			for (int i = 0; i < rows; i++)
			{
				int row = i + 1;
				int orig_code = *from->at((uint)i);
				int code = to != null && i < (int)to->size() ? *to->at((uint)i) : orig_code;
				this.makeColor(row, this.ITEM_COLOR, null);
				this.makeColor(row, this.ITEM_ORIG_COLOR, null);
				this.makeLabel(row, this.ITEM_FACIES, code.ToString());
				this.makeLabel(row, this.ITEM_NAME, new string(Module1.getColorTableName(style, code)));
				this.makeDouble(row, this.ITEM_VALUE, null);
				this.setDouble(row, this.ITEM_VALUE, frequency != null && i < (int)frequency->size() ? *frequency->at((uint)i) : 0.0);
				this.makeLabel(row, this.ITEM_ORIG_FACIES, orig_code.ToString());
				this.makeLabel(row, this.ITEM_ORIG_NAME, orig_style != null ? new string(Module1.getColorTableName(orig_style, orig_code)) : "");
			}
		}
		/// <summary>
		/// The code a row's facies is mapped to in the new template.
		/// </summary>
		public int getFacies(int row)
		{
			// int.Parse throws if the cell text is not a whole number; row is 1-based as in reset.
			return int.Parse(this.getString(row, this.ITEM_FACIES));
		}
		/// <summary>
		/// Moves the code the current row maps to, with its colour and name, one row up or down:
		/// the frequency and the original facies stay in their rows, so the facies are re-mapped
		/// as the page's apply writes them, the codes in row order against the from-codes.
		/// </summary>
		public new void move(bool up)
		{
			// CurrentCell.RowIndex is 0-based and table rows are 1-based. With no current cell, or
			// when moving past either end, nothing changes: row 1 moving up gives other 0 and
			// returns.
			int row = this.CurrentCell != null ? this.CurrentCell.RowIndex + 1 : 0, other = up ? row - 1 : row + 1;
			if (row < 1 || other < 1 || other > this.getNoRows())
				return;
			foreach (int col in new[] { this.ITEM_FACIES, this.ITEM_NAME })
			{
				string text = this.getString(row, col);
				this.setString(row, col, this.getString(other, col));
				this.setString(other, col, text);
			}
			Color color = this.getColor(row, this.ITEM_COLOR);
			this.setColor(row, this.ITEM_COLOR, this.getColor(other, this.ITEM_COLOR));
			this.setColor(other, this.ITEM_COLOR, color);
			// The selection follows the moved entry, so repeated presses keep moving the same
			// code.
			this.CurrentCell = this.Rows[other - 1].Cells[this.CurrentCell.ColumnIndex];
		}
		[DebuggerStepThrough]
		private void DisposeComponents()
		{
		}
		[DebuggerNonUserCode]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			try
			{
				if (disposing)
				{
					this.DisposeComponents();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
	}
	public class MPFaciesPatternSubjectPage_Design : UiBaseDialogs_NS.UiPage
	{
		protected internal UiSubjectModels_NS.UiPropertyComboBox cb_list_;
		protected internal MPFaciesPatternSubjectPageTable tbl_table_;
		protected internal System.Windows.Forms.Label label1_;
		protected internal UiBaseControls_NS.UiHelper hint_;
		protected internal UiBaseControls_NS.UiButton btn_reset_;
		protected internal UiBaseControls_NS.UiButton btn_move_up_;
		protected internal UiBaseControls_NS.UiButton btn_move_down_;
		private System.ComponentModel.IContainer components;
		private UiBaseDialogs_NS.UiTooltipProvider tooltips_;
		public MPFaciesPatternSubjectPage_Design()
		{
			bool succeeded = false;
			try
			{
				if (!base.IsInDesigner)
				{
					succeeded = true;
				}
				else
				{
					this.InitializeComponent();
					succeeded = true;
				}
			}
			finally
			{
				if (!succeeded)
				{
					base.Dispose(true);
				}
			}
		}
		[DebuggerNonUserCode]
		public override void createControls()
		{
			base.createControls();
			this.InitializeComponent();
		}
		[DebuggerNonUserCode]
		public override Type getDesignPageType()
		{
			return typeof(MPFaciesPatternSubjectPage_Design);
		}
		[DebuggerStepThrough]
		private void DisposeComponents()
		{
			IContainer container = this.components;
			if (container != null)
			{
				container.Dispose();
			}
		}
		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(MPFaciesPatternSubjectPage_Design));
			UiBaseDialogs_NS.TooltipInfo tooltipInfo = new UiBaseDialogs_NS.TooltipInfo();
			this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
			this.btn_reset_ = new UiBaseControls_NS.UiButton();
			this.cb_list_ = new UiSubjectModels_NS.UiPropertyComboBox();
			this.tbl_table_ = new MPFaciesPatternSubjectPageTable();
			this.label1_ = new System.Windows.Forms.Label();
			this.hint_ = new UiBaseControls_NS.UiHelper();
			this.btn_move_down_ = new UiBaseControls_NS.UiButton();
			this.btn_move_up_ = new UiBaseControls_NS.UiButton();
			((ISupportInitialize)this.tooltips_).BeginInit();
			((ISupportInitialize)this.tbl_table_).BeginInit();
			((ISupportInitialize)this.hint_).BeginInit();
			base.SuspendLayout();
			resources.ApplyResources(this.btn_reset_, "btn_reset_");
			this.btn_reset_.Name = "btn_reset_";
			resources.ApplyResources(tooltipInfo, "tooltipInfo2");
			this.tooltips_.GetTooltip(this.btn_reset_).AddRange(new UiBaseDialogs_NS.TooltipInfo[]
			{
				tooltipInfo
			});
			resources.ApplyResources(this.cb_list_, "cb_list_");
			this.cb_list_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cb_list_.DropDownHeight = 480;
			this.cb_list_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_list_.Name = "cb_list_";
			resources.ApplyResources(this.tbl_table_, "tbl_table_");
			this.tbl_table_.HighlightFrozenLine = false;
			this.tbl_table_.Name = "tbl_table_";
			this.tbl_table_.SmartSizeBox = false;
			resources.ApplyResources(this.label1_, "label1_");
			this.label1_.Name = "label1_";
			resources.ApplyResources(this.hint_, "hint_");
			this.hint_.BackColor = Color.Transparent;
			this.hint_.Name = "hint_";
			this.hint_.TabStop = false;
			resources.ApplyResources(this.btn_move_down_, "btn_move_down_");
			this.btn_move_down_.Name = "btn_move_down_";
			resources.ApplyResources(this.btn_move_up_, "btn_move_up_");
			this.btn_move_up_.Name = "btn_move_up_";
			this.Controls.Add(this.btn_move_down_);
			this.Controls.Add(this.btn_move_up_);
			this.Controls.Add(this.btn_reset_);
			this.Controls.Add(this.hint_);
			this.Controls.Add(this.label1_);
			this.Controls.Add(this.tbl_table_);
			this.Controls.Add(this.cb_list_);
			resources.ApplyResources(this, "$this");
			this.Name = "MPFaciesPatternSubjectPage_Design";
			this.Load += new EventHandler(this.MPFaciesPatternSubjectPage_Design_Load);
			((ISupportInitialize)this.tooltips_).EndInit();
			((ISupportInitialize)this.tbl_table_).EndInit();
			((ISupportInitialize)this.hint_).EndInit();
			base.ResumeLayout(false);
		}
		private void MPFaciesPatternSubjectPage_Design_Load(object sender, EventArgs e)
		{
		}
		private void btn_reset__Click(object sender, EventArgs e)
		{
		}
		[DebuggerNonUserCode]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			try
			{
				if (disposing)
				{
					this.DisposeComponents();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
	}
}
