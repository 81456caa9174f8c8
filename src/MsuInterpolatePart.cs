/*
 * A panel that lets the user pick an interpolation method in a combo box and shows only the
 * settings tabs that belong to it. onInitialize fills the combo box and registers each tab in
 * tabs_ with a predicate that reads the current method, and tabs_ calls these predicates to decide
 * which tabs are active. Three predicates also push the method into a tab shared by several
 * methods, so that tab knows which method it serves. A method change re-runs the predicates,
 * updates dependencies and tells the owning MsuExecutePage which inputs the method needs, and
 * apply writes each initialized tab back through that page.
 */
using System;
using UiBaseControls_NS;
using UiBaseDialogs_NS;

namespace USP_NS
{
    
    internal class MsuInterpolatePart : MsuInterpolatePart_Design
    {
        /// <summary>
        /// Handles tabs_.part_post_init_ for one tab. Inside an MsuExecutePage the part is
        /// initialized first, then reset by the page, then its dependencies are updated; outside
        /// such a page only onEvent runs.
        /// </summary>
        private void onPartPostInit(object sender, UiBaseControls_NS.PartPostInitEventArgs e)
        {
            // Events of this control are disabled for the block, so changes made here do not
            // re-enter the handlers, and the using releases the scope even on an exception.
            using(UiUserControl.DisableEventScope noevent = new UiUserControl.DisableEventScope(this))
            {
                onEvent();
                UiPart part = (UiPart)e.getPart();

                MsuExecutePage page = getPage() as MsuExecutePage;
                if (page != null)
                {
                    part.initializePart();
                    page.resetPart(part);
                    part.updateDependencies();
                }
            }
        }

        /// <summary>
        /// Subscribed to SelectedIndexChanged in handleInternalEvents. updateIsActive runs first so
        /// the tabs match the new method before their dependencies and the page inputs are
        /// refreshed, and focus then returns to the combo box.
        /// </summary>
        void onMethodChanged(Object sender, EventArgs e)
        {
            using (UiUserControl.DisableEventScope noevent = new UiUserControl.DisableEventScope(this))
            {
                onEvent();
               
                tabs_.updateIsActive();                
                tabs_.updateDependencies();
                updateInput();
                cb_method_.Focus();
            }
        }
        
        /// <summary>
        /// Each predicate reads the method from the combo box and is passed to tabs_ in
        /// onInitialize. The ternaries just return the comparison.
        /// </summary>
        bool isInterpMinCurvePartActive() { return (getMethod() == geoEnums.GlobalInterpType.MIN_CURV) ? true : false; }
        bool isInterpSimpleMinCurvePartDipAzimActive() { return (getMethod() == geoEnums.GlobalInterpType.MIN_CURV_SIMPLE) ? true : false; }
        /// <summary>
        /// Besides answering, this tells the shared variogram tab which method it serves, and it
        /// does so only when the answer is true. For KRIG_3D it calls setMethod(KRIG_3D) and
        /// returns true, while MsuKt3DPart is shown for the same method.
        /// </summary>
        bool isInterp2dVariogramPartActive()
        {
            geoEnums.GlobalInterpType m = getMethod();
            if ((m == geoEnums.GlobalInterpType.KRIG_2D)
            ||  (m == geoEnums.GlobalInterpType.KRIG_3D)
            ||  (m == geoEnums.GlobalInterpType.KRIG_3D_STRAT)
            ||  (m == geoEnums.GlobalInterpType.SG_SIM_2D)
            ||  (m == geoEnums.GlobalInterpType.SG_SIM_2D_LOG))
            {
                interp_2d_variogram_part_.setMethod(m);
                return true;
            }
            return false; 
        }
        
        /// <summary>
        /// Works like the variogram check: one Interp2dSimplePart serves four methods and receives
        /// the method only when one of them is selected.
        /// </summary>
        bool isInterp2dSimplePartActive()
        {
            geoEnums.GlobalInterpType m = getMethod();
            if ((m == geoEnums.GlobalInterpType.WEIGHTED_MOVING_AVERAGE)
            ||  (m == geoEnums.GlobalInterpType.MOVING_AVERAGE)
            ||  (m == geoEnums.GlobalInterpType.DIRECTIONAL_MOVING_AVERAGE)
            ||  (m == geoEnums.GlobalInterpType.INVERSE_DISTANCE))
            {
                interp_2d_simple_part_.setMethod(m);
                return true;
            }
            return false; 
        }
        
