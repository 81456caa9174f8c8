/*
 * Tree control for scale-up properties, whose items hold GridItemData for source grids or
 * PropertyUpscaleItemData for upscales, reached through getClrPointer. The tree keeps a raw
 * pointer to the target grid, and the target property folder is derived from it. Items are added
 * with addUpscale and labelled by updateItem from their data. They are removed with
 * deleteItemRecursive, which also disposes their data. isValid and isSubtreeValid check the tree
 * against the target and against each upscale item's style. Loops that may delete items fetch the
 * next sibling before the deletion.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using UiBaseControls_NS;
using System.Windows.Forms;
using UiBaseDialogs_NS;

namespace USP_NS
{
    public partial class UiScaleUpPropTree: UiBaseTree
    {
        /// <summary>
        /// Only drops the target pointer before the base disposal; the target grid itself is not
        /// freed here.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    clearTarget();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        /// <summary>
        /// Raw pointer to the target grid, set through TargetGrid; no reference is taken on it.
        /// </summary>
        private unsafe GlobalGridSubject* target_grid_subject_;
        /// <summary>
        /// Deletes depth first: each child subtree goes before its parent, and the next sibling is
        /// fetched before the child is deleted. The item's data is disposed when it is IDisposable,
        /// so a GridItemData gives back its style reference before the tree item is removed.
        /// </summary>
        private void deleteItemRecursive(UiTreeItem item)
        {
            UiTreeItem childItem = item.getChildItem();
            if (childItem != null)
            {
                do
                {
                    UiTreeItem nextChildItem = this.getNextSiblingItem(childItem);
                    this.deleteItemRecursive(childItem);
                    childItem = nextChildItem;
                }
                while (childItem != null);
            }
            IDisposable clrPointer = item.getClrPointer() as IDisposable;
            if (clrPointer != null)
            {
                clrPointer.Dispose();
            }
            base.deleteItem(item);
        }

        public UiScaleUpPropTree()
        {
        }
        private unsafe void clearTarget()
        {
            this.target_grid_subject_ = null;
        }
        /// <summary>
        /// Element count from two pointers read at fixed offsets of the vector; the byte span is
        /// shifted right by 2, so elements are 4 bytes. Example: first 0x1000 and last 0x100C give
        /// 12 &gt;&gt; 2 = 3. A null first pointer means an empty vector.
        /// </summary>
        private static unsafe int vectorSize(cv* items)
        {
            byte* first = (byte*)*(uint*)((byte*)items + 4);
            if (first == null)
            {
                return 0;
            }
            byte* last = (byte*)*(uint*)((byte*)items + 8);
            return (int)(last - first) >> 2;
        }
        private static unsafe KidTag* vectorElement(cv* items, int index)
        {
            // The unsigned cast makes a negative index huge, so -1 fails the check as 0xFFFFFFFF,
            // like any index at or past the size.
            if ((uint)index >= (uint)vectorSize(items))
            {
                Module1._invalid_parameter_noinfo();
            }
            // Address of element index, at 4-byte steps from the first pointer.
            return (KidTag*)((byte*)*(uint*)((byte*)items + 4) + index * 4);
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool isValid()
        {
            // Target grid and its property folder must be both set or both unset; a mismatch is
            // invalid.
            bool flag = this.TargetGrid == null;
            bool flag2 = this.TargetPropertyFolder == null;
            if (flag != flag2)
            {
                return false;
            }
            // With a target, an empty tree is valid and otherwise every top-level subtree must
            // pass isSubtreeValid; without a target, any item makes the tree invalid.
            if (this.TargetGrid != null)
            {
                UiTreeItem firstItem = this.getFirstItem();
                if (firstItem == null)
                {
                    return true;
                }
                do
                {
                    if (!this.isSubtreeValid(firstItem))
                    {
                        return false;
                    }
                    firstItem = this.getNextSiblingItem(firstItem);
                }
                while (firstItem != null);
            }
            else if (this.getFirstItem() != null)
            {
                return false;
            }
            return true;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool isSubtreeValid(UiTreeItem upscale_item)
        {
            // Items holding neither data type pass; both checks use as, so the same item is tested
            // against each type.
            PropertyUpscaleItemData propertyUpscaleItemData = upscale_item.getClrPointer() as PropertyUpscaleItemData;
            if (propertyUpscaleItemData != null)
            {
                if (!propertyUpscaleItemData.isValid())
                {
                    return false;
                }
                cv* ptr = (cv*)((byte*)propertyUpscaleItemData.UpscaleStyle + 44);
                // When the style's vector at this offset holds more than one element, the upscale
                // item needs at least three children: a first child, its sibling and a third.
                // Example: size 2 with only two children fails at the last check.
                if (vectorSize(ptr) > 1)
                {
                    UiTreeItem childItem = upscale_item.getChildItem();
                    if (childItem == null)
                    {
                        return false;
                    }
                    UiTreeItem nextSiblingItem = this.getNextSiblingItem(childItem);
                    if (nextSiblingItem == null)
                    {
                        return false;
                    }
                    if (this.getNextSiblingItem(nextSiblingItem) == null)
                    {
                        return false;
                    }
                }
            }
            // A grid item must be valid itself, and each child subtree is checked in turn,
            // stopping at the first failure.
            GridItemData gridItemData = upscale_item.getClrPointer() as GridItemData;
            if (gridItemData != null)
            {
                if (!gridItemData.isValid())
                {
                    return false;
                }
                UiTreeItem childItem = upscale_item.getChildItem();
                if (childItem != null)
                {
                    do
                    {
                        if (!this.isSubtreeValid(childItem))
                        {
                            return false;
                        }
                        childItem = this.getNextSiblingItem(childItem);
                    }
                    while (childItem != null);
                }
            }
            return true;
        }

        /// <summary>
        /// Sets up four columns: Inputs (165, left, in the existing column 0), Method (230),
        /// Outputs (125) and Calculate (60, centred), then enables multi-selection and clears the
        /// tree.
        /// </summary>
        public override void initialize()
        {
            base.setColumnHeading(0, "Inputs");
            base.setColumnFormat(0, HorizontalAlignment.Left);
            base.setColumnWidth(0, 165);
            base.setColumnFixed(0, false);
            base.addColumn("Method", HorizontalAlignment.Left, 230, false);
            base.addColumn("Outputs", HorizontalAlignment.Left, 125, false);
            base.addColumn("Calculate", HorizontalAlignment.Center, 60, false);
            base.showSelectionAlways(true);
            base.allowMultiSelection(true);
            base.showColumnHeaders(true);
            base.clear();
        }

        /// <summary>
        /// Public pass-through to the base tree's sibling lookup.
        /// </summary>
        public UiTreeItem getNextSiblingItem(UiTreeItem item)
        {
            return base.getNextSiblingItem(item);
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public unsafe GlobalGridSubject* TargetGrid
        {
            get
            {
                return this.target_grid_subject_;
            }
            set
            {
                this.target_grid_subject_ = value;
            }
        }

        /// <summary>
        /// The property folder of the target grid; null while no target grid is set.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public unsafe PropertyFolder* TargetPropertyFolder
        {
            get
            {
                GlobalGridSubject* grid = this.target_grid_subject_;
                // Recomputed on each read from the target grid rather than stored.
                return grid != null ? Module1.getGridPropertyFolder((BaseGridSubject*)grid) : null;
            }
        }

        /// <summary>
        /// Shows the item's data: its name, and its icon as the item's image key.
        /// </summary>
        public void updateItem(UiTreeItem item)
        {
            // Does nothing for a null item or one whose data is not ScaleUpPropTreeItemData.
            ScaleUpPropTreeItemData data = item != null ? item.getClrPointer() as ScaleUpPropTreeItemData : null;
            if (data == null)
                return;
            item.Text = data.getTreeDisplayName();
            item.ImageKey = data.getTreeDisplayIcon();
        }

        /// <summary>
        /// Removes the grid items whose source grid is the subject, searching the children first.
        /// The next sibling is taken before a removal, since it deletes the current item.
        /// </summary>
        private unsafe void removeSubjectRecursive(NamedSubject* subject, UiTreeItem item)
        {
            UiTreeItem child = item.getChildItem();
            while (child != null)
            {
                UiTreeItem next = child.getNextSiblingItem();
                this.removeSubjectRecursive(subject, child);
                child = next;
            }
            GridItemData grid_data = item.getClrPointer() as GridItemData;
            // Compares the addresses as NamedSubject pointers; a matching grid item is deleted
            // with its whole subtree and data.
            if (grid_data != null && (NamedSubject*)grid_data.SourceGrid == subject)
                this.deleteItemRecursive(item);
        }

        public unsafe PropertyFolder* getSourcePropertyFolder(UniqueTag* source_grid_tag)
        {
            // A null subject passes null on instead of an offset null pointer; a missing subject
            // and one that is not a pillar grid both give null.
            NamedSubject* subject = Module1.findSubjectByTag(source_grid_tag, 0);
            Identifyable* identifyable = (subject != null) ? (Identifyable*)((byte*)subject + 4) : null;
            PillarGridSubject* grid = Module1.asPillarGridSubject(identifyable);
            if (grid == null)
            {
                return null;
            }
            return Module1.getGridPropertyFolder((BaseGridSubject*)grid);
        }
        /// <summary>
        /// Scans top-level items only and returns the first grid item whose source grid is this
        /// pointer and whose style Module1.areGridStylesEqual reports equal; null if none matches
        /// or the tree is empty.
        /// </summary>
        public unsafe UiTreeItem findGridInTree(PillarGridSubject* grid_subject, PropertyUpscalingStyle* grid_upscaling_style)
        {
            UiTreeItem uiTreeItem = base.getFirstItem();
            if (uiTreeItem != null)
            {
                while (true)
                {
                    GridItemData gridItemData = uiTreeItem.getClrPointer() as GridItemData;
                    if (gridItemData != null && gridItemData.SourceGrid == grid_subject && Module1.areGridStylesEqual(gridItemData.UpscaleStyle, grid_upscaling_style))
                    {
                        break;
                    }
                    UiTreeItem nextSiblingItem = uiTreeItem.getNextSiblingItem();
                    uiTreeItem = nextSiblingItem;
                    if (nextSiblingItem == null)
                    {
                        return null;
                    }
                }
                return uiTreeItem;
            }
            return null;
        }
        /// <summary>
        /// Same scan matching only the source grid pointer, so when several items share one grid
        /// the first wins.
        /// </summary>
        public unsafe UiTreeItem findGridInTree(PillarGridSubject* grid_subject)
        {
            UiTreeItem uiTreeItem = base.getFirstItem();
            if (uiTreeItem != null)
            {
                while (true)
                {
                    GridItemData gridItemData = uiTreeItem.getClrPointer() as GridItemData;
                    if (gridItemData != null && gridItemData.SourceGrid == grid_subject)
                    {
                        break;
                    }
                    UiTreeItem nextSiblingItem = uiTreeItem.getNextSiblingItem();
                    uiTreeItem = nextSiblingItem;
                    if (nextSiblingItem == null)
                    {
                        return null;
                    }
                }
                return uiTreeItem;
            }
            return null;
        }
        public unsafe UiTreeItem addUpscale(UiTreeItem grid_item, PropertyUpscaleItemData upscale_item_data, KidTagVector* added_target_tags)
        {
            // Collects each set tag of the style's vector at this offset into added_target_tags,
            // skipping tags already there (findKidTag gives -1 when absent), so this loop adds no
            // duplicates.
            for (int i = 0; i < vectorSize((cv*)((byte*)upscale_item_data.UpscaleStyle + 60)); i++)
            {
                if (Module1.isKidTagSet(vectorElement((cv*)((byte*)upscale_item_data.UpscaleStyle + 60), i)))
                {
                    KidTag* target_tag = vectorElement((cv*)((byte*)upscale_item_data.UpscaleStyle + 60), i);
                    if (Module1.findKidTag((cv*)added_target_tags, target_tag) == -1)
                    {
                        Module1.pushKidTag((std.ef*)added_target_tags, target_tag);
                    }
                }
            }
            // The new item goes under grid_item; the data is then told its tree and item, and the
            // label and icon are filled in.
            UiTreeItem result = base.insertClrTreeItem(grid_item, upscale_item_data);
            upscale_item_data.setTreeAndItem(this, result);
            this.updateItem(result);
            return result;
        }

        public void removeItem(UiTreeItem item)
        {
            // Items with no data are left in place.
            if (item.getClrPointer() != null)
            {
                this.deleteItemRecursive(item);
            }
        }

        /// <summary>
        /// Relabels the item and, depth first, every descendant.
        /// </summary>
        public void updateSubtree(UiTreeItem item)
        {
            this.updateItem(item);
            UiTreeItem childItem = item.getChildItem();
            if (childItem != null)
            {
                do
                {
                    this.updateSubtree(childItem);
                    childItem = childItem.getNextSiblingItem();
                }
                while (childItem != null);
            }
        }
        public void expandCompletely(UiTreeItem item)
        {
            base.expandCompletely(item);
        }
        /// <summary>
        /// Walks up from the item itself to the nearest item holding GridItemData; returns null
        /// when the item is null or no ancestor holds it.
        /// </summary>
        public UiTreeItem findParentGrid(UiTreeItem item)
        {
            if (item != null)
            {
                while (!(item.getClrPointer() is GridItemData))
                {
                    item = item.getParentItem();
                    if (item == null)
                    {
                        break;
                    }
                }
            }
            return item;
        }
        public void deleteAllItems()
        {
            // Always deletes the current first item, so no sibling has to be taken in advance.
            if (this.getFirstItem() != null)
            {
                do
                {
                    this.deleteItemRecursive(this.getFirstItem());
                }
                while (this.getFirstItem() != null);
            }
        }

        /// <summary>
        /// Refreshes labels and icons of the whole tree, one top-level subtree at a time.
        /// </summary>
        public void refreshSubjects()
        {
            UiTreeItem firstItem = this.getFirstItem();
            if (firstItem != null)
            {
                do
                {
                    this.updateSubtree(firstItem);
                    firstItem = this.getNextSiblingItem(firstItem);
                }
                while (firstItem != null);
            }
        }
        public unsafe void removeSubject(NamedSubject* subject)
        {
            UiTreeItem firstItem = this.getFirstItem();
            UiTreeItem nextSiblingItem;
            if (firstItem != null)
            {
                do
                {
                    // Fetched before the removal, because removeSubjectRecursive may delete the
                    // current top-level item.
                    nextSiblingItem = this.getNextSiblingItem(firstItem);
                    this.removeSubjectRecursive(subject, firstItem);
                    firstItem = nextSiblingItem;
                }
                while (nextSiblingItem != null);
            }
        }
    }
}
