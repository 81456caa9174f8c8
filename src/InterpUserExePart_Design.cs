/*
 * Declares and lays out the controls of the user-executable page. At run time the constructor
 * builds nothing, and createControls builds the controls after the base class's own. In the
 * designer, the constructor builds them at once. Captions, positions and the reset button's
 * tooltip come from the type's resources.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiColorsResources_NS;
using UiConstants_NS;
using UiResources_NS;
using UiRoot_NS;

namespace USP_NS
{
    class InterpUserExePart_Design : GeneralInterpPart
    {
        protected internal Label lbl_static_4_;
        protected internal Label lbl_static_2_;
        protected internal UiTextBox ed_args_;
        protected internal UiPictureBox pic_bg_bitmap12_;
        protected internal UiPictureBox pic_bg_bitmap11_;
        protected internal CheckBox chk_use_exe_;
        protected internal CheckBox chk_use_output_;
        protected internal UiPictureBox pic_bg_bitmap10_;
        protected internal Label lbl_static_;
        protected internal UiTextBox ed_output_;
        protected internal Label lbl_static_5_;
        protected internal UiEdit ed_undef_;
        protected internal Panel panel_1_;
        protected internal Label lbl_static_3_;
        protected internal Panel panel_2_;
        protected internal Label lbl_static_1_;
        protected internal UiBrowseFileEdit file_exe_;
        protected internal UiTooltipProvider tooltips_;
        protected internal UiButton btn_reset_;

        public InterpUserExePart_Design()
        {
            // If building fails, the part is disposed before the exception is rethrown.
            try
            {
                if (!IsInDesigner)
                    return;

                InitializeComponent();
            }
            catch (Exception)
            {
                Dispose(true);
                throw;
            }
        }

        public override void createControls()
        {
            base.createControls();
            InitializeComponent();
        }

        public override Type getDesignPageType()
        {
            return typeof(InterpUserExePart_Design);
        }

        /// <summary>
        /// The tooltip provider is created with this container, so disposing the container reaches
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
 
        /// <summary>
        /// Layout is suspended and the picture boxes and tooltips are held in BeginInit until every
        /// control is added. After that, all of them are resumed.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InterpUserExePart_Design));
            this.lbl_static_4_ = new System.Windows.Forms.Label();
            this.lbl_static_2_ = new System.Windows.Forms.Label();
            this.ed_args_ = new UiBaseControls_NS.UiTextBox();
            this.pic_bg_bitmap12_ = new UiBaseControls_NS.UiPictureBox();
            this.pic_bg_bitmap11_ = new UiBaseControls_NS.UiPictureBox();
            this.chk_use_exe_ = new System.Windows.Forms.CheckBox();
            this.chk_use_output_ = new System.Windows.Forms.CheckBox();
            this.pic_bg_bitmap10_ = new UiBaseControls_NS.UiPictureBox();
            this.lbl_static_ = new System.Windows.Forms.Label();
            this.ed_output_ = new UiBaseControls_NS.UiTextBox();
            this.file_exe_ = new UiBaseControls_NS.UiBrowseFileEdit();
            this.btn_reset_ = new UiBaseControls_NS.UiButton();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo3 = new UiBaseDialogs_NS.TooltipInfo();
            this.lbl_static_5_ = new System.Windows.Forms.Label();
            this.ed_undef_ = new UiBaseControls_NS.UiEdit();
            this.panel_1_ = new System.Windows.Forms.Panel();
            this.lbl_static_3_ = new System.Windows.Forms.Label();
            this.panel_2_ = new System.Windows.Forms.Panel();
            this.lbl_static_1_ = new System.Windows.Forms.Label();
            this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap12_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap11_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap10_)).BeginInit();
            this.panel_1_.SuspendLayout();
            this.panel_2_.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_static_4_
            // 
            resources.ApplyResources(this.lbl_static_4_, "lbl_static_4_");
            this.lbl_static_4_.Name = "lbl_static_4_";
            // 
            // lbl_static_2_
            // 
            resources.ApplyResources(this.lbl_static_2_, "lbl_static_2_");
            this.lbl_static_2_.Name = "lbl_static_2_";
            // 
            // ed_args_
            // 
            resources.ApplyResources(this.ed_args_, "ed_args_");
            this.ed_args_.Name = "ed_args_";
            // 
            // pic_bg_bitmap12_
            // 
            this.pic_bg_bitmap12_.Appearance.BitmapId = "IDB_ARROW_BLUE_MED_DOWN";
            resources.ApplyResources(this.pic_bg_bitmap12_, "pic_bg_bitmap12_");
            this.pic_bg_bitmap12_.Name = "pic_bg_bitmap12_";
            this.pic_bg_bitmap12_.TabStop = false;
            // 
            // pic_bg_bitmap11_
            // 
            this.pic_bg_bitmap11_.Appearance.BitmapId = "IDB_ARROW_BLUE_MED_DOWN";
            resources.ApplyResources(this.pic_bg_bitmap11_, "pic_bg_bitmap11_");
            this.pic_bg_bitmap11_.Name = "pic_bg_bitmap11_";
            this.pic_bg_bitmap11_.TabStop = false;
            // 
            // chk_use_exe_
            // 
            resources.ApplyResources(this.chk_use_exe_, "chk_use_exe_");
            this.chk_use_exe_.Name = "chk_use_exe_";
            // 
            // chk_use_output_
            // 
            resources.ApplyResources(this.chk_use_output_, "chk_use_output_");
            this.chk_use_output_.Name = "chk_use_output_";
            // 
            // pic_bg_bitmap10_
            // 
            this.pic_bg_bitmap10_.Appearance.BitmapId = "IDB_ARROW_BLUE_MED_DOWN";
            resources.ApplyResources(this.pic_bg_bitmap10_, "pic_bg_bitmap10_");
            this.pic_bg_bitmap10_.Name = "pic_bg_bitmap10_";
            this.pic_bg_bitmap10_.TabStop = false;
            // 
            // lbl_static_
            // 
            resources.ApplyResources(this.lbl_static_, "lbl_static_");
            this.lbl_static_.Name = "lbl_static_";
            // 
            // ed_output_
            // 
            resources.ApplyResources(this.ed_output_, "ed_output_");
            this.ed_output_.Name = "ed_output_";
            // 
            // file_exe_
            // 
            resources.ApplyResources(this.file_exe_, "file_exe_");
            this.file_exe_.BackColor = System.Drawing.Color.Transparent;
            this.file_exe_.Name = "file_exe_";
            // 
            // btn_reset_
            // 
            resources.ApplyResources(this.btn_reset_, "btn_reset_");
            this.btn_reset_.Name = "btn_reset_";
            // tooltipInfo3
            // 
            resources.ApplyResources(tooltipInfo3, "tooltipInfo3");
            UiBaseDialogs_NS.TooltipInfo[] tooltipInfo3s = new UiBaseDialogs_NS.TooltipInfo[] {
                tooltipInfo3};
            this.tooltips_.GetTooltip(this.btn_reset_).AddRange(tooltipInfo3s);
            // 
            // lbl_static_5_
            // 
            resources.ApplyResources(this.lbl_static_5_, "lbl_static_5_");
            this.lbl_static_5_.Name = "lbl_static_5_";
            // 
            // ed_undef_
            // 
            resources.ApplyResources(this.ed_undef_, "ed_undef_");
            this.ed_undef_.Name = "ed_undef_";
            // 
            // panel_1_
            // 
            this.panel_1_.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_1_.Controls.Add(this.lbl_static_3_);
            resources.ApplyResources(this.panel_1_, "panel_1_");
            this.panel_1_.Name = "panel_1_";
            // 
            // lbl_static_3_
            // 
            resources.ApplyResources(this.lbl_static_3_, "lbl_static_3_");
            this.lbl_static_3_.Name = "lbl_static_3_";
            // 
            // panel_2_
            // 
            this.panel_2_.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_2_.Controls.Add(this.lbl_static_1_);
            resources.ApplyResources(this.panel_2_, "panel_2_");
            this.panel_2_.Name = "panel_2_";
            // 
            // lbl_static_1_
            // 
            resources.ApplyResources(this.lbl_static_1_, "lbl_static_1_");
            this.lbl_static_1_.Name = "lbl_static_1_";
            // 
            // InterpUserExePart_Design
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            
            this.Controls.Add(this.ed_undef_);
            this.Controls.Add(this.lbl_static_5_);
            this.Controls.Add(this.btn_reset_);
            this.Controls.Add(this.file_exe_);
            this.Controls.Add(this.ed_output_);
            this.Controls.Add(this.lbl_static_);
            this.Controls.Add(this.pic_bg_bitmap10_);
            this.Controls.Add(this.chk_use_output_);
            this.Controls.Add(this.chk_use_exe_);
            this.Controls.Add(this.pic_bg_bitmap11_);
            this.Controls.Add(this.pic_bg_bitmap12_);
            this.Controls.Add(this.ed_args_);
            this.Controls.Add(this.lbl_static_4_);
            this.Controls.Add(this.lbl_static_2_);
            this.Controls.Add(this.panel_1_);
            this.Controls.Add(this.panel_2_);
            this.Name = "InterpUserExePart_Design";
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap12_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap11_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap10_)).EndInit();
            this.panel_1_.ResumeLayout(false);
            this.panel_1_.PerformLayout();
            this.panel_2_.ResumeLayout(false);
            this.panel_2_.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
 
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The finally block makes the base class dispose even when disposing the container
                // throws.
                try
                {
                    if (components != null)
                        components.Dispose();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
                base.Dispose(false);
        }
    }
}
