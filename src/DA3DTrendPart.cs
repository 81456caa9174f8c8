/*
 * Drives the 3D trend cross-plot on the same shared layout, keyed by a property rather than a
 * surface. The trend handle sits in a native 4-byte holder and is passed to base-class helpers for
 * scaling, A/B, fitting and resets. Choosing a property in the list rebinds the plot and resets
 * the coefficients. apply first writes the active flag, property tag, filter settings and point
 * limit into the trend through localApply, then runs the base apply. A timer started by
 * updateDependencies triggers one plot refresh, and Dispose frees the holder.
 */
namespace USP_NS
{
	using UiBaseDialogs_NS;
	internal class DA3DTrendPart : DA2DTrendPart_Design, IClrDA3DTrendPart
	{
		/// <summary>
		/// Holder whose int content is the trend handle; releaseLocalTransform treats 0 as empty
		/// and leaves the field null afterwards.
		/// </summary>
		private unsafe shared.DT3DTrendPtr* local_transform_;
		private System.Windows.Forms.Timer timer_ = new System.Windows.Forms.Timer();
		/// <summary>
		/// The layout holds both plots; this part shows the 3D one.
		/// </summary>
		private UiCrossPlot_3DTrend ui_cross_plot_ { get { return ui_cross_3Dplot_; } }

		/// <summary>
		/// Returns the zeroed holder or null; the flag lets the finally free the block only if an
		/// exception escapes before a return.
		/// </summary>
		private unsafe shared.DT3DTrendPtr* createDT3DTrendPtr()
		{
			shared.DT3DTrendPtr* t = ((shared.DT3DTrendPtr*) (Module1.@new(4u)));
			bool return_attempted_2 = false;
			try
			{
				if (((t)) != null)
				{
					*((int*) t) = 0;
					return_attempted_2 = true;
					return ((t));
				}
				return_attempted_2 = true;
				return (null);
			}

			finally
			{
				if (!return_attempted_2)
				{
					Module1.delete((void*) t);
				}
			}

		}

		/// <summary>
		/// Pushes dialog state into the native trend. The active flag is written for any selection,
		/// the remaining settings only when the list holds a property subject.
		/// </summary>
		protected unsafe void localApply()
		{
			Module1.setTrendActive(((int) ((*(((int*) local_transform_))))), isTransformActive());
			NamedSubject* namedSubject = (NamedSubject*) ((UiBaseControls_NS.UiBitmapComboBox) property_list_).getList().getSubject();
			// The Identifyable view is 4 bytes into the NamedSubject; null stays null instead of
			// becoming address 4.
			Identifyable* identifyable = ((namedSubject != null) ? ((Identifyable*) (((byte*) namedSubject) + 4)) : null);
			PropertySubject* propertySubject = Module1.castToPropertySubject(identifyable);
			if ((propertySubject != null))
			{
				Module1.setTrendProperty(((int) ((*(((int*) local_transform_))))), Module1.getSubjectUniqueTag((NamedSubject*) (propertySubject)));
				// Both filter flags are stored separately as the radios show them, along with the
				// point limit, before the shared base-class localApply runs.
				Module1.setTrendFilterNth(((int) ((*(((int*) local_transform_))))), radio_filter_n_.getBool());
				Module1.setTrendFilterRandom(((int) ((*(((int*) local_transform_))))), radio_filter_random_.getBool());
				Module1.setTrendMaxPoints(((int) ((*(((int*) local_transform_))))), ed_max_number_points_.getInt());
				localApply(((DT2D3DTrend*) ((*(((int*) local_transform_))))));
			}

		}

		/// <summary>
		/// The transform lives in a 4-byte holder, empty until a trend property is chosen.
		/// </summary>
		public unsafe DA3DTrendPart(string transformation, int index)
			: base(transformation, index)
		{
			local_transform_ = createDT3DTrendPtr();
		}

		protected override System.Windows.Forms.CheckBox getChkSpline()
		{
			return (chk_spline_);
		}

		protected override System.Windows.Forms.CheckBox getChkScale()
		{
			return (chk_scale_);
		}

		protected override System.Windows.Forms.RadioButton getRadioScaleGeneral()
		{
			return (radio_scale_general_);
		}

		protected override System.Windows.Forms.RadioButton getRadioScaleLinear()
		{
			return (radio_scale_linear_);
		}

		protected override UiBaseControls_NS.UiEdit getEdScaleA()
		{
			return (ed_scale_a_);
		}

		protected override UiBaseControls_NS.UiEdit getEdScaleB()
		{
			return (ed_scale_b_);
		}

