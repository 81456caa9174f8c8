/*
 * Dialog part adding nothing to its designer base, whose label says no settings are needed.
 */
using System.Windows.Forms;

using UiBaseDialogs_NS;
using UiSubjectBaseControls_NS;
using UiSubjectModels_NS;


namespace USP_NS
{
  internal class SupSummationPart : SupSummationPart_Design
  {
    //
    // Constructors
    //
    public SupSummationPart()
    {
    }
  }
}
