/*
 * Edits the grid-division settings of a process's property style through a working copy held as a
 * raw pointer. reset makes the copy on first use, fills it from the process style, sets the three
 * check boxes from it, and rebuilds the table of zones by segments. The check box handlers change
 * the copy and rebuild the table. isValid asks for a surface in every surface cell unless all
 * surfaces are used. apply writes the copy's choices and the table's surfaces back into the
 * process style, so the handlers and apply have effect only once reset has made the copy.
 */
using System;
using System.Windows.Forms;
using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiRoot_NS;
using UiSubjectBaseControls_NS;

namespace USP_NS
{
    internal unsafe partial class MprGridDiv : MprGridDiv_Design
    {
        /// <summary>
        /// Keeps the table expansion in step with the equal flag. Unchecking turns rep_multi into
        /// rep_free and leaves any other mode as it is. Checking forces rep_multi whatever the mode
        /// was. The table is then rebuilt and its enabling refreshed, in that order, because
        /// resetTable walks the rows and columns that makeTable has just made.
        /// </summary>
        protected void onEqualSegments(Object sender, EventArgs e)
        {
            MakePropertyStyle* style = this.getStyleCopy();
            if (null != style)
            {
                int num;
                bool b = chk_equal_segments_.Checked;
                style->setEqual(b);
                num = style->getTable();
                if (b == false)
                {
                    if (num == ((int)MakePropertyStyle.TableExpansion.rep_multi))
                        style->setTable(
                            MakePropertyStyle.TableExpansion.rep_free);
                }
                else if (num != ((int)MakePropertyStyle.TableExpansion.rep_multi))
                    style->setTable(
                        MakePropertyStyle.TableExpansion.rep_multi);
                this.makeTable(chk_equal_zones_.Checked,
                    chk_equal_segments_.Checked, chk_all_surfaces_.Checked);
                resetTable(style);
            }
        }
        /// <summary>
        /// Only the equal-zone flag of the copy changes; the table expansion is left as it is,
        /// unlike the segments handler.
        /// </summary>
        unsafe
        protected void onEqualZones(Object sender, EventArgs e)
        {
            MakePropertyStyle* style = this.getStyleCopy();
            if (null != style)
            {
                style->setEqualZone(this.chk_equal_zones_.Checked);
                this.makeTable(chk_equal_zones_.Checked,
                    chk_equal_segments_.Checked, chk_all_surfaces_.Checked);
                resetTable(style);
            }
        }
        /// <summary>
        /// The drop mode goes straight to the table and is not stored in the style copy, so apply
        /// does not write it.
        /// </summary>
        protected void onUseMultipleDrop(Object sender, EventArgs e)
        {
            tbl_table_.useMultipleDrop(cb_use_multiple_drop_.Checked);
        }
        /// <summary>
        /// Rebuilding before resetTable means the new cells are enabled or disabled by the flag
        /// just set.
        /// </summary>
        protected void OnAllSurfaces(Object sender, EventArgs e)
        {
            MakePropertyStyle* style = this.getStyleCopy();
            if (null != style)
            {
                style->setEqualSurfaces(chk_all_surfaces_.Checked);
                this.makeTable(chk_equal_zones_.Checked,
                    chk_equal_segments_.Checked, chk_all_surfaces_.Checked);
                resetTable(style);
            }
        }
        /// <summary>
        /// Holds the working copy's address as an integer. getStyleCopy casts it back, and a value
        /// of 0 reads as null.
        /// </summary>
        unsafe
        readonly private native.IdSetHash style_copy_ = new native.IdSetHash();
        /// <summary>
        /// Column widths for the zone column and each surface column, set in onInitialize; the
        /// button columns are given no width.
        /// </summary>
        private int first_field_width_;
        private int second_field_width_;
        protected MakePropertyStyle* getStyleCopy()
        {
            return (MakePropertyStyle*)this.style_copy_.getPtr();
        }
        /// <summary>
        /// The vector is cleared first, so a caller sees it empty when there is no assembly process
        /// and false comes back.
        /// </summary>
        unsafe
        protected bool findSegmentTags(KidTagVector* segment_tags)
        {
            segment_tags->clear();
            ModelProcess* asm_mp = this.getProcess()->findAsmProcess();
            if (null == asm_mp)
                return false;
            return asm_mp->getSegmentTags(segment_tags);
        }
        /// <summary>
        /// Lays the table out: a row per zone (one for equal zones) and, per segment (one for
        /// equal segments), a get button and the surface that divides the grid there. With all
        /// surfaces every surface of the grid is used, so the cells stay disabled.
        /// </summary>
        protected void makeTable(bool equal_zones, bool equal_segments, bool all_surfaces)
        {
            // A default vector is filled by address. Only its size is used, and its storage is
            // released right after.
            KidTagVector segment_tags = default(KidTagVector);
            // One group when segments are equal or no tags are found, otherwise one per tag, at
            // least one. With 3 tags there are 3 groups and 6 columns: buttons at 1, 3 and 5,
            // surfaces at 2, 4 and 6, headed Segment 1, 2 and 3 by col / 2 + 1.
            int no_groups = equal_segments || !findSegmentTags(&segment_tags) ? 1 : Math.Max(1, (int)segment_tags.size());
            Vec.destroy(&segment_tags._Proxy);
            ZoneFolder* zones = Module1.getPillarGridZoneFolder(Module1.getModelPillarGrid(this.getProcess()->findAsmProcess()));
            // A missing zone folder or a count of 0 still gives one row.
            int no_rows = equal_zones || zones == null ? 1 : Math.Max(1, zones->count_);
            tbl_table_.clear();
            tbl_table_.setColCount(2 * no_groups);
            tbl_table_.makeHeader(0, 0, "Zone", "Zone of the grid", first_field_width_);
            for (int col = 1; col < 2 * no_groups; col += 2)
            {
                tbl_table_.makeHeader(0, col, "", "Get the surface from the selected item");
                tbl_table_.makeHeader(0, col + 1, equal_segments ? "All segments" : "Segment " + (col / 2 + 1), "Surface dividing the grid", second_field_width_);
            }
            tbl_table_.setNoRows(no_rows);
            for (int row = 1; row <= no_rows; row++)
            {
                tbl_table_.makeLabel(row, 0, equal_zones ? "All zones" : "Zone " + row);
                for (int col = 1; col < 2 * no_groups; col += 2)
                {
                    tbl_table_.makeButtonGet(row, col, "Get the surface from the selected item");
                    tbl_table_.makeUniqueTag(row, col + 1, "Surface dividing the grid");
                }
            }
        }
        /// <summary>
        /// The cells follow the style's all-surfaces choice: enabled only when surfaces are picked.
        /// </summary>
        protected void resetTable(MakePropertyStyle* style)
        {
            // Columns start at 1, so both the get buttons and the surface cells follow the flag,
            // and the zone labels in column 0 do not.
            if (style == null)
                return;
            for (int row = 1; row <= tbl_table_.getNoRows(); row++)
                for (int col = 1; col <= tbl_table_.getNoCols(); col++)
                    tbl_table_.setEnable(row, col, !style->equal_surfaces_);
        }
        /// <summary>
        /// Unless all surfaces are used, every surface cell must hold a surface.
        /// </summary>
        protected bool isTableOk()
        {
            // With all surfaces in use, empty cells are accepted, since the cells are disabled
            // then.
            if (chk_all_surfaces_.Checked)
                return true;
            for (int row = 1; row <= tbl_table_.getNoRows(); row++)
                for (int col = 2; col <= tbl_table_.getNoCols(); col += 2)
                    if (tbl_table_.getUniqueTag(row, col) == null)
                        return false;
            return true;
        }
        public override void onInitialize()
        {
            base.onInitialize();
            // Handlers run on Click, so they read the new Checked state of the box.
            this.chk_equal_zones_.Click += new EventHandler(onEqualZones);
            this.chk_equal_segments_.Click += new EventHandler(onEqualSegments);
            this.cb_use_multiple_drop_.Click += new EventHandler(onUseMultipleDrop);
            this.chk_all_surfaces_.Click += new EventHandler(OnAllSurfaces);
            // Until reset sets a pointer, getStyleCopy returns null and the three handlers do nothing.
            style_copy_.setPtr(0);
            first_field_width_ = 80;
            second_field_width_ = 75;
            // Rows come only from the zone layout in makeTable, so the user may not delete them.
            tbl_table_.canDeleteRows(false);
        }
        /// <summary>
        /// Loads the working copy (made on first use) from the property style of the process and
        /// shows it: the check boxes, then the table laid out and enabled from them, with the
        /// surfaces the style keeps.
        /// </summary>
        public override void reset()
        {
            MakePropertyStyle* style_copy = this.getStyleCopy();
            if (null == style_copy)
            {
                // Allocated raw and constructed in place, then stored as an integer in the holder.
                // The allocation happens only while the holder reads null, so later resets reuse
                // the same memory.
                style_copy = Module1.constructMakePropertyStyle((MakePropertyStyle*)Module1.@new((uint)sizeof(MakePropertyStyle)));
                style_copy_.setPtr((int)style_copy);
            }
            MakePropertyStyle* style = Module1.getMakePropertyStyleEx(this.getProcess(), false);
            // Copies the whole style by value. With no process style, the copy keeps its earlier
            // or freshly constructed values.
            if (null != style)
                *style_copy = *style;
            chk_equal_zones_.Checked = style_copy->equal_zone_;
            chk_equal_segments_.Checked = style_copy->equal_;
            chk_all_surfaces_.Checked = style_copy->equal_surfaces_;
            this.makeTable(chk_equal_zones_.Checked,
                chk_equal_segments_.Checked, chk_all_surfaces_.Checked);
            resetTable(style_copy);
            // Surfaces are read from the process style, not the copy. With no process style the
            // rebuilt cells stay empty.
            resetSurfaces(style);
            base.reset();
        }
        /// <summary>
        /// Shows the surfaces the style keeps in the surface cells of the table.
        /// </summary>
        protected void resetSurfaces(MakePropertyStyle* style)
        {
            if (style == null)
                return;
            for (int row = 1; row <= tbl_table_.getNoRows(); row++)
                for (int col = 2; col <= tbl_table_.getNoCols(); col += 2)
                    tbl_table_.setUniqueTag(row, col, Module1.getDivSurface(style, row, col));
        }
        /// <summary>
        /// Writes the surface cells of the table into the style.
        /// </summary>
        protected void applySurfaces(MakePropertyStyle* style)
        {
            for (int row = 1; row <= tbl_table_.getNoRows(); row++)
                for (int col = 2; col <= tbl_table_.getNoCols(); col += 2)
                    Module1.setDivSurface(style, row, col, tbl_table_.getUniqueTag(row, col));
        }
        /// <summary>
        /// Writes the choices of the working copy into the property style, which is made when
        /// missing, with the surfaces of the table; the method is the settings page's.
        /// </summary>
        public override bool apply()
        {
            // The settings go across through setters, not a struct copy, and the surfaces come
            // from the table rather than the copy.
            MakePropertyStyle* style = Module1.getMakePropertyStyleEx(this.getProcess(), true);
            MakePropertyStyle* style_copy = this.getStyleCopy();
            if (null != style && null != style_copy)
            {
                style->setEqual(style_copy->equal_);
                style->setEqualZone(style_copy->equal_zone_);
                style->setEqualSurfaces(style_copy->equal_surfaces_);
                style->setTable((MakePropertyStyle.TableExpansion)style_copy->getTable());
                applySurfaces(style);
            }
            return base.apply();
        }
        public override bool
            isValid()
        {
            // The table check runs first, so an empty surface cell fails before the base page's
            // checks.
            if (false == this.isTableOk())
            {
                return false;
            }
            return base.isValid();
        }
        public override void updateDependencies()
        {
            base.updateDependencies();
        }
        public override UiTemplateComboBox getTemplateList()
        { return this.cb_template_list_; }
        public MprGridDiv(String method_id)
            : base(method_id)
        {
        }
        /// <summary>
        /// Factory that gives the page for a method id.
        /// </summary>
        static public UiMprBasePart create(String method_id)
        {
            return new MprGridDiv(method_id);
        }
        public void resetFields()
        {
        }
        protected unsafe override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try { }
                finally
                {
                    // The base page is disposed first. The pointer holder is disposed in the
                    // finally, so it is released even if the base throws.
                    try
                    {
                        base.Dispose(true);
                    }
                    finally
                    {
                        style_copy_.Dispose();
                    }
                }
            }
            else
            {
                // When finalizing, only the base is called and the holder is left alone.
                base.Dispose(false);
            }
        }
    };
}
