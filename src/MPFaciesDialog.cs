/*
 * Two tab pages for a multi-point facies dialog: an advanced tab that binds a random seed and two
 * simulation path flags to an Interpolate3Style, and a hint tab holding one bordered label.
 * resetStyle caches the style pointer in style_, and updateDependencies reads that cache. apply
 * instead resolves the handle again, writes the seed and both flags, then defers to the base
 * apply. Clicks on the seed checkbox are routed to dependency updates through
 * handleInternalEvents.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using USS_NS;
using SgpiWorkflow1_NS;
using DataSeed_NS;
using SgpiWrapper_NS;
using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiResources_NS;

namespace USP_NS {
	internal class MPFaciesTabAdvanced: MPFaciesTabAdvanced_Design {
		/// <summary>
		/// Null until resetStyle resolves a handle to a style; it is not cleared anywhere else in
		/// this class.
		/// </summary>
		protected unsafe Interpolate3Style* style_;
		protected InterpSeedKit interp_seed_kit_;
		public unsafe MPFaciesTabAdvanced() {				
			 {				
				style_ = null;
				interp_seed_kit_ = new InterpSeedKit();				
			}			
		}

		public override void onInitialize() {
			{				
				using (UiUserControl.DisableEventScope scope = new UiUserControl.DisableEventScope(this)) { base.onInitialize();
				interp_seed_kit_.initialize(hint_seed_, chk_seed_use_, ed_seed_);
				UiToolTip tip = UiBaseDialogs_NS.ClrDialogHelper.getToolTip();
				tip.addHead(hint1_, "Patched simulation path");
				tip.addItem(hint1_, "The random path is going randomly but within a certain area (patched) to make sure the facies relationship is captured. The area refers to the sizes of the search radii.");
				tip.addHead(hint2_, "Hierarchical drawing");
				tip.addItem(hint2_, "The facies relationship (assembly) is following a hierarchical path. This is a method of improving the facies proportion corrections.");				
			} }			
		}

		public override bool isValid() {
			{				
				return interp_seed_kit_.isOk();				
			}			
		}


		public override unsafe void updateDependencies() {
			{				
				Interpolate3Style* style = style_;
				// Before a successful resetStyle the pointer is null, so the seed kit is not
				// updated.
				if (style != null) {
					interp_seed_kit_.updateDependencies(Module1.isSeedEnabled(&style->seed_param1));
				}				
			}			
		}

		public override bool handleInternalEvents(bool subscribe) {
			{				
				if (!base.handleInternalEvents(subscribe)) {
					// When the base refuses, this class's handler is neither added nor removed,
					// and the false result propagates.
					return false;
				}
				{					
					if (chk_seed_use_ != null) {
						if (subscribe) {
							chk_seed_use_.Click += new System.EventHandler(this.onUpdateDependencies);
						}						
						else {
							// Removal with a fresh delegate works because delegates compare equal
							// by target and method, so this detaches the one added on subscribe.
							chk_seed_use_.Click -= new System.EventHandler(this.onUpdateDependencies);
						}						
					}					
				}				
				return true;				
			}			
		}

		protected override Control getBtnReset() {
			{				
				return btn_reset_;				
			}			
		}

		/// <summary>
		/// Keeps the zone style (its second seed is the one of the multi-point simulation) and
		/// shows the seed and the simulation path options.
		/// </summary>
		public override unsafe void resetStyle(int style) {
			base.resetStyle(style);
			style_ = Module1.getInterpolate3StyleFromHandle(style);
			// An unresolvable handle leaves the seed kit and both checkboxes showing their earlier
			// values.
			if (style_ == null) {
				return;
			}
			interp_seed_kit_.reset(&style_->seed_param1, false);
			chk_patched_.Checked = Module1.getStyleFlag(style_, "mps_patched");
			chk_hierarchical_.Checked = Module1.getStyleFlag(style_, "mps_hierarchical");
		}

		public override unsafe bool apply(int style) {
			Interpolate3Style* i3s_style = Module1.getInterpolate3StyleFromHandle(style);
			if (i3s_style != null) {
				// An unticked seed box leaves the seed to be drawn at random.
				i3s_style->seed_param1.use_random_ = (byte)(chk_seed_use_.Checked ? 0 : 1);
				// The seed value is written only when the box is ticked and the editor verifies;
				// otherwise seed_ keeps its stored value.
				if (chk_seed_use_.Checked && ed_seed_.canVerify()) {
					i3s_style->seed_param1.seed_ = ed_seed_.getInt();
				}
				Module1.setStyleFlag(i3s_style, "mps_patched", chk_patched_.Checked);
				Module1.setStyleFlag(i3s_style, "mps_hierarchical", chk_hierarchical_.Checked);
			}
			// Runs even when the handle resolves to null, so base settings are still applied.
			return base.apply(style);
		}

	}

	internal class MPFaciesTabHint_Design: GeneralInterpPart {
		protected internal System.Windows.Forms.Label lbl_interp_hint_;
		private System.ComponentModel.Container components;
		public MPFaciesTabHint_Design() {				
			 {				
				// Outside the designer the constructor builds nothing; createControls calls
				// InitializeComponent later.
				if (!base.IsInDesigner) {
					return;
				}				
				InitializeComponent();				
			}			
		}

		public override void createControls() {
			{				
				base.createControls();
				InitializeComponent();				
			}			
		}

		public override Type getDesignPageType() {
			{				
				return typeof(MPFaciesTabHint_Design);				
			}			
		}

		#region Control initialization
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MPFaciesTabHint_Design));
			this.lbl_interp_hint_ = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lbl_interp_hint_
			// 
			resources.ApplyResources(this.lbl_interp_hint_, "lbl_interp_hint_");
			this.lbl_interp_hint_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl_interp_hint_.Name = "lbl_interp_hint_";
			// 
			// MPFaciesTabHint_Design
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.lbl_interp_hint_);
			this.Name = "MPFaciesTabHint_Design";
			this.ResumeLayout(false);

		}
		#endregion
		#region Dispose handling
		protected override void Dispose(bool disposing) {
			 {				
				if (disposing) {
					try {
						{{
							if (components != null) {
								components.Dispose();
							}}
						}
					} finally {
						base.Dispose(disposing);
					}				
					return;
				}				
				// With disposing false, only the base is called and components is left alone.
				base.Dispose(disposing);				
			}			
		}
		#endregion
	}

	internal class MPFaciesTabHint: MPFaciesTabHint_Design {
		public MPFaciesTabHint() {
		}

		public override void onInitialize() {			
			base.onInitialize();			
		}
	}
}
