using System;
using System.Windows.Forms;
using UiSubjectModels_NS;
using UiBaseDialogs_NS;
using UiPmoProcessInterface_NS;
using shared;
using UiBaseControls_NS;
using MPFacies;
using UiDrillDownCases_NS;
using UiSubjectCases_NS;
using UiHistogramCases_NS;
using UiTemplateCases_NS;
using UiFilterCases_NS;
using UiPmoProcesses_NS;
using UiDdpmCases_NS;
using UiMathTransformCases_NS;
using UiSubjectCaseBrowserCases_NS;
using UiSubjectBaseDialogs_NS;
using UiSubjectWells_NS;
namespace USP_NS
{
/// <summary>
/// How the page's style is made again when the property or template changes: with the current
/// settings kept, or afresh.
/// </summary>
internal class PageCreateSettings
{
    public readonly bool keep_settings_;

    public PageCreateSettings(bool keep_settings)
    {
        keep_settings_ = keep_settings;
    }
}

internal static class Page_Create
{
    /// <summary>
    /// Asks whether the settings made so far are kept for the new choice; a page that is not
    /// shown keeps them without asking.
    /// </summary>
    public static bool queryKeepSetins(UiPage page)
    {
        if (!page.Visible || !page.IsHandleCreated)
            return true;
        return MessageBox.Show(page, "Keep the current settings?", page.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
    }
}

internal partial class PmoExecutePage: PmoExecutePage_Design
{
    // FIELDS

    private bool                is_discrete_;
    private UiPart              common_;
    private Interpolate3StylePart  zones_;
    private InterpSeedKit       interp_seed_kit_;
    private unsafe shared.SharedPtr *    tmp_subject_;
    private unsafe shared.SharedPtr * copy_of_style_;

    /// <summary>
    /// The flag chooses the page for discrete (facies) or continuous (petrophysical) properties;
    /// the zone settings part is made for the same kind.
    /// </summary>
    public unsafe PmoExecutePage(bool is_discrete)
    {
        is_discrete_ = is_discrete;
        zones_ = new Interpolate3StylePart(is_discrete);
        interp_seed_kit_ = new InterpSeedKit();
        tmp_subject_ = createSharedPtr();
        copy_of_style_ = createSharedPtr();
    }

    /// <summary>
    /// Allocated new empty shared data
    /// </summary>
    /// <returns>shared data pointer</returns>
    private unsafe shared.SharedPtr* createSharedPtr()
    {
        // Allocates exactly 4 bytes, the single int this block holds, and zeroes it. If allocation
        // fails, null is returned and nothing is written.
        shared.SharedPtr* sda = (shared.SharedPtr*)Module1.@new(4u);
        if (sda != null)
        {
            *(int*)sda = 0;
        }
        return sda;
    }
    // METHODS

    protected unsafe ModelingStyle * getStyle()
    {
        // Requires copy_of_style_ to be non-null. Only the int stored at its start is passed on.
        return Module1.getModelingStyleFromHandle( *(int *)copy_of_style_);
    }

    protected bool
      useExisting()
    {
    return radio_use_existing_.Checked;
    }

    /// <summary>
    /// The style the page edits becomes that of the chosen property (the process's own one for a
    /// property still to make), unless the settings are kept; the zone panel then shows it.
    /// </summary>
    protected unsafe void
      resetStyle(PageCreateSettings settings)
    {
    if(getStyle() == null || !settings.keep_settings_)
    {
      ModelingStyle* style = useExisting()
        ? Module1.getPropertyModelingStyle(getProperty(false))
        : (getProcess() != null ? Module1.getModelingStyleEx(getProcess(), true) : null);
      int handle = style != null ? (int)style + 4 : 0;

      Module1.acquireReference(handle);
      Module1.releaseRef(*(int *)copy_of_style_);
      *(int *)copy_of_style_ = handle;
    }
    zones_.setStyle(getStyle());
    interp_seed_kit_.reset(Module1.getSeed(getStyle()), false);
    }

