/*
 * Holds a FaciesBodyPart panel of two distribution combo boxes, min/med/max edit fields, labels, a
 * check box, a reset button, a help hint and a background picture. The controls exist only after
 * InitializeComponent runs, which happens in the constructor inside the designer and in
 * createControls otherwise. Dispose then releases the component container that owns the tooltip
 * provider.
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
	internal class FaciesAdaptiveChannelSectionPart_Design: FaciesBodyPart
	{
		/// <summary>
		/// Outside the designer this builds no controls, so the fields stay null until
		/// createControls runs. If InitializeComponent throws, constructed stays false and the
		/// finally block disposes the half-built part before the exception leaves the constructor.
		/// </summary>
		public FaciesAdaptiveChannelSectionPart_Design()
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

		protected internal UiBaseControls_NS.UiComboBox cb_width_dist_;
		protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
		protected internal UiBaseControls_NS.UiEdit ed_width_min_;
		protected internal UiBaseControls_NS.UiEdit ed_width_med_;
		protected internal UiBaseControls_NS.UiComboBox cb_thickness_dist_;
		protected internal UiBaseControls_NS.UiEdit ed_thickness_min_;
		protected internal UiBaseControls_NS.UiEdit ed_thickness_med_;
		protected internal System.Windows.Forms.Label lbl_width_label_;
		protected internal UiBaseControls_NS.UiEdit ed_width_max_;
		protected internal UiBaseControls_NS.UiButton btn_reset_;
		protected internal System.Windows.Forms.Label lbl_static_3_;
		protected internal System.Windows.Forms.Label lbl_thickness_label_;
		protected internal UiBaseControls_NS.UiEdit ed_thickness_max_;
		protected internal UiBaseControls_NS.UiHelper hint_dist_no_surf_;
		protected internal System.Windows.Forms.Label lbl_static_5_;
		protected internal System.Windows.Forms.Label lbl_static_6_;
		protected internal System.Windows.Forms.Label lbl_static_7_;
		protected internal UiBaseControls_NS.UiEdit ed_width_drift_;
		protected internal System.Windows.Forms.CheckBox chk_thickness_rel_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_;
		protected internal System.Windows.Forms.Label lbl_static_;
		protected internal System.Windows.Forms.Label lbl_static_1_;
		protected internal System.Windows.Forms.Label lbl_static_2_;
		
		public override void createControls()
		{
			// Base setup runs first, then this part adds its own controls on top of it.
			base.createControls ();
			InitializeComponent();
		}

		#region Designer generated code
		/// <summary>
		/// Set by InitializeComponent and passed to the tooltip provider as its owner; it stays
		/// null if that method never ran.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Required by the Windows.Forms Class Composition Designer
		/// </summary>
		public override Type getDesignPageType ()
			{

			return typeof(FaciesAdaptiveChannelSectionPart_Design);

			}

		/// <summary>
		/// Each control takes its text, position and size from the class resources through
		/// ApplyResources, keyed by the same string as its Name. A rename therefore needs a
		/// matching resource key. The hint gets nine resource-backed entries of mixed TOOLTIP and
		/// HELP_BUTTON kinds, and the reset button gets one.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FaciesAdaptiveChannelSectionPart_Design));
			UiBaseDialogs_NS.TooltipInfo[] hintTooltips;
			UiBaseDialogs_NS.TooltipInfo tooltipinfo10;
			UiBaseDialogs_NS.TooltipInfo tooltipinfo9;
			UiBaseDialogs_NS.TooltipInfo tooltipinfo8;
			UiBaseDialogs_NS.TooltipInfo tooltipinfo7;
			UiBaseDialogs_NS.TooltipInfo tooltipinfo6;
			UiBaseDialogs_NS.TooltipInfo tooltipinfo5;
			UiBaseDialogs_NS.TooltipInfo tooltipinfo4;
			UiBaseDialogs_NS.TooltipInfo tooltipinfo3;
			UiBaseDialogs_NS.TooltipInfo tooltipinfo2;
			UiBaseDialogs_NS.TooltipInfo[] resetTooltips;
			UiBaseDialogs_NS.TooltipInfo tooltipinfo1 = new UiBaseDialogs_NS.TooltipInfo();
			tooltipinfo2 = new UiBaseDialogs_NS.TooltipInfo();
			tooltipinfo3 = new UiBaseDialogs_NS.TooltipInfo();
			tooltipinfo4 = new UiBaseDialogs_NS.TooltipInfo();
			tooltipinfo5 = new UiBaseDialogs_NS.TooltipInfo();
			tooltipinfo6 = new UiBaseDialogs_NS.TooltipInfo();
			tooltipinfo7 = new UiBaseDialogs_NS.TooltipInfo();
			tooltipinfo8 = new UiBaseDialogs_NS.TooltipInfo();
			tooltipinfo9 = new UiBaseDialogs_NS.TooltipInfo();
			tooltipinfo10 = new UiBaseDialogs_NS.TooltipInfo();
			this.cb_width_dist_ = new UiBaseControls_NS.UiComboBox();
			this.ed_width_min_ = new UiBaseControls_NS.UiEdit();
			this.ed_width_med_ = new UiBaseControls_NS.UiEdit();
			this.cb_thickness_dist_ = new UiBaseControls_NS.UiComboBox();
			this.ed_thickness_min_ = new UiBaseControls_NS.UiEdit();
			this.ed_thickness_med_ = new UiBaseControls_NS.UiEdit();
			this.lbl_width_label_ = new System.Windows.Forms.Label();
			this.ed_width_max_ = new UiBaseControls_NS.UiEdit();
			this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
			this.btn_reset_ = new UiBaseControls_NS.UiButton();
			this.hint_dist_no_surf_ = new UiBaseControls_NS.UiHelper();
			this.lbl_static_3_ = new System.Windows.Forms.Label();
			this.lbl_thickness_label_ = new System.Windows.Forms.Label();
			this.ed_thickness_max_ = new UiBaseControls_NS.UiEdit();
			this.lbl_static_5_ = new System.Windows.Forms.Label();
			this.lbl_static_6_ = new System.Windows.Forms.Label();
			this.lbl_static_7_ = new System.Windows.Forms.Label();
			this.chk_thickness_rel_ = new System.Windows.Forms.CheckBox();
			this.pic_bg_bitmap_ = new UiBaseControls_NS.UiPictureBox();
			this.lbl_static_ = new System.Windows.Forms.Label();
			this.lbl_static_1_ = new System.Windows.Forms.Label();
			this.lbl_static_2_ = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_dist_no_surf_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).BeginInit();
			this.SuspendLayout();
			// 
			// cb_width_dist_
			// 
			this.cb_width_dist_.DropDownHeight = 480;
			this.cb_width_dist_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cb_width_dist_, "cb_width_dist_");
			this.cb_width_dist_.Name = "cb_width_dist_";
			// 
			// ed_width_min_
			// 
			resources.ApplyResources(this.ed_width_min_, "ed_width_min_");
			this.ed_width_min_.Name = "ed_width_min_";
			// 
			// ed_width_med_
			// 
			resources.ApplyResources(this.ed_width_med_, "ed_width_med_");
			this.ed_width_med_.Name = "ed_width_med_";
			// 
			// cb_thickness_dist_
			// 
			this.cb_thickness_dist_.DropDownHeight = 480;
			this.cb_thickness_dist_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cb_thickness_dist_, "cb_thickness_dist_");
			this.cb_thickness_dist_.Name = "cb_thickness_dist_";
			// 
			// ed_thickness_min_
			// 
			resources.ApplyResources(this.ed_thickness_min_, "ed_thickness_min_");
			this.ed_thickness_min_.Name = "ed_thickness_min_";
			// 
			// ed_thickness_med_
			// 
			resources.ApplyResources(this.ed_thickness_med_, "ed_thickness_med_");
			this.ed_thickness_med_.Name = "ed_thickness_med_";
			// 
			// lbl_width_label_
			// 
			resources.ApplyResources(this.lbl_width_label_, "lbl_width_label_");
			this.lbl_width_label_.Name = "lbl_width_label_";
			// 
			// ed_width_max_
			// 
			resources.ApplyResources(this.ed_width_max_, "ed_width_max_");
			this.ed_width_max_.Name = "ed_width_max_";
			// 
			// btn_reset_
			// 
			resources.ApplyResources(this.btn_reset_, "btn_reset_");
			this.btn_reset_.Name = "btn_reset_";
			resources.ApplyResources(tooltipinfo1, "tooltipInfo1");
			resetTooltips = new UiBaseDialogs_NS.TooltipInfo[1];
			resetTooltips[0] = tooltipinfo1;
			this.tooltips_.GetTooltip(this.btn_reset_).AddRange(resetTooltips);
			// 
			// hint_dist_no_surf_
			// 
			resources.ApplyResources(this.hint_dist_no_surf_, "hint_dist_no_surf_");
			System.Drawing.Color transparentColor = System.Drawing.Color.Transparent;
			this.hint_dist_no_surf_.BackColor = transparentColor;
			this.hint_dist_no_surf_.Name = "hint_dist_no_surf_";
			this.hint_dist_no_surf_.TabStop = false;
			tooltipinfo2.ItemType = UiBaseDialogs_NS.TooltipType.TOOLTIP;
			resources.ApplyResources(tooltipinfo2, "tooltipInfo2");
			tooltipinfo3.ItemType = UiBaseDialogs_NS.TooltipType.HELP_BUTTON;
			resources.ApplyResources(tooltipinfo3, "tooltipInfo3");
			tooltipinfo4.ItemType = UiBaseDialogs_NS.TooltipType.HELP_BUTTON;
			resources.ApplyResources(tooltipinfo4, "tooltipInfo4");
			tooltipinfo5.ItemType = UiBaseDialogs_NS.TooltipType.TOOLTIP;
			resources.ApplyResources(tooltipinfo5, "tooltipInfo5");
			tooltipinfo6.ItemType = UiBaseDialogs_NS.TooltipType.HELP_BUTTON;
			resources.ApplyResources(tooltipinfo6, "tooltipInfo6");
			tooltipinfo7.ItemType = UiBaseDialogs_NS.TooltipType.HELP_BUTTON;
			resources.ApplyResources(tooltipinfo7, "tooltipInfo7");
			tooltipinfo8.ItemType = UiBaseDialogs_NS.TooltipType.TOOLTIP;
			resources.ApplyResources(tooltipinfo8, "tooltipInfo8");
			tooltipinfo9.ItemType = UiBaseDialogs_NS.TooltipType.HELP_BUTTON;
			resources.ApplyResources(tooltipinfo9, "tooltipInfo9");
			tooltipinfo10.ItemType = UiBaseDialogs_NS.TooltipType.HELP_BUTTON;
			resources.ApplyResources(tooltipinfo10, "tooltipInfo10");
			hintTooltips = new UiBaseDialogs_NS.TooltipInfo[9];
			hintTooltips[0] = tooltipinfo2;
			hintTooltips[1] = tooltipinfo3;
			hintTooltips[2] = tooltipinfo4;
			hintTooltips[3] = tooltipinfo5;
			hintTooltips[4] = tooltipinfo6;
			hintTooltips[5] = tooltipinfo7;
			hintTooltips[6] = tooltipinfo8;
			hintTooltips[7] = tooltipinfo9;
			hintTooltips[8] = tooltipinfo10;
			this.tooltips_.GetTooltip(this.hint_dist_no_surf_).AddRange(hintTooltips);
			// 
			// lbl_static_3_
			// 
			resources.ApplyResources(this.lbl_static_3_, "lbl_static_3_");
			this.lbl_static_3_.Name = "lbl_static_3_";
			// 
			// lbl_thickness_label_
			// 
			resources.ApplyResources(this.lbl_thickness_label_, "lbl_thickness_label_");
			this.lbl_thickness_label_.Name = "lbl_thickness_label_";
			// 
			// ed_thickness_max_
			// 
			resources.ApplyResources(this.ed_thickness_max_, "ed_thickness_max_");
			this.ed_thickness_max_.Name = "ed_thickness_max_";
			// 
			// lbl_static_5_
			// 
			resources.ApplyResources(this.lbl_static_5_, "lbl_static_5_");
			this.lbl_static_5_.Name = "lbl_static_5_";
			// 
			// lbl_static_6_
			// 
			resources.ApplyResources(this.lbl_static_6_, "lbl_static_6_");
			this.lbl_static_6_.Name = "lbl_static_6_";
			// 
			// lbl_static_7_
			// 
			resources.ApplyResources(this.lbl_static_7_, "lbl_static_7_");
			this.lbl_static_7_.Name = "lbl_static_7_";
			// 
			// chk_thickness_rel_
			// 
			resources.ApplyResources(this.chk_thickness_rel_, "chk_thickness_rel_");
			this.chk_thickness_rel_.Name = "chk_thickness_rel_";
			// 
			// pic_bg_bitmap_
			// 
			this.pic_bg_bitmap_.Appearance.BitmapId = "IDB_PIC_FACIES_CHANNEL";
			resources.ApplyResources(this.pic_bg_bitmap_, "pic_bg_bitmap_");
			this.pic_bg_bitmap_.Name = "pic_bg_bitmap_";
			this.pic_bg_bitmap_.TabStop = false;
			// 
			// lbl_static_
			// 
			resources.ApplyResources(this.lbl_static_, "lbl_static_");
			this.lbl_static_.Name = "lbl_static_";
			// 
			// lbl_static_1_
			// 
			resources.ApplyResources(this.lbl_static_1_, "lbl_static_1_");
			this.lbl_static_1_.Name = "lbl_static_1_";
			// 
			// lbl_static_2_
			// 
			resources.ApplyResources(this.lbl_static_2_, "lbl_static_2_");
			this.lbl_static_2_.Name = "lbl_static_2_";
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pic_bg_bitmap_);
			this.Controls.Add(this.lbl_static_);
			this.Controls.Add(this.lbl_static_1_);
			this.Controls.Add(this.lbl_static_2_);
			this.Controls.Add(this.chk_thickness_rel_);
			this.Controls.Add(this.cb_width_dist_);
			this.Controls.Add(this.ed_width_min_);
			this.Controls.Add(this.ed_width_med_);
			this.Controls.Add(this.cb_thickness_dist_);
			this.Controls.Add(this.ed_thickness_min_);
			this.Controls.Add(this.ed_thickness_med_);
			this.Controls.Add(this.lbl_width_label_);
			this.Controls.Add(this.ed_width_max_);
			this.Controls.Add(this.btn_reset_);
			this.Controls.Add(this.lbl_static_3_);
			this.Controls.Add(this.lbl_thickness_label_);
			this.Controls.Add(this.ed_thickness_max_);
			this.Controls.Add(this.hint_dist_no_surf_);
			this.Controls.Add(this.lbl_static_5_);
			this.Controls.Add(this.lbl_static_6_);
			this.Controls.Add(this.lbl_static_7_);
			this.Name = "FaciesAdaptiveChannelSectionPart_Design";
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_dist_no_surf_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// base.Dispose(true) sits in finally so it still runs if releasing the container throws.
		/// The finalizer path skips the container and only calls base.Dispose(false).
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
