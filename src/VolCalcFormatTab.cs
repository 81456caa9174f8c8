/*
 * Edits a volume-calculation report style on one settings tab: five grouping check boxes, each
 * paired with a level editor, plus options for detailed or pivot-table output and an optional
 * output file. onInitialize sets the level ranges, fills level_controls_ in a fixed grouping order
 * and wires clicks and level edits to updateDependencies. reset and apply loop over
 * level_controls_ by index and pair each editor with the check box at the same index of
 * getGroupControls; reset loads the style from Module1 into the controls, and apply writes the
 * controls back before calling base.apply. updateDependencies enables controls to match their
 * check boxes and redraws a sample hierarchy in the level labels through setTreeStrings.
 */
namespace USP_NS
{
	using System;
	using System.Collections;
	using System.Windows.Forms;
	
	using UCL_NS;

	using NS_UCL;

	internal partial class VolCalcFormatTab : VolCalcFormatTab_Design
	{
		/// <summary>
		/// Gates onEditChange: it is false until the end of onInitialize, so level edits before
		/// then trigger no update.
		/// </summary>
		private bool is_initalized_;

		/// <summary>
		/// Its order is zone, segment, facies, boundary, interval, and index i is also the grouping
		/// index passed to Module1 and the index into getGroupControls().
		/// </summary>
		private ArrayList level_controls_; // of type LevelEnumeration

		public VolCalcFormatTab() : base()
		{
			try
			{
				level_controls_ = new ArrayList();

				is_initalized_ = false;
			}
			catch
			{
				// If construction fails, the control is disposed before the exception is rethrown.
				Dispose (true);
				throw;
			}
		}


		public override void onInitialize()
		{

			// There is one level per grouping, so the levels run from 1 to the number of
			// groupings, which is five.
			int MIN_LEVEL                 = 1;
			int MAX_LEVEL                 = 5;

			base.onInitialize ();

			ed_zone_report_level_   .Minimum   = (decimal) MIN_LEVEL;
			ed_zone_report_level_   .Maximum   = (decimal) MAX_LEVEL;
			ed_segment_report_level_  .Minimum   = (decimal) MIN_LEVEL;
			ed_segment_report_level_  .Maximum   = (decimal) MAX_LEVEL;
			ed_facies_report_level_ .Minimum = (decimal) MIN_LEVEL;
			ed_facies_report_level_ .Maximum = (decimal) MAX_LEVEL;
			ed_boundary_report_level_.Minimum = (decimal) MIN_LEVEL;
			ed_boundary_report_level_.Maximum = (decimal) MAX_LEVEL;
			ed_interval_report_level_        .Minimum = (decimal) MIN_LEVEL;
			ed_interval_report_level_        .Maximum = (decimal) MAX_LEVEL;

			// Same order as getGroupControls; reset and apply rely on the two lists lining up by
			// index.
			level_controls_.Add (ed_zone_report_level_);
			level_controls_.Add (ed_segment_report_level_);
			level_controls_.Add (ed_facies_report_level_);
			level_controls_.Add (ed_boundary_report_level_);
			level_controls_.Add (ed_interval_report_level_);

			filename_.setFileFilters ("Txt file (*.txt)|*.txt|All Files (*.*)|*.*||");
			filename_.setDialogTitle ("Select file");
			filename_.setCheckFileExists (false);
			
			// Check box clicks go straight to the base handler, but level edits go through
			// onEditChange so they can be ignored until setup is complete.
			chk_detailed_output_.Click			  += new System.EventHandler (base.    onUpdateDependencies);
			chk_group_zone_          .Click            += new System.EventHandler (base.    onUpdateDependencies);
			chk_group_segment_         .Click           += new System.EventHandler (base.    onUpdateDependencies);
			chk_group_facies_.Click      += new System.EventHandler (base.    onUpdateDependencies);
			chk_group_boundary_.Click     += new System.EventHandler (base.    onUpdateDependencies);
			chk_group_interval_.Click      += new System.EventHandler (base.    onUpdateDependencies);
			chk_output_to_file_       .Click          += new System.EventHandler (base.    onUpdateDependencies);
			ed_zone_report_level_   .TextChanged      += new System.EventHandler (this.    onEditChange);
			ed_segment_report_level_  .TextChanged      += new System.EventHandler (this.    onEditChange);
			ed_facies_report_level_ .TextChanged      += new System.EventHandler (this.    onEditChange);
			ed_boundary_report_level_.TextChanged      += new System.EventHandler (this.    onEditChange);
			ed_interval_report_level_        .TextChanged      += new System.EventHandler (this.    onEditChange);

			// From here on a level edit refreshes the preview.
			is_initalized_ = true;
		}


