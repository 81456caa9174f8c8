/*
 * Two tabs specialize a shared oil/gas properties tab. Each sets its caption and starting slot. On
 * a dependency refresh, each runs the base update, maps the checked saturation radio to an index,
 * and passes it with its own phase flag to the shared page update.
 */
using UiBaseControls_NS;
using UiSubjectModels_NS;
namespace USP_NS
{
#region VolCalcInputPropsOilTab
internal class VolCalcInputPropsOilTab : VolCalcInputPropsOilGasTab
{
 public VolCalcInputPropsOilTab()
  {
    Text="Oil props.";
    // The gas tab starts at slot 8 instead.
    first_slot_ = 2;
  }
 override public void updateDependencies()
  {
   base.updateDependencies();
   // Water gives 0, oil 1 and gas 2. If no radio is checked, the index falls back to 0.
   int idx = radio_sw_.Checked ? 0 : (radio_so_.Checked ? 1 : (radio_sg_.Checked ? 2 : 0));
   updatePropertyPageDependencies(has_oil_phase_, idx);
  }
}
#endregion
#region VolCalcInputPropsGasTab
internal class VolCalcInputPropsGasTab : VolCalcInputPropsOilGasTab
{
 public VolCalcInputPropsGasTab()
  {
    Text="Gas props.";
    first_slot_ = 8;
  }
 override public void updateDependencies()
  {
   base.updateDependencies();
   // As on the oil tab, oil saturation maps to 1 and gas to 2; water gives 0.
   int idx = radio_sw_.Checked ? 0 : (radio_so_.Checked ? 1 : (radio_sg_.Checked ? 2 : 0));
   // Only the phase flag differs from the oil tab's call.
   updatePropertyPageDependencies(has_gas_phase_, idx);
  }
}
#endregion
}
