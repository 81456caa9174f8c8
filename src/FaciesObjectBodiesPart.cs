/*
 * Edits the facies bodies of a zone style: a list shows each body, and a strip of tabs shows the
 * settings of the selected one. The zone style and a copy buffer are each kept as an int handle in
 * a small native cell. Predicates chosen by body shape decide which of the registered tab parts
 * are active. The tabs edit the selected body; changing the selection, or any list command, first
 * writes their values back into that body (applyBody), then reloads them from the newly selected
 * body (resetSelectedBody). prev_index_ ties the two steps together.
 */
using System;
using shared;

namespace USP_NS
{
    internal partial class FaciesObjectBodiesPart : FaciesObjectBodiesPart_Design
    {
        /// <summary>
        /// Native 4-byte cell holding the zone style handle; it is 0 until resetStyle stores one
        /// and is freed by releaseStyles.
        /// </summary>
        private unsafe StyleHandle* style_;

        /// <summary>
        /// Native cell holding the handle of the copy buffer body, which is the body address plus
        /// 4; it is 0 until the first copy, and the paste button stays disabled while it is 0.
        /// </summary>
        private unsafe StyleHandle* copy_style_;

        /// <summary>
        /// Index of the body the tabs last loaded, or int.MaxValue when none; getBodyAt treats
        /// int.MaxValue as out of range, so applying to it writes nothing.
        /// </summary>
        private int prev_index_;

        /// <summary>
        /// Set while updateDependencies runs, so nested calls made from the base or the tabs return
        /// at once.
        /// </summary>
        private bool is_updating_;

        /// <summary>
        /// Whether body part 1 was used when a levee predicate last ran; onChildChanged compares
        /// against it to see if the set of active tabs must change.
        /// </summary>
        private bool is_use_facies_;

        /// <summary>
        /// Predicate for the generic body tabs: true only when a body is selected and its shape is
        /// neither channel kind, such as one added as RADIAL_FAN. Like the two channel predicates,
        /// it also sets tabs_.Visible from the selection as a side effect.
        /// </summary>
        private unsafe bool isFaciesBodySelected()
        {
            tabs_.Visible = list_body_list_.getSelected() != int.MaxValue;
            if (tabs_.Visible)
            {
                FaciesBodyStyle* activeBodyStyle = getActiveBodyStyle();
                if (activeBodyStyle != null)
                {
                    return Module1.getBodyShape(activeBodyStyle) != geoEnums.BodyShape.FluvialChannel
                        && Module1.getBodyShape(activeBodyStyle) != geoEnums.BodyShape.AdaptiveChannel;
                }
            }
            return false;
        }


        private unsafe bool isFaciesFluvialSelected()
        {
            tabs_.Visible = list_body_list_.getSelected() != int.MaxValue;
            if (tabs_.Visible)
            {
                FaciesBodyStyle* activeBodyStyle = getActiveBodyStyle();
                if (activeBodyStyle != null)
                {
                    return Module1.getBodyShape(activeBodyStyle) == geoEnums.BodyShape.FluvialChannel;
                }
            }
            return false;
        }


        /// <summary>
        /// True for a selected fluvial channel whose body part 1 is used. It also stores that flag
        /// in is_use_facies_.
        /// </summary>
        private unsafe bool isFaciesFluvialLeveePartActive()
        {
            if (!isFaciesFluvialSelected())
            {
                return false;
            }
            FaciesBodyStyle* activeBodyStyle = getActiveBodyStyle();
            if (activeBodyStyle == null)
            {
                return false;
            }
            is_use_facies_ = Module1.isBodyPartUsed(activeBodyStyle, 1);
            return Module1.isBodyPartUsed(activeBodyStyle, 1);
        }


        /// <summary>
        /// True for a selected fluvial channel whose body part 2 is used; unlike the levee
        /// predicates, it records nothing.
        /// </summary>
        private unsafe bool isFaciesFluvialCrevassePartActive()
        {
            if (!isFaciesFluvialSelected())
            {
                return false;
            }
            FaciesBodyStyle* activeBodyStyle = getActiveBodyStyle();
            if (activeBodyStyle == null)
            {
                return false;
            }
            return Module1.isBodyPartUsed(activeBodyStyle, 2);
        }


