/*
 * Lays out a settings panel on UiMprBasePart with a well-folder picture, an object drop site and
 * button, a template combo box, a visible-only checkbox and a help icon carrying four tooltip
 * entries. The constructors run InitializeComponent under a guard that disposes the base part if
 * it fails, and Dispose releases the components container created for the tooltip provider before
 * the base part.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace USP_NS
{
	internal class MprWellIndex_Design: UiMprBasePart
	{

		protected internal UiBaseControls_NS.UiHelper hint_well_index_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_;
		protected internal UiBaseControls_NS.UiDropSite drop_object_;
		protected internal UiBaseControls_NS.UiButton btn_get_object_;
		protected internal System.Windows.Forms.Label lbl_static_1_;
		protected internal UiSubjectBaseControls_NS.UiTemplateComboBox cb_template_list_;
		protected internal System.Windows.Forms.CheckBox ch_visible_only_;
		protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
		protected internal System.Windows.Forms.Label lbl_static_;

		/// <summary>
		/// isDesign becomes true only after InitializeComponent returns, so a failed setup disposes
		/// the base part before the exception propagates.
		/// </summary>
		public MprWellIndex_Design(string method_id) : base (method_id)
		{
			// This call is required by the Windows Form Designer.
			bool isDesign = false;
			try
			{
				InitializeComponent();
				isDesign = true;
			}
			finally
			{
				if (!isDesign)
				{
					base.Dispose(true);
				}
			}

		}

		public MprWellIndex_Design()
		{
			// This call is required by the Windows Form Designer.
			bool isDesign = false;
			try
			{
				InitializeComponent();
				isDesign = true;
			}
			finally
			{
				if (!isDesign)
				{
					base.Dispose(true);
				}
			}

		}
		private void DisposeComponents()
		{
			IDisposable imate_ = components;
			if (imate_ != null) imate_.Dispose();
		}
		private System.ComponentModel.IContainer components;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.
		//Do not modify it using the code editor.
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MprWellIndex_Design));
			UiBaseDialogs_NS.TooltipInfo tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo2 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo3 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo4 = new UiBaseDialogs_NS.TooltipInfo();
			this.hint_well_index_ = new UiBaseControls_NS.UiHelper();
			this.pic_bg_bitmap_ = new UiBaseControls_NS.UiPictureBox();
			this.drop_object_ = new UiBaseControls_NS.UiDropSite();
			this.btn_get_object_ = new UiBaseControls_NS.UiButton();
			this.lbl_static_1_ = new System.Windows.Forms.Label();
			this.cb_template_list_ = new UiSubjectBaseControls_NS.UiTemplateComboBox();
			this.lbl_static_ = new System.Windows.Forms.Label();
			this.ch_visible_only_ = new System.Windows.Forms.CheckBox();
			this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
			((System.ComponentModel.ISupportInitialize)(this.hint_well_index_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
			this.SuspendLayout();
			// 
			// hint_well_index_
			// 
			resources.ApplyResources(this.hint_well_index_, "hint_well_index_");
			this.hint_well_index_.Name = "hint_well_index_";
			this.hint_well_index_.TabStop = false;
			tooltipInfo1.ItemType = UiBaseDialogs_NS.TooltipType.Dbms;
			resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
			tooltipInfo2.ItemType = UiBaseDialogs_NS.TooltipType.String;
			resources.ApplyResources(tooltipInfo2, "tooltipInfo2");
			tooltipInfo3.ItemType = UiBaseDialogs_NS.TooltipType.String;
			resources.ApplyResources(tooltipInfo3, "tooltipInfo3");
			tooltipInfo4.ItemType = UiBaseDialogs_NS.TooltipType.String;
			resources.ApplyResources(tooltipInfo4, "tooltipInfo4");
			this.tooltips_.GetTooltip(this.hint_well_index_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo1,
            tooltipInfo2,
            tooltipInfo3,
            tooltipInfo4});
			// 
			// pic_bg_bitmap_
			// 
			this.pic_bg_bitmap_.Appearance.BitmapId = "IDB_SUBJECT_WELL_FOLDER";
			resources.ApplyResources(this.pic_bg_bitmap_, "pic_bg_bitmap_");
			this.pic_bg_bitmap_.Name = "pic_bg_bitmap_";
			this.pic_bg_bitmap_.TabStop = false;
			// 
			// drop_object_
			// 
			this.drop_object_.AllowDrop = true;
			resources.ApplyResources(this.drop_object_, "drop_object_");
			this.drop_object_.Name = "drop_object_";
			// 
			// btn_get_object_
			// 
			resources.ApplyResources(this.btn_get_object_, "btn_get_object_");
			this.btn_get_object_.Name = "btn_get_object_";
			// 
			// lbl_static_1_
			// 
			resources.ApplyResources(this.lbl_static_1_, "lbl_static_1_");
			this.lbl_static_1_.Name = "lbl_static_1_";
			// 
			// cb_template_list_
			// 
			resources.ApplyResources(this.cb_template_list_, "cb_template_list_");
			this.cb_template_list_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cb_template_list_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_template_list_.Name = "cb_template_list_";
			// 
			// lbl_static_
			// 
			resources.ApplyResources(this.lbl_static_, "lbl_static_");
			this.lbl_static_.Name = "lbl_static_";
			// 
			// ch_visible_only_
			// 
			resources.ApplyResources(this.ch_visible_only_, "ch_visible_only_");
			this.ch_visible_only_.Name = "ch_visible_only_";
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ch_visible_only_);
			this.Controls.Add(this.lbl_static_);
			this.Controls.Add(this.cb_template_list_);
			this.Controls.Add(this.lbl_static_1_);
			this.Controls.Add(this.btn_get_object_);
			this.Controls.Add(this.drop_object_);
			this.Controls.Add(this.pic_bg_bitmap_);
			this.Controls.Add(this.hint_well_index_);
			this.Name = "MprWellIndex_Design";
			((System.ComponentModel.ISupportInitialize)(this.hint_well_index_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		/// <summary>
		/// The finally block makes the base disposal run even when releasing the container throws.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					DisposeComponents();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else base.Dispose(false);
		}
  	}

}
