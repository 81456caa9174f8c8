/*
 * Builds the control layout of a data-analysis page: buttons, toggles, a property combo box, an
 * interval-count edit, a list and a probability editor, each sized and labelled from this class's
 * resources, with tooltips attached through a shared provider. In designer mode the constructor
 * builds them itself; otherwise createControls does so after the base part has created its own
 * controls. Disposal releases the component container, which owns the tooltip provider, before
 * disposing the base part.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.VisualC;

namespace USP_NS
{
	class DAFaciesAttrProbabilityPart_Design : DataAnalysisBasePart
	{
		public DAFaciesAttrProbabilityPart_Design()
			: base(true, false)
		{
			// If building the layout throws, the part is disposed before the exception is
			// rethrown, so half-made controls do not stay alive.
			try 
			{
				if (IsInDesigner)
				{
					InitializeComponent();
				}
			}
			catch 
			{
				Dispose(true);
				throw;
			}
		}

		/// <summary>
		/// The base controls are created first, and this page's controls are added after them.
		/// </summary>
		public override void createControls()
		{
			base.createControls ();

			InitializeComponent();
		}

		public override System.Type getDesignPageType()
		{
			return typeof(DAFaciesAttrProbabilityPart_Design);
		}

	


		/// <summary>
		/// The base part is disposed even if releasing the components throws. The finalizer path
		/// skips the managed container.
		/// </summary>
		protected override void
			Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					this.disposeComponents();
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


		private void disposeComponents()
		{
			System.IDisposable disposable;
			disposable = this.components;
			if (disposable != null)
			{
				disposable.Dispose();
			}
		}


		/// <summary>
		/// Each tooltip's entries come from resources and appear in array order. Multi-entry
		/// tooltips put one Title entry first and Bullet entries after it. The BeginInit and
		/// SuspendLayout calls are matched by EndInit and ResumeLayout at the end.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager componentResourceManager;
			UiBaseDialogs_NS.TooltipInfo[] tooltipInfoArray;
			UiBaseDialogs_NS.TooltipInfo tooltipInfo;
			UiBaseDialogs_NS.TooltipInfo tooltipInfo2;
			UiBaseDialogs_NS.TooltipInfo tooltipInfo3;
			UiBaseDialogs_NS.TooltipInfo tooltipInfo4;
			UiBaseDialogs_NS.TooltipInfo tooltipInfo5;
			UiBaseDialogs_NS.TooltipInfo tooltipInfo6;
			UiBaseDialogs_NS.TooltipInfo tooltipInfo7;
			UiBaseDialogs_NS.TooltipInfo tooltipInfo8;
			UiBaseDialogs_NS.TooltipInfo tooltipInfo9;
			UiBaseDialogs_NS.TooltipInfo tooltipInfo10;
			UiBaseDialogs_NS.TooltipInfo tooltipInfo11;
			UiBaseDialogs_NS.TooltipInfo tooltipInfo12;
			UiBaseDialogs_NS.TooltipInfo tooltipInfo13;
			UiBaseDialogs_NS.TooltipInfo tooltipInfo14;
			UiBaseDialogs_NS.TooltipInfo tooltipInfo15;
			UiBaseDialogs_NS.TooltipInfo tooltipInfo16;
			UiBaseDialogs_NS.TooltipInfo tooltipInfo17;
			UiBaseDialogs_NS.TooltipInfo tooltipInfo18;
			UiBaseDialogs_NS.TooltipInfo tooltipInfo19;
			UiBaseDialogs_NS.TooltipInfo tooltipInfo20;
			componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(DAFaciesAttrProbabilityPart_Design));
			tooltipInfo13 = new UiBaseDialogs_NS.TooltipInfo();
			tooltipInfo12 = new UiBaseDialogs_NS.TooltipInfo();
			tooltipInfo11 = new UiBaseDialogs_NS.TooltipInfo();
			tooltipInfo9 = new UiBaseDialogs_NS.TooltipInfo();
			tooltipInfo14 = new UiBaseDialogs_NS.TooltipInfo();
			tooltipInfo5 = new UiBaseDialogs_NS.TooltipInfo();
			tooltipInfo3 = new UiBaseDialogs_NS.TooltipInfo();
			tooltipInfo17 = new UiBaseDialogs_NS.TooltipInfo();
			tooltipInfo16 = new UiBaseDialogs_NS.TooltipInfo();
			tooltipInfo2 = new UiBaseDialogs_NS.TooltipInfo();
			tooltipInfo4 = new UiBaseDialogs_NS.TooltipInfo();
			tooltipInfo6 = new UiBaseDialogs_NS.TooltipInfo();
			tooltipInfo7 = new UiBaseDialogs_NS.TooltipInfo();
			tooltipInfo8 = new UiBaseDialogs_NS.TooltipInfo();
			tooltipInfo15 = new UiBaseDialogs_NS.TooltipInfo();
			tooltipInfo20 = new UiBaseDialogs_NS.TooltipInfo();
			tooltipInfo18 = new UiBaseDialogs_NS.TooltipInfo();
			tooltipInfo19 = new UiBaseDialogs_NS.TooltipInfo();
			tooltipInfo10 = new UiBaseDialogs_NS.TooltipInfo();
			tooltipInfo = new UiBaseDialogs_NS.TooltipInfo();
			btn_delete_selected_ = new UiBaseControls_NS.UiButton();
			btn_fit_constant_average_ = new UiBaseControls_NS.UiButton();
			lbl_static_ = new System.Windows.Forms.Label();
			btn_smooth_ = new UiBaseControls_NS.UiButton();
			chk_use_all_ = new UiBaseControls_NS.UiToggleButton();
			list_property_prob_list_ = new UiSubjectBaseControls_NS.UiDiscreteTemplateList();
			chk_attr_histogram_percent_ = new UiBaseControls_NS.UiToggleButton();
			chk_show_attr_histogram_ = new UiBaseControls_NS.UiToggleButton();
			hint_probability_edit_ = new UiBaseControls_NS.UiHelper();
			btn_lock_ = new System.Windows.Forms.CheckBox();
			btn_copy_bitmap_ = new UiBaseControls_NS.UiButton();
			btn_reset_style_ = new UiBaseControls_NS.UiButton();
			btn_fit_to_histogram_ = new UiBaseControls_NS.UiButton();
			btn_make_linear_ = new UiBaseControls_NS.UiButton();
			lbl_property_list_label_ = new System.Windows.Forms.Label();
			cb_property_list_ = new UiSubjectModels_NS.UiPropertyComboBox();
			btn_zoom_all_ = new UiBaseControls_NS.UiButton();
			ed_no_intervals_ = new UiBaseControls_NS.UiEdit();
			lbl_no_intervals_text_ = new System.Windows.Forms.Label();
			ed_probability_ = new UiFaciesAttrProbability();
			tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
			((System.ComponentModel.ISupportInitialize)(hint_probability_edit_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(tooltips_)).BeginInit();
			this.SuspendLayout();
			// 
			// btn_delete_selected_
			// 
			componentResourceManager.ApplyResources(btn_delete_selected_, "btn_delete_selected_");
			btn_delete_selected_.Name = "btn_delete_selected_";
			componentResourceManager.ApplyResources(tooltipInfo13, "tooltipInfo1");
			tooltipInfoArray = new UiBaseDialogs_NS.TooltipInfo[1];
			tooltipInfoArray[0] = tooltipInfo13;
			tooltips_.GetTooltip(btn_delete_selected_).AddRange(tooltipInfoArray);
			// 
			// btn_fit_constant_average_
			// 
			componentResourceManager.ApplyResources(btn_fit_constant_average_, "btn_fit_constant_average_");
			btn_fit_constant_average_.Name = "btn_fit_constant_average_";
			componentResourceManager.ApplyResources(tooltipInfo12, "tooltipInfo2");
			tooltipInfoArray = new UiBaseDialogs_NS.TooltipInfo[1];
			tooltipInfoArray[0] = tooltipInfo12;
			tooltips_.GetTooltip(btn_fit_constant_average_).AddRange(tooltipInfoArray);
			// 
			// lbl_static_
			// 
			componentResourceManager.ApplyResources(lbl_static_, "lbl_static_");
			lbl_static_.Name = "lbl_static_";
			// 
			// btn_smooth_
			// 
			componentResourceManager.ApplyResources(btn_smooth_, "btn_smooth_");
			btn_smooth_.Name = "btn_smooth_";
			componentResourceManager.ApplyResources(tooltipInfo11, "tooltipInfo3");
			tooltipInfoArray = new UiBaseDialogs_NS.TooltipInfo[1];
			tooltipInfoArray[0] = tooltipInfo11;
			tooltips_.GetTooltip(btn_smooth_).AddRange(tooltipInfoArray);
			// 
			// chk_use_all_
			// 
			chk_use_all_.Appearances.BitmapId = "IDB_BUTTON_OK";
			componentResourceManager.ApplyResources(chk_use_all_, "chk_use_all_");
			chk_use_all_.Name = "chk_use_all_";
			tooltipInfo9.ItemType = UiBaseDialogs_NS.TooltipType.Title;
			componentResourceManager.ApplyResources(tooltipInfo9, "tooltipInfo4");
			tooltipInfo5.ItemType = UiBaseDialogs_NS.TooltipType.Bullet;
			componentResourceManager.ApplyResources(tooltipInfo5, "tooltipInfo5");
			tooltipInfo3.ItemType = UiBaseDialogs_NS.TooltipType.Bullet;
			componentResourceManager.ApplyResources(tooltipInfo3, "tooltipInfo6");
			tooltipInfoArray = new UiBaseDialogs_NS.TooltipInfo[3];
			tooltipInfoArray[0] = tooltipInfo9;
			tooltipInfoArray[1] = tooltipInfo5;
			tooltipInfoArray[2] = tooltipInfo3;
			tooltips_.GetTooltip(chk_use_all_).AddRange(tooltipInfoArray);
			// 
			// list_property_prob_list_
			// 
			componentResourceManager.ApplyResources(list_property_prob_list_, "list_property_prob_list_");
			list_property_prob_list_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			list_property_prob_list_.Name = "list_property_prob_list_";
			// 
			// chk_attr_histogram_percent_
			// 
			chk_attr_histogram_percent_.Appearances.BitmapId = "IDB_BUTTON_PERCENT";
			componentResourceManager.ApplyResources(chk_attr_histogram_percent_, "chk_attr_histogram_percent_");
			chk_attr_histogram_percent_.Name = "chk_attr_histogram_percent_";
			componentResourceManager.ApplyResources(tooltipInfo17, "tooltipInfo7");
			tooltipInfoArray = new UiBaseDialogs_NS.TooltipInfo[1];
			tooltipInfoArray[0] = tooltipInfo17;
			tooltips_.GetTooltip(chk_attr_histogram_percent_).AddRange(tooltipInfoArray);
			// 
			// chk_show_attr_histogram_
			// 
			chk_show_attr_histogram_.Appearances.BitmapId = "IDB_BUTTON_SHOW_HISTOGRAM";
			componentResourceManager.ApplyResources(chk_show_attr_histogram_, "chk_show_attr_histogram_");
			chk_show_attr_histogram_.Name = "chk_show_attr_histogram_";
			componentResourceManager.ApplyResources(tooltipInfo16, "tooltipInfo8");
			tooltipInfoArray = new UiBaseDialogs_NS.TooltipInfo[1];
			tooltipInfoArray[0] = tooltipInfo16;
			tooltips_.GetTooltip(chk_show_attr_histogram_).AddRange(tooltipInfoArray);
			// 
			// hint_probability_edit_
			// 
			this.hint_probability_edit_.BackColor = System.Drawing.Color.Transparent;
			this.hint_probability_edit_.Cursor = System.Windows.Forms.Cursors.Hand;
			componentResourceManager.ApplyResources(hint_probability_edit_, "hint_probability_edit_");
			hint_probability_edit_.Name = "hint_probability_edit_";
			hint_probability_edit_.TabStop = false;
			tooltipInfo2.ItemType = UiBaseDialogs_NS.TooltipType.Title;
			componentResourceManager.ApplyResources(tooltipInfo2, "tooltipInfo9");
			tooltipInfo4.ItemType = UiBaseDialogs_NS.TooltipType.Bullet;
			componentResourceManager.ApplyResources(tooltipInfo4, "tooltipInfo10");
			tooltipInfo6.ItemType = UiBaseDialogs_NS.TooltipType.Bullet;
			componentResourceManager.ApplyResources(tooltipInfo6, "tooltipInfo11");
			tooltipInfo7.ItemType = UiBaseDialogs_NS.TooltipType.Bullet;
			componentResourceManager.ApplyResources(tooltipInfo7, "tooltipInfo12");
			tooltipInfo8.ItemType = UiBaseDialogs_NS.TooltipType.Bullet;
			componentResourceManager.ApplyResources(tooltipInfo8, "tooltipInfo13");
			tooltipInfo15.ItemType = UiBaseDialogs_NS.TooltipType.Bullet;
			componentResourceManager.ApplyResources(tooltipInfo15, "tooltipInfo14");
			tooltipInfoArray = new UiBaseDialogs_NS.TooltipInfo[6];
			tooltipInfoArray[0] = tooltipInfo2;
			tooltipInfoArray[1] = tooltipInfo4;
			tooltipInfoArray[2] = tooltipInfo6;
			tooltipInfoArray[3] = tooltipInfo7;
			tooltipInfoArray[4] = tooltipInfo8;
			tooltipInfoArray[5] = tooltipInfo15;
			tooltips_.GetTooltip(hint_probability_edit_).AddRange(tooltipInfoArray);
			// 
			// btn_lock_
			// 
			componentResourceManager.ApplyResources(btn_lock_, "btn_lock_");
			btn_lock_.Name = "btn_lock_";
			componentResourceManager.ApplyResources(tooltipInfo20, "tooltipInfo15");
			tooltipInfoArray = new UiBaseDialogs_NS.TooltipInfo[1];
			tooltipInfoArray[0] = tooltipInfo20;
			tooltips_.GetTooltip(btn_lock_).AddRange(tooltipInfoArray);
			// 
			// btn_copy_bitmap_
			// 
			componentResourceManager.ApplyResources(btn_copy_bitmap_, "btn_copy_bitmap_");
			btn_copy_bitmap_.Name = "btn_copy_bitmap_";
			componentResourceManager.ApplyResources(tooltipInfo14, "tooltipInfo16");
			tooltipInfoArray = new UiBaseDialogs_NS.TooltipInfo[1];
			tooltipInfoArray[0] = tooltipInfo14;
			tooltips_.GetTooltip(btn_copy_bitmap_).AddRange(tooltipInfoArray);
			// 
			// btn_reset_style_
			// 
			componentResourceManager.ApplyResources(btn_reset_style_, "btn_reset_style_");
			btn_reset_style_.Name = "btn_reset_style_";
			componentResourceManager.ApplyResources(tooltipInfo19, "tooltipInfo17");
			tooltipInfoArray = new UiBaseDialogs_NS.TooltipInfo[1];
			tooltipInfoArray[0] = tooltipInfo19;
			tooltips_.GetTooltip(btn_reset_style_).AddRange(tooltipInfoArray);
			// 
			// btn_fit_to_histogram_
			// 
			componentResourceManager.ApplyResources(btn_fit_to_histogram_, "btn_fit_to_histogram_");
			btn_fit_to_histogram_.Name = "btn_fit_to_histogram_";
			componentResourceManager.ApplyResources(tooltipInfo18, "tooltipInfo18");
			tooltipInfoArray = new UiBaseDialogs_NS.TooltipInfo[1];
			tooltipInfoArray[0] = tooltipInfo18;
			tooltips_.GetTooltip(btn_fit_to_histogram_).AddRange(tooltipInfoArray);
			// 
			// btn_make_linear_
			// 
			componentResourceManager.ApplyResources(btn_make_linear_, "btn_make_linear_");
			btn_make_linear_.Name = "btn_make_linear_";
			componentResourceManager.ApplyResources(tooltipInfo10, "tooltipInfo19");
			tooltipInfoArray = new UiBaseDialogs_NS.TooltipInfo[1];
			tooltipInfoArray[0] = tooltipInfo10;
			tooltips_.GetTooltip(btn_make_linear_).AddRange(tooltipInfoArray);
			// 
			// lbl_property_list_label_
			// 
			componentResourceManager.ApplyResources(lbl_property_list_label_, "lbl_property_list_label_");
			lbl_property_list_label_.Name = "lbl_property_list_label_";
			// 
			// cb_property_list_
			// 
			cb_property_list_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			cb_property_list_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			componentResourceManager.ApplyResources(cb_property_list_, "cb_property_list_");
			cb_property_list_.Name = "cb_property_list_";
			// 
			// btn_zoom_all_
			// 
			componentResourceManager.ApplyResources(btn_zoom_all_, "btn_zoom_all_");
			btn_zoom_all_.Name = "btn_zoom_all_";
			componentResourceManager.ApplyResources(tooltipInfo, "tooltipInfo20");
			tooltipInfoArray = new UiBaseDialogs_NS.TooltipInfo[1];
			tooltipInfoArray[0] = tooltipInfo;
			tooltips_.GetTooltip(btn_zoom_all_).AddRange(tooltipInfoArray);
			// 
			// ed_no_intervals_
			// 
			componentResourceManager.ApplyResources(ed_no_intervals_, "ed_no_intervals_");
			ed_no_intervals_.Name = "ed_no_intervals_";
			// 
			// lbl_no_intervals_text_
			// 
			componentResourceManager.ApplyResources(lbl_no_intervals_text_, "lbl_no_intervals_text_");
			lbl_no_intervals_text_.Name = "lbl_no_intervals_text_";
			// 
			// ed_probability_
			// 
			componentResourceManager.ApplyResources(ed_probability_, "ed_probability_");
			ed_probability_.Name = "ed_probability_";
			// 
			// DAFaciesAttrProbabilityPart_Design
			// 
			componentResourceManager.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			Controls.Add(ed_probability_);
			Controls.Add(lbl_no_intervals_text_);
			Controls.Add(ed_no_intervals_);
			Controls.Add(cb_property_list_);
			Controls.Add(btn_zoom_all_);
			Controls.Add(lbl_property_list_label_);
			Controls.Add(btn_make_linear_);
			Controls.Add(btn_fit_to_histogram_);
			Controls.Add(btn_reset_style_);
			Controls.Add(btn_copy_bitmap_);
			Controls.Add(btn_lock_);
			Controls.Add(hint_probability_edit_);
			Controls.Add(chk_show_attr_histogram_);
			Controls.Add(chk_attr_histogram_percent_);
			Controls.Add(list_property_prob_list_);
			Controls.Add(chk_use_all_);
			Controls.Add(btn_smooth_);
			Controls.Add(lbl_static_);
			Controls.Add(btn_fit_constant_average_);
			Controls.Add(btn_delete_selected_);
			this.Name = "DAFaciesAttrProbabilityPart_Design";
			((System.ComponentModel.ISupportInitialize)(hint_probability_edit_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(tooltips_)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		protected internal UiBaseControls_NS.UiButton btn_delete_selected_;
		protected internal UiBaseControls_NS.UiButton btn_fit_constant_average_;
		protected internal System.Windows.Forms.Label lbl_static_;
		protected internal UiBaseControls_NS.UiButton btn_smooth_;
		protected internal UiBaseControls_NS.UiToggleButton chk_use_all_;
		protected internal UiSubjectBaseControls_NS.UiDiscreteTemplateList list_property_prob_list_;
		protected internal UiBaseControls_NS.UiToggleButton chk_attr_histogram_percent_;
		protected internal UiBaseControls_NS.UiToggleButton chk_show_attr_histogram_;
		protected internal UiBaseControls_NS.UiHelper hint_probability_edit_;
		protected internal System.Windows.Forms.CheckBox btn_lock_;
		protected internal UiBaseControls_NS.UiButton btn_copy_bitmap_;
		protected internal UiBaseControls_NS.UiButton btn_reset_style_;
		protected internal UiBaseControls_NS.UiButton btn_fit_to_histogram_;
		protected internal UiBaseControls_NS.UiButton btn_make_linear_;
		protected internal System.Windows.Forms.Label lbl_property_list_label_;
		protected internal UiSubjectModels_NS.UiPropertyComboBox cb_property_list_;
		protected internal UiBaseControls_NS.UiButton btn_zoom_all_;
		protected internal UiBaseControls_NS.UiEdit ed_no_intervals_;
		protected internal System.Windows.Forms.Label lbl_no_intervals_text_;
		protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
		protected internal UiFaciesAttrProbability ed_probability_;

		/// <summary>
		/// Stays null until InitializeComponent runs, which is why disposeComponents checks it.
		/// </summary>
		private System.ComponentModel.IContainer components;
	}
}
