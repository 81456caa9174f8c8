/*
 * Designer-built layout for a segments page, with a label, two buttons that carry tooltips and a
 * table, all sized and labelled from the class's resources. Outside the designer the constructor
 * builds nothing, and the controls appear only when createControls runs the base setup and then
 * InitializeComponent.
 */
using System;
using System.Collections.Generic;
using UiBaseControls_NS;

namespace USP_NS
{
    internal class MhoSegmentsPage_Design : MhoBasePage
    {
        protected internal System.Windows.Forms.Label lbl_static_;
        protected internal UiButton chk_up_;
        protected internal UiButton btn_down_;
        protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
        protected internal UiTable tbl_table_;
        private System.ComponentModel.IContainer components;

        public MhoSegmentsPage_Design()
        {
            // If InitializeComponent throws, success stays false and the finally block disposes
            // the partly built page before the exception propagates.
            bool success = false;
            try
            {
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
            return typeof(MhoSegmentsPage_Design);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MhoSegmentsPage_Design));
            UiBaseDialogs_NS.TooltipInfo tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo2 = new UiBaseDialogs_NS.TooltipInfo();
            this.lbl_static_ = new System.Windows.Forms.Label();
            this.chk_up_ = new UiButton();
            this.btn_down_ = new UiButton();
            this.tbl_table_ = new UiTable();
            this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tbl_table_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_static_
            // 
            resources.ApplyResources(this.lbl_static_, "lbl_static_");
            this.lbl_static_.Name = "lbl_static_";
            // 
            // chk_up_
            // 
            resources.ApplyResources(this.chk_up_, "chk_up_");
            this.chk_up_.Name = "chk_up_";
            resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
            this.tooltips_.GetTooltip(this.chk_up_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo1});
            // 
            // btn_down_
            // 
            resources.ApplyResources(this.btn_down_, "btn_down_");
            this.btn_down_.Name = "btn_down_";
            resources.ApplyResources(tooltipInfo2, "tooltipInfo2");
            this.tooltips_.GetTooltip(this.btn_down_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo2});
            // 
            // tbl_table_
            // 
            resources.ApplyResources(this.tbl_table_, "tbl_table_");
            this.tbl_table_.Name = "tbl_table_";
            this.tbl_table_.Size = new System.Drawing.Size(448, 230);
            this.tbl_table_.SmartSizeBox = false;
            // 
            // MhoSegmentsPage_Design
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btn_down_);
            this.Controls.Add(this.chk_up_);
            this.Controls.Add(this.lbl_static_);
            this.Controls.Add(this.tbl_table_);
            this.Name = "MhoSegmentsPage_Design";
            ((System.ComponentModel.ISupportInitialize)(this.tbl_table_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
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
}