		/// <summary>
		/// Shows the report style's layout, its groupings (check box and level editor i are
		/// grouping i, in the order of level_controls_) and its output file.
		/// </summary>
		public override unsafe void reset()
		{
			base.reset ();
			VolCalcReportStyle* style = Module1.getVolCalcReportStyle ();
			// With no style, reset stops after base.reset and leaves the controls unchanged.
			if (style == null)
				return;
			CheckBox[] group_controls = getGroupControls ();
			for (int i = 0; i < level_controls_.Count; i++)
			{
				group_controls[i].Checked = Module1.getGroupBy (style, i);
				// A stored level outside 1..5 widens the editor's range rather than making
				// NumericUpDown.Value throw; a stored 7, for example, raises Maximum to 7.
				setValueBoundaryCheck ((NumericUpDown) level_controls_[i], Module1.getReportLevel (style, i));
			}
			chk_detailed_output_.Checked = Module1.getDetailedOutput (style);
			chk_pivot_table_output_.Checked = Module1.getPivotTable (style);
			chk_output_to_file_.Checked = Module1.getOutputToFile (style);
			filename_.Text = Module1.getOutputFile (style);
			chk_reset_sheet_.Checked = Module1.getResetSheet (style);
		}

		public override unsafe bool apply()
		{
			VolCalcReportStyle* style = Module1.getVolCalcReportStyle ();
			// With no style, nothing is written, but base.apply still runs and its result is
			// returned.
			if (style != null)
			{
				CheckBox[] group_controls = getGroupControls ();
				for (int i = 0; i < level_controls_.Count; i++)
				{
					Module1.setGroupBy (style, i, group_controls[i].Checked);
					Module1.setReportLevel (style, i, (int) ((NumericUpDown) level_controls_[i]).Value);
				}
				Module1.setDetailedOutput (style, chk_detailed_output_.Checked);
				Module1.setPivotTable (style, chk_pivot_table_output_.Checked);
				Module1.setOutputToFile (style, chk_output_to_file_.Checked);
				Module1.setOutputFile (style, filename_.Text);
				Module1.setResetSheet (style, chk_reset_sheet_.Checked);
			}
			return base.apply ();
		}

		private CheckBox[] getGroupControls ()
		{
			// Must keep the same order as level_controls_.
			return new CheckBox[] { chk_group_zone_, chk_group_segment_, chk_group_facies_, chk_group_boundary_, chk_group_interval_ };
		}


		public override void updateDependencies()
		{
			base.updateDependencies ();

			bool is_detailed_report;

			int max_level = getMaxReportLevel ();

			is_detailed_report = chk_detailed_output_.Checked;

			hint_pivot_table_format_.Visible = !is_detailed_report;

			chk_pivot_table_output_        .Visible = !is_detailed_report; 
			// A pivot table needs at least two groupings, so it stays disabled when zero or one is
			// checked.
			chk_pivot_table_output_        .Enabled = (!is_detailed_report && max_level > 1);
			
			ed_zone_report_level_   .Enabled = chk_group_zone_.Checked;
			ed_segment_report_level_  .Enabled = chk_group_segment_.Checked;
			ed_facies_report_level_ .Enabled = chk_group_facies_.Checked;
			ed_boundary_report_level_.Enabled = chk_group_boundary_.Checked;
			ed_interval_report_level_        .Enabled = chk_group_interval_.Checked;

			// Clearing first keeps text from groupings that are now unchecked out of the preview.
			setTreeStrings (true);

			// The file name can only be edited while output to a file is checked.
			filename_.Enabled           = chk_output_to_file_.Checked;
		}


