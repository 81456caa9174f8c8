/*
 * Builds a settings panel for facies body replacement and insertion rules, split into a layout
 * class that creates and disposes the controls and a derived class that adds behaviour. Controls
 * are created by the constructor only inside the designer, and at run time by createControls. At
 * run time onInitialize attaches tooltip text to the three hint icons. handleInternalEvents wires
 * clicks on seven of the checkboxes and radio buttons to onUpdateDependencies, and
 * updateDependencies enables or disables the list boxes and the insert-entire checkbox from the
 * current selections.
 */
using System;

using UiBaseWin_NS;
using UiBaseControls_NS;

namespace USP_NS
{
    /// <summary>
    /// Holds only the layout: control fields, their creation and their disposal, with no rule
    /// logic.
    /// </summary>
    internal class FaciesBodyRulesPart_Design : FaciesBodyPart
    {
        public FaciesBodyRulesPart_Design()
        {
            // The flag stays false if InitializeComponent throws, so the finally block can release
            // whatever was already allocated before the exception propagates.
            bool constructed = false;
            try
            {
                // Outside the designer no controls exist after construction; they appear only once
                // createControls runs.
                if (IsInDesigner) InitializeComponent();
                constructed = true;
            }
            finally
            {
                if (!constructed) Dispose(true);
            }
        }

        /// <summary>
        /// The base controls are created before this class adds its own, so the fields below stay
        /// null until this call.
        /// </summary>
        public override void createControls()
        {
            base.createControls();
            InitializeComponent();
        }

        /// <summary>
        /// Returns the layout class itself, not the runtime subclass, even when called on a
        /// FaciesBodyRulesPart.
        /// </summary>
        public override Type getDesignPageType()
        {
            return typeof(FaciesBodyRulesPart_Design);
        }
        private void disposeComponents()
        {
            if (components != null) components.Dispose();
        }

