namespace USP_NS {

internal class FaciesFluvialSettingsPart_Design : FaciesBodyPart
{
	#region VC33 GenLib code generation

	public FaciesFluvialSettingsPart_Design() 
	{
		if ( IsInDesigner )
			InitializeComponent();
	}

	protected internal UiBaseControls_NS.UiHelper hint_fraction_;
	protected internal UiBaseControls_NS.UiEdit ed_org_fraction_channel_;
	protected internal UiBaseControls_NS.UiEdit ed_org_fraction_levee_;
	protected internal UiBaseControls_NS.UiEdit ed_org_fraction_crevasse_;
	protected internal UiBaseControls_NS.UiTextBox ed_body_name_;
	protected internal UiBaseControls_NS.UiButton btn_reset_;
	protected internal UiBaseControls_NS.UiEdit ed_max_no_bodies_;
	protected internal UiBaseControls_NS.UiEdit ed_fraction_;
	protected internal UiBaseControls_NS.UiButton btn_fraction_get_;
	protected internal UiBaseControls_NS.UiEdit ed_fraction_crevasse_;
	protected internal UiBaseControls_NS.UiButton btn_fraction_crevasse_get_;
	protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
	protected internal UiBaseControls_NS.UiPictureBox pic_facies_bitmap_;
	protected internal System.Windows.Forms.Label lbl_line_1_;
	protected internal System.Windows.Forms.Label lbl_line_2_;
	protected internal System.Windows.Forms.CheckBox chk_erode_channels_;
	protected internal System.Windows.Forms.Label lbl_static_3_;
	protected internal System.Windows.Forms.CheckBox chk_use_max_no_bodies_;
	protected internal System.Windows.Forms.CheckBox chk_inside_at_base_;
	protected internal System.Windows.Forms.CheckBox chk_inside_at_top_;
	protected internal System.Windows.Forms.CheckBox chk_use_body_name_;
	protected internal System.Windows.Forms.Label lbl_static_2_;
	protected internal System.Windows.Forms.Label lbl_static_1_;
	protected internal System.Windows.Forms.Label lbl_static_;
	protected internal System.Windows.Forms.CheckBox chk_use_channel_;
	protected internal System.Windows.Forms.CheckBox chk_use_crevasse_;
	protected internal System.Windows.Forms.CheckBox chk_use_levee_;
	protected internal System.Windows.Forms.CheckBox chk_use_body_;
	protected internal UiSubjectBaseControls_NS.UiDiscreteTemplateComboBox cb_code_crevasse_;
	protected internal UiSubjectBaseControls_NS.UiDiscreteTemplateComboBox cb_code_levee_;
	protected internal UiSubjectBaseControls_NS.UiDiscreteTemplateComboBox cb_code_channel_;

	#region VC33 design information

	#region helper methods

	public override System.Type getDesignPageType() 
	{
		return typeof( FaciesFluvialSettingsPart_Design );
	}

	public override void createControls() 
	{
		base.createControls();
		InitializeComponent();
	}

	protected override void Dispose( bool disposing ) 
	{
		if ( disposing ) {
			try {
				if ( components != null )
					components.Dispose();
			}
			finally {
				base.Dispose( true );
			}
		}
		else
			base.Dispose( false );
	}
	#endregion