        /// <summary>
        /// True whenever any body is selected, whatever its shape.
        /// </summary>
        private bool isFaciesBodyTrendPartActive()
        {
            return list_body_list_.getSelected() != int.MaxValue;
        }


        private unsafe bool isFaciesAdaptiveChannelSelected()
        {
            tabs_.Visible = list_body_list_.getSelected() != int.MaxValue;
            if (tabs_.Visible)
            {
                FaciesBodyStyle* activeBodyStyle = getActiveBodyStyle();
                if (activeBodyStyle != null)
                {
                    return Module1.getBodyShape(activeBodyStyle) == geoEnums.BodyShape.AdaptiveChannel;
                }
            }
            return false;
        }


        /// <summary>
        /// Adaptive-channel form of the levee predicate: it needs part 1 used, and it also stores
        /// that flag in is_use_facies_.
        /// </summary>
        private unsafe bool isFaciesAdaptiveLeveePartActive()
        {
            if (!isFaciesAdaptiveChannelSelected())
            {
                return false;
            }
            FaciesBodyStyle* activeBodyStyle = getActiveBodyStyle();
            if (activeBodyStyle == null)
            {
                return false;
            }
            is_use_facies_ = Module1.isBodyPartUsed(activeBodyStyle, 1);
            return Module1.isBodyPartUsed(activeBodyStyle, 1);
        }


