/*
 * Shared base for an interpolation part with a local-radius combo, a global-interpolation combo,
 * two method radio buttons, a settings button and a hint control. Each control is reached through
 * a protected virtual getter that returns null here, so a derived part overrides only the getters
 * for the controls it has, and each method skips a control whose getter gives null. onInitialize
 * sets up the combos and the hint tooltip, handleInternalEvents wires the combos, radios and
 * settings button to refresh handlers, and updateDependencies recomputes the picture and enabled
 * states from the current selections.
 */
namespace USP_NS
{
using System.Windows.Forms;

using UiBaseControls_NS;
using UiBaseDialogs_NS;

using UiSubjectBaseDialogs_NS;

internal partial class InterpSimpleMinCurvePartBase : GeneralInterpPart
{
    /// <summary>
    /// Returns null in this class; while it does, the picture switch, the hint setup and the event
    /// wiring for the local-radius combo are all skipped.
    /// </summary>
    protected virtual UiComboBox getCbLocalRadius()
    {
        return null;
    }

    protected virtual UiComboBox getCbGlobalInterp()
    {
        return null;
    }

    protected virtual RadioButton getRadioInterpConvergent()
    {
        return null;
    }

    protected virtual RadioButton getRadioInterpMinCurv()
    {
        return null;
    }

    /// <summary>
    /// While this gives null, onInitialize adds no tooltip lines at all.
    /// </summary>
    protected virtual UiHelper getHint()
    {
        return null;
    }

    protected virtual UiPictureBox getPicLocalRadiusPicture()
    {
        return null;
    }

    protected virtual Label getLblGlobalInterpLabel()
    {
        return null;
    }

    protected virtual UiButton getBtnMinCurvSettings()
    {
        return null;
    }

	protected virtual Control getHintLocalRadius()
    {
	    return null;
    }

	protected virtual Control getHintGlobalInterp()
    {
	    return null;
    }

    /// <summary>
    /// The minimum-curvature settings are edited in a dialog of the host; on this part the press
    /// only counts as an edit and refreshes the dependent controls.
    /// </summary>
    protected void onMinCurvatureSettings(object sender, System.EventArgs e)
    {
        // The handler body runs inside a DisableEventScope on this part; the using block disposes
        // it even if onEvent or updateDependencies throws.
        using (new UiUserControl.DisableEventScope(this))
        {
            // onEvent runs first, so the press is counted before the dependent controls are
            // recomputed.
            onEvent();
            updateDependencies();
        }
    }

    public override void onInitialize()
    {
        // The base runs first and the combos get their hints next; the tooltip is filled only when
        // both the shared tooltip and the hint control exist, otherwise the method returns after
        // the combo setup.
        base.onInitialize();
        UiComboBox cbLocalRadius = getCbLocalRadius();
        if (cbLocalRadius != null)
            UiHintsKit.initDipAzimRadius(cbLocalRadius, getHintLocalRadius());
        UiComboBox cbGlobalInterp = getCbGlobalInterp();
        if (cbGlobalInterp != null)
            UiHintsKit.initGlobalInterp(cbGlobalInterp, getHintGlobalInterp());
        UiHelper hint = getHint();
        UiToolTip toolTip = ClrDialogHelper.getToolTip();
        if (toolTip == null || hint == null)
            return;
        toolTip.addHead(hint, "Hints about input to this algorithm");
        toolTip.addItem(hint, "This algorithm can be used when using well tops only");
        toolTip.addItem(hint, "Select the well top in the input drop box");
        toolTip.addItem(hint, "A dip angle and a dip azimuth attribute should be set in the attribute list under the well tops.");
        toolTip.addItem(hint, "The dip angle should be in the range 0 (horizontal) to 90 (vertical). Avoid large dips.", "IDB_PROPERTY_DIP_ANGLE");
        toolTip.addItem(hint, "The dip azimuth should be in the range 0 to 360 (Clockwise from north).", "IDB_PROPERTY_DIP_AZIMUTH");
    }

