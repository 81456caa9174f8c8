using System.ComponentModel;
using System.Drawing;

using UiBaseControls_NS;

namespace USP_NS
{
  /// <summary>
  /// Designer base for the summation panel; it holds only a centred label, because summation takes
  /// no settings.
  /// </summary>
  internal class SupSummationPart_Design : UiBaseDialogs_NS.UiPart
  {
    //
    // Graphic Control Members
    //
    private UiBaseControls_NS.UiLabel uiLabel1;

    /// 
    /// Required designer variable.
    /// 
    private Container components;
        
    //
    // Constructors
    //
    public SupSummationPart_Design()
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
    }

    /// 
    /// Clean up any resources being used.
    /// 
    protected override void Dispose( bool disposing)
    {
      // Components are disposed only on explicit disposal, not during finalization.
      if ( disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose( disposing);
    }
        
    #region Windows Form Designer generated code
    //
    // Required method for Designer support - do not modify
    // the contents of this method with the code editor.
    //
    private void InitializeComponent()
    {
      this.uiLabel1 = new UiBaseControls_NS.UiLabel();
      this.SuspendLayout();
      // 
      // uiLabel1
      // 
      this.uiLabel1.Location = new System.Drawing.Point( 3, 0);
      this.uiLabel1.Name = "uiLabel1";
      this.uiLabel1.Size = new System.Drawing.Size( 568, 300);
      this.uiLabel1.TabIndex = 0;
      this.uiLabel1.Text = "No settings need to be specified";
      this.uiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // SupSummationPart_Design
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.uiLabel1);
      this.Name = "SupSummationPart_Design";
      this.Size = new System.Drawing.Size( 574, 300);
      this.Text = "SupSummationPart_Design";
      this.ResumeLayout( false);

    }
    #endregion
  }
}
