/*
 * Lets the user view and edit the settings of a facies pattern process style: template size,
 * template shape, multigrid count, maximum uninformed count and an input subject. reset loads the
 * style into the controls and apply writes the controls back before deferring to the base class.
 * handleInternalEvents wires the subject list, the create and edit radios, the drop and reset
 * buttons, and the shape and size fields to private handlers. In edit mode a pattern picked from
 * the list has its settings copied over the process style, and the voxel count shown is recomputed
 * whenever size or shape changes.
 */
namespace USP_NS
{
    using System;
    using System.Windows.Forms
#nullable disable
    ;

    public class MPFaciesPatternProcessDialog : MPFaciesPatternProcessDialog_Design
    {
        public MPFaciesPatternProcessDialog()
        {
        }

        /// <summary>
        /// Disabling nvoxels_ after the base update keeps the voxel count a display that only
        /// updateNoVoxels fills, so the user cannot type into it.
        /// </summary>
        public override void updateDependencies()
        {
            base.updateDependencies();
            this.nvoxels_.Enabled = false;
        }

        /// <summary>
        /// If the base call fails, no handler here is attached or detached. Each control is
        /// null-checked on its own. Calls should alternate between true and false, because
        /// subscribing twice adds a second copy of each handler. Removal works because a new
        /// delegate on the same target and method equals the one added.
        /// </summary>
        public override bool handleInternalEvents(bool subscribe)
        {
            if (!base.handleInternalEvents(subscribe))
            {
                return false;
            }
            if (this.subjectList_ != null)
            {
                if (subscribe)
                {
                    ((ComboBox) this.subjectList_).SelectedIndexChanged += new EventHandler(this.onSelect);
                }
                else
                {
                    ((ComboBox) this.subjectList_).SelectedIndexChanged -= new EventHandler(this.onSelect);
                }
            }
            if (this.create_radio_ != null)
            {
                if (subscribe)
                {
                    ((Control) this.create_radio_).Click += new EventHandler(this.onRadioClicked);
                }
                else
                {
                    ((Control) this.create_radio_).Click -= new EventHandler(this.onRadioClicked);
                }
            }
            if (this.edit_radio_ != null)
            {
                if (subscribe)
                {
                    ((Control) this.edit_radio_).Click += new EventHandler(this.onRadioClicked);
                }
                else
                {
                    ((Control) this.edit_radio_).Click -= new EventHandler(this.onRadioClicked);
                }
            }
            if (this.btn_drop_ != null)
            {
                if (subscribe)
                {
                    ((Control) this.btn_drop_).Click += new EventHandler(this.onDrop);
                }
                else
                {
                    ((Control) this.btn_drop_).Click -= new EventHandler(this.onDrop);
                }
            }
            if (this.btn_reset_ != null)
            {
                if (subscribe)
                {
                    ((Control) this.btn_reset_).Click += new EventHandler(this.onReset);
                }
                else
                {
                    ((Control) this.btn_reset_).Click -= new EventHandler(this.onReset);
                }
            }
            // The shape radios react to Click and the three size fields to TextChanged, but all of
            // them go to onRadiusChanged, so the voxel count follows any change of shape or size.
            if (this.rectangular_ != null)
            {
                if (subscribe)
                {
                    ((Control) this.rectangular_).Click += new EventHandler(this.onRadiusChanged);
                }
                else
                {
                    ((Control) this.rectangular_).Click -= new EventHandler(this.onRadiusChanged);
                }
            }
            if (this.ellipsoid_ != null)
            {
                if (subscribe)
                {
                    ((Control) this.ellipsoid_).Click += new EventHandler(this.onRadiusChanged);
                }
                else
                {
                    ((Control) this.ellipsoid_).Click -= new EventHandler(this.onRadiusChanged);
                }
            }
            if (this.ni_ != null)
            {
                if (subscribe)
                {
                    ((Control) this.ni_).TextChanged += new EventHandler(this.onRadiusChanged);
                }
                else
                {
                    ((Control) this.ni_).TextChanged -= new EventHandler(this.onRadiusChanged);
                }
            }
            if (this.nj_ != null)
            {
                if (subscribe)
                {
                    ((Control) this.nj_).TextChanged += new EventHandler(this.onRadiusChanged);
                }
                else
                {
                    ((Control) this.nj_).TextChanged -= new EventHandler(this.onRadiusChanged);
                }
            }
            if (this.nk_ != null)
            {
                if (subscribe)
                {
                    ((Control) this.nk_).TextChanged += new EventHandler(this.onRadiusChanged);
                }
                else
                {
                    ((Control) this.nk_).TextChanged -= new EventHandler(this.onRadiusChanged);
                }
            }
            return true;
        }

        /// <summary>
        /// The copy has to come before resetFromStyle so that the controls show the copied values;
        /// updateSubjectList then refreshes which controls are enabled.
        /// </summary>
        private void onSelect(object sender, EventArgs e)
        {
            this.copyStyleFromSelectedSubject();
            this.resetFromStyle();
            this.updateSubjectList();
        }

        /// <summary>
        /// Only in edit mode does clicking a radio pull the selected pattern's settings into the
        /// style. In create mode the current control values stay as they are, and the enabled
        /// states are refreshed in both modes.
        /// </summary>
        private void onRadioClicked(object sender, EventArgs e)
        {
            if (this.edit_radio_.Checked)
            {
                this.copyStyleFromSelectedSubject();
                this.resetFromStyle();
            }
            this.updateSubjectList();
        }

        private void onRadiusChanged(object sender, EventArgs e)
        {
            this.updateNoVoxels();
        }