	#region initialize components
	private void InitializeComponent() 
	{
		components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( FaciesFluvialSettingsPart_Design ));
		UiBaseDialogs_NS.TooltipInfo tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo();
		chk_erode_channels_ = new System.Windows.Forms.CheckBox();
		hint_fraction_ = new UiBaseControls_NS.UiHelper();
		chk_use_body_ = new System.Windows.Forms.CheckBox();
		ed_org_fraction_channel_ = new UiBaseControls_NS.UiEdit();
		ed_org_fraction_levee_ = new UiBaseControls_NS.UiEdit();
		ed_org_fraction_crevasse_ = new UiBaseControls_NS.UiEdit();
		lbl_line_2_ = new System.Windows.Forms.Label();
		chk_inside_at_base_ = new System.Windows.Forms.CheckBox();
		chk_inside_at_top_ = new System.Windows.Forms.CheckBox();
		cb_code_crevasse_ = new UiSubjectBaseControls_NS.UiDiscreteTemplateComboBox();
		cb_code_levee_ = new UiSubjectBaseControls_NS.UiDiscreteTemplateComboBox();
		cb_code_channel_ = new UiSubjectBaseControls_NS.UiDiscreteTemplateComboBox();
		ed_fraction_crevasse_ = new UiBaseControls_NS.UiEdit();
		btn_fraction_crevasse_get_ = new UiBaseControls_NS.UiButton();
		chk_use_body_name_ = new System.Windows.Forms.CheckBox();
		ed_body_name_ = new UiBaseControls_NS.UiTextBox();
		btn_reset_ = new UiBaseControls_NS.UiButton();
		ed_max_no_bodies_ = new UiBaseControls_NS.UiEdit();
		lbl_static_3_ = new System.Windows.Forms.Label();
		ed_fraction_ = new UiBaseControls_NS.UiEdit();
		btn_fraction_get_ = new UiBaseControls_NS.UiButton();
		lbl_line_1_ = new System.Windows.Forms.Label();
		chk_use_max_no_bodies_ = new System.Windows.Forms.CheckBox();
		lbl_static_2_ = new System.Windows.Forms.Label();
		lbl_static_1_ = new System.Windows.Forms.Label();
		lbl_static_ = new System.Windows.Forms.Label();
		chk_use_channel_ = new System.Windows.Forms.CheckBox();
		chk_use_crevasse_ = new System.Windows.Forms.CheckBox();
		chk_use_levee_ = new System.Windows.Forms.CheckBox();
		pic_facies_bitmap_ = new UiBaseControls_NS.UiPictureBox();
		tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider( components );
		((System.ComponentModel.ISupportInitialize)( hint_fraction_ )).BeginInit();
		((System.ComponentModel.ISupportInitialize)( pic_facies_bitmap_ )).BeginInit();
		((System.ComponentModel.ISupportInitialize)( tooltips_ )).BeginInit();
		SuspendLayout();
		// 
		// chk_erode_channels_
		// 
		resources.ApplyResources( chk_erode_channels_, "chk_erode_channels_" );
		chk_erode_channels_.Name = "chk_erode_channels_";
		// 
		// hint_fraction_
		// 
		resources.ApplyResources( hint_fraction_, "hint_fraction_" );
		hint_fraction_.BackColor = System.Drawing.Color.Transparent;
		hint_fraction_.Name = "hint_fraction_";
		hint_fraction_.TabStop = false;
		// 
		// chk_use_body_
		// 
		resources.ApplyResources( chk_use_body_, "chk_use_body_" );
		chk_use_body_.Name = "chk_use_body_";
		// 
		// ed_org_fraction_channel_
		// 
		resources.ApplyResources( ed_org_fraction_channel_, "ed_org_fraction_channel_" );
		ed_org_fraction_channel_.Name = "ed_org_fraction_channel_";
		ed_org_fraction_channel_.ReadOnly = true;
		// 
		// ed_org_fraction_levee_
		// 
		resources.ApplyResources( ed_org_fraction_levee_, "ed_org_fraction_levee_" );
		ed_org_fraction_levee_.Name = "ed_org_fraction_levee_";
		ed_org_fraction_levee_.ReadOnly = true;
		// 
		// ed_org_fraction_crevasse_
		// 
		resources.ApplyResources( ed_org_fraction_crevasse_, "ed_org_fraction_crevasse_" );
		ed_org_fraction_crevasse_.Name = "ed_org_fraction_crevasse_";
		ed_org_fraction_crevasse_.ReadOnly = true;
		// 
		// lbl_line_2_
		// 
		resources.ApplyResources( lbl_line_2_, "lbl_line_2_" );
		lbl_line_2_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		lbl_line_2_.Name = "lbl_line_2_";
		// 
		// chk_inside_at_base_
		// 
		resources.ApplyResources( chk_inside_at_base_, "chk_inside_at_base_" );
		chk_inside_at_base_.Name = "chk_inside_at_base_";
		// 
		// chk_inside_at_top_
		// 
		resources.ApplyResources( chk_inside_at_top_, "chk_inside_at_top_" );
		chk_inside_at_top_.Name = "chk_inside_at_top_";
		// 
		// cb_code_crevasse_
		// 
		cb_code_crevasse_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
		cb_code_crevasse_.DropDownHeight = 480;
		cb_code_crevasse_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		resources.ApplyResources( cb_code_crevasse_, "cb_code_crevasse_" );
		cb_code_crevasse_.Name = "cb_code_crevasse_";
		// 
		// cb_code_levee_
		// 
		cb_code_levee_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
		cb_code_levee_.DropDownHeight = 480;
		cb_code_levee_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		resources.ApplyResources( cb_code_levee_, "cb_code_levee_" );
		cb_code_levee_.Name = "cb_code_levee_";
		// 
		// cb_code_channel_
		// 
		cb_code_channel_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
		cb_code_channel_.DropDownHeight = 480;
		cb_code_channel_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		resources.ApplyResources( cb_code_channel_, "cb_code_channel_" );
		cb_code_channel_.Name = "cb_code_channel_";
		// 
		// ed_fraction_crevasse_
		// 
		resources.ApplyResources( ed_fraction_crevasse_, "ed_fraction_crevasse_" );
		ed_fraction_crevasse_.Name = "ed_fraction_crevasse_";
		// 
		// btn_fraction_crevasse_get_
		// 
		resources.ApplyResources( btn_fraction_crevasse_get_, "btn_fraction_crevasse_get_" );
		btn_fraction_crevasse_get_.Name = "btn_fraction_crevasse_get_";
		// 
		// chk_use_body_name_
		// 
		resources.ApplyResources( chk_use_body_name_, "chk_use_body_name_" );
		chk_use_body_name_.Name = "chk_use_body_name_";
		// 
		// ed_body_name_
		// 
		resources.ApplyResources( ed_body_name_, "ed_body_name_" );
		ed_body_name_.Name = "ed_body_name_";
		// 
		// btn_reset_
		// 
		resources.ApplyResources( btn_reset_, "btn_reset_" );
		btn_reset_.Name = "btn_reset_";
		resources.ApplyResources( tooltipInfo1, "tooltipInfo1" );
		tooltips_.GetTooltip( btn_reset_ ).AddRange( new UiBaseDialogs_NS.TooltipInfo[] { tooltipInfo1 } );
		// 
		// ed_max_no_bodies_
		// 
		resources.ApplyResources( ed_max_no_bodies_, "ed_max_no_bodies_" );
		ed_max_no_bodies_.Name = "ed_max_no_bodies_";
		// 
		// lbl_static_3_
		// 
		resources.ApplyResources( lbl_static_3_, "lbl_static_3_" );
		lbl_static_3_.Name = "lbl_static_3_";
		// 
		// ed_fraction_
		// 
		resources.ApplyResources( ed_fraction_, "ed_fraction_" );
		ed_fraction_.Name = "ed_fraction_";
		// 
		// btn_fraction_get_
		// 
		resources.ApplyResources( btn_fraction_get_, "btn_fraction_get_" );
		btn_fraction_get_.Name = "btn_fraction_get_";
		// 
		// lbl_line_1_
		// 
		resources.ApplyResources( lbl_line_1_, "lbl_line_1_" );
		lbl_line_1_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		lbl_line_1_.Name = "lbl_line_1_";
		// 
		// chk_use_max_no_bodies_
		// 
		resources.ApplyResources( chk_use_max_no_bodies_, "chk_use_max_no_bodies_" );
		chk_use_max_no_bodies_.Name = "chk_use_max_no_bodies_";
		// 
		// lbl_static_2_
		// 
		resources.ApplyResources( lbl_static_2_, "lbl_static_2_" );
		lbl_static_2_.Name = "lbl_static_2_";
		// 
		// lbl_static_1_
		// 
		resources.ApplyResources( lbl_static_1_, "lbl_static_1_" );
		lbl_static_1_.Name = "lbl_static_1_";
		// 
		// lbl_static_
		// 
		resources.ApplyResources( lbl_static_, "lbl_static_" );
		lbl_static_.Name = "lbl_static_";
		// 
		// chk_use_channel_
		// 
		resources.ApplyResources( chk_use_channel_, "chk_use_channel_" );
		chk_use_channel_.Name = "chk_use_channel_";
		// 
		// chk_use_crevasse_
		// 
		resources.ApplyResources( chk_use_crevasse_, "chk_use_crevasse_" );
		chk_use_crevasse_.Name = "chk_use_crevasse_";
		// 
		// chk_use_levee_
		// 
		resources.ApplyResources( chk_use_levee_, "chk_use_levee_" );
		chk_use_levee_.Name = "chk_use_levee_";
		// 
		// pic_facies_bitmap_
		// 
		pic_facies_bitmap_.Appearance.BitmapId = "IDB_PIC_FACIES_MAP";
		pic_facies_bitmap_.BackColor = System.Drawing.Color.White;
		pic_facies_bitmap_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		resources.ApplyResources( pic_facies_bitmap_, "pic_facies_bitmap_" );
		pic_facies_bitmap_.Name = "pic_facies_bitmap_";
		pic_facies_bitmap_.TabStop = false;
		// 
		// FaciesFluvialSettingsPart_Design
		// 
		resources.ApplyResources( this, "$this" );
		AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		Controls.Add( pic_facies_bitmap_ );
		Controls.Add( chk_use_levee_ );
		Controls.Add( chk_use_crevasse_ );
		Controls.Add( chk_use_channel_ );
		Controls.Add( lbl_static_ );
		Controls.Add( lbl_static_1_ );
		Controls.Add( lbl_static_2_ );
		Controls.Add( chk_use_max_no_bodies_ );
		Controls.Add( lbl_line_1_ );
		Controls.Add( btn_fraction_get_ );
		Controls.Add( ed_fraction_ );
		Controls.Add( lbl_static_3_ );
		Controls.Add( ed_max_no_bodies_ );
		Controls.Add( btn_reset_ );
		Controls.Add( ed_body_name_ );
		Controls.Add( chk_use_body_name_ );
		Controls.Add( btn_fraction_crevasse_get_ );
		Controls.Add( ed_fraction_crevasse_ );
		Controls.Add( cb_code_channel_ );
		Controls.Add( cb_code_levee_ );
		Controls.Add( cb_code_crevasse_ );
		Controls.Add( chk_inside_at_top_ );
		Controls.Add( chk_inside_at_base_ );
		Controls.Add( lbl_line_2_ );
		Controls.Add( ed_org_fraction_crevasse_ );
		Controls.Add( ed_org_fraction_levee_ );
		Controls.Add( ed_org_fraction_channel_ );
		Controls.Add( chk_use_body_ );
		Controls.Add( hint_fraction_ );
		Controls.Add( chk_erode_channels_ );
		Name = "FaciesFluvialSettingsPart_Design";
		((System.ComponentModel.ISupportInitialize)( hint_fraction_ )).EndInit();
		((System.ComponentModel.ISupportInitialize)( pic_facies_bitmap_ )).EndInit();
		((System.ComponentModel.ISupportInitialize)( tooltips_ )).EndInit();
		ResumeLayout( false );
		PerformLayout();
	}
	#endregion

	#region instance data (for processing)
	private System.ComponentModel.IContainer components;
	#endregion
	#endregion
	#endregion
}
}
