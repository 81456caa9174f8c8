/*
 * Edits the scale-up settings of a well-log part: averaging method, scale-up method, treating the
 * log as points or lines, an optional bias log, a minimum number of points, facies weighting and
 * which wells to use. reset copies each value from the parent's ScaleUpLogStyle into its control
 * and apply writes them back through Module1, creating the style if needed. handleInternalEvents
 * sends the option controls to onUpdateDependencies and the well controls to the well handlers.
 * The average-method list is rebuilt according to whether the log is discrete or continuous, and
 * is_method_discrete_ records which list is currently loaded.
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
using MPFacies;
using UiBaseTrees_NS;
using UiSubjectBaseDialogs_NS;
using UiSubjectModels_NS;

namespace USP_NS
{
	internal class SulWellLogsSettingsPart : SulWellLogsSettingsPart_Design
	{
		/// <summary>
		/// Starts false, so the first list loaded in onInitialize is the continuous one;
		/// resetAverageMethod updates it.
		/// </summary>
		private System.Boolean is_method_discrete_;
		/// <summary>
		/// The part that owns the scale-up style; reset, apply and showResultInWellCorrViewer go
		/// through it.
		/// </summary>
		private SulWellLogsPart parent_;


		private void selectAllWells([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean all)
		{
			// The box is set only on a real change, so a handler on it is not triggered for no
			// reason.
			if (chk_well_select_all_.Checked != all)
			{
				chk_well_select_all_.Checked = all;
			}
			// Ticked selects every well and locks the tree; unticked unlocks the tree but leaves
			// the current selection as it is.
			if (chk_well_select_all_.Checked)
			{
				tree_well_list_.setAllSelected(true);
				tree_well_list_.setEnable(false);
				return;
			}
			else
			{
				tree_well_list_.setEnable(true);
				return;
			}
		}

		private unsafe void onWellListAll(System.Object sender, EventArgs e)
		{
			selectAllWells(chk_well_select_all_.Checked);
		}

		private unsafe void onWellListNone(System.Object sender, EventArgs e)
		{
			// Unticking the box alone would keep the selection, so every well is also deselected
			// here.
			selectAllWells(false);
			tree_well_list_.setAllSelected(false);
		}

		private unsafe void OnWellList(System.Object sender, EventArgs e)
		{
			// Ticking the last well by hand ticks the all-wells box and locks the tree; unticking
			// a well never unticks the box.
			if (tree_well_list_.isAllSelected())
			{
				chk_well_select_all_.Checked = true;
				tree_well_list_.setEnable(false);
			}
		}

		private unsafe void OnWellTree(System.Object sender, EventArgs e)
		{
			OnWellList(sender, e);
		}

		public unsafe SulWellLogsSettingsPart(SulWellLogsPart parent)
		{
			global::System.Boolean a = false;
			try
			{
				parent_ = parent;
				is_method_discrete_ = false;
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
				// The bias list is limited to discrete logs.
				cb_bias_log_list_.getList().useDiscrete(true);
				cb_bias_log_list_.getList().useContinuous(false);

				cb_treat_log_as_.BeginUpdate();
				// The item values are what reset and apply exchange with the style: points is 1
				// and lines is 0.
				cb_treat_log_as_.addItem("As points", 1);
				cb_treat_log_as_.addItem("As lines", 0);
				cb_treat_log_as_.EndUpdate();

				// No items exist yet, so the continuous list is built and nothing is selected in
				// it.
				resetAverageMethod(false, false);

				// initialize scale up log 
				cb_scale_up_method_.initialize(hint_scale_up_method_hint_, true);
				hint_treat_log_as_hint_.hideHintWindow();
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
		public override unsafe System.Boolean handleInternalEvents([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean subscribe)
		{
			// If the base fails, no handler is attached or removed here.
			if (!base.handleInternalEvents(subscribe))
			{
				return false;
			}
			// Each control is null-checked, and the same body attaches or removes depending on
			// subscribe; a second true without a false in between attaches every handler twice.
			if (cb_average_method_ != null)
			{
				if (subscribe)
				{
					cb_average_method_.SelectedIndexChanged += onUpdateDependencies;
				}
				else
				{
					cb_average_method_.SelectedIndexChanged -= onUpdateDependencies;
				}
			}
			if (cb_bias_log_list_ != null)
			{
				if (subscribe)
				{
					cb_bias_log_list_.SelectedIndexChanged += onUpdateDependencies;
				}
				else
				{
					cb_bias_log_list_.SelectedIndexChanged -= onUpdateDependencies;
				}
			}
			if (cb_scale_up_method_ != null)
			{
				if (subscribe)
				{
					cb_scale_up_method_.SelectedIndexChanged += onUpdateDependencies;
				}
				else
				{
					cb_scale_up_method_.SelectedIndexChanged -= onUpdateDependencies;
				}
			}
			if (cb_treat_log_as_ != null)
			{
				if (subscribe)
				{
					cb_treat_log_as_.SelectedIndexChanged += onUpdateDependencies;
				}
				else
				{
					cb_treat_log_as_.SelectedIndexChanged -= onUpdateDependencies;
				}
			}
			if (chk_use_bias_log_list_ != null)
			{
				if (subscribe)
				{
					chk_use_bias_log_list_.Click += onUpdateDependencies;
				}
				else
				{
					chk_use_bias_log_list_.Click -= onUpdateDependencies;
				}
			}
			if (chk_use_min_no_points_ != null)
			{
				if (subscribe)
				{
					chk_use_min_no_points_.Click += onUpdateDependencies;
				}
				else
				{
					chk_use_min_no_points_.Click -= onUpdateDependencies;
				}
			}
			if (chk_use_facies_weight_ != null)
			{
				if (subscribe)
				{
					chk_use_facies_weight_.Click += onUpdateDependencies;
				}
				else
				{
					chk_use_facies_weight_.Click -= onUpdateDependencies;
				}
			}
			// The well controls go to their own handlers, not to onUpdateDependencies.
			if (chk_well_select_all_ != null)
			{
				if (subscribe)
				{
					chk_well_select_all_.Click += onWellListAll;
				}
				else
				{
					chk_well_select_all_.Click -= onWellListAll;
				}
			}
			if (btn_well_select_none_ != null)
			{
				if (subscribe)
				{
					btn_well_select_none_.Click += onWellListNone;
				}
				else
				{
					btn_well_select_none_.Click -= onWellListNone;
				}
			}
			if (tree_well_list_ != null)
			{
				if (subscribe)
				{
					tree_well_list_.after_check_ += OnWellTree;
				}
				else
				{
					tree_well_list_.after_check_ -= OnWellTree;
				}
			}
			return true;
		}

		/// <summary>
		/// Loads the settings of the scale-up style, when there is one, into the controls.
		/// </summary>
		public override unsafe void reset()
		{
			// Does not create a style; with no style, every control keeps its value.
			ScaleUpLogStyle* style = parent_.getStyleEx();
			if (style == null)
				return;
			setAverageMethod(Module1.getAverageMethod(style));
			cb_scale_up_method_.setValue(Module1.getScaleUpMethod(style));
			// The boolean becomes the item value added in onInitialize: true selects "As points"
			// (1).
			cb_treat_log_as_.setValue(Module1.getTreatLogAsPoints(style) ? 1 : 0);
			chk_use_bias_log_list_.Checked = Module1.getUseBiasLog(style);
			// The list is rebuilt before the stored bias log is selected, so the choice is made
			// among the current entries.
			rebuildBiasLogList();
			SulExecutePage.selectSubject(cb_bias_log_list_, Module1.getBiasLog(style));
			chk_use_min_no_points_.Checked = Module1.getUseMinNoPoints(style);
			ed_min_no_points_.setValue(Module1.getMinNoPoints(style));
			chk_use_facies_weight_.Checked = Module1.getUseFaciesWeight(style);
			// Also locks or unlocks the well tree through selectAllWells.
			selectAllWells(Module1.getAllWells(style));
		}

		/// <summary>
		/// Writes the controls into the scale-up style, made when missing.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public override unsafe System.Boolean apply()
		{
			// Passing true creates the style when it is missing, so the calls below always have
			// one to write to.
			ScaleUpLogStyle* style = parent_.getStyleEx(true);
			// The combo's integer is the enum value that addAverage stored with the item, so it
			// casts straight back.
			Module1.setAverageMethod(style, (mathEnums.AverageMethod)cb_average_method_.getInt());
			Module1.setScaleUpMethod(style, cb_scale_up_method_.getInt());
			Module1.setTreatLogAsPoints(style, cb_treat_log_as_.getInt() == 1);
			Module1.setUseBiasLog(style, chk_use_bias_log_list_.Checked);
			Module1.setBiasLog(style, cb_bias_log_list_.getSubject());
			Module1.setUseMinNoPoints(style, chk_use_min_no_points_.Checked);
			Module1.setMinNoPoints(style, ed_min_no_points_.getInt());
			Module1.setUseFaciesWeight(style, chk_use_facies_weight_.Checked);
			Module1.setAllWells(style, chk_well_select_all_.Checked);
			return base.apply();
		}

		public unsafe void setAverageMethod(mathEnums.AverageMethod average_method)
		{
			cb_average_method_.setValue((System.Int32)average_method);
		}

		/// <summary>
		/// Shows the scaled-up log property in the well correlation viewer; false when there is
		/// none.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public unsafe System.Boolean showResultInWellCorrViewer()
		{
			// False when the part has no parent; otherwise the result of the Module1 call.
			return parent_ != null && Module1.showInWellCorrViewer(parent_.getSelectedProperty());
		}

		public unsafe void rebuildBiasLogList()
		{
			cb_bias_log_list_.rebuild();
		}

		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public unsafe System.Boolean resetAverageMethod([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean is_discrete, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean only_when_change_descrete)
		{
			// Returns false without change when the combo is missing, or when a change of kind is
			// required and the kind is the same as the one already loaded.
			if (cb_average_method_ == null)
			{
				return false;
			}
			// For example, a call with (true, true) while the discrete list is loaded does nothing
			// and returns false.
			if (only_when_change_descrete && is_method_discrete_ == is_discrete)
			{
				return false;
			}
			// select the default method
			mathEnums.AverageMethod current_method = (mathEnums.AverageMethod)((is_discrete) ? 6 : 0);

			// clear control
			System.Boolean update = (cb_average_method_.Items.Count > 0) ? true : false;
			// The list is cleared, and the default selected afterwards, only when it already had
			// items, so the first build from onInitialize selects nothing.
			if (update)
			{
				cb_average_method_.removeAll();
			}

			// add items
			if (is_discrete)
			{
				// Seven methods are added for discrete logs, with 6 as the default.
				addAverage(cb_average_method_, (mathEnums.AverageMethod)6);
				addAverage(cb_average_method_, (mathEnums.AverageMethod)8);
				addAverage(cb_average_method_, (mathEnums.AverageMethod)4);
				addAverage(cb_average_method_, (mathEnums.AverageMethod)5);
				addAverage(cb_average_method_, (mathEnums.AverageMethod)0);
				addAverage(cb_average_method_, (mathEnums.AverageMethod)16);
				addAverage(cb_average_method_, (mathEnums.AverageMethod)15);
			}
			else
			{
				// Nine methods are added for continuous logs, with 0 as the default.
				addAverage(cb_average_method_, (mathEnums.AverageMethod)0);
				addAverage(cb_average_method_, (mathEnums.AverageMethod)1);
				addAverage(cb_average_method_, (mathEnums.AverageMethod)2);
				addAverage(cb_average_method_, (mathEnums.AverageMethod)9);
				addAverage(cb_average_method_, (mathEnums.AverageMethod)8);
				addAverage(cb_average_method_, (mathEnums.AverageMethod)4);
				addAverage(cb_average_method_, (mathEnums.AverageMethod)5);
				addAverage(cb_average_method_, (mathEnums.AverageMethod)16);
				addAverage(cb_average_method_, (mathEnums.AverageMethod)15);
			}

			// update
			if (update)
			{
				// For example, going from a loaded continuous list to discrete removes nine items,
				// adds seven and selects method 6.
				cb_average_method_.setValue((System.Int32)current_method);
			}
			// Recorded even when nothing was selected, so the next change-only call compares
			// against this kind.
			is_method_discrete_ = is_discrete;
			return true;
		}

		public unsafe void addAverage(UiComboBox control, mathEnums.AverageMethod method)
		{
			// The text shown comes from the enum's own string; the item's value is its integer,
			// which setAverageMethod and apply depend on.
			String ts = new String(Module1.Enum_MathEnums_AverageMethod_toString(method));
			control.addItem(ts, (System.Int32)method);
		}
		public static void create(System.Object sender, PartCreatorEventArgs e)
		{
			// A part is made only when exactly one parameter is given; when that parameter is not
			// a SulWellLogsPart the parent is null, and with any other count no part is set.
			if (e.getParams() != null && e.getParams().Length == 1)
			{
				SulWellLogsPart parent = (e.getParams())[0] as SulWellLogsPart;
				e.setPart(new SulWellLogsSettingsPart(parent));
			}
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