        bool isMsuArtificialPartActive() { return (getMethod() == geoEnums.GlobalInterpType.ARTIFICIAL) ? true : false; }
        bool isInterpSimpleMinCurvePartResampleActive() { return (getMethod() == geoEnums.GlobalInterpType.MIN_CURV_SIMPLE_RESAMPLE) ? true : false; }
        bool isInterpConvergentPartMainActive() { return (getMethod() == geoEnums.GlobalInterpType.GT_CONVERGENT) ? true : false; }
        bool isInterpConvergentPartIsochoreActive() { return (getMethod() == geoEnums.GlobalInterpType.CONVISO) ? true : false; }
        bool isMsuKrigingDistrPartActive() { return (getMethod() == geoEnums.GlobalInterpType.KRIG_2D) ? true : false; }
        /// <summary>
        /// Both 3D kriging variants share this tab, next to the variogram tab.
        /// </summary>
        bool isMsuKt3DPartActive() { return ((getMethod() == geoEnums.GlobalInterpType.KRIG_3D_STRAT) || (getMethod() == geoEnums.GlobalInterpType.KRIG_3D)) ? true : false; }
        /// <summary>
        /// GT_CONVERGENT and CONVISO each have their own main tab but share this one.
        /// </summary>
        bool isInterpConvergentAdvancedPartActive() { return ((getMethod() == geoEnums.GlobalInterpType.GT_CONVERGENT) || (getMethod() == geoEnums.GlobalInterpType.CONVISO)) ? true : false; }
        bool isInterpSgSim2DPartActive() { return ((getMethod() == geoEnums.GlobalInterpType.SG_SIM_2D) || (getMethod() == geoEnums.GlobalInterpType.SG_SIM_2D_LOG)) ? true : false; }
        bool isInterpEstimationPartActive() { return (getMethod() == geoEnums.GlobalInterpType.PROP_ESTIMATION) ? true : false; }

        /// <summary>
        /// The hint tab serves eleven methods and receives the method when one of them is selected.
        /// CONVISO, MIN_CURV_SIMPLE, ARTIFICIAL, MIN_CURV_SIMPLE_RESAMPLE and PROP_ESTIMATION show
        /// no hint.
        /// </summary>
        bool isInterpHintPartActive()
        {
            geoEnums.GlobalInterpType m = getMethod();

            if ((m == geoEnums.GlobalInterpType.GT_CONVERGENT)
            ||  (m == geoEnums.GlobalInterpType.MIN_CURV)
            ||  (m == geoEnums.GlobalInterpType.KRIG_2D)
            ||  (m == geoEnums.GlobalInterpType.KRIG_3D)
            ||  (m == geoEnums.GlobalInterpType.KRIG_3D_STRAT)
            ||  (m == geoEnums.GlobalInterpType.WEIGHTED_MOVING_AVERAGE)
            ||  (m == geoEnums.GlobalInterpType.MOVING_AVERAGE)
            ||  (m == geoEnums.GlobalInterpType.DIRECTIONAL_MOVING_AVERAGE)
            ||  (m == geoEnums.GlobalInterpType.SG_SIM_2D)
            ||  (m == geoEnums.GlobalInterpType.SG_SIM_2D_LOG)
            ||  (m == geoEnums.GlobalInterpType.INVERSE_DISTANCE))
            {
                interp_hint_part_.setMethod(m);
                return true;
            }
            return false;
        }

        public MsuInterpolatePart() { }