		protected override System.Windows.Forms.Label getLblScaleLinear2()
		{
			return (lbl_scale_linear2_);
		}

		protected override UiBaseControls_NS.UiButton getBtnFitRegressionCurve()
		{
			return (btn_fit_regression_curve_);
		}

		protected override UiBaseControls_NS.UiButton getBtnDelete()
		{
			return (btn_delete_);
		}

		protected unsafe void onAB(object sender, System.EventArgs e)
		{
			base.onAB(((DT2D3DTrend*) ((*(((int*) local_transform_))))), ui_cross_plot_);
		}

		protected void onChangedNumberOfPoints(object sender, System.EventArgs e)
		{
			int num = ed_max_number_points_.getInt();
			// Counts of 0 or less are ignored; 150 calls setFilterEveryNth(150, random flag).
			if ((num > 0))
			{
				ui_cross_plot_.getCrossPlot().setFilterEveryNth(num, radio_filter_random_.getBool());
			}

		}

		protected unsafe void onChangedProperty(object sender, System.EventArgs e)
		{
			NamedSubject* namedSubject = (NamedSubject*) ((UiBaseControls_NS.UiBitmapComboBox) property_list_).getList().getSubject();
			Identifyable* identifyable = ((namedSubject != null) ? ((Identifyable*) (((byte*) namedSubject) + 4)) : null);
			PropertySubject* propertySubject = Module1.castToPropertySubject(identifyable);
			// Selections that are not property subjects change nothing.
			if ((propertySubject != null))
			{
				((System.Windows.Forms.ComboBox) property_list_).SelectedIndexChanged -= new System.EventHandler(onChangedProperty);
				// The handler is detached from SelectedIndexChanged around these steps and
				// reattached at the end, so a list change raised while the plot is rebound does
				// not re-enter it.
				UiDABufferCrossPlot_3DTrend crossPlot = ui_cross_plot_.getCrossPlot();
				crossPlot.setSubject((NamedSubject*) (propertySubject));
				crossPlot.setProperty(Module1.getPropertyOfSubject((BasePropertySubject*) (propertySubject), true));
				// Coefficients are reset after the plot gets the new subject and property, and
				// resetVisibleFunction then uses the reset handle.
				Module1.resetTrendCoefficients(((int) ((*(((int*) local_transform_))))));
				resetVisibleFunction(((DT2D3DTrend*) ((*(((int*) local_transform_))))), ui_cross_plot_);
				((System.Windows.Forms.ComboBox) property_list_).SelectedIndexChanged += new System.EventHandler(onChangedProperty);
			}

		}

		protected void onCopyBitmap(object sender, System.EventArgs e)
		{
			((UiBaseControls_NS.UiStatic) ui_cross_plot_).copyBitmap();
		}

		protected void onDeleteSelectedPoints(object sender, System.EventArgs e)
		{
			ui_cross_plot_.removeSelectedInteractive();
		}

		protected void onFirstRefresh(object sender, System.EventArgs e)
		{
			// Stopping first gives one refresh per timer start; updateDependencies starts it at
			// 100 ms.
			timer_.Stop();
			ui_cross_plot_.getCrossPlot().update();
		}

		protected unsafe void onFitRegressionCurve(object sender, System.EventArgs e)
		{
			base.onFitRegressionCurve(((DT2D3DTrend*) ((*(((int*) local_transform_))))), ui_cross_plot_);
		}

		protected unsafe void onScaling(object sender, System.EventArgs e)
		{
			base.onScaling(((DT2D3DTrend*) ((*(((int*) local_transform_))))), ui_cross_plot_);
		}

		protected void onSpline(object sender, System.EventArgs e)
		{
			// An unchecked spline box makes _linear 1 and calls setLinear(true); a checked box
			// gives false.
			byte _linear = ((byte) ((!chk_spline_.getBool() ? 1 : 0)));
			ui_cross_plot_.setLinear(0 != _linear);
		}

		protected void onFilterN(object sender, System.EventArgs e)
		{
			// Random is cleared first, so 400 points calls setFilterEveryNth(400, false).
			radio_filter_random_.setBool(false);
			int num = ed_max_number_points_.getInt();
			if ((num > 0))
			{
				ui_cross_plot_.getCrossPlot().setFilterEveryNth(num, radio_filter_random_.getBool());
			}

		}

