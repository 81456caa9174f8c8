/*
 * Derives each cell's x value from an along-vector transform, held in a four-byte native cell that
 * the constructor allocates. setTransformation swaps the held transform: the new pointer plus four
 * goes to acquireReference, then the old one plus four goes to releaseRef, then the plot is
 * refreshed as in the base setters. getValueAt and getXAxisLabel read the stored int, and zero
 * there gives float.MaxValue and the generic label. Explicit disposal hands the held transform to
 * releaseRef and frees the holder before the base is disposed.
 */
using System.Windows.Forms;
using UiBaseControls_NS;
using UiBaseNumericalControls_NS;
using Domain_NS;
using UiBaseDomain_NS;
using UiModels_NS;
using UiCases_NS;
using Shapes_NS;
using native;

namespace USP_NS
{
    class UiDABufferCrossPlot_1DTrend : UiDABufferCrossPlot
    {
        /// <summary>
        /// Four-byte native cell that stores the current transform pointer as an int. Zero means no
        /// transform.
        /// </summary>
        private unsafe shared.DTAlongVectorPtr* transform_;

        protected override unsafe string getXAxisLabel() 
        { 
            string line_horz = "Along direction";
            string line_x    = "Along X-axis";
            string line_y    = "Along Y-axis";
            string line_z    = "Along Z-axis";
            
            // The checks run X, then Y, then Z, so the first match wins. No transform, or one that
            // matches no axis, gives the generic direction label.
            if (*(int*)transform_ != 0)
            {
                if (Module1.isAlongXAxis(*(int*)transform_)) 
                    return line_x;
                if (Module1.isAlongYAxis(*(int*)transform_)) 
                    return line_y;
                if (Module1.isAlongZAxis(*(int*)transform_)) 
                    return line_z;
            }
            return line_horz; 
        }

        public unsafe UiDABufferCrossPlot_1DTrend():base() 
        {
            // If anything below throws, constructed stays false and the outer finally disposes the
            // base.
            bool constructed = false;
            try 
            {
                // Allocates the holder. A null return leaves transform_ null instead of throwing
                // here.
                shared.DTAlongVectorPtr * transform_c = (shared.DTAlongVectorPtr*)Module1.@new((uint)4);
                bool initialized = false;
                shared.DTAlongVectorPtr* ini;
                try 
                {
                    // The stored value starts at zero, meaning no transform is held.
                    if (transform_c != null) 
                    { 
                        *(int*)transform_c = 0;
                        ini = transform_c;
                    }
                    else
                    {
                        ini = null;
                    }
                    initialized = true;
                }
                finally 
                {
                    // Frees the holder only when the inner try did not reach its end.
                    if (!initialized) { Module1.delete(transform_c); }
                }
                
                transform_ = ini;
                setXaxisRelativeConditional(true);
                constructed = true;
            }
            finally 
            {
                if (!constructed) { base.Dispose(true); }
            }
        }

        public unsafe void setTransformation(DTAlongVector * transform) 
        { 
            shared.DTAlongVectorPtr* holder = transform_;
            // Unlike setSubject, the holder stores the raw transform pointer. The 4-byte offset is
            // applied only when the value is passed to acquireReference/releaseRef, and releaseTransform applies the
            // same offset.
            byte* shared_transform = transform != null ? (byte*)transform + 4 : null;
            Module1.acquireReference((Shared *)shared_transform);
            // Zero stays zero, and any other held pointer is shifted by four, the same offset the
            // new transform got. Example: a held value A goes to releaseRef as A + 4.
            uint held = (uint)(*(int *)holder);
            uint held_shared;
            if (held != 0)
                held_shared = held + 4;
            else
                held_shared = 0;
            Module1.releaseRef(held_shared);
            *(int *)holder = (int)transform;
            touchLimit();
            update();
        }

        public void touchTransform() 
        { 
            // Runs the same touchLimit and update pair as setTransformation, without changing the
            // held transform.
            touchLimit();
            update();
        }

        /// <summary>
        /// The distance of the cell along the transform's vector; undefined without a transform.
        /// </summary>
        protected override unsafe float getValueAt(Index3 * cell, PillarGrid2 * grid, IntVector * horizon_indices, LogInCell * log_in_cell, int log_index)
        {
            if (*(int*)transform_ == 0)
                return float.MaxValue;
            return (float)Module1.getAlongVectorValue((DTAlongVector*)*(int*)transform_, grid, cell);
        }
        
        /// <summary>
        /// Passes the held transform to releaseRef with the same offset, then frees the holder itself.
        /// </summary>
        private unsafe void releaseTransform()
        {
            shared.DTAlongVectorPtr* ptr;
            uint held;
            shared.DTAlongVectorPtr* holder = transform_;
            // A null holder, from a failed allocation or an earlier release, makes this a no-op.
            // Setting transform_ to null at the end keeps a second call from freeing the holder
            // again.
            if (holder != null)
            {
                ptr = holder;
                held = (uint)(*(int*)ptr);
                uint held_shared;
                
                if (held != 0)
                    held_shared = held + 4;
                else
                    held_shared = 0;
                Module1.releaseRef(held_shared);
                Module1.delete(ptr);
                transform_ = null;
            }
        }

        protected override void Dispose(bool disposing) 
        { 
            // Only explicit disposal releases the transform. The finalizer path goes straight to
            // the base.
            if(disposing) 
            {
                try 
                { 
                    releaseTransform();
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

    }
}
