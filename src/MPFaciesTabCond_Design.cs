/*
 * Builds a tab that edits the soft conditioning settings of a style handle, using a grid of rows,
 * a property picker, a strength preset list, two tau value edits and a normalize check box. The
 * design class lays out the controls from resources and wires its handlers, which are empty; the
 * derived class supplies the behavior. resetStyle copies the style values into the controls, and a
 * click on the property check box or a change in the preset list runs onEvent and then
 * updateDependencies. apply writes the control values back before calling base.apply. When no grid
 * row is active, the preset list, the normalize box and both tau edits are disabled.
 */
using System;

using UiBaseControls_NS;
using UiBaseDialogs_NS;
using USP_NS;


namespace USP_NS
{
  class MPFaciesTabCond_Design : GeneralInterpPart
  {
    protected internal UiBaseControls_NS.UiComboBox cb_soft_list_;

    protected internal System.Windows.Forms.Label label1;
    protected internal System.Windows.Forms.Label label2;

    protected internal System.Windows.Forms.CheckBox chk_normalize_;

    protected internal USP_NS.MPFaciesTableCond tbl_table_;

    protected internal UiSubjectModels_NS.UiPropertyComboBox cb_property_list_;

    protected internal System.Windows.Forms.CheckBox chk_use_property_;

    protected internal System.Windows.Forms.Label label1_;

    protected internal UiBaseControls_NS.UiEdit edt_tau1_;
    protected internal UiBaseControls_NS.UiEdit edt_tau2_;

    protected internal UiBaseControls_NS.UiHelper hint_;

    protected internal UiBaseControls_NS.UiButton btn_reset_;

    protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
    private System.ComponentModel.IContainer components;


    public MPFaciesTabCond_Design()
    {
      InitializeComponent();
    }


    /// <summary>
    /// A null container is skipped, so disposing stays harmless if InitializeComponent did not get
    /// far enough to create it.
    /// </summary>
    private void disposeComponents()
    {
      System.ComponentModel.IContainer iContainer;

      //dispose components
      iContainer = components;
      if (iContainer != null)
        iContainer.Dispose();
    }


    /// <summary>
    /// Creates every control, sets each one from this type's resources under its own name, hooks
    /// the handlers and adds the controls to Controls. BeginInit/EndInit and
    /// SuspendLayout/ResumeLayout bracket this work so that the grid, the helper, the tooltip
    /// provider and the layout are never left partly set. The tip read from the resource key
    /// tooltipInfo1 is attached to btn_reset_.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager res =
        new System.ComponentModel.ComponentResourceManager(
        typeof(USP_NS.MPFaciesTabCond_Design));
      UiBaseDialogs_NS.TooltipInfo tip = new UiBaseDialogs_NS.TooltipInfo();

      this.tbl_table_ = new USP_NS.MPFaciesTableCond();
      this.cb_property_list_ = new UiSubjectModels_NS.UiPropertyComboBox();
      this.label1_ = new System.Windows.Forms.Label();
      this.chk_use_property_ = new System.Windows.Forms.CheckBox();
      this.edt_tau1_ = new UiBaseControls_NS.UiEdit();
      this.hint_ = new UiBaseControls_NS.UiHelper();
      this.btn_reset_ = new UiBaseControls_NS.UiButton();
      this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
      this.cb_soft_list_ = new UiBaseControls_NS.UiComboBox();
      this.edt_tau2_ = new UiBaseControls_NS.UiEdit();
      this.label1 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.chk_normalize_ = new System.Windows.Forms.CheckBox();
      ((System.ComponentModel.ISupportInitialize)(this.tbl_table_)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.hint_)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
      base.SuspendLayout();

      res.ApplyResources(this.tbl_table_, "tbl_table_");
      this.tbl_table_.HighlightFrozenLine = false;
      this.tbl_table_.Name = "tbl_table_";
      this.tbl_table_.SmartSizeBox = false;
      this.tbl_table_.CellClick +=
        new Syncfusion.Windows.Forms.Grid.GridCellClickEventHandler(
        this.tbl_table__CellClick);

      res.ApplyResources(this.cb_property_list_, "cb_property_list_");
      this.cb_property_list_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
      this.cb_property_list_.DropDownHeight = 480;
      this.cb_property_list_.DropDownStyle =
        System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cb_property_list_.Name = "cb_property_list_";
      this.cb_property_list_.SelectedIndexChanged +=
        new System.EventHandler(this.cb_property_list__SelectedIndexChanged);

      res.ApplyResources(this.label1_, "label1_");
      this.label1_.Name = "label1_";
      this.label1_.Click += new System.EventHandler(
        this.lbl_property_list_label__Click);

      res.ApplyResources(this.chk_use_property_, "chk_use_property_");
      this.chk_use_property_.Name = "chk_use_property_";
      this.chk_use_property_.CheckedChanged +=
        new System.EventHandler(this.chk_region_property__CheckedChanged);

