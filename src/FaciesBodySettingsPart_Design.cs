/*
 * Lays out a facies body settings page with check boxes, edit fields, labels, a facies code combo
 * box, a picture and two buttons, applying each control's properties from this class's resources.
 * Controls are built by the constructor only when running in the designer; at runtime
 * createControls builds them after the base has created its own. getDesignPageType names this
 * class as the page's design type. Dispose frees the component container, which owns the two
 * buttons and the tooltip provider.
 */
namespace USP_NS
{
	using System;
	using System.Text;
	using System.ComponentModel;

	using System.Windows.Forms;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Data;

	using UiBaseControls_NS;
	using UiSubjectBaseControls_NS;
	using UiSubjectBaseDialogs_NS;
	using UiSubjectShapes_NS;

	using UiSubjectWells_NS;
	using UiSubjectModels_NS;
	using UiSubjectCases_NS;


	using UiSubjectProcesses_NS;

#pragma warning disable 169

	/// <summary>
	/// Summary description for FaciesBodySettingsPart_Design.
	/// </summary>
	internal class FaciesBodySettingsPart_Design : FaciesBodyPart
	{
		protected internal UiBaseControls_NS.UiHelper hint_fraction_;

		protected internal UiBaseControls_NS.UiEdit ed_max_no_bodies_ ;
		protected internal CheckBox chk_use_max_no_bodies_;
		protected internal UiBaseControls_NS.UiEdit ed_org_fraction_;
		protected internal CheckBox chk_use_body_;
		protected internal Label lbl_static_3_;
		protected internal Label lbl_line_1_;
		protected internal CheckBox chk_use_body_name_;
		protected internal UiBaseControls_NS.UiTextBox ed_body_name_;
		protected internal Label lbl_static_2_;
		protected internal Label lbl_line_;
		protected internal Label lbl_static_1_;
		protected internal Label lbl_static_;
		protected internal UiBaseControls_NS.UiEdit ed_fraction_;
		protected internal CheckBox chk_inside_at_base_;
		protected internal CheckBox chk_inside_at_top_;

		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap1_;
		protected internal UiBaseControls_NS.UiButton btn_fraction_get_;
		protected internal UiSubjectBaseControls_NS.UiDiscreteTemplateComboBox cb_facies_code_;
		protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
		protected internal UiBaseControls_NS.UiButton btn_reset_;
		private IContainer components ;

		public FaciesBodySettingsPart_Design()
		{
			// Stays false if InitializeComponent throws, so the finally disposes the half-built
			// control instead of leaving it behind.
			bool alles_ok = false;
			try
			{
				// Outside the designer nothing is built here; createControls does it later.
				if(!base.IsInDesigner)
				{
					alles_ok = true;
					return;
				}

				InitializeComponent();
				alles_ok = true;
			}
			finally
			{
				if(!alles_ok)
					base.Dispose(true);
			}

		}


		public override void createControls()
		{
			// The base's controls are created before this layout's controls are added.
			base.createControls () ;
			
			InitializeComponent() ;
		}


