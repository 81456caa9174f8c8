/*
 * Declares a form page, derived from FaciesBodyPart, with three groups of controls named width,
 * thickness and attach. Each group has min, med and max edit boxes and a combo box. The page also
 * has labels, two background pictures, a reset button with a tooltip, and a helper control.
 * InitializeComponent builds every control and sets its text and layout from the class's
 * resources. In the designer it runs from the constructor; at run time it runs from
 * createControls, after the base page has built its own controls.
 */
namespace USP_NS
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using UiBaseDialogs_NS;
	using UiBaseControls_NS;

	/// <summary>
	/// Summary description for FaciesFluvialCrevassePart_Design.
	/// </summary>
	internal class FaciesFluvialCrevassePart_Design : FaciesBodyPart
	{
		/// <summary>
		/// Outside the designer the constructor creates no controls, so every control field stays
		/// null until createControls is called.
		/// </summary>
		public FaciesFluvialCrevassePart_Design()
		{
			if (!IsInDesigner)
			{
				return;
			}

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		public override void createControls()
		{
			base.createControls();

			InitializeComponent();
		}

		public override Type getDesignPageType()
		{
			// Gives the page's own type, so this class is its own design page.
			return typeof(USP_NS.FaciesFluvialCrevassePart_Design);
		}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// components is the container that tooltips_ was created with, so disposing it
				// also releases the tooltip provider.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FaciesFluvialCrevassePart_Design));
		UiBaseDialogs_NS.TooltipInfo tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo();
		this.lbl_static_13_ = new System.Windows.Forms.Label();
		this.lbl_static_12_ = new System.Windows.Forms.Label();
		this.lbl_static_11_ = new System.Windows.Forms.Label();
		this.hint_dist_ = new UiBaseControls_NS.UiHelper();
		this.btn_reset_ = new UiBaseControls_NS.UiButton();
		this.lbl_static_10_ = new System.Windows.Forms.Label();
		this.lbl_static_9_ = new System.Windows.Forms.Label();
		this.lbl_static_8_ = new System.Windows.Forms.Label();
		this.lbl_static_7_ = new System.Windows.Forms.Label();
		this.lbl_static_6_ = new System.Windows.Forms.Label();
		this.lbl_static_5_ = new System.Windows.Forms.Label();
		this.lbl_static_4_ = new System.Windows.Forms.Label();
		this.pic_bg_bitmap_1_ = new UiBaseControls_NS.UiPictureBox();
		this.lbl_static_3_ = new System.Windows.Forms.Label();
		this.lbl_static_2_ = new System.Windows.Forms.Label();
		this.lbl_static_1_ = new System.Windows.Forms.Label();
		this.pic_bg_bitmap_ = new UiBaseControls_NS.UiPictureBox();
		this.lbl_static_ = new System.Windows.Forms.Label();
		this.lbl_attach_label_ = new System.Windows.Forms.Label();
		this.lbl_thickness_label_ = new System.Windows.Forms.Label();
		this.lbl_width_label_ = new System.Windows.Forms.Label();
		this.ed_attach_max_ = new UiBaseControls_NS.UiEdit();
		this.ed_attach_med_ = new UiBaseControls_NS.UiEdit();
		this.ed_attach_min_ = new UiBaseControls_NS.UiEdit();
		this.cb_attach_dist_ = new UiBaseControls_NS.UiComboBox();
		this.ed_thickness_max_ = new UiBaseControls_NS.UiEdit();
		this.ed_thickness_med_ = new UiBaseControls_NS.UiEdit();
		this.ed_thickness_min_ = new UiBaseControls_NS.UiEdit();
		this.cb_thickness_dist_ = new UiBaseControls_NS.UiComboBox();
		this.ed_width_max_ = new UiBaseControls_NS.UiEdit();
		this.ed_width_med_ = new UiBaseControls_NS.UiEdit();
		this.ed_width_min_ = new UiBaseControls_NS.UiEdit();
		this.cb_width_dist_ = new UiBaseControls_NS.UiComboBox();
		this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
		((System.ComponentModel.ISupportInitialize)(this.hint_dist_)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_1_)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
		this.SuspendLayout();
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
		// lbl_static_11_
		// 
		resources.ApplyResources(this.lbl_static_11_, "lbl_static_11_");
		this.lbl_static_11_.Name = "lbl_static_11_";
		// 
		// hint_dist_
		// 
		this.hint_dist_.BackColor = System.Drawing.Color.Transparent;
		resources.ApplyResources(this.hint_dist_, "hint_dist_");
		this.hint_dist_.Name = "hint_dist_";
		this.hint_dist_.TabStop = false;
		// 
		// btn_reset_
		// 
		resources.ApplyResources(this.btn_reset_, "btn_reset_");
		this.btn_reset_.Name = "btn_reset_";
		resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
		this.tooltips_.GetTooltip(this.btn_reset_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
        tooltipInfo1});
		// 
		// lbl_static_10_
		// 
		resources.ApplyResources(this.lbl_static_10_, "lbl_static_10_");
		this.lbl_static_10_.Name = "lbl_static_10_";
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
		// pic_bg_bitmap_1_
		// 
		this.pic_bg_bitmap_1_.Appearance.BitmapId = "IDB_PIC_FACIES_CREVASSE2";
		resources.ApplyResources(this.pic_bg_bitmap_1_, "pic_bg_bitmap_1_");
		this.pic_bg_bitmap_1_.Name = "pic_bg_bitmap_1_";
		this.pic_bg_bitmap_1_.TabStop = false;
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
		// pic_bg_bitmap_
		// 
		this.pic_bg_bitmap_.Appearance.BitmapId = "IDB_PIC_FACIES_CREVASSE1";
		resources.ApplyResources(this.pic_bg_bitmap_, "pic_bg_bitmap_");
		this.pic_bg_bitmap_.Name = "pic_bg_bitmap_";
		this.pic_bg_bitmap_.TabStop = false;
		// 
		// lbl_static_
		// 
		resources.ApplyResources(this.lbl_static_, "lbl_static_");
		this.lbl_static_.Name = "lbl_static_";
		// 
		// lbl_attach_label_
		// 
		resources.ApplyResources(this.lbl_attach_label_, "lbl_attach_label_");
		this.lbl_attach_label_.Name = "lbl_attach_label_";
		// 
		// lbl_thickness_label_
		// 
		resources.ApplyResources(this.lbl_thickness_label_, "lbl_thickness_label_");
		this.lbl_thickness_label_.Name = "lbl_thickness_label_";
		// 
		// lbl_width_label_
		// 
		resources.ApplyResources(this.lbl_width_label_, "lbl_width_label_");
		this.lbl_width_label_.Name = "lbl_width_label_";
		// 
		// ed_attach_max_
		// 
		resources.ApplyResources(this.ed_attach_max_, "ed_attach_max_");
		this.ed_attach_max_.Name = "ed_attach_max_";
		// 
		// ed_attach_med_
		// 
		resources.ApplyResources(this.ed_attach_med_, "ed_attach_med_");
		this.ed_attach_med_.Name = "ed_attach_med_";
		// 
		// ed_attach_min_
		// 
		resources.ApplyResources(this.ed_attach_min_, "ed_attach_min_");
		this.ed_attach_min_.Name = "ed_attach_min_";
		// 
		// cb_attach_dist_
		// 
		this.cb_attach_dist_.DropDownHeight = 480;
		this.cb_attach_dist_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		resources.ApplyResources(this.cb_attach_dist_, "cb_attach_dist_");
		this.cb_attach_dist_.Name = "cb_attach_dist_";
		// 
		// ed_thickness_max_
		// 
		resources.ApplyResources(this.ed_thickness_max_, "ed_thickness_max_");
		this.ed_thickness_max_.Name = "ed_thickness_max_";
		// 
		// ed_thickness_med_
		// 
		resources.ApplyResources(this.ed_thickness_med_, "ed_thickness_med_");
		this.ed_thickness_med_.Name = "ed_thickness_med_";
		// 
		// ed_thickness_min_
		// 
		resources.ApplyResources(this.ed_thickness_min_, "ed_thickness_min_");
		this.ed_thickness_min_.Name = "ed_thickness_min_";
		// 
		// cb_thickness_dist_
		// 
		this.cb_thickness_dist_.DropDownHeight = 480;
		this.cb_thickness_dist_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		resources.ApplyResources(this.cb_thickness_dist_, "cb_thickness_dist_");
		this.cb_thickness_dist_.Name = "cb_thickness_dist_";
		// 
		// ed_width_max_
		// 
		resources.ApplyResources(this.ed_width_max_, "ed_width_max_");
		this.ed_width_max_.Name = "ed_width_max_";
		// 
		// ed_width_med_
		// 
		resources.ApplyResources(this.ed_width_med_, "ed_width_med_");
		this.ed_width_med_.Name = "ed_width_med_";
		// 
		// ed_width_min_
		// 
		resources.ApplyResources(this.ed_width_min_, "ed_width_min_");
		this.ed_width_min_.Name = "ed_width_min_";
		// 
		// cb_width_dist_
		// 
		this.cb_width_dist_.DropDownHeight = 480;
		this.cb_width_dist_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		resources.ApplyResources(this.cb_width_dist_, "cb_width_dist_");
		this.cb_width_dist_.Name = "cb_width_dist_";
		// 
		// FaciesFluvialCrevassePart_Design
		// 
		resources.ApplyResources(this, "$this");
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.Controls.Add(this.cb_width_dist_);
		this.Controls.Add(this.ed_width_min_);
		this.Controls.Add(this.ed_width_med_);
		this.Controls.Add(this.ed_width_max_);
		this.Controls.Add(this.cb_thickness_dist_);
		this.Controls.Add(this.ed_thickness_min_);
		this.Controls.Add(this.ed_thickness_med_);
		this.Controls.Add(this.ed_thickness_max_);
		this.Controls.Add(this.cb_attach_dist_);
		this.Controls.Add(this.ed_attach_min_);
		this.Controls.Add(this.ed_attach_med_);
		this.Controls.Add(this.ed_attach_max_);
		this.Controls.Add(this.lbl_width_label_);
		this.Controls.Add(this.lbl_thickness_label_);
		this.Controls.Add(this.lbl_attach_label_);
		this.Controls.Add(this.lbl_static_);
		this.Controls.Add(this.pic_bg_bitmap_);
		this.Controls.Add(this.lbl_static_1_);
		this.Controls.Add(this.lbl_static_2_);
		this.Controls.Add(this.lbl_static_3_);
		this.Controls.Add(this.pic_bg_bitmap_1_);
		this.Controls.Add(this.lbl_static_4_);
		this.Controls.Add(this.lbl_static_5_);
		this.Controls.Add(this.lbl_static_6_);
		this.Controls.Add(this.lbl_static_7_);
		this.Controls.Add(this.lbl_static_8_);
		this.Controls.Add(this.lbl_static_9_);
		this.Controls.Add(this.lbl_static_10_);
		this.Controls.Add(this.btn_reset_);
		this.Controls.Add(this.hint_dist_);
		this.Controls.Add(this.lbl_static_11_);
		this.Controls.Add(this.lbl_static_12_);
		this.Controls.Add(this.lbl_static_13_);
		this.Name = "FaciesFluvialCrevassePart_Design";
		((System.ComponentModel.ISupportInitialize)(this.hint_dist_)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_1_)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();

		}
		#endregion

		#region Declarations

		protected internal System.Windows.Forms.Label	lbl_static_13_, lbl_static_12_, lbl_static_11_;
		protected internal UiHelper hint_dist_;
		protected internal UiButton btn_reset_;
		protected internal System.Windows.Forms.Label	lbl_static_10_, lbl_static_9_, lbl_static_8_, lbl_static_7_, 
			lbl_static_6_, lbl_static_5_, lbl_static_4_;
		protected internal UiPictureBox pic_bg_bitmap_1_;
		protected internal System.Windows.Forms.Label	lbl_static_3_, lbl_static_2_, lbl_static_1_;
		protected internal UiPictureBox pic_bg_bitmap_;
		protected internal System.Windows.Forms.Label	lbl_static_, lbl_attach_label_, lbl_thickness_label_, lbl_width_label_;
		/// <summary>
		/// Each group's three edit boxes are paired with a combo box set to DropDownList, so the
		/// user can only pick an item from its list and cannot type one.
		/// </summary>
		protected internal UiEdit ed_attach_max_, ed_attach_med_, ed_attach_min_;
		protected internal UiComboBox cb_attach_dist_;
		protected internal UiEdit ed_thickness_max_, ed_thickness_med_, ed_thickness_min_;
		protected internal UiComboBox cb_thickness_dist_;
		protected internal UiEdit ed_width_max_, ed_width_med_, ed_width_min_;
		protected internal UiTooltipProvider tooltips_;
		protected internal UiComboBox cb_width_dist_;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer	components;

		#endregion
	}
}
