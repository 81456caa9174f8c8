/*
 * Edits one variogram style in a dialog part. The shared settings (function type, sill, nugget,
 * dip, major direction and three ranges) live in this part's fields, and three direction pages,
 * added as tabs in onInitialize, are told of every change. Each change handler opens a
 * DisableEventScope, calls base.onEvent and clamps or normalizes its field. It then walks the tabs
 * from last to first and calls the matching method on each page that is a DAVariogramKidPart and
 * is initialized. The DanVariogram behind style_ comes from setStyle: reset copies it into the
 * fields and reruns the handlers, and apply writes the fields back into its three direction
 * records before applying the tabs and the base.
 */
using System;
using System.Windows.Forms;
using MarshalCppToCs;
using UiBaseDialogs_NS;
using UiBaseControls_NS;
using UiResources;
using UiSubjectModels_NS;
using UiSubjectShapes_NS;

namespace USP_NS
{
    partial class DAVariogramPart : DAVariogramPart_Design, IDAVariogramPart
    {
        /// <summary>
        /// Native variogram record that reset reads and apply writes. Both leave it alone while it
        /// is null, and setStyle replaces the pointer as given.
        /// </summary>
        private unsafe DanVariogram* style_  ;
        private unsafe Angle* ui_dip_angle_ ;
        private unsafe Angle* ui_major_angle_  ;
        /// <summary>
        /// Stored by setFaciesCode and returned unchanged by getFaciesCode. Nothing else in this
        /// part reads it.
        /// </summary>
        private int facies_code_;
        

        
        
        
        /// <summary>
        /// Returns the page in tab i, or null when that page is not a DAVariogramKidPart because of
        /// the as cast. Every caller here checks for null before using it.
        /// </summary>
        protected DAVariogramKidPart getDirectionPartAt(int i)
        {
            return tabs_.getPartAt(i) as DAVariogramKidPart;
        }

        
        //! Gets the variogram main part.
        protected DAVariogramMainPart getVariogramBasePart()
        {
            // The as cast yields null when the base part is another type, so onEstimateSill and
            // the transformed-data getters return early in that case.
            return getBasePart() as DAVariogramMainPart;
        }

        /// <summary>
        /// Runs when focus leaves the major range field, or when called directly. Sender and e are
        /// not read, so direct callers pass (this, null).
        /// </summary>
        protected void onChangedMajorRange(object sender, EventArgs e)
        {
            using (UiUserControl.DisableEventScope scope = new UiUserControl.DisableEventScope(this))
            {
                base.onEvent();

                double range = ed_major_range_.getDouble();
                // The lower bound 1.0E-3 keeps the range positive, and the upper bound is the
                // largest float value. 500 is passed as default_value to
                // Module1.valueWithinBounds.
                range = getValueWithinBounds(range, 1.0E-3, 3.4028234663852886E+38, 500);

                // The clamped number is written back, so the field shows the value that is passed
                // on.
                ed_major_range_.setValue(range);

                // Walks from the last tab to the first and skips pages that are null or not yet
                // initialized.
                int no_tabs = tabs_.getNoRealControls();
                int i = no_tabs - 1;
                while (i >= 0)
                {
                    DAVariogramKidPart kid_part = getDirectionPartAt(i);
                    if ((kid_part != null) && (kid_part.isInitialized()))
                    {
                        kid_part.onChangedMajorRange();
                    }
                    i--;

                }
            }

        }

        /// <summary>
        /// Same steps as onChangedMajorRange, applied to the minor range field and to
        /// onChangedMinorRange on the pages.
        /// </summary>
        protected void onChangedMinorRange(object sender, EventArgs e)
        {
            using (UiUserControl.DisableEventScope scope = new UiUserControl.DisableEventScope(this))
            {
                base.onEvent();

                double range = ed_minor_range_.getDouble();
                range = getValueWithinBounds(range, 1.0E-3, 3.4028234663852886E+38, 500);

                ed_minor_range_.setValue(range);

                int no_tabs = tabs_.getNoRealControls();
                int i = no_tabs - 1;
                while (i >= 0)
                {
                    DAVariogramKidPart kid_part = getDirectionPartAt(i);
                    if ((kid_part != null) && (kid_part.isInitialized()))
                        kid_part.onChangedMinorRange();
                    i--;
                }
            }



        }

