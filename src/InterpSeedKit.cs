using System.Windows.Forms;

using Emerge.Data;

namespace USP_NS
{
    internal partial class InterpSeedKit
    {
        /// <summary>
        /// Holds controls handed in by initialize; each may be null, and every method skips what is
        /// missing.
        /// </summary>
        private unsafe Control hint_seed_;
        private unsafe CheckBox chk_seed_use_;
        private unsafe UiBaseControls_NS.UiEdit ed_seed_;

        public unsafe void initialize(Control hint_seed, CheckBox chk_seed_use, UiBaseControls_NS.UiEdit ed_seed)
        {
            hint_seed_ = hint_seed;
            chk_seed_use_ = chk_seed_use;
            ed_seed_ = ed_seed;

            UiBaseControls_NS.UiToolTip toolTip = UiBaseDialogs_NS.ClrDialogHelper.getToolTip();
            if (toolTip != null)
            {
                if (hint_seed_ != null)
                {
                    toolTip.addHead(hint_seed_, "Seed number");
                    toolTip.addItem(hint_seed_, "The seed defines the start for the random number generation in the algorithms. Using the same seed number produces the same model.");
                    toolTip.addItem(hint_seed_, "If you do not specify a seed value it will be randomly generated.");
                }
            }
        }

        /// <summary>
        /// Forwards to the three-argument overload with null as its last argument.
        /// </summary>
        public unsafe void reset(DsSeed* seed, bool is_command)
        {
            reset(seed, is_command, null);
        }

        /// <summary>
        /// Puts the seed into the controls: the box is ticked when a given seed (not a random one)
        /// is used, and the edit shows the seed. A null seed takes default_seed; with neither,
        /// nothing changes. A command shows the seed but never asks for a given one.
        /// </summary>
        public unsafe void reset(DsSeed* seed, bool is_command, DsSeed* default_seed)
        {
            if (seed == null)
                seed = default_seed;
            if (seed == null || chk_seed_use_ == null || ed_seed_ == null)
                return;
            chk_seed_use_.Checked = !is_command && seed->use_random_ == 0;
            ed_seed_.setValue(seed->seed_);
        }

        /// <summary>
        /// A ticked box needs a whole number in the edit; an unticked one is always fine.
        /// </summary>
        public unsafe bool isOk()
        {
            if (chk_seed_use_ == null || ed_seed_ == null || !chk_seed_use_.Checked)
                return true;
            int seed;
            return int.TryParse(ed_seed_.Text, out seed);
        }

        public unsafe void updateDependencies()
        {
            updateDependencies(true);
        }

        /// <summary>
        /// The edit box is enabled only when the kit is enabled and the checkbox is ticked, so
        /// unticking it greys out the seed value.
        /// </summary>
        public unsafe void updateDependencies(bool enabled)
        {
            if (chk_seed_use_ != null && ed_seed_ != null)
            {
                chk_seed_use_.Enabled = enabled;
                ed_seed_.Enabled = enabled && chk_seed_use_.Checked;
            }
        }

        public unsafe void setVisible(bool visible)
        {
            // Nothing changes unless both the checkbox and the edit box exist; the hint control
            // then follows them if present.
            if (chk_seed_use_ != null && ed_seed_ != null)
            {
                chk_seed_use_.Visible = visible;
                ed_seed_.Visible = visible;

                Control hint_seed = hint_seed_;
                if (hint_seed != null)
                    hint_seed.Visible = visible;
            }
        }
    }
}
