/*
 * Connects a dip and azimuth minimum-curvature interpolation page to a surface style. The getter
 * overrides pass the designer-built controls to the base class. resetStyle runs the base reset
 * first, then fills both combo boxes from the style's interpolate settings. apply stores the combo
 * values before running the base apply.
 */
using System.Windows.Forms;
using UiRoot_NS;
using UiBase_NS;
using UiBaseDialogs_NS;
using UiBaseControls_NS;
using UiResources_NS;
using UiSubjectModels_NS;
using UiSubjectCases_NS;
using UiSubjectWells_NS;
using UiSubjectBaseDialogs_NS;
using UiSubjectShapes_NS;
using UiSubjectBaseControls_NS;

namespace USP_NS {
    class InterpSimpleMinCurvePartDipAzim : InterpSimpleMinCurvePartDipAzim_Design {
        protected override System.Windows.Forms.Control getBtnReset() {  return btn_reset_;  }
        /// <summary>
        /// Shows the settings the surface style (style is its handle) keeps for this part.
        /// </summary>
        public override unsafe void resetStyle(int style)
        {
            base.resetStyle(style);
            // The int handle is cast to a native Identifyable pointer, so style must address a
            // live object.
            StyleControlsKit.reset(Module1.ptr_interpolate_style((Identifyable*)style), this, cb_global_interp_, cb_local_radius_);
        }

        /// <summary>
        /// Writes the part's settings into the surface style.
        /// </summary>
        public override unsafe bool apply(int style)
        {
            // The value returned comes only from the base apply; the combo step gives no result.
            StyleControlsKit.apply(Module1.ptr_interpolate_style((Identifyable*)style), this, cb_global_interp_, cb_local_radius_);
            return base.apply(style);
        }

        /// <summary>
        /// These getters stay null until createControls has run InitializeComponent.
        /// </summary>
        protected override UiComboBox getCbLocalRadius() {  return cb_local_radius_;  }
        protected override UiComboBox getCbGlobalInterp() { return cb_global_interp_;  }
        protected override UiHelper getHint() { return hint_;  }
        protected override UiPictureBox getPicLocalRadiusPicture() { return pic_local_radius_picture_;  }
        protected override UiButton getBtnMinCurvSettings() {  return btn_min_curv_settings_;  }
        protected override System.Windows.Forms.Control getHintLocalRadius() { return hint_local_radius_;  }
        protected override System.Windows.Forms.Control getHintGlobalInterp() {  return hint_global_interp_;  }

        public InterpSimpleMinCurvePartDipAzim() {  }
    }
}
