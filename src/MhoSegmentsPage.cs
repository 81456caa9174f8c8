/*
 * Lists the segments of the current model process's pillar grid as table rows and lets the user
 * tick, per segment, which inputs it uses, keeping the ticks in the page's style. Column 0 holds a
 * bitmap, column 1 the segment name, and input i sits in column i + 2; data rows start at 1. reset
 * rebuilds the table from the grid's segment folder and the style from getStyleEx(false). activate
 * grows or trims the input columns to NO_INPUTS. apply writes the ticks back to the style from
 * getStyleEx(true) before calling the base apply.
 */
using NS;
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using UiBaseControls_NS;
using UiRoot_NS;
using CurveNS;
using CurveCaseNS;
using ContourData_NS;
using ColorstackNS;
using WellCaseNS;
using Plot_NS;

namespace USP_NS
{
	internal partial class MhoSegmentsPage : MhoSegmentsPage_Design
	{
		public MhoSegmentsPage()
		{
		}
		  ////////////////////////////////////////////////////////////////////
		 ///   PRIVATE                                                     //
		////////////////////////////////////////////////////////////////////

		private int getInputCol(int input_index)
		{
			// Columns 0 and 1 are taken by the bitmap and the name, so input 0 maps to column 2.
			return input_index + 2;
		}

		private int getNoInputs()
		{
			// Every column after the first counts as an input; an empty table reports zero inputs
			// rather than -1.
			if (tbl_table_.getNoCols() < 1)
				return 0;
			return tbl_table_.getNoCols() - 1;
		}

		private void addInputField()
		{
			// Add a new input field.
			int col = tbl_table_.getNoCols() + 1;
			tbl_table_.insertCols(col, 1);
			// The saved undo flag is restored at the end rather than forced on, so a call made
			// while undo is already off, as in reset, leaves it off.
			bool undo = tbl_table_.disableUndo();
			// getNoInputs is read after insertCols, so the count already includes the new column
			// and the labels run from "Input #1" upward.
			tbl_table_.makeHeader(0, col, String.Format("Input #{0}", getNoInputs()), "", 70);

			for (int row = 1; row <= tbl_table_.getNoRows(); ++row)
			{
				tbl_table_.makeBool(row, col, "Use", "Mark segment for the given input");
				tbl_table_.setBool(row, col, false);
			}

			tbl_table_.enableUndo(undo);
		}

		unsafe private void addSegment(SegmentSubject* subject, SegmentStyle* style)
		{
			// Add a new segment (row).
			int row = tbl_table_.getNoRows() + 1;
			tbl_table_.insertRow(row);
			bool undo = tbl_table_.disableUndo();
			tbl_table_.makeBitmap(row, 0, null);
			tbl_table_.makeLabel(row, 1, "Name of segment");
			resetSegment(row, subject);
			tbl_table_.enableUndo(undo);
		}

		unsafe private void resetSegment(int row, SegmentSubject* subject)
		{
			// A null subject leaves the name cell empty.
			tbl_table_.setString(row, 1, subject != null ? new String(Module1.getName((NamedSubject*)subject)) : "");
		}

		/// <summary>
		/// One row per segment of the folder, with the inputs the style marks for it.
		/// </summary>
		unsafe private void resetSegments(ParentSubject* folder, MakeHorizonsStyle* style)
		{
			if (folder == null)
				return;
			for (int index = 0; index < (int)folder->kids_.size(); ++index)
			{
				SegmentSubject* subject = (SegmentSubject*)folder->kids_[index];
				SegmentStyle* segment_style = style != null ? Module1.getSegmentStyle(style, subject, false) : null;
				addSegment(subject, segment_style);
				// The row that addSegment just appended is the last row.
				int row = tbl_table_.getNoRows();
				// Without a style, or without a style entry for this segment, every tick in the
				// row is cleared.
				for (int input = 0; input < getNoInputs(); ++input)
					tbl_table_.setBool(row, getInputCol(input), segment_style != null && Module1.useInput(segment_style, input));
			}
		}

		/// <summary>
		/// Writes the marks of each row into the style of its segment; rows follow the folder order.
		/// </summary>
		unsafe private void applySegments(ParentSubject* folder, MakeHorizonsStyle* style)
		{
			if (folder == null || style == null)
				return;
			// Rows are paired with folder children by position, so row index + 1 belongs to child
			// index; rows or children beyond the shorter count are not written.
			int count = Math.Min((int)folder->kids_.size(), tbl_table_.getNoRows());
			for (int index = 0; index < count; ++index)
			{
				SegmentStyle* segment_style = Module1.getSegmentStyle(style, (SegmentSubject*)folder->kids_[index], true);
				for (int input = 0; input < getNoInputs(); ++input)
					Module1.setUseInput(segment_style, input, tbl_table_.getBool(index + 1, getInputCol(input)));
			}
		}

