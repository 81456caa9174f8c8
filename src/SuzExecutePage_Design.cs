/*
 * Lays out the page that takes a fine and a coarse grid: two drop sites, a fetch button for the
 * fine grid, two labels, a picture box showing a bitmap, and a position box. Sizes, places and
 * texts come from the resources.
 */
using System;
using UiBaseDialogs_NS;
using UiBaseControls_NS;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace USP_NS {
	internal class SuzExecutePage_Design : UiPage
    {
        private UiPictureBox pic_white_bitmap_;
        protected internal UiDropSite drop_drop_grid_coarse_;
        protected internal Label lbl_static_1_;
        protected internal Label lbl_static_;
        protected internal UiDropSite drop_drop_grid_fine_;
        protected internal UiButton btn_get_grid_fine_;
        protected internal UiPictureBox pic_position_box_;
        private IContainer components;

        public SuzExecutePage_Design()
			: base()
		{
			// Outside the designer the controls are built by createControls, not here.
			if (IsInDesigner == false)
				return;

			InitializeComponent();
		}

		public override void createControls()
		{
			base.createControls();

			InitializeComponent();
		}

		public override Type getDesignPageType()
		{
			return typeof(USP_NS.SuzExecutePage_Design);
		}

		void disposeComponents()
		{
			IDisposable disposeThis = components;
			if (disposeThis != null)
				disposeThis.Dispose();
		}

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SuzExecutePage_Design));
            this.pic_white_bitmap_ = new UiBaseControls_NS.UiPictureBox();
            this.drop_drop_grid_coarse_ = new UiBaseControls_NS.UiDropSite();
            this.lbl_static_1_ = new System.Windows.Forms.Label();
            this.lbl_static_ = new System.Windows.Forms.Label();
            this.drop_drop_grid_fine_ = new UiBaseControls_NS.UiDropSite();
            this.btn_get_grid_fine_ = new UiBaseControls_NS.UiButton();
            this.pic_position_box_ = new UiBaseControls_NS.UiPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_position_box_)).BeginInit();
            this.SuspendLayout();
            // 
            // pic_white_bitmap_
            // 
            this.pic_white_bitmap_.Appearance.BitmapId = "IDB_PROCESS_SUZ";
            this.pic_white_bitmap_.BackColor = System.Drawing.Color.White;
            this.pic_white_bitmap_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.pic_white_bitmap_, "pic_white_bitmap_");
            this.pic_white_bitmap_.Name = "pic_white_bitmap_";
            this.pic_white_bitmap_.TabStop = false;
            // 
            // drop_drop_grid_coarse_
            // 
            this.drop_drop_grid_coarse_.AllowDrop = true;
            resources.ApplyResources(this.drop_drop_grid_coarse_, "drop_drop_grid_coarse_");
            this.drop_drop_grid_coarse_.Name = "drop_drop_grid_coarse_";
            // 
            // lbl_static_1_
            // 
            resources.ApplyResources(this.lbl_static_1_, "lbl_static_1_");
            this.lbl_static_1_.Name = "lbl_static_1_";
            // 
            // lbl_static_
            // 
            resources.ApplyResources(this.lbl_static_, "lbl_static_");
            this.lbl_static_.Name = "lbl_static_";
            // 
            // drop_drop_grid_fine_
            // 
            this.drop_drop_grid_fine_.AllowDrop = true;
            resources.ApplyResources(this.drop_drop_grid_fine_, "drop_drop_grid_fine_");
            this.drop_drop_grid_fine_.Name = "drop_drop_grid_fine_";
            // 
            // btn_get_grid_fine_
            // 
            resources.ApplyResources(this.btn_get_grid_fine_, "btn_get_grid_fine_");
            this.btn_get_grid_fine_.Name = "btn_get_grid_fine_";
            // 
            // pic_position_box_
            // 
            resources.ApplyResources(this.pic_position_box_, "pic_position_box_");
            this.pic_position_box_.Name = "pic_position_box_";
            this.pic_position_box_.TabStop = false;
            // 
            // SuzExecutePage_Design
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btn_get_grid_fine_);
            this.Controls.Add(this.drop_drop_grid_fine_);
            this.Controls.Add(this.lbl_static_);
            this.Controls.Add(this.drop_drop_grid_coarse_);
            this.Controls.Add(this.pic_white_bitmap_);
            this.Controls.Add(this.lbl_static_1_);
            this.Controls.Add(this.pic_position_box_);
            this.Name = "SuzExecutePage_Design";
            ((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_position_box_)).EndInit();
            this.ResumeLayout(false);

        }

		protected override void Dispose( bool bDisposing )
		{
			try
			{
				if (bDisposing)
				{
					disposeComponents();
				}
			}
			finally
			{
				base.Dispose( bDisposing );
			}
		}

 	}
}
