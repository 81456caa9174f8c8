/*
 * Builds the panel for the zones method: a template list, a label shown for the no-template case,
 * four radio buttons for zone levels, and four pictures showing the bitmaps for levels 0, 1, 1H
 * and 2. The constructor hands the method id to UiMprBasePart before InitializeComponent creates
 * the controls, and Dispose releases the component container.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


using UiBaseControls_NS;
using UiResources;
using UiRoot_NS;


using MPFacies;
using UiBaseDialogs_NS;


namespace USP_NS
{
	internal class MprZones_Design : UiMprBasePart
	{
		#region Constructors

		public MprZones_Design(string method_id)
			: base(method_id)
		{
			// This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the main constructor with the fixed id "UiMprZones".
        /// </summary>
        public MprZones_Design() : 
            this ( "UiMprZones" )
        {
            
        }
        #endregion

        #region UI

		#region Variables

        protected internal System.Windows.Forms.Label lbl_static_;
        protected internal UiSubjectBaseControls_NS.UiTemplateComboBox cb_template_list_;
        /// <summary>
        /// The four radio buttons share this panel as parent, so checking one clears the others.
        /// </summary>
        protected internal System.Windows.Forms.RadioButton radio_zone_level2_;
        protected internal System.Windows.Forms.RadioButton radio_zone_level1_;
        protected internal System.Windows.Forms.RadioButton radio_zone_level0_;
        protected internal System.Windows.Forms.RadioButton radio_zone_level1_h_;
        protected internal System.Windows.Forms.Label lbl_no_template_label_;
        /// <summary>
        /// The pictures are added to Controls first, so they sit at the front of the z-order, above
        /// the radio buttons and labels.
        /// </summary>
        protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap1_;
        protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap2_;
        protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap3_;
        protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap4_;
        private System.ComponentModel.Container components;

		#endregion

		#region Visual Elements

        /// <summary>
        /// BeginInit and EndInit bracket the pictures' setup, and SuspendLayout holds layout until
        /// every control is added, after which PerformLayout lays them out once.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MprZones_Design));
            this.lbl_static_ = new System.Windows.Forms.Label();
            this.cb_template_list_ = new UiSubjectBaseControls_NS.UiTemplateComboBox();
            this.radio_zone_level2_ = new System.Windows.Forms.RadioButton();
            this.radio_zone_level1_ = new System.Windows.Forms.RadioButton();
            this.radio_zone_level0_ = new System.Windows.Forms.RadioButton();
            this.radio_zone_level1_h_ = new System.Windows.Forms.RadioButton();
            this.lbl_no_template_label_ = new System.Windows.Forms.Label();
            this.pic_bg_bitmap1_ = new UiBaseControls_NS.UiPictureBox();
            this.pic_bg_bitmap2_ = new UiBaseControls_NS.UiPictureBox();
            this.pic_bg_bitmap3_ = new UiBaseControls_NS.UiPictureBox();
            this.pic_bg_bitmap4_ = new UiBaseControls_NS.UiPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap1_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap2_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap3_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap4_)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_static_
            // 
            resources.ApplyResources(this.lbl_static_, "lbl_static_");
            this.lbl_static_.Name = "lbl_static_";
            // 
            // cb_template_list_
            // 
            resources.ApplyResources(this.cb_template_list_, "cb_template_list_");
            this.cb_template_list_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cb_template_list_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_template_list_.Name = "cb_template_list_";
            // 
            // radio_zone_level2_
            // 
            resources.ApplyResources(this.radio_zone_level2_, "radio_zone_level2_");
            this.radio_zone_level2_.Name = "radio_zone_level2_";
            // 
            // radio_zone_level1_
            // 
            resources.ApplyResources(this.radio_zone_level1_, "radio_zone_level1_");
            this.radio_zone_level1_.Name = "radio_zone_level1_";
            // 
            // radio_zone_level0_
            // 
            resources.ApplyResources(this.radio_zone_level0_, "radio_zone_level0_");
            this.radio_zone_level0_.Name = "radio_zone_level0_";
            // 
            // radio_zone_level1_h_
            // 
            resources.ApplyResources(this.radio_zone_level1_h_, "radio_zone_level1_h_");
            this.radio_zone_level1_h_.Name = "radio_zone_level1_h_";
            // 
            // lbl_no_template_label_
            // 
            resources.ApplyResources(this.lbl_no_template_label_, "lbl_no_template_label_");
            this.lbl_no_template_label_.Name = "lbl_no_template_label_";
            // 
            // pic_bg_bitmap1_
            // 
            this.pic_bg_bitmap1_.Appearance.BitmapId = "IDB_PROPERTY_ZONE_LEVEL_0";
            resources.ApplyResources(this.pic_bg_bitmap1_, "pic_bg_bitmap1_");
            this.pic_bg_bitmap1_.Name = "pic_bg_bitmap1_";
            this.pic_bg_bitmap1_.TabStop = false;
            // 
            // pic_bg_bitmap2_
            // 
            this.pic_bg_bitmap2_.Appearance.BitmapId = "IDB_PROPERTY_ZONE_LEVEL_1";
            resources.ApplyResources(this.pic_bg_bitmap2_, "pic_bg_bitmap2_");
            this.pic_bg_bitmap2_.Name = "pic_bg_bitmap2_";
            this.pic_bg_bitmap2_.TabStop = false;
            // 
            // pic_bg_bitmap3_
            // 
            this.pic_bg_bitmap3_.Appearance.BitmapId = "IDB_PROPERTY_ZONE_LEVEL_1H";
            resources.ApplyResources(this.pic_bg_bitmap3_, "pic_bg_bitmap3_");
            this.pic_bg_bitmap3_.Name = "pic_bg_bitmap3_";
            this.pic_bg_bitmap3_.TabStop = false;
            // 
            // pic_bg_bitmap4_
            // 
            this.pic_bg_bitmap4_.Appearance.BitmapId = "IDB_PROPERTY_ZONE_LEVEL_2";
            resources.ApplyResources(this.pic_bg_bitmap4_, "pic_bg_bitmap4_");
            this.pic_bg_bitmap4_.Name = "pic_bg_bitmap4_";
            this.pic_bg_bitmap4_.TabStop = false;
            // 
            // MprZones_Design
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pic_bg_bitmap4_);
            this.Controls.Add(this.pic_bg_bitmap3_);
            this.Controls.Add(this.pic_bg_bitmap2_);
            this.Controls.Add(this.pic_bg_bitmap1_);
            this.Controls.Add(this.lbl_no_template_label_);
            this.Controls.Add(this.radio_zone_level1_h_);
            this.Controls.Add(this.radio_zone_level0_);
            this.Controls.Add(this.radio_zone_level1_);
            this.Controls.Add(this.radio_zone_level2_);
            this.Controls.Add(this.cb_template_list_);
            this.Controls.Add(this.lbl_static_);
            this.Name = "MprZones_Design";
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap1_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap2_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap3_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap4_)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
		#endregion

        #endregion

        #region IDisposable Members

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                // The finally makes base.Dispose run even if disposing the container throws.
                try
                {
                    if (components != null) 
                    {
                        components.Dispose();
                    }
                }
                finally
                {
                    base.Dispose( disposing );
                }
            }
            else
            {
                // On the finalizer path only the base runs.
                base.Dispose( false );
            }
        }
        #endregion
    }
}
