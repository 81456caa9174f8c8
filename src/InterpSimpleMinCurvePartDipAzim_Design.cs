/*
 * Creates the controls late. In the designer, the constructor calls InitializeComponent. At run
 * time, createControls calls it after the base has made its own controls.
 */
using System;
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

namespace USP_NS
{
    partial class InterpSimpleMinCurvePartDipAzim_Design : InterpSimpleMinCurvePartBase
    {
        public InterpSimpleMinCurvePartDipAzim_Design()
        {
            // Without this guard, run time would build every control twice.
            if (IsInDesigner)
                InitializeComponent();
        }
        public override void createControls()
        {
            base.createControls();
            InitializeComponent();
        }
        public override Type getDesignPageType()
        {
            return typeof(InterpSimpleMinCurvePartDipAzim_Design);
        }
    };
}