    protected void
      resetPropertyList()
    {
    using(UiUserControl.DisableEventScope scope =
      new UiUserControl.DisableEventScope(this))
    {
      cb_property_list_.rebuild();
      cb_property_list_.getList().autoEnable();
    }

    // With an empty list, "use existing" is disabled and unchecked, so the page cannot stay in a
    // mode with nothing to pick.
    bool using_templates = !cb_property_list_.getList().isEmpty();

    radio_use_existing_.Enabled = using_templates;

    if(!using_templates)
      radio_use_existing_.Checked = false;
    }

    protected unsafe void
      onUseExisting(object sender, System.EventArgs e)
    {
    using(UiUserControl.DisableEventScope scope = 
                new UiUserControl.DisableEventScope(this))
    {
      // onEvent runs before the early returns, so it runs even when nothing else changes.
      onEvent();

      resetStyle( new PageCreateSettings(Page_Create.queryKeepSetins(this)));
      updateDependencies();
    }
    }

    protected unsafe void
      onPropertyList(object sender, System.EventArgs e)
    {
    using(UiUserControl.DisableEventScope scope = 
                new UiUserControl.DisableEventScope(this))
    {
      onEvent();

      // Bail out while dropdown is open.
      if(cb_property_list_.DroppedDown)
        return;

      // Bail out if selection hasn't changed.
      if(!cb_property_list_.getList().hasSelectedTagChanged())
        return;

      resetStyle( new PageCreateSettings(Page_Create.queryKeepSetins(this)));
      updateDependencies();

      cb_property_list_.Focus();
    }
    }

    protected unsafe void
    onTemplateList(object sender, System.EventArgs e)
    {
    using(UiUserControl.DisableEventScope scope = 
                new UiUserControl.DisableEventScope(this))
    {
      onEvent();

      // Bail out while dropdown is open.
      if(cb_template_list_.DroppedDown)
        return;

      // Bail out if selection hasn't changed.
      if(!cb_template_list_.getList().hasSelectedTagChanged())
        return;

      // The property to make takes the chosen template, and its name is overwritten with the
      // template's, replacing anything typed before.
      setPropertyTemplate((NamedSubject *)cb_template_list_.getList().getSubject());

      resetStyle( new PageCreateSettings(Page_Create.queryKeepSetins(this)));
      updateDependencies();

      cb_template_list_.Focus();
    }
    }

    protected void
      onShowCommon(object sender, System.EventArgs e)
    {
    common_panel_page_.Visible = true;
    zone_panel_page_.Visible = false;

    // Each panel is initialised lazily on its first show only.
    if(!common_.isInitialized())
      common_.initialize();

    updateDependencies();
    }

    protected void
      onShowZones(object sender, System.EventArgs e)
    {
    common_panel_page_.Visible = false;
    zone_panel_page_.Visible = true;

    if(!zones_.isInitialized())
      zones_.initialize();

    updateDependencies();
    }

    protected void
      onPmoResize(object sender, System.EventArgs e)
    {
    // Panel visibility is re-derived from the radio buttons.
    common_panel_page_.Visible = radio_show_common_.Checked;
    zone_panel_page_.Visible = radio_show_zone_.Checked;
    }
        /// <summary>
        /// Releases the two native blocks this page owns. Each pointer may be null, so each is
        /// checked on its own. The int at the start of a block is passed to releaseRef before the block is
        /// deleted, because it cannot be read after delete.
        /// </summary>
        private unsafe void releaseNativeBlocks()
        {
            shared.SharedPtr* sda2;
            shared.SharedPtr* sda;
            shared.SharedPtr* p = this.tmp_subject_;
            if (p != null)
            {
                sda = p;
                Module1.releaseRef(*(int*) sda);
                Module1.delete(sda);
                this.tmp_subject_ = null;
            }

            shared.SharedPtr* preg = this.copy_of_style_;
            if (preg != null)
            {
                sda2 = preg;
                Module1.releaseRef(*(int*) sda2);
                Module1.delete(sda2);
                this.copy_of_style_ = null;
            }
        }

