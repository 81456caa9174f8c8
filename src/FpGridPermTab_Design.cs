/*
 * A designer-built tab layout: four drop-down property combo boxes, labels, two check boxes, a
 * warning picture and three helper icons whose tooltips come from a UiTooltipProvider.
 * InitializeComponent creates each control, applies its localized text and layout from the
 * resource file, gives each helper icon its bold heading and text tooltip entries, and adds
 * everything to Controls; no event handlers are attached here. The controls exist only after
 * InitializeComponent has run, either from the constructor in the designer or from createControls
 * at run time. Dispose releases the components container, which owns the tooltip provider, before
 * base disposal.
 */
namespace USP_NS
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System;
    using UiBaseDialogs_NS;
    using UiBaseControls_NS;
    using UiSubjectModels_NS;
    
    
    /// <summary>
    /// An automatically generated part of the software.
    /// It is not recommended that you edit this file directly because the VisualStudio design tools
    /// may make substantial changes to it.
    /// </summary>
    internal class FpGridPermTab_Design : UiPart
    {
        
        /// <summary>
        /// The designer generated UI top-level container
        /// </summary>
        protected internal UiHelper hint_n1_;
        
        /// <summary>
        /// The designer generated UI top-level container
        /// </summary>
        protected internal UiHelper hint_n2_;
        
        /// <summary>
        /// The designer generated UI top-level container
        /// </summary>
        protected internal UiPropertyComboBox cb_ilist_;
        
        /// <summary>
        /// The designer generated UI top-level container
        /// </summary>
        protected internal UiPropertyComboBox cb_jlist_;
        
        /// <summary>
        /// The designer generated UI top-level container
        /// </summary>
        protected internal Label lbl_static_2_;
        
        /// <summary>
        /// The designer generated UI top-level container
        /// </summary>
        protected internal Label lbl_static_1_;
        
        /// <summary>
        /// The designer generated UI top-level container
        /// </summary>
        protected internal Label lbl_static_;
        
        /// <summary>
        /// The designer generated UI top-level container
        /// </summary>
        protected internal Label lbl_static_5_;
        
        /// <summary>
        /// The designer generated UI top-level container
        /// </summary>
        protected internal UiPictureBox pic_bg_bitmap_;
        
        /// <summary>
        /// The designer generated UI top-level container
        /// </summary>
        protected internal Label lbl_static_3_;
        
        /// <summary>
        /// The designer generated UI top-level container
        /// </summary>
        protected internal UiPropertyComboBox cb_klist_;
        
        /// <summary>
        /// The designer generated UI top-level container
        /// </summary>
        protected internal UiPropertyComboBox cb_nglist_;
        
        /// <summary>
        /// The designer generated UI top-level container
        /// </summary>
        protected internal UiCheckBox chk_net_gross_;
        
        /// <summary>
        /// The designer generated UI top-level container
        /// </summary>
        protected internal UiHelper hint_net_gross_;
        
        /// <summary>
        /// The designer generated UI top-level container
        /// </summary>
        protected internal UiTooltipProvider tooltips_;
        
        /// <summary>
        /// The designer generated UI top-level container
        /// </summary>
        protected internal CheckBox chk_use_tm_;
        
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private global::System.ComponentModel.IContainer components;
        
        /////////////////////////////////////////////////////////////////////
        // GUI-Designer generated code support.
        /////////////////////////////////////////////////////////////////////
        public FpGridPermTab_Design()
        {
            // At run time the constructor leaves every control field null; they are filled only
            // when createControls runs, so nothing may read them before that. Building them here
            // as well would add a second set of controls to Controls.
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
            base.createControls();
            
            // The base part builds its own controls first, then this adds the designed ones; each
            // call makes new instances, so createControls must run only once per part.
            this.InitializeComponent();
        }
        
        /// <summary>
        /// typeof names this designer class itself, so any type derived from it still reports this
        /// class as its design page.
        /// </summary>
        public override global::System.Type getDesignPageType()
        {
            return typeof( FpGridPermTab_Design );
        }
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        private void disposeComponents()
        {
            global::System.IDisposable _components = this.components;
            // The container is created only inside InitializeComponent, so it is null if neither
            // the designer path nor createControls ever ran.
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
            this.components = new global::System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager( typeof( FpGridPermTab_Design ) );
            TooltipInfo tooltipInfo1 = new TooltipInfo();
            TooltipInfo tooltipInfo2 = new TooltipInfo();
            TooltipInfo tooltipInfo3 = new TooltipInfo();
            TooltipInfo tooltipInfo4 = new TooltipInfo();
            TooltipInfo tooltipInfo5 = new TooltipInfo();
            TooltipInfo tooltipInfo6 = new TooltipInfo();
            TooltipInfo tooltipInfo7 = new TooltipInfo();
            
            this.hint_n1_ = new UiHelper();
            this.hint_n2_ = new UiHelper();
            this.cb_jlist_ = new UiPropertyComboBox();
            this.cb_ilist_ = new UiPropertyComboBox();
            this.lbl_static_2_ = new Label();
            this.lbl_static_1_ = new Label();
            this.lbl_static_ = new Label();
            this.chk_use_tm_ = new CheckBox();
            this.lbl_static_5_ = new Label();
            this.pic_bg_bitmap_ = new UiPictureBox();
            this.lbl_static_3_ = new Label();
            this.cb_klist_ = new UiPropertyComboBox();
            this.cb_nglist_ = new UiPropertyComboBox();
            this.chk_net_gross_ = new UiCheckBox();
            this.hint_net_gross_ = new UiHelper();
            this.tooltips_ = new UiTooltipProvider( this.components );
            ( (global::System.ComponentModel.ISupportInitialize)( this.hint_n1_ ) ).BeginInit();
            ( (global::System.ComponentModel.ISupportInitialize)( this.hint_n2_ ) ).BeginInit();
            ( (global::System.ComponentModel.ISupportInitialize)( this.pic_bg_bitmap_ ) ).BeginInit();
            ( (global::System.ComponentModel.ISupportInitialize)( this.hint_net_gross_ ) ).BeginInit();
            ( (global::System.ComponentModel.ISupportInitialize)( this.tooltips_ ) ).BeginInit();
            this.SuspendLayout();
            // hint_n1_
            resources.ApplyResources( this.hint_n1_, "hint_n1_" );
            this.hint_n1_.Name = "hint_n1_";
            this.hint_n1_.TabStop = false;
            tooltipInfo1.ItemType = TooltipType.TOOLTIP_BOLD;
            resources.ApplyResources( tooltipInfo1, "tooltipInfo1" );
            tooltipInfo2.ItemType = TooltipType.TOOLTIP_TEXT;
            resources.ApplyResources( tooltipInfo2, "tooltipInfo2" );
            this.tooltips_.GetTooltip( this.hint_n1_ ).AddRange( new TooltipInfo[] {
                        tooltipInfo1,
                        tooltipInfo2} );
            // hint_n2_
            resources.ApplyResources( this.hint_n2_, "hint_n2_" );
            this.hint_n2_.Name = "hint_n2_";
            this.hint_n2_.TabStop = false;
            tooltipInfo3.ItemType = TooltipType.TOOLTIP_BOLD;
            resources.ApplyResources( tooltipInfo3, "tooltipInfo3" );
            tooltipInfo4.ItemType = TooltipType.TOOLTIP_TEXT;
            resources.ApplyResources( tooltipInfo4, "tooltipInfo4" );
            tooltipInfo5.BitmapId = "IDB_BUTTON_MS_WARNING";
            tooltipInfo5.ItemType = TooltipType.TOOLTIP_TEXT;
            resources.ApplyResources( tooltipInfo5, "tooltipInfo5" );
            this.tooltips_.GetTooltip( this.hint_n2_ ).AddRange( new TooltipInfo[] {
                        tooltipInfo3,
                        tooltipInfo4,
                        tooltipInfo5} );
            // cb_jlist_
            resources.ApplyResources( this.cb_jlist_, "cb_jlist_" );
            this.cb_jlist_.DrawMode = DrawMode.OwnerDrawVariable;
            this.cb_jlist_.DropDownHeight = 500;
            this.cb_jlist_.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_jlist_.Name = "cb_jlist_";
            // cb_ilist_
            resources.ApplyResources( this.cb_ilist_, "cb_ilist_" );
            this.cb_ilist_.DrawMode = DrawMode.OwnerDrawVariable;
            this.cb_ilist_.DropDownHeight = 500;
            this.cb_ilist_.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_ilist_.Name = "cb_ilist_";
            // lbl_static_2_
            resources.ApplyResources( this.lbl_static_2_, "lbl_static_2_" );
            this.lbl_static_2_.Name = "lbl_static_2_";
            // lbl_static_1_
            resources.ApplyResources( this.lbl_static_1_, "lbl_static_1_" );
            this.lbl_static_1_.Name = "lbl_static_1_";
            // lbl_static_
            resources.ApplyResources( this.lbl_static_, "lbl_static_" );
            this.lbl_static_.Name = "lbl_static_";
            // chk_use_tm_
            resources.ApplyResources( this.chk_use_tm_, "chk_use_tm_" );
            this.chk_use_tm_.Name = "chk_use_tm_";
            // lbl_static_5_
            resources.ApplyResources( this.lbl_static_5_, "lbl_static_5_" );
            this.lbl_static_5_.Name = "lbl_static_5_";
            // pic_bg_bitmap_
            this.pic_bg_bitmap_.Appearance.BitmapId = "IDB_DIALOG_WARNING";
            resources.ApplyResources( this.pic_bg_bitmap_, "pic_bg_bitmap_" );
            this.pic_bg_bitmap_.Name = "pic_bg_bitmap_";
            this.pic_bg_bitmap_.TabStop = false;
            // lbl_static_3_
            resources.ApplyResources( this.lbl_static_3_, "lbl_static_3_" );
            this.lbl_static_3_.Name = "lbl_static_3_";
            // cb_klist_
            resources.ApplyResources( this.cb_klist_, "cb_klist_" );
            this.cb_klist_.DrawMode = DrawMode.OwnerDrawVariable;
            this.cb_klist_.DropDownHeight = 500;
            this.cb_klist_.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_klist_.Name = "cb_klist_";
            // cb_nglist_
            resources.ApplyResources( this.cb_nglist_, "cb_nglist_" );
            this.cb_nglist_.DrawMode = DrawMode.OwnerDrawVariable;
            this.cb_nglist_.DropDownHeight = 500;
            this.cb_nglist_.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_nglist_.Name = "cb_nglist_";
            // chk_net_gross_
            resources.ApplyResources( this.chk_net_gross_, "chk_net_gross_" );
            this.chk_net_gross_.Name = "chk_net_gross_";
            this.chk_net_gross_.UseVisualStyleBackColor = true;
            // hint_net_gross_
            resources.ApplyResources( this.hint_net_gross_, "hint_net_gross_" );
            this.hint_net_gross_.Name = "hint_net_gross_";
            this.hint_net_gross_.TabStop = false;
            tooltipInfo6.ItemType = TooltipType.TOOLTIP_BOLD;
            resources.ApplyResources( tooltipInfo6, "tooltipInfo6" );
            tooltipInfo7.ItemType = TooltipType.TOOLTIP_TEXT;
            resources.ApplyResources( tooltipInfo7, "tooltipInfo7" );
            this.tooltips_.GetTooltip( this.hint_net_gross_ ).AddRange( new TooltipInfo[] {
                        tooltipInfo6,
                        tooltipInfo7} );
            // this
            resources.ApplyResources( this, "$this" );
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add( this.hint_net_gross_ );
            this.Controls.Add( this.chk_net_gross_ );
            this.Controls.Add( this.cb_nglist_ );
            this.Controls.Add( this.lbl_static_3_ );
            this.Controls.Add( this.cb_klist_ );
            this.Controls.Add( this.lbl_static_5_ );
            this.Controls.Add( this.pic_bg_bitmap_ );
            this.Controls.Add( this.chk_use_tm_ );
            this.Controls.Add( this.lbl_static_ );
            this.Controls.Add( this.lbl_static_1_ );
            this.Controls.Add( this.lbl_static_2_ );
            this.Controls.Add( this.cb_ilist_ );
            this.Controls.Add( this.cb_jlist_ );
            this.Controls.Add( this.hint_n2_ );
            this.Controls.Add( this.hint_n1_ );
            this.Name = "FpGridPermTab_Design";
            ( (global::System.ComponentModel.ISupportInitialize)( this.hint_n1_ ) ).EndInit();
            ( (global::System.ComponentModel.ISupportInitialize)( this.hint_n2_ ) ).EndInit();
            ( (global::System.ComponentModel.ISupportInitialize)( this.pic_bg_bitmap_ ) ).EndInit();
            ( (global::System.ComponentModel.ISupportInitialize)( this.hint_net_gross_ ) ).EndInit();
            ( (global::System.ComponentModel.ISupportInitialize)( this.tooltips_ ) ).EndInit();
            this.ResumeLayout( false );
            this.PerformLayout();
        }
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // On an explicit dispose the components container is released first, and the finally
            // block makes sure base disposal still runs if that throws; the finalizer path skips
            // the container, which should not be touched there.
            if ( disposing )
            {
                try
                {
                    this.disposeComponents();
                }
                finally
                {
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
