/*
 * Builds two panels of an interpolation style dialog: an output panel that maps native style
 * settings onto controls and back, and a layout-only zone panel. Each _Design class builds its
 * controls from resources; its constructor does so only in the designer, and at run time
 * createControls does it. FaciesObjectOutputPart adds the behaviour: resetStyle copies flags,
 * subjects and a choice from the native style into the controls, and apply writes them back before
 * calling base.apply. Clicks on the check boxes rerun updateDependencies, which enables or
 * disables each group. The create buttons make a new grid property and select it.
 */
using System;
using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiSubjectBaseControls_NS;
using UiSubjectModels_NS;

namespace USP_NS {
/// <summary>
/// Layout for the output panel: body, azimuth and intra groups, each with a use check box, a
/// property combo box and a create button; body, azimuth and intra also have a hint icon. It also
/// holds the facies code combo and three intra options.
/// </summary>
class FaciesObjectOutputPart_Design : USP_NS.
GeneralInterpPart {
    /// <summary>
    /// Hint icons get no tab stop; their tooltip entries are filled from resources in
    /// InitializeComponent.
    /// </summary>
    protected internal UiBaseControls_NS.UiHelper hint_intra_hint_;
    protected internal UiBaseControls_NS.UiHelper hint_azimuth_hint_;
    protected internal UiBaseControls_NS.UiHelper hint_body_hint_;
    protected internal System.Windows.Forms.Label lbl_l1_;
    protected internal System.Windows.Forms.Label lbl_l2_;
    protected internal UiBaseControls_NS.UiButton
            btn_create_intra_;
    protected internal UiSubjectModels_NS.UiPropertyComboBox
            cb_intra_;
    protected internal System.Windows.Forms.CheckBox
            chk_use_intra_;
    protected internal UiBaseControls_NS.UiButton
            btn_create_azimuth_;
    protected internal UiSubjectModels_NS.UiPropertyComboBox
            cb_azimuth_;
    protected internal System.Windows.Forms.CheckBox
            chk_use_azimuth_;
    protected internal UiSubjectBaseControls_NS.UiDiscreteTemplateComboBox
            cb_facies_code_;
    protected internal System.Windows.Forms.CheckBox
            chk_use_code_;
    protected internal UiBaseControls_NS.UiButton
            btn_create_body_;
    protected internal UiSubjectModels_NS.UiPropertyComboBox
            cb_body_;
    protected internal UiBaseDialogs_NS.UiTooltipProvider
            tooltips_;
    protected internal System.Windows.Forms.CheckBox
            chk_simbox_;
    protected internal System.Windows.Forms.CheckBox
            chk_proportion_;
    protected internal System.Windows.Forms.CheckBox
            chk_from_top_;
    protected internal System.Windows.Forms.CheckBox
            chk_use_body_;
    /// <summary>
    /// Owns tooltips_, which is created with this container, so disposing the container also
    /// releases the tooltip provider.
    /// </summary>
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// At run time the constructor builds nothing and leaves that to createControls. If building
    /// fails in the designer, the base is disposed before the exception is rethrown, so a
    /// half-built control does not keep its handles.
    /// </summary>
    public FaciesObjectOutputPart_Design() {
        try {
            if (!IsInDesigner)
                return;
            InitializeComponent();
        } catch {
            base.Dispose(true);
            throw;
        }
    }
    /// <summary>
    /// Run-time build path: the base controls are created first, then this panel's own controls are
    /// created on top of them.
    /// </summary>
    override public void createControls() {
        base.createControls();
        InitializeComponent();
    }
    /// <summary>
    /// Returns the layout class, including when called on FaciesObjectOutputPart, because the
    /// derived class does not override this.
    /// </summary>
    override public System.Type getDesignPageType() {
        return typeof(USP_NS.FaciesObjectOutputPart_Design);
    }
    /// <summary>
    /// Copying the field to a local before the null check means disposal is skipped when
    /// InitializeComponent never ran.
    /// </summary>
    void
            disposeComponents() {
        System.IDisposable components_1 =
                components;
        if (components_1 != null)
            components_1.Dispose();
    }
    /// <summary>
    /// Creates every control, applies resource values keyed by control name, attaches the tooltip
    /// entries to the three hint icons, then adds the controls. Layout is suspended and the
    /// ISupportInitialize pairs stay open until all properties are set. Each resource key must
    /// match its name here.
    /// </summary>
    private void
            InitializeComponent() {
        this.components = new
                System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources =
                new
                System.ComponentModel.ComponentResourceManager(typeof(FaciesObjectOutputPart_Design));
        UiBaseDialogs_NS.TooltipInfo tooltipInfo1 =
                new UiBaseDialogs_NS.TooltipInfo();
        UiBaseDialogs_NS.TooltipInfo tooltipInfo2 =
                new UiBaseDialogs_NS.TooltipInfo();
        UiBaseDialogs_NS.TooltipInfo tooltipInfo3 =
                new UiBaseDialogs_NS.TooltipInfo();
        UiBaseDialogs_NS.TooltipInfo tooltipInfo4 =
                new UiBaseDialogs_NS.TooltipInfo();
        UiBaseDialogs_NS.TooltipInfo tooltipInfo5 =
                new UiBaseDialogs_NS.TooltipInfo();
        UiBaseDialogs_NS.TooltipInfo tooltipInfo6 =
                new UiBaseDialogs_NS.TooltipInfo();
        UiBaseDialogs_NS.TooltipInfo tooltipInfo7 =
                new UiBaseDialogs_NS.TooltipInfo();
        UiBaseDialogs_NS.TooltipInfo tooltipInfo8 =
                new UiBaseDialogs_NS.TooltipInfo();
        UiBaseDialogs_NS.TooltipInfo tooltipInfo9 =
                new UiBaseDialogs_NS.TooltipInfo();
        UiBaseDialogs_NS.TooltipInfo tooltipInfo10 =
                new UiBaseDialogs_NS.TooltipInfo();
        UiBaseDialogs_NS.TooltipInfo tooltipInfo11 =
                new UiBaseDialogs_NS.TooltipInfo();
        UiBaseDialogs_NS.TooltipInfo tooltipInfo12 =
                new UiBaseDialogs_NS.TooltipInfo();
        UiBaseDialogs_NS.TooltipInfo tooltipInfo13 =
                new UiBaseDialogs_NS.TooltipInfo();
        UiBaseDialogs_NS.TooltipInfo tooltipInfo14 =
                new UiBaseDialogs_NS.TooltipInfo();
        UiBaseDialogs_NS.TooltipInfo tooltipInfo15 =
                new UiBaseDialogs_NS.TooltipInfo();
        this.lbl_l1_ = new System.Windows.Forms.Label();
        this.lbl_l2_ = new System.Windows.Forms.Label();
        this.hint_intra_hint_ = new UiBaseControls_NS.UiHelper();
        this.btn_create_intra_
                = new UiBaseControls_NS.UiButton();
        this.cb_intra_
                = new UiSubjectModels_NS.UiPropertyComboBox();
        this.chk_use_intra_ = new
                System.Windows.Forms.CheckBox();
        this.hint_azimuth_hint_
                = new UiBaseControls_NS.UiHelper();
        this.btn_create_azimuth_
                = new UiBaseControls_NS.UiButton();
        this.cb_azimuth_ = new
                UiSubjectModels_NS.UiPropertyComboBox();
        this.chk_use_azimuth_
                = new System.Windows.Forms.CheckBox();
        this.cb_facies_code_
                = new
                UiSubjectBaseControls_NS.UiDiscreteTemplateComboBox();
        this.chk_use_code_ = new
                System.Windows.Forms.CheckBox();
        this.hint_body_hint_ = new
                UiBaseControls_NS.UiHelper();
        this.btn_create_body_ = new
                UiBaseControls_NS.UiButton();
        this.cb_body_ = new
                UiSubjectModels_NS.UiPropertyComboBox();
        this.chk_use_body_ = new
                System.Windows.Forms.CheckBox();
        this.tooltips_ = new
                UiBaseDialogs_NS.UiTooltipProvider(this.components);
        this.chk_simbox_ = new System.Windows.Forms.CheckBox();
        this.chk_proportion_ = new
                System.Windows.Forms.CheckBox();
        this.chk_from_top_ = new
                System.Windows.Forms.CheckBox();
        ((System.ComponentModel.ISupportInitialize)(this.hint_intra_hint_)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.hint_azimuth_hint_)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.hint_body_hint_)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
        this.SuspendLayout();
        // 
        // lbl_l1_
        // 
        resources.ApplyResources(this.lbl_l1_, "lbl_l1_");
        this.lbl_l1_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.lbl_l1_.Name = "lbl_l1_";
        // 
        // lbl_l2_
        // 
        resources.ApplyResources(this.lbl_l2_, "lbl_l2_");
        this.lbl_l2_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.lbl_l2_.Name = "lbl_l2_";
        // 
        // hint_intra_hint_
        // 
        resources.ApplyResources(this.hint_intra_hint_, "hint_intra_hint_");
        this.hint_intra_hint_.Name = "hint_intra_hint_";
        this.hint_intra_hint_.TabStop = false;
        {
            tooltipInfo1.ItemType = UiBaseDialogs_NS.TooltipType.Title;
            resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
            tooltipInfo2.ItemType = UiBaseDialogs_NS.TooltipType.Caption;
            resources.ApplyResources(tooltipInfo2, "tooltipInfo2");
            tooltipInfo3.ItemType = UiBaseDialogs_NS.TooltipType.Text;
            resources.ApplyResources(tooltipInfo3, "tooltipInfo3");
            tooltipInfo4.ItemType = UiBaseDialogs_NS.TooltipType.Text;
            resources.ApplyResources(tooltipInfo4, "tooltipInfo4");
            tooltipInfo5.ItemType = UiBaseDialogs_NS.TooltipType.Caption;
            resources.ApplyResources(tooltipInfo5, "tooltipInfo5");
            tooltipInfo6.ItemType = UiBaseDialogs_NS.TooltipType.Text;
            resources.ApplyResources(tooltipInfo6, "tooltipInfo6");
            tooltipInfo7.ItemType = UiBaseDialogs_NS.TooltipType.Text;
            resources.ApplyResources(tooltipInfo7, "tooltipInfo7");
            tooltipInfo8.ItemType = UiBaseDialogs_NS.TooltipType.Text;
            resources.ApplyResources(tooltipInfo8, "tooltipInfo8");
            tooltipInfo9.ItemType = UiBaseDialogs_NS.TooltipType.Text;
            resources.ApplyResources(tooltipInfo9, "tooltipInfo9");
            UiBaseDialogs_NS.TooltipInfo[] hint_intra_hint_tooltips = { tooltipInfo1, tooltipInfo2, tooltipInfo3, tooltipInfo4, tooltipInfo5, tooltipInfo6, tooltipInfo7, tooltipInfo8, tooltipInfo9 };
            this.tooltips_.GetTooltip(this.hint_intra_hint_).AddRange(hint_intra_hint_tooltips);
        }
        // 
        // btn_create_intra_
        // 
        resources.ApplyResources(this.btn_create_intra_, "btn_create_intra_");
        this.btn_create_intra_.Name = "btn_create_intra_";
        // 
        // cb_intra_
        // 
        resources.ApplyResources(this.cb_intra_, "cb_intra_");
        this.cb_intra_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
        this.cb_intra_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cb_intra_.Name = "cb_intra_";
        // 
        // chk_use_intra_
        // 
        resources.ApplyResources(this.chk_use_intra_, "chk_use_intra_");
        this.chk_use_intra_.Name = "chk_use_intra_";
        // 
        // hint_azimuth_hint_
        // 
        resources.ApplyResources(this.hint_azimuth_hint_, "hint_azimuth_hint_");
        this.hint_azimuth_hint_.Name = "hint_azimuth_hint_";
        this.hint_azimuth_hint_.TabStop = false;
        {
            tooltipInfo10.ItemType = UiBaseDialogs_NS.TooltipType.Title;
            resources.ApplyResources(tooltipInfo10, "tooltipInfo10");
            tooltipInfo11.ItemType = UiBaseDialogs_NS.TooltipType.Text;
            resources.ApplyResources(tooltipInfo11, "tooltipInfo11");
            UiBaseDialogs_NS.TooltipInfo[] hint_azimuth_hint_tooltips = { tooltipInfo10, tooltipInfo11 };
            this.tooltips_.GetTooltip(this.hint_azimuth_hint_).AddRange(hint_azimuth_hint_tooltips);
        }
        // 
        // btn_create_azimuth_
        // 
        resources.ApplyResources(this.btn_create_azimuth_, "btn_create_azimuth_");
        this.btn_create_azimuth_.Name = "btn_create_azimuth_";
        // 
        // cb_azimuth_
        // 
        resources.ApplyResources(this.cb_azimuth_, "cb_azimuth_");
        this.cb_azimuth_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
        this.cb_azimuth_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cb_azimuth_.Name = "cb_azimuth_";
        // 
        // chk_use_azimuth_
        // 
        resources.ApplyResources(this.chk_use_azimuth_, "chk_use_azimuth_");
        this.chk_use_azimuth_.Name = "chk_use_azimuth_";
        // 
        // cb_facies_code_
        // 
        resources.ApplyResources(this.cb_facies_code_, "cb_facies_code_");
        this.cb_facies_code_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
        this.cb_facies_code_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cb_facies_code_.Name = "cb_facies_code_";
        // 
        // chk_use_code_
        // 
        resources.ApplyResources(this.chk_use_code_, "chk_use_code_");
        this.chk_use_code_.Name = "chk_use_code_";
        // 
        // hint_body_hint_
        // 
        resources.ApplyResources(this.hint_body_hint_, "hint_body_hint_");
        this.hint_body_hint_.Name = "hint_body_hint_";
        this.hint_body_hint_.TabStop = false;
        {
            tooltipInfo12.ItemType = UiBaseDialogs_NS.TooltipType.Title;
            resources.ApplyResources(tooltipInfo12, "tooltipInfo12");
            tooltipInfo13.ItemType = UiBaseDialogs_NS.TooltipType.Text;
            resources.ApplyResources(tooltipInfo13, "tooltipInfo13");
            tooltipInfo14.ItemType = UiBaseDialogs_NS.TooltipType.Text;
            resources.ApplyResources(tooltipInfo14, "tooltipInfo14");
            tooltipInfo15.ItemType = UiBaseDialogs_NS.TooltipType.Text;
            resources.ApplyResources(tooltipInfo15, "tooltipInfo15");
            UiBaseDialogs_NS.TooltipInfo[] hint_body_hint_tooltips = { tooltipInfo12, tooltipInfo13, tooltipInfo14, tooltipInfo15 };
            this.tooltips_.GetTooltip(this.hint_body_hint_).AddRange(hint_body_hint_tooltips);
        }
        // 
        // btn_create_body_
        // 
        resources.ApplyResources(this.btn_create_body_, "btn_create_body_");
        this.btn_create_body_.Name = "btn_create_body_";
        // 
        // cb_body_
        // 
        resources.ApplyResources(this.cb_body_, "cb_body_");
        this.cb_body_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
        this.cb_body_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cb_body_.Name = "cb_body_";
        // 
        // chk_use_body_
        // 
        resources.ApplyResources(this.chk_use_body_, "chk_use_body_");
        this.chk_use_body_.Name = "chk_use_body_";
        // 
        // chk_simbox_
        // 
        resources.ApplyResources(this.chk_simbox_, "chk_simbox_");
        this.chk_simbox_.Name = "chk_simbox_";
        // 
        // chk_proportion_
        // 
        resources.ApplyResources(this.chk_proportion_, "chk_proportion_");
        this.chk_proportion_.Name = "chk_proportion_";
        // 
        // chk_from_top_
        // 
        resources.ApplyResources(this.chk_from_top_, "chk_from_top_");
        this.chk_from_top_.Name = "chk_from_top_";
        // 
        // this
        // 
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.chk_from_top_);
        this.Controls.Add(this.chk_proportion_);
        this.Controls.Add(this.chk_simbox_);
        this.Controls.Add(this.chk_use_body_);
        this.Controls.Add(this.cb_body_);
        this.Controls.Add(this.btn_create_body_);
        this.Controls.Add(this.hint_body_hint_);
        this.Controls.Add(this.chk_use_code_);
        this.Controls.Add(this.cb_facies_code_);
        this.Controls.Add(this.chk_use_azimuth_);
        this.Controls.Add(this.cb_azimuth_);
        this.Controls.Add(this.btn_create_azimuth_);
        this.Controls.Add(this.hint_azimuth_hint_);
        this.Controls.Add(this.chk_use_intra_);
        this.Controls.Add(this.cb_intra_);
        this.Controls.Add(this.btn_create_intra_);
        this.Controls.Add(this.hint_intra_hint_);
        this.Controls.Add(this.lbl_l2_);
        this.Controls.Add(this.lbl_l1_);
        this.Name = "FaciesObjectOutputPart_Design";
        ((System.ComponentModel.ISupportInitialize)(this.hint_intra_hint_)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.hint_azimuth_hint_)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.hint_body_hint_)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
    /// <summary>
    /// The finally block makes base.Dispose(true) run even if disposing the container throws. The
    /// return keeps the base from being disposed twice. The finalizer path only calls
    /// base.Dispose(false).
    /// </summary>
    override protected void
            Dispose(bool disposing) {
        if (disposing) {
            try {
                disposeComponents();
            } finally {
                base.Dispose(true);
            }
            return;
        }
        base.Dispose(false);
    }
}
partial class FaciesObjectOutputPart : USP_NS.
FaciesObjectOutputPart_Design {
    public FaciesObjectOutputPart() {}
    /// <summary>
    /// The event scope keeps the list setup below from firing selection handlers.
    /// </summary>
    override public
            void onInitialize() {
        using (UiBaseControls_NS.
                UiUserControl.DisableEventScope disableEvents = new UiBaseControls_NS.
                    UiUserControl.DisableEventScope(this)) {
            base.onInitialize();
            // The body list accepts both continuous and discrete properties, while the azimuth and
            // intra lists accept only continuous ones.
            cb_body_.getList().useContinuous(true);
            cb_body_.getList().useDiscrete(true);
            cb_azimuth_.getList().useContinuous(true);
            cb_azimuth_.getList().
                    useDiscrete(false);
            cb_intra_.getList().useContinuous(true);
            cb_intra_.getList().useDiscrete(false);
        }
    }
    /// <summary>
    /// Each group is enabled only when its use box is both active and checked. For example, if the
    /// body box is unchecked, the body combo, its button and the code box are disabled, and the
    /// code combo is also disabled even if the code box is checked.
    /// </summary>
    override public void
            updateDependencies() {
        using (UiBaseControls_NS.
                UiUserControl.DisableEventScope disableEvents = new UiBaseControls_NS.
                    UiUserControl.DisableEventScope(this)) {
            base.updateDependencies();
            bool isBodyActive = ClrDialogHelper.isActive(chk_use_body_) &&
                chk_use_body_.Checked;
            cb_body_.Enabled =
                    isBodyActive;
            btn_create_body_.Enabled = isBodyActive;
            chk_use_code_.Enabled = isBodyActive;
            // The code combo needs three conditions: the code box is active, the body group is on,
            // and the code box is checked.
            cb_facies_code_.Enabled =
                    ClrDialogHelper.isActive(chk_use_code_) && isBodyActive && chk_use_code_.
                    Checked;
            // This runs after the body state is settled, so the adaptive settings see the current
            // body choice.
            updateAdaptiveSettings();
            bool isAzimuthActive = ClrDialogHelper.
                    isActive(chk_use_azimuth_) && chk_use_azimuth_.Checked;
            cb_azimuth_.Enabled =
                    isAzimuthActive;
            btn_create_azimuth_.Enabled = isAzimuthActive;
            bool isIntraActive =
                    ClrDialogHelper.isActive(chk_use_intra_) && chk_use_intra_.Checked;
            cb_intra_.
                    Enabled = isIntraActive;
            btn_create_intra_.Enabled = isIntraActive;
            chk_simbox_.Enabled =
                    isIntraActive;
            chk_proportion_.Enabled = isIntraActive;
            chk_from_top_.Enabled = isIntraActive;
        }
    }
    /// <summary>
    /// The same method attaches or detaches the handlers, so each subscription has a matching
    /// removal. Removing a new delegate works because delegates compare by target and method. If
    /// the base refuses, it returns false without touching any handler. Each control is
    /// null-checked because controls exist only after createControls.
    /// </summary>
    override public
            bool handleInternalEvents(bool subscribe) {
        if (!base.
                handleInternalEvents(subscribe))
            return false;
        if (chk_use_body_ != null) {
            // Click is raised by the user but not when resetStyle sets Checked in code, so loading
            // a style does not trigger onUpdateDependencies.
            if (subscribe)
                chk_use_body_.Click +=
                        new System.EventHandler(onUpdateDependencies);
            else
                chk_use_body_.Click -=
                        new System.EventHandler(onUpdateDependencies);
        }
        if (chk_use_intra_ != null) {
            if (subscribe)
                chk_use_intra_.Click +=
                        new System.EventHandler(onUpdateDependencies);
            else
                chk_use_intra_.Click -=
                        new System.EventHandler(onUpdateDependencies);
        }
        if (chk_use_azimuth_ != null) {
            if (subscribe)
                chk_use_azimuth_.Click +=
                        new System.EventHandler(onUpdateDependencies);
            else
                chk_use_azimuth_.Click -=
                        new System.EventHandler(onUpdateDependencies);
        }
        if (chk_use_code_ != null) {
            if (subscribe)
                chk_use_code_.Click +=
                        new System.EventHandler(onUpdateDependencies);
            else
                chk_use_code_.Click -=
                        new System.EventHandler(onUpdateDependencies);
        }
        if (btn_create_body_ != null) {
            if (subscribe)
                btn_create_body_.Click +=
                        new System.EventHandler(onCreateBody);
            else
                btn_create_body_.Click -=
                        new System.EventHandler(onCreateBody);
        }
        if (btn_create_azimuth_ != null) {
            if (subscribe)
                btn_create_azimuth_.Click +=
                        new System.EventHandler(onCreateAzimuth);
            else
                btn_create_azimuth_.Click -=
                        new System.EventHandler(onCreateAzimuth);
        }
        if (btn_create_intra_ != null) {
            if (subscribe)
                btn_create_intra_.Click +=
                        new System.EventHandler(onCreateIntra);
            else
                btn_create_intra_.Click -=
                        new System.EventHandler(onCreateIntra);
        }
        // Only the body selection is watched, because only it feeds the adaptive channel settings.
        if (cb_body_ != null) {
            if (subscribe)
                cb_body_.
                        SelectedIndexChanged += new System.EventHandler(onChangeBodyProperty);
            else
                cb_body_.SelectedIndexChanged -=
                        new System.EventHandler(onChangeBodyProperty);
        }
        return true;
    }
    /// <summary>
    /// Shows the outputs the zone style asks for: the body, azimuth and intra-body properties and
    /// their options.
    /// </summary>
    public override unsafe void resetStyle(int style) {
        // The base is reset first. If the handle does not resolve to a style, the controls keep
        // their previous values.
        base.resetStyle(style);
        Interpolate3Style* i3s_style = Module1.getInterpolate3StyleFromHandle(style);
        if (i3s_style == null)
            return;
        chk_use_body_.Checked = Module1.getStyleFlag(i3s_style, "output_body");
        selectSubject(cb_body_, Module1.getStyleSubject(i3s_style, "output_body_property"));
        chk_use_code_.Checked = Module1.getStyleFlag(i3s_style, "output_body_code");
        // The stored choice is cast to uint because the enum list takes an unsigned value.
        cb_facies_code_.getList().setEnum((uint)Module1.getStyleChoice(i3s_style, "output_code"));
        chk_use_azimuth_.Checked = Module1.getStyleFlag(i3s_style, "output_azimuth");
        selectSubject(cb_azimuth_, Module1.getStyleSubject(i3s_style, "output_azimuth_property"));
        chk_use_intra_.Checked = Module1.getStyleFlag(i3s_style, "output_intra");
        selectSubject(cb_intra_, Module1.getStyleSubject(i3s_style, "output_intra_property"));
        chk_simbox_.Checked = Module1.getStyleFlag(i3s_style, "output_intra_simbox");
        chk_proportion_.Checked = Module1.getStyleFlag(i3s_style, "output_intra_proportion");
        chk_from_top_.Checked = Module1.getStyleFlag(i3s_style, "output_intra_from_top");
    }
    /// <summary>
    /// The writes are skipped when the handle does not resolve, but base.apply still runs and its
    /// result is returned.
    /// </summary>
    public override unsafe bool apply(int style) {
        Interpolate3Style* i3s_style = Module1.getInterpolate3StyleFromHandle(style);
        if (i3s_style != null) {
            Module1.setStyleFlag(i3s_style, "output_body", chk_use_body_.Checked);
            // Property subjects are written even when their use box is unchecked, so the selection
            // survives turning an output off and back on.
            Module1.setStyleSubject(i3s_style, "output_body_property", cb_body_.getList().getSubject());
            Module1.setStyleFlag(i3s_style, "output_body_code", chk_use_code_.Checked);
            // When getSelected returns int.MaxValue, the stored output_code is left unchanged
            // instead of being overwritten.
            if (cb_facies_code_.getSelected() != int.MaxValue)
                Module1.setStyleChoice(i3s_style, "output_code", (int)cb_facies_code_.getList().getEnum());
            Module1.setStyleFlag(i3s_style, "output_azimuth", chk_use_azimuth_.Checked);
            Module1.setStyleSubject(i3s_style, "output_azimuth_property", cb_azimuth_.getList().getSubject());
            Module1.setStyleFlag(i3s_style, "output_intra", chk_use_intra_.Checked);
            Module1.setStyleSubject(i3s_style, "output_intra_property", cb_intra_.getList().getSubject());
            Module1.setStyleFlag(i3s_style, "output_intra_simbox", chk_simbox_.Checked);
            Module1.setStyleFlag(i3s_style, "output_intra_proportion", chk_proportion_.Checked);
            Module1.setStyleFlag(i3s_style, "output_intra_from_top", chk_from_top_.Checked);
        }
        return base.apply(style);
    }
    /// <summary>
    /// Makes a new output property in the model's grid, lists it and selects it.
    /// </summary>
    unsafe void createOutput(UiSubjectModels_NS.UiPropertyComboBox cb, bool discrete) {
        using (new UiBaseControls_NS.UiUserControl.DisableEventScope(this)) {
            onEvent();
            // discrete is true only for the body output, and only the body list accepts discrete
            // properties.
            PropertySubject* property = Module1.createProperty(getPillarGridSubject(), discrete);
            if (property == null)
                return;
            cb.getList().addSubject(new string(Module1.getName((NamedSubject*)property)), null, property, property);
            cb.setSelected(cb.getSize() - 1);
            updateDependencies();
        }
    }
    /// <summary>
    /// Adaptive settings are refreshed explicitly here because the new selection was made inside an
    /// event scope.
    /// </summary>
    void onCreateBody(object sender, System.EventArgs e) {
        createOutput(cb_body_, true);
        updateAdaptiveSettings();
    }
    void onCreateAzimuth(object sender, System.EventArgs e) {
        createOutput(cb_azimuth_, false);
    }
    void onCreateIntra(object sender, System.EventArgs e) {
        createOutput(cb_intra_, false);
    }
    /// <summary>
    /// Virtual, so a subclass can extend what happens when the body property changes.
    /// </summary>
    virtual public void
            onChangeBodyProperty(object sender, System.EventArgs e) {
        updateAdaptiveSettings();
    }
    /// <summary>
    /// Walks from the enclosing Interpolate3StylePart to tab 6, which must be a
    /// FaciesObjectBodiesPart, and then to that part's tab 9, a FaciesAdaptiveChannelSettingsPart.
    /// If any step is missing, has another type or is not yet initialized, it returns silently.
    /// Moving those tabs would quietly stop the update.
    /// </summary>
    public void updateAdaptiveSettings() {
        using (UiBaseControls_NS.
                UiUserControl.DisableEventScope disableEvents = new UiBaseControls_NS.
                    UiUserControl.DisableEventScope(this)) {
            // update adaptive settings
            var
            part = getTypedParent(typeof(USP_NS.
                         Interpolate3StylePart)) as USP_NS.Interpolate3StylePart;
            if (part == null)
                return;
            var
            bodiesTab = part.tabs_.getPartAt(6) as USP_NS.
                        FaciesObjectBodiesPart;
            if (bodiesTab == null)
                return;
            var
            adaptiveSettings = bodiesTab.tabs_.getPartAt(9) as USP_NS.
                               FaciesAdaptiveChannelSettingsPart;
            if (adaptiveSettings == null)
                return;
            if (!adaptiveSettings.
                        isInitialized())
                return;
            adaptiveSettings.
                    setBodyKidTagFromOutput();
        }
    }
}
/// <summary>
/// Layout only, with no behaviour of its own: a reset button with a tooltip, static labels, a 3D
/// line, two yellow dot pictures and two radio buttons.
/// </summary>
class InterpZoneAbovePart_Design : USP_NS.
    GeneralInterpPart {
    protected internal UiBaseControls_NS.UiButton
            btn_reset_;
    protected internal System.Windows.Forms.Label lbl_static_2_;
    protected internal System.Windows.Forms.Label lbl_line_;
    protected internal UiBaseControls_NS.UiPictureBox
            pic_bg_bitmap_1_;
    protected internal System.Windows.Forms.Label lbl_static_1_;
    protected internal UiBaseControls_NS.UiPictureBox
            pic_bg_bitmap_;
    protected internal System.Windows.Forms.Label lbl_static_;
    protected internal System.Windows.Forms.RadioButton
            radio_separately_;
    /// <summary>
    /// Created with components, so disposeComponents also releases it.
    /// </summary>
    protected internal UiBaseDialogs_NS.UiTooltipProvider
            tooltips_;
    protected internal System.Windows.Forms.RadioButton
            radio_together_;
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Same pattern as the output panel: it builds only in the designer, and on failure it disposes
    /// the base and rethrows.
    /// </summary>
    public InterpZoneAbovePart_Design() {
        try {
            if (!IsInDesigner)
                return;
            InitializeComponent();
        } catch {
            base.Dispose(true);
            throw;
        }
    }
    override public void createControls() {
        base.createControls();
        InitializeComponent();
    }
    override public System.Type getDesignPageType() {
        return typeof(USP_NS.InterpZoneAbovePart_Design);
    }
    void
            disposeComponents() {
        System.IDisposable components_1 =
                components;
        if (components_1 != null)
            components_1.Dispose();
    }
    /// <summary>
    /// The reset button's single tooltip entry is loaded from the resource key "tooltipInfo2", so
    /// that key must remain in the resources. The two radio buttons share this parent, so checking
    /// one clears the other.
    /// </summary>
    private void
            InitializeComponent() {
        this.components = new
                System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources =
                new
                System.ComponentModel.ComponentResourceManager(typeof(InterpZoneAbovePart_Design));
        UiBaseDialogs_NS.TooltipInfo tooltipInfo1 =
                new UiBaseDialogs_NS.TooltipInfo();
        this.btn_reset_ = new
                UiBaseControls_NS.UiButton();
        this.lbl_static_2_ = new
                System.Windows.Forms.Label();
        this.lbl_line_ = new
                System.Windows.Forms.Label();
        this.pic_bg_bitmap_1_ = new
                UiBaseControls_NS.UiPictureBox();
        this.lbl_static_1_ = new
                System.Windows.Forms.Label();
        this.pic_bg_bitmap_ = new
                UiBaseControls_NS.UiPictureBox();
        this.lbl_static_ = new
                System.Windows.Forms.Label();
        this.radio_separately_ = new
                System.Windows.Forms.RadioButton();
        this.radio_together_ = new
                System.Windows.Forms.RadioButton();
        this.tooltips_ = new
                UiBaseDialogs_NS.UiTooltipProvider(this.components);
        ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_1_)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
        this.SuspendLayout();
        // 
        // btn_reset_
        // 
        resources.ApplyResources(this.btn_reset_, "btn_reset_");
        this.btn_reset_.Name = "btn_reset_";
        resources.ApplyResources(tooltipInfo1, "tooltipInfo2");
        UiBaseDialogs_NS.TooltipInfo[] btn_reset__tooltips = { tooltipInfo1 };
        this.tooltips_.GetTooltip(this.btn_reset_).AddRange(btn_reset__tooltips);
        // 
        // lbl_static_2_
        // 
        resources.ApplyResources(this.lbl_static_2_, "lbl_static_2_");
        this.lbl_static_2_.Name = "lbl_static_2_";
        // 
        // lbl_line_
        // 
        resources.ApplyResources(this.lbl_line_, "lbl_line_");
        this.lbl_line_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.lbl_line_.Name = "lbl_line_";
        // 
        // pic_bg_bitmap_1_
        // 
        this.pic_bg_bitmap_1_.Appearance.BitmapId = "IDB_DIALOG_DOT_YELLOW";
        resources.ApplyResources(this.pic_bg_bitmap_1_, "pic_bg_bitmap_1_");
        this.pic_bg_bitmap_1_.Name = "pic_bg_bitmap_1_";
        this.pic_bg_bitmap_1_.TabStop = false;
        // 
        // lbl_static_1_
        // 
        resources.ApplyResources(this.lbl_static_1_, "lbl_static_1_");
        this.lbl_static_1_.Name = "lbl_static_1_";
        // 
        // pic_bg_bitmap_
        // 
        this.pic_bg_bitmap_.Appearance.BitmapId = "IDB_DIALOG_DOT_YELLOW";
        resources.ApplyResources(this.pic_bg_bitmap_, "pic_bg_bitmap_");
        this.pic_bg_bitmap_.Name = "pic_bg_bitmap_";
        this.pic_bg_bitmap_.TabStop = false;
        // 
        // lbl_static_
        // 
        resources.ApplyResources(this.lbl_static_, "lbl_static_");
        this.lbl_static_.Name = "lbl_static_";
        // 
        // radio_separately_
        // 
        resources.ApplyResources(this.radio_separately_, "radio_separately_");
        this.radio_separately_.Name = "radio_separately_";
        // 
        // radio_together_
        // 
        resources.ApplyResources(this.radio_together_, "radio_together_");
        this.radio_together_.Name = "radio_together_";
        // 
        // this
        // 
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.radio_together_);
        this.Controls.Add(this.radio_separately_);
        this.Controls.Add(this.lbl_static_);
        this.Controls.Add(this.pic_bg_bitmap_);
        this.Controls.Add(this.lbl_static_1_);
        this.Controls.Add(this.pic_bg_bitmap_1_);
        this.Controls.Add(this.lbl_line_);
        this.Controls.Add(this.lbl_static_2_);
        this.Controls.Add(this.btn_reset_);
        this.Name = "InterpZoneAbovePart_Design";
        ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_1_)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
    /// <summary>
    /// As in the output panel, the base is disposed even if the container's disposal throws, and it
    /// is never disposed twice.
    /// </summary>
    override protected void
            Dispose(bool disposing) {
        if (disposing) {
            try {
                disposeComponents();
            } finally {
                base.Dispose(true);
            }
            return;
        }
        base.Dispose(false);
    }
}
}
