/*
 * Passes BaseModelsBitFlags.property_current_bit and useable_thematic_mask to the base UiFilter
 * and adds no behavior of its own.
 */
using static UiBaseControls_NS.UiSubjectTree;
using UiSubjectBaseControls_NS;
using UiBase_NS;

namespace USP_NS
{
internal class ContinuousPropertyUiFilter: UiFilter
{
    public ContinuousPropertyUiFilter()
        :base(BaseModelsBitFlags.property_current_bit, BaseModelsBitFlags.useable_thematic_mask)
    {
    }
}

}
