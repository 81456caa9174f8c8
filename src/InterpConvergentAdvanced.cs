using System;
using System.Windows.Forms;

using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiResources_NS;

namespace USP_NS
{
    // Design part of the Convergent Interpolation - Advanced User Interface.
    // This is a subclass of GeneralInterpPart, which in turn
    // inherits from UiUserControl (all of them having their own
    // additional members to control some data and visualization aspects)

    internal partial class InterpConvergentAdvancedPart_Design : GeneralInterpPart
    {
        /// <summary>
        /// Base controls are created before this part's own designer layout is built.
        /// </summary>
        public override void createControls()
        {
            base.createControls();
            InitializeComponent();
        }

        // returns the type of the design page
        public override Type getDesignPageType()
        {
            return typeof(InterpConvergentAdvancedPart_Design);
        }

    }

    // Main part of the Convergent Interpolation - Advanced User Interface.
    // This is a subclass of InterpConvergentAdvancedPart_Design

    internal class InterpConvergentAdvancedPart : InterpConvergentAdvancedPart_Design
    {
        /// <summary>
        /// Shows the settings the surface style (style is its handle) keeps for this part.
        /// </summary>
        public override unsafe void resetStyle(int style)
        {
            base.resetStyle(style);
            StyleControlsKit.reset(Module1.ptr_interpolate_style((Identifyable*)style), this, cb_no_smoothing_, cb_no_snap_nodes_, cb_projection_order_, chk_fill_holes_, chk_fix_smoothing_, chk_use_init_grid_interval_, chk_use_no_smoothing_, ed_init_grid_interval_);
        }

        /// <summary>
        /// Writes the part's settings into the surface style.
        /// </summary>
        public override unsafe bool apply(int style)
        {
            StyleControlsKit.apply(Module1.ptr_interpolate_style((Identifyable*)style), this, cb_no_smoothing_, cb_no_snap_nodes_, cb_projection_order_, chk_fill_holes_, chk_fix_smoothing_, chk_use_init_grid_interval_, chk_use_no_smoothing_, ed_init_grid_interval_);
            return base.apply(style);
        }

        // ---------------------------------------------------
        // fulfill the combos

        // include No_Snap_Nodes list to combo
        private void addNoSnapNodes(Control ctrl)
        {
            UiComboBox cmb = ctrl as UiComboBox;
            if (cmb != null)
            {
                cmb.BeginUpdate();
                // Each item's shown text matches its value, and only powers of two from 1 to 16
                // are offered.
                cmb.addItem("1", 1);
                cmb.addItem("2", 2);
                cmb.addItem("4", 4);
                cmb.addItem("8", 8);
                cmb.addItem("16", 16);
                cmb.EndUpdate();
            }
        }

        // include Projection_Order list to combo
        private void addProjectionOrder(Control ctrl)
        {
            UiComboBox cmb = ctrl as UiComboBox;
            if (cmb != null)
            {
                cmb.BeginUpdate();
                // The value is the order number, with Horizontal as 0.
                cmb.addItem("Horizontal", 0);
                cmb.addItem("Linear", 1);
                cmb.addItem("Quadratic", 2);
                cmb.EndUpdate();
            }
        }

        // include No_Smoothing list to combo
        private void addNoSmoothing(Control ctrl)
        {
            UiComboBox cmb = ctrl as UiComboBox;
            if (cmb != null)
            {
                cmb.BeginUpdate();
                cmb.addItem("1", 1);
                cmb.addItem("2", 2);
                cmb.addItem("3", 3);
                cmb.addItem("4", 4);
                cmb.addItem("5", 5);
                cmb.addItem("6", 6);
                cmb.addItem("7", 7);
                cmb.addItem("8", 8);
                cmb.EndUpdate();
            }
        }

        // ---------------------------------------------------
        // ----------------------- inherited functions
        
        // Initialize part's controls
        public override void onInitialize()
        {
            // Events are held off while the base initializes and the combos are filled, so adding
            // items does not fire change handlers against half-built data.
            using (DisableEventScope noevent = new DisableEventScope(this))
            {
                base.onInitialize();
                addNoSnapNodes(cb_no_snap_nodes_);
                addProjectionOrder(cb_projection_order_);
                addNoSmoothing(cb_no_smoothing_);
            }
        }

        // update controls based on data values
        public override void updateDependencies()
        {
            // Events are held off here too, so switching Enabled does not re-enter this method
            // through the Click handlers.
            using (DisableEventScope noevent = new DisableEventScope(this))
            {
                base.updateDependencies();
                ed_init_grid_interval_.Enabled = chk_use_init_grid_interval_.Checked;
                // The smoothing count combo is editable only while its use box is checked and the
                // fix box is clear, so checking fix locks the current count in place.
                cb_no_smoothing_.Enabled = chk_use_no_smoothing_.Checked && 
                    !chk_fix_smoothing_.Checked;
                // The fix box follows the use box, so clearing use disables both the fix box and
                // the smoothing count combo together.
                chk_fix_smoothing_.Enabled = chk_use_no_smoothing_.Checked;
            }
        }

        // handle internalEvents()
        // Returns true if successful. Sets/Resets the events sent by internal components
        public override bool handleInternalEvents(bool subscribe)
        {
            // If the base class fails to subscribe or unsubscribe, nothing is changed here and
            // false is returned.
            if (!base.handleInternalEvents( subscribe )) return false;

            //evt Click - ...
            if (chk_use_init_grid_interval_ != null)
            {
                if (subscribe)
                {
                    // A click on any of these three boxes reruns updateDependencies, which keeps
                    // the enabled states in step with the check marks.
                    chk_use_init_grid_interval_.Click += onUpdateDependencies;
                }
                else
                {
                    chk_use_init_grid_interval_.Click -= onUpdateDependencies;
                }
            }

            //evt Click - ...
            if (chk_use_no_smoothing_ != null)
            {
                if (subscribe)
                {
                    chk_use_no_smoothing_.Click += onUpdateDependencies;
                }
                else
                {
                    chk_use_no_smoothing_.Click -= onUpdateDependencies;
                }
            }
            if (chk_fix_smoothing_ != null)
            {
                if (subscribe)
                {
                    chk_fix_smoothing_.Click += onUpdateDependencies;
                }
                else
                {
                    chk_fix_smoothing_.Click -= onUpdateDependencies;
                }
            }

            return true;
        }
        
        // returns the reference of the Reset button
        protected override Control getBtnReset()
        {
            // The base class wires its reset behaviour to the control returned here.
            return btn_reset_;
        }

    }
}
