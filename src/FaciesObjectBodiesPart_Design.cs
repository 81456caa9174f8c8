/*
 * Builds the designer layout for the page that edits a list of bodies and channels: one
 * owner-drawn bitmap list, the buttons that act on it, a log toggle, a hint icon and a tab
 * control. Outside the designer the constructor leaves the page empty, and createControls builds
 * the controls after the base has built its own. Tooltip contents come from the resource file and
 * are attached through tooltips_. Dispose releases the component container and then the base.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


using UiBase_NS;
using UiBaseDialogs_NS;
using UiBaseControls_NS;
using UiSubject_NS;

using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;

// проектирование модели тел и каналов примесей
namespace USP_NS
{
	// visual
    internal class FaciesObjectBodiesPart_Design : GeneralInterpPart
    {
        #region public description
        protected internal UiBaseControls_NS.UiToggleButton chk_make_log_;
        protected internal UiBaseControls_NS.UiButton btn_list_estimate_;
        protected internal UiBaseControls_NS.UiHelper hint_;
        protected internal UiBaseControls_NS.UiButton btn_list_add_channel_;
        protected internal UiBaseControls_NS.UiButton btn_list_remove_;
        protected internal UiBaseControls_NS.UiButton btn_list_add_body_;
        protected internal UiBaseControls_NS.UiButton btn_list_down_;
        protected internal UiBaseControls_NS.UiButton btn_list_up_;
        protected internal UiBaseControls_NS.UiBitmapList list_body_list_;
        protected internal UiBaseControls_NS.UiButton btn_list_reset_;
        protected internal UiBaseControls_NS.UiButton btn_list_paste_;
        protected internal UiBaseControls_NS.UiButton btn_list_copy_;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        protected internal UiTooltipProvider tooltips_;
        protected internal UiButton btn_list_add_adaptive_channel_;
        protected internal UiButton btn_list_add_adaptive_channel;
        protected internal UiTabs tabs_;
        #endregion

        #region constructor & destructor
		public FaciesObjectBodiesPart_Design() : base()
		{
			// Требуется для поддержки конструктора Windows Forms
			try
			{
				// At run time, fields stay null until createControls runs.
				if (! IsInDesigner)
					return;

				InitializeComponent();
			}
			catch
			{
				// Releases whatever was partly built before the exception goes on to the caller.
				Dispose( true );
				throw;
			}
		}
		#endregion

        #region UiViewPartBase members
        public override void createControls()
		{
			// The base must build its controls first, so this page's controls are added on top of
			// them.
			base.createControls();
			InitializeComponent();
		}

		public override System.Type getDesignPageType()
		{
			return typeof(FaciesObjectBodiesPart_Design);
		}
        #endregion

		#region Visual Components


		//  контейнер UI компонентов
		private System.ComponentModel.IContainer components;
        /// <summary>
        /// Each control takes its text, size and position from a resource keyed by its own name.
        /// The hint_ icon gets six tooltip entries: one image followed by five text lines.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(USP_NS.FaciesObjectBodiesPart_Design));
            UiBaseDialogs_NS.TooltipInfo tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo2 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo3 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo4 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo5 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo6 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo7 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo8 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo9 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo10 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo11 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo12 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo13 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo14 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo15 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo16 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo17 = new UiBaseDialogs_NS.TooltipInfo();
            this.chk_make_log_ = new UiBaseControls_NS.UiToggleButton();
            this.btn_list_estimate_ = new UiBaseControls_NS.UiButton();
            this.hint_ = new UiBaseControls_NS.UiHelper();
            this.btn_list_add_channel_ = new UiBaseControls_NS.UiButton();
            this.btn_list_remove_ = new UiBaseControls_NS.UiButton();
            this.btn_list_add_body_ = new UiBaseControls_NS.UiButton();
            this.btn_list_down_ = new UiBaseControls_NS.UiButton();
            this.btn_list_up_ = new UiBaseControls_NS.UiButton();
            this.list_body_list_ = new UiBaseControls_NS.UiBitmapList();
            this.btn_list_reset_ = new UiBaseControls_NS.UiButton();
            this.btn_list_paste_ = new UiBaseControls_NS.UiButton();
            this.btn_list_copy_ = new UiBaseControls_NS.UiButton();
            this.tabs_ = new UiBaseDialogs_NS.UiTabs();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
            this.btn_list_add_adaptive_channel_ = new UiBaseControls_NS.UiButton();
            ((System.ComponentModel.ISupportInitialize)(this.hint_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
            this.SuspendLayout();
            // 
            // chk_make_log_
            // 
            resources.ApplyResources(this.chk_make_log_, "chk_make_log_");
            this.chk_make_log_.Appearances.BitmapId = "IDB_BUTTON_SET_COMMENTS";
            this.chk_make_log_.Name = "chk_make_log_";
            resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
            this.tooltips_.GetTooltip(this.chk_make_log_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
                        tooltipInfo1});
            // 
            // btn_list_estimate_
            // 
            resources.ApplyResources(this.btn_list_estimate_, "btn_list_estimate_");
            this.btn_list_estimate_.Name = "btn_list_estimate_";
            resources.ApplyResources(tooltipInfo2, "tooltipInfo2");
            this.tooltips_.GetTooltip(this.btn_list_estimate_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
                        tooltipInfo2});
            // 
            // hint_
            // 
            resources.ApplyResources(this.hint_, "hint_");
            this.hint_.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hint_.Name = "hint_";
            this.hint_.TabStop = false;
            tooltipInfo3.ItemType = UiBaseDialogs_NS.TooltipType.Image;
            resources.ApplyResources(tooltipInfo3, "tooltipInfo3");
            tooltipInfo4.ItemType = UiBaseDialogs_NS.TooltipType.Text;
            resources.ApplyResources(tooltipInfo4, "tooltipInfo4");
            tooltipInfo5.ItemType = UiBaseDialogs_NS.TooltipType.Text;
            resources.ApplyResources(tooltipInfo5, "tooltipInfo5");
            tooltipInfo6.ItemType = UiBaseDialogs_NS.TooltipType.Text;
            resources.ApplyResources(tooltipInfo6, "tooltipInfo6");
            tooltipInfo7.ItemType = UiBaseDialogs_NS.TooltipType.Text;
            resources.ApplyResources(tooltipInfo7, "tooltipInfo7");
            tooltipInfo8.ItemType = UiBaseDialogs_NS.TooltipType.Text;
            resources.ApplyResources(tooltipInfo8, "tooltipInfo8");
            this.tooltips_.GetTooltip(this.hint_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
                        tooltipInfo3,
                        tooltipInfo4,
                        tooltipInfo5,
                        tooltipInfo6,
                        tooltipInfo7,
                        tooltipInfo8});
            // 
            // btn_list_add_channel_
            // 
            resources.ApplyResources(this.btn_list_add_channel_, "btn_list_add_channel_");
            this.btn_list_add_channel_.Name = "btn_list_add_channel_";
            resources.ApplyResources(tooltipInfo9, "tooltipInfo9");
            this.tooltips_.GetTooltip(this.btn_list_add_channel_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
                        tooltipInfo9});
            // 
            // btn_list_remove_
            // 
            resources.ApplyResources(this.btn_list_remove_, "btn_list_remove_");
            this.btn_list_remove_.Name = "btn_list_remove_";
            resources.ApplyResources(tooltipInfo10, "tooltipInfo10");
            this.tooltips_.GetTooltip(this.btn_list_remove_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
                        tooltipInfo10});
            // 
            // btn_list_add_body_
            // 
            resources.ApplyResources(this.btn_list_add_body_, "btn_list_add_body_");
            this.btn_list_add_body_.Name = "btn_list_add_body_";
            resources.ApplyResources(tooltipInfo11, "tooltipInfo11");
            this.tooltips_.GetTooltip(this.btn_list_add_body_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
                        tooltipInfo11});
            // 
            // btn_list_down_
            // 
            resources.ApplyResources(this.btn_list_down_, "btn_list_down_");
            this.btn_list_down_.Name = "btn_list_down_";
            resources.ApplyResources(tooltipInfo12, "tooltipInfo12");
            this.tooltips_.GetTooltip(this.btn_list_down_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
                        tooltipInfo12});
            // 
            // btn_list_up_
            // 
            resources.ApplyResources(this.btn_list_up_, "btn_list_up_");
            this.btn_list_up_.Name = "btn_list_up_";
            resources.ApplyResources(tooltipInfo13, "tooltipInfo13");
            this.tooltips_.GetTooltip(this.btn_list_up_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
                        tooltipInfo13});
            // 
            // list_body_list_
            // 
            resources.ApplyResources(this.list_body_list_, "list_body_list_");
            this.list_body_list_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.list_body_list_.Name = "list_body_list_";
            // 
            // btn_list_reset_
            // 
            resources.ApplyResources(this.btn_list_reset_, "btn_list_reset_");
            this.btn_list_reset_.Name = "btn_list_reset_";
            resources.ApplyResources(tooltipInfo14, "tooltipInfo14");
            this.tooltips_.GetTooltip(this.btn_list_reset_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
                        tooltipInfo14});
            // 
            // btn_list_paste_
            // 
            resources.ApplyResources(this.btn_list_paste_, "btn_list_paste_");
            this.btn_list_paste_.Name = "btn_list_paste_";
            resources.ApplyResources(tooltipInfo15, "tooltipInfo15");
            this.tooltips_.GetTooltip(this.btn_list_paste_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
                        tooltipInfo15});
            // 
            // btn_list_copy_
            // 
            resources.ApplyResources(this.btn_list_copy_, "btn_list_copy_");
            this.btn_list_copy_.Name = "btn_list_copy_";
            resources.ApplyResources(tooltipInfo16, "tooltipInfo16");
            this.tooltips_.GetTooltip(this.btn_list_copy_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
                        tooltipInfo16});
            // 
            // tabs_
            // 
            this.tabs_.ActiveTab = null;
            resources.ApplyResources(this.tabs_, "tabs_");
            this.tabs_.Name = "tabs_";
            this.tabs_.SelectedIndex = 0;
            this.tabs_.TabStop = false;
            // 
            // ultraTabSharedControlsPage1
            // 
            resources.ApplyResources(this.ultraTabSharedControlsPage1, "ultraTabSharedControlsPage1");
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            // 
            // btn_list_add_adaptive_channel_
            // 
            resources.ApplyResources(this.btn_list_add_adaptive_channel_, "btn_list_add_adaptive_channel_");
            this.btn_list_add_adaptive_channel_.Name = "btn_list_add_adaptive_channel_";
            resources.ApplyResources(tooltipInfo17, "tooltipInfo17");
            this.tooltips_.GetTooltip(this.btn_list_add_adaptive_channel_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
                        tooltipInfo17});
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btn_list_add_adaptive_channel_);
            this.Controls.Add(this.btn_list_copy_);
            this.Controls.Add(this.btn_list_paste_);
            this.Controls.Add(this.btn_list_reset_);
            this.Controls.Add(this.list_body_list_);
            this.Controls.Add(this.btn_list_up_);
            this.Controls.Add(this.btn_list_down_);
            this.Controls.Add(this.btn_list_add_body_);
            this.Controls.Add(this.btn_list_remove_);
            this.Controls.Add(this.btn_list_add_channel_);
            this.Controls.Add(this.hint_);
            this.Controls.Add(this.btn_list_estimate_);
            this.Controls.Add(this.chk_make_log_);
            this.Controls.Add(this.tabs_);
            this.Name = "FaciesObjectBodiesPart_Design";
            ((System.ComponentModel.ISupportInitialize)(this.hint_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				try
				{
					// components is null when InitializeComponent has not run.
					if( components != null )
						components.Dispose();
				}
				finally 
				{
					// Runs in finally, so the base is disposed even if disposing the container
					// throws.
					base.Dispose( true );
				}
			}
			else
				base.Dispose( false );
		}
	}
}
