/*
 * Builds the fixed control layout of a method part and releases it again. The part's controls are
 * named for a top surface, a base surface, a boundary, inside and outside types and values, and a
 * template list. Both constructors run InitializeComponent, which creates every control and takes
 * its layout and text from the class resources. It also attaches three tooltip entries to a hint
 * control and adds all the controls to the part. The controls are exposed as fields so other code
 * can fill and read them after construction. Dispose releases the component container before
 * handing off to the base part.
 */
namespace USP_NS
{
   using System.Drawing;
   using System.ComponentModel;
   using System.Windows.Forms;

   using Infragistics.Win.UltraWinTabControl;
   using Infragistics.Win.UltraWinTree;

   using UiBase_NS;
   using UiRoot_NS;
   using UiBaseControls_NS;
   using UiBaseDialogs_NS;
   using UiResources_NS;

   /// <summary>
   /// All construction goes through InitializeComponent, so both constructors yield the same set of
   /// controls with the same resource-driven layout.
   /// </summary>
   internal class MprAssignBetweenSurfaces_Design : UiMprBasePart
   {
      #region Constructors (2) 

      /// <summary>
      /// Passes method_id to the base part, then builds the controls. If InitializeComponent
      /// throws, called_dispose_ stays false, and the finally block disposes the base before the
      /// exception leaves the constructor.
      /// </summary>
      public MprAssignBetweenSurfaces_Design (string method_id) : base (method_id)
      {
         bool called_dispose_ = false;
         try {
            InitializeComponent ();
            // Reached only when InitializeComponent returned normally; setting the flag here is
            // what stops the finally block from disposing a finished part.
            called_dispose_ = true;
         } finally {
            if (!called_dispose_) base.Dispose (true);
         }
      }

