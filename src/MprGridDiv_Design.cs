/*
 * Builds the panel for the grid division method: check boxes, a toggle button, a template list, a
 * MprGridDivTable and a UiHelper, some of them carrying tooltips made of TooltipInfo entries read
 * from resources. The constructor hands the method id to UiMprBasePart and then runs
 * InitializeComponent, and Dispose releases the component container.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiResources;
using UiRoot_NS;


using MPFacies;
using System.Collections.Generic;

namespace USP_NS
{
	internal class MprGridDiv_Design : UiMprBasePart
	{
		#region Constructors

		public MprGridDiv_Design(string method_id)
			: base(method_id)
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
        }      

        /// <summary>
        /// Chains to the main constructor with the fixed id "UiMprGridDiv".
        /// </summary>
        public MprGridDiv_Design() : 
            this ( "UiMprGridDiv" )
        {
            
        }
        #endregion

		#region UI

		#region Variables

        protected internal System.Windows.Forms.CheckBox chk_all_surfaces_;
        protected internal UiBaseControls_NS.UiToggleButton cb_use_multiple_drop_;
        protected internal System.Windows.Forms.Label lbl_static_3_;
        protected internal UiSubjectBaseControls_NS.UiTemplateComboBox cb_template_list_;
        protected internal System.Windows.Forms.CheckBox chk_equal_segments_;
        protected internal System.Windows.Forms.CheckBox chk_equal_zones_;
        /// <summary>
        /// Constructed with the container that Dispose releases.
        /// </summary>
        protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
        protected internal MprGridDivTable tbl_table_;
        protected internal System.Windows.Forms.Label lbl_static_4_;
        protected internal UiBaseControls_NS.UiHelper ui_helper_;
        private System.ComponentModel.IContainer components;

		#endregion

		#region Visual Elements

        /// <summary>
        /// Each GetTooltip call receives its entries as one array: a title, a plain item and a
        /// bulleted item with a button bitmap for the toggle button, one item for the table, and
        /// three bulleted items for the helper.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MprGridDiv_Design));
            UiBaseDialogs_NS.TooltipInfo tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo2 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo3 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo4 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo5 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo6 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo7 = new UiBaseDialogs_NS.TooltipInfo();
            this.chk_all_surfaces_ = new System.Windows.Forms.CheckBox();
            this.cb_use_multiple_drop_ = new UiBaseControls_NS.UiToggleButton();
            this.lbl_static_3_ = new System.Windows.Forms.Label();
            this.cb_template_list_ = new UiSubjectBaseControls_NS.UiTemplateComboBox();
            this.chk_equal_segments_ = new System.Windows.Forms.CheckBox();
            this.chk_equal_zones_ = new System.Windows.Forms.CheckBox();
            this.tbl_table_ = new MprGridDivTable();
            this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
            this.ui_helper_ = new UiBaseControls_NS.UiHelper();
            this.lbl_static_4_ = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.tbl_table_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ui_helper_)).BeginInit();
            this.SuspendLayout();
            // 
            // chk_all_surfaces_
            // 
            resources.ApplyResources(this.chk_all_surfaces_, "chk_all_surfaces_");
            this.chk_all_surfaces_.Name = "chk_all_surfaces_";
            // 
            // cb_use_multiple_drop_
            // 
            this.cb_use_multiple_drop_.Appearances.BitmapId = "IDB_BUTTON_GET_MANY";
            resources.ApplyResources(this.cb_use_multiple_drop_, "cb_use_multiple_drop_");
            this.cb_use_multiple_drop_.Name = "cb_use_multiple_drop_";
            tooltipInfo1.ItemType = UiBaseDialogs_NS.TooltipType.Title;
            resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
            resources.ApplyResources(tooltipInfo2, "tooltipInfo2");
            tooltipInfo3.BitmapId = "IDB_BUTTON_GET";
            tooltipInfo3.ItemType = UiBaseDialogs_NS.TooltipType.Bullet;
            resources.ApplyResources(tooltipInfo3, "tooltipInfo3");
            this.tooltips_.GetTooltip(this.cb_use_multiple_drop_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo1,
            tooltipInfo2,
            tooltipInfo3});
            // 
            // lbl_static_3_
            // 
            resources.ApplyResources(this.lbl_static_3_, "lbl_static_3_");
            this.lbl_static_3_.Name = "lbl_static_3_";
            // 
            // cb_template_list_
            // 
            resources.ApplyResources(this.cb_template_list_, "cb_template_list_");
            this.cb_template_list_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cb_template_list_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_template_list_.Name = "cb_template_list_";
            // 
            // chk_equal_segments_
            // 
            resources.ApplyResources(this.chk_equal_segments_, "chk_equal_segments_");
            this.chk_equal_segments_.Name = "chk_equal_segments_";
            // 
            // chk_equal_zones_
            // 
            resources.ApplyResources(this.chk_equal_zones_, "chk_equal_zones_");
            this.chk_equal_zones_.Name = "chk_equal_zones_";
            // 
            // tbl_table_
            // 
            resources.ApplyResources(this.tbl_table_, "tbl_table_");
            this.tbl_table_.HighlightFrozenLine = false;
            this.tbl_table_.Name = "tbl_table_";
            this.tbl_table_.SmartSizeBox = false;
            resources.ApplyResources(tooltipInfo4, "tooltipInfo4");
            this.tooltips_.GetTooltip(this.tbl_table_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo4});
            // 
            // ui_helper_
            // 
            resources.ApplyResources(this.ui_helper_, "ui_helper_");
            this.ui_helper_.Name = "ui_helper_";
            this.ui_helper_.TabStop = false;
            tooltipInfo5.ItemType = UiBaseDialogs_NS.TooltipType.Bullet;
            resources.ApplyResources(tooltipInfo5, "tooltipInfo5");
            tooltipInfo6.ItemType = UiBaseDialogs_NS.TooltipType.Bullet;
            resources.ApplyResources(tooltipInfo6, "tooltipInfo6");
            tooltipInfo7.ItemType = UiBaseDialogs_NS.TooltipType.Bullet;
            resources.ApplyResources(tooltipInfo7, "tooltipInfo7");
            this.tooltips_.GetTooltip(this.ui_helper_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo5,
            tooltipInfo6,
            tooltipInfo7});
            // 
            // lbl_static_4_
            // 
            resources.ApplyResources(this.lbl_static_4_, "lbl_static_4_");
            this.lbl_static_4_.Name = "lbl_static_4_";
            // 
            // MprGridDiv_Design
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ui_helper_);
            this.Controls.Add(this.tbl_table_);
            this.Controls.Add(this.chk_equal_zones_);
            this.Controls.Add(this.chk_equal_segments_);
            this.Controls.Add(this.cb_template_list_);
            this.Controls.Add(this.lbl_static_4_);
            this.Controls.Add(this.lbl_static_3_);
            this.Controls.Add(this.cb_use_multiple_drop_);
            this.Controls.Add(this.chk_all_surfaces_);
            this.Name = "MprGridDiv_Design";
            ((System.ComponentModel.ISupportInitialize)(this.tbl_table_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ui_helper_)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

		#endregion

        #endregion

        #region IDisposable Members

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                // The finally makes base.Dispose run even if disposing the container throws.
                try
                {
                    if (components != null) 
                    {
                        components.Dispose();
                    }
                }
                finally
                {
                    base.Dispose( disposing );
                }
            }
            else
            {
                // On the finalizer path only the base runs, and the container is left alone.
                base.Dispose( false );
            }
        }
        #endregion
    }
}
