/*
 * Abstract base for the data behind one row of a scale-up property tree, holding the owning tree
 * and its tree item, both assigned by setTreeAndItem. Subclasses supply the display name, icon and
 * enabled state, while column text defaults to empty strings and validity to true. Helpers find a
 * grid either through the tree's TargetGrid or by looking up a tag, then return that grid's
 * property folder as a raw pointer, or null when no grid is found.
 */
using System;


namespace USP_NS
{
    unsafe public abstract class ScaleUpPropTreeItemData : IDisposable
    {


        protected UiBaseControls_NS.UiTreeItem item_;
        protected UiScaleUpPropTree tree_;

        protected GlobalGridSubject* getTargetGrid()
        {
            UiScaleUpPropTree local = this.tree_;
            // With no tree attached there is no target grid, so null is returned.
            if (local != null)
            {
                return local.TargetGrid;
            }
            return null;
        }
        protected PropertyFolder* getTargetPropertyFolder()
        {
            GlobalGridSubject* _grid = this.tree_.TargetGrid;
            if (_grid == null)
            {
                return null;
            }
            return Module1.getGridPropertyFolder((BaseGridSubject*)_grid);
        }
        protected PropertyFolder* getSourcePropertyFolder(UniqueTag* source_grid)
        {
            NamedSubject* _subject = Module1.findSubjectByTag(source_grid, (NamedSubject**)null);
            // A missing subject passes null to the pillar-grid conversion, and a null result from
            // that conversion ends the lookup with no folder.
            PillarGridSubject* _grid = Module1.asPillarGridSubject(_subject != null ? &_subject->base_.base_.base_ : null);
            if (_grid == null)
            {
                return null;
            }
            return Module1.getGridPropertyFolder((BaseGridSubject*)_grid);
        }
        /// <summary>
        /// Does nothing until setTreeAndItem has attached a tree.
        /// </summary>
        protected void updateTreeItem()
        {
            UiScaleUpPropTree tree = this.tree_;
            if (tree != null)
            {
                tree.updateItem(this.item_);
            }
        }

        public virtual string getMethodColumnText()
        {
            return "";
        }
        public virtual string getOutputColumnText()
        {
            return "";
        }
        public virtual string getCalculateColumnText()
        {
            return "";
        }

        /// <summary>
        /// Must run before the row can refresh itself or reach the tree's target grid.
        /// </summary>
        public void setTreeAndItem(UiScaleUpPropTree tree, UiBaseControls_NS.UiTreeItem item)
        {
            this.tree_ = tree;
            this.item_ = item;
        }

        public bool isScaleUpPropTreeItemValid()
        {
            return true;
        }

        public abstract string getTreeDisplayName();

        public abstract string getTreeDisplayIcon();

        public virtual bool isValid()
        {
            return true;
        }

        public abstract bool isEnabledInTree();

        protected virtual void Dispose(bool disposing)
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
