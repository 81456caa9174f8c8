/*
 * Runs a modal dialog that edits a native zones descriptor: a use flag, the number of zones, a
 * flag and choice for the thickness type, and one further flag. Each constructor allocates and
 * constructs the descriptor on the engine heap and keeps a pointer to it for the dialog's life.
 * onInitialize fills the type list, and reset copies the descriptor into the controls. apply
 * copies the active controls back and passes the descriptor to the zones part, if there is one.
 * Dispose frees the descriptor on both the disposing and finalizer paths.
 */
using System.Windows.Forms;

using USP_NS;
using UiBaseDialogs_NS;

namespace USP_NS
{
    /// <summary>
    /// Summary description for MzoPopup.
    /// </summary>
    class MzoPopup : MzoPopup_Design
    {
        /// <summary>
        /// The native descriptor is allocated and freed only through these two helpers, on the
        /// engine's heap.
        /// </summary>
        private static unsafe void delete(MzoPopupDesc *desc) { Module1.delete(desc); }

        private static unsafe MzoPopupDesc *new_(uint size) { return (MzoPopupDesc*)Module1.@new(size); }

        /// <summary>
        /// Owned native descriptor. Every control reads from and writes to its single element, and
        /// the field is null after destruct2.
        /// </summary>
        unsafe MzoPopupDesc *desc_;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        bool is_interval_between_;
        MzoZonesPart part_;