		protected void onFilterRandom(object sender, System.EventArgs e)
		{
			// Clears every-Nth; the random radio's state is then passed as the flag.
			radio_filter_n_.setBool(false);
			int num = ed_max_number_points_.getInt();
			if ((num > 0))
			{
				ui_cross_plot_.getCrossPlot().setFilterEveryNth(num, radio_filter_random_.getBool());
			}

		}

		private unsafe void releaseLocalTransform()
		{
			shared.DT3DTrendPtr* t_1 = local_transform_;
			if ((t_1 != null))
			{
				shared.DT3DTrendPtr* t = t_1;
				// Content v is released as v+4, e.g. 2000 as 2004, and 0 is released as 0. The
				// holder itself is then deleted.
				uint size = ((uint) ((*(((int*) t)))));
				Module1.releaseRef(((size != 0u) ? (size+4u) : 0u));
				Module1.delete((void*) t);
				local_transform_ = null;
			}

		}

		/// <summary>
		/// The layout holds both plots; the other one is hidden. The plot draws through this part
		/// and the refresh timer ends in onFirstRefresh.
		/// </summary>
		public override void onInitialize()
		{
			base.onInitialize();
			ui_cross_2Dplot_.Visible = false;
			ui_cross_plot_.setTransformationKidPart(this);
			ui_cross_plot_.attach(250);
			// Only the Tick handler is added here; the timer runs once updateDependencies starts
			// it.
			timer_.Tick += new System.EventHandler(onFirstRefresh);
		}

		public override bool handleInternalEvents(bool subscribe)
		{
			if (!base.handleInternalEvents(subscribe))
				return false;
			hook(chk_scale_, onScaling, subscribe, false);
			hook(radio_scale_linear_, onScaling, subscribe, false);
			hook(radio_scale_general_, onScaling, subscribe, false);
			hook(ed_scale_a_, onAB, subscribe, true);
			hook(ed_scale_b_, onAB, subscribe, true);
			hook(ed_max_number_points_, onChangedNumberOfPoints, subscribe, true);
			hook(btn_fit_regression_curve_, onFitRegressionCurve, subscribe, false);
			hook(btn_delete_, onDeleteSelectedPoints, subscribe, false);
			hook(chk_spline_, onSpline, subscribe, false);
			hook(btn_copy_bitmap_, onCopyBitmap, subscribe, false);
			hook(radio_filter_n_, onFilterN, subscribe, false);
			hook(radio_filter_random_, onFilterRandom, subscribe, false);
			// The property list is optional; without it the other hooks still change and true is
			// returned.
			if (property_list_ != null)
			{
				// The handler is added or removed directly on SelectedIndexChanged, the same event
				// onChangedProperty detaches and reattaches.
				if (subscribe)
					((System.Windows.Forms.ComboBox)property_list_).SelectedIndexChanged += new System.EventHandler(onChangedProperty);
				else
					((System.Windows.Forms.ComboBox)property_list_).SelectedIndexChanged -= new System.EventHandler(onChangedProperty);
			}
			return true;
		}

		public override void updateDependencies()
		{
			base.updateDependencies();
			timer_.Interval = 100;
			timer_.Start();
		}

		public override unsafe void onChangedDataSelection()
		{
			UiDABufferCrossPlot_3DTrend crossPlot = ui_cross_plot_.getCrossPlot();
			crossPlot.setPropertyFilter(getPropertyFilter());
			crossPlot.setPropertySubject(getPropertySubject());
			crossPlot.setTransformations(getTransforms());
			crossPlot.setDataType(useProperty(), useUpscaled(), useLogs());
			// The plot takes the new filter, subject, transforms and data type before the visible
			// function is reset.
			resetVisibleFunction(((DT2D3DTrend*) ((*(((int*) local_transform_))))), ui_cross_plot_);
		}

		public override void prepareToClose()
		{
			ui_cross_plot_.getCrossPlot().killThreads();
		}

		public override void killWorkerThreads()
		{
			ui_cross_plot_.getCrossPlot().killThreads();
		}

		public override bool apply()
		{
			// localApply runs before base.apply, so the native trend holds the current dialog
			// values when the base applies.
			localApply();
			return base.apply();
		}

		public virtual unsafe void resetABFromFunction(Function2* function)
		{
			resetABFromFunction(((DT2D3DTrend*) ((*(((int*) local_transform_))))), function);
		}

		protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					// base.Dispose(true) still runs if freeing the holder throws; the finalizer
					// path does not touch the holder.
					releaseLocalTransform();
				}

				finally
				{
					base.Dispose(true);
				}

			}

			else
			{
				base.Dispose(false);
			}

		}

	}
}
