/*
 * Edits a zone style's background, which is undefined, a constant facies code or a facies
 * property. resetStyle copies the background choice, code and property from the native style (via
 * Module1) into the radio buttons and combo boxes, and apply writes them back before calling the
 * base apply. updateDependencies shows only the combo box that the selected option needs.
 * handleInternalEvents hooks each of the three option buttons' Click to onUpdateDependencies so
 * that visibility follows the user's choice. Control changes in onInitialize and
 * updateDependencies run inside a DisableEventScope on this panel.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using UiBaseControls_NS;

namespace USP_NS
{
	internal class FaciesObjectBgPart : USP_NS.FaciesObjectBgPart_Design
	{
		/// <summary>
		///	Gets reset button
		/// </summary>
		protected override Control getBtnReset()
		{
			return btn_reset_;
		}

		///////////////////////////////////////////////////////
		// Public methods of FaciesObjectBgPart
		///////////////////////////////////////////////////////

		public FaciesObjectBgPart()
		{
		}

		/// <summary>
		/// Sets initial values in control elements.
		///	</summary>
		public override void onInitialize()
		{
			using (UiUserControl.DisableEventScope control_event_scope = new UiUserControl.DisableEventScope(this))
			{
                base.onInitialize();
				
                cb_property_list_.getList().useContinuous(false);
            }
		}

		/*! <summary>
			  Sets dependencies on others controls.
			  Shall be called when for example selection changed
			  in other controls as object, etc.
			</summary> */
		public override void updateDependencies()
		{
			using (UiUserControl.DisableEventScope control_event_scope = new UiUserControl.DisableEventScope(this))
			{
                base.updateDependencies();

                // With the undefined option checked, both combo boxes are hidden.
                cb_facies_code_.Visible = radio_use_constant_.Checked;
                cb_property_list_.Visible = chk_use_property_.Checked;

            }
		}

        /// <summary>
        /// Shows the background of the zone style: undefined, a constant facies code or a facies
        /// property.
        /// </summary>
        public override unsafe void resetStyle(int style)
        {
            base.resetStyle(style);
            Interpolate3Style* i3s_style = Module1.getInterpolate3StyleFromHandle(style);
            // A handle with no style leaves the controls as base.resetStyle left them.
            if (i3s_style == null)
                return;

            // Stored choice 0 checks undefined, 1 checks constant and 2 checks property; any other
            // value leaves all three unchecked.
            int background = Module1.getStyleChoice(i3s_style, "background");
            radio_use_undef_.Checked = background == 0;
            radio_use_constant_.Checked = background == 1;
            chk_use_property_.Checked = background == 2;
            cb_facies_code_.getList().setEnum((uint)Module1.getStyleChoice(i3s_style, "background_code"));
            selectSubject(cb_property_list_, Module1.getStyleSubject(i3s_style, "background_property"));
        }

        public override unsafe bool apply(int style)
        {
            Interpolate3Style* i3s_style = Module1.getInterpolate3StyleFromHandle(style);
            if (i3s_style != null)
            {
                // Reverse of the mapping in resetStyle: constant gives 1, property gives 2 and
                // neither gives 0; constant is tested first.
                Module1.setStyleChoice(i3s_style, "background", radio_use_constant_.Checked ? 1 : chk_use_property_.Checked ? 2 : 0);
                // When getSelected returns int.MaxValue, the stored background_code keeps its
                // previous value.
                if (cb_facies_code_.getSelected() != int.MaxValue)
                    Module1.setStyleChoice(i3s_style, "background_code", (int)cb_facies_code_.getList().getEnum());
                // The property subject is written for every choice, including 0 and 1, so it is
                // kept while another background is active.
                Module1.setStyleSubject(i3s_style, "background_property", cb_property_list_.getList().getSubject());
            }
            // The base apply runs after this panel's writes and also runs for a handle with no
            // style; its result is returned.
            return base.apply(style);
        }

        /// <summary>
        /// Subscribes internal event handlers to child controls
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
		public override bool handleInternalEvents([MarshalAs(UnmanagedType.U1)] bool subscribe)
		{
			// If the base class fails, this returns false before touching any handler.
			if (!base.handleInternalEvents(subscribe))
				return false;

            // Outside the designer, these fields stay null until createControls runs
            // InitializeComponent, so each one is checked.
            if (radio_use_undef_ != null)
            {
                // Removing works with a new delegate because delegates with the same target and
                // method compare equal.
                if (subscribe)
                    radio_use_undef_.Click += new System.EventHandler(onUpdateDependencies);
                else
                    radio_use_undef_.Click -= new System.EventHandler(onUpdateDependencies);
            }

            if (radio_use_constant_ != null)
            {
                if (subscribe)
                    radio_use_constant_.Click += new System.EventHandler(onUpdateDependencies);
                else
                    radio_use_constant_.Click -= new System.EventHandler(onUpdateDependencies);
            }

            if (chk_use_property_ != null)
            {
                if (subscribe)
                    chk_use_property_.Click += new System.EventHandler(onUpdateDependencies);
                else
                    chk_use_property_.Click -= new System.EventHandler(onUpdateDependencies);
            }

            return true;
		}
    }
}
