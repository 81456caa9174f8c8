/*
 * After the base setup, passes the surface and scale hint controls a derived part returns (null by
 * default) to Software_Config.fixKodakBitmap.
 */
using System.Windows.Forms;

using UiBase;
using UiBaseWrapper;
using UiRoot;
using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiResourceAccess;
using UiResources_NS;

namespace USP_NS
{
	class FaciesSisim2DTrendPartBase : GeneralInterpPart
	{
        protected virtual Control getHintSurface() { return (null); }
        protected virtual Control getHintScale() { return (null); }

		public override void onInitialize()
		{
			base.onInitialize();
			Software_Config.fixKodakBitmap(null, null, null, getHintSurface(), null, getHintScale(), null);
		}
	}
}
