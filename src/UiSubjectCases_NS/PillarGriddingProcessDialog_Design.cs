/*
 * Adds case, grid, analyzer and porosity combo boxes, create and edit radio buttons, a name box
 * and action buttons to a process settings dialog. It also restyles panel_2_, tab_ctrl_ and the
 * buttons inherited from the base, so the base constructor must have created them first. Each
 * child is then moved to index 0 in turn, which leaves panel_2_ at the front.
 */
#pragma warning disable 1591

namespace UiSubjectCases_NS
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	public class PillarGriddingProcessDialog_Design : UiBaseDialogs_NS.UiProcessSettingsDialog
	{
		protected internal UiBaseControls_NS.UiButton btn_export_;
		protected internal UiBaseControls_NS.UiBitmapComboBox analyzerList_;
		protected internal UiBaseControls_NS.UiBitmapComboBox gridList_;
		protected internal System.Windows.Forms.Label lbl_analyzerlist_;
		protected internal System.Windows.Forms.Label lbl_l2_;
		protected internal UiBaseControls_NS.UiBitmapComboBox caseList_;
		protected internal UiBaseControls_NS.UiTextBox create_name_;
		/// <summary>
		/// Both radio buttons share one parent, so checking one unchecks the other.
		/// </summary>
		protected internal System.Windows.Forms.RadioButton edit_radio_;
		protected internal System.Windows.Forms.RadioButton create_radio_;
		protected internal System.Windows.Forms.Label lbl_static_;
		protected internal UiBaseControls_NS.UiButton btn_run_;
		protected internal UiBaseControls_NS.UiButton btn_check_;
		protected internal UiBaseControls_NS.UiButton btn_local_cancel_;
		/// <summary>
		/// These are separate from the inherited btn_ok_, btn_apply_ and btn_cancel_ in panel_2_.
		/// </summary>
		protected internal UiBaseControls_NS.UiButton btn_local_ok_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap5_;
		protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap4_;
		protected internal UiBaseControls_NS.UiPictureBox pic_white_bitmap_;
		protected internal UiBaseControls_NS.UiButton btn_local_apply_;
		protected internal System.Windows.Forms.Label lbl_porosity_type_;
		protected internal UiBaseControls_NS.UiBitmapComboBox cb_porosity_type_;
		protected internal UiBaseControls_NS.UiButton btn_abort_;
		/// <summary>
		/// Placed in panel_2_ beside the inherited buttons, not on the dialog itself.
		/// </summary>
		protected internal UiBaseControls_NS.UiButton btn_preview_;
		protected internal UiBaseDialogs_NS.UiTabs tabs_;
		
		private System.ComponentModel.IContainer components;
	
		public PillarGriddingProcessDialog_Design()
		{
			try 
			{
				InitializeComponent();
			}
			catch (Exception) 
			{
				Dispose(true);
				throw;
			}
		}
		
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PillarGriddingProcessDialog_Design));
			this.btn_export_ = new UiBaseControls_NS.UiButton();
			this.analyzerList_ = new UiBaseControls_NS.UiBitmapComboBox();
			this.gridList_ = new UiBaseControls_NS.UiBitmapComboBox();
			this.pic_bg_bitmap5_ = new UiBaseControls_NS.UiPictureBox();
			this.lbl_analyzerlist_ = new System.Windows.Forms.Label();
			this.lbl_l2_ = new System.Windows.Forms.Label();
			this.pic_bg_bitmap4_ = new UiBaseControls_NS.UiPictureBox();
			this.caseList_ = new UiBaseControls_NS.UiBitmapComboBox();
			this.create_name_ = new UiBaseControls_NS.UiTextBox();
			this.edit_radio_ = new System.Windows.Forms.RadioButton();
			this.create_radio_ = new System.Windows.Forms.RadioButton();
			this.lbl_static_ = new System.Windows.Forms.Label();
			this.btn_run_ = new UiBaseControls_NS.UiButton();
			this.btn_check_ = new UiBaseControls_NS.UiButton();
			this.btn_local_cancel_ = new UiBaseControls_NS.UiButton();
			this.btn_local_ok_ = new UiBaseControls_NS.UiButton();
			this.btn_local_apply_ = new UiBaseControls_NS.UiButton();
			this.pic_white_bitmap_ = new UiBaseControls_NS.UiPictureBox();
			this.tabs_ = new UiBaseDialogs_NS.UiTabs();
			this.lbl_porosity_type_ = new System.Windows.Forms.Label();
			this.cb_porosity_type_ = new UiBaseControls_NS.UiBitmapComboBox();
			this.btn_abort_ = new UiBaseControls_NS.UiButton();
			this.btn_preview_ = new UiBaseControls_NS.UiButton();
			this.panel_2_.SuspendLayout();
			this.m_contentPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap5_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap4_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_)).BeginInit();
			this.SuspendLayout();
			// 
			// panel_2_
			// 
			this.panel_2_.Controls.Add(this.btn_preview_);
			resources.ApplyResources(this.panel_2_, "panel_2_");
			this.panel_2_.Controls.SetChildIndex(this.btn_apply_, 0);
			this.panel_2_.Controls.SetChildIndex(this.btn_ok_, 0);
			this.panel_2_.Controls.SetChildIndex(this.btn_cancel_, 0);
			this.panel_2_.Controls.SetChildIndex(this.btn_preview_, 0);
			// 
			// btn_ok_
			// 
			resources.ApplyResources(this.btn_ok_, "btn_ok_");
			// 
			// btn_cancel_
			// 
			resources.ApplyResources(this.btn_cancel_, "btn_cancel_");
			// 
			// m_contentPanel
			// 
			resources.ApplyResources(this.m_contentPanel, "m_contentPanel");
			// 
			// btn_apply_
			// 
			resources.ApplyResources(this.btn_apply_, "btn_apply_");
			// 
			// tab_ctrl_
			// 
			resources.ApplyResources(this.tab_ctrl_, "tab_ctrl_");
			// 
			// btn_export_
			// 
			resources.ApplyResources(this.btn_export_, "btn_export_");
			this.btn_export_.Name = "btn_export_";
			// 
			// analyzerList_
			// 
			this.analyzerList_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.analyzerList_.DropDownHeight = 224;
			this.analyzerList_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.analyzerList_, "analyzerList_");
			this.analyzerList_.Name = "analyzerList_";
			// 
			// gridList_
			// 
			resources.ApplyResources(this.gridList_, "gridList_");
			this.gridList_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.gridList_.DropDownHeight = 224;
			this.gridList_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.gridList_.Name = "gridList_";
			// 
			// pic_bg_bitmap5_
			// 
			this.pic_bg_bitmap5_.Appearance.BitmapId = "IDB_SUBJECT_CASE";
			resources.ApplyResources(this.pic_bg_bitmap5_, "pic_bg_bitmap5_");
			this.pic_bg_bitmap5_.Name = "pic_bg_bitmap5_";
			this.pic_bg_bitmap5_.TabStop = false;
			// 
			// lbl_analyzerlist_
			// 
			resources.ApplyResources(this.lbl_analyzerlist_, "lbl_analyzerlist_");
			this.lbl_analyzerlist_.Name = "lbl_analyzerlist_";
			// 
			// lbl_l2_
			// 
			resources.ApplyResources(this.lbl_l2_, "lbl_l2_");
			this.lbl_l2_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl_l2_.Name = "lbl_l2_";
			// 
			// pic_bg_bitmap4_
			// 
			this.pic_bg_bitmap4_.Appearance.BitmapId = "IDB_DIALOG_STATUS_NEW";
			resources.ApplyResources(this.pic_bg_bitmap4_, "pic_bg_bitmap4_");
			this.pic_bg_bitmap4_.Name = "pic_bg_bitmap4_";
			this.pic_bg_bitmap4_.TabStop = false;
			// 
			// caseList_
			// 
			resources.ApplyResources(this.caseList_, "caseList_");
			this.caseList_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.caseList_.DropDownHeight = 224;
			this.caseList_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.caseList_.Name = "caseList_";
			// 
			// create_name_
			// 
			resources.ApplyResources(this.create_name_, "create_name_");
			this.create_name_.Name = "create_name_";
			// 
			// edit_radio_
			// 
			resources.ApplyResources(this.edit_radio_, "edit_radio_");
			this.edit_radio_.Name = "edit_radio_";
			// 
			// create_radio_
			// 
			resources.ApplyResources(this.create_radio_, "create_radio_");
			this.create_radio_.Name = "create_radio_";
			// 
			// lbl_static_
			// 
			resources.ApplyResources(this.lbl_static_, "lbl_static_");
			this.lbl_static_.Name = "lbl_static_";
			// 
			// btn_run_
			// 
			resources.ApplyResources(this.btn_run_, "btn_run_");
			this.btn_run_.Name = "btn_run_";
			// 
			// btn_check_
			// 
			resources.ApplyResources(this.btn_check_, "btn_check_");
			this.btn_check_.Name = "btn_check_";
			// 
			// btn_local_cancel_
			// 
			resources.ApplyResources(this.btn_local_cancel_, "btn_local_cancel_");
			this.btn_local_cancel_.Name = "btn_local_cancel_";
			// 
			// btn_local_ok_
			// 
			resources.ApplyResources(this.btn_local_ok_, "btn_local_ok_");
			this.btn_local_ok_.Name = "btn_local_ok_";
			// 
			// btn_local_apply_
			// 
			resources.ApplyResources(this.btn_local_apply_, "btn_local_apply_");
			this.btn_local_apply_.Name = "btn_local_apply_";
			// 
			// pic_white_bitmap_
			// 
			this.pic_white_bitmap_.Appearance.BitmapId = "IDB_SUBJECT_CASE";
			Color color1 = SystemColors.Window;
			this.pic_white_bitmap_.BackColor = color1;
			this.pic_white_bitmap_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			resources.ApplyResources(this.pic_white_bitmap_, "pic_white_bitmap_");
			this.pic_white_bitmap_.Name = "pic_white_bitmap_";
			this.pic_white_bitmap_.TabStop = false;
			// 
			// tabs_
			// 
			this.tabs_.ActiveTab = null;
			resources.ApplyResources(this.tabs_, "tabs_");
			this.tabs_.Multiline = true;
			this.tabs_.Name = "tabs_";
			this.tabs_.SelectedIndex = 0;
			this.tabs_.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
			this.tabs_.TabStop = false;
			// 
			// lbl_porosity_type_
			// 
			resources.ApplyResources(this.lbl_porosity_type_, "lbl_porosity_type_");
			this.lbl_porosity_type_.Name = "lbl_porosity_type_";
			// 
			// cb_porosity_type_
			// 
			this.cb_porosity_type_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cb_porosity_type_.DropDownHeight = 300;
			this.cb_porosity_type_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_porosity_type_.FormattingEnabled = true;
			resources.ApplyResources(this.cb_porosity_type_, "cb_porosity_type_");
			this.cb_porosity_type_.Name = "cb_porosity_type_";
			// 
			// btn_abort_
			// 
			resources.ApplyResources(this.btn_abort_, "btn_abort_");
			this.btn_abort_.Name = "btn_abort_";
			// 
			// btn_preview_
			// 
			resources.ApplyResources(this.btn_preview_, "btn_preview_");
			this.btn_preview_.Name = "btn_preview_";
			// 
			// PillarGriddingProcessDialog_Design
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.btn_abort_);
			this.Controls.Add(this.cb_porosity_type_);
			this.Controls.Add(this.lbl_porosity_type_);
			this.Controls.Add(this.pic_white_bitmap_);
			this.Controls.Add(this.btn_local_apply_);
			this.Controls.Add(this.btn_local_ok_);
			this.Controls.Add(this.btn_local_cancel_);
			this.Controls.Add(this.btn_check_);
			this.Controls.Add(this.btn_run_);
			this.Controls.Add(this.create_radio_);
			this.Controls.Add(this.edit_radio_);
			this.Controls.Add(this.create_name_);
			this.Controls.Add(this.caseList_);
			this.Controls.Add(this.gridList_);
			this.Controls.Add(this.analyzerList_);
			this.Controls.Add(this.pic_bg_bitmap4_);
			this.Controls.Add(this.lbl_l2_);
			this.Controls.Add(this.pic_bg_bitmap5_);
			this.Controls.Add(this.btn_export_);
			this.Controls.Add(this.lbl_static_);
			this.Controls.Add(this.lbl_analyzerlist_);
			this.Controls.Add(this.tabs_);
			this.Name = "PillarGriddingProcessDialog_Design";
			this.Controls.SetChildIndex(this.tabs_, 0);
			this.Controls.SetChildIndex(this.lbl_analyzerlist_, 0);
			this.Controls.SetChildIndex(this.lbl_static_, 0);
			this.Controls.SetChildIndex(this.btn_export_, 0);
			this.Controls.SetChildIndex(this.pic_bg_bitmap5_, 0);
			this.Controls.SetChildIndex(this.lbl_l2_, 0);
			this.Controls.SetChildIndex(this.pic_bg_bitmap4_, 0);
			this.Controls.SetChildIndex(this.analyzerList_, 0);
			this.Controls.SetChildIndex(this.gridList_, 0);
			this.Controls.SetChildIndex(this.caseList_, 0);
			this.Controls.SetChildIndex(this.create_name_, 0);
			this.Controls.SetChildIndex(this.edit_radio_, 0);
			this.Controls.SetChildIndex(this.create_radio_, 0);
			this.Controls.SetChildIndex(this.btn_run_, 0);
			this.Controls.SetChildIndex(this.btn_check_, 0);
			this.Controls.SetChildIndex(this.btn_local_cancel_, 0);
			this.Controls.SetChildIndex(this.btn_local_ok_, 0);
			this.Controls.SetChildIndex(this.btn_local_apply_, 0);
			this.Controls.SetChildIndex(this.pic_white_bitmap_, 0);
			this.Controls.SetChildIndex(this.lbl_porosity_type_, 0);
			this.Controls.SetChildIndex(this.cb_porosity_type_, 0);
			this.Controls.SetChildIndex(this.btn_abort_, 0);
			this.Controls.SetChildIndex(this.m_contentPanel, 0);
			this.Controls.SetChildIndex(this.panel_2_, 0);
			this.panel_2_.ResumeLayout(false);
			this.m_contentPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap5_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap4_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// The finally block makes base.Dispose run even if disposing components throws.
				try
				{
					if (components != null)
					{
						components.Dispose();
					}
				}
				finally
				{
					base.Dispose( disposing );
				}
			}
			else
			{
				base.Dispose( disposing );
			}
		}
	}
}