        /// <summary>
        /// Same guarded build as the other constructor, but the base part is created without a
        /// method id.
        /// </summary>
        public MprAssignBetweenSurfaces_Design ()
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
         // components is null only if InitializeComponent failed before its first line ran; the
         // check lets Dispose run after such a failure without a NullReferenceException.
         if (components != null) components.Dispose ();
      }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent ()
        {
            // The container is created first because tooltips_ is constructed with it below;
            // DisposeComponents later disposes this same container.
            components = new System.ComponentModel.Container ();
            // ApplyResources below looks up properties such as text, size and location under keys
            // equal to each control's field name, or "$this" for the part itself, so most of the
            // layout lives in resources rather than in this code.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager (typeof (MprAssignBetweenSurfaces_Design));
            // The three tooltip entries are created up front but are only filled and attached once
            // hint_surfaces_ has been configured.
            UiBaseDialogs_NS.TooltipInfo tooltipInfo7 = new UiBaseDialogs_NS.TooltipInfo ();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo8 = new UiBaseDialogs_NS.TooltipInfo ();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo9 = new UiBaseDialogs_NS.TooltipInfo ();
            this.cb_inside_type_ = new UiComboBox ();
            this.pic_subject_bitmap_ = new UiPictureBox ();
            this.drop_drop_boundary_ = new UiDropSite ();
            this.btn_get_boundary_ = new UiButton ();
            this.lbl_static_5_ = new Label ();
            this.pic_bg_bitmap_1_ = new UiPictureBox ();
            this.drop_drop_base_surface_ = new UiDropSite ();
            this.btn_get_base_surface_ = new UiButton ();
            this.lbl_static_4_ = new Label ();
            this.hint_surfaces_ = new UiHelper ();
            this.pic_bg_bitmap_ = new UiPictureBox ();
            this.lbl_static_3_ = new Label ();
            this.lbl_static_2_ = new Label ();
            this.cb_outside_type_ = new UiComboBox ();
            this.ed_inside_value_ = new UiEdit ();
            this.ed_outside_value_ = new UiEdit ();
            this.drop_drop_top_surface_ = new UiDropSite ();
            this.btn_get_top_surface_ = new UiButton ();
            this.lbl_static_1_ = new Label ();
            this.cb_template_list_ = new UiSubjectBaseControls_NS.UiTemplateComboBox ();
            this.lbl_static_ = new Label ();
            this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider (components);
            ((System.ComponentModel.ISupportInitialize)pic_subject_bitmap_).BeginInit ();
            ((System.ComponentModel.ISupportInitialize)pic_bg_bitmap_1_).BeginInit ();
            ((System.ComponentModel.ISupportInitialize)hint_surfaces_).BeginInit ();
            ((System.ComponentModel.ISupportInitialize)pic_bg_bitmap_).BeginInit ();
            ((System.ComponentModel.ISupportInitialize)tooltips_).BeginInit ();
            // BeginInit on the controls that support it and SuspendLayout hold back initialization
            // and layout until every property is set; they pair with the EndInit calls and
            // ResumeLayout near the end.
            this.SuspendLayout ();
            // 
            // cb_inside_type_
            // 
            this.cb_inside_type_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // DropDownList limits the combo to choosing from its list; no items are added here, so
            // the list starts empty until other code fills it.
            resources.ApplyResources (cb_inside_type_, "cb_inside_type_");
            this.cb_inside_type_.Name = "cb_inside_type_";
            // 
            // pic_subject_bitmap_
            // 
            this.pic_subject_bitmap_.Appearance.BitmapId = "IDB_SUBJECT_POLYGONS_BOUNDARY";
            resources.ApplyResources (pic_subject_bitmap_, "pic_subject_bitmap_");
            this.pic_subject_bitmap_.Name = "pic_subject_bitmap_";
            // TabStop false keeps Tab navigation from stopping on this picture box; the other
            // picture boxes and the hint control get the same setting.
            this.pic_subject_bitmap_.TabStop = false;
            // 
            // drop_drop_boundary_
            // 
            this.drop_drop_boundary_.AllowDrop = true;
            // AllowDrop must be true for a control to accept drag-and-drop; each of the three drop
            // sites sets it.
            resources.ApplyResources (drop_drop_boundary_, "drop_drop_boundary_");
            this.drop_drop_boundary_.Name = "drop_drop_boundary_";
            // 
            // btn_get_boundary_
            // 
            resources.ApplyResources (btn_get_boundary_, "btn_get_boundary_");
            this.btn_get_boundary_.Name = "btn_get_boundary_";
            // 
            // lbl_static_5_
            // 
            resources.ApplyResources (lbl_static_5_, "lbl_static_5_");
            this.lbl_static_5_.Name = "lbl_static_5_";
            // 
            // pic_bg_bitmap_1_
            // 
            this.pic_bg_bitmap_1_.Appearance.BitmapId = "IDB_SUBJECT_SURFACE_BLUE";
            // pic_bg_bitmap_1_ and pic_bg_bitmap_ use the same bitmap id, so both show the same
            // image.
            resources.ApplyResources (pic_bg_bitmap_1_, "pic_bg_bitmap_1_");
            this.pic_bg_bitmap_1_.Name = "pic_bg_bitmap_1_";
            this.pic_bg_bitmap_1_.TabStop = false;
            // 
            // drop_drop_base_surface_
            // 
            this.drop_drop_base_surface_.AllowDrop = true;
            resources.ApplyResources (drop_drop_base_surface_, "drop_drop_base_surface_");
            this.drop_drop_base_surface_.Name = "drop_drop_base_surface_";
            // 
            // btn_get_base_surface_
            // 
            resources.ApplyResources (btn_get_base_surface_, "btn_get_base_surface_");
            this.btn_get_base_surface_.Name = "btn_get_base_surface_";
            // 
            // lbl_static_4_
            // 
            resources.ApplyResources (lbl_static_4_, "lbl_static_4_");
            this.lbl_static_4_.Name = "lbl_static_4_";
            // 
            // hint_surfaces_
            // 
            resources.ApplyResources (hint_surfaces_, "hint_surfaces_");
            this.hint_surfaces_.Name = "hint_surfaces_";
            this.hint_surfaces_.TabStop = false;
            // The entry types differ: the first entry is Information and the next two are
            // RichText, and each one's content comes from resources under its own key.
            tooltipInfo7.ItemType = UiBaseDialogs_NS.TooltipType.Information;
            resources.ApplyResources (tooltipInfo7, "tooltipInfo7");
            tooltipInfo8.ItemType = UiBaseDialogs_NS.TooltipType.RichText;
            resources.ApplyResources (tooltipInfo8, "tooltipInfo8");
            tooltipInfo9.ItemType = UiBaseDialogs_NS.TooltipType.RichText;
            resources.ApplyResources (tooltipInfo9, "tooltipInfo9");
            // GetTooltip returns the tooltip collection the provider keeps for hint_surfaces_;
            // AddRange appends the three entries in array order.
            this.tooltips_.GetTooltip (this.hint_surfaces_).AddRange (
                          new UiBaseDialogs_NS.TooltipInfo[] {tooltipInfo7,
                                  tooltipInfo8,
                                  tooltipInfo9});
            // 
            // pic_bg_bitmap_
            // 
            this.pic_bg_bitmap_.Appearance.BitmapId = "IDB_SUBJECT_SURFACE_BLUE";
            resources.ApplyResources (pic_bg_bitmap_, "pic_bg_bitmap_");
            this.pic_bg_bitmap_.Name = "pic_bg_bitmap_";
            this.pic_bg_bitmap_.TabStop = false;
            // 
            // lbl_static_3_
            // 
            resources.ApplyResources (lbl_static_3_, "lbl_static_3_");
            this.lbl_static_3_.Name = "lbl_static_3_";
            // 
            // lbl_static_2_
            // 
            resources.ApplyResources (lbl_static_2_, "lbl_static_2_");
            this.lbl_static_2_.Name = "lbl_static_2_";
            // 
            // cb_outside_type_
            // 
            this.cb_outside_type_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources (cb_outside_type_, "cb_outside_type_");
            this.cb_outside_type_.Name = "cb_outside_type_";
            // 
            // ed_inside_value_
            // 
            resources.ApplyResources (ed_inside_value_, "ed_inside_value_");
            this.ed_inside_value_.Name = "ed_inside_value_";
            // 
            // ed_outside_value_
            // 
            resources.ApplyResources (ed_outside_value_, "ed_outside_value_");
            this.ed_outside_value_.Name = "ed_outside_value_";
            // 
            // drop_drop_top_surface_
            // 
            this.drop_drop_top_surface_.AllowDrop = true;
            resources.ApplyResources (drop_drop_top_surface_, "drop_drop_top_surface_");
            this.drop_drop_top_surface_.Name = "drop_drop_top_surface_";
            // 
            // btn_get_top_surface_
            // 
            resources.ApplyResources (btn_get_top_surface_, "btn_get_top_surface_");
            this.btn_get_top_surface_.Name = "btn_get_top_surface_";
            // 
            // lbl_static_1_
            // 
            resources.ApplyResources (lbl_static_1_, "lbl_static_1_");
            this.lbl_static_1_.Name = "lbl_static_1_";
            // 
            // cb_template_list_
            // 
            resources.ApplyResources (cb_template_list_, "cb_template_list_");
            // OwnerDrawVariable makes the combo raise a measure and a draw event for each item, so
            // items may differ in height and are painted by event handlers rather than by the
            // default renderer.
            this.cb_template_list_.DrawMode = DrawMode.OwnerDrawVariable;
            this.cb_template_list_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_template_list_.Name = "cb_template_list_";
            // 
            // lbl_static_
            // 
            resources.ApplyResources (lbl_static_, "lbl_static_");
            this.lbl_static_.Name = "lbl_static_";
            // 
            // MprAssignBetweenSurfaces_Design
            // 
            resources.ApplyResources (this, "$this");
            // Font scaling resizes the part and its children in step with the current font,
            // relative to the font the resources were laid out for.
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            // Controls are added in one batch while layout is suspended. Collection order sets
            // z-order, with earlier entries in front where controls overlap. So lbl_static_ ends
            // up frontmost and cb_inside_type_ at the back.
            this.Controls.Add (this.lbl_static_);
            this.Controls.Add (this.cb_template_list_);
            this.Controls.Add (this.lbl_static_1_);
            this.Controls.Add (this.btn_get_top_surface_);
            this.Controls.Add (this.drop_drop_top_surface_);
            this.Controls.Add (this.ed_outside_value_);
            this.Controls.Add (this.ed_inside_value_);
            this.Controls.Add (this.cb_outside_type_);
            this.Controls.Add (this.lbl_static_2_);
            this.Controls.Add (this.lbl_static_3_);
            this.Controls.Add (this.pic_bg_bitmap_);
            this.Controls.Add (this.hint_surfaces_);
            this.Controls.Add (this.lbl_static_4_);
            this.Controls.Add (this.btn_get_base_surface_);
            this.Controls.Add (this.drop_drop_base_surface_);
            this.Controls.Add (this.pic_bg_bitmap_1_);
            this.Controls.Add (this.lbl_static_5_);
            this.Controls.Add (this.btn_get_boundary_);
            this.Controls.Add (this.drop_drop_boundary_);
            this.Controls.Add (this.pic_subject_bitmap_);
            this.Controls.Add (this.cb_inside_type_);
            this.Name = "MprAssignBetweenSurfaces_Design";
            ((System.ComponentModel.ISupportInitialize)pic_subject_bitmap_).EndInit ();
            ((System.ComponentModel.ISupportInitialize)pic_bg_bitmap_1_).EndInit ();
            ((System.ComponentModel.ISupportInitialize)hint_surfaces_).EndInit ();
            ((System.ComponentModel.ISupportInitialize)pic_bg_bitmap_).EndInit ();
            ((System.ComponentModel.ISupportInitialize)tooltips_).EndInit ();
            // ResumeLayout(false) re-enables layout without running it. PerformLayout then lays
            // the part out once, after EndInit has completed on every control.
            this.ResumeLayout (false);
            this.PerformLayout ();

        }
        #endregion

