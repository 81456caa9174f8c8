/*
 * Layout base class for the gridding settings page. InitializeComponent creates the controls,
 * loads their resources by name and attaches tooltips. The constructor runs it only in the
 * designer, and at runtime createControls runs it after the base creates its controls. Dispose
 * releases the component container before the base.
 */
using UiBaseControls_NS ;


namespace  USP_NS
{
	
	
	
	internal class GriSettingsPage_Design : GriBasePage 
	{
		
		public GriSettingsPage_Design()
		{
			// If InitializeComponent throws, the flag stays false and the finally disposes the
			// base before the exception propagates.
			bool bSuccessfulInit = false;
			try
			{
				// At runtime the control fields stay null until createControls, a state the null
				// checks in GriSettingsPage handle.
				if(   !this.IsInDesigner)
				{
					bSuccessfulInit = true;
					return;
				}
				this.InitializeComponent();
				bSuccessfulInit = true;
			}
			finally
			{
				if(   !bSuccessfulInit)
				{
					base.Dispose(true);
				}
			}
		}
		
		public override void createControls()
		{
			base.createControls();
			this.InitializeComponent();
		}
		
		/// <summary>
		/// Returns the design type, not the runtime subclass.
		/// </summary>
		public override System.Type getDesignPageType()
		{
			return typeof(GriSettingsPage_Design);
		}
		
		
		/// <summary>
		/// The base dispose sits in finally so it runs even if disposing components throws.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(   disposing)
			{
				try
				{
					if(   components != null)
					{
						components.Dispose();
					}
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
		
		
		/// <summary>
		/// The use-new and equal-spacing radios start checked. Each radio pair has its own panel
		/// because WinForms radio buttons are exclusive only within their container.
		/// </summary>
		private void InitializeComponent()  
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager LRM = new System.ComponentModel.ComponentResourceManager(typeof(GriSettingsPage_Design));
			UiBaseDialogs_NS.TooltipInfo tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo2 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo3 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo4 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo5 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo6 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo4_ = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo3_ = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo2_ = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo1_ = new UiBaseDialogs_NS.TooltipInfo();
			this.chk_add_horizons_ = new System.Windows.Forms.CheckBox();
			this.hint_add_horizons_hint_ = new UiBaseControls_NS.UiHelper();
			this.hint_inc_hint_ = new UiBaseControls_NS.UiHelper();
			this.lbl_l1_ = new System.Windows.Forms.Label();
			this.lbl_l3_ = new System.Windows.Forms.Label();
			this.lbl_static_4_ = new System.Windows.Forms.Label();
			this.lbl_static_2_ = new System.Windows.Forms.Label();
			this.chk_zig_zag_move_ = new System.Windows.Forms.CheckBox();
			this.btn_min_curv_settings_ = new UiBaseControls_NS.UiButton();
			this.lbl_static_1_ = new System.Windows.Forms.Label();
			this.lbl_static_ = new System.Windows.Forms.Label();
			this.chk_is_limited_ = new System.Windows.Forms.CheckBox();
			this.chk_zig_zag_ = new System.Windows.Forms.CheckBox();
			this.ed_yinc_ = new UiBaseControls_NS.UiEdit();
			this.ed_xinc_ = new UiBaseControls_NS.UiEdit();
			this.panel_1_ = new System.Windows.Forms.Panel();
			this.btn_reset_ = new UiBaseControls_NS.UiButton();
			this.radio_use_new_ = new System.Windows.Forms.RadioButton();
			this.radio_use_existing_ = new System.Windows.Forms.RadioButton();
			this.ed_name_ = new UiBaseControls_NS.UiTextBox();
			this.panel_2_ = new System.Windows.Forms.Panel();
			this.radio_equal_spacing_ = new System.Windows.Forms.RadioButton();
			this.radio_closest_spacing_ = new System.Windows.Forms.RadioButton();
			this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(components);
			this.hint_zigzag_hint_ = new UiBaseControls_NS.UiHelper();
			this.hint_edge_hint_ = new UiBaseControls_NS.UiHelper();
			this.pic_bg_bitmap_2_ = new UiBaseControls_NS.UiPictureBox();
			this.pic_bg_bitmap_ = new UiBaseControls_NS.UiPictureBox();
			((System.ComponentModel.ISupportInitialize)(this.hint_add_horizons_hint_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_inc_hint_)).BeginInit();
			this.panel_1_.SuspendLayout();
			this.panel_2_.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_zigzag_hint_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_edge_hint_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_2_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).BeginInit();
			this.SuspendLayout();
			// 
			// chk_add_horizons_
			// 
			LRM.ApplyResources(this.chk_add_horizons_, "chk_add_horizons_");
			this.chk_add_horizons_.Name = "chk_add_horizons_";
			// 
			// hint_add_horizons_hint_
			// 
			LRM.ApplyResources(this.hint_add_horizons_hint_, "hint_add_horizons_hint_");
			this.hint_add_horizons_hint_.BackColor = System.Drawing.Color.Transparent;
			this.hint_add_horizons_hint_.Cursor = System.Windows.Forms.Cursors.Hand;
			this.hint_add_horizons_hint_.Name = "hint_add_horizons_hint_";
			this.hint_add_horizons_hint_.TabStop = false;
			tooltipInfo1.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			LRM.ApplyResources(tooltipInfo1, "tooltipInfo1");
			tooltipInfo2.ItemType = UiBaseDialogs_NS.TooltipType.Image;
			LRM.ApplyResources(tooltipInfo2, "tooltipInfo2");
			tooltipInfo3.ItemType = UiBaseDialogs_NS.TooltipType.Image;
			LRM.ApplyResources(tooltipInfo3, "tooltipInfo3");
			tooltipInfo4.ItemType = UiBaseDialogs_NS.TooltipType.Image;
			LRM.ApplyResources(tooltipInfo4, "tooltipInfo4");
			this.tooltips_.GetTooltip(this.hint_add_horizons_hint_).AddRange(new UiBaseDialogs_NS.TooltipInfo[]
					{
					tooltipInfo1,
					tooltipInfo2,
					tooltipInfo3,
					tooltipInfo4});
			// 
			// hint_inc_hint_
			// 
			LRM.ApplyResources(this.hint_inc_hint_, "hint_inc_hint_");
			this.hint_inc_hint_.BackColor = System.Drawing.Color.Transparent;
			this.hint_inc_hint_.Cursor = System.Windows.Forms.Cursors.Default;
			this.hint_inc_hint_.Name = "hint_inc_hint_";
			this.hint_inc_hint_.TabStop = false;
			LRM.ApplyResources(tooltipInfo5, "tooltipInfo5");
			this.tooltips_.GetTooltip(this.hint_inc_hint_).AddRange(new UiBaseDialogs_NS.TooltipInfo[]
					{
					tooltipInfo5});
			// 
			// lbl_l1_
			// 
			LRM.ApplyResources(this.lbl_l1_, "lbl_l1_");
			this.lbl_l1_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl_l1_.Name = "lbl_l1_";
			// 
			// lbl_l3_
			// 
			LRM.ApplyResources(this.lbl_l3_, "lbl_l3_");
			this.lbl_l3_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl_l3_.Name = "lbl_l3_";
			// 
			// lbl_static_4_
			// 
			LRM.ApplyResources(this.lbl_static_4_, "lbl_static_4_");
			this.lbl_static_4_.Name = "lbl_static_4_";
			// 
			// lbl_static_2_
			// 
			LRM.ApplyResources(this.lbl_static_2_, "lbl_static_2_");
			this.lbl_static_2_.Name = "lbl_static_2_";
			// 
			// chk_zig_zag_move_
			// 
			LRM.ApplyResources(this.chk_zig_zag_move_, "chk_zig_zag_move_");
			this.chk_zig_zag_move_.Name = "chk_zig_zag_move_";
			// 
			// btn_min_curv_settings_
			// 
			LRM.ApplyResources(this.btn_min_curv_settings_, "btn_min_curv_settings_");
			this.btn_min_curv_settings_.Name = "btn_min_curv_settings_";
			// 
			// lbl_static_1_
			// 
			LRM.ApplyResources(this.lbl_static_1_, "lbl_static_1_");
			this.lbl_static_1_.Name = "lbl_static_1_";
			// 
			// lbl_static_
			// 
			LRM.ApplyResources(this.lbl_static_, "lbl_static_");
			this.lbl_static_.Name = "lbl_static_";
			// 
			// chk_is_limited_
			// 
			LRM.ApplyResources(this.chk_is_limited_, "chk_is_limited_");
			this.chk_is_limited_.Name = "chk_is_limited_";
			// 
			// chk_zig_zag_
			// 
			LRM.ApplyResources(this.chk_zig_zag_, "chk_zig_zag_");
			this.chk_zig_zag_.Name = "chk_zig_zag_";
			// 
			// ed_yinc_
			// 
			LRM.ApplyResources(this.ed_yinc_, "ed_yinc_");
			this.ed_yinc_.Name = "ed_yinc_";
			// 
			// ed_xinc_
			// 
			LRM.ApplyResources(this.ed_xinc_, "ed_xinc_");
			this.ed_xinc_.Name = "ed_xinc_";
			// 
			// panel_1_
			// 
			LRM.ApplyResources(this.panel_1_, "panel_1_");
			this.panel_1_.Controls.Add(this.btn_reset_);
			this.panel_1_.Controls.Add(this.radio_use_new_);
			this.panel_1_.Controls.Add(this.radio_use_existing_);
			this.panel_1_.Controls.Add(this.ed_name_);
			this.panel_1_.Name = "panel_1_";
			// 
			// btn_reset_
			// 
			LRM.ApplyResources(this.btn_reset_, "btn_reset_");
			this.btn_reset_.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn_reset_.Name = "btn_reset_";
			LRM.ApplyResources(tooltipInfo6, "tooltipInfo6");
			this.tooltips_.GetTooltip(this.btn_reset_).AddRange(new UiBaseDialogs_NS.TooltipInfo[]
					{
					tooltipInfo6});
			// 
			// radio_use_new_
			// 
			LRM.ApplyResources(this.radio_use_new_, "radio_use_new_");
			this.radio_use_new_.Checked = true;
			this.radio_use_new_.Name = "radio_use_new_";
			this.radio_use_new_.TabStop = true;
			// 
			// radio_use_existing_
			// 
			LRM.ApplyResources(this.radio_use_existing_, "radio_use_existing_");
			this.radio_use_existing_.Name = "radio_use_existing_";
			// 
			// ed_name_
			// 
			LRM.ApplyResources(this.ed_name_, "ed_name_");
			this.ed_name_.Name = "ed_name_";
			// 
			// panel_2_
			// 
			LRM.ApplyResources(this.panel_2_, "panel_2_");
			this.panel_2_.Controls.Add(this.radio_equal_spacing_);
			this.panel_2_.Controls.Add(this.radio_closest_spacing_);
			this.panel_2_.Name = "panel_2_";
			// 
			// radio_equal_spacing_
			// 
			LRM.ApplyResources(this.radio_equal_spacing_, "radio_equal_spacing_");
			this.radio_equal_spacing_.Checked = true;
			this.radio_equal_spacing_.Name = "radio_equal_spacing_";
			this.radio_equal_spacing_.TabStop = true;
			// 
			// radio_closest_spacing_
			// 
			LRM.ApplyResources(this.radio_closest_spacing_, "radio_closest_spacing_");
			this.radio_closest_spacing_.Name = "radio_closest_spacing_";
			// 
			// hint_zigzag_hint_
			// 
			LRM.ApplyResources(this.hint_zigzag_hint_, "hint_zigzag_hint_");
			this.hint_zigzag_hint_.BackColor = System.Drawing.Color.Transparent;
			this.hint_zigzag_hint_.Cursor = System.Windows.Forms.Cursors.Hand;
			this.hint_zigzag_hint_.Name = "hint_zigzag_hint_";
			this.hint_zigzag_hint_.TabStop = false;
			tooltipInfo3_.BitmapId = "IDB_STYLE_ZIG_ZAG_OFF";
			tooltipInfo3_.ItemType = UiBaseDialogs_NS.TooltipType.Image;
			LRM.ApplyResources(tooltipInfo3_, "tooltipInfo7");
			tooltipInfo4_.BitmapId = "IDB_STYLE_ZIG_ZAG_ON";
			tooltipInfo4_.ItemType = UiBaseDialogs_NS.TooltipType.Image;
			LRM.ApplyResources(tooltipInfo4_, "tooltipInfo8");
			this.tooltips_.GetTooltip(this.hint_zigzag_hint_).AddRange(new UiBaseDialogs_NS.TooltipInfo[]
					{
					tooltipInfo3_,
					tooltipInfo4_});
			// 
			// hint_edge_hint_
			// 
			LRM.ApplyResources(this.hint_edge_hint_, "hint_edge_hint_");
			this.hint_edge_hint_.BackColor = System.Drawing.Color.Transparent;
			this.hint_edge_hint_.Cursor = System.Windows.Forms.Cursors.Hand;
			this.hint_edge_hint_.Name = "hint_edge_hint_";
			this.hint_edge_hint_.TabStop = false;
			tooltipInfo1_.ItemType = UiBaseDialogs_NS.TooltipType.Image;
			LRM.ApplyResources(tooltipInfo1_, "tooltipInfo9");
			tooltipInfo2_.BitmapId = "IDB_BUTTON_GRIDDING_SET_BOUNDARY";
			tooltipInfo2_.ItemType = UiBaseDialogs_NS.TooltipType.Image;
			LRM.ApplyResources(tooltipInfo2_, "tooltipInfo10");
			this.tooltips_.GetTooltip(this.hint_edge_hint_).AddRange(new UiBaseDialogs_NS.TooltipInfo[]
					{
					tooltipInfo1_,
					tooltipInfo2_});
			// 
			// pic_bg_bitmap_2_
			// 
			this.pic_bg_bitmap_2_.Appearance.BitmapId = "IDB_BUTTON_NEW";
			LRM.ApplyResources(this.pic_bg_bitmap_2_, "pic_bg_bitmap_2_");
			this.pic_bg_bitmap_2_.Name = "pic_bg_bitmap_2_";
			this.pic_bg_bitmap_2_.TabStop = false;
			// 
			// pic_bg_bitmap_
			// 
			this.pic_bg_bitmap_.Appearance.BitmapId = "IDB_SUBJECT_PILLARGRID";
			LRM.ApplyResources(this.pic_bg_bitmap_, "pic_bg_bitmap_");
			this.pic_bg_bitmap_.Name = "pic_bg_bitmap_";
			this.pic_bg_bitmap_.TabStop = false;
			// 
			// $this
			// 
			LRM.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.hint_edge_hint_);
			this.Controls.Add(this.hint_zigzag_hint_);
			this.Controls.Add(this.pic_bg_bitmap_);
			this.Controls.Add(this.pic_bg_bitmap_2_);
			this.Controls.Add(this.panel_2_);
			this.Controls.Add(this.lbl_static_2_);
			this.Controls.Add(this.hint_add_horizons_hint_);
			this.Controls.Add(this.ed_yinc_);
			this.Controls.Add(this.ed_xinc_);
			this.Controls.Add(this.chk_zig_zag_);
			this.Controls.Add(this.chk_is_limited_);
			this.Controls.Add(this.lbl_static_);
			this.Controls.Add(this.lbl_static_1_);
			this.Controls.Add(this.btn_min_curv_settings_);
			this.Controls.Add(this.chk_zig_zag_move_);
			this.Controls.Add(this.lbl_static_4_);
			this.Controls.Add(this.lbl_l3_);
			this.Controls.Add(this.hint_inc_hint_);
			this.Controls.Add(this.lbl_l1_);
			this.Controls.Add(this.chk_add_horizons_);
			this.Controls.Add(this.panel_1_);
			this.Name = "GriSettingsPage_Design";
			((System.ComponentModel.ISupportInitialize)(this.hint_add_horizons_hint_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_inc_hint_)).EndInit();
			this.panel_1_.ResumeLayout(false);
			this.panel_1_.PerformLayout();
			this.panel_2_.ResumeLayout(false);
			this.panel_2_.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_zigzag_hint_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_edge_hint_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_2_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		
		
		
		
		
		/// <summary>
		/// The control fields are protected internal so that GriSettingsPage can read and wire
		/// them.
		/// </summary>
		protected internal System.Windows.Forms.CheckBox chk_add_horizons_;
		protected internal UiBaseControls_NS.UiHelper hint_add_horizons_hint_;
		protected internal UiBaseControls_NS.UiHelper hint_inc_hint_;
		protected internal System.Windows.Forms.Label lbl_l1_;
		protected internal System.Windows.Forms.Label lbl_l3_;
		protected internal System.Windows.Forms.Label lbl_static_4_;
		protected internal System.Windows.Forms.Label lbl_static_2_;
		protected internal System.Windows.Forms.CheckBox chk_zig_zag_move_;
		protected internal UiBaseControls_NS.UiButton btn_min_curv_settings_;
		protected internal System.Windows.Forms.Label lbl_static_1_;
		protected internal System.Windows.Forms.Label lbl_static_;
		protected internal System.Windows.Forms.CheckBox chk_is_limited_;
		protected internal System.Windows.Forms.CheckBox chk_zig_zag_;
		protected internal UiBaseControls_NS.UiEdit ed_yinc_;
		protected internal System.Windows.Forms.Panel panel_1_;
		protected internal UiBaseControls_NS.UiButton btn_reset_;
		protected internal System.Windows.Forms.RadioButton radio_use_new_;
		protected internal System.Windows.Forms.RadioButton radio_use_existing_;
		protected internal UiBaseControls_NS.UiTextBox ed_name_;
		protected internal System.Windows.Forms.Panel panel_2_;
		protected internal System.Windows.Forms.RadioButton radio_equal_spacing_;
		protected internal System.Windows.Forms.RadioButton radio_closest_spacing_;
		protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_2_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_;
		protected internal UiBaseControls_NS.UiHelper hint_zigzag_hint_;
		protected internal UiBaseControls_NS.UiHelper hint_edge_hint_;
		protected internal UiBaseControls_NS.UiEdit ed_xinc_;
		private System.ComponentModel.IContainer components;
	}
}
