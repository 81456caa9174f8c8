/*
 * Builds a Windows Forms page of width and thickness inputs on top of FaciesBodyPart: minimum,
 * median, maximum and drift edits, distribution drop-down lists, surface drop sites with get
 * buttons, a relative-thickness check box and a reset button. InitializeComponent creates every
 * control, applies text and layout from the class resources and attaches tooltips through a
 * provider held in the components container. It runs from the constructor only inside the
 * designer. At run time it runs from createControls, after the base has created its own controls.
 * Dispose releases that container before disposing the base.
 */
namespace USP_NS
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using Microsoft.VisualC;

    using UiBase_NS;
	using UiBaseControls_NS;
	using UiBaseDialogs_NS;
	using UiResources_NS.UiBaseDialogs;
	
	using FaciesService;
	using FaciesServiceWrapper;
	using UiSubjectBase_NS;
	
	/// <summary>
	/// Summary description for FaciesFluvialChannelPart_Design.
	/// </summary>
	internal class FaciesFluvialChannelPart_Design : FaciesBodyPart
	{
        protected internal UiBaseControls_NS.UiHelper hint_drift_;
        protected internal System.Windows.Forms.Label lbl_static_7_;
        protected internal System.Windows.Forms.Label lbl_static_6_;
        protected internal System.Windows.Forms.Label lbl_static_5_;
        protected internal UiBaseControls_NS.UiDropSite drop_width_surface_;
        protected internal UiBaseControls_NS.UiButton btn_width_get_;
        protected internal UiBaseControls_NS.UiDropSite drop_thickness_surface_;
        protected internal UiBaseControls_NS.UiButton btn_thickness_get_;
        protected internal System.Windows.Forms.Label lbl_static_4_;
        protected internal UiBaseControls_NS.UiEdit ed_thickness_max_;
        protected internal System.Windows.Forms.Label lbl_thickness_label_;
        protected internal System.Windows.Forms.Label lbl_static_3_;
        protected internal UiBaseControls_NS.UiButton btn_reset_;
        protected internal UiBaseControls_NS.UiEdit ed_width_max_;
        protected internal System.Windows.Forms.Label lbl_width_label_;
        protected internal System.Windows.Forms.Label lbl_static_2_;
        protected internal System.Windows.Forms.Label lbl_static_1_;
        protected internal System.Windows.Forms.Label lbl_static_;
        protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_;
        protected internal UiBaseControls_NS.UiEdit ed_thickness_med_;
        protected internal UiBaseControls_NS.UiEdit ed_thickness_min_;
        protected internal UiBaseControls_NS.UiEdit ed_thickness_drift_;
        protected internal UiBaseControls_NS.UiComboBox cb_thickness_dist_;
        protected internal UiBaseControls_NS.UiEdit ed_width_med_;
        protected internal UiBaseControls_NS.UiEdit ed_width_min_;
        protected internal UiBaseControls_NS.UiEdit ed_width_drift_;
        protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
        protected internal System.Windows.Forms.CheckBox chk_thickness_rel_;
        protected internal UiBaseControls_NS.UiComboBox cb_width_dist_;

		public	FaciesFluvialChannelPart_Design()
        {
            // Stays false if InitializeComponent throws, so the finally block disposes the base
            // before the exception leaves the constructor.
            bool initialized = false;


            try
			{
				if (base.IsInDesigner)
				{
					// This call is required by the Windows Form Designer.
					this.InitializeComponent();
				}
                initialized = true;
			}
			finally
			{
	               if (!initialized)
						base.Dispose(true);
			}
        }
        /// <summary>
        /// Created by InitializeComponent and owns tooltips_. It stays null until then, which is
        /// why DisposeComponents checks it.
        /// </summary>
        private System.ComponentModel.IContainer components;
		/// <summary>
		/// Lets the base build its controls first and then adds this page's controls. Outside the
		/// designer every control field stays null until this runs.
		/// </summary>
		public override void createControls()
		{
			base.createControls();
			// This call is required by the Windows Form Designer.
			this.InitializeComponent();
		}



		/// <summary>
		/// Reports this class itself as the design page type.
		/// </summary>
		public override System.Type getDesignPageType()
		{
			return typeof(FaciesFluvialChannelPart_Design);
		}
		    
        #region Component Designer generated code
        private void DisposeComponents()
        {
            if (this.components != null)
				this.components.Dispose();

        }
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FaciesFluvialChannelPart_Design));
            UiBaseDialogs_NS.TooltipInfo tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo2 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo3 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo4 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo5 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo6 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo7 = new UiBaseDialogs_NS.TooltipInfo();
            this.hint_drift_ = new UiBaseControls_NS.UiHelper();
            this.lbl_static_7_ = new System.Windows.Forms.Label();
            this.lbl_static_6_ = new System.Windows.Forms.Label();
            this.lbl_static_5_ = new System.Windows.Forms.Label();
            this.drop_width_surface_ = new UiBaseControls_NS.UiDropSite();
            this.btn_width_get_ = new UiBaseControls_NS.UiButton();
            this.drop_thickness_surface_ = new UiBaseControls_NS.UiDropSite();
            this.btn_thickness_get_ = new UiBaseControls_NS.UiButton();
            this.lbl_static_4_ = new System.Windows.Forms.Label();
            this.ed_thickness_max_ = new UiBaseControls_NS.UiEdit();
            this.lbl_thickness_label_ = new System.Windows.Forms.Label();
            this.lbl_static_3_ = new System.Windows.Forms.Label();
            this.btn_reset_ = new UiBaseControls_NS.UiButton();
            this.ed_width_max_ = new UiBaseControls_NS.UiEdit();
            this.lbl_width_label_ = new System.Windows.Forms.Label();
            this.lbl_static_2_ = new System.Windows.Forms.Label();
            this.lbl_static_1_ = new System.Windows.Forms.Label();
            this.lbl_static_ = new System.Windows.Forms.Label();
            this.pic_bg_bitmap_ = new UiBaseControls_NS.UiPictureBox();
            this.ed_thickness_med_ = new UiBaseControls_NS.UiEdit();
            this.ed_thickness_min_ = new UiBaseControls_NS.UiEdit();
            this.ed_thickness_drift_ = new UiBaseControls_NS.UiEdit();
            this.cb_thickness_dist_ = new UiBaseControls_NS.UiComboBox();
            this.ed_width_med_ = new UiBaseControls_NS.UiEdit();
            this.ed_width_min_ = new UiBaseControls_NS.UiEdit();
            this.ed_width_drift_ = new UiBaseControls_NS.UiEdit();
            this.cb_width_dist_ = new UiBaseControls_NS.UiComboBox();
            this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
            this.chk_thickness_rel_ = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.hint_drift_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
            this.SuspendLayout();
            // 
            // hint_drift_
            // 
            resources.ApplyResources(this.hint_drift_, "hint_drift_");
            this.hint_drift_.BackColor = System.Drawing.Color.Transparent;
            this.hint_drift_.Name = "hint_drift_";
            this.hint_drift_.TabStop = false;
            tooltipInfo1.ItemType = UiBaseDialogs_NS.TooltipType.Title;
            resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
            tooltipInfo2.ItemType = UiBaseDialogs_NS.TooltipType.Edit;
            resources.ApplyResources(tooltipInfo2, "tooltipInfo2");
            tooltipInfo3.ItemType = UiBaseDialogs_NS.TooltipType.Edit;
            resources.ApplyResources(tooltipInfo3, "tooltipInfo3");
            tooltipInfo4.ItemType = UiBaseDialogs_NS.TooltipType.Title;
            resources.ApplyResources(tooltipInfo4, "tooltipInfo4");
            tooltipInfo5.ItemType = UiBaseDialogs_NS.TooltipType.Edit;
            resources.ApplyResources(tooltipInfo5, "tooltipInfo5");
            tooltipInfo6.ItemType = UiBaseDialogs_NS.TooltipType.Edit;
            resources.ApplyResources(tooltipInfo6, "tooltipInfo6");
            this.tooltips_.GetTooltip(this.hint_drift_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo1,
            tooltipInfo2,
            tooltipInfo3,
            tooltipInfo4,
            tooltipInfo5,
            tooltipInfo6});
            // 
            // lbl_static_7_
            // 
            resources.ApplyResources(this.lbl_static_7_, "lbl_static_7_");
            this.lbl_static_7_.Name = "lbl_static_7_";
            // 
            // lbl_static_6_
            // 
            resources.ApplyResources(this.lbl_static_6_, "lbl_static_6_");
            this.lbl_static_6_.Name = "lbl_static_6_";
            // 
            // lbl_static_5_
            // 
            resources.ApplyResources(this.lbl_static_5_, "lbl_static_5_");
            this.lbl_static_5_.Name = "lbl_static_5_";
            // 
            // drop_width_surface_
            // 
            this.drop_width_surface_.AllowDrop = true;
            resources.ApplyResources(this.drop_width_surface_, "drop_width_surface_");
            this.drop_width_surface_.Name = "drop_width_surface_";
            // 
            // btn_width_get_
            // 
            resources.ApplyResources(this.btn_width_get_, "btn_width_get_");
            this.btn_width_get_.Name = "btn_width_get_";
            // 
            // drop_thickness_surface_
            // 
            this.drop_thickness_surface_.AllowDrop = true;
            resources.ApplyResources(this.drop_thickness_surface_, "drop_thickness_surface_");
            this.drop_thickness_surface_.Name = "drop_thickness_surface_";
            // 
            // btn_thickness_get_
            // 
            resources.ApplyResources(this.btn_thickness_get_, "btn_thickness_get_");
            this.btn_thickness_get_.Name = "btn_thickness_get_";
            // 
            // lbl_static_4_
            // 
            resources.ApplyResources(this.lbl_static_4_, "lbl_static_4_");
            this.lbl_static_4_.Name = "lbl_static_4_";
            // 
            // ed_thickness_max_
            // 
            resources.ApplyResources(this.ed_thickness_max_, "ed_thickness_max_");
            this.ed_thickness_max_.Name = "ed_thickness_max_";
            // 
            // lbl_thickness_label_
            // 
            resources.ApplyResources(this.lbl_thickness_label_, "lbl_thickness_label_");
            this.lbl_thickness_label_.Name = "lbl_thickness_label_";
            // 
            // lbl_static_3_
            // 
            resources.ApplyResources(this.lbl_static_3_, "lbl_static_3_");
            this.lbl_static_3_.Name = "lbl_static_3_";
            // 
            // btn_reset_
            // 
            resources.ApplyResources(this.btn_reset_, "btn_reset_");
            this.btn_reset_.Name = "btn_reset_";
            resources.ApplyResources(tooltipInfo7, "tooltipInfo7");
            this.tooltips_.GetTooltip(this.btn_reset_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo7});
            // 
            // ed_width_max_
            // 
            resources.ApplyResources(this.ed_width_max_, "ed_width_max_");
            this.ed_width_max_.Name = "ed_width_max_";
            // 
            // lbl_width_label_
            // 
            resources.ApplyResources(this.lbl_width_label_, "lbl_width_label_");
            this.lbl_width_label_.Name = "lbl_width_label_";
            // 
            // lbl_static_2_
            // 
            resources.ApplyResources(this.lbl_static_2_, "lbl_static_2_");
            this.lbl_static_2_.Name = "lbl_static_2_";
            // 
            // lbl_static_1_
            // 
            resources.ApplyResources(this.lbl_static_1_, "lbl_static_1_");
            this.lbl_static_1_.Name = "lbl_static_1_";
            // 
            // lbl_static_
            // 
            resources.ApplyResources(this.lbl_static_, "lbl_static_");
            this.lbl_static_.Name = "lbl_static_";
            // 
            // pic_bg_bitmap_
            // 
            this.pic_bg_bitmap_.Appearance.BitmapId = "IDB_PIC_FACIES_CHANNEL";
            resources.ApplyResources(this.pic_bg_bitmap_, "pic_bg_bitmap_");
            this.pic_bg_bitmap_.Name = "pic_bg_bitmap_";
            this.pic_bg_bitmap_.TabStop = false;
            // 
            // ed_thickness_med_
            // 
            resources.ApplyResources(this.ed_thickness_med_, "ed_thickness_med_");
            this.ed_thickness_med_.Name = "ed_thickness_med_";
            // 
            // ed_thickness_min_
            // 
            resources.ApplyResources(this.ed_thickness_min_, "ed_thickness_min_");
            this.ed_thickness_min_.Name = "ed_thickness_min_";
            // 
            // ed_thickness_drift_
            // 
            resources.ApplyResources(this.ed_thickness_drift_, "ed_thickness_drift_");
            this.ed_thickness_drift_.Name = "ed_thickness_drift_";
            // 
            // cb_thickness_dist_
            // 
            this.cb_thickness_dist_.DropDownHeight = 480;
            this.cb_thickness_dist_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cb_thickness_dist_, "cb_thickness_dist_");
            this.cb_thickness_dist_.Name = "cb_thickness_dist_";
            // 
            // ed_width_med_
            // 
            resources.ApplyResources(this.ed_width_med_, "ed_width_med_");
            this.ed_width_med_.Name = "ed_width_med_";
            // 
            // ed_width_min_
            // 
            resources.ApplyResources(this.ed_width_min_, "ed_width_min_");
            this.ed_width_min_.Name = "ed_width_min_";
            // 
            // ed_width_drift_
            // 
            resources.ApplyResources(this.ed_width_drift_, "ed_width_drift_");
            this.ed_width_drift_.Name = "ed_width_drift_";
            // 
            // cb_width_dist_
            // 
            this.cb_width_dist_.DropDownHeight = 480;
            this.cb_width_dist_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cb_width_dist_, "cb_width_dist_");
            this.cb_width_dist_.Name = "cb_width_dist_";
            // 
            // chk_thickness_rel_
            // 
            resources.ApplyResources(this.chk_thickness_rel_, "chk_thickness_rel_");
            this.chk_thickness_rel_.Name = "chk_thickness_rel_";
            // 
            // FaciesFluvialChannelPart_Design
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chk_thickness_rel_);
            this.Controls.Add(this.drop_width_surface_);
            this.Controls.Add(this.drop_thickness_surface_);
            this.Controls.Add(this.btn_thickness_get_);
            this.Controls.Add(this.btn_width_get_);
            this.Controls.Add(this.cb_width_dist_);
            this.Controls.Add(this.ed_width_drift_);
            this.Controls.Add(this.ed_width_min_);
            this.Controls.Add(this.ed_width_med_);
            this.Controls.Add(this.cb_thickness_dist_);
            this.Controls.Add(this.ed_thickness_drift_);
            this.Controls.Add(this.ed_thickness_min_);
            this.Controls.Add(this.ed_thickness_med_);
            this.Controls.Add(this.pic_bg_bitmap_);
            this.Controls.Add(this.lbl_static_);
            this.Controls.Add(this.lbl_static_1_);
            this.Controls.Add(this.lbl_static_2_);
            this.Controls.Add(this.lbl_width_label_);
            this.Controls.Add(this.ed_width_max_);
            this.Controls.Add(this.btn_reset_);
            this.Controls.Add(this.lbl_static_3_);
            this.Controls.Add(this.lbl_thickness_label_);
            this.Controls.Add(this.ed_thickness_max_);
            this.Controls.Add(this.lbl_static_4_);
            this.Controls.Add(this.lbl_static_5_);
            this.Controls.Add(this.lbl_static_6_);
            this.Controls.Add(this.lbl_static_7_);
            this.Controls.Add(this.hint_drift_);
            this.Name = "FaciesFluvialChannelPart_Design";
            ((System.ComponentModel.ISupportInitialize)(this.hint_drift_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        protected override void Dispose( [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing )
		{
            if (!disposing)
			{
				base.Dispose(false);
            }
            else
            {
                // The finally block disposes the base even if releasing the container throws. The
                // finalizer path above skips the container entirely.
                try
                {
                    DisposeComponents();


                }
                finally
                {
                    base.Dispose(true);
                }
            }
        }        
	}

}
