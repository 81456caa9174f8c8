/*
 * Two WinForms parts built on UiMprBasePart that only create, lay out and dispose their child
 * controls, with no event handlers attached here; the protected internal fields let subclasses or
 * other code in the assembly reach the radios, combo box, drop site and button. Each constructor
 * runs InitializeComponent. That method creates the controls, sets bitmap IDs in code, pulls the
 * remaining properties from the class's resource file and adds everything to the part. Dispose
 * releases the components container before base disposal.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MPFacies;
using System.Runtime.InteropServices;
using UiBaseCases_NS;
using UiBaseDialogs_NS;
using UiBaseControls_NS;


namespace USP_NS
{
    internal class MprRelDepth_Design : UiMprBasePart
    {
        #region Constructors

        /// <summary>
        /// If InitializeComponent throws, the flag stays false and the finally block disposes the
        /// base part, releasing controls created so far before the exception propagates.
        /// </summary>
        public MprRelDepth_Design(string method_id) : base(method_id)
        {
            bool bConstructorSucceeded = false;
            try
            {
                InitializeComponent();

                bConstructorSucceeded = true;
            }
            finally
            {
                if (!bConstructorSucceeded)
                    base.Dispose(true);
            }
            return;
        }

        /// <summary>
        /// Same guarded sequence as the method_id constructor, but the base part is built through
        /// its parameterless constructor.
        /// </summary>
        public MprRelDepth_Design()
        {
            bool bConstructorSucceeded = false;
            try
            {
                InitializeComponent();

                bConstructorSucceeded = true;
            }
            finally
            {
                if (!bConstructorSucceeded)
                    base.Dispose(true);
            }
            return;
        }
        #endregion

        #region Variables

        protected internal UiPictureBox pic_bg_bitmap_6_;
        protected internal UiPictureBox pic_bg_bitmap_5_;
        protected internal RadioButton radio_positive_;
        protected internal RadioButton radio_negative_;
        protected internal UiPictureBox pic_bg_bitmap_4_;
        protected internal UiPictureBox pic_bg_bitmap_3_;
        protected internal UiPictureBox pic_bg_bitmap_2_;
        protected internal UiPictureBox pic_bg_bitmap_;
        protected internal RadioButton radio_coords_real_;
        protected internal RadioButton radio_coords_simbox_;
        protected internal RadioButton radio_abs_depth_;
        protected internal RadioButton radio_from_base_;
        protected internal RadioButton radio_from_top_;
        protected internal UiSubjectBaseControls_NS.UiTemplateComboBox cb_template_list_;
        /// <summary>
        /// Radio buttons are mutually exclusive per parent container, so the three panels give
        /// three independent choices: top, base or absolute depth; real or simbox coordinates;
        /// negative or positive.
        /// </summary>
        protected internal Panel panel_1_;
        protected internal Panel panel_2_;
        protected internal Panel panel_3_;
        protected internal UiPictureBox pic_bg_bitmap_1_;
        protected internal Label lbl_static_;

        #endregion

        #region Initialize Component

        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Each ApplyResources call looks up properties by the string key passed, so a key must
        /// keep matching its resource entry. Layout stays suspended until every child has been
        /// added to its panel and the part.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MprRelDepth_Design));
            this.pic_bg_bitmap_6_ = new UiBaseControls_NS.UiPictureBox();
            this.pic_bg_bitmap_5_ = new UiBaseControls_NS.UiPictureBox();
            this.radio_positive_ = new System.Windows.Forms.RadioButton();
            this.radio_negative_ = new System.Windows.Forms.RadioButton();
            this.pic_bg_bitmap_4_ = new UiBaseControls_NS.UiPictureBox();
            this.pic_bg_bitmap_3_ = new UiBaseControls_NS.UiPictureBox();
            this.pic_bg_bitmap_2_ = new UiBaseControls_NS.UiPictureBox();
            this.pic_bg_bitmap_ = new UiBaseControls_NS.UiPictureBox();
            this.radio_coords_real_ = new System.Windows.Forms.RadioButton();
            this.radio_coords_simbox_ = new System.Windows.Forms.RadioButton();
            this.radio_abs_depth_ = new System.Windows.Forms.RadioButton();
            this.radio_from_base_ = new System.Windows.Forms.RadioButton();
            this.radio_from_top_ = new System.Windows.Forms.RadioButton();
            this.cb_template_list_ = new UiSubjectBaseControls_NS.UiTemplateComboBox();
            this.lbl_static_ = new System.Windows.Forms.Label();
            this.panel_1_ = new System.Windows.Forms.Panel();
            this.panel_2_ = new System.Windows.Forms.Panel();
            this.panel_3_ = new System.Windows.Forms.Panel();
            this.pic_bg_bitmap_1_ = new UiBaseControls_NS.UiPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_6_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_5_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_4_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_3_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_2_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).BeginInit();
            this.panel_1_.SuspendLayout();
            this.panel_2_.SuspendLayout();
            this.panel_3_.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_1_)).BeginInit();
            this.SuspendLayout();
            // 
            // pic_bg_bitmap_6_
            // 
            this.pic_bg_bitmap_6_.Appearance.BitmapId = "IDB_BUTTON_ARIOP_MINUS";
            resources.ApplyResources(this.pic_bg_bitmap_6_, "pic_bg_bitmap_6_");
            this.pic_bg_bitmap_6_.Name = "pic_bg_bitmap_6_";
            this.pic_bg_bitmap_6_.TabStop = false;
            // 
            // pic_bg_bitmap_5_
            // 
            this.pic_bg_bitmap_5_.Appearance.BitmapId = "IDB_BUTTON_ARIOP_PLUS";
            resources.ApplyResources(this.pic_bg_bitmap_5_, "pic_bg_bitmap_5_");
            this.pic_bg_bitmap_5_.Name = "pic_bg_bitmap_5_";
            this.pic_bg_bitmap_5_.TabStop = false;
            // 
            // radio_positive_
            // 
            resources.ApplyResources(this.radio_positive_, "radio_positive_");
            this.radio_positive_.Name = "radio_positive_";
            // 
            // radio_negative_
            // 
            resources.ApplyResources(this.radio_negative_, "radio_negative_");
            this.radio_negative_.Name = "radio_negative_";
            // 
            // pic_bg_bitmap_4_
            // 
            this.pic_bg_bitmap_4_.Appearance.BitmapId = "IDB_PROPERTY_DEPTH";
            resources.ApplyResources(this.pic_bg_bitmap_4_, "pic_bg_bitmap_4_");
            this.pic_bg_bitmap_4_.Name = "pic_bg_bitmap_4_";
            this.pic_bg_bitmap_4_.TabStop = false;
            // 
            // pic_bg_bitmap_3_
            // 
            this.pic_bg_bitmap_3_.Appearance.BitmapId = "IDB_SUBJECT_PROPERTY_GREY";
            resources.ApplyResources(this.pic_bg_bitmap_3_, "pic_bg_bitmap_3_");
            this.pic_bg_bitmap_3_.Name = "pic_bg_bitmap_3_";
            this.pic_bg_bitmap_3_.TabStop = false;
            // 
            // pic_bg_bitmap_2_
            // 
            this.pic_bg_bitmap_2_.Appearance.BitmapId = "IDB_SUBJECT_PROPERTY_IRREGULAR_GREY";
            resources.ApplyResources(this.pic_bg_bitmap_2_, "pic_bg_bitmap_2_");
            this.pic_bg_bitmap_2_.Name = "pic_bg_bitmap_2_";
            this.pic_bg_bitmap_2_.TabStop = false;
            // 
            // pic_bg_bitmap_
            // 
            this.pic_bg_bitmap_.Appearance.BitmapId = "IDB_PROPERTY_REL_FROM_BASE";
            resources.ApplyResources(this.pic_bg_bitmap_, "pic_bg_bitmap_");
            this.pic_bg_bitmap_.Name = "pic_bg_bitmap_";
            this.pic_bg_bitmap_.TabStop = false;
            // 
            // radio_coords_real_
            // 
            resources.ApplyResources(this.radio_coords_real_, "radio_coords_real_");
            this.radio_coords_real_.Name = "radio_coords_real_";
            // 
            // radio_coords_simbox_
            // 
            resources.ApplyResources(this.radio_coords_simbox_, "radio_coords_simbox_");
            this.radio_coords_simbox_.Name = "radio_coords_simbox_";
            // 
            // radio_abs_depth_
            // 
            resources.ApplyResources(this.radio_abs_depth_, "radio_abs_depth_");
            this.radio_abs_depth_.Name = "radio_abs_depth_";
            // 
            // radio_from_base_
            // 
            resources.ApplyResources(this.radio_from_base_, "radio_from_base_");
            this.radio_from_base_.Name = "radio_from_base_";
            // 
            // radio_from_top_
            // 
            resources.ApplyResources(this.radio_from_top_, "radio_from_top_");
            this.radio_from_top_.Name = "radio_from_top_";
            // 
            // cb_template_list_
            // 
            resources.ApplyResources(this.cb_template_list_, "cb_template_list_");
            this.cb_template_list_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cb_template_list_.DropDownHeight = 210;
            this.cb_template_list_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_template_list_.Name = "cb_template_list_";
            // 
            // lbl_static_
            // 
            resources.ApplyResources(this.lbl_static_, "lbl_static_");
            this.lbl_static_.Name = "lbl_static_";
            // 
            // panel_1_
            // 
            this.panel_1_.Controls.Add(this.radio_from_top_);
            this.panel_1_.Controls.Add(this.radio_from_base_);
            this.panel_1_.Controls.Add(this.radio_abs_depth_);
            resources.ApplyResources(this.panel_1_, "panel_1_");
            this.panel_1_.Name = "panel_1_";
            // 
            // panel_2_
            // 
            this.panel_2_.Controls.Add(this.radio_coords_real_);
            this.panel_2_.Controls.Add(this.radio_coords_simbox_);
            resources.ApplyResources(this.panel_2_, "panel_2_");
            this.panel_2_.Name = "panel_2_";
            // 
            // panel_3_
            // 
            this.panel_3_.Controls.Add(this.radio_negative_);
            this.panel_3_.Controls.Add(this.radio_positive_);
            resources.ApplyResources(this.panel_3_, "panel_3_");
            this.panel_3_.Name = "panel_3_";
            // 
            // pic_bg_bitmap_1_
            // 
            this.pic_bg_bitmap_1_.Appearance.BitmapId = "IDB_PROPERTY_REL_FROM_TOP";
            resources.ApplyResources(this.pic_bg_bitmap_1_, "pic_bg_bitmap_1_");
            this.pic_bg_bitmap_1_.Name = "pic_bg_bitmap_1_";
            this.pic_bg_bitmap_1_.TabStop = false;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbl_static_);
            this.Controls.Add(this.cb_template_list_);
            this.Controls.Add(this.pic_bg_bitmap_);
            this.Controls.Add(this.pic_bg_bitmap_1_);
            this.Controls.Add(this.pic_bg_bitmap_2_);
            this.Controls.Add(this.pic_bg_bitmap_3_);
            this.Controls.Add(this.pic_bg_bitmap_4_);
            this.Controls.Add(this.pic_bg_bitmap_5_);
            this.Controls.Add(this.pic_bg_bitmap_6_);
            this.Controls.Add(this.panel_1_);
            this.Controls.Add(this.panel_2_);
            this.Controls.Add(this.panel_3_);
            this.Name = "MprRelDepth_Design";
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_6_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_5_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_4_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_3_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_2_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).EndInit();
            this.panel_1_.ResumeLayout(false);
            this.panel_2_.ResumeLayout(false);
            this.panel_3_.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_1_)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Overrides

        /// <summary>
        /// When base_dispose is true the container is released first, and the finally block ensures
        /// base.Dispose(true) still runs if that throws; false goes straight to the base.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool base_dispose)
        {
            if (base_dispose)
            {
                try
                {
                    if (null != components)
                    {
                        components.Dispose();
                    }
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
            return;
        }
        #endregion
    } // End MprRelDepth_Design

    internal class MprDistance_Design : UiMprBasePart
    {
        
        #region Constructors

        public MprDistance_Design(string method_id) : base(method_id)
        {
            bool bConstructorSucceeded = false;
            try
            {
                InitializeComponent();

                bConstructorSucceeded = true;
            }
            finally
            {
                if (!bConstructorSucceeded)
                    base.Dispose(true);
            }
            return;
        }

        public MprDistance_Design()
        {
            bool bConstructorSucceeded = false;
            try
            {
                InitializeComponent();

                bConstructorSucceeded = true;
            }
            finally
            {
                if (!bConstructorSucceeded)
                    base.Dispose(true);
            }
            return;
        }
        #endregion

        #region Variables

        protected internal UiSubjectBaseControls_NS.UiTemplateComboBox cb_template_list_;
        protected internal UiPictureBox pic_subject_bitmap_5_;
        protected internal UiPictureBox pic_subject_bitmap_4_;
        /// <summary>
        /// These three radios are added directly to the part rather than to a panel, so they form
        /// one exclusive group.
        /// </summary>
        protected internal RadioButton radio_object_;
        protected internal RadioButton radio_faults_;
        protected internal RadioButton radio_upscaled_;
        protected internal UiDropSite drop_drop_object_;
        protected internal UiButton btn_get_object_;
        protected internal Label lbl_static_;
        protected internal UiTooltipProvider tooltips_;
        protected internal UiHelper hint_limit_;
        protected internal UiHelper uiHelper1;

        #endregion
        /// <summary>
        /// Created first in InitializeComponent because the tooltip provider receives it in its
        /// constructor.
        /// </summary>
        IContainer components;


        #region Initialize Component



        /// <summary>
        /// Tooltip entries are built as locals, filled from resource keys and attached through
        /// tooltips_.GetTooltip. hint_limit_ gets a title and one text entry; uiHelper1 gets a
        /// title and five text entries, each with a bitmap.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MprDistance_Design));
            UiBaseDialogs_NS.TooltipInfo uiHelper1_ToolTip_1 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo uiHelper1_ToolTip_2 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo uiHelper1_ToolTip_3 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo uiHelper1_ToolTip_4 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo uiHelper1_ToolTip_5 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo uiHelper1_ToolTip_6 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo uiHelper1_ToolTip_7 = new UiBaseDialogs_NS.TooltipInfo();
            this.pic_subject_bitmap_5_ = new UiBaseControls_NS.UiPictureBox();
            this.pic_subject_bitmap_4_ = new UiBaseControls_NS.UiPictureBox();
            this.radio_object_ = new System.Windows.Forms.RadioButton();
            this.radio_faults_ = new System.Windows.Forms.RadioButton();
            this.radio_upscaled_ = new System.Windows.Forms.RadioButton();
            this.drop_drop_object_ = new UiBaseControls_NS.UiDropSite();
            this.btn_get_object_ = new UiBaseControls_NS.UiButton();
            this.lbl_static_ = new System.Windows.Forms.Label();
            this.cb_template_list_ = new UiSubjectBaseControls_NS.UiTemplateComboBox();
            this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
            this.hint_limit_ = new UiBaseControls_NS.UiHelper();
            this.uiHelper1 = new UiBaseControls_NS.UiHelper();
            ((System.ComponentModel.ISupportInitialize)(this.pic_subject_bitmap_5_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_subject_bitmap_4_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_limit_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiHelper1)).BeginInit();
            this.SuspendLayout();
            // 
            // pic_subject_bitmap_5_
            // 
            this.pic_subject_bitmap_5_.Appearance.BitmapId = "IDB_SUBJECT_PROPERTY_UPSCALED";
            resources.ApplyResources(this.pic_subject_bitmap_5_, "pic_subject_bitmap_5_");
            this.pic_subject_bitmap_5_.Name = "pic_subject_bitmap_5_";
            this.pic_subject_bitmap_5_.TabStop = false;
            // 
            // pic_subject_bitmap_4_
            // 
            this.pic_subject_bitmap_4_.Appearance.BitmapId = "IDB_SUBJECT_FAULT_FOLDER";
            resources.ApplyResources(this.pic_subject_bitmap_4_, "pic_subject_bitmap_4_");
            this.pic_subject_bitmap_4_.Name = "pic_subject_bitmap_4_";
            this.pic_subject_bitmap_4_.TabStop = false;
            // 
            // radio_object_
            // 
            resources.ApplyResources(this.radio_object_, "radio_object_");
            this.radio_object_.Name = "radio_object_";
            // 
            // radio_faults_
            // 
            resources.ApplyResources(this.radio_faults_, "radio_faults_");
            this.radio_faults_.Name = "radio_faults_";
            // 
            // radio_upscaled_
            // 
            resources.ApplyResources(this.radio_upscaled_, "radio_upscaled_");
            this.radio_upscaled_.Name = "radio_upscaled_";
            // 
            // drop_drop_object_
            // 
            this.drop_drop_object_.AllowDrop = true;
            resources.ApplyResources(this.drop_drop_object_, "drop_drop_object_");
            this.drop_drop_object_.Name = "drop_drop_object_";
            // 
            // btn_get_object_
            // 
            resources.ApplyResources(this.btn_get_object_, "btn_get_object_");
            this.btn_get_object_.Name = "btn_get_object_";
            // 
            // lbl_static_
            // 
            resources.ApplyResources(this.lbl_static_, "lbl_static_");
            this.lbl_static_.Name = "lbl_static_";
            // 
            // cb_template_list_
            // 
            resources.ApplyResources(this.cb_template_list_, "cb_template_list_");
            this.cb_template_list_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cb_template_list_.DropDownHeight = 480;
            this.cb_template_list_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_template_list_.Name = "cb_template_list_";
            // 
            // hint_limit_
            // 
            resources.ApplyResources(this.hint_limit_, "hint_limit_");
            this.hint_limit_.BackColor = System.Drawing.Color.Transparent;
            this.hint_limit_.Name = "hint_limit_";
            this.hint_limit_.TabStop = false;
            uiHelper1_ToolTip_1.ItemType = UiBaseDialogs_NS.TooltipType.Title;
            resources.ApplyResources(uiHelper1_ToolTip_1, "tooltipInfo9");
            tooltipInfo1.ItemType = UiBaseDialogs_NS.TooltipType.Text;
            resources.ApplyResources(tooltipInfo1, "tooltipInfo10");
            this.tooltips_.GetTooltip(this.hint_limit_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            uiHelper1_ToolTip_1,
            tooltipInfo1});
            // 
            // uiHelper1
            // 
            resources.ApplyResources(this.uiHelper1, "uiHelper1");
            this.uiHelper1.BackColor = System.Drawing.Color.Transparent;
            this.uiHelper1.Name = "uiHelper1";
            this.uiHelper1.TabStop = false;
            uiHelper1_ToolTip_2.ItemType = UiBaseDialogs_NS.TooltipType.Title;
            resources.ApplyResources(uiHelper1_ToolTip_2, "tooltipInfo11");
            uiHelper1_ToolTip_3.BitmapId = "IDB_SUBJECT_POINTS";
            uiHelper1_ToolTip_3.ItemType = UiBaseDialogs_NS.TooltipType.Text;
            resources.ApplyResources(uiHelper1_ToolTip_3, "tooltipInfo12");
            uiHelper1_ToolTip_3.UseReplacementColor = true;
            uiHelper1_ToolTip_4.BitmapId = "IDB_SUBJECT_POLYGONS";
            uiHelper1_ToolTip_4.ItemType = UiBaseDialogs_NS.TooltipType.Text;
            resources.ApplyResources(uiHelper1_ToolTip_4, "tooltipInfo13");
            uiHelper1_ToolTip_4.UseReplacementColor = true;
            uiHelper1_ToolTip_5.BitmapId = "IDB_SUBJECT_WELL";
            uiHelper1_ToolTip_5.ItemType = UiBaseDialogs_NS.TooltipType.Text;
            resources.ApplyResources(uiHelper1_ToolTip_5, "tooltipInfo14");
            uiHelper1_ToolTip_5.UseReplacementColor = true;
            uiHelper1_ToolTip_6.BitmapId = "IDB_SUBJECT_WELL_FOLDER";
            uiHelper1_ToolTip_6.ItemType = UiBaseDialogs_NS.TooltipType.Text;
            resources.ApplyResources(uiHelper1_ToolTip_6, "tooltipInfo15");
            uiHelper1_ToolTip_6.UseReplacementColor = true;
            uiHelper1_ToolTip_7.BitmapId = "IDB_SUBJECT_SURFACE_BLUE";
            uiHelper1_ToolTip_7.ItemType = UiBaseDialogs_NS.TooltipType.Text;
            resources.ApplyResources(uiHelper1_ToolTip_7, "tooltipInfo16");
            uiHelper1_ToolTip_7.UseReplacementColor = true;
            this.tooltips_.GetTooltip(this.uiHelper1).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            uiHelper1_ToolTip_2,
            uiHelper1_ToolTip_3,
            uiHelper1_ToolTip_4,
            uiHelper1_ToolTip_5,
            uiHelper1_ToolTip_6,
            uiHelper1_ToolTip_7});
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.uiHelper1);
            this.Controls.Add(this.hint_limit_);
            this.Controls.Add(this.cb_template_list_);
            this.Controls.Add(this.lbl_static_);
            this.Controls.Add(this.btn_get_object_);
            this.Controls.Add(this.drop_drop_object_);
            this.Controls.Add(this.radio_upscaled_);
            this.Controls.Add(this.radio_faults_);
            this.Controls.Add(this.radio_object_);
            this.Controls.Add(this.pic_subject_bitmap_4_);
            this.Controls.Add(this.pic_subject_bitmap_5_);
            this.Name = "MprDistance_Design";
            ((System.ComponentModel.ISupportInitialize)(this.pic_subject_bitmap_5_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_subject_bitmap_4_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_limit_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiHelper1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion

        #region Overrides

        /// <summary>
        /// Same order as in MprRelDepth_Design: the container is released first, then the finally
        /// block still runs base disposal if that throws.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool base_dispose)
        {
            if (base_dispose)
            {
                try
                {
                    if (null != components)
                    {
                        components.Dispose();
                    }
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
            return;
        }
        #endregion
    } // End MprDistance_Design
}
