/*
 * Builds the fixed layout of an interpolation part's distribution page: labels, edits, combo
 * boxes, radio buttons, hint icons, drop sites and buttons, with their text and geometry loaded
 * from resources keyed to this class. When IsInDesigner is true the constructor builds the
 * controls at once; otherwise they are built later through createControls, after the base class
 * has built its own. InitializeComponent keeps the usual WinForms order: create every control,
 * start batched init and suspend layout, set properties, parent the controls, then end init and
 * lay out once. Dispose releases the component container that owns the tooltip provider before
 * handing off to the base class.
 */
namespace USP_NS
{
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;

/// <summary>
/// Holds no behaviour beyond building and releasing controls; every control field is protected
/// internal so that code deriving from this class, or elsewhere in the assembly, can fill, read and
/// wire the controls after InitializeComponent has run.
/// </summary>
internal class InterpDistrPart_Design : GeneralInterpPart
{
    /// <summary>
    /// Builds nothing at runtime, so a plain runtime construction leaves every control field null
    /// until createControls is called.
    /// </summary>
    public InterpDistrPart_Design
    (
    )
        
        //----
    
    {
    // In the designer there is no later createControls call, so the layout must be built here or
    // the design surface would stay empty; at runtime skipping this avoids building the controls
    // twice, since createControls also calls InitializeComponent.
    if (IsInDesigner) {InitializeComponent();}//if (IsInDesigner)
    

    }//InterpDistrPart_Design.InterpDistrPart_Design

    /// <summary>
    /// Runtime entry point for building this page; overriding it lets the base class decide when
    /// the controls are made instead of the constructor.
    /// </summary>
    public override void createControls
    (
    )
           
        //----
    
    {
    // The base controls are created first, so anything the base sets up already exists when this
    // class adds its own controls on top.
    base.createControls();
    // Every control field becomes non-null only after this call; code that reads them before
    // createControls runs would get null.
    InitializeComponent();

    }//InterpDistrPart_Design.createControls

    /// <summary>
    /// Reports this class itself as the design page type, the same type the resource manager in
    /// InitializeComponent uses to find the layout resources.
    /// </summary>
    public override Type getDesignPageType
    (
    )
           //----
    
    {
    return(typeof(InterpDistrPart_Design));

    }//InterpDistrPart_Design.getDesignPageType