        public override bool
      isValid()
    {
        // Common settings are checked before zone settings, and zones only when common passes. On
        // failure the radios switch to the failing panel. Setting Checked does not raise Click, so
        // updateDependencies is called here directly.
        if (!common_.isValidEx())
        {
            radio_show_common_.Checked = true;
            radio_show_zone_.Checked = false;
            updateDependencies();
            return false;
        }
        if (!zones_.isValidEx())
        {
            radio_show_common_.Checked = false;
            radio_show_zone_.Checked = true;
            updateDependencies();
            return false;
        }
        Update();
        return base.isValid();
    }
    // IMPLEMENT

    // Event handling.

    public override bool
    handleInternalEvents(bool subscribe)
    {
    if(!base.handleInternalEvents(subscribe))
      return false;

    if(radio_use_existing_ != null)
      if(subscribe)
        radio_use_existing_.Click += 
          new EventHandler(onUseExisting);
      else
        radio_use_existing_.Click -= 
          new EventHandler(onUseExisting);

    if(radio_show_common_ != null)
      if(subscribe)
        radio_show_common_.Click += 
          new EventHandler(onShowCommon);
      else
        radio_show_common_.Click -= 
          new EventHandler(onShowCommon);

    if(radio_show_zone_ != null)
      if(subscribe)
        radio_show_zone_.Click += 
            new EventHandler(onShowZones);
      else
        radio_show_zone_.Click -= 
            new EventHandler(onShowZones);

    if(btn_show_dan_ != null)
      if(subscribe)
        btn_show_dan_.Click += 
          new EventHandler(onShowDan);
      else
        btn_show_dan_.Click -= 
          new EventHandler(onShowDan);

    if(btn_show_histogram_ != null)
      if(subscribe)
        btn_show_histogram_.Click += 
          new EventHandler(onShowHistogram);
      else
        btn_show_histogram_.Click -= 
          new EventHandler(onShowHistogram);

    if(btn_show_template_ != null)
      if(subscribe)
        btn_show_template_.Click += 
          new EventHandler(onShowTemplateSettings);
      else
        btn_show_template_.Click -= 
          new EventHandler(onShowTemplateSettings);

    if(btn_show_filter_ != null)
      if(subscribe)
        btn_show_filter_.Click += 
          new EventHandler(onShowFilter);
      else
        btn_show_filter_.Click -= 
          new EventHandler(onShowFilter);

    // SelectedIndexChanged and DropDownClosed both route to onPropertyList. Changes made while the
    // list is open are skipped, and the close event then applies the final choice once.
    if(cb_property_list_ != null)
      if(subscribe)
        cb_property_list_.SelectedIndexChanged += 
          new EventHandler(onPropertyList);
      else
        cb_property_list_.SelectedIndexChanged -= 
          new EventHandler(onPropertyList);

    if(cb_property_list_ != null)
      if(subscribe)
        cb_property_list_.DropDownClosed += 
          new EventHandler(onPropertyList);
      else
        cb_property_list_.DropDownClosed -= 
          new EventHandler(onPropertyList);

    // Wired to both events for the same reason as the property list.
    if(cb_template_list_ != null)
      if(subscribe)
        cb_template_list_.SelectedIndexChanged += 
          new EventHandler(onTemplateList);
      else
        cb_template_list_.SelectedIndexChanged -= 
          new EventHandler(onTemplateList);

    if(cb_template_list_ != null)
      if(subscribe)
        cb_template_list_.DropDownClosed += 
          new EventHandler(onTemplateList);
      else
        cb_template_list_.DropDownClosed -= 
          new EventHandler(onTemplateList);

    if(chk_seed_use_ != null)
      if(subscribe)
        chk_seed_use_.Click += 
          new EventHandler(onUpdateDependencies);
      else
        chk_seed_use_.Click -= 
          new EventHandler(onUpdateDependencies);

    if(this != null)
      if(subscribe)
        Resize += 
          new EventHandler(onPmoResize);
      else
        Resize -= 
          new EventHandler(onPmoResize);

    return true;
    }

    public unsafe void
      setPropertyTemplate(NamedSubject * template_subject)
    {
    setPropertyTemplate(template_subject, true);
    }

