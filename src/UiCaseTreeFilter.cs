/*
 * Subject-tree filter built from two fixed constants passed to UiFilter.
 */
using UiBase_NS;
using static UiBaseControls_NS.UiSubjectTree;
using UiSubjects_NS;

namespace USP_NS
{
	internal class UiCaseTreeFilter : UiFilter
	{
		public UiCaseTreeFilter()
			: base(112u, 96u)
		{
		}
	}
}
