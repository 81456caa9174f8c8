/*
 * Edits the 2D trend settings of an interpolation style. resetStyle copies the trend2d flags, the
 * surface subject and the maximum probability from the style into the controls, and apply writes
 * them back before it calls the base apply. handleInternalEvents wires both checkboxes to
 * onUpdateDependencies and the get-surface button to onGetSurface. updateDependencies then enables
 * or disables the surface and scaling controls from the checkbox states.
 */
using System;
using System.Windows.Forms;
using UiBaseControls_NS;
using UiRoot;

namespace USP_NS
{
	internal class FaciesSisim2DTrendPart : FaciesSisim2DTrendPart_Design
	{
		protected override Control getBtnReset()
        {
            return (btn_reset_);
        }
        /// <summary>
        /// The two hint controls are what FaciesSisim2DTrendPartBase.onInitialize passes on to
        /// fixKodakBitmap.
        /// </summary>
        protected override Control getHintSurface() { return hint_surface_; }
        protected override Control getHintScale() { return hint_scale_; }
        public FaciesSisim2DTrendPart()
		{
		}

		public override void updateDependencies()
		{
			using (UiUserControl.DisableEventScope scope = new UiUserControl.DisableEventScope(this))
			{
				// Perform generic updates
				base.updateDependencies();
                // The whole surface group is enabled only when chk_use_surface_ is both active and
                // checked; checked but inactive disables every control below.
                bool chk_use_surface_enable = UiBaseDialogs_NS.ClrDialogHelper.isActive(chk_use_surface_) && chk_use_surface_.Checked ? true : false;
                drop_drop_surface_.Enabled = chk_use_surface_enable;
                btn_get_surface_.Enabled = chk_use_surface_enable;
                pic_bg_bitmap1_.Enabled = chk_use_surface_enable;
                chk_scale_trends_.Enabled = chk_use_surface_enable;
                // The maximum-probability edit and its label also need scaling checked: use
                // surface on and scale off enables the surface controls and the scale checkbox but
                // leaves these two disabled.
                ed_max_prob_.Enabled = chk_use_surface_enable && chk_scale_trends_.Enabled && chk_scale_trends_.Checked ? true : false;
                lbl_max_prob_label_.Enabled = chk_use_surface_enable && chk_scale_trends_.Enabled && chk_scale_trends_.Checked ? true : false;
            }
		}

		public override bool handleInternalEvents( bool subscribe )
		{
			// Hooks are added or removed only when the base accepted the request; otherwise false
			// is passed up.
			if( base.handleInternalEvents( subscribe ) )
			{	
				if( chk_scale_trends_ != null )
					if( subscribe )
						chk_scale_trends_.CheckedChanged += new System.EventHandler(this.onUpdateDependencies);
					else
						chk_scale_trends_.CheckedChanged -= new System.EventHandler(this.onUpdateDependencies);
				// Both checkboxes rerun the enabling rules on every change; removing with a new
				// delegate works because delegates compare by target and method.
				if( chk_use_surface_ != null )
					if( subscribe )
						chk_use_surface_.CheckedChanged += new System.EventHandler(this.onUpdateDependencies);
					else
						chk_use_surface_.CheckedChanged -= new System.EventHandler(this.onUpdateDependencies);
				
				if( btn_get_surface_ != null )
					if( subscribe )
						btn_get_surface_.Click += new System.EventHandler(this.onGetSurface);
					else
						btn_get_surface_.Click -= new System.EventHandler(this.onGetSurface);

				return true;
			}
			return false;
		}
		
		/// <summary>
		/// Shows the 2D trend of the facies style: the surface, whether it is scaled and the
		/// maximum probability.
		/// </summary>
		public override unsafe void resetStyle(int style)
		{
			base.resetStyle(style);
			Interpolate3Style* i3s_style = Module1.getInterpolate3StyleFromHandle(style);
			// When the handle gives no style, the controls keep their values after the base reset.
			if (i3s_style == null)
				return;
			using (DisableEventScope scope = new DisableEventScope(this))
			{
				// These keys match those written in apply, so a reset followed by apply writes the
				// same settings back.
				chk_use_surface_.Checked = Module1.getStyleFlag(i3s_style, "trend2d_use_surface");
				drop_drop_surface_.setSubject((NamedSubject*)Module1.getStyleSubject(i3s_style, "trend2d_surface"));
				chk_scale_trends_.Checked = Module1.getStyleFlag(i3s_style, "trend2d_scale");
				ed_max_prob_.setValue(Module1.getStyleValue(i3s_style, "trend2d_max_prob"));
			}
		}

		public override unsafe bool apply(int style)
		{
			Interpolate3Style* i3s_style = Module1.getInterpolate3StyleFromHandle(style);
			if (i3s_style != null)
			{
				Module1.setStyleFlag(i3s_style, "trend2d_use_surface", chk_use_surface_.Checked);
				Module1.setStyleSubject(i3s_style, "trend2d_surface", drop_drop_surface_.getSubject());
				Module1.setStyleFlag(i3s_style, "trend2d_scale", chk_scale_trends_.Checked);
				// An edit that fails verification leaves the stored maximum probability unchanged,
				// while the other three settings are still written.
				if (ed_max_prob_.canVerify())
					Module1.setStyleValue(i3s_style, "trend2d_max_prob", ed_max_prob_.getDouble());
			}
			// The base apply runs and supplies the result even when the handle gives no style.
			return base.apply(style);
		}

		public void onGetSurface(object sender, EventArgs e)
		{
			// onEvent runs before the drop site takes the selected subject, and both run inside
			// the event-disabling scope.
			using (DisableEventScope scope = new DisableEventScope(this))
			{
				// Call the base method
				onEvent();

				// Set the selected subject
				drop_drop_surface_.setSelectedSubject();
			}
		}
	}
}
