/*
 * Builds a fixed panel of labels and picture boxes, where each picture box shows a bitmap picked
 * by an id string and each control takes its text and layout from this class's resources. Controls
 * are built by one of two paths. In the designer the constructor calls InitializeComponent. At
 * runtime the constructor builds nothing, and createControls builds the controls after the base
 * class's own creation step. Nothing here reads or changes the controls after they are built.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualC;
using System.ComponentModel;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Security.Permissions;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using UiBase_NS;
using UiSubjectCases_NS;
using UiBaseControls_NS;
using UiSubjectBaseDialogs_NS;
using UiSubjectModels_NS;
using UiRoot_NS;
using UiBaseDialogs_NS;
using UiRoot_NS.PropertiesCollector_NS;
using FensaraServices_NS;
using UiSubjectWells_NS;
using FensaraDataTypes_NS;
using UiDataCapture_NS;
using UiSubjectProcesses_NS.VolCalc_NS;

using System.Security.Permissions;
using System.Windows.Forms;

namespace USP_NS
{
    internal class VolCalcDefinitionsTab_Design : UiPart ///<summary>class VolCalcDefinitionsTab_Design</summary>
    {
        /// <summary>
        /// Labels like this one get all their visible settings from resources keyed by the field
        /// name, so changing their text means changing the resource file, not this code.
        /// </summary>
        protected internal Label lbl_static_16_;
        
        /// <summary>
        /// Every picture box field is non-focusable and picks its image through
        /// Appearance.BitmapId; all except pic_white_bitmap13_ also set ReplacementColor to Red,
        /// while that one instead uses a Fixed3D border.
        /// </summary>
        protected internal UiPictureBox pic_white_bitmap_8_;
        
        protected internal UiPictureBox pic_white_bitmap_7_;
        
        protected internal Label lbl_static_15_;
        
        protected internal Label lbl_static_14_;
        
        protected internal UiPictureBox pic_white_bitmap10_;
        
        protected internal Label lbl_static_13_;
        
        protected internal Label lbl_static_12_;
        
        protected internal UiPictureBox pic_white_bitmap12_;
        
        protected internal Label lbl_static_11_;
        
        protected internal Label lbl_static_10_;
        
        protected internal UiPictureBox pic_white_bitmap_6_;
        
        protected internal UiPictureBox pic_white_bitmap_4_;
        
        protected internal UiPictureBox pic_white_bitmap_3_;
        
        protected internal UiPictureBox pic_white_bitmap11_;
        
        protected internal UiPictureBox pic_white_bitmap_2_;
        
        protected internal UiPictureBox pic_white_bitmap_1_;
        
        protected internal UiPictureBox pic_white_bitmap_;
        
        protected internal Label lbl_static_9_;
        
        protected internal Label lbl_static_8_;
        
        protected internal Label lbl_static_7_;
        
        protected internal Label lbl_static_6_;
        
        protected internal Label lbl_static_5_;
        
        protected internal Label lbl_static_4_;
        
        protected internal Label lbl_static_3_;
        
        protected internal Label lbl_static_2_;
        
        protected internal Label lbl_static_1_;
        
        protected internal UiPictureBox pic_white_bitmap_5_;
        
        protected internal UiPictureBox pic_white_bitmap13_;
        
        protected internal Label lbl_static_;
        #region Construction and Destruction
        /// <summary>
        /// Constructor for VolCalcDefinitionsTab_Design
        /// </summary>
        public VolCalcDefinitionsTab_Design() /*4.21.2.0*/ 
        {
            // Remains false only if InitializeComponent throws, in which case the finally block
            // disposes the partly built part before the exception leaves the constructor.
            bool initializeSucceeded=false;
            try 
            {
                // At runtime the controls are built through createControls instead, so also
                // calling InitializeComponent here would build every control twice.
                if ( !IsInDesigner ) 
                {
                    initializeSucceeded= true;
                    return;
                }

                InitializeComponent();

                initializeSucceeded= true;
            }
            finally 
            { 
                if ( !initializeSucceeded )
                {
                    Dispose(true);
                }
            }
        }

        #endregion Construction

        #region Runtime Creation
        /// <summary>
        /// Runtime counterpart of the constructor's designer path: base creation runs first, then
        /// this class's controls are created and added.
        /// </summary>
        public override void createControls() /*4.2.5.0*/ 
        {
            base.createControls();

            InitializeComponent();
        }

        #endregion Runtime Creation

        #region Runtime Utilities
        #region ResourcesUtils
        #endregion ResourcesUtils
        #endregion Runtime Utilities

        #region Design Time Utility Methods ( Generated 2261 Do not modify ! )
        /// <summary>
        /// Returns the design class itself, so a VolCalcDefinitionsTab instance also reports
        /// VolCalcDefinitionsTab_Design.
        /// </summary>
        public override Type getDesignPageType() 
        {
            return ( typeof(VolCalcDefinitionsTab_Design) ); 
        }

        #endregion Design Time Utility Methods ( Generated Do not modify ! )

        #region UiPart utilities
        #endregion UiPart utilities

        #region Designer Methods ( Generated 2321 INITIALIZECOMPONENT DO NOT MODIFY ! )
        /// <summary>
        /// Picture boxes stay inside BeginInit/EndInit and layout stays suspended while properties
        /// and resources are applied, so nothing updates half-configured; PerformLayout then lays
        /// out all controls at once.
        /// </summary>
        private void InitializeComponent()
        { 
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VolCalcDefinitionsTab_Design));
            this.lbl_static_16_ = new System.Windows.Forms.Label();
            this.pic_white_bitmap_8_ = new UiBaseControls_NS.UiPictureBox();
            this.pic_white_bitmap_7_ = new UiBaseControls_NS.UiPictureBox();
            this.lbl_static_15_ = new System.Windows.Forms.Label();
            this.lbl_static_14_ = new System.Windows.Forms.Label();
            this.pic_white_bitmap10_ = new UiBaseControls_NS.UiPictureBox();
            this.lbl_static_13_ = new System.Windows.Forms.Label();
            this.lbl_static_12_ = new System.Windows.Forms.Label();
            this.pic_white_bitmap12_ = new UiBaseControls_NS.UiPictureBox();
            this.lbl_static_11_ = new System.Windows.Forms.Label();
            this.lbl_static_10_ = new System.Windows.Forms.Label();
            this.pic_white_bitmap_6_ = new UiBaseControls_NS.UiPictureBox();
            this.pic_white_bitmap_4_ = new UiBaseControls_NS.UiPictureBox();
            this.pic_white_bitmap_3_ = new UiBaseControls_NS.UiPictureBox();
            this.pic_white_bitmap11_ = new UiBaseControls_NS.UiPictureBox();
            this.pic_white_bitmap_2_ = new UiBaseControls_NS.UiPictureBox();
            this.pic_white_bitmap_1_ = new UiBaseControls_NS.UiPictureBox();
            this.pic_white_bitmap_ = new UiBaseControls_NS.UiPictureBox();
            this.lbl_static_9_ = new System.Windows.Forms.Label();
            this.lbl_static_8_ = new System.Windows.Forms.Label();
            this.lbl_static_7_ = new System.Windows.Forms.Label();
            this.lbl_static_6_ = new System.Windows.Forms.Label();
            this.lbl_static_5_ = new System.Windows.Forms.Label();
            this.lbl_static_4_ = new System.Windows.Forms.Label();
            this.lbl_static_3_ = new System.Windows.Forms.Label();
            this.lbl_static_2_ = new System.Windows.Forms.Label();
            this.lbl_static_1_ = new System.Windows.Forms.Label();
            this.lbl_static_ = new System.Windows.Forms.Label();
            this.pic_white_bitmap_5_ = new UiBaseControls_NS.UiPictureBox();
            this.pic_white_bitmap13_ = new UiBaseControls_NS.UiPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_8_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_7_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap10_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap12_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_6_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_4_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_3_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap11_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_2_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_1_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_5_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap13_)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_static_16_
            // 
            resources.ApplyResources(this.lbl_static_16_, "lbl_static_16_");
            this.lbl_static_16_.Name = "lbl_static_16_";
            // 
            // pic_white_bitmap_8_
            // 
            this.pic_white_bitmap_8_.Appearance.BitmapId = "IDB_PROPERTY_SAT_GAS";
            this.pic_white_bitmap_8_.Appearance.ReplacementColor = System.Drawing.Color.Red;
            this.pic_white_bitmap_8_.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.pic_white_bitmap_8_, "pic_white_bitmap_8_");
            this.pic_white_bitmap_8_.Name = "pic_white_bitmap_8_";
            this.pic_white_bitmap_8_.TabStop = false;
            // 
            // pic_white_bitmap_7_
            // 
            this.pic_white_bitmap_7_.Appearance.BitmapId = "IDB_PROPERTY_HCPV_GAS";
            this.pic_white_bitmap_7_.Appearance.ReplacementColor = System.Drawing.Color.Red;
            this.pic_white_bitmap_7_.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.pic_white_bitmap_7_, "pic_white_bitmap_7_");
            this.pic_white_bitmap_7_.Name = "pic_white_bitmap_7_";
            this.pic_white_bitmap_7_.TabStop = false;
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
            // pic_white_bitmap10_
            // 
            this.pic_white_bitmap10_.Appearance.BitmapId = "IDB_PROPERTY_GIIP";
            this.pic_white_bitmap10_.Appearance.ReplacementColor = System.Drawing.Color.Red;
            this.pic_white_bitmap10_.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.pic_white_bitmap10_, "pic_white_bitmap10_");
            this.pic_white_bitmap10_.Name = "pic_white_bitmap10_";
            this.pic_white_bitmap10_.TabStop = false;
            // 
            // lbl_static_13_
            // 
            resources.ApplyResources(this.lbl_static_13_, "lbl_static_13_");
            this.lbl_static_13_.Name = "lbl_static_13_";
            // 
            // lbl_static_12_
            // 
            resources.ApplyResources(this.lbl_static_12_, "lbl_static_12_");
            this.lbl_static_12_.Name = "lbl_static_12_";
            // 
            // pic_white_bitmap12_
            // 
            this.pic_white_bitmap12_.Appearance.BitmapId = "IDB_PROPERTY_RECOVERABLE_GAS";
            this.pic_white_bitmap12_.Appearance.ReplacementColor = System.Drawing.Color.Red;
            this.pic_white_bitmap12_.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.pic_white_bitmap12_, "pic_white_bitmap12_");
            this.pic_white_bitmap12_.Name = "pic_white_bitmap12_";
            this.pic_white_bitmap12_.TabStop = false;
            // 
            // lbl_static_11_
            // 
            resources.ApplyResources(this.lbl_static_11_, "lbl_static_11_");
            this.lbl_static_11_.Name = "lbl_static_11_";
            // 
            // lbl_static_10_
            // 
            resources.ApplyResources(this.lbl_static_10_, "lbl_static_10_");
            this.lbl_static_10_.Name = "lbl_static_10_";
            // 
            // pic_white_bitmap_6_
            // 
            this.pic_white_bitmap_6_.Appearance.BitmapId = "IDB_PROPERTY_SAT_OIL";
            this.pic_white_bitmap_6_.Appearance.ReplacementColor = System.Drawing.Color.Red;
            this.pic_white_bitmap_6_.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.pic_white_bitmap_6_, "pic_white_bitmap_6_");
            this.pic_white_bitmap_6_.Name = "pic_white_bitmap_6_";
            this.pic_white_bitmap_6_.TabStop = false;
            // 
            // pic_white_bitmap_4_
            // 
            this.pic_white_bitmap_4_.Appearance.BitmapId = "IDB_PROPERTY_STOOIP";
            this.pic_white_bitmap_4_.Appearance.ReplacementColor = System.Drawing.Color.Red;
            this.pic_white_bitmap_4_.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.pic_white_bitmap_4_, "pic_white_bitmap_4_");
            this.pic_white_bitmap_4_.Name = "pic_white_bitmap_4_";
            this.pic_white_bitmap_4_.TabStop = false;
            // 
            // pic_white_bitmap_3_
            // 
            this.pic_white_bitmap_3_.Appearance.BitmapId = "IDB_PROPERTY_NET_GROSS";
            this.pic_white_bitmap_3_.Appearance.ReplacementColor = System.Drawing.Color.Red;
            this.pic_white_bitmap_3_.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.pic_white_bitmap_3_, "pic_white_bitmap_3_");
            this.pic_white_bitmap_3_.Name = "pic_white_bitmap_3_";
            this.pic_white_bitmap_3_.TabStop = false;
            // 
            // pic_white_bitmap11_
            // 
            this.pic_white_bitmap11_.Appearance.BitmapId = "IDB_PROPERTY_RECOVERABLE_OIL";
            this.pic_white_bitmap11_.Appearance.ReplacementColor = System.Drawing.Color.Red;
            this.pic_white_bitmap11_.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.pic_white_bitmap11_, "pic_white_bitmap11_");
            this.pic_white_bitmap11_.Name = "pic_white_bitmap11_";
            this.pic_white_bitmap11_.TabStop = false;
            // 
            // pic_white_bitmap_2_
            // 
            this.pic_white_bitmap_2_.Appearance.BitmapId = "IDB_PROPERTY_HCPV_OIL";
            this.pic_white_bitmap_2_.Appearance.ReplacementColor = System.Drawing.Color.Red;
            this.pic_white_bitmap_2_.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.pic_white_bitmap_2_, "pic_white_bitmap_2_");
            this.pic_white_bitmap_2_.Name = "pic_white_bitmap_2_";
            this.pic_white_bitmap_2_.TabStop = false;
            // 
            // pic_white_bitmap_1_
            // 
            this.pic_white_bitmap_1_.Appearance.BitmapId = "IDB_PROPERTY_VOLUME_PORE";
            this.pic_white_bitmap_1_.Appearance.ReplacementColor = System.Drawing.Color.Red;
            this.pic_white_bitmap_1_.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.pic_white_bitmap_1_, "pic_white_bitmap_1_");
            this.pic_white_bitmap_1_.Name = "pic_white_bitmap_1_";
            this.pic_white_bitmap_1_.TabStop = false;
            // 
            // pic_white_bitmap_
            // 
            this.pic_white_bitmap_.Appearance.BitmapId = "IDB_PROPERTY_VOLUME_NET";
            this.pic_white_bitmap_.Appearance.ReplacementColor = System.Drawing.Color.Red;
            this.pic_white_bitmap_.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.pic_white_bitmap_, "pic_white_bitmap_");
            this.pic_white_bitmap_.Name = "pic_white_bitmap_";
            this.pic_white_bitmap_.TabStop = false;
            // 
            // lbl_static_9_
            // 
            resources.ApplyResources(this.lbl_static_9_, "lbl_static_9_");
            this.lbl_static_9_.Name = "lbl_static_9_";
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
            // lbl_static_3_
            // 
            resources.ApplyResources(this.lbl_static_3_, "lbl_static_3_");
            this.lbl_static_3_.Name = "lbl_static_3_";
            // 
            // lbl_static_2_
            // 
            resources.ApplyResources(this.lbl_static_2_, "lbl_static_2_");
            this.lbl_static_2_.Name = "lbl_static_2_";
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
            // pic_white_bitmap_5_
            // 
            this.pic_white_bitmap_5_.Appearance.BitmapId = "IDB_PROPERTY_POROSITY";
            this.pic_white_bitmap_5_.Appearance.ReplacementColor = System.Drawing.Color.Red;
            this.pic_white_bitmap_5_.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.pic_white_bitmap_5_, "pic_white_bitmap_5_");
            this.pic_white_bitmap_5_.Name = "pic_white_bitmap_5_";
            this.pic_white_bitmap_5_.TabStop = false;
            // 
            // pic_white_bitmap13_
            // 
            this.pic_white_bitmap13_.Appearance.BitmapId = "IDB_PROCESS_VOL";
            this.pic_white_bitmap13_.BackColor = System.Drawing.Color.White;
            this.pic_white_bitmap13_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.pic_white_bitmap13_, "pic_white_bitmap13_");
            this.pic_white_bitmap13_.Name = "pic_white_bitmap13_";
            this.pic_white_bitmap13_.TabStop = false;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pic_white_bitmap13_);
            this.Controls.Add(this.pic_white_bitmap_5_);
            this.Controls.Add(this.lbl_static_);
            this.Controls.Add(this.lbl_static_1_);
            this.Controls.Add(this.lbl_static_2_);
            this.Controls.Add(this.lbl_static_3_);
            this.Controls.Add(this.lbl_static_4_);
            this.Controls.Add(this.lbl_static_5_);
            this.Controls.Add(this.lbl_static_6_);
            this.Controls.Add(this.lbl_static_7_);
            this.Controls.Add(this.lbl_static_8_);
            this.Controls.Add(this.lbl_static_9_);
            this.Controls.Add(this.pic_white_bitmap_);
            this.Controls.Add(this.pic_white_bitmap_1_);
            this.Controls.Add(this.pic_white_bitmap_2_);
            this.Controls.Add(this.pic_white_bitmap11_);
            this.Controls.Add(this.pic_white_bitmap_3_);
            this.Controls.Add(this.pic_white_bitmap_4_);
            this.Controls.Add(this.pic_white_bitmap_6_);
            this.Controls.Add(this.lbl_static_10_);
            this.Controls.Add(this.lbl_static_11_);
            this.Controls.Add(this.pic_white_bitmap12_);
            this.Controls.Add(this.lbl_static_12_);
            this.Controls.Add(this.lbl_static_13_);
            this.Controls.Add(this.pic_white_bitmap10_);
            this.Controls.Add(this.lbl_static_14_);
            this.Controls.Add(this.lbl_static_15_);
            this.Controls.Add(this.pic_white_bitmap_7_);
            this.Controls.Add(this.pic_white_bitmap_8_);
            this.Controls.Add(this.lbl_static_16_);
            this.Name = "VolCalcDefinitionsTab_Design";
            ((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_8_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_7_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap10_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap12_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_6_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_4_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_3_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap11_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_2_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_1_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_5_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap13_)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Designer Methods

    }
}
