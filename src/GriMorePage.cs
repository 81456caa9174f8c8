/*
 * Copies a gridding style's fast-search, search-angle, minimum-number and algorithm settings
 * between the style and this page's controls through Module1 accessors. resetStyle reads the style
 * into the controls, and apply writes the controls back and then returns base.apply(). The style
 * is reached as an unmanaged pointer from getStyleEx, and either direction is skipped when that
 * pointer is null. handleInternalEvents wires the fast-search checkbox and both second-radius
 * radios so that each click reruns updateDependencies, which keeps the radius controls' Enabled
 * state in line with those choices.
 */
using System;
using UiBaseControls_NS;
using UiResources.Strings;
using UiBaseDialogs_NS;
using UiBase_NS;
using UiResources.Classes;
using System.Windows.Forms;
using LogCurveStore_NS;
using MessageBoxX_NS;
using UiSubjectWells_NS;
using UiSubjectCases_NS;
using UiSubjectModels_NS;
using Wellbore_NS;

namespace USP_NS
{
    internal partial class GriMorePage : GriMorePage_Design
    {
        public GriMorePage()
        {
        }

        /// <summary>
        /// Loads the fast-search radii, the search angle, the minimum number of points and the
        /// algorithm choice from the gridding style.
        /// </summary>
        public unsafe override void resetStyle()
        {
            // The pointer is used only within this call, and a null style leaves every control
            // unchanged.
            GriddingStyle* style = getStyleEx();
            if (style != null)
            {
                chk_use_fast_.Checked = Module1.getUseFastSearch(style);
                ed_fast_rad1_.setValue(Module1.getFastRadius1(style));
                // Both radios are set from the same flag so exactly one ends up checked; for
                // example, false checks only radio_no_use_fast_rad2_.
                radio_use_fast_rad2_.Checked = Module1.getUseFastRadius2(style);
                radio_no_use_fast_rad2_.Checked = !Module1.getUseFastRadius2(style);
                ed_fast_rad2_.setValue(Module1.getFastRadius2(style));
                ed_angle_.setValue(Module1.getSearchAngle(style));
                ed_min_number_.setValue(Module1.getMinNumber(style));
                // The algorithm pair follows the same rule: one flag checks one radio and clears
                // the other.
                radio_use_vector_field_gri_.Checked = Module1.getUseVectorField(style);
                radio_wd_use_old_wd_algorithm_.Checked = !Module1.getUseVectorField(style);
            }
        }

        /// <summary>
        /// Writes the page's controls to the gridding style.
        /// </summary>
        public unsafe override bool apply()
        {
            // Unlike resetStyle, this passes true to getStyleEx; if the result is still null
            // nothing is written, but base.apply() still runs and decides the return value.
            GriddingStyle* style = getStyleEx(true);
            if (style != null)
            {
                Module1.setUseFastSearch(style, chk_use_fast_.Checked);
                Module1.setFastRadius1(style, ed_fast_rad1_.getDouble());
                // Only the "use" radio is stored, because the "no use" radio is always its
                // complement.
                Module1.setUseFastRadius2(style, radio_use_fast_rad2_.Checked);
                // The second radius is written even while its field is disabled, so the style
                // keeps the last value typed.
                Module1.setFastRadius2(style, ed_fast_rad2_.getDouble());
                Module1.setSearchAngle(style, ed_angle_.getDouble());
                Module1.setMinNumber(style, ed_min_number_.getInt());
                // Only radio_use_vector_field_gri_ is read, and the other algorithm radio is taken
                // as its opposite.
                Module1.setUseVectorField(style, radio_use_vector_field_gri_.Checked);
            }
            return base.apply();
        }

        /// <summary>
        /// 更新依赖关系
        /// </summary>
        public override void updateDependencies()
        {
            // Control changes made inside this scope run with the page's events disabled.
            using (new UiUserControl.DisableEventScope(this))
            {
                base.updateDependencies();

                bool enable = chk_use_fast_.Checked;

                radio_use_fast_rad2_.Enabled = enable;
                radio_no_use_fast_rad2_.Enabled = enable;
                ed_fast_rad1_.Enabled = enable;

                // Worked case: with the checkbox on and the "use" radio checked the result is
                // true, and with the checkbox off it is false whatever the radios show.
                if (enable && radio_use_fast_rad2_.Checked)
                {
                    enable = true;
                }
                else
                {
                    enable = false;
                }
                ed_fast_rad2_.Enabled = enable;

            }
        }      

        /// <summary>
        /// 处理内部事件
        /// </summary>
        public override bool handleInternalEvents(bool subscribe)
        {
            // If the base wiring fails, none of this page's handlers are attached and false is
            // returned.
            if (!base.handleInternalEvents(subscribe))
            {
                return false;
            }

            // Each control is checked for null, because outside the designer the controls exist
            // only after createControls has run.
            if (chk_use_fast_ != null)
            {
                if (subscribe)
                {
                    chk_use_fast_.Click += new EventHandler(onUpdateDependencies);
                }
                else
                {
                    // Removing with a new delegate works, because delegates to the same method on
                    // the same instance compare equal.
                    chk_use_fast_.Click -= new EventHandler(onUpdateDependencies);
                }
            }

            if (radio_no_use_fast_rad2_ != null)
            {
                if (subscribe)
                {
                    radio_no_use_fast_rad2_.Click += new EventHandler(onUpdateDependencies);
                }
                else
                {
                    radio_no_use_fast_rad2_.Click -= new EventHandler(onUpdateDependencies);
                }
            }

            if (radio_use_fast_rad2_ != null)
            {
                if (subscribe)
                {
                    radio_use_fast_rad2_.Click += new EventHandler(onUpdateDependencies);
                }
                else
                {
                    radio_use_fast_rad2_.Click -= new EventHandler(onUpdateDependencies);
                }
            }

            // The apply button goes to onAutoApply rather than to the dependency update.
            if (btn_aa_apply_ != null)
            {
                if (subscribe)
                {
                    btn_aa_apply_.Click += new EventHandler(onAutoApply);
                }
                else
                {
                    btn_aa_apply_.Click -= new EventHandler(onAutoApply);
                }
            }

            return true;
        }

        /// <summary>
        /// Gives the base class this page's reset button.
        /// </summary>
        protected override UiButton getBtnReset()
        {
            return this.btn_reset_;
        }
    }
}