        protected void onChangedSill(object sender, EventArgs e)
        {
            using (UiUserControl.DisableEventScope scope = new UiUserControl.DisableEventScope(this))
            {
                base.onEvent();

                double value = ed_sill_.getDouble();
                // The sill is kept at 1.0E-3 or more, with 1 as default_value.
                value = getValueWithinBounds(value, 1.0E-3, 3.4028234663852886E+38, 1);

                ed_sill_.setValue(value);

                int no_tabs = tabs_.getNoRealControls();
                for (int i = no_tabs - 1; i >= 0; i--)
                {
                    DAVariogramKidPart kid_part = getDirectionPartAt(i);
                    if ((kid_part != null) && (kid_part.isInitialized()))
                    {
                        kid_part.onChangedSill();
                    }
                }
            }
        }

        /// <summary>
        /// Has no value to clamp. It only tells each initialized page that the function type in
        /// cb_variogram_function_ changed.
        /// </summary>
        protected void onChangedVariogramFunction(object sender, EventArgs e)
        {
            using (UiUserControl.DisableEventScope scope = new UiUserControl.DisableEventScope(this))
            {
                base.onEvent();

                int no_tabs = tabs_.getNoRealControls();
                int i = no_tabs - 1;
                while (i >= 0)
                {
                    DAVariogramKidPart kid_part = getDirectionPartAt(i);
                    if ((kid_part != null) && (kid_part.isInitialized()))
                    {
                        kid_part.onChangedVariogramFunction();
                    }
                    i--;
                }
            }

        }

        protected void onChangedVerticalRange(object sender, EventArgs e)
        {
            using (UiUserControl.DisableEventScope scope = new UiUserControl.DisableEventScope(this))
            {
                base.onEvent();

                double range = ed_vertical_range_.getDouble();
                // Same clamping as the major range: at least 1.0E-3, at most the largest float
                // value, default_value 500.
                range = getValueWithinBounds(range, 1.0E-3, 3.4028234663852886E+38, 500);

                ed_vertical_range_.setValue(range);

                int no_tabs = tabs_.getNoRealControls();
                int i = no_tabs - 1;
                while (i >= 0)
                {
                    DAVariogramKidPart kid_part = getDirectionPartAt(i);
                    if ((kid_part != null) && (kid_part.isInitialized()))
                        kid_part.onChangedVerticalRange();
                    i--;

                }
            }

        }

        /// <summary>
        /// Builds nine label and value lines from what the dialog shows and puts them on the
        /// clipboard as text.
        /// </summary>
        protected void onCopyParam(object sender, EventArgs e)
        {
            using (UiUserControl.DisableEventScope scope = new UiUserControl.DisableEventScope(this))
            {
                base.onEvent();

                // Each line is the label's text, a tab character and the field's text, ended by
                // carriage return and line feed. For example, a label Sill with value 1 gives
                // Sill, tab, 1, line break.
                String str = lbl_text_major_.Text + "\t" + ed_major_direction_.Text + "\r\n";

                str += lbl_text_minor_.Text + "\t" + ed_minor_direction_.Text + "\r\n";

                str += lbl_text_dip_.Text + "\t" + ed_dip_.Text + "\r\n";

                str += lbl_text_type_.Text + "\t" + cb_variogram_function_.Text + "\r\n";


                str += lbl_text_sill_.Text + "\t" + ed_sill_.Text + "\r\n";

                str += lbl_text_nugget_.Text + "\t" + ed_nugget_.Text + "\r\n";

                str += lbl_text_major_range_.Text + "\t" + ed_major_range_.Text + "\r\n";

                str += lbl_text_minor_range_.Text + "\t" + ed_minor_range_.Text + "\r\n";

                // The last line has no trailing line break, so the text holds exactly nine rows.
                str += lbl_text_vertical_range_.Text + "\t" + ed_vertical_range_.Text;

                // Clipboard.SetDataObject needs a single-threaded apartment thread, which the
                // WinForms UI thread provides.
                Clipboard.SetDataObject(str);
            }

            

        }

