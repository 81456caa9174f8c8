/*
 * Drives the project's native helpers and its WinForms dialogs, parts and command handlers through
 * the same entry points the host uses. The native helpers covered are vectors, reference holders
 * and statistics samples. Native blocks come from Engine.alloc, and Live reads each block's arena
 * mark to tell whether a block has been freed. UI tests first show a form or dialog, then act as a
 * user would: clicking, PerformClick, or raising protected On… methods through reflection.
 * Command-handler tests set the host's viewer, active process and edit process through Host, and
 * each test's Dispose clears all three again.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using UiBase_NS;
using USP_NS;
using Xunit;

/// <summary>Rules of the project's own code, driven as the host drives them.</summary>
public unsafe class AnalysisRuleTests : IDisposable
{
    static AnalysisRuleTests() { UiSubjectProcessesDomain.integrate(); }
    /// <summary>
    /// xUnit builds a fresh instance for each test and disposes it afterwards, so clearing the
    /// viewer, active process and edit process here keeps one test's host state out of the next.
    /// </summary>
    public void Dispose() => Host(null, null);

    // An arena block carries a live mark 12 bytes before it until it is freed.
    static bool Live(void* p) => *(uint*)((byte*)p - 12) == 0xA110C8ED;
    /// <summary>
    /// Storage addresses such as _First are held as 32-bit ints; going through uint turns one into
    /// a pointer without sign extension.
    /// </summary>
    static bool Live(int p) => Live((void*)(uint)p);
    /// <summary>
    /// Calls a protected Control method by name, such as OnClick, OnLeave or OnKeyDown, so the
    /// control's handlers run as if the event came from the user, with no message loop.
    /// </summary>
    static void Raise(Control c, string on, EventArgs e) => typeof(Control).GetMethod(on, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { e });
    static void Click(Control c) => Raise(c, "OnClick", EventArgs.Empty);
    /// <summary>
    /// setValue alone only changes the edit; the parts take the value when the edit is left, so
    /// OnLeave is raised after it.
    /// </summary>
    static void Edit(UiBaseControls_NS.UiEdit c, double v) { c.setValue(v); Raise(c, "OnLeave", EventArgs.Empty); }
    static UIntVector* U(params uint[] xs) { var v = Engine.alloc<UIntVector>(); foreach (uint x in xs) v->push_back(x); return v; }
    /// <summary>
    /// Reads the vector back through Module1's own count and element accessors, so every comparison
    /// also goes through those helpers.
    /// </summary>
    static uint[] Items(UIntVector* v) => Enumerable.Range(0, Module1.uintVectorCount((cn*)v)).Select(i => *Module1.uintVectorAt((std.dr*)v, (uint)i)).ToArray();

    /// <summary>
    /// A four-element vector takes two values in its own block. A one-element vector takes three in
    /// place as well, because the capacity U left it already fits them. Nine values do not fit
    /// fresh's block, so that block is reallocated and the old one freed.
    /// </summary>
    [Fact]
    public void VectorAssignmentReusesStorageThatFitsAndReallocatesOtherwise()
    {
        UIntVector* big = U(9, 9, 9, 9), small = U(9), fresh = U(9), none = Engine.alloc<UIntVector>();
        int bigStorage = big->_First, smallStorage = small->_First, freshStorage = fresh->_First;
        Module1.assignUIntVector((std.dr*)big, (std.dr*)U(1, 2));
        Module1.assignUIntVector((std.dr*)small, (std.dr*)U(1, 2, 3));
        uint[] nine = { 1, 2, 3, 4, 5, 6, 7, 8, 9 };
        Module1.assignUIntVector((std.dr*)fresh, (std.dr*)U(nine));
        // Assigning a vector to itself must leave its contents as they were.
        Module1.assignUIntVector((std.dr*)big, (std.dr*)big);
        Assert.Equal(new uint[] { 1, 2 }, Items(big));
        Assert.Equal(new uint[] { 1, 2, 3 }, Items(small));
        Assert.Equal(nine, Items(fresh));
        Assert.Equal(new[] { true, true, false }, new[] { big->_First == bigStorage, small->_First == smallStorage, Live(freshStorage) });
        // Assigning an empty vector empties the target but keeps its block (_First is unchanged),
        // and the empty source stays empty.
        Module1.assignUIntVector((std.dr*)big, (std.dr*)none);
        Assert.Equal(new[] { 0, 0, bigStorage }, new[] { Module1.uintVectorCount((cn*)big), Module1.uintVectorCount((cn*)none), big->_First });
    }

    [Fact]
    public void RangeMovesShiftOverlappingElements()
    {
        UIntVector* v = U(1, 2, 3, 4, 5, 0);
        // f points at v's storage. The int address goes through uint for the same reason as in
        // Live.
        uint* f = (uint*)(uint)v->_First, seven = stackalloc uint[] { 7 };
        // Copies [f+1, f+5), which holds 2,3,4,5, so that it ends at f+6. Going back to front
        // keeps the overlapping source from being overwritten before it is read. The result is
        // 1,2,2,3,4,5, and the return value is the start of the destination, f+2.
        Assert.True(Module1.copyUIntsBackward(f + 1, f + 5, f + 6) == f + 2); // opening a gap at 1
        Assert.Equal(new uint[] { 1, 2, 2, 3, 4, 5 }, Items(v));
        // Copies [f+2, f+6), which holds 2,3,4,5, forward to f+1, giving 1,2,3,4,5,5. The return
        // value is the end of the written range, f+5.
        Assert.True(Module1.uintVectorCopyRange((std.dr*)v, f + 2, f + 6, f + 1) == f + 5); // closing it
        Assert.Equal(new uint[] { 1, 2, 3, 4, 5, 5 }, Items(v));
        // Writes the single value 7 into three slots from f, and returns the slot after the last
        // one written.
        Assert.True(Module1.fillUIntRange((std.dr*)v, f, 3, seven) == f + 3);
        Assert.Equal(new uint[] { 7, 7, 7, 4, 5, 5 }, Items(v));
    }

    [Fact]
    public void DestroyingVectorsFreesStorageAndReleasesElements()
    {
        // The vector holds a, then b, then a again, so a sits in two slots.
        var functions = Engine.alloc<USP_NS.Function2Vector>();
        Function2* a = Engine.alloc<Function2>(), b = Engine.alloc<Function2>();
        a->shared_.count_ = 5;
        functions->push_back(a); functions->push_back(b); functions->push_back(a);
        int storage = functions->_First;
        // The range covers only the first slot, so this release touches only that one element.
        Module1.releaseFunction2Range((std.VectorOfSharedFunction2Ptr*)functions, (shared.SharedFunction2Ptr*)(uint)storage, (shared.SharedFunction2Ptr*)(uint)storage + 1);
        Assert.Equal(6, a->shared_.count_);
        // Releasing the whole vector leaves a at 4 and b at 0, empties the vector and frees its
        // storage.
        Module1.releaseFunction2Vector((std.VectorOfSharedFunction2Ptr*)functions);
        Assert.Equal(new[] { 4, 0, 0 }, new[] { a->shared_.count_, b->shared_.count_, (int)functions->size() });
        Assert.False(Live(storage));
    }

    [Fact]
    public void StatisticsSkipInvalidSamplesAndSeedMinMaxWithTheFirstValidOne()
    {
        StatDesc* s = Engine.alloc<StatDesc>(), log = Engine.alloc<StatDesc>();
        // The -100 and 100 preset in min_ and max_ must not survive. The first valid sample
        // replaces both instead of being compared with them.
        s->min_ = -100; s->max_ = 100; s->min_positive_ = double.MaxValue; log->log_ = 1;
        // Only 3, -2 and 5 are valid; float.MaxValue, NaN and infinity are skipped. That gives min
        // -2, max 5, smallest positive 3, sum 6, sum of squares 9+4+25=38 and count 3. calls_
        // still counts all six calls.
        foreach (float x in new[] { float.MaxValue, 3f, float.NaN, -2f, 5f, float.PositiveInfinity }) Module1.addStatSample(s, x);
        Assert.Equal(new double[] { -2, 5, 3, 6, 38, 3, 6 }, new[] { s->min_, s->max_, s->min_positive_, s->sum_, s->sum2_, s->count_, s->calls_ });
        // With log_ set, a sample of 0 is taken as 0.0001 before the logarithm, so min_ becomes ln
        // 0.0001. The sample e gives max 1.
        Module1.addStatSample(log, 0f);
        Module1.addStatSample(log, (float)Math.E);
        Assert.Equal(Math.Log(0.0001), log->min_, 6);
        Assert.Equal(1, log->max_, 6);
    }

    [Fact]
    public void FaciesSampleIsAddedOnlyForAValidValueCodeAndFacies()
    {
        HistogramDesc* facies = Engine.alloc<HistogramDesc>(), attr = Engine.alloc<HistogramDesc>();
        facies->no_histograms_ = 2;
        UIntVector* map = U(1, 5);
        // The code is read through the map. Code 0 gives facies 1 and code 1 gives facies 5; code
        // 2 and code -1 lie outside the two map entries.
        bool Add(float value, int code) => Module1.addFaciesSample(facies, attr, map, &value, &code);
        Assert.Equal(new[] { false, false, false, false, false, false, true },
            new[] { Add(float.MaxValue, 0), Add(float.NaN, 0), Add(1, int.MaxValue), Add(1, 2), Add(1, -1), Add(1, 1), Add(4, 0) });
        // current_ is the facies of the last sample added, and each histogram has taken exactly
        // one value.
        Assert.Equal(new[] { 1u, 1u, 1u }, new[] { (uint)facies->current_, facies->values_.size(), attr->values_.size() });
    }

    [Fact]
    public void MpsHelpersFillGridsPickTheSearchShapeAndReportProgress()
    {
        byte[,,] bytes = Module1.CreateByteGrid(2, 3, 4, 7);
        Assert.Equal((2, 3, 4, 24), (bytes.GetLength(0), bytes.GetLength(1), bytes.GetLength(2), bytes.Cast<byte>().Count(b => b == 7)));
        Assert.Equal(6, Module1.CreateDoubleGrid(3, 1, 2, 0.5).Cast<double>().Count(d => d == 0.5));
        Assert.Empty(Module1.CreateDoubleGrid(3, 0, 2, 1));
        // The rectangle counts every offset inside the radii: (2·2+1)(2·3+1)(2·1+1) = 105. The
        // ellipsoid keeps the seven offsets along the axes, which lie on or inside it, and drops
        // at least the corners, so its count lies strictly between.
        Assert.Equal(5 * 7 * 3, Module1.CountSearchVoxels(2, 3, 1, false));
        Assert.InRange(Module1.CountSearchVoxels(2, 3, 1, true), 7, 5 * 7 * 3 - 1);
        var progress = new Slb.Petrel.Plugins.Mps.Algorithm.ProgressInfo { ProgressPercentage = 2500, IsCanceled = true };
        // The percentage arrives scaled by 100, so 2500 becomes the fraction 0.25 in progress_.
        // The cancel flag is cleared on the progress record.
        Module1.UpdateCancelState(progress);
        Assert.Equal((false, 0.25), (progress.IsCanceled, Module1.progress_));
    }

    [Theory, InlineData("Function2Ref"), InlineData("ViewHolder"), InlineData("IdSetHash"), InlineData("NativeHolder"), InlineData("PillarGridHolder"), InlineData("ScopedStylePtr")]
    public void HolderTakesTheNewReferenceBeforeReleasingTheOldAndReleasesOnce(string kind)
    {
        // Each object is a raw 64-byte block. Its count is written at the offset the holder under
        // test reads.
        int at = kind == "Function2Ref" ? 12 : 4; // where the object's reference count sits
        byte* a = (byte*)Engine.alloc(64), b = (byte*)Engine.alloc(64);
        int* Count(void* o) => (int*)((byte*)o + at);
        *Count(a) = *Count(b) = 2; // held elsewhere too
        IDisposable holder;
        // After a, b and b again, the holder keeps only b. a is back at 2 and b is at 3, one
        // reference above where it started. q copies h, which takes b to 4, and assigning 0 to q
        // gives that reference back.
        if (kind == "Function2Ref") { var h = new native.Function2Ref(); var q = new native.Function2Ref(); h.op_Assign((Function2*)a); h.op_Assign((Function2*)b); h.op_Assign((Function2*)b); q.op_Assign(h); q.op_Assign(0); holder = h; }
        else if (kind == "ViewHolder") { var h = new native.ViewHolder(); h.op_Assign((View*)a); h.op_Assign((View*)b); h.op_Assign((View*)b); holder = h; }
        else if (kind == "IdSetHash") { var h = new native.IdSetHash(); var s = new shared.ir { ptr_ = (int)a }; h.op_Assign(&s); h.op_Assign((Shared*)(b + 4)); h.op_Assign((Shared*)(b + 4)); holder = h; }
        else
        {
            // The remaining holder types are found by name in the assembly that defines
            // Function2Ref, with non-public constructors allowed.
            holder = (IDisposable)Activator.CreateInstance(typeof(native.Function2Ref).Assembly.GetType("native." + kind), true);
            // These holders are handed b by writing straight into the slot that op_FunctionCall
            // exposes, which takes no reference. The test therefore takes the reference itself
            // first.
            Module1.acquireReference((Shared*)(b + 4));
            *(int*)Pointer.Unbox(holder.GetType().GetMethod("op_FunctionCall").Invoke(holder, null)) = (int)b;
        }
        Assert.Equal(new[] { 2, 3 }, new[] { *Count(a), *Count(b) });
        holder.Dispose();
        // A second Dispose must not release again, so b ends back at its starting 2 and not at 1.
        holder.Dispose();
        Assert.Equal(2, *Count(b));
    }

    [Fact]
    public void VectorOfVectorsHolderCopiesAndFreesEveryLevel()
    {
        var source = Engine.alloc<IntVectorVector>();
        source->resize(2);
        source->at(1)->push_back(4);
        var copy = new native.IntVectorVectorHolder();
        copy.op_Assign(source);
        IntVectorVector* held = copy.op_FunctionCall();
        // The values are read before Dispose, while the copy's blocks are still live.
        int inner = held->at(1)->_First, outer = held->_First, value = *held->at(1)->at(0);
        copy.Dispose();
        Assert.Equal(4, value);
        // After Dispose, both the copy's inner and outer blocks are freed, while the source's
        // inner block stays live. The holder had made its own copy at every level.
        Assert.Equal(new[] { false, false, true }, new[] { Live(inner), Live(outer), Live(source->at(1)->_First) });
    }

    // ---- data analysis ----
    const int InputTrunc = 0, Trend1D = 1, NormalScore = 4;

    /// <summary>
    /// Index 3 of the dialog's tabs is the transformations part. Its own page is made the active
    /// tab before the part is used, as a user's tab change would do.
    /// </summary>
    static DATransformationsPart Transforms(DataAnalysisDialog dialog)
    {
        dialog.Show();
        Click(dialog.btn_leave_unchanged_); // the zone is to be changed: the tabs show
        var part = (DATransformationsPart)dialog.tabs_.getPartAt(3);
        dialog.tabs_.SelectedIndex = dialog.tabs_.TabCount - 1;
        dialog.tabs_.ActiveTab = (UiBaseDialogs_NS.UiTabPage)part.Parent;
        return part;
    }
    /// <summary>
    /// Picks a candidate in the left list. The button then places it relative to the selected entry
    /// in the chain.
    /// </summary>
    static void Insert(DATransformationsPart part, int candidate, Button where)
    {
        part.list_transforms_selection_.setSelectedAt(candidate, true);
        where.PerformClick();
    }
    static string Chain(DATransformationsPart part) => string.Join(",", part.list_transforms_.Items.Cast<object>());

    [Fact]
    public void NormalScoreStaysLastAndUniqueTransformsAreInsertedOnce()
    {
        using var dialog = new DataAnalysisDialog();
        var part = Transforms(dialog);
        var candidates = part.list_transforms_selection_;
        // The chain is empty, so the normal score is its only entry and becomes the selected one.
        Insert(part, NormalScore, part.btn_insert_last_);
        candidates.setSelectedAt(Trend1D, true);
        Assert.False(part.btn_insert_last_.Enabled || part.btn_insert_below_.Enabled); // nothing after it
        // Inserted above the normal score, the trend becomes entry 0 and the selection follows it.
        Insert(part, Trend1D, part.btn_insert_above_);
        Assert.Equal(0, part.list_transforms_.getSelected());
        // Inserted below the selected trend, so it lands between the trend and the normal score.
        Insert(part, InputTrunc, part.btn_insert_below_);
        Assert.Equal("1D trend,Input truncation,Normal score", Chain(part));
        // Input truncation and the normal score are each allowed only once in the chain, so their
        // candidates are greyed out. The 1D trend stays available for another insert.
        Assert.Equal(new[] { false, true, true, true, false, true }, Enumerable.Range(0, 6).Select(candidates.isEnabled).ToArray());
        candidates.setSelectedAt(InputTrunc, true);
        Assert.False(part.btn_insert_above_.Enabled || part.btn_insert_below_.Enabled || part.btn_insert_last_.Enabled);
    }

    [Fact]
    public void NormalScoreNeverMovesAndRemovingSelectsTheNextTransform()
    {
        using var dialog = new DataAnalysisDialog();
        var part = Transforms(dialog);
        var list = part.list_transforms_;
        Insert(part, NormalScore, part.btn_insert_last_);
        Insert(part, Trend1D, part.btn_insert_above_);
        Insert(part, InputTrunc, part.btn_insert_below_);
        // The normal score, at index 2, can be moved neither up nor down.
        list.setSelectedAt(2, true);
        Assert.False(part.btn_move_up_.Enabled || part.btn_move_down_.Enabled);
        list.setSelectedAt(1, true);
        Assert.False(part.btn_move_down_.Enabled); // not into the normal score's place
        // Makes the selected input truncation inactive. Activate all then has something to do.
        part.btn_activate_.PerformClick();
        Assert.True(part.btn_activate_all_.Enabled);
        part.btn_move_up_.PerformClick(); // moves with its inactive state
        Assert.Equal("Input truncation,1D trend,Normal score", Chain(part));
        Assert.Equal((0, false), (list.getSelected(), list.isEnabled(0)));
        part.btn_activate_all_.PerformClick();
        Assert.False(part.btn_activate_all_.Enabled);
        list.setSelectedAt(1, true);
        part.btn_remove_selected_.PerformClick();
        // Removing entry 1 moves the selection onto the entry that took its place, which is the
        // normal score.
        Assert.Equal(("Input truncation,Normal score", 1), (Chain(part), list.getSelected()));
        // Removing the last entry takes out the normal score, so inserting at the end is allowed
        // again.
        part.btn_remove_last_.PerformClick();
        part.list_transforms_selection_.setSelectedAt(Trend1D, true);
        Assert.True(part.btn_insert_last_.Enabled);
    }

    [Fact]
    public void VariogramEditsAreBoundedAndReachTheDirectionPages()
    {
        using var form = new Form();
        // A part that was never shown must dispose without error.
        new DAVariogramPart().Dispose(); // one never shown closes too
        var part = new DAVariogramPart();
        form.Controls.Add(part);
        form.Show();
        part.initializePart();
        // Each direction page is visited once before getPartAt reads it, as a user opening the
        // tabs would.
        part.tabs_.SelectedIndex = 1;
        part.tabs_.SelectedIndex = 0;
        var major = (DAVariogramMajorPart)part.tabs_.getPartAt(0);
        var minor = (DAVariogramMinorPart)part.tabs_.getPartAt(1);
        Angle dir = new Angle { value_ = 450 };
        // 450 degrees is shown as 90. The minor direction is the major direction plus 90, so it
        // shows 180.
        part.setMajorDir(&dir);
        part.onChangedDataSelection(); // the pages search along their own direction
        Assert.Equal(new[] { 90.0, 180.0, 90, 180 }, new[] { part.ed_major_direction_.getDouble(), part.ed_minor_direction_.getDouble(),
            major.cone_search_cone_.getDirection()->value_, minor.cone_search_cone_.getDirection()->value_ });
        // A negative range is refused. The range stays 500, both in the part and in the major
        // page's variogram.
        Edit(part.ed_major_range_, -5.0);
        Assert.Equal(new[] { 500.0, 500.0 }, new[] { part.getMajorRange(), major.cb_variogram_.getVariogram().getRange() });
        Edit(part.ed_major_range_, 1234.0);
        // Copying the major settings also sends the 1234 range to the minor page's variogram.
        part.copyMajorSettingsToMinor();
        Assert.Equal(new[] { 1234.0, 1234.0 }, new[] { part.getMinorRange(), minor.cb_variogram_.getVariogram().getRange() });
        part.setSill(0.8);
        // The nugget cannot exceed the sill, so 0.9 is held at 0.8. The held value also reaches
        // the minor page's variogram.
        part.setNugget(0.9);
        Assert.Equal(new[] { 0.8, 0.8 }, new[] { part.getNugget(), minor.cb_variogram_.getVariogram().getNugget() });
        // A dip of 120 is refused, and the dip then reads 0 rather than its previous value.
        Edit(part.ed_dip_, 120.0);
        Assert.Equal(0, part.ed_dip_.getDouble());
    }

    [Fact]
    public void DirectionPageEditsReachTheSearchConeOnLeaveOrEnter()
    {
        using var form = new Form();
        var part = new DAVariogramPart();
        form.Controls.Add(part);
        form.Show();
        part.initializePart();
        part.tabs_.SelectedIndex = 1;
        part.tabs_.SelectedIndex = 0;
        var major = (DAVariogramMajorPart)part.tabs_.getPartAt(0);
        // The private UI setters give the page starting values of bandwidth 30, search range 200
        // and 8 lags.
        foreach (var (setter, value) in new (string, object)[] { ("setUiBandWidth", 30.0), ("setUiSearchRange", 200.0), ("setUiNoLags", 8) })
            typeof(DAVariogramDirectionPart).GetMethod(setter, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(major, new[] { value });
        Edit(major.cb_band_width_, 12.0);
        Edit(major.ed_search_range_, 300.0);
        // The lag count takes its value on Return, not on leave.
        major.ed_no_lags_.setValue(5);
        Raise(major.ed_no_lags_, "OnKeyDown", new KeyEventArgs(Keys.Return));
        Assert.Equal(new[] { 12.0, 300.0 }, new[] { major.cone_search_cone_.getBandWidth(), major.cone_search_cone_.getRange() });
        // The lag distance is 600 / 9 = 66.67, and the edit shows it with one decimal as 66.7.
        Assert.Equal(66.7, major.ed_lag_distance_.getDouble(), 6); // 2 * 300 / (2 * 5 - 1)
        // The negative width is refused. The cone returns to the 30 set through setUiBandWidth,
        // not to the 12 from the last edit.
        Edit(major.cb_band_width_, -1.0);
        Assert.Equal(30.0, major.cone_search_cone_.getBandWidth());
    }

    [Fact]
    public void DirectionPagesStartFromTheStoredSearchAndTakeEdits()
    {
        using var dialog = new DataAnalysisDialog();
        dialog.Show();
        Click(dialog.btn_leave_unchanged_);
        DanVariogram* stored = &dialog.getActiveStyle()->variogram_;
        // The stored search is written after the dialog has opened but before the variogram pages
        // are first shown. The pages must therefore read it when they are made.
        stored->horizontal_.bandwidth_ = 40; stored->horizontal_.search_radius_ = 250; stored->horizontal_.no_lags_ = 6;
        stored->vertical_.search_radius_ = 20;
        var main = (DAVariogramMainPart)dialog.tabs_.getPartAt(4);
        dialog.tabs_.SelectedIndex = dialog.tabs_.TabCount - 1;
        dialog.tabs_.ActiveTab = (UiBaseDialogs_NS.UiTabPage)main.Parent;
        // The direction parts live on a private tab control of the main part's designer base. Page
        // 0 holds the first DAVariogramPart.
        var part = (DAVariogramPart)((TabControl)typeof(DAVariogramMainPart_Design).GetField("variogram_parts_", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main)).TabPages[0].Controls[0];
        part.tabs_.SelectedIndex = 2;
        part.tabs_.SelectedIndex = 0;
        var major = (DAVariogramMajorPart)part.tabs_.getPartAt(0);
        var vertical = (DAVariogramVertPart)part.tabs_.getPartAt(2);
        // The horizontal search fills the major page, and the vertical search radius fills the
        // vertical page.
        Assert.Equal(new[] { 40.0, 250.0, 6, 20.0 }, new[] { major.cb_band_width_.getDouble(), major.ed_search_range_.getDouble(), major.ed_no_lags_.getInt(), vertical.ed_search_range_.getDouble() });
        Edit(major.cb_band_width_, 12.0); // taken now that the stored value was loaded
        Assert.Equal(12.0, major.cone_search_cone_.getBandWidth());
    }

    [Fact]
    public void ReportLevelEditRefreshesTheExampleHierarchy()
    {
        using var dialog = new UiBaseDialogs_NS.UiProcessSettingsDialog("VOLCALC_REPORT_LABEL", Engine.subject<ProcessSubject>("vc"));
        dialog.Show();
        var page = Enumerable.Range(0, dialog.getNoPages()).Select(dialog.getPageAt).OfType<VolCalcReportPage>().Single();
        page.tabs_.SelectedIndex = 1;
        var tab = (VolCalcFormatTab)page.tabs_.getPartAt(1);
        foreach (CheckBox group in new[] { tab.chk_group_zone_, tab.chk_group_facies_ })
            if (!group.Checked)
                Click(group);
        // The example labels change as soon as the level fields change, with no apply.
        tab.ed_zone_report_level_.Value = 1;
        tab.ed_facies_report_level_.Value = 2;
        Assert.Equal(new[] { "Zone(sum)", "Facies 1" }, new[] { tab.lbl_text_level4_.Text, tab.lbl_text_level41_.Text });
    }

    // ---- workflow editor ----
    static BaseCmd* Cmd(int type) { BaseCmd* c = Engine.alloc<BaseCmd>(); c->type_ = type; return c; }
    /// <summary>
    /// Flow gives row i a command of type i, so the types read back here show the row order after
    /// each action.
    /// </summary>
    static int[] Types(UiWorkFlow wf) => Enumerable.Range(0, wf.getSize()).Select(l => wf.getCmdAt(l)->type_).ToArray();
    static void Select(UiWorkFlow wf, params int[] lines) { wf.setAllSelected(false); foreach (int l in lines) wf.setSelectedAt(l, true); }
    /// <summary>
    /// The row controls are the flow's children of the nested type named Item. Sorting them by Top
    /// gives their on-screen order.
    /// </summary>
    static Control[] Rows(UiWorkFlow wf) => wf.Controls.Cast<Control>().Where(c => c.GetType().Name == "Item").OrderBy(c => c.Top).ToArray();
    static UiWorkFlow Flow(Form form, int rows)
    {
        var wf = new UiWorkFlow();
        form.Controls.Add(wf);
        form.Show();
        for (int i = 0; i < rows; i++) wf.insertCmdAt(i, Cmd(i));
        return wf;
    }
    // What the engine keeps per command (run, tested, ok).
    static object Kept(void* o, string key, object value = null) => typeof(Module1).GetMethod(value == null ? "stored" : "store", BindingFlags.Static | BindingFlags.NonPublic)
        .MakeGenericMethod(typeof(bool)).Invoke(null, new[] { (IntPtr)o, key, value ?? false });

    [Fact]
    public void WorkflowInsertsCopiesWhereTheModeSaysAndSelectsThem()
    {
        using var form = new Form();
        var wf = Flow(form, 2);
        BaseCmd* a = Cmd(7);
        Select(wf, 0);
        wf.Mode = UiWorkFlow.InsertMode.ABOVE;
        // The explicit BELOW wins over the Mode property for this one call, and Mode keeps ABOVE.
        wf.InsertAction(a, UiWorkFlow.InsertMode.BELOW);
        Assert.True(wf.getCmdAt(1) != a && wf.getCmdAt(1)->type_ == 7); // a copy goes in
        Assert.Equal((UiWorkFlow.InsertMode.ABOVE, 1, 1), (wf.Mode, wf.getFirstSelected(), wf.getLastSelected()));
        Select(wf, 1, 2);
        // With rows 1 and 2 selected and Mode ABOVE, the copy goes above the first selected row.
        // That turns 0,7,1 into 0,8,7,1.
        wf.InsertAction(Cmd(8));
        Select(wf);
        wf.InsertAction(Cmd(9)); // no selection: at the end
        Assert.Equal(new[] { 0, 8, 7, 1, 9 }, Types(wf));
    }

    [Fact]
    public void WorkflowCopyPasteDeleteEnableAndMoveActOnTheSelectedRows()
    {
        using var form = new Form();
        var wf = Flow(form, 3);
        int deleted = 0, top = Rows(wf)[0].Top;
        wf.RowDeleted += (s, e) => deleted++;
        Select(wf, 0, 2);
        wf.CopyAction();
        Select(wf, 1);
        wf.Mode = UiWorkFlow.InsertMode.BELOW;
        // The two copied rows, types 0 and 2, go below row 1, giving 0,1,0,2,2.
        wf.PasteAction();
        Assert.Equal(new[] { 0, 1, 0, 2, 2 }, Types(wf));
        Select(wf, 0, 1);
        wf.CutAction();
        Assert.Equal(new[] { 0, 2, 2 }, Types(wf));
        Assert.Equal(2, deleted);
        // The rows left after the cut are packed again at 21-pixel steps from the top.
        Assert.Equal(new[] { top, top + 21, top + 42 }, Rows(wf).Select(r => r.Top).ToArray()); // no gap is left
        Select(wf, 2);
        // EnableAction toggles: the first call disables the selected command and the second
        // enables it again.
        wf.EnableAction();
        Assert.False(Module1.isCmdEnable(wf.getCmdAt(2)));
        wf.EnableAction();
        Assert.True(Module1.isCmdEnable(wf.getCmdAt(2)));
        wf.getCmdAt(0)->type_ = 9;
        wf.MoveDownAction(); // the last row stays
        Select(wf, 0);
        // Row 0, given type 9 just before, swaps with the row below.
        wf.MoveDownAction();
        Assert.Equal(new[] { 2, 9, 2 }, Types(wf));
    }

    [Fact]
    public void RowSelectionFollowsClicksAndKeysFromTheAnchor()
    {
        using var form = new Form();
        var wf = Flow(form, 5);
        int[] Selected() => Enumerable.Range(0, wf.getSize()).Where(wf.isSelectedAt).ToArray();
        // Keys are always raised on the first row's child. The result comes from the flow's own
        // focused row and anchor, not from that control.
        void Key(Keys k) => Raise(Rows(wf)[0].Controls[0], "OnKeyDown", new KeyEventArgs(k));
        Raise(Rows(wf)[1].Controls[0], "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        Assert.Equal(new[] { 1 }, Selected());
        // Shift extends the selection from the anchor row 1 down to the row that now has focus.
        Key(Keys.Down | Keys.Shift);
        Key(Keys.Down | Keys.Shift);
        Assert.Equal(new[] { 1, 2, 3 }, Selected());
        Key(Keys.Up); // from the focused row
        Assert.Equal(new[] { 2 }, Selected());
        for (int i = 0; i < 3; i++) Key(Keys.Up); // nothing above the first row
        Assert.Equal(new[] { 0 }, Selected());
        // Delete removes the selected row 0, and the selection moves to the row that takes its
        // place.
        Key(Keys.Delete);
        Assert.Equal(new[] { 1, 2, 3, 4 }, Types(wf));
        Assert.Equal(new[] { 0 }, Selected());
        // Ctrl+A passed in from outside is handled, and it selects every row.
        Assert.True(wf.handleExternalKeyEvent(Keys.A, false, true) && wf.isAllSelected());
        // With all rows already selected, the select-all action clears the selection.
        wf.SelectAllAction();
        Assert.False(wf.hasSelected());
    }

    [Fact]
    public void WorkflowRunSkipsDisabledCommandsAndReportsItsStatusByWarningLevel()
    {
        using var dialog = new WorkFlowDialog();
        dialog.Show();
        // Run is disabled while the workflow holds no commands.
        Assert.False(dialog.btn_run_.Enabled);
        UiWorkFlow wf = dialog.work_flow_;
        for (int i = 0; i < 3; i++) wf.InsertAction(Cmd(i), UiWorkFlow.InsertMode.BOTTOM);
        Assert.True(dialog.btn_run_.Enabled);
        dialog.btn_test_.PerformClick();
        Assert.Equal("Test ok", dialog.status_.Text);
        Select(wf, 0);
        wf.EnableAction();
        dialog.btn_run_.PerformClick();
        Assert.Equal(" OK", dialog.status_.Text);
        // The disabled first command is not run; the other two are marked as run.
        Assert.Equal(new object[] { false, true, true }, Enumerable.Range(0, 3).Select(l => Kept(wf.getCmdAt(l), "run")).ToArray());
        Kept(wf.getCmdAt(1), "ok", false);
        Kept(wf.getCmdAt(2), "tested", false);
        // Command 1 is now marked not ok and command 2 not tested.
        Click(dialog.radio_warning2_);
        dialog.btn_test_.PerformClick();
        // At the higher warning level the test ends as Canceled, and command 2 stays untested. At
        // level 0 the test goes on, marks command 2 as tested and reports Failed.
        Assert.Equal(("Canceled", false), (dialog.status_.Text, Kept(wf.getCmdAt(2), "tested")));
        Click(dialog.radio_warning0_);
        dialog.btn_test_.PerformClick();
        Assert.Equal(("Failed", true), (dialog.status_.Text, Kept(wf.getCmdAt(2), "tested")));
    }

    // ---- command handlers ----
    class Toolbar : UiActions { public static double Get(int id) => getValueCB(id); public static void Set(int id, double v) => setValueCB(id, v); }
    /// <summary>
    /// Each handler type is registered once; Single also fails if none or several are found.
    /// </summary>
    static UiActions Handler<T>() => UiActions.getRegistered().Single(a => a is T);
    static void Host(UiViewer* viewer, void* active, void* edit = null)
    {
        UiActions.setActiveViewer(viewer);
        UiActions.setActiveProcess((ProcessSubject*)active);
        UiActions.setEditProcess((ProcessSubject*)edit);
    }

    [Fact]
    public void EditStateCommandsSetTheViewersStateOnlyForTheirProcess()
    {
        UiViewer* viewer = Engine.alloc<UiViewer>();
        Host(viewer, Engine.subject<ProcessSubject>("other"));
        // The command counts as handled even though the active process is not a facies process,
        // and the viewer's state is left alone.
        Assert.True(Handler<EditFaciesActions>().onCommand(33081));
        Assert.Equal(0, viewer->edit_state_); // facies brushes need a facies process
        Handler<GeneralProcessActions>().onCommand(CommandIds.V_STATE_MEASURE_DIST);
        Assert.Equal((int)editState.EditState.S_MEASURE, viewer->edit_state_);
        Host(viewer, Engine.subject<FaciesModellingProcess>("facies"));
        Handler<EditFaciesActions>().onCommand(33081);
        Assert.Equal(33081, viewer->edit_state_);
        Handler<EditFaciesActions>().onCommand(33086); // use-zone is a toggle, not a state
        Assert.Equal(33081, viewer->edit_state_);
        // A gridding mode command keeps its own id as the viewer's edit state.
        Handler<GriddingProcessActions>().onCommand(CommandIds.GR_STATE_NEW_SEGMENT);
        Assert.Equal(CommandIds.GR_STATE_NEW_SEGMENT, viewer->edit_state_);
    }

    [Fact]
    public void ProcessCommandsChangeTheActiveProcess()
    {
        var grid = Engine.subject<GriddingProcess>("grid");
        var surface = Engine.subject<ProcessSubject>("surface");
        Host(null, grid);
        UiActions gridding = Handler<GriddingProcessActions>(), general = Handler<GeneralProcessActions>();
        foreach (int id in new[] { CommandIds.GR_SET_SEG_BOUNDARY, CommandIds.GR_SET_TREND_I, CommandIds.GR_SET_FAULTS_TRANSLATE }) gridding.onCommand(id);
        Assert.Equal((geoEnums.BoundaryType.BOUNDARY_SEGMENT, compass.Direction.Direction_J, true), (grid->boundary_, grid->direction_, grid->htu()));
        // A second faults-translate command turns the setting off again.
        gridding.onCommand(CommandIds.GR_SET_FAULTS_TRANSLATE);
        Assert.False(grid->htu());
        Module1.getZShifter()->shiftWithFaultMovement((Subject*)surface, 1200, false);
        Host(null, surface);
        // Activating the surface loads its z of 1200 into the toolbar's Z box.
        general.onSubjectActivate((NamedSubject*)surface); // the Z box shows the process's value
        Toolbar.Set(CommandIds.V_VALUE_ZVALUE_INC, 25);
        // Plus adds the 25 increment to both the box and the process, giving 1225. The two minus
        // steps that follow bring it to 1175.
        general.onCommand(CommandIds.V_VALUE_INC_PLUS);
        Assert.Equal(new[] { 1225.0, 1225.0 }, new[] { Toolbar.Get(CommandIds.V_VALUE_ZVALUE), Module1.getProcessZvalue(surface) });
        general.onCommand(CommandIds.V_VALUE_INC_MINUS);
        general.onCommand(CommandIds.V_VALUE_INC_MINUS);
        Toolbar.Set(CommandIds.V_VALUE_ZVALUE, float.MaxValue); // no usable value: no shift
        // A Z box holding float.MaxValue counts as no value, so the process keeps 1175.
        general.onCommand(CommandIds.V_VALUE_ZVALUE);
        Assert.Equal(1175.0, Module1.getProcessZvalue(surface));
    }

    [Fact]
    public void PillarToolsAreCheckedAndEnabledByTheEditProcess()
    {
        UiViewer* viewer = Engine.alloc<UiViewer>();
        var pillar = Engine.subject<EditPillarProcess>("pillar");
        UiActions actions = Handler<EditPillarActions>();
        // Asks the handler to set a fresh tool's Checked and Enabled state, as the host does when
        // it refreshes its toolbars.
        UiCommandTool Tool(int id) { var t = new UiCommandTool(id); actions.onCommandUpdate(t); return t; }
        Host(viewer, null, pillar);
        actions.onCommand(33331);
        actions.onCommand(33334);
        Assert.Equal(geoEnums.GeometryDegree.SGD_CUBIC, pillar->GetGeometryDegree());
        // The commands also hand the pillar process to the viewer, in the select state.
        Assert.Equal(new[] { (int)pillar, (int)editState.EditState.S_SELECT }, new[] { viewer->process_, viewer->edit_state_ });
        Assert.True(Tool(33334).Checked && !Tool(33353).Checked);
        Assert.True(Tool(33331).Checked && !Tool(33331).Enabled); // degrees are shown but locked while picking nodes
        actions.onCommand(33353);
        Assert.True(Tool(33331).Enabled && Tool(33353).Checked);
        // With an edit process that is not a pillar process, the tool is disabled.
        Host(viewer, null, Engine.subject<ProcessSubject>("none"));
        Assert.False(Tool(33353).Enabled);
    }

    // ---- small dialogs ----
    [Fact]
    public void PillarFaultSettingsAreReadBackAfterOkOnly()
    {
        using var ok = new ConvertToPillarFaultsDialog(1, 0.0, 0, true);
        using var cancel = new ConvertToPillarFaultsDialog(1, 0.0, 0, true);
        foreach (var d in new[] { ok, cancel })
        {
            d.Show();
            d.ed_skip_no_.setValue(4);
            d.ed_max_distance_.setValue(12.5);
            d.track_extra_height_.setValue(3);
        }
        // OK takes the edited values. Cancel keeps the values given to the constructor.
        ok.btn_ok_.PerformClick();
        cancel.btn_cancel_.PerformClick();
        (int, double, int) Read(ConvertToPillarFaultsDialog d) => (d.geted_skip_no_value(), d.geted_max_distance_value(), d.gettrack_extra_height_value());
        Assert.Equal(((4, 12.5, 3), (1, 0.0, 0)), (Read(ok), Read(cancel)));
    }

    [Fact]
    public void FaciesCodeDialogFreesItsColourOnce()
    {
        var dialog = new FindFaciesCodeDialog(Engine.subject<PropertySubject>("facies"));
        var colour = (void*)dialog.getFaciesColor();
        dialog.Show();
        dialog.Close(); // a shown modeless dialog is disposed on close
        Assert.False(Live(colour));
        void* reused = null;
        // Allocates blocks of the colour's size until the arena hands back the freed block, so
        // that the colour's address now belongs to another owner.
        for (int i = 0; i < 100 && reused != colour; i++) reused = Engine.alloc(24);
        Assert.True(reused == colour);
        // Disposing after Close must not free the colour again. The reused block stays live.
        dialog.Dispose();
        Assert.True(Live(reused)); // the block now belongs to someone else
    }

    [Fact]
    public void DirectionPageEditsAreWrittenToTheStoredSearchOnApply()
    {
        using var dialog = new DataAnalysisDialog();
        dialog.Show();
        Click(dialog.btn_leave_unchanged_);
        DanVariogram* stored = &dialog.getActiveStyle()->variogram_;
        stored->horizontal_.bandwidth_ = 40; stored->horizontal_.search_radius_ = 250; stored->horizontal_.no_lags_ = 6;
        var main = (DAVariogramMainPart)dialog.tabs_.getPartAt(4);
        dialog.tabs_.SelectedIndex = dialog.tabs_.TabCount - 1;
        dialog.tabs_.ActiveTab = (UiBaseDialogs_NS.UiTabPage)main.Parent;
        var parts = (TabControl)typeof(DAVariogramMainPart_Design).GetField("variogram_parts_", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main);
        var part = (DAVariogramPart)parts.TabPages[0].Controls[0];
        part.tabs_.SelectedIndex = 2;
        part.tabs_.SelectedIndex = 0;
        var major = (DAVariogramMajorPart)part.tabs_.getPartAt(0);
        Edit(major.cb_band_width_, 12.0);
        Edit(major.ed_search_range_, 300.0);
        // Apply writes the edited bandwidth and range into the stored search. The lag count, which
        // was not edited, stays 6.
        Click(dialog.btn_local_apply_);
        Assert.Equal(new[] { 12.0, 300.0, 6 }, new[] { stored->horizontal_.bandwidth_, stored->horizontal_.search_radius_, stored->horizontal_.no_lags_ });
        main.reset(); // the pages are made again from the stored search
        // reset builds new parts, so the part is looked up again from the same tab control.
        part = (DAVariogramPart)parts.TabPages[0].Controls[0];
        part.tabs_.SelectedIndex = 2;
        part.tabs_.SelectedIndex = 0;
        Assert.Equal(12.0, ((DAVariogramMajorPart)part.tabs_.getPartAt(0)).cb_band_width_.getDouble());
    }
}
