/*
 * Plots, per grid cell, the value of an optional trend property, labelled with the subject's name
 * or "Trend property". The constructor allocates a 4-byte native cell for the property address,
 * with 0 meaning none. setProperty replaces that address while moving the shared reference,
 * getValueAt reads the cell's value from it, and Dispose(true) releases the property and frees the
 * cell.
 */
namespace USP_NS
{
    internal class UiDABufferCrossPlot_3DTrend : UiDABufferCrossPlot
    {
        private unsafe shared.PropertyPtr* property_;

        public unsafe UiDABufferCrossPlot_3DTrend()
        {
            bool a = false;
            try
            {
                shared.PropertyPtr* a_ = (shared.PropertyPtr*)Module1.@new(4u);

                // The cell is zeroed only when the allocation returned non-null, and the plot
                // starts with no property.
                if (a_ != null)
                    *(uint*)a_ = 0;

                property_ = a_;

                a = true;
            }
            finally
            {
                if (!a)
                    base.Dispose(true);
            }
        }

        private unsafe void releaseProperty()
        {
            shared.PropertyPtr* a_ = property_;

            if (a_ != null)
            {
                uint a = *(uint*)a_;

                // The shared part lies 4 bytes into the property, hence the offset; an empty cell
                // passes 0.
                Module1.releaseRef(a != 0 ? a + 4 : 0);

                Module1.delete(a_);
                property_ = null;
            }
        }

        /// <param name="property"></param>
        public unsafe void setProperty(Property* property)
        {
            touchLimit();

            shared.PropertyPtr* a_ = property_;

            uint a = *(uint*)a_;

            // Acquiring before releasing keeps a property alive when it replaces itself.
            Module1.acquireReference(property != null ? (Shared*)((byte*)property + 4) : null);

            Module1.releaseRef(a != 0 ? a + 4 : 0);

            *(uint*)a_ = (uint)property;
        }

        /// <param name="a"></param>
        /// <summary>
        /// The value of the trend property in the cell; undefined without a trend property.
        /// </summary>
        protected override unsafe float getValueAt(Index3* cell, PillarGrid2* grid, IntVector* horizon_indices, LogInCell* log_in_cell, int log_index)
        {
            if (*(uint*)property_ == 0)
                return float.MaxValue;
            // Unlike the surface lookup, the property value needs only the cell, not the grid.
            return (float)Module1.getPropertyValue((Property*)*(uint*)property_, cell);
        }

        protected override unsafe string getXAxisLabel()
        {
            NamedSubject* subject = getSubject();
            return subject != null ? new string(Module1.getName(subject)) : "Trend property";
        }

        protected override void Dispose(bool a)
        {
            if (a)
            {
                try
                {
                    releaseProperty();
                }
                finally
                {
                    // The finally still runs base disposal when releasing the property throws.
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