        /// <summary>
        /// Forwards a click on the simbox check box to every initialized page. isSimbox reads the
        /// same check box.
        /// </summary>
        protected void onUseSimbox(object sender, EventArgs e)
        {
            using (UiUserControl.DisableEventScope scope = new UiUserControl.DisableEventScope(this))
            {
                base.onEvent();

                int no_tabs = tabs_.getNoRealControls();
                int i = no_tabs - 1;
                while (i >= 0)
                {
                    DAVariogramKidPart kid_part = getDirectionPartAt(i);
                    if ((kid_part != null) && (kid_part.isInitialized()))
                    {
                        kid_part.onUseSimbox();
                    }
                    i--;
                }
            }

        }

        /// <summary>
        /// Takes the main part's getTransformedStd result and stores it through setSill. setSill
        /// runs onChangedSill, so the new sill is clamped and passed to the pages inside this outer
        /// scope.
        /// </summary>
        protected void onEstimateSill(object sender, EventArgs e)
        {

            using (UiUserControl.DisableEventScope scope = new UiUserControl.DisableEventScope(this))
            {
                base.onEvent();

                DAVariogramMainPart main_part = getVariogramBasePart();

                if (main_part == null)
                    return;

                double sill = main_part.getTransformedStd();
                // When the result equals the largest float value, or Module1._finite returns 0 for
                // it, the method returns and the sill field keeps its value.
                if (sill == 3.4028234663852886E+38 || Module1._finite(sill) == 0)
                    return;

                setSill(sill);
            }
        }
        


        /// <summary>
        /// Builds the tabs only when the designer controls exist (Controls.Count not zero).
        /// Otherwise this override does nothing, not even base.onInitialize.
        /// </summary>
        public override void onInitialize()
        {
            if (Controls.Count != 0)
            {
                using (UiUserControl.DisableEventScope scope = new UiUserControl.DisableEventScope(this))
                {
                    base.onInitialize();

                    // Tabs are added as major, minor, vertical, so index 0 is the major page. The
                    // change loops visit them in reverse order.
                    tabs_.addPart(new DAVariogramMajorPart());
                    tabs_.addPart(new DAVariogramMinorPart());
                    tabs_.addPart(new DAVariogramVertPart());
                    // The pages read and write the shared settings through this part.
                    for (int i = 0; i < tabs_.getNoRealControls(); i++) getDirectionPartAt(i).setParent(this);
                    // The minor direction is set in this part only by onKillFocusMajorDir, from
                    // the major one, so the user cannot type it.
                    ed_minor_direction_.ReadOnly = true;

                    cb_variogram_function_.initVariogramFunc(true);

                    // onPartPostInit runs whenever tabs_ raises part_post_init_.
                    tabs_.part_post_init_ += new PartPostInitEventHandler(onPartPostInit);
                }

            }
        }

        /// <summary>
        /// After the base updates its dependencies, the sill field and its estimate button are
        /// turned off, so the sill is changed here through setSill or reset.
        /// </summary>
        public override void updateDependencies()
        {
            using (UiUserControl.DisableEventScope scope = new UiUserControl.DisableEventScope(this))
            {
                base.updateDependencies();

                ed_sill_.Enabled = false;
                btn_get_sill_.Enabled = false;
            }
        }

