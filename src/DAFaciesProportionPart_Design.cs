/*
 * Declares and lays out the controls of a facies-proportion analysis page: action buttons, two
 * toggle buttons, a lock check box, two owner-drawn template lists, a layer probability view and a
 * layer thickness view. Their texts, layout and tooltips are read from the class resources. The
 * constructor builds the controls itself only inside the designer, so at run time they exist only
 * after createControls has run. The tooltip provider is created in the components container, so
 * Dispose releases it with that container.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel.Design;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;

using UiRoot_NS;
using UiBase_NS;
using UiBaseDialogs_NS;
using UiBaseControls_NS;
using UiResources_NS;

using UiSubjectBaseDialogs_NS;
using UiSubjectBaseControls_NS;
using UiSubjectModels_NS;
using UiSubjectShapes_NS;
using UiSubjectWells_NS;

using MPFacies_NS;

namespace USP_NS
{
    internal partial class DAFaciesProportionPart_Design : DataAnalysisBasePart
	{
		protected internal UiBaseControls_NS.UiButton btn_smooth_;
		protected internal UiBaseControls_NS.UiButton btn_zoom_all_histogram_;
		protected internal UiBaseControls_NS.UiToggleButton chk_use_all_;
		protected internal UiBaseControls_NS.UiButton btn_fit_constant_average_;
		protected internal UiBaseControls_NS.UiButton btn_zoom_all_;
		protected internal UiBaseControls_NS.UiButton btn_copy_histogram_bitmap_;
		protected internal UiBaseControls_NS.UiButton btn_copy_probability_bitmap_;
		protected internal UiBaseControls_NS.UiToggleButton chk_histogram_percent_;
		protected internal UiBaseControls_NS.UiButton btn_reset_style_;
		protected internal UiBaseControls_NS.UiHelper hint_vertical_prob_;
		protected internal UiBaseControls_NS.UiButton btn_fit_to_histogram_;
		protected internal UiBaseControls_NS.UiButton btn_make_linear_;
		/// <summary>
		/// Unlike the other buttons this is a plain WinForms CheckBox, but it gets its tooltip the
		/// same way through tooltips_.
		/// </summary>
		protected internal System.Windows.Forms.CheckBox btn_lock_;
		protected internal UiSubjectBaseControls_NS.UiDiscreteTemplateList list_property_prob_list_;
		/// <summary>
		/// InitializeComponent sets this list to MultiSimple selection, so several items can be
		/// picked at once.
		/// </summary>
		protected internal UiSubjectBaseControls_NS.UiDiscreteTemplateList cb_property_list_;
		protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
		protected internal USP_NS.UiLayerProbability prob_layer_probability_;
		protected internal USP_NS.UiLayerThickness thick_layer_thickness_;
		#region Component Designer generated code

		public DAFaciesProportionPart_Design()
			: base(true, false)
		{
			// Outside the designer the controls are not created here, so code that touches these
			// fields before createControls runs finds them null.
			if (!IsInDesigner)
			{
				return;
			}
			InitializeComponent();
		}


        public override void createControls()
        {
            // The base part creates its controls before this page adds its own.
            base.createControls();
            InitializeComponent();
        }

        public override Type getDesignPageType()
        {
            // Reports this same type as the design page.
            return typeof(USP_NS.DAFaciesProportionPart_Design);
        }

		///
		/// Clean up any resources being used.
		/// 
		protected override void Dispose(bool disposing)
		{
            try
            {
                if (disposing)
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
            }
            finally
            {
                // Kept in finally so the base is disposed even if disposing the container throws.
                base.Dispose( disposing );
            }
		}

		/// 
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// 
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( USP_NS.DAFaciesProportionPart_Design ) );
            UiBaseDialogs_NS.TooltipInfo tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo2 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo3 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo4 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo5 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo6 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo7 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo8 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo9 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo10 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo11 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo12 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo13 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo14 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo15 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo16 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo17 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo18 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo19 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo20 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo21 = new UiBaseDialogs_NS.TooltipInfo();
            this.btn_smooth_ = new UiBaseControls_NS.UiButton();
            this.btn_zoom_all_histogram_ = new UiBaseControls_NS.UiButton();
            this.chk_use_all_ = new UiBaseControls_NS.UiToggleButton();
            this.btn_fit_constant_average_ = new UiBaseControls_NS.UiButton();
            this.btn_zoom_all_ = new UiBaseControls_NS.UiButton();
            this.btn_copy_histogram_bitmap_ = new UiBaseControls_NS.UiButton();
            this.btn_copy_probability_bitmap_ = new UiBaseControls_NS.UiButton();
            this.chk_histogram_percent_ = new UiBaseControls_NS.UiToggleButton();
            this.btn_reset_style_ = new UiBaseControls_NS.UiButton();
            this.hint_vertical_prob_ = new UiBaseControls_NS.UiHelper();
            this.btn_fit_to_histogram_ = new UiBaseControls_NS.UiButton();
            this.btn_make_linear_ = new UiBaseControls_NS.UiButton();
            this.btn_lock_ = new System.Windows.Forms.CheckBox();
            this.list_property_prob_list_ = new UiSubjectBaseControls_NS.UiDiscreteTemplateList();
            this.cb_property_list_ = new UiSubjectBaseControls_NS.UiDiscreteTemplateList();
            this.prob_layer_probability_ = new USP_NS.UiLayerProbability();
            this.thick_layer_thickness_ = new USP_NS.UiLayerThickness();
            this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider( this.components );
            ( (System.ComponentModel.ISupportInitialize)( this.hint_vertical_prob_ ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.tooltips_ ) ).BeginInit();
            this.SuspendLayout();
            // 
            // btn_smooth_
            // 
            resources.ApplyResources( this.btn_smooth_, "btn_smooth_" );
            this.btn_smooth_.Name = "btn_smooth_";
            resources.ApplyResources( tooltipInfo1, "tooltipInfo1" );
            UiBaseDialogs_NS.TooltipInfo[] tableTooltip5 = new UiBaseDialogs_NS.TooltipInfo[] {
        tooltipInfo1};
            this.tooltips_.GetTooltip( this.btn_smooth_ ).AddRange( tableTooltip5 );
            // 
            // btn_zoom_all_histogram_
            // 
            resources.ApplyResources( this.btn_zoom_all_histogram_, "btn_zoom_all_histogram_" );
            this.btn_zoom_all_histogram_.Name = "btn_zoom_all_histogram_";
            resources.ApplyResources( tooltipInfo2, "tooltipInfo2" );
            UiBaseDialogs_NS.TooltipInfo[] tableTooltip12 = new UiBaseDialogs_NS.TooltipInfo[] {
        tooltipInfo2};
            this.tooltips_.GetTooltip( this.btn_zoom_all_histogram_ ).AddRange( tableTooltip12 );
            // 
            // chk_use_all_
            // 
            this.chk_use_all_.Appearances.BitmapId = "IDB_BUTTON_OK";
            resources.ApplyResources( this.chk_use_all_, "chk_use_all_" );
            this.chk_use_all_.Name = "chk_use_all_";
            tooltipInfo3.ItemType = UiBaseDialogs_NS.TooltipType.TITLE;
            resources.ApplyResources( tooltipInfo3, "tooltipInfo3" );
            tooltipInfo4.ItemType = UiBaseDialogs_NS.TooltipType.INFORMATION;
            resources.ApplyResources( tooltipInfo4, "tooltipInfo4" );
            tooltipInfo5.ItemType = UiBaseDialogs_NS.TooltipType.INFORMATION;
            resources.ApplyResources( tooltipInfo5, "tooltipInfo5" );
            UiBaseDialogs_NS.TooltipInfo[] tableTooltip2 = new UiBaseDialogs_NS.TooltipInfo[] {
        tooltipInfo3,
        tooltipInfo4,
        tooltipInfo5};
            this.tooltips_.GetTooltip( this.chk_use_all_ ).AddRange( tableTooltip2 );
            // 
            // btn_fit_constant_average_
            // 
            resources.ApplyResources( this.btn_fit_constant_average_, "btn_fit_constant_average_" );
            this.btn_fit_constant_average_.Name = "btn_fit_constant_average_";
            resources.ApplyResources( tooltipInfo6, "tooltipInfo6" );
            UiBaseDialogs_NS.TooltipInfo[] tableTooltip16 = new UiBaseDialogs_NS.TooltipInfo[] {
        tooltipInfo6};
            this.tooltips_.GetTooltip( this.btn_fit_constant_average_ ).AddRange( tableTooltip16 );
            // 
            // btn_zoom_all_
            // 
            resources.ApplyResources( this.btn_zoom_all_, "btn_zoom_all_" );
            this.btn_zoom_all_.Name = "btn_zoom_all_";
            resources.ApplyResources( tooltipInfo7, "tooltipInfo7" );
            UiBaseDialogs_NS.TooltipInfo[] tableTooltip7 = new UiBaseDialogs_NS.TooltipInfo[] {
        tooltipInfo7};
            this.tooltips_.GetTooltip( this.btn_zoom_all_ ).AddRange( tableTooltip7 );
            // 
            // btn_copy_histogram_bitmap_
            // 
            resources.ApplyResources( this.btn_copy_histogram_bitmap_, "btn_copy_histogram_bitmap_" );
            this.btn_copy_histogram_bitmap_.Name = "btn_copy_histogram_bitmap_";
            resources.ApplyResources( tooltipInfo8, "tooltipInfo8" );
            UiBaseDialogs_NS.TooltipInfo[] tableTooltip8 = new UiBaseDialogs_NS.TooltipInfo[] {
        tooltipInfo8};
            this.tooltips_.GetTooltip( this.btn_copy_histogram_bitmap_ ).AddRange( tableTooltip8 );
            // 
            // btn_copy_probability_bitmap_
            // 
            resources.ApplyResources( this.btn_copy_probability_bitmap_, "btn_copy_probability_bitmap_" );
            this.btn_copy_probability_bitmap_.Name = "btn_copy_probability_bitmap_";
            resources.ApplyResources( tooltipInfo9, "tooltipInfo9" );
            UiBaseDialogs_NS.TooltipInfo[] tableTooltip13 = new UiBaseDialogs_NS.TooltipInfo[] {
        tooltipInfo9};
            this.tooltips_.GetTooltip( this.btn_copy_probability_bitmap_ ).AddRange( tableTooltip13 );
            // 
            // chk_histogram_percent_
            // 
            this.chk_histogram_percent_.Appearances.BitmapId = "IDB_BUTTON_PERCENT";
            resources.ApplyResources( this.chk_histogram_percent_, "chk_histogram_percent_" );
            this.chk_histogram_percent_.Name = "chk_histogram_percent_";
            resources.ApplyResources( tooltipInfo10, "tooltipInfo10" );
            UiBaseDialogs_NS.TooltipInfo[] tableTooltip9 = new UiBaseDialogs_NS.TooltipInfo[] {
        tooltipInfo10};
            this.tooltips_.GetTooltip( this.chk_histogram_percent_ ).AddRange( tableTooltip9 );
            // 
            // btn_reset_style_
            // 
            resources.ApplyResources( this.btn_reset_style_, "btn_reset_style_" );
            this.btn_reset_style_.Name = "btn_reset_style_";
            resources.ApplyResources( tooltipInfo11, "tooltipInfo11" );
            UiBaseDialogs_NS.TooltipInfo[] tableTooltip3 = new UiBaseDialogs_NS.TooltipInfo[] {
        tooltipInfo11};
            this.tooltips_.GetTooltip( this.btn_reset_style_ ).AddRange( tableTooltip3 );
            // 
            // hint_vertical_prob_
            // 
            this.hint_vertical_prob_.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources( this.hint_vertical_prob_, "hint_vertical_prob_" );
            this.hint_vertical_prob_.Name = "hint_vertical_prob_";
            this.hint_vertical_prob_.TabStop = false;
            tooltipInfo12.ItemType = UiBaseDialogs_NS.TooltipType.TITLE;
            resources.ApplyResources( tooltipInfo12, "tooltipInfo12" );
            tooltipInfo13.ItemType = UiBaseDialogs_NS.TooltipType.INFORMATION;
            resources.ApplyResources( tooltipInfo13, "tooltipInfo13" );
            tooltipInfo14.ItemType = UiBaseDialogs_NS.TooltipType.INFORMATION;
            resources.ApplyResources( tooltipInfo14, "tooltipInfo14" );
            tooltipInfo15.ItemType = UiBaseDialogs_NS.TooltipType.INFORMATION;
            resources.ApplyResources( tooltipInfo15, "tooltipInfo15" );
            tooltipInfo16.ItemType = UiBaseDialogs_NS.TooltipType.INFORMATION;
            resources.ApplyResources( tooltipInfo16, "tooltipInfo16" );
            tooltipInfo17.ItemType = UiBaseDialogs_NS.TooltipType.INFORMATION;
            resources.ApplyResources( tooltipInfo17, "tooltipInfo17" );
            tooltipInfo18.ItemType = UiBaseDialogs_NS.TooltipType.INFORMATION;
            resources.ApplyResources( tooltipInfo18, "tooltipInfo18" );
            UiBaseDialogs_NS.TooltipInfo[] tableTooltip4 = new UiBaseDialogs_NS.TooltipInfo[] {
        tooltipInfo12,
        tooltipInfo13,
        tooltipInfo14,
        tooltipInfo15,
        tooltipInfo16,
        tooltipInfo17,
        tooltipInfo18};
            this.tooltips_.GetTooltip( this.hint_vertical_prob_ ).AddRange( tableTooltip4 );
            // 
            // btn_fit_to_histogram_
            // 
            resources.ApplyResources( this.btn_fit_to_histogram_, "btn_fit_to_histogram_" );
            this.btn_fit_to_histogram_.Name = "btn_fit_to_histogram_";
            resources.ApplyResources( tooltipInfo19, "tooltipInfo19" );
            UiBaseDialogs_NS.TooltipInfo[] tableTooltip14 = new UiBaseDialogs_NS.TooltipInfo[] {
        tooltipInfo19};
            this.tooltips_.GetTooltip( this.btn_fit_to_histogram_ ).AddRange( tableTooltip14 );
            // 
            // btn_make_linear_
            // 
            resources.ApplyResources( this.btn_make_linear_, "btn_make_linear_" );
            this.btn_make_linear_.Name = "btn_make_linear_";
            resources.ApplyResources( tooltipInfo20, "tooltipInfo20" );
            UiBaseDialogs_NS.TooltipInfo[] tableTooltip11 = new UiBaseDialogs_NS.TooltipInfo[] {
        tooltipInfo20};
            this.tooltips_.GetTooltip( this.btn_make_linear_ ).AddRange( tableTooltip11 );
            // 
            // btn_lock_
            // 
            resources.ApplyResources( this.btn_lock_, "btn_lock_" );
            this.btn_lock_.Name = "btn_lock_";
            resources.ApplyResources( tooltipInfo21, "tooltipInfo21" );
            UiBaseDialogs_NS.TooltipInfo[] tableTooltip15 = new UiBaseDialogs_NS.TooltipInfo[] {
        tooltipInfo21};
            this.tooltips_.GetTooltip( this.btn_lock_ ).AddRange( tableTooltip15 );
            // 
            // list_property_prob_list_
            // 
            resources.ApplyResources( this.list_property_prob_list_, "list_property_prob_list_" );
            this.list_property_prob_list_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.list_property_prob_list_.Name = "list_property_prob_list_";
            // 
            // cb_property_list_
            // 
            this.cb_property_list_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            resources.ApplyResources( this.cb_property_list_, "cb_property_list_" );
            this.cb_property_list_.Name = "cb_property_list_";
            this.cb_property_list_.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            // 
            // prob_layer_probability_
            // 
            resources.ApplyResources( this.prob_layer_probability_, "prob_layer_probability_" );
            this.prob_layer_probability_.Name = "prob_layer_probability_";
            // 
            // thick_layer_thickness_
            // 
            resources.ApplyResources( this.thick_layer_thickness_, "thick_layer_thickness_" );
            this.thick_layer_thickness_.Name = "thick_layer_thickness_";
            // 
            // DAFaciesProportionPart_Design
            // 
            resources.ApplyResources( this, "$this" );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add( this.prob_layer_probability_ );
            this.Controls.Add( this.thick_layer_thickness_ );
            this.Controls.Add( this.cb_property_list_ );
            this.Controls.Add( this.list_property_prob_list_ );
            this.Controls.Add( this.btn_lock_ );
            this.Controls.Add( this.btn_make_linear_ );
            this.Controls.Add( this.btn_fit_to_histogram_ );
            this.Controls.Add( this.hint_vertical_prob_ );
            this.Controls.Add( this.btn_reset_style_ );
            this.Controls.Add( this.chk_histogram_percent_ );
            this.Controls.Add( this.btn_copy_probability_bitmap_ );
            this.Controls.Add( this.btn_copy_histogram_bitmap_ );
            this.Controls.Add( this.btn_zoom_all_ );
            this.Controls.Add( this.btn_fit_constant_average_ );
            this.Controls.Add( this.chk_use_all_ );
            this.Controls.Add( this.btn_zoom_all_histogram_ );
            this.Controls.Add( this.btn_smooth_ );
            this.Name = "DAFaciesProportionPart_Design";
            ( (System.ComponentModel.ISupportInitialize)( this.hint_vertical_prob_ ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.tooltips_ ) ).EndInit();
            this.ResumeLayout( false );

        }

		#endregion

		/// 
		/// Required designer variable.
		/// 
		private System.ComponentModel.IContainer components;
	}
}