    /// <summary>
    /// Chooses the template of the property to make (listing it when the list lacks it); with
    /// use_name the property name follows the template, as when it is chosen in the list.
    /// </summary>
    public unsafe void
      setPropertyTemplate(NamedSubject * template_subject, bool use_name)
    {
    using(UiUserControl.DisableEventScope scope =
      new UiUserControl.DisableEventScope(this))
    {
      int index = cb_template_list_.Items.Count - 1;
      while(index >= 0 && !((cb_template_list_.Items[index] as UiListEntry) != null && ((UiListEntry)cb_template_list_.Items[index]).Subject == template_subject))
        --index;

      if(index < 0 && template_subject != null)
      {
        cb_template_list_.getList().addSubject(new string(Module1.getName(template_subject)), null, template_subject, template_subject);
        index = cb_template_list_.Items.Count - 1;
      }
      cb_template_list_.setSelected(index);
      Module1.setTemplate((NamedSubject *)getProperty(true), template_subject);

      if(use_name && template_subject != null)
        ed_property_name_.setString(new string(Module1.getName(template_subject)));
    }
    }

    public unsafe PropertySubject * getProperty()
    {
      return getProperty(true);
    }

    /// <summary>
    /// The chosen existing property, or the property the run is still to make; that one is
    /// made on first use only when create is set.
    /// </summary>
    public unsafe PropertySubject * getProperty(bool create)
    {
      if(useExisting())
        return (PropertySubject *)cb_property_list_.getPropertySubject();

      if(*(int *)tmp_subject_ == 0 && create)
      {
        PropertySubject * property = Module1.createTemporaryProperty(is_discrete_);
        Module1.acquireReference((int)property + 4);
        *(int *)tmp_subject_ = (int)property + 4;
        Module1.setTemplate((NamedSubject *)property, (NamedSubject *)cb_template_list_.getList().getSubject());
      }
      return *(int *)tmp_subject_ != 0 ? (PropertySubject *)(*(int *)tmp_subject_ - 4) : null;
    }

    /// <summary>
    /// The settings of a subject (the property, its template) open in their own dialog.
    /// </summary>
    private unsafe void showSettings(NamedSubject * subject)
    {
      if(subject != null)
        new UiSettingsDialog(new string(Module1.getName(subject)), subject, null).Show(this);
    }

    protected unsafe void
      onShowDan(object sender, System.EventArgs e)
    {
    using(UiUserControl.DisableEventScope scope =
      new UiUserControl.DisableEventScope(this))
    {
      onEvent();
      showSettings((NamedSubject *)getProperty(false));
    }
    }

    protected unsafe void
      onShowHistogram(object sender, System.EventArgs e)
    {
    using(UiUserControl.DisableEventScope scope =
      new UiUserControl.DisableEventScope(this))
    {
      onEvent();
      showSettings((NamedSubject *)getProperty(false));
    }
    }

    protected unsafe void
      onShowTemplateSettings(object sender, System.EventArgs e)
    {
    using(UiUserControl.DisableEventScope scope =
      new UiUserControl.DisableEventScope(this))
    {
      onEvent();
      PropertySubject * property = getProperty(false);
      showSettings(property != null ? (NamedSubject *)Module1.getTemplate((NamedSubject *)property)
                                    : (NamedSubject *)cb_template_list_.getList().getSubject());
    }
    }

    protected unsafe void
      onShowFilter(object sender, System.EventArgs e)
    {
    using(UiUserControl.DisableEventScope scope =
      new UiUserControl.DisableEventScope(this))
    {
      onEvent();
      PropertySubject * property = getProperty(false);
      showSettings(property != null ? (NamedSubject *)property->getFolder() : null);
    }
    }

