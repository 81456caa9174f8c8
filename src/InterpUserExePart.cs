using System;

namespace USP_NS
{
    class InterpUserExePart : InterpUserExePart_Design
    {
        override protected System.Windows.Forms.Control getBtnReset() { return btn_reset_; } 
        public InterpUserExePart()
        {
        }

        public override void onInitialize()
        {
            // Events stay off while the base fills the fields, so loading values does not fire the
            // dependency handlers.
            using (new DisableEventScope(this))
            {
                base.onInitialize();

                file_exe_.setFileFilters("Exe file (*.exe)|*.exe|All Files (*.*)|*.*||");
                ed_output_.scrollToRight();
                file_exe_.getTextBox().scrollToRight();
            }
        }
        
        public override void updateDependencies()
        {
            file_exe_.Enabled = chk_use_exe_.Checked;
            ed_args_.Enabled = chk_use_exe_.Checked;
            ed_output_.Enabled = chk_use_output_.Checked;
        }

        /// <summary>
        /// Returns false without touching the check boxes when the base refuses, so a failed base
        /// subscribe adds no handlers here.
        /// </summary>
        public override bool handleInternalEvents(bool subscribe)
        {
            if (!base.handleInternalEvents(subscribe))
                return false;

            // Both check boxes call back into updateDependencies on Click, keeping the fields'
            // enabled state in step with the ticks.
            if (chk_use_exe_ != null)
            { 
                if (subscribe) 
                    chk_use_exe_.Click += new EventHandler(onUpdateDependencies);
                else 
                    chk_use_exe_.Click -= new EventHandler(onUpdateDependencies);
            }
            if (chk_use_output_ != null)
            { 
                if (subscribe) 
                    chk_use_output_.Click += new EventHandler(onUpdateDependencies);
                else 
                    chk_use_output_.Click -= new EventHandler(onUpdateDependencies);
            }
            return true;
        }
    }
}
