namespace USP_NS
{
	using System.Windows.Forms;
	using UiBaseControls_NS;
	using UiBaseDialogs_NS;

	class FaciesObjectBgPart_Design : USP_NS.GeneralInterpPart
	{
		protected internal UiSubjectModels_NS.UiPropertyComboBox cb_property_list_;
		protected internal UiSubjectBaseControls_NS.UiDiscreteTemplateComboBox cb_facies_code_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_1_;
		protected internal System.Windows.Forms.Label lbl_static_2_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_;
		protected internal System.Windows.Forms.Label lbl_static_1_;
		protected internal System.Windows.Forms.Label lbl_static_;
		protected internal UiBaseControls_NS.UiButton btn_reset_;
		protected internal System.Windows.Forms.RadioButton chk_use_property_;
		protected internal System.Windows.Forms.RadioButton radio_use_constant_;
		protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
		protected internal System.Windows.Forms.RadioButton radio_use_undef_;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		///	Public constructor
		/// </summary>
		public FaciesObjectBgPart_Design()
		{
			bool initialized = false;

			try
			{
				if (!IsInDesigner)
				{
					initialized = true;
					return;
				}

				// This call is required by the Windows Form Designer.
				InitializeComponent();
				initialized = true;
			}
			finally
			{
				if (!initialized)
				{
					// Dispose UI controls that has been possibly created in base class constructor
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		///	Create contained controls
		/// </summary>
		public override void createControls()
		{
			base.createControls();

			// This call is required by the Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Get design type
		/// </summary>
		/// <returns>Design type</returns>
		public override System.Type getDesignPageType()
		{
			return typeof(FaciesObjectBgPart_Design);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		private void disposeInternal()
		{
			if (components != null)
			{
				components.Dispose();
			}
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FaciesObjectBgPart_Design));
            UiBaseDialogs_NS.TooltipInfo tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo();
            this.cb_facies_code_ = new UiSubjectBaseControls_NS.UiDiscreteTemplateComboBox();
            this.pic_bg_bitmap_1_ = new UiBaseControls_NS.UiPictureBox();
            this.lbl_static_2_ = new System.Windows.Forms.Label();
            this.pic_bg_bitmap_ = new UiBaseControls_NS.UiPictureBox();
            this.lbl_static_1_ = new System.Windows.Forms.Label();
            this.lbl_static_ = new System.Windows.Forms.Label();
            this.btn_reset_ = new UiBaseControls_NS.UiButton();
            this.cb_property_list_ = new UiSubjectModels_NS.UiPropertyComboBox();
            this.chk_use_property_ = new System.Windows.Forms.RadioButton();
            this.radio_use_constant_ = new System.Windows.Forms.RadioButton();
            this.radio_use_undef_ = new System.Windows.Forms.RadioButton();
            this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_1_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
            this.SuspendLayout();
            // 
            // cb_facies_code_
            // 
            this.cb_facies_code_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cb_facies_code_.DropDownHeight = 480;
            this.cb_facies_code_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cb_facies_code_, "cb_facies_code_");
            this.cb_facies_code_.Name = "cb_facies_code_";
            // 
            // pic_bg_bitmap_1_
            // 
            this.pic_bg_bitmap_1_.Appearance.BitmapId = "IDB_DIALOG_DOT_YELLOW";
            resources.ApplyResources(this.pic_bg_bitmap_1_, "pic_bg_bitmap_1_");
            this.pic_bg_bitmap_1_.Name = "pic_bg_bitmap_1_";
            this.pic_bg_bitmap_1_.TabStop = false;
            // 
            // lbl_static_2_
            // 
            resources.ApplyResources(this.lbl_static_2_, "lbl_static_2_");
            this.lbl_static_2_.Name = "lbl_static_2_";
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
            // btn_reset_
            // 
            resources.ApplyResources(this.btn_reset_, "btn_reset_");
            this.btn_reset_.Name = "btn_reset_";
            // 
            // tooltipInfo1
            // 
            resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
            UiBaseDialogs_NS.TooltipInfo[] tooltipInfo1s = new UiBaseDialogs_NS.TooltipInfo[1] {
        tooltipInfo1};
            this.tooltips_.GetTooltip(this.btn_reset_).AddRange(tooltipInfo1s);
            // 
            // cb_property_list_
            // 
            this.cb_property_list_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cb_property_list_.DropDownHeight = 480;
            this.cb_property_list_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cb_property_list_, "cb_property_list_");
            this.cb_property_list_.Name = "cb_property_list_";
            // 
            // chk_use_property_
            // 
            resources.ApplyResources(this.chk_use_property_, "chk_use_property_");
            this.chk_use_property_.Name = "chk_use_property_";
            // 
            // radio_use_constant_
            // 
            resources.ApplyResources(this.radio_use_constant_, "radio_use_constant_");
            this.radio_use_constant_.Name = "radio_use_constant_";
            // 
            // radio_use_undef_
            // 
            resources.ApplyResources(this.radio_use_undef_, "radio_use_undef_");
            this.radio_use_undef_.Name = "radio_use_undef_";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cb_property_list_);
            this.Controls.Add(this.radio_use_undef_);
            this.Controls.Add(this.radio_use_constant_);
            this.Controls.Add(this.chk_use_property_);
            this.Controls.Add(this.btn_reset_);
            this.Controls.Add(this.lbl_static_);
            this.Controls.Add(this.lbl_static_1_);
            this.Controls.Add(this.pic_bg_bitmap_);
            this.Controls.Add(this.lbl_static_2_);
            this.Controls.Add(this.pic_bg_bitmap_1_);
            this.Controls.Add(this.cb_facies_code_);
            this.Name = "FaciesObjectBgPart_Design";
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_1_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		#region Implementation of IDisposable
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					disposeInternal();
				}
				finally
				{
					base.Dispose(true);
				}
				return;
			}

			base.Dispose(false);
		}
		#endregion
	}
}
