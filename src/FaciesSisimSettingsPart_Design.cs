/*
 * Lays out the settings page for a seed, smoothing distances along ij and k, upscaled importance
 * and a reset button. Each editable control has a checkbox or label beside it. The controls are
 * created only in the designer or by createControls, after the base has built its own. The derived
 * FaciesSisimSettingsPart exposes them to the base class through overridden getters.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


using UiBase_NS;
using UiBaseDialogs_NS;
using UiBaseControls_NS;
using UiSubject_NS;

using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

// проектирование примесей

namespace USP_NS
{
	// visual
    internal class FaciesSisimSettingsPart_Design : FaciesSettingsPartBase
	{
		#region public description
		protected internal UiBaseControls_NS.UiEdit ed_seed_;
		protected internal UiBaseControls_NS.UiHelper  hint_seed_;
		protected internal System.Windows.Forms.CheckBox chk_seed_use_;
		protected internal System.Windows.Forms.Label lbl_static_;
		protected internal System.Windows.Forms.Label  lbl_l1_;
		protected internal System.Windows.Forms.Label  lbl_l3_;
		protected internal System.Windows.Forms.Label  lbl_dist_k_;
		protected internal UiBaseControls_NS.UiEdit ed_dist_k_;
		protected internal System.Windows.Forms.Label  lbl_dist_ij_;
		protected internal System.Windows.Forms.Label  lbl_distance_;
		protected internal UiBaseControls_NS.UiEdit ed_dist_ij_;
		protected internal System.Windows.Forms.CheckBox chk_use_smooth_;
		protected internal System.Windows.Forms.Label  lbl_static_2_;
		protected internal UiBaseControls_NS.UiHelper hint_smooth_;
		protected internal System.Windows.Forms.Label  lbl_upscaled_importance_;
		protected internal UiBaseControls_NS.UiEdit ed_upscaled_importance_;
		protected internal UiBaseControls_NS.UiButton btn_reset_;
 
		#endregion

		#region constructor & destructor
		public FaciesSisimSettingsPart_Design() : base()
		{
			// Требуется для поддержки конструктора Windows Forms
			try
			{
				// At run time, every field stays null until createControls calls
				// InitializeComponent.
				if (! IsInDesigner)
					return;
			
				InitializeComponent();
			}
			catch
			{
				// Disposes the partly built page before rethrowing the exception.
				Dispose( true );
				throw;
			}
		}
		#endregion
 
		#region UiViewPartBase members
		public override void createControls()
		{
			base.createControls();
			InitializeComponent();
		}

		public override System.Type getDesignPageType()
		{
			return typeof(FaciesSisimSettingsPart_Design);
		}
 
		#endregion

	
		#region Visual Components

		//  контейнер UI компонентов
		private System.ComponentModel.Container components = null;
        /// <summary>
        /// Both hint icons are bracketed by BeginInit and EndInit. The two Fixed3D labels draw
        /// separator lines. Unlike the list page, this method finishes with PerformLayout, so
        /// layout is applied right away.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(USP_NS.FaciesSisimSettingsPart_Design));
            this.hint_seed_ = new UiBaseControls_NS.UiHelper();
            this.chk_seed_use_ = new System.Windows.Forms.CheckBox();
            this.ed_seed_ = new UiBaseControls_NS.UiEdit();
            this.lbl_static_ = new System.Windows.Forms.Label();
            this.lbl_l1_ = new System.Windows.Forms.Label();
            this.btn_reset_ = new UiBaseControls_NS.UiButton();
            this.lbl_l3_ = new System.Windows.Forms.Label();
            this.lbl_dist_k_ = new System.Windows.Forms.Label();
            this.ed_dist_k_ = new UiBaseControls_NS.UiEdit();
            this.lbl_dist_ij_ = new System.Windows.Forms.Label();
            this.lbl_distance_ = new System.Windows.Forms.Label();
            this.ed_dist_ij_ = new UiBaseControls_NS.UiEdit();
            this.chk_use_smooth_ = new System.Windows.Forms.CheckBox();
            this.lbl_static_2_ = new System.Windows.Forms.Label();
            this.hint_smooth_ = new UiBaseControls_NS.UiHelper();
            this.lbl_upscaled_importance_ = new System.Windows.Forms.Label();
            this.ed_upscaled_importance_ = new UiBaseControls_NS.UiEdit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_seed_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_smooth_)).BeginInit();
            this.SuspendLayout();
            // 
            // hint_seed_
            // 
            resources.ApplyResources(this.hint_seed_, "hint_seed_");
            this.hint_seed_.Name = "hint_seed_";
            this.hint_seed_.TabStop = false;
            // 
            // chk_seed_use_
            // 
            resources.ApplyResources(this.chk_seed_use_, "chk_seed_use_");
            this.chk_seed_use_.Name = "chk_seed_use_";
            // 
            // ed_seed_
            // 
            resources.ApplyResources(this.ed_seed_, "ed_seed_");
            this.ed_seed_.Name = "ed_seed_";
            // 
            // lbl_static_
            // 
            resources.ApplyResources(this.lbl_static_, "lbl_static_");
            this.lbl_static_.Name = "lbl_static_";
            // 
            // lbl_l1_
            // 
            resources.ApplyResources(this.lbl_l1_, "lbl_l1_");
            this.lbl_l1_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_l1_.Name = "lbl_l1_";
            // 
            // btn_reset_
            // 
            resources.ApplyResources(this.btn_reset_, "btn_reset_");
            this.btn_reset_.Name = "btn_reset_";
            // 
            // lbl_l3_
            // 
            resources.ApplyResources(this.lbl_l3_, "lbl_l3_");
            this.lbl_l3_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_l3_.Name = "lbl_l3_";
            // 
            // lbl_dist_k_
            // 
            resources.ApplyResources(this.lbl_dist_k_, "lbl_dist_k_");
            this.lbl_dist_k_.Name = "lbl_dist_k_";
            // 
            // ed_dist_k_
            // 
            resources.ApplyResources(this.ed_dist_k_, "ed_dist_k_");
            this.ed_dist_k_.Name = "ed_dist_k_";
            // 
            // lbl_dist_ij_
            // 
            resources.ApplyResources(this.lbl_dist_ij_, "lbl_dist_ij_");
            this.lbl_dist_ij_.Name = "lbl_dist_ij_";
            // 
            // lbl_distance_
            // 
            resources.ApplyResources(this.lbl_distance_, "lbl_distance_");
            this.lbl_distance_.Name = "lbl_distance_";
            // 
            // ed_dist_ij_
            // 
            resources.ApplyResources(this.ed_dist_ij_, "ed_dist_ij_");
            this.ed_dist_ij_.Name = "ed_dist_ij_";
            // 
            // chk_use_smooth_
            // 
            resources.ApplyResources(this.chk_use_smooth_, "chk_use_smooth_");
            this.chk_use_smooth_.Name = "chk_use_smooth_";
            // 
            // lbl_static_2_
            // 
            resources.ApplyResources(this.lbl_static_2_, "lbl_static_2_");
            this.lbl_static_2_.Name = "lbl_static_2_";
            // 
            // hint_smooth_
            // 
            resources.ApplyResources(this.hint_smooth_, "hint_smooth_");
            this.hint_smooth_.Name = "hint_smooth_";
            this.hint_smooth_.TabStop = false;
            // 
            // lbl_upscaled_importance_
            // 
            resources.ApplyResources(this.lbl_upscaled_importance_, "lbl_upscaled_importance_");
            this.lbl_upscaled_importance_.Name = "lbl_upscaled_importance_";
            // 
            // ed_upscaled_importance_
            // 
            resources.ApplyResources(this.ed_upscaled_importance_, "ed_upscaled_importance_");
            this.ed_upscaled_importance_.Name = "ed_upscaled_importance_";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbl_upscaled_importance_);
            this.Controls.Add(this.ed_upscaled_importance_);
            this.Controls.Add(this.hint_smooth_);
            this.Controls.Add(this.lbl_l3_);
            this.Controls.Add(this.lbl_dist_k_);
            this.Controls.Add(this.ed_dist_k_);
            this.Controls.Add(this.lbl_dist_ij_);
            this.Controls.Add(this.lbl_distance_);
            this.Controls.Add(this.ed_dist_ij_);
            this.Controls.Add(this.chk_use_smooth_);
            this.Controls.Add(this.lbl_static_2_);
            this.Controls.Add(this.btn_reset_);
            this.Controls.Add(this.lbl_l1_);
            this.Controls.Add(this.lbl_static_);
            this.Controls.Add(this.ed_seed_);
            this.Controls.Add(this.chk_seed_use_);
            this.Controls.Add(this.hint_seed_);
            this.Name = "FaciesSisimSettingsPart_Design";
            ((System.ComponentModel.ISupportInitialize)(this.hint_seed_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_smooth_)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				try
				{
					if( components != null )
						components.Dispose();
				}
				finally 
				{
					// Placed in finally so the base is disposed even if disposing the container
					// fails.
					base.Dispose( true );
				}
			}
			else
				base.Dispose( false );

		}
	}
}
