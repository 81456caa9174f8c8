/*
 * Builds and drives a settings page for a surface-making process. MsuPrePart_Design creates the
 * controls from resources: checkboxes, a directory edit, refine radio buttons, a drop site with
 * its button, bitmaps, and hint icons carrying tooltip lists. MsuPrePart binds those controls to
 * the process's interpolate style through StyleControlsKit, with reset filling the controls and
 * apply writing them back. handleInternalEvents wires clicks so that toggling a checkbox reruns
 * updateDependencies, which shows or enables the dependent controls.
 */
using System;
using UiBaseDialogs_NS;
using UiBaseControls_NS;
using UiResources_NS;
using System.Drawing;
using System.Windows.Forms;

namespace USP_NS {
	
	/// <summary>
	/// Holds the page's controls and their layout; the behaviour lives in the derived MsuPrePart.
	/// </summary>
	internal class MsuPrePart_Design : UiPart {
		protected internal Label lbl_static_4_;
		
		protected internal UiHelper hint_surface_;
		
		protected internal CheckBox chk_use_surface_;
		
		protected internal UiPictureBox pic_bg_bitmap_;
		
		protected internal UiDropSite drop_surface_;
		
		protected internal UiButton btn_get_surface_;
		
		protected internal Label lbl_line_1_;
		
		protected internal Label lbl_static_3_;
		
		protected internal Label lbl_line_;
		
		protected internal UiPictureBox pic_subject_bitmap_;
		
		protected internal Label lbl_static_2_;
		
		protected internal Label lbl_static_1_;
		
		protected internal UiEdit ed_pre_dir_;
		
		protected internal UiHelper hint_use_pre_dir_;
		
		protected internal UiHelper hint_use_pre_refine_;
		
		protected internal CheckBox chk_use_pre_dir_;
		
		protected internal UiPictureBox pic_subject_bitmap10_;
		
		protected internal CheckBox chk_use_pre_refine_;
		
		protected internal RadioButton radio_refine_appr_;
		
		protected internal RadioButton radio_refine_interp_;
		
		protected internal RadioButton radio_refine_linear_;
		
		protected internal UiPictureBox pic_bg_bitmap3_;
		
		protected internal UiPictureBox pic_bg_bitmap2_;
		
		protected internal UiPictureBox pic_bg_bitmap1_;
		
		protected internal UiTooltipProvider tooltips_;
		
		protected internal Label lbl_static_;
		
		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// Outside the designer no controls are built here; they come later from createControls. If
		/// InitializeComponent throws, completed stays false and the part is disposed before the
		/// exception leaves.
		/// </summary>
		public MsuPrePart_Design() {
			bool completed = false;
			try {
				if (this.IsInDesigner) {
					InitializeComponent();
				}
				completed = true;
			}
				finally {
				if (!completed) {
					base.Dispose(true);
				}
			}
		}
		
		/// <summary>
		/// The base setup runs first, then the controls are created and added to this part.
		/// </summary>
		public override void createControls() {
			base.createControls();
			InitializeComponent();
		}
		
		public override Type getDesignPageType() {
			return typeof(MsuPrePart_Design);
		}
		
		private void disposeComponents() {
			IDisposable disposable = this.components;
			if (disposable != null) {
				disposable.Dispose();
			}
		}
		
