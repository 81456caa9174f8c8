/*
 * Edits a private native copy of the selected property's data-analysis style, zone by zone and
 * facies code by facies code, and stores it on the property when applied. Changing the property,
 * zone, zone toggle, facies property or code first writes the tab parts' pending edits into the
 * style they were showing (applyPrevZone, applyPrevCode), then moves the prev_* fields, rebuilds
 * the dependent lists and calls onChangedDataSelection. That call marks the filter for
 * recalculation, notifies every initialised part and refreshes the buttons. The prev_* fields
 * record what the parts show, so getActiveZoneStyle still finds the old target after a list
 * already shows the next choice. The zone and code clipboards are static and so outlive a single
 * dialog.
 */
using System;

namespace USP_NS
{
    using System.Runtime.InteropServices;
    using UiSubjectShapes_NS;
    using UiBaseDialogs_NS;
    using shared;
    using UiSubjectWells_NS;
    using System.Windows.Forms;
    using UiBaseControls_NS;

    internal partial class DataAnalysisDialog : DataAnalysisDialog_Design, IDataAnalysisDialog
    {
        private unsafe shared.GridHolder* def_grid_;
        /// <summary>
        /// Native filter owned by the dialog: allocated in initializePropertyList, recalculated
        /// lazily by getPropertyFilter, freed in disposeNative.
        /// </summary>
        private unsafe ThreadPropertyFilter* filter_;
        /// <summary>
        /// Set by touchFilter on every data change and cleared only when calcPropertyFilter reports
        /// valid data, so a failed calculation is tried again on the next getPropertyFilter.
        /// </summary>
        private bool filter_touched_;
        /// <summary>
        /// Cached by resetFaciesProperty; it decides which tabs are active and whether the zone
        /// clipboard may be pasted.
        /// </summary>
        private bool is_discrete_;
        /// <summary>
        /// Index in cb_facies_code_ of the code last applied or selected.
        /// </summary>
        private int prev_code_;
        /// <summary>
        /// Facies property the parts show; hasFacies is true only while it is set.
        /// </summary>
        private unsafe NamedSubject* prev_facies_;
        /// <summary>
        /// Property entry selected in the property list, refreshed by initializePropertyList and
        /// onPropertyList.
        /// </summary>
        private unsafe NamedSubject* prev_property_;
        /// <summary>
        /// Whether the active zone is edited per facies code; it drives the code navigation
        /// controls, the facies list's enabled state and findUseCodes.
        /// </summary>
        private bool prev_use_facies_;
        /// <summary>
        /// Zone toggle state the parts show. getActiveZoneStyle reads this and not the checkbox,
        /// because onUseZones runs after the checkbox has already changed.
        /// </summary>
        private bool prev_use_zones_;
        /// <summary>
        /// Zone the parts show; hasZones is true only while it is set.
        /// </summary>
        private unsafe NamedSubject* prev_zone_;
        /// <summary>
        /// Holder whose data_analysis_ field keeps the address of the edited DataAnalysisStyle as
        /// an int.
        /// </summary>
        private unsafe shared.StyleHolder* style_copy_;
        private unsafe Index3Vector* upscaled_cells_;
        private unsafe DADialog_FilterNotifyer* filter_notifyer_;
        /// <summary>
        /// Set in onInitialize after the list handlers are attached. The reset methods detach and
        /// re-attach those handlers only when it is set, so the resets run during
        /// initializePropertyList do not subscribe a handler that onInitialize then adds a second
        /// time.
        /// </summary>
        private bool lists_hooked_;
        /// <summary>
        /// IsActive predicate of the transformations tab: active for continuous properties.
        /// </summary>
        private bool isContinuous()
        {
            return !isDiscrete();
        }
        /// <summary>
        /// Reads use_toggle_filters from the PropertyFilterStyle of the selected property's folder;
        /// false when the property, the folder or the style is missing.
        /// </summary>
        private unsafe bool usingToggleFilters()
        {
            PropertySubject* property_subject = getPropertySubject();
            if (property_subject != null)
            {
                BasePropertyFolder* bps_folder = (BasePropertyFolder*)property_subject->getFolder();
                if (bps_folder != null)
                {
                    PropertyFilterStyle* pfstyle = (PropertyFilterStyle*)bps_folder->getUspStyle(typeof(PropertyFilterStyle));
                    if (pfstyle != null)
                    {
                        return pfstyle->use_toggle_filters;
                    }
                }
            }

            return false;
        }
        /// <summary>
        /// The base dialog's local OK, Apply and Cancel are the buttons of the designer part.
        /// </summary>
        protected override UiButton getBtnLocalOk()
        {
            return btn_local_ok_;
        }
        protected override UiButton getBtnLocalApply()
        {
            return btn_local_apply_;
        }
        protected override UiButton getBtnLocalCancel()
        {
            return btn_local_cancel_;
        }
        /// <summary>
        /// Turns the int kept in style_copy_-&gt;data_analysis_ back into a pointer; meaningful
        /// only between initializePropertyList and disposeNative.
        /// </summary>
        protected unsafe DataAnalysisStyle* getDataAnalysisStyle()
        {
            return (DataAnalysisStyle*)style_copy_->data_analysis_;
        }
        /// <summary>
        /// Null for an index outside the real controls or for a part that is not a
        /// DataAnalysisBasePart, so every caller tests for null.
        /// </summary>
        protected DataAnalysisBasePart getPartAt(int i)
        {
            if (i >= 0 && i < tabs_.getNoRealControls())
            {
                return tabs_.getPartAt(i) as DataAnalysisBasePart;
            }
            return null;
        }
        /// <summary>
        /// Writes the zone toggle and the leave-unchanged flag into the style of the zone shown
        /// and, unless the zone is left unchanged, the facies choice and the parts' edits. changes_
        /// is 0 when leave unchanged is pressed and 1 otherwise; resetFacies reads it back the same
        /// way.
        /// </summary>
        protected unsafe void applyPrevZone()
        {
            DataAnalysisStyle* das = getDataAnalysisStyle();
            if (das != null)
            {
                das->use_zones_ = chk_use_zones_.Checked;
                DanZoneStyle* dzs = getActiveZoneStyle();
                if (dzs != null)
                {
                    // With leave unchanged pressed only the flag is stored; the facies choice and
                    // the parts' edits are not written.
                    bool cv = btn_leave_unchanged_.getBool();
                    dzs->changes_ = ((cv) ? (byte)0 : (byte)1);
                    if (cv)
                    {
                        return;
                    }
                    // Points into the zone style itself, so the assignments below land in the
                    // dialog's style copy.
                    DsFacies* df = &(dzs->facies_proportion_);
                    df->use_facies_ = prev_use_facies_;
                    if (prev_use_facies_)
                    {
                        NamedSubject* prev_facies = (NamedSubject*)prev_facies_;
                        if (prev_facies != null)
                        {
                            // When the facies subject or its code property cannot be resolved, the
                            // method returns before applyPrevCode, so the facies choice kept
                            // earlier and the style as it stands remain.
                            PropertySubject* fps = (PropertySubject*)prev_facies->getIdentifyable();
                            if (fps == null)
                            {
                                return;
                            }
                            IntProperty* code_property = (IntProperty*)fps->getProperty(true);
                            if (code_property == null)
                            {
                                return;
                            }
                            // Stored as a subject id; resetUseFacies finds the list entry again by
                            // comparing ids.
                            df->current_facies_ = (int)fps->subjectId();
                            df->current_property_ = code_property;
                        }
                    }
                    // Runs after the facies choice is stored, so each part writes its edits into
                    // the style for the facies that is now current.
                    applyPrevCode();
                }
            }

            return;
        }
        /// <summary>
        /// Per-code editing needs a facies property to be shown and an analysed property that
        /// resolves to a subject.
        /// </summary>
        protected unsafe bool canUseFacies()
        {
            if (!hasFacies())
            {
                return false;
            }
            NamedSubject* property_subject = (NamedSubject*)cb_property_list_.getList().getSubject();
            return ((property_subject != null) && (property_subject->getIdentifyable() != null));
        }
        protected unsafe bool hasFacies()
        {
            return (prev_facies_ != null);
        }
        protected unsafe bool hasZones()
        {
            return (prev_zone_ != null);
        }
        protected void initializeButtons()
        {
        }
        /// <summary>
        /// applyPrevZone runs first so the last zone and code edits reach the copy before the
        /// data-source flags and the current zone are written and the copy is stored on the
        /// property. It returns false only without a style copy, and apply() then skips base.apply
        /// through &amp;&amp;.
        /// </summary>
        protected unsafe bool localApply()
        {
            applyPrevZone();
            DataAnalysisStyle* das = getDataAnalysisStyle();
            if (das == null) return false;

            das->setUseBoolGrids(chk_use_upscaled_.Checked,
                                 chk_use_logs_.Checked,
                                 chk_use_property_.Checked);
            das->setUseFilter(chk_use_filter_.Checked);

            // With the zone list disabled the zone loaded with the style is kept.
            if (cb_zone_list_.getList().isEnabled())
            {
                das->current_zone_ = cb_zone_list_.getSelected();
            }
            // The property shown keeps the edited copy.
            Module1.setDataAnalysisStyle(getPropertySubject(), das);
            return true;
        }
        /// <summary>
        /// Reloads the code controls from the active zone style: the button is pressed when
        /// changes_ is 0. resetUseFacies sets prev_facies_ before resetCodeList reads it. Nothing
        /// changes when there is no active zone style.
        /// </summary>
        protected unsafe void resetFacies()
        {
            DanZoneStyle* dzs = getActiveZoneStyle();
            if (dzs != null)
            {
                bool v = ((dzs->changes_ == 0) ? true : false);
                btn_leave_unchanged_.setBool(v);
                resetUseFacies();
                resetFaciesList();
                resetCodeList();
                resetTabs();
            }
        }
        protected unsafe void resetUseZones()
        {
            DataAnalysisStyle* das = getDataAnalysisStyle();
            if (das != null)
            {
                // The toggle shows on only when the style asks for zones and the grid has them;
                // prev_use_zones_ moves with it so getActiveZoneStyle agrees with the checkbox.
                bool use_zones = (das->use_zones_ && hasZones());
                prev_use_zones_ = use_zones;
                chk_use_zones_.setBool(use_zones);
            }
        }
        /// <summary>
        /// Order matters: resetZoneList sets prev_zone_, which hasZones in resetUseZones needs, and
        /// both feed getActiveZoneStyle in resetFacies.
        /// </summary>
        protected void resetZones()
        {
            resetZoneList();
            resetUseZones();
            resetFacies();
        }
        protected void touchFilter()
        {
            filter_touched_ = true;
        }
        /// <summary>
        /// All code controls are disabled while leave unchanged is pressed. Paste needs a kept code
        /// style, which is the case when the first int of code_style_copy_ is non-zero.
        /// </summary>
        protected unsafe void updateCodeButtonsDependencies()
        {
            bool active = (!btn_leave_unchanged_.getBool());
            bool use_facies = ((prev_use_facies_) && active);
            bool can_paste = (active && (*(int*)code_style_copy_ != 0));
            chk_use_codes_.Enabled = active;
            cb_facies_list_.Enabled = active;
            cb_facies_code_.Enabled = active;
            lbl_code_text_.Enabled = active;
            if (use_facies)
            {
                // Navigation example: with 4 codes and code 0 selected, size is 3, so first and
                // previous are disabled and last and next enabled; with code 3 selected it is the
                // other way round.
                int code = cb_facies_code_.getSelected();
                int size = (cb_facies_code_.getSize() - 1);
                btn_code_first_.Enabled = (active && (code > 0));
                btn_code_prev_.Enabled = (active && (code > 0));
                btn_code_last_.Enabled = (active && (code < size));
                btn_code_next_.Enabled = (active && (code < size));
                // A selection equal to int.MaxValue disables copying, pasting and resetting the
                // single code.
                bool code_is_valid = (code != int.MaxValue);
                btn_code_copy_.Enabled = (active && code_is_valid);
                btn_code_paste_.Enabled = (can_paste && code_is_valid);
                btn_code_paste_all_.Enabled = can_paste;
                btn_code_reset_.Enabled = (active && code_is_valid);
                btn_code_reset_all_.Enabled = active;
            }
            else
            {
                btn_code_copy_.Enabled = active;
                btn_code_paste_.Enabled = can_paste;
                btn_code_paste_all_.Enabled = false;
                btn_code_reset_.Enabled = active;
                btn_code_reset_all_.Enabled = false;
            }
            // The use-codes checkbox shows only when a facies property can be used; without
            // per-code editing the label takes the list's place.
            chk_use_codes_.Visible = canUseFacies();
            cb_facies_list_.Visible = use_facies;
            cb_facies_code_.Visible = use_facies;
            lbl_code_text_.Visible = (!use_facies && canUseFacies());
            btn_code_first_.Visible = use_facies;
            btn_code_prev_.Visible = use_facies;
            btn_code_last_.Visible = use_facies;
            btn_code_next_.Visible = use_facies;
            btn_code_copy_.Visible = active;
            btn_code_paste_.Visible = active;
            btn_code_paste_all_.Visible = active;
            btn_code_reset_.Visible = active;
            btn_code_reset_all_.Visible = use_facies;
        }
        /// <summary>
        /// The tabs are hidden while the zone is left unchanged, and their dependencies are
        /// refreshed only while they are visible.
        /// </summary>
        protected void updateCodeDependencies()
        {
            bool active = !btn_leave_unchanged_.getBool();
            updateCodeButtonsDependencies();
            tabs_.Visible = active;
            if (active) tabs_.updateDependencies(true);
        }
        /// <summary>
        /// is_discrete_ is cached again before the tabs evaluate their isDiscrete and isContinuous
        /// predicates.
        /// </summary>
        protected void updateTabsEnabled()
        {
            resetFaciesProperty();
            tabs_.updateIsActive();
        }
        protected unsafe void updateZoneButtonsDependencies()
        {
            // Pasting a zone needs a kept zone style that was copied from a property of the same
            // kind, discrete or continuous.
            bool copy_paste = ((*(int*)zone_style_copy_ != 0) &&
                                      (is_zone_style_copy_discrete_ == is_discrete_));
            bool dependent = prev_use_zones_;
            if (dependent)
            {
                // Example: with 3 zones and zone 2 selected, size is 2, so last and next are
                // disabled and first and previous enabled.
                int zone = cb_zone_list_.getSelected();
                int size = (cb_zone_list_.getSize() - 1);
                btn_zone_first_.Enabled = (zone > 0);
                btn_zone_prev_.Enabled = (zone > 0);
                btn_zone_last_.Enabled = (zone < size);
                btn_zone_next_.Enabled = (zone < size);
                bool zone_is_valid = (zone != int.MaxValue);
                btn_zone_copy_.Enabled = zone_is_valid;
                btn_zone_paste_.Enabled = (copy_paste && zone_is_valid);
                btn_zone_paste_all_.Enabled = copy_paste;
                btn_zone_reset_.Enabled = zone_is_valid;
                btn_zone_reset_all_.Enabled = true;
            }
            else
            {
                btn_zone_copy_.Enabled = true;
                btn_zone_paste_.Enabled = copy_paste;
                btn_zone_paste_all_.Enabled = false;
                btn_zone_reset_.Enabled = true;
                btn_zone_reset_all_.Enabled = false;
            }

            // With zones off a label replaces the zone list and the navigation buttons.
            lbl_zone_text_.Visible = !dependent;
            cb_zone_list_.Visible = dependent;
            btn_zone_first_.Visible = dependent;
            btn_zone_prev_.Visible = dependent;
            btn_zone_last_.Visible = dependent;
            btn_zone_next_.Visible = dependent;
            btn_zone_reset_.Visible = dependent;
            btn_zone_copy_.Visible = true;
            btn_zone_paste_.Visible = true;
            btn_zone_paste_all_.Visible = true;
            btn_zone_reset_.Visible = true;
            btn_zone_reset_all_.Visible = dependent;
        }
        /// <summary>
        /// When the button has just been pressed it is released for a moment, so applyPrevZone
        /// writes the edits made so far (with changes_ 1) instead of only the flag; it is pressed
        /// again afterwards and the next applyPrevZone stores changes_ 0.
        /// </summary>
        protected void onLeaveUnchanged(object sender, EventArgs e)
        {
            if (btn_leave_unchanged_.getBool())
            {
                btn_leave_unchanged_.setBool(false);
                applyPrevZone();
                btn_leave_unchanged_.setBool(true);
            }
            updateDependencies();
        }
        protected void onTabs(object sender, EventArgs e)
        {
            // Index 4 is the fifth part added in onInitialize, the variogram part. Every part's
            // pending edits are applied before it is shown, and it is notified only when it is
            // enabled and visible.
            if (tabs_.getActiveRealIndex() == 4)
            {
                applyPrevCode();
                DataAnalysisBasePart about = getPartAt(4);
                if (about != null && tabs_.isEnabledRealAt(4) && tabs_.isVisibleRealAt(4))
                {
                    about.onChangedDataSelection();
                }
            }
        }
        protected void onUpdateDependencies(object sender, EventArgs e)
        {
            updateDependencies();
        }
        /// <summary>
        /// The three data-source checkboxes act as a radio group: the clicked one is set, the other
        /// two are cleared, and the parts are told the data changed.
        /// </summary>
        protected void onUseUpscaled(object sender, EventArgs e)
        {
            chk_use_logs_.setBool(false);
            chk_use_property_.setBool(false);
            chk_use_upscaled_.setBool(true);
            onChangedDataSelection(sender, e);
        }
        protected void onUseLogs(object sender, EventArgs e)
        {
            chk_use_upscaled_.setBool(false);
            chk_use_property_.setBool(false);
            chk_use_logs_.setBool(true);
            onChangedDataSelection(sender, e);
        }
        protected void onUseProperty(object sender, EventArgs e)
        {
            chk_use_upscaled_.setBool(false);
            chk_use_logs_.setBool(false);
            chk_use_property_.setBool(true);
            onChangedDataSelection(sender, e);
        }
        /// <summary>
        /// The dialog has only native memory to release.
        /// </summary>
        private void disposeManaged()
        {
            disposeNative();
        }
        public override bool isValid()
        {
            // The tabs are checked first; && skips base.isValid when they are invalid.
            return ((tabs_.isValid()) && base.isValid());
        }
        /// <summary>
        /// The local copy is applied first; base.apply runs only when that succeeds.
        /// </summary>
        public override bool apply()
        {
            return localApply() && base.apply();
        }
        public override void onInitialize()
        {
            // The style copy, the lists and the initial selection are set up before any handler is
            // attached, so the first selection fires none of them.
            base.onInitialize();

            initializePropertyList();
            tabs_.setInvisibleWhenDisable(true);
            // Proportion, thickness and probability are active for discrete properties,
            // transformations for continuous ones; the variogram part has no predicate.
            tabs_.addPart(new DAFaciesProportionPart(), "IDB_BUTTON_DAN_PROPORTION", new UiTabPage.IsActive(isDiscrete));
            tabs_.addPart(new DAFaciesThicknessPart(), "IDB_BUTTON_DAN_THICKNESS", new UiTabPage.IsActive(isDiscrete));
            tabs_.addPart(new DAFaciesAttrProbabilityPart(), "IDB_BUTTON_DAN_PROBABILITY", new UiTabPage.IsActive(isDiscrete));
            tabs_.addPart(new DATransformationsPart(), "IDB_BUTTON_DAN_TRANSFORM", new UiTabPage.IsActive(isContinuous));
            tabs_.addPart(new DAVariogramMainPart(), "IDB_BUTTON_SHOW_VARIOGRAM_FIT");

            btn_zone_copy_.Click += new EventHandler(onZoneCopy);
            btn_zone_paste_.Click += new EventHandler(onZonePaste);
            btn_zone_paste_all_.Click += new EventHandler(onZonePasteAll);
            btn_zone_reset_.Click += new EventHandler(onZoneReset);
            btn_zone_reset_all_.Click += new EventHandler(onZoneResetAll);
            btn_zone_first_.Click += new EventHandler(onZoneFirst);
            btn_zone_last_.Click += new EventHandler(onZoneLast);
            btn_zone_prev_.Click += new EventHandler(onZonePrev);
            btn_zone_next_.Click += new EventHandler(onZoneNext);
            chk_use_zones_.Click += new EventHandler(onUseZones);
            chk_use_codes_.Click += new EventHandler(onUseCodes);
            btn_code_copy_.Click += new EventHandler(onCodeCopy);
            btn_code_paste_.Click += new EventHandler(onCodePaste);
            btn_code_paste_all_.Click += new EventHandler(onCodePasteAll);
            btn_code_reset_.Click += new EventHandler(onCodeReset);
            btn_code_reset_all_.Click += new EventHandler(onCodeResetAll);
            btn_code_first_.Click += new EventHandler(onCodeFirst);
            btn_code_last_.Click += new EventHandler(onCodeLast);
            btn_code_prev_.Click += new EventHandler(onCodePrev);
            btn_code_next_.Click += new EventHandler(onCodeNext);
            btn_leave_unchanged_.Click += new EventHandler(onLeaveUnchanged);
            chk_use_property_.Click += new EventHandler(onUseProperty);
            chk_use_upscaled_.Click += new EventHandler(onUseUpscaled);
            chk_use_logs_.Click += new EventHandler(onUseLogs);
            chk_use_filter_.Click += new EventHandler(onUseFilter);
            btn_append_code_.Click += new EventHandler(onAddFaciesCode);
            btn_remove_code_.Click += new EventHandler(onRemoveFaciesCode);
            cb_property_list_.SelectedIndexChanged += new EventHandler(onPropertyList);
            cb_zone_list_.SelectedIndexChanged += new EventHandler(onZoneList);
            cb_facies_code_.SelectedIndexChanged += new EventHandler(onCodeList);
            cb_facies_list_.SelectedIndexChanged += new EventHandler(onFaciesList);
            // Set only after the list handlers are attached; see the reset methods that re-attach
            // them.
            lists_hooked_ = true;
            tabs_.selected_index_changed_ += new EventHandler(onTabs);
            tabs_.part_post_init_ += new PartPostInitEventHandler(onPartPostInit);
        }
        public override void prepareToClose()
        {
            // Parts are prepared in reverse order of creation, and only those already initialised.
            for (int i = (tabs_.getNoRealControls() - 1); (i >= 0); --i)
            {
                DataAnalysisBasePart basePart = getPartAt(i);
                if (basePart != null &&
                    basePart.isInitialized())
                {
                    basePart.prepareToClose();
                }
            }
        }
        public virtual unsafe PropertyFilter* getPropertyFilter()
        {
            // The filter is recalculated only after a change; while the calculation fails,
            // filter_touched_ stays set.
            if (filter_touched_)
            {
                bool data_is_valid = calcPropertyFilter((PropertyFilter*)filter_, upscaled_cells_);
                filter_touched_ = !data_is_valid;
            }
            return (PropertyFilter*)filter_;
        }
        public virtual unsafe PropertySubject* getPropertySubject()
        {
            // Null when nothing is selected; otherwise the identifyable behind the selected named
            // subject.
            NamedSubject* named_subject = (NamedSubject*)cb_property_list_.getList().getSubject();
            return ((named_subject != null)
                  ? (PropertySubject*)named_subject->getIdentifyable()
                  : null);
        }
        public virtual bool useLogs()
        {
            return chk_use_logs_.Checked;
        }
        public virtual bool useProperty()
        {
            return chk_use_property_.Checked;
        }
        public virtual bool useUpscaled()
        {
            return chk_use_upscaled_.Checked;
        }
        public virtual bool useZones()
        {
            return chk_use_zones_.Checked;
        }
        public void onToggleFiltersChanged()
        {
            // Ignored unless the selected property's folder uses toggle filters; update ignores
            // its arguments and treats the call as a data change.
            if (usingToggleFilters())
            {
                update(0x10000u, 0);
            }
        }

