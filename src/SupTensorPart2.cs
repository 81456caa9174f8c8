/*
 * Keeps the enabled and checked states of a form's controls consistent with one another. Skin-zone
 * options follow one checkbox, and the net-to-gross and porosity options can only be used when
 * both of their paired combo boxes have list entries. updateDependencies recomputes every state
 * from the current control values. handleInternalEvents attaches or detaches onUpdateDependencies
 * on the three checkboxes that drive it, after the base class's own wiring succeeds.
 */
namespace USP_NS
{
    using System;
    using System.Windows.Forms;
    using UiBaseControls_NS;

    internal class SupTensorPart2 : SupTensorPart2_Design
    {
        public SupTensorPart2()
        {
        }


        /// <summary>
        /// Order matters: each use checkbox is enabled, or cleared, before its value is read at 54
        /// and 59. So a checkbox forced off also disables its two combo boxes in the same pass.
        /// </summary>
        public override void updateDependencies()
        {
            bool flag = ((UiCheckBoxBase)(this.add_skin_zone_)).getBool();

            this.additional_cells_.Enabled = flag;
            this.min_cells_.Enabled = flag;

            this.lbl_number_of_cells_.Enabled = flag;
            this.lbl_i_.Enabled = flag;
            this.lbl_j_.Enabled = flag;
            this.lbl_k_.Enabled = flag;

            this.skin_no_i_.Enabled = flag;
            this.skin_no_j_.Enabled = flag;
            this.skin_no_k_.Enabled = flag;

            this.velocity_average_.Enabled = flag;
            this.allow_skin_outside_.Enabled = flag;


            // For example, if the upscaled net-to-gross list is empty while the input list is not,
            // flag2 is false and the option is disabled.
            bool flag2 = (!(((UiBitmapComboBox)(this.input_net_gross_)).getList().isEmpty())
                        && !(((UiBitmapComboBox)(this.input_upscaled_net_gross_)).getList().isEmpty()));

            bool flag3 = (!(((UiBitmapComboBox)(this.input_porosity_)).getList().isEmpty())
                        && !(((UiBitmapComboBox)(this.input_upscaled_porosity_)).getList().isEmpty()));

            this.use_net_gross_.Enabled = flag2;
            this.use_porosity_.Enabled = flag3;

            // Clearing Checked can raise CheckedChanged again while the handlers are subscribed.
            if (!flag2)
            {
                this.use_net_gross_.Checked = false;
            }

            if (!flag3)
            {
                this.use_porosity_.Checked = false;
            }

            bool flag4 = ((UiCheckBoxBase)(this.use_net_gross_)).getBool();

            this.input_net_gross_.Enabled = flag4;
            this.input_upscaled_net_gross_.Enabled = flag4;

            bool flag5 = ((UiCheckBoxBase)(this.use_porosity_)).getBool();

            this.input_porosity_.Enabled = flag5;
            this.input_upscaled_porosity_.Enabled = flag5;
        }


        /// <summary>
        /// Returns false without touching any handler when the base call fails, and true otherwise;
        /// a null control is skipped.
        /// </summary>
        public override bool handleInternalEvents(bool subscribe)
        {
            if (!(base.handleInternalEvents(subscribe)))
            {
                return false;
            }

            if (this.add_skin_zone_ != null)
            {
                if (subscribe)
                {
                    this.add_skin_zone_.CheckedChanged += new System.EventHandler(this.onUpdateDependencies);
                }
                else
                {
                    // Removal with a fresh delegate works because delegates compare equal by
                    // target and method.
                    this.add_skin_zone_.CheckedChanged -= new System.EventHandler(this.onUpdateDependencies);
                }
            }

            if (this.use_net_gross_ != null)
            {
                if (subscribe)
                {
                    this.use_net_gross_.CheckedChanged += new System.EventHandler(this.onUpdateDependencies);
                }
                else
                {
                    this.use_net_gross_.CheckedChanged -= new System.EventHandler(this.onUpdateDependencies);
                }
            }

            if (this.use_porosity_ != null)
            {
                if (subscribe)
                {
                    this.use_porosity_.CheckedChanged += new System.EventHandler(this.onUpdateDependencies);
                }
                else
                {
                    this.use_porosity_.CheckedChanged -= new System.EventHandler(this.onUpdateDependencies);
                }
            }

            return true;
        }

    }    
}
