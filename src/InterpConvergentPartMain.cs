/*
 * Builds a WinForms settings page for the interpolation part of a surface style and moves values
 * between its controls and that style. The design class creates the controls and sets them up,
 * taking most of their properties from the class's resource file. The behavior class passes each
 * control to the base class through overridden getters. In resetStyle and apply it hands the whole
 * control set to StyleControlsKit, together with the interpolation settings reached through the
 * style handle. The control fields are assigned only in InitializeComponent, which runs in the
 * constructor inside the designer and otherwise when createControls is called; until then every
 * getter returns null.
 */
using System;
using System.Runtime;

namespace USP_NS
{
   	//----------------------------------------------------------------
	// Class InterpConvergentPartMain_Design is the class that
	// holds design-editor-controlled items. InterpConvergentPartMain has 
	// the behavioral part (designer changes may be lost if designer 
	// re-created the class that was changed).
    //----------------------------------------------------------------
	internal class InterpConvergentPartMain_Design : USP_NS.InterpConvergentPartBase
	{
		/// <summary>
		/// Each control field is assigned only by InitializeComponent. The behavior class below
		/// reads these fields directly and also exposes them through its getters.
		/// </summary>
		protected internal System.Windows.Forms.CheckBox chk_use_min_value_;
		protected internal UiBaseControls_NS.UiHelper hint_;
		protected internal System.Windows.Forms.Label lbl_static_5_;
		protected internal System.Windows.Forms.Label lbl_static_4_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_1_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_;
		protected internal UiBaseControls_NS.UiPictureBox pic_subject_bitmap_;
		protected internal UiBaseControls_NS.UiHelper hint_fill_fault_polygons_;
		protected internal UiBaseControls_NS.UiHelper hint_fault_influence_;
		protected internal UiBaseControls_NS.UiEdit ed_fault_influence_;
		protected internal System.Windows.Forms.Label lbl_static_3_;
		protected internal System.Windows.Forms.CheckBox chk_use_influence_radius_;
		protected internal System.Windows.Forms.Label lbl_l3_;
		protected internal System.Windows.Forms.Label lbl_l2_;
		protected internal System.Windows.Forms.Label lbl_l1_;
		protected internal UiBaseControls_NS.UiHelper hint_use_min_max_value_hint_;
		protected internal UiBaseControls_NS.UiHelper hint_allow_residual_;
		protected internal System.Windows.Forms.Label lbl_static_2_;
		protected internal System.Windows.Forms.CheckBox chk_use_max_value_percent_;
		protected internal System.Windows.Forms.CheckBox chk_use_min_value_percent_;
		protected internal UiBaseControls_NS.UiEdit ed_max_value_;
		protected internal UiBaseControls_NS.UiEdit ed_min_value_;
		protected internal System.Windows.Forms.CheckBox chk_use_max_value_;
		protected internal System.Windows.Forms.CheckBox chk_allow_residual_;
		protected internal UiBaseControls_NS.UiEdit ed_max_residual_;
		protected internal System.Windows.Forms.Label lbl_static_1_;
		protected internal System.Windows.Forms.Label lbl_static_;
		protected internal UiBaseControls_NS.UiEdit ed_influence_radius_;
		protected internal UiBaseControls_NS.UiHelper hint_use_dip_azim_;
		protected internal System.Windows.Forms.RadioButton radio_dip_azim_;
		protected internal System.Windows.Forms.RadioButton radio_azim_only_;
		protected internal System.Windows.Forms.RadioButton radio_dip_azim_none_;
		protected internal System.Windows.Forms.CheckBox chk_fill_fault_polygons_;
		protected internal UiBaseControls_NS.UiHelper hint_use_fault_z_values_;
		protected internal System.Windows.Forms.CheckBox chk_use_fault_z_values_;
		protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
		protected internal System.Windows.Forms.Label lbl_l5_;
		protected internal System.Windows.Forms.Label lbl_static_method_;
		protected internal System.Windows.Forms.Label lbl_method_;
		protected internal UiBaseControls_NS.UiComboBox cb_method_;
		protected internal UiBaseControls_NS.UiHelper hint_method_;
		protected internal UiBaseControls_NS.UiButton btn_reset_;
        /// <summary>
        /// Container that owns the tooltip provider created in InitializeComponent. It stays null
        /// until InitializeComponent runs, and disposeComponents disposes it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public InterpConvergentPartMain_Design()
		{
			// Outside the designer the constructor builds nothing, and the controls appear only
			// when createControls is called.
			if (IsInDesigner)
			{
				// On InitializeComponent() call the remainder of initializations will happen.
				InitializeComponent();
			}
        }
        // virtuals
        public override void createControls()
        { 
            // The base class creates its controls before this page adds its own.
            base.createControls();
            this.InitializeComponent();
        }

