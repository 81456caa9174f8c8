/*
 * A layout page that derives from FaciesBodyPart and holds paired width and thickness inputs
 * (minimum, median, maximum, drift, distribution list, drop site and get button), two width radio
 * buttons, a reset button and a background picture, all filled in from the class's resources. The
 * constructor builds the controls only when IsInDesigner is true; otherwise createControls builds
 * them after the base controls. InitializeComponent creates the components container, and the
 * tooltip provider registered with it attaches a title and two text entries to hint_drift_ and one
 * entry to btn_reset_.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using UiBaseDialogs_NS;
using UiBaseControls_NS;

namespace USP_NS
{
	internal class FaciesFluvialLeveePart_Design : USP_NS.FaciesBodyPart
	{	        

        protected internal UiBaseControls_NS.UiHelper hint_drift_;
        protected internal System.Windows.Forms.Label lbl_static_6_;
        protected internal System.Windows.Forms.RadioButton radio_width_abs_;
        protected internal System.Windows.Forms.RadioButton radio_width_rel_;
        protected internal System.Windows.Forms.Label lbl_static_5_;
        protected internal System.Windows.Forms.Label lbl_static_4_;
        protected internal System.Windows.Forms.Label lbl_static_3_;
        protected internal UiBaseControls_NS.UiDropSite drop_thickness_surface_;
        protected internal UiBaseControls_NS.UiButton btn_thickness_get_;
        protected internal UiBaseControls_NS.UiDropSite drop_width_surface_;
        protected internal UiBaseControls_NS.UiButton btn_width_get_;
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
        /// Created only by InitializeComponent, so it stays null until the controls are built; it
        /// owns tooltips_, and _dispose frees it.
        /// </summary>
        private System.ComponentModel.IContainer components;		
        
		// 建构. 析构
		public FaciesFluvialLeveePart_Design()
		{			
				// Lets the finally block tell an exception from a normal exit, so a partly built
				// page is disposed only when InitializeComponent throws.
				bool constructed = false;
				try
				{
					// Outside the designer, every control field stays null here, so createControls
					// must run before any control is used.
					if (IsInDesigner == false)
					{
						constructed = true;
						return;
					}
			
					InitializeComponent();
					constructed = true;
				}
				finally
				{
					if (!constructed)
					{
						base.Dispose( true );
					}
				}
		}
		
		public override void createControls()
		{			
			// Base controls come first, and then this page's controls are created and added.
			base.createControls();

			InitializeComponent();
		}
		
		public override Type getDesignPageType()
		{
			return typeof(USP_NS.FaciesFluvialLeveePart_Design);
		}
		
		protected override void Dispose( bool disposing )
		{
			if ( disposing )
            {
				try
				{
					// Runs inside try so that base.Dispose still runs if freeing the container
					// throws.
					this._dispose();
				}
				finally
				{										
					// dispose基类
					//
					base.Dispose( disposing );
				}
			}
			else
			{
				base.Dispose( false );
			}
		}

        // 销毁函数
        //
		private void _dispose()
        { 
		    // The check covers a page whose controls were never built.
		    if (components != null) 
		    {
                components.Dispose();
			}
        }		
              

		#region Windows CLASS DESIGNER generated code		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new
             System.ComponentModel.ComponentResourceManager(typeof(FaciesFluvialLeveePart_Design));
            UiBaseDialogs_NS.TooltipInfo[] tooltipInfoArray2;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo2 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo3 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo[] tooltipInfoArray3;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo4 = new UiBaseDialogs_NS.TooltipInfo();
            this.hint_drift_ = new UiBaseControls_NS.UiHelper();
            this.lbl_static_6_ = new System.Windows.Forms.Label();
            this.radio_width_abs_ = new System.Windows.Forms.RadioButton();
            this.radio_width_rel_ = new System.Windows.Forms.RadioButton();
            this.lbl_static_5_ = new System.Windows.Forms.Label();
            this.lbl_static_4_ = new System.Windows.Forms.Label();
            this.lbl_static_3_ = new System.Windows.Forms.Label();
            this.drop_thickness_surface_ = new UiBaseControls_NS.UiDropSite();
            this.btn_thickness_get_ = new UiBaseControls_NS.UiButton();
            this.drop_width_surface_ = new UiBaseControls_NS.UiDropSite();
            this.btn_width_get_ = new UiBaseControls_NS.UiButton();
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
            ((System.ComponentModel.ISupportInitialize)(this.hint_drift_)).BeginInit();                        
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
            this.SuspendLayout();
            // 
            // hint_drift_
            // 
            resources.ApplyResources(this.hint_drift_, "hint_drift_");
            ((System.Windows.Forms.Control)(this.hint_drift_)).BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)(this.hint_drift_)).Name = "hint_drift_";
            ((System.Windows.Forms.PictureBox)(this.hint_drift_)).TabStop = false;
            tooltipInfo1.ItemType = UiBaseDialogs_NS.TooltipType.Title;
            resources.ApplyResources((System.Object)tooltipInfo1,
            "tooltipInfo1");
            tooltipInfo2.ItemType = UiBaseDialogs_NS.TooltipType.Text;
            resources.ApplyResources((System.Object)tooltipInfo2,
            "tooltipInfo2");
            tooltipInfo3.ItemType = UiBaseDialogs_NS.TooltipType.Text;
            resources.ApplyResources((System.Object)tooltipInfo3,
            "tooltipInfo3");
            tooltipInfoArray2 = new UiBaseDialogs_NS.TooltipInfo[3];
            tooltipInfoArray2[0] = tooltipInfo1;
            tooltipInfoArray2[1] = tooltipInfo2;
            tooltipInfoArray2[2] = tooltipInfo3;
            this.tooltips_.GetTooltip(((System.Windows.Forms.Control)(this.hint_drift_))).AddRange(tooltipInfoArray2);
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
            // drop_thickness_surface_
            // 
            ((System.Windows.Forms.Control)(this.drop_thickness_surface_)).AllowDrop = true;
            resources.ApplyResources(this.drop_thickness_surface_, "drop_thickness_surface_");
            ((System.Windows.Forms.Control)(this.drop_thickness_surface_)).Name = "drop_thickness_surface_";
            // 
            // btn_thickness_get_
            // 
            resources.ApplyResources(this.btn_thickness_get_, "btn_thickness_get_");
            ((System.Windows.Forms.Control)(this.btn_thickness_get_)).Name = "btn_thickness_get_";
            // 
            // drop_width_surface_
            // 
            ((System.Windows.Forms.Control)(this.drop_width_surface_)).AllowDrop = true;
            resources.ApplyResources(this.drop_width_surface_, "drop_width_surface_");
            ((System.Windows.Forms.Control)(this.drop_width_surface_)).Name = "drop_width_surface_";
            // 
            // btn_width_get_
            // 
            resources.ApplyResources(this.btn_width_get_, "btn_width_get_");
            ((System.Windows.Forms.Control)(this.btn_width_get_)).Name = "btn_width_get_";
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
            ((System.Windows.Forms.Control)(this.ed_thickness_drift_)).Name = "ed_thickness_drift_";
            // 
            // ed_width_drift_
            // 
            resources.ApplyResources(this.ed_width_drift_, "ed_width_drift_");
            ((System.Windows.Forms.Control)(this.ed_width_drift_)).Name = "ed_width_drift_";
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
            ((System.Windows.Forms.Control)(this.cb_thickness_dist_)).Name = "cb_thickness_dist_";
            // 
            // cb_width_dist_
            // 
            this.cb_width_dist_.DropDownHeight = 480;
            this.cb_width_dist_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cb_width_dist_, "cb_width_dist_");
            ((System.Windows.Forms.Control)(this.cb_width_dist_)).Name = "cb_width_dist_";
            // 
            // btn_reset_
            // 
            resources.ApplyResources(this.btn_reset_, "btn_reset_");
            ((System.Windows.Forms.Control)(this.btn_reset_)).Name = "btn_reset_";
            resources.ApplyResources((System.Object)tooltipInfo4,
            "tooltipInfo4");
            tooltipInfoArray3 = new UiBaseDialogs_NS.TooltipInfo[1];
            tooltipInfoArray3[0] = tooltipInfo4;
            this.tooltips_.GetTooltip(((System.Windows.Forms.Control)(this.btn_reset_))).AddRange(tooltipInfoArray3);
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
            ((System.Windows.Forms.Control)(this.pic_bg_bitmap_)).Name = "pic_bg_bitmap_";
            ((System.Windows.Forms.PictureBox)(this.pic_bg_bitmap_)).TabStop = false;
            // 
            // ed_thickness_max_
            // 
            resources.ApplyResources(this.ed_thickness_max_, "ed_thickness_max_");
            ((System.Windows.Forms.Control)(this.ed_thickness_max_)).Name = "ed_thickness_max_";
            // 
            // ed_width_max_
            // 
            resources.ApplyResources(this.ed_width_max_, "ed_width_max_");
            ((System.Windows.Forms.Control)(this.ed_width_max_)).Name = "ed_width_max_";
            // 
            // ed_thickness_med_
            // 
            resources.ApplyResources(this.ed_thickness_med_, "ed_thickness_med_");
            ((System.Windows.Forms.Control)(this.ed_thickness_med_)).Name = "ed_thickness_med_";
            // 
            // ed_width_med_
            // 
            resources.ApplyResources(this.ed_width_med_, "ed_width_med_");
            ((System.Windows.Forms.Control)(this.ed_width_med_)).Name = "ed_width_med_";
            // 
            // ed_thickness_min_
            // 
            resources.ApplyResources(this.ed_thickness_min_, "ed_thickness_min_");
            ((System.Windows.Forms.Control)(this.ed_thickness_min_)).Name = "ed_thickness_min_";
            // 
            // ed_width_min_
            // 
            resources.ApplyResources(this.ed_width_min_, "ed_width_min_");
            ((System.Windows.Forms.Control)(this.ed_width_min_)).Name = "ed_width_min_";
            // 
            // lbl_width_label_
            // 
            resources.ApplyResources(this.lbl_width_label_, "lbl_width_label_");
            this.lbl_width_label_.Name = "lbl_width_label_";
            // 
            // this
            // 
            resources.ApplyResources(this, "$this");
             this.AutoScaleMode = AutoScaleMode.Font;            
             this.Controls.Add(this.drop_width_surface_);
            this.Controls.Add(this.drop_thickness_surface_);
            this.Controls.Add(this.btn_thickness_get_);
            this.Controls.Add(this.btn_width_get_);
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
            this.Controls.Add(this.lbl_static_3_);
            this.Controls.Add(this.lbl_static_4_);
            this.Controls.Add(this.lbl_static_5_);
            this.Controls.Add(this.radio_width_rel_);
            this.Controls.Add(this.radio_width_abs_);
            this.Controls.Add(this.lbl_static_6_);
            this.Controls.Add(this.hint_drift_);
            this.Name = "FaciesFluvialLeveePart_Design";            
            ((System.ComponentModel.ISupportInitialize)(this.hint_drift_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
	}
}
