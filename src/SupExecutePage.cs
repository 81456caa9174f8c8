/*
 * Edits a tree of upscalings: grid items carrying GridItemData at the top, property upscalings
 * carrying PropertyUpscaleItemData under them, and items without data below those. reset reads the
 * grid and property upscaling styles from the process into the tree, and apply writes the tree's
 * order and each item's CreateNew, NewName and Calculate back. Between the two, the get and delete
 * buttons, the Delete key and selection changes edit the tree. Each selection makes resetSubTab
 * show the grid, property or tensor-component part for the item, or the hints part, and isValid
 * requires the visible part to match the selection.
 */
using System;
using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiBase_NS;
using UiSubjectModels_NS;
using UiSubjectShapes_NS;
using UiSubjectShapes_NS.Form;
using System.Windows.Forms;
using UiSubjectBaseControls_NS;
using native;


namespace USP_NS
{
////////////////////////////////////////////////////////////////////////
internal partial class SupExecutePage: SupExecutePage_Design
////////////////////////////////////////////////////////////////////////
{
    /// <summary>
    /// Created with the page and disposed last in Dispose, after the base dispose, even when that
    /// throws.
    /// </summary>
    private readonly SupExecutePageNotifierHolder notifier_ = new SupExecutePageNotifierHolder();
    /// <summary>
    /// The four parts are added on top of pic_position_box_; resetSubTab shows at most one of the
    /// grid, property and tensor parts, and shows the hints part only when none of them is visible.
    /// </summary>
    private SupHintsPart hints_part_;
    private SupGridPart grid_part_;
    private SupPropertyPart prop_part_;
    private SupTensorCompPart tensor_comp_part_;

    /// <summary>
    /// The settings parts share the place of the position box; resetSubTab shows the one the
    /// selected item needs, and the hints while nothing is selected.
    /// </summary>
    public override unsafe void onInitialize()
    {
        using (UiUserControl.DisableEventScope disable = new UiUserControl.DisableEventScope(this))
        {
            base.onInitialize();
            pic_position_box_.Visible = false;
            hints_part_ = new SupHintsPart();
            grid_part_ = new SupGridPart();
            prop_part_ = new SupPropertyPart();
            tensor_comp_part_ = new SupTensorCompPart();
            foreach (UiPart part in new UiPart[] { hints_part_, grid_part_, prop_part_, tensor_comp_part_ })
                part.addToParent(this, pic_position_box_);
            // Null when the process is missing or is not a scale-up property process.
            property_tree_.TargetGrid = getTargetGrid();
            // Nothing is selected yet, so the hints part is shown.
            resetSubTab(null);
        }
    }

    public override bool isValid()
    {
        // The page's own checks run first, and && skips base.isValid when they fail.
        return isSupExecutePageValid() && base.isValid();
    }

    /// <summary>
    /// Rebuilds the tree from the upscalings the process keeps: each grid upscaling with the
    /// property upscalings under it, their target and whether they are calculated.
    /// </summary>
    public override unsafe void reset()
    {
        using (UiUserControl.DisableEventScope disable = new UiUserControl.DisableEventScope(this))
        {
            property_tree_.deleteAllItems();
            // Called with false here, while apply passes true before it clears and refills the
            // same list.
            IntVector* grids = Module1.getGridUpscalings(Module1.getScaleUpPropStyleEx(getProcess(), false));
            // A null vector leaves the tree empty; the null check is repeated on every pass.
            for (int i = 0; grids != null && i < (int)grids->size(); i++)
            {
                // The vector stores style pointers as 32-bit ints, which are cast back through
                // uint.
                PropertyUpscalingStyle* grid_style = (PropertyUpscalingStyle*)(uint)*grids->at((uint)i);
                NamedSubject* grid = Module1.findSubjectByTag((UniqueTag*)grid_style->source_grid_, 0);
                // When the tag finds no subject, the item is still created, with null passed to
                // asPillarGridSubject.
                GridItemData grid_data = new GridItemData(Module1.asPillarGridSubject(grid != null ? &grid->identifyable_ : null), grid_style);
                UiTreeItem grid_item = property_tree_.insertClrTreeItem(null, grid_data);
                // The data keeps a reference to the tree and to its own item, so this call has to
                // follow the insert that creates that item.
                grid_data.setTreeAndItem(property_tree_, grid_item);
                property_tree_.updateItem(grid_item);
                IntVector* upscalings = Module1.getPropertyUpscalings(grid_style);
                for (int j = 0; j < (int)upscalings->size(); j++)
                {
                    PropertyUpscalingStyle* style = (PropertyUpscalingStyle*)(uint)*upscalings->at((uint)j);
                    PropertyUpscaleItemData upscale_data = new PropertyUpscaleItemData();
                    // The style's settings are copied into the item data for the property part to
                    // edit; apply writes them back to the same style.
                    upscale_data.UpscaleStyle = style;
                    upscale_data.CreateNew = Module1.getCreateNew(style);
                    upscale_data.NewName = Module1.getNewName(style);
                    upscale_data.Calculate = Module1.getCalculate(style);
                    KidTagVector added_target_tags = new KidTagVector();
                    property_tree_.addUpscale(grid_item, upscale_data, &added_target_tags);
                    // addUpscale fills added_target_tags, which this caller does not read but
                    // releases with Vec.destroy.
                    Vec.destroy((int*)&added_target_tags);
                }
                property_tree_.expandCompletely(grid_item);
            }
            // The old selection is gone after deleteAllItems, so the hints part is shown again.
            resetSubTab(null);
        }
    }

    /// <summary>
    /// The process keeps the upscalings of the tree, in its order, with their target and whether
    /// they are calculated.
    /// </summary>
    public override unsafe bool apply()
    {
        // Nothing is written when the base page rejects apply.
        if (!base.apply())
            return false;
        IntVector* grids = Module1.getGridUpscalings(Module1.getScaleUpPropStyleEx(getProcess(), true));
        // Cleared and rebuilt from the tree, so the stored order follows the sibling order and
        // removed items drop out; for example, a tree holding grids A then B stores [A, B].
        grids->clear();
        for (UiTreeItem grid_item = property_tree_.getFirstItem(); grid_item != null; grid_item = grid_item.getNextSiblingItem())
        {
            // Every top-level item carries GridItemData, as both reset and onPropertyGet insert
            // it; the result is used without a null check.
            GridItemData grid_data = grid_item.getClrPointer() as GridItemData;
            // The pointer goes back as an int, the same form reset reads it in.
            grids->push_back((int)grid_data.UpscaleStyle);
            IntVector* upscalings = Module1.getPropertyUpscalings(grid_data.UpscaleStyle);
            // Each grid's property list is likewise rebuilt from its child items in tree order.
            upscalings->clear();
            for (UiTreeItem item = grid_item.getChildItem(); item != null; item = item.getNextSiblingItem())
            {
                // A direct cast, so every child of a grid item must carry PropertyUpscaleItemData.
                PropertyUpscaleItemData upscale_data = (PropertyUpscaleItemData)item.getClrPointer();
                upscalings->push_back((int)upscale_data.UpscaleStyle);
                Module1.setCreateNew(upscale_data.UpscaleStyle, upscale_data.CreateNew);
                Module1.setNewName(upscale_data.UpscaleStyle, upscale_data.NewName);
                Module1.setCalculate(upscale_data.UpscaleStyle, upscale_data.Calculate);
            }
        }
        return true;
    }

    /// <summary>
    /// Adds the host's selected property under the item of its grid (added first when the tree
    /// has none), as a new upscaling of that property. A selection that is not a property held by
    /// its grid's property folder adds nothing.
    /// </summary>
    private unsafe void onPropertyGet(object sender, EventArgs args)
    {
        using (UiUserControl.DisableEventScope disable = new UiUserControl.DisableEventScope(this))
        {
            onEvent();
            NamedSubject* selected = UiDropSite.selection_;
            PropertySubject* property = Module1.toPropertySubject(selected != null ? &selected->identifyable_ : null);
            PillarGridSubject* grid = Module1.getParentGrid(property);
            // Because || stops at a null grid, property->identifyable_ is only read once a parent
            // grid was found.
            if (grid == null || Module1.getPropertyById(Module1.getGridPropertyFolder((BaseGridSubject*)grid), property->identifyable_.id_) != property)
                return;
            // An existing item for this grid is reused, so each grid appears once at the top
            // level.
            UiTreeItem grid_item = property_tree_.findGridInTree(grid);
            if (grid_item == null)
            {
                // The new grid item gets a fresh style made for the grid, with null in place of a
                // property.
                GridItemData grid_data = new GridItemData(grid, Module1.newUpscalingStyle(grid, null));
                grid_item = property_tree_.insertClrTreeItem(null, grid_data);
                grid_data.setTreeAndItem(property_tree_, grid_item);
                property_tree_.updateItem(grid_item);
            }
            PropertyUpscaleItemData upscale_data = new PropertyUpscaleItemData();
            // Each press adds a new upscaling with its own style, even when the same property is
            // already listed under this grid.
            upscale_data.UpscaleStyle = Module1.newUpscalingStyle(grid, property);
            KidTagVector added_target_tags = new KidTagVector();
            property_tree_.addUpscale(grid_item, upscale_data, &added_target_tags);
            Vec.destroy((int*)&added_target_tags);
            property_tree_.expandCompletely(grid_item);
            // The tree has changed, so the dependent state is refreshed before the event scope
            // ends.
            updateDependencies();
        }
    }

    private void onItemSelected(object sender, EventArgs args)
    {
        using (UiUserControl.DisableEventScope disable = new UiUserControl.DisableEventScope(this))
        {
            // Only the first selected item decides which part is shown.
            resetSubTab(property_tree_.getFirstSelectedItem());
            updateDependencies();
        }
    }

    /// <summary>The Delete key removes the selected items, as the delete button does.</summary>
    private void onPropertyTreeKey(object sender, KeyEventArgs args)
    {
        if (args.KeyCode == Keys.Delete)
            onPropertyDelete(sender, args);
    }

    private void onPropertyDelete(object sender, EventArgs args)
    {
        using (UiUserControl.DisableEventScope disable = new UiUserControl.DisableEventScope(this))
        {
            deleteSelectedItems();
            updateDependencies();
        }
    }

    /// <summary>
    /// Removes the selected items one at a time and reads the first selection again after each
    /// removal. An item without data is replaced by its parent before removal, so choosing a tensor
    /// component removes its whole property upscaling: selecting a component under property P
    /// removes P with all its components.
    /// </summary>
    private void deleteSelectedItems()
    {
        if (property_tree_.getFirstSelectedItem() != null)
        {
            for(;;)
            {
                UiTreeItem item = property_tree_.getFirstSelectedItem();
                if(item == null)
                    break;

                // An item without data stands for a component of its parent, so the parent is
                // removed in its place.
                if(item.getClrPointer() == null)
                    item = item.getParentItem();

                if(item == null)
                    break;

                property_tree_.removeItem(item);
                // Stops once removals have left nothing selected, which also ends the loop when
                // the removed item held the last selection.
                if(property_tree_.getFirstSelectedItem() == null)
                    break;
            }
        }

        // Otherwise a part for an item that was just removed would stay visible; this is the same
        // state resetSubTab(null) sets.
        if (property_tree_.getFirstSelectedItem() == null)
        {
            hints_part_.Visible = true;
            grid_part_.Visible = false;
            prop_part_.Visible = false;
            tensor_comp_part_.Visible = false;
        }
    }

    /// <summary>
    /// Picks the part from the type of the item's data: GridItemData shows the grid part and
    /// PropertyUpscaleItemData the property part, while an item without data shows the tensor part
    /// when its parent carries PropertyUpscaleItemData. Each part receives its item and is reset
    /// before it is shown, and the hints part appears only when none of these three applies.
    /// </summary>
    private void resetSubTab(UiTreeItem item)
    {
        if (item == null)
        {
            hints_part_.Visible = true;
            grid_part_.Visible = false;
            prop_part_.Visible = false;
            tensor_comp_part_.Visible = false;
        }
        else
        {
            GridItemData grid_clrpntr = item.getClrPointer() as GridItemData;
            if (grid_clrpntr != null)
            {
                grid_part_.setItem(grid_clrpntr);
                grid_part_.reset();
                grid_part_.Visible = true;
            }
            else
                grid_part_.Visible = false;

            PropertyUpscaleItemData prop_clrpntr = item.getClrPointer() as PropertyUpscaleItemData;
            if (prop_clrpntr != null)
            {
                // findParentGrid's result is dereferenced directly, so a property item must sit
                // below a grid item.
                GridItemData prn_gd_clpntr = property_tree_.findParentGrid(item).getClrPointer() as GridItemData;
                if (prn_gd_clpntr != null)
                {
                    prop_part_.setGrid(prn_gd_clpntr);
                    prop_part_.setItem(prop_clrpntr);
                    prop_part_.reset();
                }
                prop_part_.Visible = true;
            }
            else
                prop_part_.Visible = false;

            if (item.getClrPointer() == null)
            {
                // An item without data must have a parent, since getParentItem is used without a
                // null check.
                PropertyUpscaleItemData prn_prop_item = item.getParentItem().getClrPointer() as PropertyUpscaleItemData;
                if (prn_prop_item != null)
                {
                    tensor_comp_part_.setItem(prn_prop_item);
                    tensor_comp_part_.reset();
                    tensor_comp_part_.Visible = true;
                }
                else
                    tensor_comp_part_.Visible = false;
            }
            else
                tensor_comp_part_.Visible = false;

            // Example: an item without data whose parent is a grid item leaves all three parts
            // hidden, so the hints part appears.
            hints_part_.Visible = (grid_part_.Visible || prop_part_.Visible || tensor_comp_part_.Visible) ? false : true;
        }
    }

    private unsafe GlobalGridSubject* getTargetGrid()
    {
        ProcessSubject* prcs = (ProcessSubject*)getProcess();
        // A null process pointer is passed on as null and not dereferenced.
        ScaleUpPropProcess* uscle = Module1.toScaleUpPropProcess(prcs != null ? &prcs->identifyableSubject_ : null);
        if (uscle == null)
            return null;
        return ModelProcess.getGlobalGridSubject((ModelProcess*)uscle);
    }

    /// <summary>
    /// Valid when the tree is valid and the visible part fits the selection: with no selection, the
    /// grid, property and tensor parts must all be hidden; a grid item needs the grid part, a
    /// property item the property part, and an item without data the tensor part. Example: an item
    /// without data under a grid item leaves the tensor part hidden in resetSubTab, so this returns
    /// false.
    /// </summary>
    private bool isSupExecutePageValid()
    {
        if(property_tree_.isValid() == false)
            return false;

        UiTreeItem item = property_tree_.getFirstSelectedItem();
        if(item == null)
        {
            if(grid_part_.Visible == false && prop_part_.Visible == false &&
                tensor_comp_part_.Visible == false)
                return true;
            else
                return false;
        }
        if((item.getClrPointer() is GridItemData) && (grid_part_.Visible == false))
            return false;
        else if((item.getClrPointer() is PropertyUpscaleItemData) && (prop_part_.Visible == false))
            return false;
        else if(!(item.getClrPointer() is GridItemData) && !(item.getClrPointer() is PropertyUpscaleItemData))
        {
            if(tensor_comp_part_.Visible == false)
                return false;
        }
        return true;
    }

    /// <summary>
    /// Used by Dispose; it also sets TargetGrid to null, so the tree keeps no grid pointer after
    /// the page is gone.
    /// </summary>
    private unsafe void clearPropertyTree()
    {
        using (UiUserControl.DisableEventScope disable = new UiUserControl.DisableEventScope(this))
        {
            property_tree_.deleteAllItems();
            property_tree_.TargetGrid = null;
        }
    }

    public override bool handleInternalEvents(bool subscribe)
    {
        // Returns false when the base fails, before any handler here is added or removed.
        if (!base.handleInternalEvents(subscribe))
            return false;

        // The same code subscribes and unsubscribes; a control that is null is skipped on both
        // paths.
        if (btn_property_get_ != null)
        {
            if (subscribe)
                btn_property_get_.Click += onPropertyGet;
            else
                btn_property_get_.Click -= onPropertyGet;
        }
        if (btn_property_delete_ != null)
        {
            if (subscribe)
                btn_property_delete_.Click += onPropertyDelete;
            else
                btn_property_delete_.Click -= onPropertyDelete;
        }
        if (property_tree_ != null)
        {
            if (subscribe)
                property_tree_.after_select_ += onItemSelected;
            else
                property_tree_.after_select_ -= onItemSelected;
        }
        // The key handler is wired separately from the selection handler but under the same null
        // check.
        if(property_tree_ != null)
        {
            if (subscribe)
                property_tree_.KeyDown += onPropertyTreeKey;
            else
                property_tree_.KeyDown -= onPropertyTreeKey;
        }
        if (btn_reset_ != null)
        {
            if (subscribe)
                btn_reset_.Click += onReset;
            else
                btn_reset_.Click -= onReset;
        }

        return true;
    }

    /// <summary>
    /// Refreshes the tree display of the selected item; for an item without data its parent is
    /// refreshed instead, because the edited data lives on that parent.
    /// </summary>
    public void updateItemInTree()
    {
        UiTreeItem selected_item = property_tree_.getFirstSelectedItem();
        if(selected_item != null)
        {
            if (selected_item.getClrPointer() == null)
            {
                selected_item = selected_item.getParentItem();
                if (selected_item == null)
                    return;
                property_tree_.updateItem(selected_item);
            }
            else
                property_tree_.updateItem(selected_item);
        }
    }

    /// <summary>
    /// Clears the tree first, then runs the base dispose, then disposes the notifier; the nested
    /// finally blocks keep each later step running when an earlier one throws.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            try
            {
                clearPropertyTree();
            }
            finally
            {
                try
                {
                    base.Dispose(disposing);
                }
                finally
                {
                    notifier_.Dispose();
                }
            }
        }
        else
        {
            // Finalizer path: the tree and the notifier are left untouched.
            base.Dispose(false);
        }
    }
}
}
