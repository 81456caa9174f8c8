using System.Windows.Forms;


using Microsoft.VisualC;



using UiBaseControls_NS;

using UiBaseDialogs_NS;

using UiResources_NS;

using UiRoot_NS;

using UiSubjectBaseControls_NS;

using UiSubjectModels_NS;

using UiSubjectCases_NS;



using MPFacies_NS;



namespace USP_NS
{
internal class EpoProcessPage : EpoProcessPage_Design
{
#region Overrides
public override void onInitialize()
{
	base.onInitialize();

	// When no tooltip is available, the hint control is left with no text.
	UiToolTip toolTip = ClrDialogHelper.getToolTip();
	if (toolTip != null)
	{
		toolTip.addText(hint_, "Actions will be executed on selected polygons (marked in white).");
	}
}

public EpoProcessPage()
{
}

public unsafe override bool apply()
{
	NamedSubject* subject = (NamedSubject*)getSubject();
	// A null subject passes null instead of an offset pointer. A null process or style then makes
	// apply return false without reaching base.apply.
	EditPolygonsProcess* process = Module1.exq(subject == null ? null : (Identifyable*)((byte*)subject + 4));
	if (process == null) return false;

	EditPolygonsStyle* data = Module1.eyc(process);
	if (data == null) return false;
	Module1.exr(data, chk_delete_cut_.Checked);
	Module1.ext(data, ed_epp_cut_angle_.getDouble());
	Module1.exv(data, ed_epp_equal_space_interval_.getDouble());
	Module1.exx(data, ed_epp_smooth_tolerance_.getDouble());
	Module1.exz(data, ed_epp_interpolate_tolerance_.getDouble());
	Module1.eyb(data, ed_epp_reduce_tolerance_.getDouble());

	// The base apply runs only after all six values have been written to the style.
	return base.apply();
}

public override bool isValid()
{
	return base.isValid();
}

public unsafe override void reset()
{
	// The base reset runs first so the stored values below override it. When there is no process
	// or style, the controls keep whatever the base reset left.
	base.reset();
	NamedSubject* subject = (NamedSubject*)getSubject();
	EditPolygonsProcess* process = Module1.exq(subject == null ? null : (Identifyable*)((byte*)subject + 4));
	if (process != null)
	{
		EditPolygonsStyle* data = Module1.eyc(process);
		if (data != null)
		{
			chk_delete_cut_.Checked = Module1.exr(data);
			ed_epp_cut_angle_.setValue(Module1.exs(data));
			ed_epp_equal_space_interval_.setValue(Module1.exu(data));
			ed_epp_smooth_tolerance_.setValue(Module1.exw(data));
			ed_epp_interpolate_tolerance_.setValue(Module1.exy(data));
			ed_epp_reduce_tolerance_.setValue(Module1.eya(data));
		}
	}	
}
#endregion
}

} // namespace USP_NS