		public override System.Type getDesignPageType()
		{
			return typeof (USP_NS.FaciesBodySettingsPart_Design);
		}


		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FaciesBodySettingsPart_Design));
			UiBaseDialogs_NS.TooltipInfo tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo();
			this.hint_fraction_ = new UiBaseControls_NS.UiHelper();
			this.ed_max_no_bodies_ = new UiBaseControls_NS.UiEdit();
			this.chk_use_max_no_bodies_ = new System.Windows.Forms.CheckBox();
			this.cb_facies_code_ = new UiSubjectBaseControls_NS.UiDiscreteTemplateComboBox();
			this.ed_org_fraction_ = new UiBaseControls_NS.UiEdit();
			this.chk_use_body_ = new System.Windows.Forms.CheckBox();
			this.lbl_static_3_ = new System.Windows.Forms.Label();
			this.pic_bg_bitmap1_ = new UiBaseControls_NS.UiPictureBox();
			this.lbl_line_1_ = new System.Windows.Forms.Label();
			this.chk_use_body_name_ = new System.Windows.Forms.CheckBox();
			this.ed_body_name_ = new UiBaseControls_NS.UiTextBox();
			this.lbl_static_2_ = new System.Windows.Forms.Label();
			this.lbl_line_ = new System.Windows.Forms.Label();
			this.lbl_static_1_ = new System.Windows.Forms.Label();
			this.lbl_static_ = new System.Windows.Forms.Label();
			this.ed_fraction_ = new UiBaseControls_NS.UiEdit();
			this.chk_inside_at_base_ = new System.Windows.Forms.CheckBox();
			this.chk_inside_at_top_ = new System.Windows.Forms.CheckBox();
			this.btn_reset_ = new UiBaseControls_NS.UiButton(this.components);
			this.btn_fraction_get_ = new UiBaseControls_NS.UiButton(this.components);
			this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
			((System.ComponentModel.ISupportInitialize)(this.hint_fraction_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap1_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
			this.SuspendLayout();
			// 
			// hint_fraction_
			// 
			resources.ApplyResources(this.hint_fraction_, "hint_fraction_");
			this.hint_fraction_.BackColor = System.Drawing.Color.Transparent;
			this.hint_fraction_.Name = "hint_fraction_";
			this.hint_fraction_.TabStop = false;
			// 
			// ed_max_no_bodies_
			// 
			resources.ApplyResources(this.ed_max_no_bodies_, "ed_max_no_bodies_");
			this.ed_max_no_bodies_.Name = "ed_max_no_bodies_";
			// 
			// chk_use_max_no_bodies_
			// 
			resources.ApplyResources(this.chk_use_max_no_bodies_, "chk_use_max_no_bodies_");
			this.chk_use_max_no_bodies_.Name = "chk_use_max_no_bodies_";
			// 
			// cb_facies_code_
			// 
			this.cb_facies_code_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cb_facies_code_.DropDownHeight = 480;
			this.cb_facies_code_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cb_facies_code_, "cb_facies_code_");
			this.cb_facies_code_.Name = "cb_facies_code_";
			// 
			// ed_org_fraction_
			// 
			resources.ApplyResources(this.ed_org_fraction_, "ed_org_fraction_");
			this.ed_org_fraction_.Name = "ed_org_fraction_";
			this.ed_org_fraction_.ReadOnly = true;
			// 
			// chk_use_body_
			// 
			resources.ApplyResources(this.chk_use_body_, "chk_use_body_");
			this.chk_use_body_.Name = "chk_use_body_";
			// 
			// lbl_static_3_
			// 
			resources.ApplyResources(this.lbl_static_3_, "lbl_static_3_");
			this.lbl_static_3_.Name = "lbl_static_3_";
			// 
			// pic_bg_bitmap1_
			// 
			this.pic_bg_bitmap1_.Appearance.BitmapId = "IDB_ARROW_BLUE_MED_RIGHT";
			resources.ApplyResources(this.pic_bg_bitmap1_, "pic_bg_bitmap1_");
			this.pic_bg_bitmap1_.Name = "pic_bg_bitmap1_";
			this.pic_bg_bitmap1_.TabStop = false;
			// 
			// lbl_line_1_
			// 
			this.lbl_line_1_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			resources.ApplyResources(this.lbl_line_1_, "lbl_line_1_");
			this.lbl_line_1_.Name = "lbl_line_1_";
			// 
			// chk_use_body_name_
			// 
			resources.ApplyResources(this.chk_use_body_name_, "chk_use_body_name_");
			this.chk_use_body_name_.Name = "chk_use_body_name_";
			// 
			// ed_body_name_
			// 
			resources.ApplyResources(this.ed_body_name_, "ed_body_name_");
			this.ed_body_name_.Name = "ed_body_name_";
			// 
			// lbl_static_2_
			// 
			resources.ApplyResources(this.lbl_static_2_, "lbl_static_2_");
			this.lbl_static_2_.Name = "lbl_static_2_";
			// 
			// lbl_line_
			// 
			this.lbl_line_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			resources.ApplyResources(this.lbl_line_, "lbl_line_");
			this.lbl_line_.Name = "lbl_line_";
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
			// ed_fraction_
			// 
			resources.ApplyResources(this.ed_fraction_, "ed_fraction_");
			this.ed_fraction_.Name = "ed_fraction_";
			// 
			// chk_inside_at_base_
			// 
			resources.ApplyResources(this.chk_inside_at_base_, "chk_inside_at_base_");
			this.chk_inside_at_base_.Name = "chk_inside_at_base_";
			// 
			// chk_inside_at_top_
			// 
			resources.ApplyResources(this.chk_inside_at_top_, "chk_inside_at_top_");
			this.chk_inside_at_top_.Name = "chk_inside_at_top_";
			// 
			// btn_reset_
			// 
			resources.ApplyResources(this.btn_reset_, "btn_reset_");
			this.btn_reset_.Name = "btn_reset_";
			tooltipInfo1.ToolTipText = resources.GetString("tooltipInfo1.ToolTipText");
			this.tooltips_.GetTooltip(this.btn_reset_).Add(tooltipInfo1);
			// 
			// btn_fraction_get_
			// 
			resources.ApplyResources(this.btn_fraction_get_, "btn_fraction_get_");
			this.btn_fraction_get_.Name = "btn_fraction_get_";
			// 
			// FaciesBodySettingsPart_Design
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.btn_fraction_get_);
			this.Controls.Add(this.lbl_line_);
			this.Controls.Add(this.lbl_line_1_);
			this.Controls.Add(this.chk_use_max_no_bodies_);
			this.Controls.Add(this.btn_reset_);
			this.Controls.Add(this.chk_inside_at_top_);
			this.Controls.Add(this.ed_fraction_);
			this.Controls.Add(this.lbl_static_);
			this.Controls.Add(this.lbl_static_1_);
			this.Controls.Add(this.ed_body_name_);
			this.Controls.Add(this.pic_bg_bitmap1_);
			this.Controls.Add(this.lbl_static_3_);
			this.Controls.Add(this.ed_org_fraction_);
			this.Controls.Add(this.cb_facies_code_);
			this.Controls.Add(this.ed_max_no_bodies_);
			this.Controls.Add(this.hint_fraction_);
			this.Controls.Add(this.chk_inside_at_base_);
			this.Controls.Add(this.lbl_static_2_);
			this.Controls.Add(this.chk_use_body_name_);
			this.Controls.Add(this.chk_use_body_);
			this.Name = "FaciesBodySettingsPart_Design";
			((System.ComponentModel.ISupportInitialize)(this.hint_fraction_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap1_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the disposing path frees the container; the finally still disposes the base if
			// that throws.
			if( disposing )
			{
				try
				{
                    if (components != null)
                    {
                        components.Dispose();
                    }
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				// Finalizer path: managed components are not touched.
				base.Dispose(false);
			}
		}
	}
}
