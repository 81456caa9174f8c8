/*
 * Edits a data truncation step, with an optional lower and upper bound and a choice of whether
 * values outside them become undefined or are moved to the nearest bound. onInitialize sets up
 * tooltips and hooks the checkboxes and buttons. updateDependencies enables each edit field only
 * while its bound is checked. applyParameters writes the settings as five doubles in a fixed
 * order, and resetParameters reads them back from indices 1 to 5. The bound fields can be filled
 * from the statistics that getStatDesc returns, both when the step is inserted and when a button
 * is clicked.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using UiBaseDialogs_NS;

namespace USP_NS
{
    class DADataTruncPart : DADataTruncPart_Design
    {
        /// <summary>
        /// Fills the maximum field with the maximum from the data's statistics. If getStatDesc
        /// returns null, the field keeps its current value.
        /// </summary>
        protected unsafe void onEstimateMax(object sender, EventArgs e) { StatDesc* sd = getStatDesc(); if (sd != null) ed_maximum_.setValue(sd->getMax()); }
        /// <summary>
        /// Same as onEstimateMax, but fills the minimum field with the minimum.
        /// </summary>
        protected unsafe void onEstimateMin(object sender, EventArgs e) { StatDesc* sd = getStatDesc(); if (sd != null) ed_minimum_.setValue(sd->getMin()); }

        public DADataTruncPart(String transformation, int index)
            : base(transformation, index) { }

        public override void onInitialize() {
            base.onInitialize();

            UiBaseControls_NS.UiToolTip tooltip = ClrDialogHelper.getToolTip();

            if (null != tooltip) {
                tooltip.addHead(hint_main_info_, "Data truncation");
                tooltip.addItem(hint_main_info_, "If your data for some reason contains values that are outside the actual physical bounds of the property, the data truncation can be used to remove these values.");
                tooltip.addHead(hint_outside_values_, "Outside values");
                tooltip.addItem(hint_outside_values_, "Forcing the values outside the min/max boundaries to the nearest boundary may cause a large clustering of values at the edge points.", "IDB_PROCESS_DAN_TRANS_TRUNC_HINT");
                tooltip.addItem(hint_outside_values_, "Setting them to undefined will on the other hand reduce the number of data points.");
                tooltip.addHead(hint_get_min_, "Get min");
                tooltip.addItem(hint_get_min_, "This button extracts the min value from your transformed data.");
                tooltip.addHead(hint_get_max_, "Get max");
                tooltip.addItem(hint_get_max_, "This button extracts the max value from your transformed data.");
            }

            // Clicking either checkbox runs the dependency update again, so the matching edit
            // field follows its checkbox.
            chk_use_minimum_.Click += new EventHandler(onUpdateDependencies);
            chk_use_maximum_.Click += new EventHandler(onUpdateDependencies);

            btn_get_min_.Click += new EventHandler(this.onEstimateMin);
            btn_get_max_.Click += new EventHandler(this.onEstimateMax);
        }

        public override void updateDependencies() {
            base.updateDependencies();
            bool umin = chk_use_minimum_.Checked;
            bool umax = chk_use_maximum_.Checked;

            ed_minimum_.Enabled = umin;
            ed_maximum_.Enabled = umax;

            // The outside-value choice only matters when at least one bound is in use. With both
            // checkboxes cleared, both radio buttons are disabled.
            radio_undef_outside_.Enabled = umin || umax;
            radio_outside_to_edge_.Enabled = umin || umax;         
        }

        /// <summary>
        /// Kept as: use minimum, minimum, use maximum, maximum, outside values to the edge.
        /// </summary>
        public override unsafe void applyParameters(DoubleVector* parameters) {
            // The flags are stored as 1 or 0 because the vector holds doubles. Only the to-edge
            // radio is stored, and 0 means undefined.
            parameters->push_back(chk_use_minimum_.Checked ? 1 : 0);
            parameters->push_back(ed_minimum_.getDouble());
            parameters->push_back(chk_use_maximum_.Checked ? 1 : 0);
            parameters->push_back(ed_maximum_.getDouble());
            parameters->push_back(radio_outside_to_edge_.Checked ? 1 : 0);
        }

        public override unsafe void resetParameters(DoubleVector* parameters) {
            // Reads indices 1 to 5, in the same order applyParameters writes them, and index 0 is
            // not read.
            chk_use_minimum_.Checked = *parameters->at(1) != 0;
            ed_minimum_.setValue(*parameters->at(2));
            chk_use_maximum_.Checked = *parameters->at(3) != 0;
            ed_maximum_.setValue(*parameters->at(4));
            radio_outside_to_edge_.Checked = *parameters->at(5) != 0;
            // The undefined radio is set to the opposite of the to-edge flag, because only that
            // flag is stored.
            radio_undef_outside_.Checked = !radio_outside_to_edge_.Checked;
            // Setting Checked in code does not raise Click, so the enabled states are updated here
            // directly.
            updateDependencies();
        }

        public override void onChangedDataSelection() {
            base.onChangedDataSelection();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        override unsafe public bool initOnInsert() {
            base.initOnInsert();            
            // Returns false and leaves the fields unchanged when there are no statistics.
            // Otherwise both bounds start at the data's observed minimum and maximum.
            StatDesc* sd = getStatDesc(); if (null == sd) return false;

            ed_minimum_.setValue(sd->getMin());
            ed_maximum_.setValue(sd->getMax());
            return true;
        }
    }
}
