/*
 * Builds the fixed control layout of a small method part and releases it again. The part holds a
 * value edit, a template list, a picture with a label, and a hint control with two tooltip
 * entries. Both constructors run InitializeComponent inside a guard that disposes the base if the
 * build throws. Properties not set in code come from the class resources, keyed by each control's
 * name. Dispose releases the component container before the base part.
 */
namespace USP_NS
{
   using System.Drawing;
   using System.ComponentModel;
   using System.Windows.Forms;

   using Infragistics.Win.UltraWinEditors;

   using UiBase_NS;
   using UiRoot_NS;
   using UiBaseControls_NS;
   using UiBaseDialogs_NS;
   using UiResources_NS;

   internal class MprInsideOut_Design : UiMprBasePart
   {
      #region Constructors (2) 

      /// <summary>
      /// If InitializeComponent throws, called_dispose_ stays false and the finally block disposes
      /// the base before the exception propagates out of the constructor.
      /// </summary>
      public MprInsideOut_Design (string method_id) : base (method_id)
      {
         bool called_dispose_ = false;
         try {
            InitializeComponent ();
            called_dispose_ = true;
         } finally {
            if (!called_dispose_) base.Dispose (true);
         }
      }

        /// <summary>
        /// Builds the same layout without passing a method id to the base part.
        /// </summary>
        public MprInsideOut_Design ()
        {
            bool called_dispose_ = false;
            try {
                InitializeComponent ();
                called_dispose_ = true;
            } finally {
                if (!called_dispose_) base.Dispose (true);
            }
        }

      #endregion Constructors 

      #region Methods (3) 

      // Private Methods (2) 