    /// <summary>
    /// The common panel and the zone panel are placed on their pages; the common settings have
    /// no part class of their own among the project's files, so that panel holds a plain part.
    /// </summary>
    public override void
      onInitialize()
    {
    using(UiUserControl.DisableEventScope scope =
      new UiUserControl.DisableEventScope(this))
    {
      base.onInitialize();

      // The existing properties listed are of the page's own kind.
      cb_property_list_.getList().useContinuous(!is_discrete_);
      cb_property_list_.getList().useDiscrete(is_discrete_);

      interp_seed_kit_.initialize(hint_seed_, chk_seed_use_, ed_seed_);

      common_ = new UiPart();
      common_.Dock = DockStyle.Fill;
      common_panel_page_.Controls.Add(common_);
      zones_.Dock = DockStyle.Fill;
      zone_panel_page_.Controls.Add(zones_);

      radio_show_zone_.Checked = true;
      radio_show_common_.Checked = false;
      onPmoResize(this, System.EventArgs.Empty);
      if(!zones_.isInitialized())
        zones_.initialize();

      resetPropertyList();
      resetStyle(new PageCreateSettings(false));
    }
    }

    public override unsafe void
      reset()
    {
    using(UiUserControl.DisableEventScope scope =
      new UiUserControl.DisableEventScope(this))
    {
      base.reset();
      resetPropertyList();
      // The choices applied last: a new property's template (given to the property to make, so
      // "use existing" is off meanwhile) and name, the existing property, and the style the
      // settings were applied to (the process's own where they were kept for an existing one).
      ModelingStyle* own = getProcess() != null ? Module1.getModelingStyleEx(getProcess(), true) : null;
      if(own != null)
      {
        radio_use_existing_.Checked = false;
        if(Module1.getNewTemplate(own) != null)
          setPropertyTemplate(Module1.getNewTemplate(own), false);
        ed_property_name_.setString(Module1.getNewName(own));
        USP_NS.SulExecutePage.selectSubject(cb_property_list_, Module1.getExistingProperty(own));
      }
      bool existing = own != null && radio_use_existing_.Enabled && Module1.getUseExisting(own);
      radio_use_existing_.Checked = existing && !Module1.getKeepSettings(own);
      resetStyle(new PageCreateSettings(false));
      radio_use_existing_.Checked = existing;
    }
    }

    public override unsafe bool
      apply()
    {
    if(common_ != null && common_.isInitialized() && !common_.apply())
      return false;
    if(zones_.isInitialized() && !zones_.apply())
      return false;
    // The page's seed is kept on the style it edits; an unticked box leaves it to be drawn at random.
    DsSeed* seed = Module1.getSeed(getStyle());
    seed->use_random_ = (byte)(chk_seed_use_.Checked ? 0 : 1);
    if(chk_seed_use_.Checked && ed_seed_.canVerify())
      seed->seed_ = ed_seed_.getInt();
    // The page's own choices are kept on the process's own style.
    ModelingStyle* own = getProcess() != null ? Module1.getModelingStyleEx(getProcess(), true) : null;
    if(own != null)
    {
      Module1.setUseExisting(own, useExisting());
      Module1.setKeepSettings(own, useExisting() && getStyle() == own);
      Module1.setExistingProperty(own, (PropertySubject *)cb_property_list_.getPropertySubject());
      Module1.setNewTemplate(own, (NamedSubject *)cb_template_list_.getList().getSubject());
      Module1.setNewName(own, ed_property_name_.getString());
    }
    return base.apply();
    }

    public override void
      updateDependencies()
    {
    using(UiUserControl.DisableEventScope scope =
      new UiUserControl.DisableEventScope(this))
    {
      base.updateDependencies();

      // An existing property is picked from its list; a new one gets a template and a name.
      bool existing = useExisting();
      cb_property_list_.Enabled = existing && !cb_property_list_.getList().isEmpty();
      cb_template_list_.Enabled = !existing;
      ed_property_name_.Enabled = !existing;
      interp_seed_kit_.updateDependencies();

      if(zones_.isInitialized() && zone_panel_page_.Visible)
        zones_.updateDependencies();
    }
    }

    public UiTextBox getEdPropertyName()
    {

        return (ed_property_name_);
    }


    protected override void
      Dispose(bool disposing)
    {
    try
    {
      if(disposing)
      {
        // Native blocks are released only on the disposing path, never from a finaliser call.
        releaseNativeBlocks();
      }
    }
    finally
    {
      // In finally so the base class is disposed even if the native release throws.
      base.Dispose(disposing);
    }
    }

} // class PmoExecutePage
} // namespace USP_NS
