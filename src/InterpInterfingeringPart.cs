/*
 * Builds the settings page for a zone style's interfingering variogram, in two layers. The design
 * class creates the controls from the designer layout, either at construction in the designer or
 * later through createControls. The runtime subclass loads the variogram type and its seven
 * numeric values from a native style handle in resetStyle and writes them back in apply. In both
 * directions it reads each value under a key formed as "fingering_" plus a name.
 * updateDependencies keeps the dip field's visibility and the variogram preview image in step with
 * the chosen interpolation method and variogram type.
 */
using System;
using System.Drawing;

using UiBaseControls_NS;
using UiBaseDialogs_NS;
using mathEnums;

namespace USP_NS
{
    internal partial class InterpInterfingeringPart_Design : GeneralInterpPart
    {

        public InterpInterfingeringPart_Design()
        {
            // The flag stays true if InitializeComponent throws, so the finally block disposes the
            // half-built control before the exception propagates.
            bool dispose = true;
            try
            {
                // Outside the designer the controls are built later by createControls instead.
                if(IsInDesigner)
                    // Required for Windows.Forms Class Composition Designer support
                    InitializeComponent();

                dispose = false;
            }
            finally
            {
                if(dispose)
                    Dispose(true);
            }
        }


        public override void createControls()
        {
            // The base controls must exist before this page's layout is added on top of them.
            base.createControls();

            // Required for Windows.Forms Class Composition Designer support
            InitializeComponent();
        }
                  

        public override Type getDesignPageType()
        {
            return typeof(InterpInterfingeringPart_Design);
        }

        #region Component Designer generated code________________________________________________
        private void _free_resources_()
        {
            // components is null when InitializeComponent never ran.
            if(components != null)
                components.Dispose();
        }
        #endregion
    }

    // ********************************************************************
    // ********************************************************************
    // ********************************************************************

    internal class InterpInterfingeringPart : InterpInterfingeringPart_Design
    {
        #region Methods overriden from base class.

        protected override System.Windows.Forms.Control getBtnReset()     { return btn_reset_; }
        #endregion


        public InterpInterfingeringPart()
        {

        }

        public override void onInitialize()
        {
            using(new UiUserControl.DisableEventScope(this))
            {
                base.onInitialize();

                // The spherical picture is the starting preview; updateDependencies replaces it
                // once a type is known.
                lbl_variogram_bitmap_.Image = UiResources_NS.CommonResourceReader.getBitmapResource("IDB_PIC_VARIOGRAM_SPHERICAL") as System.Drawing.Image;
                cb_variogram_type_.initVariogramFunc(true);

            }
        }



        public override void updateDependencies()
        {
            using(new UiUserControl.DisableEventScope(this))
            {
                base.updateDependencies();

                // method_ is the enum's default until setMethod is called, so the dip field
                // follows whatever was last set.
                bool vis = (method_ == geoEnums.GlobalInterpType.GLB_INTERP_LOCAL);
                lbl_dip_label_.Visible = vis;
                ed_dip_.Visible = vis;

                
        
                VariogramFunc eVariogram = (VariogramFunc)(cb_variogram_type_.getInt());

                string sImageName = String.Empty;

                switch (eVariogram)
                {
                    case mathEnums.VariogramFunc.VARIOGRAM_EXPONENTIAL:	sImageName = "IDB_PIC_VARIOGRAM_EXPONENTIAL";break;
	                case mathEnums.VariogramFunc.VARIOGRAM_SPHERICAL:	sImageName = "IDB_PIC_VARIOGRAM_SPHERICAL";	break;
	                case mathEnums.VariogramFunc.VARIOGRAM_GAUSSIAN:	sImageName = "IDB_PIC_VARIOGRAM_GAUSSIAN";	break;
                }

                // A type outside the three handled cases leaves the current picture in place.
                if(sImageName.Equals(String.Empty)) return;

                lbl_variogram_bitmap_.Image = UiResources_NS.CommonResourceReader.getBitmapResource(sImageName) as System.Drawing.Image;
            }
        }


