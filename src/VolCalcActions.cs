using System.Windows.Forms;
using UiBase_NS;
using UiModels_NS;
using USS_NS;

namespace USP_NS
{
  /// <summary>
  /// Actions for VolCalc process.
  /// </summary>
  internal class VolCalcActions : UiActions
  {
    // ------------------------------------------------------------------------
  }
}
