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
	/// Summary description for FpmConstant_Design.
	/// </summary>
	internal class FpmConstant_Design : FpBase
	{
		public FpmConstant_Design()
		{
			//
			// This call is required by the Windows.Forms Designer.
			//
			InitializeComponent();
		}

		/// <summary>
		/// Hands the method type and owner to FpBase, then builds the same controls as the
		/// parameterless constructor, so derived parts get the designer layout too.
		/// </summary>
		public FpmConstant_Design(int methodType, IFpCalcDialog owner) : base(methodType, owner)
		{
			//
			// This call is required by the Windows.Forms Designer.
			//
			InitializeComponent();
		}
		/// <summary>
		/// hint_n1_ carries the two tooltip entries set up in InitializeComponent and takes no tab
		/// stop.
		/// </summary>
		protected internal UiHelper hint_n1_;
		protected internal UiEdit ed_perm_const_;
		protected internal UiTooltipProvider tooltips_;
		protected internal System.Windows.Forms.Label lbl_static_;
		private System.ComponentModel.IContainer components;
		private void disposeComponents()
		{
			if(components != null)
				components.Dispose();
		}
		/// <summary>
		/// Text and positions come from the resources for this type; tooltips_ is created with
		/// components, so it is disposed along with them.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FpmConstant_Design));
			UiBaseDialogs_NS.TooltipInfo[] tooltipInfos;
			UiBaseDialogs_NS.TooltipInfo tooltipInfo7 = (new UiBaseDialogs_NS.TooltipInfo());
			UiBaseDialogs_NS.TooltipInfo tooltipInfo8 = (new UiBaseDialogs_NS.TooltipInfo());
			this.hint_n1_ = new UiBaseControls_NS.UiHelper();
			this.ed_perm_const_ = new UiBaseControls_NS.UiEdit();
			this.lbl_static_ = new System.Windows.Forms.Label();
			this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
			((System.ComponentModel.ISupportInitialize)(this.hint_n1_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
			this.SuspendLayout();
			// 
			// hint_n1_
			// 
			resources.ApplyResources(this.hint_n1_, "hint_n1_");
			this.hint_n1_.Name = "hint_n1_";
			this.hint_n1_.TabStop = false;
			// 
			// tooltipInfo7
			// 
			tooltipInfo7.ItemType = (UiBaseDialogs_NS.TooltipType)(2);
			resources.ApplyResources(tooltipInfo7, "tooltipInfo7");
			// 
			// tooltipInfo8
			// 
			tooltipInfo8.ItemType = (UiBaseDialogs_NS.TooltipType)(1);
			resources.ApplyResources(tooltipInfo8, "tooltipInfo8");
			// 
			// tooltips_
			// 
			tooltipInfos = new UiBaseDialogs_NS.TooltipInfo[]{
																 tooltipInfo7,
																 tooltipInfo8};
			this.tooltips_.GetTooltip(this.hint_n1_).AddRange(tooltipInfos);
			// 
			// ed_perm_const_
			// 
			resources.ApplyResources(this.ed_perm_const_, "ed_perm_const_");
			this.ed_perm_const_.Name = "ed_perm_const_";
			// 
			// lbl_static_
			// 
			resources.ApplyResources(this.lbl_static_, "lbl_static_");
			this.lbl_static_.Name = "lbl_static_";
			// 
			// FpmConstant_Design
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ed_perm_const_);
			this.Controls.Add(this.lbl_static_);
			this.Controls.Add(this.hint_n1_);
			this.Name = "FpmConstant_Design";
			((System.ComponentModel.ISupportInitialize)(this.hint_n1_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void  Dispose(bool disposing)

		{
			// Only an explicit dispose releases components; the finally makes sure the base
			// dispose still runs if that throws.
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
