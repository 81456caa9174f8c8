/*
 * Builds a form part for a geometry view, made of toggle buttons, edit boxes, radio groups and
 * help icons whose text, layout and tooltip entries come from the class's resources.
 * InitializeComponent creates the controls. It is reached from the constructor when IsInDesigner
 * is true, and from the createControls override otherwise. Radio buttons sit in three panels, so
 * each panel holds its own exclusive choice.
 */
using ElletorUicf;
using UiBaseDialogs_NS;
using UiBaseControls_NS;
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.VisualC;

namespace USP_NS
{
	/// <summary>
	/// Summary description for GeometryTgsimPart_Design.
	/// </summary>
	internal class GeometryTgsimPart_Design : GeneralInterpPart
	{
		/// <summary>
		/// These fields stay null until InitializeComponent fills them. They are protected
		/// internal, so subclasses and other code in the assembly can wire them.
		/// </summary>
		protected internal UiBaseControls_NS.UiButton btn_delete_point_;
		protected internal CheckBox chk_edit_lines_;
		protected internal UiBaseControls_NS.UiToggleButton chk_use_spline_;
		protected internal UiBaseControls_NS.UiToggleButton chk_select_line_;
		protected internal UiBaseControls_NS.UiToggleButton chk_select_point_;
		protected internal UiBaseControls_NS.UiHelper hint_well_intersection_;
		protected internal Label lbl_static_well_name_;
		protected internal UiBaseControls_NS.UiHelper hint_aggredation_;
		protected internal UiBaseControls_NS.UiHelper hint_azimuth_;
		protected internal UiBaseControls_NS.UiHelper hint_radius_;
		protected internal UiBaseControls_NS.UiHelper hint_curvature_;
		protected internal UiBaseControls_NS.UiHelper hint_progradational_;
		protected internal UiBaseControls_NS.UiHelper hint_geometry_;
		protected internal Label lbl_static_1_;
		protected internal Label lbl_static_curvature_;
		protected internal Label lbl_static_radius_;
		protected internal Label lbl_static_;
		protected internal UiBaseControls_NS.UiToggleButton chk_show_grid_;
		protected internal UiBaseControls_NS.UiToggleButton chk_show_names_;
		protected internal UiBaseControls_NS.UiToggleButton btn_show_upscaled_;
		protected internal UiBaseControls_NS.UiToggleButton chk_show_wells_;
		protected internal UiBaseControls_NS.UiButton btn_copy_;
		protected internal UiBaseControls_NS.UiButton btn_view_all_;
		protected internal UiBaseControls_NS.UiEdit ed_default_angle_;
		protected internal RadioButton radio_use_same_angle_;
		protected internal RadioButton radio_use_different_angle_;
		protected internal UiBaseControls_NS.UiEdit ed_curvature_;
		protected internal UiBaseControls_NS.UiEdit ed_radius_;
		protected internal UiBaseControls_NS.UiEdit cb_azimuth_;
		protected internal RadioButton radio_retrogradational_;
		protected internal RadioButton radio_progradational_;
		protected internal RadioButton radio_point_source_;
		protected internal Panel panel_1_;
		protected internal Panel panel_2_;
		protected internal Panel panel_3_;
		protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
		protected internal RadioButton radio_line_source_;
		protected internal UiWellIntersection inter_well_intersection_;
		protected internal UiTgsimGeometry btn_geometry_;
		/// <summary>
		/// This container owns tooltips_ and is released in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;
	
		/// <summary>
		/// constructor
		/// </summary>
		public GeometryTgsimPart_Design()
		{
			try {
				// Outside the designer the constructor creates nothing. The controls wait for
				// createControls.
				if(!this.IsInDesigner) {
					return;
				}
		// Required by Windows Form Designer
		InitializeComponent();
				
			}
			catch {
				// If InitializeComponent fails, the partly built part is disposed and the
				// exception is rethrown unchanged.
				this.Dispose( true );
				throw;
			}
		}

		
		#region ELLETOR_UICF code replacement: createControls
		public override void createControls()
		{
			base.createControls();

			// This runs after base.createControls has finished.
			this.InitializeComponent();
//POST-CREATECONTROLS-CODE-BEGIN:EmK90Pb13P/npJ3l6dDNzQ==
//POST-CREATECONTROLS-CODE-END
		}
		#endregion 

