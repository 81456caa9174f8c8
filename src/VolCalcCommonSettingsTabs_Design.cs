/*
 * Hosts three style pages (output, facies and boundaries) as tabs filling a container titled
 * Results, and passes each lifecycle call through them. onInitialize adds the pages and then ends
 * the tabs' delayed initialization. reset, apply, isValid and updateDependencies each call the
 * tabs as well as the base class.
 */
using System;
using UiBaseDialogs_NS;

namespace USP_NS
{
    class VolCalcCommonSettingsTabs_Design : VolCalcTabBasePart
    {
        public VolCalcCommonSettingsTabs_Design()
        {
            if (!IsInDesigner)
            {
                return;
            }

            InitializeComponent();
        }

        public override void createControls()
        {
            base.createControls();

            InitializeComponent();
        }

        public override Type getDesignPageType()
        {
            return typeof(VolCalcCommonSettingsTabs_Design);
        }

        void InitializeComponent()
        {
            tabs_ = new UiTabs();
            SuspendLayout();
            
            tabs_.ActiveTab = null;
            tabs_.Dock = System.Windows.Forms.DockStyle.Fill;
            tabs_.Location = new System.Drawing.Point(0, 0);
            tabs_.Name = "tabs_";
            tabs_.Padding = new System.Drawing.Point(3, 3);
            tabs_.SelectedIndex = 0;
            tabs_.Size = new System.Drawing.Size(345, 356);
            tabs_.TabIndex = 0;
            tabs_.TabStop = false;
            
            Controls.Add(tabs_);
            Name = "VolCalcCommonSettingsTabs_Design";
            Size = new System.Drawing.Size(345, 356);
            ResumeLayout(false);
        }

        protected internal UiTabs tabs_;
    }

    class VolCalcCommonSettingsTabs : VolCalcCommonSettingsTabs_Design
    {
        public VolCalcCommonSettingsTabs()
        {
            Text = "Results";
        }

        public override bool isValid()
        {
            // The base check runs only when tabs_.isValid passes.
            if (!tabs_.isValid())
            {
                return false;
            }

            return base.isValid();
        }

        /// <summary>
        /// The tabs show, and write back, the volume calculation style's results and limits.
        /// </summary>
        public override void reset()
        {
            base.reset();
            tabs_.reset(0);
        }

        public override bool apply()
        {
            // The && short-circuits: if the tabs fail to apply, base.apply is skipped and false is
            // returned.
            return tabs_.apply() && base.apply();
        }

        public override void onInitialize()
        {
            base.onInitialize();

            tabs_.addPart(new VolCalcOutputTab(), "IDB_BUTTON_POSTPROC");
            tabs_.addPart(new VolCalcFaciesTab(), "IDB_PROPERTY_FACIES");
            tabs_.addPart(new VolCalcBoundaryTab(), "IDB_SUBJECT_POLYGONS_BOUNDARY");

            // The post-init handler is attached after the parts are added and before
            // endDelayedInitialization, so it is already in place when that call runs.
            tabs_.part_post_init_ += new UiBaseControls_NS.PartPostInitEventHandler(onPartPostInit);
            tabs_.endDelayedInitialization();
        }

        public override void updateDependencies()
        {
            base.updateDependencies();

            tabs_.updateDependencies();
        }
    }
}
