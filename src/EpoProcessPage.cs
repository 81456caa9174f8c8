/*
 * A page that moves polygon-editing settings between the controls and the style record of the
 * subject's edit-polygons process. reset copies the style values into the check box and the five
 * edit fields, and apply writes them back and then calls base.apply. Both methods find the style
 * through the same chain: subject, then process, then style. If any link is null, no values are
 * copied. onInitialize adds a hint text to the hint control, but only when a tooltip is available.
 */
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

	// The helper can return null, and then the hint control gets no tooltip text.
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
	// The subject address is moved forward by a fixed byte offset before the lookup. A null
	// subject is passed on as null, so the lookup returns no process.
	EditPolygonsProcess* process = Module1.getEditPolygonsProcess(subject == null ? null : (Identifyable*)((byte*)subject + 4));
	// Returning false here skips base.apply, so nothing is written.
	if (process == null) return false;

	EditPolygonsStyle* data = Module1.getEditPolygonsStyle(process);
	if (data == null) return false;
	// Each value is passed as the control currently holds it, with no range check in this method.
	Module1.useDeleteCut(data, chk_delete_cut_.Checked);
	Module1.setCutAngle(data, ed_epp_cut_angle_.getDouble());
	Module1.setEqualSpaceInterval(data, ed_epp_equal_space_interval_.getDouble());
	Module1.setSmoothTolerance(data, ed_epp_smooth_tolerance_.getDouble());
	Module1.setInterpolateTolerance(data, ed_epp_interpolate_tolerance_.getDouble());
	Module1.setReduceTolerance(data, ed_epp_reduce_tolerance_.getDouble());

	// The base apply runs only after all six values are written.
	return base.apply();
}

public override bool isValid()
{
	return base.isValid();
}

public unsafe override void reset()
{
	// The base reset runs first, and the style values then overwrite the controls. If there is no
	// process or style, the controls keep whatever the base reset left.
	base.reset();
	NamedSubject* subject = (NamedSubject*)getSubject();
	EditPolygonsProcess* process = Module1.getEditPolygonsProcess(subject == null ? null : (Identifyable*)((byte*)subject + 4));
	if (process != null)
	{
		EditPolygonsStyle* data = Module1.getEditPolygonsStyle(process);
		if (data != null)
		{
			chk_delete_cut_.Checked = Module1.useDeleteCut(data);
			ed_epp_cut_angle_.setValue(Module1.getCutAngle(data));
			ed_epp_equal_space_interval_.setValue(Module1.getEqualSpaceInterval(data));
			ed_epp_smooth_tolerance_.setValue(Module1.getSmoothTolerance(data));
			ed_epp_interpolate_tolerance_.setValue(Module1.getInterpolateTolerance(data));
			ed_epp_reduce_tolerance_.setValue(Module1.getReduceTolerance(data));
		}
	}	
}
#endregion
}

} // namespace USP_NS