		/// <summary>
		/// Control text, sizes and positions come from the resource file keyed by each control's
		/// name. The hint_use_pre_dir_ tooltip begins with tooltipInfo11, the same object that ends
		/// the hint_surface_ list, so both hints share that entry.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MsuPrePart_Design));
			TooltipInfo[] cachedTooltipInfo;
			TooltipInfo tooltipInfo1;
			TooltipInfo[] cachedTooltipInfo_1;
			TooltipInfo tooltipInfo2;
			TooltipInfo[] cachedTooltipInfo_2;
			TooltipInfo tooltipInfo3;
			TooltipInfo tooltipInfo4;
			TooltipInfo tooltipInfo5;
			TooltipInfo tooltipInfo6;
			TooltipInfo tooltipInfo7;
			TooltipInfo tooltipInfo8;
			TooltipInfo tooltipInfo9;
			TooltipInfo tooltipInfo10;
			TooltipInfo tooltipInfo11;
			TooltipInfo tooltipInfo12;
			TooltipInfo tooltipInfo13;
			TooltipInfo tooltipInfo14;
			TooltipInfo tooltipInfo15;
			TooltipInfo tooltipInfo16;
			TooltipInfo tooltipInfo17;
			TooltipInfo tooltipInfo18;
			this.pic_bg_bitmap3_ = new UiPictureBox();
			this.pic_bg_bitmap2_ = new UiPictureBox();
			this.pic_bg_bitmap1_ = new UiPictureBox();
			this.lbl_static_4_ = new System.Windows.Forms.Label();
			this.hint_surface_ = new UiHelper();
			this.chk_use_surface_ = new System.Windows.Forms.CheckBox();
			this.pic_bg_bitmap_ = new UiPictureBox();
			this.drop_surface_ = new UiDropSite();
			this.btn_get_surface_ = new UiButton();
			this.lbl_line_1_ = new System.Windows.Forms.Label();
			this.lbl_static_3_ = new System.Windows.Forms.Label();
			this.lbl_line_ = new System.Windows.Forms.Label();
			this.pic_subject_bitmap_ = new UiPictureBox();
			this.lbl_static_2_ = new System.Windows.Forms.Label();
			this.lbl_static_1_ = new System.Windows.Forms.Label();
			this.ed_pre_dir_ = new UiEdit();
			this.hint_use_pre_dir_ = new UiHelper();
			this.hint_use_pre_refine_ = new UiHelper();
			this.chk_use_pre_dir_ = new System.Windows.Forms.CheckBox();
			this.pic_subject_bitmap10_ = new UiPictureBox();
			this.chk_use_pre_refine_ = new System.Windows.Forms.CheckBox();
			this.radio_refine_appr_ = new System.Windows.Forms.RadioButton();
			this.radio_refine_interp_ = new System.Windows.Forms.RadioButton();
			this.radio_refine_linear_ = new System.Windows.Forms.RadioButton();
			this.lbl_static_ = new System.Windows.Forms.Label();
			this.tooltips_ = new UiTooltipProvider(this.components);
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap3_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap2_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap1_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_surface_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_subject_bitmap_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_use_pre_dir_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_use_pre_refine_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_subject_bitmap10_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
			this.SuspendLayout();
			// 
			// pic_bg_bitmap3_
			// 
			this.pic_bg_bitmap3_.Appearance.BitmapId = "IDB_BUTTON_POLYGON_SMOOTH";
			resources.ApplyResources(this.pic_bg_bitmap3_, "pic_bg_bitmap3_");
			this.pic_bg_bitmap3_.Name = "pic_bg_bitmap3_";
			this.pic_bg_bitmap3_.TabStop = false;
			// 
			// pic_bg_bitmap2_
			// 
			this.pic_bg_bitmap2_.Appearance.BitmapId = "IDB_BUTTON_POLYGON_INTERPOLATE";
			resources.ApplyResources(this.pic_bg_bitmap2_, "pic_bg_bitmap2_");
			this.pic_bg_bitmap2_.Name = "pic_bg_bitmap2_";
			this.pic_bg_bitmap2_.TabStop = false;
			// 
			// pic_bg_bitmap1_
			// 
			this.pic_bg_bitmap1_.Appearance.BitmapId = "IDB_BUTTON_POLYGON_REFINE";
			resources.ApplyResources(this.pic_bg_bitmap1_, "pic_bg_bitmap1_");
			this.pic_bg_bitmap1_.Name = "pic_bg_bitmap1_";
			this.pic_bg_bitmap1_.TabStop = false;
			// 
			// lbl_static_4_
			// 
			resources.ApplyResources(this.lbl_static_4_, "lbl_static_4_");
			this.lbl_static_4_.Name = "lbl_static_4_";
			// 
			// hint_surface_
			// 
			resources.ApplyResources(this.hint_surface_, "hint_surface_");
			Color color1 = Color.Transparent;
			this.hint_surface_.BackColor = color1;
			this.hint_surface_.Name = "hint_surface_";
			this.hint_surface_.TabStop = false;
			cachedTooltipInfo = new TooltipInfo[11];
			tooltipInfo1 = new TooltipInfo();
			tooltipInfo1.ItemType = TooltipType.Title;
			resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
			cachedTooltipInfo[0] = tooltipInfo1;
			tooltipInfo2 = new TooltipInfo();
			resources.ApplyResources(tooltipInfo2, "tooltipInfo2");
			cachedTooltipInfo[1] = tooltipInfo2;
			tooltipInfo3 = new TooltipInfo();
			tooltipInfo3.ItemType = TooltipType.Separator;
			resources.ApplyResources(tooltipInfo3, "tooltipInfo3");
			cachedTooltipInfo[2] = tooltipInfo3;
			tooltipInfo4 = new TooltipInfo();
			tooltipInfo4.ItemType = TooltipType.Title;
			resources.ApplyResources(tooltipInfo4, "tooltipInfo4");
			cachedTooltipInfo[3] = tooltipInfo4;
			tooltipInfo5 = new TooltipInfo();
			tooltipInfo5.BitmapId = "IDB_DIALOG_DOT_CYAN";
			tooltipInfo5.ItemType = TooltipType.Bullet;
			resources.ApplyResources(tooltipInfo5, "tooltipInfo5");
			cachedTooltipInfo[4] = tooltipInfo5;
			tooltipInfo6 = new TooltipInfo();
			tooltipInfo6.BitmapId = "IDB_DIALOG_DOT_CYAN";
			tooltipInfo6.ItemType = TooltipType.Bullet;
			resources.ApplyResources(tooltipInfo6, "tooltipInfo6");
			cachedTooltipInfo[5] = tooltipInfo6;
			tooltipInfo7 = new TooltipInfo();
			tooltipInfo7.ItemType = TooltipType.Separator;
			resources.ApplyResources(tooltipInfo7, "tooltipInfo7");
			cachedTooltipInfo[6] = tooltipInfo7;
			tooltipInfo8 = new TooltipInfo();
			tooltipInfo8.BitmapId = "IDB_DIALOG_DOT_CYAN";
			tooltipInfo8.ItemType = TooltipType.Bullet;
			resources.ApplyResources(tooltipInfo8, "tooltipInfo8");
			cachedTooltipInfo[7] = tooltipInfo8;
			tooltipInfo9 = new TooltipInfo();
			tooltipInfo9.BitmapId = "IDB_DIALOG_DOT_CYAN";
			tooltipInfo9.ItemType = TooltipType.Bullet;
			resources.ApplyResources(tooltipInfo9, "tooltipInfo9");
			cachedTooltipInfo[8] = tooltipInfo9;
			tooltipInfo10 = new TooltipInfo();
			tooltipInfo10.ItemType = TooltipType.Separator;
			resources.ApplyResources(tooltipInfo10, "tooltipInfo10");
			cachedTooltipInfo[9] = tooltipInfo10;
			tooltipInfo11 = new TooltipInfo();
			tooltipInfo11.ItemType = TooltipType.Link;
			resources.ApplyResources(tooltipInfo11, "tooltipInfo11");
			cachedTooltipInfo[10] = tooltipInfo11;
			this.tooltips_.GetTooltip(this.hint_surface_).AddRange(cachedTooltipInfo);
			// 
			// chk_use_surface_
			// 
			resources.ApplyResources(this.chk_use_surface_, "chk_use_surface_");
			this.chk_use_surface_.Name = "chk_use_surface_";
			// 
			// pic_bg_bitmap_
			// 
			this.pic_bg_bitmap_.Appearance.BitmapId = "IDB_SUBJECT_SURFACE_BLUE";
			resources.ApplyResources(this.pic_bg_bitmap_, "pic_bg_bitmap_");
			this.pic_bg_bitmap_.Name = "pic_bg_bitmap_";
			this.pic_bg_bitmap_.TabStop = false;
			// 
			// drop_surface_
			// 
			this.drop_surface_.AllowDrop = true;
			resources.ApplyResources(this.drop_surface_, "drop_surface_");
			this.drop_surface_.Name = "drop_surface_";
			// 
			// btn_get_surface_
			// 
			resources.ApplyResources(this.btn_get_surface_, "btn_get_surface_");
			this.btn_get_surface_.Name = "btn_get_surface_";
			// 
			// lbl_line_1_
			// 
			resources.ApplyResources(this.lbl_line_1_, "lbl_line_1_");
			this.lbl_line_1_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl_line_1_.Name = "lbl_line_1_";
			// 
			// lbl_static_3_
			// 
			resources.ApplyResources(this.lbl_static_3_, "lbl_static_3_");
			this.lbl_static_3_.Name = "lbl_static_3_";
			// 
			// lbl_line_
			// 
			resources.ApplyResources(this.lbl_line_, "lbl_line_");
			this.lbl_line_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl_line_.Name = "lbl_line_";
			// 
			// pic_subject_bitmap_
			// 
			this.pic_subject_bitmap_.Appearance.BitmapId = "IDB_SUBJECT_POLYGONS_FLOW";
			resources.ApplyResources(this.pic_subject_bitmap_, "pic_subject_bitmap_");
			this.pic_subject_bitmap_.Name = "pic_subject_bitmap_";
			this.pic_subject_bitmap_.TabStop = false;
			// 
			// lbl_static_2_
			// 
			resources.ApplyResources(this.lbl_static_2_, "lbl_static_2_");
			this.lbl_static_2_.Name = "lbl_static_2_";
			// 
			// lbl_static_1_
			// 
			resources.ApplyResources(this.lbl_static_1_, "lbl_static_1_");
			this.lbl_static_1_.Name = "lbl_static_1_";
			// 
			// ed_pre_dir_
			// 
			resources.ApplyResources(this.ed_pre_dir_, "ed_pre_dir_");
			this.ed_pre_dir_.Name = "ed_pre_dir_";
			// 
			// hint_use_pre_dir_
			// 
			resources.ApplyResources(this.hint_use_pre_dir_, "hint_use_pre_dir_");
			Color color2 = Color.Transparent;
			this.hint_use_pre_dir_.BackColor = color2;
			this.hint_use_pre_dir_.Name = "hint_use_pre_dir_";
			this.hint_use_pre_dir_.TabStop = false;
			cachedTooltipInfo_1 = new TooltipInfo[5];
			cachedTooltipInfo_1[0] = tooltipInfo11;
			tooltipInfo12 = new TooltipInfo();
			tooltipInfo12.ItemType = TooltipType.Title;
			resources.ApplyResources(tooltipInfo12, "tooltipInfo12");
			cachedTooltipInfo_1[1] = tooltipInfo12;
			tooltipInfo13 = new TooltipInfo();
			tooltipInfo13.ItemType = TooltipType.Bullet;
			resources.ApplyResources(tooltipInfo13, "tooltipInfo13");
			cachedTooltipInfo_1[2] = tooltipInfo13;
			tooltipInfo14 = new TooltipInfo();
			tooltipInfo14.ItemType = TooltipType.Bullet;
			resources.ApplyResources(tooltipInfo14, "tooltipInfo14");
			cachedTooltipInfo_1[3] = tooltipInfo14;
			tooltipInfo15 = new TooltipInfo();
			tooltipInfo15.ItemType = TooltipType.Bullet;
			resources.ApplyResources(tooltipInfo15, "tooltipInfo15");
			cachedTooltipInfo_1[4] = tooltipInfo15;
			this.tooltips_.GetTooltip(this.hint_use_pre_dir_).AddRange(cachedTooltipInfo_1);
			// 
			// hint_use_pre_refine_
			// 
			resources.ApplyResources(this.hint_use_pre_refine_, "hint_use_pre_refine_");
			Color color3 = Color.Transparent;
			this.hint_use_pre_refine_.BackColor = color3;
			this.hint_use_pre_refine_.Name = "hint_use_pre_refine_";
			this.hint_use_pre_refine_.TabStop = false;
			cachedTooltipInfo_2 = new TooltipInfo[3];
			tooltipInfo16 = new TooltipInfo();
			tooltipInfo16.ItemType = TooltipType.Title;
			resources.ApplyResources(tooltipInfo16, "tooltipInfo16");
			cachedTooltipInfo_2[0] = tooltipInfo16;
			tooltipInfo17 = new TooltipInfo();
			tooltipInfo17.ItemType = TooltipType.Bullet;
			resources.ApplyResources(tooltipInfo17, "tooltipInfo17");
			cachedTooltipInfo_2[1] = tooltipInfo17;
			tooltipInfo18 = new TooltipInfo();
			tooltipInfo18.ItemType = TooltipType.Bullet;
			resources.ApplyResources(tooltipInfo18, "tooltipInfo18");
			cachedTooltipInfo_2[2] = tooltipInfo18;
			this.tooltips_.GetTooltip(this.hint_use_pre_refine_).AddRange(cachedTooltipInfo_2);
			// 
			// chk_use_pre_dir_
			// 
			resources.ApplyResources(this.chk_use_pre_dir_, "chk_use_pre_dir_");
			this.chk_use_pre_dir_.Name = "chk_use_pre_dir_";
			// 
			// pic_subject_bitmap10_
			// 
			this.pic_subject_bitmap10_.Appearance.BitmapId = "IDB_SUBJECT_POLYGONS";
			resources.ApplyResources(this.pic_subject_bitmap10_, "pic_subject_bitmap10_");
			this.pic_subject_bitmap10_.Name = "pic_subject_bitmap10_";
			this.pic_subject_bitmap10_.TabStop = false;
			// 
			// chk_use_pre_refine_
			// 
			resources.ApplyResources(this.chk_use_pre_refine_, "chk_use_pre_refine_");
			this.chk_use_pre_refine_.Name = "chk_use_pre_refine_";
			// 
			// radio_refine_appr_
			// 
			resources.ApplyResources(this.radio_refine_appr_, "radio_refine_appr_");
			this.radio_refine_appr_.Name = "radio_refine_appr_";
			// 
			// radio_refine_interp_
			// 
			resources.ApplyResources(this.radio_refine_interp_, "radio_refine_interp_");
			this.radio_refine_interp_.Name = "radio_refine_interp_";
			// 
			// radio_refine_linear_
			// 
			resources.ApplyResources(this.radio_refine_linear_, "radio_refine_linear_");
			this.radio_refine_linear_.Name = "radio_refine_linear_";
			// 
			// lbl_static_
			// 
			resources.ApplyResources(this.lbl_static_, "lbl_static_");
			this.lbl_static_.Name = "lbl_static_";
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.lbl_line_1_);
			this.Controls.Add(this.lbl_line_);
			this.Controls.Add(this.lbl_static_);
			this.Controls.Add(this.radio_refine_linear_);
			this.Controls.Add(this.radio_refine_interp_);
			this.Controls.Add(this.radio_refine_appr_);
			this.Controls.Add(this.chk_use_pre_refine_);
			this.Controls.Add(this.pic_subject_bitmap10_);
			this.Controls.Add(this.chk_use_pre_dir_);
			this.Controls.Add(this.hint_use_pre_refine_);
			this.Controls.Add(this.hint_use_pre_dir_);
			this.Controls.Add(this.ed_pre_dir_);
			this.Controls.Add(this.lbl_static_1_);
			this.Controls.Add(this.lbl_static_2_);
			this.Controls.Add(this.pic_subject_bitmap_);
			this.Controls.Add(this.lbl_static_3_);
			this.Controls.Add(this.btn_get_surface_);
			this.Controls.Add(this.drop_surface_);
			this.Controls.Add(this.pic_bg_bitmap_);
			this.Controls.Add(this.chk_use_surface_);
			this.Controls.Add(this.hint_surface_);
			this.Controls.Add(this.lbl_static_4_);
			this.Controls.Add(this.pic_bg_bitmap1_);
			this.Controls.Add(this.pic_bg_bitmap2_);
			this.Controls.Add(this.pic_bg_bitmap3_);
			this.Name = "MsuPrePart_Design";
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap3_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap2_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap1_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_surface_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_subject_bitmap_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_use_pre_dir_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_use_pre_refine_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_subject_bitmap10_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		/// <summary>
		/// When disposing, the components container (which owns the tooltip provider) is released
		/// first, and the finally block still runs the base disposal if that throws.
		/// </summary>
		protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
			if (disposing) {
				try {
					this.disposeComponents();
				}
					finally {
					base.Dispose(true);
				}
			}
			else {
				base.Dispose(false);
			}
		}
	}
	
	internal class MsuPrePart : MsuPrePart_Design {
		/// <summary>
		/// Shows the settings the surface style of the process keeps for this part.
		/// </summary>
		public override unsafe void reset()
		{
		    // The base reset runs before the style values are copied into the controls.
		    base.reset();
		    StyleControlsKit.reset((InterpolateStyle*)Module1.getMakeSurfaceStyleEx(getProcess(), false), this, chk_use_pre_dir_, ed_pre_dir_, chk_use_pre_refine_, radio_refine_appr_, radio_refine_interp_, radio_refine_linear_, chk_use_surface_, drop_surface_);
		}

		/// <summary>
		/// Writes the part's settings into the surface style of the process.
		/// </summary>
		public override unsafe bool apply()
		{
		    // The controls are written into the style first; the result then comes only from the
		    // base apply.
		    StyleControlsKit.apply((InterpolateStyle*)Module1.getMakeSurfaceStyleEx(getProcess(), true), this, chk_use_pre_dir_, ed_pre_dir_, chk_use_pre_refine_, radio_refine_appr_, radio_refine_interp_, radio_refine_linear_, chk_use_surface_, drop_surface_);
		    return base.apply();
		}

		
		// Protected methods

		protected void onGetSurface(object sender, EventArgs e) {
			// The scope suppresses this part's events while the drop site is filled from the
			// current selection, and it is disposed in finally so suppression ends even on an
			// exception.
			UiBaseControls_NS.UiUserControl.DisableEventScope disable_event_scope = new UiBaseControls_NS.UiUserControl.DisableEventScope(this);
			try {
				base.onEvent();
				this.drop_surface_.setSelectedSubject();
			}
				finally {
				((IDisposable)disable_event_scope).Dispose();
			}
		}

		public MsuPrePart() {
		}

		public override void updateDependencies() {
			UiBaseControls_NS.UiUserControl.DisableEventScope disable_event_scope = new UiBaseControls_NS.UiUserControl.DisableEventScope(this);
			try {
				// With the refine box unchecked, the three refine bitmaps are hidden and the radio
				// buttons disabled. The drop site is enabled only when the surface box is both
				// active and checked.
				base.updateDependencies();
				(this.pic_bg_bitmap1_).Visible = this.chk_use_pre_refine_.Checked;
				(this.pic_bg_bitmap2_).Visible = this.chk_use_pre_refine_.Checked;
				(this.pic_bg_bitmap3_).Visible = this.chk_use_pre_refine_.Checked;
				this.radio_refine_linear_.Enabled = this.chk_use_pre_refine_.Checked;
				this.radio_refine_interp_.Enabled = this.chk_use_pre_refine_.Checked;
				this.radio_refine_appr_.Enabled = this.chk_use_pre_refine_.Checked;
				(this.ed_pre_dir_).Enabled = this.chk_use_pre_dir_.Checked;
				(this.drop_surface_).Enabled = ((ClrDialogHelper.isActive(chk_use_surface_) == true) && (chk_use_surface_.Checked == true));
			}
				finally {
				((IDisposable)disable_event_scope).Dispose();
			}
		}

		// Public methods

		public override bool handleInternalEvents([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool subscribe) {
			// If the base refuses, these handlers are left as they are and false is returned.
			if ((base.handleInternalEvents(subscribe) != true)) {
				return false;
			}
			// Each control is checked for null because events may be handled before the controls
			// exist. Removing a newly created delegate works because delegates compare equal by
			// target and method.
			if ((this.chk_use_pre_refine_ != null)) {
				if ((subscribe == true)) {
					this.chk_use_pre_refine_.Click += new EventHandler(base.onUpdateDependencies);
				}
				else {
					this.chk_use_pre_refine_.Click -= new EventHandler(base.onUpdateDependencies);
				}
			}
			if ((this.chk_use_pre_dir_ != null)) {
				if ((subscribe == true)) {
					this.chk_use_pre_dir_.Click += new EventHandler(base.onUpdateDependencies);
				}
				else {
					this.chk_use_pre_dir_.Click -= new EventHandler(base.onUpdateDependencies);
				}
			}
			if ((this.btn_get_surface_ != null)) {
				if ((subscribe == true)) {
					this.btn_get_surface_.Click += new EventHandler(this.onGetSurface);
				}
				else {
					this.btn_get_surface_.Click -= new EventHandler(this.onGetSurface);
				}
			}
			if ((this.chk_use_surface_ != null)) {
				if ((subscribe == true)) {
					this.chk_use_surface_.Click += new EventHandler(base.onUpdateDependencies);
				}
				else {
					this.chk_use_surface_.Click -= new EventHandler(base.onUpdateDependencies);
				}
			}
			return true;
		}
	}
}
