/*
 * Builds the panel's child controls in code: InitializeComponent creates them, loads their layout
 * and text from the class resources by control name, attaches tooltip entries through one shared
 * tooltip provider, and adds them to the panel. Both constructors call it, and Dispose releases
 * the component container before the base class.
 */
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using UiBaseControls_NS;
using UiBaseDialogs_NS;

namespace USP_NS
{
    internal class DA1DTrendPart_Design : DATransformationKidPart
    {
        public DA1DTrendPart_Design()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Passes id and index to the base part, then builds the same controls as the parameterless
        /// constructor.
        /// </summary>
        public DA1DTrendPart_Design(string id, int index) : base(id, index)
        {
            InitializeComponent();
        }

        /// <summary>
        /// The finally block makes base.Dispose run even when disposing the container throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Layout is suspended and BeginInit is called before any property is set, so changes are
        /// batched until the matching EndInit and ResumeLayout calls at the end. Resource keys
        /// tooltipInfo1, tooltipInfo2 and so on count up while the local variable numbers count
        /// down, so match tooltips by key.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof( DA1DTrendPart_Design));
            UiBaseDialogs_NS.TooltipInfo[] mainTooltips = null;
            UiBaseDialogs_NS.TooltipInfo[] filterTooltips = null;
            UiBaseDialogs_NS.TooltipInfo[] zTooltips = null;
            UiBaseDialogs_NS.TooltipInfo[] zoneBottomTooltips = null;
            UiBaseDialogs_NS.TooltipInfo[] zoneTopTooltips = null;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo60 = null;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo61 = null;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo62 = null;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo63 = null;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo64 = null;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo65 = null;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo66 = null;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo67 = null;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo68 = null;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo69 = null;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo70 = null;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo71 = null;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo72 = null;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo73 = null;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo74 = null;
            UiBaseDialogs_NS.TooltipInfo[] xDirTooltips = null;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo75 = null;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo76 = null;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo77 = null;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo78 = null;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo79 = null;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo80 = null;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo81 = null;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo82 = null;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo83 = null;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo84 = null;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo85 = null;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo86 = null;
            UiBaseDialogs_NS.TooltipInfo[] xyTooltips = null;
            UiBaseDialogs_NS.TooltipInfo[] vectorDirectionTooltips = null;
            UiBaseDialogs_NS.TooltipInfo[] cooSystemXyTooltips = null;
            UiBaseDialogs_NS.TooltipInfo[] cooSystemTooltips = null;
            UiBaseDialogs_NS.TooltipInfo[] editableFunctionTooltips = null;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo87 = null;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo88 = null;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo89 = null;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo90 = null;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo91 = null;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo92 = null;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo93 = null;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo94 = null;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo95 = null;
            UiBaseDialogs_NS.TooltipInfo[] plotButtonTooltips = null;
            UiBaseDialogs_NS.TooltipInfo[] dirTooltips = null;
            UiBaseDialogs_NS.TooltipInfo tooltipInfo96 = null;
            tooltipInfo96 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo95 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo94 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo93 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo92 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo91 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo90 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo89 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo88 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo87 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo86 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo85 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo84 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo83 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo82 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo81 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo80 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo79 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo78 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo77 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo76 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo75 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo74 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo73 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo72 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo71 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo70 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo69 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo68 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo67 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo66 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo65 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo64 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo63 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo62 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo61 = new UiBaseDialogs_NS.TooltipInfo();
            tooltipInfo60 = new UiBaseDialogs_NS.TooltipInfo();
            this.chk_set_z_dir_ = new UiBaseControls_NS.UiToggleButton();
            this.chk_set_y_dir_ = new UiBaseControls_NS.UiToggleButton();
            this.trend_cross_plot_ = new UiCrossPlot_1DTrend();
            this.ed_max_number_points_ = new UiBaseControls_NS.UiEdit();
            this.lbl_static_10_ = new System.Windows.Forms.Label();
            this.btn_copy_bitmap_ = new UiBaseControls_NS.UiButton();
            this.chk_spline_ = new UiBaseControls_NS.UiToggleButton();
            this.btn_fit_regression_curve_ = new UiBaseControls_NS.UiButton();
            this.btn_delete_selected_points_ = new UiBaseControls_NS.UiButton();
            this.hint_editable_function_ = new UiBaseControls_NS.UiHelper();
            this.lbl_line_1_ = new System.Windows.Forms.Label();
            this.hint_coo_system_ = new UiBaseControls_NS.UiHelper();
            this.lbl_static_9_ = new System.Windows.Forms.Label();
            this.hint_coo_system_xy_ = new UiBaseControls_NS.UiHelper();
            this.lbl_static_8_ = new System.Windows.Forms.Label();
            this.lbl_line7_ = new System.Windows.Forms.Label();
            this.lbl_static_7_ = new System.Windows.Forms.Label();
            this.lbl_static_6_ = new System.Windows.Forms.Label();
            this.lbl_static_5_ = new System.Windows.Forms.Label();
            this.lbl_static_4_ = new System.Windows.Forms.Label();
            this.lbl_static_3_ = new System.Windows.Forms.Label();
            this.lbl_static_2_ = new System.Windows.Forms.Label();
            this.lbl_static_1_ = new System.Windows.Forms.Label();
            this.ed_dip_ = new UiBaseControls_NS.UiEdit();
            this.lbl_dip_label_ = new System.Windows.Forms.Label();
            this.cb_azimuth_ = new UiBaseControls_NS.UiEdit();
            this.lbl_static_ = new System.Windows.Forms.Label();
            this.hint_vector_direction_ = new UiBaseControls_NS.UiHelper();
            this.lbl_line1_ = new System.Windows.Forms.Label();
            this.track_azimuth_scroll_ = new UiBaseControls_NS.UiTrackBar();
            this.ellipse_trend_figure_ = new UiBaseControls_NS.UiEllipse();
            this.chk_set_x_dir_ = new UiBaseControls_NS.UiToggleButton();
            this.panel_1_ = new System.Windows.Forms.Panel();
            this.radio_real_xy_ = new UiBaseControls_NS.UiToggleButton();
            this.radio_simbox_xy_ = new UiBaseControls_NS.UiToggleButton();
            this.panel_2_ = new System.Windows.Forms.Panel();
            this.radio_distance_zone_top_ = new UiBaseControls_NS.UiToggleButton();
            this.radio_distance_zone_bottom_ = new UiBaseControls_NS.UiToggleButton();
            this.radio_real_z_ = new UiBaseControls_NS.UiToggleButton();
            this.radio_simbox_z_ = new UiBaseControls_NS.UiToggleButton();
            this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
            this.btn_filter_ = new UiBaseControls_NS.UiToggleButton();
            this.radio_filter_random_ = new UiBaseControls_NS.UiToggleButton();
            this.hint_main_ = new UiBaseControls_NS.UiHelper();
            ((System.ComponentModel.ISupportInitialize)(this.hint_editable_function_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_coo_system_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_coo_system_xy_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_vector_direction_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.track_azimuth_scroll_)).BeginInit();
            this.panel_1_.SuspendLayout();
            this.panel_2_.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_main_)).BeginInit();
            this.SuspendLayout();
            // 
            // chk_set_z_dir_
            // 
            this.chk_set_z_dir_.Appearances.BitmapId = "IDB_PROCESS_DAN_TRANS_ZDIR";
            resources.ApplyResources(this.chk_set_z_dir_, "chk_set_z_dir_");
            this.chk_set_z_dir_.Name = "chk_set_z_dir_";
            resources.ApplyResources(tooltipInfo96, "tooltipInfo1");
            dirTooltips = new UiBaseDialogs_NS.TooltipInfo[1];
            dirTooltips[0] = tooltipInfo96;
            this.tooltips_.GetTooltip(this.chk_set_z_dir_).AddRange(dirTooltips);
            // 
            // chk_set_y_dir_
            // 
            this.chk_set_y_dir_.Appearances.BitmapId = "IDB_PROCESS_DAN_TRANS_YDIR";
            resources.ApplyResources(this.chk_set_y_dir_, "chk_set_y_dir_");
            this.chk_set_y_dir_.Name = "chk_set_y_dir_";
            resources.ApplyResources(tooltipInfo95, "tooltipInfo2");
            dirTooltips = new UiBaseDialogs_NS.TooltipInfo[1];
            dirTooltips[0] = tooltipInfo95;
            this.tooltips_.GetTooltip(this.chk_set_y_dir_).AddRange(dirTooltips);
            // 
            // trend_cross_plot_
            // 
            resources.ApplyResources(this.trend_cross_plot_, "trend_cross_plot_");
            System.Drawing.Color crossPlotForeColor = System.Drawing.SystemColors.ControlText;
            this.trend_cross_plot_.ForeColor = crossPlotForeColor;
            this.trend_cross_plot_.Name = "trend_cross_plot_";
            // 
            // ed_max_number_points_
            // 
            resources.ApplyResources(this.ed_max_number_points_, "ed_max_number_points_");
            this.ed_max_number_points_.Name = "ed_max_number_points_";
            // 
            // lbl_static_10_
            // 
            resources.ApplyResources(this.lbl_static_10_, "lbl_static_10_");
            this.lbl_static_10_.Name = "lbl_static_10_";
            // 
            // btn_copy_bitmap_
            // 
            resources.ApplyResources(this.btn_copy_bitmap_, "btn_copy_bitmap_");
            this.btn_copy_bitmap_.Name = "btn_copy_bitmap_";
            resources.ApplyResources(tooltipInfo94, "tooltipInfo3");
            plotButtonTooltips = new UiBaseDialogs_NS.TooltipInfo[1];
            plotButtonTooltips[0] = tooltipInfo94;
            this.tooltips_.GetTooltip(this.btn_copy_bitmap_).AddRange(plotButtonTooltips);
            // 
            // chk_spline_
            // 
            this.chk_spline_.Appearances.BitmapId = "IDB_BUTTON_SHOW_SPLINE";
            resources.ApplyResources(this.chk_spline_, "chk_spline_");
            this.chk_spline_.Name = "chk_spline_";
            resources.ApplyResources(tooltipInfo93, "tooltipInfo4");
            plotButtonTooltips = new UiBaseDialogs_NS.TooltipInfo[1];
            plotButtonTooltips[0] = tooltipInfo93;
            this.tooltips_.GetTooltip(this.chk_spline_).AddRange(plotButtonTooltips);
            // 
            // btn_fit_regression_curve_
            // 
            resources.ApplyResources(this.btn_fit_regression_curve_, "btn_fit_regression_curve_");
            this.btn_fit_regression_curve_.Name = "btn_fit_regression_curve_";
            resources.ApplyResources(tooltipInfo92, "tooltipInfo5");
            plotButtonTooltips = new UiBaseDialogs_NS.TooltipInfo[1];
            plotButtonTooltips[0] = tooltipInfo92;
            this.tooltips_.GetTooltip(this.btn_fit_regression_curve_).AddRange(plotButtonTooltips);
            // 
            // btn_delete_selected_points_
            // 
            resources.ApplyResources(this.btn_delete_selected_points_, "btn_delete_selected_points_");
            this.btn_delete_selected_points_.Name = "btn_delete_selected_points_";
            resources.ApplyResources(tooltipInfo91, "tooltipInfo6");
            plotButtonTooltips = new UiBaseDialogs_NS.TooltipInfo[1];
            plotButtonTooltips[0] = tooltipInfo91;
            this.tooltips_.GetTooltip(this.btn_delete_selected_points_).AddRange(plotButtonTooltips);
            // 
            // hint_editable_function_
            // 
            resources.ApplyResources(this.hint_editable_function_, "hint_editable_function_");
            this.hint_editable_function_.Name = "hint_editable_function_";
            this.hint_editable_function_.TabStop = false;
            tooltipInfo90.ItemType = UiBaseDialogs_NS.TooltipType.Title;
            resources.ApplyResources(tooltipInfo90, "tooltipInfo7");
            tooltipInfo89.ItemType = UiBaseDialogs_NS.TooltipType.Text;
            resources.ApplyResources(tooltipInfo89, "tooltipInfo8");
            tooltipInfo88.ItemType = UiBaseDialogs_NS.TooltipType.Text;
            resources.ApplyResources(tooltipInfo88, "tooltipInfo9");
            tooltipInfo87.ItemType = UiBaseDialogs_NS.TooltipType.Text;
            resources.ApplyResources(tooltipInfo87, "tooltipInfo10");
            editableFunctionTooltips = new UiBaseDialogs_NS.TooltipInfo[] {
        tooltipInfo90,
        tooltipInfo89,
        tooltipInfo88,
        tooltipInfo87};
            this.tooltips_.GetTooltip(this.hint_editable_function_).AddRange(editableFunctionTooltips);
            // 
            // lbl_line_1_
            // 
            resources.ApplyResources(this.lbl_line_1_, "lbl_line_1_");
            this.lbl_line_1_.Name = "lbl_line_1_";
            // 
            // hint_coo_system_
            // 
            resources.ApplyResources(this.hint_coo_system_, "hint_coo_system_");
            this.hint_coo_system_.Name = "hint_coo_system_";
            this.hint_coo_system_.TabStop = false;
            tooltipInfo86.ItemType = UiBaseDialogs_NS.TooltipType.Title;
            resources.ApplyResources(tooltipInfo86, "tooltipInfo11");
            tooltipInfo85.ItemType = UiBaseDialogs_NS.TooltipType.Text;
            resources.ApplyResources(tooltipInfo85, "tooltipInfo12");
            cooSystemTooltips = new UiBaseDialogs_NS.TooltipInfo[] {
        tooltipInfo86,
        tooltipInfo85};
            this.tooltips_.GetTooltip(this.hint_coo_system_).AddRange(cooSystemTooltips);
            // 
            // lbl_static_9_
            // 
            resources.ApplyResources(this.lbl_static_9_, "lbl_static_9_");
            this.lbl_static_9_.Name = "lbl_static_9_";
            // 
            // hint_coo_system_xy_
            // 
            resources.ApplyResources(this.hint_coo_system_xy_, "hint_coo_system_xy_");
            this.hint_coo_system_xy_.Name = "hint_coo_system_xy_";
            this.hint_coo_system_xy_.TabStop = false;
            tooltipInfo84.ItemType = UiBaseDialogs_NS.TooltipType.Title;
            resources.ApplyResources(tooltipInfo84, "tooltipInfo13");
            tooltipInfo83.ItemType = UiBaseDialogs_NS.TooltipType.Text;
            resources.ApplyResources(tooltipInfo83, "tooltipInfo14");
            cooSystemXyTooltips = new UiBaseDialogs_NS.TooltipInfo[] {
        tooltipInfo84,
        tooltipInfo83};
            this.tooltips_.GetTooltip(this.hint_coo_system_xy_).AddRange(cooSystemXyTooltips);
            // 
            // lbl_static_8_
            // 
            resources.ApplyResources(this.lbl_static_8_, "lbl_static_8_");
            this.lbl_static_8_.Name = "lbl_static_8_";
            // 
            // lbl_line7_
            // 
            resources.ApplyResources(this.lbl_line7_, "lbl_line7_");
            this.lbl_line7_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_line7_.Name = "lbl_line7_";
            // 
            // lbl_static_7_
            // 
            resources.ApplyResources(this.lbl_static_7_, "lbl_static_7_");
            this.lbl_static_7_.Name = "lbl_static_7_";
            // 
            // lbl_static_6_
            // 
            this.lbl_static_6_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lbl_static_6_, "lbl_static_6_");
            this.lbl_static_6_.Name = "lbl_static_6_";
            // 
            // lbl_static_5_
            // 
            resources.ApplyResources(this.lbl_static_5_, "lbl_static_5_");
            this.lbl_static_5_.Name = "lbl_static_5_";
            // 
            // lbl_static_4_
            // 
            resources.ApplyResources(this.lbl_static_4_, "lbl_static_4_");
            this.lbl_static_4_.Name = "lbl_static_4_";
            // 
            // lbl_static_3_
            // 
            resources.ApplyResources(this.lbl_static_3_, "lbl_static_3_");
            this.lbl_static_3_.Name = "lbl_static_3_";
            // 
            // lbl_static_2_
            // 
            resources.ApplyResources(this.lbl_static_2_, "lbl_static_2_");
            this.lbl_static_2_.Name = "lbl_static_2_";
            // 
            // lbl_static_1_
            // 
            resources.ApplyResources(this.lbl_static_1_, "lbl_static_1_");
            this.lbl_static_1_.Name = "lbl_static_1_";
            // 
            // ed_dip_
            // 
            resources.ApplyResources(this.ed_dip_, "ed_dip_");
            this.ed_dip_.Name = "ed_dip_";
            // 
            // lbl_dip_label_
            // 
            resources.ApplyResources(this.lbl_dip_label_, "lbl_dip_label_");
            this.lbl_dip_label_.Name = "lbl_dip_label_";
            // 
            // cb_azimuth_
            // 
            resources.ApplyResources(this.cb_azimuth_, "cb_azimuth_");
            this.cb_azimuth_.Name = "cb_azimuth_";
            // 
            // lbl_static_
            // 
            resources.ApplyResources(this.lbl_static_, "lbl_static_");
            this.lbl_static_.Name = "lbl_static_";
            // 
            // hint_vector_direction_
            // 
            resources.ApplyResources(this.hint_vector_direction_, "hint_vector_direction_");
            this.hint_vector_direction_.Name = "hint_vector_direction_";
            this.hint_vector_direction_.TabStop = false;
            tooltipInfo82.BitmapId = "IDB_PROCESS_DAN_TRANS_ALONG_VECTOR_DIRECTION";
            tooltipInfo82.ItemType = UiBaseDialogs_NS.TooltipType.Title;
            resources.ApplyResources(tooltipInfo82, "tooltipInfo15");
            tooltipInfo81.ItemType = UiBaseDialogs_NS.TooltipType.Text;
            resources.ApplyResources(tooltipInfo81, "tooltipInfo16");
            tooltipInfo80.ItemType = UiBaseDialogs_NS.TooltipType.Text;
            resources.ApplyResources(tooltipInfo80, "tooltipInfo17");
            tooltipInfo79.BitmapId = "IDB_PROCESS_DAN_TRANS_ALONG_VECTOR_ILLUSTRATION";
            tooltipInfo79.ItemType = UiBaseDialogs_NS.TooltipType.Text;
            resources.ApplyResources(tooltipInfo79, "tooltipInfo18");
            tooltipInfo78.ItemType = UiBaseDialogs_NS.TooltipType.Text;
            resources.ApplyResources(tooltipInfo78, "tooltipInfo19");
            tooltipInfo77.BitmapId = "IDB_PROPERTY_DIP_ANGLE";
            tooltipInfo77.ItemType = UiBaseDialogs_NS.TooltipType.Text;
            resources.ApplyResources(tooltipInfo77, "tooltipInfo20");
            tooltipInfo76.ItemType = UiBaseDialogs_NS.TooltipType.Text;
            resources.ApplyResources(tooltipInfo76, "tooltipInfo21");
            tooltipInfo75.ItemType = UiBaseDialogs_NS.TooltipType.Text;
            resources.ApplyResources(tooltipInfo75, "tooltipInfo22");
            tooltipInfo74.ItemType = UiBaseDialogs_NS.TooltipType.Text;
            resources.ApplyResources(tooltipInfo74, "tooltipInfo23");
            vectorDirectionTooltips = new UiBaseDialogs_NS.TooltipInfo[] {
        tooltipInfo82,
        tooltipInfo81,
        tooltipInfo80,
        tooltipInfo79,
        tooltipInfo78,
        tooltipInfo77,
        tooltipInfo76,
        tooltipInfo75,
        tooltipInfo74};
            this.tooltips_.GetTooltip(this.hint_vector_direction_).AddRange(vectorDirectionTooltips);
            // 
            // lbl_line1_
            // 
            resources.ApplyResources(this.lbl_line1_, "lbl_line1_");
            this.lbl_line1_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_line1_.Name = "lbl_line1_";
            // 
            // track_azimuth_scroll_
            // 
            resources.ApplyResources(this.track_azimuth_scroll_, "track_azimuth_scroll_");
            this.track_azimuth_scroll_.Maximum = 90;
            this.track_azimuth_scroll_.Minimum = -90;
            this.track_azimuth_scroll_.Name = "track_azimuth_scroll_";
            this.track_azimuth_scroll_.TickFrequency = 15;
            this.track_azimuth_scroll_.Value = 90;
            // 
            // ellipse_trend_figure_
            // 
            System.Drawing.Color ellipseBackColor = System.Drawing.SystemColors.Window;
            this.ellipse_trend_figure_.BackColor = ellipseBackColor;
            resources.ApplyResources(this.ellipse_trend_figure_, "ellipse_trend_figure_");
            this.ellipse_trend_figure_.Name = "ellipse_trend_figure_";
            this.ellipse_trend_figure_.TabStop = false;
            // 
            // chk_set_x_dir_
            // 
            this.chk_set_x_dir_.Appearances.BitmapId = "IDB_PROCESS_DAN_TRANS_XDIR";
            resources.ApplyResources(this.chk_set_x_dir_, "chk_set_x_dir_");
            this.chk_set_x_dir_.Name = "chk_set_x_dir_";
            resources.ApplyResources(tooltipInfo73, "tooltipInfo24");
            xDirTooltips = new UiBaseDialogs_NS.TooltipInfo[1];
            xDirTooltips[0] = tooltipInfo73;
            this.tooltips_.GetTooltip(this.chk_set_x_dir_).AddRange(xDirTooltips);
            // 
            // panel_1_
            // 
            this.panel_1_.Controls.Add(this.radio_real_xy_);
            this.panel_1_.Controls.Add(this.radio_simbox_xy_);
            resources.ApplyResources(this.panel_1_, "panel_1_");
            this.panel_1_.Name = "panel_1_";
            // 
            // radio_real_xy_
            // 
            this.radio_real_xy_.Appearances.BitmapId = "IDB_SUBJECT_PROPERTY_IRREGULAR_GREY";
            resources.ApplyResources(this.radio_real_xy_, "radio_real_xy_");
            this.radio_real_xy_.Name = "radio_real_xy_";
            resources.ApplyResources(tooltipInfo72, "tooltipInfo25");
            xyTooltips = new UiBaseDialogs_NS.TooltipInfo[1];
            xyTooltips[0] = tooltipInfo72;
            this.tooltips_.GetTooltip(this.radio_real_xy_).AddRange(xyTooltips);
            // 
            // radio_simbox_xy_
            // 
            this.radio_simbox_xy_.Appearances.BitmapId = "IDB_SUBJECT_PROPERTY_GREY";
            resources.ApplyResources(this.radio_simbox_xy_, "radio_simbox_xy_");
            this.radio_simbox_xy_.Name = "radio_simbox_xy_";
            resources.ApplyResources(tooltipInfo71, "tooltipInfo26");
            xyTooltips = new UiBaseDialogs_NS.TooltipInfo[1];
            xyTooltips[0] = tooltipInfo71;
            this.tooltips_.GetTooltip(this.radio_simbox_xy_).AddRange(xyTooltips);
            // 
            // panel_2_
            // 
            this.panel_2_.Controls.Add(this.radio_distance_zone_top_);
            this.panel_2_.Controls.Add(this.radio_distance_zone_bottom_);
            this.panel_2_.Controls.Add(this.radio_real_z_);
            this.panel_2_.Controls.Add(this.radio_simbox_z_);
            resources.ApplyResources(this.panel_2_, "panel_2_");
            this.panel_2_.Name = "panel_2_";
            // 
            // radio_distance_zone_top_
            // 
            this.radio_distance_zone_top_.Appearances.BitmapId = "IDB_PROPERTY_REL_FROM_TOP";
            resources.ApplyResources(this.radio_distance_zone_top_, "radio_distance_zone_top_");
            this.radio_distance_zone_top_.Name = "radio_distance_zone_top_";
            resources.ApplyResources(tooltipInfo70, "tooltipInfo27");
            zoneTopTooltips = new UiBaseDialogs_NS.TooltipInfo[1];
            zoneTopTooltips[0] = tooltipInfo70;
            this.tooltips_.GetTooltip(this.radio_distance_zone_top_).AddRange(zoneTopTooltips);
            // 
            // radio_distance_zone_bottom_
            // 
            this.radio_distance_zone_bottom_.Appearances.BitmapId = "IDB_PROPERTY_REL_FROM_BASE";
            resources.ApplyResources(this.radio_distance_zone_bottom_, "radio_distance_zone_bottom_");
            this.radio_distance_zone_bottom_.Name = "radio_distance_zone_bottom_";
            resources.ApplyResources(tooltipInfo69, "tooltipInfo28");
            zoneBottomTooltips = new UiBaseDialogs_NS.TooltipInfo[1];
            zoneBottomTooltips[0] = tooltipInfo69;
            this.tooltips_.GetTooltip(this.radio_distance_zone_bottom_).AddRange(zoneBottomTooltips);
            // 
            // radio_real_z_
            // 
            this.radio_real_z_.Appearances.BitmapId = "IDB_SUBJECT_PROPERTY_IRREGULAR_GREY";
            resources.ApplyResources(this.radio_real_z_, "radio_real_z_");
            this.radio_real_z_.Name = "radio_real_z_";
            resources.ApplyResources(tooltipInfo68, "tooltipInfo29");
            zTooltips = new UiBaseDialogs_NS.TooltipInfo[1];
            zTooltips[0] = tooltipInfo68;
            this.tooltips_.GetTooltip(this.radio_real_z_).AddRange(zTooltips);
            // 
            // radio_simbox_z_
            // 
            this.radio_simbox_z_.Appearances.BitmapId = "IDB_SUBJECT_PROPERTY_GREY";
            resources.ApplyResources(this.radio_simbox_z_, "radio_simbox_z_");
            this.radio_simbox_z_.Name = "radio_simbox_z_";
            resources.ApplyResources(tooltipInfo67, "tooltipInfo30");
            zTooltips = new UiBaseDialogs_NS.TooltipInfo[1];
            zTooltips[0] = tooltipInfo67;
            this.tooltips_.GetTooltip(this.radio_simbox_z_).AddRange(zTooltips);
            // 
            // btn_filter_
            // 
            this.btn_filter_.Appearances.BitmapId = "IDB_BUTTON_FILTER_N";
            resources.ApplyResources(this.btn_filter_, "btn_filter_");
            this.btn_filter_.Name = "btn_filter_";
            resources.ApplyResources(tooltipInfo66, "tooltipInfo31");
            filterTooltips = new UiBaseDialogs_NS.TooltipInfo[1];
            filterTooltips[0] = tooltipInfo66;
            this.tooltips_.GetTooltip(this.btn_filter_).AddRange(filterTooltips);
            // 
            // radio_filter_random_
            // 
            this.radio_filter_random_.Appearances.BitmapId = "IDB_BUTTON_FILTER_RANDOM";
            resources.ApplyResources(this.radio_filter_random_, "radio_filter_random_");
            this.radio_filter_random_.Name = "radio_filter_random_";
            resources.ApplyResources(tooltipInfo65, "tooltipInfo32");
            filterTooltips = new UiBaseDialogs_NS.TooltipInfo[1];
            filterTooltips[0] = tooltipInfo65;
            this.tooltips_.GetTooltip(this.radio_filter_random_).AddRange(filterTooltips);
            // 
            // hint_main_
            // 
            resources.ApplyResources(this.hint_main_, "hint_main_");
            this.hint_main_.Name = "hint_main_";
            this.hint_main_.TabStop = false;
            tooltipInfo64.ItemType = UiBaseDialogs_NS.TooltipType.Title;
            resources.ApplyResources(tooltipInfo64, "tooltipInfo33");
            tooltipInfo63.ItemType = UiBaseDialogs_NS.TooltipType.Text;
            resources.ApplyResources(tooltipInfo63, "tooltipInfo34");
            tooltipInfo62.ItemType = UiBaseDialogs_NS.TooltipType.Bullet;
            resources.ApplyResources(tooltipInfo62, "tooltipInfo35");
            tooltipInfo61.ItemType = UiBaseDialogs_NS.TooltipType.Bullet;
            resources.ApplyResources(tooltipInfo61, "tooltipInfo36");
            tooltipInfo60.BitmapId = "IDB_PROCESS_DAN_TRANS_ALONG_VECTOR_ILLUSTRATION";
            tooltipInfo60.ItemType = UiBaseDialogs_NS.TooltipType.Text;
            resources.ApplyResources(tooltipInfo60, "tooltipInfo37");
            mainTooltips = new UiBaseDialogs_NS.TooltipInfo[] {
        tooltipInfo64,
        tooltipInfo63,
        tooltipInfo62,
        tooltipInfo61,
        tooltipInfo60};
            this.tooltips_.GetTooltip(this.hint_main_).AddRange(mainTooltips);
            // 
            // DA1DTrendPart_Design
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.hint_main_);
            this.Controls.Add(this.radio_filter_random_);
            this.Controls.Add(this.btn_filter_);
            this.Controls.Add(this.panel_2_);
            this.Controls.Add(this.lbl_static_8_);
            this.Controls.Add(this.lbl_line1_);
            this.Controls.Add(this.hint_vector_direction_);
            this.Controls.Add(this.cb_azimuth_);
            this.Controls.Add(this.lbl_static_);
            this.Controls.Add(this.ed_dip_);
            this.Controls.Add(this.ellipse_trend_figure_);
            this.Controls.Add(this.lbl_static_1_);
            this.Controls.Add(this.lbl_static_2_);
            this.Controls.Add(this.lbl_static_3_);
            this.Controls.Add(this.lbl_static_6_);
            this.Controls.Add(this.lbl_line7_);
            this.Controls.Add(this.hint_coo_system_xy_);
            this.Controls.Add(this.lbl_static_9_);
            this.Controls.Add(this.hint_coo_system_);
            this.Controls.Add(this.lbl_line_1_);
            this.Controls.Add(this.hint_editable_function_);
            this.Controls.Add(this.btn_delete_selected_points_);
            this.Controls.Add(this.btn_fit_regression_curve_);
            this.Controls.Add(this.chk_spline_);
            this.Controls.Add(this.btn_copy_bitmap_);
            this.Controls.Add(this.ed_max_number_points_);
            this.Controls.Add(this.lbl_static_10_);
            this.Controls.Add(this.trend_cross_plot_);
            this.Controls.Add(this.chk_set_y_dir_);
            this.Controls.Add(this.chk_set_z_dir_);
            this.Controls.Add(this.chk_set_x_dir_);
            this.Controls.Add(this.lbl_static_7_);
            this.Controls.Add(this.panel_1_);
            this.Controls.Add(this.lbl_dip_label_);
            this.Controls.Add(this.lbl_static_4_);
            this.Controls.Add(this.lbl_static_5_);
            this.Controls.Add(this.track_azimuth_scroll_);
            this.Name = "DA1DTrendPart_Design";
            ((System.ComponentModel.ISupportInitialize)(this.hint_editable_function_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_coo_system_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_coo_system_xy_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_vector_direction_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.track_azimuth_scroll_)).EndInit();
            this.panel_1_.ResumeLayout(false);
            this.panel_2_.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_main_)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected internal UiEdit ed_max_number_points_;

        protected internal Label lbl_static_10_;

        protected internal UiButton btn_copy_bitmap_;

        protected internal UiToggleButton chk_spline_;

        protected internal UiButton btn_fit_regression_curve_;

        protected internal UiButton btn_delete_selected_points_;

        protected internal UiHelper hint_editable_function_;

        protected internal Label lbl_line_1_;

        protected internal UiHelper hint_coo_system_;

        protected internal Label lbl_static_9_;

        protected internal UiHelper hint_coo_system_xy_;

        protected internal Label lbl_static_8_;

        protected internal Label lbl_static_7_;

        protected internal Label lbl_static_6_;

        protected internal Label lbl_static_5_;

        protected internal Label lbl_static_4_;

        protected internal Label lbl_static_3_;

        protected internal Label lbl_static_2_;

        protected internal Label lbl_static_1_;

        protected internal UiEdit ed_dip_;

        protected internal Label lbl_dip_label_;

        protected internal UiEdit cb_azimuth_;

        protected internal Label lbl_static_;

        protected internal UiHelper hint_vector_direction_;

        protected internal Label lbl_line7_;

        protected internal Label lbl_line1_;

        /// <summary>
        /// InitializeComponent gives it a range of -90 to 90 with ticks every 15 and a starting
        /// value of 90.
        /// </summary>
        protected internal UiTrackBar track_azimuth_scroll_;

        protected internal UiEllipse ellipse_trend_figure_;

        protected internal UiToggleButton chk_set_z_dir_;

        protected internal UiToggleButton chk_set_y_dir_;

        protected internal UiToggleButton chk_set_x_dir_;

        protected internal Panel panel_1_;

        protected internal Panel panel_2_;

        /// <summary>
        /// Built with the components container as its constructor argument.
        /// </summary>
        protected internal UiTooltipProvider tooltips_;

        protected internal UiToggleButton radio_simbox_xy_;

        protected internal UiToggleButton radio_real_xy_;

        protected internal UiToggleButton radio_distance_zone_top_;

        protected internal UiToggleButton radio_distance_zone_bottom_;

        protected internal UiToggleButton radio_real_z_;

        protected internal UiToggleButton radio_simbox_z_;

        protected internal UiToggleButton btn_filter_;

        protected internal UiToggleButton radio_filter_random_;

        protected internal UiHelper hint_main_;

        protected internal UiCrossPlot_1DTrend trend_cross_plot_;

        /// <summary>
        /// Created first in InitializeComponent and disposed by Dispose(true).
        /// </summary>
        private System.ComponentModel.IContainer components;
    }
}
