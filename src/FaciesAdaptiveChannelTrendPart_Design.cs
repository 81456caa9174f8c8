/*
 * Holds the trend page layout. InitializeComponent runs from the constructor only inside the
 * designer; otherwise it runs from createControls, after the base has created its own controls.
 */
using System;

using System.Windows.Forms;
using UiBaseControls_NS;

namespace USP_NS
{
	/// <summary>
	/// Summary description for IDD_PP___ADAPTIVE_TREND.
	/// </summary>
  internal partial class FaciesAdaptiveChannelTrendPart_Design : FaciesBodyPart
	{
    #region Aint generated code

    public FaciesAdaptiveChannelTrendPart_Design()
    {
      try
      {
        if (IsInDesigner)
        {
          InitializeComponent();
        }
      }
      catch
      {
        Dispose();
        throw;
      }
    }

    public override void createControls()
    {
      base.createControls();

      InitializeComponent();
    }

    #endregion

    /// <summary>
    /// Names this design class itself as the page type.
    /// </summary>
    public override Type getDesignPageType()
    {
      return typeof(FaciesAdaptiveChannelTrendPart_Design);
    }

	};
} // namespace USP_NS