		private void makeHeader()
		{
			tbl_table_.makeHeader(0, 0, "", "", 25);
			tbl_table_.makeHeader(0, 1, "Segment", "", 80);
		}

		private void onDown(object sender, EventArgs e)
		{
			// Events stay disabled while onEvent runs and the table moves, so the move does not
			// fire further page handlers.
			using (DisableEventScope scope = new DisableEventScope(this))
			{
				onEvent();
				tbl_table_.down();
			}
		}

		private void onUp(object sender, EventArgs e)
		{
			using (DisableEventScope scope = new DisableEventScope(this))
			{
				onEvent();
				tbl_table_.up();
			}
		}

		  ////////////////////////////////////////////////////////////////////
		 ///   PUBLIC                                                      //
		////////////////////////////////////////////////////////////////////

		public override void activate()
		{
			// Set the correct number of input fields.
			int no_model = getNoInputs();

			// A NO_INPUTS of zero leaves the columns as they are.
			if (NO_INPUTS != 0)
			{
				if (no_model < NO_INPUTS)		// Too few fields.
				{
					for (int i = no_model; i < NO_INPUTS; ++i)
						addInputField();
				}
				else if (no_model > NO_INPUTS)  // Too many fields.
				{
					for (int i = NO_INPUTS; i < no_model; ++i)
					{
						int last_col = tbl_table_.getNoCols();
						// Each pass removes the current last column. For example, five input
						// columns and a NO_INPUTS of three take two passes, which drop inputs #5
						// and #4.
						tbl_table_.removeCols(last_col, last_col);
					}
				}
			}
		}

		/// <summary>
		/// The bool is marshalled as a single byte.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe public override bool apply()
		{
			// Table values are stored before applySegments reads the ticks.
			tbl_table_.storeValues();
			ProcessSubject* pp = (ProcessSubject*)getProcess();
			ModelProcess* model_process = Module1.toModelProcess(pp != null ? &pp->subject_ : null);
			// If the process, model process or grid is missing, apply returns false without
			// writing the style or calling base.apply.
			if (model_process == null)
				return false;
			PillarGridSubject* model_grid = Module1.getModelPillarGrid(model_process);
			if (model_grid == null)
				return false;
			applySegments(Module1.getGridSegmentFolder(model_grid), getStyleEx(true));
			tbl_table_.setNoChanged();
			return base.apply();
		}

		public override void onInitialize()
		{
			using (DisableEventScope scope = new DisableEventScope(this))
			{
				base.onInitialize();
				tbl_table_.canDeleteRows(false);
			}
		}

		unsafe public override void reset()
		{
			using (DisableEventScope scope = new DisableEventScope(this))
			{
				base.reset();
				tbl_table_.clear();
				ProcessSubject* pp = (ProcessSubject*)getProcess();
				ModelProcess* model_process = Module1.toModelProcess(pp != null ? &pp->subject_ : null);
				if (model_process == null)
					return;
				PillarGridSubject* model_grid = Module1.getModelPillarGrid(model_process);
				if (model_grid == null)
					return;

				// Disable the undo function.
				tbl_table_.enableUndo(false);
				// With the table cut to one column, getNoInputs is zero while resetSegments runs,
				// so only names are filled until activate adds the input columns.
				tbl_table_.setColCount(1);
				// Set header.
				makeHeader();
				// Add one row for each segment.
				resetSegments(Module1.getSegmentsFolder(model_grid), getStyleEx(false));
				// Freeze the first column of the table.
				tbl_table_.setFrozenCols(1);
				// Enable the undo function again.
				tbl_table_.enableUndo(true);
				// After the rebuild, the table is marked unchanged.
				tbl_table_.setNoChanged();
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool handleInternalEvents([MarshalAs(UnmanagedType.U1)] bool subscribe)
		{
			// If the base call fails, the button handlers are left untouched.
			if (!base.handleInternalEvents(subscribe))
				return false;

			if (chk_up_ != null)
			{
				// Handlers are added only when subscribing and removed otherwise, so each
				// subscribe and unsubscribe pair leaves the buttons as they were.
				if (subscribe)
					chk_up_.Click += onUp;
				else
					chk_up_.Click -= onUp;
			}

			if (btn_down_ != null)
			{
				if (subscribe)
					btn_down_.Click += onDown;
				else
					btn_down_.Click -= onDown;
			}

			return true;
		}

		public override void updateTitle()
		{
			this.Text = "Segments";
		}
	}
}
