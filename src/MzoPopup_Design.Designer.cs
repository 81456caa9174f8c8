//UiSubjectProcesses/MzoPopup.Designer.cs
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using UiBase_NS;
using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiResourceIds_NS;



namespace USP_NS
{
    internal class MzoPopup_Design : UiSimpleDialog
    {
        protected internal Label lbl_static_;
        protected internal CheckBox chk_use_vol_cor_;
        protected internal CheckBox chk_use_type_;
        protected internal CheckBox chk_use_;
        protected internal UiButton btn_apply_;
        protected internal UiButton btn_cancel_;
        protected internal UiButton btn_ok_;
        protected internal UiComboBox cb_type_;
        protected internal UiEdit ed_edit_;
        protected internal Label lbl_static_1_;
        private UiPictureBox pic_white_bitmap_;

        private System.ComponentModel.IContainer components = null;

        public MzoPopup_Design()
        {
            bool disabled = false;
            try
            {
                InitializeComponent();
                disabled = true;
            }
            finally
            {
                if (!disabled)
                    base.Dispose(true);
            }
        }

        private void disposeComponents()
        {
            if (components != null)
            {
                components.Dispose();
            }
        }

        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    disposeComponents();
                    return;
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MzoPopup_Design));
            this.lbl_static_ = new System.Windows.Forms.Label();
            this.chk_use_vol_cor_ = new System.Windows.Forms.CheckBox();
            this.chk_use_type_ = new System.Windows.Forms.CheckBox();
            this.chk_use_ = new System.Windows.Forms.CheckBox();
            this.btn_apply_ = new UiBaseControls_NS.UiButton();
            this.btn_cancel_ = new UiBaseControls_NS.UiButton();
            this.btn_ok_ = new UiBaseControls_NS.UiButton();
            this.cb_type_ = new UiBaseControls_NS.UiComboBox();
            this.ed_edit_ = new UiBaseControls_NS.UiEdit();
            this.pic_white_bitmap_ = new UiBaseControls_NS.UiPictureBox();
            this.lbl_static_1_ = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_static_
            // 
            resources.ApplyResources(this.lbl_static_, "lbl_static_");
            this.lbl_static_.Name = "lbl_static_";
            // 
            // chk_use_vol_cor_
            // 
            resources.ApplyResources(this.chk_use_vol_cor_, "chk_use_vol_cor_");
            this.chk_use_vol_cor_.Name = "chk_use_vol_cor_";
            // 
            // chk_use_type_
            // 
            resources.ApplyResources(this.chk_use_type_, "chk_use_type_");
            this.chk_use_type_.Name = "chk_use_type_";
            // 
            // chk_use_
            // 
            resources.ApplyResources(this.chk_use_, "chk_use_");
            this.chk_use_.Name = "chk_use_";
            // 
            // btn_apply_
            // 
            resources.ApplyResources(this.btn_apply_, "btn_apply_");
            this.btn_apply_.Name = "btn_apply_";
            // 
            // btn_cancel_
            // 
            resources.ApplyResources(this.btn_cancel_, "btn_cancel_");
            this.btn_cancel_.Name = "btn_cancel_";
            // 
            // btn_ok_
            // 
            resources.ApplyResources(this.btn_ok_, "btn_ok_");
            this.btn_ok_.Name = "btn_ok_";
            // 
            // cb_type_
            // 
            this.cb_type_.DropDownHeight = 480;
            this.cb_type_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cb_type_, "cb_type_");
            this.cb_type_.Name = "cb_type_";
            // 
            // ed_edit_
            // 
            resources.ApplyResources(this.ed_edit_, "ed_edit_");
            this.ed_edit_.Name = "ed_edit_";
            // 
            // pic_white_bitmap_
            // 
            resources.ApplyResources(this.pic_white_bitmap_, "pic_white_bitmap_");
            this.pic_white_bitmap_.Appearance.BitmapId = "IDB_SUBJECT_VARIOGRAM_FOLDER";
            this.pic_white_bitmap_.Name = "pic_white_bitmap_";
            this.pic_white_bitmap_.TabStop = false;
            // 
            // lbl_static_1_
            // 
            resources.ApplyResources(this.lbl_static_1_, "lbl_static_1_");
            this.lbl_static_1_.Name = "lbl_static_1_";
            // 
            // MzoPopup_Design
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbl_static_1_);
            this.Controls.Add(this.pic_white_bitmap_);
            this.Controls.Add(this.ed_edit_);
            this.Controls.Add(this.cb_type_);
            this.Controls.Add(this.btn_ok_);
            this.Controls.Add(this.btn_cancel_);
            this.Controls.Add(this.btn_apply_);
            this.Controls.Add(this.chk_use_);
            this.Controls.Add(this.chk_use_type_);
            this.Controls.Add(this.chk_use_vol_cor_);
            this.Controls.Add(this.lbl_static_);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "MzoPopup_Design";
            ((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