    public override void updateDependencies()
    {
        base.updateDependencies();
        UiPictureBox picLocalRadiusPicture = getPicLocalRadiusPicture();
        UiComboBox cbLocalRadius = getCbLocalRadius();
        if (cbLocalRadius != null && picLocalRadiusPicture != null)
        {
            // Index 0 of the local-radius combo selects the NODE_4 picture and any other index the
            // NODE_9 picture; for example, index 2 shows NODE_9.
            if (cbLocalRadius.getInt() == 0)
                picLocalRadiusPicture.setBitmap("IDB_PROCESS_MSU_NODE_4");
            else
                picLocalRadiusPicture.setBitmap("IDB_PROCESS_MSU_NODE_9");
        }
        UiComboBox cbGlobalInterp = getCbGlobalInterp();
        RadioButton radioInterpMinCurv = getRadioInterpMinCurv();
        Label lblGlobalInterpLabel = getLblGlobalInterpLabel();
        if (radioInterpMinCurv != null && cbGlobalInterp != null && lblGlobalInterpLabel != null)
        {
            // The global-interpolation combo and its label are enabled exactly when the
            // minimum-curvature radio is checked, and are left untouched if any of the three
            // controls is missing.
            cbGlobalInterp.Enabled = radioInterpMinCurv.Checked;
            lblGlobalInterpLabel.Enabled = radioInterpMinCurv.Checked;
        }
        UiButton interpMinCurvSettings = getBtnMinCurvSettings();
        if (cbGlobalInterp == null || interpMinCurvSettings == null)
            return;
        // The settings button is enabled only when ClrDialogHelper.isActive reports the global
        // combo active and its index is not 7; index 7 disables it whatever the radio state.
        interpMinCurvSettings.Enabled = ClrDialogHelper.isActive(cbGlobalInterp) && cbGlobalInterp.getInt() != 7;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
public override bool handleInternalEvents([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool subscribe)
    {
        // If the base refuses, nothing here is wired and false is passed up; with subscribe false
        // each handler is removed, which works with a newly created delegate because delegates
        // compare equal when they share target and method.
        if (!base.handleInternalEvents(subscribe))
            return false;
        UiComboBox cbLocalRadius = getCbLocalRadius();
        if (cbLocalRadius != null)
            if (subscribe)
                cbLocalRadius.SelectedIndexChanged += new System.EventHandler(onUpdateDependencies);
            else
                cbLocalRadius.SelectedIndexChanged -= new System.EventHandler(onUpdateDependencies);
        UiComboBox cbGlobalInterp = getCbGlobalInterp();
        if (cbGlobalInterp != null)
            if (subscribe)
                cbGlobalInterp.SelectedIndexChanged += new System.EventHandler(onUpdateDependencies);
            else
                cbGlobalInterp.SelectedIndexChanged -= new System.EventHandler(onUpdateDependencies);
        // Both radio buttons refresh on Click, the same handler the combos use on a selection
        // change.
        RadioButton interpConvergent = getRadioInterpConvergent();
        if (interpConvergent != null)
            if (subscribe)
                interpConvergent.Click += new System.EventHandler(onUpdateDependencies);
            else
                interpConvergent.Click -= new System.EventHandler(onUpdateDependencies);
        RadioButton interpMinCurv = getRadioInterpMinCurv();
        if (interpMinCurv != null)
            if (subscribe)
                interpMinCurv.Click += new System.EventHandler(onUpdateDependencies);
            else
                interpMinCurv.Click -= new System.EventHandler(onUpdateDependencies);
        // The settings button goes to onMinCurvatureSettings, which also counts an edit, while the
        // other controls only refresh.
        UiButton interpMinCurvSettings = getBtnMinCurvSettings();
        if (interpMinCurvSettings != null)
            if (subscribe)
                interpMinCurvSettings.Click += new System.EventHandler(onMinCurvatureSettings);
            else
                interpMinCurvSettings.Click -= new System.EventHandler(onMinCurvatureSettings);
        return true;
    }
}
}
