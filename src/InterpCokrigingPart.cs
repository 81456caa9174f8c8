/*
 * Edits the cokriging settings of an interpolation style held as a native handle. resetStyle loads
 * the style's secondary source, method, transform flag and correlation coefficient into the
 * controls, and apply writes them back. Handlers wired in handleInternalEvents keep the three
 * source check boxes mutually exclusive and drop the cached cross-plot whenever the secondary
 * input or method changes. They then call updateDependencies to recompute which controls are shown
 * and enabled. The coefficient edit box and the slider mirror each other at 100 ticks per unit,
 * and a committed edit or a finished drag writes the value into the active zone's style and reruns
 * the process.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using USP_NS;

using MpSystem_NS;
using MpGlobal_NS.Devcraft;
using geoshared;
using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UcUiUtils_NS;


namespace USP_NS
{
    partial class InterpCokrigingPart : InterpCokrigingPart_Design
    {
		#region pointers for unmanaged C++ structures

		/// <summary>
		/// Native tag allocated in the constructor and freed in deleteNativeMembers.
		/// </summary>
		private unsafe KidTag* zone_hierarchy_tag_;

		#endregion pointers


        #region members

        private int            top_zone_index_;
        private int            base_zone_index_;

        private int            facies_code_;

        /// <summary>
        /// True except while the mouse button is held on the slider; while false, scroll events
        /// update the edit box but do not run the zone.
        /// </summary>
        private bool           slider_enabled_;

        /// <summary>
        /// Points to a native int-sized slot holding the style handle. The part owns one reference
        /// to that handle, taken in resetStyle and given back there or in deleteNativeMembers; the
        /// slot is zero after construction.
        /// </summary>
        private unsafe shared.SharedPtr* ptr_style_;
        /// <summary>
        /// Its updateDependencies receives whether the function source is active.
        /// </summary>
        VerticalFunctionKit    vertical_function_kit_;

        /// <summary>
        /// Compared in setMethod to decide whether the cached cross-plot must be dropped.
        /// </summary>
        private geoEnums.GlobalInterpType	method_;

        #endregion members



        #region gui callbacks

        #region gui callbacks primary (other change secondary)

        protected override Control getBtnReset() { return btn_reset_; }


        /// <summary>
        /// Visibility is refreshed first, then the current control state is written into the owned
        /// style, then the parent tab is told. Because apply reads the check boxes, the style
        /// receives the state the user just set.
        /// </summary>
        protected unsafe void onUpdateParentDependencies(Object sender, EventArgs e)
        {
            updateDependencies();
            apply(*(int*)ptr_style_);
            onUpdateParentTabDependencies(sender, e);
        }


        /// <summary>
        /// Shared by the property list, the vertical type list and the coefficient mode list. Any
        /// of them changes what the cached cross-plot was built from, so it is dropped before the
        /// controls are refreshed.
        /// </summary>
        protected void onInputChanged(Object sender, EventArgs e)
        {
			using (var block = new UiBaseControls_NS.UiUserControl.DisableEventScope( this ))
            {
                onEvent();

                deleteWorkingData();
                updateDependencies();
            }
        }


        protected void onUseProperty(Object sender, EventArgs e)
        {
            using( var block = new UiBaseControls_NS.UiUserControl.DisableEventScope( this ) )
            {
                onEvent();

                // Only a check clears the other two boxes; unchecking leaves no source selected,
                // which apply writes as source 0. The handlers hang on Click, which programmatic
                // Checked assignments do not raise, so these lines do not re-enter the other
                // handlers.
                if( chk_use_property_.Checked )
                {
                    chk_use_surface_ .Checked = false; 
					chk_use_function_.Checked = false; 
                }

                deleteWorkingData();
                onUpdateParentDependencies( this, new EventArgs() );

				refreshTabs();
			}
        }


        protected void onUseSurface(Object sender, EventArgs e)
        {
            UiBaseControls_NS.UiUserControl.DisableEventScope block = null;

            // Read before the property box can be cleared below. When it was checked, refreshTabs
            // is not called here; otherwise it is.
            bool will_update_ui_tabs_active = chk_use_property_.Checked;

            using (block=new UiBaseControls_NS.UiUserControl.DisableEventScope( this ))
            {
                onEvent();

                if( chk_use_surface_.Checked )
                {
                    chk_use_property_ .Checked = false;
                    chk_use_function_ .Checked = false;
                }

                deleteWorkingData();
                onUpdateParentDependencies(this, new EventArgs());

                if( !will_update_ui_tabs_active )
					refreshTabs();
            }
        }


        protected void onUseFunction(Object sender, EventArgs e)
        {
            UiBaseControls_NS.UiUserControl.DisableEventScope block = null;
            // Same capture as in onUseSurface: tabs are refreshed only when the property source
            // was unchecked at click time.
            bool will_update_ui_tabs_active = chk_use_property_.Checked;

            using (block=new UiBaseControls_NS.UiUserControl.DisableEventScope( this ))
            {
                onEvent();

                if( chk_use_function_.Checked )
                {
                    chk_use_property_ .Checked = false;
                    chk_use_surface_ .Checked = false;
                }

                deleteWorkingData();
                onUpdateParentDependencies(this, new EventArgs());

                if( !will_update_ui_tabs_active )
					refreshTabs();
            }
        }


        protected void onGetSecSurface(Object sender, EventArgs e)
        {
            using( var block = new UiBaseControls_NS.UiUserControl.DisableEventScope( this ) )
            {
                onEvent();

                // The drop site takes the host's current selection, and the new surface
                // invalidates the cross-plot.
                drop_surface_site_.setSelectedSubject();

                deleteWorkingData();
                updateDependencies();
            }
        }


        protected void onGetSecFunction(Object sender, EventArgs e)
        {
            using( var block = new UiBaseControls_NS.UiUserControl.DisableEventScope( this ) )
            {
                onEvent();

                drop_function_site_.setSelectedSubject();

                deleteWorkingData();
                updateDependencies();
            }
        }


        /// <summary>
        /// Shared by the two method radio buttons. The new choice is written into the style through
        /// localApply before visibility is recomputed, since updateDependencies reads the
        /// collocated radio for the coefficient controls.
        /// </summary>
        protected void onMethod(Object sender, EventArgs e)
        {
            using( var block = new UiBaseControls_NS.UiUserControl.DisableEventScope( this ) )
            {
                onEvent();

                deleteWorkingData();
                localApply();

                updateDependencies();
            }
        }


        private unsafe bool getHorizonIndices(IntVector* horizon_indices)
        {
            // The output vector is passed to Module1.clearIntVector before the grid lookup, so it has been
            // through that call even when false is returned for a missing pillar grid.
            Module1.clearIntVector((std.dq*)horizon_indices);

            PillarGridSubject* pillar_grid_subject = getPillarGridSubject();

            if (pillar_grid_subject == null)
                return false;

            // Returns whatever getGridHorizonIndices reports, after it has filled the cleared
            // vector from the grid.
            return Module1.getGridHorizonIndices(Module1.getPillarGrid2(pillar_grid_subject), horizon_indices);
        }


		private unsafe void localApply()
		{
			apply(*(int*)ptr_style_);
		}


		/// <summary>
		/// The part sits two levels below a UiTabs control, and updateIsActive is asked to update
		/// the tabs' active state after a source change.
		/// </summary>
		private void refreshTabs()
		{
			if (Parent != null)
			{
				UiBaseDialogs_NS.UiTabs tabs = (UiBaseDialogs_NS.UiTabs)Parent.Parent;
				if (tabs != null)
					tabs.updateIsActive();
			}
		}
				
				
        #endregion gui callbacks primary


        #region gui callbacks secondary (other change primary)


        protected void onCorrScroll(Object sender, EventArgs e)
        {
			UiBaseControls_NS.UiUserControl.DisableEventScope block = null;

            using( block = new UiBaseControls_NS.UiUserControl.DisableEventScope( this ) )
            {
                onEvent();

                // Slider ticks are hundredths of the coefficient: tick 75 gives 0.75 and tick -40
                // gives -0.40. The edit box is written only when canVerify holds.
                double coefficient = track_corr_scroll_.getValue() / 100.0;
                if (ed_corr_coeff_.canVerify()) 
                    ed_corr_coeff_.setValue(coefficient); 

                // During a drag slider_enabled_ is false, so the zone is not rerun per tick.
                // onCorrMouseUp calls this handler again with the final position.
                if (!slider_enabled_) return;
                executeOneZone(coefficient, false);
            }
        }

        void updateCorrSlider()
        {
            if (ed_corr_coeff_.canVerify())
            {
                // Inverse of onCorrScroll. 0.754 gives 75.4, which Convert.ToInt32 rounds to 75;
                // exact halves round to the even integer, so 0.125 gives 12. Results outside the
                // slider's Minimum..Maximum are pinned to the nearer end.
                int tick = Convert.ToInt32(ed_corr_coeff_.getDouble() * 100.0);

                if (tick < track_corr_scroll_.Minimum)
                    tick = track_corr_scroll_.Minimum;
                else if (tick > track_corr_scroll_.Maximum)
                    tick = track_corr_scroll_.Maximum;

                track_corr_scroll_.setValue(tick);
            }
        }


        protected void onCorrMouseDown(Object sender, MouseEventArgs e)
        {
            onEvent();
            slider_enabled_ = false;
        }

        protected void onCorrMouseUp(Object sender, MouseEventArgs e)
        {
            onEvent();
            slider_enabled_ = true; 

            // onCorrScroll does not read the null sender and args; this call runs the zone once
            // with the released position.
            onCorrScroll(null, null);            
        }


        protected void onEditCorrCoeff(Object sender, EventArgs e)
        {
			UiBaseControls_NS.UiUserControl.DisableEventScope block = null;

            using (block = new UiBaseControls_NS.UiUserControl.DisableEventScope( this ))
            {
                onEvent();

                // Unverifiable text leaves the box, the slider and the style untouched.
                if (!ed_corr_coeff_.canVerify()) return;

                {
                    double value = ed_corr_coeff_.getDouble();

                    // The value is clamped into [-1, 1] in the box itself: 1.3 becomes 1.0 and -2
                    // becomes -1.0. The zone then runs with the clamped value read back.
                    if (value < -1.0)
                        ed_corr_coeff_.setValue(-1.0);
                    else if (value > +1.0)
                        ed_corr_coeff_.setValue(+1.0);
                }
                updateCorrSlider();
                // apply_part is true here, so the part's other settings reach the style before the
                // run; the slider path passes false.
                executeOneZone(ed_corr_coeff_.getDouble(), true);
            }
        }


        protected void onEnterCorrCoeff(Object sender, KeyEventArgs e)
        {
            onEvent();
            // Enter commits the value through the same path as leaving the box.
            if (e.KeyCode == Keys.Return)
                onEditCorrCoeff(null, null);
        }


        protected void onLabelLocationChanged(Object sender, EventArgs e)
        {
            onEvent();
            // Centres the middle slider label between the outer two, on the third label's row. X
            // values of 10 and 110 give 60.
            Point p = new Point();
            int left = lbl_corr_scroll_1_.Location.X;
            int right = lbl_corr_scroll_3_.Location.X;
            p = lbl_corr_scroll_3_.Location;
            p.X = (left + right) / 2;
            lbl_corr_scroll_2_.Location = p;
        }


        protected void onGetLVCCSurface(Object sender, EventArgs e)
        {
            UiBaseControls_NS.UiUserControl.DisableEventScope block = null;

            using (block = new UiBaseControls_NS.UiUserControl.DisableEventScope( this ))
            {
                onEvent();

                // Only takes the selection; unlike the secondary surface, the cross-plot is kept
                // and dependencies are not recomputed.
                drop_lvcc_surface_site_.setSelectedSubject();
            }
        }


        unsafe protected void onTransA2W(Object sender, EventArgs e)
        {
            UiBaseControls_NS.UiUserControl.DisableEventScope block = null;
            using (block=new UiBaseControls_NS.UiUserControl.DisableEventScope( this ))
            {
				onEvent();

                Interpolate3Style* interp_style = Module1.getInterpolate3StyleFromHandle(*ptr_style_);

                // The flag is written only when the owned handle resolves to a style.
                if (interp_style == null)
                    return;
				
				byte updated_upscaled_attribute;
                // A checked but inactive box counts as off, so a hidden or disabled box writes
                // false.
                if (UiBaseDialogs_NS.ClrDialogHelper.isActive(chk_trans_acc_to_wells_) && chk_trans_acc_to_wells_.Checked )
					updated_upscaled_attribute = (byte)1;
				else
					updated_upscaled_attribute = (byte)0;

				Module1.setUseUpscaledAttribute((DsKriging*)((byte*)interp_style + 1328), (int)updated_upscaled_attribute != 0);
                
                updateDependencies();
            }
        }


		#endregion gui callbacks secondary


		#endregion gui callbacks    
		
        /// <summary>
        /// If anything throws, the base is disposed before rethrowing. The inner catch frees the
        /// raw tag allocation when copyKidTag throws.
        /// </summary>
        public unsafe InterpCokrigingPart()
            : base()
        {
			try
			{
				KidTag* tag = (KidTag*)Module1.@new(4u);
				try
				{
					zone_hierarchy_tag_ = (tag != null) ? Module1.copyKidTag(tag) : null;
				}
				catch
				{
					Module1.delete((void*)tag);
					throw;
				}
				slider_enabled_ = true;

				// The style is a native 4-byte object whose int is set to zero; Dispose releases
				// it through releaseRef and delete.
				shared.SharedPtr* style = (shared.SharedPtr*)Module1.@new(4u);
				if (style != null)
					*(int*)style = 0;
				// The slot stays zero until resetStyle stores a handle in it.
				ptr_style_ = style;

				vertical_function_kit_ = new VerticalFunctionKit();
			}
			catch
			{
				base.Dispose(true);
				throw;
			}            
        }


		#region working data

        /// <summary>
        /// The cross-plot of primary against secondary values the correlation coefficient is
        /// estimated from; built on demand and dropped whenever the secondary variable changes.
        /// </summary>
        private unsafe CorrelationDesc* working_data_;

        /// <summary>
        /// Destroys the cross-plot and then frees its memory. Nulling the pointer afterwards makes
        /// repeated calls harmless and lets onGetCorrCoeff rebuild it.
        /// </summary>
        private unsafe void deleteWorkingData()
        {
            if (working_data_ == null)
                return;
            Module1.destroyCorrelationDesc(working_data_);
            Module1.delete((void*)working_data_);
            working_data_ = null;
        }

        /// <summary>
        /// Estimates the coefficient from the working data and runs the active zone with it; with
        /// no correlated points nothing is written.
        /// </summary>
        protected unsafe void onGetCorrCoeff(Object sender, EventArgs e)
        {
            using (var block = new UiBaseControls_NS.UiUserControl.DisableEventScope(this))
            {
                onEvent();

                // Rebuilt lazily after any deleteWorkingData: the memory is allocated and
                // clearCorrelation is run on it.
                if (working_data_ == null)
                {
                    working_data_ = (CorrelationDesc*)Module1.@new((uint)sizeof(CorrelationDesc));
                    Module1.clearCorrelation(working_data_);
                }
                // With zero correlated points the box, the slider and the style keep their values.
                if (working_data_->count_ == 0)
                    return;

                // r_ is clamped into [-1, 1]: 1.02 becomes 1.0.
                ed_corr_coeff_.setValue(Math.Max(-1.0, Math.Min(1.0, working_data_->r_)));
                updateCorrSlider();
                executeOneZone(ed_corr_coeff_.getDouble(), true);
            }
        }

        protected void onEditSecFunction(Object sender, EventArgs e)
        {
            using (var block = new UiBaseControls_NS.UiUserControl.DisableEventScope(this))
            {
                onEvent();

                // An empty drop site takes the host's selected function first.
                if (!drop_function_site_.hasSubject())
                    drop_function_site_.setSelectedSubject();

                deleteWorkingData();
                updateDependencies();
            }
        }

        /// <summary>
        /// Gives the coefficient to the active zone's style and runs the process for it; with
        /// apply_part the part's other settings are written to the style first.
        /// </summary>
        private unsafe void executeOneZone(double coefficient, bool apply_part)
        {
            // The zone style comes from getActiveZoneStyle, not ptr_style_. With no active zone,
            // neither the apply nor the run happens.
            Interpolate3Style* zone_style = getActiveZoneStyle();
            if (zone_style == null)
                return;

            if (apply_part)
                localApply();
            // The coefficient goes into the zone style after the part's own style has been
            // applied, and the process runs only after both writes.
            Module1.setCorrCoeff(zone_style, coefficient);
            ProcessSubject.run(getProcess());
        }

        public override unsafe void resetStyle(int style)
        {
            // Taking the new reference before dropping the old keeps the handle alive when
            // resetStyle is passed the handle it already holds.
            Module1.acquireReference(style);
            Module1.releaseRef(*(int*)ptr_style_);
            *(int*)ptr_style_ = style;

            Interpolate3Style* interp_style = Module1.getInterpolate3StyleFromHandle(style);
            if (interp_style == null)
                return;

            // The codes match apply: 1 is property, 2 surface and 3 function. Any other value
            // clears all three boxes.
            int source = Module1.getSecondarySource(interp_style);
            chk_use_property_.Checked = source == 1;
            chk_use_surface_.Checked = source == 2;
            chk_use_function_.Checked = source == 3;
            radio_use_colc_.Checked = Module1.useCollocated(interp_style);
            // The LVM radio is the complement of the collocated flag, so exactly one of the two is
            // checked after a reset.
            radio_use_lvm_.Checked = !radio_use_colc_.Checked;
            chk_trans_acc_to_wells_.Checked = interp_style->kriging_.use_upscaled_attribute_ != 0;
            ed_corr_coeff_.setValue(Module1.getCorrCoeff(interp_style));
            updateCorrSlider();
            // The cross-plot belonged to the previous style and is discarded.
            deleteWorkingData();
        }

        public override unsafe bool apply(int style)
        {
            Interpolate3Style* interp_style = Module1.getInterpolate3StyleFromHandle(style);
            if (interp_style != null)
            {
                // The boxes are tested in the order property, surface, function, and the first
                // checked box wins; none checked gives 0. With only the surface box checked, the
                // style gets 2.
                Module1.setSecondarySource(interp_style, chk_use_property_.Checked ? 1 : chk_use_surface_.Checked ? 2 : chk_use_function_.Checked ? 3 : 0);
                Module1.setUseCollocated(interp_style, radio_use_colc_.Checked);
                // An unverifiable box leaves the style's coefficient as it was. The base apply
                // runs even when the handle resolves to null.
                if (ed_corr_coeff_.canVerify())
                    Module1.setCorrCoeff(interp_style, ed_corr_coeff_.getDouble());
            }
            return base.apply(style);
        }

		#endregion working data


		#region private member functions

        /// <summary>
        /// Called only from Dispose(true); the style is released with releaseRef before its memory is
        /// deleted.
        /// </summary>
        private unsafe void deleteNativeMembers()
		{
			deleteWorkingData();
			Module1.delete((void*)zone_hierarchy_tag_);
			zone_hierarchy_tag_ = null;

            // ptr_style_ is cleared after the slot is freed, so later code sees null rather than
            // the freed pointer.
            var ptr_style = ptr_style_;
			if (ptr_style != null)
			{
				Module1.releaseRef(*ptr_style);
				Module1.delete((void*)ptr_style);
				ptr_style_ = null;
			}
		}

		#endregion private member functions


		#region virtual function overrides

        public unsafe override void updateDependencies() 
        {
            UiBaseControls_NS.UiUserControl.DisableEventScope block = null;

            using (block=new UiBaseControls_NS.UiUserControl.DisableEventScope( this ))
            {
                base.updateDependencies();

                // A source counts as active only when ClrDialogHelper reports its box active and
                // the box is checked; a hidden or disabled checked box counts as off.
                bool is_property_active = UiBaseDialogs_NS.ClrDialogHelper.isActive(chk_use_property_) && chk_use_property_.Checked;
                bool is_surface_active = UiBaseDialogs_NS.ClrDialogHelper.isActive(chk_use_surface_) && chk_use_surface_.Checked;
                bool is_function_active = UiBaseDialogs_NS.ClrDialogHelper.isActive(chk_use_function_) && chk_use_function_.Checked;

                chk_use_property_.Enabled = true;
                chk_use_surface_.Enabled = true;
                chk_use_function_.Enabled = true;

                pic_bg_bitmap_.Visible = is_property_active;
                cb_property_list_.Visible = is_property_active;
                pic_bg_bitmap_1_.Visible = is_surface_active;
                btn_get_surface_.Visible = is_surface_active;
                drop_surface_site_.Visible = is_surface_active;

                VerticalFunctionKit vertical = vertical_function_kit_;
                if (vertical != null) vertical.updateDependencies(is_function_active);

                // prepare
                Interpolate3Style* style = Module1.getInterpolate3StyleFromHandle(*ptr_style_);

                // z is true when any secondary source is active.
                bool z = is_property_active || is_surface_active || is_function_active;
                bool is_client_active;
                if (style != null)
                    is_client_active = Module1.isClientActive(style);
                else
                    is_client_active = false;

                // With a client-active style these three controls are hidden below, so their
                // enabled state is updated only otherwise.
                if (!is_client_active)
                {
                    lbl_sec_var_header_1_.Enabled = z;
                    radio_use_lvm_.Enabled = z;
                    radio_use_colc_.Enabled = z;
                }

                // apply
                lbl_col_cokriging_.Visible = is_client_active;
                hint_lvm_.Visible = !is_client_active;
                radio_use_lvm_.Visible = !is_client_active;
                radio_use_colc_.Visible = !is_client_active;
                lbl_sec_var_header_2_.Visible = !is_client_active;
                lbl_line_2_.Visible = !is_client_active;
                chk_trans_acc_to_wells_.Visible = !is_client_active;
                hint_transform_.Visible = !is_client_active;
                // The variance-reduction controls show only when the style is not client-active
                // and has no coefficient slider; a null style counts as having none.
                lbl_var_red_label_.Visible = !is_client_active && !(style != null && Module1.hasCorrCoeffSlider(style));
                ed_var_red_.Visible = !is_client_active && !(style != null && Module1.hasCorrCoeffSlider(style));
                lbl_var_red_range_.Visible = !is_client_active && !(style != null && Module1.hasCorrCoeffSlider(style));
                hint_var_red_.Visible = !is_client_active && !(style != null && Module1.hasCorrCoeffSlider(style));

                // The coefficient controls need an active secondary source and, in addition,
                // either a client-active style or an active, checked collocated radio.
                var cc_is_active = z && (is_client_active || (UiBaseDialogs_NS.ClrDialogHelper.isActive(radio_use_colc_) && radio_use_colc_.Checked));

                lbl_corr_coeff_label_.Visible = cc_is_active;
                cb_corr_coeff_mode_.Visible = cc_is_active && !is_client_active;
				cb_corr_coeff_mode_.Enabled = (byte)(is_client_active ? 0 : 1) != 0;
                hint_corr_coeff_.Visible = cc_is_active;
                // The edit box, its range label and the estimate button show when the mode list
                // reads 1, or in every case under a client-active style.
                bool corr_coeff_edit_active = cc_is_active && (is_client_active || cb_corr_coeff_mode_.getInt() == 1);
                ed_corr_coeff_.Visible = corr_coeff_edit_active;
                lbl_corr_coeff_range_.Visible = corr_coeff_edit_active;
                btn_get_corr_coeff_.Visible = corr_coeff_edit_active;

                // As in the other checks, style is passed to hasCorrCoeffSlider only after a null test.
                bool slider_visible = corr_coeff_edit_active && style != null && Module1.hasCorrCoeffSlider(style);

                track_corr_scroll_.Visible = slider_visible;
                lbl_corr_scroll_1_.Visible = slider_visible;
                lbl_corr_scroll_2_.Visible = slider_visible;
                lbl_corr_scroll_3_.Visible = slider_visible;

                Interpolate3Style* zone_style = getActiveZoneStyle();

                // Slider visibility comes from the part's style but its enabled state from the
                // active zone's style, so a visible slider is disabled when no zone is active.
                bool vis = zone_style != null && Module1.isCorrCoeffSliderEnabled(zone_style);
                track_corr_scroll_.Enabled = vis;
                lbl_corr_scroll_1_.Enabled = vis;
                lbl_corr_scroll_2_.Enabled = vis;
                lbl_corr_scroll_3_.Enabled = vis;

                // Mode 4 shows the property drop site and mode 2 shows the surface drop site
                // below. Both also need active coefficient controls and a style that is not
                // client-active.
                bool lvcc_dropsite_active = (cc_is_active && !is_client_active && (cb_corr_coeff_mode_.getInt() == 4));
                
                pic_bg_bitmap_2_.Visible = lvcc_dropsite_active;
                cb_lvcc_property_list_.Visible = lvcc_dropsite_active;

                bool corr_surface_active = (cc_is_active && !is_client_active && (cb_corr_coeff_mode_.getInt() == 2));

                pic_bg_bitmap_3_.Visible = corr_surface_active;
                btn_get_lvcc_surface_.Visible = corr_surface_active;
                drop_lvcc_surface_site_.Visible = corr_surface_active;

				bool is_y = style != null && Module1.isSecondaryY(style);

                lbl_sec_var_header_2_.Enabled = z;
                // The transform option is enabled only when isSecondaryY holds for the style and the data
                // is upscaled.
                chk_trans_acc_to_wells_.Enabled = (byte)(is_y && is_upscaled_ ? 1 : 0) != 0;

                // The variance-reduction controls are enabled only when fiw and fiv both hold for
                // the style and the transform box is not checked under isSecondaryY.
                bool label_and_embedded_active =
                    style != null &&
                    Module1.fiw(style) &&
                    Module1.fiv(style) &&
                    !(is_y && chk_trans_acc_to_wells_.Checked); 

                lbl_var_red_label_.Enabled = label_and_embedded_active;
                ed_var_red_.Enabled = label_and_embedded_active;
                lbl_var_red_range_.Enabled = label_and_embedded_active;

				// hint_corr_coeff_ ends up visible exactly when the style is not client-active,
				// whatever cc_is_active gave it above.
				hint_corr_coeff_.Visible = (byte)(!is_client_active ? 1 : 0) != 0;
				hint_corr_coeff_krig_.Visible = (byte)(is_client_active ? 1 : 0) != 0;
            }
        }


		/// <summary>
		/// Returns false without touching any handler when the base fails; otherwise each existing
		/// control is wired on true and unwired on false. Removal with a new delegate works because
		/// delegates to the same method and target compare equal.
		/// </summary>
		public override unsafe bool handleInternalEvents(bool subscribe)
		{
			if (!base.handleInternalEvents(subscribe))
				return false;

			if (cb_property_list_ != null)
			{
				if (subscribe)
					cb_property_list_.SelectedIndexChanged += new EventHandler(onInputChanged);
				else
					cb_property_list_.SelectedIndexChanged -= new EventHandler(onInputChanged);
			}

			if (chk_use_property_ != null)
			{
				if (subscribe)
					chk_use_property_.Click += new EventHandler(onUseProperty);
				else
					chk_use_property_.Click -= new EventHandler(onUseProperty);
			}

			if (chk_use_surface_ != null)
			{
				if (subscribe)
					chk_use_surface_.Click += new EventHandler(onUseSurface);
				else
					chk_use_surface_.Click -= new EventHandler(onUseSurface);
			}

			if (chk_use_function_ != null)
			{
				if (subscribe)
					chk_use_function_.Click += new EventHandler(onUseFunction);
				else
					chk_use_function_.Click -= new EventHandler(onUseFunction);
			}

			if (btn_get_surface_ != null)
			{
				if (subscribe)
					btn_get_surface_.Click += new EventHandler(onGetSecSurface);
				else
					btn_get_surface_.Click -= new EventHandler(onGetSecSurface);
			}

			if (btn_get_function_ != null)
			{
				if (subscribe)
					btn_get_function_.Click += new EventHandler(onGetSecFunction);
				else
					btn_get_function_.Click -= new EventHandler(onGetSecFunction);
			}

			if (btn_edit_function_ != null)
			{
				if (subscribe)
					btn_edit_function_.Click += new EventHandler(onEditSecFunction);
				else
					btn_edit_function_.Click -= new EventHandler(onEditSecFunction);
			}

			if (cb_vertical_type_ != null)
			{
				if (subscribe)
					cb_vertical_type_.SelectedIndexChanged += new EventHandler(onInputChanged);
				else
					cb_vertical_type_.SelectedIndexChanged -= new EventHandler(onInputChanged);
			}

			if (radio_use_lvm_ != null)
			{
				if (subscribe)
					radio_use_lvm_.Click += new EventHandler(onMethod);
				else
					radio_use_lvm_.Click -= new EventHandler(onMethod);
			}

			if (radio_use_colc_ != null)
			{
				if (subscribe)
					radio_use_colc_.Click += new EventHandler(onMethod);
				else
					radio_use_colc_.Click -= new EventHandler(onMethod);
			}

			if (cb_corr_coeff_mode_ != null)
			{
				if (subscribe)
					cb_corr_coeff_mode_.SelectedIndexChanged += new EventHandler(onInputChanged);
				else
					cb_corr_coeff_mode_.SelectedIndexChanged -= new EventHandler(onInputChanged);
			}

			// The slider gets three handlers: Scroll carries the value, and MouseDown and MouseUp
			// suspend and resume zone runs during a drag.
			if (track_corr_scroll_ != null)
			{
				if (subscribe)
					track_corr_scroll_.Scroll += new EventHandler(onCorrScroll);
				else
					track_corr_scroll_.Scroll -= new EventHandler(onCorrScroll);
			}

			if (track_corr_scroll_ != null)
			{
				if (subscribe)
					track_corr_scroll_.MouseDown += new MouseEventHandler(onCorrMouseDown);
				else
					track_corr_scroll_.MouseDown -= new MouseEventHandler(onCorrMouseDown);
			}

			if (track_corr_scroll_ != null)
			{
				if (subscribe)
					track_corr_scroll_.MouseUp += new MouseEventHandler(onCorrMouseUp);
				else
					track_corr_scroll_.MouseUp -= new MouseEventHandler(onCorrMouseUp);
			}

			// Leaving the box and pressing Enter both commit the coefficient through
			// onEditCorrCoeff.
			if (ed_corr_coeff_ != null)
			{
				if (subscribe)
					ed_corr_coeff_.LostFocus += new EventHandler(onEditCorrCoeff);
				else
					ed_corr_coeff_.LostFocus -= new EventHandler(onEditCorrCoeff);
			}

			if (ed_corr_coeff_ != null)
			{
				if (subscribe)
					ed_corr_coeff_.KeyDown += new KeyEventHandler(onEnterCorrCoeff);
				else
					ed_corr_coeff_.KeyDown -= new KeyEventHandler(onEnterCorrCoeff);
			}

			// Both outer labels trigger the recentring of the middle one.
			if (lbl_corr_scroll_1_ != null)
			{
				if (subscribe)
					lbl_corr_scroll_1_.LocationChanged += new EventHandler(onLabelLocationChanged);
				else
					lbl_corr_scroll_1_.LocationChanged -= new EventHandler(onLabelLocationChanged);
			}

			if (lbl_corr_scroll_3_ != null)
			{
				if (subscribe)
					lbl_corr_scroll_3_.LocationChanged += new EventHandler(onLabelLocationChanged);
				else
					lbl_corr_scroll_3_.LocationChanged -= new EventHandler(onLabelLocationChanged);
			}

			if (btn_get_corr_coeff_ != null)
			{
				if (subscribe)
					btn_get_corr_coeff_.Click += new EventHandler(onGetCorrCoeff);
				else
					btn_get_corr_coeff_.Click -= new EventHandler(onGetCorrCoeff);
			}

			if (btn_get_lvcc_surface_ != null)
			{
				if (subscribe)
					btn_get_lvcc_surface_.Click += new EventHandler(onGetLVCCSurface);
				else
					btn_get_lvcc_surface_.Click -= new EventHandler(onGetLVCCSurface);
			}

			if (chk_trans_acc_to_wells_ != null)
			{
				if (subscribe)
					chk_trans_acc_to_wells_.Click += new EventHandler(onTransA2W);
				else
					chk_trans_acc_to_wells_.Click -= new EventHandler(onTransA2W);
			}
			
			return true;
		}


        /// <summary>
        /// No style means the part cannot be active; otherwise both the base test and
        /// isCokrigingAllowed must hold.
        /// </summary>
        public override unsafe bool canBeActive() 
        {
			Interpolate3Style* interp_style = Module1.getInterpolate3StyleFromHandle(*ptr_style_);
			if (interp_style==null)
				return false;

            return base.canBeActive() && Module1.isCokrigingAllowed(interp_style);
		}
		#endregion virtual function overrides


		#region more methods

		/// <summary>
		/// Setting the same method again keeps the cached cross-plot.
		/// </summary>
		public void setMethod(geoEnums.GlobalInterpType method)
		{
			if (method_ != method)
				deleteWorkingData();
			method_ = method;
		}

		#endregion more methods


		#region dispose

		/// <summary>
		/// Only the disposing path frees the native members. The finally block makes base disposal
		/// run even when freeing them throws.
		/// </summary>
		protected override void Dispose( [System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1 )] bool disposing )
		{
			if( disposing )
            {
                try
                {
			        deleteNativeMembers();
                }
                finally
                {
                    base.Dispose( true );
                }
            }
			else
				base.Dispose( false );
		}

		#endregion
    }
}