        // virtuals
        public override System.Type getDesignPageType()
        {
            // Returns the design type even when called on InterpConvergentPartMain, because the
            // derived class does not override this method.
            return typeof(InterpConvergentPartMain_Design);
        }
        //*******************************************************************
        void disposeComponents()
        { 
            // The null check lets a page be disposed even if createControls never ran.
            if (this.components != null)
                this.components.Dispose();
        } 

        /// <summary>
        /// Creates every control first, then calls BeginInit and SuspendLayout so that no layout
        /// runs while properties are set. It then adds the controls to the page and ends with
        /// EndInit, ResumeLayout and PerformLayout. The method combo uses DropDownList, so users
        /// can pick only listed items. The reset button gets its tooltip entries from the provider
        /// held in components.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InterpConvergentPartMain_Design));
			UiBaseDialogs_NS.TooltipInfo tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo();
			this.chk_use_min_value_ = new System.Windows.Forms.CheckBox();
			this.hint_ = new UiBaseControls_NS.UiHelper();
			this.lbl_static_5_ = new System.Windows.Forms.Label();
			this.lbl_static_4_ = new System.Windows.Forms.Label();
			this.pic_bg_bitmap_1_ = new UiBaseControls_NS.UiPictureBox();
			this.pic_bg_bitmap_ = new UiBaseControls_NS.UiPictureBox();
			this.pic_subject_bitmap_ = new UiBaseControls_NS.UiPictureBox();
			this.hint_fill_fault_polygons_ = new UiBaseControls_NS.UiHelper();
			this.hint_fault_influence_ = new UiBaseControls_NS.UiHelper();
			this.ed_fault_influence_ = new UiBaseControls_NS.UiEdit();
			this.lbl_static_3_ = new System.Windows.Forms.Label();
			this.chk_use_influence_radius_ = new System.Windows.Forms.CheckBox();
			this.lbl_l3_ = new System.Windows.Forms.Label();
			this.lbl_l2_ = new System.Windows.Forms.Label();
			this.lbl_l1_ = new System.Windows.Forms.Label();
			this.hint_use_min_max_value_hint_ = new UiBaseControls_NS.UiHelper();
			this.hint_allow_residual_ = new UiBaseControls_NS.UiHelper();
			this.lbl_static_2_ = new System.Windows.Forms.Label();
			this.chk_use_max_value_percent_ = new System.Windows.Forms.CheckBox();
			this.chk_use_min_value_percent_ = new System.Windows.Forms.CheckBox();
			this.ed_max_value_ = new UiBaseControls_NS.UiEdit();
			this.ed_min_value_ = new UiBaseControls_NS.UiEdit();
			this.chk_use_max_value_ = new System.Windows.Forms.CheckBox();
			this.chk_allow_residual_ = new System.Windows.Forms.CheckBox();
			this.ed_max_residual_ = new UiBaseControls_NS.UiEdit();
			this.lbl_static_1_ = new System.Windows.Forms.Label();
			this.lbl_static_ = new System.Windows.Forms.Label();
			this.ed_influence_radius_ = new UiBaseControls_NS.UiEdit();
			this.hint_use_dip_azim_ = new UiBaseControls_NS.UiHelper();
			this.radio_dip_azim_ = new System.Windows.Forms.RadioButton();
			this.radio_azim_only_ = new System.Windows.Forms.RadioButton();
			this.radio_dip_azim_none_ = new System.Windows.Forms.RadioButton();
			this.chk_fill_fault_polygons_ = new System.Windows.Forms.CheckBox();
			this.hint_use_fault_z_values_ = new UiBaseControls_NS.UiHelper();
			this.chk_use_fault_z_values_ = new System.Windows.Forms.CheckBox();
			this.btn_reset_ = new UiBaseControls_NS.UiButton();
			this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
			this.lbl_l5_ = new System.Windows.Forms.Label();
			this.lbl_static_method_ = new System.Windows.Forms.Label();
			this.lbl_method_ = new System.Windows.Forms.Label();
			this.cb_method_ = new UiBaseControls_NS.UiComboBox();
			this.hint_method_ = new UiBaseControls_NS.UiHelper();
			((System.ComponentModel.ISupportInitialize)(this.hint_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_1_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_subject_bitmap_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_fill_fault_polygons_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_fault_influence_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_use_min_max_value_hint_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_allow_residual_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_use_dip_azim_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_use_fault_z_values_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_method_)).BeginInit();
			this.SuspendLayout();
			// 
			// chk_use_min_value_
			// 
			resources.ApplyResources(this.chk_use_min_value_, "chk_use_min_value_");
			this.chk_use_min_value_.Name = "chk_use_min_value_";
			// 
			// hint_
			// 
			this.hint_.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.hint_, "hint_");
			this.hint_.Name = "hint_";
			this.hint_.TabStop = false;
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
			// pic_bg_bitmap_1_
			// 
			this.pic_bg_bitmap_1_.Appearance.BitmapId = "IDB_PROPERTY_DIP_ANGLE";
			resources.ApplyResources(this.pic_bg_bitmap_1_, "pic_bg_bitmap_1_");
			this.pic_bg_bitmap_1_.Name = "pic_bg_bitmap_1_";
			this.pic_bg_bitmap_1_.TabStop = false;
			// 
			// pic_bg_bitmap_
			// 
			this.pic_bg_bitmap_.Appearance.BitmapId = "IDB_BUTTON_NORMALIZE";
			resources.ApplyResources(this.pic_bg_bitmap_, "pic_bg_bitmap_");
			this.pic_bg_bitmap_.Name = "pic_bg_bitmap_";
			this.pic_bg_bitmap_.TabStop = false;
			// 
			// pic_subject_bitmap_
			// 
			this.pic_subject_bitmap_.Appearance.BitmapId = "IDB_SUBJECT_POLYGONS_FAULT";
			resources.ApplyResources(this.pic_subject_bitmap_, "pic_subject_bitmap_");
			this.pic_subject_bitmap_.Name = "pic_subject_bitmap_";
			this.pic_subject_bitmap_.TabStop = false;
			// 
			// hint_fill_fault_polygons_
			// 
			this.hint_fill_fault_polygons_.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.hint_fill_fault_polygons_, "hint_fill_fault_polygons_");
			this.hint_fill_fault_polygons_.Name = "hint_fill_fault_polygons_";
			this.hint_fill_fault_polygons_.TabStop = false;
			// 
			// hint_fault_influence_
			// 
			this.hint_fault_influence_.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.hint_fault_influence_, "hint_fault_influence_");
			this.hint_fault_influence_.Name = "hint_fault_influence_";
			this.hint_fault_influence_.TabStop = false;
			// 
			// ed_fault_influence_
			// 
			resources.ApplyResources(this.ed_fault_influence_, "ed_fault_influence_");
			this.ed_fault_influence_.Name = "ed_fault_influence_";
			// 
			// lbl_static_3_
			// 
			resources.ApplyResources(this.lbl_static_3_, "lbl_static_3_");
			this.lbl_static_3_.Name = "lbl_static_3_";
			// 
			// chk_use_influence_radius_
			// 
			resources.ApplyResources(this.chk_use_influence_radius_, "chk_use_influence_radius_");
			this.chk_use_influence_radius_.Name = "chk_use_influence_radius_";
			// 
			// lbl_l3_
			// 
			resources.ApplyResources(this.lbl_l3_, "lbl_l3_");
			this.lbl_l3_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl_l3_.Name = "lbl_l3_";
			// 
			// lbl_l2_
			// 
			resources.ApplyResources(this.lbl_l2_, "lbl_l2_");
			this.lbl_l2_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl_l2_.Name = "lbl_l2_";
			// 
			// lbl_l1_
			// 
			resources.ApplyResources(this.lbl_l1_, "lbl_l1_");
			this.lbl_l1_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl_l1_.Name = "lbl_l1_";
			// 
			// hint_use_min_max_value_hint_
			// 
			this.hint_use_min_max_value_hint_.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.hint_use_min_max_value_hint_, "hint_use_min_max_value_hint_");
			this.hint_use_min_max_value_hint_.Name = "hint_use_min_max_value_hint_";
			this.hint_use_min_max_value_hint_.TabStop = false;
			// 
			// hint_allow_residual_
			// 
			this.hint_allow_residual_.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.hint_allow_residual_, "hint_allow_residual_");
			this.hint_allow_residual_.Name = "hint_allow_residual_";
			this.hint_allow_residual_.TabStop = false;
			// 
			// lbl_static_2_
			// 
			resources.ApplyResources(this.lbl_static_2_, "lbl_static_2_");
			this.lbl_static_2_.Name = "lbl_static_2_";
			// 
			// chk_use_max_value_percent_
			// 
			resources.ApplyResources(this.chk_use_max_value_percent_, "chk_use_max_value_percent_");
			this.chk_use_max_value_percent_.Name = "chk_use_max_value_percent_";
			// 
			// chk_use_min_value_percent_
			// 
			resources.ApplyResources(this.chk_use_min_value_percent_, "chk_use_min_value_percent_");
			this.chk_use_min_value_percent_.Name = "chk_use_min_value_percent_";
			// 
			// ed_max_value_
			// 
			resources.ApplyResources(this.ed_max_value_, "ed_max_value_");
			this.ed_max_value_.Name = "ed_max_value_";
			// 
			// ed_min_value_
			// 
			resources.ApplyResources(this.ed_min_value_, "ed_min_value_");
			this.ed_min_value_.Name = "ed_min_value_";
			// 
			// chk_use_max_value_
			// 
			resources.ApplyResources(this.chk_use_max_value_, "chk_use_max_value_");
			this.chk_use_max_value_.Name = "chk_use_max_value_";
			// 
			// chk_allow_residual_
			// 
			resources.ApplyResources(this.chk_allow_residual_, "chk_allow_residual_");
			this.chk_allow_residual_.Name = "chk_allow_residual_";
			// 
			// ed_max_residual_
			// 
			resources.ApplyResources(this.ed_max_residual_, "ed_max_residual_");
			this.ed_max_residual_.Name = "ed_max_residual_";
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
			// ed_influence_radius_
			// 
			resources.ApplyResources(this.ed_influence_radius_, "ed_influence_radius_");
			this.ed_influence_radius_.Name = "ed_influence_radius_";
			// 
			// hint_use_dip_azim_
			// 
			this.hint_use_dip_azim_.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.hint_use_dip_azim_, "hint_use_dip_azim_");
			this.hint_use_dip_azim_.Name = "hint_use_dip_azim_";
			this.hint_use_dip_azim_.TabStop = false;
			// 
			// radio_dip_azim_
			// 
			resources.ApplyResources(this.radio_dip_azim_, "radio_dip_azim_");
			this.radio_dip_azim_.Name = "radio_dip_azim_";
			// 
			// radio_azim_only_
			// 
			resources.ApplyResources(this.radio_azim_only_, "radio_azim_only_");
			this.radio_azim_only_.Name = "radio_azim_only_";
			// 
			// radio_dip_azim_none_
			// 
			resources.ApplyResources(this.radio_dip_azim_none_, "radio_dip_azim_none_");
			this.radio_dip_azim_none_.Name = "radio_dip_azim_none_";
			// 
			// chk_fill_fault_polygons_
			// 
			resources.ApplyResources(this.chk_fill_fault_polygons_, "chk_fill_fault_polygons_");
			this.chk_fill_fault_polygons_.Name = "chk_fill_fault_polygons_";
			// 
			// hint_use_fault_z_values_
			// 
			this.hint_use_fault_z_values_.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.hint_use_fault_z_values_, "hint_use_fault_z_values_");
			this.hint_use_fault_z_values_.Name = "hint_use_fault_z_values_";
			this.hint_use_fault_z_values_.TabStop = false;
			// 
			// chk_use_fault_z_values_
			// 
			resources.ApplyResources(this.chk_use_fault_z_values_, "chk_use_fault_z_values_");
			this.chk_use_fault_z_values_.Name = "chk_use_fault_z_values_";
			// 
			// btn_reset_
			// 
			resources.ApplyResources(this.btn_reset_, "btn_reset_");
			this.btn_reset_.Name = "btn_reset_";
			resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
			this.tooltips_.GetTooltip(this.btn_reset_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo1});
			// 
			// lbl_l5_
			// 
			resources.ApplyResources(this.lbl_l5_, "lbl_l5_");
			this.lbl_l5_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl_l5_.Name = "lbl_l5_";
			// 
			// lbl_static_method_
			// 
			resources.ApplyResources(this.lbl_static_method_, "lbl_static_method_");
			this.lbl_static_method_.Name = "lbl_static_method_";
			// 
			// lbl_method_
			// 
			resources.ApplyResources(this.lbl_method_, "lbl_method_");
			this.lbl_method_.Name = "lbl_method_";
			// 
			// cb_method_
			// 
			this.cb_method_.DropDownHeight = 480;
			this.cb_method_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_method_.FormattingEnabled = true;
			resources.ApplyResources(this.cb_method_, "cb_method_");
			this.cb_method_.Name = "cb_method_";
			// 
			// hint_method_
			// 
			this.hint_method_.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.hint_method_, "hint_method_");
			this.hint_method_.Name = "hint_method_";
			this.hint_method_.TabStop = false;
			// 
			// InterpConvergentPartMain_Design
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.hint_method_);
			this.Controls.Add(this.cb_method_);
			this.Controls.Add(this.lbl_method_);
			this.Controls.Add(this.lbl_l5_);
			this.Controls.Add(this.lbl_static_method_);
			this.Controls.Add(this.btn_reset_);
			this.Controls.Add(this.hint_use_fault_z_values_);
			this.Controls.Add(this.radio_dip_azim_none_);
			this.Controls.Add(this.radio_dip_azim_);
			this.Controls.Add(this.ed_influence_radius_);
			this.Controls.Add(this.ed_max_residual_);
			this.Controls.Add(this.ed_min_value_);
			this.Controls.Add(this.ed_max_value_);
			this.Controls.Add(this.chk_use_min_value_percent_);
			this.Controls.Add(this.chk_use_max_value_percent_);
			this.Controls.Add(this.hint_allow_residual_);
			this.Controls.Add(this.hint_use_min_max_value_hint_);
			this.Controls.Add(this.lbl_l1_);
			this.Controls.Add(this.lbl_l2_);
			this.Controls.Add(this.lbl_l3_);
			this.Controls.Add(this.ed_fault_influence_);
			this.Controls.Add(this.hint_fault_influence_);
			this.Controls.Add(this.hint_fill_fault_polygons_);
			this.Controls.Add(this.pic_subject_bitmap_);
			this.Controls.Add(this.pic_bg_bitmap_);
			this.Controls.Add(this.pic_bg_bitmap_1_);
			this.Controls.Add(this.lbl_static_4_);
			this.Controls.Add(this.lbl_static_5_);
			this.Controls.Add(this.hint_);
			this.Controls.Add(this.hint_use_dip_azim_);
			this.Controls.Add(this.chk_use_fault_z_values_);
			this.Controls.Add(this.chk_fill_fault_polygons_);
			this.Controls.Add(this.lbl_static_3_);
			this.Controls.Add(this.lbl_static_2_);
			this.Controls.Add(this.lbl_static_1_);
			this.Controls.Add(this.chk_use_max_value_);
			this.Controls.Add(this.chk_use_min_value_);
			this.Controls.Add(this.chk_allow_residual_);
			this.Controls.Add(this.radio_azim_only_);
			this.Controls.Add(this.lbl_static_);
			this.Controls.Add(this.chk_use_influence_radius_);
			this.Name = "InterpConvergentPartMain_Design";
			((System.ComponentModel.ISupportInitialize)(this.hint_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_1_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_subject_bitmap_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_fill_fault_polygons_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_fault_influence_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_use_min_max_value_hint_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_allow_residual_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_use_dip_azim_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_use_fault_z_values_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_method_)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

		//******************************************************************
		protected override void Dispose(bool itis)
		{
			// When disposing is true, the owned components are disposed first. The finally block
			// makes sure base.Dispose(true) still runs if that step throws. When disposing is
			// false, only base.Dispose(false) runs and the container is left untouched.
			if (itis)
			{
				try 
				{
					disposeComponents();
				}
				finally 
				{
					base.Dispose(true);
				}
			}
			else base.Dispose(false);
		}
	}

	/// <summary>
	/// Behavior half of the page: it leaves layout to the design class and links the controls to
	/// the base class and to the style.
	/// </summary>
	internal class InterpConvergentPartMain : USP_NS.InterpConvergentPartMain_Design
	{
        /// <summary>
        /// Shows the settings the surface style (style is its handle) keeps for this part.
        /// </summary>
        public override unsafe void resetStyle(int style)
        {
            base.resetStyle(style);
            // The base reset runs first. The int handle is then cast to an Identifyable pointer,
            // and ptr_interpolate_style takes the interpolation settings from it to fill the
            // controls. This control list matches the one in apply, so a control added to one list
            // must be added to the other.
            StyleControlsKit.reset(Module1.ptr_interpolate_style((Identifyable*)style), this, cb_method_, chk_allow_residual_, chk_fill_fault_polygons_, chk_use_fault_z_values_, chk_use_influence_radius_, chk_use_max_value_, chk_use_max_value_percent_, chk_use_min_value_, chk_use_min_value_percent_, ed_fault_influence_, ed_influence_radius_, ed_max_residual_, ed_max_value_, ed_min_value_, radio_azim_only_, radio_dip_azim_, radio_dip_azim_none_);
        }

        /// <summary>
        /// Writes the part's settings into the surface style.
        /// </summary>
        public override unsafe bool apply(int style)
        {
            // The controls are written into the style's interpolation settings before base.apply
            // runs.
            StyleControlsKit.apply(Module1.ptr_interpolate_style((Identifyable*)style), this, cb_method_, chk_allow_residual_, chk_fill_fault_polygons_, chk_use_fault_z_values_, chk_use_influence_radius_, chk_use_max_value_, chk_use_max_value_percent_, chk_use_min_value_, chk_use_min_value_percent_, ed_fault_influence_, ed_influence_radius_, ed_max_residual_, ed_max_value_, ed_min_value_, radio_azim_only_, radio_dip_azim_, radio_dip_azim_none_);
            // The page's result is whatever base.apply returns for the same handle.
            return base.apply(style);
        }

        /// <summary>
        /// Gives the base class the reset button defined in the design class.
        /// </summary>
        protected override System.Windows.Forms.Control getBtnReset() { return btn_reset_; }

        /// <summary>
        /// Adds nothing to the design constructor, so the controls are built as described for that
        /// constructor.
        /// </summary>
        public InterpConvergentPartMain() { }

		// virtuals
		public override UiBaseControls_NS.UiEdit getEdInfluenceRadius() { return ed_influence_radius_; }

		// virtuals
		public override UiBaseControls_NS.UiEdit getEdFaultInfluence() { return ed_fault_influence_; }

		// virtuals
		public override UiBaseControls_NS.UiEdit getEdMaxResidual() { return ed_max_residual_; }

		// virtuals
		public override System.Windows.Forms.CheckBox getChkAllowResidual() { return chk_allow_residual_; }

		// virtuals
		public override System.Windows.Forms.CheckBox getChkUseMinValue() { return chk_use_min_value_; }

		// virtuals
		public override System.Windows.Forms.CheckBox getChkUseMinValuePct() { return chk_use_min_value_percent_; }

		// virtuals
		public override System.Windows.Forms.CheckBox getChkUseMaxValue() { return chk_use_max_value_; }

		// virtuals
		public override System.Windows.Forms.CheckBox getChkUseMaxValuePct() { return chk_use_max_value_percent_; }

		// virtuals
		public override System.Windows.Forms.CheckBox getChkUseInfluenceRad() { return chk_use_influence_radius_; }

		// virtuals
		public override System.Windows.Forms.CheckBox getChkUseFaultZValues() { return chk_use_fault_z_values_; }

		// virtuals
		public override System.Windows.Forms.CheckBox getChkFillFaultPolygons() { return chk_fill_fault_polygons_; }

		// virtuals
		public override System.Windows.Forms.RadioButton getRadioDipAzim() { return radio_dip_azim_; }

		// virtuals
		public override System.Windows.Forms.RadioButton getRadioDipAzimNone() { return radio_dip_azim_none_; }

		// virtuals
		public override System.Windows.Forms.RadioButton getRadioAzimOnly() { return radio_azim_only_; }

		// virtuals
		public override UiBaseControls_NS.UiEdit getEdMinValue() { return ed_min_value_; }

		// virtuals
		public override UiBaseControls_NS.UiEdit getEdMaxValue() { return ed_max_value_; }

		// virtuals
		public override UiBaseControls_NS.UiComboBox getCBMethod() { return cb_method_; }

		// virtuals
		public override UiBaseControls_NS.UiHelper getHintUseMinMaxValueHint() { return hint_use_min_max_value_hint_; }

		// virtuals
		public override UiBaseControls_NS.UiHelper getHintAllowResidual() 
		{ 
			// Each getter maps one base-class slot to a design field. If a control is renamed or
			// replaced in the design class, its getter must change with it, or the base class
			// works on a stale or null control.
			return hint_allow_residual_; 
		}

		// virtuals
		public override UiBaseControls_NS.UiHelper getHintMethod() { return hint_method_; }

		// virtuals
		public override UiBaseControls_NS.UiHelper getHintFillFaultPolygons() { return hint_fill_fault_polygons_; }

		// virtuals
		public override UiBaseControls_NS.UiHelper getHintUseFaultZValues() { return hint_use_fault_z_values_; }

		// virtuals
		public override UiBaseControls_NS.UiHelper getHintFaultInfluence() { return hint_fault_influence_; }

		// virtuals
		public override UiBaseControls_NS.UiHelper getHint() { return hint_; }

		// virtuals
		public override UiBaseControls_NS.UiHelper getHintUseDipAzim() { return hint_use_dip_azim_; }
    }
}
