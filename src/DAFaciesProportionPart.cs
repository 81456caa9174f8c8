/*
 * Edits the proportion curve of each facies. reset fills the code list from the dialog's facies
 * code box and loads each code's curve from the active style into the view at the same index.
 * Choosing a code makes its curve active and re-runs updateDependencies, which enables or disables
 * the curve buttons. handleInternalEvents adds or removes the handlers for the curve buttons, the
 * view controls and the code list along the same path.
 */
using System;
using System.Windows.Forms;

using UiBaseControls_NS;

namespace USP_NS
{
	/// <summary>
	/// Vertical proportion page of the data analysis dialog: the probability curve of each facies
	/// over the layers, edited in prob_layer_probability_, with the layer thickness histogram beside
	/// it. The buttons act on the curve of the facies chosen in the code list.
	/// </summary>
	internal class DAFaciesProportionPart : DAFaciesProportionPart_Design
	{
		public DAFaciesProportionPart()
		{
		}

		private void onCurve(object sender, EventArgs e)
		{
			using (new UiUserControl.DisableEventScope(this))
			{
				onEvent();
				// All four curve buttons share this handler and are told apart by sender. Each
				// acts only on the active curve, the one last set from the code list.
				if (sender == btn_smooth_)
					prob_layer_probability_.smoothActive();
				else if (sender == btn_fit_constant_average_)
					prob_layer_probability_.fitActiveToConstantAverage();
				else if (sender == btn_fit_to_histogram_)
					prob_layer_probability_.fitActiveToHistogram();
				else if (sender == btn_make_linear_)
					prob_layer_probability_.fitActiveToRegressionLine();
			}
		}

		private void onView(object sender, EventArgs e)
		{
			using (new UiUserControl.DisableEventScope(this))
			{
				onEvent();
				// The zoom and copy buttons pick their view by sender. The percent box is read
				// when it is clicked, so its new checked state goes to the thickness histogram.
				if (sender == btn_zoom_all_)
					prob_layer_probability_.zoomAll();
				else if (sender == btn_zoom_all_histogram_)
					thick_layer_thickness_.zoomAll();
				else if (sender == btn_copy_probability_bitmap_)
					prob_layer_probability_.copyBitmap();
				else if (sender == btn_copy_histogram_bitmap_)
					thick_layer_thickness_.copyBitmap();
				else if (sender == chk_histogram_percent_)
					thick_layer_thickness_.setPercent(chk_histogram_percent_.getBool());
			}
		}

		private void onChangedCode(object sender, EventArgs e)
		{
			using (new UiUserControl.DisableEventScope(this))
			{
				onEvent();
				// The list index is also the curve index, because reset added code i and curve i
				// together.
				prob_layer_probability_.setActiveFunction(list_property_prob_list_.getSelected());
				updateDependencies();
			}
		}

		public override void onInitialize()
		{
			base.onInitialize();
		}

		/// <summary>
		/// One curve per facies code of the dialog: the proportion curve kept in the code's
		/// settings, edited in place.
		/// </summary>
		public override unsafe void reset()
		{
			DataAnalysisDialog dialog = getDanDialog() as DataAnalysisDialog;
			DanZoneStyle* style = getActiveStyle();
			using (new UiUserControl.DisableEventScope(this))
			{
				list_property_prob_list_.Items.Clear();
				// Without a DataAnalysisDialog the loop adds nothing, the list stays empty, and
				// the selection below becomes -1.
				for (int i = 0; dialog != null && i < dialog.cb_facies_code_.getSize(); i++)
				{
					uint code = dialog.cb_facies_code_.getList().getEnumAt(i);
					list_property_prob_list_.getList().addEnum(dialog.cb_facies_code_.Items[i].ToString(), null, code);
					// The curve comes from this code's entry in the style, found with
					// findStyle(style, code, true). For example, codes 2, 5 and 7 in the box fill
					// curves 0, 1 and 2.
					prob_layer_probability_.setFunctionAt(i, Module1.getProportionFunction(Module1.findStyle(style, (int)code, true)), false);
				}
				list_property_prob_list_.setSelected(list_property_prob_list_.getSize() > 0 ? 0 : -1);
				prob_layer_probability_.setActiveFunction(list_property_prob_list_.getSelected());
			}
		}

		public override void updateDependencies()
		{
			base.updateDependencies();
			// An empty list gives -1, so the four curve buttons are disabled. The view buttons are
			// not touched here.
			bool has_curve = list_property_prob_list_.getSelected() >= 0 && list_property_prob_list_.getSelected() != int.MaxValue;
			btn_smooth_.Enabled = has_curve;
			btn_fit_constant_average_.Enabled = has_curve;
			btn_fit_to_histogram_.Enabled = has_curve;
			btn_make_linear_.Enabled = has_curve;
		}

		public override bool handleInternalEvents(bool subscribe)
		{
			if (!base.handleInternalEvents(subscribe))
				return false;
			foreach (Control curve in new Control[] { btn_smooth_, btn_fit_constant_average_, btn_fit_to_histogram_, btn_make_linear_ })
			{
				if (curve == null) continue;
				if (subscribe) curve.Click += onCurve; else curve.Click -= onCurve;
			}
			foreach (Control view in new Control[] { btn_zoom_all_, btn_zoom_all_histogram_, btn_copy_probability_bitmap_, btn_copy_histogram_bitmap_, chk_histogram_percent_ })
			{
				if (view == null) continue;
				if (subscribe) view.Click += onView; else view.Click -= onView;
			}
			if (list_property_prob_list_ != null)
			{
				if (subscribe)
					list_property_prob_list_.SelectedIndexChanged += onChangedCode;
				else
					list_property_prob_list_.SelectedIndexChanged -= onChangedCode;
			}
			return true;
		}
	}
}