      /// <summary>
      /// When disposing is true, the component container goes first, and the finally block still
      /// disposes the base if that throws. When it is false, as from a finalizer, only the base
      /// runs, since other managed objects may already have been finalized.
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
        /// Each field is protected internal, so derived classes and other code in the assembly can
        /// read and fill these controls; each is assigned only in InitializeComponent.
        /// </summary>
        protected internal UiComboBox cb_inside_type_;
        protected internal UiPictureBox pic_subject_bitmap_;
        protected internal UiDropSite drop_drop_boundary_;
        protected internal UiButton btn_get_boundary_;
        protected internal Label lbl_static_5_;
        protected internal UiPictureBox pic_bg_bitmap_1_;
        protected internal UiDropSite drop_drop_base_surface_;
        protected internal UiButton btn_get_base_surface_;
        protected internal Label lbl_static_4_;
        protected internal UiHelper hint_surfaces_;
        protected internal UiPictureBox pic_bg_bitmap_;
        protected internal Label lbl_static_3_;
        protected internal Label lbl_static_2_;
        protected internal UiComboBox cb_outside_type_;
        protected internal UiEdit ed_inside_value_;
        protected internal UiEdit ed_outside_value_;
        protected internal UiDropSite drop_drop_top_surface_;
        protected internal UiButton btn_get_top_surface_;
        protected internal Label lbl_static_1_;
        protected internal UiSubjectBaseControls_NS.UiTemplateComboBox cb_template_list_;
        protected internal Label lbl_static_;
        /// <summary>
        /// Constructed with components rather than added to Controls, so it is not part of the
        /// visible layout.
        /// </summary>
        protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
        /// <summary>
        /// Holds the part's non-visual components; null until InitializeComponent runs and disposed
        /// in DisposeComponents.
        /// </summary>
        private System.ComponentModel.IContainer components;
   }
}
