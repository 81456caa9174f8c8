using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;

namespace USP_NS {
	[DefaultMemberAttribute("Item")]
	internal partial class MPFaciesTableMain : UiBaseControls_NS.UiTable {
   
      private int ITEM_0, ITEM_COLOR, ITEM_NAME, ITEM_ACTIVE, ITEM_DROP, ITEM_SUBJECT,
      ITEM_SUM, ITEM_FACIES;
      
      private bool ignore_values_;
      
      private readonly native.KidTagRef template_tag_ = new native.KidTagRef();
      
      private unsafe void
      ift()
      {
         return;
      }
      
      public MPFaciesTableMain()
      {
         // Fixed column positions; the facies groups of three start after ITEM_FACIES.
         ITEM_0 = 0;
         ITEM_COLOR = 1;
         ITEM_NAME = 2;
         ITEM_ACTIVE = 3;
         ITEM_DROP = 4;
         ITEM_SUBJECT = 5;
         ITEM_SUM = 6;
         ITEM_FACIES = 7;
         
         canDeleteRows(false);
         canDeleteCols(false);
      }
      
      /// <summary>
      /// An active row needs the subject dropped into it; an empty table passes.
      /// </summary>
      public unsafe bool
      isOk()
      {
         for (int row = 1; row <= base.getNoRows(); ++row) {
            if (base.getBool(row, ITEM_ACTIVE) && base.getSubject(row, ITEM_SUBJECT) == null) {
               return false;
            } /* fi */
         } /* next row */
         
         return true;
      }
      
      /// <summary>
      /// Rebuilds the table: one row per region code of the region property (one row for the
      /// whole zone without one) and, per facies of the template, a group of three columns headed
      /// by the facies name, holding the subject's value and the user's value. style is the handle
      /// of the zone style the rows belong to (0 for none).
      /// </summary>
      public unsafe void
      reset(int style, TemplateSubject* template_subject, PropertySubject* region_property)
      {
         ColorTableStyle* facies = Module1.getStyle(template_subject);
         ColorTableStyle* regions = region_property != null ?
            Module1.getStyle(Module1.getTemplate((NamedSubject*)region_property)) : null;
         int no_facies = Module1.getColorTableSize(facies);
         int no_rows = regions != null ? Module1.getColorTableSize(regions) : 1;
         
         base.clear();
         base.setColCount(getCol(no_facies) - 2);
         base.setNoRows(no_rows);
         for (int item = 0; item < no_facies; ++item) {
            base.makeHeader(0, getCol(item) - 1, new string(Module1.getColorTableName(facies, Module1.getColorTableCode(facies, item))), null);
         } /* next item */
         
         for (int row = 1; row <= no_rows; ++row) {
            int code = regions != null ? Module1.getColorTableCode(regions, row - 1) : int.MaxValue;
            base.makeLabel(row, ITEM_0, regions != null ? code.ToString() : "");
            base.makeColor(row, ITEM_COLOR, null);
            base.makeLabel(row, ITEM_NAME, regions != null ? new string(Module1.getColorTableName(regions, code)) : "");
            base.makeBool(row, ITEM_ACTIVE, null, null);
            base.makeButtonGet(row, ITEM_DROP, null);
            base.makeUniqueTag(row, ITEM_SUBJECT, null);
            base.makeStatus(row, ITEM_SUM);
            for (int item = 0; item < no_facies; ++item) {
               base.makeEmpty(row, getCol(item) - 1, getCol(item) - 1);
               base.makeDouble(row, getCol(item), null);
               base.makeDouble(row, getCol(item) + 1, null);
            } /* next item */
            
            // The rows of a zone style show what it keeps for them.
            Interpolate3Style* zone_style = Module1.getInterpolate3StyleFromHandle(style);
            if (zone_style != null) {
               base.setBool(row, ITEM_ACTIVE, Module1.getStyleFlag(zone_style, "mps_row" + row + "_active"));
               base.setSubject(row, ITEM_SUBJECT, Module1.getStyleSubject(zone_style, "mps_row" + row + "_pattern"));
               for (int item = 0; item < no_facies; ++item) {
                  base.setDouble(row, getCol(item) + 1, Module1.getStyleValue(zone_style, "mps_row" + row + "_value" + item));
               } /* next item */
            } /* fi */
            
            updateSum(row);
         } /* next row */
         
         return;
      }
      
