namespace USP_NS
{
    class InterpZoneAbovePart : InterpZoneAbovePart_Design
    {
        /// <summary>
        /// Gives the base part this panel's reset button.
        /// </summary>
        override protected System.Windows.Forms.Control getBtnReset() { return btn_reset_; } 
        public InterpZoneAbovePart()
        {
        }

        public override void onInitialize()
        {
            base.onInitialize();
        }

        /// <summary>
        /// Adds no rules of its own; validity comes only from the base part.
        /// </summary>
        public override bool isValid()
        {
            return base.isValid();
        }

        /// <summary>
        /// The zone-above panel has no fields that depend on one another.
        /// </summary>
        public override void updateDependencies()
        {
            base.updateDependencies();
        }
    }
}
