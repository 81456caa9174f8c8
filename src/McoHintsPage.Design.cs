/*
 * Lays out a page of yellow-dot pictures, static labels, four bordered process-step labels and
 * three right-arrow pictures, with each control's remaining properties applied from this class's
 * resources. The controls are built by InitializeComponent in one of two ways. Inside the designer
 * the constructor builds them. At run time createControls builds them. Until one of these has run,
 * every control field is null. Dispose releases the component container before the base page.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace USP_NS
{
    /// <summary>
    /// Summary description for HintsPage.
    /// </summary>
    /// <derived class="UiPage"/>
    class McoHintsPage_Design : UiBaseDialogs_NS.UiPage
    {
        protected internal Label lbl_static_process_step4_;
        protected internal Label lbl_static_process_step3_;
        protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_3_;
        protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_2_;
        protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_1_;
        protected internal Label lbl_static_process_step2_;
        protected internal Label lbl_static_process_step1_;
        protected internal Label lbl_static_1_;
        protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_;
        protected internal Label lbl_static_;
        protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap12_;
        private System.ComponentModel.Container components;

        public McoHintsPage_Design()
        {
            //
            // Required for Windows Form Designer support
            //
            bool constructed = false;
            try
            {
                // Outside the designer the constructor stops here with no controls created, and
                // createControls builds them later.
                if (!IsInDesigner)
                {
                    constructed = true;
                    return;
                }

                InitializeComponent();
                constructed = true;
            }
            finally
            {
                // If InitializeComponent threw, the half-built page is disposed through the base
                // class directly, so this class's own Dispose override does not run.
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// The base page creates its controls first, and then this page's controls are added on
        /// top.
        /// </summary>
        public override void createControls()
        {
            base.createControls();
            InitializeComponent();
        }

        /// <summary>
        /// Reports this design class itself as the page's design type, including when the instance
        /// is a subclass.
        /// </summary>
        public override Type getDesignPageType()
        {
            return typeof(McoHintsPage_Design);
        }

        private void destruct()
        {
            System.IDisposable disposeInstance;
            if ((disposeInstance = components) != null)
            {
                disposeInstance.Dispose();
            }
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(McoHintsPage_Design));
            this.lbl_static_process_step4_ = new System.Windows.Forms.Label();
            this.lbl_static_process_step3_ = new System.Windows.Forms.Label();
            this.pic_bg_bitmap_3_ = new UiBaseControls_NS.UiPictureBox();
            this.pic_bg_bitmap_2_ = new UiBaseControls_NS.UiPictureBox();
            this.pic_bg_bitmap_1_ = new UiBaseControls_NS.UiPictureBox();
            this.lbl_static_process_step2_ = new System.Windows.Forms.Label();
            this.lbl_static_process_step1_ = new System.Windows.Forms.Label();
            this.lbl_static_1_ = new System.Windows.Forms.Label();
            this.pic_bg_bitmap_ = new UiBaseControls_NS.UiPictureBox();
            this.lbl_static_ = new System.Windows.Forms.Label();
            this.pic_bg_bitmap12_ = new UiBaseControls_NS.UiPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_3_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_2_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_1_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap12_)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_static_process_step4_
            // 
            this.lbl_static_process_step4_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lbl_static_process_step4_, "lbl_static_process_step4_");
            this.lbl_static_process_step4_.Name = "lbl_static_process_step4_";
            // 
            // lbl_static_process_step3_
            // 
            this.lbl_static_process_step3_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lbl_static_process_step3_, "lbl_static_process_step3_");
            this.lbl_static_process_step3_.Name = "lbl_static_process_step3_";
            // 
            // pic_bg_bitmap_3_
            // 
            this.pic_bg_bitmap_3_.Appearance.BitmapId = "IDB_ARROW_BLUE_MED_RIGHT";
            resources.ApplyResources(this.pic_bg_bitmap_3_, "pic_bg_bitmap_3_");
            this.pic_bg_bitmap_3_.Name = "pic_bg_bitmap_3_";
            this.pic_bg_bitmap_3_.TabStop = false;
            // 
            // pic_bg_bitmap_2_
            // 
            this.pic_bg_bitmap_2_.Appearance.BitmapId = "IDB_ARROW_BLUE_MED_RIGHT";
            resources.ApplyResources(this.pic_bg_bitmap_2_, "pic_bg_bitmap_2_");
            this.pic_bg_bitmap_2_.Name = "pic_bg_bitmap_2_";
            this.pic_bg_bitmap_2_.TabStop = false;
            // 
            // pic_bg_bitmap_1_
            // 
            this.pic_bg_bitmap_1_.Appearance.BitmapId = "IDB_ARROW_BLUE_MED_RIGHT";
            resources.ApplyResources(this.pic_bg_bitmap_1_, "pic_bg_bitmap_1_");
            this.pic_bg_bitmap_1_.Name = "pic_bg_bitmap_1_";
            this.pic_bg_bitmap_1_.TabStop = false;
            // 
            // lbl_static_process_step2_
            // 
            this.lbl_static_process_step2_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lbl_static_process_step2_, "lbl_static_process_step2_");
            this.lbl_static_process_step2_.Name = "lbl_static_process_step2_";
            // 
            // lbl_static_process_step1_
            // 
            this.lbl_static_process_step1_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lbl_static_process_step1_, "lbl_static_process_step1_");
            this.lbl_static_process_step1_.Name = "lbl_static_process_step1_";
            // 
            // lbl_static_1_
            // 
            resources.ApplyResources(this.lbl_static_1_, "lbl_static_1_");
            this.lbl_static_1_.Name = "lbl_static_1_";
            // 
            // pic_bg_bitmap_
            // 
            this.pic_bg_bitmap_.Appearance.BitmapId = "IDB_DIALOG_DOT_YELLOW";
            resources.ApplyResources(this.pic_bg_bitmap_, "pic_bg_bitmap_");
            this.pic_bg_bitmap_.Name = "pic_bg_bitmap_";
            this.pic_bg_bitmap_.TabStop = false;
            // 
            // lbl_static_
            // 
            resources.ApplyResources(this.lbl_static_, "lbl_static_");
            this.lbl_static_.Name = "lbl_static_";
            // 
            // pic_bg_bitmap12_
            // 
            this.pic_bg_bitmap12_.Appearance.BitmapId = "IDB_DIALOG_DOT_YELLOW";
            resources.ApplyResources(this.pic_bg_bitmap12_, "pic_bg_bitmap12_");
            this.pic_bg_bitmap12_.Name = "pic_bg_bitmap12_";
            this.pic_bg_bitmap12_.TabStop = false;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pic_bg_bitmap12_);
            this.Controls.Add(this.lbl_static_);
            this.Controls.Add(this.pic_bg_bitmap_);
            this.Controls.Add(this.lbl_static_1_);
            this.Controls.Add(this.lbl_static_process_step1_);
            this.Controls.Add(this.lbl_static_process_step2_);
            this.Controls.Add(this.pic_bg_bitmap_1_);
            this.Controls.Add(this.pic_bg_bitmap_2_);
            this.Controls.Add(this.pic_bg_bitmap_3_);
            this.Controls.Add(this.lbl_static_process_step3_);
            this.Controls.Add(this.lbl_static_process_step4_);
            this.Name = "McoHintsPage_Design";
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_3_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_2_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_1_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap12_)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// When disposing, the container is released first, and the finally block makes sure the
        /// base page is disposed even if that release throws. On the finalizer path only the base
        /// runs.
        /// </summary>
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool disposing)
        {
            if (disposing)
            {
                try
                {
                    destruct();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
            {
                base.Dispose(disposing);
            }
        }
    }
}
