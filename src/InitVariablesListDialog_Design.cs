/*
 * Builds the dialog's controls, layout, resources and tooltips, which the derived dialog drives
 * through its protected fields. The constructor runs InitializeComponent and disposes the dialog
 * if that throws. Dispose releases the components container before disposing the base.
 */
namespace USP_NS
{
    using System.ComponentModel;
    using System.Resources;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using UiBaseControls_NS;
    using UiBaseDialogs_NS;

    public class InitVariablesListDialog_Design : UiSimpleDialog
    {
        protected UiButton btn_cancel_;
        protected UiHelper hint_list_hint_;
        protected UiButton btn_ok_;
        protected UiButton btn_row_append_;
        protected UiButton btn_row_insert_above_;
        protected UiButton btn_row_insert_below_;
        protected UiButton btn_row_delete_;
        protected UiButton btn_row_set_n_;
        protected UiButton btn_col_append_;
        protected UiButton btn_col_delete_;
        protected UiToggleButton cb_use_multiple_drop_;
        protected UiInitVariablesListTable tbl_table_;
        protected UiTooltipProvider tooltips_;
        /// <summary>
        /// Container passed to tooltips_ when it is created; releaseComponents disposes it.
        /// </summary>
        private IContainer components;

        public InitVariablesListDialog_Design()
        {
            try
            {
                this.InitializeComponent();
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        private void releaseComponents()
        {
            IContainer components = this.components;
            if (components != null)
            {
                components.Dispose();
            }
        }

        /// <summary>
        /// Each tooltip entry is filled from the resources and attached to one button; the
        /// multiple-drop toggle gets three entries: a text item, one set from resources only, and a
        /// bitmap item.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(InitVariablesListDialog_Design));
            TooltipInfo[] items = new TooltipInfo[3];
            TooltipInfo info2 = new TooltipInfo();
            TooltipInfo info3 = new TooltipInfo();
            TooltipInfo info4 = new TooltipInfo();
            TooltipInfo info5 = new TooltipInfo();
            TooltipInfo info6 = new TooltipInfo();
            TooltipInfo info7 = new TooltipInfo();
            TooltipInfo info8 = new TooltipInfo();
            TooltipInfo info9 = new TooltipInfo();
            TooltipInfo info10 = new TooltipInfo();
            TooltipInfo info11 = new TooltipInfo();
            this.btn_cancel_ = new UiButton();
            this.btn_ok_ = new UiButton();
            this.hint_list_hint_ = new UiHelper();
            this.btn_row_append_ = new UiButton();
            this.tooltips_ = new UiTooltipProvider(this.components);
            this.btn_row_insert_above_ = new UiButton();
            this.btn_row_insert_below_ = new UiButton();
            this.btn_row_delete_ = new UiButton();
            this.btn_row_set_n_ = new UiButton();
            this.btn_col_append_ = new UiButton();
            this.btn_col_delete_ = new UiButton();
            this.cb_use_multiple_drop_ = new UiToggleButton();
            this.tbl_table_ = new UiInitVariablesListTable();
            ((ISupportInitialize)this.hint_list_hint_).BeginInit();
            ((ISupportInitialize)this.tooltips_).BeginInit();
            ((ISupportInitialize)this.tbl_table_).BeginInit();
            base.SuspendLayout();
            manager.ApplyResources(this.btn_cancel_, "btn_cancel_");
            this.btn_cancel_.Name = "btn_cancel_";
            manager.ApplyResources(this.btn_ok_, "btn_ok_");
            this.btn_ok_.Name = "btn_ok_";
            manager.ApplyResources(this.hint_list_hint_, "hint_list_hint_");
            this.hint_list_hint_.Name = "hint_list_hint_";
            this.hint_list_hint_.TabStop = false;
            manager.ApplyResources(this.btn_row_append_, "btn_row_append_");
            this.btn_row_append_.Name = "btn_row_append_";
            manager.ApplyResources(info11, "tooltipInfo11");
            TooltipInfo[] infoArray2 = new TooltipInfo[] { info11 };
            this.tooltips_.GetTooltip(this.btn_row_append_).AddRange(infoArray2);
            manager.ApplyResources(this.btn_row_insert_above_, "btn_row_insert_above_");
            this.btn_row_insert_above_.Name = "btn_row_insert_above_";
            manager.ApplyResources(info10, "tooltipInfo12");
            TooltipInfo[] infoArray3 = new TooltipInfo[] { info10 };
            this.tooltips_.GetTooltip(this.btn_row_insert_above_).AddRange(infoArray3);
            manager.ApplyResources(this.btn_row_insert_below_, "btn_row_insert_below_");
            this.btn_row_insert_below_.Name = "btn_row_insert_below_";
            manager.ApplyResources(info9, "tooltipInfo13");
            TooltipInfo[] infoArray4 = new TooltipInfo[] { info9 };
            this.tooltips_.GetTooltip(this.btn_row_insert_below_).AddRange(infoArray4);
            manager.ApplyResources(this.btn_row_delete_, "btn_row_delete_");
            this.btn_row_delete_.Name = "btn_row_delete_";
            manager.ApplyResources(info8, "tooltipInfo14");
            TooltipInfo[] infoArray5 = new TooltipInfo[] { info8 };
            this.tooltips_.GetTooltip(this.btn_row_delete_).AddRange(infoArray5);
            manager.ApplyResources(this.btn_row_set_n_, "btn_row_set_n_");
            this.btn_row_set_n_.Name = "btn_row_set_n_";
            manager.ApplyResources(info7, "tooltipInfo15");
            TooltipInfo[] infoArray6 = new TooltipInfo[] { info7 };
            this.tooltips_.GetTooltip(this.btn_row_set_n_).AddRange(infoArray6);
            manager.ApplyResources(this.btn_col_append_, "btn_col_append_");
            this.btn_col_append_.Name = "btn_col_append_";
            manager.ApplyResources(info6, "tooltipInfo16");
            TooltipInfo[] infoArray7 = new TooltipInfo[] { info6 };
            this.tooltips_.GetTooltip(this.btn_col_append_).AddRange(infoArray7);
            manager.ApplyResources(this.btn_col_delete_, "btn_col_delete_");
            this.btn_col_delete_.Name = "btn_col_delete_";
            manager.ApplyResources(info5, "tooltipInfo17");
            TooltipInfo[] infoArray8 = new TooltipInfo[] { info5 };
            this.tooltips_.GetTooltip(this.btn_col_delete_).AddRange(infoArray8);
            this.cb_use_multiple_drop_.Appearances.BitmapId = "IDB_BUTTON_GET_MANY";
            manager.ApplyResources(this.cb_use_multiple_drop_, "cb_use_multiple_drop_");
            this.cb_use_multiple_drop_.Name = "cb_use_multiple_drop_";
            info4.ItemType = TooltipType.ItemText;
            manager.ApplyResources(info4, "tooltipInfo18");
            manager.ApplyResources(info3, "tooltipInfo19");
            info2.BitmapId = "IDB_BUTTON_GET";
            info2.ItemType = TooltipType.ItemBitmap;
            manager.ApplyResources(info2, "tooltipInfo20");
            items[0] = info4;
            items[1] = info3;
            items[2] = info2;
            this.tooltips_.GetTooltip(this.cb_use_multiple_drop_).AddRange(items);
            this.cb_use_multiple_drop_.UseVisualStyleBackColor = true;
            manager.ApplyResources(this.tbl_table_, "tbl_table_");
            this.tbl_table_.HighlightFrozenLine = false;
            this.tbl_table_.Name = "tbl_table_";
            this.tbl_table_.SmartSizeBox = false;
            manager.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.tbl_table_);
            base.Controls.Add(this.cb_use_multiple_drop_);
            base.Controls.Add(this.btn_col_delete_);
            base.Controls.Add(this.btn_col_append_);
            base.Controls.Add(this.btn_row_set_n_);
            base.Controls.Add(this.btn_row_delete_);
            base.Controls.Add(this.btn_row_insert_below_);
            base.Controls.Add(this.btn_row_insert_above_);
            base.Controls.Add(this.btn_row_append_);
            base.Controls.Add(this.btn_ok_);
            base.Controls.Add(this.btn_cancel_);
            base.Controls.Add(this.hint_list_hint_);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "InitVariablesListDialog_Design";
            ((ISupportInitialize)this.hint_list_hint_).EndInit();
            ((ISupportInitialize)this.tooltips_).EndInit();
            ((ISupportInitialize)this.tbl_table_).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// The finally block disposes the base even if releasing the components throws; without
        /// disposing, only base.Dispose(false) runs.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.releaseComponents();
                    return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            base.Dispose(false);
        }
    }
}
