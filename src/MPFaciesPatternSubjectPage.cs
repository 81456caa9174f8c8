/*
 * Backs the settings page that edits a facies pattern's template and facies mapping. reset lists
 * the project's templates and then calls onSelect, which refills the mapping table. The arrow
 * buttons reorder table rows. apply writes the selected template id and one code per table row
 * back to the pattern.
 */
using System;

namespace USP_NS
{
  public partial class MPFaciesPatternSubjectPage : MPFaciesPatternSubjectPage_Design
  {
    public MPFaciesPatternSubjectPage()
    {
    }

#region Overridden area

    public override void onInitialize()
    {
      base.onInitialize();

      cb_list_.getList().useContinuous(false);

      UiBaseControls_NS.UiToolTip t = UiBaseDialogs_NS.ClrDialogHelper.getToolTip();

      t.addHead(hint_, "Template and facies mapping"); 
      t.addItem(hint_, "You can change the template attached to this pattern."); 
      t.addItem(hint_, "The facies (codes) that were in the original training image will be mapped directly to the current template."); 
      t.addItem(hint_, "You can also re-map the facies that were in the original training image to the current template by using the arrows."); 
    }

    /// <summary>
    /// Lists the project's templates with the pattern's own template selected, and shows the
    /// pattern's facies mapped onto it.
    /// </summary>
    public override unsafe void reset()
    {
      base.reset();

      MPFaciesPatternSubject* mop = (MPFaciesPatternSubject*)getSubject();
      ParentSubject* parent = getRoot().getProject();

      // Without a pattern or a project, this returns before list.reset(), so the list and the
      // table keep their previous contents.
      if (mop == null || parent == null)
        return;

      UiBaseControls_NS.UiItemList list = cb_list_.getList();
      list.reset();
      // Only children that toTemplateSubject accepts are added, so list indices count templates
      // rather than project children. The entry just added is at getSize() - 1. For example, if
      // the pattern's template is the second template found, entry 1 is selected. When no template
      // matches, nothing is selected here.
      for (int i = 0; i < (int)parent->kids_.size(); i++)
      {
        NamedSubject* kid = (NamedSubject*)(uint)parent->kids_[i];
        if (Module1.toTemplateSubject(&kid->identifyable_) == null)
          continue;
        list.addSubject(new string(Module1.getName(kid)), null, kid, &kid->identifyable_.kid_);
        if (kid->identifyable_.id_ == mop->getTemplateId())
          cb_list_.setSelected(cb_list_.getSize() - 1);
      }
      // Called directly so the table is refilled whether or not setSelected raised
      // SelectedIndexChanged.
      onSelect(this, EventArgs.Empty);
    }

    /// <summary>
    /// The pattern gets the selected template and the codes its facies are mapped to, row by row.
    /// </summary>
    public override unsafe bool apply()
    {
      MPFaciesPatternSubject* mop = (MPFaciesPatternSubject*)getSubject();
      NamedSubject* nn = (NamedSubject*)cb_list_.getList().getSubject();

      // With no pattern or no selected template, the pattern is left as it was and only the base
      // apply runs.
      if (mop != null && nn != null)
      {
        mop->setTemplateId(nn->identifyable_.id_);
        IntVector* to = mop->getFaciesTo();
        // The mapped codes are rebuilt from scratch, so the vector ends with one code per table
        // row, in row order. Table rows are numbered from 1 to getNoRows().
        to->clear();
        for (int row = 1; row <= tbl_table_.getNoRows(); row++)
          to->push_back(tbl_table_.getFacies(row));
      }
      return base.apply();
    }

    public override void updateDependencies()
    {      
      base.updateDependencies();
    }


    public override bool handleInternalEvents(bool subscribe)
    {
      // When the base call fails, false is returned before any handler is attached or detached.
      if (!base.handleInternalEvents(subscribe))
        return false;

			// Removing a new EventHandler works because delegates on the same method and target
			// compare equal. Each control is null-checked on its own.
			if (cb_list_ != null) 
        if (subscribe) cb_list_.SelectedIndexChanged += new EventHandler(onSelect);
        else          cb_list_.SelectedIndexChanged -= new EventHandler(onSelect);

			if (btn_reset_ != null) 
        if (subscribe) btn_reset_.Click += new EventHandler(onReset);
        else          btn_reset_.Click -= new EventHandler(onReset);

			if (btn_move_up_ != null) 
        if (subscribe) btn_move_up_.Click += new EventHandler(onMoveUp);
        else          btn_move_up_.Click -= new EventHandler(onMoveUp);

			if (btn_move_down_ != null) 
        if (subscribe) btn_move_down_.Click += new EventHandler(onMoveDown);
        else          btn_move_down_.Click -= new EventHandler(onMoveDown);

      return true;
    }   

#endregion Overridden area

#region Event handlers

    private unsafe void onSelect(object sender, EventArgs e)
    {
      // The using block disposes the scope on every early return as well.
      using(UiBaseControls_NS.UiUserControl.DisableEventScope des = new UiBaseControls_NS.UiUserControl.DisableEventScope(this))     
      {
        onEvent();
      
        MPFaciesPatternSubject* mop = (MPFaciesPatternSubject*)getSubject();

        // A missing pattern, project, controller or style stops the refresh and leaves the table
        // unchanged.
        if (mop == null) 
          return;

        ClrRoot root = getRoot();

        ParentSubject* parent = root.getProject();

        if (parent == null)
          return;

        NamedSubject* nn = (NamedSubject*)cb_list_.getList().getSubject();

        ProcessUnitHead* head = Module1.getController(nn);
        
        if (head == null)
          return;

        ColorTableStyle* new_style = Module1.getStyle(head);

        if (new_style == null)
          return;

        // The original style comes from the template id the pattern stores, not from the list
        // selection. It may stay null, and the table is still reset.
        NamedSubject* named = parent->find(mop->getTemplateId());
        
        TemplateSubject* tmp = Module1.getProcessedTemplate(named);
        
        ColorTableStyle* orig_style = null;
        
        if (tmp != null)
          orig_style = Module1.getStyle(tmp);

        tbl_table_.reset(new_style, mop->getFaciesFrom(), mop->getFrequency(), orig_style, mop->getFaciesTo());
      }
    }

    private void onMoveUp(object sender, EventArgs e)
    {
      // The up button passes true to move and the down button passes false.
      tbl_table_.move(true);
    }

    private void onMoveDown(object sender, EventArgs e)
    {
      tbl_table_.move(false);
    }


#endregion Event handlers
  }

  #region Enums

  /// <summary>
  /// Default values run from 0 to 3 in declaration order.
  /// </summary>
  public enum AttributeState   {ATTRIBUTE_OK, ATTRIBUTE_CONST, ATTRIBUTE_UNDEF, ATTRIBUTE_NONE};

  #endregion Enums
}
