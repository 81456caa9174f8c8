using System;
using System.Windows.Forms;

using UiBaseControls_NS;

namespace USP_NS
{
	/// <summary>
	/// Facies thickness page of the data analysis dialog: the thickness histogram of the facies
	/// in thick_facies_thickness_, counted in cells or in simbox thickness, as numbers or percent.
	/// </summary>
	internal class DAFaciesThicknessPart : DAFaciesThicknessPart_Design
	{
		public DAFaciesThicknessPart()
		{
		}

		private void onView(object sender, EventArgs e)
		{
			using (new UiUserControl.DisableEventScope(this))
			{
				onEvent();
				if (sender == btn_zoom_all_)
					thick_facies_thickness_.zoomAll();
				else if (sender == btn_copy_bitmap_)
					thick_facies_thickness_.copyBitmap();
				else if (sender == chk_histogram_percent_)
					thick_facies_thickness_.setPercent(chk_histogram_percent_.getBool());
				else if (sender == chk_use_simbox_)
					thick_facies_thickness_.setIsSimbox(chk_use_simbox_.Checked);
			}
		}

		private void onSelectCodes(object sender, EventArgs e)
		{
			using (new UiUserControl.DisableEventScope(this))
			{
				onEvent();
				for (int i = list_codes_list_.getSize() - 1; i >= 0; i--)
					list_codes_list_.setCheckedAt(i, sender == btn_select_all_);
				thick_facies_thickness_.Invalidate();
			}
		}

		public override void onInitialize()
		{
			base.onInitialize();
		}

		/// <summary>
		/// The facies codes of the dialog, all checked; the thickness is counted as the settings
		/// shown keep it (cells or simbox thickness).
		/// </summary>
		public override unsafe void reset()
		{
			DataAnalysisDialog dialog = getDanDialog() as DataAnalysisDialog;
			using (new UiUserControl.DisableEventScope(this))
			{
				list_codes_list_.Items.Clear();
				for (int i = 0; dialog != null && i < dialog.cb_facies_code_.getSize(); i++)
				{
					list_codes_list_.getList().addEnum(dialog.cb_facies_code_.Items[i].ToString(), null, dialog.cb_facies_code_.getList().getEnumAt(i));
					list_codes_list_.setCheckedAt(i, true);
				}
				chk_use_simbox_.Checked = Module1.getThicknessInSimbox(getActiveStyle());
				thick_facies_thickness_.setIsSimbox(chk_use_simbox_.Checked);
			}
		}

		public override unsafe bool apply()
		{
			Module1.setThicknessInSimbox(getActiveStyle(), chk_use_simbox_.Checked);
			return base.apply();
		}

		public override bool handleInternalEvents(bool subscribe)
		{
			if (!base.handleInternalEvents(subscribe))
				return false;
			foreach (Control view in new Control[] { btn_zoom_all_, btn_copy_bitmap_, chk_histogram_percent_, chk_use_simbox_ })
			{
				if (view == null) continue;
				if (subscribe) view.Click += onView; else view.Click -= onView;
			}
			foreach (Control select in new Control[] { btn_select_all_, btn_select_none_ })
			{
				if (select == null) continue;
				if (subscribe) select.Click += onSelectCodes; else select.Click -= onSelectCodes;
			}
			return true;
		}
	}
}
