/*
 * Gives the user-geometry page its behaviour: a calculate button writes the geometry of the
 * model's pillar grid into the page's text box, and a copy button puts that whole text on the
 * clipboard. handleInternalEvents wires both buttons after the base has wired its own, and
 * onInitialize gives the copy button its tooltip. Validation and dependency updates are left to
 * the base.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiRoot_NS;
using UiSubjectBaseControls_NS;

namespace USP_NS
{
[Guid("8BF3F863-7A07-4339-AFEE-0B55B4A7E973")]
internal class InterpUserGeometryPart : InterpUserGeometryPart_Design
{
	#region *** Class Ids and Methods ***
	private int top_zone_index_;
	private int base_zone_index_;
	#endregion

	#region *** Internal events ***
	/// <summary>
	/// Selecting all before copying sends the whole text to the clipboard, whatever the user had
	/// selected.
	/// </summary>
	protected void onCopy(Object sender, EventArgs e) {
		using (UiUserControl.DisableEventScope scope = UiUserControl.getDisableEventScope(this)) {
			bool completed = false;
			try {
				base.onEvent();

				ed_edit_.SelectAll();
				ed_edit_.Copy();
				completed = true;
			}
			finally {
				if (!completed) {
				}
			}
		}
	}
	#endregion

	#region *** Handlers ***
	/// <summary>
	/// Writes the geometry of the model's grid (origin, increments, rotation, dimensions) into
	/// ed_edit_, one value a line, for the user's algorithm; without a grid the text is cleared.
	/// </summary>
	protected unsafe void onCalculate(Object sender, EventArgs e) {
		using (UiUserControl.DisableEventScope scope = UiUserControl.getDisableEventScope(this)) {
			base.onEvent();

			PillarGridSubject* pg = getPillarGridSubject();
			// With no pillar grid the box is cleared rather than left showing an earlier grid.
			if (pg == null) {
				ed_edit_.setString(string.Empty);
				return;
			}
			RegRotGrid3 g = Module1.getPillarGrid2(pg)->grid;
			// Produces ten lines, each a label, a space and a value, such as "rotation " followed
			// by g.rotation; the dk line takes its value from g.diff.
			ed_edit_.setString(string.Join(Environment.NewLine, new string[] {
				"x0 " + g.x0, "y0 " + g.y0, "z0 " + g.z0, "di " + g.di, "dj " + g.dj, "dk " + g.diff,
				"rotation " + g.rotation, "ni " + g.ni, "nj " + g.nj, "nk " + g.nk }));
		}
	}

	#endregion

	#region *** Public Methods ***

	#endregion

	#region *** Public Data Members ***

	#endregion

	#region *** Constructors/destructors ***
	public InterpUserGeometryPart() {
	}
	#endregion

	#region *** Events handling and testing ***
	public override void onInitialize()
	{
		using (UiUserControl.DisableEventScope scope = UiUserControl.getDisableEventScope(this)) {
			bool completed = false;
			try {
				base.onInitialize();

				ClrDialogHelper.setToolTip(btn_copy_, "Copy the text to the clipboard");
				completed = true;
			}
			finally {
				if (!completed) {
				}
			}
		}
	}

	/// <summary>
	/// Adds no checks, so the page is valid exactly when the base says so.
	/// </summary>
	public override bool isValid() {
		bool return_value = false;

		bool result = base.isValid();

		return_value = result;

		return return_value;
	}
	#endregion

	#region *** Part Management ***
	public override void updateDependencies() 
	{
		using (UiUserControl.DisableEventScope scope = UiUserControl.getDisableEventScope(this)) {
			bool completed = false;
			try {
				base.updateDependencies();
				completed = true;
			}
			finally {
				if (!completed) {
				}
			}
		}
	}
	#endregion

	#region *** Properties ***

	#endregion


	/// <summary>
	/// Returns false without wiring when the base fails. The null checks skip buttons not yet
	/// created, and removing with a new delegate matches the one that was added.
	/// </summary>
	public override bool handleInternalEvents(bool subscribe) {
		bool return_value = false;

		bool result = base.handleInternalEvents(subscribe);
		if (!result) {
			return return_value;
		}

		if (btn_calculate_ != null) {
			if (subscribe) {
				this.btn_calculate_.Click += new EventHandler(onCalculate);
			} else {
				this.btn_calculate_.Click -= new EventHandler(onCalculate);
			}
		}

		if (btn_copy_ != null) {
			if (subscribe) {
				this.btn_copy_.Click += new EventHandler(onCopy);
			} else {
				this.btn_copy_.Click -= new EventHandler(onCopy);
			}
		}

		return_value = true;
		return return_value;
	}
}
}