        /// <summary>
        /// Fills the method list and registers the tabs. It runs with events disabled, so filling
        /// the combo box does not fire onMethodChanged.
        /// </summary>
        public override void onInitialize()
        {
            using (UiUserControl.DisableEventScope noevent = new UiUserControl.DisableEventScope(this))
            {
                base.onInitialize();
                // Every entry stores the enum value as its int, which getMethod casts back. The
                // order of the addItem calls is the order of the list.
                cb_method_.BeginUpdate();
                cb_method_.addItem(geoUtils.nameOf(geoEnums.GlobalInterpType.GT_CONVERGENT), (int)geoEnums.GlobalInterpType.GT_CONVERGENT);
                cb_method_.addItem(geoUtils.nameOf(geoEnums.GlobalInterpType.CONVISO), (int)geoEnums.GlobalInterpType.CONVISO);
                cb_method_.addItem(geoUtils.nameOf(geoEnums.GlobalInterpType.MIN_CURV), (int)geoEnums.GlobalInterpType.MIN_CURV);
                cb_method_.addItem(geoUtils.nameOf(geoEnums.GlobalInterpType.MIN_CURV_SIMPLE), (int)geoEnums.GlobalInterpType.MIN_CURV_SIMPLE);
                cb_method_.addItem(geoUtils.nameOf(geoEnums.GlobalInterpType.INVERSE_DISTANCE), (int)geoEnums.GlobalInterpType.INVERSE_DISTANCE);

                // KRIG_2D is listed only at debug level 2 or above. Below that it has no entry, so
                // setMethod(KRIG_2D) cannot select it.
                if (getOperationalDebugLevel() >= 2)
                {
                    cb_method_.addItem(geoUtils.nameOf(geoEnums.GlobalInterpType.KRIG_2D), (int)geoEnums.GlobalInterpType.KRIG_2D);
                }

                cb_method_.addItem(geoUtils.nameOf(geoEnums.GlobalInterpType.KRIG_3D), (int)geoEnums.GlobalInterpType.KRIG_3D);
                cb_method_.addItem(geoUtils.nameOf(geoEnums.GlobalInterpType.KRIG_3D_STRAT), (int)geoEnums.GlobalInterpType.KRIG_3D_STRAT);
                cb_method_.addItem(geoUtils.nameOf(geoEnums.GlobalInterpType.WEIGHTED_MOVING_AVERAGE), (int)geoEnums.GlobalInterpType.WEIGHTED_MOVING_AVERAGE);
                cb_method_.addItem(geoUtils.nameOf(geoEnums.GlobalInterpType.DIRECTIONAL_MOVING_AVERAGE), (int)geoEnums.GlobalInterpType.DIRECTIONAL_MOVING_AVERAGE);
                cb_method_.addItem(geoUtils.nameOf(geoEnums.GlobalInterpType.SG_SIM_2D), (int)geoEnums.GlobalInterpType.SG_SIM_2D);
                cb_method_.addItem(geoUtils.nameOf(geoEnums.GlobalInterpType.SG_SIM_2D_LOG), (int)geoEnums.GlobalInterpType.SG_SIM_2D_LOG);
                cb_method_.addItem(geoUtils.nameOf(geoEnums.GlobalInterpType.MOVING_AVERAGE), (int)geoEnums.GlobalInterpType.MOVING_AVERAGE);
                cb_method_.addItem(geoUtils.nameOf(geoEnums.GlobalInterpType.ARTIFICIAL), (int)geoEnums.GlobalInterpType.ARTIFICIAL);
                cb_method_.addItem(geoUtils.nameOf(geoEnums.GlobalInterpType.MIN_CURV_SIMPLE_RESAMPLE), (int)geoEnums.GlobalInterpType.MIN_CURV_SIMPLE_RESAMPLE);
                cb_method_.addItem(geoUtils.nameOf(geoEnums.GlobalInterpType.PROP_ESTIMATION), (int)geoEnums.GlobalInterpType.PROP_ESTIMATION);

                cb_method_.EndUpdate();


                // The fields used by the variogram, simple and hint predicates are assigned just
                // before their addPart calls. This keeps them non-null whenever tabs_ evaluates
                // those predicates.
                tabs_.addPart(new InterpMinCurvePart(), "IDB_BUTTON_SETTINGS", isInterpMinCurvePartActive);
                tabs_.addPart(new InterpSimpleMinCurvePartDipAzim(), "IDB_BUTTON_SETTINGS", isInterpSimpleMinCurvePartDipAzimActive);

                interp_2d_variogram_part_ = new Interp2dVariogramPart();
                tabs_.addPart(interp_2d_variogram_part_, "IDB_BUTTON_SHOW_VARIOGRAM_FIT", isInterp2dVariogramPartActive);

                interp_2d_simple_part_ = new Interp2dSimplePart();
                tabs_.addPart(interp_2d_simple_part_, "IDB_BUTTON_SETTINGS", isInterp2dSimplePartActive);
                tabs_.addPart(new MsuArtificialPart(), "IDB_BUTTON_SETTINGS", isMsuArtificialPartActive);
                tabs_.addPart(new InterpSimpleMinCurvePartResample(), "IDB_BUTTON_SETTINGS", isInterpSimpleMinCurvePartResampleActive);
                tabs_.addPart(new InterpConvergentPartMain(), "IDB_BUTTON_SETTINGS", isInterpConvergentPartMainActive);
                tabs_.addPart(new InterpConvergentPartIsochore(), "IDB_BUTTON_SETTINGS", isInterpConvergentPartIsochoreActive);
                tabs_.addPart(new MsuKrigingDistrPart(), "IDB_BUTTON_DISTR_NORMAL", isMsuKrigingDistrPartActive);
                tabs_.addPart(new MsuKt3DPart(), "IDB_BUTTON_DISTR_NORMAL", isMsuKt3DPartActive);
                tabs_.addPart(new InterpConvergentAdvancedPart(), "IDB_BUTTON_EXPERT", isInterpConvergentAdvancedPartActive);
                tabs_.addPart(new InterpSgSim2DPart(), "IDB_BUTTON_SETTINGS", isInterpSgSim2DPartActive);
                tabs_.addPart(new InterpEstimationPart(), "IDB_BUTTON_SETTINGS", isInterpEstimationPartActive);

                interp_hint_part_ = new InterpHintPart();
                tabs_.addPart(interp_hint_part_, "IDB_SUBJECT_UNKNOWN", isInterpHintPartActive);

                tabs_.setInvisibleWhenDisable(true);

                // The handler is attached after all tabs are added, so every registered part can
                // raise it.
                tabs_.part_post_init_ += onPartPostInit;
            }
        }
        
