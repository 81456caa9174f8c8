/*
 * Lays out a heading and a column of three labelled, drop-down-only combo boxes named I, J and K.
 * The boxes are exposed as protected internal so that the derived part can attach its handlers.
 * The constructor builds all controls. If that fails, the control disposes its base and rethrows
 * the exception. Disposal releases the component container, if one exists, before the base class.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiBase_NS;
using UiSubjectBaseControls_NS;
using UiSubjectModels_NS;
using UiSubjectBaseDialogs_NS;
using UiResources_NS;
using MPFacies_NS;

namespace USP_NS
{
  /// <summary>
  /// This class defines the Support Tensor Component form
  /// </summary>
  ///
  /*                   C L A S S    D E F I N I T I O N                          */
  internal class SupTensorCompPart_Design : UiPart {
  /*                                                                            */
  /*============================================================================*/
  /*----------------------------------------------------------------------------*/

  private UiBaseControls_NS.UiLabel uiLabel2;
  private UiBaseControls_NS.UiLabel uiLabel1;
  private UiBaseControls_NS.UiLabel uiLabel3;
  private UiBaseControls_NS.UiLabel uiLabel4;
  /// <summary>
  /// These fields are set by InitializeComponent, so after construction they are not null for the
  /// derived class.
  /// </summary>
  protected internal UiSubjectModels_NS.UiPropertyComboBox cb_comp_i_;
  protected internal UiSubjectModels_NS.UiPropertyComboBox cb_comp_j_;
  protected internal UiSubjectModels_NS.UiPropertyComboBox cb_comp_k_;
  /// <summary>
  /// InitializeComponent here does not create this container, so onDispose must handle null.
  /// </summary>
  private System.ComponentModel.Container components;

  /*
   * PUBLIC..............................................Construction/Destruction
   */
  /*============================================================================*/
  /// <summary> Construction</summary>
  /// <date> July 10, 2007 </date>
  ///
  ///
  public SupTensorCompPart_Design() {
    // A failure partway through building controls would otherwise leave a half-built control
    // holding window resources.
    try {
      InitializeComponent();
    }
    catch (Exception) {
      // Calls the base disposal directly, skipping this class's override. The bare throw keeps the
      // original stack trace.
      base.Dispose(true); throw;
    }
  }
  /*                                                                            */
  /*============================================================================*/

  /*============================================================================*/
  /// <summary> Destructor</summary>
  /// <date> December 21, 2008 </date>
  ///
  private void onDispose() {
    // Only disposes the container when one was created.
    if (components != null) {
      components.Dispose();
    }
  }
  /*                                                                            */
  /*============================================================================*/
  /*----------------------------------------------------------------------------*/

  #region Windows Form Designer generated code

  /// <summary>
  /// This method is required for Windows Forms designer support.
  /// Do not change the method contents inside the source code editor. The Forms designer might
  /// not be able to load this method if it was changed manually.
  /// </summary>
  private void InitializeComponent() {
    this.uiLabel2 = new UiBaseControls_NS.UiLabel();
    this.uiLabel1 = new UiBaseControls_NS.UiLabel();
    this.uiLabel3 = new UiBaseControls_NS.UiLabel();
    this.uiLabel4 = new UiBaseControls_NS.UiLabel();
    this.cb_comp_i_ = new UiSubjectModels_NS.UiPropertyComboBox();
    this.cb_comp_j_ = new UiSubjectModels_NS.UiPropertyComboBox();
    this.cb_comp_k_ = new UiSubjectModels_NS.UiPropertyComboBox();
    this.SuspendLayout();
    //
    // uiLabel2
    //
    this.uiLabel2.AutoSize = true;
    this.uiLabel2.Location = new System.Drawing.Point(14, 22);
    this.uiLabel2.Name = "uiLabel2";
    this.uiLabel2.Size = new System.Drawing.Size(13, 13);
    this.uiLabel2.TabIndex = 11;
    this.uiLabel2.Text = "I:";
    //
    // uiLabel1
    //
    this.uiLabel1.AutoSize = true;
    this.uiLabel1.Location = new System.Drawing.Point(14, 51);
    this.uiLabel1.Name = "uiLabel1";
    this.uiLabel1.Size = new System.Drawing.Size(15, 13);
    this.uiLabel1.TabIndex = 14;
    this.uiLabel1.Text = "J:";
    //
    // uiLabel3
    //
    this.uiLabel3.AutoSize = true;
    this.uiLabel3.Location = new System.Drawing.Point(14, 80);
    this.uiLabel3.Name = "uiLabel3";
    this.uiLabel3.Size = new System.Drawing.Size(17, 13);
    this.uiLabel3.TabIndex = 17;
    this.uiLabel3.Text = "K:";
    //
    // uiLabel4
    //
    this.uiLabel4.AutoSize = true;
    this.uiLabel4.Location = new System.Drawing.Point(3, 0);
    this.uiLabel4.Name = "uiLabel4";
    this.uiLabel4.Size = new System.Drawing.Size(104, 13);
    this.uiLabel4.TabIndex = 20;
    this.uiLabel4.Text = "Tensor components:";
    //
    // cb_comp_i_
    //
    this.cb_comp_i_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
    this.cb_comp_i_.DropDownHeight = 480;
    this.cb_comp_i_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
    this.cb_comp_i_.FormattingEnabled = true;
    this.cb_comp_i_.IntegralHeight = false;
    this.cb_comp_i_.ItemHeight = 14;
    this.cb_comp_i_.Location = new System.Drawing.Point(37, 19);
    this.cb_comp_i_.Name = "cb_comp_i_";
    this.cb_comp_i_.Size = new System.Drawing.Size(160, 20);
    this.cb_comp_i_.TabIndex = 1;
    //
    // cb_comp_j_
    //
    this.cb_comp_j_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
    this.cb_comp_j_.DropDownHeight = 480;
    this.cb_comp_j_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
    this.cb_comp_j_.FormattingEnabled = true;
    this.cb_comp_j_.IntegralHeight = false;
    this.cb_comp_j_.ItemHeight = 14;
    this.cb_comp_j_.Location = new System.Drawing.Point(37, 48);
    this.cb_comp_j_.Name = "cb_comp_j_";
    this.cb_comp_j_.Size = new System.Drawing.Size(160, 20);
    this.cb_comp_j_.TabIndex = 2;
    //
    // cb_comp_k_
    //
    this.cb_comp_k_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
    this.cb_comp_k_.DropDownHeight = 480;
    this.cb_comp_k_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
    this.cb_comp_k_.FormattingEnabled = true;
    this.cb_comp_k_.IntegralHeight = false;
    this.cb_comp_k_.ItemHeight = 14;
    this.cb_comp_k_.Location = new System.Drawing.Point(37, 77);
    this.cb_comp_k_.Name = "cb_comp_k_";
    this.cb_comp_k_.Size = new System.Drawing.Size(160, 20);
    this.cb_comp_k_.TabIndex = 3;
    //
    // SupTensorCompPart_Design
    //
    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.Controls.Add(this.cb_comp_k_);
    this.Controls.Add(this.cb_comp_j_);
    this.Controls.Add(this.cb_comp_i_);
    this.Controls.Add(this.uiLabel4);
    this.Controls.Add(this.uiLabel3);
    this.Controls.Add(this.uiLabel1);
    this.Controls.Add(this.uiLabel2);
    this.Name = "SupTensorCompPart_Design";
    this.Size = new System.Drawing.Size(577, 384);
    this.Text = "Tensor components";
    this.ResumeLayout(false);
    this.PerformLayout();

  }

  #endregion

  /// <summary>
  /// Follows the same pattern as the derived class. Local cleanup comes first, and the base is
  /// disposed in a finally block so it always runs when disposing.
  /// </summary>
  protected override void Dispose(bool disposing) {
    if (disposing) {
      try
      {
          onDispose();
      }
      finally { base.Dispose(true); }
    }
    else {
      // On the finalizer path the component container is left alone.
      base.Dispose(false);
    }//end if(disposing)
  }
  }
}
