/*
 * Lays out a Windows Forms page of static labels and picture boxes whose text, geometry and images
 * come from resources and bitmap ids, plus a subclass that adds nothing. Controls are built in the
 * constructor only inside the designer; otherwise createControls builds them after the base
 * version runs. Dispose releases the components container before the base dispose runs.
 */
#pragma warning disable 1591

namespace USP_NS
{
    internal class EfmInfoPage_Design : UiBaseDialogs_NS.UiPage
    {
        public EfmInfoPage_Design()
        {
            // Outside the designer the page stays empty here, because calling InitializeComponent
            // both here and in createControls would add a second full set of controls.
            if (!IsInDesigner)
            {
                return;
            }

            InitializeComponent();
        }

        public override void createControls()
        {
            // The base controls are created first, then this page's controls are added on top.
            base.createControls();
            InitializeComponent();
        }

        public override System.Type getDesignPageType()
        {
            // This returns the design type even for an EfmInfoPage instance.
            return typeof(EfmInfoPage_Design);
        }

        private void disposeComponents()
        {
            // No code here assigns components, so it can be null and the check skips disposal.
            System.IDisposable disposable = this.components;

            if (disposable != null)
            {
                disposable.Dispose();
            }

            // Clearing the field makes a repeated call do nothing.
            this.components = null;
        }