      private void DisposeComponents ()
      {
         // The null check covers a build that failed before the container was created in
         // InitializeComponent.
         if (components != null) components.Dispose ();
      }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent ()
        {
            // Created first because tooltips_ is constructed with it; this is the container
            // DisposeComponents disposes.
            components = new System.ComponentModel.Container ();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager (typeof (MprInsideOut_Design));
            UiBaseDialogs_NS.TooltipInfo tooltipInfo3 = new UiBaseDialogs_NS.TooltipInfo ();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo4 = new UiBaseDialogs_NS.TooltipInfo ();
            this.hint_calc_hint_ = new UiHelper ();
            this.lbl_exclamation_label_ = new Label ();
            this.pic_exclamation_ = new UiPictureBox ();
            this.lbl_static_1_ = new Label ();
            this.cb_template_list_ = new UiSubjectBaseControls_NS.UiTemplateComboBox ();
            this.lbl_static_ = new Label ();
            this.ed_value_ = new UiEdit ();
            this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider (components);
            ((System.ComponentModel.ISupportInitialize)hint_calc_hint_).BeginInit ();
            ((System.ComponentModel.ISupportInitialize)pic_exclamation_).BeginInit ();
            ((System.ComponentModel.ISupportInitialize)tooltips_).BeginInit ();
            // Initialization and layout stay suspended until all properties are set and all
            // controls are added, pairing with the EndInit calls and ResumeLayout below.
            this.SuspendLayout ();
            // 
            // hint_calc_hint_
            // 
            resources.ApplyResources (hint_calc_hint_, "hint_calc_hint_");
            this.hint_calc_hint_.Name = "hint_calc_hint_";
            this.hint_calc_hint_.TabStop = false;
            // Two entries go onto hint_calc_hint_: an Information entry followed by a RichText
            // one, appended in array order, with their content taken from resources.
            tooltipInfo3.ItemType = UiBaseDialogs_NS.TooltipType.Information;
            resources.ApplyResources (tooltipInfo3, "tooltipInfo3");
            tooltipInfo4.ItemType = UiBaseDialogs_NS.TooltipType.RichText;
            resources.ApplyResources (tooltipInfo4, "tooltipInfo4");
            this.tooltips_.GetTooltip (this.hint_calc_hint_).AddRange (
                          new UiBaseDialogs_NS.TooltipInfo[] {tooltipInfo3,
                                  tooltipInfo4});
            // 
            // lbl_exclamation_label_
            // 
            resources.ApplyResources (lbl_exclamation_label_, "lbl_exclamation_label_");
            this.lbl_exclamation_label_.Name = "lbl_exclamation_label_";
            // 
            // pic_exclamation_
            // 
            this.pic_exclamation_.Appearance.BitmapId = "IDB_PROPERTY_CELL_INSIDE_OUT";
            resources.ApplyResources (pic_exclamation_, "pic_exclamation_");
            this.pic_exclamation_.Name = "pic_exclamation_";
            // TabStop false keeps Tab navigation from stopping on this picture, as with the hint
            // control above.
            this.pic_exclamation_.TabStop = false;
            // 
            // lbl_static_1_
            // 
            resources.ApplyResources (lbl_static_1_, "lbl_static_1_");
            this.lbl_static_1_.Name = "lbl_static_1_";
            // 
            // cb_template_list_
            // 
            resources.ApplyResources (cb_template_list_, "cb_template_list_");
            // Items are drawn and measured by event handlers with per-item heights, and
            // DropDownList allows choosing only from the list, which starts empty here.
            this.cb_template_list_.DrawMode = DrawMode.OwnerDrawVariable;
            this.cb_template_list_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_template_list_.Name = "cb_template_list_";
            // 
            // lbl_static_
            // 
            resources.ApplyResources (lbl_static_, "lbl_static_");
            this.lbl_static_.Name = "lbl_static_";
            // 
            // ed_value_
            // 
            resources.ApplyResources (ed_value_, "ed_value_");
            this.ed_value_.Name = "ed_value_";
            // 
            // MprInsideOut_Design
            // 
            resources.ApplyResources (this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            // Add order sets z-order: ed_value_ is frontmost and hint_calc_hint_ is at the back
            // where controls overlap.
            this.Controls.Add (this.ed_value_);
            this.Controls.Add (this.lbl_static_);
            this.Controls.Add (this.cb_template_list_);
            this.Controls.Add (this.lbl_static_1_);
            this.Controls.Add (this.pic_exclamation_);
            this.Controls.Add (this.lbl_exclamation_label_);
            this.Controls.Add (this.hint_calc_hint_);
            this.Name = "MprInsideOut_Design";
            ((System.ComponentModel.ISupportInitialize)hint_calc_hint_).EndInit ();
            ((System.ComponentModel.ISupportInitialize)pic_exclamation_).EndInit ();
            ((System.ComponentModel.ISupportInitialize)tooltips_).EndInit ();
            // A single layout pass runs once EndInit has completed on every initializing control.
            this.ResumeLayout (false);
            this.PerformLayout ();

        }
        #endregion

      /// <summary>
      /// When disposing is true, the container is released first, then the base, even if that
      /// throws; when it is false, as from a finalizer, only the base is touched.
      /// </summary>
      protected override void Dispose (bool disposing)
      {
         if (disposing) {
            try {
               DisposeComponents ();
            } finally {
               base.Dispose (true);
            }
         } else base.Dispose (false);
      }

        #endregion Methods 
        /// <summary>
        /// Protected internal so derived classes and other code in the assembly can reach the
        /// controls; each is assigned only in InitializeComponent.
        /// </summary>
        protected internal UiHelper hint_calc_hint_;
        protected internal Label lbl_exclamation_label_;
        protected internal UiPictureBox pic_exclamation_;
        protected internal Label lbl_static_1_;
        protected internal UiSubjectBaseControls_NS.UiTemplateComboBox cb_template_list_;
        protected internal Label lbl_static_;
        protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
        protected internal UiEdit ed_value_;
        /// <summary>
        /// Null until InitializeComponent runs; disposed in DisposeComponents.
        /// </summary>
        private System.ComponentModel.IContainer components;
   }
}
