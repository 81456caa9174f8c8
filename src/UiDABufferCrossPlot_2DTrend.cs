/*
 * Supplies, for each grid cell, the value of an optional trend surface as a cross plot's X
 * quantity, labelled with the plot subject's name or "Trend surface". A 4-byte native cell holds
 * the surface address, with 0 meaning none: setSurface swaps it, getValueAt reads through it, and
 * Dispose(true) releases the surface and frees the cell.
 */
namespace USP_NS
{
    internal class UiDABufferCrossPlot_2DTrend : UiDABufferCrossPlot
    {
        private unsafe shared.SurfacePtr* surface_;

        public unsafe UiDABufferCrossPlot_2DTrend()
        {
            bool a = false;
            try
            {
                shared.SurfacePtr* a_ = (shared.SurfacePtr*)Module1.@new(4u);

                if (a_ != null)
                    *(uint*)a_ = 0;

                surface_ = a_;

                a = true;
            }
            finally
            {
                // Reached only when the constructor threw, so the base part is disposed before the
                // exception leaves.
                if (!a)
                    base.Dispose(true);
            }
        }

        private unsafe void releaseSurface()
        {
            shared.SurfacePtr* a_ = surface_;

            if (a_ != null)
            {
                uint a = *(uint*)a_;

                // A surface's shared part sits 4 bytes past its address, so the stored address is
                // offset before release; a stored 0 passes 0 instead.
                Module1.releaseRef(a != 0 ? a + 4 : 0);

                Module1.delete(a_);
                surface_ = null;
            }
        }

        /// <param name="surface"></param>
        public unsafe void setSurface(Surface* surface)
        {
            touchLimit();

            shared.SurfacePtr* a_ = surface_;

            uint a = *(uint*)a_;

            // The new surface is acquired before the old one is released, so setting the same
            // surface again never drops it in between.
            Module1.acquireReference(surface != null ? (Shared*)((byte*)surface + 4) : null);

            Module1.releaseRef(a != 0 ? a + 4 : 0);

            *(uint*)a_ = (uint)surface;
        }

        /// <summary>
        /// The value of the trend surface above the cell; undefined without a surface.
        /// </summary>
        protected override unsafe float getValueAt(Index3* cell, PillarGrid2* grid, IntVector* horizon_indices, LogInCell* log_in_cell, int log_index)
        {
            // A zero cell means no surface, which is reported as float.MaxValue.
            if (*(uint*)surface_ == 0)
                return float.MaxValue;
            return (float)Module1.getSurfaceValue((Surface*)*(uint*)surface_, grid, cell);
        }

        protected override unsafe string getXAxisLabel()
        {
            NamedSubject* subject = getSubject();
            return subject != null ? new string(Module1.getName(subject)) : "Trend surface";
        }

        /// <param name="a"></param>
        protected override void Dispose(bool a)
        {
            if (a)
            {
                try
                {
                    releaseSurface();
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