        // System.IDisposable
        protected override void Dispose(bool disposing)
        {
            // Both paths free the native memory; base.Dispose sits in finally so it runs even if
            // freeing throws.
            if (disposing)
            {
                try
                {
                    disposeManaged();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                try
                {
                    disposeNative();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }

        public bool isDiscrete()
        {
            return is_discrete_;
        }

        /// <summary>
        /// The settings of the zone shown, or of the whole grid when zones are not used: those
        /// of prev_zone_ and prev_use_zones_, as the list and the toggle already show the next
        /// choice when their handlers apply the one left.
        /// </summary>
        protected unsafe DanZoneStyle* getActiveZoneStyle()
        {
            DataAnalysisStyle* das = getDataAnalysisStyle();
            if (das == null) return null;
            // int.MaxValue is passed when zones are off or prev_zone_ is not in the list, the same
            // value the button code treats as no zone; with duplicates the last matching index
            // wins.
            int zone = int.MaxValue;
            for (int i = 0; prev_use_zones_ && i < cb_zone_list_.getSize(); i++)
                if (cb_zone_list_.getZoneAt(i) == prev_zone_) zone = i;
            return Module1.getZoneStyle(das, zone);
        }

        /// <summary>
        /// Public form of getActiveZoneStyle.
        /// </summary>
        public unsafe DanZoneStyle* getActiveStyle()
        {
            return getActiveZoneStyle();
        }

        /// <summary>
        /// Marks the facies codes in use: with all_layers every code of the list, otherwise only
        /// the code shown. False without facies codes.
        /// </summary>
        public unsafe bool findUseCodes(BoolVector* use_codes, bool all_layers)
        {
            // The vector is left untouched when it is null or codes are not used.
            if (use_codes == null || !prev_use_facies_) return false;
            int size = cb_facies_code_.getSize();
            int selected = cb_facies_code_.getSelected();
            // One entry per listed code, in list order. Example: 3 codes with code 1 selected
            // gives false, true, false; with all_layers every entry is true.
            use_codes->clear();
            for (int i = 0; i < size; i++)
                use_codes->push_back(all_layers || i == selected);
            return size > 0;
        }

        /// <summary>
        /// The dialog edits a copy of the data-analysis style; the property list offers every
        /// property, the facies list the discrete ones.
        /// </summary>
        private unsafe void initializePropertyList()
        {
            // Allocated once; the zeroed default has use_property_ set, so the property itself is
            // the default data source.
            if (style_copy_ == null)
            {
                style_copy_ = (shared.StyleHolder*)Module1.@new((uint)sizeof(shared.StyleHolder));
                DataAnalysisStyle* das = (DataAnalysisStyle*)Module1.@new((uint)sizeof(DataAnalysisStyle));
                *das = default(DataAnalysisStyle);
                das->use_property_ = true;
                // The address is kept as an int; getDataAnalysisStyle reads it back and
                // disposeNative frees it.
                style_copy_->data_analysis_ = (int)das;
            }
            if (filter_ == null)
            {
                filter_ = (ThreadPropertyFilter*)Module1.@new((uint)sizeof(ThreadPropertyFilter));
                *filter_ = default(ThreadPropertyFilter);
            }
            cb_property_list_.getList().useContinuous(true);
            cb_property_list_.getList().useDiscrete(true);
            cb_property_list_.rebuild();
            cb_facies_list_.getList().useContinuous(false);
            cb_facies_list_.getList().useDiscrete(true);
            cb_facies_list_.rebuild();
            // The style is loaded before zones are reset, since resetZones reads use_zones_ and
            // current_zone_ from the copy.
            prev_property_ = (NamedSubject*)cb_property_list_.getList().getSubject();
            resetPropertyStyle();
            resetFaciesProperty();
            resetZones();
            // Marked so the first getPropertyFilter computes the filter.
            touchFilter();
        }

        /// <summary>
        /// The copy takes the selected property's data analysis; the data source and filter show it.
        /// </summary>
        private unsafe void resetPropertyStyle()
        {
            Module1.getDataAnalysisStyle(getPropertySubject(), getDataAnalysisStyle());
            DataAnalysisStyle* style = getDataAnalysisStyle();
            chk_use_upscaled_.setBool(style->use_upscaled_);
            chk_use_logs_.setBool(style->use_logs_);
            // The property source is also checked when neither upscaled nor logs is set, so one
            // source is always shown; for example, all three flags false checks the property.
            chk_use_property_.setBool(style->use_property_ || !(style->use_upscaled_ || style->use_logs_));
            chk_use_filter_.Checked = style->use_filter_;
        }

        private unsafe void resetFaciesProperty()
        {
            PropertySubject* property = getPropertySubject();
            // False when no property is selected.
            is_discrete_ = property != null && Module1.isDiscreteProperty(property);
        }

        /// <summary>
        /// The filter follows the filter toggle; upscaled cells are taken as they are.
        /// </summary>
        private unsafe bool calcPropertyFilter(PropertyFilter* filter, Index3Vector* upscaled_cells)
        {
            if (filter == null) return false;
            // The filter keeps the toggle as a byte, 1 or 0.
            filter->use_filter_ = (byte)(chk_use_filter_.Checked ? 1 : 0);
            return true;
        }

        /// <summary>
        /// The facies property the zone keeps is chosen again (the list's handler stays out, as
        /// the parts still show the settings left), then whether its codes are used.
        /// </summary>
        private unsafe void resetUseFacies()
        {
            DanZoneStyle* dzs = getActiveZoneStyle();
            cb_facies_list_.SelectedIndexChanged -= onFaciesList;
            // With several matches the last one is selected; with none, or without a zone style,
            // the selection stays as it was.
            for (int i = 0; dzs != null && i < cb_facies_list_.getSize(); i++)
            {
                PropertySubject* facies = (PropertySubject*)((NamedSubject*)((UiListEntry)cb_facies_list_.Items[i]).Subject)->getIdentifyable();
                if (facies != null && facies->subjectId() == (uint)dzs->facies_proportion_.current_facies_)
                    cb_facies_list_.setSelected(i);
            }
            if (lists_hooked_)
                cb_facies_list_.SelectedIndexChanged += onFaciesList;
            prev_facies_ = (NamedSubject*)cb_facies_list_.getList().getSubject();
            // Needs the zone's flag and canUseFacies, so a stored flag without a usable facies
            // property reads false.
            prev_use_facies_ = dzs != null && dzs->facies_proportion_.use_facies_ && canUseFacies();
            chk_use_codes_.setBool(prev_use_facies_);
        }

        /// <summary>
        /// The zone list lists the zones of the grid the property belongs to; the zone the
        /// analysis was left on is shown (the list's handler stays out, as in resetUseFacies).
        /// </summary>
        private unsafe void resetZoneList()
        {
            cb_zone_list_.SelectedIndexChanged -= onZoneList;
            cb_zone_list_.rebuild(Module1.getParentGrid(getPropertySubject()));
            // The zone is taken from the style copy, so resetPropertyStyle must have run first.
            cb_zone_list_.setSelected(getDataAnalysisStyle()->current_zone_);
            if (lists_hooked_)
                cb_zone_list_.SelectedIndexChanged += onZoneList;
            // hasZones and getActiveZoneStyle depend on this field.
            prev_zone_ = (NamedSubject*)cb_zone_list_.getZoneAt(cb_zone_list_.getSelected());
        }

        /// <summary>
        /// Takes the facies entry the list now shows as the one the parts show.
        /// </summary>
        private unsafe void resetFaciesList()
        {
            prev_facies_ = (NamedSubject*)cb_facies_list_.getList().getSubject();
        }

        /// <summary>
        /// The codes are those of the discrete property analysed, else of the facies property
        /// chosen; the first is shown.
        /// </summary>
        private unsafe void resetCodeList()
        {
            // A discrete property lists its own codes; a continuous one lists those of the facies
            // property, or none when there is no facies property.
            NamedSubject* coded = isDiscrete() ? (NamedSubject*)getPropertySubject()
                : prev_facies_ != null ? (NamedSubject*)prev_facies_->getIdentifyable() : null;
            ColorTableStyle* codes = Module1.getStyle(Module1.getTemplate(coded));
            // The parts still show the codes left, so the list's own handler stays out.
            cb_facies_code_.SelectedIndexChanged -= onCodeList;
            cb_facies_code_.getList().reset();
            for (int i = 0; i < Module1.getColorTableSize(codes); i++)
            {
                int code = Module1.getColorTableCode(codes, i);
                // Each entry's value is the code itself, so getEnumAt returns codes and not
                // indexes.
                cb_facies_code_.getList().addEnum(new string(Module1.getColorTableName(codes, code)), null, (uint)code);
            }
            // The first code is selected, or -1 when the list is empty.
            cb_facies_code_.setSelected(cb_facies_code_.getSize() > 0 ? 0 : -1);
            if (lists_hooked_)
                cb_facies_code_.SelectedIndexChanged += onCodeList;
            prev_code_ = cb_facies_code_.getSelected();
        }

        private void resetTabs()
        {
            // The active predicates are evaluated again before the tabs return to the first page.
            tabs_.updateIsActive();
            tabs_.reset(0);
        }

        /// <summary>
        /// The edits the parts made for the code left are written into the style.
        /// </summary>
        private void applyPrevCode()
        {
            // Parts that were never initialised have no edits to write.
            for (int i = 0; i < tabs_.getNoRealControls(); i++)
            {
                DataAnalysisBasePart part = getPartAt(i);
                if (part != null && part.isInitialized())
                    part.apply();
            }
            prev_code_ = cb_facies_code_.getSelected();
        }

        /// <summary>
        /// The data changed: every initialised part takes the new selection.
        /// </summary>
        protected void onChangedDataSelection(object sender, EventArgs e)
        {
            touchFilter();
            // Parts are notified in reverse order of creation; only initialised ones.
            for (int i = tabs_.getNoRealControls() - 1; i >= 0; i--)
            {
                DataAnalysisBasePart part = getPartAt(i);
                if (part != null && part.isInitialized())
                    part.onChangedDataSelection();
            }
            updateDependencies();
        }

        /// <summary>
        /// Both arguments are ignored; any call counts as a data change.
        /// </summary>
        private void update(uint what, int reserved)
        {
            onChangedDataSelection(this, EventArgs.Empty);
        }

        public override void updateDependencies()
        {
            // Tab activity is refreshed before the zone and code controls, then the zone toggle
            // and the facies list are enabled to match.
            base.updateDependencies();
            tabs_.updateIsActive();
            updateZoneButtonsDependencies();
            updateCodeDependencies();
            chk_use_zones_.Enabled = hasZones();
            cb_facies_list_.Enabled = prev_use_facies_;
        }

        private unsafe void selectZone(int zone)
        {
            // applyPrevZone runs while prev_zone_ still names the old zone; when called from the
            // list's handler the list already shows the new zone, so the edits still go to the old
            // one.
            applyPrevZone();
            cb_zone_list_.setSelected(zone);
            // prev_zone_ moves only after the apply, so resetFacies loads the new zone's style.
            prev_zone_ = (NamedSubject*)cb_zone_list_.getZoneAt(cb_zone_list_.getSelected());
            resetFacies();
            onChangedDataSelection(this, EventArgs.Empty);
        }

        protected void onZoneFirst(object sender, EventArgs e) { selectZone(0); }
        /// <summary>
        /// Clamped to the list: previous from zone 0 stays at 0, next from the last zone stays
        /// there.
        /// </summary>
        protected void onZonePrev(object sender, EventArgs e) { selectZone(Math.Max(0, cb_zone_list_.getSelected() - 1)); }
        protected void onZoneNext(object sender, EventArgs e) { selectZone(Math.Min(cb_zone_list_.getSize() - 1, cb_zone_list_.getSelected() + 1)); }
        protected void onZoneLast(object sender, EventArgs e) { selectZone(cb_zone_list_.getSize() - 1); }
        protected void onZoneList(object sender, EventArgs e) { selectZone(cb_zone_list_.getSelected()); }

        /// <summary>
        /// Copies the zone's settings, keeping which zone they belong to.
        /// </summary>
        private static unsafe void copyStyle(DanZoneStyle* target, DanZoneStyle* source)
        {
            if (target == null || source == null) return;
            // zone_ is saved before the whole struct is overwritten and put back afterwards.
            int zone = target->zone_;
            *target = *source;
            target->zone_ = zone;
        }

        /// <summary>
        /// The first int of the holder keeps the address of the kept style, 0 meaning empty. The
        /// copy is allocated on first use and then overwritten in place.
        /// </summary>
        private static unsafe void keepCopy(shared.StyleHolder* holder, DanZoneStyle* source)
        {
            if (source == null) return;
            DanZoneStyle* copy = (DanZoneStyle*)*(int*)holder;
            if (copy == null)
            {
                copy = (DanZoneStyle*)Module1.@new((uint)sizeof(DanZoneStyle));
                *(int*)holder = (int)copy;
            }
            *copy = *source;
        }

        private static unsafe void clearStyle(DanZoneStyle* style)
        {
            if (style == null) return;
            // Everything but zone_ is zeroed; changes_ is set to 1 so resetFacies shows the zone
            // as not left unchanged.
            int zone = style->zone_;
            *style = default(DanZoneStyle);
            style->zone_ = zone;
            style->changes_ = 1;
        }

        private unsafe DanZoneStyle* getZoneStyleAt(int zone)
        {
            DataAnalysisStyle* das = getDataAnalysisStyle();
            // Null when there is no style copy.
            return das == null ? null : Module1.getZoneStyle(das, zone);
        }

        protected unsafe void onZoneCopy(object sender, EventArgs e)
        {
            // Pending edits are applied first so the copy includes them; the property kind is
            // recorded for the paste check.
            applyPrevZone();
            keepCopy(zone_style_copy_, getActiveZoneStyle());
            is_zone_style_copy_discrete_ = is_discrete_;
            updateDependencies();
        }

        protected unsafe void onZonePaste(object sender, EventArgs e)
        {
            // No applyPrevZone runs first, so edits not yet applied to the zone are replaced by
            // the pasted style; resetFacies then reloads the controls from it.
            copyStyle(getActiveZoneStyle(), (DanZoneStyle*)*(int*)zone_style_copy_);
            resetFacies();
            onChangedDataSelection(this, EventArgs.Empty);
        }

        protected unsafe void onZonePasteAll(object sender, EventArgs e)
        {
            // Pastes into every listed zone by index.
            for (int zone = 0; zone < cb_zone_list_.getSize(); zone++)
                copyStyle(getZoneStyleAt(zone), (DanZoneStyle*)*(int*)zone_style_copy_);
            resetFacies();
            onChangedDataSelection(this, EventArgs.Empty);
        }

        protected unsafe void onZoneReset(object sender, EventArgs e)
        {
            // resetFacies shows the cleared style and the parts are notified.
            clearStyle(getActiveZoneStyle());
            resetFacies();
            onChangedDataSelection(this, EventArgs.Empty);
        }

        protected unsafe void onZoneResetAll(object sender, EventArgs e)
        {
            for (int zone = 0; zone < cb_zone_list_.getSize(); zone++)
                clearStyle(getZoneStyleAt(zone));
            resetFacies();
            onChangedDataSelection(this, EventArgs.Empty);
        }

        protected void onUseZones(object sender, EventArgs e)
        {
            // applyPrevZone runs while prev_use_zones_ still holds the old toggle, so edits go to
            // the style the parts show before the switch.
            applyPrevZone();
            prev_use_zones_ = chk_use_zones_.getBool();
            resetFacies();
            onChangedDataSelection(sender, e);
        }

        protected void onUseFilter(object sender, EventArgs e)
        {
            onChangedDataSelection(sender, e);
        }

        protected unsafe void onPropertyList(object sender, EventArgs e)
        {
            // Pending edits go into the current copy; then the copy, the discreteness, the zones
            // with facies and codes, and the tab activity are reloaded in that order.
            applyPrevZone();
            prev_property_ = (NamedSubject*)cb_property_list_.getList().getSubject();
            resetPropertyStyle();
            resetFaciesProperty();
            resetZones();
            updateTabsEnabled();
            onChangedDataSelection(sender, e);
        }

        protected unsafe void onFaciesList(object sender, EventArgs e)
        {
            // Edits for the codes of the old facies property are written before the code list is
            // rebuilt from the new one.
            applyPrevCode();
            prev_facies_ = (NamedSubject*)cb_facies_list_.getList().getSubject();
            resetCodeList();
            onChangedDataSelection(sender, e);
        }

        protected void onUseCodes(object sender, EventArgs e)
        {
            applyPrevCode();
            // Per-code editing is turned on only when canUseFacies allows it.
            prev_use_facies_ = chk_use_codes_.getBool() && canUseFacies();
            onChangedDataSelection(sender, e);
        }

        private void selectCode(int index)
        {
            // Edits of the code left are written before the selection moves; the tabs then return
            // to the first page.
            applyPrevCode();
            cb_facies_code_.setSelected(index);
            prev_code_ = cb_facies_code_.getSelected();
            tabs_.reset(0);
            onChangedDataSelection(this, EventArgs.Empty);
        }

        protected void onCodeFirst(object sender, EventArgs e) { selectCode(0); }
        /// <summary>
        /// Clamped like the zone buttons: previous from 0 stays at 0, next from the last code stays
        /// there.
        /// </summary>
        protected void onCodePrev(object sender, EventArgs e) { selectCode(Math.Max(0, cb_facies_code_.getSelected() - 1)); }
        protected void onCodeNext(object sender, EventArgs e) { selectCode(Math.Min(cb_facies_code_.getSize() - 1, cb_facies_code_.getSelected() + 1)); }
        protected void onCodeLast(object sender, EventArgs e) { selectCode(cb_facies_code_.getSize() - 1); }
        protected void onCodeList(object sender, EventArgs e) { selectCode(cb_facies_code_.getSelected()); }

        private unsafe DanZoneStyle* getCodeStyleAt(int index)
        {
            DanZoneStyle* dzs = getActiveZoneStyle();
            // An index outside the list, such as -1 for an empty list, returns the zone style
            // itself.
            if (dzs == null || index < 0 || index >= cb_facies_code_.getSize()) return dzs;
            // The code's style is looked up by code value from the list entry, not by index.
            return Module1.findStyle(dzs, (int)cb_facies_code_.getList().getEnumAt(index), true);
        }

        protected unsafe void onCodeCopy(object sender, EventArgs e)
        {
            // Pending edits are applied so the kept copy includes them.
            applyPrevCode();
            keepCopy(code_style_copy_, getCodeStyleAt(cb_facies_code_.getSelected()));
            updateDependencies();
        }

        protected unsafe void onCodePaste(object sender, EventArgs e)
        {
            // The tabs are reset so the parts show the pasted settings.
            copyStyle(getCodeStyleAt(cb_facies_code_.getSelected()), (DanZoneStyle*)*(int*)code_style_copy_);
            tabs_.reset(0);
            onChangedDataSelection(sender, e);
        }

        protected unsafe void onCodePasteAll(object sender, EventArgs e)
        {
            // Every listed code gets the same kept style.
            for (int i = 0; i < cb_facies_code_.getSize(); i++)
                copyStyle(getCodeStyleAt(i), (DanZoneStyle*)*(int*)code_style_copy_);
            tabs_.reset(0);
            onChangedDataSelection(sender, e);
        }

        /// <summary>
        /// Clears the selected code's style, keeping its zone_ and setting changes_ to 1.
        /// </summary>
        protected unsafe void onCodeReset(object sender, EventArgs e)
        {
            clearStyle(getCodeStyleAt(cb_facies_code_.getSelected()));
            tabs_.reset(0);
            onChangedDataSelection(sender, e);
        }

        protected unsafe void onCodeResetAll(object sender, EventArgs e)
        {
            // Clears every listed code's style the same way.
            for (int i = 0; i < cb_facies_code_.getSize(); i++)
                clearStyle(getCodeStyleAt(i));
            tabs_.reset(0);
            onChangedDataSelection(sender, e);
        }

        /// <summary>
        /// Adds the next free facies code and tells the parts about it; a part may refuse.
        /// </summary>
        protected unsafe void onAddFaciesCode(object sender, EventArgs e)
        {
            // The new code is one above the highest listed code. Example: codes 0, 2 and 5 give 6;
            // an empty list gives 0.
            uint code = 0;
            for (int i = 0; i < cb_facies_code_.getSize(); i++)
                code = Math.Max(code, cb_facies_code_.getList().getEnumAt(i) + 1);
            for (int i = 0; i < tabs_.getNoRealControls(); i++)
            {
                DataAnalysisBasePart part = getPartAt(i);
                // A part returning false stops the addition before the list changes; parts earlier
                // in the loop have already been told.
                if (part != null && part.isInitialized() && !part.onAppendFaciesCode(code, null, "Code " + code))
                    return;
            }
            cb_facies_code_.addItem("Code " + code, (int)code);
            selectCode(cb_facies_code_.getSize() - 1);
        }

        protected void onRemoveFaciesCode(object sender, EventArgs e)
        {
            int index = cb_facies_code_.getSelected();
            // Does nothing without a valid selection.
            if (index < 0 || index >= cb_facies_code_.getSize()) return;
            uint code = cb_facies_code_.getList().getEnumAt(index);
            for (int i = 0; i < tabs_.getNoRealControls(); i++)
            {
                DataAnalysisBasePart part = getPartAt(i);
                if (part != null && part.isInitialized())
                    part.onRemoveFaciesCode(code);
            }
            cb_facies_code_.removeAt(index);
            // The neighbour at the same index is selected, or the new last one: removing index 3
            // of 4 selects 2; removing the only code gives -1.
            selectCode(Math.Min(index, cb_facies_code_.getSize() - 1));
        }

        /// <summary>
        /// The style copy and the filter belong to the dialog.
        /// </summary>
        private unsafe void disposeNative()
        {
            // Pointers are nulled so a later call does nothing.
            if (filter_ != null) { Module1.delete((void*)filter_); filter_ = null; }
            if (style_copy_ != null)
            {
                // The analysis style is freed before its holder, since its address is kept inside
                // the holder.
                Module1.delete((void*)(uint)style_copy_->data_analysis_);
                Module1.delete((void*)style_copy_);
                style_copy_ = null;
            }
        }

        // Static Fields
        private static unsafe shared.StyleHolder* zone_style_copy_;

        /// <summary>
        /// Clipboards shared by every dialog: the first int of zone_style_copy_ and
        /// code_style_copy_ keeps the address of a kept DanZoneStyle, 0 when nothing has been
        /// copied.
        /// </summary>
        private static unsafe shared.StyleHolder* code_style_copy_;

        /// <summary>
        /// Kind of the property the kept zone style came from; a paste is offered only for the same
        /// kind.
        /// </summary>
        private static bool is_zone_style_copy_discrete_ = false;

        /// <summary>
        /// Both holders start empty, so paste stays disabled until a copy is made.
        /// </summary>
        static unsafe DataAnalysisDialog()
        {
            zone_style_copy_ = (shared.StyleHolder*)Marshal.AllocHGlobal(sizeof(shared.StyleHolder)).ToPointer();
            *(int*)zone_style_copy_ = 0;
            code_style_copy_ = (shared.StyleHolder*)Marshal.AllocHGlobal(sizeof(shared.StyleHolder)).ToPointer();
            *(int*)code_style_copy_ = 0;
        }
    }
}
