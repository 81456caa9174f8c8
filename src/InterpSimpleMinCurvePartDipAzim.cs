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
    /// <summary>
    /// Hands the designed controls to the base class through its overridable getters, so the base
    /// logic works on this page's widgets without knowing the designer fields.
    /// </summary>
    class InterpSimpleMinCurvePartDipAzim : InterpSimpleMinCurvePartDipAzim_Design {
        /// <summary>
        /// Each getter must return a field InitializeComponent has set, so the base needs
        /// createControls to have run first.
        /// </summary>
        protected override System.Windows.Forms.Control getBtnReset() {  return btn_reset_;  }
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
