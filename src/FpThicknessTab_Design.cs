namespace USP_NS
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System;
    using UiBaseDialogs_NS;
    using UiBaseControls_NS;
    using UiSubjectModels_NS;
    using Syncfusion.Windows.Forms.Grid;
    using Syncfusion.Windows.Forms;
    
    
    /// <summary>
    /// An automatically generated part of the software.
    /// It is not recommended that you edit this file directly because the VisualStudio design tools
    /// may make substantial changes to it.
    /// </summary>
    internal class FpThicknessTab_Design : UiPart
    {
        
        /// <summary>
        /// The designer generated UI top-level container
        /// </summary>
        protected internal CheckBox chk_equal_zones_;
        
        /// <summary>
        /// The designer generated UI top-level container
        /// </summary>
        protected internal UiPropertyComboBox cb_property_list_;
        
        /// <summary>
        /// The designer generated UI top-level container
        /// </summary>
        protected internal UiHelper hint_n4_;
        
        /// <summary>
        /// The designer generated UI top-level container
        /// </summary>
        protected internal UiHelper hint_n3_;
        
        /// <summary>
        /// The designer generated UI top-level container
        /// </summary>
        protected internal RadioButton radio_use_lithology_;
        
        /// <summary>
        /// The designer generated UI top-level container
        /// </summary>
        protected internal UiHelper hint_n2_;
        
        /// <summary>
        /// The designer generated UI top-level container
        /// </summary>
        protected internal UiHelper hint_n1_;
        
        /// <summary>
        /// The designer generated UI top-level container
        /// </summary>
        protected internal CheckBox btn_use_log_;
        
        /// <summary>
        /// The designer generated UI top-level container
        /// </summary>
        protected internal UiEdit ed_multiplier_;
        
        /// <summary>
        /// The designer generated UI top-level container
        /// </summary>
        protected internal Label lbl_static_;
        
        /// <summary>
        /// The designer generated UI top-level container
        /// </summary>
        protected internal UiEdit ed_constant_;
        
        /// <summary>
        /// The designer generated UI top-level container
        /// </summary>
        protected internal RadioButton radio_use_prop_to_throw_;
        
        /// <summary>
        /// The designer generated UI top-level container
        /// </summary>
        protected internal UiPictureBox pic_bg_bitmap1_;
        
        /// <summary>
        /// The designer generated UI top-level container
        /// </summary>
        protected internal UiFpLithologyTable tbl_table_;
        
        /// <summary>
        /// The designer generated UI top-level container
        /// </summary>
        protected internal RadioButton radio_use_constant_;
        
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components;
        
        /////////////////////////////////////////////////////////////////////
        // GUI-Designer generated code support.
        /////////////////////////////////////////////////////////////////////
        public FpThicknessTab_Design()
        {
            // Only the designer host builds controls in the constructor. At runtime createControls
            // does it, so building here as well would create and add a second set of controls.
            if ( base.IsInDesigner )
            {
                this.InitializeComponent();
            }
        }
        
        /// <summary>
        /// Called when it is time for this Part to build its member Controls.  Should be called before Populuate().
        /// </summary>
        public override void createControls()
        {
            // The base part sets up before this class adds its designer controls. Every designer
            // field stays null until this method runs.
            base.createControls();
            
            this.InitializeComponent();
        }
        
        /// <summary>
        /// Returns the design class even when the instance is a FpThicknessTab.
        /// </summary>
        public override global::System.Type getDesignPageType()
        {
            return typeof( FpThicknessTab_Design );
        }
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        private void disposeComponents()
        {
            global::System.IDisposable _components = this.components;
            // The null check lets disposal run whether or not a component container was ever
            // assigned.
            if ( _components != null )
            {
                _components.Dispose();
            }
        }
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager( typeof( FpThicknessTab_Design ) );
            
            this.pic_bg_bitmap1_ = new UiPictureBox();
            this.chk_equal_zones_ = new CheckBox();
            this.cb_property_list_ = new UiPropertyComboBox();
            this.hint_n4_ = new UiHelper();
            this.hint_n3_ = new UiHelper();
            this.radio_use_lithology_ = new RadioButton();
            this.hint_n2_ = new UiHelper();
            this.hint_n1_ = new UiHelper();
            this.btn_use_log_ = new CheckBox();
            this.ed_multiplier_ = new UiEdit();
            this.lbl_static_ = new Label();
            this.ed_constant_ = new UiEdit();
            this.radio_use_prop_to_throw_ = new RadioButton();
            this.radio_use_constant_ = new RadioButton();
            this.tbl_table_ = new UiFpLithologyTable();
            ( (global::System.ComponentModel.ISupportInitialize)( this.pic_bg_bitmap1_ ) ).BeginInit();
            ( (global::System.ComponentModel.ISupportInitialize)( this.hint_n4_ ) ).BeginInit();
            ( (global::System.ComponentModel.ISupportInitialize)( this.hint_n3_ ) ).BeginInit();
            ( (global::System.ComponentModel.ISupportInitialize)( this.hint_n2_ ) ).BeginInit();
            ( (global::System.ComponentModel.ISupportInitialize)( this.hint_n1_ ) ).BeginInit();
            ( (global::System.ComponentModel.ISupportInitialize)( this.tbl_table_ ) ).BeginInit();
            this.SuspendLayout();
            // pic_bg_bitmap1_
            this.pic_bg_bitmap1_.Appearance.BitmapId = "IDB_SUBJECT_ZONE_FOLDER";
            resources.ApplyResources( this.pic_bg_bitmap1_, "pic_bg_bitmap1_" );
            this.pic_bg_bitmap1_.Name = "pic_bg_bitmap1_";
            this.pic_bg_bitmap1_.TabStop = false;
            // chk_equal_zones_
            resources.ApplyResources( this.chk_equal_zones_, "chk_equal_zones_" );
            this.chk_equal_zones_.Name = "chk_equal_zones_";
            // cb_property_list_
            resources.ApplyResources( this.cb_property_list_, "cb_property_list_" );
            this.cb_property_list_.DrawMode = DrawMode.OwnerDrawVariable;
            this.cb_property_list_.DropDownHeight = 500;
            this.cb_property_list_.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_property_list_.Name = "cb_property_list_";
            // hint_n4_
            resources.ApplyResources( this.hint_n4_, "hint_n4_" );
            this.hint_n4_.Name = "hint_n4_";
            this.hint_n4_.TabStop = false;
            // hint_n3_
            resources.ApplyResources( this.hint_n3_, "hint_n3_" );
            this.hint_n3_.Name = "hint_n3_";
            this.hint_n3_.TabStop = false;
            // radio_use_lithology_
            resources.ApplyResources( this.radio_use_lithology_, "radio_use_lithology_" );
            this.radio_use_lithology_.Name = "radio_use_lithology_";
            // hint_n2_
            resources.ApplyResources( this.hint_n2_, "hint_n2_" );
            this.hint_n2_.Name = "hint_n2_";
            this.hint_n2_.TabStop = false;
            // hint_n1_
            resources.ApplyResources( this.hint_n1_, "hint_n1_" );
            this.hint_n1_.Name = "hint_n1_";
            this.hint_n1_.TabStop = false;
            // btn_use_log_
            resources.ApplyResources( this.btn_use_log_, "btn_use_log_" );
            this.btn_use_log_.Name = "btn_use_log_";
            // ed_multiplier_
            resources.ApplyResources( this.ed_multiplier_, "ed_multiplier_" );
            this.ed_multiplier_.Name = "ed_multiplier_";
            // lbl_static_
            resources.ApplyResources( this.lbl_static_, "lbl_static_" );
            this.lbl_static_.Name = "lbl_static_";
            // ed_constant_
            resources.ApplyResources( this.ed_constant_, "ed_constant_" );
            this.ed_constant_.Name = "ed_constant_";
            // radio_use_prop_to_throw_
            resources.ApplyResources( this.radio_use_prop_to_throw_, "radio_use_prop_to_throw_" );
            this.radio_use_prop_to_throw_.Name = "radio_use_prop_to_throw_";
            // radio_use_constant_
            resources.ApplyResources( this.radio_use_constant_, "radio_use_constant_" );
            this.radio_use_constant_.Name = "radio_use_constant_";
            // tbl_table_
            resources.ApplyResources( this.tbl_table_, "tbl_table_" );
            this.tbl_table_.Name = "tbl_table_";
            this.tbl_table_.SmartSizeBox = false;
            // this
            resources.ApplyResources( this, "$this" );
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add( this.tbl_table_ );
            this.Controls.Add( this.radio_use_constant_ );
            this.Controls.Add( this.radio_use_prop_to_throw_ );
            this.Controls.Add( this.ed_constant_ );
            this.Controls.Add( this.ed_multiplier_ );
            this.Controls.Add( this.lbl_static_ );
            this.Controls.Add( this.btn_use_log_ );
            this.Controls.Add( this.hint_n1_ );
            this.Controls.Add( this.hint_n2_ );
            this.Controls.Add( this.cb_property_list_ );
            this.Controls.Add( this.radio_use_lithology_ );
            this.Controls.Add( this.hint_n3_ );
            this.Controls.Add( this.hint_n4_ );
            this.Controls.Add( this.chk_equal_zones_ );
            this.Controls.Add( this.pic_bg_bitmap1_ );
            this.Name = "FpThicknessTab_Design";
            ( (global::System.ComponentModel.ISupportInitialize)( this.pic_bg_bitmap1_ ) ).EndInit();
            ( (global::System.ComponentModel.ISupportInitialize)( this.hint_n4_ ) ).EndInit();
            ( (global::System.ComponentModel.ISupportInitialize)( this.hint_n3_ ) ).EndInit();
            ( (global::System.ComponentModel.ISupportInitialize)( this.hint_n2_ ) ).EndInit();
            ( (global::System.ComponentModel.ISupportInitialize)( this.hint_n1_ ) ).EndInit();
            ( (global::System.ComponentModel.ISupportInitialize)( this.tbl_table_ ) ).EndInit();
            this.ResumeLayout( false );
            this.PerformLayout();
        }
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Only an explicit dispose releases the component container. The finalizer path goes
            // straight to the base.
            if ( disposing )
            {
                try
                {
                    this.disposeComponents();
                }
                finally
                {
                    // The base dispose runs even if releasing the components throws.
                    base.Dispose( true );
                }
            }
            else
            {
                base.Dispose( false );
            }
        }
    }
}
