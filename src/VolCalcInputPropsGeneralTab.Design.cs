/*
 * Declares and lays out a tab with checkboxes and edit fields for constant porosity and
 * net-to-gross, two property combo boxes, hint helpers and pictures. In the designer the
 * constructor builds the controls at once. Elsewhere it builds nothing, and createControls builds
 * them after the base controls.
 */
namespace USP_NS
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using UiBaseControls_NS;
    using UiBaseDialogs_NS;
    using UiSubjectBaseControls_NS;
    using UiSubjectBaseDialogs_NS;
    using UiSubjectModels_NS;
    internal class VolCalcInputPropsGeneralTab_Design : VolCalcTabBasePart
    {
        protected internal System.Windows.Forms.Label lbl_general_text_const_prop_;
        protected internal UiBaseControls_NS.UiHelper hint_poro_;
        protected internal UiBaseControls_NS.UiHelper hint_ng_;
        protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_1_;
        protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_;
        protected internal System.Windows.Forms.Label lbl_static_1_;
        protected internal System.Windows.Forms.Label lbl_static_;
        protected internal UiBaseControls_NS.UiEdit ed_const_poro_;
        protected internal System.Windows.Forms.CheckBox chk_use_const_poro_;
        protected internal UiBaseControls_NS.UiEdit ed_const_ng_;
        protected internal System.Windows.Forms.CheckBox chk_use_const_ng_;
        protected internal UiBaseControls_NS.UiPictureBox pic_white_bitmap_1_;
        protected internal UiBaseControls_NS.UiPictureBox pic_white_bitmap_;
        protected internal UiPropertyComboBox cb_vol_list_porosity_;
        protected internal UiPropertyComboBox cb_vol_list_net_gross_;
        public VolCalcInputPropsGeneralTab_Design()
        {
            bool initialized = false;
            try
            {
                // Outside the designer nothing is created here; createControls builds the controls
                // later.
                if (!IsInDesigner)
                {
                    initialized = true;
                    return;
                }
                InitializeComponent();
                initialized = true;
            }
            finally
            {
                // If InitializeComponent throws, initialized stays false and the partly built
                // control is disposed before the exception leaves.
                if (!initialized)
                    Dispose(true);
            }
        }

        public override void createControls()
        {
            base.createControls();
            this.InitializeComponent();
        }

        public override Type getDesignPageType()
        {
            return typeof(VolCalcInputPropsGeneralTab_Design);
        }

        /// <summary>
        /// Each control takes its layout and text from the resources stored under its own name, and
        /// the Begin and End pairs keep setup from running piecemeal.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VolCalcInputPropsGeneralTab_Design));
            this.lbl_general_text_const_prop_ = new System.Windows.Forms.Label();
            this.hint_poro_ = new UiBaseControls_NS.UiHelper();
            this.hint_ng_ = new UiBaseControls_NS.UiHelper();
            this.pic_bg_bitmap_1_ = new UiBaseControls_NS.UiPictureBox();
            this.pic_bg_bitmap_ = new UiBaseControls_NS.UiPictureBox();
            this.lbl_static_1_ = new System.Windows.Forms.Label();
            this.lbl_static_ = new System.Windows.Forms.Label();
            this.ed_const_poro_ = new UiBaseControls_NS.UiEdit();
            this.chk_use_const_poro_ = new System.Windows.Forms.CheckBox();
            this.ed_const_ng_ = new UiBaseControls_NS.UiEdit();
            this.chk_use_const_ng_ = new System.Windows.Forms.CheckBox();
            this.pic_white_bitmap_1_ = new UiBaseControls_NS.UiPictureBox();
            this.pic_white_bitmap_ = new UiBaseControls_NS.UiPictureBox();
            this.cb_vol_list_porosity_ = new UiSubjectModels_NS.UiPropertyComboBox();
            this.cb_vol_list_net_gross_ = new UiSubjectModels_NS.UiPropertyComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.hint_poro_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_ng_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_1_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_1_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_)).BeginInit();
            this.SuspendLayout();
            // lbl_general_text_const_prop_
            resources.ApplyResources(this.lbl_general_text_const_prop_, "lbl_general_text_const_prop_");
            this.lbl_general_text_const_prop_.Name = "lbl_general_text_const_prop_";
            // hint_poro_
            resources.ApplyResources(this.hint_poro_, "hint_poro_");
            this.hint_poro_.Name = "hint_poro_";
            this.hint_poro_.TabStop = false;
            // hint_ng_
            resources.ApplyResources(this.hint_ng_, "hint_ng_");
            this.hint_ng_.Name = "hint_ng_";
            this.hint_ng_.TabStop = false;
            // pic_bg_bitmap_1_
            this.pic_bg_bitmap_1_.Appearance.BitmapId = "IDB_DIALOG_DOT_YELLOW";
            resources.ApplyResources(this.pic_bg_bitmap_1_, "pic_bg_bitmap_1_");
            this.pic_bg_bitmap_1_.Name = "pic_bg_bitmap_1_";
            this.pic_bg_bitmap_1_.TabStop = false;
            // pic_bg_bitmap_
            this.pic_bg_bitmap_.Appearance.BitmapId = "IDB_DIALOG_DOT_YELLOW";
            resources.ApplyResources(this.pic_bg_bitmap_, "pic_bg_bitmap_");
            this.pic_bg_bitmap_.Name = "pic_bg_bitmap_";
            this.pic_bg_bitmap_.TabStop = false;
            // lbl_static_1_
            resources.ApplyResources(this.lbl_static_1_, "lbl_static_1_");
            this.lbl_static_1_.Name = "lbl_static_1_";
            // lbl_static_
            resources.ApplyResources(this.lbl_static_, "lbl_static_");
            this.lbl_static_.Name = "lbl_static_";
            // ed_const_poro_
            resources.ApplyResources(this.ed_const_poro_, "ed_const_poro_");
            this.ed_const_poro_.Name = "ed_const_poro_";
            // chk_use_const_poro_
            resources.ApplyResources(this.chk_use_const_poro_, "chk_use_const_poro_");
            this.chk_use_const_poro_.Name = "chk_use_const_poro_";
            // ed_const_ng_
            resources.ApplyResources(this.ed_const_ng_, "ed_const_ng_");
            this.ed_const_ng_.Name = "ed_const_ng_";
            // chk_use_const_ng_
            resources.ApplyResources(this.chk_use_const_ng_, "chk_use_const_ng_");
            this.chk_use_const_ng_.Name = "chk_use_const_ng_";
            // pic_white_bitmap_1_
            this.pic_white_bitmap_1_.Appearance.BitmapId = "IDB_PROPERTY_POROSITY";
            this.pic_white_bitmap_1_.BackColor = System.Drawing.Color.White;
            this.pic_white_bitmap_1_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.pic_white_bitmap_1_, "pic_white_bitmap_1_");
            this.pic_white_bitmap_1_.Name = "pic_white_bitmap_1_";
            this.pic_white_bitmap_1_.TabStop = false;
            // pic_white_bitmap_
            this.pic_white_bitmap_.Appearance.BitmapId = "IDB_PROPERTY_NET_GROSS";
            this.pic_white_bitmap_.BackColor = System.Drawing.Color.White;
            this.pic_white_bitmap_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.pic_white_bitmap_, "pic_white_bitmap_");
            this.pic_white_bitmap_.Name = "pic_white_bitmap_";
            this.pic_white_bitmap_.TabStop = false;
            // cb_vol_list_porosity_
            resources.ApplyResources(this.cb_vol_list_porosity_, "cb_vol_list_porosity_");
            this.cb_vol_list_porosity_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cb_vol_list_porosity_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_vol_list_porosity_.Name = "cb_vol_list_porosity_";
            // cb_vol_list_net_gross_
            resources.ApplyResources(this.cb_vol_list_net_gross_, "cb_vol_list_net_gross_");
            this.cb_vol_list_net_gross_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cb_vol_list_net_gross_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_vol_list_net_gross_.Name = "cb_vol_list_net_gross_";
            // VolCalcInputPropsGeneralTab_Design
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cb_vol_list_porosity_);
            this.Controls.Add(this.cb_vol_list_net_gross_);
            this.Controls.Add(this.pic_white_bitmap_);
            this.Controls.Add(this.pic_white_bitmap_1_);
            this.Controls.Add(this.chk_use_const_ng_);
            this.Controls.Add(this.ed_const_ng_);
            this.Controls.Add(this.chk_use_const_poro_);
            this.Controls.Add(this.ed_const_poro_);
            this.Controls.Add(this.lbl_static_);
            this.Controls.Add(this.lbl_static_1_);
            this.Controls.Add(this.pic_bg_bitmap_);
            this.Controls.Add(this.pic_bg_bitmap_1_);
            this.Controls.Add(this.hint_ng_);
            this.Controls.Add(this.hint_poro_);
            this.Controls.Add(this.lbl_general_text_const_prop_);
            this.Name = "VolCalcInputPropsGeneralTab_Design";
            ((System.ComponentModel.ISupportInitialize)(this.hint_poro_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_ng_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_1_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_1_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
