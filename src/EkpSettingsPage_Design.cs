/*
 * Layout of the pillar settings page, built from the class's resources. Outside the designer, the
 * constructor leaves the page empty and createControls builds the controls. Dispose releases the
 * components container, which owns the tooltip provider.
 */
namespace USP_NS {
	using System;
	internal class EkpSettingsPage_Design : UiBaseDialogs_NS.UiPage {
		protected internal UiBaseControls_NS.UiEdit ed_default_height_;

		protected internal System.Windows.Forms.Label lbl_static_2_;

		protected internal System.Windows.Forms.Label lbl_static_1_;

		protected internal System.Windows.Forms.Label lbl_static_a_;

		protected internal System.Windows.Forms.Label lbl_static_6_;

		protected internal System.Windows.Forms.Label lbl_static_5_;

		protected internal System.Windows.Forms.Label lbl_static_7_;

		protected internal UiBaseControls_NS.UiTrackBar track_extra_height_;

		protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;

		protected internal UiBaseControls_NS.UiHelper hint_auto_connect_hint_;

		protected internal System.Windows.Forms.Label lbl_static_4_;

		protected internal System.Windows.Forms.Label lbl_l2_;

		protected internal UiBaseControls_NS.UiEdit cb_inc_;

		private System.ComponentModel.IContainer components;

		public EkpSettingsPage_Design() {
			// Required for Windows Form Designer support
			bool flag1 = false;
			try {
				// At run time the controls are created later by createControls, so only the
				// designer builds them here.
				if(this.IsInDesigner) {
					this.InitializeComponent();
				}
				flag1 = true;
			}
			finally {
				
				if(!flag1) {
					// The  constructor of the base class has already made some not undoable
					// "static" things. Anyway, we need dispose the object now.
					// In order to avoid destructor calls.
					this.Dispose(true);
				}
			}
		}

		public override void createControls() {
			base.createControls();
			// The base controls are created first, and this page's own controls are then added on
			// top of them.
			this.InitializeComponent();
		}

		/// <summary>
		/// Derived pages such as EkpSettingsPage still report this design class.
		/// </summary>
		public override System.Type getDesignPageType() {
			return typeof(EkpSettingsPage_Design);
		}

		void disposeComponents() {
			if(this.components != null) {
				this.components.Dispose();
			}
			// Setting the field to null makes a second dispose call do nothing.
			this.components = null;
		}