        #region Windows Form Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FaciesBodyRulesPart_Design));
            UiBaseDialogs_NS.TooltipInfo tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo();
            this.lbl_l2_ = new System.Windows.Forms.Label();
            this.ed_replace_bg_list_ = new UiBaseControls_NS.UiTextBox();
            this.chk_replace_bg_ = new System.Windows.Forms.CheckBox();
            this.lbl_l1_ = new System.Windows.Forms.Label();
            this.hint_replace_ = new UiBaseControls_NS.UiHelper();
            this.chk_replace_itself_ = new System.Windows.Forms.CheckBox();
            this.chk_insert_entire_ = new System.Windows.Forms.CheckBox();
            this.ed_replace_not_list_ = new UiBaseControls_NS.UiTextBox();
            this.ed_replace_list_ = new UiBaseControls_NS.UiTextBox();
            this.radio_replace_not_specified_ = new System.Windows.Forms.RadioButton();
            this.radio_replace_specified_ = new System.Windows.Forms.RadioButton();
            this.radio_replace_all_ = new System.Windows.Forms.RadioButton();
            this.radio_replace_none_ = new System.Windows.Forms.RadioButton();
            this.btn_reset_ = new UiBaseControls_NS.UiButton();
            this.hint_slow_ = new UiBaseControls_NS.UiHelper();
            this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
            this.chk_apply_older_ = new System.Windows.Forms.CheckBox();
            this.hint_insert_only_in_following_facies_ = new UiBaseControls_NS.UiHelper();
            ((System.ComponentModel.ISupportInitialize)(this.hint_replace_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_slow_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_insert_only_in_following_facies_)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_l2_
            // 
            resources.ApplyResources(this.lbl_l2_, "lbl_l2_");
            this.lbl_l2_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_l2_.Name = "lbl_l2_";
            // 
            // ed_replace_bg_list_
            // 
            resources.ApplyResources(this.ed_replace_bg_list_, "ed_replace_bg_list_");
            this.ed_replace_bg_list_.Name = "ed_replace_bg_list_";
            // 
            // chk_replace_bg_
            // 
            resources.ApplyResources(this.chk_replace_bg_, "chk_replace_bg_");
            this.chk_replace_bg_.Name = "chk_replace_bg_";
            // 
            // lbl_l1_
            // 
            resources.ApplyResources(this.lbl_l1_, "lbl_l1_");
            this.lbl_l1_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_l1_.Name = "lbl_l1_";
            // 
            // hint_replace_
            // 
            resources.ApplyResources(this.hint_replace_, "hint_replace_");
            this.hint_replace_.BackColor = System.Drawing.Color.Transparent;
            this.hint_replace_.Name = "hint_replace_";
            this.hint_replace_.TabStop = false;
            // 
            // chk_replace_itself_
            // 
            resources.ApplyResources(this.chk_replace_itself_, "chk_replace_itself_");
            this.chk_replace_itself_.Name = "chk_replace_itself_";
            // 
            // chk_insert_entire_
            // 
            resources.ApplyResources(this.chk_insert_entire_, "chk_insert_entire_");
            this.chk_insert_entire_.Name = "chk_insert_entire_";
            // 
            // ed_replace_not_list_
            // 
            resources.ApplyResources(this.ed_replace_not_list_, "ed_replace_not_list_");
            this.ed_replace_not_list_.Name = "ed_replace_not_list_";
            // 
            // ed_replace_list_
            // 
            resources.ApplyResources(this.ed_replace_list_, "ed_replace_list_");
            this.ed_replace_list_.Name = "ed_replace_list_";
            // 
            // radio_replace_not_specified_
            // 
            resources.ApplyResources(this.radio_replace_not_specified_, "radio_replace_not_specified_");
            this.radio_replace_not_specified_.Name = "radio_replace_not_specified_";
            // 
            // radio_replace_specified_
            // 
            resources.ApplyResources(this.radio_replace_specified_, "radio_replace_specified_");
            this.radio_replace_specified_.Name = "radio_replace_specified_";
            // 
            // radio_replace_all_
            // 
            resources.ApplyResources(this.radio_replace_all_, "radio_replace_all_");
            this.radio_replace_all_.Name = "radio_replace_all_";
            // 
            // radio_replace_none_
            // 
            resources.ApplyResources(this.radio_replace_none_, "radio_replace_none_");
            this.radio_replace_none_.Name = "radio_replace_none_";
            // 
            // btn_reset_
            // 
            resources.ApplyResources(this.btn_reset_, "btn_reset_");
            this.btn_reset_.Name = "btn_reset_";
            resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
            this.tooltips_.GetTooltip(this.btn_reset_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo1});
            // 
            // hint_slow_
            // 
            resources.ApplyResources(this.hint_slow_, "hint_slow_");
            this.hint_slow_.BackColor = System.Drawing.Color.Transparent;
            this.hint_slow_.Name = "hint_slow_";
            this.hint_slow_.TabStop = false;
            // 
            // chk_apply_older_
            // 
            resources.ApplyResources(this.chk_apply_older_, "chk_apply_older_");
            this.chk_apply_older_.Name = "chk_apply_older_";
            // 
            // hint_insert_only_in_following_facies_
            // 
            resources.ApplyResources(this.hint_insert_only_in_following_facies_, "hint_insert_only_in_following_facies_");
            this.hint_insert_only_in_following_facies_.BackColor = System.Drawing.Color.Transparent;
            this.hint_insert_only_in_following_facies_.Name = "hint_insert_only_in_following_facies_";
            this.hint_insert_only_in_following_facies_.TabStop = false;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.hint_insert_only_in_following_facies_);
            this.Controls.Add(this.hint_slow_);
            this.Controls.Add(this.btn_reset_);
            this.Controls.Add(this.radio_replace_all_);
            this.Controls.Add(this.radio_replace_specified_);
            this.Controls.Add(this.radio_replace_not_specified_);
            this.Controls.Add(this.ed_replace_list_);
            this.Controls.Add(this.ed_replace_not_list_);
            this.Controls.Add(this.hint_replace_);
            this.Controls.Add(this.lbl_l1_);
            this.Controls.Add(this.chk_replace_bg_);
            this.Controls.Add(this.ed_replace_bg_list_);
            this.Controls.Add(this.lbl_l2_);
            this.Controls.Add(this.radio_replace_none_);
            this.Controls.Add(this.chk_apply_older_);
            this.Controls.Add(this.chk_insert_entire_);
            this.Controls.Add(this.chk_replace_itself_);
            this.Name = "FaciesBodyRulesPart_Design";
            ((System.ComponentModel.ISupportInitialize)(this.hint_replace_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_slow_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_insert_only_in_following_facies_)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// With disposing true, the container holding the tooltip provider is released first, and
        /// the finally block makes sure base.Dispose still runs if that throws. With disposing
        /// false only the base is called.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try { disposeComponents(); }
                finally { base.Dispose(disposing); }
            }
            else base.Dispose(disposing);
        }

        /// <summary>
        /// Declared protected internal so the derived FaciesBodyRulesPart can read and wire these
        /// controls.
        /// </summary>
        protected internal System.Windows.Forms.Label lbl_l2_;
        protected internal UiBaseControls_NS.UiTextBox ed_replace_bg_list_;
        protected internal System.Windows.Forms.CheckBox chk_replace_bg_;
        protected internal System.Windows.Forms.Label lbl_l1_;
        protected internal UiBaseControls_NS.UiHelper hint_replace_;
        protected internal System.Windows.Forms.CheckBox chk_replace_itself_;
        protected internal System.Windows.Forms.CheckBox chk_insert_entire_;
        protected internal UiBaseControls_NS.UiTextBox ed_replace_not_list_;
        protected internal UiBaseControls_NS.UiTextBox ed_replace_list_;
        protected internal System.Windows.Forms.RadioButton radio_replace_not_specified_;
        protected internal System.Windows.Forms.RadioButton radio_replace_specified_;
        protected internal System.Windows.Forms.RadioButton radio_replace_all_;
        protected internal System.Windows.Forms.RadioButton radio_replace_none_;
        protected internal System.Windows.Forms.CheckBox chk_apply_older_;
        protected internal UiBaseControls_NS.UiHelper hint_slow_;
        protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
        protected internal UiBaseControls_NS.UiHelper hint_insert_only_in_following_facies_;
        protected internal UiBaseControls_NS.UiButton btn_reset_;
        #endregion
        /// <summary>
        /// This is null until InitializeComponent has run, which is why disposeComponents checks it.
        /// </summary>
        System.ComponentModel.IContainer components;
    }

    /// <summary>
    /// Adds behaviour on top of the layout: tooltip text, enable and disable rules between
    /// controls, and click wiring.
    /// </summary>
    internal class FaciesBodyRulesPart : FaciesBodyRulesPart_Design
    {
        /// <summary>
        /// Hands the base class this panel's reset button.
        /// </summary>
        protected override System.Windows.Forms.Control getBtnReset() { return btn_reset_; }
        public FaciesBodyRulesPart() { }


        /// <summary>
        /// Both the base initialization and the tooltip setup run inside a DisableEventScope for
        /// this control, which the using block disposes even if a call throws.
        /// </summary>
        public override void onInitialize()
        {
            using (new UiUserControl.DisableEventScope(this))
            {
                base.onInitialize();
                UiToolTip tips = UiToolTip.getToolTip();
                // When no shared tooltip object is available, the hints get no text and
                // initialization still finishes.
                if (tips != null)
                {
                    // One variable is reused for each hint icon, and every addHead and addItem
                    // call attaches text to whichever icon it currently holds.
                    System.Windows.Forms.Control ctrl = hint_replace_;
                    tips.addHead(ctrl, "Replacement rules");
                    tips.addItem(ctrl, "If you want the body to replace only some other bodies, you can selectively specify which facies will be replaced.");
                    tips.addItem(ctrl, "'Undefined' facies values will always be replaced.");
                    tips.addItem(ctrl, "If the body replaces other facies, it can lead to a smaller fraction than the one originally defined for the bodies which are replaced.");
                    tips.addHead(ctrl, "'Replace only the following facies' and 'Replace all but the following facies' boxes");
                    tips.addItem(ctrl, "Give facies codes.");
                    tips.addItem(ctrl, "Example: 2,3,7");
                    tips.addHead(ctrl, "Replace stratigraphically older bodies only");
                    tips.addItem(ctrl, "If this box is checked, then the above replacement rules apply only when the body in place is stratigraphically older (or of equal age) than the inserted one; if the body in place is younger, it will be left intact.");
                    tips.addItem(ctrl, "If this box is not checked, then the above replacement rules apply to all bodies regardless of stratigraphic age.");
                    tips.addItem(ctrl, "Age of a body is defined by the stratigraphic position of its top; it is unrelated to insertion order. The insertion order is given by the order of items in the body list and is random within each item.");
                    tips.addItem(ctrl, "If you want all inserted bodies to replace only older ones (as is normal for depositional features), check this box and select \"Replace ALL other facies\" above.");

                    ctrl = hint_insert_only_in_following_facies_;
                    tips.addHead(ctrl, "Give codes for facies in which insertion points are allowed");
                    tips.addItem(ctrl, "Example: 2,3,7");
                    tips.addItem(ctrl, "Using this option prevents insertion points in cells with 'undefined' facies value.");
                    tips.addItem(ctrl, "Insertion points are always allowed in upscaled cells containing the body's facies.");

                    ctrl = hint_slow_;
                    tips.addHead(ctrl, "Caution");
                    tips.addItem(ctrl, "Toggling either of these options might slow the algorithm down significantly.");
                }
            }
        }

        /// <summary>
        /// Runs inside a DisableEventScope so the Enabled changes below happen within that scope.
        /// </summary>
        public override void updateDependencies()
        {
            using (new UiUserControl.DisableEventScope(this))
            {

                base.updateDependencies();
                ed_replace_bg_list_.Enabled = chk_replace_bg_.Checked;
                // Exactly one list box can be active, matching whichever of the two list radio
                // buttons is checked, and with the other radio buttons checked both are disabled.
                ed_replace_list_.Enabled = radio_replace_specified_.Checked;
                ed_replace_not_list_.Enabled = radio_replace_not_specified_.Checked;
                // Disabled only when replace-all is checked and the background checkbox is not.
                // For example, with replace-all checked and background unchecked it is disabled;
                // checking background enables it again.
                chk_insert_entire_.Enabled = !(radio_replace_all_.Checked && !chk_replace_bg_.Checked);
            }
        }

        /// <summary>
        /// Passing true attaches the handlers and false detaches them, so calls should be paired to
        /// avoid attaching a handler twice.
        /// </summary>
        public override bool handleInternalEvents(bool subscribe)
        {
            // If the base refuses, nothing here is wired and false is passed on.
            if (!base.handleInternalEvents(subscribe)) return false;

            // Each control is checked for null because the fields stay unset until
            // InitializeComponent has run.
            if (chk_replace_bg_ != null)
            {
                if (subscribe) chk_replace_bg_.Click += onUpdateDependencies;
                else chk_replace_bg_.Click -= onUpdateDependencies;
            }
            if (radio_replace_none_ != null)
            {
                if (subscribe) radio_replace_none_.Click += onUpdateDependencies;
                else radio_replace_none_.Click -= onUpdateDependencies;
            }
            if (radio_replace_all_ != null)
            {
                if (subscribe) radio_replace_all_.Click += onUpdateDependencies;
                else radio_replace_all_.Click -= onUpdateDependencies;
            }
            if (radio_replace_specified_ != null)
            {
                if (subscribe) radio_replace_specified_.Click += onUpdateDependencies;
                else radio_replace_specified_.Click -= onUpdateDependencies;
            }
            if (radio_replace_not_specified_ != null)
            {
                if (subscribe) radio_replace_not_specified_.Click += onUpdateDependencies;
                else radio_replace_not_specified_.Click -= onUpdateDependencies;
            }
            if (chk_insert_entire_ != null)
            {
                if (subscribe) chk_insert_entire_.Click += onUpdateDependencies;
                else chk_insert_entire_.Click -= onUpdateDependencies;
            }
            if (chk_replace_itself_ != null)
            {
                if (subscribe) chk_replace_itself_.Click += onUpdateDependencies;
                else chk_replace_itself_.Click -= onUpdateDependencies;
            }

            // True tells the caller the base and this class both finished wiring or unwiring.
            return true;
        }
    }
}
