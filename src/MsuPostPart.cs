using System.Windows.Forms;
using UiBaseDialogs_NS;
using UiBaseControls_NS;
using UiResources_NS;
using UiResources;
using Utilities_NS;
using UiRoot;


namespace USP_NS
{
    // Dialog part for data edit.
    internal class MsuPostPart : MsuPostPart_Design
    {
        /// <summary>
        /// Shows the settings the surface style of the process keeps for this part.
        /// </summary>
        public override unsafe void reset()
        {
            base.reset();
            StyleControlsKit.reset((InterpolateStyle*)Module1.getMakeSurfaceStyleEx(getProcess(), false), this, chk_zmin_percent_, cb_min_clip_, ed_zmin_, chk_zmax_percent_, cb_max_clip_, ed_zmax_, chk_use_no_smooth1_, ed_no_smooth1_, chk_use_no_smooth2_, ed_no_smooth2_);
        }

        /// <summary>
        /// Writes the part's settings into the surface style of the process.
        /// </summary>
        public override unsafe bool apply()
        {
            StyleControlsKit.apply((InterpolateStyle*)Module1.getMakeSurfaceStyleEx(getProcess(), true), this, chk_zmin_percent_, cb_min_clip_, ed_zmin_, chk_zmax_percent_, cb_max_clip_, ed_zmax_, chk_use_no_smooth1_, ed_no_smooth1_, chk_use_no_smooth2_, ed_no_smooth2_);
            return base.apply();
        }

        public MsuPostPart()
        {
        }


        // Required initialization: Called once.
        public override void onInitialize()
        {
			// Events stay suppressed while the combo boxes are filled, so adding items does not
			// trigger dependency updates.
			using (UiUserControl.DisableEventScope old_disable = new UiUserControl.DisableEventScope(this))
			{
				base.onInitialize();

				// User clip combo box.
				for (int i = 0; i < 2; ++i)
				{
					UiComboBox cb;

					if (i == 0)
						cb = cb_min_clip_;
					else
						cb = cb_max_clip_;

					// Some dialogs are missing some controls.
					if (cb == null)
						continue;

					// BeginUpdate and EndUpdate bracket the three additions so the list is redrawn
					// once, not per item.
					cb.BeginUpdate();
					// The item values are what getInt returns later: 0 means clipping is off, and
					// 1 or 2 turn the limit controls on.
					cb.addItem("Unchanged", 0);
					cb.addItem("Truncated", 1);
					cb.addItem("Eliminated", 2);
					cb.EndUpdate();
				}
			}
		}


		// Called when dialog controls settings change.
		public override void updateDependencies()
		{
			using (UiUserControl.DisableEventScope old_disable = new UiUserControl.DisableEventScope(this))
			{
				base.updateDependencies();

				// Depending on controls, enable/disable other controls.
				ed_no_smooth1_.Enabled = chk_use_no_smooth1_.Checked;
				ed_no_smooth2_.Enabled = chk_use_no_smooth2_.Checked;

				// Any choice other than "Unchanged" (0) makes that limit active, e.g. "Eliminated"
				// (2) enables ed_zmin_ and chk_zmin_percent_.
				if (cb_min_clip_ != null)
				{
					bool min_clip_active = cb_min_clip_.getInt() != 0;
					ed_zmin_.Enabled = min_clip_active;
					chk_zmin_percent_.Enabled = min_clip_active;
				}

				if (cb_max_clip_ != null)
				{
					bool max_clip_active = cb_max_clip_.getInt() != 0;
					ed_zmax_.Enabled = max_clip_active;
					chk_zmax_percent_.Enabled = max_clip_active;
				}
			}
		}


		// Handle internal events like button click, etc.
		// Better perform some dependency updates in the base class also.
		public override bool handleInternalEvents(bool subscribe)
        {
			// If the base class refuses, no handlers are attached or detached here.
			if (!base.handleInternalEvents(subscribe))
				return false;

            // Event User.
            if (cb_max_clip_ != null)
            {
                // The same call with subscribe false must remove every handler it added, or
                // handlers pile up across calls.
                if (subscribe)
                    cb_max_clip_.SelectedIndexChanged += onUpdateDependencies;
                else
                    cb_max_clip_.SelectedIndexChanged -= onUpdateDependencies;
            }

            // Event User.
            if (cb_min_clip_ != null)
            {
                if (subscribe)
                    cb_min_clip_.SelectedIndexChanged += onUpdateDependencies;
                else
                    cb_min_clip_.SelectedIndexChanged -= onUpdateDependencies;
            }

            // Event User.
            if (chk_use_no_smooth1_ != null)
            {
                // Click, not CheckedChanged, so only user clicks re-run the dependencies; setting
                // Checked in code does not.
                if (subscribe)
                    chk_use_no_smooth1_.Click += onUpdateDependencies;
                else
                    chk_use_no_smooth1_.Click -= onUpdateDependencies;
            }

            // Event User.
            if (chk_use_no_smooth2_ != null)
            {
                if (subscribe)
                    chk_use_no_smooth2_.Click += onUpdateDependencies;
                else
                    chk_use_no_smooth2_.Click -= onUpdateDependencies;
            }
			return true;
		}
    }
}