        /// <summary>
        /// Unsubscribing with a new delegate works because delegate equality compares target and
        /// method, so each subscribe call needs a matching unsubscribe call.
        /// </summary>
        public override bool handleInternalEvents(bool subscribe)
        {
            // If the base refuses the (un)subscription, none of this page's handlers are touched.
            if(!base.handleInternalEvents(subscribe))
                return false;

            if(cb_variogram_type_ != null)
            {
                if(subscribe)
                    cb_variogram_type_.SelectedIndexChanged += new System.EventHandler(this.onUpdateDependencies);
                else
                    cb_variogram_type_.SelectedIndexChanged -= new System.EventHandler(this.onUpdateDependencies);
            }

            // The range edits refresh dependencies when they lose focus, not on every keystroke.
            if(ed_range_x_ != null)
            {
                if(subscribe)
                    ed_range_x_.LostFocus += new System.EventHandler(this.onUpdateDependencies);
                else
                    ed_range_x_.LostFocus -= new System.EventHandler(this.onUpdateDependencies);
            }

            if(ed_range_y_ != null)
            {
                if(subscribe)
                    ed_range_y_.LostFocus += new System.EventHandler(this.onUpdateDependencies);
                else
                    ed_range_y_.LostFocus -= new System.EventHandler(this.onUpdateDependencies);
            }

            return true;

        }

        public void setMethod(geoEnums.GlobalInterpType method) { method_ = method; }

        /// <summary>
        /// The two arrays are parallel: names[i] labels edits[i], so a new value must be added at
        /// the same index in both. For example, index 0 pairs "range_x" with ed_range_x_ and gives
        /// the key "fingering_range_x".
        /// </summary>
        private UiBaseControls_NS.UiEdit[] getValueEdits(out string[] names)
        {
            names = new string[] { "range_x", "range_y", "range_z", "dip", "nugget", "sill", "variance" };
            return new UiBaseControls_NS.UiEdit[] { ed_range_x_, ed_range_y_, ed_range_z_, ed_dip_, ed_nugget_, ed_sill_, ed_variance_ };
        }

        /// <summary>
        /// Shows the interfingering variogram of the zone style: its type, ranges, dip, nugget,
        /// sill and variance.
        /// </summary>
        public override unsafe void resetStyle(int style)
        {
            base.resetStyle(style);
            Interpolate3Style* i3s_style = Module1.getInterpolate3StyleFromHandle(style);
            // With no style for the handle, the base has already reset, and the controls keep
            // their current values.
            if (i3s_style == null)
                return;

            using(new UiUserControl.DisableEventScope(this))
            {
                // Events are disabled while filling, so programmatic changes do not fire
                // onUpdateDependencies.
                cb_variogram_type_.setSelectedItem(Module1.getStyleChoice(i3s_style, "fingering_type"));
                string[] names;
                UiBaseControls_NS.UiEdit[] edits = getValueEdits(out names);
                for (int i = 0; i < edits.Length; i++)
                    edits[i].setValue(Module1.getStyleValue(i3s_style, "fingering_" + names[i]));
            }
        }

        public override unsafe bool apply(int style)
        {
            Interpolate3Style* i3s_style = Module1.getInterpolate3StyleFromHandle(style);
            if (i3s_style != null)
            {
                // A selection of int.MaxValue leaves the stored type unchanged.
                if (cb_variogram_type_.getSelected() != int.MaxValue)
                    Module1.setStyleChoice(i3s_style, "fingering_type", cb_variogram_type_.getInt());
                string[] names;
                UiBaseControls_NS.UiEdit[] edits = getValueEdits(out names);
                // Edits that fail canVerify are skipped, so their stored values stay as they were.
                for (int i = 0; i < edits.Length; i++)
                    if (edits[i].canVerify())
                        Module1.setStyleValue(i3s_style, "fingering_" + names[i], edits[i].getDouble());
            }
            // The base apply runs even when the handle gives no style, and its result is what this
            // method returns.
            return base.apply(style);
        }

        #region Member variables___________________________________________________
        private geoEnums.GlobalInterpType method_;
        #endregion

    }
}
