/*
 * Binds six property rows (sw, so, sg, bo, rs, ro) to the base page's parallel control arrays and
 * wires their events in onInitialize. It then loads and stores the rows and a reference saturation
 * choice through the style slot held in first_slot_. reset reads the style into the controls, and
 * apply writes them back before handing over to the base apply.
 */
using System;
using System.Windows.Forms;




namespace USP_NS
{
    class VolCalcInputPropsOilGasTab : VolCalcInputPropsOilTab_Design
    {
 
        //コンストラクタ
        public VolCalcInputPropsOilGasTab()
        {
      
        }

        public override void onInitialize()
        {
			base.onInitialize();

			// Sizes the arrays for six rows. Each index below names one property across the list,
			// checkbox and edit arrays, so the index order must stay the same in all of them.
			initPropertyLists(6);
			list_controls_[0] = cb_vol_list_sw_;
			list_controls_[1] = cb_vol_list_so_;
			list_controls_[2] = cb_vol_list_sg_;
			list_controls_[3] = cb_vol_list_bo_;
			list_controls_[4] = cb_vol_list_rs_;
			list_controls_[5] = cb_vol_list_ro_;
			use_const_prop_controls_[0] = chk_use_const_sw_;
			use_const_prop_controls_[1] = chk_use_const_so_;
			use_const_prop_controls_[2] = chk_use_const_sg_;
			use_const_prop_controls_[3] = chk_use_const_bo_;
			use_const_prop_controls_[4] = chk_use_const_rs_;
			use_const_prop_controls_[5] = chk_use_const_ro_;
			const_prop_controls_[0] = ed_const_sw_;
			const_prop_controls_[1] = ed_const_so_;
			const_prop_controls_[2] = ed_const_sg_;
			const_prop_controls_[3] = ed_const_bo_;
			const_prop_controls_[4] = ed_const_rs_;
			const_prop_controls_[5] = ed_const_ro_;
			// Only the three saturation rows, indexes 0 to 2, get an alternate text label here;
			// bo, rs and ro get none.
			const_prop_alt_text_[0] = text_sw_;
			const_prop_alt_text_[1] = text_so_;
			const_prop_alt_text_[2] = text_sg_;

     		// The three reference radios and all six use-constant checkboxes route their clicks to
     		// onUpdateDependencies; the combos and edits are not hooked here.
     		radio_sw_.Click += new System.EventHandler(this.onUpdateDependencies);
			radio_so_.Click += new System.EventHandler(this.onUpdateDependencies);
			radio_sg_.Click += new System.EventHandler(this.onUpdateDependencies);
			chk_use_const_sw_.Click += new System.EventHandler(this.onUpdateDependencies);
			chk_use_const_so_.Click += new System.EventHandler(this.onUpdateDependencies);
			chk_use_const_sg_.Click += new System.EventHandler(this.onUpdateDependencies);
			chk_use_const_bo_.Click += new System.EventHandler(this.onUpdateDependencies);
			chk_use_const_rs_.Click += new System.EventHandler(this.onUpdateDependencies);
			chk_use_const_ro_.Click += new System.EventHandler(this.onUpdateDependencies);
       }



		/// <summary>
		/// The style's input slot of the first of the six rows (the oil and gas tabs keep theirs
		/// apart), which also keys the tab's reference saturation (0 sw, 1 so, 2 sg).
		/// </summary>
		protected int first_slot_;

		public override unsafe void reset()
		{
			base.reset();
			// Lists are reset before the values for first_slot_ are loaded.
			resetPropertyLists();
			resetPropertyValues(first_slot_);
			VolCalcStyle* style = getVolCalcStyle();
			// With no style, the radios keep whatever state they already had.
			if (style == null)
				return;
			// A stored reference of 1 leaves only radio_so_ checked. A value outside 0 to 2 leaves
			// all three radios unchecked.
			int reference = Module1.getReferenceSaturation(style, first_slot_);
			radio_sw_.Checked = reference == 0;
			radio_so_.Checked = reference == 1;
			radio_sg_.Checked = reference == 2;
		}

		public override unsafe bool apply()
		{
			// Property values are written before the reference. The base apply's result becomes
			// this method's return value.
			applyPropertyValues(first_slot_);
			VolCalcStyle* style = getVolCalcStyle();
			if (style != null)
				Module1.setReferenceSaturation(style, first_slot_, radio_so_.Checked ? 1 : radio_sg_.Checked ? 2 : 0);
			return base.apply();
		}

		/// <summary>
		/// Exchanges only what the caller's two ref variables point to; the controls themselves and
		/// the index arrays are unchanged. The three helpers below do the same for checkboxes,
		/// edits and labels.
		/// </summary>
		public void swapComboBoxes(ref UiSubjectModels_NS.UiPropertyComboBox p1_,ref UiSubjectModels_NS.UiPropertyComboBox p2_)
		{
			UiSubjectModels_NS.UiPropertyComboBox t_ = p1_;
			p1_ = p2_;
			p2_ = t_;
		}        
		public void swapCheckBoxes(ref System.Windows.Forms.CheckBox p1_,ref System.Windows.Forms.CheckBox p2_)
		{
			System.Windows.Forms.CheckBox t_ = p1_;
			p1_ = p2_;
			p2_ = t_;
		}        
		public void swapEdits(ref UiBaseControls_NS.UiEdit p1_,ref UiBaseControls_NS.UiEdit p2_)
		{
			UiBaseControls_NS.UiEdit t_ = p1_;
			p1_ = p2_;
			p2_ = t_;
		}        
		public void swapLabels(ref System.Windows.Forms.Label p1_,ref System.Windows.Forms.Label p2_)
		{
			System.Windows.Forms.Label t_ = p1_;
			p1_ = p2_;
			p2_ = t_;
		}        
	}
}
