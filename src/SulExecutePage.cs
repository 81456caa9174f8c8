/*
 * Builds a Windows Forms page that edits the scale-up style of a process. The design class creates
 * the controls and lays them out from resources. The derived page wires their events and moves
 * values between the controls, three part controls and the style. onInitialize places the parts
 * over a placeholder. reset loads the style into the controls and parts, and apply writes the
 * choices back and lets the part for the chosen source finish. Click and selection handlers end in
 * updateDependencies, which enables and shows controls from the radio choices inside a
 * DisableEventScope.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using UiBaseControls_NS;
using UiSubjectModels_NS;

namespace USP_NS
{

/// <summary>
/// Holds every control as a field that the derived page reads and wires; the constructor builds
/// them only when IsInDesigner is set, and createControls builds them otherwise.
/// </summary>
internal class SulExecutePage_Design : UiBaseDialogs_NS.UiPage
{
    public SulExecutePage_Design()
    {
        // Outside the designer the fields stay null until createControls runs, which is why
        // handleInternalEvents checks each one before wiring it.
        if (IsInDesigner) {
            InitializeComponent(); }
    }

    public override void createControls()
    {
        base.createControls();
        // The base controls are created first, and then this page's own controls are created and
        // added.
        InitializeComponent();
    }

    /// <summary>
    /// The returned type is also the one whose resources InitializeComponent reads.
    /// </summary>
    public override Type getDesignPageType() { return typeof(SulExecutePage_Design); }

    protected internal Label lbl_l2_;
    protected internal UiHelper hint_overwrite_hint_;
    protected internal UiPictureBox pic_subject_bitmap_;
    /// <summary>
    /// A placeholder: onInitialize copies its Bounds to the three parts, which then sit on top of
    /// it.
    /// </summary>
    protected internal UiPictureBox pos_position_;
    protected internal UiPictureBox pic_bg_bitmap_3_;
    protected internal UiPictureBox pic_bg_bitmap_2_;
    protected internal Label lbl_static_;
    protected internal UiPictureBox pic_bg_bitmap_1_;
    protected internal UiPictureBox pic_bg_bitmap_;
    protected internal UiButton btn_show_result_;
    protected internal UiDropSite drop_drop_points_;
    protected internal UiButton btn_get_points_;
    protected internal UiDropSite drop_drop_welltops_;
    protected internal UiButton btn_get_welltops_;
    /// <summary>
    /// Radio buttons in the same container are mutually exclusive, so panel_1_ groups new or
    /// existing, panel_2_ overwrite or add, and panel_3_ the source.
    /// </summary>
    private Panel panel_1_;
    protected internal RadioButton radio_use_new_;
    protected internal RadioButton radio_use_existing_;
    private Panel panel_2_;
    protected internal RadioButton chk_overwrite_;
    protected internal RadioButton radio_replace_add_;
    private Panel panel_3_;
    /// <summary>
    /// A RadioButton despite its prefix; it is the well-logs choice among the three source buttons.
    /// </summary>
    protected internal RadioButton chk_use_logs_;
    protected internal RadioButton radio_use_welltops_;
    protected internal RadioButton radio_use_points_;
    protected internal CheckBox chk_use_lgr_filter_;
    protected internal UiHelper hint_use_lgr_filter_;
    protected internal UiPropertyComboBox cb_property_list_;

    // Required designer variable.
    private Container components;
    /// <summary>
    /// Disposes the designer container only when one exists.
    /// </summary>
    private void disposeComponents()
    {
        IDisposable disposable = components;
        if (disposable != null) {
            disposable.Dispose(); }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing) {
            // The finally makes the base dispose run even when disposing the container throws.
            try { disposeComponents(); } finally { base.Dispose(true); } }
        else {
            base.Dispose(false); }
    }

    #region Windows Form Designer generated code
   /// <summary>
   /// Required method for Designer support - do not modify
   /// the contents of this method with the code editor.
   /// </summary>
   void InitializeComponent()
   {
       ComponentResourceManager resources = new ComponentResourceManager(typeof(SulExecutePage_Design));
       lbl_l2_ = new Label();
       hint_overwrite_hint_ = new UiHelper();
       pic_subject_bitmap_ = new UiPictureBox();
       pos_position_ = new UiPictureBox();
       pic_bg_bitmap_3_ = new UiPictureBox();
       pic_bg_bitmap_2_ = new UiPictureBox();
       lbl_static_ = new Label();
       pic_bg_bitmap_1_ = new UiPictureBox();
       pic_bg_bitmap_ = new UiPictureBox();
       btn_show_result_ = new UiButton();
       drop_drop_points_ = new UiDropSite();
       btn_get_points_ = new UiButton();
       drop_drop_welltops_ = new UiDropSite();
       btn_get_welltops_ = new UiButton();
       cb_property_list_ = new UiSubjectModels_NS.UiPropertyComboBox();
       panel_1_ = new Panel();
       radio_use_new_ = new RadioButton();
       radio_use_existing_ = new RadioButton();
       panel_2_ = new Panel();
       chk_overwrite_ = new RadioButton();
       radio_replace_add_ = new RadioButton();
       panel_3_ = new Panel();
       chk_use_logs_ = new RadioButton();
       radio_use_welltops_ = new RadioButton();
       radio_use_points_ = new RadioButton();
       chk_use_lgr_filter_ = new CheckBox();
       hint_use_lgr_filter_ = new UiHelper();
   
   ((System.ComponentModel.ISupportInitialize)(hint_overwrite_hint_)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(pic_subject_bitmap_)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(pos_position_)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(pic_bg_bitmap_3_)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(pic_bg_bitmap_2_)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(pic_bg_bitmap_1_)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(pic_bg_bitmap_)).BeginInit();
   panel_1_.SuspendLayout();
   panel_2_.SuspendLayout();
   panel_3_.SuspendLayout();
   ((System.ComponentModel.ISupportInitialize)(hint_use_lgr_filter_)).BeginInit();
   SuspendLayout();
   // 
   // lbl_l2_
   // 
   resources.ApplyResources(lbl_l2_, "lbl_l2_");
   lbl_l2_.BorderStyle = BorderStyle.Fixed3D;
   lbl_l2_.Name = "lbl_l2_";
   // 
   // hint_overwrite_hint_
   // 
   hint_overwrite_hint_.BackColor = System.Drawing.Color.Transparent;
   resources.ApplyResources(hint_overwrite_hint_, "hint_overwrite_hint_");
   hint_overwrite_hint_.Name = "hint_overwrite_hint_";
   hint_overwrite_hint_.TabStop = false;
   // 
   // pic_subject_bitmap_
   // 
   pic_subject_bitmap_.Appearance.BitmapId = "IDB_SUBJECT_POINTS";
   resources.ApplyResources(pic_subject_bitmap_, "pic_subject_bitmap_");
   pic_subject_bitmap_.Name = "pic_subject_bitmap_";
   pic_subject_bitmap_.TabStop = false;
   // 
   // pos_position_
   // 
   resources.ApplyResources(pos_position_, "pos_position_");
   pos_position_.BackColor = System.Drawing.SystemColors.ControlDark;
   pos_position_.Name = "pos_position_";
   pos_position_.TabStop = false;
   // 
   // pic_bg_bitmap_3_
   // 
   pic_bg_bitmap_3_.Appearance.BitmapId = "IDB_SUBJECT_WELLTOPS";
   resources.ApplyResources(pic_bg_bitmap_3_, "pic_bg_bitmap_3_");
   pic_bg_bitmap_3_.Name = "pic_bg_bitmap_3_";
   pic_bg_bitmap_3_.TabStop = false;
   // 
   // pic_bg_bitmap_2_
   // 
   pic_bg_bitmap_2_.Appearance.BitmapId = "IDB_SUBJECT_TEMPLATE_CONT";
   resources.ApplyResources(pic_bg_bitmap_2_, "pic_bg_bitmap_2_");
   pic_bg_bitmap_2_.Name = "pic_bg_bitmap_2_";
   pic_bg_bitmap_2_.TabStop = false;
   // 
   // lbl_static_
   // 
   resources.ApplyResources(lbl_static_, "lbl_static_");
   lbl_static_.Name = "lbl_static_";
   // 
   // pic_bg_bitmap_1_
   // 
   pic_bg_bitmap_1_.Appearance.BitmapId = "IDB_DIALOG_STATUS_NEW";
   resources.ApplyResources(pic_bg_bitmap_1_, "pic_bg_bitmap_1_");
   pic_bg_bitmap_1_.Name = "pic_bg_bitmap_1_";
   pic_bg_bitmap_1_.TabStop = false;
   // 
   // pic_bg_bitmap_
   // 
   pic_bg_bitmap_.Appearance.BitmapId = "IDB_SUBJECT_PROPERTY";
   resources.ApplyResources(pic_bg_bitmap_, "pic_bg_bitmap_");
   pic_bg_bitmap_.Name = "pic_bg_bitmap_";
   pic_bg_bitmap_.TabStop = false;
   // 
   // btn_show_result_
   // 
   resources.ApplyResources(btn_show_result_, "btn_show_result_");
   btn_show_result_.Name = "btn_show_result_";
   // 
   // drop_drop_points_
   // 
   drop_drop_points_.AllowDrop = true;
   resources.ApplyResources(drop_drop_points_, "drop_drop_points_");
   drop_drop_points_.Name = "drop_drop_points_";
   // 
   // btn_get_points_
   // 
   resources.ApplyResources(btn_get_points_, "btn_get_points_");
   btn_get_points_.Name = "btn_get_points_";
   // 
   // drop_drop_welltops_
   // 
   drop_drop_welltops_.AllowDrop = true;
   resources.ApplyResources(drop_drop_welltops_, "drop_drop_welltops_");
   drop_drop_welltops_.Name = "drop_drop_welltops_";
   // 
   // btn_get_welltops_
   // 
   resources.ApplyResources(btn_get_welltops_, "btn_get_welltops_");
   btn_get_welltops_.Name = "btn_get_welltops_";
   // 
   // cb_property_list_
   // 
   resources.ApplyResources(cb_property_list_, "cb_property_list_");
   cb_property_list_.DrawMode = DrawMode.OwnerDrawVariable;
   cb_property_list_.DropDownHeight = 480;
   cb_property_list_.DropDownStyle = ComboBoxStyle.DropDownList;
   cb_property_list_.Name = "cb_property_list_";
   // 
   // panel_1_
   // 
   panel_1_.Controls.Add(radio_use_new_);
   panel_1_.Controls.Add(radio_use_existing_);
   resources.ApplyResources(panel_1_, "panel_1_");
   panel_1_.Name = "panel_1_";
   // 
   // radio_use_new_
   // 
   resources.ApplyResources(radio_use_new_, "radio_use_new_");
   radio_use_new_.Name = "radio_use_new_";
   // 
   // radio_use_existing_
   // 
   resources.ApplyResources(radio_use_existing_, "radio_use_existing_");
   radio_use_existing_.Name = "radio_use_existing_";
   // 
   // panel_2_
   // 
   panel_2_.Controls.Add(chk_overwrite_);
   panel_2_.Controls.Add(radio_replace_add_);
   resources.ApplyResources(panel_2_, "panel_2_");
   panel_2_.Name = "panel_2_";
   // 
   // chk_overwrite_
   // 
   resources.ApplyResources(chk_overwrite_, "chk_overwrite_");
   chk_overwrite_.Name = "chk_overwrite_";
   // 
   // radio_replace_add_
   // 
   resources.ApplyResources(radio_replace_add_, "radio_replace_add_");
   radio_replace_add_.Name = "radio_replace_add_";
   // 
   // panel_3_
   // 
   panel_3_.Controls.Add(chk_use_logs_);
   panel_3_.Controls.Add(radio_use_welltops_);
   panel_3_.Controls.Add(radio_use_points_);
   resources.ApplyResources(panel_3_, "panel_3_");
   panel_3_.Name = "panel_3_";
   // 
   // chk_use_logs_
   // 
   resources.ApplyResources(chk_use_logs_, "chk_use_logs_");
   chk_use_logs_.Name = "chk_use_logs_";
   // 
   // radio_use_welltops_
   // 
   resources.ApplyResources(radio_use_welltops_, "radio_use_welltops_");
   radio_use_welltops_.Name = "radio_use_welltops_";
   // 
   // radio_use_points_
   // 
   resources.ApplyResources(radio_use_points_, "radio_use_points_");
   radio_use_points_.Name = "radio_use_points_";
   // 
   // chk_use_lgr_filter_
   // 
   resources.ApplyResources(chk_use_lgr_filter_, "chk_use_lgr_filter_");
   chk_use_lgr_filter_.Name = "chk_use_lgr_filter_";
   // 
   // hint_use_lgr_filter_
   // 
   hint_use_lgr_filter_.BackColor = System.Drawing.Color.Transparent;
   resources.ApplyResources(hint_use_lgr_filter_, "hint_use_lgr_filter_");
   hint_use_lgr_filter_.Name = "hint_use_lgr_filter_";
   hint_use_lgr_filter_.TabStop = false;
   // 
   // SulExecutePage_Design
   // 
   resources.ApplyResources(this, "$this");
   AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
   Controls.Add(hint_use_lgr_filter_);
   Controls.Add(chk_use_lgr_filter_);
   Controls.Add(btn_show_result_);
   Controls.Add(panel_3_);
   Controls.Add(panel_2_);
   Controls.Add(panel_1_);
   Controls.Add(cb_property_list_);
   Controls.Add(btn_get_welltops_);
   Controls.Add(drop_drop_welltops_);
   Controls.Add(btn_get_points_);
   Controls.Add(drop_drop_points_);
   Controls.Add(pic_bg_bitmap_);
   Controls.Add(pic_bg_bitmap_1_);
   Controls.Add(lbl_static_);
   Controls.Add(pic_bg_bitmap_2_);
   Controls.Add(pic_bg_bitmap_3_);
   Controls.Add(pos_position_);
   Controls.Add(pic_subject_bitmap_);
   Controls.Add(hint_overwrite_hint_);
   Controls.Add(lbl_l2_);
   Name = "SulExecutePage_Design";
   ((System.ComponentModel.ISupportInitialize)(hint_overwrite_hint_)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(pic_subject_bitmap_)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(pos_position_)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(pic_bg_bitmap_3_)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(pic_bg_bitmap_2_)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(pic_bg_bitmap_1_)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(pic_bg_bitmap_)).EndInit();
   panel_1_.ResumeLayout(false);
   panel_1_.PerformLayout();
   panel_2_.ResumeLayout(false);
   panel_3_.ResumeLayout(false);
   ((System.ComponentModel.ISupportInitialize)(hint_use_lgr_filter_)).EndInit();
   ResumeLayout(false);
   PerformLayout();

   }
   #endregion Windows Form Designer generated code

} // class SulExecutePage_Design

internal partial class SulExecutePage : SulExecutePage_Design
{
    /// <summary>
    /// Created in onInitialize; until then they are null, and resetStyle returns early.
    /// </summary>
    private SulWellLogsPart logs_part_;
    private SulPointsPart   points_part_;
    private SulWellTopsPart welltops_part_;
    /// <summary>
    /// Owned by the page and released in Dispose.
    /// </summary>
    private readonly native.IdSetHash tmp_subject_ = new native.IdSetHash();
   
    protected void onDropPoints(object sender, EventArgs e)
    {
        // Makes the points part refill from the newly dropped input.
        points_part_.resetByInput();
    }
   
    protected void onDropWellTops(object sender, EventArgs e)
    {
        welltops_part_.resetByInput();
    }

    protected void onGetPoints(object sender, EventArgs e)
    {
        // The part is refreshed only when setSelectedSubject reports that it took a subject, which
        // is the same path a drop takes.
        if (drop_drop_points_.setSelectedSubject()) {
           onDropPoints(this, EventArgs.Empty); }
    }

    protected void onGetWellTops(object sender, EventArgs e)
    {
        if (drop_drop_welltops_.setSelectedSubject()) {
           onDropWellTops(this, EventArgs.Empty); }
    }

    protected unsafe void onPropertyList(object sender, EventArgs e)
    {
        // Acts only when the list reports a changed selection, and does nothing when there is no
        // process.
        if (cb_property_list_.getList().hasSelectedTagChanged())
        {
            ProcessSubject* prc = getProcess();
            if (prc != null)
            {
                // has_vsh is passed as force_create, so a missing style is created only when the
                // process has Vsh; otherwise resetStyle receives the existing style or null.
                bool has_vsh = Module1.processHasVsh(prc);
                resetStyle(getStyleEx(has_vsh));
                updateDependencies();
            }
        }
    }

    protected void onShowResult(object sender, EventArgs e)
    {
        // Only checks the existing choice, although updateDependencies also requires the logs
        // source before it enables this button.
        if (useExisting()) {
           logs_part_.showResultInWellCorrViewer(); }
    }

    protected unsafe void onUseNewOrExisting(object sender, EventArgs e)
    {
        // Resets with the current style without creating one.
        resetStyle(getStyleEx());
        updateDependencies();
    }

    /// <summary>
    /// The logs, points and well tops parts share the place of the position control;
    /// updateDependencies shows the ones the choices ask for.
    /// </summary>
    public override void onInitialize()
    {
        using (new DisableEventScope(this))
        {
        base.onInitialize();
        logs_part_ = new SulWellLogsPart(this);
        points_part_ = new SulPointsPart(this);
        welltops_part_ = new SulWellTopsPart(this);
        // Each part is added, brought to the front so it lies above the placeholder and the
        // background pictures, and initialized only after it belongs to the page.
        foreach (UiBaseDialogs_NS.UiPart part in new UiBaseDialogs_NS.UiPart[] { logs_part_, points_part_, welltops_part_ })
        {
            part.Bounds = pos_position_.Bounds;
            Controls.Add(part);
            part.BringToFront();
            part.initializePart();
        }
        }
    }

    /// <summary>
    /// The parts read their settings from the style the page gives them, so a new style resets
    /// the parts and refills the attribute lists from the current input.
    /// </summary>
    public unsafe void resetStyle(ScaleUpLogStyle* style)
    {
        if (logs_part_ == null)
            return;
        // Logs and well tops are reset first, then points and well tops refill their attribute
        // lists from their dropped inputs.
        logs_part_.reset();
        welltops_part_.reset();
        points_part_.resetByInput();
        welltops_part_.resetByInput();
    }

    /// <summary>
    /// Loads the scale-up style of the process, when it has one: the source (its method), new or
    /// existing property and the existing one chosen, overwrite or add, the LGR filter and the
    /// dropped inputs; the parts load theirs.
    /// </summary>
    public override unsafe void reset()
    {
        // Never creates the style; when it is missing, the controls keep their values and
        // resetStyle still runs with null.
        ScaleUpLogStyle* style = getStyleEx();
        if (style != null)
        {
            // A method value matching none of the three leaves every source button unchecked.
            chk_use_logs_.Checked = style->method_ == (int)ScaleUpLogStyle.Method.WellLogs;
            radio_use_welltops_.Checked = style->method_ == (int)ScaleUpLogStyle.Method.WellTops;
            radio_use_points_.Checked = style->method_ == (int)ScaleUpLogStyle.Method.Points;
            radio_use_existing_.Checked = Module1.getUseExisting(style);
            // Each pair is written as complements so exactly one button of a pair is checked.
            radio_use_new_.Checked = !radio_use_existing_.Checked;
            selectSubject(cb_property_list_, Module1.getExistingProperty(style));
            chk_overwrite_.Checked = Module1.getOverwrite(style);
            radio_replace_add_.Checked = !chk_overwrite_.Checked;
            chk_use_lgr_filter_.Checked = Module1.getUseLgrFilter(style);
            drop_drop_points_.setSubject(Module1.getPoints(style));
            drop_drop_welltops_.setSubject(Module1.getWellTops(style));
        }
        resetStyle(style);
    }

    /// <summary>
    /// Writes the page's choices into the scale-up style (made when missing); the part of the
    /// chosen source writes its settings.
    /// </summary>
    public override unsafe bool apply()
    {
        // Creates the style when missing; points wins over well tops, and anything else, including
        // no source checked, stores WellLogs and is applied by logs_part_.
        ScaleUpLogStyle* style = getStyleEx(true);
        style->method_ = (int)(radio_use_points_.Checked ? ScaleUpLogStyle.Method.Points
            : radio_use_welltops_.Checked ? ScaleUpLogStyle.Method.WellTops : ScaleUpLogStyle.Method.WellLogs);
        Module1.setUseExisting(style, useExisting());
        Module1.setExistingProperty(style, getSelectedProperty());
        Module1.setOverwrite(style, chk_overwrite_.Checked);
        Module1.setUseLgrFilter(style, chk_use_lgr_filter_.Checked);
        Module1.setPoints(style, drop_drop_points_.getSubject());
        Module1.setWellTops(style, drop_drop_welltops_.getSubject());
        // Only the part of the chosen source applies, and its result becomes the page's result.
        if (radio_use_points_.Checked)
            return points_part_.apply();
        return radio_use_welltops_.Checked ? welltops_part_.apply() : logs_part_.apply();
    }

    public override void updateDependencies()
    {
        using (new DisableEventScope(this))
        {
        base.updateDependencies();

        byte tmp0;
        // The property list is enabled only for a non-uncertainty command with the existing choice
        // and a non-empty list; for example, existing with an empty list leaves it disabled.
        if (isUncertaintyCmd()) { tmp0=0; } else
        if (useExisting() && !cb_property_list_.getList().isEmpty()) { tmp0=1; } else { tmp0=0; }
        cb_property_list_.Enabled = tmp0 != 0;

        // Disables the existing choice for an uncertainty command without unchecking it.
        radio_use_existing_.Enabled = !isUncertaintyCmd();

        bool use_log = useExisting() && chk_use_logs_.Checked;
        btn_show_result_.Enabled = use_log;

        drop_drop_points_.Visible = radio_use_points_.Checked;
        btn_get_points_.Visible = radio_use_points_.Checked;
        drop_drop_welltops_.Visible = radio_use_welltops_.Checked;
        btn_get_welltops_.Visible = radio_use_welltops_.Checked;
        // Overwrite or add matters only when writing into an existing property.
        radio_replace_add_.Enabled = useExisting();
        chk_overwrite_.Enabled = useExisting();

        // Hidden parts are still asked to update their dependencies below.
        logs_part_.Visible = chk_use_logs_.Checked;
        points_part_.Visible = radio_use_points_.Checked;
        welltops_part_.Visible = radio_use_welltops_.Checked;

        logs_part_    .updateDependencies();
        points_part_  .updateDependencies();
        welltops_part_.updateDependencies();
        }
    }

    public override bool handleInternalEvents(bool subscribe)
    {
        // If the base fails, nothing here is wired and false is returned; a call with subscribe
        // false removes exactly the handlers added here.
        if (!base.handleInternalEvents(subscribe)) { return false; }

        if (radio_use_new_          != null) {
        if (subscribe) {
            radio_use_new_         .Click         += onUseNewOrExisting; } else {
            radio_use_new_         .Click         -= onUseNewOrExisting; } }

        if (radio_use_existing_     != null) {
        if (subscribe) {
            radio_use_existing_    .Click         += onUseNewOrExisting; } else {
            radio_use_existing_    .Click         -= onUseNewOrExisting; } }

        if (chk_use_logs_           != null) {
        if (subscribe) {
            // The source buttons only refresh enabling and visibility, while the new or existing
            // buttons also reset the parts.
            chk_use_logs_          .Click         += onUpdateDependencies; } else {
            chk_use_logs_          .Click         -= onUpdateDependencies; } }

        if (radio_use_welltops_     != null) {
        if (subscribe) {
            radio_use_welltops_    .Click         += onUpdateDependencies; } else {
            radio_use_welltops_    .Click         -= onUpdateDependencies; } }

        if (radio_use_points_       != null) {
        if (subscribe) {
            radio_use_points_      .Click         += onUpdateDependencies; } else {
            radio_use_points_      .Click         -= onUpdateDependencies; } }

        if (btn_show_result_        != null) {
        if (subscribe) {
            btn_show_result_       .Click         += onShowResult; } else {
            btn_show_result_       .Click         -= onShowResult; } }

        if (btn_get_welltops_       != null) {
        if (subscribe) {
            btn_get_welltops_      .Click         += onGetWellTops; } else {
            btn_get_welltops_      .Click         -= onGetWellTops; } }

        if (btn_get_points_         != null) {
        if (subscribe) {
            btn_get_points_        .Click         += onGetPoints; } else {
            btn_get_points_        .Click         -= onGetPoints; } }

        if (cb_property_list_       != null) {
        if (subscribe) {
            // Driven by index changes; onPropertyList itself filters out selections that report no
            // change.
            cb_property_list_      .SelectedIndexChanged += onPropertyList; } else {
            cb_property_list_      .SelectedIndexChanged -= onPropertyList; } }

        return true;
    }

    public unsafe PointsSubject* getPoints()
    {
        NamedSubject* tmp0 = drop_drop_points_.getSubject();
        byte* tmp2;
        // A null subject passes null to the conversion; getWellTops does the same for the well
        // tops drop site.
        if (tmp0 != null) { tmp2 = ((byte*)tmp0) + 4; } else { tmp2 = null; }
        return Module1.toPointsSubject(((Identifyable*)tmp2));
    }

    public unsafe NamedSubject* getSelectedProperty()
    {
        // Returns whatever subject the list reports for its selection, cast to a named subject.
        return (NamedSubject*)cb_property_list_.getList().getSubject();
    }

    public unsafe ScaleUpLogStyle* getStyleEx() { return getStyleEx(false); }

    // The scale-up style of the process; with force_create a missing style is made.
    public unsafe ScaleUpLogStyle* getStyleEx(bool force_create) { return Module1.getScaleUpLogStyleEx(getProcess(), force_create); }

    public unsafe WellTopsSubject* getWellTops()
    {
        NamedSubject* tmp0 = drop_drop_welltops_.getSubject();
        byte* tmp2;
        if (tmp0 != null) { tmp2 = ((byte*)tmp0) + 4; } else { tmp2 = null; }
        return Module1.toWellTopsSubject(((Identifyable*)tmp2));
    }

    /// <summary>
    /// The one place the new or existing choice is read, used by updateDependencies, apply and
    /// onShowResult.
    /// </summary>
    public bool useExisting() { return radio_use_existing_.Checked; }

    /// <summary>
    /// Selects the entry of the list that holds the subject, when the list holds it.
    /// </summary>
    internal static unsafe void selectSubject(UiBitmapComboBox list, void* subject)
    {
        // Subjects are compared by pointer; there is no break, so with duplicates the last
        // matching entry is selected, and with no match the selection is left as it is.
        for (int i = 0; i < list.Items.Count; i++)
            if (list.Items[i] is UiListEntry entry && entry.Subject == subject)
                list.setSelected(i);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing) {
           // The base is disposed first; the finally still releases tmp_subject_ if that throws,
           // and the non-disposing path leaves it alone.
           try { base.Dispose(true); } finally { ((IDisposable)tmp_subject_).Dispose(); } }
        else {
           base.Dispose(false); }
    }

} // class SulExecutePage

}
