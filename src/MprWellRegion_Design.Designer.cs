namespace USP_NS
{
    // CONTROL
    internal class MprWellRegion_Design : UiMprBasePart
    {
        protected internal UiBaseControls_NS.UiHelper      hint_well_index_ ;
        protected internal UiBaseControls_NS.UiDropSite    drop_object_;
        protected internal UiBaseControls_NS.UiButton      btn_get_object_;
        protected internal System.Windows.Forms.Label      lbl_static_1_;
        protected internal UiSubjectBaseControls_NS.UiTemplateComboBox cb_template_list_;
        protected internal System.Windows.Forms.CheckBox               ch_visible_only_;
        protected internal UiBaseDialogs_NS.UiTooltipProvider          tooltips_;
        protected internal UiBaseControls_NS.UiEdit      txt_radius_;
        protected internal System.Windows.Forms.Label    lbl_radius;
        protected internal System.Windows.Forms.RadioButton rbt_truncate_;
        protected internal System.Windows.Forms.RadioButton rbt_merge_;
        protected internal System.Windows.Forms.Label       lbl_overlap;
        protected internal UiBaseControls_NS.UiHelper hlp_radius_;
        protected internal UiBaseControls_NS.UiHelper hlp_overlap_;
        protected internal System.Windows.Forms.CheckBox ch_connected_;
        protected internal UiBaseControls_NS.UiHelper    hlp_connected_;
        protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_;
        protected internal System.Windows.Forms.CheckBox ch_merge_laterals_;
        protected internal UiBaseControls_NS.UiHelper    hlp_merge_laterals;
        protected internal System.Windows.Forms.Label    lbl_static_;   

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name='method_id'> Method identification</param>
        public MprWellRegion_Design( string method_id ) : 
            base( method_id )
        {
            InitializeComponent();
        }

        public MprWellRegion_Design()
        {
            InitializeComponent();
        }

        private void disposeComponents()
        {
            if( components != null )
            {
                components.Dispose();
            }
        }

#region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( MprWellRegion_Design ) );
            UiBaseDialogs_NS.TooltipInfo tooltipInfo19 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo20 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo21 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo22 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo23 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo24 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo25 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo26 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo27 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo28 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo29 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo30 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo31 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo32 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo33 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo34 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo35 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo36 = new UiBaseDialogs_NS.TooltipInfo();
            this.hint_well_index_ = new UiBaseControls_NS.UiHelper();
            this.drop_object_ = new UiBaseControls_NS.UiDropSite();
            this.btn_get_object_ = new UiBaseControls_NS.UiButton();
            this.lbl_static_1_ = new System.Windows.Forms.Label();
            this.cb_template_list_ = new UiSubjectBaseControls_NS.UiTemplateComboBox();
            this.lbl_static_ = new System.Windows.Forms.Label();
            this.ch_visible_only_ = new System.Windows.Forms.CheckBox();
            this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider( this.components );
            this.hlp_radius_ = new UiBaseControls_NS.UiHelper();
            this.hlp_overlap_ = new UiBaseControls_NS.UiHelper();
            this.hlp_connected_ = new UiBaseControls_NS.UiHelper();
            this.hlp_merge_laterals = new UiBaseControls_NS.UiHelper();
            this.txt_radius_ = new UiBaseControls_NS.UiEdit();
            this.lbl_radius = new System.Windows.Forms.Label();
            this.rbt_truncate_ = new System.Windows.Forms.RadioButton();
            this.rbt_merge_ = new System.Windows.Forms.RadioButton();
            this.lbl_overlap = new System.Windows.Forms.Label();
            this.ch_connected_ = new System.Windows.Forms.CheckBox();
            this.pic_bg_bitmap_ = new UiBaseControls_NS.UiPictureBox();
            this.ch_merge_laterals_ = new System.Windows.Forms.CheckBox();
            ( (System.ComponentModel.ISupportInitialize)( this.hint_well_index_ ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.tooltips_ ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.hlp_radius_ ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.hlp_overlap_ ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.hlp_connected_ ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.hlp_merge_laterals ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.pic_bg_bitmap_ ) ).BeginInit();
            this.SuspendLayout();
            // 
            // hint_well_index_
            // 
            resources.ApplyResources( this.hint_well_index_, "hint_well_index_" );
            this.hint_well_index_.BackColor = System.Drawing.Color.Transparent;
            this.hint_well_index_.Name = "hint_well_index_";
            this.hint_well_index_.TabStop = false;
            tooltipInfo19.ItemType = UiBaseDialogs_NS.TooltipType.Icon;
            resources.ApplyResources( tooltipInfo19, "tooltipInfo19" );
            tooltipInfo20.ItemType = UiBaseDialogs_NS.TooltipType.Text;
            resources.ApplyResources( tooltipInfo20, "tooltipInfo20" );
            tooltipInfo21.ItemType = UiBaseDialogs_NS.TooltipType.Text;
            resources.ApplyResources( tooltipInfo21, "tooltipInfo21" );
            tooltipInfo22.ItemType = UiBaseDialogs_NS.TooltipType.Text;
            resources.ApplyResources( tooltipInfo22, "tooltipInfo22" );
            tooltipInfo23.ItemType = UiBaseDialogs_NS.TooltipType.Text;
            resources.ApplyResources( tooltipInfo23, "tooltipInfo23" );
            this.tooltips_.GetTooltip( this.hint_well_index_ ).AddRange( new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo19,
            tooltipInfo20,
            tooltipInfo21,
            tooltipInfo22,
            tooltipInfo23} );
            // 
            // drop_object_
            // 
            this.drop_object_.AllowDrop = true;
            resources.ApplyResources( this.drop_object_, "drop_object_" );
            this.drop_object_.Name = "drop_object_";
            // 
            // btn_get_object_
            // 
            resources.ApplyResources( this.btn_get_object_, "btn_get_object_" );
            this.btn_get_object_.Name = "btn_get_object_";
            // 
            // lbl_static_1_
            // 
            resources.ApplyResources( this.lbl_static_1_, "lbl_static_1_" );
            this.lbl_static_1_.Name = "lbl_static_1_";
            // 
            // cb_template_list_
            // 
            resources.ApplyResources( this.cb_template_list_, "cb_template_list_" );
            this.cb_template_list_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cb_template_list_.DropDownHeight = 480;
            this.cb_template_list_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_template_list_.Name = "cb_template_list_";
            // 
            // lbl_static_
            // 
            resources.ApplyResources( this.lbl_static_, "lbl_static_" );
            this.lbl_static_.Name = "lbl_static_";
            // 
            // ch_visible_only_
            // 
            resources.ApplyResources( this.ch_visible_only_, "ch_visible_only_" );
            this.ch_visible_only_.Name = "ch_visible_only_";
            // 
            // hlp_radius_
            // 
            resources.ApplyResources( this.hlp_radius_, "hlp_radius_" );
            this.hlp_radius_.BackColor = System.Drawing.Color.Transparent;
            this.hlp_radius_.Name = "hlp_radius_";
            this.hlp_radius_.TabStop = false;
            tooltipInfo24.ItemType = UiBaseDialogs_NS.TooltipType.Icon;
            resources.ApplyResources( tooltipInfo24, "tooltipInfo24" );
            tooltipInfo25.ItemType = UiBaseDialogs_NS.TooltipType.Text;
            resources.ApplyResources( tooltipInfo25, "tooltipInfo25" );
            this.tooltips_.GetTooltip( this.hlp_radius_ ).AddRange( new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo24,
            tooltipInfo25} );
            // 
            // hlp_overlap_
            // 
            resources.ApplyResources( this.hlp_overlap_, "hlp_overlap_" );
            this.hlp_overlap_.BackColor = System.Drawing.Color.Transparent;
            this.hlp_overlap_.Name = "hlp_overlap_";
            this.hlp_overlap_.TabStop = false;
            tooltipInfo26.ItemType = UiBaseDialogs_NS.TooltipType.Icon;
            resources.ApplyResources( tooltipInfo26, "tooltipInfo26" );
            tooltipInfo27.ItemType = UiBaseDialogs_NS.TooltipType.Text;
            resources.ApplyResources( tooltipInfo27, "tooltipInfo27" );
            tooltipInfo28.ItemType = UiBaseDialogs_NS.TooltipType.Text;
            resources.ApplyResources( tooltipInfo28, "tooltipInfo28" );
            tooltipInfo29.ItemType = UiBaseDialogs_NS.TooltipType.Text;
            resources.ApplyResources( tooltipInfo29, "tooltipInfo29" );
            this.tooltips_.GetTooltip( this.hlp_overlap_ ).AddRange( new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo26,
            tooltipInfo27,
            tooltipInfo28,
            tooltipInfo29} );
            // 
            // hlp_connected_
            // 
            resources.ApplyResources( this.hlp_connected_, "hlp_connected_" );
            this.hlp_connected_.BackColor = System.Drawing.Color.Transparent;
            this.hlp_connected_.Name = "hlp_connected_";
            this.hlp_connected_.TabStop = false;
            tooltipInfo30.ItemType = UiBaseDialogs_NS.TooltipType.Icon;
            resources.ApplyResources( tooltipInfo30, "tooltipInfo30" );
            tooltipInfo31.ItemType = UiBaseDialogs_NS.TooltipType.Text;
            resources.ApplyResources( tooltipInfo31, "tooltipInfo31" );
            tooltipInfo32.ItemType = UiBaseDialogs_NS.TooltipType.Text;
            resources.ApplyResources( tooltipInfo32, "tooltipInfo32" );
            this.tooltips_.GetTooltip( this.hlp_connected_ ).AddRange( new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo30,
            tooltipInfo31,
            tooltipInfo32} );
            // 
            // hlp_merge_laterals
            // 
            resources.ApplyResources( this.hlp_merge_laterals, "hlp_merge_laterals" );
            this.hlp_merge_laterals.BackColor = System.Drawing.Color.Transparent;
            this.hlp_merge_laterals.Name = "hlp_merge_laterals";
            this.hlp_merge_laterals.TabStop = false;
            tooltipInfo33.ItemType = UiBaseDialogs_NS.TooltipType.Icon;
            resources.ApplyResources( tooltipInfo33, "tooltipInfo33" );
            tooltipInfo34.ItemType = UiBaseDialogs_NS.TooltipType.Text;
            resources.ApplyResources( tooltipInfo34, "tooltipInfo34" );
            tooltipInfo35.ItemType = UiBaseDialogs_NS.TooltipType.Text;
            resources.ApplyResources( tooltipInfo35, "tooltipInfo35" );
            tooltipInfo36.ItemType = UiBaseDialogs_NS.TooltipType.Text;
            resources.ApplyResources( tooltipInfo36, "tooltipInfo36" );
            this.tooltips_.GetTooltip( this.hlp_merge_laterals ).AddRange( new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo33,
            tooltipInfo34,
            tooltipInfo35,
            tooltipInfo36} );
            // 
            // txt_radius_
            // 
            resources.ApplyResources( this.txt_radius_, "txt_radius_" );
            this.txt_radius_.Name = "txt_radius_";
            // 
            // lbl_radius
            // 
            resources.ApplyResources( this.lbl_radius, "lbl_radius" );
            this.lbl_radius.Name = "lbl_radius";
            // 
            // rbt_truncate_
            // 
            resources.ApplyResources( this.rbt_truncate_, "rbt_truncate_" );
            this.rbt_truncate_.Name = "rbt_truncate_";
            this.rbt_truncate_.TabStop = true;
            this.rbt_truncate_.UseVisualStyleBackColor = true;
            // 
            // rbt_merge_
            // 
            resources.ApplyResources( this.rbt_merge_, "rbt_merge_" );
            this.rbt_merge_.Name = "rbt_merge_";
            this.rbt_merge_.TabStop = true;
            this.rbt_merge_.UseVisualStyleBackColor = true;
            // 
            // lbl_overlap
            // 
            resources.ApplyResources( this.lbl_overlap, "lbl_overlap" );
            this.lbl_overlap.Name = "lbl_overlap";
            // 
            // ch_connected_
            // 
            resources.ApplyResources( this.ch_connected_, "ch_connected_" );
            this.ch_connected_.Name = "ch_connected_";
            // 
            // pic_bg_bitmap_
            // 
            this.pic_bg_bitmap_.Appearance.BitmapId = "IDB_SUBJECT_WELL_FOLDER";
            resources.ApplyResources( this.pic_bg_bitmap_, "pic_bg_bitmap_" );
            this.pic_bg_bitmap_.Name = "pic_bg_bitmap_";
            this.pic_bg_bitmap_.TabStop = false;
            // 
            // ch_merge_laterals_
            // 
            resources.ApplyResources( this.ch_merge_laterals_, "ch_merge_laterals_" );
            this.ch_merge_laterals_.Name = "ch_merge_laterals_";
            // 
            // $this
            // 
            resources.ApplyResources( this, "$this" );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add( this.hlp_merge_laterals );
            this.Controls.Add( this.ch_merge_laterals_ );
            this.Controls.Add( this.pic_bg_bitmap_ );
            this.Controls.Add( this.hlp_connected_ );
            this.Controls.Add( this.ch_connected_ );
            this.Controls.Add( this.hlp_overlap_ );
            this.Controls.Add( this.hlp_radius_ );
            this.Controls.Add( this.lbl_overlap );
            this.Controls.Add( this.rbt_merge_ );
            this.Controls.Add( this.rbt_truncate_ );
            this.Controls.Add( this.lbl_radius );
            this.Controls.Add( this.txt_radius_ );
            this.Controls.Add( this.ch_visible_only_ );
            this.Controls.Add( this.lbl_static_ );
            this.Controls.Add( this.cb_template_list_ );
            this.Controls.Add( this.lbl_static_1_ );
            this.Controls.Add( this.btn_get_object_ );
            this.Controls.Add( this.drop_object_ );
            this.Controls.Add( this.hint_well_index_ );
            this.Name = "MprWellRegion_Design";
            ( (System.ComponentModel.ISupportInitialize)( this.hint_well_index_ ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.tooltips_ ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.hlp_radius_ ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.hlp_overlap_ ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.hlp_connected_ ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.hlp_merge_laterals ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.pic_bg_bitmap_ ) ).EndInit();
            this.ResumeLayout( false );
            this.PerformLayout();

        }
#endregion
        protected override void Dispose( [global::System.Runtime.InteropServices.MarshalAsAttribute( global::System.Runtime.InteropServices.UnmanagedType.U1 )] bool disposing )
        {
            if( disposing )
            {
                try
                {
                    disposeComponents();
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