        /// <summary>
        /// Returns false when the base fails, before touching any of its own handlers. Otherwise it
        /// adds (subscribe true) or removes (false) each handler on each control that exists.
        /// </summary>
        public unsafe override bool handleInternalEvents(bool subscribe)
        {

            if (!(base.handleInternalEvents(subscribe)))
                return false;

            if (chk_use_simbox_ != null)
            {
                // Removing with a new delegate instance works because delegates compare equal when
                // they have the same target and method.
                if (subscribe)
                    chk_use_simbox_.Click += new EventHandler(onUseSimbox);
                else
                    chk_use_simbox_.Click -= new EventHandler(onUseSimbox);
            }

            if (btn_reset_style_ != null)
            {
                if (subscribe)
                    btn_reset_style_.Click += new EventHandler(onReset);
                else
                    btn_reset_style_.Click -= new EventHandler(onReset);
            }

            if (btn_copy_parameters_ != null)
            {
                if (subscribe)
                    btn_copy_parameters_.Click += new EventHandler(onCopyParam);
                else
                    btn_copy_parameters_.Click -= new EventHandler(onCopyParam);
            }

            if (ed_major_direction_ != null)
            {
                // Direction, dip, sill, nugget and range fields react on Leave, so a value is
                // checked once, when focus leaves, rather than on each keystroke.
                if (subscribe)
                    ed_major_direction_.Leave += new EventHandler(onKillFocusMajorDir);
                else
                    ed_major_direction_.Leave -= new EventHandler(onKillFocusMajorDir);
            }
            if (ed_dip_ != null)
            {
                if (subscribe)
                    ed_dip_.Leave += new EventHandler(onChangedDip);
                else
                    ed_dip_.Leave -= new EventHandler(onChangedDip);
            }

            if (ed_sill_ != null)
            {
                if (subscribe)
                    ed_sill_.Leave += new EventHandler(onChangedSill);
                else
                    ed_sill_.Leave -= new EventHandler(onChangedSill);
            }

            if (ed_nugget_ != null)
            {
                if (subscribe)
                    ed_nugget_.Leave += new EventHandler(onChangedNugget);
                else
                    ed_nugget_.Leave -= new EventHandler(onChangedNugget);
            }

             if (ed_major_range_ != null)
             {
                 if (subscribe)
                     ed_major_range_.Leave += new EventHandler(onChangedMajorRange);
                 else
                     ed_major_range_.Leave -= new EventHandler(onChangedMajorRange);
             }
            if (ed_minor_range_ != null)
            {
                if (subscribe)
                    ed_minor_range_.Leave += new EventHandler(onChangedMinorRange);
                else
                    ed_minor_range_.Leave -= new EventHandler(onChangedMinorRange);
            }
  
            if (ed_vertical_range_ != null)
            {
                if (subscribe)
                    ed_vertical_range_.Leave += new EventHandler(onChangedVerticalRange);
                else
                    ed_vertical_range_.Leave -= new EventHandler(onChangedVerticalRange);
            }
            if (cb_variogram_function_ != null)
            {
                if (subscribe)
                    cb_variogram_function_.SelectedIndexChanged += new EventHandler(onChangedVariogramFunction);
                else
                    cb_variogram_function_.SelectedIndexChanged -= new EventHandler(onChangedVariogramFunction);
            }
            
            if (btn_get_sill_ != null)
            {
                if (subscribe)
                    btn_get_sill_.Click += new EventHandler(onEstimateSill);
                else
                    btn_get_sill_.Click -= new EventHandler(onEstimateSill);
            }
            return true;
        }

        
        /// <summary>
        /// Forwards the data selection change to each initialized page, last tab first. No event
        /// scope is opened here.
        /// </summary>
        public override void onChangedDataSelection()
        {
            int i;

            int no_tabs = tabs_.getNoRealControls();
            for (i = no_tabs - 1; i >= 0; i--)
            {
                DAVariogramKidPart kid_part = getDirectionPartAt(i);
                if ((kid_part != null) && (kid_part.isInitialized()))
                {
                    kid_part.onChangedDataSelection();
                }
            }
        }


