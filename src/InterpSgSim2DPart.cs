/*
 * Lets a user view and edit the settings that a surface style keeps for one interpolation part:
 * truncation limits with relative or absolute modes, a seed, an input-use flag, and the mean and
 * standard deviation of a normal distribution. resetStyle copies the style's values into the
 * controls and apply writes them back, both through StyleControlsKit with the same list of
 * controls. Two buttons can fill the limits or the distribution fields from statistics of the
 * page's input point values. Clicking the checkboxes and the radio button re-runs
 * updateDependencies, which enables the distribution fields only while the normal-distribution
 * option is active and checked.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;

namespace USP_NS
{
    internal partial class InterpSgSim2DPart : InterpSgSim2DPart_Design
    {
        /// <summary>
        /// Shows the settings the surface style (style is its handle) keeps for this part.
        /// </summary>
        public override unsafe void resetStyle(int style)
        {
            // The base part is reset before this part's own controls are filled.
            base.resetStyle(style);
            // The integer handle is cast to an Identifyable pointer, and the interpolation style
            // is reached through it.
            StyleControlsKit.reset(Module1.ptr_interpolate_style((Identifyable*)style), this, cb_min_mode_, cb_max_mode_, ed_min_, ed_max_, chk_seed_use_, ed_seed_, chk_use_input_, radio_use_normal_distr_, ed_mean_, ed_std_);
        }

        /// <summary>
        /// Writes the part's settings into the surface style.
        /// </summary>
        public override unsafe bool apply(int style)
        {
            // This part's controls are written first, and the result of the base apply is what the
            // caller receives.
            StyleControlsKit.apply(Module1.ptr_interpolate_style((Identifyable*)style), this, cb_min_mode_, cb_max_mode_, ed_min_, ed_max_, chk_seed_use_, ed_seed_, chk_use_input_, radio_use_normal_distr_, ed_mean_, ed_std_);
            return base.apply(style);
        }

        /// <summary>
        /// Built in the constructor and bound to the seed hint, checkbox and editor in
        /// onInitialize.
        /// </summary>
        private InterpSeedKit interp_seed_kit_;
        protected override  System.Windows.Forms.Control  getBtnReset() { return btn_reset_; }
                
        public InterpSgSim2DPart()
        {
            // If building the seed kit throws, constructed stays false and the finally block
            // disposes the base before the exception propagates.
            bool constructed = false;
            try
            {
                interp_seed_kit_ = new InterpSeedKit();
                constructed = true;
            }
            finally
            {
                if( !constructed ) base.Dispose( true );
            }
        }

        /// <summary>
        /// The values of the page's input points (their attribute values); false when there are
        /// none.
        /// </summary>
        private unsafe bool getInputValues(out double min, out double max, out double mean, out double std)
        {
            // Every output is zeroed first, so callers get zeros whenever the method returns
            // false.
            min = max = mean = std = 0;
            MsuExecutePage page = getPage() as MsuExecutePage;
            NamedSubject* input = page == null ? null : page.getInput();
            // The points subject is looked up at a fixed four-byte offset from the input pointer,
            // and a missing page, input, points subject or attribute set all give n = 0.
            PointsSubject* points = Module1.toPointsSubject(input != null ? (Identifyable*)((byte*)input + 4) : null);
            PointsAttrSubject* attr = points == null ? null : Module1.getAttributes(points);
            int n = attr == null ? 0 : (int)attr->values_.size();
            if (n == 0)
                return false;
            double sum = 0, sum2 = 0;
            // The starting values make the first input value become both min and max.
            min = double.MaxValue;
            max = -double.MaxValue;
            for (int i = 0; i < n; i++)
            {
                double v = attr->values_[i];
                min = Math.Min(min, v);
                max = Math.Max(max, v);
                sum += v;
                sum2 += v * v;
            }
            mean = sum / n;
            // This is the population standard deviation, E[v²] − mean². For the values 1, 2 and 3,
            // the mean is 2, sum2/n is 14/3, and std is √(0.667) ≈ 0.816. Math.Max keeps rounding
            // error from producing the square root of a negative number.
            std = Math.Sqrt(Math.Max(0, sum2 / n - mean * mean));
            return true;
        }

        /// <summary>
        /// Takes the truncation limits from the input values, as absolute values.
        /// </summary>
        protected void onLimitsGet(object sender, EventArgs e)
        {
            // The scope suppresses control events while the values are set programmatically.
            using( new UiBaseControls_NS.UiUserControl.DisableEventScope( this ))
            {
                onEvent();
                double min, max, mean, std;
                if (!getInputValues(out min, out max, out mean, out std))
                    return;
                // Value 1 is the "Absolute" item added in onInitialize, so the limits read as raw
                // input values and not as percentages.
                cb_min_mode_.setValue(1);
                cb_max_mode_.setValue(1);
                ed_min_.setValue(min);
                ed_max_.setValue(max);
                // Control states are refreshed by hand because events were suppressed while the
                // values changed.
                updateDependencies();
            }
        }

        /// <summary>
        /// Takes the normal distribution's mean and standard deviation from the input values.
        /// </summary>
        protected void onDistGet(object sender, EventArgs e)
        {
            using( new UiBaseControls_NS.UiUserControl.DisableEventScope( this ))
            {
                onEvent();
                double min, max, mean, std;
                if (!getInputValues(out min, out max, out mean, out std))
                    return;
                // Only mean and std are used here, and the truncation limits stay as they were.
                ed_mean_.setValue(mean);
                ed_std_.setValue(std);
                updateDependencies();
            }
        }

        public override void onInitialize()
        {
            using( new UiBaseControls_NS.UiUserControl.DisableEventScope( this ))
            {
                base.onInitialize();
                
                // Binds the seed kit to its hint, checkbox and editor before the combos are
                // filled.
                interp_seed_kit_.initialize( hint_seed_, chk_seed_use_, ed_seed_ );
                
                ((System.Windows.Forms.ComboBox)cb_min_mode_).BeginUpdate();
                // The item values 0 and 1 are the mode codes that onLimitsGet sets, 1 meaning
                // absolute.
                cb_min_mode_.addItem( "Relative(%)", 0 );
                cb_min_mode_.addItem( "Absolute"   , 1 );
                ((System.Windows.Forms.ComboBox)cb_min_mode_).EndUpdate();
                
                ((System.Windows.Forms.ComboBox)cb_max_mode_).BeginUpdate();
                cb_max_mode_.addItem( "Relative(%)", 0 );
                cb_max_mode_.addItem( "Absolute"   , 1 );
                ((System.Windows.Forms.ComboBox)cb_max_mode_).EndUpdate();
            }
        }
        
        public override void updateDependencies()
        {
            
            // The seed kit's controls are updated before the distribution controls.
            interp_seed_kit_.updateDependencies( true );

            ((System.Windows.Forms.Control)ed_std_).Enabled                  = UiBaseDialogs_NS.ClrDialogHelper.isActive((System.Windows.Forms.Control)radio_use_normal_distr_ ) && radio_use_normal_distr_.Checked;
            ((System.Windows.Forms.Control)ed_mean_).Enabled                 = UiBaseDialogs_NS.ClrDialogHelper.isActive((System.Windows.Forms.Control)radio_use_normal_distr_ ) && radio_use_normal_distr_.Checked;
            // Each distribution control repeats the same test, so all five are always enabled or
            // disabled together.
            lbl_std_label_.Enabled             = UiBaseDialogs_NS.ClrDialogHelper.isActive((System.Windows.Forms.Control)radio_use_normal_distr_ ) && radio_use_normal_distr_.Checked;
            lbl_mean_label_.Enabled            = UiBaseDialogs_NS.ClrDialogHelper.isActive((System.Windows.Forms.Control)radio_use_normal_distr_ ) && radio_use_normal_distr_.Checked;
            ((System.Windows.Forms.Control)btn_dist_get_      ).Enabled             = UiBaseDialogs_NS.ClrDialogHelper.isActive((System.Windows.Forms.Control)radio_use_normal_distr_ ) && radio_use_normal_distr_.Checked;
            
        }

        /// <summary>
        /// The bool is marshalled as a single byte, just like the parameter.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public override bool handleInternalEvents([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool subscribe )
        {
            // If the base call fails, none of this part's handlers are added or removed.
            if( !base.handleInternalEvents( subscribe ) )return false;
            
            if( chk_seed_use_ != null )
            {
                // The same handler method is used for both subscribing and unsubscribing, so -=
                // removes the delegate that += added.
                if( subscribe ) chk_seed_use_.Click += new     System.EventHandler( base.onUpdateDependencies );
                else  chk_seed_use_.Click -= new     System.EventHandler( base.onUpdateDependencies );
            }
            
            if( radio_use_normal_distr_ != null )
            {
                if( subscribe ) radio_use_normal_distr_.Click += new     System.EventHandler( base.onUpdateDependencies );
                else  radio_use_normal_distr_.Click -= new     System.EventHandler( base.onUpdateDependencies );
            }
            
            if( chk_use_input_ != null )
            {
                if( subscribe ) chk_use_input_.Click += new     System.EventHandler( base.onUpdateDependencies );
                else  chk_use_input_.Click -= new     System.EventHandler( base.onUpdateDependencies );
            }
            
            if( (object)btn_limits_get_ != null )
            {
                // Controls that are null are skipped, so a layout without a button still
                // subscribes the rest.
                if( subscribe ) ((System.Windows.Forms.Control)btn_limits_get_).Click += new     System.EventHandler( onLimitsGet );
                else  ((System.Windows.Forms.Control)btn_limits_get_).Click -= new     System.EventHandler( onLimitsGet );
            }
 
            if( (object)btn_dist_get_ != null )
            {
                if( subscribe ) ((System.Windows.Forms.Control)btn_dist_get_).Click += new     System.EventHandler( onDistGet );
                else  ((System.Windows.Forms.Control)btn_dist_get_).Click -= new     System.EventHandler( onDistGet );
            }

            // Reached only after the base call succeeded and every present control was handled.
            return true;
        }
    }
}
