/*
 * Builds the fixed layout of a dialog. The constructor runs InitializeComponent, which creates
 * every button, combo box, label, toggle and picture box. It then applies localized settings from
 * the class's resource file, keyed by control name, and attaches tooltip entries through
 * tooltips_. The fields are protected internal, so derived classes and code in the same assembly
 * can wire behaviour onto the controls. Dispose releases the components container before the base
 * dialog.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiBase_NS;
using UiRoot_NS;
using UiSubjectModels_NS;

using UiSubjectCases_NS;

namespace USP_NS
{
	internal class DataAnalysisDialog_Design : UiBaseDialogs_NS.UiSubjectDialog
	{
		protected internal UiButton btn_code_paste_all_;
		protected internal UiButton btn_code_paste_;
		protected internal UiButton btn_code_copy_;
		protected internal UiButton btn_zone_paste_all_;
		protected internal UiButton btn_zone_paste_;
		protected internal UiButton btn_zone_copy_;
		protected internal UiButton btn_local_cancel_;
		protected internal UiButton btn_local_ok_;
		protected internal UiButton btn_local_apply_;
		protected internal UiButton btn_remove_code_;
		protected internal UiButton btn_append_code_;
		protected internal UiPictureBox pic_white_bitmap_;
		protected internal System.Windows.Forms.CheckBox chk_use_filter_;
		protected internal UiPictureBox pic_bg_bitmap_;
		protected internal System.Windows.Forms.Label lbl_property_list_label_;
		protected internal UiPropertyComboBox cb_property_list_;
		protected internal UiButton btn_code_prev_;
		protected internal UiButton btn_code_first_;
		protected internal UiButton btn_code_last_;
		protected internal UiButton btn_code_next_;
		protected internal UiButton btn_zone_prev_;
		protected internal UiButton btn_zone_first_;
		protected internal UiButton btn_zone_last_;
		protected internal UiButton btn_zone_next_;
		protected internal System.Windows.Forms.Label lbl_code_text_;
		protected internal UiPropertyComboBox cb_facies_list_;
		protected internal UiButton btn_code_reset_all_;
		protected internal System.Windows.Forms.Label lbl_zone_text_;
		protected internal UiToggleButton chk_use_codes_;
		protected internal UiToggleButton chk_use_zones_;
		protected internal UiButton btn_code_reset_;
		protected internal UiSubjectBaseControls_NS.UiDiscreteTemplateComboBox cb_facies_code_;
		protected internal UiZoneComboBox cb_zone_list_;
		protected internal UiButton btn_zone_reset_all_;
		protected internal UiTabs tabs_;
		protected internal Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		protected internal UiTooltipProvider tooltips_;
		protected internal UiToggleButton chk_use_upscaled_;
		protected internal UiToggleButton chk_use_logs_;
		protected internal UiToggleButton chk_use_property_;
		protected internal UiButton btn_zone_reset_;

		protected internal UiToggleButton btn_leave_unchanged_;
	
		/// <summary>
		/// Created first in InitializeComponent and passed to the tooltips_ constructor; Disp
		/// disposes it.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public DataAnalysisDialog_Design()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
        private void Disp() {
			// Null only if the container was never created.
			if( components != null )
				components.Dispose();
		}
		#endregion

        /// <summary>
        /// Resource keys need not match variable names: btn_code_reset_ loads key tooltipInfo28
        /// into array tooltipInfo62. ResumeLayout(false) defers the layout pass instead of running
        /// it immediately.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataAnalysisDialog_Design));
            UiBaseDialogs_NS.TooltipInfo[] tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo[1];
            UiBaseDialogs_NS.TooltipInfo[] tooltipInfo10 = new UiBaseDialogs_NS.TooltipInfo[1];
            UiBaseDialogs_NS.TooltipInfo[] tooltipInfo11 = new UiBaseDialogs_NS.TooltipInfo[1];
            UiBaseDialogs_NS.TooltipInfo[] tooltipInfo12 = new UiBaseDialogs_NS.TooltipInfo[1];
            UiBaseDialogs_NS.TooltipInfo[] tooltipInfo13 = new UiBaseDialogs_NS.TooltipInfo[1];
            UiBaseDialogs_NS.TooltipInfo[] tooltipInfo14 = new UiBaseDialogs_NS.TooltipInfo[1];
            UiBaseDialogs_NS.TooltipInfo[] tooltipInfo15 = new UiBaseDialogs_NS.TooltipInfo[1];
            UiBaseDialogs_NS.TooltipInfo[] tooltipInfo16 = new UiBaseDialogs_NS.TooltipInfo[1];
            UiBaseDialogs_NS.TooltipInfo[] tooltipInfo17 = new UiBaseDialogs_NS.TooltipInfo[1];
            UiBaseDialogs_NS.TooltipInfo[] tooltipInfo18 = new UiBaseDialogs_NS.TooltipInfo[1];
            UiBaseDialogs_NS.TooltipInfo[] tooltipInfo19 = new UiBaseDialogs_NS.TooltipInfo[1];
            UiBaseDialogs_NS.TooltipInfo[] tooltipInfo2 = new UiBaseDialogs_NS.TooltipInfo[1];
            UiBaseDialogs_NS.TooltipInfo[] tooltipInfo24 = new UiBaseDialogs_NS.TooltipInfo[4];
            UiBaseDialogs_NS.TooltipInfo[] tooltipInfo28 = new UiBaseDialogs_NS.TooltipInfo[4];
            UiBaseDialogs_NS.TooltipInfo[] tooltipInfo29 = new UiBaseDialogs_NS.TooltipInfo[1];
            UiBaseDialogs_NS.TooltipInfo[] tooltipInfo3 = new UiBaseDialogs_NS.TooltipInfo[1];
            UiBaseDialogs_NS.TooltipInfo[] tooltipInfo30 = new UiBaseDialogs_NS.TooltipInfo[1];
            UiBaseDialogs_NS.TooltipInfo[] tooltipInfo31 = new UiBaseDialogs_NS.TooltipInfo[1];
            UiBaseDialogs_NS.TooltipInfo[] tooltipInfo32 = new UiBaseDialogs_NS.TooltipInfo[1];
            UiBaseDialogs_NS.TooltipInfo[] tooltipInfo33 = new UiBaseDialogs_NS.TooltipInfo[1];
            UiBaseDialogs_NS.TooltipInfo[] tooltipInfo4 = new UiBaseDialogs_NS.TooltipInfo[1];
            UiBaseDialogs_NS.TooltipInfo[] tooltipInfo5 = new UiBaseDialogs_NS.TooltipInfo[1];
            UiBaseDialogs_NS.TooltipInfo[] tooltipInfo6 = new UiBaseDialogs_NS.TooltipInfo[1];
            UiBaseDialogs_NS.TooltipInfo[] tooltipInfo62 = new UiBaseDialogs_NS.TooltipInfo[1];
            UiBaseDialogs_NS.TooltipInfo[] tooltipInfo7 = new UiBaseDialogs_NS.TooltipInfo[1];
            UiBaseDialogs_NS.TooltipInfo[] tooltipInfo8 = new UiBaseDialogs_NS.TooltipInfo[1];
            UiBaseDialogs_NS.TooltipInfo[] tooltipInfo9 = new UiBaseDialogs_NS.TooltipInfo[1];
            UiBaseDialogs_NS.TooltipInfo tooltipInfo34 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo35 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo36 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo37 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo38 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo39 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo40 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo41 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo42 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo43 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo44 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo45 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo46 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo47 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo48 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo49 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo50 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo51 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo52 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo53 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo54 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo55 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo56 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo57 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo58 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo59 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo60 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo61 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo63 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo64 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo65 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo66 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo67 = new UiBaseDialogs_NS.TooltipInfo();
            this.cb_property_list_ = new UiSubjectModels_NS.UiPropertyComboBox();
            this.cb_facies_list_ = new UiSubjectModels_NS.UiPropertyComboBox();
            this.btn_code_paste_all_ = new UiBaseControls_NS.UiButton();
            this.btn_code_paste_ = new UiBaseControls_NS.UiButton();
            this.btn_code_copy_ = new UiBaseControls_NS.UiButton();
            this.btn_zone_paste_all_ = new UiBaseControls_NS.UiButton();
            this.btn_zone_paste_ = new UiBaseControls_NS.UiButton();
            this.btn_zone_copy_ = new UiBaseControls_NS.UiButton();
            this.btn_local_cancel_ = new UiBaseControls_NS.UiButton();
            this.btn_local_ok_ = new UiBaseControls_NS.UiButton();
            this.btn_local_apply_ = new UiBaseControls_NS.UiButton();
            this.btn_remove_code_ = new UiBaseControls_NS.UiButton();
            this.btn_append_code_ = new UiBaseControls_NS.UiButton();
            this.pic_white_bitmap_ = new UiBaseControls_NS.UiPictureBox();
            this.btn_leave_unchanged_ = new UiBaseControls_NS.UiToggleButton();
            this.chk_use_filter_ = new System.Windows.Forms.CheckBox();
            this.pic_bg_bitmap_ = new UiBaseControls_NS.UiPictureBox();
            this.lbl_property_list_label_ = new System.Windows.Forms.Label();
            this.btn_code_prev_ = new UiBaseControls_NS.UiButton();
            this.btn_code_first_ = new UiBaseControls_NS.UiButton();
            this.btn_code_last_ = new UiBaseControls_NS.UiButton();
            this.btn_code_next_ = new UiBaseControls_NS.UiButton();
            this.btn_zone_prev_ = new UiBaseControls_NS.UiButton();
            this.btn_zone_first_ = new UiBaseControls_NS.UiButton();
            this.btn_zone_last_ = new UiBaseControls_NS.UiButton();
            this.btn_zone_next_ = new UiBaseControls_NS.UiButton();
            this.lbl_code_text_ = new System.Windows.Forms.Label();
            this.btn_code_reset_all_ = new UiBaseControls_NS.UiButton();
            this.lbl_zone_text_ = new System.Windows.Forms.Label();
            this.chk_use_codes_ = new UiBaseControls_NS.UiToggleButton();
            this.chk_use_zones_ = new UiBaseControls_NS.UiToggleButton();
            this.btn_code_reset_ = new UiBaseControls_NS.UiButton();
            this.cb_facies_code_ = new UiSubjectBaseControls_NS.UiDiscreteTemplateComboBox();
            this.cb_zone_list_ = new UiSubjectModels_NS.UiZoneComboBox();
            this.btn_zone_reset_all_ = new UiBaseControls_NS.UiButton();
            this.btn_zone_reset_ = new UiBaseControls_NS.UiButton();
            this.tabs_ = new UiBaseDialogs_NS.UiTabs();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
            this.chk_use_upscaled_ = new UiBaseControls_NS.UiToggleButton();
            this.chk_use_logs_ = new UiBaseControls_NS.UiToggleButton();
            this.chk_use_property_ = new UiBaseControls_NS.UiToggleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
            this.SuspendLayout();
            //
            // cb_property_list_
            //
            this.cb_property_list_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cb_property_list_.DropDownHeight = 480;
            this.cb_property_list_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cb_property_list_, "cb_property_list_");
            this.cb_property_list_.Name = "cb_property_list_";
            //
            // cb_facies_list_
            //
            this.cb_facies_list_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cb_facies_list_.DropDownHeight = 480;
            this.cb_facies_list_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cb_facies_list_, "cb_facies_list_");
            this.cb_facies_list_.Name = "cb_facies_list_";
            //
            // btn_code_paste_all_
            //
            resources.ApplyResources(this.btn_code_paste_all_, "btn_code_paste_all_");
            this.btn_code_paste_all_.Name = "btn_code_paste_all_";
            resources.ApplyResources(tooltipInfo34, "tooltipInfo1");
            tooltipInfo1 [0] = tooltipInfo34;
            this.tooltips_.GetTooltip(this.btn_code_paste_all_).AddRange(tooltipInfo1);
            //
            // btn_code_paste_
            //
            resources.ApplyResources(this.btn_code_paste_, "btn_code_paste_");
            this.btn_code_paste_.Name = "btn_code_paste_";
            resources.ApplyResources(tooltipInfo35, "tooltipInfo2");
            tooltipInfo2 [0] = tooltipInfo35;
            this.tooltips_.GetTooltip(this.btn_code_paste_).AddRange(tooltipInfo2);
            //
            // btn_code_copy_
            //
            resources.ApplyResources(this.btn_code_copy_, "btn_code_copy_");
            this.btn_code_copy_.Name = "btn_code_copy_";
            resources.ApplyResources(tooltipInfo36, "tooltipInfo3");
            tooltipInfo3 [0] = tooltipInfo36;
            this.tooltips_.GetTooltip(this.btn_code_copy_).AddRange(tooltipInfo3);
            //
            // btn_zone_paste_all_
            //
            resources.ApplyResources(this.btn_zone_paste_all_, "btn_zone_paste_all_");
            this.btn_zone_paste_all_.Name = "btn_zone_paste_all_";
            resources.ApplyResources(tooltipInfo37, "tooltipInfo4");
            tooltipInfo4 [0] = tooltipInfo37;
            this.tooltips_.GetTooltip(this.btn_zone_paste_all_).AddRange(tooltipInfo4);
            //
            // btn_zone_paste_
            //
            resources.ApplyResources(this.btn_zone_paste_, "btn_zone_paste_");
            this.btn_zone_paste_.Name = "btn_zone_paste_";
            resources.ApplyResources(tooltipInfo38, "tooltipInfo5");
            tooltipInfo5 [0] = tooltipInfo38;
            this.tooltips_.GetTooltip(this.btn_zone_paste_).AddRange(tooltipInfo5);
            //
            // btn_zone_copy_
            //
            resources.ApplyResources(this.btn_zone_copy_, "btn_zone_copy_");
            this.btn_zone_copy_.Name = "btn_zone_copy_";
            resources.ApplyResources(tooltipInfo39, "tooltipInfo6");
            tooltipInfo6 [0] = tooltipInfo39;
            this.tooltips_.GetTooltip(this.btn_zone_copy_).AddRange(tooltipInfo6);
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
            // btn_remove_code_
            //
            resources.ApplyResources(this.btn_remove_code_, "btn_remove_code_");
            this.btn_remove_code_.Name = "btn_remove_code_";
            resources.ApplyResources(tooltipInfo40, "tooltipInfo7");
            tooltipInfo7 [0] = tooltipInfo40;
            this.tooltips_.GetTooltip(this.btn_remove_code_).AddRange(tooltipInfo7);
            //
            // btn_append_code_
            //
            resources.ApplyResources(this.btn_append_code_, "btn_append_code_");
            this.btn_append_code_.Name = "btn_append_code_";
            resources.ApplyResources(tooltipInfo41, "tooltipInfo8");
            tooltipInfo8 [0] = tooltipInfo41;
            this.tooltips_.GetTooltip(this.btn_append_code_).AddRange(tooltipInfo8);
            //
            // pic_white_bitmap_
            //
            this.pic_white_bitmap_.Appearance.BitmapId = "IDB_PROCESS_DAN";
            this.pic_white_bitmap_.BackColor = System.Drawing.Color.White;
            this.pic_white_bitmap_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.pic_white_bitmap_, "pic_white_bitmap_");
            this.pic_white_bitmap_.Name = "pic_white_bitmap_";
            this.pic_white_bitmap_.TabStop = false;
            //
            // btn_leave_unchanged_
            //
            this.btn_leave_unchanged_.Appearances.Toggled.BitmapId = "IDB_BUTTON_LOCK";
            this.btn_leave_unchanged_.Appearances.UnToggled.BitmapId = "IDB_BUTTON_LOCK_DELETE";
            resources.ApplyResources(this.btn_leave_unchanged_, "btn_leave_unchanged_");
            this.btn_leave_unchanged_.Name = "btn_leave_unchanged_";
            resources.ApplyResources(tooltipInfo42, "tooltipInfo9");
            tooltipInfo9 [0] = tooltipInfo42;
            this.tooltips_.GetTooltip(this.btn_leave_unchanged_).AddRange(tooltipInfo9);
            //
            // chk_use_filter_
            //
            resources.ApplyResources(this.chk_use_filter_, "chk_use_filter_");
            this.chk_use_filter_.Name = "chk_use_filter_";
            resources.ApplyResources(tooltipInfo43, "tooltipInfo10");
            tooltipInfo10 [0] = tooltipInfo43;
            this.tooltips_.GetTooltip(this.chk_use_filter_).AddRange(tooltipInfo10);
            //
            // pic_bg_bitmap_
            //
            this.pic_bg_bitmap_.Appearance.BitmapId = "IDB_BUTTON_FILTER_PROPERTY";
            resources.ApplyResources(this.pic_bg_bitmap_, "pic_bg_bitmap_");
            this.pic_bg_bitmap_.Name = "pic_bg_bitmap_";
            this.pic_bg_bitmap_.TabStop = false;
            //
            // lbl_property_list_label_
            //
            resources.ApplyResources(this.lbl_property_list_label_, "lbl_property_list_label_");
            this.lbl_property_list_label_.Name = "lbl_property_list_label_";
            //
            // btn_code_prev_
            //
            resources.ApplyResources(this.btn_code_prev_, "btn_code_prev_");
            this.btn_code_prev_.Name = "btn_code_prev_";
            resources.ApplyResources(tooltipInfo44, "tooltipInfo11");
            tooltipInfo11 [0] = tooltipInfo44;
            this.tooltips_.GetTooltip(this.btn_code_prev_).AddRange(tooltipInfo11);
            //
            // btn_code_first_
            //
            resources.ApplyResources(this.btn_code_first_, "btn_code_first_");
            this.btn_code_first_.Name = "btn_code_first_";
            resources.ApplyResources(tooltipInfo45, "tooltipInfo12");
            tooltipInfo12 [0] = tooltipInfo45;
            this.tooltips_.GetTooltip(this.btn_code_first_).AddRange(tooltipInfo12);
            //
            // btn_code_last_
            //
            resources.ApplyResources(this.btn_code_last_, "btn_code_last_");
            this.btn_code_last_.Name = "btn_code_last_";
            resources.ApplyResources(tooltipInfo46, "tooltipInfo13");
            tooltipInfo13 [0] = tooltipInfo46;
            this.tooltips_.GetTooltip(this.btn_code_last_).AddRange(tooltipInfo13);
            //
            // btn_code_next_
            //
            resources.ApplyResources(this.btn_code_next_, "btn_code_next_");
            this.btn_code_next_.Name = "btn_code_next_";
            resources.ApplyResources(tooltipInfo47, "tooltipInfo14");
            tooltipInfo14 [0] = tooltipInfo47;
            this.tooltips_.GetTooltip(this.btn_code_next_).AddRange(tooltipInfo14);
            //
            // btn_zone_prev_
            //
            resources.ApplyResources(this.btn_zone_prev_, "btn_zone_prev_");
            this.btn_zone_prev_.Name = "btn_zone_prev_";
            resources.ApplyResources(tooltipInfo48, "tooltipInfo15");
            tooltipInfo15 [0] = tooltipInfo48;
            this.tooltips_.GetTooltip(this.btn_zone_prev_).AddRange(tooltipInfo15);
            //
            // btn_zone_first_
            //
            resources.ApplyResources(this.btn_zone_first_, "btn_zone_first_");
            this.btn_zone_first_.Name = "btn_zone_first_";
            resources.ApplyResources(tooltipInfo49, "tooltipInfo16");
            tooltipInfo16 [0] = tooltipInfo49;
            this.tooltips_.GetTooltip(this.btn_zone_first_).AddRange(tooltipInfo16);
            //
            // btn_zone_last_
            //
            resources.ApplyResources(this.btn_zone_last_, "btn_zone_last_");
            this.btn_zone_last_.Name = "btn_zone_last_";
            resources.ApplyResources(tooltipInfo50, "tooltipInfo17");
            tooltipInfo17 [0] = tooltipInfo50;
            this.tooltips_.GetTooltip(this.btn_zone_last_).AddRange(tooltipInfo17);
            //
            // btn_zone_next_
            //
            resources.ApplyResources(this.btn_zone_next_, "btn_zone_next_");
            this.btn_zone_next_.Name = "btn_zone_next_";
            resources.ApplyResources(tooltipInfo51, "tooltipInfo18");
            tooltipInfo18 [0] = tooltipInfo51;
            this.tooltips_.GetTooltip(this.btn_zone_next_).AddRange(tooltipInfo18);
            //
            // lbl_code_text_
            //
            resources.ApplyResources(this.lbl_code_text_, "lbl_code_text_");
            this.lbl_code_text_.Name = "lbl_code_text_";
            //
            // btn_code_reset_all_
            //
            resources.ApplyResources(this.btn_code_reset_all_, "btn_code_reset_all_");
            this.btn_code_reset_all_.Name = "btn_code_reset_all_";
            resources.ApplyResources(tooltipInfo52, "tooltipInfo19");
            tooltipInfo19 [0] = tooltipInfo52;
            this.tooltips_.GetTooltip(this.btn_code_reset_all_).AddRange(tooltipInfo19);
            //
            // lbl_zone_text_
            //
            resources.ApplyResources(this.lbl_zone_text_, "lbl_zone_text_");
            this.lbl_zone_text_.Name = "lbl_zone_text_";
            //
            // chk_use_codes_
            //
            this.chk_use_codes_.Appearances.Text = "Facies:";
            resources.ApplyResources(this.chk_use_codes_, "chk_use_codes_");
            this.chk_use_codes_.Name = "chk_use_codes_";
            tooltipInfo53.ItemType = UiBaseDialogs_NS.TooltipType.Heading;
            resources.ApplyResources(tooltipInfo53, "tooltipInfo20");
            tooltipInfo54.ItemType = UiBaseDialogs_NS.TooltipType.Text;
            resources.ApplyResources(tooltipInfo54, "tooltipInfo21");
            tooltipInfo55.ItemType = UiBaseDialogs_NS.TooltipType.Text;
            resources.ApplyResources(tooltipInfo55, "tooltipInfo22");
            tooltipInfo56.BitmapId = "IDB_BUTTON_COPY";
            tooltipInfo56.ItemType = UiBaseDialogs_NS.TooltipType.Text;
            resources.ApplyResources(tooltipInfo56, "tooltipInfo23");
            tooltipInfo24 [0] = tooltipInfo53;
            tooltipInfo24 [1] = tooltipInfo54;
            tooltipInfo24 [2] = tooltipInfo55;
            tooltipInfo24 [3] = tooltipInfo56;
            this.tooltips_.GetTooltip(this.chk_use_codes_).AddRange(tooltipInfo24);
            //
            // chk_use_zones_
            //
            this.chk_use_zones_.Appearances.Text = "Zones:";
            resources.ApplyResources(this.chk_use_zones_, "chk_use_zones_");
            this.chk_use_zones_.Name = "chk_use_zones_";
            tooltipInfo57.ItemType = UiBaseDialogs_NS.TooltipType.Heading;
            resources.ApplyResources(tooltipInfo57, "tooltipInfo24");
            tooltipInfo58.ItemType = UiBaseDialogs_NS.TooltipType.Text;
            resources.ApplyResources(tooltipInfo58, "tooltipInfo25");
            tooltipInfo59.ItemType = UiBaseDialogs_NS.TooltipType.Text;
            resources.ApplyResources(tooltipInfo59, "tooltipInfo26");
            tooltipInfo60.BitmapId = "IDB_BUTTON_COPY";
            tooltipInfo60.ItemType = UiBaseDialogs_NS.TooltipType.Text;
            resources.ApplyResources(tooltipInfo60, "tooltipInfo27");
            tooltipInfo28 [0] = tooltipInfo57;
            tooltipInfo28 [1] = tooltipInfo58;
            tooltipInfo28 [2] = tooltipInfo59;
            tooltipInfo28 [3] = tooltipInfo60;
            this.tooltips_.GetTooltip(this.chk_use_zones_).AddRange(tooltipInfo28);
            //
            // btn_code_reset_
            //
            resources.ApplyResources(this.btn_code_reset_, "btn_code_reset_");
            this.btn_code_reset_.Name = "btn_code_reset_";
            resources.ApplyResources(tooltipInfo61, "tooltipInfo28");
            tooltipInfo62 [0] = tooltipInfo61;
            this.tooltips_.GetTooltip(this.btn_code_reset_).AddRange(tooltipInfo62);
            //
            // cb_facies_code_
            //
            this.cb_facies_code_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cb_facies_code_.DropDownHeight = 480;
            this.cb_facies_code_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cb_facies_code_, "cb_facies_code_");
            this.cb_facies_code_.Name = "cb_facies_code_";
            //
            // cb_zone_list_
            //
            this.cb_zone_list_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cb_zone_list_.DropDownHeight = 480;
            this.cb_zone_list_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cb_zone_list_, "cb_zone_list_");
            this.cb_zone_list_.Name = "cb_zone_list_";
            //
            // btn_zone_reset_all_
            //
            resources.ApplyResources(this.btn_zone_reset_all_, "btn_zone_reset_all_");
            this.btn_zone_reset_all_.Name = "btn_zone_reset_all_";
            resources.ApplyResources(tooltipInfo63, "tooltipInfo29");
            tooltipInfo29 [0] = tooltipInfo63;
            this.tooltips_.GetTooltip(this.btn_zone_reset_all_).AddRange(tooltipInfo29);
            //
            // btn_zone_reset_
            //
            resources.ApplyResources(this.btn_zone_reset_, "btn_zone_reset_");
            this.btn_zone_reset_.Name = "btn_zone_reset_";
            resources.ApplyResources(tooltipInfo64, "tooltipInfo30");
            tooltipInfo30 [0] = tooltipInfo64;
            this.tooltips_.GetTooltip(this.btn_zone_reset_).AddRange(tooltipInfo30);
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
            // ultraTabSharedControlsPage1
            //
            resources.ApplyResources(this.ultraTabSharedControlsPage1, "ultraTabSharedControlsPage1");
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            //
            // chk_use_upscaled_
            //
            this.chk_use_upscaled_.Appearances.BitmapId = "IDB_SUBJECT_PROPERTY_UPSCALED";
            resources.ApplyResources(this.chk_use_upscaled_, "chk_use_upscaled_");
            this.chk_use_upscaled_.Name = "chk_use_upscaled_";
            resources.ApplyResources(tooltipInfo65, "tooltipInfo31");
            tooltipInfo31 [0] = tooltipInfo65;
            this.tooltips_.GetTooltip(this.chk_use_upscaled_).AddRange(tooltipInfo31);
            //
            // chk_use_logs_
            //
            this.chk_use_logs_.Appearances.BitmapId = "IDB_SUBJECT_TEMPLATE_CONT";
            resources.ApplyResources(this.chk_use_logs_, "chk_use_logs_");
            this.chk_use_logs_.Name = "chk_use_logs_";
            resources.ApplyResources(tooltipInfo66, "tooltipInfo32");
            tooltipInfo32 [0] = tooltipInfo66;
            this.tooltips_.GetTooltip(this.chk_use_logs_).AddRange(tooltipInfo32);
            //
            // chk_use_property_
            //
            this.chk_use_property_.Appearances.BitmapId = "IDB_SUBJECT_PROPERTY";
            resources.ApplyResources(this.chk_use_property_, "chk_use_property_");
            this.chk_use_property_.Name = "chk_use_property_";
            resources.ApplyResources(tooltipInfo67, "tooltipInfo33");
            tooltipInfo33 [0] = tooltipInfo67;
            this.tooltips_.GetTooltip(this.chk_use_property_).AddRange(tooltipInfo33);
            //
            // $this
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chk_use_property_);
            this.Controls.Add(this.chk_use_logs_);
            this.Controls.Add(this.chk_use_upscaled_);
            this.Controls.Add(this.tabs_);
            this.Controls.Add(this.btn_zone_reset_);
            this.Controls.Add(this.btn_zone_reset_all_);
            this.Controls.Add(this.cb_zone_list_);
            this.Controls.Add(this.cb_facies_code_);
            this.Controls.Add(this.cb_facies_list_);
            this.Controls.Add(this.cb_property_list_);
            this.Controls.Add(this.btn_code_reset_);
            this.Controls.Add(this.chk_use_zones_);
            this.Controls.Add(this.chk_use_codes_);
            this.Controls.Add(this.lbl_zone_text_);
            this.Controls.Add(this.btn_code_reset_all_);
            this.Controls.Add(this.lbl_code_text_);
            this.Controls.Add(this.btn_zone_next_);
            this.Controls.Add(this.btn_zone_last_);
            this.Controls.Add(this.btn_zone_first_);
            this.Controls.Add(this.btn_zone_prev_);
            this.Controls.Add(this.btn_code_next_);
            this.Controls.Add(this.btn_code_last_);
            this.Controls.Add(this.btn_code_first_);
            this.Controls.Add(this.btn_code_prev_);
            this.Controls.Add(this.lbl_property_list_label_);
            this.Controls.Add(this.pic_bg_bitmap_);
            this.Controls.Add(this.chk_use_filter_);
            this.Controls.Add(this.btn_leave_unchanged_);
            this.Controls.Add(this.pic_white_bitmap_);
            this.Controls.Add(this.btn_append_code_);
            this.Controls.Add(this.btn_remove_code_);
            this.Controls.Add(this.btn_local_apply_);
            this.Controls.Add(this.btn_local_ok_);
            this.Controls.Add(this.btn_local_cancel_);
            this.Controls.Add(this.btn_zone_copy_);
            this.Controls.Add(this.btn_zone_paste_);
            this.Controls.Add(this.btn_zone_paste_all_);
            this.Controls.Add(this.btn_code_copy_);
            this.Controls.Add(this.btn_code_paste_);
            this.Controls.Add(this.btn_code_paste_all_);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DataAnalysisDialog_Design";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            ((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
            this.ResumeLayout(false);
        }

		/// <summary>
		/// When disposing is true, Disp runs inside a try so base.Dispose still runs if it throws.
		/// When false, only the base is reached.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if ( disposing ) {
				try {
					Disp();
				}
				finally {
					base.Dispose(disposing);
				}
			}
			else {
				base.Dispose(disposing);
			}
		}
	}
}