      res.ApplyResources(this.edt_tau1_, "edt_tau1_");
      this.edt_tau1_.Name = "edt_tau1_";
      this.edt_tau1_.TextChanged += new System.EventHandler(this.edt_servo__TextChanged);

      this.hint_.BackColor = System.Drawing.Color.Transparent;
      res.ApplyResources(this.hint_, "hint_");
      this.hint_.Name = "hint_";
      this.hint_.TabStop = false;

      res.ApplyResources(this.btn_reset_, "btn_reset_");
      this.btn_reset_.Name = "btn_reset_";

      res.ApplyResources(tip, "tooltipInfo1");
      this.tooltips_.GetTooltip(this.btn_reset_).AddRange(
        new UiBaseDialogs_NS.TooltipInfo[] {
          tip});
      this.btn_reset_.Click += new System.EventHandler(this.btn_reset__Click);

      this.cb_soft_list_.DropDownHeight = 224;
      this.cb_soft_list_.DropDownStyle =
        System.Windows.Forms.ComboBoxStyle.DropDownList;
      res.ApplyResources(this.cb_soft_list_, "cb_soft_list_");
      this.cb_soft_list_.Name = "cb_soft_list_";

      res.ApplyResources(this.edt_tau2_, "edt_tau2_");
      this.edt_tau2_.Name = "edt_tau2_";

      res.ApplyResources(this.label1, "label1");
      this.label1.Name = "label1";

      res.ApplyResources(this.label2, "label2");
      this.label2.Name = "label2";

      res.ApplyResources(this.chk_normalize_, "chk_normalize_");
      this.chk_normalize_.Name = "chk_normalize_";