		/// <summary>
		/// BeginInit and SuspendLayout pair with the EndInit and ResumeLayout calls at the end, so
		/// layout runs only once after every control is configured. The track bar goes up to 100 in
		/// steps of 10. The hint control gets six tooltip entries that alternate between header and
		/// text.
		/// </summary>
		void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EkpSettingsPage_Design));

			UiBaseDialogs_NS.TooltipInfo tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo2 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo3 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo4 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo5 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo6 = new UiBaseDialogs_NS.TooltipInfo();
			this.lbl_static_6_ = new System.Windows.Forms.Label();
			this.lbl_static_5_ = new System.Windows.Forms.Label();
			this.lbl_static_2_ = new System.Windows.Forms.Label();
			this.ed_default_height_ = new UiBaseControls_NS.UiEdit();
			this.lbl_static_1_ = new System.Windows.Forms.Label();
			this.cb_inc_ = new UiBaseControls_NS.UiEdit();
			this.track_extra_height_ = new UiBaseControls_NS.UiTrackBar();
			this.lbl_static_7_ = new System.Windows.Forms.Label();
			this.lbl_static_a_ = new System.Windows.Forms.Label();
			this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
			this.hint_auto_connect_hint_ = new UiBaseControls_NS.UiHelper();
			this.lbl_static_4_ = new System.Windows.Forms.Label();
			this.lbl_l2_ = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.track_extra_height_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_auto_connect_hint_)).BeginInit();
			this.SuspendLayout();
			// 
			// lbl_static_6_
			// 
			resources.ApplyResources(this.lbl_static_6_, "lbl_static_6_");
			this.lbl_static_6_.Name = "lbl_static_6_";
			// 
			// lbl_static_5_
			// 
			resources.ApplyResources(this.lbl_static_5_, "lbl_static_5_");
			this.lbl_static_5_.Name = "lbl_static_5_";
			// 
			// lbl_static_2_
			// 
			resources.ApplyResources(this.lbl_static_2_, "lbl_static_2_");
			this.lbl_static_2_.Name = "lbl_static_2_";
			// 
			// ed_default_height_
			// 
			resources.ApplyResources(this.ed_default_height_, "ed_default_height_");
			this.ed_default_height_.Name = "ed_default_height_";
			// 
			// lbl_static_1_
			// 
			resources.ApplyResources(this.lbl_static_1_, "lbl_static_1_");
			this.lbl_static_1_.Name = "lbl_static_1_";
			// 
			// cb_inc_
			// 
			resources.ApplyResources(this.cb_inc_, "cb_inc_");
			this.cb_inc_.Name = "cb_inc_";
			// 
			// track_extra_height_
			// 
			resources.ApplyResources(this.track_extra_height_, "track_extra_height_");
			this.track_extra_height_.LargeChange = 10;
			this.track_extra_height_.Maximum = 100;
			this.track_extra_height_.Name = "track_extra_height_";
			this.track_extra_height_.TickFrequency = 10;
			this.track_extra_height_.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			// 
			// lbl_static_7_
			// 
			resources.ApplyResources(this.lbl_static_7_, "lbl_static_7_");
			this.lbl_static_7_.Name = "lbl_static_7_";
			// 
			// lbl_static_a_
			// 
			resources.ApplyResources(this.lbl_static_a_, "lbl_static_a_");
			this.lbl_static_a_.Name = "lbl_static_a_";
			// 
			// hint_auto_connect_hint_
			// 
			resources.ApplyResources(this.hint_auto_connect_hint_, "hint_auto_connect_hint_");
			this.hint_auto_connect_hint_.Name = "hint_auto_connect_hint_";
			this.hint_auto_connect_hint_.TabStop = false;
			tooltipInfo1.ItemType = UiBaseDialogs_NS.TooltipType.TT_HEADER;
			resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
			tooltipInfo2.ItemType = UiBaseDialogs_NS.TooltipType.TT_TEXT;
			resources.ApplyResources(tooltipInfo2, "tooltipInfo2");
			tooltipInfo3.ItemType = UiBaseDialogs_NS.TooltipType.TT_HEADER;
			resources.ApplyResources(tooltipInfo3, "tooltipInfo3");
			tooltipInfo4.ItemType = UiBaseDialogs_NS.TooltipType.TT_TEXT;
			resources.ApplyResources(tooltipInfo4, "tooltipInfo4");
			tooltipInfo5.ItemType = UiBaseDialogs_NS.TooltipType.TT_HEADER;
			resources.ApplyResources(tooltipInfo5, "tooltipInfo5");
			tooltipInfo6.ItemType = UiBaseDialogs_NS.TooltipType.TT_TEXT;
			resources.ApplyResources(tooltipInfo6, "tooltipInfo6");
			this.tooltips_.GetTooltip(this.hint_auto_connect_hint_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
			tooltipInfo1,
			tooltipInfo2,
			tooltipInfo3,
			tooltipInfo4,
			tooltipInfo5,
			tooltipInfo6});
			// 
			// lbl_static_4_
			// 
			resources.ApplyResources(this.lbl_static_4_, "lbl_static_4_");
			this.lbl_static_4_.Name = "lbl_static_4_";
			// 
			// lbl_l2_
			// 
			resources.ApplyResources(this.lbl_l2_, "lbl_l2_");
			this.lbl_l2_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl_l2_.Name = "lbl_l2_";
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.lbl_l2_);
			this.Controls.Add(this.hint_auto_connect_hint_);
			this.Controls.Add(this.lbl_static_a_);
			this.Controls.Add(this.lbl_static_7_);
			this.Controls.Add(this.track_extra_height_);
			this.Controls.Add(this.cb_inc_);
			this.Controls.Add(this.lbl_static_1_);
			this.Controls.Add(this.ed_default_height_);
			this.Controls.Add(this.lbl_static_2_);
			this.Controls.Add(this.lbl_static_4_);
			this.Controls.Add(this.lbl_static_5_);
			this.Controls.Add(this.lbl_static_6_);
			this.Name = "EkpSettingsPage_Design";
			((System.ComponentModel.ISupportInitialize)(this.track_extra_height_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_auto_connect_hint_)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// The base Dispose always runs, even if disposeComponents throws. On the finalizer path, owned
		/// components are not touched.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if(disposing) {
				try {
					this.disposeComponents();
				}
				finally {
					base.Dispose(disposing);
				}
			} else {
				base.Dispose(disposing);
			}
		}
	}

}