        /// <summary>
        /// Lets each initialized page prepare before the dialog closes, last tab first.
        /// </summary>
        public override void prepareToClose()
        {
            int i;

            int no_tabs = tabs_.getNoRealControls();
            for (i = no_tabs - 1; i >= 0; i--)
            {
                DAVariogramKidPart kid_part = getDirectionPartAt(i);
                if ((kid_part != null) && (kid_part.isInitialized()))
                {
                    kid_part.prepareToClose();
                }
            }
        }

        public virtual int getFaciesCode()
        {
            return facies_code_;
        }
        /// <summary>
        /// Returns the combo's integer as the function type. apply stores it in all three direction
        /// records.
        /// </summary>
        public virtual int getFunctionType()
        {
            return cb_variogram_function_.getInt();
        }
        public virtual double getMajorRange()
        {
            return ed_major_range_.getDouble();
        }
        public virtual double getMinorRange()
        {
            return ed_minor_range_.getDouble();
        }
        public virtual double getNugget()
        {
            return ed_nugget_.getDouble();
        }
        public virtual double getSill()
        {
            return ed_sill_.getDouble();
        }
        /// <summary>
        /// Both transformed-data getters return null when the base part is not a
        /// DAVariogramMainPart, and otherwise return the main part's pointer.
        /// </summary>
        public virtual unsafe Identifyable* getTransformedLogsInCells()
        {
            DAVariogramMainPart main_part = getVariogramBasePart();
            if (main_part == null)
                return null;
            return main_part.getTransformedLogsInCells();

        }
        public virtual unsafe Identifyable* getTransformedProperty()
        {
            DAVariogramMainPart main_part = getVariogramBasePart();
            if (main_part == null)
                return null;
            return main_part.getTransformedProperty();

        }
        public virtual double getVerticalRange()
        {
            return ed_vertical_range_.getDouble();
        }
        public virtual bool isSimbox()
        {
            return chk_use_simbox_.getBool();
        }

        /// <summary>
        /// Shows the number from Module1.angleValue, then runs onChangedDip, so it is clamped to
        /// -90..90 and sent to the pages.
        /// </summary>
        public virtual unsafe void setDip(Angle* dip_in)
        {
            ed_dip_.setValue(Module1.angleValue(dip_in));
            onChangedDip(this, null);

        }

        /// <summary>
        /// Stores the range after Module1.roundValue with 1 and does not call onChangedMajorRange,
        /// so no clamping or page notification happens here. setMinorRange and setVerticalRange
        /// behave the same way.
        /// </summary>
        public virtual void setMajorRange(double range)
        {
            ed_major_range_.setValue(Module1.roundValue(range, 1));
        }

        public virtual void setMinorRange(double range)
        {
            ed_minor_range_.setValue(Module1.roundValue(range, 1));
        }

        /// <summary>
        /// Caps the rounded nugget at the current sill before onChangedNugget, which also clamps it
        /// below at 0. For example, with sill 1 a nugget of 1.5 becomes 1.
        /// </summary>
        public virtual void setNugget(double nugget)
        {
            nugget = Module1.roundValue(nugget, 3);

            double sill = ed_sill_.getDouble();
            if (nugget > sill)
                nugget = sill;

            ed_nugget_.setValue(nugget);
            onChangedNugget(this, null);

        }

        /// <summary>
        /// Puts the raw value in the field. onChangedSill then clamps it to at least 1.0E-3 and
        /// notifies the pages.
        /// </summary>
        public virtual void setSill(double sill)
        {
            ed_sill_.setValue(sill);
            onChangedSill(this, null);

        }

        public virtual void setVerticalRange(double range)
        {
            ed_vertical_range_.setValue(Module1.roundValue(range, 1));
        }
        
        /// <summary>
        /// The caller supplies a writable Angle, and only its value_ is set. getDip fills its
        /// argument the same way.
        /// </summary>
        public virtual unsafe void getMajorDir(Angle* major)
        {
            major->value_ = ed_major_direction_.getDouble();
        }

        public virtual unsafe void getDip(Angle* dip)
        {
            dip->value_ = ed_dip_.getDouble();
        }

