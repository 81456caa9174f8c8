/*
 * Defines two tab panels that sit on GeneralInterpPart, each with a designer half that builds its
 * controls from the form's resources. MPFaciesTabScale extends its designer half with behaviour.
 * resetStyle resolves an integer style handle to an Interpolate3Style and copies its "mps_scaling"
 * and "mps_rotation" values into the two edits. apply writes those edits back to the style and
 * then defers to the base class. MPFaciesTabAdvanced_Design only lays out a seed edit and
 * checkbox, plus a group box holding two checkboxes, hint icons and a reset button.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommonDlgs_NS;
using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiRootModels_NS;
using SigmaXModels_NS;
using IdnBase_NS;
using GeoplusBase_NS;
using UiSubjectModels_NS;
using UiSubjectCases_NS;
using CaseInput_NS;
using GeoplusOperator_NS;
using GeoplusBaseControls_NS;
using OperatorAction_NS;
using UiSubjectShapes_NS;
using GeoplusSet_NS;
using System.Drawing;
using UiBaseSubjectDialogs_NS;
using UiSubjectWells_NS;


namespace USP_NS
{
  /// <summary>
  /// Designer half of the scale tab; all widgets are created and positioned here, while
  /// MPFaciesTabScale adds the style logic.
  /// </summary>
  internal class MPFaciesTabScale_Design : GeneralInterpPart
  {
    protected internal MPFaciesTableScale tbl_table_;
    protected internal UiBaseControls_NS.UiHelper hint_;
    protected internal System.Windows.Forms.Label label2;
    protected internal System.Windows.Forms.Label label1;
    protected internal UiBaseControls_NS.UiEdit edt_rotation_;
    protected internal UiBaseControls_NS.UiEdit edt_scaling_;
    private System.Windows.Forms.Label label3;
    protected internal UiBaseControls_NS.UiButton btn_reset_;
    protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
    private System.ComponentModel.IContainer components;

    public MPFaciesTabScale_Design()
    {
      // The flag turns true only after InitializeComponent returns, so a throw part way through
      // disposes the half-built control before the exception propagates.
      bool sux = false;
      try
      {
        this.InitializeComponent();
        sux = true;
      }
      finally
      {
        if (!sux)
          base.Dispose(true);
      }
    }

    private void disposeComponents()
    {
      // This container owns tooltips_, which was constructed with it, so disposing it also
      // releases the tooltip provider; it is null if InitializeComponent never got that far.
      System.ComponentModel.IContainer container = this.components;
      if (container != null)
      {
        container.Dispose();
      }
    }

    /// <summary>
    /// BeginInit and SuspendLayout batch the many property and resource assignments so that layout
    /// runs once, in ResumeLayout and PerformLayout at the end. The reset button's tooltip text
    /// comes from the "tooltipInfo1" resource entry.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MPFaciesTabScale_Design));
      UiBaseDialogs_NS.TooltipInfo[] tooltipInfoArray1;
      UiBaseDialogs_NS.TooltipInfo tooltipInfoVar1 = new UiBaseDialogs_NS.TooltipInfo();
      this.tbl_table_ = new MPFaciesTableScale();
      this.hint_ = new UiBaseControls_NS.UiHelper();
      this.label2 = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.edt_rotation_ = new UiBaseControls_NS.UiEdit();
      this.edt_scaling_ = new UiBaseControls_NS.UiEdit();
      this.label3 = new System.Windows.Forms.Label();
      this.btn_reset_ = new UiBaseControls_NS.UiButton();
      this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.tbl_table_)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.hint_)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
      this.SuspendLayout();
      // 
      // tbl_table_
      // 
      resources.ApplyResources(this.tbl_table_, "tbl_table_");
      this.tbl_table_.HighlightFrozenLine = false;
      this.tbl_table_.Name = "tbl_table_";
      this.tbl_table_.SmartSizeBox = false;
      // 
      // hint_
      // 
      this.hint_.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(this.hint_, "hint_");
      this.hint_.Name = "hint_";
      this.hint_.TabStop = false;
      // 
      // label2
      // 
      resources.ApplyResources(this.label2, "label2");
      this.label2.Name = "label2";
      // 
      // label1
      // 
      resources.ApplyResources(this.label1, "label1");
      this.label1.Name = "label1";

      // 
      // edt_rotation_
      // 
      resources.ApplyResources(this.edt_rotation_, "edt_rotation_");
      this.edt_rotation_.Name = "edt_rotation_";
      // 
      // edt_scaling_
      // 
      resources.ApplyResources(this.edt_scaling_, "edt_scaling_");
      this.edt_scaling_.Name = "edt_scaling_";
      // 
      // label3
      // 
      resources.ApplyResources(this.label3, "label3");
      this.label3.Name = "label3";
      // 
      // btn_reset_
      // 
      resources.ApplyResources(this.btn_reset_, "btn_reset_");
      this.btn_reset_.Name = "btn_reset_";
      resources.ApplyResources(tooltipInfoVar1, "tooltipInfo1");
      tooltipInfoArray1 = new UiBaseDialogs_NS.TooltipInfo[1];
      tooltipInfoArray1[0] = tooltipInfoVar1;

      this.tooltips_.GetTooltip(this.btn_reset_).AddRange(tooltipInfoArray1);
      // 
      // MPFaciesTabScale_Design
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.btn_reset_);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.edt_scaling_);
      this.Controls.Add(this.edt_rotation_);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.hint_);
      this.Controls.Add(this.tbl_table_);
      this.Name = "MPFaciesTabScale_Design";
      this.Load += new System.EventHandler(this.MPFaciesTabScale_Design_Load);
      ((System.ComponentModel.ISupportInitialize)(this.tbl_table_)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.hint_)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private void MPFaciesTabScale_Design_Load(object sender, System.EventArgs e)
    {
    }
    /// <summary>
    /// On true, the owned components are released first, and the finally still lets the base class
    /// dispose if that throws; on false only the base class runs.
    /// </summary>
    protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool tornado)
    {
      if (tornado)
      {
        try
        {
          this.disposeComponents();
        }
        finally
        {
          base.Dispose(true);
        }
      }
      else
        base.Dispose(false);
    }
  }

  internal class MPFaciesTabScale : MPFaciesTabScale_Design
  {
    public MPFaciesTabScale() :
      base()
    {
    }

    public override void onInitialize()
    {
      // The scope suppresses this control's events while base initialization and the tooltip setup
      // run; leaving the using block re-enables them.
      using (UiBaseControls_NS.UiUserControl.DisableEventScope disableEvents = new UiBaseControls_NS.UiUserControl.DisableEventScope(this))
      {
        base.onInitialize();
        #region tips
        UiBaseControls_NS.UiToolTip tt = UiBaseDialogs_NS.ClrDialogHelper.getToolTip();

        // Each addHead starts a section on the hint_ icon and the addItem after it supplies that
        // section's body, so the calls must stay in pairs and in this order.
        tt.addHead(hint_, "Size of value bins in discretization");
        tt.addItem(hint_, "Discrete binning is applied when properties are used. If a 3D property is indicating a geobody orientation between 0 and 50 degrees and the bin is 10 then the simulation is running in 6 additional regions. A general rule is: the smaller the value the more accurate the results but the longer the simulation time.");
        
        tt.addHead(hint_, "Scaling");
        tt.addItem(hint_, "A scaling factor describes a ratio between the training image and the populated property in IJK space. If a geobody in the training image has a certain dimension it will be multiplied by these scaling factors in IJK in the property to be populated. It can be a constant or a 3D property.");
        
        tt.addHead(hint_, "Rotation");
        tt.addItem(hint_, "The rotation (degrees) describes the relationship between the body orientations in the training image and the populated property. It is important to know that J-direction in both grids is 0 degrees. Therefore a rotation is handled in relation of the geobody in J direction. It can be a constant or a 3D property.");
        #endregion
      }
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public override bool isValid()
    {
      // A failing table short-circuits validation, so base.isValid is not consulted in that case.
      if (!this.tbl_table_.isOk())
      {
        return false;
      }
      return base.isValid();
    }

    /// <summary>
    /// Empty override: the base implementation is not called, so no dependent state is recomputed
    /// for this tab.
    /// </summary>
    public override void updateDependencies()
    {
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public override bool handleInternalEvents([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool subscribe)
    {
      // Adds no subscriptions of its own; only the base class's internal events are
      // (un)subscribed.
      return base.handleInternalEvents(subscribe);
    }

    /// <summary>
    /// Supplies this tab's reset button to the base class.
    /// </summary>
    protected override System.Windows.Forms.Control getBtnReset()
    {
      return btn_reset_;
    }

    /// <summary>
    /// Shows the scaling and rotation between the training image and the modelled property.
    /// </summary>
    public override unsafe void resetStyle(int style)
    {
      // Base reset runs first so that the two edits end up holding the style's values; if the
      // handle resolves to null, they keep whatever state they already had.
      base.resetStyle(style);
      Interpolate3Style* i3s_style = Module1.getInterpolate3StyleFromHandle(style);
      if (i3s_style == null)
        return;
      edt_scaling_.setValue(Module1.getStyleValue(i3s_style, "mps_scaling"));
      edt_rotation_.setValue(Module1.getStyleValue(i3s_style, "mps_rotation"));
    }

    public override unsafe bool apply(int style)
    {
      Interpolate3Style* i3s_style = Module1.getInterpolate3StyleFromHandle(style);
      if (i3s_style != null)
      {
        // Each value is written only if its edit can verify its input, so an unverifiable edit
        // leaves the style's previous value in place.
        if (edt_scaling_.canVerify())
          Module1.setStyleValue(i3s_style, "mps_scaling", edt_scaling_.getDouble());
        if (edt_rotation_.canVerify())
          Module1.setStyleValue(i3s_style, "mps_rotation", edt_rotation_.getDouble());
      }
      // The base apply runs even when the handle resolves to null, and its result is the one
      // returned.
      return base.apply(style);
    }
  }

  /// <summary>
  /// Designer half of the advanced tab; the seed edit, seed checkbox and seed hint sit directly on
  /// the panel, and the remaining controls sit inside groupBox1.
  /// </summary>
  internal class MPFaciesTabAdvanced_Design : GeneralInterpPart
  {
    protected internal UiBaseControls_NS.UiEdit ed_seed_;
    protected internal System.Windows.Forms.CheckBox chk_seed_use_;
    protected internal UiBaseControls_NS.UiHelper hint_seed_;
    protected internal System.Windows.Forms.GroupBox groupBox1;
    protected internal System.Windows.Forms.CheckBox chk_hierarchical_;
    protected internal System.Windows.Forms.CheckBox chk_patched_;
    protected internal UiBaseControls_NS.UiHelper hint2_;
    protected internal UiBaseControls_NS.UiHelper hint1_;
    protected internal UiBaseControls_NS.UiHelper uiHelper1;
    protected internal UiBaseControls_NS.UiHelper hint_;
    protected internal UiBaseControls_NS.UiButton btn_reset_;
    protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
    private System.ComponentModel.IContainer components;

    public MPFaciesTabAdvanced_Design()
    {
      bool sux = false;
      try
      {
        this.InitializeComponent();
        sux = true;
      }
      finally
      {
        if (!sux)
          base.Dispose(true);
      }
    }

    private void disposeComponents()
    {
      if (this.components != null)
      {
        this.components.Dispose();
      }
    }

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MPFaciesTabAdvanced_Design));
      UiBaseDialogs_NS.TooltipInfo[] tooltipInfoArray1;
      UiBaseDialogs_NS.TooltipInfo tooltipInfoVar1 = new UiBaseDialogs_NS.TooltipInfo();
      this.ed_seed_ = new UiBaseControls_NS.UiEdit();
      this.chk_seed_use_ = new System.Windows.Forms.CheckBox();
      this.hint_seed_ = new UiBaseControls_NS.UiHelper();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.btn_reset_ = new UiBaseControls_NS.UiButton();
      this.hint2_ = new UiBaseControls_NS.UiHelper();
      this.hint1_ = new UiBaseControls_NS.UiHelper();
      this.chk_hierarchical_ = new System.Windows.Forms.CheckBox();
      this.chk_patched_ = new System.Windows.Forms.CheckBox();
      this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.hint_seed_)).BeginInit();
      this.groupBox1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.hint2_)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.hint1_)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
      this.SuspendLayout();
      // 
      // ed_seed_
      // 
      resources.ApplyResources(this.ed_seed_, "ed_seed_");
      this.ed_seed_.Name = "ed_seed_";
      // 
      // chk_seed_use_
      // 
      resources.ApplyResources(this.chk_seed_use_, "chk_seed_use_");
      this.chk_seed_use_.Name = "chk_seed_use_";
      // 
      // hint_seed_
      // 
      this.hint_seed_.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(this.hint_seed_, "hint_seed_");
      this.hint_seed_.Name = "hint_seed_";
      this.hint_seed_.TabStop = false;
      // 
      // groupBox1
      // 
      resources.ApplyResources(this.groupBox1, "groupBox1");
      this.groupBox1.Controls.Add(this.btn_reset_);
      this.groupBox1.Controls.Add(this.hint2_);
      this.groupBox1.Controls.Add(this.hint1_);
      this.groupBox1.Controls.Add(this.chk_hierarchical_);
      this.groupBox1.Controls.Add(this.chk_patched_);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.TabStop = false;
      // 
      // btn_reset_
      // 
      resources.ApplyResources(this.btn_reset_, "btn_reset_");
      this.btn_reset_.Name = "btn_reset_";
      resources.ApplyResources(tooltipInfoVar1, "tooltipInfo1");
      tooltipInfoArray1 = new UiBaseDialogs_NS.TooltipInfo[1];
      tooltipInfoArray1[0] = tooltipInfoVar1;
      this.tooltips_.GetTooltip(this.btn_reset_).AddRange(tooltipInfoArray1);
      this.btn_reset_.Click += new System.EventHandler(this.btn_reset__Click);
      // 
      // hint2_
      // 
      this.hint2_.BackColor = System.Drawing.Color.Transparent;

      resources.ApplyResources(this.hint2_, "hint2_");
      this.hint2_.Name = "hint2_";
      this.hint2_.TabStop = false;
      // 
      // hint1_
      // 
      this.hint1_.BackColor = System.Drawing.Color.Transparent;

      resources.ApplyResources(this.hint1_, "hint1_");
      this.hint1_.Name = "hint1_";
      this.hint1_.TabStop = false;
      // 
      // chk_hierarchical_
      // 
      resources.ApplyResources(this.chk_hierarchical_, "chk_hierarchical_");
      this.chk_hierarchical_.Name = "chk_hierarchical_";
      this.chk_hierarchical_.UseVisualStyleBackColor = true;
      // 
      // chk_patched_
      // 
      resources.ApplyResources(this.chk_patched_, "chk_patched_");
      this.chk_patched_.Name = "chk_patched_";
      this.chk_patched_.UseVisualStyleBackColor = true;

      // 
      // MPFaciesTabAdvanced_Design
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.ed_seed_);
      this.Controls.Add(this.chk_seed_use_);
      this.Controls.Add(this.hint_seed_);
      this.Controls.Add(this.groupBox1);
      this.Name = "MPFaciesTabAdvanced_Design";
      this.Load += new System.EventHandler(this.MPFaciesTabAdvanced_Design_Load);
      ((System.ComponentModel.ISupportInitialize)(this.hint_seed_)).EndInit();
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.hint2_)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.hint1_)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private void MPFaciesTabAdvanced_Design_Load(object sender, System.EventArgs e)
    {
    }

    private void label1_Click(object sender, System.EventArgs e)
    {
    }

    private void edt_scaling__TextChanged(object sender, System.EventArgs e)
    {
    }

    private void groupBox2_Enter(object sender, System.EventArgs e)
    {
    }

    private void hint3__Click(object sender, System.EventArgs e)
    {
    }

    /// <summary>
    /// Subscribed to the reset button's Click in InitializeComponent; the body is empty.
    /// </summary>
    private void btn_reset__Click(object sender, System.EventArgs e)
    {
    }
    /// <summary>
    /// Same disposal order as the scale tab: owned components first, then the base class, guarded
    /// by finally.
    /// </summary>
    protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool tornado)
    {
      if (tornado)
      {
        try
        {
          this.disposeComponents();
        }
        finally
        {
          base.Dispose(true);
        }
      }
      else
        base.Dispose(false);
    }
  }
}
