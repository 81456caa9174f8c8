/*
 * Wraps one source grid of the scale-up tree together with a counted reference to an upscaling
 * style. The constructor takes a reference on the style and stores its pointer in the cell owned
 * by style_. releaseStyle gives that reference back, zeroes the cell and forgets the grid, after
 * which the item no longer counts as valid. Disposal runs releaseStyle, then the base disposal,
 * then disposes style_, and the tree reads the grid's name and type name for the item's label and
 * icon.
 */
using System;
using System.Runtime.InteropServices;
using UiBaseControls_NS;

namespace USP_NS
{
    public class GridItemData : ScaleUpPropTreeItemData
    {
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // Each step sits in a finally, so the base disposal and the disposal of style_
                // still run if an earlier step throws.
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
                        ((IDisposable)this.style_).Dispose();
                    }
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        private unsafe PillarGridSubject* src_grid_subject_;
        private readonly native.ScopedStylePtr style_ = new native.ScopedStylePtr();
        /// <summary>
        /// The item of a source grid; it holds a reference to the grid's upscaling style, which
        /// releaseStyle gives back.
        /// </summary>
        public unsafe GridItemData(PillarGridSubject* grid, PropertyUpscalingStyle* style)
        {
            this.src_grid_subject_ = grid;
            // A null style passes null instead of an offset null pointer; this reference is the
            // one releaseStyle later releases.
            Module1.acquireReference(style != null ? (Shared*)((byte*)style + 4) : null);
            this.style_.op_FunctionCall()->pptr = style;
        }
        private unsafe void releaseStyle()
        {
            this.src_grid_subject_ = null;
            int* ptr = (int*)this.style_.op_FunctionCall();
            Module1.acquireReference(0);
            // The cell is zeroed after this release, so the later disposal of style_ passes 0
            // rather than this style's address to releaseRef.
            uint num = (uint)(*ptr);
            Module1.releaseRef((num != 0u) ? (num + 4u) : 0u);
            *ptr = 0;
        }
        public override unsafe string getTreeDisplayName()
        {
            return new string(Module1.getName((NamedSubject*)this.src_grid_subject_));
        }
        public override unsafe string getTreeDisplayIcon()
        {
            return new string(Module1.getTypeName((NamedSubject*)this.src_grid_subject_));
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool isEnabledInTree()
        {
            return true;
        }
        public unsafe PropertyUpscalingStyle* UpscaleStyle
        {
            get
            {
                return this.style_.op_FunctionCall()->pptr;
            }
        }
        public unsafe PillarGridSubject* SourceGrid
        {
            get
            {
                return this.src_grid_subject_;
            }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool isGridItemValid()
        {
            // False once releaseStyle has run, since it clears the grid pointer and zeroes the
            // style cell.
            return this.src_grid_subject_ != null && this.style_.op_FunctionCall()->pptr != null;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool isValid()
        {
            return this.isGridItemValid();
        }
    }
}
