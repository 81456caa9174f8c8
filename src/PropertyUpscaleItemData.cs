/*
 * Holds the settings of one property upscaling item shown in a tree: whether a new property is
 * created, the new property's name, a "calculate" flag, and a reference-counted pointer to a
 * native upscaling style. Each setter that changes a value marks the item for calculation, then
 * notifies the registered change listener and asks the tree to refresh the item. Names, icons,
 * sub-component counts and validity are all derived from the source property ids in the held
 * style. Dispose releases the style reference before the holder that stores it is disposed.
 */
using System;
using System.Windows.Forms;
using UiBaseControls_NS;
using UiBaseDialogs_NS;
using native;

namespace USP_NS
{
    public class PropertyUpscaleItemData : ScaleUpPropTreeItemData
    {
        public bool CreateNew
        {
            get { return create_new_; }

            set {
                // Assigning the current value does nothing, so no calculation flag is set and no
                // listener is notified.
                if (create_new_ != value)
                {
                    calculate_ = true;
                    create_new_ = value;
                    if (change_listener_ != null) change_listener_.itemChanged();
                    if (tree_ != null) tree_.updateItem(item_);
                }
            }
        }

        private bool create_new_;
        
        string new_name_;

        public string NewName
        {
            get { return new_name_; }

            set
            {
                if (new_name_ != value)
                {
                    calculate_ = true;
                    new_name_ = value;
                    if (change_listener_ != null) change_listener_.itemChanged();
                    if (tree_ != null) tree_.updateItem(item_);
                }
            }
        }

        /// <summary>
        /// Set by every changing setter below; also settable directly, and shown in the tree as the
        /// "Calculate" column and the enabled state.
        /// </summary>
        private bool calculate_;

        public bool Calculate
        {
            get { return calculate_; }

            // Unlike the other setters, this notifies the listener and the tree even when the
            // value is unchanged.
            set
            {
                calculate_ = value;
                if (change_listener_ != null) change_listener_.itemChanged();
                if (tree_ != null) tree_.updateItem(item_);
            }
        }

        private readonly native.ScopedStylePtr style_ = new native.ScopedStylePtr();
        public unsafe PropertyUpscalingStyle* UpscaleStyle
        {
            get { return style_.op_FunctionCall()->pptr; }

            set
            {
                // Takes a reference on the new style (at its 4-byte offset, or null) before
                // releasing the one held (0 when none), then stores the new pointer, so the holder
                // owns exactly one reference.
                if (!Module1.areStylesEqual(style_.op_FunctionCall()->pptr, value))
                {
                    calculate_ = true;

                    shared.PropertyUpscalingStylePtr* holder = style_.op_FunctionCall();
                    Module1.acquireReference(value != null ? (Shared*)((byte*)value + 4) : null);
                    PropertyUpscalingStyle* old_style = holder->pptr;
                    Module1.releaseRef(old_style != null ? (uint)old_style + 4u : 0u);
                    holder->pptr = value;

                    if (change_listener_ != null) change_listener_.itemChanged();
                    if (tree_ != null) tree_.updateItem(item_);
                }
            }
        }

        /// <summary>
        /// Only one listener is kept; registerChangeListener replaces any earlier one.
        /// </summary>
        private ItemDataChangeListener change_listener_;

        private void notifyItemChanged()
        {
            if (change_listener_ != null) change_listener_.itemChanged();
        }

        public void registerChangeListener(ItemDataChangeListener change_listener)
        {
            change_listener_ = change_listener;
        }

        /// <summary>
        /// Drops the held style reference and leaves the holder pointing at null; Dispose calls
        /// this before disposing the holder.
        /// </summary>
        private unsafe void releaseStyle()
        {
            shared.PropertyUpscalingStylePtr* holder = style_.op_FunctionCall();
            Module1.acquireReference(null);
            PropertyUpscalingStyle* old_style = holder->pptr;
            Module1.releaseRef(old_style != null ? (uint)old_style + 4u : 0u);
            holder->pptr = null;
        }
        
        /// <summary>
        /// The single source property, found by its id in the property folder of the source grid.
        /// Throws when it is not there.
        /// </summary>
        private unsafe PropertySubject* getSourceProperty()
        {
            PropertyUpscalingStyle* style = style_.op_FunctionCall()->pptr;
            PropertyFolder* folder = getSourcePropertyFolder((UniqueTag*)style->source_grid_);
            PropertySubject* property = folder != null ? Module1.getPropertyById(folder, style->source.property_ids[0]) : null;
            if (property == null)
                throw new InvalidOperationException("The source property of the upscaling is missing.");
            return property;
        }

        /// <summary>
        /// The name the new property gets, or the name of the single source property it overwrites.
        /// </summary>
        public unsafe override string getTreeDisplayName()
        {
            // A new property, or a style with zero or several source ids, shows new_name_; exactly
            // one id with create_new_ false shows the source property's own name, which can throw
            // if that property is gone.
            if (create_new_ || style_.op_FunctionCall()->pptr->source.property_ids.size() != 1)
                return new_name_;
            return new string(Module1.getName((NamedSubject*)getSourceProperty()));
        }

        public unsafe override string getTreeDisplayIcon()
        {
            // More than one source id shows the generic upscaling type; otherwise the icon follows
            // the single source property's type.
            if (style_.op_FunctionCall()->pptr->source.property_ids.size() > 1)
            {
                return new string(Module1.getTypeName(propEnums.PropertyType.UPSCALING));
            }
            return new string(Module1.getTypeName((NamedSubject*)getSourceProperty()));
        }
        
        public override string getCalculateColumnText()
        {
            if(isEnabledInTree())
                return "Yes";
            return "No";
        }

        public override bool isEnabledInTree()
        {
            return calculate_;
        }

        public virtual unsafe int getNumSubComponents()
        {
            // Only a multi-source style has sub-components: 3 ids give 3, while 1 or 0 ids give 0.
            int count = (int)style_.op_FunctionCall()->pptr->source.property_ids.size();
            if (count == 0)
                return 0;

            if (count != 1)
                return count;

            return 0;
        }

        public unsafe bool isPropertyUpscaleItemValid()
        {
            if (style_.op_FunctionCall()->pptr == null) return false;
            if (!Module1.hasSourceProperties(style_.op_FunctionCall()->pptr)) return false;
            // For a single source, the lookup must succeed; its exception is turned into false
            // here.
            if (style_.op_FunctionCall()->pptr->source.property_ids.size() == 1)
            {
                try
                {
                    getSourceProperty();
                }
                catch (Exception)
                {
                    return false;
                }
            }
            return true;
        }

        public override bool isValid()
        {
            return isPropertyUpscaleItemValid() ? true : false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The nested finally blocks make sure the base class and the style holder are
                // still disposed if an earlier step throws.
                try
                {
                    releaseStyle();
                }
                finally
                {
                    try
                    {
                        base.Dispose(true);
                    }
                    finally
                    {
                        ((IDisposable)style_).Dispose();
                    }
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}
