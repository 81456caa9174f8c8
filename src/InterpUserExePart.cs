/*
 * Edits the user-executable settings of an interpolation style. resetStyle copies the style's
 * flags, texts and undefined value into the controls, and apply writes them back before handing
 * the style to the base class. Each call turns the style handle into a native Interpolate3Style
 * pointer, and a null pointer skips the style fields. The two checkboxes enable or disable their
 * fields through updateDependencies, whose click handlers are attached and detached in
 * handleInternalEvents.
 */
using System;

namespace USP_NS
{
    class InterpUserExePart : InterpUserExePart_Design
    {
        override protected System.Windows.Forms.Control getBtnReset() { return btn_reset_; } 
        public InterpUserExePart()
        {
        }

        /// <summary>
        /// Base initialization runs first, inside the scope. The filter string pairs each
        /// description with its pattern, offering executables first and then all files.
        /// </summary>
        public override void onInitialize()
        {
            using (new DisableEventScope(this))
            {
                base.onInitialize();

                file_exe_.setFileFilters("Exe file (*.exe)|*.exe|All Files (*.*)|*.*||");
                ed_output_.scrollToRight();
                file_exe_.getTextBox().scrollToRight();
            }
        }
        
        /// <summary>
        /// Shows the user's algorithm of the zone style: its program and arguments, its output
        /// and the undefined value.
        /// </summary>
        public override unsafe void resetStyle(int style)
        {
            // The base class loads its own part first. A handle with no style returns here and
            // leaves these controls as they were.
            base.resetStyle(style);
            Interpolate3Style* i3s_style = Module1.getInterpolate3StyleFromHandle(style);
            if (i3s_style == null)
                return;
            using (new DisableEventScope(this))
            {
                chk_use_exe_.Checked = Module1.getStyleFlag(i3s_style, "user_use_exe");
                file_exe_.Text = Module1.getStyleText(i3s_style, "user_exe");
                ed_args_.setString(Module1.getStyleText(i3s_style, "user_args"));
                chk_use_output_.Checked = Module1.getStyleFlag(i3s_style, "user_use_output");
                ed_output_.setString(Module1.getStyleText(i3s_style, "user_output"));
                ed_undef_.setValue(Module1.getStyleValue(i3s_style, "user_undef"));
            }
        }

        public override unsafe bool apply(int style)
        {
            Interpolate3Style* i3s_style = Module1.getInterpolate3StyleFromHandle(style);
            // A null style skips the writes, but base.apply still runs and its result becomes the
            // page's result.
            if (i3s_style != null)
            {
                Module1.setStyleFlag(i3s_style, "user_use_exe", chk_use_exe_.Checked);
                Module1.setStyleText(i3s_style, "user_exe", file_exe_.Text);
                Module1.setStyleText(i3s_style, "user_args", ed_args_.getString());
                Module1.setStyleFlag(i3s_style, "user_use_output", chk_use_output_.Checked);
                Module1.setStyleText(i3s_style, "user_output", ed_output_.getString());
                // An undefined value that fails verification is not stored, so the style keeps its
                // previous value.
                if (ed_undef_.canVerify())
                    Module1.setStyleValue(i3s_style, "user_undef", ed_undef_.getDouble());
            }
            return base.apply(style);
        }

        public override void updateDependencies()
        {
            file_exe_.Enabled = chk_use_exe_.Checked;
            ed_args_.Enabled = chk_use_exe_.Checked;
            ed_output_.Enabled = chk_use_output_.Checked;
        }

        public override bool handleInternalEvents(bool subscribe)
        {
            // When the base refuses, neither checkbox handler is touched and false is returned.
            if (!base.handleInternalEvents(subscribe))
                return false;

            // The checkboxes stay null until createControls has built them, so these checks let
            // this run earlier. A fresh delegate still removes the earlier one, because delegates
            // to the same method and target compare equal.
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