		private void setValueBoundaryCheck (NumericUpDown control, int value)
		{
			if (control != null)
			{
				// The range is widened before Value is set, because setting Value outside
				// Minimum..Maximum throws.
				if ((decimal) value > control.Maximum)
					control.Maximum = (decimal) value;

				if ((decimal) value < control.Minimum)
					control.Minimum = (decimal) value;

				control.Value = (decimal) value;
			}
		}


		protected int getMaxReportLevel ()
		{
			// This counts the checked groupings. Zone sets the count to 1 instead of incrementing
			// it, which gives the same result because it is tested first. Zone, facies and
			// interval checked gives 3; the result ranges from 0 to 5.
			int max_level = 0;

			if (chk_group_zone_.Checked) 
				max_level = 1;

			if (chk_group_segment_.Checked)
				max_level++;

			if (chk_group_facies_.Checked)
				max_level++;

			if (chk_group_boundary_.Checked)
				max_level++;

			if (chk_group_interval_.Checked)
				max_level++;

			return max_level;
		}


		protected string getTreeString (NumericUpDown control_id)
		{
			if (control_id == ed_zone_report_level_)
				return "Zone";

			if (control_id == ed_segment_report_level_)
				return "Segment";

			if (control_id == ed_facies_report_level_)
				return "Facies";

			if (control_id == ed_boundary_report_level_)
				return "Boundary";

			if (control_id == ed_interval_report_level_)
				return "HC interval";

			return "Unknown";
		}


		protected void setTreeString (NumericUpDown control_id, CheckBox group_by_id, int max_level)
		{
			if (group_by_id.Checked)
			{
				System.Text.StringBuilder tree_string = new System.Text.StringBuilder ();
				tree_string.Append (getTreeString (control_id));

				// The level is taken as an int, for example 3 gives 3.
				int level = (int) Convert.ToDouble (control_id.Value);

				// Every level above the deepest one is marked "(sum)"; the deepest shows two
				// sample rows on lbl_text_level41_ and lbl_text_level42_ instead.
				if (level < max_level) tree_string.Append ("(sum)");

				// Labels fill from the bottom up. With max_level 3, level 3 goes to
				// lbl_text_level41_ and lbl_text_level42_, level 2 to lbl_text_level4_ as
				// "Name(sum)", and level 1 to lbl_text_level3_. A level above max_level writes
				// nothing; with two groupings checked, an editor left at 5 shows nothing.
				if (level == max_level)
				{
					lbl_text_level41_.Text = tree_string.ToString() + " 1";
					lbl_text_level42_.Text = tree_string.ToString() + " 2";
				}
				else if (level == max_level-1)
					lbl_text_level4_.Text = tree_string.ToString();
				else if (level == max_level-2)	       
					lbl_text_level3_.Text = tree_string.ToString();
				else if (level == max_level-3)
					lbl_text_level2_.Text = tree_string.ToString();
				else if (level == max_level-4)
					lbl_text_level1_.Text = tree_string.ToString();
			}
		}


		/// <summary>
		/// Redraws the example hierarchy: with clear the labels are emptied first, then each
		/// checked grouping writes its text at its level.
		/// </summary>
		protected void setTreeStrings (bool clear)
		{
			// Computed once, so all five groupings are placed against the same depth.
			int max_level = getMaxReportLevel ();

			if (clear)
			{
				lbl_text_level1_.Text = string.Empty;
				lbl_text_level2_.Text = string.Empty;
				lbl_text_level3_.Text = string.Empty;
				lbl_text_level4_.Text = string.Empty;
				lbl_text_level41_.Text = string.Empty;
				lbl_text_level42_.Text = string.Empty;
			}

			setTreeString (ed_zone_report_level_, chk_group_zone_, max_level);
			setTreeString (ed_segment_report_level_, chk_group_segment_, max_level);
			setTreeString (ed_facies_report_level_, chk_group_facies_, max_level);
			setTreeString (ed_boundary_report_level_, chk_group_boundary_, max_level);
			setTreeString (ed_interval_report_level_, chk_group_interval_, max_level);
		}


		protected void onEditChange (object sender, EventArgs e)
		{
			// updateDependencies runs only after onInitialize has finished.
			if (is_initalized_)
				updateDependencies ();
		}
	}
}