        /// <summary>
        /// The zones part receives applied values, and its form becomes the dialog owner. The given
        /// zone count overrides the one set by construct.
        /// </summary>
        public unsafe MzoPopup(MzoZonesPart part, int no_zones,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool is_interval_between)
        {
            bool constructed = false;
            try
            {
                MzoPopupDesc* inst = new_((uint)sizeof(MzoPopupDesc));
                bool initialized = false;
                try
                {
                    if (inst != null)
                    {
                        // Fills the fresh block with fixed initial values. If this throws, the
                        // finally block frees the memory before the exception leaves the
                        // constructor.
                        USP_NS.MzoPopupDesc.construct(inst, 1, 1, 0, 3, 0, 1);
                    }
                    initialized = true;
                }
                finally
                {
                    if (!initialized)
                    {
                        delete(inst);
                    }
                }
                // The field is stored only after construction succeeded, so it never points at an
                // unconstructed block.
                desc_ = inst;
                part_ = part;
                is_interval_between_ = is_interval_between;
                desc_[0].no_zones = no_zones;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Without a part, apply keeps the choices only in the descriptor and the dialog has no
        /// owner. The zone count stays as construct set it.
        /// </summary>
        public unsafe MzoPopup()
        {
            bool constructed = false;
            try
            {
                MzoPopupDesc* inst = new_((uint)sizeof(MzoPopupDesc));
                bool initialized = false;
                try
                {
                    if (inst != null)
                    {
                        USP_NS.MzoPopupDesc.construct(inst, 1, 1, 0, 3, 0, 1);
                    }
                    initialized = true;
                }
                finally
                {
                    if (!initialized)
                    {
                        delete(inst);
                    }
                }
                desc_ = inst;
                part_ = null;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Shows the dialog modally and disposes it afterwards; OK and Apply hand the choices to
        /// the zones part.
        /// </summary>
        public DialogResult execute()
        {
            // Disposing after ShowDialog returns frees the descriptor, so the part must take the
            // values during apply.
            using (this)
                return ShowDialog(part_ != null ? part_.FindForm() : null);
        }

        /// <summary>
        /// The type list offers the thickness types; the controls then show the descriptor.
        /// </summary>
        public override unsafe void onInitialize()
        {
            base.onInitialize();
            // Every value of the thickness enum is listed with its integer as item data, which is
            // what apply stores and reset selects by. The list must be filled before reset runs.
            foreach (geoEnums.Thickness type in System.Enum.GetValues(typeof(geoEnums.Thickness)))
                cb_type_.addItem(new string(Module1.getGeoEnumName(type)), (int)type);
            reset();
        }

        private void destruct()
        {
            destruct2();
        }

        private unsafe void destruct2()
        {
            // Frees the block through the engine heap that allocated it. Nulling the field means a
            // second call passes null to delete.
            delete(desc_);
            desc_ = null;
        }

        /// <summary>
        /// Return ApplyBtn of dialog.
        /// </summary>
        /// <returns></returns>
        protected override UiBaseControls_NS.UiButton getBtnApply()
        {
            return btn_apply_;
        }

        /// <summary>
        /// Return OK-button of dialog.
        /// </summary>
        /// <returns></returns>
        protected override UiBaseControls_NS.UiButton getBtnOk()
        {
            return btn_ok_;
        }

        /// <summary>
        /// Return CancelBtn of dialog.
        /// </summary>
        /// <returns></returns>
        protected override UiBaseControls_NS.UiButton getBtnCancel()
        {
            return btn_cancel_;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public override unsafe bool apply()
        {
            // Each field is written only when its control is active, so an inactive control leaves
            // the descriptor's existing value.
            if (ClrDialogHelper.isActive(chk_use_))
            {
                desc_[0].is_used_ = chk_use_.Checked;
            }

            if (ClrDialogHelper.isActive(ed_edit_))
            {
                desc_[0].no_zones = ed_edit_.getInt();
            }

            if (ClrDialogHelper.isActive(chk_use_type_))
            {
                desc_[0].is_used1_ = chk_use_type_.Checked;
            }

            if (ClrDialogHelper.isActive(cb_type_))
            {
                // Stores the selected item's integer data, which is the thickness enum value, not
                // the list position.
                desc_[0].selected_mco_ = cb_type_.getSelectedItem().IntData;
            }

            if (ClrDialogHelper.isActive(chk_use_vol_cor_))
            {
                desc_[0].is_used2_ = chk_use_vol_cor_.Checked;
            }

            // The part receives a pointer to the descriptor itself, after all fields are updated
            // and before the base apply runs.
            if (part_ != null)
            {
                part_.applyDesc(desc_);
            }

            return base.apply();
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public override bool isValid()
        {
            if (ClrDialogHelper.isActive(ed_edit_))
            {
                // A negative zone count fails validation only while the edit is active. Zero is
                // accepted.
                if (ed_edit_.getInt() < 0)
                {
                    return false;
                }
            }

            return base.isValid();
        }

        public override unsafe void reset()
        {
            base.reset();

            // Loads every control from the descriptor whether or not it is active, which discards
            // edits not yet applied.
            chk_use_.Checked = desc_[0].is_used_;
            ed_edit_.setValue(desc_[0].no_zones);
            chk_use_type_.Checked = desc_[0].is_used1_;
            cb_type_.setSelectedItem(desc_[0].selected_mco_);
            chk_use_vol_cor_.Checked = desc_[0].is_used2_;
        }

        /// <summary>
        /// The check boxes enable the edits they govern.
        /// </summary>
        protected override bool handleInternalEvents(bool subscribe)
        {
            // If the base refuses, no handlers change. Otherwise both check boxes are hooked or
            // unhooked with the same subscribe flag.
            if (!base.handleInternalEvents(subscribe))
                return false;
            hook(chk_use_, onUpdateDependencies, subscribe);
            hook(chk_use_type_, onUpdateDependencies, subscribe);
            return true;
        }

        private void onUpdateDependencies(object sender, System.EventArgs e)
        {
            // The enabling runs inside a DisableEventScope on this page, so the changes it makes
            // happen with the page's events disabled.
            using (new DisableEventScope(this))
                updateDependencies();
        }

        public override void updateDependencies()
        {
            base.updateDependencies();
            // The zone-count edit follows the first check box and the type list follows the type
            // check box. The remaining check box governs nothing here.
            ed_edit_.Enabled = chk_use_.Checked;
            cb_type_.Enabled = chk_use_type_.Checked;
        }

        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool disposing)
        {
            if (disposing)
            {
                try
                {
                    destruct();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
            {
                // On the finalizer path only the native descriptor is freed, through destruct2
                // directly, because that unmanaged memory is not released any other way.
                try
                {
                    destruct2();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
        }
    }
}
