/*
 * Provides a WinForms panel for interpolation settings, whose controls come from derived classes
 * through virtual getters that all return null here. A 4-byte native block in style_ holds an int
 * style handle. resetStyle stores that handle and copies the style's named values, choices and
 * flags into the controls. apply writes the controls back to a style under the same "settings_"
 * names and then defers to the base. onInitialize sets slider ranges, lists and tooltips,
 * handleInternalEvents wires the controls to handlers that run inside a DisableEventScope, and
 * Dispose releases the handle and frees the block.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace USP_NS
{
	internal class UiPartInterpSettings : GeneralInterpPart
	{
		/// <summary>
		/// Native block of 4 bytes read and written as one int: the style handle that
		/// onIsLogarithmic looks up and resetStyle replaces. It is null only if allocation gave
		/// null or after releaseStyle.
		/// </summary>
		private unsafe global::shared.SharedPtr* style_;
		private InterpLogarithmKit interp_logarithm_kit_;
		private InterpMinMaxKit interp_min_max_kit_;
		/// <summary>
		/// The zone indices and facies code are passed unchanged to the min/max kit when the limits
		/// button is clicked.
		/// </summary>
		protected int base_zone_index_;
		
		protected int facies_code_;
		protected int top_zone_index_;
		protected geoEnums.GlobalInterpType method_;
		protected bool use_dan_variogram_;
		
		/// <summary>
		/// Allocates the 4-byte handle block through Module1.@new and writes 0 into it. If the
		/// allocation returns null, null is returned, and releaseStyle then skips the block.
		/// </summary>
		private static unsafe global::shared.SharedPtr* tempFunc()
		{
			global::shared.SharedPtr* style = (global::shared.SharedPtr*)Module1.@new(4u);
			if (style != null)
			{
				*(int*)style = 0;
				return style;
			}
			return null;
		}
		
		private void idw()
		{
		}
		
		protected void updateRatioSlider()
		{
			// Mirrors the ratio edit onto the ratio slider at ten steps per unit, e.g. 2.5 becomes
			// 25, which fits the 10..100 range onInitialize gives the slider (ratios 1.0 to 10.0).
			// Nothing happens unless both controls exist.
			global::UiBaseControls_NS.UiEdit ed_ratio_2 = this.getEdRatio();
			if (ed_ratio_2 != null)
			{
				global::UiBaseControls_NS.UiTrackBar track_ratio_2 = this.getTrackRatioScroll();
				if (track_ratio_2 != null)
				{
					double ratio_2 = ed_ratio_2.getDouble();
					Module1.setTrackBarValue(track_ratio_2, global::System.Convert.ToInt32((ratio_2 * 10)));
				}
			}
		}

		protected unsafe void onIsLogarithmic(global::System.Object sender, global::System.EventArgs e)
		{
			using (var dummyDisabler = new UiBaseControls_NS.UiUserControl.DisableEventScope(this))
			{
				onEvent();
				
				global::System.Windows.Forms.CheckBox chk_logarithmic_2 =
					this.getChkLogarithmic();
				
				if (chk_logarithmic_2 == null)
					return;
				// Clicks on a check box that ClrDialogHelper reports as inactive do not change the
				// style.
				if (global::UiBaseDialogs_NS.ClrDialogHelper.isActive(chk_logarithmic_2) == false)
					return;
				
				// The int held in style_ is the key handed to getInterpolateStyleFromHandle; in this class it is only ever
				// written by tempFunc, as 0.
				InterpolateStyle* interp_style =
					Module1.getInterpolateStyleFromHandle(*(int*)style_);
				
				// resetStyle overwrites the handle, so the flag goes to the style last passed to
				// resetStyle. A handle that maps to no style leaves everything unchanged.
				if (interp_style == null)
					return;
				
				Module1.setIsLogarithmic(interp_style, chk_logarithmic_2.Checked);
			}
		}
		
		protected unsafe void onLimitsGet(global::System.Object sender, global::System.EventArgs e)
		{
			using (var dummyDisabler = new UiBaseControls_NS.UiUserControl.DisableEventScope(this))
			{
				onEvent();
				
				InterpMinMaxKit interp_min_max_kit_2 =
					this.interp_min_max_kit_;
				
				if (interp_min_max_kit_2 == null)
					return;
				
				// Passes the subject, both zone indices, the facies subject and the facies code as
				// they stand to the kit, which fetches the limits.
				interp_min_max_kit_2.onLimitsGet(
					this.property_subject_,
					this.top_zone_index_,
					this.base_zone_index_,
					this.facies_subject_,
					this.facies_code_);
			}
		}
		
		protected void onVScroll(global::System.Object sender, global::System.EventArgs e)
		{
			global::UiBaseControls_NS.UiEdit ed_ratio_2;
			
			using (var dummyDisabler = new UiBaseControls_NS.UiUserControl.DisableEventScope(this))
			{
				onEvent();
				
				global::UiBaseControls_NS.UiTrackBar track_ratio_2 =
					this.getTrackRatioScroll();
				
				global::UiBaseControls_NS.UiTrackBar track_azimuth_2 =
					this.getTrackAzimuthScroll();
				
				// Both sliders route their Scroll event here, so the sender tells them apart; with
				// neither slider present there is nothing to compare against.
				if (track_ratio_2 == null &&
					track_azimuth_2 == null)
					return;
				
				if (sender == track_azimuth_2)
				{
					// The azimuth slider's value is negated before it goes into the azimuth edit:
					// a slider value of 30 gives an azimuth of -30.
					double azimuth = -track_azimuth_2.getValue();
					ed_ratio_2 = this.getEdAzimuth();
					
					if (ed_ratio_2 == null)
						return;
					if (ed_ratio_2.canVerify() == false)
						return;
					
					ed_ratio_2.setValue(azimuth);
					// updateDependencies runs only after a value was actually written; an edit
					// that is missing or fails canVerify ends the handler first.
					updateDependencies();
				}
				else if (sender == track_ratio_2)
				{
					// The slider position is inverted within its range: with Minimum 10, Maximum
					// 100 and Value 30 this gives 100 - 30 + 10 = 80, so the ratio becomes 8.0. If
					// the sender is null while the ratio slider is absent, this branch is reached
					// and Int32.MaxValue gives a ratio of 214748364.7.
					int track_value = Convert.ToInt32(track_ratio_2 == null? Int32.MaxValue : track_ratio_2.Maximum - track_ratio_2.Value + track_ratio_2.Minimum);
					double ratio = track_value / 10.0;
					ed_ratio_2 = this.getEdRatio();
					
					if (ed_ratio_2 == null)
						return;
					if (ed_ratio_2.canVerify() == false)
						return;
					
					ed_ratio_2.setValue(ratio);
					updateDependencies();
				}
			}
		}
		
		
		/// <summary>
		/// Every control getter below returns null here, and derived parts override the ones they
		/// have. The code in this class checks most results for null and skips that step, but the
		/// hint, list, label and button getters handed to the kits are passed through as they are.
		/// </summary>
		protected virtual global::UiBaseControls_NS.UiEdit getEdRatio()
		{
			return null;
		}
		
		protected virtual global::UiBaseControls_NS.UiEdit getEdRange()
		{
			return null;
		}
		
		protected virtual global::UiBaseControls_NS.UiEdit getEdMaxSearchRadius()
		{
			return null;
		}
		
		protected virtual global::UiBaseControls_NS.UiEdit getEdAzimuth()
		{
			return null;
		}
		
		protected virtual global::UiBaseControls_NS.UiEdit getEdMin()
		{
			return null;
		}
		
		protected virtual global::UiBaseControls_NS.UiEdit getEdMax()
		{
			return null;
		}
		
		protected virtual global::UiBaseControls_NS.UiHelper getHintLogarithm()
		{
			return null;
		}
		
		protected virtual global::UiBaseControls_NS.UiHelper getHintLimits()
		{
			return null;
		}
		
		protected virtual global::UiBaseControls_NS.UiHelper getHintFunction()
		{
			return null;
		}
		
		protected virtual global::UiBaseControls_NS.UiHelper getHintInterpExp()
		{
			return null;
		}
		
		protected virtual global::UiBaseControls_NS.UiHelper getHintRange()
		{
			return null;
		}
		
		protected virtual global::UiBaseControls_NS.UiHelper getHintMaxSearchRadiusHint()
		{
			return null;
		}
		
		protected virtual global::UiBaseControls_NS.UiHelper getHintLayering()
		{
			return null;
		}
		
		protected virtual global::System.Windows.Forms.CheckBox getChkLogarithmic()
		{
			return null;
		}
		
		protected virtual global::System.Windows.Forms.CheckBox getChkUseMaxSearchRadius()
		{
			return null;
		}
		
		protected virtual global::System.Windows.Forms.Label getLblMinLabel()
		{
			return null;
		}
		
		protected virtual global::System.Windows.Forms.Label getlblMaxLabel()
		{
			return null;
		}
		
		protected virtual global::System.Windows.Forms.Label getLblRatioLabel()
		{
			return null;
		}
		
		protected virtual global::System.Windows.Forms.Label getLblRangeLabel()
		{
			return null;
		}
		
		protected virtual global::System.Windows.Forms.Label getLblRatioScroll1()
		{
			return null;
		}
		
		protected virtual global::System.Windows.Forms.Label getLblRatioScroll2()
		{
			return null;
		}
		
		protected virtual global::System.Windows.Forms.Label getLblRatioScroll3()
		{
			return null;
		}
		
		protected virtual global::System.Windows.Forms.Label getLblRatioScroll4()
		{
			return null;
		}
		
		protected virtual global::System.Windows.Forms.Label getLblAzimuthLabel()
		{
			return null;
		}
		
		protected virtual global::System.Windows.Forms.Label getLblAzimuthScroll1()
		{
			return null;
		}
		
		protected virtual global::System.Windows.Forms.Label getLblAzimuthScroll2()
		{
			return null;
		}
		
		protected virtual global::System.Windows.Forms.Label getLblAzimuthScroll3()
		{
			return null;
		}
		
		protected virtual global::System.Windows.Forms.Label getLblAzimuthScroll4()
		{
			return null;
		}
		
		protected virtual global::System.Windows.Forms.Label getLblAzimuthScroll5()
		{
			return null;
		}
		
		protected virtual global::System.Windows.Forms.Label getLblAlgoHeader()
		{
			return null;
		}
		
		protected virtual global::System.Windows.Forms.Label getLblAlgoLine()
		{
			return null;
		}
		
		protected virtual global::System.Windows.Forms.Label getLblFunctionLabel()
		{
			return null;
		}
		
		protected virtual global::System.Windows.Forms.Label getLblInterpExpLabel()
		{
			return null;
		}
		
		protected virtual global::UiBaseControls_NS.UiComboBox getCbMinMode()
		{
			return null;
		}
		
		protected virtual global::UiBaseControls_NS.UiComboBox getCbMaxMode()
		{
			return null;
		}
		
		protected virtual global::UiBaseControls_NS.UiComboBox getCbFunction()
		{
			return null;
		}
		
		protected virtual global::UiBaseControls_NS.UiComboBox getCbInterpExp()
		{
			return null;
		}
		
		protected virtual global::UiBaseControls_NS.UiComboBox getCbAzimuth()
		{
			return null;
		}
		
		protected virtual global::UiBaseControls_NS.UiButton getBtnLimitsGet()
		{
			return null;
		}
		
		protected virtual global::UiBaseControls_NS.UiTrackBar getTrackRatioScroll()
		{
			return null;
		}
		
		protected virtual global::UiBaseControls_NS.UiTrackBar getTrackAzimuthScroll()
		{
			return null;
		}
		
		protected virtual global::System.Windows.Forms.RadioButton getRadioFollowLayers()
		{
			return null;
		}
		
		protected virtual global::System.Windows.Forms.RadioButton getRadioHorizontal()
		{
			return null;
		}
		
		protected virtual global::UiBaseControls_NS.UiEllipse getEllipseTrendFigure()
		{
			return null;
		}
		
		protected virtual global::UiBaseControls_NS.UiPictureBox getPicVerticalMethod()
		{
			return null;
		}
		
		public unsafe UiPartInterpSettings()
		{
			// The handle block is allocated before the kits. If either kit constructor throws, the
			// finally block disposes the base before the exception propagates.
			style_ = (tempFunc());
			bool constructed = false;
			try
			{
				interp_logarithm_kit_ = new InterpLogarithmKit();
				interp_min_max_kit_ = new InterpMinMaxKit();
				constructed = true;
			}
			finally
			{
				if (!constructed)
					base.Dispose(true);
			}
		}

		public override void onInitialize()
		{
			global::UiBaseControls_NS.UiToolTip tool_tip_2;
			global::UiBaseControls_NS.UiHelper hint_layering_2, hint_max_search_radius_2, hint_range_2;
			
			using (var dummyDisabler = new UiBaseControls_NS.UiUserControl.DisableEventScope(this))
			{
				// The base initializes first, then the kits take over their controls, so later
				// steps can rely on both.
				base.onInitialize();
				
				if (interp_logarithm_kit_ != null)
				{
					interp_logarithm_kit_.initialize(
						this.getHintLogarithm(),
						this.getChkLogarithmic(),
						null,
						null);
				}
				
				if (interp_min_max_kit_ != null)
				{
					interp_min_max_kit_.initialize(
						"upscaled well logs",
						false,
						this.getCbMinMode(),
						this.getCbMaxMode(),
						this.getEdMin(),
						this.getEdMax(),
						this.getHintLimits(),
						this.getLblMinLabel(),
						this.getlblMaxLabel(),
						this.getBtnLimitsGet(),
						null,
						null);
				}
				
				global::UiBaseControls_NS.UiTrackBar track_ratio_2 =
					this.getTrackRatioScroll();
				
				if (track_ratio_2 != null)
				{
					// Gives the ratio slider ten steps per ratio unit from 1.0 to 10.0, matching
					// updateRatioSlider and onVScroll.
					track_ratio_2.setMinIncMax(10, 10, 100);
				}
				
				global::UiBaseControls_NS.UiTrackBar track_azimuth_2 =
					this.getTrackAzimuthScroll();
				
				if (track_azimuth_2 != null)
				{
					// Azimuth slider spans -90 to 90; onVScroll negates its value into the edit.
					track_azimuth_2.setMinIncMax(-90, 10, 90);
				}
				
				global::UiBaseControls_NS.UiComboBox cb_function_2 =
					this.getCbFunction();
				
				if (cb_function_2 != null)
				{
					UiSubjectBaseDialogs_NS.UiHintsKit.initInterpFunction(
						cb_function_2,
						this.getHintFunction());
				}
				
				global::UiBaseControls_NS.UiComboBox cb_interp_exp_2 =
					this.getCbInterpExp();
				
				if (cb_interp_exp_2 != null)
				{
					UiSubjectBaseDialogs_NS.UiHintsKit.initInterpExp(
						cb_interp_exp_2,
						this.getHintInterpExp());
				}
				
				tool_tip_2 = UiBaseDialogs_NS.ClrDialogHelper.getToolTip();
				
				// Without a shared tooltip the method returns here, after the sliders and lists
				// are set up but with none of the hints below registered.
				if (tool_tip_2 == null)
					return;
				
				hint_range_2 = this.getHintRange();
				if (hint_range_2 != null)
				{
					tool_tip_2.addHead(hint_range_2, "Horizontal range");
					tool_tip_2.addItem(
						hint_range_2,
						"Specify the major/minor ratio of the directional trend.");
				}
				
				hint_max_search_radius_2 = this.getHintMaxSearchRadiusHint();
				if (hint_max_search_radius_2 != null)
				{
					tool_tip_2.addHead(hint_max_search_radius_2, "Maximum search radius");
					tool_tip_2.addItem(
						hint_max_search_radius_2,
						"It is highly recommended to use this option if number of input data points is large. This option really speeds up the algorithm!");
					tool_tip_2.addItem(
						hint_max_search_radius_2,
						"At each grid node, only use input points inside this radius in the interpolation.");
					tool_tip_2.addItem(
						hint_max_search_radius_2,
						"If no points are inside, the grid node will be undefined, even if it is inside the boundary.");
					tool_tip_2.addItem(
						hint_max_search_radius_2,
						"The maximum search radius should be at least 3 times greater than the average distance between the points. Edge effects can be seen for too small maximum search radius or for low density of input points.");
				}
				
				hint_layering_2 = this.getHintLayering();
				
				// A missing layering hint only skips the last tooltip block; nothing follows it.
				if (hint_layering_2 == null)
					return;
				
				tool_tip_2.addHead(hint_layering_2, "Layering:");
				tool_tip_2.addItem(
					hint_layering_2,
					"Follow layers: The interpolation will follow the layering, also across faults.",
					"IDB_PROCESS_PMO_FOLLOW_LAYERS");
				tool_tip_2.addText(
					hint_layering_2,
					"Each zone is modeled separately, and the vertical influence range will never pass into an adjacent zone. It will not use the cell elevation of the cell in the calculation. Used for petrophysical properties such as permeability and porosity. ");
				tool_tip_2.addItem(
					hint_layering_2,
					"Horizontal: The interpolation will follow the horizontal plane.",
					"IDB_PROCESS_PMO_HORIZONTAL");
				tool_tip_2.addText(
					hint_layering_2,
					"Each zone is modeled separately, but the vertical influence range will pass into an adjacent zone. It will use the cell elevation of the cell in the calculation. Used for fluid properties such as water saturation and oil saturation.");
			}
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool handleInternalEvents(
			[MarshalAs(UnmanagedType.U1)] bool subscribe)
		{
			// If the base declines the request, no handlers here are added or removed.
			if (base.handleInternalEvents(subscribe) == false)
				return false;
			
			global::System.Windows.Forms.Control control_2;
			global::UiBaseControls_NS.UiEdit edit_2;
			global::UiBaseControls_NS.UiTrackBar track_2;
			
			// Each control is subscribed when subscribe is true and unsubscribed otherwise, using
			// the same handler method, so a false call undoes a true call. C# events do not check
			// for duplicates, so two true calls attach a handler twice.
			track_2 = this.getTrackAzimuthScroll();
			if (track_2 != null)
			{
				if (subscribe)
					track_2.Scroll += new EventHandler(onVScroll);
				else
					track_2.Scroll -= new EventHandler(onVScroll);
			}
			
			track_2 = this.getTrackRatioScroll();
			if (track_2 != null)
			{
				if (subscribe)
					track_2.Scroll += new EventHandler(onVScroll);
				else
					track_2.Scroll -= new EventHandler(onVScroll);
			}
			
			// Leaving the azimuth, ratio or range edit, and clicking either layering radio or the
			// max-radius check box, all go to the base's onUpdateDependencies.
			edit_2 = this.getEdAzimuth();
			if (edit_2 != null)
			{
				if (subscribe)
					edit_2.LostFocus += new EventHandler(base.onUpdateDependencies);
				else
					edit_2.LostFocus -= new EventHandler(base.onUpdateDependencies);
			}
			
			edit_2 = this.getEdRatio();
			if (edit_2 != null)
			{
				if (subscribe)
					edit_2.LostFocus += new EventHandler(base.onUpdateDependencies);
				else
					edit_2.LostFocus -= new EventHandler(base.onUpdateDependencies);
			}
			
			edit_2 = this.getEdRange();
			if (edit_2 != null)
			{
				if (subscribe)
					edit_2.LostFocus += new EventHandler(base.onUpdateDependencies);
				else
					edit_2.LostFocus -= new EventHandler(base.onUpdateDependencies);
			}
			
			control_2 = this.getRadioFollowLayers();
			if (control_2 != null)
			{
				if (subscribe)
					control_2.Click += new EventHandler(base.onUpdateDependencies);
				else
					control_2.Click -= new EventHandler(base.onUpdateDependencies);
			}
			
			control_2 = this.getRadioHorizontal();
			if (control_2 != null)
			{
				if (subscribe)
					control_2.Click += new EventHandler(base.onUpdateDependencies);
				else
					control_2.Click -= new EventHandler(base.onUpdateDependencies);
			}
			
			control_2 = this.getChkUseMaxSearchRadius();
			if (control_2 != null)
			{
				if (subscribe)
					control_2.Click += new EventHandler(base.onUpdateDependencies);
				else
					control_2.Click -= new EventHandler(base.onUpdateDependencies);
			}
			
			control_2 = this.getBtnLimitsGet();
			if (control_2 != null)
			{
				if (subscribe)
					control_2.Click += new EventHandler(this.onLimitsGet);
				else
					control_2.Click -= new EventHandler(this.onLimitsGet);
			}
			
			control_2 = this.getChkLogarithmic();
			if (control_2 != null)
			{
				if (subscribe)
					control_2.Click += new EventHandler(this.onIsLogarithmic);
				else
					control_2.Click -= new EventHandler(this.onIsLogarithmic);
			}
			
			return true;
		}
		
		/// <summary>
		/// Keeps the style's handle (the int in style_, as onIsLogarithmic reads it) and shows its
		/// logarithmic flag.
		/// </summary>
		public override unsafe void resetStyle(int style)
		{
			// The new reference is taken before the old one is dropped, so passing the current
			// handle again does not release it in between. The handle and the logarithm kit are
			// updated even if the style turns out not to be an Interpolate3Style.
			Module1.acquireReference(style);
			Module1.releaseRef(*(int*)style_);
			*(int*)style_ = style;
			interp_logarithm_kit_.reset((Identifyable*)style);

			Interpolate3Style* i3s_style = Module1.getInterpolate3StyleFromHandle(style);
			// For a handle that is not an Interpolate3Style, the controls keep their previous
			// values.
			if (i3s_style == null)
				return;

			using (var dummyDisabler = new UiBaseControls_NS.UiUserControl.DisableEventScope(this))
			{
				string[] names;
				// Index i in names matches index i in edits, so edit i reads key "settings_" +
				// names[i], e.g. "settings_ratio" for the ratio edit.
				global::UiBaseControls_NS.UiEdit[] edits = getValueEdits(out names);
				for (int i = 0; i < edits.Length; i++)
					if (edits[i] != null)
						edits[i].setValue(Module1.getStyleValue(i3s_style, "settings_" + names[i]));

				global::UiBaseControls_NS.UiComboBox[] combos = getChoiceCombos(out names);
				// An empty list is not given a selection.
				for (int i = 0; i < combos.Length; i++)
					if (combos[i] != null && combos[i].getSize() > 0)
						combos[i].setSelected(Module1.getStyleChoice(i3s_style, "settings_" + names[i]));

				global::System.Windows.Forms.CheckBox chk = this.getChkUseMaxSearchRadius();
				if (chk != null)
					chk.Checked = Module1.getStyleFlag(i3s_style, "settings_use_max_search_radius");

				// The layering is one choice: follow layers or horizontal.
				global::System.Windows.Forms.RadioButton follow = this.getRadioFollowLayers(), horizontal = this.getRadioHorizontal();
				// Both radios are needed; the horizontal flag picks horizontal and the
				// follow-layers radio takes the opposite.
				if (follow != null && horizontal != null)
				{
					horizontal.Checked = Module1.getStyleFlag(i3s_style, "settings_horizontal");
					follow.Checked = !horizontal.Checked;
				}

				// Runs last so the ratio slider shows the ratio value just loaded into its edit.
				updateRatioSlider();
			}
		}

		/// <summary>
		/// The edits and lists of the panel by the name each keeps its value under in the style.
		/// </summary>
		private global::UiBaseControls_NS.UiEdit[] getValueEdits(out string[] names)
		{
			// The order of these names must match the order of the edits in the array below.
			// resetStyle and apply both rely on it to pair each control with its key. Both arrays
			// are built anew on each call.
			names = new string[] { "ratio", "range", "max_search_radius", "azimuth", "min", "max" };
			return new global::UiBaseControls_NS.UiEdit[] { this.getEdRatio(), this.getEdRange(), this.getEdMaxSearchRadius(), this.getEdAzimuth(), this.getEdMin(), this.getEdMax() };
		}

		/// <summary>
		/// Same pairing rule as getValueEdits, for the four lists whose selections are stored as
		/// style choices.
		/// </summary>
		private global::UiBaseControls_NS.UiComboBox[] getChoiceCombos(out string[] names)
		{
			names = new string[] { "min_mode", "max_mode", "function", "interp_exp" };
			return new global::UiBaseControls_NS.UiComboBox[] { this.getCbMinMode(), this.getCbMaxMode(), this.getCbFunction(), this.getCbInterpExp() };
		}

		private unsafe void releaseStyle()
		{
			// The null check makes a second call, or a call after tempFunc gave null, do nothing.
			if (style_ == null)
				return;
			Module1.releaseRef(*(int*)style_);
			// The handle reference is dropped before the block holding it is freed, and style_ is
			// cleared so no later read touches freed memory.
			Module1.delete(style_);
			style_ = null;
		}

		public override unsafe bool apply(int style)
		{
			// The logarithm kit writes to every style passed in, even one that is not an
			// Interpolate3Style.
			interp_logarithm_kit_.apply((Identifyable*)style);

			Interpolate3Style* i3s_style = Module1.getInterpolate3StyleFromHandle(style);
			if (i3s_style != null)
			{
				string[] names;
				global::UiBaseControls_NS.UiEdit[] edits = getValueEdits(out names);
				for (int i = 0; i < edits.Length; i++)
					if (edits[i] != null && edits[i].canVerify())
						Module1.setStyleValue(i3s_style, "settings_" + names[i], edits[i].getDouble());

				global::UiBaseControls_NS.UiComboBox[] combos = getChoiceCombos(out names);
				for (int i = 0; i < combos.Length; i++)
					if (combos[i] != null && combos[i].getSelected() != int.MaxValue)
						Module1.setStyleChoice(i3s_style, "settings_" + names[i], combos[i].getSelected());

				global::System.Windows.Forms.CheckBox chk = this.getChkUseMaxSearchRadius();
				if (chk != null)
					Module1.setStyleFlag(i3s_style, "settings_use_max_search_radius", chk.Checked);

				global::System.Windows.Forms.RadioButton horizontal = this.getRadioHorizontal();
				// Only the horizontal flag is stored; follow layers is its negation when
				// resetStyle reads it back, so the follow radio itself is not needed here.
				if (horizontal != null)
					Module1.setStyleFlag(i3s_style, "settings_horizontal", horizontal.Checked);
			}
			// The base's result is returned whether or not the style was an Interpolate3Style.
			return base.apply(style);
		}

		public void setMethod(geoEnums.GlobalInterpType method)
		{
			method_ = method;
		}

		public void useDanVariogram(
			[MarshalAs(UnmanagedType.U1)] bool use_dan_variogram)
		{
			use_dan_variogram_ = use_dan_variogram;
		}

		protected override void Dispose(
			[MarshalAs(UnmanagedType.U1)] bool a)
		{
			// When called with false, only the base is disposed and the native block is kept.
			if (a == false)
			{
				base.Dispose(false);
				
				return;
			}
			
			try
			{
				// The base is disposed in the finally block, so it runs even if releasing the
				// style throws.
				releaseStyle();
			} finally { base.Dispose(true); }
		}
	} // UiPartInterpSettings
} // USP_NS
