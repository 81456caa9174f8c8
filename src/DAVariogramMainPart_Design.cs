using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Syncfusion.Windows.Forms;
using System.Drawing;
using UiBaseCtrlCollections_NS;
using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiBaseMenus_NS;
using UiBaseModels_NS;
using UiBaseOperations_NS;
using UiResources_NS;
using UiRoot_NS;
using UiSubjectBaseControls_NS;
using UiSubjectModels_NS;
using UiSubjectWells_NS;
#if !FILE_MODE
using UiSubjectCases_NS;
#else
using UiBaseOperations_NS;
#endif

namespace USP_NS
{
	internal class DAVariogramMainPart_Design : DataAnalysisBasePart
	{
		#region Designtime
		protected internal System.Windows.Forms.Label lbl_facies_code_label_;
		protected internal UiBaseControls_NS.UiButton btn_code_paste_all_;
		protected internal UiBaseControls_NS.UiButton btn_code_paste_;
		protected internal UiBaseControls_NS.UiButton btn_code_copy_;
		protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
		protected UiBaseControls_NS.UiTabPanelCtrl variogram_parts_;
		protected internal System.Windows.Forms.CheckBox chk_use_median_ik_;
		protected internal UiBaseControls_NS.UiHelper hint_use_median_ik_;
		protected internal UiSubjectBaseControls_NS.UiDiscreteTemplateComboBox cb_facies_code_;

		private System.ComponentModel.IContainer components;
		#endregion Designtime

		public DAVariogramMainPart_Design()
			: base(true, true)
		{
			try
			{
				if (IsInDesigner)
				{
					InitializeComponent();
				}
			}
			catch
			{
				this.Dispose(true);
				throw;
			}
		}
		public override void createControls()
		{
			base.createControls();
			InitializeComponent();
		}
		public override System.Type getDesignPageType()
		{
			return typeof(USP_NS.DAVariogramMainPart_Design);
		}

		#region Designtime

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}


		#region Windows Form Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(USP_NS.DAVariogramMainPart_Design));

			UiBaseDialogs_NS.TooltipInfo tooltipInfo82 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo83 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo84 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo85 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo86 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo87 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo88 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo89 = new UiBaseDialogs_NS.TooltipInfo();
			this.lbl_facies_code_label_ = new System.Windows.Forms.Label();
			this.btn_code_paste_all_ = new UiBaseControls_NS.UiButton();
			this.btn_code_paste_ = new UiBaseControls_NS.UiButton();
			this.btn_code_copy_ = new UiBaseControls_NS.UiButton();
			this.cb_facies_code_ = new UiSubjectBaseControls_NS.UiDiscreteTemplateComboBox();
			this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
			this.hint_use_median_ik_ = new UiBaseControls_NS.UiHelper();
			this.variogram_parts_ = new UiBaseControls_NS.UiTabPanelCtrl();
			this.chk_use_median_ik_ = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_use_median_ik_)).BeginInit();
			this.SuspendLayout();
			// 
			// lbl_facies_code_label_
			// 
			resources.ApplyResources(this.lbl_facies_code_label_, "lbl_facies_code_label_");
			this.lbl_facies_code_label_.Name = "lbl_facies_code_label_";
			// 
			// btn_code_paste_all_
			// 
			resources.ApplyResources(this.btn_code_paste_all_, "btn_code_paste_all_");
			this.btn_code_paste_all_.Name = "btn_code_paste_all_";
			tooltipInfo82.ImePathValue = "IDH_PASTE_ALL_FACIES_VARIOGRAM";
			resources.ApplyResources(tooltipInfo82, "tooltipInfo1");
			this.tooltips_.GetTooltip(this.btn_code_paste_all_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo82});
			// 
			// btn_code_paste_
			// 
			resources.ApplyResources(this.btn_code_paste_, "btn_code_paste_");
			this.btn_code_paste_.Name = "btn_code_paste_";
			tooltipInfo83.ImePathValue = "IDH_PASTE_FACIES_VARIOGRAM";
			resources.ApplyResources(tooltipInfo83, "tooltipInfo2");
			this.tooltips_.GetTooltip(this.btn_code_paste_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo83});
			// 
			// btn_code_copy_
			// 
			resources.ApplyResources(this.btn_code_copy_, "btn_code_copy_");
			this.btn_code_copy_.Name = "btn_code_copy_";
			tooltipInfo84.ImePathValue = "IDH_COPY_FACIES_VARIOGRAM";
			resources.ApplyResources(tooltipInfo84, "tooltipInfo3");
			this.tooltips_.GetTooltip(this.btn_code_copy_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo84});
			// 
			// cb_facies_code_
			// 
			this.cb_facies_code_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cb_facies_code_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cb_facies_code_, "cb_facies_code_");
			this.cb_facies_code_.Name = "cb_facies_code_";
			tooltipInfo85.ImePathValue = "IDH_FACIES_CODES";
			tooltipInfo85.ItemType = UiBaseDialogs_NS.TooltipType.ImePath;
			resources.ApplyResources(tooltipInfo85, "tooltipInfo4");
			tooltipInfo86.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo86, "tooltipInfo5");
			this.tooltips_.GetTooltip(this.cb_facies_code_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo85,
            tooltipInfo86});
			// 
			// hint_use_median_ik_
			// 
			resources.ApplyResources(this.hint_use_median_ik_, "hint_use_median_ik_");
			this.hint_use_median_ik_.Name = "hint_use_median_ik_";
			this.hint_use_median_ik_.TabStop = false;
			tooltipInfo87.ImePathValue = "IDH_USE_MEDIAN_IK";
			tooltipInfo87.ItemType = UiBaseDialogs_NS.TooltipType.ImePath;
			resources.ApplyResources(tooltipInfo87, "tooltipInfo6");
			tooltipInfo88.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo88, "tooltipInfo7");
			tooltipInfo89.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo89, "tooltipInfo8");
			this.tooltips_.GetTooltip(this.hint_use_median_ik_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo87,
            tooltipInfo88,
            tooltipInfo89});
			// 
			// variogram_parts_
			// 
			resources.ApplyResources(this.variogram_parts_, "variogram_parts_");
			this.variogram_parts_.Name = "variogram_parts_";
			// 
			// chk_use_median_ik_
			// 
			resources.ApplyResources(this.chk_use_median_ik_, "chk_use_median_ik_");
			this.chk_use_median_ik_.Name = "chk_use_median_ik_";
			// 
			// DAVariogramMainPart_Design
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.hint_use_median_ik_);
			this.Controls.Add(this.chk_use_median_ik_);
			this.Controls.Add(this.variogram_parts_);
			this.Controls.Add(this.cb_facies_code_);
			this.Controls.Add(this.btn_code_copy_);
			this.Controls.Add(this.btn_code_paste_);
			this.Controls.Add(this.btn_code_paste_all_);
			this.Controls.Add(this.lbl_facies_code_label_);
			this.Name = "DAVariogramMainPart_Design";
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_use_median_ik_)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion Windows Form Designer generated code
		#endregion Designtime

	}
}
