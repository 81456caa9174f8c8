// This file has been modified by the CLR Converter program.

using System;
using UiBaseDialogs_NS;
using UiBaseControls_NS;
using UiSubjectWells_NS;
using UiSubjectModels_NS;

namespace USP_NS
{
	 using wellid_t = UInt64;
	/// <summary>
	/// Summary description for FpmLithoProportional_Design.
	/// </summary>
	internal class FpmLithoProportional_Design : FpBase
	{
		public FpmLithoProportional_Design()
		{
			//
			// This call is required by the Windows.Forms Designer.
			//
			InitializeComponent();
		}

		/// <summary>
		/// Hands the method type and owner to FpBase before building the controls.
		/// </summary>
		public FpmLithoProportional_Design(int methodType, IFpCalcDialog owner) : base(methodType, owner)
		{
			//
			// This call is required by the Windows.Forms Designer.
			//
			InitializeComponent();
		}
		protected internal UiHelper hint_n1_;
		protected internal System.Windows.Forms.CheckBox chk_equal_zones_;
		protected internal System.Windows.Forms.Label lbl_static_1_;
		protected internal UiPictureBox pic_bg_bitmap1_;
		protected internal UiPropertyComboBox cb_property_list_;
		/// <summary>
		/// Rebuilds itself from a calculation and the property combo; the derived part calls it on
		/// reset and on each property or equal-zones change.
		/// </summary>
		protected internal UiFpLithologyTable tbl_table_;
		/// <summary>
		/// The derived part fills this with the averaging choices on each reset.
		/// </summary>
		protected internal UiBitmapComboBox cb_method_list_;
		/// <summary>
		/// Private, so derived parts cannot reach it; it only carries the tooltips attached in
		/// InitializeComponent.
		/// </summary>
		private UiTooltipProvider ui_tooltip_provider_;
		protected internal System.Windows.Forms.Label lbl_static_;
		private System.ComponentModel.IContainer components;
		private void disposeComponents()
		{
			if(components != null)
				components.Dispose();
		}
		/// <summary>
		/// Five tooltip entries go to hint_n1_, pic_bg_bitmap1_ shows a bitmap chosen by id, and
		/// the table is added to the panel first.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FpmLithoProportional_Design));
			UiBaseDialogs_NS.TooltipInfo[] tooltipInfos;
			UiBaseDialogs_NS.TooltipInfo tooltipInfo1 = (new UiBaseDialogs_NS.TooltipInfo());
			UiBaseDialogs_NS.TooltipInfo tooltipInfo2 = (new UiBaseDialogs_NS.TooltipInfo());
			UiBaseDialogs_NS.TooltipInfo tooltipInfo3 = (new UiBaseDialogs_NS.TooltipInfo());
			UiBaseDialogs_NS.TooltipInfo tooltipInfo4 = (new UiBaseDialogs_NS.TooltipInfo());
			UiBaseDialogs_NS.TooltipInfo tooltipInfo5 = (new UiBaseDialogs_NS.TooltipInfo());
			this.pic_bg_bitmap1_ = new UiBaseControls_NS.UiPictureBox();
			this.hint_n1_ = new UiBaseControls_NS.UiHelper();
			this.chk_equal_zones_ = new System.Windows.Forms.CheckBox();
			this.cb_property_list_ = new UiSubjectModels_NS.UiPropertyComboBox();
			this.lbl_static_1_ = new System.Windows.Forms.Label();
			this.cb_method_list_ = new UiBaseControls_NS.UiBitmapComboBox();
			this.lbl_static_ = new System.Windows.Forms.Label();
			this.ui_tooltip_provider_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
			this.tbl_table_ = new UiFpLithologyTable();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap1_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_n1_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbl_table_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ui_tooltip_provider_)).BeginInit();
			this.SuspendLayout();
			// 
			// pic_bg_bitmap1_
			// 
			this.pic_bg_bitmap1_.Appearance.BitmapId = "IDB_SUBJECT_ZONE_FOLDER";
			resources.ApplyResources(this.pic_bg_bitmap1_, "pic_bg_bitmap1_");
			this.pic_bg_bitmap1_.Name = "pic_bg_bitmap1_";
			this.pic_bg_bitmap1_.TabStop = false;
			// 
			// hint_n1_
			// 
			resources.ApplyResources(this.hint_n1_, "hint_n1_");
			this.hint_n1_.Name = "hint_n1_";
			this.hint_n1_.TabStop = false;
			// 
			// tooltipInfo1
			// 
			tooltipInfo1.ItemType = (UiBaseDialogs_NS.TooltipType)(2);
			resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
			// 
			// tooltipInfo2
			// 
			tooltipInfo2.ItemType = (UiBaseDialogs_NS.TooltipType)(1);
			resources.ApplyResources(tooltipInfo2, "tooltipInfo2");
			// 
			// tooltipInfo3
			// 
			tooltipInfo3.ItemType = (UiBaseDialogs_NS.TooltipType)(1);
			resources.ApplyResources(tooltipInfo3, "tooltipInfo3");
			// 
			// tooltipInfo4
			// 
			tooltipInfo4.ItemType = (UiBaseDialogs_NS.TooltipType)(2);
			resources.ApplyResources(tooltipInfo4, "tooltipInfo4");
			// 
			// tooltipInfo5
			// 
			tooltipInfo5.ItemType = (UiBaseDialogs_NS.TooltipType)(1);
			resources.ApplyResources(tooltipInfo5, "tooltipInfo5");
			// 
			// ui_tooltip_provider_
			// 
			tooltipInfos = new UiBaseDialogs_NS.TooltipInfo[]{
																 tooltipInfo1,
																 tooltipInfo2,
																 tooltipInfo3,
																 tooltipInfo4,
																 tooltipInfo5};
			this.ui_tooltip_provider_.GetTooltip(this.hint_n1_).AddRange(tooltipInfos);
			// 
			// chk_equal_zones_
			// 
			resources.ApplyResources(this.chk_equal_zones_, "chk_equal_zones_");
			this.chk_equal_zones_.Name = "chk_equal_zones_";
			// 
			// cb_property_list_
			// 
			resources.ApplyResources(this.cb_property_list_, "cb_property_list_");
			this.cb_property_list_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cb_property_list_.DropDownHeight = 500;
			this.cb_property_list_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_property_list_.Name = "cb_property_list_";
			// 
			// lbl_static_1_
			// 
			resources.ApplyResources(this.lbl_static_1_, "lbl_static_1_");
			this.lbl_static_1_.Name = "lbl_static_1_";
			// 
			// cb_method_list_
			// 
			resources.ApplyResources(this.cb_method_list_, "cb_method_list_");
			this.cb_method_list_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cb_method_list_.DropDownHeight = 500;
			this.cb_method_list_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_method_list_.Name = "cb_method_list_";
			// 
			// lbl_static_
			// 
			resources.ApplyResources(this.lbl_static_, "lbl_static_");
			this.lbl_static_.Name = "lbl_static_";
			// 
			// tbl_table_
			// 
			resources.ApplyResources(this.tbl_table_, "tbl_table_");
			this.tbl_table_.Name = "tbl_table_";
			this.tbl_table_.SmartSizeBox = false;
			// 
			// FpmLithoProportional_Design
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tbl_table_);
			this.Controls.Add(this.cb_method_list_);
			this.Controls.Add(this.lbl_static_);
			this.Controls.Add(this.cb_property_list_);
			this.Controls.Add(this.lbl_static_1_);
			this.Controls.Add(this.chk_equal_zones_);
			this.Controls.Add(this.hint_n1_);
			this.Controls.Add(this.pic_bg_bitmap1_);
			this.Name = "FpmLithoProportional_Design";
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap1_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_n1_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbl_table_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ui_tooltip_provider_)).EndInit();
			this.ResumeLayout(false);
		}
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void  Dispose(bool disposing)

		{
			// Only an explicit dispose releases components; the finally still runs the base
			// dispose if that throws.
			if(disposing)
			{
				try
				{
					disposeComponents();
				}
				finally
				{
					base.Dispose(disposing);
				}
			}
			else
				base.Dispose(disposing);
		}
	}
}