      res.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.chk_normalize_);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.edt_tau2_);
      this.Controls.Add(this.cb_soft_list_);
      this.Controls.Add(this.btn_reset_);
      this.Controls.Add(this.hint_);
      this.Controls.Add(this.edt_tau1_);
      this.Controls.Add(this.chk_use_property_);
      this.Controls.Add(this.label1_);
      this.Controls.Add(this.cb_property_list_);
      this.Controls.Add(this.tbl_table_);
      base.Name = "MPFaciesTabCond_Design";
      this.Load += new System.EventHandler(this.MPFaciesTabCond_Design_Load);
      ((System.ComponentModel.ISupportInitialize)(this.tbl_table_)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.hint_)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
      base.ResumeLayout(false);
      base.PerformLayout();
    }


    private void MPFaciesTabCond_Design_Load(object sender, System.EventArgs e)
    {
    }


    private void tbl_table__CellClick(object sender,
      Syncfusion.Windows.Forms.Grid.GridCellClickEventArgs e)
    {
    }


    private void chk_region_property__CheckedChanged(
      object sender, System.EventArgs e)
    {
    }


    private void cb_property_list__SelectedIndexChanged(
      object sender, System.EventArgs e)
    {
    }


    private void edt_servo__TextChanged(object sender, System.EventArgs e)
    {
    }


    private void lbl_property_list_label__Click(object sender, System.EventArgs e)
    {
    }


    private void chk_independent_regions__CheckedChanged(
      object sender, System.EventArgs e)
    {
    }


    private void btn_reset__Click(object sender, System.EventArgs e)
    {
    }


    /// <summary>
    /// base.Dispose(true) sits in finally so the base still releases its resources when disposing
    /// the container throws; the finalizer path only forwards false.
    /// </summary>
    protected override void Dispose(bool bDisposing)
    {
      if (bDisposing)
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
    }
  }


  class MPFaciesTabCond : MPFaciesTabCond_Design
  {
    enum SoftSelection { NONE, WEAK, MEDIUM, STRONG, ADVANCED };


    public MPFaciesTabCond() : base()
    {
    }


    /// <summary>
    /// A grid with an active row that lacks a subject fails at once, without running the base
    /// checks.
    /// </summary>
    public override bool isValid()
    {
      if (!tbl_table_.isOk())
        return false;

      return base.isValid();
    }


    /// <summary>
    /// Recomputes enabled states and preset tau texts from the current controls. The preset list
    /// index is cast to SoftSelection, so the list order must match the enum.
    /// </summary>
    public override void updateDependencies()
    {
      // The property picker follows the check box alone, whatever the state of the grid.
      cb_property_list_.Enabled = chk_use_property_.Checked;

      SoftSelection soft = (SoftSelection)cb_soft_list_.getInt();
      // WEAK writes 3 and 1, MEDIUM writes 1 and 1, and STRONG writes 1 and 3 into the two edits;
      // NONE and ADVANCED keep whatever text the edits already hold.
      switch (soft)
      {
      case SoftSelection.WEAK:
        edt_tau1_.Text = "3";
        edt_tau2_.Text = "1";
        break;
      case SoftSelection.MEDIUM:
        edt_tau1_.Text = "1";
        edt_tau2_.Text = "1";
        break;
      case SoftSelection.STRONG:
        edt_tau1_.Text = "1";
        edt_tau2_.Text = "3";
        break;
      }

      bool active = tbl_table_.isActive();

      chk_normalize_.Enabled = active;
      cb_soft_list_.Enabled = active;

      // The tau edits are editable only for ADVANCED with an active row. For example, STRONG with
      // an active row shows 1 and 3 but keeps both edits locked.
      edt_tau1_.Enabled = active && soft == SoftSelection.ADVANCED;
      edt_tau2_.Enabled = active && soft == SoftSelection.ADVANCED;
    }


    /// <summary>
    /// Returns false without touching either handler when the base refuses. Unsubscribing with a
    /// new delegate works because delegates compare equal by target and method. Subscribing twice
    /// without unsubscribing in between would make each handler run twice.
    /// </summary>
    public override bool handleInternalEvents(bool subscribe)
    {
      if (!base.handleInternalEvents(subscribe))
        return false;

      if (null != chk_use_property_)
      {
        if (subscribe)
          chk_use_property_.Click += new System.EventHandler(this.onPropertyList);
        else
          chk_use_property_.Click -= new System.EventHandler(this.onPropertyList);
      }

      if (null != cb_soft_list_)
      {
        if (subscribe)
          cb_soft_list_.SelectedIndexChanged +=
            new System.EventHandler(this.onSoftList);
        else
          cb_soft_list_.SelectedIndexChanged -=
            new System.EventHandler(this.onSoftList);
      }

      return true;
    }


    protected override System.Windows.Forms.Control getBtnReset()
    {
      return btn_reset_;
    }


    /// <summary>
    /// Shows the soft conditioning of the zone style: the probability property, its weights and
    /// whether it is normalized.
    /// </summary>
    public override unsafe void resetStyle(int style)
    {
      // Base state is reset first, and the controls are left as they are when the handle has no
      // Interpolate3Style. The controls are filled inside a DisableEventScope on this control, and
      // updateDependencies is not called here.
      base.resetStyle(style);
      Interpolate3Style* i3s_style = Module1.getInterpolate3StyleFromHandle(style);
      if (i3s_style == null)
        return;

      using (UiUserControl.DisableEventScope scope = new UiUserControl.DisableEventScope(this))
      {
        chk_use_property_.Checked = Module1.getStyleFlag(i3s_style, "mps_use_soft_property");
        selectSubject(cb_property_list_, Module1.getStyleSubject(i3s_style, "mps_soft_property"));
        chk_normalize_.Checked = Module1.getStyleFlag(i3s_style, "mps_soft_normalize");
        cb_soft_list_.setSelectedItem(Module1.getStyleChoice(i3s_style, "mps_soft_selection"));
        edt_tau1_.setValue(Module1.getStyleValue(i3s_style, "mps_tau1"));
        edt_tau2_.setValue(Module1.getStyleValue(i3s_style, "mps_tau2"));
      }
    }

    /// <summary>
    /// Each setting is written only when the handle resolves. The preset choice is skipped when
    /// getSelected returns int.MaxValue, and a tau value is skipped when its edit cannot verify,
    /// which leaves the stored value unchanged. base.apply runs even for an unresolved handle.
    /// </summary>
    public override unsafe bool apply(int style)
    {
      Interpolate3Style* i3s_style = Module1.getInterpolate3StyleFromHandle(style);
      if (i3s_style != null)
      {
        Module1.setStyleFlag(i3s_style, "mps_use_soft_property", chk_use_property_.Checked);
        Module1.setStyleSubject(i3s_style, "mps_soft_property", cb_property_list_.getList().getSubject());
        Module1.setStyleFlag(i3s_style, "mps_soft_normalize", chk_normalize_.Checked);
        if (cb_soft_list_.getSelected() != int.MaxValue)
          Module1.setStyleChoice(i3s_style, "mps_soft_selection", cb_soft_list_.getInt());
        if (edt_tau1_.canVerify())
          Module1.setStyleValue(i3s_style, "mps_tau1", edt_tau1_.getDouble());
        if (edt_tau2_.canVerify())
          Module1.setStyleValue(i3s_style, "mps_tau2", edt_tau2_.getDouble());
      }
      return base.apply(style);
    }

    /// <summary>
    /// Runs onEvent and then updateDependencies within a single DisableEventScope, so the preset
    /// tau texts are written while that scope is open.
    /// </summary>
    protected void onPropertyList(object sender, System.EventArgs e)
    {
      using (UiUserControl.DisableEventScope scope =
        new UiUserControl.DisableEventScope(this))
      {
        onEvent();
        updateDependencies();
      }
    }


    /// <summary>
    /// Same sequence as onPropertyList, fired when the preset selection changes.
    /// </summary>
    protected void onSoftList(object sender, System.EventArgs e)
    {
      using (UiUserControl.DisableEventScope scope =
        new UiUserControl.DisableEventScope(this))
      {
        onEvent();
        updateDependencies();
      }
    }
  }
}
