/*
 * Holds a tab set of four volume-calculation input pages. Validation, reset, apply and dependency
 * updates each combine the tab set with the base class. onInitialize adds the pages and then hooks
 * onPartPostInit, so each page is initialized, reset with 0 and has its dependencies updated while
 * this control's events are disabled.
 */
using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiSubjectModels_NS;
using UiResources;

namespace USP_NS
{
internal class VolCalcInputSettingsTabs : VolCalcCommonSettingsTabs_Design
{
    /// <summary>
    /// Only the tab set's validity is checked here; base checks are left to isValid.
    /// </summary>
    protected bool isSingleStyleOk()
    {
        bool retval = tabs_.isValid();

        return retval;
    }       //isSingleStyleOk

 
    protected void onPartPostInit(object sender, PartPostInitEventArgs e)
    {
        // Disabling events for the scope keeps a page's setup from firing this control's change
        // handlers.
        using (UiUserControl.DisableEventScope scoper = new UiUserControl.DisableEventScope(this))
        {
            base.onEvent();

            UiPart part = e.getPart() as UiPart;

            part.initializePart();
            part.reset(0);
            part.updateDependencies();
        }
    }       //onPartPostInit


    public VolCalcInputSettingsTabs()
    {
        this.Text = "Properties";
    }        //VolCalcInputSettingsTabs - constructor



    public override bool isValid()
    {
        bool retval = false;

        // If the tab set fails, base.isValid is never called.
        if (!isSingleStyleOk())
            return false;                

        retval = base.isValid();

        return retval;
    }       //isValid



    /// <summary>
    /// The tabs show, and write back, the volume calculation style's inputs.
    /// </summary>
    public override void reset()
    {
        base.reset();
        tabs_.reset(0);
    }

    public override bool apply()
    {
        // The && short-circuits, so base.apply runs only after every tab applied successfully.
        return tabs_.apply() && base.apply();
    }

    public override void onInitialize()
    {
        base.onInitialize();

        tabs_.addPart(new VolCalcHCPhaseTab(), "IDB_SUBJECT_CONTACT_SET");
        tabs_.addPart(new VolCalcInputPropsGeneralTab(), "IDB_SUBJECT_PROPERTY");
        tabs_.addPart(new VolCalcInputPropsOilTab(), "IDB_PROPERTY_PRODUCTION_OIL");
        tabs_.addPart(new VolCalcInputPropsGasTab(), "IDB_PROPERTY_PRODUCTION_GAS");
            
        // The handler is registered before endDelayedInitialization, the last call here, so it is
        // already in place for anything that call raises.
        tabs_.part_post_init_ += new PartPostInitEventHandler(onPartPostInit);            
        tabs_.endDelayedInitialization();
    }       //onInitialize

    public override void updateDependencies()     // inherited
    {
        // Base dependencies update before the tab set's pages.
        base.updateDependencies();
        tabs_.updateDependencies();
    }       //updateDependencies
    
} // class
} //namespace
