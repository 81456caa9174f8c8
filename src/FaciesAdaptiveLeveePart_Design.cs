/*
 * Holds a FaciesBodyPart panel for width and thickness input: distribution combo boxes,
 * min/med/max and drift edit fields, two radio buttons, labels, a reset button, a help hint and a
 * background picture. InitializeComponent builds the controls, either from the constructor inside
 * the designer or from createControls at run time. Dispose tears them down through the component
 * container.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Windows.Forms;
using UiBaseControls_NS;
using UiBaseDialogs_NS;

#endregion

namespace USP_NS
{
	internal class FaciesAdaptiveLeveePart_Design: FaciesBodyPart
	{
		/// <summary>
		/// Controls are only created here when running in the designer. A failure inside
		/// InitializeComponent leaves constructed false, so the finally block disposes the partly
		/// built part.
		/// </summary>
		public FaciesAdaptiveLeveePart_Design()
		{

			// This call is required by the Windows.Forms Designer.
			bool constructed = false;

			try
				{
				if (this.IsInDesigner)
					{
					InitializeComponent();
					}

				constructed = true;
				}
			finally
				{
				if (!constructed)
					this.Dispose(true);
				}
			}

		protected internal System.Windows.Forms.Label lbl_static_6_;
		protected internal System.Windows.Forms.RadioButton radio_width_abs_;
		protected internal System.Windows.Forms.RadioButton radio_width_rel_;
		protected internal System.Windows.Forms.Label lbl_static_5_;
		protected internal System.Windows.Forms.Label lbl_static_4_;
		protected internal System.Windows.Forms.Label lbl_static_3_;
		protected internal UiBaseControls_NS.UiHelper hint_dist_no_surf_;
		protected internal System.Windows.Forms.Label lbl_thickness_label_;
		protected internal System.Windows.Forms.Label lbl_thickness_label1_;
		protected internal System.Windows.Forms.Label lbl_static_2_;
		protected internal UiBaseControls_NS.UiEdit ed_thickness_drift_;
		protected internal UiBaseControls_NS.UiEdit ed_width_drift_;
		protected internal System.Windows.Forms.Label lbl_static_1_;
		protected internal UiBaseControls_NS.UiComboBox cb_thickness_dist_;
		protected internal UiBaseControls_NS.UiComboBox cb_width_dist_;
		protected internal UiBaseControls_NS.UiButton btn_reset_;
		protected internal System.Windows.Forms.Label lbl_static_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_;
		protected internal UiBaseControls_NS.UiEdit ed_thickness_max_;
		protected internal UiBaseControls_NS.UiEdit ed_width_max_;
		protected internal UiBaseControls_NS.UiEdit ed_thickness_med_;
		protected internal UiBaseControls_NS.UiEdit ed_width_med_;
		protected internal UiBaseControls_NS.UiEdit ed_thickness_min_;
		protected internal UiBaseControls_NS.UiEdit ed_width_min_;
		protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
		protected internal System.Windows.Forms.Label lbl_width_label_;
		
		/// <summary>
		/// The base controls come first, then this part's own set.
		/// </summary>
		public override void createControls()
		{
			base.createControls ();
			InitializeComponent();
		}
		
		#region Designer generated code
		/// <summary>
		/// Owns tooltips_ once InitializeComponent has run; null before that.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Required by the Windows.Forms Class Composition Designer
		/// </summary>
		public override Type getDesignPageType ()
			{

			// Returns this class's own type for the designer.
			return typeof(FaciesAdaptiveLeveePart_Design);

			}

		/// <summary>
		/// The three ISupportInitialize components are bracketed by BeginInit/EndInit, and layout
		/// stays suspended until every control is added. Both radio buttons sit directly in this
		/// part, so with default AutoCheck they act as one group. The order of Controls.Add sets
		/// z-order, so reordering those calls changes which overlapping control is drawn in front.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FaciesAdaptiveLeveePart_Design));
			UiBaseDialogs_NS.TooltipInfo[] hintTooltips;
			UiBaseDialogs_NS.TooltipInfo tooltipinfo8;
			UiBaseDialogs_NS.TooltipInfo tooltipinfo7;
			UiBaseDialogs_NS.TooltipInfo tooltipinfo6;
			UiBaseDialogs_NS.TooltipInfo tooltipinfo5;
			UiBaseDialogs_NS.TooltipInfo tooltipinfo4;
			UiBaseDialogs_NS.TooltipInfo tooltipinfo3;
			UiBaseDialogs_NS.TooltipInfo tooltipinfo2;
			UiBaseDialogs_NS.TooltipInfo tooltipinfo1 = new UiBaseDialogs_NS.TooltipInfo();
			tooltipinfo2 = new UiBaseDialogs_NS.TooltipInfo();
			tooltipinfo3 = new UiBaseDialogs_NS.TooltipInfo();
			tooltipinfo4 = new UiBaseDialogs_NS.TooltipInfo();
			tooltipinfo5 = new UiBaseDialogs_NS.TooltipInfo();
			tooltipinfo6 = new UiBaseDialogs_NS.TooltipInfo();
			tooltipinfo7 = new UiBaseDialogs_NS.TooltipInfo();
			tooltipinfo8 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo[] resetTooltips;
			UiBaseDialogs_NS.TooltipInfo tooltipinfo9 = new UiBaseDialogs_NS.TooltipInfo();
			this.lbl_static_6_ = new System.Windows.Forms.Label();
			this.radio_width_abs_ = new System.Windows.Forms.RadioButton();
			this.radio_width_rel_ = new System.Windows.Forms.RadioButton();
			this.lbl_static_5_ = new System.Windows.Forms.Label();
			this.lbl_static_4_ = new System.Windows.Forms.Label();
			this.lbl_static_3_ = new System.Windows.Forms.Label();
			this.hint_dist_no_surf_ = new UiBaseControls_NS.UiHelper();
			this.lbl_thickness_label_ = new System.Windows.Forms.Label();
			this.lbl_thickness_label1_ = new System.Windows.Forms.Label();
			this.lbl_static_2_ = new System.Windows.Forms.Label();
			this.ed_thickness_drift_ = new UiBaseControls_NS.UiEdit();
			this.ed_width_drift_ = new UiBaseControls_NS.UiEdit();
			this.lbl_static_1_ = new System.Windows.Forms.Label();
			this.cb_thickness_dist_ = new UiBaseControls_NS.UiComboBox();
			this.cb_width_dist_ = new UiBaseControls_NS.UiComboBox();
			this.btn_reset_ = new UiBaseControls_NS.UiButton();
			this.lbl_static_ = new System.Windows.Forms.Label();
			this.pic_bg_bitmap_ = new UiBaseControls_NS.UiPictureBox();
			this.ed_thickness_max_ = new UiBaseControls_NS.UiEdit();
			this.ed_width_max_ = new UiBaseControls_NS.UiEdit();
			this.ed_thickness_med_ = new UiBaseControls_NS.UiEdit();
			this.ed_width_med_ = new UiBaseControls_NS.UiEdit();
			this.ed_thickness_min_ = new UiBaseControls_NS.UiEdit();
			this.ed_width_min_ = new UiBaseControls_NS.UiEdit();
			this.lbl_width_label_ = new System.Windows.Forms.Label();
			this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
			((System.ComponentModel.ISupportInitialize)(this.hint_dist_no_surf_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
			this.SuspendLayout();
			// 
			// lbl_static_6_
			// 
			resources.ApplyResources(this.lbl_static_6_, "lbl_static_6_");
			this.lbl_static_6_.Name = "lbl_static_6_";
			// 
			// radio_width_abs_
			// 
			resources.ApplyResources(this.radio_width_abs_, "radio_width_abs_");
			this.radio_width_abs_.Name = "radio_width_abs_";
			// 
			// radio_width_rel_
			// 
			resources.ApplyResources(this.radio_width_rel_, "radio_width_rel_");
			this.radio_width_rel_.Name = "radio_width_rel_";
			// 
			// lbl_static_5_
			// 
			resources.ApplyResources(this.lbl_static_5_, "lbl_static_5_");
			this.lbl_static_5_.Name = "lbl_static_5_";
			// 
			// lbl_static_4_
			// 
			resources.ApplyResources(this.lbl_static_4_, "lbl_static_4_");
			this.lbl_static_4_.Name = "lbl_static_4_";
			// 
			// lbl_static_3_
			// 
			resources.ApplyResources(this.lbl_static_3_, "lbl_static_3_");
			this.lbl_static_3_.Name = "lbl_static_3_";
			// 
			// hint_dist_no_surf_
			// 
			resources.ApplyResources(this.hint_dist_no_surf_, "hint_dist_no_surf_");
			System.Drawing.Color transparentColor = System.Drawing.Color.Transparent;
			this.hint_dist_no_surf_.BackColor = transparentColor;
			this.hint_dist_no_surf_.Name = "hint_dist_no_surf_";
			this.hint_dist_no_surf_.TabStop = false;
			tooltipinfo1.ItemType = UiBaseDialogs_NS.TooltipType.TOOLTIP;
			resources.ApplyResources(tooltipinfo1, "tooltipInfo1");
			tooltipinfo2.ItemType = UiBaseDialogs_NS.TooltipType.HELP_BUTTON;
			resources.ApplyResources(tooltipinfo2, "tooltipInfo2");
			tooltipinfo3.ItemType = UiBaseDialogs_NS.TooltipType.HELP_BUTTON;
			resources.ApplyResources(tooltipinfo3, "tooltipInfo3");
			tooltipinfo4.ItemType = UiBaseDialogs_NS.TooltipType.TOOLTIP;
			resources.ApplyResources(tooltipinfo4, "tooltipInfo4");
			tooltipinfo5.ItemType = UiBaseDialogs_NS.TooltipType.HELP_BUTTON;
			resources.ApplyResources(tooltipinfo5, "tooltipInfo5");
			tooltipinfo6.ItemType = UiBaseDialogs_NS.TooltipType.HELP_BUTTON;
			resources.ApplyResources(tooltipinfo6, "tooltipInfo6");
			tooltipinfo7.ItemType = UiBaseDialogs_NS.TooltipType.HELP_BUTTON;
			resources.ApplyResources(tooltipinfo7, "tooltipInfo7");
			tooltipinfo8.ItemType = UiBaseDialogs_NS.TooltipType.HELP_BUTTON;
			resources.ApplyResources(tooltipinfo8, "tooltipInfo8");
			hintTooltips = new UiBaseDialogs_NS.TooltipInfo[8];
			hintTooltips[0] = tooltipinfo1;
			hintTooltips[1] = tooltipinfo2;
			hintTooltips[2] = tooltipinfo3;
			hintTooltips[3] = tooltipinfo4;
			hintTooltips[4] = tooltipinfo5;
			hintTooltips[5] = tooltipinfo6;
			hintTooltips[6] = tooltipinfo7;
			hintTooltips[7] = tooltipinfo8;
			this.tooltips_.GetTooltip(this.hint_dist_no_surf_).AddRange(hintTooltips);
			// 
			// lbl_thickness_label_
			// 
			resources.ApplyResources(this.lbl_thickness_label_, "lbl_thickness_label_");
			this.lbl_thickness_label_.Name = "lbl_thickness_label_";
			// 
			// lbl_thickness_label1_
			// 
			resources.ApplyResources(this.lbl_thickness_label1_, "lbl_thickness_label1_");
			this.lbl_thickness_label1_.Name = "lbl_thickness_label1_";
			// 
			// lbl_static_2_
			// 
			resources.ApplyResources(this.lbl_static_2_, "lbl_static_2_");
			this.lbl_static_2_.Name = "lbl_static_2_";
			// 
			// ed_thickness_drift_
			// 
			resources.ApplyResources(this.ed_thickness_drift_, "ed_thickness_drift_");
			this.ed_thickness_drift_.Name = "ed_thickness_drift_";
			// 
			// ed_width_drift_
			// 
			resources.ApplyResources(this.ed_width_drift_, "ed_width_drift_");
			this.ed_width_drift_.Name = "ed_width_drift_";
			// 
			// lbl_static_1_
			// 
			resources.ApplyResources(this.lbl_static_1_, "lbl_static_1_");
			this.lbl_static_1_.Name = "lbl_static_1_";
			// 
			// cb_thickness_dist_
			// 
			this.cb_thickness_dist_.DropDownHeight = 480;
			this.cb_thickness_dist_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cb_thickness_dist_, "cb_thickness_dist_");
			this.cb_thickness_dist_.Name = "cb_thickness_dist_";
			// 
			// cb_width_dist_
			// 
			this.cb_width_dist_.DropDownHeight = 480;
			this.cb_width_dist_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cb_width_dist_, "cb_width_dist_");
			this.cb_width_dist_.Name = "cb_width_dist_";
			// 
			// btn_reset_
			// 
			resources.ApplyResources(this.btn_reset_, "btn_reset_");
			this.btn_reset_.Name = "btn_reset_";
			resources.ApplyResources(tooltipinfo9, "tooltipInfo9");
			resetTooltips = new UiBaseDialogs_NS.TooltipInfo[1];
			resetTooltips[0] = tooltipinfo9;
			this.tooltips_.GetTooltip(this.btn_reset_).AddRange(resetTooltips);
			// 
			// lbl_static_
			// 
			resources.ApplyResources(this.lbl_static_, "lbl_static_");
			this.lbl_static_.Name = "lbl_static_";
			// 
			// pic_bg_bitmap_
			// 
			this.pic_bg_bitmap_.Appearance.BitmapId = "IDB_PIC_FACIES_LEVEE";
			resources.ApplyResources(this.pic_bg_bitmap_, "pic_bg_bitmap_");
			this.pic_bg_bitmap_.Name = "pic_bg_bitmap_";
			this.pic_bg_bitmap_.TabStop = false;
			// 
			// ed_thickness_max_
			// 
			resources.ApplyResources(this.ed_thickness_max_, "ed_thickness_max_");
			this.ed_thickness_max_.Name = "ed_thickness_max_";
			// 
			// ed_width_max_
			// 
			resources.ApplyResources(this.ed_width_max_, "ed_width_max_");
			this.ed_width_max_.Name = "ed_width_max_";
			// 
			// ed_thickness_med_
			// 
			resources.ApplyResources(this.ed_thickness_med_, "ed_thickness_med_");
			this.ed_thickness_med_.Name = "ed_thickness_med_";
			// 
			// ed_width_med_
			// 
			resources.ApplyResources(this.ed_width_med_, "ed_width_med_");
			this.ed_width_med_.Name = "ed_width_med_";
			// 
			// ed_thickness_min_
			// 
			resources.ApplyResources(this.ed_thickness_min_, "ed_thickness_min_");
			this.ed_thickness_min_.Name = "ed_thickness_min_";
			// 
			// ed_width_min_
			// 
			resources.ApplyResources(this.ed_width_min_, "ed_width_min_");
			this.ed_width_min_.Name = "ed_width_min_";
			// 
			// lbl_width_label_
			// 
			resources.ApplyResources(this.lbl_width_label_, "lbl_width_label_");
			this.lbl_width_label_.Name = "lbl_width_label_";
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.lbl_width_label_);
			this.Controls.Add(this.ed_width_min_);
			this.Controls.Add(this.ed_thickness_min_);
			this.Controls.Add(this.ed_width_med_);
			this.Controls.Add(this.ed_thickness_med_);
			this.Controls.Add(this.ed_width_max_);
			this.Controls.Add(this.ed_thickness_max_);
			this.Controls.Add(this.pic_bg_bitmap_);
			this.Controls.Add(this.lbl_static_);
			this.Controls.Add(this.btn_reset_);
			this.Controls.Add(this.cb_width_dist_);
			this.Controls.Add(this.cb_thickness_dist_);
			this.Controls.Add(this.lbl_static_1_);
			this.Controls.Add(this.ed_width_drift_);
			this.Controls.Add(this.ed_thickness_drift_);
			this.Controls.Add(this.lbl_static_2_);
			this.Controls.Add(this.lbl_thickness_label1_);
			this.Controls.Add(this.lbl_thickness_label_);
			this.Controls.Add(this.hint_dist_no_surf_);
			this.Controls.Add(this.lbl_static_3_);
			this.Controls.Add(this.lbl_static_4_);
			this.Controls.Add(this.lbl_static_5_);
			this.Controls.Add(this.radio_width_rel_);
			this.Controls.Add(this.radio_width_abs_);
			this.Controls.Add(this.lbl_static_6_);
			this.Name = "FaciesAdaptiveLeveePart_Design";
			((System.ComponentModel.ISupportInitialize)(this.hint_dist_no_surf_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Container disposal runs first; base.Dispose(true) is in finally so it still runs if that
		/// throws. The finalizer path goes straight to base.Dispose(false).
		/// </summary>
		protected override void
		Dispose (bool disposing)
			{
			if (disposing)
				{
				try
					{
					this.disposeComponents ();
					}
				finally
					{
					base.Dispose (true);
					}

				return;
				}

			base.Dispose (false);

			return;
			}

		/// <summary>
		/// components is null if the part is disposed before InitializeComponent ran, so the check
		/// is needed.
		/// </summary>
		private void
		disposeComponents ()
			{
			System.IDisposable disposable;

			disposable = this.components;

			if (disposable != null)
				disposable.Dispose ();

			return;

			}



		#endregion
	}
}
