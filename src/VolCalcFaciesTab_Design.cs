/*
 * Edits whether a volume calculation style is limited to facies, and which facies property it
 * uses: a checkbox holds the flag and a drop-down of properties holds the choice. reset rebuilds
 * the drop-down and selects the style's property. apply writes the flag and the selected subject
 * back. updateDependencies enables the drop-down only while the checkbox is ticked.
 */
using System;
using UiSubjectModels_NS;

namespace USP_NS
{
    class VolCalcFaciesTab_Design : VolCalcTabBasePart
    {
        public VolCalcFaciesTab_Design()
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
            return typeof(VolCalcFaciesTab_Design);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VolCalcFaciesTab_Design));
            chk_use_facies_ = new System.Windows.Forms.CheckBox();
            facies_ = new UiPropertyComboBox();
            SuspendLayout();
            // 
            // chk_use_facies_
            // 
            resources.ApplyResources(chk_use_facies_, "chk_use_facies_");
            chk_use_facies_.Name = "chk_use_facies_";
            // 
            // facies_
            // 
            resources.ApplyResources(facies_, "facies_");
            facies_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            facies_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            facies_.Name = "facies_";
            // 
            // VolCalcFaciesTab_Design
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(facies_);
            Controls.Add(chk_use_facies_);
            Name = "VolCalcFaciesTab_Design";
            ResumeLayout(false);
        }

        protected internal System.Windows.Forms.CheckBox chk_use_facies_;
        protected internal UiPropertyComboBox facies_;
    }

    class VolCalcFaciesTab : VolCalcFaciesTab_Design
    {
        public VolCalcFaciesTab()
        {

        }

        public override void onInitialize()
        {
            base.onInitialize();

            // Only the checkbox is hooked here; updateDependencies reads it to set the drop-down's
            // enabled state.
            chk_use_facies_.Click += new EventHandler(onUpdateDependencies);
        }

        /// <summary>
        /// Shows whether the style limits the calculation to facies, and the facies property.
        /// </summary>
        public override unsafe void reset()
        {
            base.reset();
            VolCalcStyle* style = getVolCalcStyle();
            // With no style, the checkbox and the drop-down keep whatever they showed before.
            if (style == null)
                return;
            chk_use_facies_.Checked = Module1.getUseFacies(style);
            void* property = Module1.getFaciesProperty(style);
            // The list is filled before the kept property is found in it, as resetPropertyLists does.
            facies_.rebuild();
            // Entries are matched by their Subject pointer. If none matches, this loop selects
            // nothing, and if several match, the last one stays selected.
            for (int i = 0; i < facies_.Items.Count; i++)
                if ((facies_.Items[i] as UiBaseControls_NS.UiListEntry)?.Subject == property)
                    facies_.setSelected(i);
        }

        public override unsafe bool apply()
        {
            VolCalcStyle* style = getVolCalcStyle();
            if (style != null)
            {
                Module1.setUseFacies(style, chk_use_facies_.Checked);
                // Writes the subject of the current selection whether or not the checkbox is
                // ticked.
                Module1.setFaciesProperty(style, facies_.getList().getSubject());
            }
            return base.apply();
        }

        public override void updateDependencies()
        {
            base.updateDependencies();

            facies_.Enabled = chk_use_facies_.Checked;
        }
    }
}