        /// <summary>
        /// Refreshes the base first, then the tabs, then the page inputs for the current method.
        /// </summary>
        public override void updateDependencies()
        {
            using (UiUserControl.DisableEventScope noevent = new UiUserControl.DisableEventScope(this))
            {
                base.updateDependencies();                
                tabs_.updateDependencies();
                updateInput();                
            }
        }

        /// <summary>
        /// Tells the owning MsuExecutePage which inputs the current method needs. It does nothing
        /// outside such a page or for ARTIFICIAL, and in those cases the page keeps its previous
        /// input state.
        /// </summary>
        void updateInput()
        {
            MsuExecutePage page = getPage() as MsuExecutePage;
            if(page != null) 
            {
                geoEnums.GlobalInterpType method = getMethod();

                if (method == geoEnums.GlobalInterpType.ARTIFICIAL)
                    return;

                // bhtd is true only for GT_CONVERGENT, MIN_CURV, MIN_CURV_SIMPLE and CONVISO.
                bool bhtd = ((method == geoEnums.GlobalInterpType.GT_CONVERGENT)
                              || (method == geoEnums.GlobalInterpType.MIN_CURV)
                              || (method == geoEnums.GlobalInterpType.MIN_CURV_SIMPLE)
                              || (method == geoEnums.GlobalInterpType.CONVISO)) ? true : false;

                // bddd is false only for the two SG_SIM_2D variants. MIN_CURV gives
                // updateInput(true, true, true), SG_SIM_2D gives (true, false, false) and KRIG_3D
                // gives (true, false, true).
                bool bddd = ((method != geoEnums.GlobalInterpType.SG_SIM_2D)
                          && (method != geoEnums.GlobalInterpType.SG_SIM_2D_LOG)) ? true : false;

                page.updateInput(true, bhtd, bddd);
            }
        }

        /// <summary>
        /// The method tabs are valid as well.
        /// </summary>
        public override bool isValid()
        {
            // The && short-circuits, so base.isValid is not called when any tab is invalid.
            return tabs_.isValid() && base.isValid();
        }

        /// <summary>
        /// The method tabs write their settings into the page's surface style, as the page loaded
        /// them.
        /// </summary>
        public override bool apply()
        {
            MsuExecutePage page = getPage() as MsuExecutePage;
            // Tabs that were never initialized are skipped. The first failure returns false, which
            // leaves later tabs unapplied and skips base.apply.
            for (int i = 0; i < tabs_.getNoRealControls(); i++)
            {
                UiPart part = tabs_.getPartAt(i);
                if (part.isInitialized() && !(page != null ? page.applyPart(part) : part.apply()))
                    return false;
            }
            return base.apply();
        }

        /// <summary>
        /// Casts the int stored with the selected combo entry back to the method enum.
        /// </summary>
        public geoEnums.GlobalInterpType getMethod() { return (geoEnums.GlobalInterpType)cb_method_.getInt(); }

        /// <summary>
        /// Selects the method and shows its tabs; a method with no entry leaves the selection.
        /// </summary>
        public void setMethod(geoEnums.GlobalInterpType method)
        {
            using (UiUserControl.DisableEventScope noevent = new UiUserControl.DisableEventScope(this))
            {
                // Setting the value happens with events disabled, and only updateIsActive follows.
                // The dependency and page-input updates done in onMethodChanged are not run here.
                cb_method_.setValue((int)method);
                tabs_.updateIsActive();
            }
        }

        /// <summary>
        /// When the base refuses, it returns false without touching the combo box subscription. The
        /// null check covers a combo box that does not exist yet.
        /// </summary>
        public override bool handleInternalEvents(bool subscribe)
        {
            if (!base.handleInternalEvents(subscribe))
                return false;

            if (cb_method_ != null)
            {
                if (subscribe) cb_method_.SelectedIndexChanged += onMethodChanged;
                else cb_method_.SelectedIndexChanged -= onMethodChanged;
            }
            return true;
        }

        /// <summary>
        /// These three are kept as fields because their predicates call setMethod on them, and they
        /// are set in onInitialize.
        /// </summary>
        private InterpHintPart interp_hint_part_;
        private Interp2dVariogramPart interp_2d_variogram_part_;
        private Interp2dSimplePart interp_2d_simple_part_;
    }
}
