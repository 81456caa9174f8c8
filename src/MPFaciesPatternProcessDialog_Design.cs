/*
 * Lays out a settings page with create/edit choices, a name box, a subject list, three grid-size
 * edits with a voxel box, an ellipsoid/rectangular choice, a drop site and tooltip helpers, all
 * sized and worded from the class's resources. InitializeComponent builds the controls: the
 * constructor runs it only inside the designer, and at run time createControls runs it after the
 * base page's controls. Dispose releases the component container holding the tooltip provider,
 * then the base page.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Microsoft.VisualC;
namespace USP_NS
{
	public class MPFaciesPatternProcessDialog_Design : UiBaseDialogs_NS.UiPage
	{
		protected System.Windows.Forms.RadioButton create_radio_;
		protected System.Windows.Forms.RadioButton edit_radio_;
		protected UiBaseControls_NS.UiTextBox create_name_;
		protected UiBaseControls_NS.UiBitmapComboBox subjectList_;
		protected UiBaseControls_NS.UiPictureBox pic_bg_bitmap1_;
		protected UiBaseControls_NS.UiPictureBox pic_bg_bitmap2_;
		protected UiBaseControls_NS.UiEdit ni_;
		protected UiBaseControls_NS.UiEdit nj_;
		protected UiBaseControls_NS.UiEdit nk_;
		protected System.Windows.Forms.Label label1;
		protected System.Windows.Forms.TextBox nvoxels_;
		protected System.Windows.Forms.Label label2;
		protected System.Windows.Forms.RadioButton ellipsoid_;
		protected System.Windows.Forms.RadioButton rectangular_;
		protected UiBaseControls_NS.UiHelper hint1_;
		protected UiBaseControls_NS.UiButton btn_drop_;
		protected UiBaseControls_NS.UiDropSite drop_;
		protected System.Windows.Forms.Label label6;
		protected internal UiBaseControls_NS.UiButton btn_reset_;
		private System.ComponentModel.IContainer components;
		protected UiBaseControls_NS.UiHelper uiHelper1;
		protected UiBaseControls_NS.UiEdit n_multigrids_;
		protected UiBaseControls_NS.UiEdit max_uninformed_;
		protected System.Windows.Forms.Label label5;
		protected System.Windows.Forms.Label label4;
		protected UiBaseControls_NS.UiHelper uiHelper2;
		protected internal System.Windows.Forms.Label lbl_line2_;
		protected System.Windows.Forms.Label label7;
		protected System.Windows.Forms.Label label8;
		protected internal System.Windows.Forms.Label label9;
		private System.Windows.Forms.Panel panel1;
		protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
		public MPFaciesPatternProcessDialog_Design()
		{
			// If InitializeComponent throws, succeeded stays false and the finally block disposes
			// the half-built page before the exception propagates.
			bool succeeded = false;
			try
			{
				if (!base.IsInDesigner)
				{
					succeeded = true;
				}
				else
				{
					this.InitializeComponent();
					succeeded = true;
				}
			}
			finally
			{
				if (!succeeded)
				{
					base.Dispose(true);
				}
			}
		}
		[DebuggerNonUserCode]
		public override void createControls()
		{
			base.createControls();
			this.InitializeComponent();
		}
		[DebuggerNonUserCode]
		public override Type getDesignPageType()
		{
			return typeof(MPFaciesPatternProcessDialog_Design);
		}
		[DebuggerStepThrough]
		private void DisposeComponents()
		{
			// components stays null until InitializeComponent runs, so a page disposed before its
			// controls were built skips this.
			IContainer container = this.components;
			if (container != null)
			{
				container.Dispose();
			}
		}
		/// <summary>
		/// The BeginInit/EndInit and SuspendLayout/ResumeLayout pairs hold off layout until every
		/// control is configured. uiHelper2's tooltip runs separator, text, separator, text, text.
		/// </summary>
		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(MPFaciesPatternProcessDialog_Design));
			UiBaseDialogs_NS.TooltipInfo[] tooltipInfos = new UiBaseDialogs_NS.TooltipInfo[1];
			UiBaseDialogs_NS.TooltipInfo tooltipInfo = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo2 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo3 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo4 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo5 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo6 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo7 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo8 = new UiBaseDialogs_NS.TooltipInfo();
			this.create_radio_ = new System.Windows.Forms.RadioButton();
			this.edit_radio_ = new System.Windows.Forms.RadioButton();
			this.create_name_ = new UiBaseControls_NS.UiTextBox();
			this.subjectList_ = new UiBaseControls_NS.UiBitmapComboBox();
			this.pic_bg_bitmap1_ = new UiBaseControls_NS.UiPictureBox();
			this.pic_bg_bitmap2_ = new UiBaseControls_NS.UiPictureBox();
			this.ni_ = new UiBaseControls_NS.UiEdit();
			this.nj_ = new UiBaseControls_NS.UiEdit();
			this.nk_ = new UiBaseControls_NS.UiEdit();
			this.label1 = new System.Windows.Forms.Label();
			this.nvoxels_ = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.ellipsoid_ = new System.Windows.Forms.RadioButton();
			this.rectangular_ = new System.Windows.Forms.RadioButton();
			this.hint1_ = new UiBaseControls_NS.UiHelper();
			this.btn_drop_ = new UiBaseControls_NS.UiButton();
			this.drop_ = new UiBaseControls_NS.UiDropSite();
			this.label6 = new System.Windows.Forms.Label();
			this.btn_reset_ = new UiBaseControls_NS.UiButton();
			this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
			this.uiHelper1 = new UiBaseControls_NS.UiHelper();
			this.uiHelper2 = new UiBaseControls_NS.UiHelper();
			this.n_multigrids_ = new UiBaseControls_NS.UiEdit();
			this.max_uninformed_ = new UiBaseControls_NS.UiEdit();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.lbl_line2_ = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			((ISupportInitialize)this.pic_bg_bitmap1_).BeginInit();
			((ISupportInitialize)this.pic_bg_bitmap2_).BeginInit();
			((ISupportInitialize)this.hint1_).BeginInit();
			((ISupportInitialize)this.tooltips_).BeginInit();
			((ISupportInitialize)this.uiHelper1).BeginInit();
			((ISupportInitialize)this.uiHelper2).BeginInit();
			this.panel1.SuspendLayout();
			base.SuspendLayout();
			resources.ApplyResources(this.create_radio_, "create_radio_");
			this.create_radio_.Name = "create_radio_";
			resources.ApplyResources(this.edit_radio_, "edit_radio_");
			this.edit_radio_.Name = "edit_radio_";
			resources.ApplyResources(this.create_name_, "create_name_");
			this.create_name_.Name = "create_name_";
			resources.ApplyResources(this.subjectList_, "subjectList_");
			this.subjectList_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.subjectList_.DropDownHeight = 224;
			this.subjectList_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.subjectList_.Name = "subjectList_";
			this.pic_bg_bitmap1_.Appearance.BitmapId = "IDB_DIALOG_STATUS_NEW";
			resources.ApplyResources(this.pic_bg_bitmap1_, "pic_bg_bitmap1_");
			this.pic_bg_bitmap1_.Name = "pic_bg_bitmap1_";
			this.pic_bg_bitmap1_.TabStop = false;
			this.pic_bg_bitmap2_.Appearance.BitmapId = "IDB_BUTTON_PENCIL";
			resources.ApplyResources(this.pic_bg_bitmap2_, "pic_bg_bitmap2_");
			this.pic_bg_bitmap2_.Name = "pic_bg_bitmap2_";
			this.pic_bg_bitmap2_.TabStop = false;
			resources.ApplyResources(this.ni_, "ni_");
			this.ni_.Name = "ni_";
			resources.ApplyResources(this.nj_, "nj_");
			this.nj_.Name = "nj_";
			resources.ApplyResources(this.nk_, "nk_");
			this.nk_.Name = "nk_";
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			resources.ApplyResources(this.nvoxels_, "nvoxels_");
			this.nvoxels_.Name = "nvoxels_";
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			resources.ApplyResources(this.ellipsoid_, "ellipsoid_");
			this.ellipsoid_.Name = "ellipsoid_";
			this.ellipsoid_.TabStop = true;
			this.ellipsoid_.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.rectangular_, "rectangular_");
			this.rectangular_.Name = "rectangular_";
			this.rectangular_.TabStop = true;
			this.rectangular_.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.hint1_, "hint1_");
			this.hint1_.BackColor = Color.Transparent;
			this.hint1_.Name = "hint1_";
			this.hint1_.TabStop = false;
			resources.ApplyResources(tooltipInfo, "tooltipInfo1");
			tooltipInfos[0] = tooltipInfo;
			this.tooltips_.GetTooltip(this.hint1_).AddRange(tooltipInfos);
			resources.ApplyResources(this.btn_drop_, "btn_drop_");
			this.btn_drop_.Name = "btn_drop_";
			this.drop_.AllowDrop = true;
			resources.ApplyResources(this.drop_, "drop_");
			this.drop_.Name = "drop_";
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			resources.ApplyResources(this.btn_reset_, "btn_reset_");
			this.btn_reset_.Name = "btn_reset_";
			resources.ApplyResources(tooltipInfo2, "tooltipInfo2");
			this.tooltips_.GetTooltip(this.btn_reset_).AddRange(new UiBaseDialogs_NS.TooltipInfo[]
			{
				tooltipInfo2
			});
			resources.ApplyResources(this.uiHelper1, "uiHelper1");
			this.uiHelper1.BackColor = Color.Transparent;
			this.uiHelper1.Name = "uiHelper1";
			this.uiHelper1.TabStop = false;
			resources.ApplyResources(tooltipInfo3, "tooltipInfo3");
			this.tooltips_.GetTooltip(this.uiHelper1).AddRange(new UiBaseDialogs_NS.TooltipInfo[]
			{
				tooltipInfo3
			});
			resources.ApplyResources(this.uiHelper2, "uiHelper2");
			this.uiHelper2.BackColor = Color.Transparent;
			this.uiHelper2.Name = "uiHelper2";
			this.uiHelper2.TabStop = false;
			tooltipInfo4.ItemType = UiBaseDialogs_NS.TooltipType.UiTooltipSeparator;
			resources.ApplyResources(tooltipInfo4, "tooltipInfo4");
			tooltipInfo5.ItemType = UiBaseDialogs_NS.TooltipType.UiTooltip;
			resources.ApplyResources(tooltipInfo5, "tooltipInfo5");
			tooltipInfo6.ItemType = UiBaseDialogs_NS.TooltipType.UiTooltipSeparator;
			resources.ApplyResources(tooltipInfo6, "tooltipInfo6");
			tooltipInfo7.ItemType = UiBaseDialogs_NS.TooltipType.UiTooltip;
			resources.ApplyResources(tooltipInfo7, "tooltipInfo7");
			tooltipInfo8.ItemType = UiBaseDialogs_NS.TooltipType.UiTooltip;
			resources.ApplyResources(tooltipInfo8, "tooltipInfo8");
			tooltipInfos = new UiBaseDialogs_NS.TooltipInfo[5];
			tooltipInfos[0] = tooltipInfo4;
			tooltipInfos[1] = tooltipInfo5;
			tooltipInfos[2] = tooltipInfo6;
			tooltipInfos[3] = tooltipInfo7;
			tooltipInfos[4] = tooltipInfo8;
			this.tooltips_.GetTooltip(this.uiHelper2).AddRange(tooltipInfos);
			resources.ApplyResources(this.n_multigrids_, "n_multigrids_");
			this.n_multigrids_.Name = "n_multigrids_";
			resources.ApplyResources(this.max_uninformed_, "max_uninformed_");
			this.max_uninformed_.Name = "max_uninformed_";
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			resources.ApplyResources(this.lbl_line2_, "lbl_line2_");
			this.lbl_line2_.BorderStyle = BorderStyle.Fixed3D;
			this.lbl_line2_.Name = "lbl_line2_";
			resources.ApplyResources(this.label7, "label7");
			this.label7.Name = "label7";
			resources.ApplyResources(this.label8, "label8");
			this.label8.Name = "label8";
			resources.ApplyResources(this.label9, "label9");
			this.label9.BorderStyle = BorderStyle.Fixed3D;
			this.label9.Name = "label9";
			this.panel1.Controls.Add(this.create_radio_);
			this.panel1.Controls.Add(this.edit_radio_);
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Name = "panel1";
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.hint1_);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.rectangular_);
			this.Controls.Add(this.uiHelper2);
			this.Controls.Add(this.nvoxels_);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.ellipsoid_);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.nk_);
			this.Controls.Add(this.nj_);
			this.Controls.Add(this.lbl_line2_);
			this.Controls.Add(this.ni_);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.uiHelper1);
			this.Controls.Add(this.max_uninformed_);
			this.Controls.Add(this.btn_reset_);
			this.Controls.Add(this.n_multigrids_);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.btn_drop_);
			this.Controls.Add(this.drop_);
			this.Controls.Add(this.create_name_);
			this.Controls.Add(this.subjectList_);
			this.Controls.Add(this.pic_bg_bitmap1_);
			this.Controls.Add(this.pic_bg_bitmap2_);
			this.Name = "MPFaciesPatternProcessDialog_Design";
			this.Load += new EventHandler(this.MPFaciesPatternProcessDialog_Design_Load);
			((ISupportInitialize)this.pic_bg_bitmap1_).EndInit();
			((ISupportInitialize)this.pic_bg_bitmap2_).EndInit();
			((ISupportInitialize)this.hint1_).EndInit();
			((ISupportInitialize)this.tooltips_).EndInit();
			((ISupportInitialize)this.uiHelper1).EndInit();
			((ISupportInitialize)this.uiHelper2).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
		private void MPFaciesPatternProcessDialog_Design_Load(object sender, EventArgs e)
		{
		}
		private void btn_reset__Click(object sender, EventArgs e)
		{
		}
		[DebuggerNonUserCode]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// The finally block runs the base dispose even if releasing the components throws.
			try
			{
				if (disposing)
				{
					this.DisposeComponents();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
	}
}