    /// <summary>
    /// Controls of this page, all created in InitializeComponent; none is assigned anywhere else in
    /// this class, so each is null until that method runs.
    /// </summary>
    protected internal System.Windows.Forms.Label lbl_do_normal_score_header_;
    protected internal UiBaseControls_NS.UiHelper hint_do_normal_score_;
    protected internal System.Windows.Forms.CheckBox chk_do_normal_score_;
    protected internal System.Windows.Forms.Label lbl_std_comment_;
    protected internal UiBaseControls_NS.UiHelper hint_no_cuts_;
    protected internal System.Windows.Forms.Label lbl_no_cuts_static_;
    protected internal UiBaseControls_NS.UiEdit ed_no_cuts_;
    protected internal System.Windows.Forms.Label lbl_crossplot_label2_;
    /// <summary>
    /// Two crossplot selectors share the owner-drawn, list-only setup applied in
    /// InitializeComponent.
    /// </summary>
    protected internal UiCrossPlotComboBox cb_crossplot_combo2_;
    protected internal System.Windows.Forms.Label lbl_crossplot_label1_;
    protected internal UiCrossPlotComboBox cb_crossplot_combo1_;
    protected internal UiBaseControls_NS.UiHelper hint_crossplot_;
    protected internal UiBaseControls_NS.UiDropSite drop_crossplot_site_;
    protected internal UiBaseControls_NS.UiButton btn_get_crossplot_;
    protected internal UiBaseControls_NS.UiPictureBox pic_subject_bitmap10_;
    protected internal UiBaseControls_NS.UiDropSite drop_distr_site_;
    protected internal UiBaseControls_NS.UiButton btn_get_distr_;
    protected internal System.Windows.Forms.Label lbl_std_label_;
    protected internal System.Windows.Forms.Label lbl_mean_label_;
    protected internal UiBaseControls_NS.UiEdit ed_std_;
    protected internal UiBaseControls_NS.UiEdit ed_mean_;
    protected internal UiBaseControls_NS.UiButton btn_get_mean_std_;
    protected internal UiBaseControls_NS.UiHelper hint_general_distr_;
    protected internal UiBaseControls_NS.UiHelper hint_normal_distr_;
    protected internal System.Windows.Forms.RadioButton radio_use_crossplot_;
    protected internal System.Windows.Forms.RadioButton radio_use_general_distr_;
    protected internal System.Windows.Forms.RadioButton radio_use_normal_distr_;
    protected internal System.Windows.Forms.RadioButton radio_use_upsc_logs_;
    protected internal UiBaseControls_NS.UiHelper hint_upsc_logs_;
    protected internal System.Windows.Forms.Label lbl_distr_label_;
    protected internal System.Windows.Forms.Label lbl_distr_line_;
    protected internal System.Windows.Forms.Label lbl_bt2nd_status_;
    protected internal System.Windows.Forms.Label lbl_bt2nd_status_static_;
    /// <summary>
    /// Property selector shown with the bt radio button; set up like the crossplot combos,
    /// owner-drawn and list-only.
    /// </summary>
    protected internal UiSubjectModels_NS.UiPropertyComboBox cb_bt_property_list_;
    protected internal System.Windows.Forms.RadioButton radio_use_bt_;
    protected internal UiBaseControls_NS.UiHelper hint_bt_;
    protected internal System.Windows.Forms.RadioButton radio_use_standard_;
    protected internal UiBaseControls_NS.UiHelper hint_standard_distr_;
    protected internal System.Windows.Forms.Label lbl_method_label_;
    protected internal System.Windows.Forms.Label lbl_method_line_;
    protected internal System.Windows.Forms.Label lbl_bt_static_;
    protected internal UiBaseControls_NS.UiHelper hint_limits_;
    protected internal UiBaseControls_NS.UiButton btn_limits_get_;
    protected internal UiBaseControls_NS.UiComboBox cb_max_mode_;
    protected internal UiBaseControls_NS.UiEdit ed_max_;
    protected internal System.Windows.Forms.Label lbl_max_label_;
    protected internal UiBaseControls_NS.UiComboBox cb_min_mode_;
    protected internal UiBaseControls_NS.UiEdit ed_min_;
    protected internal System.Windows.Forms.Label lbl_min_label_;
    protected internal System.Windows.Forms.Label lbl_range_header_;
    protected internal System.Windows.Forms.Label lbl_range_line_;
    protected internal UiBaseControls_NS.UiHelper hint_seed_;
    protected internal UiBaseControls_NS.UiEdit ed_seed_;
    protected internal System.Windows.Forms.CheckBox chk_seed_use_;
    protected internal System.Windows.Forms.Label lbl_seed_line_;
    protected internal UiBaseControls_NS.UiHelper hint_logarithm_;
    protected internal System.Windows.Forms.CheckBox chk_logarithmic_;
    protected internal System.Windows.Forms.Label lbl_log_header_;
    protected internal System.Windows.Forms.Label lbl_log_line_;
    protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap5_;
    protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap3_;
    protected internal UiBaseControls_NS.UiButton btn_reset_;
    protected internal System.Windows.Forms.Panel panel_1_;
    /// <summary>
    /// Tooltip provider created with the components container as its owner, so disposing that
    /// container also disposes it.
    /// </summary>
    protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
    protected internal UiBaseControls_NS.UiHelper hint_gaussian_distr_;
    protected internal System.Windows.Forms.Panel panel_2_;
    /// <summary>
    /// Container for non-visual components; it stays null until InitializeComponent creates it,
    /// which is why iet checks for null.
    /// </summary>
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Releases the components container, and with it the tooltip provider it owns; called only
    /// from Dispose when managed resources are being released.
    /// </summary>
    private void iet
(
)
    {
    // The null check covers a part disposed at runtime before createControls ever ran, when
    // InitializeComponent has not created the container.
    if ( components != null ) components.Dispose();

    }//InterpDistrPart_Design.iet
    /// <summary>
    /// Builds the full control tree; each control's localized properties such as text, location and
    /// size come from the resource set named after this class, matched by the key passed to
    /// ApplyResources.
    /// </summary>
    private void InitializeComponent
    (
    )
           
        //----
    
    {System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InterpDistrPart_Design));

    // Must exist before the tooltip provider is constructed below, because the provider is handed
    // this container as its owner.
    this.components = new System.ComponentModel.Container();