        /// <summary>
        /// Each control gets its text and placement from resources keyed by its name. The picture
        /// boxes sit between BeginInit and EndInit, and layout is suspended until every control is
        /// added. Controls added earlier sit in front of those added later, so reordering the Add
        /// calls changes which overlapping control shows.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EfmInfoPage_Design));
            this.lbl_static_21_ = new System.Windows.Forms.Label();
            this.lbl_static_20_ = new System.Windows.Forms.Label();
            this.lbl_static_19_ = new System.Windows.Forms.Label();
            this.lbl_static_18_ = new System.Windows.Forms.Label();
            this.pic_bg_bitmap_8_ = new UiBaseControls_NS.UiPictureBox();
            this.pic_bg_bitmap_7_ = new UiBaseControls_NS.UiPictureBox();
            this.pic_bg_bitmap_6_ = new UiBaseControls_NS.UiPictureBox();
            this.lbl_static_17_ = new System.Windows.Forms.Label();
            this.lbl_l1_ = new System.Windows.Forms.Label();
            this.pic_bg_bitmap_5_ = new UiBaseControls_NS.UiPictureBox();
            this.lbl_static_16_ = new System.Windows.Forms.Label();
            this.lbl_static_15_ = new System.Windows.Forms.Label();
            this.lbl_static_14_ = new System.Windows.Forms.Label();
            this.lbl_static_13_ = new System.Windows.Forms.Label();
            this.pic_bg_bitmap_12_ = new UiBaseControls_NS.UiPictureBox();
            this.pic_bg_bitmap_11_ = new UiBaseControls_NS.UiPictureBox();
            this.pic_bg_bitmap_10_ = new UiBaseControls_NS.UiPictureBox();
            this.pic_bg_bitmap_9_ = new UiBaseControls_NS.UiPictureBox();
            this.lbl_static_8_ = new System.Windows.Forms.Label();
            this.lbl_static_7_ = new System.Windows.Forms.Label();
            this.lbl_static_6_ = new System.Windows.Forms.Label();
            this.lbl_static_5_ = new System.Windows.Forms.Label();
            this.lbl_static_4_ = new System.Windows.Forms.Label();
            this.pic_bg_bitmap_4_ = new UiBaseControls_NS.UiPictureBox();
            this.pic_bg_bitmap_3_ = new UiBaseControls_NS.UiPictureBox();
            this.lbl_static_3_ = new System.Windows.Forms.Label();
            this.pic_bg_bitmap_2_ = new UiBaseControls_NS.UiPictureBox();
            this.lbl_static_2_ = new System.Windows.Forms.Label();
            this.pic_white_bitmap_ = new UiBaseControls_NS.UiPictureBox();
            this.pic_bg_bitmap_1_ = new UiBaseControls_NS.UiPictureBox();
            this.pic_bg_bitmap_ = new UiBaseControls_NS.UiPictureBox();
            this.lbl_static_1_ = new System.Windows.Forms.Label();
            this.lbl_static_ = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_8_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_7_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_6_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_5_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_12_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_11_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_10_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_9_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_4_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_3_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_2_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_1_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_static_21_
            // 
            resources.ApplyResources(this.lbl_static_21_, "lbl_static_21_");
            this.lbl_static_21_.Name = "lbl_static_21_";
            // 
            // lbl_static_20_
            // 
            resources.ApplyResources(this.lbl_static_20_, "lbl_static_20_");
            this.lbl_static_20_.Name = "lbl_static_20_";
            // 
            // lbl_static_19_
            // 
            resources.ApplyResources(this.lbl_static_19_, "lbl_static_19_");
            this.lbl_static_19_.Name = "lbl_static_19_";
            // 
            // lbl_static_18_
            // 
            resources.ApplyResources(this.lbl_static_18_, "lbl_static_18_");
            this.lbl_static_18_.Name = "lbl_static_18_";
            // 
            // pic_bg_bitmap_8_
            // 
            this.pic_bg_bitmap_8_.Appearance.BitmapId = "IDB_ARROW_BLUE_MED_LEFT";
            resources.ApplyResources(this.pic_bg_bitmap_8_, "pic_bg_bitmap_8_");
            this.pic_bg_bitmap_8_.Name = "pic_bg_bitmap_8_";
            this.pic_bg_bitmap_8_.TabStop = false;
            // 
            // pic_bg_bitmap_7_
            // 
            this.pic_bg_bitmap_7_.Appearance.BitmapId = "IDB_ARROW_BLUE_MED_LEFT";
            resources.ApplyResources(this.pic_bg_bitmap_7_, "pic_bg_bitmap_7_");
            this.pic_bg_bitmap_7_.Name = "pic_bg_bitmap_7_";
            this.pic_bg_bitmap_7_.TabStop = false;
            // 
            // pic_bg_bitmap_6_
            // 
            this.pic_bg_bitmap_6_.Appearance.BitmapId = "IDB_ARROW_BLUE_MED_LEFT";
            resources.ApplyResources(this.pic_bg_bitmap_6_, "pic_bg_bitmap_6_");
            this.pic_bg_bitmap_6_.Name = "pic_bg_bitmap_6_";
            this.pic_bg_bitmap_6_.TabStop = false;
            // 
            // lbl_static_17_
            // 
            resources.ApplyResources(this.lbl_static_17_, "lbl_static_17_");
            this.lbl_static_17_.Name = "lbl_static_17_";
            // 
            // lbl_l1_
            // 
            resources.ApplyResources(this.lbl_l1_, "lbl_l1_");
            this.lbl_l1_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_l1_.Name = "lbl_l1_";
            // 
            // pic_bg_bitmap_5_
            // 
            this.pic_bg_bitmap_5_.Appearance.BitmapId = "IDB_DIALOG_DOT_YELLOW";
            resources.ApplyResources(this.pic_bg_bitmap_5_, "pic_bg_bitmap_5_");
            this.pic_bg_bitmap_5_.Name = "pic_bg_bitmap_5_";
            this.pic_bg_bitmap_5_.TabStop = false;
            // 
            // lbl_static_16_
            // 
            resources.ApplyResources(this.lbl_static_16_, "lbl_static_16_");
            this.lbl_static_16_.Name = "lbl_static_16_";
            // 
            // lbl_static_15_
            // 
            resources.ApplyResources(this.lbl_static_15_, "lbl_static_15_");
            this.lbl_static_15_.Name = "lbl_static_15_";
            // 
            // lbl_static_14_
            // 
            resources.ApplyResources(this.lbl_static_14_, "lbl_static_14_");
            this.lbl_static_14_.Name = "lbl_static_14_";
            // 
            // lbl_static_13_
            // 
            resources.ApplyResources(this.lbl_static_13_, "lbl_static_13_");
            this.lbl_static_13_.Name = "lbl_static_13_";
            // 
            // pic_bg_bitmap_12_
            // 
            this.pic_bg_bitmap_12_.Appearance.BitmapId = "IDB_PIC_PILLAR_GEOMETRY_5";
            this.pic_bg_bitmap_12_.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pic_bg_bitmap_12_, "pic_bg_bitmap_12_");
            this.pic_bg_bitmap_12_.Name = "pic_bg_bitmap_12_";
            this.pic_bg_bitmap_12_.TabStop = false;
            // 
            // pic_bg_bitmap_11_
            // 
            this.pic_bg_bitmap_11_.Appearance.BitmapId = "IDB_PIC_PILLAR_GEOMETRY_3";
            this.pic_bg_bitmap_11_.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pic_bg_bitmap_11_, "pic_bg_bitmap_11_");
            this.pic_bg_bitmap_11_.Name = "pic_bg_bitmap_11_";
            this.pic_bg_bitmap_11_.TabStop = false;
            // 
            // pic_bg_bitmap_10_
            // 
            this.pic_bg_bitmap_10_.Appearance.BitmapId = "IDB_PIC_PILLAR_GEOMETRY_2";
            this.pic_bg_bitmap_10_.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pic_bg_bitmap_10_, "pic_bg_bitmap_10_");
            this.pic_bg_bitmap_10_.Name = "pic_bg_bitmap_10_";
            this.pic_bg_bitmap_10_.TabStop = false;
            // 
            // pic_bg_bitmap_9_
            // 
            this.pic_bg_bitmap_9_.Appearance.BitmapId = "IDB_PIC_PILLAR_GEOMETRY_1";
            this.pic_bg_bitmap_9_.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pic_bg_bitmap_9_, "pic_bg_bitmap_9_");
            this.pic_bg_bitmap_9_.Name = "pic_bg_bitmap_9_";
            this.pic_bg_bitmap_9_.TabStop = false;
            // 
            // lbl_static_8_
            // 
            resources.ApplyResources(this.lbl_static_8_, "lbl_static_8_");
            this.lbl_static_8_.Name = "lbl_static_8_";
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
            // lbl_static_4_
            // 
            resources.ApplyResources(this.lbl_static_4_, "lbl_static_4_");
            this.lbl_static_4_.Name = "lbl_static_4_";
            // 
            // pic_bg_bitmap_4_
            // 
            this.pic_bg_bitmap_4_.Appearance.BitmapId = "IDB_DIALOG_DOT_YELLOW";
            resources.ApplyResources(this.pic_bg_bitmap_4_, "pic_bg_bitmap_4_");
            this.pic_bg_bitmap_4_.Name = "pic_bg_bitmap_4_";
            this.pic_bg_bitmap_4_.TabStop = false;
            // 
            // pic_bg_bitmap_3_
            // 
            this.pic_bg_bitmap_3_.Appearance.BitmapId = "IDB_DIALOG_DOT_YELLOW";
            resources.ApplyResources(this.pic_bg_bitmap_3_, "pic_bg_bitmap_3_");
            this.pic_bg_bitmap_3_.Name = "pic_bg_bitmap_3_";
            this.pic_bg_bitmap_3_.TabStop = false;
            // 
            // lbl_static_3_
            // 
            resources.ApplyResources(this.lbl_static_3_, "lbl_static_3_");
            this.lbl_static_3_.Name = "lbl_static_3_";
            // 
            // pic_bg_bitmap_2_
            // 
            this.pic_bg_bitmap_2_.Appearance.BitmapId = "IDB_DIALOG_DOT_YELLOW";
            resources.ApplyResources(this.pic_bg_bitmap_2_, "pic_bg_bitmap_2_");
            this.pic_bg_bitmap_2_.Name = "pic_bg_bitmap_2_";
            this.pic_bg_bitmap_2_.TabStop = false;
            // 
            // lbl_static_2_
            // 
            resources.ApplyResources(this.lbl_static_2_, "lbl_static_2_");
            this.lbl_static_2_.Name = "lbl_static_2_";
            // 
            // pic_white_bitmap_
            // 
            resources.ApplyResources(this.pic_white_bitmap_, "pic_white_bitmap_");
            this.pic_white_bitmap_.Appearance.BitmapId = "IDB_PROCESS_EFM";
            this.pic_white_bitmap_.BackColor = System.Drawing.Color.White;
            this.pic_white_bitmap_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pic_white_bitmap_.Name = "pic_white_bitmap_";
            this.pic_white_bitmap_.TabStop = false;
            // 
            // pic_bg_bitmap_1_
            // 
            this.pic_bg_bitmap_1_.Appearance.BitmapId = "IDB_DIALOG_DOT_YELLOW";
            resources.ApplyResources(this.pic_bg_bitmap_1_, "pic_bg_bitmap_1_");
            this.pic_bg_bitmap_1_.Name = "pic_bg_bitmap_1_";
            this.pic_bg_bitmap_1_.TabStop = false;
            // 
            // pic_bg_bitmap_
            // 
            this.pic_bg_bitmap_.Appearance.BitmapId = "IDB_DIALOG_DOT_YELLOW";
            resources.ApplyResources(this.pic_bg_bitmap_, "pic_bg_bitmap_");
            this.pic_bg_bitmap_.Name = "pic_bg_bitmap_";
            this.pic_bg_bitmap_.TabStop = false;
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
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // EfmInfoPage_Design
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbl_static_);
            this.Controls.Add(this.lbl_static_1_);
            this.Controls.Add(this.pic_bg_bitmap_);
            this.Controls.Add(this.pic_bg_bitmap_1_);
            this.Controls.Add(this.pic_white_bitmap_);
            this.Controls.Add(this.lbl_static_2_);
            this.Controls.Add(this.pic_bg_bitmap_2_);
            this.Controls.Add(this.lbl_static_3_);
            this.Controls.Add(this.pic_bg_bitmap_3_);
            this.Controls.Add(this.pic_bg_bitmap_4_);
            this.Controls.Add(this.lbl_static_4_);
            this.Controls.Add(this.lbl_static_5_);
            this.Controls.Add(this.lbl_static_6_);
            this.Controls.Add(this.lbl_static_7_);
            this.Controls.Add(this.lbl_static_8_);
            this.Controls.Add(this.pic_bg_bitmap_9_);
            this.Controls.Add(this.pic_bg_bitmap_10_);
            this.Controls.Add(this.pic_bg_bitmap_11_);
            this.Controls.Add(this.pic_bg_bitmap_12_);
            this.Controls.Add(this.lbl_static_13_);
            this.Controls.Add(this.lbl_static_14_);
            this.Controls.Add(this.lbl_static_15_);
            this.Controls.Add(this.lbl_static_16_);
            this.Controls.Add(this.pic_bg_bitmap_5_);
            this.Controls.Add(this.lbl_l1_);
            this.Controls.Add(this.lbl_static_17_);
            this.Controls.Add(this.pic_bg_bitmap_6_);
            this.Controls.Add(this.pic_bg_bitmap_7_);
            this.Controls.Add(this.pic_bg_bitmap_8_);
            this.Controls.Add(this.lbl_static_18_);
            this.Controls.Add(this.lbl_static_19_);
            this.Controls.Add(this.lbl_static_20_);
            this.Controls.Add(this.lbl_static_21_);
            this.Name = "EfmInfoPage_Design";
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_8_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_7_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_6_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_5_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_12_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_11_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_10_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_9_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_4_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_3_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_2_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_1_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The finally block makes base.Dispose(true) run even if disposing the container
                // throws.
                try
                {
                    this.disposeComponents();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                // On the finalizer path the components container is left alone and only the base
                // dispose runs.
                base.Dispose(false);
            }
        }

        /// <summary>
        /// The protected internal control fields can be reached from the subclass and from
        /// elsewhere in the assembly.
        /// </summary>
        protected internal System.Windows.Forms.Label lbl_static_21_;

        protected internal System.Windows.Forms.Label lbl_static_20_;

        protected internal System.Windows.Forms.Label lbl_static_19_;

        protected internal System.Windows.Forms.Label lbl_static_18_;

        protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_8_;

        protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_7_;

        protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_6_;

        protected internal System.Windows.Forms.Label lbl_static_17_;

        protected internal System.Windows.Forms.Label lbl_l1_;

        protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_5_;

        protected internal System.Windows.Forms.Label lbl_static_16_;

        protected internal System.Windows.Forms.Label lbl_static_15_;

        protected internal System.Windows.Forms.Label lbl_static_14_;

        protected internal System.Windows.Forms.Label lbl_static_13_;

        protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_12_;

        protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_11_;

        protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_10_;

        protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_9_;

        protected internal System.Windows.Forms.Label lbl_static_8_;

        protected internal System.Windows.Forms.Label lbl_static_7_;

        protected internal System.Windows.Forms.Label lbl_static_6_;

        protected internal System.Windows.Forms.Label lbl_static_5_;

        protected internal System.Windows.Forms.Label lbl_static_4_;

        protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_4_;

        protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_3_;

        protected internal System.Windows.Forms.Label lbl_static_3_;

        protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_2_;

        protected internal System.Windows.Forms.Label lbl_static_2_;

        protected internal UiBaseControls_NS.UiPictureBox pic_white_bitmap_;

        protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_1_;

        protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_;

        protected internal System.Windows.Forms.Label lbl_static_1_;

        protected internal System.Windows.Forms.Label label1;

        protected internal System.Windows.Forms.Label label2;

        protected internal System.Windows.Forms.Label label3;

        protected internal System.Windows.Forms.Label label4;

        protected internal System.Windows.Forms.Label label5;

        protected internal System.Windows.Forms.Label label6;

        protected internal System.Windows.Forms.Label label7;

        protected internal System.Windows.Forms.Label label8;

        protected internal System.Windows.Forms.Label lbl_static_;
        private System.ComponentModel.Container components;
    }

    /// <summary>
    /// EfmInfoPage behaves exactly like the design page it extends.
    /// </summary>
    internal class EfmInfoPage : EfmInfoPage_Design
    {
    }
}

#pragma warning restore 1591
