/*
 * Designer half of the gridding faults page: a radio and check boxes for which faults and trends
 * to use, subject trees of faults and trends, two update buttons and a reset button. The
 * constructor builds the controls only in the designer; at runtime createControls builds them
 * after the base's controls, and Dispose frees the components container before the base.
 */
using System;
using System.Windows.Forms;

using UiBaseControls_NS;

namespace USP_NS
{
	/// <summary>
	/// Designer half of the gridding faults page. At runtime the controls are built by
	/// createControls, not by the constructor.
	/// </summary>
	internal class GriFaultsPage_Design : GriBasePage
	{
		private System.ComponentModel.Container components;
		protected internal RadioButton radio_use_selected_;
		protected internal CheckBox chk_use_visible_;
		protected internal CheckBox chk_use_all_faults_;
		protected internal UiSubjectTree tree_fault_list_;
		protected internal CheckBox chk_use_all_trends_;
		protected internal UiSubjectTree tree_trend_list_;
		protected internal UiButton btn_update_lists_;
		protected internal UiButton btn_update_visible_;
		protected internal UiButton btn_reset_;

		public GriFaultsPage_Design()
		{
			// If InitializeComponent throws, success stays false and the finally disposes the
			// half-built page.
			bool success = false;
			try
			{
				// Outside the designer the controls are built later by createControls.
				if (!IsInDesigner)
				{
					success = true;
					return;
				}
				InitializeComponent();
				success = true;
			}
			finally
			{
				if (!success)
					base.Dispose(true);
			}
		}

		public override void createControls()
		{
			base.createControls();
			InitializeComponent();
		}

		public override Type getDesignPageType()
		{
			return typeof(GriFaultsPage_Design);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					if (components != null)
						components.Dispose();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
				base.Dispose(false);
		}

		/// <summary>
		/// Each control takes its layout and text from the resource entry of its own name, and
		/// $this holds the page's own.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GriFaultsPage_Design));
			this.radio_use_selected_ = new RadioButton();
			this.chk_use_visible_ = new CheckBox();
			this.chk_use_all_faults_ = new CheckBox();
			this.tree_fault_list_ = new UiSubjectTree();
			this.chk_use_all_trends_ = new CheckBox();
			this.tree_trend_list_ = new UiSubjectTree();
			this.btn_update_lists_ = new UiButton();
			this.btn_update_visible_ = new UiButton();
			this.btn_reset_ = new UiButton();
			this.SuspendLayout();
			// 
			// radio_use_selected_
			// 
			resources.ApplyResources(this.radio_use_selected_, "radio_use_selected_");
			this.radio_use_selected_.Name = "radio_use_selected_";
			// 
			// chk_use_visible_
			// 
			resources.ApplyResources(this.chk_use_visible_, "chk_use_visible_");
			this.chk_use_visible_.Name = "chk_use_visible_";
			// 
			// chk_use_all_faults_
			// 
			resources.ApplyResources(this.chk_use_all_faults_, "chk_use_all_faults_");
			this.chk_use_all_faults_.Name = "chk_use_all_faults_";
			// 
			// tree_fault_list_
			// 
			resources.ApplyResources(this.tree_fault_list_, "tree_fault_list_");
			this.tree_fault_list_.Name = "tree_fault_list_";
			// 
			// chk_use_all_trends_
			// 
			resources.ApplyResources(this.chk_use_all_trends_, "chk_use_all_trends_");
			this.chk_use_all_trends_.Name = "chk_use_all_trends_";
			// 
			// tree_trend_list_
			// 
			resources.ApplyResources(this.tree_trend_list_, "tree_trend_list_");
			this.tree_trend_list_.Name = "tree_trend_list_";
			// 
			// btn_update_lists_
			// 
			resources.ApplyResources(this.btn_update_lists_, "btn_update_lists_");
			this.btn_update_lists_.Name = "btn_update_lists_";
			// 
			// btn_update_visible_
			// 
			resources.ApplyResources(this.btn_update_visible_, "btn_update_visible_");
			this.btn_update_visible_.Name = "btn_update_visible_";
			// 
			// btn_reset_
			// 
			resources.ApplyResources(this.btn_reset_, "btn_reset_");
			this.btn_reset_.Name = "btn_reset_";
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.radio_use_selected_);
			this.Controls.Add(this.chk_use_visible_);
			this.Controls.Add(this.chk_use_all_faults_);
			this.Controls.Add(this.tree_fault_list_);
			this.Controls.Add(this.chk_use_all_trends_);
			this.Controls.Add(this.tree_trend_list_);
			this.Controls.Add(this.btn_update_lists_);
			this.Controls.Add(this.btn_update_visible_);
			this.Controls.Add(this.btn_reset_);
			this.Name = "GriFaultsPage_Design";
			this.ResumeLayout(false);
		}
	}
}
