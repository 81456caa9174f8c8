/*
 * Edits the per-facies settings of one zone interpolation style for the facies simulation methods.
 * It pairs a list of facies that can be added with a list of facies already chosen, and shows a
 * set of tabs holding the settings of the facies selected in the second list. resetStyle stores
 * the zone style's handle, rebuilds both lists through the list maker and loads the selected
 * facies into the tabs. Tab edits are written back into a facies before the selection moves away
 * from it, using prev_code_ to remember which facies the tabs show. updateVisibleTabs sets the
 * method, which picks the list manager and maker and decides which tabs are active; the two
 * unmanaged handle holders are reference counted and freed in Dispose.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.Misc;

using UiBaseControls_NS;
using UiBaseDialogs_NS;

namespace USP_NS
{
    /// <summary>
    /// FaciesSisimBodiesPart
    /// </summary>
    internal partial class FaciesSisimBodiesPart : USP_NS.FaciesSisimBodiesPart_Design
    {
        /// <summary>
        /// Unmanaged 4-byte holder for the handle of the zone style this part edits; getStyle
        /// resolves it and resetStyle replaces it.
        /// </summary>
        private unsafe shared.SharedPtr* style_;
        /// <summary>
        /// Holder for the handle of the copy buffer's own style; the handle stays 0 until the first
        /// copy, and updateDependencies enables Paste only when it is non-zero.
        /// </summary>
        private unsafe shared.SharedPtr* copy_style_;
        /// <summary>
        /// Facies code whose settings the tabs currently show, or int.MaxValue when they show none;
        /// applyPrevFacies writes the tabs back into this facies.
        /// </summary>
        private int prev_code_;
        /// <summary>
        /// Last known state of the median IK check box, returned by useOneVariogram; it is set both
        /// by the box's Click handler and when updateFaciesNumber checks the box itself.
        /// </summary>
        private bool prev_use_median_ik_;
        
        /// <summary>
        /// Replaced by updateVisibleTabs whenever the method changes, and null for methods it does
        /// not handle; the facies lookups, add, remove and reorder actions go through it.
        /// </summary>
        private FaciesListManager list_manager_;
        /// <summary>
        /// Built from the current list manager, so updateVisibleTabs always recreates it after the
        /// manager.
        /// </summary>
        private FaciesListMaker list_maker_;

        /// <summary>
        /// Interpolation method set by updateVisibleTabs; it drives tab activity, button visibility
        /// and canBeActive.
        /// </summary>
        private geoEnums.GlobalInterpType method_;
        
        /// <summary>
        /// These three flags are stored by updateVisibleTabs (the first also by useDanVariogram)
        /// and read by the tab activity predicates each time the tabs re-evaluate.
        /// </summary>
        private bool chk_use_dan_variogram_; 
        private bool chk_use_dan_vertical_;
        private bool chk_use_dan_fractions_;

        // local parts
        private Interp3dVariogramPart interp_3d_variogram_part_;
        /// <summary>
        /// The histogram tab used only for SisimIk3d.
        /// </summary>
        private FaciesSisimFractionPartIk3d facies_ik3d_fraction_part_;
        /// <summary>
        /// The histogram tab for Tgsim, Sisim and TgsimFreq; given the predicates it is never
        /// active at the same time as the Ik3d fraction tab.
        /// </summary>
        private FaciesSisimFractionPart facies_sisim_fraction_part_;

        /// <summary>
        /// Allocates a holder and sets its handle to 0, meaning no style yet. If the allocation
        /// returns null, null is returned. The completed flag frees the memory only when a step
        /// throws before the result is set.
        /// </summary>
        private static unsafe shared.SharedPtr* tempFunc()
        {
            shared.SharedPtr* memory = (shared.SharedPtr*)Module1.@new(4u);
            bool completed = false;
            shared.SharedPtr* result;
            try
            {
                // Writing 0 into the fresh memory matters because getStyle and releaseResources
                // read the handle straight from this holder.
                if (memory != null)
                {
                    *((int*)memory) = 0;
                    result = memory;
                }
                else
                {
                    result = null;
                }
                completed = true;
            }
            finally
            {
                if (!completed)
                {
                    Module1.delete((void*)memory);
                }
            }
            return result;
        }

        /// <summary>
        /// The variogram tab is active for Sisim, and for SisimIk3d only while the external
        /// variogram flag is off; every other method gives false. Each evaluation also pushes the
        /// current method into the variogram part, so that part follows method changes whenever tab
        /// activity is refreshed.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private bool isFaciesSisimVariogramPartActive()
        {
            geoEnums.GlobalInterpType method = method_;
            int active;
            if ((method != geoEnums.GlobalInterpType.GlobalInterpType_Sisim))
            {
                // Example: SisimIk3d with chk_use_dan_variogram_ true lands here with active 0,
                // while SisimIk3d with the flag false takes the else branch.
                if (((method != geoEnums.GlobalInterpType.GlobalInterpType_SisimIk3d) || chk_use_dan_variogram_))
                {
                    active = 0;
                }
                else
                {
                    active = 1;
                }
            }
            else
            {
                active = 1;
            }
            interp_3d_variogram_part_.setMethod(method);
            return (((sbyte)active) != 0);
        }

        /// <summary>
        /// Active only for SisimIk3d, and it also forwards the method to the Ik3d fraction part on
        /// each check.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private bool isFaciesSisimFractionPartIk3dActive()
        {
            geoEnums.GlobalInterpType method = method_;
            facies_ik3d_fraction_part_.setMethod(method);
            return (method == geoEnums.GlobalInterpType.GlobalInterpType_SisimIk3d);
        }

        /// <summary>
        /// Tgsim always shows this fraction tab. Sisim and TgsimFreq show it only when neither the
        /// fraction flag nor the vertical flag is set. Any other method, SisimIk3d included, gets
        /// false, which keeps it exclusive with the Ik3d tab.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private bool isFaciesSisimFractionPartActive()
        {
            geoEnums.GlobalInterpType method = method_;
            int active;
            if ((method != geoEnums.GlobalInterpType.GlobalInterpType_Tgsim))
            {
                if (((method != geoEnums.GlobalInterpType.GlobalInterpType_Sisim) && (method != geoEnums.GlobalInterpType.GlobalInterpType_TgsimFreq)) || (chk_use_dan_fractions_ || chk_use_dan_vertical_))
                {
                    active = 0;
                }
                else
                {
                    active = 1;
                }
            }
            else
            {
                active = 1;
            }
            facies_sisim_fraction_part_.setMethod(method);
            return (((sbyte)active) != 0);
        }

        /// <summary>
        /// The trend tab replaces the fraction tab for Sisim or TgsimFreq when the vertical flag is
        /// on and the fraction flag is off. With both flags off the fraction tab shows instead, and
        /// with the fraction flag on neither tab shows.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private bool isFaciesSisim2DTrendPartActive()
        {
            geoEnums.GlobalInterpType method = method_;
            int active;
            if (((method == geoEnums.GlobalInterpType.GlobalInterpType_Sisim) || (method == geoEnums.GlobalInterpType.GlobalInterpType_TgsimFreq)) && ((!chk_use_dan_fractions_) && chk_use_dan_vertical_))
            {
                active = 1;
            }
            else
            {
                active = 0;
            }
            return (((sbyte)active) != 0);
        }

        /// <summary>
        /// Resolves the handle kept in style_; with the initial handle of 0 the caller must expect
        /// a null result, which every caller here checks.
        /// </summary>
        unsafe protected Interpolate3Style* getStyle()
        {
            Interpolate3Style* style = Module1.getInterpolate3StyleFromHandle(*((int*)style_));
            return style;
        }

        /// <summary>
        /// Looks up the style of the facies selected in the chosen list. The code comes from that
        /// list's enum, and int.MaxValue there means nothing is selected. The result is null when
        /// there is no selection, no zone style or no list manager; otherwise the manager maps the
        /// zone style and code to the facies style.
        /// </summary>
        unsafe protected Interpolate3Style* getActiveFaciesStyle()
        {
            FaciesListManager manager;
            int code = (int)list_body_slist_.getList().getEnum();
            int has_code;
            if (code == 2147483647)
            {
                has_code = 0;
            }
            else
            {
                has_code = 1;
            }
            if (((sbyte)has_code) == 0)
            {
                return null;
            }
            Interpolate3Style* style = getStyle();
            if (style == null)
            {
                return null;
            }
            manager = list_manager_;
            if (manager == null)
            {
                return null;
            }
            return manager.getStyleByFaciesCode(style, code);
        }

        /// <summary>
        /// Rebuilds the list of facies that can be added from the zone style and the property's
        /// colour table, and does nothing if any of the three inputs is missing. The old selection
        /// index is read first and restored afterwards because rebuilding may clear it. All of this
        /// runs inside a disable-event scope that is disposed in finally.
        /// </summary>
        unsafe protected void updateFaciesList()
        {
            Interpolate3Style* style = getStyle();
            if (style != null)
            {
                if (list_maker_ != null)
                {
                    ColorTableStyle* color_table = getColorTableStyle();
                    if (color_table != null)
                    {
                        int selected = (int)list_body_list_.getSelected();
                        UiUserControl.DisableEventScope scope = new UiUserControl.DisableEventScope(this);
                        try
                        {
                            // makeFaciesList returns true when it changed the list, and only then
                            // is the list box repainted.
                            if (list_maker_.makeFaciesList(style, color_table, list_body_list_))
                            {
                                ((System.Windows.Forms.ListBox)list_body_list_).Invalidate();
                            }
                            int has_selection;
                            if (selected == 2147483647)
                            {
                                has_selection = 0;
                            }
                            else
                            {
                                has_selection = 1;
                            }
                            if (((sbyte)has_selection) != 0)
                            {
                                list_body_list_.setSelected(selected);
                            }
                        }
                        finally
                        {
                            scope.Dispose();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as updateFaciesList, but for the list of chosen facies through
        /// makeSelectedFaciesList; restoring the index keeps the same row selected, not necessarily
        /// the same facies code.
        /// </summary>
        unsafe protected void updateSelectedFaciesList()
        {
            Interpolate3Style* style = getStyle();
            if (style != null)
            {
                if (list_maker_ != null)
                {
                    ColorTableStyle* color_table = getColorTableStyle();
                    if (color_table != null)
                    {
                        int selected = (int)list_body_slist_.getSelected();
                        UiUserControl.DisableEventScope scope = new UiUserControl.DisableEventScope(this);
                        try
                        {
                            if (list_maker_.makeSelectedFaciesList(style, color_table, list_body_slist_))
                            {
                                ((System.Windows.Forms.ListBox)list_body_slist_).Invalidate();
                            }
                            int has_selection;
                            if (selected == 2147483647)
                            {
                                has_selection = 0;
                            }
                            else
                            {
                                has_selection = 1;
                            }
                            if (((sbyte)has_selection) != 0)
                            {
                                list_body_slist_.setSelected(selected);
                            }
                        }
                        finally
                        {
                            scope.Dispose();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The codes and colours of the template of the property being modelled, or null.
        /// </summary>
        unsafe protected ColorTableStyle* getColorTableStyle()
        {
            // No property subject means no colour table, and both list rebuilds then stop early.
            PropertySubject* property = property_subject_;
            if (property == null)
            {
                return null;
            }
            return Module1.getStyle(Module1.getTemplate((NamedSubject*)property));
        }

        /// <summary>
        /// The tabs shown for a facies write their settings into its style (by its handle, the
        /// style's Shared part).
        /// </summary>
        unsafe private void applyFacies(Interpolate3Style* facies_style)
        {
            // A null facies style writes nothing. Only tabs that are initialized and enabled are
            // written, so values held by hidden or inactive tabs never reach the style.
            if (facies_style == null)
            {
                return;
            }
            for (int i = 0; i < tabs_.getNoRealControls(); i++)
            {
                GeneralInterpPart part = tabs_.getPartAt(i) as GeneralInterpPart;
                if (part != null && part.isInitialized() && tabs_.isEnabledRealAt(i))
                {
                    part.apply((int)facies_style + 4);
                }
            }
        }

        /// <summary>
        /// Commits the tab values into the facies selected now; apply, copy and the tab change
        /// handlers call it before they read or refresh.
        /// </summary>
        unsafe protected void applySelectedFacies()
        {
            applyFacies(getActiveFaciesStyle());
        }

        /// <summary>
        /// Writes the tabs into the facies that was shown before the selection changed.
        /// </summary>
        unsafe protected void applyPrevFacies()
        {
            // Nothing is written when no facies was shown (prev_code_ is int.MaxValue), since the
            // tabs then hold no facies' values.
            Interpolate3Style* style = getStyle();
            if (style == null || list_manager_ == null || prev_code_ == int.MaxValue)
            {
                return;
            }
            // The style is looked up again by code rather than kept as a pointer, so a rebuilt
            // list does not leave a stale facies pointer here.
            applyFacies(list_manager_.getStyleByFaciesCode(style, prev_code_));
        }

        /// <summary>
        /// The selected facies becomes the one shown: its tabs read its style.
        /// </summary>
        unsafe protected void resetSelectedFacies()
        {
            // prev_code_ is updated before the tabs reload so that the next applyPrevFacies
            // targets the facies being shown now; with no selection it becomes int.MaxValue.
            Interpolate3Style* facies_style = getActiveFaciesStyle();
            prev_code_ = facies_style != null ? (int)list_body_slist_.getList().getEnum() : int.MaxValue;
            // Tab activity is refreshed first so the loop below sees which tabs fit the current
            // method and flags.
            tabs_.updateIsActive();
            for (int i = 0; i < tabs_.getNoRealControls(); i++)
            {
                GeneralInterpPart part = tabs_.getPartAt(i) as GeneralInterpPart;
                if (part != null && part.isInitialized())
                {
                    // Uninitialized tabs are skipped here; onPartPostInit loads them when they are
                    // created. A handle of 0 is passed when no facies is selected.
                    part.resetStyle(facies_style != null ? (int)facies_style + 4 : 0);
                }
            }
        }

        /// <summary>
        /// A tab part, once initialized, reads the facies shown and updates its controls.
        /// </summary>
        protected new unsafe void onPartPostInit(object sender, PartPostInitEventArgs e)
        {
            // Tabs can be created after the facies is chosen, so each new tab is initialized and
            // then immediately given the selected facies' style and updated, instead of waiting
            // for the next selection change.
            GeneralInterpPart part = e.getPart() as GeneralInterpPart;
            if (part == null)
            {
                return;
            }
            part.initializePart();
            Interpolate3Style* facies_style = getActiveFaciesStyle();
            part.resetStyle(facies_style != null ? (int)facies_style + 4 : 0);
            part.updateDependencies();
        }

        /// <summary>
        /// The copy buffer keeps its own style, made on the first copy.
        /// </summary>
        unsafe protected void onListCopy(object sender, System.EventArgs e)
        {
            // The event scope is disposed by the using block even on the early return.
            using (UiUserControl.DisableEventScope scope = new UiUserControl.DisableEventScope(this))
            {
                base.onEvent();
                Interpolate3Style* source = getActiveFaciesStyle();
                if (source == null)
                {
                    return;
                }
                // Commits unsaved tab edits first, so the copy holds what the user sees rather
                // than the last stored values.
                applySelectedFacies();
                // The buffer style is created only on the first copy; the reference taken on its
                // handle is released in releaseResources.
                if (*((int*)copy_style_) == 0)
                {
                    Interpolate3Style* copy = Module1.createInterpolate3Style();
                    Module1.acquireReference((int)copy + 4);
                    *((int*)copy_style_) = (int)copy + 4;
                }
                Module1.copyInterpolate3Style(Module1.getInterpolate3StyleFromHandle(*((int*)copy_style_)), source);
                // Refreshing dependencies enables Paste now that the buffer handle is non-zero.
                updateDependencies();
            }
        }

        unsafe protected void onListReset(object sender, System.EventArgs e)
        {
            using (UiUserControl.DisableEventScope scope = new UiUserControl.DisableEventScope(this))
            {
                base.onEvent();
                Interpolate3Style* target = getActiveFaciesStyle();
                if (target == null)
                {
                    return;
                }
                // After the facies style is reset, the tabs reload it, the chosen list is rebuilt
                // so its entries reflect the reset, and the buttons are refreshed; tab values are
                // not applied first, since the reset replaces them.
                Module1.resetFaciesStyle(target);
                resetSelectedFacies();
                updateSelectedFaciesList();
                updateDependencies();
            }
        }

        /// <summary>
        /// The zone style the part shows, kept by its handle; both lists are rebuilt from it and
        /// the tabs show the selected facies.
        /// </summary>
        public override unsafe void resetStyle(int style)
        {
            // The new handle is acquired before the old one is released, so passing the same
            // handle again never drops its count to zero in between.
            base.resetStyle(style);
            Module1.acquireReference(style);
            Module1.releaseRef(*((int*)style_));
            *((int*)style_) = style;
            using (UiUserControl.DisableEventScope scope = new UiUserControl.DisableEventScope(this))
            {
                // The facies last shown belongs to the old style, so its code is cleared before
                // both lists are rebuilt and the tabs load the selected facies of the new style.
                prev_code_ = int.MaxValue;
                updateFaciesList();
                updateSelectedFaciesList();
                resetSelectedFacies();
            }
            updateDependencies();
        }

        /// <summary>
        /// Tab values go into the selected facies before the base part applies the zone style, so a
        /// single apply carries both.
        /// </summary>
        public override bool apply(int style)
        {
            applySelectedFacies();
            return base.apply(style);
        }

        /// <summary>
        /// Add is enabled only while a row of the list of facies that can be added is selected;
        /// int.MaxValue from getSelected means none.
        /// </summary>
        protected void selectFacies()
        {
            int has_selection;
            if ((list_body_list_.getSelected() == 2147483647))
            {
                has_selection = 0;
            }
            else
            {
                has_selection = 1;
            }
            int can_add = has_selection;
            ((System.Windows.Forms.Control)btn_list_add_).Enabled = (((sbyte)can_add) != 0);
        }

        /// <summary>
        /// The order matters: the outgoing facies is written from the tabs before
        /// resetSelectedFacies sets prev_code_ to the new selection and reloads the tabs, and the
        /// reverse order would drop the edits.
        /// </summary>
        protected void selectSelectedFacies()
        {
            applyPrevFacies();
            resetSelectedFacies();
        }

        /// <summary>
        /// Runs after the chosen list gains or loses entries. With two or fewer chosen facies the
        /// median IK box is checked if it is active and unchecked. Setting Checked in code does not
        /// raise Click, so onUseMedianIK does not run and prev_use_median_ik_ is set here as well.
        /// </summary>
        protected void updateFaciesNumber()
        {
            applyPrevFacies();
            if (((list_body_slist_.getSize() <= 2) && ClrDialogHelper.isActive(((System.Windows.Forms.Control)chk_use_median_ik_))) && (!chk_use_median_ik_.Checked))
            {
                chk_use_median_ik_.Checked = true;
                prev_use_median_ik_ = true;
            }
            resetSelectedFacies();
        }

        /// <summary>
        /// Adds the facies selected in the first list to the zone style, rebuilds both lists and
        /// selects the new code in the chosen list. updateFaciesNumber then saves the facies shown
        /// before and loads the new one, after which the manager recomputes the facies order. A
        /// missing selection (int.MaxValue) changes nothing.
        /// </summary>
        unsafe protected void onListAdd(object sender, System.EventArgs e)
        {
            UiUserControl.DisableEventScope scope = new UiUserControl.DisableEventScope(this);
            try
            {
                base.onEvent();
                Interpolate3Style* style = getStyle();
                if ((style != null) && (list_maker_ != null))
                {
                    int code = (int)list_body_list_.getList().getEnum();
                    int has_code;
                    if (code == 2147483647)
                    {
                        has_code = 0;
                    }
                    else
                    {
                        has_code = 1;
                    }
                    if (((sbyte)has_code) != 0)
                    {
                        list_manager_.addList(style, code);
                        updateFaciesList();
                        updateSelectedFaciesList();
                        list_body_slist_.getList().setEnum(((uint)code));
                        updateFaciesNumber();
                        list_manager_.updateFaciesOrder(style);
                        updateDependencies();
                    }
                }
            }
            finally
            {
                scope.Dispose();
            }
        }

        unsafe protected void onListUp(object sender, System.EventArgs e)
        {
            UiUserControl.DisableEventScope scope = new UiUserControl.DisableEventScope(this);
            try
            {
                base.onEvent();
                Interpolate3Style* style = getStyle();
                if ((style != null) && (list_manager_ != null))
                {
                    // The row index is turned into a facies index by adding the manager's first
                    // facies. Example: first facies 1 and row 2 give facies 3, which is swapped
                    // with facies 2; the selection then moves to row 1 so it follows the moved
                    // entry.
                    int selected = list_body_slist_.getSelected();
                    FaciesListManager manager = list_manager_;
                    int facies = (manager.getFirstFacies() + selected);
                    manager.exchangeFacies(style, facies, facies - 1);
                    updateSelectedFaciesList();
                    // updateDependencies enables Up only when the selected row is above 0, so the
                    // button cannot start this from the top row.
                    list_body_slist_.setSelected(selected - 1);
                    list_manager_.updateFaciesOrder(style);
                    updateDependencies();
                }
            }
            finally
            {
                scope.Dispose();
            }
        }

        unsafe protected void onListDown(object sender, System.EventArgs e)
        {
            UiUserControl.DisableEventScope scope = new UiUserControl.DisableEventScope(this);
            try
            {
                base.onEvent();
                Interpolate3Style* style = getStyle();
                if ((style != null) && (list_manager_ != null))
                {
                    // Mirror of onListUp: facies first + row is swapped with the next one and the
                    // selection follows it to row + 1. Down is enabled only when the row is below
                    // size - 1.
                    int selected = list_body_slist_.getSelected();
                    FaciesListManager manager = list_manager_;
                    int facies = (manager.getFirstFacies() + selected);
                    manager.exchangeFacies(style, facies, facies + 1);
                    updateSelectedFaciesList();
                    list_body_slist_.setSelected(selected + 1);
                    list_manager_.updateFaciesOrder(style);
                    updateDependencies();
                }
            }
            finally
            {
                scope.Dispose();
            }
        }

        unsafe protected void onListRemove(object sender, System.EventArgs e)
        {
            UiUserControl.DisableEventScope scope = new UiUserControl.DisableEventScope(this);
            try
            {
                base.onEvent();
                Interpolate3Style* style = getStyle();
                if (style != null)
                {
                    FaciesListManager manager = list_manager_;
                    if (manager != null)
                    {
                        // The manager removes the entries selected in the chosen list. Both lists
                        // are then rebuilt, updateFaciesNumber may force the median box and reload
                        // the tabs, and the facies order is recomputed.
                        manager.removeList(style, list_body_slist_);
                        updateFaciesList();
                        updateSelectedFaciesList();
                        updateFaciesNumber();
                        list_manager_.updateFaciesOrder(style);
                        updateDependencies();
                    }
                }
            }
            finally
            {
                scope.Dispose();
            }
        }

        /// <summary>
        /// Selecting in the first list only changes the Add button state; no style is touched.
        /// </summary>
        protected void onFaciesList(object sender, System.EventArgs e)
        {
            UiUserControl.DisableEventScope scope = new UiUserControl.DisableEventScope(this);
            try
            {
                base.onEvent();
                selectFacies();
            }
            finally
            {
                scope.Dispose();
            }
        }

        /// <summary>
        /// Switching the chosen facies saves the tabs into the old facies, loads the new one and
        /// refreshes the buttons.
        /// </summary>
        protected void onSelectedFaciesList(object sender, System.EventArgs e)
        {
            UiUserControl.DisableEventScope scope = new UiUserControl.DisableEventScope(this);
            try
            {
                base.onEvent();
                selectSelectedFacies();
                updateDependencies();
            }
            finally
            {
                scope.Dispose();
            }
        }

        /// <summary>
        /// Raised by the tab control whenever a tab changes. The change is committed into the
        /// selected facies at once, and the chosen list is rebuilt so its entries match.
        /// </summary>
        protected void onUpdateFromTabs(object sender, System.EventArgs e)
        {
            UiUserControl.DisableEventScope scope = new UiUserControl.DisableEventScope(this);
            try
            {
                base.onEvent();
                applySelectedFacies();
                updateSelectedFaciesList();
            }
            finally
            {
                scope.Dispose();
            }
        }

        /// <summary>
        /// Overwrites the selected facies with the copy buffer's style, then reloads the tabs from
        /// it and rebuilds the chosen list. With no buffer yet the handle is 0, the resolved source
        /// is expected to be null, and the paste is skipped.
        /// </summary>
        unsafe protected void onListPaste(object sender, System.EventArgs e)
        {
            UiUserControl.DisableEventScope scope = new UiUserControl.DisableEventScope(this);
            try
            {
                base.onEvent();
                Interpolate3Style* target = getActiveFaciesStyle();
                if (target != null)
                {
                    Interpolate3Style* source = Module1.getInterpolate3StyleFromHandle(*((int*)copy_style_));
                    if (source != null)
                    {
                        Module1.copyInterpolate3Style(target, source);
                        resetSelectedFacies();
                        updateSelectedFaciesList();
                        updateDependencies();
                    }
                }
            }
            finally
            {
                scope.Dispose();
            }
        }

        /// <summary>
        /// Saves the shown facies before recording the box's new state and reloading the tabs,
        /// since the box can change what the tabs hold; nothing happens without a zone style.
        /// </summary>
        unsafe protected void onUseMedianIK(object sender, System.EventArgs e)
        {
            UiUserControl.DisableEventScope scope = new UiUserControl.DisableEventScope(this);
            try
            {
                base.onEvent();
                if (getStyle() != null)
                {
                    applyPrevFacies();
                    prev_use_median_ik_ = chk_use_median_ik_.Checked;
                    resetSelectedFacies();
                    updateDependencies();
                }
            }
            finally
            {
                scope.Dispose();
            }
        }

        /// <summary>
        /// Same commit and refresh as onUpdateFromTabs, followed by a button update;
        /// handleInternalEvents does not bind it.
        /// </summary>
        protected void onChildChanged(object sender, System.EventArgs e)
        {
            UiUserControl.DisableEventScope scope = new UiUserControl.DisableEventScope(this);
            try
            {
                base.onEvent();
                applySelectedFacies();
                updateSelectedFaciesList();
                updateDependencies();
            }
            finally
            {
                scope.Dispose();
            }
        }

        public unsafe FaciesSisimBodiesPart()
        {
            // style_ is made first through tempFunc; the copy holder below repeats the same
            // allocate-and-zero steps inline.
            style_ = tempFunc();
            // No facies is shown yet, so applyPrevFacies writes nothing until a selection has been
            // loaded.
            prev_code_ = int.MaxValue;
            bool constructed = false;
            try
            {
                shared.SharedPtr* memory = (shared.SharedPtr*)Module1.@new(4u);
                bool allocated = false;
                try
                {
                    shared.SharedPtr* copy;
                    if (memory != null)
                    {
                        *((int*)memory) = 0;
                        copy = memory;
                    }
                    else
                    {
                        copy = null;
                    }
                    allocated = true;
                    copy_style_ = copy;
                }
                finally
                {
                    if (!allocated)
                    {
                        Module1.delete((void*)memory);
                    }
                }
                constructed = true;
            }
            finally
            {
                // If any step throws, the base part is disposed before the exception leaves the
                // constructor.
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Releases each holder through releaseRef on its handle before freeing the holder's memory, so
        /// that order must stay. The list manager and maker are disposed only when they implement
        /// IDisposable.
        /// </summary>
        private unsafe void releaseResources()
        {
            // Each holder pointer is set to null after freeing, so a second call skips both
            // holders.
            shared.SharedPtr* style = style_;
            if (style != null)
            {
                Module1.releaseRef(*((int*)style));
                Module1.delete((void*)style);
                style_ = null;
            }
            FaciesListManager manager = list_manager_;
            if (manager != null)
            {
                IDisposable disposable_manager = manager as IDisposable;
                if (disposable_manager != null)
                {
                    disposable_manager.Dispose();
                }
            }
            FaciesListMaker maker = list_maker_;
            if (maker != null)
            {
                IDisposable disposable_maker = maker as IDisposable;
                if (disposable_maker != null)
                {
                    disposable_maker.Dispose();
                }
            }
            shared.SharedPtr* copy = copy_style_;
            if (copy != null)
            {
                Module1.releaseRef(*((int*)copy));
                Module1.delete((void*)copy);
                copy_style_ = null;
            }
        }

        /// <summary>
        /// Builds the four tabs, each with a predicate the tab control calls to decide whether that
        /// tab is active. Tabs are set to hide rather than grey out when disabled, so only the tabs
        /// that fit the method are visible. The variogram part gets the external variogram flag now
        /// because useDanVariogram could only store the flag before this part existed.
        /// </summary>
        public override void onInitialize()
        {
            UiUserControl.DisableEventScope scope = new UiUserControl.DisableEventScope(this);
            try
            {
                base.onInitialize();
                tabs_.setInvisibleWhenDisable(true);
                interp_3d_variogram_part_ = new Interp3dVariogramPart(false);
                tabs_.addPart(interp_3d_variogram_part_, "IDB_BUTTON_SHOW_VARIOGRAM_FIT", new UiTabPage.IsActive(isFaciesSisimVariogramPartActive));
                interp_3d_variogram_part_.useDanVariogram(chk_use_dan_variogram_);
                facies_ik3d_fraction_part_ = new FaciesSisimFractionPartIk3d();
                tabs_.addPart(facies_ik3d_fraction_part_, "IDB_BUTTON_HISTOGRAM", new UiTabPage.IsActive(isFaciesSisimFractionPartIk3dActive));
                facies_sisim_fraction_part_ = new FaciesSisimFractionPart();
                tabs_.addPart(facies_sisim_fraction_part_, "IDB_BUTTON_HISTOGRAM", new UiTabPage.IsActive(isFaciesSisimFractionPartActive));
                tabs_.addPart(new FaciesSisim2DTrendPart(), "IDB_SUBJECT_SURFACE_BLUE", new UiTabPage.IsActive(isFaciesSisim2DTrendPartActive));
                // Tab changes commit into the selected facies, and a tab created later loads the
                // selected facies through onPartPostInit.
                tabs_.changed_ += new System.EventHandler(onUpdateFromTabs);
                ((UiFlexibleTabCtrl)tabs_).part_post_init_ += new PartPostInitEventHandler(onPartPostInit);
            }
            finally
            {
                scope.Dispose();
            }
        }

        /// <summary>
        /// Recomputes the list buttons from the chosen list's selection and size. Example: size 3
        /// with row 2 selected enables Up and disables Down, since 2 &lt; 3 - 1 is false. Paste
        /// also needs a non-zero buffer handle. Up and Down show only for the ordered methods Tgsim
        /// and TgsimFreq, where the median box and its hint are hidden.
        /// </summary>
        unsafe public override void updateDependencies()
        {
            UiUserControl.DisableEventScope scope = new UiUserControl.DisableEventScope(this);
            try
            {
                base.updateDependencies();
                selectFacies();
                int selected = list_body_slist_.getSelected();
                int has_selection_flag;
                if (selected == 2147483647)
                {
                    has_selection_flag = 0;
                }
                else
                {
                    has_selection_flag = 1;
                }
                bool has_selection = (((sbyte)has_selection_flag) != 0);
                int size = list_body_slist_.getSize();
                ((System.Windows.Forms.Control)btn_list_remove_).Enabled = has_selection;
                byte can_move_up;
                if ((has_selection && (selected > 0)))
                {
                    can_move_up = 1;
                }
                else
                {
                    can_move_up = 0;
                }
                ((System.Windows.Forms.Control)btn_list_up_).Enabled = (can_move_up != 0);
                byte can_move_down;
                if ((has_selection && (selected < (size - 1))))
                {
                    can_move_down = 1;
                }
                else
                {
                    can_move_down = 0;
                }
                ((System.Windows.Forms.Control)btn_list_down_).Enabled = (can_move_down != 0);
                byte can_paste;
                if (has_selection)
                {
                    int has_copy;
                    if ((*((int*)copy_style_) == 0))
                    {
                        has_copy = 0;
                    }
                    else
                    {
                        has_copy = 1;
                    }
                    if (((sbyte)has_copy) != 0)
                    {
                        can_paste = 1;
                    }
                    else
                    {
                        can_paste = 0;
                    }
                }
                else
                {
                    can_paste = 0;
                }
                ((System.Windows.Forms.Control)btn_list_paste_).Enabled = (can_paste != 0);
                ((System.Windows.Forms.Control)btn_list_copy_).Enabled = has_selection;
                ((System.Windows.Forms.Control)btn_list_reset_).Enabled = has_selection;
                geoEnums.GlobalInterpType method = method_;
                int ordered_flag;
                if ((method != geoEnums.GlobalInterpType.GlobalInterpType_TgsimFreq))
                {
                    if ((method != geoEnums.GlobalInterpType.GlobalInterpType_Tgsim))
                    {
                        ordered_flag = 0;
                    }
                    else
                    {
                        ordered_flag = 1;
                    }
                }
                else
                {
                    ordered_flag = 1;
                }
                bool ordered = (((sbyte)ordered_flag) != 0);
                ((System.Windows.Forms.Control)btn_list_up_).Visible = ordered;
                ((System.Windows.Forms.Control)btn_list_down_).Visible = ordered;
                byte show_median;
                if (!ordered)
                {
                    show_median = 1;
                }
                else
                {
                    show_median = 0;
                }
                chk_use_median_ik_.Visible = (show_median != 0);
                byte show_median_hint;
                if (!ordered)
                {
                    show_median_hint = 1;
                }
                else
                {
                    show_median_hint = 0;
                }
                ((System.Windows.Forms.Control)hint_use_median_ik_).Visible = (show_median_hint != 0);
                byte enable_median;
                // The median box is greyed out while the external variogram flag is on, though it
                // stays visible for the unordered methods.
                if (!chk_use_dan_variogram_)
                {
                    enable_median = 1;
                }
                else
                {
                    enable_median = 0;
                }
                chk_use_median_ik_.Enabled = (enable_median != 0);
                ((System.Windows.Forms.Control)tabs_).Visible = has_selection;
                if (has_selection)
                {
                    tabs_.updateDependencies();
                }
            }
            finally
            {
                scope.Dispose();
            }
        }

        /// <summary>
        /// The base handlers are bound first; if the base refuses, nothing here is bound. The same
        /// call with false removes the handlers it added, since delegates for the same method on
        /// the same instance compare equal. Each control is null-checked before use.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool handleInternalEvents([MarshalAs(UnmanagedType.U1)] bool subscribe)
        {
            if ((!base.handleInternalEvents(subscribe)))
            {
                return false;
            }
            if ((((System.Windows.Forms.Control)btn_list_add_) != null))
            {
                if (subscribe)
                {
                    ((System.Windows.Forms.Control)btn_list_add_).Click += new System.EventHandler(onListAdd);
                }
                else
                {
                    ((System.Windows.Forms.Control)btn_list_add_).Click -= new System.EventHandler(onListAdd);
                }
            }
            if ((((System.Windows.Forms.Control)btn_list_remove_) != null))
            {
                if (subscribe)
                {
                    ((System.Windows.Forms.Control)btn_list_remove_).Click += new System.EventHandler(onListRemove);
                }
                else
                {
                    ((System.Windows.Forms.Control)btn_list_remove_).Click -= new System.EventHandler(onListRemove);
                }
            }
            if ((((System.Windows.Forms.Control)btn_list_up_) != null))
            {
                if (subscribe)
                {
                    ((System.Windows.Forms.Control)btn_list_up_).Click += new System.EventHandler(onListUp);
                }
                else
                {
                    ((System.Windows.Forms.Control)btn_list_up_).Click -= new System.EventHandler(onListUp);
                }
            }
            if ((((System.Windows.Forms.Control)btn_list_down_) != null))
            {
                if (subscribe)
                {
                    ((System.Windows.Forms.Control)btn_list_down_).Click += new System.EventHandler(onListDown);
                }
                else
                {
                    ((System.Windows.Forms.Control)btn_list_down_).Click -= new System.EventHandler(onListDown);
                }
            }
            if ((((System.Windows.Forms.Control)list_body_list_) != null))
            {
                if (subscribe)
                {
                    ((System.Windows.Forms.ListBox)list_body_list_).SelectedIndexChanged += new System.EventHandler(onFaciesList);
                }
                else
                {
                    ((System.Windows.Forms.ListBox)list_body_list_).SelectedIndexChanged -= new System.EventHandler(onFaciesList);
                }
            }
            // Double-clicking the first list adds the facies, just as the Add button does.
            if ((((System.Windows.Forms.Control)list_body_list_) != null))
            {
                if (subscribe)
                {
                    ((System.Windows.Forms.Control)list_body_list_).DoubleClick += new System.EventHandler(onListAdd);
                }
                else
                {
                    ((System.Windows.Forms.Control)list_body_list_).DoubleClick -= new System.EventHandler(onListAdd);
                }
            }
            if ((((System.Windows.Forms.Control)list_body_slist_) != null))
            {
                if (subscribe)
                {
                    ((System.Windows.Forms.ListBox)list_body_slist_).SelectedIndexChanged += new System.EventHandler(onSelectedFaciesList);
                }
                else
                {
                    ((System.Windows.Forms.ListBox)list_body_slist_).SelectedIndexChanged -= new System.EventHandler(onSelectedFaciesList);
                }
            }
            // Double-clicking the chosen list removes the selected entries, just as the Remove
            // button does.
            if ((((System.Windows.Forms.Control)list_body_slist_) != null))
            {
                if (subscribe)
                {
                    ((System.Windows.Forms.Control)list_body_slist_).DoubleClick += new System.EventHandler(onListRemove);
                }
                else
                {
                    ((System.Windows.Forms.Control)list_body_slist_).DoubleClick -= new System.EventHandler(onListRemove);
                }
            }
            if ((((System.Windows.Forms.Control)btn_list_copy_) != null))
            {
                if (subscribe)
                {
                    ((System.Windows.Forms.Control)btn_list_copy_).Click += new System.EventHandler(onListCopy);
                }
                else
                {
                    ((System.Windows.Forms.Control)btn_list_copy_).Click -= new System.EventHandler(onListCopy);
                }
            }
            if ((((System.Windows.Forms.Control)btn_list_paste_) != null))
            {
                if (subscribe)
                {
                    ((System.Windows.Forms.Control)btn_list_paste_).Click += new System.EventHandler(onListPaste);
                }
                else
                {
                    ((System.Windows.Forms.Control)btn_list_paste_).Click -= new System.EventHandler(onListPaste);
                }
            }
            if ((((System.Windows.Forms.Control)btn_list_reset_) != null))
            {
                if (subscribe)
                {
                    ((System.Windows.Forms.Control)btn_list_reset_).Click += new System.EventHandler(onListReset);
                }
                else
                {
                    ((System.Windows.Forms.Control)btn_list_reset_).Click -= new System.EventHandler(onListReset);
                }
            }
            // Bound to Click, so only user clicks on the box reach onUseMedianIK.
            if ((chk_use_median_ik_ != null))
            {
                if (subscribe)
                {
                    chk_use_median_ik_.Click += new System.EventHandler(onUseMedianIK);
                }
                else
                {
                    chk_use_median_ik_.Click -= new System.EventHandler(onUseMedianIK);
                }
            }
            return true;
        }

        /// <summary>
        /// Only the four facies simulation methods allow this part, and then the base part must
        /// also allow it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool canBeActive()
        {
            geoEnums.GlobalInterpType method = method_;
            int active;
            if ((((method == geoEnums.GlobalInterpType.GlobalInterpType_Sisim) || (method == geoEnums.GlobalInterpType.GlobalInterpType_TgsimFreq)) || (method == geoEnums.GlobalInterpType.GlobalInterpType_Tgsim)) || (method == geoEnums.GlobalInterpType.GlobalInterpType_SisimIk3d))
            {
                if (base.canBeActive())
                {
                    active = 1;
                }
                else
                {
                    active = 0;
                }
            }
            else
            {
                active = 0;
            }
            return (((sbyte)active) != 0);
        }

        /// <summary>
        /// Reports the last recorded median IK box state rather than reading the control.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool useOneVariogram()
        {
            return prev_use_median_ik_;
        }

        public Interpolate3StylePart getParent()
        {
            // Casts the UiPart ancestor found by getTypedParent; the result is null when that
            // ancestor is not an Interpolate3StylePart.
            return ((object)base.getTypedParent(typeof(UiPart))) as Interpolate3StylePart;
        }

        unsafe public void localApply()
        {
            // Applies this part's own zone style handle, committing the selected facies first
            // through the apply override.
            apply(*((int*)style_));
        }

        /// <summary>
        /// Copies per-code statistics from the zone style into each facies' fraction record. Each
        /// facies style yields its facies code, which indexes four vectors: two of values and two
        /// of counts. A code beyond a vector's end gives 0 or 0.0; example: code 5 with a
        /// three-entry value vector writes 0.0. The record and vector locations come from fixed
        /// byte offsets into the styles.
        /// </summary>
        unsafe public void resetStatistics()
        {
            Interpolate3Style* style = getStyle();
            if (style != null)
            {
                DsStatistics* statistics = (DsStatistics*)((byte*)style + 2224);
                DoubleVector* first_values = Module1.getFirstValues(statistics);
                IntVector* first_counts = Module1.getFirstCounts(statistics);
                DoubleVector* second_values = Module1.getSecondValues(statistics);
                IntVector* second_counts = Module1.getSecondCounts(statistics);
                int index = 0;
                while (true)
                {
                    // The facies count is read again on every pass, taking the distance between
                    // the end and begin words at this offset and shifting it right by 2. Example:
                    // begin 1000 and end 1012 give 12 >> 2 = 3 entries; a begin of 0 counts as
                    // empty.
                    nq* facies_styles = (nq*)((byte*)style + 924);
                    uint begin = (uint)(*(int*)((byte*)facies_styles + 4));
                    int facies_count;
                    if (begin == 0u)
                    {
                        facies_count = 0;
                    }
                    else
                    {
                        facies_count = (*(int*)((byte*)facies_styles + 8) - (int)begin) >> 2;
                    }
                    if (index >= facies_count)
                    {
                        break;
                    }
                    Interpolate3Style* facies_style = Module1.getInterpolate3StyleAt((Interpolate3Styles*)((byte*)style + 924), index);
                    // Null entries are skipped but still advance the index.
                    if (facies_style != null)
                    {
                        int code = Module1.getStyleFaciesCode(facies_style);
                        DsFraction* fraction = (DsFraction*)((byte*)facies_style + 1616);

                        double first_value;
                        if (code < Module1.doubleVectorCount((cp*)first_values))
                        {
                            first_value = *Module1.doubleVectorAt((std.VectorOfDouble*)first_values, (uint)code);
                        }
                        else
                        {
                            first_value = 0d;
                        }
                        Module1.setFirstValue(fraction, first_value);

                        int first_count;
                        if (code < Module1.intVectorCount((cm*)first_counts))
                        {
                            first_count = *Module1.intVectorAt((std.dq*)first_counts, (uint)code);
                        }
                        else
                        {
                            first_count = 0;
                        }
                        Module1.setFirstCount(fraction, first_count);

                        double second_value;
                        if (code < Module1.doubleVectorCount((cp*)second_values))
                        {
                            second_value = *Module1.doubleVectorAt((std.VectorOfDouble*)second_values, (uint)code);
                        }
                        else
                        {
                            second_value = 0d;
                        }
                        Module1.setSecondValue(fraction, second_value);

                        int second_count;
                        if (code < Module1.intVectorCount((cm*)second_counts))
                        {
                            second_count = *Module1.intVectorAt((std.dq*)second_counts, (uint)code);
                        }
                        else
                        {
                            second_count = 0;
                        }
                        Module1.setSecondCount(fraction, second_count);
                    }
                    index = index + 1;
                }
            }
        }

        /// <summary>
        /// The list manager and maker are rebuilt only when the method actually changes. The old
        /// ones are disposed first if they implement IDisposable, and the maker is always built
        /// after the manager because it takes the new manager. TgsimFreq pairs the Sisim manager
        /// with the Tgsim maker, and other methods leave both null. The three flags are stored on
        /// every call.
        /// </summary>
        public void updateVisibleTabs(geoEnums.GlobalInterpType method, [MarshalAs(UnmanagedType.U1)] bool chk_use_dan_variogram, [MarshalAs(UnmanagedType.U1)] bool chk_use_dan_fractions, [MarshalAs(UnmanagedType.U1)] bool chk_use_dan_vertical)
        {
            if ((method_ != method))
            {
                method_ = method;
                FaciesListManager old_manager = list_manager_;
                if ((old_manager != null))
                {
                    IDisposable disposable_manager = old_manager as IDisposable;
                    if ((disposable_manager != null))
                    {
                        disposable_manager.Dispose();
                    }
                }
                geoEnums.GlobalInterpType manager_method = method_;
                if ((((manager_method == geoEnums.GlobalInterpType.GlobalInterpType_Sisim) || (manager_method == geoEnums.GlobalInterpType.GlobalInterpType_TgsimFreq)) || (manager_method == geoEnums.GlobalInterpType.GlobalInterpType_SisimIk3d)))
                {
                    list_manager_ = new SisimFaciesListManager(this);
                }
                else if ((manager_method == geoEnums.GlobalInterpType.GlobalInterpType_Tgsim)) 
                {
                    list_manager_ = new TgsimFaciesListManager(this);
                }
                else
                { 
                    list_manager_ = null;
                }
                FaciesListMaker old_maker = list_maker_;
                if ((old_maker != null))
                {
                    IDisposable disposable_maker = old_maker as IDisposable;
                    if ((disposable_maker != null))
                    {
                        disposable_maker.Dispose();
                    }
                }
                geoEnums.GlobalInterpType maker_method = method_;
                if (((maker_method == geoEnums.GlobalInterpType.GlobalInterpType_Sisim) || (maker_method == geoEnums.GlobalInterpType.GlobalInterpType_SisimIk3d)))
                {
                    list_maker_ = new SisimFaciesListMaker(list_manager_);
                }
                else if (((maker_method == geoEnums.GlobalInterpType.GlobalInterpType_TgsimFreq) || (maker_method == geoEnums.GlobalInterpType.GlobalInterpType_Tgsim))) 
                {
                    list_maker_ = new TgsimFaciesListMaker(list_manager_);
                }
                else
                { 
                    list_maker_ = null;
                }
            }
            chk_use_dan_variogram_ = chk_use_dan_variogram;
            chk_use_dan_fractions_ = chk_use_dan_fractions;
            chk_use_dan_vertical_ = chk_use_dan_vertical;
        }

        /// <summary>
        /// Before onInitialize the variogram part does not exist, so only the flag is kept and
        /// onInitialize forwards it later. Afterwards the flag goes straight to the part and tab
        /// activity is re-evaluated, since the variogram tab's predicate reads this flag.
        /// </summary>
        public void useDanVariogram([MarshalAs(UnmanagedType.U1)] bool use_dan_variogram)
        {
            chk_use_dan_variogram_ = use_dan_variogram;
            Interp3dVariogramPart variogram_part = interp_3d_variogram_part_;
            if ((variogram_part != null))
            {
                variogram_part.useDanVariogram(use_dan_variogram);
                tabs_.updateIsActive();
            }
        }

        /// <summary>
        /// On explicit disposal, the unmanaged holders and lists are released first and the base
        /// disposal runs in finally even if releasing throws; finalizer disposal frees nothing
        /// here.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    releaseResources();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}
