/*
 * Edits an ordered chain of data transformations for the active style and shows a histogram of the
 * data at a chosen point in that chain. Each entry in the transform list is backed by a kid part
 * panel kept at the same index in kid_parts_, and the entry's enabled state is that transform's
 * active flag. Insert, move and remove first stop worker threads from the first affected index.
 * They then change both lists in step, renumber the panels and mark later statistics stale, and
 * finally refresh the histogram, the buttons and the re-examine marks. localResetTransforms
 * rebuilds the chain from the style's stored transformations, apply writes it back, and the native
 * storage behind the chain and the candidate ids is freed on disposal.
 */
namespace USP_NS
{
  using CfgModel_NS;
  using Pipe_NS;
  using System;
  using System.Collections;
  using System.Runtime.InteropServices;
  using System.Windows.Forms;
  using UiBase_NS;
  using UiBaseControls_NS;
  using UiBaseDialogs_NS;
  using UiSubjectBaseControls_NS;
  using UiSubjectBaseDialogs_NS;
  using UiSubjectBaseDialogs_NS.Settings3Dialog_NS;
  using UiSubjectWells_NS;

  internal partial class DATransformationsPart : DATransformationsPart_Design,
    IDATransformationsPart
  {
    /// <summary>
    /// Direction for move(): MOVE_UP targets the selected index minus one, MOVE_DOWN the selected
    /// index plus one.
    /// </summary>
    private enum MoveOperation
    {
      MOVE_UP,
      MOVE_DOWN
    }

    /// <summary>
    /// Where insert() places a new transform: at the selected index, just after it, or at the end.
    /// Above and below fall back to the end when nothing is selected.
    /// </summary>
    private enum InsertOperation
    {
      INSERT_ABOVE,
      INSERT_BELOW,
      INSERT_LAST
    }

    /// <summary>
    /// Which entry remove() deletes: the selected one, or the last in the chain.
    /// </summary>
    private enum RemoveOperation
    {
      REMOVE_SELECTED,
      REMOVE_LAST
    }

    /// <summary>
    /// The values 0, 1 and 2 are stored in the histogram choice combo, and getUpToTransform
    /// compares its int against 0 and 1, so this order must stay.
    /// </summary>
    private enum HistogramChoice
    {
      HISTOGRAM_INPUT,
      HISTOGRAM_OUTPUT,
      HISTOGRAM_FINAL
    }

    /// <summary>
    /// Computes the up-to limit passed with the chain to the histogram. With entry 2 selected,
    /// Input gives 2, Output gives 3 (the selected transform included), and Final gives 0x7fffffff.
    /// With no selection, Input gives 0 and the others 0x7fffffff.
    /// </summary>
    private int getUpToTransform()
    {
      int up_to;
      int choice = this.cb_histogram_choice_.getInt();
      // 0x7fffffff leaves the limit open. It is kept for Final and for Output with no selection;
      // it is also the value getSelected returns when nothing is selected.
      up_to = 0x7fffffff;
      int selected = list_transforms_.getSelected();
      if (selected != 0x7fffffff)
      {
        if (choice == 0)
        {
          up_to = selected;
        }
        else if (choice == 1)
        {
          up_to = selected + 1;
        }
      }
      else if (choice == 0)
      {
        // With nothing selected, Input shows the data before any transform.
        up_to = 0;
      }
      return up_to;
    }

    /// <summary>
    /// Shows only the panel at the selected index and hides every other; with no selection all are
    /// hidden. Only the shown panel is brought up to date with the chain.
    /// </summary>
    private unsafe void setSelectedKidPartVisible()
    {
      int selected = list_transforms_.getSelected();
      for (int i = 0; i < this.kid_parts_.Count; i++)
      {
        bool is_selected = i == selected;
        ((Control)this.kid_parts_[i]).Visible = is_selected;
        // If the transforms before this panel changed since it last copied them, it is told the
        // data changed and then copies the current chain, so its settings are based on its real
        // input.
        if (is_selected && (this.kid_parts_[i] as DATransformationKidPart).isPrecedingTransformsModified((DataTransformations*)ThreadDataTransformations.fromDanTransformations(this.local_transforms_)))
        {
          (this.kid_parts_[i] as DATransformationKidPart).onChangedDataSelection();
          (this.kid_parts_[i] as DATransformationKidPart).copyPrecedingTransformsFrom((DataTransformations*)ThreadDataTransformations.fromDanTransformations(this.local_transforms_));
        }
      }
    }

    /// <summary>
    /// Removes one panel from the controls and from kid_parts_, after letting it prepare to close;
    /// an out-of-range index does nothing. Callers remove the matching list entry themselves to
    /// keep both lists index-aligned.
    /// </summary>
    private void deleteKidPart(int index)
    {
      if (index >= 0 && index < this.kid_parts_.Count)
      {
        DATransformationKidPart kid_part = this.kid_parts_[index] as DATransformationKidPart;
        if (base.Controls.Contains(kid_part))
        {
          base.Controls.Remove(kid_part);
        }
        kid_part.prepareToClose();
        this.kid_parts_.RemoveAt(index);
      }
    }

    /// <summary>
    /// Detaches every panel from the controls, from the last to the first, then empties kid_parts_;
    /// used while freeing native members.
    /// </summary>
    private void deleteKidParts()
    {
      for (int i = this.kid_parts_.Count - 1; i >= 0; i--)
      {
        DATransformationKidPart kid_part = this.kid_parts_[i] as DATransformationKidPart;
        if (base.Controls.Contains(kid_part))
        {
          base.Controls.Remove(kid_part);
        }
      }
      this.kid_parts_.Clear();
    }

    /// <summary>
    /// True when any panel's class id has the same text as the given native string; the comparison
    /// is by content, not by pointer.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    private unsafe bool hasTransformation(sbyte* transformation)
    {
      int count = this.kid_parts_.Count;
      for (int i = 0; i < count; i++)
      {
        if ((this.kid_parts_[i] as DATransformationKidPart).getTransformationClassId().Equals(new string(transformation)))
        {
          return true;
        }
      }
      return false;
    }

    /// <summary>
    /// A panel's input depends on every panel before it, so the panel at this index and all later
    /// ones are stopped. The histogram is stopped too when its up-to limit reaches this index; an
    /// open limit of 0x7fffffff always does.
    /// </summary>
    private void killWorkerThreadsStartingWith(int kid_part_index)
    {
      for (int i = kid_part_index; i < this.kid_parts_.Count; i++)
      {
        (this.kid_parts_[i] as DATransformationKidPart).killWorkerThreads();
      }
      UiDABufferHistogram histogram = this.hist_histogram_;
      if (histogram.getBufferHistogram().getUpToTransform() >= kid_part_index)
      {
        histogram.killWorkerThreads();
      }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    private unsafe bool localApplyKidPart(int kid_part_number)
    {
      // The second argument is passed as 0.
      return this.localApplyKidPart(kid_part_number, 0);
    }

    /// <summary>
    /// Rebuilds the chain and the candidate list first, because the interval count and percent
    /// loaded into the controls come from the rebuilt chain. The combos are set with events off, so
    /// their handlers do not fire halfway through the reset.
    /// </summary>
    private unsafe void localReset()
    {
      this.localResetTransforms();
      this.localResetTransformsSelection();
      using (new UiUserControl.DisableEventScope(this))
      {
        this.cb_histogram_no_columns_.setValue(DataTransformations.getNoIntervals((DataTransformations*)this.local_transforms_));
        this.chk_histogram_percent_.setBool(DataTransformations.getUsePercent((DataTransformations*)this.local_transforms_));
        this.cb_histogram_choice_.setValue(HistogramChoice.HISTOGRAM_FINAL);
      }
      // The histogram is pointed at the current filter, subject, chain and data type, with the
      // up-to limit for the Final choice just set.
      UiBufferHistogram bufferHistogram = this.hist_histogram_.getBufferHistogram();
      bufferHistogram.setNoIntervals(DataTransformations.getNoIntervals((DataTransformations*)this.local_transforms_));
      bufferHistogram.setUsePercent(DataTransformations.getUsePercent((DataTransformations*)this.local_transforms_));
      PropertyFilter* propertyFilter = this.getPropertyFilter();
      bufferHistogram.setPropertyFilter(propertyFilter);
      bufferHistogram.setPropertySubject(this.getPropertySubject());
      bufferHistogram.setTransformations(this.getTransforms(), this.getUpToTransform());
      bufferHistogram.setDataType(this.useProperty(), this.useUpscaled(), this.useLogs());
      // Called directly because the combo was set with events suppressed; it pushes the combo's
      // interval count into the histogram and redraws it.
      this.onChangedNumberOfIntervals(this, null);
      this.updateDependencies();
      this.setSelectedKidPartVisible();
      this.updateButtons();
      this.updateKidPartsMark();
    }

    /// <summary>
    /// Sets up the controls with events off. tabs_ is hidden because it only serves as the layout
    /// slot whose bounds and anchor each panel copies.
    /// </summary>
    public override void onInitialize()
    {
      using (new UiUserControl.DisableEventScope(this))
      {
        base.onInitialize();
        this.tabs_.Visible = false;
        this.hist_histogram_.attach(250);
        this.ed_transformed_mean_.ReadOnly = true;
        this.ed_transformed_std_.ReadOnly = true;
        this.ed_histogram_min_.ReadOnly = true;
        this.ed_histogram_max_.ReadOnly = true;
        this.ed_histogram_size_.ReadOnly = true;
        // Interval count choices; each item's value is what getInt later returns.
        UiComboBox uiComboBox = this.cb_histogram_no_columns_;
        if (uiComboBox != null)
        {
          uiComboBox.BeginUpdate();
          uiComboBox.addItem("  5", 5);
          uiComboBox.addItem(" 10", 10);
          uiComboBox.addItem(" 15", 15);
          uiComboBox.addItem(" 20", 20);
          uiComboBox.addItem(" 30", 30);
          uiComboBox.addItem(" 40", 40);
          uiComboBox.addItem(" 50", 50);
          uiComboBox.addItem("100", 100);
          uiComboBox.EndUpdate();
        }
        // Histogram choice items carry the enum values that getUpToTransform reads back as 0, 1 or
        // 2.
        UiComboBox uiComboBox2 = this.cb_histogram_choice_;
        if (uiComboBox2 != null)
        {
          uiComboBox2.BeginUpdate();
          uiComboBox2.addItem("Input", HistogramChoice.HISTOGRAM_INPUT);
          uiComboBox2.addItem("Output", HistogramChoice.HISTOGRAM_OUTPUT);
          uiComboBox2.addItem("Final", HistogramChoice.HISTOGRAM_FINAL);
          uiComboBox2.EndUpdate();
        }
        // Runs only after both combos are filled, since it selects values in them.
        this.localReset();
        UiToolTip toolTip = ClrDialogHelper.getToolTip();
        // With no tooltip provider the hints are skipped; the event scope is still disposed by the
        // using block.
        if (toolTip == null)
        {
          return;
        }
        toolTip.addHead(this.hint_select_transform_, "Select transformations");
        toolTip.addItem(this.hint_select_transform_, "Select a transformation from the list on the left side and add it to your list of transformations on the right side.");
        toolTip.addItem(this.hint_select_transform_, "When you select a transformation in the list on the right side, the settings of this transformation become visible.");
        toolTip.addItem(this.hint_select_transform_, "A transformation can be set active/inactive. When a transformation is inactive, it will not be used in other data analysis or property modeling tools, but its settings are maintained.");
        toolTip.addItem(this.hint_select_transform_, "The transformations in the left list are sorted in the recommended order.");
        toolTip.addHead(this.hint_reexamine_, "Re-examine transformation");
        toolTip.addItem(this.hint_reexamine_, "When a transformation is displayed with red color and a star (*) its settings should be re-examined.");
        toolTip.addItem(this.hint_reexamine_, "The preceding transformations have changed and the transformation is in some way dependent on the input data.");
        toolTip.addHead(this.hint_histogram_choice_, "Histogram choice");
        toolTip.addItem(this.hint_histogram_choice_, "Select 'Input' to show the histogram at the input of the current selected transformation. i.e. before the actual transformation is performed.");
        toolTip.addItem(this.hint_histogram_choice_, "Select 'Output' to show the histogram at the output of the current selected transformation.");
        toolTip.addItem(this.hint_histogram_choice_, "Select 'Final' to show the final histogram.");
      }
    }

    /// <summary>
    /// Checks active panels from the last to the first, and inactive panels are not checked. With
    /// panels 1 and 3 both invalid, panel 3 is found first, selected and shown, and false is
    /// returned.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public override bool isValid()
    {
      for (int i = this.kid_parts_.Count - 1; i >= 0; i--)
      {
        if ((this.kid_parts_[i] as DATransformationKidPart).isTransformActive() && !(this.kid_parts_[i] as DATransformationKidPart).isValidEx())
        {
          using (new UiUserControl.DisableEventScope(this))
          {
            // The selection is made with events off, so onChangedSelectedTransform does not run;
            // the panel is shown by the next call instead.
            list_transforms_.setSelectedAt(i, true);
          }
          this.setSelectedKidPartVisible();
          return false;
        }
      }
      return base.isValid();
    }

    /// <summary>
    /// Updates the base part and then each panel, from the last to the first, with events
    /// suppressed.
    /// </summary>
    public override void updateDependencies()
    {
      using (new UiUserControl.DisableEventScope(this))
      {
        base.updateDependencies();
        for (int i = this.kid_parts_.Count - 1; i >= 0; i--)
        {
          (this.kid_parts_[i] as DATransformationKidPart).updateDependencies();
        }
      }
    }

    /// <summary>
    /// The selected panel's settings are applied first, so the histogram at the new point reflects
    /// them. The up-to limit is then recomputed for the new choice.
    /// </summary>
    protected void onChangedHistogramChoice(object sender, EventArgs e)
    {
      using (new UiUserControl.DisableEventScope(this))
      {
        this.onEvent();
        this.localApplyKidPart(list_transforms_.getSelected());
        this.updateHistogram();
      }
    }

    /// <summary>
    /// Only the insert buttons depend on the chosen candidate.
    /// </summary>
    protected void onChangedInsertCandidate(object sender, EventArgs e)
    {
      using (new UiUserControl.DisableEventScope(this))
      {
        this.onEvent();
        this.updateButtons();
      }
    }

    /// <summary>
    /// Takes the interval count from the combo and redraws the histogram.
    /// </summary>
    protected void onChangedNumberOfIntervals(object sender, EventArgs e)
    {
      using (new UiUserControl.DisableEventScope(this))
      {
        this.onEvent();
        UiBufferHistogram bufferHistogram = this.hist_histogram_.getBufferHistogram();
        bufferHistogram.setNoIntervals(this.cb_histogram_no_columns_.getInt());
        bufferHistogram.update();
      }
    }

    /// <summary>
    /// Each button handler runs its operation inside an event scope, so the list selections the
    /// operation makes do not re-enter the selection handlers.
    /// </summary>
    protected void onInsertAbove(object sender, EventArgs e)
    {
      using (new UiUserControl.DisableEventScope(this))
      {
        this.onEvent();
        this.insert(InsertOperation.INSERT_ABOVE);
      }
    }

    protected void onInsertBelow(object sender, EventArgs e)
    {
      using (new UiUserControl.DisableEventScope(this))
      {
        this.onEvent();
        this.insert(InsertOperation.INSERT_BELOW);
      }
    }

    protected void onInsertLast(object sender, EventArgs e)
    {
      using (new UiUserControl.DisableEventScope(this))
      {
        this.onEvent();
        this.insert(InsertOperation.INSERT_LAST);
      }
    }

    protected void onMoveDown(object sender, EventArgs e)
    {
      using (new UiUserControl.DisableEventScope(this))
      {
        this.onEvent();
        this.move(MoveOperation.MOVE_DOWN);
      }
    }

    protected void onMoveUp(object sender, EventArgs e)
    {
      using (new UiUserControl.DisableEventScope(this))
      {
        this.onEvent();
        this.move(MoveOperation.MOVE_UP);
      }
    }

    /// <summary>
    /// When the histogram finishes painting, its statistics are copied into the read-only fields.
    /// </summary>
    protected void onPaintingFinish(object sender, EventArgs e)
    {
      using (new UiUserControl.DisableEventScope(this))
      {
        this.onEvent();
        this.refreshHistogramStatistics();
      }
    }

    /// <summary>
    /// Re-applies the selected panel. With no selection the index is out of range, and
    /// localApplyKidPart just refreshes the histogram.
    /// </summary>
    protected void onRefreshHistogram(object sender, EventArgs e)
    {
      using (new UiUserControl.DisableEventScope(this))
      {
        this.onEvent();
        int selected = list_transforms_.getSelected();
        this.localApplyKidPart(selected);
      }
    }

    protected void onRemoveLast(object sender, EventArgs e)
    {
      using (new UiUserControl.DisableEventScope(this))
      {
        this.onEvent();
        this.remove(RemoveOperation.REMOVE_LAST);
      }
    }

    protected void onRemoveSelected(object sender, EventArgs e)
    {
      using (new UiUserControl.DisableEventScope(this))
      {
        this.onEvent();
        this.remove(RemoveOperation.REMOVE_SELECTED);
      }
    }

    /// <summary>
    /// Takes the percent choice from the checkbox and redraws the histogram.
    /// </summary>
    protected void onUsePercent(object sender, EventArgs e)
    {
      using (new UiUserControl.DisableEventScope(this))
      {
        this.onEvent();
        UiBufferHistogram bufferHistogram = this.hist_histogram_.getBufferHistogram();
        bufferHistogram.setUsePercent(this.chk_histogram_percent_.getBool());
        bufferHistogram.update();
      }
    }

    /// <summary>
    /// Marks the statistics of every panel stale.
    /// </summary>
    private void touchStatDesc()
    {
      this.touchStatDescStartingWith(0);
    }

    /// <summary>
    /// Only panels from this index on are marked, since the input of earlier panels has not
    /// changed.
    /// </summary>
    private void touchStatDescStartingWith(int kid_part_index)
    {
      for (int i = kid_part_index; i < this.kid_parts_.Count; i++)
      {
        (this.kid_parts_[i] as DATransformationKidPart).touchStatDesc();
      }
    }

    /// <summary>
    /// Records that the chain has changed; only localResetTransforms clears it.
    /// </summary>
    private void touchTransforms()
    {
      this.transforms_touched_ = true;
    }

    /// <summary>
    /// Sets the enabled state of every editing button from the selection, the chosen candidate and
    /// the chain. Candidates that may appear only once are greyed out while the chain holds them.
    /// </summary>
    private unsafe void updateButtons()
    {
      int selected = list_transforms_.getSelected();
      int size = list_transforms_.getSize();
      int last_index = size - 1;
      bool has_last_only = this.hasTransformation(TransformationClassIds.lastOnly);
      bool enabling_changed = false;
      // Candidate index k in the vector matches item k in the candidate list, as both are filled
      // in the same order.
      int candidate_count = ClassIdVector.size(this.transforms_selection_ids_);
      for (int k = 0; k < candidate_count; k++)
      {
        sbyte* candidate = *ClassIdVector.at(this.transforms_selection_ids_, (uint)k);
        // Pointer identity works here because the vector holds the same native pointers as
        // TransformationClassIds.
        if (candidate == TransformationClassIds.uniqueFirst || candidate == TransformationClassIds.uniqueSecond || candidate == TransformationClassIds.lastOnly)
        {
          bool was_enabled = list_transforms_selection_.getList().isEnabled(k);
          bool enable = !this.hasTransformation(candidate);
          if (enable != was_enabled)
          {
            using (new UiUserControl.DisableEventScope(this))
            {
              list_transforms_selection_.getList().setEnableAt(k, enable);
              enabling_changed = true;
            }
          }
        }
      }
      // The candidate list is repainted only when some enabled flag actually changed.
      if (enabling_changed)
      {
        list_transforms_selection_.Invalidate();
      }
      int candidate_selected = list_transforms_selection_.getSelected();
      sbyte* insert_candidate = null;
      // The index is range-checked before the vector is read, so an invalid selection leaves no
      // candidate.
      if (candidate_selected != 0x7fffffff && candidate_selected >= 0 && candidate_selected < ClassIdVector.size(this.transforms_selection_ids_))
      {
        insert_candidate = *ClassIdVector.constAt(this.transforms_selection_ids_, (uint)candidate_selected);
      }
      // No candidate, or a once-only candidate already in the chain, disables all insertion. A
      // lastOnly candidate may only go last. Any other candidate may go last unless lastOnly is
      // present, and below the selection unless the selection is the last entry while lastOnly is
      // present.
      if (insert_candidate == null
        || ((insert_candidate == TransformationClassIds.uniqueFirst || insert_candidate == TransformationClassIds.uniqueSecond || insert_candidate == TransformationClassIds.lastOnly)
          && this.hasTransformation(insert_candidate)))
      {
        ((Control)this.btn_insert_above_).Enabled = false;
        ((Control)this.btn_insert_below_).Enabled = false;
        ((Control)this.btn_insert_last_).Enabled = false;
      }
      else if (insert_candidate == TransformationClassIds.lastOnly)
      {
        ((Control)this.btn_insert_above_).Enabled = false;
        ((Control)this.btn_insert_below_).Enabled = false;
        ((Control)this.btn_insert_last_).Enabled = !has_last_only;
      }
      else
      {
        ((Control)this.btn_insert_above_).Enabled = (selected != 0x7fffffff);
        ((Control)this.btn_insert_below_).Enabled = (selected != 0x7fffffff && (selected != last_index || !has_last_only));
        ((Control)this.btn_insert_last_).Enabled = !has_last_only;
      }
      ((Control)this.btn_remove_last_).Enabled = (size > 0);
      // Removing the selected entry and toggling its active flag both need a selection.
      if (selected != 0x7fffffff)
      {
        ((Control)this.btn_remove_selected_).Enabled = true;
        ((Control)this.btn_activate_).Enabled = true;
      }
      else
      {
        ((Control)this.btn_remove_selected_).Enabled = false;
        ((Control)this.btn_activate_).Enabled = false;
      }
      // A lastOnly panel never moves. Other panels move up unless they are first, and move down
      // unless they are last or the next slot is the last one while lastOnly is present. Example:
      // four entries with lastOnly present and entry 2 selected gives next 3, the last index, so
      // down is disabled.
      if (selected != 0x7fffffff)
      {
        if ((this.kid_parts_[selected] as DATransformationKidPart).getTransformationClassId().Equals(new string(TransformationClassIds.lastOnly)))
        {
          ((Control)this.btn_move_up_).Enabled = false;
          ((Control)this.btn_move_down_).Enabled = false;
        }
        else
        {
          int next = selected + 1;
          ((Control)this.btn_move_up_).Enabled = (selected - 1 >= 0);
          if (next <= last_index)
          {
            if (next == last_index)
            {
              ((Control)this.btn_move_down_).Enabled = !has_last_only;
            }
            else
            {
              ((Control)this.btn_move_down_).Enabled = true;
            }
          }
          else
          {
            ((Control)this.btn_move_down_).Enabled = false;
          }
        }
      }
      else
      {
        ((Control)this.btn_move_up_).Enabled = false;
        ((Control)this.btn_move_down_).Enabled = false;
      }
      // j stops at the first inactive entry, or at the count if all are active. Activate-all is
      // enabled only with more than one entry and at least one inactive; with three entries and
      // the second inactive, j is 1, so the button is enabled.
      int transform_count = list_transforms_.getSize();
      int j;
      for (j = 0; j < transform_count && list_transforms_.getList().isEnabled(j); j++)
      {
      }
      ((Control)this.btn_activate_all_).Enabled = (transform_count > 1 && j != transform_count);
    }

    /// <summary>
    /// Hands the histogram the current chain and up-to limit; always returns true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    private unsafe bool updateHistogram()
    {
      UiBufferHistogram bufferHistogram = this.hist_histogram_.getBufferHistogram();
      bufferHistogram.setTransformations(this.getTransforms(), this.getUpToTransform());
      return true;
    }

    /// <summary>
    /// Marks entries whose preceding transforms changed and whose settings depend on their input,
    /// and shows the re-examine hint and label when any are marked. With keep_mark_on_selected, the
    /// selected entry keeps its current list mark, and that mark is what gets counted.
    /// </summary>
    private unsafe void updateKidPartsMark([MarshalAs(UnmanagedType.U1)] bool keep_mark_on_selected)
    {
      int selected = list_transforms_.getSelected();
      int count = this.kid_parts_.Count;
      ThreadDataTransformations* thread_transforms = ThreadDataTransformations.fromDanTransformations(this.local_transforms_);
      int marked_count = 0;
      for (int i = 0; i < count; i++)
      {
        bool marked = (this.kid_parts_[i] as DATransformationKidPart).isPrecedingTransformsModified((DataTransformations*)thread_transforms) && (this.kid_parts_[i] as DATransformationKidPart).areSettingsInputDependent();
        using (new UiUserControl.DisableEventScope(this))
        {
          if (keep_mark_on_selected && i == selected)
          {
            // The selected panel has just been applied, so its list mark is read rather than
            // recomputed.
            marked = list_transforms_.hasMarkAt(i);
          }
          else
          {
            list_transforms_.setMarkAt(i, marked);
          }
        }
        if (!marked)
        {
          continue;
        }
        marked_count++;
      }
      if (marked_count > 0)
      {
        hint_reexamine_.Visible = true;
      }
      else
      {
        hint_reexamine_.Visible = false;
      }
      lbl_reexamine_.Visible = (marked_count > 0);
    }

    private void updateKidPartsMark()
    {
      this.updateKidPartsMark(false);
    }

    /// <summary>
    /// Stores in each panel its position in kid_parts_, so panels learn their new index after an
    /// insert, move or remove.
    /// </summary>
    private void updateKidPartsSuccession()
    {
      int count = this.kid_parts_.Count;
      for (int i = 0; i < count; i++)
      {
        if ((this.kid_parts_[i] as DATransformationKidPart).getIndexInTransformsList() != i)
        {
          (this.kid_parts_[i] as DATransformationKidPart).setIndexInTransformsList(i);
        }
      }
    }

    /// <summary>
    /// Subscribes or unsubscribes every handler in one pass. Nothing is wired if the base call
    /// fails, and any null control is skipped; the percent checkbox reacts to Click.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public override bool handleInternalEvents([MarshalAs(UnmanagedType.U1)] bool subscribe)
    {
      if (!base.handleInternalEvents(subscribe))
      {
        return false;
      }
      if (this.btn_insert_above_ != null)
      {
        if (subscribe)
        {
          ((Control)this.btn_insert_above_).Click += onInsertAbove;
        }
        else
        {
          ((Control)this.btn_insert_above_).Click -= onInsertAbove;
        }
      }
      if (this.btn_insert_below_ != null)
      {
        if (subscribe)
        {
          ((Control)this.btn_insert_below_).Click += onInsertBelow;
        }
        else
        {
          ((Control)this.btn_insert_below_).Click -= onInsertBelow;
        }
      }
      if (this.btn_insert_last_ != null)
      {
        if (subscribe)
        {
          ((Control)this.btn_insert_last_).Click += onInsertLast;
        }
        else
        {
          ((Control)this.btn_insert_last_).Click -= onInsertLast;
        }
      }
      if (this.btn_move_up_ != null)
      {
        if (subscribe)
        {
          ((Control)this.btn_move_up_).Click += onMoveUp;
        }
        else
        {
          ((Control)this.btn_move_up_).Click -= onMoveUp;
        }
      }
      if (this.btn_move_down_ != null)
      {
        if (subscribe)
        {
          ((Control)this.btn_move_down_).Click += onMoveDown;
        }
        else
        {
          ((Control)this.btn_move_down_).Click -= onMoveDown;
        }
      }
      if (this.btn_remove_selected_ != null)
      {
        if (subscribe)
        {
          ((Control)this.btn_remove_selected_).Click += onRemoveSelected;
        }
        else
        {
          ((Control)this.btn_remove_selected_).Click -= onRemoveSelected;
        }
      }
      if (this.btn_remove_last_ != null)
      {
        if (subscribe)
        {
          ((Control)this.btn_remove_last_).Click += onRemoveLast;
        }
        else
        {
          ((Control)this.btn_remove_last_).Click -= onRemoveLast;
        }
      }
      if (this.btn_activate_ != null)
      {
        if (subscribe)
        {
          ((Control)this.btn_activate_).Click += onActivateToggled;
        }
        else
        {
          ((Control)this.btn_activate_).Click -= onActivateToggled;
        }
      }
      if (this.btn_activate_all_ != null)
      {
        if (subscribe)
        {
          ((Control)this.btn_activate_all_).Click += onActivateAll;
        }
        else
        {
          ((Control)this.btn_activate_all_).Click -= onActivateAll;
        }
      }
      if (this.btn_reset_style_ != null)
      {
        if (subscribe)
        {
          ((Control)this.btn_reset_style_).Click += onReset;
        }
        else
        {
          ((Control)this.btn_reset_style_).Click -= onReset;
        }
      }
      if (this.btn_refresh_ != null)
      {
        if (subscribe)
        {
          ((Control)this.btn_refresh_).Click += onRefreshHistogram;
        }
        else
        {
          ((Control)this.btn_refresh_).Click -= onRefreshHistogram;
        }
      }
      if (this.chk_histogram_percent_ != null)
      {
        if (subscribe)
        {
          ((Control)this.chk_histogram_percent_).Click += onUsePercent;
        }
        else
        {
          ((Control)this.chk_histogram_percent_).Click -= onUsePercent;
        }
      }
      if (this.cb_histogram_no_columns_ != null)
      {
        if (subscribe)
        {
          ((ComboBox)this.cb_histogram_no_columns_).SelectedIndexChanged += onChangedNumberOfIntervals;
        }
        else
        {
          ((ComboBox)this.cb_histogram_no_columns_).SelectedIndexChanged -= onChangedNumberOfIntervals;
        }
      }
      if (this.cb_histogram_choice_ != null)
      {
        if (subscribe)
        {
          ((ComboBox)this.cb_histogram_choice_).SelectedIndexChanged += onChangedHistogramChoice;
        }
        else
        {
          ((ComboBox)this.cb_histogram_choice_).SelectedIndexChanged -= onChangedHistogramChoice;
        }
      }
      if (this.list_transforms_ != null)
      {
        if (subscribe)
        {
          ((ListBox)this.list_transforms_).SelectedIndexChanged += onChangedSelectedTransform;
        }
        else
        {
          ((ListBox)this.list_transforms_).SelectedIndexChanged -= onChangedSelectedTransform;
        }
      }
      if (this.list_transforms_selection_ != null)
      {
        if (subscribe)
        {
          ((ListBox)this.list_transforms_selection_).SelectedIndexChanged += onChangedInsertCandidate;
        }
        else
        {
          ((ListBox)this.list_transforms_selection_).SelectedIndexChanged -= onChangedInsertCandidate;
        }
      }
      if (this.hist_histogram_ != null)
      {
        if (subscribe)
        {
          this.hist_histogram_.PaintingFinish += new EventHandler(this.onPaintingFinish);
        }
        else
        {
          this.hist_histogram_.PaintingFinish -= new EventHandler(this.onPaintingFinish);
        }
      }
      return true;
    }

    /// <summary>
    /// Stops every worker first, then marks the whole chain and all statistics stale. It then
    /// points the histogram at the new filter, subject and data type, and notifies each panel from
    /// the last to the first.
    /// </summary>
    public override unsafe void onChangedDataSelection()
    {
      this.killWorkerThreadsStartingWith(0);
      this.touchTransforms();
      this.touchStatDesc();
      UiBufferHistogram bufferHistogram = this.hist_histogram_.getBufferHistogram();
      bufferHistogram.setPropertyFilter(this.getPropertyFilter());
      bufferHistogram.setPropertySubject(this.getPropertySubject());
      bufferHistogram.setTransformations(this.getTransforms(), this.getUpToTransform());
      bufferHistogram.setDataType(this.useProperty(), this.useUpscaled(), this.useLogs());
      for (int i = this.kid_parts_.Count - 1; i >= 0; i--)
      {
        (this.kid_parts_[i] as DATransformationKidPart).onChangedDataSelection();
      }
    }

    /// <summary>
    /// Each panel closes from the last to the first, and then the histogram's threads are stopped.
    /// </summary>
    public override void prepareToClose()
    {
      for (int i = this.kid_parts_.Count - 1; i >= 0; i--)
      {
        (this.kid_parts_[i] as DATransformationKidPart).prepareToClose();
      }
      this.hist_histogram_.getBufferHistogram().killThreads();
    }

    /// <summary>
    /// A transform's active flag is kept only in its list entry's enabled state, not in its panel.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool isTransformActive(int index)
    {
      return list_transforms_.getList().isEnabled(index);
    }

    /// <summary>
    /// Changes only the list flag, with events off; callers apply the panel and refresh the
    /// histogram themselves.
    /// </summary>
    public virtual void showTransformActive(int index, [MarshalAs(UnmanagedType.U1)] bool is_active)
    {
      using (new UiUserControl.DisableEventScope(this))
      {
        list_transforms_.getList().setEnableAt(index, is_active);
      }
    }

    /// <summary>
    /// Copies the histogram's mean, standard deviation, minimum, maximum and size into the
    /// read-only fields.
    /// </summary>
    public void refreshHistogramStatistics()
    {
      UiBufferHistogram bufferHistogram = this.hist_histogram_.getBufferHistogram();
      ed_transformed_mean_.setValue(bufferHistogram.getMean());
      ed_transformed_std_.setValue(bufferHistogram.getStd());
      ed_histogram_min_.setValue(bufferHistogram.getMin());
      ed_histogram_max_.setValue(bufferHistogram.getMax());
      ed_histogram_size_.setValue(bufferHistogram.getSize());
    }

    /// <summary>
    /// Native members are freed only when disposing is true, and the finally block still disposes
    /// the base if freeing throws.
    /// </summary>
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (!disposing)
      {
        base.Dispose(false);
        return;
      }
      try
      {
        this.deleteNativeMembers();
      }
      finally
      {
        base.Dispose(true);
      }
    }

    /// <summary>
    /// Panels are detached first, then the native chain is destroyed and freed, then the candidate
    /// vector. Both fields are set to null, so a second call frees nothing twice.
    /// </summary>
    private unsafe void deleteNativeMembers()
    {
      this.deleteKidParts();
      DanTransformations* transforms = this.local_transforms_;
      if (transforms != null)
      {
        DanTransformations.destruct(transforms);
        Module1.delete((void*)transforms);
        this.local_transforms_ = null;
      }
      ClassIdVector* selection_ids = this.transforms_selection_ids_;
      if (selection_ids != null)
      {
        // The word at byte offset 4 is passed to delete when nonzero. It and the words at offsets
        // 8 and 12 are zeroed before the vector itself is freed.
        int* data = (int*)((byte*)selection_ids + 4);
        uint buffer = (uint)(*data);
        if (buffer != 0)
        {
          Module1.delete(buffer);
        }
        *data = 0;
        *(int*)((byte*)selection_ids + 8) = 0;
        *(int*)((byte*)selection_ids + 12) = 0;
        Module1.delete((void*)selection_ids);
        this.transforms_selection_ids_ = null;
      }
    }

    /// <summary>
    /// Resetting rebuilds everything from the active style, as in initialization.
    /// </summary>
    public override void reset()
    {
      this.localReset();
    }

    /// <summary>
    /// Null until localResetTransforms has allocated the native chain. Otherwise it returns the
    /// thread view of that chain, which panels and the histogram read.
    /// </summary>
    public unsafe DataTransformations* getTransforms()
    {
      if (this.local_transforms_ == null)
      {
        return null;
      }
      return (DataTransformations*)ThreadDataTransformations.fromDanTransformations(this.local_transforms_);
    }

    /// <summary>
    /// The transformation classes offered for insertion, in the recommended order, with their
    /// names in the candidate list.
    /// </summary>
    private unsafe void localResetTransformsSelection()
    {
      // The vector is built only on the first call. Later resets refill the list from the same
      // pointers, so the pointer comparisons in updateButtons, insert and createKidPart stay
      // valid.
      if (this.transforms_selection_ids_ == null)
      {
        this.transforms_selection_ids_ = (ClassIdVector*)Module1.@new((uint)sizeof(ClassIdVector));
        *this.transforms_selection_ids_ = default(ClassIdVector);
        // The order pushed here is the order shown in the candidate list.
        ClassIdVector.push_back(this.transforms_selection_ids_, TransformationClassIds.uniqueFirst);
        ClassIdVector.push_back(this.transforms_selection_ids_, TransformationClassIds.trend1D);
        ClassIdVector.push_back(this.transforms_selection_ids_, TransformationClassIds.trend2D);
        ClassIdVector.push_back(this.transforms_selection_ids_, TransformationClassIds.trend3D);
        ClassIdVector.push_back(this.transforms_selection_ids_, TransformationClassIds.lastOnly);
        ClassIdVector.push_back(this.transforms_selection_ids_, TransformationClassIds.uniqueSecond);
      }
      using (new UiUserControl.DisableEventScope(this))
      {
        list_transforms_selection_.removeAll();
        for (int k = 0; k < ClassIdVector.size(this.transforms_selection_ids_); k++)
        {
          list_transforms_selection_.addItem(TransformationClassIds.getName(*ClassIdVector.at(this.transforms_selection_ids_, (uint)k)));
        }
      }
    }

    /// <summary>
    /// Starts the chain again, empty; the kid parts and their list entries go with it.
    /// </summary>
    private unsafe void localResetTransforms()
    {
      // The native chain is allocated once and reused by later resets.
      if (this.local_transforms_ == null)
      {
        this.local_transforms_ = (DanTransformations*)Module1.@new((uint)sizeof(DanTransformations));
        *this.local_transforms_ = default(DanTransformations);
      }
      if (this.kid_parts_ == null)
      {
        this.kid_parts_ = new ArrayList();
      }
      // All workers are stopped before the panels are deleted from the last to the first.
      this.killWorkerThreadsStartingWith(0);
      for (int i = this.kid_parts_.Count - 1; i >= 0; i--)
      {
        this.deleteKidPart(i);
      }
      using (new UiUserControl.DisableEventScope(this))
      {
        list_transforms_.removeAll();
      }
      // The chain stored for the settings shown is made again, each transform with its active
      // flag (the first parameter apply keeps for it).
      DanZoneStyle* style = this.getActiveStyle();
      // With no active style the chain is left with no panels.
      DanTransformations* stored = style != null ? &style->transformations_ : null;
      if (stored != null)
      {
        this.local_transforms_->no_intervals_ = stored->no_intervals_;
        this.local_transforms_->use_percent_ = stored->use_percent_;
        for (int i = 0; i < ClassIdVector.size(&stored->class_ids_); i++)
        {
          sbyte* id = *ClassIdVector.at(&stored->class_ids_, (uint)i);
          DATransformationKidPart kid_part = this.createKidPart(id, i);
          this.kid_parts_.Add(kid_part);
          base.Controls.Add(kid_part);
          kid_part.BringToFront();
          kid_part.initializePart();
          // The panel loads its own stored parameters for position i.
          kid_part.resetParameters(stored->parameters_.get(i));
          using (new UiUserControl.DisableEventScope(this))
          {
            list_transforms_.insertAt(i, TransformationClassIds.getName(id));
            // The first stored parameter is the active flag that apply writes first; nonzero means
            // active.
            list_transforms_.setEnableAt(i, *stored->parameters_.get(i)->at(0) != 0);
          }
        }
        // Runs after every panel exists, so each copies the fully rebuilt chain.
        for (int i = 0; i < this.kid_parts_.Count; i++)
          (this.kid_parts_[i] as DATransformationKidPart).copyPrecedingTransformsFrom(this.getTransforms());
      }
      // A fresh chain is not touched, and with no previous selection (0x7fffffff) the first
      // selection change applies no panel.
      this.transforms_touched_ = false;
      this.prev_selected_ = 0x7fffffff;
    }

    /// <summary>
    /// The chain is kept for the settings shown: the class id of each transform, its active flag,
    /// and the histogram's interval count and percent choice.
    /// </summary>
    public override unsafe bool apply()
    {
      // The stored chain is destroyed and refilled from the panels. For each panel, the class id
      // is added, its parameter list is grown to i + 1, the active flag (1 or 0) is pushed first,
      // and the panel then appends its own settings. With two panels and the second inactive, the
      // lists begin with 1 and 0. The base apply runs even when there is no active style.
      DanZoneStyle* style = this.getActiveStyle();
      if (style != null)
      {
        DanTransformations* stored = &style->transformations_;
        DanTransformations.destruct(stored);
        for (int i = 0; i < this.kid_parts_.Count; i++)
        {
          // getClassId maps the panel's id text back to the shared native pointer, so stored ids
          // can later be matched by pointer identity.
          ClassIdVector.push_back(&stored->class_ids_, this.getClassId((this.kid_parts_[i] as DATransformationKidPart).getTransformationClassId()));
          stored->parameters_.resize(i + 1);
          stored->parameters_.get(i)->push_back(this.isTransformActive(i) ? 1 : 0);
          (this.kid_parts_[i] as DATransformationKidPart).applyParameters(stored->parameters_.get(i));
        }
        stored->no_transforms_ = this.kid_parts_.Count;
        stored->no_intervals_ = this.cb_histogram_no_columns_.getInt();
        stored->use_percent_ = (byte)(this.chk_histogram_percent_.getBool() ? 1 : 0);
      }
      return base.apply();
    }

    /// <summary>
    /// The candidate's class id (one native copy of each) with the given name.
    /// </summary>
    private unsafe sbyte* getClassId(string name)
    {
      // Linear search by text over the candidates; returns null when no candidate has that name.
      for (int k = 0; k < ClassIdVector.size(this.transforms_selection_ids_); k++)
        if (new string(*ClassIdVector.at(this.transforms_selection_ids_, (uint)k)).Equals(name))
          return *ClassIdVector.at(this.transforms_selection_ids_, (uint)k);
      return null;
    }

    /// <summary>
    /// A new panel for one transformation of class id at index, placed where the layout keeps
    /// room for it.
    /// </summary>
    private unsafe DATransformationKidPart createKidPart(sbyte* id, int index)
    {
      // The panel type is chosen by pointer identity, and any id matching none of the first five
      // makes a 3D trend panel. The new panel takes the dialog and the bounds and anchor of tabs_.
      DATransformationKidPart kid_part;
      if (id == TransformationClassIds.uniqueFirst)
        kid_part = new DAInputTruncPart(index);
      else if (id == TransformationClassIds.uniqueSecond)
        kid_part = new DAOutputTruncPart(index);
      else if (id == TransformationClassIds.lastOnly)
        kid_part = new DANormalScorePart(new string(id), index);
      else if (id == TransformationClassIds.trend1D)
        kid_part = new DA1DTrendPart(new string(id), index);
      else if (id == TransformationClassIds.trend2D)
        kid_part = new DA2DTrendPart(new string(id), index);
      else
        kid_part = new DA3DTrendPart(new string(id), index);
      kid_part.setDialog(this.getDanDialog());
      kid_part.Bounds = this.tabs_.Bounds;
      kid_part.Anchor = this.tabs_.Anchor;
      return kid_part;
    }

    private unsafe void insert(InsertOperation operation)
    {
      int candidate = list_transforms_selection_.getSelected();
      // Nothing is inserted without a valid candidate selection.
      if (candidate == 0x7fffffff || candidate >= ClassIdVector.size(this.transforms_selection_ids_))
        return;
      sbyte* id = *ClassIdVector.at(this.transforms_selection_ids_, (uint)candidate);
      int selected = list_transforms_.getSelected();
      // Defaults to the end; above and below use the selection only when there is one.
      int index = this.kid_parts_.Count;
      if (operation == InsertOperation.INSERT_ABOVE && selected != 0x7fffffff)
        index = selected;
      else if (operation == InsertOperation.INSERT_BELOW && selected != 0x7fffffff)
        index = selected + 1;
      // A transformation that must stay last keeps its place after any insertion.
      if (index == this.kid_parts_.Count && index > 0 && id != TransformationClassIds.lastOnly
        && (this.kid_parts_[index - 1] as DATransformationKidPart).getTransformationClassId().Equals(new string(TransformationClassIds.lastOnly)))
        index--;
      // Panels from the insertion point on will get new input, so their workers are stopped. In
      // the lastOnly case, where the index is moved back one, this also covers the lastOnly panel
      // that gets pushed down a slot.
      this.killWorkerThreadsStartingWith(index);
      DATransformationKidPart kid_part = this.createKidPart(id, index);
      this.kid_parts_.Insert(index, kid_part);
      base.Controls.Add(kid_part);
      kid_part.BringToFront();
      kid_part.initializePart();
      using (new UiUserControl.DisableEventScope(this))
      {
        // The new entry is added and selected with events off, so onChangedSelectedTransform does
        // not apply the previous panel.
        list_transforms_.insertAt(index, TransformationClassIds.getName(id));
        list_transforms_.setSelectedAt(index, true);
      }
      this.updateKidPartsSuccession();
      this.touchTransforms();
      this.touchStatDescStartingWith(index);
      // The new panel is initialized for insertion and then copies the chain ahead of it.
      kid_part.initOnInsert();
      kid_part.copyPrecedingTransformsFrom(this.getTransforms());
      this.setSelectedKidPartVisible();
      this.updateHistogram();
      this.updateButtons();
      this.updateKidPartsMark();
    }

    private void move(MoveOperation operation)
    {
      int selected = list_transforms_.getSelected();
      // Example: entry 3 selected with MOVE_UP gives target 2. A missing selection, or a target
      // outside the list, stops the move.
      int target = operation == MoveOperation.MOVE_UP ? selected - 1 : selected + 1;
      if (selected == 0x7fffffff || target < 0 || target >= this.kid_parts_.Count)
        return;
      // Both swapped positions and everything after the lower one get new input.
      this.killWorkerThreadsStartingWith(Math.Min(selected, target));
      object kid_part = this.kid_parts_[selected];
      this.kid_parts_.RemoveAt(selected);
      this.kid_parts_.Insert(target, kid_part);
      using (new UiUserControl.DisableEventScope(this))
      {
        // The active flag is read before the entry is removed, so it survives being recreated at
        // the target.
        bool active = list_transforms_.isEnabled(selected);
        object item = list_transforms_.Items[selected];
        list_transforms_.removeAt(selected);
        list_transforms_.insertAt(target, item.ToString());
        list_transforms_.setEnableAt(target, active);
        list_transforms_.setSelectedAt(target, true);
      }
      this.updateKidPartsSuccession();
      this.touchTransforms();
      this.touchStatDescStartingWith(Math.Min(selected, target));
      this.setSelectedKidPartVisible();
      this.updateHistogram();
      this.updateButtons();
      this.updateKidPartsMark();
    }

    private void remove(RemoveOperation operation)
    {
      // REMOVE_LAST on an empty chain gives -1, which the range check rejects.
      int index = operation == RemoveOperation.REMOVE_LAST ? this.kid_parts_.Count - 1 : list_transforms_.getSelected();
      if (index == 0x7fffffff || index < 0 || index >= this.kid_parts_.Count)
        return;
      // Later panels lose an input, so workers from this index on are stopped.
      this.killWorkerThreadsStartingWith(index);
      this.deleteKidPart(index);
      using (new UiUserControl.DisableEventScope(this))
      {
        list_transforms_.removeAt(index);
        // The selection moves to the same index or to the new last entry; removing index 2 of
        // three selects 1.
        if (list_transforms_.getSize() > 0)
          list_transforms_.setSelectedAt(Math.Min(index, list_transforms_.getSize() - 1), true);
      }
      this.updateKidPartsSuccession();
      this.touchTransforms();
      this.touchStatDescStartingWith(index);
      this.setSelectedKidPartVisible();
      this.updateHistogram();
      this.updateButtons();
      this.updateKidPartsMark();
    }

    /// <summary>
    /// Applies the kid part's settings, then refreshes what follows it in the chain.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    private unsafe bool localApplyKidPart(int kid_part_number, int reserved)
    {
      // An index outside the chain, including 0x7fffffff for no selection, only refreshes the
      // histogram and returns true.
      if (kid_part_number < 0 || kid_part_number >= this.kid_parts_.Count)
      {
        return this.updateHistogram();
      }
      DATransformationKidPart kid_part = this.kid_parts_[kid_part_number] as DATransformationKidPart;
      // A panel that is not yet initialized is not applied but still counts as a change; a failing
      // apply returns false and changes nothing.
      if (kid_part.isInitialized() && !kid_part.apply())
      {
        return false;
      }
      this.touchTransforms();
      // Only panels after this one see a changed input.
      this.touchStatDescStartingWith(kid_part_number + 1);
      // The applied panel is selected, so its own mark is kept while the marks of the others are
      // recomputed.
      this.updateKidPartsMark(true);
      return this.updateHistogram();
    }

    protected void onChangedSelectedTransform(object sender, EventArgs e)
    {
      using (new UiUserControl.DisableEventScope(this))
      {
        // The settings of the panel left behind are applied before the next one is shown.
        this.onEvent();
        // The settings of the panel left behind are applied before the next one is shown.
        if (this.prev_selected_ != 0x7fffffff)
        {
          this.localApplyKidPart(this.prev_selected_);
        }
        // Recorded so that the next selection change applies this panel.
        this.prev_selected_ = list_transforms_.getSelected();
        this.setSelectedKidPartVisible();
        this.updateHistogram();
        this.updateButtons();
      }
    }

    protected void onActivateToggled(object sender, EventArgs e)
    {
      using (new UiUserControl.DisableEventScope(this))
      {
        this.onEvent();
        int selected = list_transforms_.getSelected();
        // Returning here still disposes the event scope.
        if (selected == 0x7fffffff)
          return;
        // The list flag is flipped and the panel applied, so the chain and the histogram follow
        // the new state.
        this.showTransformActive(selected, !this.isTransformActive(selected));
        this.localApplyKidPart(selected);
        this.updateButtons();
        this.updateKidPartsMark();
      }
    }

    protected void onActivateAll(object sender, EventArgs e)
    {
      using (new UiUserControl.DisableEventScope(this))
      {
        this.onEvent();
        // Every entry is set active; every panel's input may change, so all statistics are marked
        // stale.
        for (int i = 0; i < this.kid_parts_.Count; i++)
        {
          this.showTransformActive(i, true);
        }
        this.touchTransforms();
        this.touchStatDesc();
        this.updateHistogram();
        this.updateButtons();
        this.updateKidPartsMark();
      }
    }

    /// <summary>
    /// One panel per transform list entry, at the same index; its order is the order of the chain.
    /// </summary>
    private ArrayList kid_parts_ = new ArrayList();

    /// <summary>
    /// Native chain owned by this control, allocated in localResetTransforms and freed in
    /// deleteNativeMembers.
    /// </summary>
    private unsafe DanTransformations* local_transforms_;

    /// <summary>
    /// Native candidate class ids, index-aligned with the candidate list; their pointers are
    /// compared by identity.
    /// </summary>
    private unsafe ClassIdVector* transforms_selection_ids_;

    /// <summary>
    /// Set by any change to the chain, cleared by localResetTransforms.
    /// </summary>
    private bool transforms_touched_;

    /// <summary>
    /// Index of the entry whose panel was last shown, or 0x7fffffff for none.
    /// </summary>
    private int prev_selected_;
  }
}
