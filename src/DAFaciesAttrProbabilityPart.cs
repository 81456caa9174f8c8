/*
 * Builds, for a facies probability editor, statistics and histograms of an attribute property over
 * the grid cells a filter keeps, together with each facies code's share of each attribute bin. It
 * passes these to ed_probability_ along with per-code curves taken from zone style settings. apply
 * writes the curves and lock flags back into those settings. Derived data sits in native blocks
 * from Module1, guarded by touched flags: touch* marks data stale, get* rebuilds it on demand
 * through find*, and destroyNativeMembers frees it on Dispose. Handlers wired in
 * handleInternalEvents each run inside a DisableEventScope and call onEvent before acting.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using UiBaseControlsNS = UiBaseControls_NS;

namespace USP_NS{
  internal unsafe partial class DAFaciesAttrProbabilityPart : DAFaciesAttrProbabilityPart_Design{
    /// <summary>
    /// Attribute bin counts built by findProbabilityHistograms. It shares histogram_touched_ with
    /// facies_histograms_, so one rebuild refreshes both.
    /// </summary>
    private HistogramDesc* attr_histogram_desc_;
    /// <summary>
    /// attr_max_, attr_min_ and attr_no_bins_ are set by findAttributeInterval; the bin count is 0
    /// whenever that method returns false.
    /// </summary>
    private double attr_max_;
    private double attr_min_;
    private int attr_no_bins_;
    /// <summary>
    /// Result of the last findAttributeInterval; resetHistograms hands it to the editor even when
    /// no histogram could be built.
    /// </summary>
    private AttributeState attr_state_;
    private StatDesc* attr_stats_;
    /// <summary>
    /// Each *_touched_ flag means the matching data is stale and is rebuilt on the next get* call.
    /// </summary>
    private bool attr_stats_touched_;
    private UIntVector* code_indices_;
    private bool code_indices_touched_;
    private HistogramDesc* facies_histogram_desc_;
    /// <summary>
    /// Per-code shares of each attribute bin, stored code by code, each with all its bins.
    /// </summary>
    private DiscreteDistribution* facies_histograms_;
    private bool histogram_touched_;
    private UIntVector* used_codes_;
    private bool used_codes_touched_;

    /// <summary>
    /// Allocates a 16-byte block through Module1 and zeroes its second to fourth 32-bit words;
    /// returns null when the allocation yields null.
    /// </summary>
    private static DiscreteDistribution*
    tempFunc(){
      DiscreteDistribution* ptr = (DiscreteDistribution*)Module1.allocate(16u);
      if (ptr != null){
        System.Int32* words = (System.Int32*)ptr;
        words[1] = 0;
        words[2] = 0;
        words[3] = 0;
        return ptr;
      }
      else
        return null;
    }

    private HistogramDesc*
    getAttrHistogramDesc(){
      // On a failed rebuild the flag stays set, so the next call retries the build.
      if (histogram_touched_)
        if (!findProbabilityHistograms())
          return null;
      return attr_histogram_desc_;
    }

    /// <summary>
    /// findAttrStatistics clears the flag even when no cell was counted. Only the call that did the
    /// recount returns null; later calls return the stored, empty statistics.
    /// </summary>
    private StatDesc*
    getAttrStatistics(){
      if (attr_stats_touched_)
        if (!findAttrStatistics())
          return null;
      return attr_stats_;
    }

    private UIntVector*
    getCodeIndices(){
      // findCodeIndices reads getUsedCodes itself, so stale used codes are rebuilt before the
      // indices.
      if (code_indices_touched_)
        if (!findCodeIndices())
          return null;
      return code_indices_;
    }

    private DiscreteDistribution*
    getFaciesHistograms(){
      if (histogram_touched_)
        if (!findProbabilityHistograms())
          return null;
      return facies_histograms_;
    }

    private UIntVector*
    getUsedCodes(){
      // findUsedCodes clears the flag even for an empty list, so only the rebuilding call returns
      // null for it.
      if (used_codes_touched_)
        if (!findUsedCodes())
          return null;
      return used_codes_;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    private bool
    findAttributeInterval(){
      // All four fields are cleared first, so every false return leaves zero bins.
      attr_state_ = AttributeState.ATTRIBUTE_UNDEF;
      attr_no_bins_ = 0;
      attr_min_ = 0;
      attr_max_ = 0;
      StatDesc* stats;
      {
        stats = getAttrStatistics();
        if (stats == null)
          return false;
      }
      attr_min_ = Module1.getMin(stats);
      attr_max_ = Module1.getMax(stats);
      // Single.MaxValue, infinities and NaN mark a missing bound; any of them ends in
      // ATTRIBUTE_UNDEF below.
      if (attr_min_ != System.Single.MaxValue && !System.Double.IsInfinity(attr_min_) && !System.Double.IsNaN(attr_min_))
        if (attr_max_ != System.Single.MaxValue && !System.Double.IsInfinity(attr_max_) && !System.Double.IsNaN(attr_max_))
          if (!(attr_max_ < attr_min_)){
            // This is reached only when max is not below min, so the test means equality. For
            // example, min 4 and max 4 is a constant attribute with no width to split into bins.
            if (attr_max_ <= attr_min_){
              attr_state_ = AttributeState.ATTRIBUTE_CONST;
              attr_max_ = attr_min_;
              return false;
            }
            else {
              attr_state_ = AttributeState.ATTRIBUTE_OK;
              System.Int32 no_bins;
              {
                // The count comes straight from the editor. Int32.MaxValue or a count below 1
                // gives no bins. Example: min 0, max 10 and 5 intervals returns true with 5 bins.
                no_bins = ed_no_intervals_.getInt();
                attr_no_bins_ = no_bins;
              }
              if (no_bins != System.Int32.MaxValue)
                if (no_bins > 0)
                  return true;
              attr_no_bins_ = 0;
              return false;
            }
          }
      // Also reached when max is below min; max is pulled down to min so the pair is never
      // inverted.
      attr_state_ = AttributeState.ATTRIBUTE_UNDEF;
      attr_max_ = attr_min_;
      return false;
    }

    private void
    resetProbCodesList(DanZoneStyle* main_style){
      // With a null style the list is left as it is. Otherwise it is refilled with the dialog's
      // codes, and each code whose probability settings in main_style are immutable gets the lock
      // bitmap.
      if (main_style != null){
        using (UiBaseControlsNS.UiUserControl.DisableEventScope e_scope = new UiBaseControlsNS.UiUserControl.DisableEventScope(this)){
          resetCodesList(list_property_prob_list_, main_style, false);
          for (System.Int32 i = list_property_prob_list_.getSize() - 1; i >= 0; -- i){
            System.UInt32 code;
            {
              code = list_property_prob_list_.getList().getEnumAt(i);
              DanZoneStyle* style;
              {
                // Each code is looked up in main_style with findStyle, and its probability
                // settings are read at a fixed byte offset into the returned style.
                style = Module1.findStyle(main_style, (System.Int32)code, true);
              }
              DanAttrProbability* probability;
              {
                probability = (DanAttrProbability*)((byte*)style + 240);
              }
              if (Module1.isImmutable(probability))
                list_property_prob_list_.getList().setBitmapIdAt(i, "IDB_BUTTON_COLOR_LOCK");
            }
          }
        }
      }
    }

    private void
    touchAttrStatistics(){
      attr_stats_touched_ = true;
    }

    private void
    touchHistogram(){
      histogram_touched_ = true;
    }

    private void
    touchUsedCodes(){
      // Code indices are derived from the used codes, so both are marked stale together.
      used_codes_touched_ = true;
      code_indices_touched_ = true;
    }

    private void
    onAttrHistogramPercent(System.Object sender, System.EventArgs e){
      using (UiBaseControlsNS.UiUserControl.DisableEventScope e_scope = new UiBaseControlsNS.UiUserControl.DisableEventScope(this)){
        // onEvent runs before the editor's percent display is switched to match the check box.
        onEvent();
        ed_probability_.setIsPercent(chk_attr_histogram_percent_.getBool());
      }
    }

    private void
    onChangedAttrProperty(System.Object sender, System.EventArgs e){
      using (UiBaseControlsNS.UiUserControl.DisableEventScope e_scope = new UiBaseControlsNS.UiUserControl.DisableEventScope(this)){
        onEvent();
        // Both the histogram and the statistics depend on the chosen property, so both are marked
        // stale before resetHistograms reads them. resetFunctions then reloads the curves from the
        // active style.
        touchHistogram();
        touchAttrStatistics();
        resetHistograms();
        resetFunctions(getActiveStyle());
      }
    }

    private void
    onChangedNoIntervals(System.Object sender, System.EventArgs e){
      using (UiBaseControlsNS.UiUserControl.DisableEventScope e_scope = new UiBaseControlsNS.UiUserControl.DisableEventScope(this)){
        onEvent();
        // A new interval count changes the bins but not the statistics, so only the histogram is
        // marked stale. Because the handler is subscribed to LostFocus, it runs when the editor
        // loses focus, not on each keystroke.
        touchHistogram();
        resetHistograms();
      }
    }

    private void
    onChangedProbFunction(System.Object sender, System.EventArgs e){
      using (UiBaseControlsNS.UiUserControl.DisableEventScope e_scope = new UiBaseControlsNS.UiUserControl.DisableEventScope(this)){
        onEvent();
        // Makes the selected list code the editor's active function and mirrors its lock state on
        // the lock button.
        ed_probability_.setActiveFunction(list_property_prob_list_.getList().getEnum());
        btn_lock_.Checked = ed_probability_.isActiveLocked();
      }
    }

    private void
    onCopyBitmap(System.Object sender, System.EventArgs e){
      using (UiBaseControlsNS.UiUserControl.DisableEventScope e_scope = new UiBaseControlsNS.UiUserControl.DisableEventScope(this)){
        onEvent();
        ed_probability_.copyBitmap();
      }
    }

    private void
    onFitConstantAverage(System.Object sender, System.EventArgs e){
      using (UiBaseControlsNS.UiUserControl.DisableEventScope e_scope = new UiBaseControlsNS.UiUserControl.DisableEventScope(this)){
        onEvent();
        // With chk_use_all_ set the fit applies to every curve, otherwise only to the active one.
        // onFitHistogram, onFitRegression and onSmooth make the same choice.
        if (chk_use_all_.getBool())
          ed_probability_.fitAllToConstantAverage();
        else
          ed_probability_.fitActiveToConstantAverage();
      }
    }

    private void
    onFitHistogram(System.Object sender, System.EventArgs e){
      using (UiBaseControlsNS.UiUserControl.DisableEventScope e_scope = new UiBaseControlsNS.UiUserControl.DisableEventScope(this)){
        onEvent();
        if (chk_use_all_.getBool())
          ed_probability_.fitAllToHistogram();
        else
          ed_probability_.fitActiveToHistogram();
      }
    }

    private void
    onFitRegression(System.Object sender, System.EventArgs e){
      using (UiBaseControlsNS.UiUserControl.DisableEventScope e_scope = new UiBaseControlsNS.UiUserControl.DisableEventScope(this)){
        onEvent();
        if (chk_use_all_.getBool())
          ed_probability_.fitAllToLinearRegression();
        else
          ed_probability_.fitActiveToLinearRegression();
      }
    }

    private void
    onLock(System.Object sender, System.EventArgs e){
      using (UiBaseControlsNS.UiUserControl.DisableEventScope e_scope = new UiBaseControlsNS.UiUserControl.DisableEventScope(this)){
        onEvent();
        System.Int32 selected;
        {
          selected = list_property_prob_list_.getSelected();
          // Acts only on a selection inside the list; with no selection (a negative index) nothing
          // changes.
          if (selected >= 0)
            if (selected < list_property_prob_list_.getSize()){
              System.Boolean is_locked;
              {
                is_locked = btn_lock_.Checked;
              }
              // A locked curve is not renormalized. The bitmap change and Invalidate make the list
              // show the new state.
              ed_probability_.setRenormalizeActiveFunction(!is_locked);
              System.String bitmap_id;
              {
                if (is_locked)
                  bitmap_id = "IDB_BUTTON_COLOR_LOCK";
                else
                  bitmap_id = "IDB_BUTTON_COLOR";
              }
              list_property_prob_list_.getList().setBitmapIdAt(selected, bitmap_id);
              list_property_prob_list_.Invalidate();
            }
        }
      }
    }

    private void
    onRemoveSelected(System.Object sender, System.EventArgs e){
      using (UiBaseControlsNS.UiUserControl.DisableEventScope e_scope = new UiBaseControlsNS.UiUserControl.DisableEventScope(this)){
        onEvent();
        ed_probability_.removeSelectedInteractive();
      }
    }

    private void
    onShowAttrHistogram(System.Object sender, System.EventArgs e){
      using (UiBaseControlsNS.UiUserControl.DisableEventScope e_scope = new UiBaseControlsNS.UiUserControl.DisableEventScope(this)){
        onEvent();
        ed_probability_.setShowAttrHistogram(chk_show_attr_histogram_.getBool());
      }
    }

    private void
    onSmooth(System.Object sender, System.EventArgs e){
      using (UiBaseControlsNS.UiUserControl.DisableEventScope e_scope = new UiBaseControlsNS.UiUserControl.DisableEventScope(this)){
        onEvent();
        if (chk_use_all_.getBool())
          ed_probability_.smoothAll();
        else
          ed_probability_.smoothActive();
      }
    }

    private void
    onZoomAll(System.Object sender, System.EventArgs e){
      using (UiBaseControlsNS.UiUserControl.DisableEventScope e_scope = new UiBaseControlsNS.UiUserControl.DisableEventScope(this)){
        onEvent();
        ed_probability_.zoomAll();
        // Asks for a repaint after the zoom.
        ed_probability_.Invalidate();
      }
    }

    private void
    destroyNativeMembers(){
      {
        // Each block owned by this part is freed and its pointer nulled, so a second call frees
        // nothing; null pointers are skipped.
        DiscreteDistribution* x = facies_histograms_;
        if (null != x){
          Module1.destroyDistribution(x);
          Module1.free((void*)x);
          facies_histograms_ = null;
        }
      }
      {
        UIntVector* x = used_codes_;
        if (null != x){
          // The vector's element buffer is taken from its second 32-bit word and freed when
          // non-zero. The three words are zeroed before the vector block itself is freed.
          System.Int32* words = (System.Int32*)x;
          System.UInt32 buffer = (System.UInt32)words[1];
          if (buffer != 0u)
            Module1.free((void*)buffer);
          words[1] = 0;
          words[2] = 0;
          words[3] = 0;
          Module1.free((void*)x);
          used_codes_ = null;
        }
      }
      {
        UIntVector* x = code_indices_;
        if (null != x){
          System.Int32* words = (System.Int32*)x;
          System.UInt32 buffer = (System.UInt32)words[1];
          if (buffer != 0u)
            Module1.free((void*)buffer);
          words[1] = 0;
          words[2] = 0;
          words[3] = 0;
          Module1.free((void*)x);
          code_indices_ = null;
        }
      }
      {
        HistogramDesc* x = attr_histogram_desc_;
        if (null != x){
          Module1.destroyHistogramDesc(x);
          Module1.free((void*)x);
          attr_histogram_desc_ = null;
        }
      }
      {
        HistogramDesc* x = facies_histogram_desc_;
        if (null != x){
          Module1.destroyHistogramDesc(x);
          Module1.free((void*)x);
          facies_histogram_desc_ = null;
        }
      }
      {
        // Statistics hold no inner buffers, so a plain free is enough; the pointer is nulled
        // whether or not it was set.
        StatDesc* x = attr_stats_;
        if (null != x)
          Module1.free((void*)x);
        attr_stats_ = null;
      }
    }

    /// <summary>
    /// The cells the filter keeps, each with the value of property there; the visitor gets the
    /// cell and the value.
    /// </summary>
    private void
    forEachValue(PropertySubject* property, System.Action<System.IntPtr, double> visit){
      // A null property or a null grid visits nothing. Cells are visited in k, then j, then i
      // order, with i changing fastest; a null filter keeps every cell.
      if (property == null) return;
      PillarGrid2* grid = Module1.getPillarGrid(property);
      if (grid == null) return;
      PropertyFilter* filter = getPropertyFilter();
      Index3 cell;
      for (cell.k = 0; cell.k < grid->grid.nk; cell.k++)
        for (cell.j = 0; cell.j < grid->grid.nj; cell.j++)
          for (cell.i = 0; cell.i < grid->grid.ni; cell.i++){
            if (filter != null && !Module1.isCellUsed(filter, &cell)) continue;
            double v = Module1.getCellValue(property, &cell);
            // Values equal to Single.MaxValue, and NaN values, count as empty cells and are
            // skipped. The visitor gets the address of the loop's own Index3, which is valid only
            // during that call and is overwritten for the next cell.
            if (v != System.Single.MaxValue && !System.Double.IsNaN(v)) visit((System.IntPtr)(&cell), v);
          }
    }

    private PropertySubject*
    getAttrProperty(){
      // Returns the property combo's selected subject, resolved through getIdentifyable; null when
      // nothing is selected.
      NamedSubject* subject = (NamedSubject*)cb_property_list_.getList().getSubject();
      return subject != null ? (PropertySubject*)subject->getIdentifyable() : null;
    }

    /// <summary>
    /// Statistics of the attribute property over the cells the filter keeps.
    /// </summary>
    private bool
    findAttrStatistics(){
      // The block is allocated once and reused. Each run starts from zeroed sums, with min and max
      // at opposite extremes so the first value replaces both.
      if (attr_stats_ == null) attr_stats_ = (StatDesc*)Module1.allocate((uint)sizeof(StatDesc));
      *attr_stats_ = default(StatDesc);
      attr_stats_->min_ = System.Double.MaxValue;
      attr_stats_->max_ = -System.Double.MaxValue;
      StatDesc* stats = attr_stats_;
      // Example: values 3 and 7 give min 3, max 7, sum 10, sum of squares 58 and count 2.
      forEachValue(getAttrProperty(), (cell, v) => {
        if (v < stats->min_) stats->min_ = v;
        if (v > stats->max_) stats->max_ = v;
        stats->sum_ += v; stats->sum2_ += v * v; stats->count_++;
      });
      attr_stats_touched_ = false;
      return attr_stats_->count_ > 0;
    }

    /// <summary>
    /// The facies codes of the probability list, in list order.
    /// </summary>
    private bool
    findUsedCodes(){
      // Allocated and zero-initialised on first use, then cleared and refilled on every run; an
      // empty list returns false.
      if (used_codes_ == null) { used_codes_ = (UIntVector*)Module1.allocate((uint)sizeof(UIntVector)); *used_codes_ = default(UIntVector); }
      used_codes_->clear();
      for (System.Int32 i = 0; i < list_property_prob_list_.getSize(); i++)
        used_codes_->push_back(list_property_prob_list_.getList().getEnumAt(i));
      used_codes_touched_ = false;
      return used_codes_->size() > 0;
    }

    /// <summary>
    /// For every code, its index in the used codes.
    /// </summary>
    private bool
    findCodeIndices(){
      // Fails only when no used-code vector can be obtained.
      UIntVector* used = getUsedCodes();
      if (used == null) return false;
      if (code_indices_ == null) { code_indices_ = (UIntVector*)Module1.allocate((uint)sizeof(UIntVector)); *code_indices_ = default(UIntVector); }
      code_indices_->clear();
      // Position i holds i, so three used codes give 0, 1, 2. The result is true even when there
      // are no codes.
      for (System.UInt32 i = 0; i < used->size(); i++)
        code_indices_->push_back(i);
      code_indices_touched_ = false;
      return true;
    }

    /// <summary>
    /// Counts the cells in each interval of the attribute, and for each facies the share of the
    /// cells of each interval that hold it.
    /// </summary>
    private bool
    findProbabilityHistograms(){
      // findAttributeInterval refreshes the statistics and sets attr_state_ even when it fails.
      if (!findAttributeInterval()) return false;
      UIntVector* used = getUsedCodes();
      if (used == null) return false;
      System.Int32 no_codes = (System.Int32)used->size();
      if (attr_histogram_desc_ == null) { attr_histogram_desc_ = (HistogramDesc*)Module1.allocate((uint)sizeof(HistogramDesc)); *attr_histogram_desc_ = default(HistogramDesc); }
      if (facies_histograms_ == null) { facies_histograms_ = (DiscreteDistribution*)Module1.allocate((uint)sizeof(DiscreteDistribution)); *facies_histograms_ = default(DiscreteDistribution); }
      HistogramDesc* attr = attr_histogram_desc_;
      attr->min_ = attr_min_; attr->max_ = attr_max_; attr->no_intervals_ = attr_no_bins_; attr->no_histograms_ = 1;
      // The counts are resized to the bin count and zeroed, so earlier counts never carry over.
      attr->counts_.resize((System.UInt32)attr_no_bins_, 0);
      for (System.UInt32 b = 0; b < attr_no_bins_; b++) *attr->counts_.at(b) = 0;
      // per_code[c, b] counts the cells in bin b whose facies value equals used code c.
      double[,] per_code = new double[no_codes, attr_no_bins_];
      double width = (attr_max_ - attr_min_) / attr_no_bins_;
      PropertySubject* facies = getPropertySubject();
      System.Int32 bins = attr_no_bins_;
      double min = attr_min_;
      forEachValue(getAttrProperty(), (cell, v) => {
        // The bin index is (v - min) / width, truncated and clamped to 0..bins-1. Example: min 0,
        // max 10, 5 bins, width 2: v 3.9 lands in bin 1, and v 10 gives 5, clamped to the last bin
        // 4.
        System.Int32 b = System.Math.Min(bins - 1, System.Math.Max(0, (System.Int32)((v - min) / width)));
        (*attr->counts_.at((System.UInt32)b))++;
        // Without a facies property only the attribute counts grow. A facies value that matches no
        // used code is counted in its bin but under no code, so a bin's shares can sum to less
        // than 1.
        if (facies == null) return;
        System.UInt32 code = (System.UInt32)Module1.getCellValue(facies, (Index3*)cell);
        for (System.Int32 c = 0; c < no_codes; c++)
          if (*used->at((System.UInt32)c) == code) per_code[c, b]++;
      });
      DiscreteDistribution* dist = facies_histograms_;
      dist->codes_.clear();
      dist->fractions_.clear();
      // The share of code c in bin b sits at c * bins + b. Example: a bin of 8 cells with 2 of
      // code c gives 0.25; an empty bin gives 0.
      for (System.Int32 c = 0; c < no_codes; c++){
        dist->codes_.push_back(*used->at((System.UInt32)c));
        for (System.UInt32 b = 0; b < attr_no_bins_; b++){
          System.UInt32 n = *attr->counts_.at(b);
          dist->fractions_.push_back(n > 0 ? per_code[c, b] / n : 0.0);
        }
      }
      // Cleared only on success, so a failed build is retried on the next read.
      histogram_touched_ = false;
      return true;
    }

    /// <summary>
    /// The editor shows the attribute histogram and the facies shares of the current data.
    /// </summary>
    private void
    resetHistograms(){
      // The getters run first, so attr_state_ reflects the latest findAttributeInterval. Either
      // pointer may be null when a rebuild failed.
      HistogramDesc* attr = getAttrHistogramDesc();
      DiscreteDistribution* facies = getFaciesHistograms();
      ed_probability_.setHistograms(attr, facies, attr_state_);
    }

    /// <summary>
    /// The probability curve of each code comes from the code's settings in style; a code
    /// without a curve gets its facies share.
    /// </summary>
    private void
    resetFunctions(DanZoneStyle* style){
      UIntVector* used = getUsedCodes();
      // Does nothing with a null style or no used codes. Otherwise, for each position c, the
      // editor gets the first curve stored for that code (null when the code has no style or no
      // curves) and the code's immutable flag as its lock.
      if (style == null || used == null) return;
      ed_probability_.setCodes(used);
      for (System.UInt32 c = 0; c < used->size(); c++){
        DanZoneStyle* code_style = Module1.findStyle(style, (System.Int32)(*used->at(c)), true);
        DanAttrProbability* probability = code_style != null ? &code_style->attr_probability_ : null;
        ed_probability_.setFunctionAt((System.Int32)c, probability != null && probability->functions_.size() > 0 ? probability->functions_.at(0) : null, probability != null && probability->is_immutable_ != 0);
      }
      ed_probability_.Invalidate();
    }

    /// <summary>
    /// Lists the facies codes of the dialog, each with its name.
    /// </summary>
    private void
    resetCodesList(UiSubjectBaseControls_NS.UiDiscreteTemplateList list, DanZoneStyle* style, System.Boolean all){
      // The list is cleared before the dialog check, so without a DataAnalysisDialog it stays
      // empty. Each entry copies the text and code of the dialog's facies-code combo, in combo
      // order.
      DataAnalysisDialog dialog = getDanDialog() as DataAnalysisDialog;
      list.Items.Clear();
      if (dialog == null) return;
      UiSubjectBaseControls_NS.UiDiscreteTemplateComboBox codes = dialog.cb_facies_code_;
      for (System.Int32 i = 0; i < codes.getSize(); i++)
        list.getList().addEnum(codes.Items[i].ToString(), null, codes.getList().getEnumAt(i));
      touchUsedCodes();
    }

    public override void
    updateDependencies(){
      // The base update runs inside the scope, so the control changes it makes happen under that
      // scope.
      using (UiBaseControlsNS.UiUserControl.DisableEventScope e_scope = new UiBaseControlsNS.UiUserControl.DisableEventScope(this)){
        base.updateDependencies();
      }
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public override bool
    handleInternalEvents([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool subscribe){
      // The base wiring comes first; if it fails, this returns false before any handler below is
      // added or removed. Each control is null-checked, and removal with a new delegate works
      // because delegates compare equal by target and method.
      if ((!base.handleInternalEvents(subscribe))) return false;
      if (null != btn_zoom_all_){
        if (subscribe)
          btn_zoom_all_.Click += new System.EventHandler(onZoomAll);
        else
          btn_zoom_all_.Click -= new System.EventHandler(onZoomAll);
      }
      if (null != btn_fit_constant_average_){
        if (subscribe)
          btn_fit_constant_average_.Click += new System.EventHandler(onFitConstantAverage);
        else
          btn_fit_constant_average_.Click -= new System.EventHandler(onFitConstantAverage);
      }
      if (null != btn_make_linear_){
        if (subscribe)
          btn_make_linear_.Click += new System.EventHandler(onFitRegression);
        else
          btn_make_linear_.Click -= new System.EventHandler(onFitRegression);
      }
      if (null != btn_fit_to_histogram_){
        if (subscribe)
          btn_fit_to_histogram_.Click += new System.EventHandler(onFitHistogram);
        else
          btn_fit_to_histogram_.Click -= new System.EventHandler(onFitHistogram);
      }
      if (null != btn_smooth_){
        if (subscribe)
          btn_smooth_.Click += new System.EventHandler(onSmooth);
        else
          btn_smooth_.Click -= new System.EventHandler(onSmooth);
      }
      if (null != btn_copy_bitmap_){
        if (subscribe)
          btn_copy_bitmap_.Click += new System.EventHandler(onCopyBitmap);
        else
          btn_copy_bitmap_.Click -= new System.EventHandler(onCopyBitmap);
      }
      if (null != btn_lock_){
        if (subscribe)
          btn_lock_.Click += new System.EventHandler(onLock);
        else
          btn_lock_.Click -= new System.EventHandler(onLock);
      }
      if (null != chk_show_attr_histogram_){
        if (subscribe)
          chk_show_attr_histogram_.Click += new System.EventHandler(onShowAttrHistogram);
        else
          chk_show_attr_histogram_.Click -= new System.EventHandler(onShowAttrHistogram);
      }
      if (null != chk_attr_histogram_percent_){
        if (subscribe)
          chk_attr_histogram_percent_.Click += new System.EventHandler(onAttrHistogramPercent);
        else
          chk_attr_histogram_percent_.Click -= new System.EventHandler(onAttrHistogramPercent);
      }
      if (null != btn_delete_selected_){
        if (subscribe)
          btn_delete_selected_.Click += new System.EventHandler(onRemoveSelected);
        else
          btn_delete_selected_.Click -= new System.EventHandler(onRemoveSelected);
      }
      if (null != btn_reset_style_){
        if (subscribe)
          btn_reset_style_.Click += new System.EventHandler(onReset);
        else
          btn_reset_style_.Click -= new System.EventHandler(onReset);
      }
      if (null != cb_property_list_){
        if (subscribe)
          cb_property_list_.SelectedIndexChanged += new System.EventHandler(onChangedAttrProperty);
        else
          cb_property_list_.SelectedIndexChanged -= new System.EventHandler(onChangedAttrProperty);
      }
      if (null != list_property_prob_list_){
        if (subscribe)
          list_property_prob_list_.SelectedIndexChanged += new System.EventHandler(onChangedProbFunction);
        else
          list_property_prob_list_.SelectedIndexChanged -= new System.EventHandler(onChangedProbFunction);
      }
      if (null != ed_no_intervals_){
        if (subscribe)
          ed_no_intervals_.LostFocus += new System.EventHandler(onChangedNoIntervals);
        else
          ed_no_intervals_.LostFocus -= new System.EventHandler(onChangedNoIntervals);
      }
      return true;
    }

    /// <summary>
    /// The codes of the dialog and the curve each keeps in its settings.
    /// </summary>
    public override void
    reset(){
      DanZoneStyle* style = getActiveStyle();
      // The list is rebuilt before the curves, so resetFunctions reads the used codes that
      // resetCodesList marked stale.
      resetProbCodesList(style);
      resetFunctions(style);
    }

    /// <summary>
    /// Each code's settings keep the curve shown for it (edited in place) and its lock.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public override bool
    apply(){
      DanZoneStyle* style = getActiveStyle();
      UIntVector* used = getUsedCodes();
      // The loop is skipped when there is no style or no used codes, leaving only base.apply.
      for (System.UInt32 c = 0; style != null && used != null && c < used->size(); c++){
        DanAttrProbability* probability = &Module1.findStyle(style, (System.Int32)(*used->at(c)), true)->attr_probability_;
        Function2* function = ed_probability_.getFunctionAt((System.Int32)c);
        // The editor's curve is stored only when the code has none yet; a code that already has
        // curves keeps its list unchanged. no_functions_ is then kept equal to the list size.
        if (function != null && probability->functions_.size() == 0)
          probability->functions_.push_back(function);
        probability->no_functions_ = (System.Int32)probability->functions_.size();
        // The lock flag is written back as 1 or 0 for every used code.
        probability->is_immutable_ = (System.Byte)(ed_probability_.isLockedAt((System.Int32)c) ? 1 : 0);
      }
      return base.apply();
    }

    public override void
    onChangedDataSelection(){
      // Used codes and the histogram are marked stale before resetHistograms, so the editor gets
      // histograms rebuilt for the new selection.
      touchUsedCodes();
      touchHistogram();
      resetHistograms();
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public override bool
    onRemoveFaciesCode(System.UInt32 code){
      // Without the list there is nothing to update, which counts as success. A code not in the
      // list (getIndex returns Int32.MaxValue) returns false and changes nothing.
      if (null == list_property_prob_list_)
        return true;
      System.Int32 selected;
      {
        selected = list_property_prob_list_.getSelected();
      }
      System.Int32 index;
      {
        index = list_property_prob_list_.getList().getIndex(code);
      }
      if (index == System.Int32.MaxValue)
        return false;
      list_property_prob_list_.removeAt(index);
      // Keeps the same selected position when it still exists, else selects the last entry.
      // Example: with 3 entries and the third selected, removal leaves a size of 2, so index 1 is
      // selected; an emptied list gets -1.
      if (selected >= 0 && selected < list_property_prob_list_.getSize())
        list_property_prob_list_.setSelected(selected);
      else
        list_property_prob_list_.setSelected(list_property_prob_list_.getSize() - 1);
      ed_probability_.removeFaciesCode(code);
      // Re-syncs the editor's active function and the lock button with the new selection.
      onChangedProbFunction(this, null);
      return true;
    }

    protected override void
    Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing){
      // Native members are freed only on explicit disposal, and the finally block runs
      // base.Dispose even if freeing throws. The finalizer path calls only the base.
      if (disposing){
        try {
          destroyNativeMembers();
        }
        finally {
          base.Dispose(true);
        }
      }
      else
        base.Dispose(false);
    }
  }
}
