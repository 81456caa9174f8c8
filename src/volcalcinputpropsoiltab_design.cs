/*
 * Declares and lays out the controls of a property input page. Each of six properties gets a
 * picture, a help icon, a property combo, a use-constant checkbox and a constant edit, alongside
 * labels, two divider lines and three radio buttons. InitializeComponent builds the controls and
 * takes their placement and text from the resource file, keyed by each control's name. At run time
 * createControls builds them after the base controls; in the designer the constructor builds them
 * instead.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using UiBaseDialogs_NS;
using UiBaseControls_NS;
using UiCommonDefines_NS;
using UiResources_NS;
using UiRoot_NS;
using UiSubjectModels_NS;
using UiSubjectCases_NS;
using USP_NS;
using UiBase_NS;




namespace USP_NS
{
    /// <summary>
    /// The fields are protected internal so that a derived tab can place them into its index arrays
    /// and hook their events.
    /// </summary>
    class VolCalcInputPropsOilTab_Design : VolCalcTabBasePart
    {
	    protected internal System.Windows.Forms.Label lbl_text_const_prop4_;
		protected internal System.Windows.Forms.Label lbl_text_const_prop3_;
		protected internal System.Windows.Forms.Label lbl_text_const_prop2_;
		protected internal UiBaseControls_NS.UiHelper hint_sg_;
		protected internal System.Windows.Forms.Label lbl_l2_;
		protected internal UiBaseControls_NS.UiHelper hint_ro_;
		protected internal UiBaseControls_NS.UiEdit ed_const_ro_;
		protected internal System.Windows.Forms.CheckBox chk_use_const_ro_;
		protected internal UiSubjectModels_NS.UiPropertyComboBox cb_vol_list_ro_;
		protected internal UiBaseControls_NS.UiPictureBox pic_property_recoverable_oil_;
		protected internal System.Windows.Forms.Label lbl_text_const_prop_;
		protected internal UiBaseControls_NS.UiHelper hint_rs_;
		protected internal UiBaseControls_NS.UiHelper hint_bo_;
		protected internal UiBaseControls_NS.UiHelper hint_so_;
		protected internal UiBaseControls_NS.UiHelper hint_sw_;
		protected internal UiBaseControls_NS.UiEdit ed_const_sw_;
		protected internal System.Windows.Forms.CheckBox chk_use_const_sw_;
		protected internal UiBaseControls_NS.UiPictureBox pic_property_sw_;
		protected internal UiSubjectModels_NS.UiPropertyComboBox cb_vol_list_sw_;
		protected internal UiBaseControls_NS.UiEdit ed_const_sg_;
		protected internal System.Windows.Forms.CheckBox chk_use_const_sg_;
		protected internal System.Windows.Forms.Label lbl_l1_;
        protected internal UiBaseControls_NS.UiEdit ed_const_bo_;
		protected internal UiBaseControls_NS.UiEdit ed_const_rs_;
		protected internal System.Windows.Forms.CheckBox chk_use_const_rs_;
		protected internal System.Windows.Forms.CheckBox chk_use_const_bo_;
		protected internal System.Windows.Forms.CheckBox chk_use_const_so_;
		protected internal UiSubjectModels_NS.UiPropertyComboBox cb_vol_list_rs_;
		protected internal UiSubjectModels_NS.UiPropertyComboBox cb_vol_list_bo_;
		protected internal UiBaseControls_NS.UiPictureBox pic_property_rs_factor_;
		protected internal UiBaseControls_NS.UiPictureBox pic_property_bo_factor_;
		protected internal UiBaseControls_NS.UiPictureBox pic_property_sg_;
		protected internal UiSubjectModels_NS.UiPropertyComboBox cb_vol_list_sg_;
		protected internal UiBaseControls_NS.UiPictureBox pic_property_so_;
		protected internal System.Windows.Forms.RadioButton radio_sw_;
		protected internal System.Windows.Forms.RadioButton radio_so_;
		protected internal System.Windows.Forms.RadioButton radio_sg_;
		protected internal UiBaseControls_NS.UiEdit ed_const_so_;
		protected internal System.Windows.Forms.Label text_sw_;
		protected internal System.Windows.Forms.Label text_so_;
		protected internal System.Windows.Forms.Label text_sg_;
		protected internal UiSubjectModels_NS.UiPropertyComboBox cb_vol_list_so_;

	
        #region Windows Form Designer generated code

        public VolCalcInputPropsOilTab_Design()
        {
            // At run time this constructor leaves the controls unbuilt and relies on
            // createControls.
            if(this.IsInDesigner)
            {
                InitializeComponent();
            }
        }
        #region Class Factory Functions
        // Method Name	: createControls
        // Description	: コントロール生成関数 
        // Return Type	: void 
        // Argument     : void
        public override void createControls()
        {
            // The base page's controls are created before this page's own.
            base.createControls();
            InitializeComponent();
        }
        #endregion Class Factory Functions
        public override System.Type getDesignPageType()
        {
            // Returns the design class itself, even when called on a derived tab.
            return (typeof(USP_NS.VolCalcInputPropsOilTab_Design));
        }
		/// <summary>
		/// Creates every control, then applies the resource entries stored under each control's
		/// name. Help icons and picture boxes are bracketed by BeginInit and EndInit, and layout is
		/// suspended, so their settings land as a batch. Layout then runs once at the end through
		/// ResumeLayout(false) and PerformLayout. The combos use DropDownList, so only listed items
		/// can be picked, and draw their own items with variable height. The picture boxes pick
		/// their image by a bitmap id rather than from the resource file.
		/// </summary>
		void InitializeComponent() 
		{    
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(USP_NS.VolCalcInputPropsOilTab_Design));
			this.hint_sg_ = new UiBaseControls_NS.UiHelper();
			this.lbl_text_const_prop4_ = new System.Windows.Forms.Label();
			this.lbl_text_const_prop3_ = new System.Windows.Forms.Label();
			this.lbl_text_const_prop2_ = new System.Windows.Forms.Label();
			this.lbl_l2_ = new System.Windows.Forms.Label();
			this.hint_ro_ = new UiBaseControls_NS.UiHelper();
			this.ed_const_ro_ = new UiBaseControls_NS.UiEdit();
			this.chk_use_const_ro_ = new System.Windows.Forms.CheckBox();
			this.pic_property_recoverable_oil_ = new UiBaseControls_NS.UiPictureBox();
			this.lbl_text_const_prop_ = new System.Windows.Forms.Label();
			this.hint_rs_ = new UiBaseControls_NS.UiHelper();
			this.hint_bo_ = new UiBaseControls_NS.UiHelper();
			this.hint_so_ = new UiBaseControls_NS.UiHelper();
			this.hint_sw_ = new UiBaseControls_NS.UiHelper();
			this.ed_const_sw_ = new UiBaseControls_NS.UiEdit();
			this.chk_use_const_sw_ = new System.Windows.Forms.CheckBox();
			this.pic_property_sw_ = new UiBaseControls_NS.UiPictureBox();
			this.ed_const_sg_ = new UiBaseControls_NS.UiEdit();
			this.chk_use_const_sg_ = new System.Windows.Forms.CheckBox();
			this.lbl_l1_ = new System.Windows.Forms.Label();
			this.ed_const_bo_ = new UiBaseControls_NS.UiEdit();
			this.ed_const_rs_ = new UiBaseControls_NS.UiEdit();
			this.chk_use_const_rs_ = new System.Windows.Forms.CheckBox();
			this.chk_use_const_bo_ = new System.Windows.Forms.CheckBox();
			this.chk_use_const_so_ = new System.Windows.Forms.CheckBox();
			this.pic_property_rs_factor_ = new UiBaseControls_NS.UiPictureBox();
			this.pic_property_bo_factor_ = new UiBaseControls_NS.UiPictureBox();
			this.pic_property_sg_ = new UiBaseControls_NS.UiPictureBox();
			this.pic_property_so_ = new UiBaseControls_NS.UiPictureBox();
			this.cb_vol_list_ro_ = new UiSubjectModels_NS.UiPropertyComboBox();
			this.cb_vol_list_sw_ = new UiSubjectModels_NS.UiPropertyComboBox();
			this.cb_vol_list_rs_ = new UiSubjectModels_NS.UiPropertyComboBox();
			this.cb_vol_list_bo_ = new UiSubjectModels_NS.UiPropertyComboBox();
			this.cb_vol_list_sg_ = new UiSubjectModels_NS.UiPropertyComboBox();
			this.cb_vol_list_so_ = new UiSubjectModels_NS.UiPropertyComboBox();
			this.radio_sw_ = new System.Windows.Forms.RadioButton();
			this.radio_so_ = new System.Windows.Forms.RadioButton();
			this.radio_sg_ = new System.Windows.Forms.RadioButton();
			this.ed_const_so_ = new UiBaseControls_NS.UiEdit();
			this.text_sw_ = new System.Windows.Forms.Label();
			this.text_so_ = new System.Windows.Forms.Label();
			this.text_sg_ = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.hint_sg_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_ro_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_property_recoverable_oil_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_rs_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_bo_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_so_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_sw_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_property_sw_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_property_rs_factor_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_property_bo_factor_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_property_sg_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_property_so_)).BeginInit();
			this.SuspendLayout();
			// 
			// hint_sg_
			// 
			resources.ApplyResources(this.hint_sg_, "hint_sg_");
			this.hint_sg_.Name = "hint_sg_";
			this.hint_sg_.TabStop = false;
			// 
			// lbl_text_const_prop4_
			// 
			resources.ApplyResources(this.lbl_text_const_prop4_, "lbl_text_const_prop4_");
			this.lbl_text_const_prop4_.Name = "lbl_text_const_prop4_";
			// 
			// lbl_text_const_prop3_
			// 
			resources.ApplyResources(this.lbl_text_const_prop3_, "lbl_text_const_prop3_");
			this.lbl_text_const_prop3_.Name = "lbl_text_const_prop3_";
			// 
			// lbl_text_const_prop2_
			// 
			resources.ApplyResources(this.lbl_text_const_prop2_, "lbl_text_const_prop2_");
			this.lbl_text_const_prop2_.Name = "lbl_text_const_prop2_";
			// 
			// lbl_l2_
			// 
			resources.ApplyResources(this.lbl_l2_, "lbl_l2_");
			this.lbl_l2_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl_l2_.Name = "lbl_l2_";
			// 
			// hint_ro_
			// 
			resources.ApplyResources(this.hint_ro_, "hint_ro_");
			this.hint_ro_.Name = "hint_ro_";
			this.hint_ro_.TabStop = false;
			// 
			// ed_const_ro_
			// 
			resources.ApplyResources(this.ed_const_ro_, "ed_const_ro_");
			this.ed_const_ro_.Name = "ed_const_ro_";
			// 
			// chk_use_const_ro_
			// 
			resources.ApplyResources(this.chk_use_const_ro_, "chk_use_const_ro_");
			this.chk_use_const_ro_.Name = "chk_use_const_ro_";
			// 
			// pic_property_recoverable_oil_
			// 
			this.pic_property_recoverable_oil_.Appearance.BitmapId = "IDB_PROPERTY_RECOVERY_FACTOR";
			this.pic_property_recoverable_oil_.Appearance.ReplacementColor = System.Drawing.Color.Red;
			this.pic_property_recoverable_oil_.BackColor = System.Drawing.Color.White;
			this.pic_property_recoverable_oil_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			resources.ApplyResources(this.pic_property_recoverable_oil_, "pic_property_recoverable_oil_");
			this.pic_property_recoverable_oil_.Name = "pic_property_recoverable_oil_";
			this.pic_property_recoverable_oil_.TabStop = false;
			// 
			// lbl_text_const_prop_
			// 
			resources.ApplyResources(this.lbl_text_const_prop_, "lbl_text_const_prop_");
			this.lbl_text_const_prop_.Name = "lbl_text_const_prop_";
			// 
			// hint_rs_
			// 
			resources.ApplyResources(this.hint_rs_, "hint_rs_");
			this.hint_rs_.Name = "hint_rs_";
			this.hint_rs_.TabStop = false;
			// 
			// hint_bo_
			// 
			resources.ApplyResources(this.hint_bo_, "hint_bo_");
			this.hint_bo_.Name = "hint_bo_";
			this.hint_bo_.TabStop = false;
			// 
			// hint_so_
			// 
			resources.ApplyResources(this.hint_so_, "hint_so_");
			this.hint_so_.Name = "hint_so_";
			this.hint_so_.TabStop = false;
			// 
			// hint_sw_
			// 
			resources.ApplyResources(this.hint_sw_, "hint_sw_");
			this.hint_sw_.Name = "hint_sw_";
			this.hint_sw_.TabStop = false;
			// 
			// ed_const_sw_
			// 
			resources.ApplyResources(this.ed_const_sw_, "ed_const_sw_");
			this.ed_const_sw_.Name = "ed_const_sw_";
			// 
			// chk_use_const_sw_
			// 
			resources.ApplyResources(this.chk_use_const_sw_, "chk_use_const_sw_");
			this.chk_use_const_sw_.Name = "chk_use_const_sw_";
			// 
			// pic_property_sw_
			// 
			this.pic_property_sw_.Appearance.BitmapId = "IDB_PROPERTY_SAT_WATER";
			this.pic_property_sw_.Appearance.ReplacementColor = System.Drawing.Color.Red;
			this.pic_property_sw_.BackColor = System.Drawing.Color.White;
			this.pic_property_sw_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			resources.ApplyResources(this.pic_property_sw_, "pic_property_sw_");
			this.pic_property_sw_.Name = "pic_property_sw_";
			this.pic_property_sw_.TabStop = false;
			// 
			// ed_const_sg_
			// 
			resources.ApplyResources(this.ed_const_sg_, "ed_const_sg_");
			this.ed_const_sg_.Name = "ed_const_sg_";
			// 
			// chk_use_const_sg_
			// 
			resources.ApplyResources(this.chk_use_const_sg_, "chk_use_const_sg_");
			this.chk_use_const_sg_.Name = "chk_use_const_sg_";
			// 
			// lbl_l1_
			// 
			resources.ApplyResources(this.lbl_l1_, "lbl_l1_");
			this.lbl_l1_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl_l1_.Name = "lbl_l1_";
			// 
			// ed_const_bo_
			// 
			resources.ApplyResources(this.ed_const_bo_, "ed_const_bo_");
			this.ed_const_bo_.Name = "ed_const_bo_";
			// 
			// ed_const_rs_
			// 
			resources.ApplyResources(this.ed_const_rs_, "ed_const_rs_");
			this.ed_const_rs_.Name = "ed_const_rs_";
			// 
			// chk_use_const_rs_
			// 
			resources.ApplyResources(this.chk_use_const_rs_, "chk_use_const_rs_");
			this.chk_use_const_rs_.Name = "chk_use_const_rs_";
			// 
			// chk_use_const_bo_
			// 
			resources.ApplyResources(this.chk_use_const_bo_, "chk_use_const_bo_");
			this.chk_use_const_bo_.Name = "chk_use_const_bo_";
			// 
			// chk_use_const_so_
			// 
			resources.ApplyResources(this.chk_use_const_so_, "chk_use_const_so_");
			this.chk_use_const_so_.Name = "chk_use_const_so_";
			// 
			// pic_property_rs_factor_
			// 
			this.pic_property_rs_factor_.Appearance.BitmapId = "IDB_PROPERTY_RS_FACTOR";
			this.pic_property_rs_factor_.Appearance.ReplacementColor = System.Drawing.Color.Red;
			this.pic_property_rs_factor_.BackColor = System.Drawing.Color.White;
			this.pic_property_rs_factor_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			resources.ApplyResources(this.pic_property_rs_factor_, "pic_property_rs_factor_");
			this.pic_property_rs_factor_.Name = "pic_property_rs_factor_";
			this.pic_property_rs_factor_.TabStop = false;
			// 
			// pic_property_bo_factor_
			// 
			this.pic_property_bo_factor_.Appearance.BitmapId = "IDB_PROPERTY_BO_FACTOR";
			this.pic_property_bo_factor_.Appearance.ReplacementColor = System.Drawing.Color.Red;
			this.pic_property_bo_factor_.BackColor = System.Drawing.Color.White;
			this.pic_property_bo_factor_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			resources.ApplyResources(this.pic_property_bo_factor_, "pic_property_bo_factor_");
			this.pic_property_bo_factor_.Name = "pic_property_bo_factor_";
			this.pic_property_bo_factor_.TabStop = false;
			// 
			// pic_property_sg_
			// 
			this.pic_property_sg_.Appearance.BitmapId = "IDB_PROPERTY_SAT_GAS";
			this.pic_property_sg_.Appearance.ReplacementColor = System.Drawing.Color.Red;
			this.pic_property_sg_.BackColor = System.Drawing.Color.White;
			this.pic_property_sg_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			resources.ApplyResources(this.pic_property_sg_, "pic_property_sg_");
			this.pic_property_sg_.Name = "pic_property_sg_";
			this.pic_property_sg_.TabStop = false;
			// 
			// pic_property_so_
			// 
			this.pic_property_so_.Appearance.BitmapId = "IDB_PROPERTY_SAT_OIL";
			this.pic_property_so_.Appearance.ReplacementColor = System.Drawing.Color.Red;
			this.pic_property_so_.BackColor = System.Drawing.Color.White;
			this.pic_property_so_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			resources.ApplyResources(this.pic_property_so_, "pic_property_so_");
			this.pic_property_so_.Name = "pic_property_so_";
			this.pic_property_so_.TabStop = false;
			// 
			// cb_vol_list_ro_
			// 
			resources.ApplyResources(this.cb_vol_list_ro_, "cb_vol_list_ro_");
			this.cb_vol_list_ro_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cb_vol_list_ro_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_vol_list_ro_.Name = "cb_vol_list_ro_";
			// 
			// cb_vol_list_sw_
			// 
			resources.ApplyResources(this.cb_vol_list_sw_, "cb_vol_list_sw_");
			this.cb_vol_list_sw_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cb_vol_list_sw_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_vol_list_sw_.Name = "cb_vol_list_sw_";
			// 
			// cb_vol_list_rs_
			// 
			resources.ApplyResources(this.cb_vol_list_rs_, "cb_vol_list_rs_");
			this.cb_vol_list_rs_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cb_vol_list_rs_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_vol_list_rs_.Name = "cb_vol_list_rs_";
			// 
			// cb_vol_list_bo_
			// 
			resources.ApplyResources(this.cb_vol_list_bo_, "cb_vol_list_bo_");
			this.cb_vol_list_bo_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cb_vol_list_bo_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_vol_list_bo_.Name = "cb_vol_list_bo_";
			// 
			// cb_vol_list_sg_
			// 
			resources.ApplyResources(this.cb_vol_list_sg_, "cb_vol_list_sg_");
			this.cb_vol_list_sg_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cb_vol_list_sg_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_vol_list_sg_.Name = "cb_vol_list_sg_";
			// 
			// cb_vol_list_so_
			// 
			resources.ApplyResources(this.cb_vol_list_so_, "cb_vol_list_so_");
			this.cb_vol_list_so_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cb_vol_list_so_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_vol_list_so_.Name = "cb_vol_list_so_";
			// 
			// radio_sw_
			// 
			resources.ApplyResources(this.radio_sw_, "radio_sw_");
			this.radio_sw_.Name = "radio_sw_";
			// 
			// radio_so_
			// 
			resources.ApplyResources(this.radio_so_, "radio_so_");
			this.radio_so_.Name = "radio_so_";
			// 
			// radio_sg_
			// 
			resources.ApplyResources(this.radio_sg_, "radio_sg_");
			this.radio_sg_.Name = "radio_sg_";
			// 
			// ed_const_so_
			// 
			resources.ApplyResources(this.ed_const_so_, "ed_const_so_");
			this.ed_const_so_.Name = "ed_const_so_";
			// 
			// text_sw_
			// 
			resources.ApplyResources(this.text_sw_, "text_sw_");
			this.text_sw_.Name = "text_sw_";
			// 
			// text_so_
			// 
			resources.ApplyResources(this.text_so_, "text_so_");
			this.text_so_.Name = "text_so_";
			// 
			// text_sg_
			// 
			resources.ApplyResources(this.text_sg_, "text_sg_");
			this.text_sg_.Name = "text_sg_";
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.text_sg_);
			this.Controls.Add(this.text_so_);
			this.Controls.Add(this.text_sw_);
			this.Controls.Add(this.ed_const_so_);
			this.Controls.Add(this.radio_sg_);
			this.Controls.Add(this.radio_so_);
			this.Controls.Add(this.radio_sw_);
			this.Controls.Add(this.cb_vol_list_ro_);
			this.Controls.Add(this.cb_vol_list_sw_);
			this.Controls.Add(this.cb_vol_list_rs_);
			this.Controls.Add(this.cb_vol_list_bo_);
			this.Controls.Add(this.cb_vol_list_sg_);
			this.Controls.Add(this.cb_vol_list_so_);
			this.Controls.Add(this.pic_property_so_);
			this.Controls.Add(this.pic_property_sg_);
			this.Controls.Add(this.pic_property_bo_factor_);
			this.Controls.Add(this.pic_property_rs_factor_);
			this.Controls.Add(this.chk_use_const_so_);
			this.Controls.Add(this.chk_use_const_bo_);
			this.Controls.Add(this.chk_use_const_rs_);
			this.Controls.Add(this.ed_const_rs_);
			this.Controls.Add(this.ed_const_bo_);
			this.Controls.Add(this.lbl_l1_);
			this.Controls.Add(this.chk_use_const_sg_);
			this.Controls.Add(this.ed_const_sg_);
			this.Controls.Add(this.pic_property_sw_);
			this.Controls.Add(this.chk_use_const_sw_);
			this.Controls.Add(this.ed_const_sw_);
			this.Controls.Add(this.hint_sw_);
			this.Controls.Add(this.hint_so_);
			this.Controls.Add(this.hint_bo_);
			this.Controls.Add(this.hint_rs_);
			this.Controls.Add(this.lbl_text_const_prop_);
			this.Controls.Add(this.pic_property_recoverable_oil_);
			this.Controls.Add(this.chk_use_const_ro_);
			this.Controls.Add(this.ed_const_ro_);
			this.Controls.Add(this.hint_ro_);
			this.Controls.Add(this.lbl_l2_);
			this.Controls.Add(this.lbl_text_const_prop2_);
			this.Controls.Add(this.lbl_text_const_prop3_);
			this.Controls.Add(this.lbl_text_const_prop4_);
			this.Controls.Add(this.hint_sg_);
			this.Name = "VolCalcInputPropsOilTab_Design";
			((System.ComponentModel.ISupportInitialize)(this.hint_sg_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_ro_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_property_recoverable_oil_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_rs_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_bo_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_so_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_sw_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_property_sw_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_property_rs_factor_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_property_bo_factor_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_property_sg_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_property_so_)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
        #endregion
    }
}
