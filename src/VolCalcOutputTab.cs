/*
 * Output tab of the volume calculation dialog. It copies settings between checkboxes and the style
 * from getVolCalcStyle: which results become properties and which become maps, plus the overwrite,
 * report and smoothing flags and the two map grid increments. onInitialize fills two parallel
 * lists of thirteen checkboxes, so index i in both lists names the same style result. reset copies
 * the style into the controls and apply copies the controls back, and both walk the lists by that
 * index. Each checkbox click asks the enclosing VolCalcProcessDialog to update dependencies. This
 * tab's updateDependencies override then locks properties whose map is ticked and enables the
 * map-only controls.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using UiBaseControls_NS;
using UiBaseDialogs_NS;

namespace USP_NS
{	
	internal partial class VolCalcOutputTab : VolCalcOutputTab_Design
	{
        /// <summary>
        /// Map checkboxes in the same order as prop_controls_; entry i is the map flag for style
        /// result i.
        /// </summary>
        private ArrayList map_controls_;
        /// <summary>
        /// Property checkboxes in style result order; they are added once, in onInitialize.
        /// </summary>
        private ArrayList prop_controls_;

        /// <summary>
        /// Walks up the Parent chain from this tab to the nearest VolCalcProcessDialog. If the tab
        /// has no parent yet, or no ancestor is such a dialog, the click does nothing.
        /// </summary>
        protected void onChangedOutput(System.Object sender, System.EventArgs e)
        {
            Control iparent = Parent;
            if (iparent != null)
            {
                while (!( iparent is VolCalcProcessDialog))
                {
                    iparent = iparent.Parent;
                    if (iparent == null)
                        break;
                }								
            }
            // After the loop iparent is either the dialog or null, so the as-cast yields null when
            // none was found.
            VolCalcProcessDialog dlg = iparent as VolCalcProcessDialog;
            if (dlg != null)
                dlg.updateDependencies();
        }

        /// <summary>
        /// The lists start empty, so until onInitialize fills them the loops in reset, apply and
        /// updateDependencies run zero times.
        /// </summary>
        public VolCalcOutputTab()
		{bool constructed = false;
		try {
        prop_controls_ = new ArrayList();
        map_controls_ = new ArrayList();
		constructed = true;} finally { if (! constructed) Dispose(true); }
	}

	public override bool isValid()
	{return base.isValid();
	}

	/// <summary>
	/// Shows the results the volume calculation style makes: property and map i are the style's
	/// result i, in the order of the two lists.
	/// </summary>
	public override unsafe void reset()
	{
        base.reset();
        // With no style, the controls stay as base.reset left them.
        VolCalcStyle* style = getVolCalcStyle();
        if (style == null)
            return;
        // map_controls_ must hold at least as many entries as prop_controls_, in matching order,
        // because both are indexed with this i.
        for (int i = 0; i < prop_controls_.Count; i++)
        {
            (prop_controls_[i] as CheckBox).Checked = Module1.getMakeProperty(style, i);
            (map_controls_[i] as CheckBox).Checked = Module1.getMakeMap(style, i);
        }
        chk_vol_overwrite_property_.Checked = Module1.getOverwriteProperties(style);
        chk_vol_create_report_.Checked = Module1.getMakeReport(style);
        chk_result_smooth_.Checked = Module1.getSmoothMaps(style);
        // Index 0 feeds ed_xinc_ and index 1 feeds ed_yinc_; apply writes them back with the same
        // indices.
        ed_xinc_.setValue(Module1.getMapIncrement(style, 0));
        ed_yinc_.setValue(Module1.getMapIncrement(style, 1));
	}

	/// <summary>
	/// Mirrors reset field for field. With no style nothing is written, but base.apply still runs
	/// and its result is returned.
	/// </summary>
	public override unsafe bool apply()
	{
        VolCalcStyle* style = getVolCalcStyle();
        if (style != null)
        {
            for (int i = 0; i < prop_controls_.Count; i++)
            {
                Module1.setMakeProperty(style, i, (prop_controls_[i] as CheckBox).Checked);
                Module1.setMakeMap(style, i, (map_controls_[i] as CheckBox).Checked);
            }
            Module1.setOverwriteProperties(style, chk_vol_overwrite_property_.Checked);
            Module1.setMakeReport(style, chk_vol_create_report_.Checked);
            Module1.setSmoothMaps(style, chk_result_smooth_.Checked);
            Module1.setMapIncrement(style, 0, ed_xinc_.getDouble());
            Module1.setMapIncrement(style, 1, ed_yinc_.getDouble());
        }
        return base.apply();
	}

	public override void onInitialize()
	{
        base.onInitialize();

        // This order fixes the result index used by reset and apply; the map list below must
        // follow it entry for entry.
        prop_controls_.Add(chk_prop_vb_);
        prop_controls_.Add(chk_prop_vn_);
        prop_controls_.Add(chk_prop_vpor_);
        prop_controls_.Add(chk_prop_hcpvo_);
        prop_controls_.Add(chk_prop_hcpvg_);
        prop_controls_.Add(chk_prop_stooip_o_);
        prop_controls_.Add(chk_prop_stooip_g_);
        prop_controls_.Add(chk_prop_stooip_);
        prop_controls_.Add(chk_prop_giip_g_);
        prop_controls_.Add(chk_prop_giip_o_);	 
        prop_controls_.Add(chk_prop_giip_);
        prop_controls_.Add(chk_prop_rec_oil_);
        prop_controls_.Add(chk_prop_rec_gas_);

        // Same order as the property list, so updateDependencies pairs map i with property i.
        map_controls_.Add(chk_map_vb_);
        map_controls_.Add(chk_map_vn_);
        map_controls_.Add(chk_map_vporo_);
        map_controls_.Add(chk_map_hcpvo_);
        map_controls_.Add(chk_map_hcpvg_);
        map_controls_.Add(chk_map_stooip_o_);
        map_controls_.Add(chk_map_stooip_g_);
        map_controls_.Add(chk_map_stooip_);
        map_controls_.Add(chk_map_giip_g_);
        map_controls_.Add(chk_map_giip_o_);
        map_controls_.Add(chk_map_giip_);
        map_controls_.Add(chk_map_rec_oil_);
        map_controls_.Add(chk_map_rec_gas_);

        // Tooltips are attached only when the shared helper returns one.
        UiToolTip tooltip = ClrDialogHelper.getToolTip();
        if ( tooltip != null)
        {
            // 13 equals the number of property checkboxes added above, and each gets the same
            // three-line Make property tip.
            for (int i = 0; i < 13; i++)
            {
                Control ctrl = prop_controls_[i] as Control;
                tooltip.addHead(ctrl,"Make property");
                tooltip.addItem(ctrl, "Generate a new property from the volume calculation.");
                tooltip.addItem(ctrl, "Note that for each property you request, a significant amount of memory may be required if your model is large.");
            }

            // Map checkboxes get no tooltip of their own; the map explanation sits on the
            // hint_output_hc_maps_ helper instead.
            tooltip.addHead(hint_output_hc_maps_,"Make map");
            tooltip.addItem(hint_output_hc_maps_,"Generates a map representing the property value per unit area.");
            tooltip.addItem(hint_output_hc_maps_,"The generated volume height maps will be stored in a volume Maps folder in the Input tab.");

            tooltip.addHead(hint_make_report_,"Make report");
            tooltip.addItem(hint_make_report_,"Detailed, user-specified volumetrics spreadsheet/file reports and histograms can also be created at any time after the calculation is done from the Results explorer tab.");
            tooltip.addItem(hint_make_report_,"Results for all selected cases will be reported.");

        }


        // These handlers use Click rather than CheckedChanged, so setting Checked from reset or
        // updateDependencies does not call onChangedOutput again.
        chk_prop_vb_.Click				+= new System.EventHandler(this.onChangedOutput);
        chk_prop_vn_.Click				+= new System.EventHandler(this.onChangedOutput);
        chk_prop_vpor_.Click			+= new System.EventHandler(this.onChangedOutput);
        chk_prop_hcpvo_.Click			+= new System.EventHandler(this.onChangedOutput);
        chk_prop_hcpvg_.Click			+= new System.EventHandler(this.onChangedOutput);
        chk_prop_stooip_o_.Click		+= new System.EventHandler(this.onChangedOutput);
        chk_prop_stooip_g_.Click		+= new System.EventHandler(this.onChangedOutput);
        chk_prop_giip_g_.Click			+= new System.EventHandler(this.onChangedOutput);
        chk_prop_giip_o_.Click			+= new System.EventHandler(this.onChangedOutput);
        chk_prop_stooip_.Click			+= new System.EventHandler(this.onChangedOutput);
        chk_prop_giip_.Click			+= new System.EventHandler(this.onChangedOutput);
        chk_prop_rec_oil_.Click			+= new System.EventHandler(this.onChangedOutput);
        chk_prop_rec_gas_.Click			+= new System.EventHandler(this.onChangedOutput);

        chk_map_vb_.Click				+= new System.EventHandler(this.onChangedOutput);
        chk_map_vn_.Click				+= new System.EventHandler(this.onChangedOutput);
        chk_map_vporo_.Click			+= new System.EventHandler(this.onChangedOutput);
        chk_map_hcpvo_.Click			+= new System.EventHandler(this.onChangedOutput);
        chk_map_hcpvg_.Click			+= new System.EventHandler(this.onChangedOutput);
        chk_map_stooip_o_.Click			+= new System.EventHandler(this.onChangedOutput);
        chk_map_stooip_g_.Click			+= new System.EventHandler(this.onChangedOutput);
        chk_map_giip_g_.Click			+= new System.EventHandler(this.onChangedOutput);
        chk_map_giip_o_.Click			+= new System.EventHandler(this.onChangedOutput);
        chk_map_stooip_.Click			+= new System.EventHandler(this.onChangedOutput);
        chk_map_giip_.Click				+= new System.EventHandler(this.onChangedOutput);
        chk_map_rec_oil_.Click			+= new System.EventHandler(this.onChangedOutput);
        chk_map_rec_gas_.Click			+= new System.EventHandler(this.onChangedOutput);

        // The report button opens a separate settings dialog and changes no style flag on this
        // tab.
        btn_execute_report_.Click		+= new System.EventHandler(onReportSettings);
    }

    /// <summary>
    /// A checked map forces its property on and disables the property box, so the property cannot
    /// be cleared while the map is wanted. Example: ticking chk_map_vn_ ticks and greys
    /// chk_prop_vn_. Unticking the map re-enables the property but leaves it ticked.
    /// </summary>
    /// <summary>
    /// Opens the report settings (the volume calculation report page) on this dialog's process.
    /// </summary>
    protected unsafe void onReportSettings(object sender, EventArgs e)
    {
        // When no process dialog is found, the settings dialog is given a null process.
        VolCalcProcessDialog dlg = getVolCalcProcessDialog();
        // The modal dialog is owned by this tab and is disposed once ShowDialog returns.
        using (UiProcessSettingsDialog report = new UiProcessSettingsDialog(new string(Subject_NS.UiResources.VOLCALC_REPORT_LABEL), dlg == null ? null : dlg.getProcess()))
            report.ShowDialog(this);
    }

    /// <summary>
    /// Example: if only chk_map_giip_ is ticked, chk_prop_giip_ becomes ticked and greyed, and the
    /// other twelve properties stay enabled. Because any_vol_selected is then true, the smoothing
    /// box, both increment edits, their labels and both group boxes are enabled. With no map
    /// ticked, all of those are disabled.
    /// </summary>
    public override void updateDependencies()
    {
        base.updateDependencies();

        bool any_vol_selected = false;
        int i;
        // n comes from the property list, and map_controls_ is read with the same index.
        int n= prop_controls_.Count;
        //all are same size all list items are control
        for(i=0; i<n; i++)
        {
            bool enabled = (map_controls_[i] as CheckBox).Checked;

            if(enabled == true){
            (prop_controls_[i] as CheckBox).Checked = true;
            any_vol_selected = true;
            }
            (prop_controls_[i] as Control).Enabled =
                (map_controls_[i] as CheckBox).Checked == false;
        }
        // The smoothing and grid resolution controls follow whether at least one map is ticked.
        chk_result_smooth_.Enabled = any_vol_selected;
        ed_xinc_.Enabled = any_vol_selected;
        ed_yinc_.Enabled = any_vol_selected;
        gb_frame_maps_.Enabled = any_vol_selected;
        gb_fram_grid_resolution_.Enabled = any_vol_selected;
        lbl_text_xinc_.Enabled = any_vol_selected;
        lbl_text_yinc_.Enabled = any_vol_selected;            
    }

	}
}