        /// <summary>
        /// The using block disposes the scope even if onEvent or setSelectedSubject throws.
        /// </summary>
        private void onDrop(object sender, EventArgs e)
        {
            using (new UiBaseControls_NS.UiUserControl.DisableEventScope((UiBaseControls_NS.UiUserControl) this))
            {
                this.onEvent();
                this.drop_.setSelectedSubject();
                this.updateDependencies();
            }
        }

        /// <summary>
        /// The pattern chosen in the list lends its settings to the process style; its identity
        /// stays that of the process.
        /// </summary>
        private unsafe void copyStyleFromSelectedSubject()
        {
            MPFaciesPatternStyle* style = this.getStyle();
            MPFaciesPatternStyle* from = Module1.getPatternStyle((NamedSubject*) this.subjectList_.getSubject());
            // The method returns without copying when the dialog has no process style, when the
            // list selection yields no pattern style, or when both pointers are the same style.
            if (style == null || from == null || style == from)
            {
                return;
            }
            // The whole-struct assignment overwrites every field, identity included, so identity
            // is saved first and written back afterwards.
            Identifyable identifyable = style->identifyable_;
            *style = *from;
            style->identifyable_ = identifyable;
        }

        private unsafe void resetFromStyle()
        {
            MPFaciesPatternStyle* style = this.getStyle();
            if (style == null)
            {
                return;
            }
            // The size values are set inside the scope, and updateNoVoxels runs once after it
            // ends, so the count reflects all three sizes and the shape together.
            using (new UiBaseControls_NS.UiUserControl.DisableEventScope((UiBaseControls_NS.UiUserControl) this))
            {
                this.ni_.setValue(style->ni_);
                this.nj_.setValue(style->nj_);
                this.nk_.setValue(style->nk_);
                // Any nonzero byte counts as ellipsoid, for example 2 checks ellipsoid_ and
                // unchecks rectangular_. Both radios are set explicitly, so exactly one of them
                // ends up checked.
                this.ellipsoid_.Checked = style->ellipsoid_ != 0;
                this.rectangular_.Checked = style->ellipsoid_ == 0;
                this.n_multigrids_.setValue(style->n_multigrids_);
                this.max_uninformed_.setValue(style->max_uninformed_);
            }
            this.updateNoVoxels();
        }

        /// <summary>
        /// Shows how many voxels the search template of the entered size and shape holds.
        /// </summary>
        private void updateNoVoxels()
        {
            // The count is taken from the control values as they currently read, not from the
            // stored style, so it reflects edits that apply has not yet saved.
            this.nvoxels_.Text = Module1.CountSearchVoxels(this.ni_.getInt(), this.nj_.getInt(), this.nk_.getInt(), this.ellipsoid_.Checked).ToString();
        }

        /// <summary>
        /// The base reset runs first, then the controls and the drop target are loaded from the
        /// style, and finally the enabled states are refreshed. Without a style only the base reset
        /// and the enabled-state refresh happen.
        /// </summary>
        public override unsafe void reset()
        {
            base.reset();
            this.resetFromStyle();
            if (this.getStyle() != null)
            {
                this.drop_.setSubject(Module1.getInput(this.getStyle()));
            }
            this.updateSubjectList();
        }

        /// <summary>
        /// The style is written before base.apply runs, so the base class sees the new values.
        /// Without a style only base.apply runs, and its result is returned in both cases.
        /// </summary>
        public override unsafe bool apply()
        {
            MPFaciesPatternStyle* style = this.getStyle();
            if (style != null)
            {
                style->ni_ = this.ni_.getInt();
                style->nj_ = this.nj_.getInt();
                style->nk_ = this.nk_.getInt();
                // The shape is stored as 1 or 0, which resetFromStyle reads back through its
                // nonzero test.
                style->ellipsoid_ = (byte) (this.ellipsoid_.Checked ? 1 : 0);
                style->n_multigrids_ = this.n_multigrids_.getInt();
                style->max_uninformed_ = this.max_uninformed_.getInt();
                Module1.setInput(style, this.drop_.getSubject());
            }
            return base.apply();
        }

        /// <summary>
        /// The name field follows the create radio even when the list is empty. For example, with
        /// no subjects and create checked, the name field is enabled while both radios and the list
        /// are disabled. The list is enabled only when it has subjects and edit is checked.
        /// </summary>
        private void updateSubjectList()
        {
            using (new UiBaseControls_NS.UiUserControl.DisableEventScope((UiBaseControls_NS.UiUserControl) this))
            {
                bool hasSubjects = this.subjectList_.getSize() > 0;
                ((Control) this.create_name_).Enabled = this.create_radio_.Checked;
                this.create_radio_.Enabled = hasSubjects;
                this.edit_radio_.Enabled = hasSubjects;
                ((Control) this.subjectList_).Enabled = hasSubjects && this.edit_radio_.Checked;
            }
        }

        /// <summary>
        /// The style is looked up again on every call instead of being cached, so each caller sees
        /// the process the dialog currently holds.
        /// </summary>
        private unsafe MPFaciesPatternStyle* getStyle()
        {
            ProcessSubject* subject = (ProcessSubject*) this.getProcess();
            long num1;
            if (subject != null)
            {
                // A null subject maps to 0 rather than to null plus 4, so a missing process
                // reaches toMPFaciesPatternProcess as a null pointer instead of the address 4.
                num1 = (long) subject + 4;
            }
            else
            {
                num1 = 0;
            }
            MPFaciesPatternProcess* patternProcessPtr = Module1.toMPFaciesPatternProcess((Identifyable*) num1);
            // If no pattern process is found, this returns null without calling getPatternProcessStyle.
            if (patternProcessPtr == null)
            {
                return null;
            }
            return Module1.getPatternProcessStyle(patternProcessPtr);
        }
    }
}
