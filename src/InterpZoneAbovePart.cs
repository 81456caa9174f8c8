/*
 * Edits one flag of an interpolation style with a pair of radio buttons: whether the zone above is
 * modelled separately. The remaining overrides only forward to the base class.
 */
namespace USP_NS
{
    class InterpZoneAbovePart : InterpZoneAbovePart_Design
    {
        override protected System.Windows.Forms.Control getBtnReset() { return btn_reset_; } 
        public InterpZoneAbovePart()
        {
        }

        public override void onInitialize()
        {
            base.onInitialize();
        }

        public override bool isValid()
        {
            return base.isValid();
        }

        /// <summary>
        /// Shows whether the zone is modelled together with the zone above or separately.
        /// </summary>
        public override unsafe void resetStyle(int style)
        {
            base.resetStyle(style);
            Interpolate3Style* i3s_style = Module1.getInterpolate3StyleFromHandle(style);
            if (i3s_style == null)
                return;
            // The together button is set to the opposite of the stored flag, so exactly one of the
            // pair ends up checked. Unlike the executable page, these loads run outside
            // DisableEventScope.
            radio_separately_.Checked = Module1.getStyleFlag(i3s_style, "zone_above_separately");
            radio_together_.Checked = !radio_separately_.Checked;
        }

        public override unsafe bool apply(int style)
        {
            Interpolate3Style* i3s_style = Module1.getInterpolate3StyleFromHandle(style);
            if (i3s_style != null)
                Module1.setStyleFlag(i3s_style, "zone_above_separately", radio_separately_.Checked);
            return base.apply(style);
        }

        public override void updateDependencies()
        {
            base.updateDependencies();
        }
    }
}