    // Every control is instantiated before any property is set, so later steps such as adding
    // controls to the panels can refer to controls whose own setup comes further down.
    this.lbl_std_comment_ = new System.Windows.Forms.Label();
    this.hint_no_cuts_ = new UiBaseControls_NS.UiHelper();
    this.lbl_no_cuts_static_ = new System.Windows.Forms.Label();
    this.ed_no_cuts_ = new UiBaseControls_NS.UiEdit();
    this.lbl_crossplot_label2_ = new System.Windows.Forms.Label();
    this.cb_crossplot_combo2_ = new UiCrossPlotComboBox();
    this.lbl_crossplot_label1_ = new System.Windows.Forms.Label();
    this.cb_crossplot_combo1_ = new UiCrossPlotComboBox();
    this.pic_bg_bitmap5_ = new UiBaseControls_NS.UiPictureBox();
    this.hint_crossplot_ = new UiBaseControls_NS.UiHelper();
    this.drop_crossplot_site_ = new UiBaseControls_NS.UiDropSite();
    this.btn_get_crossplot_ = new UiBaseControls_NS.UiButton();
    this.pic_subject_bitmap10_ = new UiBaseControls_NS.UiPictureBox();
    this.drop_distr_site_ = new UiBaseControls_NS.UiDropSite();
    this.btn_get_distr_ = new UiBaseControls_NS.UiButton();
    this.lbl_std_label_ = new System.Windows.Forms.Label();
    this.lbl_mean_label_ = new System.Windows.Forms.Label();
    this.ed_std_ = new UiBaseControls_NS.UiEdit();
    this.ed_mean_ = new UiBaseControls_NS.UiEdit();
    this.btn_get_mean_std_ = new UiBaseControls_NS.UiButton();
    this.hint_general_distr_ = new UiBaseControls_NS.UiHelper();
    this.hint_normal_distr_ = new UiBaseControls_NS.UiHelper();
    this.radio_use_crossplot_ = new System.Windows.Forms.RadioButton();
    this.radio_use_general_distr_ = new System.Windows.Forms.RadioButton();
    this.radio_use_normal_distr_ = new System.Windows.Forms.RadioButton();
    this.radio_use_upsc_logs_ = new System.Windows.Forms.RadioButton();
    this.hint_upsc_logs_ = new UiBaseControls_NS.UiHelper();
    this.lbl_distr_label_ = new System.Windows.Forms.Label();
    this.lbl_distr_line_ = new System.Windows.Forms.Label();
    this.lbl_bt2nd_status_ = new System.Windows.Forms.Label();
    this.lbl_bt2nd_status_static_ = new System.Windows.Forms.Label();
    this.cb_bt_property_list_ = new UiSubjectModels_NS.UiPropertyComboBox();
    this.pic_bg_bitmap3_ = new UiBaseControls_NS.UiPictureBox();
    this.radio_use_bt_ = new System.Windows.Forms.RadioButton();
    this.hint_bt_ = new UiBaseControls_NS.UiHelper();
    this.radio_use_standard_ = new System.Windows.Forms.RadioButton();
    this.hint_standard_distr_ = new UiBaseControls_NS.UiHelper();
    this.lbl_method_label_ = new System.Windows.Forms.Label();
    this.lbl_method_line_ = new System.Windows.Forms.Label();
    this.lbl_bt_static_ = new System.Windows.Forms.Label();
    this.hint_limits_ = new UiBaseControls_NS.UiHelper();
    this.btn_limits_get_ = new UiBaseControls_NS.UiButton();
    this.cb_max_mode_ = new UiBaseControls_NS.UiComboBox();
    this.ed_max_ = new UiBaseControls_NS.UiEdit();
    this.lbl_max_label_ = new System.Windows.Forms.Label();
    this.cb_min_mode_ = new UiBaseControls_NS.UiComboBox();
    this.ed_min_ = new UiBaseControls_NS.UiEdit();
    this.lbl_min_label_ = new System.Windows.Forms.Label();
    this.lbl_range_header_ = new System.Windows.Forms.Label();
    this.lbl_range_line_ = new System.Windows.Forms.Label();
    this.hint_seed_ = new UiBaseControls_NS.UiHelper();
    this.ed_seed_ = new UiBaseControls_NS.UiEdit();
    this.chk_seed_use_ = new System.Windows.Forms.CheckBox();
    this.lbl_seed_line_ = new System.Windows.Forms.Label();
    this.hint_logarithm_ = new UiBaseControls_NS.UiHelper();
    this.chk_logarithmic_ = new System.Windows.Forms.CheckBox();
    this.lbl_log_header_ = new System.Windows.Forms.Label();
    this.lbl_log_line_ = new System.Windows.Forms.Label();
    this.btn_reset_ = new UiBaseControls_NS.UiButton();
    this.panel_1_ = new System.Windows.Forms.Panel();
    this.hint_gaussian_distr_ = new UiBaseControls_NS.UiHelper();
    this.panel_2_ = new System.Windows.Forms.Panel();
    this.hint_do_normal_score_ = new UiBaseControls_NS.UiHelper();
    this.chk_do_normal_score_ = new System.Windows.Forms.CheckBox();
    this.lbl_do_normal_score_header_ = new System.Windows.Forms.Label();
    // Passing the container registers the provider for disposal through iet; a provider built
    // without it would not be released with the page.
    this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
    ((System.ComponentModel.ISupportInitialize)(this.hint_no_cuts_)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap5_)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.hint_crossplot_)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_subject_bitmap10_)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.hint_general_distr_)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.hint_normal_distr_)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.hint_upsc_logs_)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap3_)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.hint_bt_)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.hint_standard_distr_)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.hint_limits_)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.hint_seed_)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.hint_logarithm_)).BeginInit();
    // BeginInit on the controls that support batched initialization, together with SuspendLayout
    // on both panels and the page, defers validation and layout work until all properties are set,
    // so intermediate states are never laid out.
    this.panel_1_.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.hint_gaussian_distr_)).BeginInit();
    this.panel_2_.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.hint_do_normal_score_)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
    // The page itself is suspended last and resumed last, so its single layout pass at the end
    // sees the final state of both panels.
    this.SuspendLayout();
    // 
    // lbl_std_comment_
    // 
    resources.ApplyResources(this.lbl_std_comment_, "lbl_std_comment_");
    // The resource key and the Name are the same string for every control; renaming a control
    // means renaming its resource entries too, or ApplyResources finds nothing for it.
    this.lbl_std_comment_.Name = "lbl_std_comment_";
    // 
    // hint_no_cuts_
    // 
    this.hint_no_cuts_.BackColor = System.Drawing.Color.Transparent;
    // Hint icons get a hand cursor so the pointer shows they can be clicked, and a transparent
    // background so the page behind them shows through.
    this.hint_no_cuts_.Cursor = System.Windows.Forms.Cursors.Hand;
    resources.ApplyResources(this.hint_no_cuts_, "hint_no_cuts_");
    this.hint_no_cuts_.Name = "hint_no_cuts_";
    // Taking the hint icons out of the tab order means keyboard users move only between the input
    // controls; the same setting is repeated for every hint and picture box below.
    this.hint_no_cuts_.TabStop = false;
    // 
    // lbl_no_cuts_static_
    // 
    resources.ApplyResources(this.lbl_no_cuts_static_, "lbl_no_cuts_static_");
    this.lbl_no_cuts_static_.Name = "lbl_no_cuts_static_";
    // 
    // ed_no_cuts_
    // 
    resources.ApplyResources(this.ed_no_cuts_, "ed_no_cuts_");
    this.ed_no_cuts_.Name = "ed_no_cuts_";
    // 
    // lbl_crossplot_label2_
    // 
    resources.ApplyResources(this.lbl_crossplot_label2_, "lbl_crossplot_label2_");
    this.lbl_crossplot_label2_.Name = "lbl_crossplot_label2_";
    // 
    // cb_crossplot_combo2_
    // 
    resources.ApplyResources(this.cb_crossplot_combo2_, "cb_crossplot_combo2_");
    // OwnerDrawVariable means the combo shows no item text by itself: its items must be painted,
    // and each one measured for height, by drawing code outside this method.
    this.cb_crossplot_combo2_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
    // Caps the open drop-down list at 480 pixels; longer lists scroll instead of running off the
    // screen.
    this.cb_crossplot_combo2_.DropDownHeight = 480;
    // DropDownList lets the user only pick an existing entry, so the combo never holds free typed
    // text that the code would have to check.
    this.cb_crossplot_combo2_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
    this.cb_crossplot_combo2_.Name = "cb_crossplot_combo2_";
    // 
    // lbl_crossplot_label1_
    // 
    resources.ApplyResources(this.lbl_crossplot_label1_, "lbl_crossplot_label1_");
    this.lbl_crossplot_label1_.Name = "lbl_crossplot_label1_";
    // 
    // cb_crossplot_combo1_
    // 
    resources.ApplyResources(this.cb_crossplot_combo1_, "cb_crossplot_combo1_");
    this.cb_crossplot_combo1_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
    this.cb_crossplot_combo1_.DropDownHeight = 480;
    this.cb_crossplot_combo1_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
    this.cb_crossplot_combo1_.Name = "cb_crossplot_combo1_";
    // 
    // pic_bg_bitmap5_
    // 
    this.pic_bg_bitmap5_.Appearance.BitmapId = "IDB_SUBJECT_CROSSPLOT";
    // The image for this picture box is chosen by the bitmap id set on its appearance just above,
    // not by an image stored in the resources; the resources supply only its placement and size.
    resources.ApplyResources(this.pic_bg_bitmap5_, "pic_bg_bitmap5_");
    this.pic_bg_bitmap5_.Name = "pic_bg_bitmap5_";
    this.pic_bg_bitmap5_.TabStop = false;
    // 
    // hint_crossplot_
    // 
    this.hint_crossplot_.BackColor = System.Drawing.Color.Transparent;
    // Unlike most hint icons on this page, this one keeps the default cursor because no hand
    // cursor is assigned to it.
    resources.ApplyResources(this.hint_crossplot_, "hint_crossplot_");
    this.hint_crossplot_.Name = "hint_crossplot_";
    this.hint_crossplot_.TabStop = false;
    // 
    // drop_crossplot_site_
    // 
    this.drop_crossplot_site_.AllowDrop = true;
    // AllowDrop was set just above; without it the control would never receive drag-and-drop
    // events, so nothing could be dropped onto it.
    resources.ApplyResources(this.drop_crossplot_site_, "drop_crossplot_site_");
    this.drop_crossplot_site_.Name = "drop_crossplot_site_";
    // 
    // btn_get_crossplot_
    // 
    resources.ApplyResources(this.btn_get_crossplot_, "btn_get_crossplot_");
    this.btn_get_crossplot_.Name = "btn_get_crossplot_";
    // 
    // pic_subject_bitmap10_
    // 
    this.pic_subject_bitmap10_.Appearance.BitmapId = "IDB_SUBJECT_FUNCTION";
    resources.ApplyResources(this.pic_subject_bitmap10_, "pic_subject_bitmap10_");
    this.pic_subject_bitmap10_.Name = "pic_subject_bitmap10_";
    this.pic_subject_bitmap10_.TabStop = false;
    // 
    // drop_distr_site_
    // 
    this.drop_distr_site_.AllowDrop = true;
    // The second drop site, placed beside its get button and picture box, is enabled for dropping
    // the same way as the crossplot one.
    resources.ApplyResources(this.drop_distr_site_, "drop_distr_site_");
    this.drop_distr_site_.Name = "drop_distr_site_";
    // 
    // btn_get_distr_
    // 
    resources.ApplyResources(this.btn_get_distr_, "btn_get_distr_");
    this.btn_get_distr_.Name = "btn_get_distr_";
    // 
    // lbl_std_label_
    // 
    resources.ApplyResources(this.lbl_std_label_, "lbl_std_label_");
    this.lbl_std_label_.Name = "lbl_std_label_";
    // 
    // lbl_mean_label_
    // 
    resources.ApplyResources(this.lbl_mean_label_, "lbl_mean_label_");
    this.lbl_mean_label_.Name = "lbl_mean_label_";
    // 
    // ed_std_
    // 
    resources.ApplyResources(this.ed_std_, "ed_std_");
    this.ed_std_.Name = "ed_std_";
    // 
    // ed_mean_
    // 
    resources.ApplyResources(this.ed_mean_, "ed_mean_");
    this.ed_mean_.Name = "ed_mean_";
    // 
    // btn_get_mean_std_
    // 
    resources.ApplyResources(this.btn_get_mean_std_, "btn_get_mean_std_");
    this.btn_get_mean_std_.Name = "btn_get_mean_std_";
    // 
    // hint_general_distr_
    // 
    this.hint_general_distr_.BackColor = System.Drawing.Color.Transparent;
    this.hint_general_distr_.Cursor = System.Windows.Forms.Cursors.Hand;
    resources.ApplyResources(this.hint_general_distr_, "hint_general_distr_");
    this.hint_general_distr_.Name = "hint_general_distr_";
    this.hint_general_distr_.TabStop = false;
    // 
    // hint_normal_distr_
    // 
    this.hint_normal_distr_.BackColor = System.Drawing.Color.Transparent;
    this.hint_normal_distr_.Cursor = System.Windows.Forms.Cursors.Hand;
    resources.ApplyResources(this.hint_normal_distr_, "hint_normal_distr_");
    this.hint_normal_distr_.Name = "hint_normal_distr_";
    this.hint_normal_distr_.TabStop = false;
    // 
    // radio_use_crossplot_
    // 
    resources.ApplyResources(this.radio_use_crossplot_, "radio_use_crossplot_");
    this.radio_use_crossplot_.Name = "radio_use_crossplot_";
    // 
    // radio_use_general_distr_
    // 
    resources.ApplyResources(this.radio_use_general_distr_, "radio_use_general_distr_");
    this.radio_use_general_distr_.Name = "radio_use_general_distr_";
    // 
    // radio_use_normal_distr_
    // 
    resources.ApplyResources(this.radio_use_normal_distr_, "radio_use_normal_distr_");
    this.radio_use_normal_distr_.Name = "radio_use_normal_distr_";
    // 
    // radio_use_upsc_logs_
    // 
    resources.ApplyResources(this.radio_use_upsc_logs_, "radio_use_upsc_logs_");
    this.radio_use_upsc_logs_.Name = "radio_use_upsc_logs_";
    // 
    // hint_upsc_logs_
    // 
    this.hint_upsc_logs_.BackColor = System.Drawing.Color.Transparent;
    this.hint_upsc_logs_.Cursor = System.Windows.Forms.Cursors.Hand;
    resources.ApplyResources(this.hint_upsc_logs_, "hint_upsc_logs_");
    this.hint_upsc_logs_.Name = "hint_upsc_logs_";
    this.hint_upsc_logs_.TabStop = false;
    // 
    // lbl_distr_label_
    // 
    resources.ApplyResources(this.lbl_distr_label_, "lbl_distr_label_");
    this.lbl_distr_label_.Name = "lbl_distr_label_";
    // 
    // lbl_distr_line_
    // 
    resources.ApplyResources(this.lbl_distr_line_, "lbl_distr_line_");
    // A label with a sunken 3D border and no text; the same look is used for the other line labels
    // on this page.
    this.lbl_distr_line_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
    this.lbl_distr_line_.Name = "lbl_distr_line_";
    // 
    // lbl_bt2nd_status_
    // 
    resources.ApplyResources(this.lbl_bt2nd_status_, "lbl_bt2nd_status_");
    // The status label gets the same sunken border, which frames whatever text code outside this
    // method writes into it.
    this.lbl_bt2nd_status_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
    this.lbl_bt2nd_status_.Name = "lbl_bt2nd_status_";
    // 
    // lbl_bt2nd_status_static_
    // 
    resources.ApplyResources(this.lbl_bt2nd_status_static_, "lbl_bt2nd_status_static_");
    this.lbl_bt2nd_status_static_.Name = "lbl_bt2nd_status_static_";
    // 
    // cb_bt_property_list_
    // 
    resources.ApplyResources(this.cb_bt_property_list_, "cb_bt_property_list_");
    this.cb_bt_property_list_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
    this.cb_bt_property_list_.DropDownHeight = 480;
    this.cb_bt_property_list_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
    this.cb_bt_property_list_.Name = "cb_bt_property_list_";
    // 
    // pic_bg_bitmap3_
    // 
    this.pic_bg_bitmap3_.Appearance.BitmapId = "IDB_SUBJECT_PROPERTY";
    resources.ApplyResources(this.pic_bg_bitmap3_, "pic_bg_bitmap3_");
    this.pic_bg_bitmap3_.Name = "pic_bg_bitmap3_";
    this.pic_bg_bitmap3_.TabStop = false;
    // 
    // radio_use_bt_
    // 
    resources.ApplyResources(this.radio_use_bt_, "radio_use_bt_");
    this.radio_use_bt_.Name = "radio_use_bt_";
    // 
    // hint_bt_
    // 
    this.hint_bt_.BackColor = System.Drawing.Color.Transparent;
    this.hint_bt_.Cursor = System.Windows.Forms.Cursors.Hand;
    resources.ApplyResources(this.hint_bt_, "hint_bt_");
    this.hint_bt_.Name = "hint_bt_";
    this.hint_bt_.TabStop = false;
    // 
    // radio_use_standard_
    // 
    resources.ApplyResources(this.radio_use_standard_, "radio_use_standard_");
    this.radio_use_standard_.Name = "radio_use_standard_";
    // 
    // hint_standard_distr_
    // 
    this.hint_standard_distr_.BackColor = System.Drawing.Color.Transparent;
    this.hint_standard_distr_.Cursor = System.Windows.Forms.Cursors.Hand;
    resources.ApplyResources(this.hint_standard_distr_, "hint_standard_distr_");
    this.hint_standard_distr_.Name = "hint_standard_distr_";
    this.hint_standard_distr_.TabStop = false;
    // 
    // lbl_method_label_
    // 
    resources.ApplyResources(this.lbl_method_label_, "lbl_method_label_");
    this.lbl_method_label_.Name = "lbl_method_label_";
    // 
    // lbl_method_line_
    // 
    resources.ApplyResources(this.lbl_method_line_, "lbl_method_line_");
    this.lbl_method_line_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
    this.lbl_method_line_.Name = "lbl_method_line_";
    // 
    // lbl_bt_static_
    // 
    resources.ApplyResources(this.lbl_bt_static_, "lbl_bt_static_");
    this.lbl_bt_static_.Name = "lbl_bt_static_";
    // 
    // hint_limits_
    // 
    this.hint_limits_.BackColor = System.Drawing.Color.Transparent;
    this.hint_limits_.Cursor = System.Windows.Forms.Cursors.Hand;
    resources.ApplyResources(this.hint_limits_, "hint_limits_");
    this.hint_limits_.Name = "hint_limits_";
    this.hint_limits_.TabStop = false;
    // 
    // btn_limits_get_
    // 
    resources.ApplyResources(this.btn_limits_get_, "btn_limits_get_");
    this.btn_limits_get_.Name = "btn_limits_get_";
    // 
    // cb_max_mode_
    // 
    resources.ApplyResources(this.cb_max_mode_, "cb_max_mode_");
    // The min and max mode combos are list-only like the others but are not owner-drawn, so their
    // items show as plain text with no extra drawing code.
    this.cb_max_mode_.DropDownHeight = 480;
    this.cb_max_mode_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
    this.cb_max_mode_.Name = "cb_max_mode_";
    // 
    // ed_max_
    // 
    resources.ApplyResources(this.ed_max_, "ed_max_");
    this.ed_max_.Name = "ed_max_";
    // 
    // lbl_max_label_
    // 
    resources.ApplyResources(this.lbl_max_label_, "lbl_max_label_");
    this.lbl_max_label_.Name = "lbl_max_label_";
    // 
    // cb_min_mode_
    // 
    resources.ApplyResources(this.cb_min_mode_, "cb_min_mode_");
    // Same drop-down setup as the max mode combo, so both limit rows look and behave alike.
    this.cb_min_mode_.DropDownHeight = 480;
    this.cb_min_mode_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
    this.cb_min_mode_.Name = "cb_min_mode_";
    // 
    // ed_min_
    // 
    resources.ApplyResources(this.ed_min_, "ed_min_");
    this.ed_min_.Name = "ed_min_";
    // 
    // lbl_min_label_
    // 
    resources.ApplyResources(this.lbl_min_label_, "lbl_min_label_");
    this.lbl_min_label_.Name = "lbl_min_label_";
    // 
    // lbl_range_header_
    // 
    resources.ApplyResources(this.lbl_range_header_, "lbl_range_header_");
    this.lbl_range_header_.Name = "lbl_range_header_";
    // 
    // lbl_range_line_
    // 
    resources.ApplyResources(this.lbl_range_line_, "lbl_range_line_");
    this.lbl_range_line_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
    this.lbl_range_line_.Name = "lbl_range_line_";
    // 
    // hint_seed_
    // 
    this.hint_seed_.BackColor = System.Drawing.Color.Transparent;
    this.hint_seed_.Cursor = System.Windows.Forms.Cursors.Hand;
    resources.ApplyResources(this.hint_seed_, "hint_seed_");
    this.hint_seed_.Name = "hint_seed_";
    this.hint_seed_.TabStop = false;
    // 
    // ed_seed_
    // 
    resources.ApplyResources(this.ed_seed_, "ed_seed_");
    // The seed edit and its check box are set up only from resources here; any link between them,
    // such as enabling one from the other, is not made in this method.
    this.ed_seed_.Name = "ed_seed_";
    // 
    // chk_seed_use_
    // 
    resources.ApplyResources(this.chk_seed_use_, "chk_seed_use_");
    this.chk_seed_use_.Name = "chk_seed_use_";
    // 
    // lbl_seed_line_
    // 
    resources.ApplyResources(this.lbl_seed_line_, "lbl_seed_line_");
    this.lbl_seed_line_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
    this.lbl_seed_line_.Name = "lbl_seed_line_";
    // 
    // hint_logarithm_
    // 
    this.hint_logarithm_.BackColor = System.Drawing.Color.Transparent;
    this.hint_logarithm_.Cursor = System.Windows.Forms.Cursors.Hand;
    resources.ApplyResources(this.hint_logarithm_, "hint_logarithm_");
    this.hint_logarithm_.Name = "hint_logarithm_";
    this.hint_logarithm_.TabStop = false;
    // 
    // chk_logarithmic_
    // 
    resources.ApplyResources(this.chk_logarithmic_, "chk_logarithmic_");
    this.chk_logarithmic_.Name = "chk_logarithmic_";
    // 
    // lbl_log_header_
    // 
    resources.ApplyResources(this.lbl_log_header_, "lbl_log_header_");
    this.lbl_log_header_.Name = "lbl_log_header_";
    // 
    // lbl_log_line_
    // 
    resources.ApplyResources(this.lbl_log_line_, "lbl_log_line_");
    this.lbl_log_line_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
    this.lbl_log_line_.Name = "lbl_log_line_";
    // 
    // btn_reset_
    // 
    resources.ApplyResources(this.btn_reset_, "btn_reset_");
    this.btn_reset_.Name = "btn_reset_";
    // The reset button is the only control given a tooltip in this method; its text and settings
    // come from the resource entry for this TooltipInfo.
    UiBaseDialogs_NS.TooltipInfo tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo();
    resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
    // The tooltip is wrapped in an array because the provider's per-control list takes entries
    // through AddRange.
    UiBaseDialogs_NS.TooltipInfo[] TooltipInfo = new UiBaseDialogs_NS.TooltipInfo[] {
        tooltipInfo1};
    // GetTooltip is called on the provider for the reset button, and this one entry is added to
    // the list it returns for that control.
    this.tooltips_.GetTooltip(this.btn_reset_).AddRange(TooltipInfo);
    // 
    // panel_1_
    // 
    this.panel_1_.Controls.Add(this.hint_gaussian_distr_);
    // Radio buttons sharing one parent container form one mutually exclusive group in WinForms;
    // panel_1_ holds the upsc logs, normal, general and crossplot choices, so checking one clears
    // the other three.
    this.panel_1_.Controls.Add(this.hint_upsc_logs_);
    this.panel_1_.Controls.Add(this.radio_use_upsc_logs_);
    this.panel_1_.Controls.Add(this.hint_normal_distr_);
    this.panel_1_.Controls.Add(this.radio_use_normal_distr_);
    this.panel_1_.Controls.Add(this.hint_general_distr_);
    this.panel_1_.Controls.Add(this.radio_use_general_distr_);
    this.panel_1_.Controls.Add(this.hint_crossplot_);
    this.panel_1_.Controls.Add(this.radio_use_crossplot_);
    // The panel's own position and size come from resources after its children are added; the
    // children keep positions relative to the panel.
    resources.ApplyResources(this.panel_1_, "panel_1_");
    this.panel_1_.Name = "panel_1_";
    // 
    // hint_gaussian_distr_
    // 
    this.hint_gaussian_distr_.BackColor = System.Drawing.Color.Transparent;
    this.hint_gaussian_distr_.Cursor = System.Windows.Forms.Cursors.Hand;
    resources.ApplyResources(this.hint_gaussian_distr_, "hint_gaussian_distr_");
    this.hint_gaussian_distr_.Name = "hint_gaussian_distr_";
    this.hint_gaussian_distr_.TabStop = false;
    // 
    // panel_2_
    // 
    this.panel_2_.Controls.Add(this.hint_standard_distr_);
    // panel_2_ forms a second, separate radio group for the standard and bt choices, so a choice
    // here does not clear a choice in panel_1_.
    this.panel_2_.Controls.Add(this.radio_use_standard_);
    this.panel_2_.Controls.Add(this.hint_bt_);
    this.panel_2_.Controls.Add(this.radio_use_bt_);
    resources.ApplyResources(this.panel_2_, "panel_2_");
    this.panel_2_.Name = "panel_2_";
    // 
    // hint_do_normal_score_
    // 
    this.hint_do_normal_score_.BackColor = System.Drawing.Color.Transparent;
    // This hint icon, like the crossplot one, is given a transparent background but keeps the
    // default cursor.
    resources.ApplyResources(this.hint_do_normal_score_, "hint_do_normal_score_");
    this.hint_do_normal_score_.Name = "hint_do_normal_score_";
    this.hint_do_normal_score_.TabStop = false;
    // 
    // chk_do_normal_score_
    // 
    resources.ApplyResources(this.chk_do_normal_score_, "chk_do_normal_score_");
    // The normal score check box and its header are placed directly on the page rather than inside
    // either panel.
    this.chk_do_normal_score_.Name = "chk_do_normal_score_";
    // 
    // lbl_do_normal_score_header_
    // 
    resources.ApplyResources(this.lbl_do_normal_score_header_, "lbl_do_normal_score_header_");
    this.lbl_do_normal_score_header_.Name = "lbl_do_normal_score_header_";
    // 
    // $this
    // 
    resources.ApplyResources(this, "$this");
    // Font scaling resizes the page and its children in proportion when the font in use differs
    // from the one the layout was designed with.
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    // Controls added earlier sit higher in the z-order, so where two controls overlap the one
    // added first is drawn on top; this label is frontmost and the last line label is at the back.
    this.Controls.Add(this.lbl_mean_label_);
    this.Controls.Add(this.lbl_do_normal_score_header_);
    this.Controls.Add(this.chk_do_normal_score_);
    this.Controls.Add(this.hint_do_normal_score_);
    this.Controls.Add(this.btn_reset_);
    this.Controls.Add(this.chk_logarithmic_);
    this.Controls.Add(this.hint_logarithm_);
    this.Controls.Add(this.lbl_seed_line_);
    this.Controls.Add(this.lbl_log_header_);
    this.Controls.Add(this.chk_seed_use_);
    this.Controls.Add(this.ed_seed_);
    this.Controls.Add(this.hint_seed_);
    this.Controls.Add(this.lbl_range_line_);
    this.Controls.Add(this.lbl_range_header_);
    this.Controls.Add(this.lbl_min_label_);
    this.Controls.Add(this.ed_min_);
    this.Controls.Add(this.cb_min_mode_);
    this.Controls.Add(this.lbl_max_label_);
    this.Controls.Add(this.ed_max_);
    this.Controls.Add(this.cb_max_mode_);
    this.Controls.Add(this.btn_limits_get_);
    this.Controls.Add(this.hint_limits_);
    this.Controls.Add(this.lbl_bt_static_);
    this.Controls.Add(this.lbl_method_line_);
    this.Controls.Add(this.lbl_method_label_);
    this.Controls.Add(this.pic_bg_bitmap3_);
    this.Controls.Add(this.cb_bt_property_list_);
    this.Controls.Add(this.lbl_bt2nd_status_static_);
    this.Controls.Add(this.lbl_bt2nd_status_);
    this.Controls.Add(this.lbl_distr_line_);
    this.Controls.Add(this.lbl_distr_label_);
    this.Controls.Add(this.btn_get_mean_std_);
    this.Controls.Add(this.ed_mean_);
    this.Controls.Add(this.ed_std_);
    this.Controls.Add(this.lbl_std_label_);
    this.Controls.Add(this.btn_get_distr_);
    this.Controls.Add(this.drop_distr_site_);
    this.Controls.Add(this.pic_subject_bitmap10_);
    this.Controls.Add(this.btn_get_crossplot_);
    this.Controls.Add(this.drop_crossplot_site_);
    this.Controls.Add(this.pic_bg_bitmap5_);
    this.Controls.Add(this.cb_crossplot_combo1_);
    this.Controls.Add(this.lbl_crossplot_label1_);
    this.Controls.Add(this.cb_crossplot_combo2_);
    this.Controls.Add(this.lbl_crossplot_label2_);
    this.Controls.Add(this.ed_no_cuts_);
    this.Controls.Add(this.lbl_no_cuts_static_);
    this.Controls.Add(this.hint_no_cuts_);
    this.Controls.Add(this.lbl_std_comment_);
    // The two radio panels are added near the end, so they lie beneath the controls added before
    // them wherever their areas overlap.
    this.Controls.Add(this.panel_2_);
    this.Controls.Add(this.panel_1_);
    this.Controls.Add(this.lbl_log_line_);
    // Set after the children are added; the page's name matches its resource key class, not its
    // resource key "$this".
    this.Name = "InterpDistrPart_Design";
    ((System.ComponentModel.ISupportInitialize)(this.hint_no_cuts_)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap5_)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.hint_crossplot_)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_subject_bitmap10_)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.hint_general_distr_)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.hint_normal_distr_)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.hint_upsc_logs_)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap3_)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.hint_bt_)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.hint_standard_distr_)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.hint_limits_)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.hint_seed_)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.hint_logarithm_)).EndInit();
    // Resuming with false lifts the suspension without laying the panel out yet, leaving the
    // single layout pass to the page at the end.
    this.panel_1_.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.hint_gaussian_distr_)).EndInit();
    this.panel_2_.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.hint_do_normal_score_)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
    // The page is resumed last, after every EndInit, so all batched initialization is complete
    // before any layout runs.
    this.ResumeLayout(false);
    // One explicit layout pass places every child now that all properties and parents are final,
    // instead of several partial passes while they were being set.
    this.PerformLayout();

    }//InterpDistrPart_Design.InitializeComponent

    /// <summary>
    /// Follows the standard dispose pattern: true when called from Dispose(), false when called
    /// from the finalizer, where other managed objects must not be touched.
    /// </summary>
    protected override void Dispose
    (
    bool disposing
    )
           //----
    
    {
    // Only the explicit path releases the components container; on the finalizer path the
    // container may already have been collected, so it is left alone.
    if(disposing){
    try{
    // Disposing the container disposes the tooltip provider registered with it in
    // InitializeComponent.
    iet();
    }
    finally{
    // Running in finally means the base class still releases its own resources, including the
    // child controls it holds, even when disposing the container throws.
    base.Dispose(true);
    }
    }
    else
    base.Dispose(false);

    }//InterpDistrPart_Design.Dispose
}//InterpDistrPart_Design
}//USP_NS