      /// <summary>
      /// Writes each row's choice, pattern and user values into the zone style of the handle.
      /// </summary>
      public unsafe void
      applyStyle(int style)
      {
         Interpolate3Style* zone_style = Module1.getInterpolate3StyleFromHandle(style);
         if (zone_style == null) {
            return;
         } /* fi */
         
         base.storeValues();
         for (int row = 1; row <= base.getNoRows(); ++row) {
            Module1.setStyleFlag(zone_style, "mps_row" + row + "_active", base.getBool(row, ITEM_ACTIVE));
            Module1.setStyleSubject(zone_style, "mps_row" + row + "_pattern", base.getSubject(row, ITEM_SUBJECT));
            for (int item = 0; item < getNoFacies(); ++item) {
               if (base.canVerifyNumber(row, getCol(item) + 1)) {
                  Module1.setStyleValue(zone_style, "mps_row" + row + "_value" + item, base.getDouble(row, getCol(item) + 1));
               } /* fi */
            } /* next item */
         } /* next row */
      }
      
      /// <summary>
      /// The get button of a row takes the selected subject.
      /// </summary>
      public override void
      onClickedButtonRowCol(int row, int col)
      {
         base.onClickedButtonRowCol(row, col);
         if (row != 0 && col == ITEM_DROP) {
            base.setDropIconFromSelected(row, ITEM_SUBJECT);
         } /* fi */
         
         return;
      }
      
      public override void
      onModifyCell(int row, int col)
      {
         base.onModifyCell(row, col);
         
         if (row != 0) {
            // A new subject overwrites both facies and user values of that row.
            if (col == (int)ITEM_SUBJECT) {
               setSubjectValues(row, true);
            } /* fi */
            
            if (col >= ITEM_FACIES) {
               updateSum(row);
            } /* fi */
            
         } /* fi */
         
         return;
      }
      
      public void
      updateDependencies(
      [MarshalAs(UnmanagedType.U1)]
      bool ignore_values)
      {
         // Set before the loop because updateSum reads it for every row.
         this.ignore_values_ = ignore_values;
         for (int row = 1; row <= base.getNoRows(); ++row) {
            updateSum(row);
            updateDependencies(row);
         } /* next row */
         
         return;
      }
      
      private unsafe void
      setSubjectValues(int row,
      [MarshalAs(UnmanagedType.U1)]
      bool also_user)
      {
         NamedSubject* subj = (NamedSubject*)base.getSubject(row, (int)ITEM_SUBJECT);
         for (int item = 0; item < getNoFacies(); ++item) {
            double val;
            val = Module1.getSubjectFaciesValue(subj, item);
            
            base.setDouble(row, getCol(item), val);
            if (also_user) {
               base.setDouble(row, getCol(item) + 1, val);
            } /* fi */
            
         } /* next row */
         
         updateSum(row);
         updateDependencies(row);
         return;
      }
      
      private void
      updateSum(int row)
      {
         base.storeValues();
         double val, sum = 0;
         int item;
         
         int use_item;
         bool has_any = false;
         for (item = 0; item < getNoFacies(); ++item) {
            use_item = getCol(item);
            // Set, this sums the facies value column; otherwise it sums the user column beside it.
            if (ignore_values_) {
               use_item = use_item;
            } else {
               use_item = (int)(use_item + 1);
            } /* fi */
            
            val = base.getDouble(row, use_item);
            // Single.MaxValue marks "no value" and is skipped, as are non-finite entries.
            if (val != Single.MaxValue && Module1._finite(val) != 0) {
               has_any = true;
               sum += val;
            } /* fi */
            
         } /* next item */
         
         double to_store;
         if (has_any) {
            to_store = sum;
         } else {
            // A row with no valid value gets the sentinel rather than 0.
            to_store = Single.MaxValue;
         } /* fi */
         
         base.setDouble(row, ITEM_SUM, to_store);
         return;
      }
      
      private int
      getNoFacies()
      {
         // Facies columns come in groups of three starting after ITEM_FACIES; the count is
         // truncated, so a trailing partial group is not counted.
         return (int)(((1 - ITEM_FACIES) + base.getNoCols()) / 3);
      }
      
      private int
      getCol(int facies_index)
      {
         // First column of a facies' value pair; the user column follows it. With ITEM_FACIES = 7,
         // facies 0 uses columns 8 and 9, and facies 1 uses 11 and 12.
         return (int)((facies_index * 3) + ITEM_FACIES + 1);
      }
      
      // Methods
      
      /// <summary>
      /// Clean up any VC resources being used. 
      /// </summary>
      protected override void
      Dispose([MarshalAs(UnmanagedType.U1)]
      bool disposing)
      {
         if (disposing) {
            try {
               ift();
            } finally {
               try {
                  base.Dispose(true);
               } finally {
                  ((IDisposable)template_tag_).Dispose();
               }
            }
         } else {
            base.Dispose(false);
         } /* fi */
         
         return;
      }
   }
}
