/*
 * Builds the controls of the tab and exposes them as protected internal fields, so the derived
 * class can wire them up and read them. InitializeComponent creates them, takes layout and text
 * from the resources, adds them to the tab and attaches designer handlers whose bodies are empty.
 * The constructor disposes the partly built tab before rethrowing any failure, and Dispose
 * releases the component container before the base.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiResources_NS;
using UiBase_NS;
using UiSubject_NS;
using UiSubjectModels_NS;
using UiSubjectBaseControls_NS;
using UiSubjectCases_NS;
using UiSubjectBaseDialogs_NS;
using UiSubjectThemeDialogs_NS;
using MP_NS;
using MPThemeDialogs_NS;

namespace USP_NS
{
    /// <summary>
    /// User interface for the main tab of the MPFacies.
    /// </summary>
    internal class MPFaciesTabMain_Design : GeneralInterpPart
    {
        protected internal MPFaciesTableMain tbl_table_;
        protected internal UiPropertyComboBox cb_property_list_;
        protected internal System.Windows.Forms.CheckBox chk_use_property_;
        protected internal System.Windows.Forms.Label label1_;
        protected internal System.Windows.Forms.CheckBox chk_independent_regions_;
        /// <summary>
        /// Read as a double in apply, and only once it verifies.
        /// </summary>
        protected internal UiEdit edt_factor_;
        protected internal UiButton btn_move_down_;
        protected internal UiButton btn_move_up_;
        protected internal UiHelper hint_;
        protected internal System.Windows.Forms.CheckBox chk_ignore_values_;
        protected internal System.Windows.Forms.CheckBox checkBox1;
        protected internal UiButton btn_reset_;
        /// <summary>
        /// Created with the components container, so it is disposed along with it.
        /// </summary>
        protected internal UiTooltipProvider tooltips_;
        /// <summary>
        /// Holds the components that need disposal; it is released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public MPFaciesTabMain_Design()
        {
            try
            {
                // This call is required by the Windows Form Designer.
                InitializeComponent();
            }
            catch (Exception)
            {
                // Releases whatever was created before the failure; the bare throw keeps the
                // original stack trace.
                Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The finally block makes sure base disposal runs even if disposing the container
                // throws.
                try
                {
                    if (components != null)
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
                // With disposing false, the managed container is left alone and only the base is
                // told.
                base.Dispose(false);
            }
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MPFaciesTabMain_Design));
            UiBaseDialogs_NS.TooltipInfo tooltipInfo2 = new UiBaseDialogs_NS.TooltipInfo();
            this.tbl_table_ = new USP_NS.MPFaciesTableMain();
            this.cb_property_list_ = new UiSubjectModels_NS.UiPropertyComboBox();
            this.label1_ = new System.Windows.Forms.Label();
            this.chk_use_property_ = new System.Windows.Forms.CheckBox();
            this.chk_independent_regions_ = new System.Windows.Forms.CheckBox();
            this.edt_factor_ = new UiBaseControls_NS.UiEdit();
            this.btn_move_down_ = new UiBaseControls_NS.UiButton();
            this.btn_move_up_ = new UiBaseControls_NS.UiButton();
            this.hint_ = new UiBaseControls_NS.UiHelper();
            this.chk_ignore_values_ = new System.Windows.Forms.CheckBox();
            this.btn_reset_ = new UiBaseControls_NS.UiButton();
            this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tbl_table_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
            this.SuspendLayout();
            // 
            // tbl_table_
            // 
            resources.ApplyResources(this.tbl_table_, "tbl_table_");
            this.tbl_table_.HighlightFrozenLine = false;
            this.tbl_table_.Name = "tbl_table_";
            this.tbl_table_.SmartSizeBox = false;
            this.tbl_table_.CellClick += new Syncfusion.Windows.Forms.Grid.GridCellClickEventHandler(this.tbl_table__CellClick);
            // 
            // cb_property_list_
            // 
            resources.ApplyResources(this.cb_property_list_, "cb_property_list_");
            this.cb_property_list_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cb_property_list_.DropDownHeight = 480;
            this.cb_property_list_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_property_list_.Name = "cb_property_list_";
            this.cb_property_list_.SelectedIndexChanged += new System.EventHandler(this.cb_property_list__SelectedIndexChanged);
            // 
            // label1_
            // 
            resources.ApplyResources(this.label1_, "label1_");
            this.label1_.Name = "label1_";
            this.label1_.Click += new System.EventHandler(this.lbl_property_list_label__Click);
            // 
            // chk_use_property_
            // 
            resources.ApplyResources(this.chk_use_property_, "chk_use_property_");
            this.chk_use_property_.Name = "chk_use_property_";
            this.chk_use_property_.CheckedChanged += new System.EventHandler(this.chk_region_property__CheckedChanged);
            // 
            // chk_independent_regions_
            // 
            resources.ApplyResources(this.chk_independent_regions_, "chk_independent_regions_");
            this.chk_independent_regions_.Name = "chk_independent_regions_";
            this.chk_independent_regions_.CheckedChanged += new System.EventHandler(this.chk_independent_regions__CheckedChanged);
            // 
            // edt_factor_
            // 
            resources.ApplyResources(this.edt_factor_, "edt_factor_");
            this.edt_factor_.Name = "edt_factor_";
            this.edt_factor_.TextChanged += new System.EventHandler(this.edt_servo__TextChanged);
            // 
            // btn_move_down_
            // 
            resources.ApplyResources(this.btn_move_down_, "btn_move_down_");
            this.btn_move_down_.Name = "btn_move_down_";
            // 
            // btn_move_up_
            // 
            resources.ApplyResources(this.btn_move_up_, "btn_move_up_");
            this.btn_move_up_.Name = "btn_move_up_";
            // 
            // hint_
            // 
            this.hint_.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.hint_, "hint_");
            this.hint_.Name = "hint_";
            this.hint_.TabStop = false;
            // 
            // chk_ignore_values_
            // 
            resources.ApplyResources(this.chk_ignore_values_, "chk_ignore_values_");
            this.chk_ignore_values_.Name = "chk_ignore_values_";
            this.chk_ignore_values_.CheckedChanged += new System.EventHandler(this.chk_ignore_values__CheckedChanged);
            // 
            // btn_reset_
            // 
            resources.ApplyResources(this.btn_reset_, "btn_reset_");
            this.btn_reset_.Name = "btn_reset_";
            resources.ApplyResources(tooltipInfo2, "tooltipInfo2");
            this.tooltips_.GetTooltip(this.btn_reset_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo2});
            // 
            // MPFaciesTabMain_Design
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btn_reset_);
            this.Controls.Add(this.hint_);
            this.Controls.Add(this.chk_ignore_values_);
            this.Controls.Add(this.btn_move_down_);
            this.Controls.Add(this.btn_move_up_);
            this.Controls.Add(this.edt_factor_);
            this.Controls.Add(this.chk_independent_regions_);
            this.Controls.Add(this.chk_use_property_);
            this.Controls.Add(this.label1_);
            this.Controls.Add(this.cb_property_list_);
            this.Controls.Add(this.tbl_table_);
            this.Name = "MPFaciesTabMain_Design";
            this.Load += new System.EventHandler(this.MPFaciesTabMain_Design_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tbl_table_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// Designer handlers with empty bodies; the working handlers are attached in
        /// handleInternalEvents.
        /// </summary>
        private void MPFaciesTabMain_Design_Load(object sender, System.EventArgs e)
        {
        }

        private void tbl_table__CellClick(object sender, Syncfusion.Windows.Forms.Grid.GridCellClickEventArgs e)
        {
        }

        private void chk_region_property__CheckedChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Selection changes reach onPropertyList through the subscription made in
        /// handleInternalEvents, not through this method.
        /// </summary>
        private void cb_property_list__SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

        private void edt_servo__TextChanged(object sender, System.EventArgs e)
        {
        }

        private void lbl_property_list_label__Click(object sender, System.EventArgs e)
        {
        }

        private void chk_independent_regions__CheckedChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// The ignore-values checkbox is handled by onIgnoreValues on Click instead.
        /// </summary>
        private void chk_ignore_values__CheckedChanged(object sender, System.EventArgs e)
        {
        }
    }
}
