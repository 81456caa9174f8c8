/*
 * Builds the controls of a volume-calculation format tab: output checkboxes, a file browse editor,
 * grouping checkboxes with numeric level editors, an example group box of labels, and hint icons
 * with tooltips. Text, size and position for each control come from the class resources, keyed by
 * the control's field name. Controls are built in the constructor when IsInDesigner is true, and
 * otherwise in createControls. Dispose releases the component container that owns the tooltip
 * provider.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiSubjectModels_NS;
using Resources = UiResources.M_Resources;

namespace USP_NS
{
internal class VolCalcFormatTab_Design : UiPart
{
    protected internal Label lbl_static_1_;
    protected internal CheckBox chk_output_to_file_;
    protected internal UiHelper hint_detail_;
    protected internal GroupBox gb_example_static_;
    protected internal NumericUpDown ed_facies_report_level_;
    protected internal NumericUpDown ed_segment_report_level_;
    protected internal Label lbl_static_;
    protected internal CheckBox chk_group_facies_;
    protected internal CheckBox chk_group_segment_;
    protected internal CheckBox chk_group_zone_;
    protected internal CheckBox chk_pivot_table_output_;
    protected internal UiHelper hint_pivot_table_format_;
    protected internal CheckBox chk_group_boundary_;
    protected internal NumericUpDown ed_boundary_report_level_;
    protected internal UiHelper hint_detailed_format_;
    protected internal CheckBox chk_detailed_output_;
    protected internal UiBrowseFileEdit filename_;
    protected internal Label lbl_number_text_level41_;
    protected internal Label lbl_number_text_level3_;
    protected internal Label lbl_number_text_level2_;
    protected internal Label lbl_number_text_level1_;
    protected internal Label lbl_text_level41_;
    protected internal Label lbl_text_level3_;
    protected internal Label lbl_text_level2_;
    protected internal Label lbl_text_level1_;
    protected internal Label lbl_number_text_level42_;
    protected internal Label lbl_text_level42_;
    protected internal Label lbl_dott_static2_;
    protected internal Label lbl_dott_static1_;
    protected internal UiTooltipProvider tooltips_;
    protected internal NumericUpDown ed_zone_report_level_;
    protected internal CheckBox chk_group_interval_;
    protected internal NumericUpDown ed_interval_report_level_;
    protected internal Label lbl_number_text_level4_;
    protected internal Label lbl_text_level4_;
    protected internal Label label1;
    protected internal Label label2;
    protected internal CheckBox chk_reset_sheet_;
    private IContainer components;


	/// <summary>
	/// The container is only created in InitializeComponent, so the null check covers a page whose
	/// controls were never built.
	/// </summary>
	private void disposeComponents()
	{
		IDisposable id = components;
        if (id != null)
        {
            id.Dispose();
        }
	}       //disposeComponents





    /// <summary>
    /// Outside the designer the page stays empty until createControls runs.
    /// </summary>
    public VolCalcFormatTab_Design()
    {
		if (this.IsInDesigner)
		{
	        this.InitializeComponent();
		}
    }       //VolCalcFormatTab_Design - constructor





	/// <summary>
	/// Base setup runs before the controls are built and added to this part.
	/// </summary>
	public override void createControls()
	{
		base.createControls();
		
		this.InitializeComponent();
	}       //createControls





	/// <summary>
	/// Returns this fixed type rather than GetType(), so a subclass still reports this design page.
	/// </summary>
	public override Type getDesignPageType()
	{
		return typeof(USP_NS.VolCalcFormatTab_Design);
	}       //getDesignPageType





    /// <summary>
    /// Renaming a field without renaming its resource keys loses that control's layout and text.
    /// Each hint icon gets its tooltip items in array order: text then bitmap for hint_detail_, and
    /// text then two bitmaps for each format hint.
    /// </summary>
    private void InitializeComponent()
    {
        UiBaseDialogs_NS.TooltipInfo tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo();
        UiBaseDialogs_NS.TooltipInfo tooltipInfo2 = new UiBaseDialogs_NS.TooltipInfo();
        UiBaseDialogs_NS.TooltipInfo tooltipInfo3 = new UiBaseDialogs_NS.TooltipInfo();
        UiBaseDialogs_NS.TooltipInfo tooltipInfo4 = new UiBaseDialogs_NS.TooltipInfo();
        UiBaseDialogs_NS.TooltipInfo tooltipInfo5 = new UiBaseDialogs_NS.TooltipInfo();
        UiBaseDialogs_NS.TooltipInfo tooltipInfo6 = new UiBaseDialogs_NS.TooltipInfo();
        UiBaseDialogs_NS.TooltipInfo tooltipInfo7 = new UiBaseDialogs_NS.TooltipInfo();
        UiBaseDialogs_NS.TooltipInfo tooltipInfo8 = new UiBaseDialogs_NS.TooltipInfo();
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VolCalcFormatTab_Design));
        lbl_static_1_ = new System.Windows.Forms.Label();
        chk_output_to_file_ = new System.Windows.Forms.CheckBox();
        filename_ = new UiBaseControls_NS.UiBrowseFileEdit();
        hint_detail_ = new UiBaseControls_NS.UiHelper();
        gb_example_static_ = new System.Windows.Forms.GroupBox();
        lbl_number_text_level4_ = new System.Windows.Forms.Label();
        lbl_text_level4_ = new System.Windows.Forms.Label();
        lbl_number_text_level41_ = new System.Windows.Forms.Label();
        lbl_number_text_level3_ = new System.Windows.Forms.Label();
        lbl_number_text_level2_ = new System.Windows.Forms.Label();
        lbl_number_text_level1_ = new System.Windows.Forms.Label();
        lbl_text_level41_ = new System.Windows.Forms.Label();
        lbl_text_level3_ = new System.Windows.Forms.Label();
        lbl_text_level2_ = new System.Windows.Forms.Label();
        lbl_text_level1_ = new System.Windows.Forms.Label();
        lbl_number_text_level42_ = new System.Windows.Forms.Label();
        lbl_text_level42_ = new System.Windows.Forms.Label();
        lbl_dott_static2_ = new System.Windows.Forms.Label();
        lbl_dott_static1_ = new System.Windows.Forms.Label();
        ed_facies_report_level_ = new System.Windows.Forms.NumericUpDown();
        ed_segment_report_level_ = new System.Windows.Forms.NumericUpDown();
        ed_zone_report_level_ = new System.Windows.Forms.NumericUpDown();
        lbl_static_ = new System.Windows.Forms.Label();
        chk_group_facies_ = new System.Windows.Forms.CheckBox();
        chk_group_segment_ = new System.Windows.Forms.CheckBox();
        chk_group_zone_ = new System.Windows.Forms.CheckBox();
        chk_reset_sheet_ = new System.Windows.Forms.CheckBox();
        chk_pivot_table_output_ = new System.Windows.Forms.CheckBox();
        hint_pivot_table_format_ = new UiBaseControls_NS.UiHelper();
        hint_detailed_format_ = new UiBaseControls_NS.UiHelper();
        chk_detailed_output_ = new System.Windows.Forms.CheckBox();
        chk_group_boundary_ = new System.Windows.Forms.CheckBox();
        ed_boundary_report_level_ = new System.Windows.Forms.NumericUpDown();
        tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
        chk_group_interval_ = new System.Windows.Forms.CheckBox();
        ed_interval_report_level_ = new System.Windows.Forms.NumericUpDown();
        ((System.ComponentModel.ISupportInitialize)(this.hint_detail_)).BeginInit();
        this.gb_example_static_.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.ed_facies_report_level_)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ed_segment_report_level_)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ed_zone_report_level_)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.hint_pivot_table_format_)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.hint_detailed_format_)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ed_boundary_report_level_)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ed_interval_report_level_)).BeginInit();
        this.SuspendLayout();
        // 
        // lbl_static_1_
        // 
        resources.ApplyResources(this.lbl_static_1_, "lbl_static_1_");
        this.lbl_static_1_.Name = "lbl_static_1_";
        // 
        // chk_output_to_file_
        // 
        resources.ApplyResources(this.chk_output_to_file_, "chk_output_to_file_");
        this.chk_output_to_file_.Name = "chk_output_to_file_";
        // 
        // filename_
        // 
        resources.ApplyResources(this.filename_, "filename_");
        this.filename_.BackColor = System.Drawing.Color.Transparent;
        this.filename_.Name = "filename_";
        // 
        // hint_detail_
        // 
        this.hint_detail_.BackColor = System.Drawing.Color.Transparent;
        resources.ApplyResources(this.hint_detail_, "hint_detail_");
        this.hint_detail_.Name = "hint_detail_";
        this.hint_detail_.TabStop = false;
        tooltipInfo1.ItemType = UiBaseDialogs_NS.TooltipType.Text;
        resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
        tooltipInfo2.ItemType = UiBaseDialogs_NS.TooltipType.Bitmap;
        resources.ApplyResources(tooltipInfo2, "tooltipInfo2");
        UiBaseDialogs_NS.TooltipInfo[] tooltipInfos6 = new UiBaseDialogs_NS.TooltipInfo[2];
        tooltipInfos6[0] = tooltipInfo1;
        tooltipInfos6[1] = tooltipInfo2;
        this.tooltips_.GetTooltip(this.hint_detail_).AddRange(tooltipInfos6);
        // 
        // gb_example_static_
        // 
        resources.ApplyResources(this.gb_example_static_, "gb_example_static_");
        this.gb_example_static_.Controls.Add(this.lbl_number_text_level4_);
        this.gb_example_static_.Controls.Add(this.lbl_text_level4_);
        this.gb_example_static_.Controls.Add(this.lbl_number_text_level41_);
        this.gb_example_static_.Controls.Add(this.lbl_number_text_level3_);
        this.gb_example_static_.Controls.Add(this.lbl_number_text_level2_);
        this.gb_example_static_.Controls.Add(this.lbl_number_text_level1_);
        this.gb_example_static_.Controls.Add(this.lbl_text_level41_);
        this.gb_example_static_.Controls.Add(this.lbl_text_level3_);
        this.gb_example_static_.Controls.Add(this.lbl_text_level2_);
        this.gb_example_static_.Controls.Add(this.lbl_text_level1_);
        this.gb_example_static_.Controls.Add(this.lbl_number_text_level42_);
        this.gb_example_static_.Controls.Add(this.lbl_text_level42_);
        this.gb_example_static_.Controls.Add(this.lbl_dott_static2_);
        this.gb_example_static_.Controls.Add(this.lbl_dott_static1_);
        this.gb_example_static_.Name = "gb_example_static_";
        this.gb_example_static_.TabStop = false;
        // 
        // lbl_number_text_level4_
        // 
        resources.ApplyResources(this.lbl_number_text_level4_, "lbl_number_text_level4_");
        this.lbl_number_text_level4_.Name = "lbl_number_text_level4_";
        // 
        // lbl_text_level4_
        // 
        resources.ApplyResources(this.lbl_text_level4_, "lbl_text_level4_");
        this.lbl_text_level4_.Name = "lbl_text_level4_";
        // 
        // lbl_number_text_level41_
        // 
        resources.ApplyResources(this.lbl_number_text_level41_, "lbl_number_text_level41_");
        this.lbl_number_text_level41_.Name = "lbl_number_text_level41_";
        // 
        // lbl_number_text_level3_
        // 
        resources.ApplyResources(this.lbl_number_text_level3_, "lbl_number_text_level3_");
        this.lbl_number_text_level3_.Name = "lbl_number_text_level3_";
        // 
        // lbl_number_text_level2_
        // 
        resources.ApplyResources(this.lbl_number_text_level2_, "lbl_number_text_level2_");
        this.lbl_number_text_level2_.Name = "lbl_number_text_level2_";
        // 
        // lbl_number_text_level1_
        // 
        resources.ApplyResources(this.lbl_number_text_level1_, "lbl_number_text_level1_");
        this.lbl_number_text_level1_.Name = "lbl_number_text_level1_";
        // 
        // lbl_text_level41_
        // 
        resources.ApplyResources(this.lbl_text_level41_, "lbl_text_level41_");
        this.lbl_text_level41_.Name = "lbl_text_level41_";
        // 
        // lbl_text_level3_
        // 
        resources.ApplyResources(this.lbl_text_level3_, "lbl_text_level3_");
        this.lbl_text_level3_.Name = "lbl_text_level3_";
        // 
        // lbl_text_level2_
        // 
        resources.ApplyResources(this.lbl_text_level2_, "lbl_text_level2_");
        this.lbl_text_level2_.Name = "lbl_text_level2_";
        // 
        // lbl_text_level1_
        // 
        resources.ApplyResources(this.lbl_text_level1_, "lbl_text_level1_");
        this.lbl_text_level1_.Name = "lbl_text_level1_";
        // 
        // lbl_number_text_level42_
        // 
        resources.ApplyResources(this.lbl_number_text_level42_, "lbl_number_text_level42_");
        this.lbl_number_text_level42_.Name = "lbl_number_text_level42_";
        // 
        // lbl_text_level42_
        // 
        resources.ApplyResources(this.lbl_text_level42_, "lbl_text_level42_");
        this.lbl_text_level42_.Name = "lbl_text_level42_";
        // 
        // lbl_dott_static2_
        // 
        resources.ApplyResources(this.lbl_dott_static2_, "lbl_dott_static2_");
        this.lbl_dott_static2_.Name = "lbl_dott_static2_";
        // 
        // lbl_dott_static1_
        // 
        resources.ApplyResources(this.lbl_dott_static1_, "lbl_dott_static1_");
        this.lbl_dott_static1_.Name = "lbl_dott_static1_";
        // 
        // ed_facies_report_level_
        // 
        resources.ApplyResources(this.ed_facies_report_level_, "ed_facies_report_level_");
        this.ed_facies_report_level_.Name = "ed_facies_report_level_";
        // 
        // ed_segment_report_level_
        // 
        resources.ApplyResources(this.ed_segment_report_level_, "ed_segment_report_level_");
        this.ed_segment_report_level_.Name = "ed_segment_report_level_";
        // 
        // ed_zone_report_level_
        // 
        resources.ApplyResources(this.ed_zone_report_level_, "ed_zone_report_level_");
        this.ed_zone_report_level_.Name = "ed_zone_report_level_";
        // 
        // lbl_static_
        // 
        resources.ApplyResources(this.lbl_static_, "lbl_static_");
        this.lbl_static_.Name = "lbl_static_";
        // 
        // chk_group_facies_
        // 
        resources.ApplyResources(this.chk_group_facies_, "chk_group_facies_");
        this.chk_group_facies_.Name = "chk_group_facies_";
        // 
        // chk_group_segment_
        // 
        resources.ApplyResources(this.chk_group_segment_, "chk_group_segment_");
        this.chk_group_segment_.Name = "chk_group_segment_";
        // 
        // chk_group_zone_
        // 
        resources.ApplyResources(this.chk_group_zone_, "chk_group_zone_");
        this.chk_group_zone_.Name = "chk_group_zone_";
        // 
        // chk_reset_sheet_
        // 
        resources.ApplyResources(this.chk_reset_sheet_, "chk_reset_sheet_");
        this.chk_reset_sheet_.Name = "chk_reset_sheet_";
        // 
        // chk_pivot_table_output_
        // 
        resources.ApplyResources(this.chk_pivot_table_output_, "chk_pivot_table_output_");
        this.chk_pivot_table_output_.Name = "chk_pivot_table_output_";
        // 
        // hint_pivot_table_format_
        // 
        this.hint_pivot_table_format_.BackColor = System.Drawing.Color.Transparent;
        resources.ApplyResources(this.hint_pivot_table_format_, "hint_pivot_table_format_");
        this.hint_pivot_table_format_.Name = "hint_pivot_table_format_";
        this.hint_pivot_table_format_.TabStop = false;
        tooltipInfo3.ItemType = UiBaseDialogs_NS.TooltipType.Text;
        resources.ApplyResources(tooltipInfo3, "tooltipInfo3");
        tooltipInfo4.BitmapId = "IDB_PROCESS_VOL_PIVOT_REPORT";
        tooltipInfo4.ItemType = UiBaseDialogs_NS.TooltipType.Bitmap;
        resources.ApplyResources(tooltipInfo4, "tooltipInfo4");
        tooltipInfo5.BitmapId = "IDB_PROCESS_VOL_STANDARD_REPORT";
        tooltipInfo5.ItemType = UiBaseDialogs_NS.TooltipType.Bitmap;
        resources.ApplyResources(tooltipInfo5, "tooltipInfo5");
        UiBaseDialogs_NS.TooltipInfo[] tooltipInfos7 = new UiBaseDialogs_NS.TooltipInfo[3];
        tooltipInfos7[0] = tooltipInfo3;
        tooltipInfos7[1] = tooltipInfo4;
        tooltipInfos7[2] = tooltipInfo5;
        this.tooltips_.GetTooltip(this.hint_pivot_table_format_).AddRange(tooltipInfos7);
        // 
        // hint_detailed_format_
        // 
        this.hint_detailed_format_.BackColor = System.Drawing.Color.Transparent;
        resources.ApplyResources(this.hint_detailed_format_, "hint_detailed_format_");
        this.hint_detailed_format_.Name = "hint_detailed_format_";
        this.hint_detailed_format_.TabStop = false;
        tooltipInfo6.ItemType = UiBaseDialogs_NS.TooltipType.Text;
        resources.ApplyResources(tooltipInfo6, "tooltipInfo6");
        tooltipInfo7.ItemType = UiBaseDialogs_NS.TooltipType.Bitmap;
        resources.ApplyResources(tooltipInfo7, "tooltipInfo7");
        tooltipInfo8.ItemType = UiBaseDialogs_NS.TooltipType.Bitmap;
        resources.ApplyResources(tooltipInfo8, "tooltipInfo8");
        UiBaseDialogs_NS.TooltipInfo[] tooltipInfos8 = new UiBaseDialogs_NS.TooltipInfo[3];
        tooltipInfos8[0] = tooltipInfo6;
        tooltipInfos8[1] = tooltipInfo7;
        tooltipInfos8[2] = tooltipInfo8;
        this.tooltips_.GetTooltip(this.hint_detailed_format_).AddRange(tooltipInfos8);
        // 
        // chk_detailed_output_
        // 
        resources.ApplyResources(this.chk_detailed_output_, "chk_detailed_output_");
        this.chk_detailed_output_.Name = "chk_detailed_output_";
        // 
        // chk_group_boundary_
        // 
        resources.ApplyResources(this.chk_group_boundary_, "chk_group_boundary_");
        this.chk_group_boundary_.Name = "chk_group_boundary_";
        // 
        // ed_boundary_report_level_
        // 
        resources.ApplyResources(this.ed_boundary_report_level_, "ed_boundary_report_level_");
        this.ed_boundary_report_level_.Name = "ed_boundary_report_level_";
        // 
        // chk_group_interval_
        // 
        resources.ApplyResources(this.chk_group_interval_, "chk_group_interval_");
        this.chk_group_interval_.Name = "chk_group_interval_";
        // 
        // ed_interval_report_level_
        // 
        resources.ApplyResources(this.ed_interval_report_level_, "ed_interval_report_level_");
        this.ed_interval_report_level_.Name = "ed_interval_report_level_";
        // 
        // VolCalcFormatTab_Design
        // 
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.chk_group_interval_);
        this.Controls.Add(this.ed_interval_report_level_);
        this.Controls.Add(this.chk_group_boundary_);
        this.Controls.Add(this.ed_boundary_report_level_);
        this.Controls.Add(this.hint_detailed_format_);
        this.Controls.Add(this.chk_detailed_output_);
        this.Controls.Add(this.hint_pivot_table_format_);
        this.Controls.Add(this.chk_pivot_table_output_);
        this.Controls.Add(this.chk_reset_sheet_);
        this.Controls.Add(this.chk_group_zone_);
        this.Controls.Add(this.chk_group_segment_);
        this.Controls.Add(this.chk_group_facies_);
        this.Controls.Add(this.lbl_static_);
        this.Controls.Add(this.ed_zone_report_level_);
        this.Controls.Add(this.ed_segment_report_level_);
        this.Controls.Add(this.ed_facies_report_level_);
        this.Controls.Add(this.gb_example_static_);
        this.Controls.Add(this.hint_detail_);
        this.Controls.Add(this.filename_);
        this.Controls.Add(this.chk_output_to_file_);
        this.Controls.Add(this.lbl_static_1_);
        this.Name = "VolCalcFormatTab_Design";
        ((System.ComponentModel.ISupportInitialize)(this.hint_detail_)).EndInit();
        this.gb_example_static_.ResumeLayout(false);
        this.gb_example_static_.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.ed_facies_report_level_)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ed_segment_report_level_)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ed_zone_report_level_)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.hint_pivot_table_format_)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.hint_detailed_format_)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ed_boundary_report_level_)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ed_interval_report_level_)).EndInit();
        this.ResumeLayout(false);

    }       //InitializeComponent
    /// <summary>
    /// When disposing, the finally block still runs the base disposal if freeing the components
    /// throws; the finalizer path only calls the base.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            try
            {
                disposeComponents();
            }
            finally
            {
                base.Dispose(true);
            }
        }
        else
        {
            base.Dispose(false);
        }
    }       //Dispose
}       //VolCalcFormatTab_Design

}       //namespace