		#region ELLETOR_UICF code replacement: getDesignPageType
		public override System.Type getDesignPageType() { return typeof(GeometryTgsimPart_Design); }
		#endregion 




		#region Windows Form Designer generated code

		/// <summary>
		/// ApplyResources looks entries up by the name string it is given. Renaming a control or a
		/// tooltipInfo therefore means renaming its resource keys too.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GeometryTgsimPart_Design));
			UiBaseDialogs_NS.TooltipInfo tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo2 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo3 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo4 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo5 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo6 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo7 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo8 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo9 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo10 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo11 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo12 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo13 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo14 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo15 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo16 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo17 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo18 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo19 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo20 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo21 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo22 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo23 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo24 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo25 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo26 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo27 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo28 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo29 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo30 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo31 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo32 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo33 = new UiBaseDialogs_NS.TooltipInfo();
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
			this.btn_delete_point_ = new UiBaseControls_NS.UiButton();
			this.chk_edit_lines_ = new System.Windows.Forms.CheckBox();
			this.chk_use_spline_ = new UiBaseControls_NS.UiToggleButton();
			this.chk_select_line_ = new UiBaseControls_NS.UiToggleButton();
			this.chk_select_point_ = new UiBaseControls_NS.UiToggleButton();
			this.hint_well_intersection_ = new UiBaseControls_NS.UiHelper();
			this.lbl_static_well_name_ = new System.Windows.Forms.Label();
			this.hint_aggredation_ = new UiBaseControls_NS.UiHelper();
			this.hint_azimuth_ = new UiBaseControls_NS.UiHelper();
			this.hint_radius_ = new UiBaseControls_NS.UiHelper();
			this.hint_curvature_ = new UiBaseControls_NS.UiHelper();
			this.hint_progradational_ = new UiBaseControls_NS.UiHelper();
			this.hint_geometry_ = new UiBaseControls_NS.UiHelper();
			this.lbl_static_1_ = new System.Windows.Forms.Label();
			this.lbl_static_curvature_ = new System.Windows.Forms.Label();
			this.lbl_static_radius_ = new System.Windows.Forms.Label();
			this.lbl_static_ = new System.Windows.Forms.Label();
			this.inter_well_intersection_ = new UiWellIntersection();
			this.btn_geometry_ = new UiTgsimGeometry();
			this.chk_show_grid_ = new UiBaseControls_NS.UiToggleButton();
			this.chk_show_names_ = new UiBaseControls_NS.UiToggleButton();
			this.btn_show_upscaled_ = new UiBaseControls_NS.UiToggleButton();
			this.chk_show_wells_ = new UiBaseControls_NS.UiToggleButton();
			this.btn_copy_ = new UiBaseControls_NS.UiButton();
			this.btn_view_all_ = new UiBaseControls_NS.UiButton();
			this.ed_default_angle_ = new UiBaseControls_NS.UiEdit();
			this.radio_use_same_angle_ = new System.Windows.Forms.RadioButton();
			this.radio_use_different_angle_ = new System.Windows.Forms.RadioButton();
			this.ed_curvature_ = new UiBaseControls_NS.UiEdit();
			this.ed_radius_ = new UiBaseControls_NS.UiEdit();
			this.cb_azimuth_ = new UiBaseControls_NS.UiEdit();
			this.radio_retrogradational_ = new System.Windows.Forms.RadioButton();
			this.radio_progradational_ = new System.Windows.Forms.RadioButton();
			this.radio_point_source_ = new System.Windows.Forms.RadioButton();
			this.radio_line_source_ = new System.Windows.Forms.RadioButton();
			this.panel_1_ = new System.Windows.Forms.Panel();
			this.panel_2_ = new System.Windows.Forms.Panel();
			this.panel_3_ = new System.Windows.Forms.Panel();
			this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
			((System.ComponentModel.ISupportInitialize)(this.hint_well_intersection_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_aggredation_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_azimuth_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_radius_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_curvature_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_progradational_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_geometry_)).BeginInit();
			this.panel_1_.SuspendLayout();
			this.panel_2_.SuspendLayout();
			this.panel_3_.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
			this.SuspendLayout();
			// 
			// btn_delete_point_
			// 
			resources.ApplyResources(this.btn_delete_point_, "btn_delete_point_");
			this.btn_delete_point_.Name = "btn_delete_point_";
			resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
			this.tooltips_.GetTooltip(this.btn_delete_point_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
				tooltipInfo1});
			// 
			// chk_edit_lines_
			// 
			resources.ApplyResources(this.chk_edit_lines_, "chk_edit_lines_");
			this.chk_edit_lines_.Name = "chk_edit_lines_";
			resources.ApplyResources(tooltipInfo2, "tooltipInfo2");
			this.tooltips_.GetTooltip(this.chk_edit_lines_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
				tooltipInfo2});
			// 
			// chk_use_spline_
			// 
			this.chk_use_spline_.Appearances.BitmapId = "IDB_BUTTON_SHOW_SPLINE";
			resources.ApplyResources(this.chk_use_spline_, "chk_use_spline_");
			this.chk_use_spline_.Name = "chk_use_spline_";
			resources.ApplyResources(tooltipInfo3, "tooltipInfo3");
			this.tooltips_.GetTooltip(this.chk_use_spline_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
				tooltipInfo3});
			// 
			// chk_select_line_
			// 
			this.chk_select_line_.Appearances.BitmapId = "IDB_BUTTON_SELECT_LINE";
			this.chk_select_line_.Appearances.ReplacementColor = System.Drawing.Color.Red;
			resources.ApplyResources(this.chk_select_line_, "chk_select_line_");
			this.chk_select_line_.Name = "chk_select_line_";
			resources.ApplyResources(tooltipInfo4, "tooltipInfo4");
			this.tooltips_.GetTooltip(this.chk_select_line_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
				tooltipInfo4});
			// 
			// chk_select_point_
			// 
			this.chk_select_point_.Appearances.BitmapId = "IDB_BUTTON_SELECT_POINT";
			resources.ApplyResources(this.chk_select_point_, "chk_select_point_");
			this.chk_select_point_.Name = "chk_select_point_";
			resources.ApplyResources(tooltipInfo5, "tooltipInfo5");
			this.tooltips_.GetTooltip(this.chk_select_point_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
				tooltipInfo5});
			// 
			// hint_well_intersection_
			// 
			resources.ApplyResources(this.hint_well_intersection_, "hint_well_intersection_");
			this.hint_well_intersection_.BackColor = System.Drawing.Color.Transparent;
			this.hint_well_intersection_.Cursor = System.Windows.Forms.Cursors.Hand;
			this.hint_well_intersection_.Name = "hint_well_intersection_";
			this.hint_well_intersection_.TabStop = false;
			tooltipInfo6.ItemType = UiBaseDialogs_NS.TooltipType.Header;
			resources.ApplyResources(tooltipInfo6, "tooltipInfo6");
			tooltipInfo7.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo7, "tooltipInfo7");
			tooltipInfo8.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo8, "tooltipInfo8");
			tooltipInfo9.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo9, "tooltipInfo9");
			this.tooltips_.GetTooltip(this.hint_well_intersection_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
				tooltipInfo6,
				tooltipInfo7,
				tooltipInfo8,
				tooltipInfo9});
			// 
			// lbl_static_well_name_
			// 
			resources.ApplyResources(this.lbl_static_well_name_, "lbl_static_well_name_");
			this.lbl_static_well_name_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl_static_well_name_.Name = "lbl_static_well_name_";
			// 
			// hint_aggredation_
			// 
			this.hint_aggredation_.BackColor = System.Drawing.Color.Transparent;
			this.hint_aggredation_.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.hint_aggredation_, "hint_aggredation_");
			this.hint_aggredation_.Name = "hint_aggredation_";
			this.hint_aggredation_.TabStop = false;
			tooltipInfo10.ItemType = UiBaseDialogs_NS.TooltipType.Header;
			resources.ApplyResources(tooltipInfo10, "tooltipInfo10");
			tooltipInfo11.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo11, "tooltipInfo11");
			tooltipInfo12.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo12, "tooltipInfo12");
			tooltipInfo13.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo13, "tooltipInfo13");
			tooltipInfo14.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo14, "tooltipInfo14");
			this.tooltips_.GetTooltip(this.hint_aggredation_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
				tooltipInfo10,
				tooltipInfo11,
				tooltipInfo12,
				tooltipInfo13,
				tooltipInfo14});
			// 
			// hint_azimuth_
			// 
			this.hint_azimuth_.BackColor = System.Drawing.Color.Transparent;
			this.hint_azimuth_.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.hint_azimuth_, "hint_azimuth_");
			this.hint_azimuth_.Name = "hint_azimuth_";
			this.hint_azimuth_.TabStop = false;
			tooltipInfo15.ItemType = UiBaseDialogs_NS.TooltipType.Header;
			resources.ApplyResources(tooltipInfo15, "tooltipInfo15");
			tooltipInfo16.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo16, "tooltipInfo16");
			tooltipInfo17.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo17, "tooltipInfo17");
			tooltipInfo18.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo18, "tooltipInfo18");
			this.tooltips_.GetTooltip(this.hint_azimuth_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
				tooltipInfo15,
				tooltipInfo16,
				tooltipInfo17,
				tooltipInfo18});
			// 
			// hint_radius_
			// 
			this.hint_radius_.BackColor = System.Drawing.Color.Transparent;
			this.hint_radius_.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.hint_radius_, "hint_radius_");
			this.hint_radius_.Name = "hint_radius_";
			this.hint_radius_.TabStop = false;
			tooltipInfo19.ItemType = UiBaseDialogs_NS.TooltipType.Header;
			resources.ApplyResources(tooltipInfo19, "tooltipInfo19");
			tooltipInfo20.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo20, "tooltipInfo20");
			this.tooltips_.GetTooltip(this.hint_radius_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
				tooltipInfo19,
				tooltipInfo20});
			// 
			// hint_curvature_
			// 
			this.hint_curvature_.BackColor = System.Drawing.Color.Transparent;
			this.hint_curvature_.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.hint_curvature_, "hint_curvature_");
			this.hint_curvature_.Name = "hint_curvature_";
			this.hint_curvature_.TabStop = false;
			tooltipInfo21.ItemType = UiBaseDialogs_NS.TooltipType.Header;
			resources.ApplyResources(tooltipInfo21, "tooltipInfo21");
			tooltipInfo22.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo22, "tooltipInfo22");
			tooltipInfo23.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo23, "tooltipInfo23");
			tooltipInfo24.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo24, "tooltipInfo24");
			tooltipInfo25.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo25, "tooltipInfo25");
			this.tooltips_.GetTooltip(this.hint_curvature_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
				tooltipInfo21,
				tooltipInfo22,
				tooltipInfo23,
				tooltipInfo24,
				tooltipInfo25});
			// 
			// hint_progradational_
			// 
			this.hint_progradational_.BackColor = System.Drawing.Color.Transparent;
			this.hint_progradational_.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.hint_progradational_, "hint_progradational_");
			this.hint_progradational_.Name = "hint_progradational_";
			this.hint_progradational_.TabStop = false;
			tooltipInfo26.ItemType = UiBaseDialogs_NS.TooltipType.Header;
			resources.ApplyResources(tooltipInfo26, "tooltipInfo26");
			tooltipInfo27.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo27, "tooltipInfo27");
			tooltipInfo28.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo28, "tooltipInfo28");
			this.tooltips_.GetTooltip(this.hint_progradational_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
				tooltipInfo26,
				tooltipInfo27,
				tooltipInfo28});
			// 
			// hint_geometry_
			// 
			this.hint_geometry_.BackColor = System.Drawing.Color.Transparent;
			this.hint_geometry_.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.hint_geometry_, "hint_geometry_");
			this.hint_geometry_.Name = "hint_geometry_";
			this.hint_geometry_.TabStop = false;
			tooltipInfo29.ItemType = UiBaseDialogs_NS.TooltipType.Header;
			resources.ApplyResources(tooltipInfo29, "tooltipInfo29");
			tooltipInfo30.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo30, "tooltipInfo30");
			tooltipInfo31.ItemType = UiBaseDialogs_NS.TooltipType.Header;
			resources.ApplyResources(tooltipInfo31, "tooltipInfo31");
			tooltipInfo32.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo32, "tooltipInfo32");
			tooltipInfo33.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo33, "tooltipInfo33");
			tooltipInfo34.ItemType = UiBaseDialogs_NS.TooltipType.Header;
			resources.ApplyResources(tooltipInfo34, "tooltipInfo34");
			tooltipInfo35.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo35, "tooltipInfo35");
			tooltipInfo36.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo36, "tooltipInfo36");
			tooltipInfo37.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo37, "tooltipInfo37");
			tooltipInfo38.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo38, "tooltipInfo38");
			tooltipInfo39.BitmapId = "IDB_BUTTON_SELECT_POINT";
			tooltipInfo39.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo39, "tooltipInfo39");
			tooltipInfo40.BitmapId = "IDB_BUTTON_SELECT_LINE";
			tooltipInfo40.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo40, "tooltipInfo40");
			tooltipInfo41.BitmapId = "IDB_BUTTON_DELETE";
			tooltipInfo41.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo41, "tooltipInfo41");
			tooltipInfo42.BitmapId = "IDB_BUTTON_SHOW_SPLINE";
			tooltipInfo42.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo42, "tooltipInfo42");
			tooltipInfo43.ItemType = UiBaseDialogs_NS.TooltipType.Header;
			resources.ApplyResources(tooltipInfo43, "tooltipInfo43");
			tooltipInfo44.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo44, "tooltipInfo44");
			tooltipInfo45.ItemType = UiBaseDialogs_NS.TooltipType.Header;
			resources.ApplyResources(tooltipInfo45, "tooltipInfo45");
			tooltipInfo46.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo46, "tooltipInfo46");
			tooltipInfo47.ItemType = UiBaseDialogs_NS.TooltipType.Text;
			resources.ApplyResources(tooltipInfo47, "tooltipInfo47");
			this.tooltips_.GetTooltip(this.hint_geometry_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
				tooltipInfo29,
				tooltipInfo30,
				tooltipInfo31,
				tooltipInfo32,
				tooltipInfo33,
				tooltipInfo34,
				tooltipInfo35,
				tooltipInfo36,
				tooltipInfo37,
				tooltipInfo38,
				tooltipInfo39,
				tooltipInfo40,
				tooltipInfo41,
				tooltipInfo42,
				tooltipInfo43,
				tooltipInfo44,
				tooltipInfo45,
				tooltipInfo46,
				tooltipInfo47});
			// 
			// lbl_static_1_
			// 
			resources.ApplyResources(this.lbl_static_1_, "lbl_static_1_");
			this.lbl_static_1_.Name = "lbl_static_1_";
			// 
			// lbl_static_curvature_
			// 
			resources.ApplyResources(this.lbl_static_curvature_, "lbl_static_curvature_");
			this.lbl_static_curvature_.Name = "lbl_static_curvature_";
			// 
			// lbl_static_radius_
			// 
			resources.ApplyResources(this.lbl_static_radius_, "lbl_static_radius_");
			this.lbl_static_radius_.Name = "lbl_static_radius_";
			// 
			// lbl_static_
			// 
			resources.ApplyResources(this.lbl_static_, "lbl_static_");
			this.lbl_static_.Name = "lbl_static_";
			// 
			// inter_well_intersection_
			// 
			resources.ApplyResources(this.inter_well_intersection_, "inter_well_intersection_");
			this.inter_well_intersection_.Name = "inter_well_intersection_";
			// 
			// btn_geometry_
			// 
			resources.ApplyResources(this.btn_geometry_, "btn_geometry_");
			this.btn_geometry_.Name = "btn_geometry_";
			// 
			// chk_show_grid_
			// 
			resources.ApplyResources(this.chk_show_grid_, "chk_show_grid_");
			this.chk_show_grid_.Appearances.BitmapId = "IDB_BUTTON_SHOW_UPSCALED_GRID";
			this.chk_show_grid_.Name = "chk_show_grid_";
			resources.ApplyResources(tooltipInfo48, "tooltipInfo48");
			this.tooltips_.GetTooltip(this.chk_show_grid_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
				tooltipInfo48});
			// 
			// chk_show_names_
			// 
			this.chk_show_names_.Appearances.BitmapId = "IDB_SUBJECT_HEADER";
			resources.ApplyResources(this.chk_show_names_, "chk_show_names_");
			this.chk_show_names_.Name = "chk_show_names_";
			resources.ApplyResources(tooltipInfo49, "tooltipInfo49");
			this.tooltips_.GetTooltip(this.chk_show_names_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
				tooltipInfo49});
			// 
			// btn_show_upscaled_
			// 
			this.btn_show_upscaled_.Appearances.BitmapId = "IDB_SUBJECT_PROPERTY_UPSCALED";
			this.btn_show_upscaled_.Appearances.ReplacementColor = System.Drawing.Color.Red;
			resources.ApplyResources(this.btn_show_upscaled_, "btn_show_upscaled_");
			this.btn_show_upscaled_.Name = "btn_show_upscaled_";
			resources.ApplyResources(tooltipInfo50, "tooltipInfo50");
			this.tooltips_.GetTooltip(this.btn_show_upscaled_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
				tooltipInfo50});
			// 
			// chk_show_wells_
			// 
			this.chk_show_wells_.Appearances.BitmapId = "IDB_SUBJECT_WELL_FOLDER";
			resources.ApplyResources(this.chk_show_wells_, "chk_show_wells_");
			this.chk_show_wells_.Name = "chk_show_wells_";
			resources.ApplyResources(tooltipInfo51, "tooltipInfo51");
			this.tooltips_.GetTooltip(this.chk_show_wells_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
				tooltipInfo51});
			// 
			// btn_copy_
			// 
			resources.ApplyResources(this.btn_copy_, "btn_copy_");
			this.btn_copy_.Name = "btn_copy_";
			resources.ApplyResources(tooltipInfo52, "tooltipInfo52");
			this.tooltips_.GetTooltip(this.btn_copy_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
				tooltipInfo52});
			// 
			// btn_view_all_
			// 
			resources.ApplyResources(this.btn_view_all_, "btn_view_all_");
			this.btn_view_all_.Name = "btn_view_all_";
			resources.ApplyResources(tooltipInfo53, "tooltipInfo53");
			this.tooltips_.GetTooltip(this.btn_view_all_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
				tooltipInfo53});
			// 
			// ed_default_angle_
			// 
			resources.ApplyResources(this.ed_default_angle_, "ed_default_angle_");
			this.ed_default_angle_.Name = "ed_default_angle_";
			// 
			// radio_use_same_angle_
			// 
			resources.ApplyResources(this.radio_use_same_angle_, "radio_use_same_angle_");
			this.radio_use_same_angle_.Name = "radio_use_same_angle_";
			// 
			// radio_use_different_angle_
			// 
			resources.ApplyResources(this.radio_use_different_angle_, "radio_use_different_angle_");
			this.radio_use_different_angle_.Name = "radio_use_different_angle_";
			// 
			// ed_curvature_
			// 
			resources.ApplyResources(this.ed_curvature_, "ed_curvature_");
			this.ed_curvature_.Name = "ed_curvature_";
			// 
			// ed_radius_
			// 
			resources.ApplyResources(this.ed_radius_, "ed_radius_");
			this.ed_radius_.Name = "ed_radius_";
			// 
			// cb_azimuth_
			// 
			resources.ApplyResources(this.cb_azimuth_, "cb_azimuth_");
			this.cb_azimuth_.Name = "cb_azimuth_";
			// 
			// radio_retrogradational_
			// 
			resources.ApplyResources(this.radio_retrogradational_, "radio_retrogradational_");
			this.radio_retrogradational_.Name = "radio_retrogradational_";
			// 
			// radio_progradational_
			// 
			resources.ApplyResources(this.radio_progradational_, "radio_progradational_");
			this.radio_progradational_.Name = "radio_progradational_";
			// 
			// radio_point_source_
			// 
			resources.ApplyResources(this.radio_point_source_, "radio_point_source_");
			this.radio_point_source_.Name = "radio_point_source_";
			// 
			// radio_line_source_
			// 
			resources.ApplyResources(this.radio_line_source_, "radio_line_source_");
			this.radio_line_source_.Name = "radio_line_source_";
			// 
			// panel_1_
			// 
			this.panel_1_.BackColor = System.Drawing.Color.Transparent;
			this.panel_1_.Controls.Add(this.radio_line_source_);
			this.panel_1_.Controls.Add(this.radio_point_source_);
			resources.ApplyResources(this.panel_1_, "panel_1_");
			this.panel_1_.Name = "panel_1_";
			// 
			// panel_2_
			// 
			this.panel_2_.BackColor = System.Drawing.Color.Transparent;
			this.panel_2_.Controls.Add(this.radio_progradational_);
			this.panel_2_.Controls.Add(this.radio_retrogradational_);
			resources.ApplyResources(this.panel_2_, "panel_2_");
			this.panel_2_.Name = "panel_2_";
			// 
			// panel_3_
			// 
			this.panel_3_.BackColor = System.Drawing.Color.Transparent;
			this.panel_3_.Controls.Add(this.ed_default_angle_);
			this.panel_3_.Controls.Add(this.radio_use_same_angle_);
			this.panel_3_.Controls.Add(this.radio_use_different_angle_);
			resources.ApplyResources(this.panel_3_, "panel_3_");
			this.panel_3_.Name = "panel_3_";
			// 
			// GeometryTgsimPart_Design
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.chk_edit_lines_);
			this.Controls.Add(this.cb_azimuth_);
			this.Controls.Add(this.ed_radius_);
			this.Controls.Add(this.ed_curvature_);
			this.Controls.Add(this.btn_view_all_);
			this.Controls.Add(this.btn_copy_);
			this.Controls.Add(this.chk_show_wells_);
			this.Controls.Add(this.btn_show_upscaled_);
			this.Controls.Add(this.chk_show_names_);
			this.Controls.Add(this.chk_show_grid_);
			this.Controls.Add(this.btn_geometry_);
			this.Controls.Add(this.inter_well_intersection_);
			this.Controls.Add(this.lbl_static_);
			this.Controls.Add(this.lbl_static_radius_);
			this.Controls.Add(this.lbl_static_curvature_);
			this.Controls.Add(this.lbl_static_1_);
			this.Controls.Add(this.hint_geometry_);
			this.Controls.Add(this.hint_progradational_);
			this.Controls.Add(this.hint_curvature_);
			this.Controls.Add(this.hint_radius_);
			this.Controls.Add(this.hint_azimuth_);
			this.Controls.Add(this.hint_aggredation_);
			this.Controls.Add(this.lbl_static_well_name_);
			this.Controls.Add(this.hint_well_intersection_);
			this.Controls.Add(this.chk_select_point_);
			this.Controls.Add(this.chk_select_line_);
			this.Controls.Add(this.chk_use_spline_);
			this.Controls.Add(this.btn_delete_point_);
			this.Controls.Add(this.panel_1_);
			this.Controls.Add(this.panel_2_);
			this.Controls.Add(this.panel_3_);
			this.Name = "GeometryTgsimPart_Design";
			((System.ComponentModel.ISupportInitialize)(this.hint_well_intersection_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_aggredation_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_azimuth_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_radius_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_curvature_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_progradational_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_geometry_)).EndInit();
			this.panel_1_.ResumeLayout(false);
			this.panel_1_.PerformLayout();
			this.panel_2_.ResumeLayout(false);
			this.panel_2_.PerformLayout();
			this.panel_3_.ResumeLayout(false);
			this.panel_3_.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		protected override void Dispose(bool disposing )
		{
			if( disposing )
			{
				try {
					if (this.components != null)
					{
						this.components.Dispose();
					}
				}
				finally {
					// Base disposal still runs even if disposing the container throws.
					base.Dispose( true );
				}
			}
			else
				base.Dispose(false);
		}
		#endregion
	}
}