        public unsafe FaciesObjectBodiesPart()
        {
            bool constructed = false;
            // No body has been loaded into the tabs yet.
            prev_index_ = int.MaxValue;
            try
            {
                // Each cell holds one int handle and is zeroed, so getStyle and the paste check
                // read 0 until resetStyle or the first copy stores a handle.
                StyleHandle* style = (StyleHandle*)Module1.@new(4u);
                if (style != null)
                {
                    *(int*)style = 0;
                }
                style_ = style;
                StyleHandle* copyStyle = (StyleHandle*)Module1.@new(4u);
                if (copyStyle != null)
                {
                    *(int*)copyStyle = 0;
                }
                copy_style_ = copyStyle;
                constructed = true;
            }
            finally
            {
                // If an allocation throws, constructed stays false and the base is disposed before
                // the exception leaves the constructor.
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }


        private void disposeManaged()
        {
            releaseStyles();
        }


        /// <summary>
        /// Releases the handle held in each cell, frees the cell and nulls the field. A second call
        /// finds both fields null and does nothing, so both Dispose paths may reach it.
        /// </summary>
        private unsafe void releaseStyles()
        {
            StyleHandle* style = style_;
            if (style != null)
            {
                Module1.releaseStyle(*(int*)style);
                Module1.delete((void*)style);
            }
            style_ = null;
            StyleHandle* copyStyle = copy_style_;
            if (copyStyle != null)
            {
                Module1.releaseStyle(*(int*)copyStyle);
                Module1.delete((void*)copyStyle);
            }
            copy_style_ = null;
        }


        public override void onInitialize()
        {
            using (new UiBaseControls_NS.UiUserControl.DisableEventScope(this))
            {
                base.onInitialize();
                tabs_.setInvisibleWhenDisable(true);
                // Registers 15 parts, each with an icon name and a predicate. The predicates split
                // them into three sets by the selected body's shape: generic bodies, fluvial
                // channels and adaptive channels. The levee and crevasse tabs further need their
                // body part to be used. FaciesBodyTrendPart is registered twice: once for generic
                // bodies and once for fluvial channels.
                tabs_.addPart(new FaciesBodySettingsPart(), "IDB_BUTTON_SETTINGS", isFaciesBodySelected);
                tabs_.addPart(new FaciesBodyGeometryPart(), "IDB_BUTTON_SHOW_PIPE", isFaciesBodySelected);
                tabs_.addPart(new FaciesBodyTrendPart(), "IDB_SUBJECT_SURFACE_BLUE", isFaciesBodySelected);
                tabs_.addPart(new FaciesFluvialSettingsPart(), "IDB_BUTTON_SETTINGS", isFaciesFluvialSelected);
                tabs_.addPart(new FaciesFluvialLayoutPart(), "IDB_BUTTON_FLUVIAL_LAYOUT", isFaciesFluvialSelected);
                tabs_.addPart(new FaciesFluvialChannelPart(), "IDB_BUTTON_CHANNEL_SECTION", isFaciesFluvialSelected);
                tabs_.addPart(new FaciesFluvialLeveePart(), "IDB_BUTTON_FLUVIAL_LEVEE", isFaciesFluvialLeveePartActive);
                tabs_.addPart(new FaciesFluvialCrevassePart(), "IDB_BUTTON_CREVASSE", isFaciesFluvialCrevassePartActive);
                tabs_.addPart(new FaciesBodyTrendPart(), "IDB_SUBJECT_SURFACE_BLUE", isFaciesFluvialSelected);
                tabs_.addPart(new FaciesAdaptiveChannelSettingsPart(), "IDB_BUTTON_SETTINGS", isFaciesAdaptiveChannelSelected);
                tabs_.addPart(new FaciesAdaptiveChannelLayoutPart(), "IDB_BUTTON_FLUVIAL_LAYOUT", isFaciesAdaptiveChannelSelected);
                tabs_.addPart(new FaciesAdaptiveChannelSectionPart(), "IDB_BUTTON_CHANNEL_SECTION", isFaciesAdaptiveChannelSelected);
                tabs_.addPart(new FaciesAdaptiveLeveePart(), "IDB_BUTTON_FLUVIAL_LEVEE", isFaciesAdaptiveLeveePartActive);
                tabs_.addPart(new FaciesAdaptiveChannelTrendPart(), "IDB_SUBJECT_SURFACE_BLUE", isFaciesAdaptiveChannelSelected);
                tabs_.addPart(new FaciesBodyRulesPart(), "IDB_BUTTON_PARAGRAPH", isFaciesBodySelected);
                // resetSelectedBody skips parts that are not initialized yet, so each part
                // receives the active body through this event once it is initialized.
                tabs_.part_post_init_ += onPartPostInit;
            }
        }


        /// <summary>
        /// Validates every body, not just the selected one, by loading each into the tabs in turn.
        /// The selection and the active tab are then put back.
        /// </summary>
        public override bool isValid()
        {
            // The tabs' pending edits go into the selected body first, because the loop reloads
            // the tabs from other bodies and would drop them.
            applySelectedBody();
            int num = list_body_list_.getSelected();
            int activeTabIndex = tabs_.getActiveTabIndex();
            for (int i = 0; i < list_body_list_.getSize(); i++)
            {
                using (new UiBaseControls_NS.UiUserControl.DisableEventScope(this))
                {
                    list_body_list_.setSelected(i);
                }
                // Activeness is recomputed before the reload, because each body's shape chooses a
                // different set of tabs to check.
                tabs_.updateIsActive();
                resetSelectedBody();
                updateDependencies();
                if (!tabs_.isValid())
                {
                    // This return skips the restore below, so the first invalid body stays
                    // selected and shown.
                    return false;
                }
            }
            // When nothing was selected before, the last body visited by the loop stays selected.
            if (num != int.MaxValue)
            {
                using (new UiBaseControls_NS.UiUserControl.DisableEventScope(this))
                {
                    list_body_list_.setSelected(num);
                    tabs_.updateIsActive();
                    resetSelectedBody();
                    updateDependencies();
                }
            }
            if (activeTabIndex != int.MaxValue)
            {
                tabs_.setActiveTabIndex(activeTabIndex);
            }
            return base.isValid();
        }


        public override unsafe void updateDependencies()
        {
            if (!is_updating_)
            {
                is_updating_ = true;
                try
                {
                    using (new UiBaseControls_NS.UiUserControl.DisableEventScope(this))
                    {
                        base.updateDependencies();
                        int num = list_body_list_.getSelected();
                        int size = list_body_list_.getSize();
                        // int.MaxValue from getSelected means no selection. For example, with 3
                        // bodies and index 2 selected, up is enabled and down is not, since 2 < 3
                        // - 1 is false.
                        bool flag2 = (num != int.MaxValue);
                        btn_list_up_.Enabled = flag2 && num > 0;
                        btn_list_down_.Enabled = flag2 && num < size - 1;
                        btn_list_remove_.Enabled = flag2;
                        // Paste needs a filled copy buffer, which onListCopy creates on its first
                        // use.
                        btn_list_paste_.Enabled = flag2 && *(int*)copy_style_ != 0;
                        btn_list_copy_.Enabled = flag2;
                        btn_list_reset_.Enabled = flag2;
                        tabs_.Visible = flag2;
                        FaciesBodyStyle* activeBodyStyle = getActiveBodyStyle();
                        if (activeBodyStyle != null)
                        {
                            // Estimating fractions is offered only for a fluvial or adaptive
                            // channel whose body part 1 is used.
                            btn_list_estimate_.Enabled =
                                (Module1.getBodyShape(activeBodyStyle) == geoEnums.BodyShape.FluvialChannel && Module1.isBodyPartUsed(activeBodyStyle, 1))
                                || (Module1.getBodyShape(activeBodyStyle) == geoEnums.BodyShape.AdaptiveChannel && Module1.isBodyPartUsed(activeBodyStyle, 1));
                        }
                        else
                        {
                            btn_list_estimate_.Enabled = false;
                        }
                        tabs_.updateDependencies();
                    }
                }
                finally
                {
                    // The flag is cleared in finally, so an exception does not leave every later
                    // update blocked.
                    is_updating_ = false;
                }
            }
        }


        public override bool handleInternalEvents(bool subscribe)
        {
            // If the base refuses, none of this list's handlers are touched. Each control is
            // checked for null before it is wired.
            if (!base.handleInternalEvents(subscribe))
            {
                return false;
            }
            if (list_body_list_ != null)
            {
                if (subscribe)
                {
                    list_body_list_.SelectedIndexChanged += onBodyList;
                }
                else
                {
                    list_body_list_.SelectedIndexChanged -= onBodyList;
                }
            }
            if (btn_list_copy_ != null)
            {
                if (subscribe)
                {
                    btn_list_copy_.Click += onListCopy;
                }
                else
                {
                    btn_list_copy_.Click -= onListCopy;
                }
            }
            if (btn_list_paste_ != null)
            {
                if (subscribe)
                {
                    btn_list_paste_.Click += onListPaste;
                }
                else
                {
                    btn_list_paste_.Click -= onListPaste;
                }
            }
            if (btn_list_reset_ != null)
            {
                if (subscribe)
                {
                    btn_list_reset_.Click += onListReset;
                }
                else
                {
                    btn_list_reset_.Click -= onListReset;
                }
            }
            if (btn_list_up_ != null)
            {
                if (subscribe)
                {
                    btn_list_up_.Click += onListUp;
                }
                else
                {
                    btn_list_up_.Click -= onListUp;
                }
            }
            if (btn_list_down_ != null)
            {
                if (subscribe)
                {
                    btn_list_down_.Click += onListDown;
                }
                else
                {
                    btn_list_down_.Click -= onListDown;
                }
            }
            if (btn_list_add_body_ != null)
            {
                if (subscribe)
                {
                    btn_list_add_body_.Click += onListAddBody;
                }
                else
                {
                    btn_list_add_body_.Click -= onListAddBody;
                }
            }
            if (btn_list_add_channel_ != null)
            {
                if (subscribe)
                {
                    btn_list_add_channel_.Click += onListAddChannel;
                }
                else
                {
                    btn_list_add_channel_.Click -= onListAddChannel;
                }
            }
            if (btn_list_add_adaptive_channel_ != null)
            {
                if (subscribe)
                {
                    btn_list_add_adaptive_channel_.Click += onListAddAdaptiveChannel;
                }
                else
                {
                    btn_list_add_adaptive_channel_.Click -= onListAddAdaptiveChannel;
                }
            }
            if (btn_list_remove_ != null)
            {
                if (subscribe)
                {
                    btn_list_remove_.Click += onListRemove;
                }
                else
                {
                    btn_list_remove_.Click -= onListRemove;
                }
            }
            if (btn_list_estimate_ != null)
            {
                if (subscribe)
                {
                    btn_list_estimate_.Click += onEstimateFractions;
                }
                else
                {
                    btn_list_estimate_.Click -= onEstimateFractions;
                }
            }
            return true;
        }


        protected unsafe Interpolate3Style* getStyle()
        {
            // Reads the handle from the cell. Before resetStyle this is 0, and callers treat a
            // null result as having no style.
            return Module1.getInterpolate3Style(*(int*)style_);
        }


        protected unsafe FaciesBodyStyle* getActiveBodyStyle()
        {
            // Returns null when nothing is selected, when there is no style, or when the body
            // vector has no storage or no elements.
            int num = list_body_list_.getSelected();
            if (num == int.MaxValue)
            {
                return null;
            }
            Interpolate3Style* ptr = getStyle();
            if (ptr == null)
            {
                return null;
            }
            byte* bodies = (byte*)ptr + 892;
            int first = *(int*)(bodies + 4);
            // The vector is read at a fixed byte offset in the style, and its element count is the
            // byte span divided by 4. For example, a first of 1000 and a last of 1012 give 3
            // bodies.
            if (first == 0 || ((*(int*)(bodies + 8) - first) >> 2) == 0)
            {
                return null;
            }
            // Each element is a 4-byte pointer, so only 4 bytes are read.
            return (FaciesBodyStyle*)(uint)*(int*)Module1.bodyAt((std.BodyStyleVector*)bodies, (uint)num);
        }


        protected void onBodyList(object sender, EventArgs e)
        {
            using (new UiBaseControls_NS.UiUserControl.DisableEventScope(this))
            {
                base.onEvent();
                // Runs only when the selection really moved away from the body the tabs show.
                if (prev_index_ != list_body_list_.SelectedIndex)
                {
                    // The tabs are written into the previous body before resetSelectedBody
                    // overwrites prev_index_ and reloads the tabs; in the other order, the edits
                    // would be lost.
                    applyPrevBody();
                    tabs_.updateIsActive();
                    resetSelectedBody();
                    updateDependencies();
                    list_body_list_.Focus();
                }
            }
        }


        protected unsafe void onListRemove(object sender, EventArgs e)
        {
            using (new UiBaseControls_NS.UiUserControl.DisableEventScope(this))
            {
                base.onEvent();
                Interpolate3Style* ptr = getStyle();
                if (ptr == null)
                {
                    return;
                }
                int num = list_body_list_.getSelected();
                if (num == int.MaxValue)
                {
                    return;
                }
                // Clearing prev_index_ before the erase means a later applyPrevBody finds no body.
                // The tabs' values are therefore not written into the body that moves into the
                // removed index.
                prev_index_ = int.MaxValue;
                // Erases one body at the selected index. updateBodyList then keeps the selection
                // at that position, clamped to the shorter list.
                Module1.eraseBodies((BodyStyleVectorBase*)((byte*)ptr + 892), num, 1);
                updateBodyList();
                tabs_.updateIsActive();
                resetSelectedBody();
                updateDependencies();
            }
        }


        /// <summary>
        /// The zone style the part shows, kept by its handle (the style's Shared part); the body
        /// list is rebuilt from it and the tabs show its first body.
        /// </summary>
        public override unsafe void resetStyle(int style)
        {
            base.resetStyle(style);
            // The new handle is acquired before the old one is released, so the same order holds
            // when both are the same handle.
            Module1.acquireReference(style);
            Module1.releaseStyle(*(int*)style_);
            *(int*)style_ = style;
            using (new UiBaseControls_NS.UiUserControl.DisableEventScope(this))
            {
                // The tabs' values still belong to the previous style, so they are not applied
                // anywhere; they are reloaded from the new style's body below.
                prev_index_ = int.MaxValue;
                updateBodyList();
                // The first body is selected only when bodies exist and none is selected, so a
                // selection kept by updateBodyList stays.
                if (list_body_list_.getSize() > 0 && list_body_list_.getSelected() == int.MaxValue)
                {
                    list_body_list_.setSelected(0);
                }
                tabs_.updateIsActive();
                resetSelectedBody();
            }
            // Called outside the scope, after the tabs have loaded the body.
            updateDependencies();
        }


        public override bool apply(int style)
        {
            // The selected body receives the tabs' current values before the base applies the
            // part.
            applySelectedBody();
            return base.apply(style);
        }


        protected unsafe BodyStyleVectorBase* getBodies()
        {
            Interpolate3Style* ptr = getStyle();
            // Returns null when there is no style; getNoBodies and addBody rely on this.
            return ptr == null ? null : &ptr->bodies_;
        }


        protected unsafe int getNoBodies()
        {
            BodyStyleVectorBase* bodies = getBodies();
            // No style, or a vector with no storage, counts as 0 bodies. Otherwise the count is
            // the byte span divided by 4, one pointer per body.
            return bodies == null || bodies->_First == 0 ? 0 : (bodies->_Last - bodies->_First) >> 2;
        }


        protected unsafe FaciesBodyStyle* getBodyAt(int index)
        {
            // Out-of-range indices give null, including negatives and the int.MaxValue kept in
            // prev_index_.
            if (index < 0 || index >= getNoBodies())
            {
                return null;
            }
            return (FaciesBodyStyle*)(uint)*(int*)Module1.bodyAt((std.BodyStyleVector*)getBodies(), (uint)index);
        }


        /// <summary>
        /// Rebuilds the list from the bodies of the style; the selection stays on the same
        /// position while there is one.
        /// </summary>
        /// <summary>
        /// A tab part, once initialized, reads the body shown and updates its controls.
        /// </summary>
        protected new unsafe void onPartPostInit(object sender, UiBaseControls_NS.PartPostInitEventArgs e)
        {
            // Parts that are not GeneralInterpPart get no body.
            GeneralInterpPart part = e.getPart() as GeneralInterpPart;
            if (part == null)
            {
                return;
            }
            part.initializePart();
            FaciesBodyStyle* body = getActiveBodyStyle();
            // The handle passed is the body address plus 4, the same form applyBody and
            // resetSelectedBody use; it is 0 when no body is selected.
            part.resetStyle(body != null ? (int)body + 4 : 0);
            part.updateDependencies();
        }


        protected unsafe void updateBodyList()
        {
            using (new UiBaseControls_NS.UiUserControl.DisableEventScope(this))
            {
                int selected = list_body_list_.getSelected();
                // Each entry is given the body's position as its value, and the name comes from
                // getBodyName for that body and index.
                list_body_list_.getList().reset();
                for (int i = 0; i < getNoBodies(); i++)
                {
                    list_body_list_.getList().addEnum(new string(Module1.getBodyName(getBodyAt(i), i)), null, (uint)i);
                }
                if (selected != int.MaxValue)
                {
                    // For example, with index 3 selected, a list that shrinks to 3 entries selects
                    // min(3, 2) = 2.
                    list_body_list_.setSelected(Math.Min(selected, list_body_list_.getSize() - 1));
                }
            }
        }


        /// <summary>
        /// The tabs shown for a body write their settings into it (by its handle, the body's
        /// Shared part), or read them from it.
        /// </summary>
        private unsafe void applyBody(FaciesBodyStyle* body)
        {
            if (body == null)
            {
                return;
            }
            for (int i = 0; i < tabs_.getNoRealControls(); i++)
            {
                GeneralInterpPart part = tabs_.getPartAt(i) as GeneralInterpPart;
                // Only initialized parts enabled at that index write, so tabs for other shapes, or
                // for unused body parts, leave the body alone.
                if (part != null && part.isInitialized() && tabs_.isEnabledRealAt(i))
                {
                    part.apply((int)body + 4);
                }
            }
        }


        protected unsafe void applySelectedBody()
        {
            applyBody(getActiveBodyStyle());
        }


        protected unsafe void applyPrevBody()
        {
            applyBody(getBodyAt(prev_index_));
        }


        /// <summary>
        /// The selected body becomes the one shown (and later applied): its tabs read it.
        /// </summary>
        protected unsafe void resetSelectedBody()
        {
            FaciesBodyStyle* body = getActiveBodyStyle();
            // From now on, this index is where onBodyList writes the tabs' edits when the
            // selection next changes.
            prev_index_ = list_body_list_.getSelected();
            for (int i = 0; i < tabs_.getNoRealControls(); i++)
            {
                GeneralInterpPart part = tabs_.getPartAt(i) as GeneralInterpPart;
                if (part != null && part.isInitialized())
                {
                    // Uninitialized parts are skipped here; onPartPostInit gives them the body
                    // once they are ready.
                    part.resetStyle(body != null ? (int)body + 4 : 0);
                }
            }
        }


        /// <summary>
        /// The copy buffer keeps its own body style, made on the first copy.
        /// </summary>
        protected unsafe void onListCopy(object sender, EventArgs e)
        {
            using (new UiBaseControls_NS.UiUserControl.DisableEventScope(this))
            {
                base.onEvent();
                FaciesBodyStyle* body = getActiveBodyStyle();
                if (body == null)
                {
                    return;
                }
                // Applying first makes the copy include edits still pending in the tabs.
                applySelectedBody();
                // The buffer body is created and referenced once. Later copies overwrite it, and
                // releaseStyles releases it.
                if (*(int*)copy_style_ == 0)
                {
                    FaciesBodyStyle* copy = Module1.createBodyStyle();
                    Module1.acquireReference((int)copy + 4);
                    *(int*)copy_style_ = (int)copy + 4;
                }
                // copyBody takes the destination first; paste calls it with the arguments
                // reversed. Subtracting 4 turns the stored handle back into the body pointer.
                Module1.copyBody((FaciesBodyStyle*)(*(int*)copy_style_ - 4), body);
                // Re-enables paste now that the buffer handle is nonzero.
                updateDependencies();
            }
        }


        protected unsafe void onListPaste(object sender, EventArgs e)
        {
            using (new UiBaseControls_NS.UiUserControl.DisableEventScope(this))
            {
                base.onEvent();
                FaciesBodyStyle* body = getActiveBodyStyle();
                // Nothing happens without a selected body or a filled buffer.
                if (body == null || *(int*)copy_style_ == 0)
                {
                    return;
                }
                // The buffer overwrites the selected body. Pending tab edits are not applied
                // first, and the reload below replaces them.
                Module1.copyBody(body, (FaciesBodyStyle*)(*(int*)copy_style_ - 4));
                // Activeness is recomputed from the body's new contents before the tabs reload it.
                // The list is rebuilt afterwards, so the body's name is refreshed.
                tabs_.updateIsActive();
                resetSelectedBody();
                updateBodyList();
                updateDependencies();
            }
        }


        protected unsafe void onListReset(object sender, EventArgs e)
        {
            using (new UiBaseControls_NS.UiUserControl.DisableEventScope(this))
            {
                base.onEvent();
                FaciesBodyStyle* body = getActiveBodyStyle();
                if (body == null)
                {
                    return;
                }
                // The body is reset directly, without first applying the tabs; the tabs then
                // reload the reset values, and the list shows the body's name again.
                Module1.resetBody(body);
                tabs_.updateIsActive();
                resetSelectedBody();
                updateBodyList();
                updateDependencies();
            }
        }


        /// <summary>
        /// Moves the selected body by dir (-1 up, +1 down); the buttons are enabled only when the
        /// neighbour exists. The selection follows the body.
        /// </summary>
        private unsafe void moveSelectedBody(int dir)
        {
            using (new UiBaseControls_NS.UiUserControl.DisableEventScope(this))
            {
                base.onEvent();
                int num = list_body_list_.getSelected();
                // Moves that would leave the list do nothing. For example, with index 0 selected
                // and dir -1, num + dir is -1, so the call returns.
                if (num == int.MaxValue || num + dir < 0 || num + dir >= getNoBodies())
                {
                    return;
                }
                // The tabs' edits are written before the swap, while num still indexes the body
                // they show.
                applySelectedBody();
                Module1.exchangeBodies(getBodies(), num, num + dir);
                updateBodyList();
                list_body_list_.setSelected(num + dir);
                // The tabs still show the same body, now at num + dir, so only prev_index_ moves
                // and no reload is needed.
                prev_index_ = num + dir;
                updateDependencies();
            }
        }


        protected void onListUp(object sender, EventArgs e)
        {
            moveSelectedBody(-1);
        }


        protected void onListDown(object sender, EventArgs e)
        {
            moveSelectedBody(1);
        }


        /// <summary>
        /// Adds a body of the shape at the end of the list and selects it.
        /// </summary>
        private unsafe void addBody(geoEnums.BodyShape shape)
        {
            using (new UiBaseControls_NS.UiUserControl.DisableEventScope(this))
            {
                base.onEvent();
                BodyStyleVectorBase* bodies = getBodies();
                if (bodies == null)
                {
                    return;
                }
                // The current body keeps its pending edits before the new body is added and
                // selected.
                applySelectedBody();
                Module1.addBody(bodies, shape);
                updateBodyList();
                // Selects the new last entry, which updateBodyList has just added.
                list_body_list_.setSelected(list_body_list_.getSize() - 1);
                tabs_.updateIsActive();
                resetSelectedBody();
                updateDependencies();
            }
        }


        protected void onListAddBody(object sender, EventArgs e)
        {
            // A RADIAL_FAN body is neither channel kind, so the generic body tabs show it.
            addBody(geoEnums.BodyShape.RADIAL_FAN);
        }


        protected void onListAddChannel(object sender, EventArgs e)
        {
            addBody(geoEnums.BodyShape.FluvialChannel);
        }


        protected void onListAddAdaptiveChannel(object sender, EventArgs e)
        {
            addBody(geoEnums.BodyShape.AdaptiveChannel);
        }


        /// <summary>
        /// The channel body takes the fractions of its facies in the data of the zone.
        /// </summary>
        protected unsafe void onEstimateFractions(object sender, EventArgs e)
        {
            using (new UiBaseControls_NS.UiUserControl.DisableEventScope(this))
            {
                base.onEvent();
                FaciesBodyStyle* body = getActiveBodyStyle();
                Interpolate3Style* ptr = getStyle();
                if (body == null || ptr == null)
                {
                    return;
                }
                // Applying first lets the estimate start from the settings now shown in the tabs.
                applySelectedBody();
                // The estimate uses the statistics kept in the zone style.
                Module1.estimateBodyFractions(body, &ptr->statistics_);
                // Reloads the tabs so they show the fractions written into the body.
                resetSelectedBody();
                updateDependencies();
            }
        }


        /// <summary>
        /// Writes child edits into the body at once, then refreshes the list and the buttons.
        /// </summary>
        protected internal unsafe void onChildChanged(object sender, EventArgs e)
        {
            using (new UiBaseControls_NS.UiUserControl.DisableEventScope(this))
            {
                base.onEvent();
                applySelectedBody();
                if (isFaciesFluvialSelected() || isFaciesAdaptiveChannelSelected())
                {
                    FaciesBodyStyle* activeBodyStyle = getActiveBodyStyle();
                    // The tab set is recomputed only when part 1's use differs from the value last
                    // recorded by a levee predicate, so the levee tab follows the change.
                    if (activeBodyStyle != null && is_use_facies_ != Module1.isBodyPartUsed(activeBodyStyle, 1))
                    {
                        tabs_.updateIsActive();
                    }
                }
                // Rebuilt because the edit may change the name the list shows.
                updateBodyList();
                updateDependencies();
            }
        }


        protected override void Dispose(bool disposing)
        {
            // With disposing true, the styles are released through disposeManaged. The return
            // skips the path below, and finally still disposes the base.
            if (disposing)
            {
                try
                {
                    disposeManaged();
                    return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            // A finalizer-style call still releases the native cells before the base is disposed.
            try
            {
                releaseStyles();
            }
            finally
            {
                base.Dispose(false);
            }
        }
    }
}