        /// <summary>
        /// Shows the angle, then runs onKillFocusMajorDir, which normalizes it and recomputes the
        /// minor direction.
        /// </summary>
        public virtual unsafe void setMajorDir(Angle* major_dir)
        {
            ed_major_direction_.setValue(Module1.angleValue(major_dir));
            onKillFocusMajorDir(this, null);
        }

        /// <summary>
        /// The minor range takes the major range.
        /// </summary>
        public virtual void copyMajorSettingsToMinor()
        {
            ed_minor_range_.setValue(ed_major_range_.getDouble());
            // onChangedMinorRange clamps the copied value and passes it to the pages.
            onChangedMinorRange(this, null);
        }

        /// <summary>
        /// The minor direction is square to the major one; every tab follows the new direction.
        /// </summary>
        protected void onKillFocusMajorDir(object sender, EventArgs e)
        {
            using (UiUserControl.DisableEventScope scope = new UiUserControl.DisableEventScope(this))
            {
                base.onEvent();
                // The C# % operator keeps the sign of the dividend, so a negative result is
                // shifted up. For example, -30 gives -30 and then 330, and 400 gives 40.
                double major = ed_major_direction_.getDouble() % 360.0;
                if (major < 0)
                    major += 360.0;
                ed_major_direction_.setValue(major);
                // The minor direction is the major one plus 90, wrapped: 330 gives 60, and 40
                // gives 130.
                ed_minor_direction_.setValue((major + 90.0) % 360.0);
                for (int i = tabs_.getNoRealControls() - 1; i >= 0; i--)
                {
                    DAVariogramKidPart kid_part = getDirectionPartAt(i);
                    if ((kid_part != null) && (kid_part.isInitialized()))
                        kid_part.onChangedMajorDir();
                }
            }
        }

        protected void onChangedDip(object sender, EventArgs e)
        {
            using (UiUserControl.DisableEventScope scope = new UiUserControl.DisableEventScope(this))
            {
                base.onEvent();
                // The dip is limited to -90..90, with default_value 0.
                ed_dip_.setValue(getValueWithinBounds(ed_dip_.getDouble(), -90.0, 90.0, 0.0));
                for (int i = tabs_.getNoRealControls() - 1; i >= 0; i--)
                {
                    DAVariogramKidPart kid_part = getDirectionPartAt(i);
                    if ((kid_part != null) && (kid_part.isInitialized()))
                        kid_part.onChangedDip();
                }
            }
        }

        /// <summary>
        /// The nugget stays between 0 and the sill.
        /// </summary>
        protected void onChangedNugget(object sender, EventArgs e)
        {
            using (UiUserControl.DisableEventScope scope = new UiUserControl.DisableEventScope(this))
            {
                base.onEvent();
                // The upper bound is the sill currently in the field, so the sill has to be set
                // first for this bound to hold. reset and setNugget keep that order.
                ed_nugget_.setValue(getValueWithinBounds(ed_nugget_.getDouble(), 0.0, ed_sill_.getDouble(), 0.0));
                for (int i = tabs_.getNoRealControls() - 1; i >= 0; i--)
                {
                    DAVariogramKidPart kid_part = getDirectionPartAt(i);
                    if ((kid_part != null) && (kid_part.isInitialized()))
                        kid_part.onChangedNugget();
                }
            }
        }

        /// <summary>
        /// Called only from Dispose when disposing is true.
        /// </summary>
        private void releaseResources()
        {
            // A page never shown has no tabs and no threads.
            if (isInitialized())
                killThreads();
        }

