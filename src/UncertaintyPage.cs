/*
 * Defines a design base for the uncertainty page, laid out only from resources, and the runtime
 * page built on it. The page creates its UncertaintyPart in onInitialize and passes validation and
 * dependency updates to it, so both skip the part until initialization. Whether the page may be
 * active depends on the first horizons page in the owning dialog, and activate writes that result
 * into the dialog's enabled state for this page.
 */
using System;
using UiBaseDialogs_NS;

namespace USP_NS
{
    internal class UncertanityPage_Design : UiPage
    {
        private System.ComponentModel.Container components;

        public UncertanityPage_Design()
        {
            bool success = false;
            try
            {
                // Outside the designer, InitializeComponent waits for createControls, which calls
                // it after the base setup.
                if (IsInDesigner == false)
                {
                    success = true;
                    return;
                }
                InitializeComponent();
                success = true;
            }
            finally { if (!success) base.Dispose(true); }
        }

        public override void createControls()
        {
            base.createControls();
            InitializeComponent();
        }

        public override Type getDesignPageType()
        {
            return typeof(UncertanityPage_Design);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UncertanityPage_Design));
            this.SuspendLayout();
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UncertanityPage_Design";
            this.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                try { if (components != null) components.Dispose(); }
                finally { base.Dispose(true); }
            else
                base.Dispose(false);
        }
    }

    internal partial class UncertaintyPage : UncertanityPage_Design
    {
        /// <summary>
        /// Null until onInitialize runs, and isValid and updateDependencies skip the part while it
        /// is null.
        /// </summary>
        private UncertaintyPart part_;
        public UncertaintyPage()
        {
            bool success = false;
            try
            {
                tab_image_id_ = "IDB_BUTTON_UNCERTAINTY";
                part_ = null;
                success = true;
            }
            finally { if (!success) base.Dispose(true); }
        }

        public override bool isValid()
        {
            UncertaintyPart part = part_;
            // A part that reports itself invalid fails the page without asking the base, and
            // otherwise the base check decides.
            if (part != null && part.isValid() == false)
                return false;
            return base.isValid();
        }

        public override void onInitialize()
        {
            base.onInitialize();
            UncertaintyPart uncertaintyPart = new UncertaintyPart();
            part_ = uncertaintyPart;
            uncertaintyPart.addToParent(this);
        }

        public override void updateTitle()
        {
            setTitle("Uncertainty");
        }

        public override void updateDependencies()
        {
            UncertaintyPart part = part_;
            if (part != null)
                part.updateDependencies();
            base.updateDependencies();
        }

        public override bool canBeActive()
        {
            UiSettingsDialog dialog = getDialog();
            if (dialog == null)
                return false;
            else
            {
                // Only the first MhoHorizonsPage found is consulted, and with no dialog or no such
                // page the result is false.
                int noPages = dialog.getNoPages();
                for (int index = 0; index < noPages; index++)
                {
                    MhoHorizonsPage page = dialog.getPageAt(index) as MhoHorizonsPage;
                    if (page != null)
                        return page.useUncertainty();
                }
            }
            return false;
        }

        public override void activate()
        {
            UiSettingsDialog dialog = getDialog();
            if (dialog != null)
            {
                int count = dialog.getNoPages();
                // Compares pages by reference to find this page's index, then enables or disables
                // that slot using canBeActive.
                for (int index = 0; index < count; index++)
                    if (dialog.getPageAt(index) == this)
                        dialog.setEnableAt(index, canBeActive());
            }
        }
    }
}
