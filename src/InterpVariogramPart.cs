/*
 * Variogram settings of an interpolation style are edited here: resetStyle reads the style named
 * by an integer handle into the controls, and apply writes the controls back into that style under
 * keys prefixed "variogram_". A subclass supplies the controls by overriding the virtual getters,
 * and every use checks for null, so a layout may leave any control out. handleInternalEvents wires
 * control events to handlers, and onInitialize caches some controls and fills the variogram type
 * list. Those handlers fold azimuth and dip into -90..90, keep the azimuth edit and slider in step
 * with opposite signs, and then call updateDependencies.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using UiCommonFunctions_NS;
using UiBaseDialogs_NS;
using UiBaseControls_NS;
using UiSubjectBaseControls_NS;
using UiSubjectModels_NS;
using UiSubjectWells_NS;
using UiSubjectCases_NS;
using UiWelleditStyles_NS;
using UiResources_NS;
using UiRoot_NS;
using MPGestureManager;
using Base_NS;
using Infragistics.Win;
using Infragistics.Win.Misc;

using GridStyleHolder = shared.SharedPtr;
using Infragistics.Win.UltraWinTree;

namespace USP_NS
{
    internal partial class InterpVariogramPart : GeneralInterpPart
    {
        /// <summary>
        /// An unmanaged holder is allocated for each instance by the field initializer, through
        /// newStyleHolder.
        /// </summary>
        unsafe GridStyleHolder* style_ = newStyleHolder();
        UiEllipse ellipse_;
        /// <summary>
        /// Only setMethod writes this field.
        /// </summary>
        geoEnums.GlobalInterpType method_;

        /// <summary>
        /// Chosen at construction; onInitialize passes it to the variogram type list.
        /// </summary>
        bool include_gaussian_;
        /// <summary>
        /// Only useDanVariogram writes this field.
        /// </summary>
        bool use_dan_variogram_;

        /// <summary>
        /// These four fields are filled by onInitialize from the subclass getters and stay null if
        /// a getter returns null.
        /// </summary>
        UiPropertyComboBox lva_corr_property_;
        UiPropertyComboBox lva_list_;
        UiDropSite lva_site_;
        UiBitmapComboBox variance_output_;

        /// <summary>
        /// Allocates four bytes of unmanaged memory with Marshal.AllocHGlobal and zeroes them as
        /// one int before returning the pointer.
        /// </summary>
        private static unsafe GridStyleHolder* newStyleHolder()
        {
            GridStyleHolder* holder = (GridStyleHolder*)Marshal.AllocHGlobal(4);
            *(int*)holder = 0;
            return holder;
        }

        /// <summary>
        /// Rebuilds the help text of the range hint control from scratch: it clears the control's
        /// entries first, so repeated calls do not stack duplicate headings. A null tooltip or a
        /// missing hint control leaves everything unchanged.
        /// </summary>
        protected void setHintRangeToolTip(UiToolTip tooltip, bool with_dip)
        {
            if (tooltip != null)
            {
                Control control = getHintRange();
                if (control != null)
                {
                    tooltip.clear(control);
                    tooltip.addHead(control, "Range");
                    tooltip.addItem(control, "Range is the maximum distance where sample values are dependent on each other.");
                    tooltip.addItem(control, "Range can be given in a major horizontal direction, a minor direction normal to the major and a vertical direction.");
                    tooltip.addHead(control, "Azimuth");
                    tooltip.addItem(control, "The azimuth is the orientation of the major direction.");

                    // The dip section is added only when the caller's layout has a dip, so a part
                    // without dip shows just range and azimuth.
                    if (with_dip)
                    {
                        tooltip.addHead(control, "Dip");
                        tooltip.addItem(control, "The dip is used to indicate direction of the vertical range. 0 degrees means true vertical. The vertical range will never pass into an adjacent zone, even if it is greater than the zone thickness");
                    }
                }
            }
        }

        /// <summary>
        /// Folds an out-of-range azimuth in the edit back into -90..90 degrees, which treats a
        /// direction and its opposite as the same axis. Values already in range, including exactly
        /// 90 or -90, are left untouched, and an edit that fails canVerify is not read.
        /// </summary>
        protected void updateAzimuthEd()
        {
            UiEdit ed = getCbAzimuth();

            if (ed != null) 
            {
                if (ed.canVerify())
                {
                    double azimuth = ed.getDouble();

                    if (azimuth < -90 || azimuth > 90)
                    {
                        // C# remainder keeps the sign of the dividend. For example, 135 stays 135
                        // and then becomes -45, 200 becomes 20, -135 stays -135 and then becomes
                        // 45, and 270 becomes 90.
                        azimuth = azimuth  % 180;
                        if (azimuth > 90) azimuth = azimuth - 180;
                        else if (azimuth < -90) azimuth = azimuth + 180;
                        ed.setValue(azimuth);
                    }
                }

            }
        }

        /// <summary>
        /// Moves the slider to match the edit. It is called after the edit is normalised and at the
        /// end of resetStyle, so the slider shows the folded or loaded value.
        /// </summary>
        protected void updateAzimuthSlider()
        {

            UiEdit ed = getCbAzimuth();

            if (ed != null && ed.canVerify())
            {
                UiTrackBar slider = getTrackAzimuthScroll();

                if (slider != null)
                {
                    double azimuth = ed.getDouble();
                    // The slider runs opposite to the azimuth sign, and the cast truncates toward
                    // zero. For example, azimuth 30.7 puts the slider at -30; onVScroll negates it
                    // back.
                    slider.setValue((int)-azimuth);
                }
            }

        }

        
        /// <summary>
        /// Handles the get-surface button by counting it as an edit and then calling
        /// setSelectedSubject on the drop site, inside a DisableEventScope that is disposed when
        /// the block ends, even on an exception.
        /// </summary>
        protected void onGetLVASurface(Object sender, EventArgs e)
        {
            using (DisableEventScope scope = new DisableEventScope(this))
            {
                onEvent();
                lva_site_.setSelectedSubject();
            }
        }
        
        /// <summary>
        /// The variogram is fetched or made in a window of the host; on this part the press only
        /// counts as an edit and refreshes the dependent controls.
        /// </summary>
        protected void onGetVariogram(Object sender, EventArgs e)
        {
            using (DisableEventScope scope = new DisableEventScope(this))
            {
                onEvent();
                updateDependencies();
            }
        }

        /// <summary>
        /// Behaves the same as onGetVariogram: it records the edit and refreshes the dependent
        /// controls.
        /// </summary>
        protected void onMakeVariogram(Object sender, EventArgs e)
        {
            using (DisableEventScope scope = new DisableEventScope(this))
            {
                onEvent();
                updateDependencies();
            }
        }

        /// <summary>
        /// Asks for a new output property: its box is ticked, and the run creates the property.
        /// </summary>
        protected void onCreateLvaCorr(Object sender, EventArgs e)
        {
            using (DisableEventScope scope = new DisableEventScope(this))
            {
                onEvent();
                // Setting Checked in code raises CheckedChanged but not Click, so the Click
                // handler wired in handleInternalEvents does not run; updateDependencies is
                // therefore called directly below.
                CheckBox chk = getChkUseLvaCorrOutput();
                if (chk != null)
                    chk.Checked = true;
                updateDependencies();
            }
        }

        /// <summary>
        /// Same pattern as onCreateLvaCorr, for the variance output box.
        /// </summary>
        protected void onCreateVariance(Object sender, EventArgs e)
        {
            using (DisableEventScope scope = new DisableEventScope(this))
            {
                onEvent();
                CheckBox chk = getChkUseVarianceOutput();
                if (chk != null)
                    chk.Checked = true;
                updateDependencies();
            }
        }

        /// <summary>
        /// Wired to the Click of the use-LVA box; it records the edit and refreshes the controls
        /// that depend on that box.
        /// </summary>
        protected void onUseLVA(Object sender, EventArgs e)
        {
            using (DisableEventScope scope = new DisableEventScope(this))
            {
                onEvent();
                updateDependencies();
            }
        }

        /// <summary>
        /// Copies a slider move into the azimuth edit with the sign reversed. For example, slider
        /// -30 gives azimuth 30. Nothing is written when the edit, the slider or a verifiable edit
        /// is missing.
        /// </summary>
        protected void onVScroll(Object sender, EventArgs e)
        {
            using (DisableEventScope scope = new DisableEventScope(this))
            {
                onEvent();
                UiEdit ed = getCbAzimuth();
                if (ed != null)
                {
                    UiTrackBar slider = getTrackAzimuthScroll();
                    if (slider != null)
                    {
                        double azimuth = -slider.getValue();
                        if (ed.canVerify())
                        {
                            ed.setValue(azimuth);
                            updateDependencies();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The order matters: the edit is folded into range first, so the slider is then set from
        /// the folded value, and the dependents see both.
        /// </summary>
        protected void onEditAzimuth(Object sender, EventArgs e)
        {
            using (DisableEventScope scope = new DisableEventScope(this))
            {
                onEvent();
                updateAzimuthEd();
                updateAzimuthSlider();
                updateDependencies();
            }
        }

        /// <summary>
        /// Applies the same folding as updateAzimuthEd to the dip edit. Unlike the azimuth handler,
        /// updateDependencies runs only when the edit verifies.
        /// </summary>
        protected void onEditDip(Object sender, EventArgs e)
        {
            using (DisableEventScope scope = new DisableEventScope(this))
            {
                onEvent();
                UiEdit ed = getEdDip();
                if (ed != null)
                {
                    if (ed.canVerify())
                    {
                        double dip = ed.getDouble();

                        if (dip < -90 || dip > 90)
                        {
                            // Example: dip 100 becomes -80, and dip -170 becomes 10.
                            dip = dip % 180;
                            if (dip > 90) dip = dip - 180;
                            else if (dip < -90) dip = dip + 180;
                            ed.setValue(dip);
                        }

                        updateDependencies();
                    }
                }
            }
        }


        /// <summary>
        /// Each getter returns null here and is overridden by a subclass that owns the control.
        /// Null means the layout has no such control, and callers skip it.
        /// </summary>
        protected virtual UiEdit getEdRangeX() { return null; }
        protected virtual UiEdit getEdRangeY() { return null; }
        protected virtual UiEdit getEdRangeZ() { return null; }
        protected virtual UiEdit getEdNugget() { return null; }
        protected virtual UiEdit getEdSill() { return null; }
        protected virtual UiEdit getCbAzimuth() { return null; }
        protected virtual UiEdit getEdDip() { return null; }
        protected virtual UiComboBox getCbLvaMode() { return null; }
        protected virtual UiPropertyComboBox getCbLvaPropertyList()  { return null; }
        protected virtual UiComboBox getCbVariogramType()  { return null; }
        protected virtual UiPropertyComboBox getCbLvaCorrOutput() { return null; }
        protected virtual UiBitmapComboBox getCbVarianceOutput() { return null; }
        protected virtual UiDropSite getDropLvaSite() { return null; }
        protected virtual CheckBox getChkUseLva() { return null; }
        protected virtual CheckBox getChkUseLvaCorrection() { return null; }
        protected virtual CheckBox getChkUseLvaCorrOutput() { return null; }
        protected virtual CheckBox getChkUseVarianceOutput() { return null; }
        protected virtual CheckBox getChkVarianceNormalized() { return null; }
        protected virtual CheckBox getChkVarianceToStd() { return null; }
        protected virtual UiTrackBar getTrackAzimuthScroll() { return null; }
        protected virtual UiButton getBtnGetLva() { return null; }
        protected virtual UiButton getBtnGetVariogram() { return null; }
        protected virtual UiButton getBtnMakeVariogram() { return null; }
        protected virtual UiButton getBtnCreateVarianceOutput() { return null; }
        protected virtual UiButton getBtnCreateLvaCorrOutput() { return null; }
        protected virtual UiHelper getHintVariogram() { return null; }
        protected virtual UiHelper getHintLva() { return null; }
        protected virtual UiHelper getHintLvaCorrection() { return null; }
        protected virtual UiHelper getHintVarianceOutput() { return null; }
        protected virtual UiHelper getHintRange() { return null; }

        protected virtual Label getLblAzimuthM90() { return null; }
        protected virtual Label getLblAzimuthM45() { return null; }
        protected virtual Label getLblAzimuth0() { return null; }
        protected virtual Label getLblAzimuth45() { return null; }
        protected virtual Label getLblAzimuth90() { return null; }
        protected virtual Label getLblDipLabel() { return null; }

        protected virtual Label getLblVariogramBitmap() { return null; }
        protected virtual UiPictureBox getPicBgBitmap3() { return null; }
        protected virtual UiPictureBox getPicSubjectBitmap1() { return null; }
        protected virtual UiEllipse getEllipseTrendFigure() { return null; }



        /// <summary>
        /// Lets a caller leave the gaussian function out of the variogram type list, which is built
        /// in onInitialize.
        /// </summary>
        public InterpVariogramPart(bool include_gaussian) : base()
        {
            include_gaussian_ = include_gaussian;
        }

        /// <summary>
        /// By default the gaussian function is included in the list.
        /// </summary>
        public InterpVariogramPart() : base()
        {
            include_gaussian_ = true;
        }


        /// <summary>
        /// Adds the handlers when subscribe is true and removes the same ones when it is false.
        /// Removal with a new delegate works because delegates compare equal by target and method.
        /// If the base call returns false, nothing here is wired and false is returned. Only the
        /// range X and Y edits, the variogram type and the LVA mode list are wired straight to
        /// onUpdateDependencies.
        /// </summary>
        public override bool handleInternalEvents(bool subscribe)
        {
            if (!base.handleInternalEvents(subscribe))
            {
                return false;
            }

            UiButton btn;
            CheckBox chk;
            UiEdit ed;
            UiComboBox cb;
            UiTrackBar trackbar;
          
            trackbar = getTrackAzimuthScroll();
            if (trackbar != null)
            {
                if (subscribe) trackbar.Scroll += new EventHandler(onVScroll);
                else trackbar.Scroll -= new EventHandler(onVScroll);
            }

            ed = getEdRangeX();
            if (ed != null)
            {
                if (subscribe) ed.LostFocus += new EventHandler(onUpdateDependencies);
                else ed.LostFocus -= new EventHandler(onUpdateDependencies);
            }

            ed = getEdRangeY();
            if (ed != null)
            {
                if (subscribe) ed.LostFocus += new EventHandler(onUpdateDependencies);
                else ed.LostFocus -= new EventHandler(onUpdateDependencies);
            }

            // Azimuth and dip are checked when focus leaves the edit, not on every keystroke, so
            // partial input is not folded while typing.
            ed = getCbAzimuth();
            if (ed != null)
            {
                if ( subscribe)  ed.LostFocus += new EventHandler(onEditAzimuth);
                else ed.LostFocus -= new EventHandler(onEditAzimuth);
            }

            ed = getEdDip();
            if (ed != null)
            {
                if (subscribe) ed.LostFocus += new EventHandler(onEditDip);
                else ed.LostFocus -= new EventHandler(onEditDip);
            }

            cb = getCbVariogramType();
            if (cb != null)
            {
                if (subscribe) cb.SelectedIndexChanged += new EventHandler(onUpdateDependencies);
                else cb.SelectedIndexChanged -= new EventHandler(onUpdateDependencies);
            }

            cb = getCbLvaMode();
            if (cb != null)
            {
                if (subscribe) cb.SelectedIndexChanged += new EventHandler(onUpdateDependencies);
                else cb.SelectedIndexChanged -= new EventHandler(onUpdateDependencies);
            }

            btn = getBtnGetVariogram();
            if (btn != null)
            {
                if (subscribe) btn.Click += new EventHandler(onGetVariogram);
                else btn.Click -= new EventHandler(onGetVariogram);
            }

            btn = getBtnMakeVariogram();
            if (btn != null)
            {
                if (subscribe) btn.Click += new EventHandler(onMakeVariogram);
                else btn.Click -= new EventHandler(onMakeVariogram);
            }

            btn = getBtnGetLva();
            if (btn != null)
            {
                if (subscribe) btn.Click += new EventHandler(onGetLVASurface);
                else btn.Click -= new EventHandler(onGetLVASurface);
            }

            btn = getBtnCreateLvaCorrOutput();
            if (btn != null) 
            {
                if (subscribe) btn.Click += new EventHandler(onCreateLvaCorr);
                else btn.Click -= new EventHandler(onCreateLvaCorr);
            }

            btn = getBtnCreateVarianceOutput();
            if (btn != null)
            {
                if (subscribe) btn.Click += new EventHandler(onCreateVariance);
                else btn.Click -= new EventHandler(onCreateVariance);
            }

            // The use-LVA box has its own handler but does the same as onUpdateDependencies,
            // inside a disabled-event scope.
            chk = getChkUseLva();
            if (chk != null) 
            {
                if (subscribe) chk.Click += new EventHandler(onUseLVA);
                else chk.Click -= new EventHandler(onUseLVA);
            }

            chk = getChkUseLvaCorrection();
            if (chk != null) 
            {
                if (subscribe) chk.Click += new EventHandler(onUpdateDependencies);
                else chk.Click -= new EventHandler(onUpdateDependencies);
            }

            chk = getChkUseLvaCorrOutput();
            if (chk != null)
            {
                if (subscribe) chk.Click += new EventHandler(onUpdateDependencies);
                else chk.Click -= new EventHandler(onUpdateDependencies);
            }

            chk = getChkUseVarianceOutput();
            if (chk != null) 
            {
                if (subscribe) chk.Click += new EventHandler(onUpdateDependencies);
                else chk.Click -= new EventHandler(onUpdateDependencies);
            }

            return true;
        }

        /// <summary>
        /// The fields the handlers use are the controls the subclass hands over.
        /// </summary>
        public override void onInitialize()
        {
            // Runs after the base initialisation, so the subclass controls can be read when the
            // fields are cached.
            base.onInitialize();
            ellipse_ = getEllipseTrendFigure();
            lva_corr_property_ = getCbLvaCorrOutput();
            lva_list_ = getCbLvaPropertyList();
            lva_site_ = getDropLvaSite();
            variance_output_ = getCbVarianceOutput();
            // The list is filled only here, so resetStyle can select a stored type only after
            // onInitialize has run.
            if (getCbVariogramType() != null)
                getCbVariogramType().initVariogramFunc(include_gaussian_);
        }

        /// <summary>
        /// The edits of the part by the name each keeps its number under in the style.
        /// </summary>
        private UiEdit[] getValueEdits(out string[] names)
        {
            // The two arrays are parallel: the name at index i is the style key suffix for the
            // edit at index i. The key is formed as "variogram_" plus the name, for example
            // "variogram_range_x". Entries are null for edits the layout lacks, and reordering one
            // array without the other would swap values between style keys.
            names = new string[] { "range_x", "range_y", "range_z", "nugget", "sill", "azimuth", "dip" };
            return new UiEdit[] { getEdRangeX(), getEdRangeY(), getEdRangeZ(), getEdNugget(), getEdSill(), getCbAzimuth(), getEdDip() };
        }

        private CheckBox[] getFlagChecks(out string[] names)
        {
            // These names are parallel to the check boxes in the same way, and they become keys
            // such as "variogram_use_lva".
            names = new string[] { "use_lva", "lva_correction", "lva_corr_output", "variance_output", "variance_normalized", "variance_to_std" };
            return new CheckBox[] { getChkUseLva(), getChkUseLvaCorrection(), getChkUseLvaCorrOutput(), getChkUseVarianceOutput(), getChkVarianceNormalized(), getChkVarianceToStd() };
        }

        /// <summary>
        /// Shows the variogram of the zone style: type, ranges, nugget, sill, azimuth and dip, the
        /// locally varying azimuth and the variance outputs.
        /// </summary>
        public override unsafe void resetStyle(int style)
        {
            // The base reset runs even if the handle gives no variogram style, in which case
            // nothing more is loaded.
            base.resetStyle(style);
            Interpolate3Style* i3s_style = Module1.getInterpolate3StyleFromHandle(style);
            if (i3s_style == null)
                return;

            // Values are loaded inside a disabled-event scope, and the only per-control handlers
            // wired on these controls are Click, LostFocus, Scroll and SelectedIndexChanged.
            using (DisableEventScope scope = new DisableEventScope(this))
            {
                string[] names;
                UiEdit[] edits = getValueEdits(out names);
                for (int i = 0; i < edits.Length; i++)
                    if (edits[i] != null)
                        edits[i].setValue(Module1.getStyleValue(i3s_style, "variogram_" + names[i]));

                CheckBox[] checks = getFlagChecks(out names);
                for (int i = 0; i < checks.Length; i++)
                    if (checks[i] != null)
                        checks[i].Checked = Module1.getStyleFlag(i3s_style, "variogram_" + names[i]);

                UiComboBox cb = getCbVariogramType();
                if (cb != null)
                    cb.setSelectedItem(Module1.getStyleChoice(i3s_style, "variogram_type"));
                cb = getCbLvaMode();
                // The LVA mode is restored only when its list has entries, so an empty list is
                // left with no selection.
                if (cb != null && cb.getSize() > 0)
                    cb.setSelected(Module1.getStyleChoice(i3s_style, "variogram_lva_mode"));

                if (getCbLvaPropertyList() != null)
                    selectSubject(getCbLvaPropertyList(), Module1.getStyleSubject(i3s_style, "variogram_lva_property"));
                if (getCbLvaCorrOutput() != null)
                    selectSubject(getCbLvaCorrOutput(), Module1.getStyleSubject(i3s_style, "variogram_lva_corr_output_property"));
                if (getCbVarianceOutput() != null)
                    selectSubject(getCbVarianceOutput(), Module1.getStyleSubject(i3s_style, "variogram_variance_output_property"));
                if (getDropLvaSite() != null)
                    getDropLvaSite().setSubject((NamedSubject*)Module1.getStyleSubject(i3s_style, "variogram_lva_surface"));

                // Run last so that the slider follows the azimuth just loaded, since setting the
                // edit does not move it.
                updateAzimuthSlider();
            }
        }

        /// <summary>
        /// Writes the controls back into the style before the base apply. A missing style skips
        /// this block, but the base result is still returned. Edits that fail canVerify keep their
        /// previous style value rather than getting a partial number.
        /// </summary>
        public override unsafe bool apply(int style)
        {
            Interpolate3Style* i3s_style = Module1.getInterpolate3StyleFromHandle(style);
            if (i3s_style != null)
            {
                string[] names;
                UiEdit[] edits = getValueEdits(out names);
                for (int i = 0; i < edits.Length; i++)
                    if (edits[i] != null && edits[i].canVerify())
                        Module1.setStyleValue(i3s_style, "variogram_" + names[i], edits[i].getDouble());

                CheckBox[] checks = getFlagChecks(out names);
                for (int i = 0; i < checks.Length; i++)
                    if (checks[i] != null)
                        Module1.setStyleFlag(i3s_style, "variogram_" + names[i], checks[i].Checked);

                UiComboBox cb = getCbVariogramType();
                // A selection of int.MaxValue is treated as no choice and leaves the stored value
                // as it is. The variogram type stores the item value from getInt, while the LVA
                // mode below stores the selected index itself.
                if (cb != null && cb.getSelected() != int.MaxValue)
                    Module1.setStyleChoice(i3s_style, "variogram_type", cb.getInt());
                cb = getCbLvaMode();
                if (cb != null && cb.getSelected() != int.MaxValue)
                    Module1.setStyleChoice(i3s_style, "variogram_lva_mode", cb.getSelected());

                // Each subject slot stores whatever the control holds now. The LVA surface comes
                // from the drop site, and the others from the list of their combo box.
                if (getCbLvaPropertyList() != null)
                    Module1.setStyleSubject(i3s_style, "variogram_lva_property", getCbLvaPropertyList().getList().getSubject());
                if (getCbLvaCorrOutput() != null)
                    Module1.setStyleSubject(i3s_style, "variogram_lva_corr_output_property", getCbLvaCorrOutput().getList().getSubject());
                if (getCbVarianceOutput() != null)
                    Module1.setStyleSubject(i3s_style, "variogram_variance_output_property", getCbVarianceOutput().getList().getSubject());
                if (getDropLvaSite() != null)
                    Module1.setStyleSubject(i3s_style, "variogram_lva_surface", getDropLvaSite().getSubject());
            }
            return base.apply(style);
        }

        /// <summary>
        /// Only stores the value; nothing shown here reads method_.
        /// </summary>
        public void setMethod(geoEnums.GlobalInterpType method)
        { 
            method_= method;
        }

        /// <summary>
        /// Only stores the flag; nothing shown here reads use_dan_variogram_.
        /// </summary>
        public void useDanVariogram(bool use_dan_variogram)
        {
            use_dan_variogram_=use_dan_variogram;
        }

    }




}
