/*
 * Lays out the controls for a facies thickness analysis view: statistics edits with their labels,
 * an owner-drawn code list, a thickness display, and buttons for selection, zoom, bitmap copy and
 * percent toggle, plus a simbox check box. Labels, positions and tooltip texts all come from the
 * class's resource file by control name. Inside the designer the constructor builds the controls
 * itself. Otherwise they exist only once createControls runs, after the base class has created its
 * own. Dispose releases the component container before handing off to the base class.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using USP_NS;

namespace USP_NS
{
	/// <summary>
	/// Summary description for DAFaciesThicknessPart_Design.
	/// </summary>
	internal partial class DAFaciesThicknessPart_Design : DataAnalysisBasePart
	{
       /// <summary>
       /// Every control field stays null until InitializeComponent runs, so code that reads them
       /// must wait for createControls outside the designer.
       /// </summary>
       protected internal UiBaseControls_NS.UiButton btn_copy_bitmap_;
       protected internal UiBaseControls_NS.UiToggleButton chk_histogram_percent_;
       protected internal UiBaseControls_NS.UiCheckBox chk_use_simbox_;
       protected internal UiBaseControls_NS.UiButton btn_select_none_;
       protected internal UiBaseControls_NS.UiButton btn_select_all_;
       protected internal UiBaseControls_NS.UiEdit ed_facies_std_;
       protected internal UiBaseControls_NS.UiEdit ed_facies_max_;
       protected internal UiBaseControls_NS.UiEdit ed_facies_mean_;
       protected internal UiBaseControls_NS.UiEdit ed_facies_min_;
       protected internal UiBaseControls_NS.UiEdit ed_facies_intervals_;
       protected internal UiBaseControls_NS.UiEdit ed_facies_;
       protected internal UiBaseControls_NS.UiEdit ed_facies_percent_;
       protected internal System.Windows.Forms.Label lbl_std_text_;
       protected internal System.Windows.Forms.Label lbl_max_text_;
       protected internal System.Windows.Forms.Label lbl_mean_text_;
       protected internal System.Windows.Forms.Label lbl_min_text_;
       protected internal System.Windows.Forms.Label lbl_intevals_text_;
       protected internal System.Windows.Forms.Label ed_text_;
       protected internal System.Windows.Forms.Label lbl_percent_text_;

       protected internal UiBaseControls_NS.UiEdit ed_interval_height_;
       protected internal System.Windows.Forms.Label lbl_intervals_height_text_;

       /// <summary>
       /// Uses fixed-height owner drawing and MultiSimple selection, so each click toggles one item
       /// without modifier keys, which lets several codes be chosen at once.
       /// </summary>
       protected internal UiSubjectBaseControls_NS.UiDiscreteTemplateList list_codes_list_;

       protected internal UiBaseControls_NS.UiButton btn_zoom_all_;
       /// <summary>
       /// Built with the components container, which Dispose releases; the tooltips for the buttons
       /// and statistics edits are attached to it.
       /// </summary>
       protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
       protected internal System.Windows.Forms.Label lbl_chk_simbox_;
       protected internal UiFaciesThickness thick_facies_thickness_;
       /// <summary>
       /// Remains null if InitializeComponent never ran, which is why Dispose checks it.
       /// </summary>
       private System.ComponentModel.IContainer components;

        #region Methods
        public DAFaciesThicknessPart_Design() : base(true, false)
		{			
			//
			// Required for Windows Form Designer support
			//
			if (IsInDesigner )
			{
				// Only the designer path builds controls here; at run time createControls does it,
				// so the controls are not created twice.
				InitializeComponent();
			}
		}


		/// <summary>
		/// We have no intention of deleting this method.
        /// (See "Implementation details" in CAHandBookBase.doc for more
        /// information.)
		/// </summary>
		public override void createControls()
		{
			// The base class sets up its controls first; this part's designed controls are then
			// added by InitializeComponent.
			base.createControls();
            InitializeComponent();
		}
		
		/// We have no intention of deleting this method.
        /// (See "Implementation details" in CAHandBookBase.doc for more
        /// information.)
        public override Type getDesignPageType() { return typeof(DAFaciesThicknessPart_Design); }  


	
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
                // The finally block makes sure base.Dispose still runs if releasing the container
                // throws.
                try
                {
                    if (components != null)
                    {
                        components.Dispose();

                    }
                }
                finally
                {
                    base.Dispose(disposing);
                }


			}
			else
			{
				// When called from a finalizer, managed components are left alone and only the
				// base cleanup runs.
				base.Dispose(disposing);
			}
		}

        #region Windows Forms Designer Generated Code

        //***************************************************************
        //************** ! DO NOT MODIFY THIS METHOD !.******************
        //***************************************************************
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DAFaciesThicknessPart_Design));
            UiBaseDialogs_NS.TooltipInfo[] toolTipInfos0;
            UiBaseDialogs_NS.TooltipInfo[] toolTipInfos1;
            UiBaseDialogs_NS.TooltipInfo[] toolTipInfos2;
            UiBaseDialogs_NS.TooltipInfo[] toolTipInfos3;
            UiBaseDialogs_NS.TooltipInfo[] toolTipInfos4;
            UiBaseDialogs_NS.TooltipInfo[] toolTipInfos5;
            UiBaseDialogs_NS.TooltipInfo[] toolTipInfos6;
            UiBaseDialogs_NS.TooltipInfo[] toolTipInfos7;
            UiBaseDialogs_NS.TooltipInfo[] toolTipInfos8;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo9 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo8 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo7 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo6 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo5 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo4 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo3 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo2 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo();
            this.btn_copy_bitmap_ = new UiBaseControls_NS.UiButton();
            this.chk_histogram_percent_ = new UiBaseControls_NS.UiToggleButton();
            this.chk_use_simbox_ = new UiBaseControls_NS.UiCheckBox();
            this.btn_select_none_ = new UiBaseControls_NS.UiButton();
            this.btn_select_all_ = new UiBaseControls_NS.UiButton();
            this.ed_facies_std_ = new UiBaseControls_NS.UiEdit();
            this.ed_facies_max_ = new UiBaseControls_NS.UiEdit();
            this.ed_facies_mean_ = new UiBaseControls_NS.UiEdit();
            this.ed_facies_min_ = new UiBaseControls_NS.UiEdit();
            this.ed_facies_intervals_ = new UiBaseControls_NS.UiEdit();
            this.ed_facies_ = new UiBaseControls_NS.UiEdit();
            this.ed_facies_percent_ = new UiBaseControls_NS.UiEdit();
            this.lbl_std_text_ = new System.Windows.Forms.Label();
            this.lbl_max_text_ = new System.Windows.Forms.Label();
            this.lbl_mean_text_ = new System.Windows.Forms.Label();
            this.lbl_min_text_ = new System.Windows.Forms.Label();
            this.lbl_intevals_text_ = new System.Windows.Forms.Label();
            this.ed_text_ = new System.Windows.Forms.Label();
            this.lbl_percent_text_ = new System.Windows.Forms.Label();
            this.ed_interval_height_ = new UiBaseControls_NS.UiEdit();
            this.lbl_intervals_height_text_ = new System.Windows.Forms.Label();
            this.list_codes_list_ = new UiSubjectBaseControls_NS.UiDiscreteTemplateList();
            this.thick_facies_thickness_ = new UiFaciesThickness();
            this.btn_zoom_all_ = new UiBaseControls_NS.UiButton();
            this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
            this.lbl_chk_simbox_ = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_copy_bitmap_
            // 
            resources.ApplyResources(this.btn_copy_bitmap_, "btn_copy_bitmap_");
            this.btn_copy_bitmap_.Name = "btn_copy_bitmap_";
            resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
            toolTipInfos8 = new UiBaseDialogs_NS.TooltipInfo[1];
            toolTipInfos8[0] = tooltipInfo1;
            this.tooltips_.GetTooltip(this.btn_copy_bitmap_).AddRange(toolTipInfos8);
            // 
            // chk_histogram_percent_
            // 
            ((UiBaseControls_NS.UiBitmapAppearance)(this.chk_histogram_percent_.Appearances)).BitmapId = "IDB_BUTTON_PERCENT";
            resources.ApplyResources(this.chk_histogram_percent_, "chk_histogram_percent_");
            this.chk_histogram_percent_.Name = "chk_histogram_percent_";
            // 
            // chk_use_simbox_
            // 
            resources.ApplyResources(this.chk_use_simbox_, "chk_use_simbox_");
            this.chk_use_simbox_.Name = "chk_use_simbox_";
            // 
            // btn_select_none_
            // 
            resources.ApplyResources(this.btn_select_none_, "btn_select_none_");
            this.btn_select_none_.Name = "btn_select_none_";
            // 
            // btn_select_all_
            // 
            resources.ApplyResources(this.btn_select_all_, "btn_select_all_");
            this.btn_select_all_.Name = "btn_select_all_";
            // 
            // ed_facies_std_
            // 
            resources.ApplyResources(this.ed_facies_std_, "ed_facies_std_");
            this.ed_facies_std_.Name = "ed_facies_std_";
            resources.ApplyResources(tooltipInfo2, "tooltipInfo2");
            toolTipInfos7 = new UiBaseDialogs_NS.TooltipInfo[1];
            toolTipInfos7[0] = tooltipInfo2;
            this.tooltips_.GetTooltip(this.ed_facies_std_).AddRange(toolTipInfos7);
            // 
            // ed_facies_max_
            // 
            resources.ApplyResources(this.ed_facies_max_, "ed_facies_max_");
            this.ed_facies_max_.Name = "ed_facies_max_";
            resources.ApplyResources(tooltipInfo3, "tooltipInfo3");
            toolTipInfos6 = new UiBaseDialogs_NS.TooltipInfo[1];
            toolTipInfos6[0] = tooltipInfo3;
            this.tooltips_.GetTooltip(this.ed_facies_max_).AddRange(toolTipInfos6);
            // 
            // ed_facies_mean_
            // 
            resources.ApplyResources(this.ed_facies_mean_, "ed_facies_mean_");
            this.ed_facies_mean_.Name = "ed_facies_mean_";
            resources.ApplyResources(tooltipInfo4, "tooltipInfo4");
            toolTipInfos5 = new UiBaseDialogs_NS.TooltipInfo[1];
            toolTipInfos5[0] = tooltipInfo4;
            this.tooltips_.GetTooltip(this.ed_facies_mean_).AddRange(toolTipInfos5);
            // 
            // ed_facies_min_
            // 
            resources.ApplyResources(this.ed_facies_min_, "ed_facies_min_");
            this.ed_facies_min_.Name = "ed_facies_min_";
            resources.ApplyResources(tooltipInfo5, "tooltipInfo5");
            toolTipInfos4 = new UiBaseDialogs_NS.TooltipInfo[1];
            toolTipInfos4[0] = tooltipInfo5;
            this.tooltips_.GetTooltip(this.ed_facies_min_).AddRange(toolTipInfos4);
            // 
            // ed_facies_intervals_
            // 
            resources.ApplyResources(this.ed_facies_intervals_, "ed_facies_intervals_");
            this.ed_facies_intervals_.Name = "ed_facies_intervals_";
            resources.ApplyResources(tooltipInfo6, "tooltipInfo6");
            toolTipInfos3 = new UiBaseDialogs_NS.TooltipInfo[1];
            toolTipInfos3[0] = tooltipInfo6;
            this.tooltips_.GetTooltip(this.ed_facies_intervals_).AddRange(toolTipInfos3);
            // 
            // ed_facies_
            // 
            resources.ApplyResources(this.ed_facies_, "ed_facies_");
            this.ed_facies_.Name = "ed_facies_";
            resources.ApplyResources(tooltipInfo7, "tooltipInfo7");
            toolTipInfos2 = new UiBaseDialogs_NS.TooltipInfo[1];
            toolTipInfos2[0] = tooltipInfo7;
            this.tooltips_.GetTooltip(this.ed_facies_).AddRange(toolTipInfos2);
            // 
            // ed_facies_percent_
            // 
            resources.ApplyResources(this.ed_facies_percent_, "ed_facies_percent_");
            this.ed_facies_percent_.Name = "ed_facies_percent_";
            resources.ApplyResources(tooltipInfo8, "tooltipInfo8");
            toolTipInfos1 = new UiBaseDialogs_NS.TooltipInfo[1];
            toolTipInfos1[0] = tooltipInfo8;
            this.tooltips_.GetTooltip(this.ed_facies_percent_).AddRange(toolTipInfos1);
            // 
            // lbl_std_text_
            // 
            resources.ApplyResources(this.lbl_std_text_, "lbl_std_text_");
            this.lbl_std_text_.Name = "lbl_std_text_";
            // 
            // lbl_max_text_
            // 
            resources.ApplyResources(this.lbl_max_text_, "lbl_max_text_");
            this.lbl_max_text_.Name = "lbl_max_text_";
            // 
            // lbl_mean_text_
            // 
            resources.ApplyResources(this.lbl_mean_text_, "lbl_mean_text_");
            this.lbl_mean_text_.Name = "lbl_mean_text_";
            // 
            // lbl_min_text_
            // 
            resources.ApplyResources(this.lbl_min_text_, "lbl_min_text_");
            this.lbl_min_text_.Name = "lbl_min_text_";
            // 
            // lbl_intevals_text_
            // 
            resources.ApplyResources(this.lbl_intevals_text_, "lbl_intevals_text_");
            this.lbl_intevals_text_.Name = "lbl_intevals_text_";
            // 
            // ed_text_
            // 
            resources.ApplyResources(this.ed_text_, "ed_text_");
            this.ed_text_.Name = "ed_text_";
            // 
            // lbl_percent_text_
            // 
            resources.ApplyResources(this.lbl_percent_text_, "lbl_percent_text_");
            this.lbl_percent_text_.Name = "lbl_percent_text_";
            // 
            // ed_interval_height_
            // 
            resources.ApplyResources(this.ed_interval_height_, "ed_interval_height_");
            this.ed_interval_height_.Name = "ed_interval_height_";
            // 
            // lbl_intervals_height_text_
            // 
            resources.ApplyResources(this.lbl_intervals_height_text_, "lbl_intervals_height_text_");
            this.lbl_intervals_height_text_.Name = "lbl_intervals_height_text_";
            // 
            // list_codes_list_
            // 
            resources.ApplyResources(this.list_codes_list_, "list_codes_list_");
            this.list_codes_list_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.list_codes_list_.Name = "list_codes_list_";
            this.list_codes_list_.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            // 
            // thick_facies_thickness_
            // 
            resources.ApplyResources(this.thick_facies_thickness_, "thick_facies_thickness_");
            this.thick_facies_thickness_.Name = "thick_facies_thickness_";
            // 
            // btn_zoom_all_
            // 
            resources.ApplyResources(this.btn_zoom_all_, "btn_zoom_all_");
            this.btn_zoom_all_.Name = "btn_zoom_all_";
            resources.ApplyResources(tooltipInfo9, "tooltipInfo9");
            toolTipInfos0 = new UiBaseDialogs_NS.TooltipInfo[1];
            toolTipInfos0[0] = tooltipInfo9;
            this.tooltips_.GetTooltip(this.btn_zoom_all_).AddRange(toolTipInfos0);
            // 
            // lbl_chk_simbox_
            // 
            resources.ApplyResources(this.lbl_chk_simbox_, "lbl_chk_simbox_");
            this.lbl_chk_simbox_.Name = "lbl_chk_simbox_";
            // 
            // DAFaciesThicknessPart_Design
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbl_chk_simbox_);
            this.Controls.Add(this.btn_zoom_all_);
            this.Controls.Add(this.thick_facies_thickness_);
            this.Controls.Add(this.list_codes_list_);
            this.Controls.Add(this.ed_interval_height_);
            this.Controls.Add(this.ed_facies_percent_);
            this.Controls.Add(this.ed_facies_);
            this.Controls.Add(this.ed_facies_intervals_);
            this.Controls.Add(this.ed_facies_min_);
            this.Controls.Add(this.ed_facies_mean_);
            this.Controls.Add(this.ed_facies_max_);
            this.Controls.Add(this.ed_facies_std_);
            this.Controls.Add(this.btn_select_all_);
            this.Controls.Add(this.btn_select_none_);
            this.Controls.Add(this.chk_use_simbox_);
            this.Controls.Add(this.chk_histogram_percent_);
            this.Controls.Add(this.btn_copy_bitmap_);
            this.Controls.Add(this.lbl_intervals_height_text_);
            this.Controls.Add(this.lbl_percent_text_);
            this.Controls.Add(this.ed_text_);
            this.Controls.Add(this.lbl_intevals_text_);
            this.Controls.Add(this.lbl_min_text_);
            this.Controls.Add(this.lbl_mean_text_);
            this.Controls.Add(this.lbl_max_text_);
            this.Controls.Add(this.lbl_std_text_);
            this.Name = "DAFaciesThicknessPart_Design";
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #endregion
    }
}