        /// <summary>
        /// The direction pages sit in tabs, which the base does not reach.
        /// </summary>
        public override unsafe bool apply()
        {
            // The shared settings go to every direction; each direction keeps its own range and
            // azimuth.
            if (style_ != null)
            {
                // Pointers to the three direction records in the native style, so one loop writes
                // the shared settings into each.
                DanDirVariogram*[] dirs = { &style_->horizontal_, &style_->vert_, &style_->vertical_ };
                for (int i = 0; i < dirs.Length; i++)
                {
                    DanDirVariogram* dir = dirs[i];
                    dir->type_ = getFunctionType();
                    dir->sill_ = getSill();
                    dir->nugget_ = getNugget();
                    dir->dip_ = ed_dip_.getDouble();
                }
                // Per-direction values: horizontal_ takes the major range and direction, vert_ the
                // minor range and direction, and vertical_ only the vertical range.
                style_->horizontal_.range_ = getMajorRange();
                style_->vert_.range_ = getMinorRange();
                style_->vertical_.range_ = getVerticalRange();
                style_->horizontal_.azimuth_ = ed_major_direction_.getDouble();
                style_->vert_.azimuth_ = ed_minor_direction_.getDouble();
            }
            // The && operator short-circuits: when tabs_.apply returns false, base.apply is not
            // called and false is returned. style_ has already been written either way.
            return tabs_.apply() && base.apply();
        }

        /// <summary>
        /// Loads the variogram stored for this part; the change handlers hand it to the direction
        /// pages.
        /// </summary>
        public override unsafe void reset()
        {
            // Without a style there is nothing to load, and the fields keep their values.
            if (style_ == null)
                return;
            // The shared settings are read from horizontal_ only. apply writes the same values
            // into all three records.
            cb_variogram_function_.setValue(style_->horizontal_.type_);
            ed_sill_.setValue(style_->horizontal_.sill_);
            ed_nugget_.setValue(style_->horizontal_.nugget_);
            ed_dip_.setValue(style_->horizontal_.dip_);
            ed_major_range_.setValue(style_->horizontal_.range_);
            ed_minor_range_.setValue(style_->vert_.range_);
            ed_vertical_range_.setValue(style_->vertical_.range_);
            ed_major_direction_.setValue(style_->horizontal_.azimuth_);
            // vert_.azimuth_ is not read; onKillFocusMajorDir normalizes the major direction and
            // recomputes the minor one from it.
            onKillFocusMajorDir(this, null);
            onChangedVariogramFunction(this, null);
            // The sill runs before the nugget, so the nugget is clamped against the sill that has
            // already been clamped.
            onChangedSill(this, null);
            onChangedNugget(this, null);
            onChangedMajorRange(this, null);
            onChangedMinorRange(this, null);
            onChangedVerticalRange(this, null);
        }

        public unsafe DanVariogram* getStyle()
        {
            return style_;
        }

        /// <summary>
        /// The pointer is stored as given. reset and apply dereference it, so the DanVariogram has
        /// to stay valid while this part uses it.
        /// </summary>
        public unsafe void setStyle(DanVariogram* style)
        {
            style_ = style;
        }

        public void setFaciesCode(int value)
        {
            facies_code_ = value;

        }

        /// <summary>
        /// Stops the threads of each initialized page, last tab first. releaseResources calls it
        /// only when this part is initialized.
        /// </summary>
        public void killThreads()
        {
            int i;

            int no_tabs = tabs_.getNoRealControls();
            for (i = no_tabs - 1; i >= 0; i--)
            {
                DAVariogramKidPart kid_part = getDirectionPartAt(i);
                if ((kid_part != null) && (kid_part.isInitialized()))
                {
                    kid_part.killThreads();
                }
            }
        }

        //! Returns value within min and max.
        public static double getValueWithinBounds(double value, double min, double max, double default_value)
        {
            // Delegates to Module1.valueWithinBounds. The callers here pass a fallback as
            // default_value.
            return Module1.valueWithinBounds(value, min, max, default_value);
        }
        //! Returns value within min and max.
        public static int getValueWithinBounds(int value, int min, int max, int default_value)
        {
            return Module1.valueWithinBounds(value, min, max, default_value);
        }
        /// <summary>
        /// When disposing, releaseResources runs inside try, so the finally still calls
        /// base.Dispose(true) if stopping the threads throws. The other path only calls
        /// base.Dispose(false).
        /// </summary>
        protected override void Dispose(bool disposing)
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
