/*
 * Feeds a cross plot from native grid data. Each public setter stores a native pointer or flag,
 * then calls touchLimit and update. addCrossPoints walks the cells of the property subject's
 * pillar grid and skips cells the optional filter rejects. It pairs the x value from getValueAt
 * with the cell's property value. Derived classes must supply the five-argument getValueAt, and
 * the shorter virtual overloads chain down to it. The subject holder keeps a value passed to
 * acquireReference, and that value goes to releaseRef when it is replaced.
 */
using System.Windows.Forms;
using UiBaseControls_NS;
using UiBaseNumericalControls_NS;
using Domain_NS;
using UiBaseDomain_NS;
using UiModels_NS;
using UiCases_NS;
using UiWells_NS;
using Shapes_NS;
using native;

namespace USP_NS
{
    abstract partial class UiDABufferCrossPlot : UiDACrossPlot
    {
        /// <summary>
        /// Pause in milliseconds that the one-argument attach hands to attachView.
        /// </summary>
        private const int DEFAULT_PAUSE = 700;

        private unsafe DataTransformations* transforms_;
        /// <summary>
        /// When this is null, getIndexInTransformsList returns int.MaxValue.
        /// </summary>
        private IClrDATransformationKidPart transformation_kid_part_;
        /// <summary>
        /// Native cell whose first four bytes hold the subject pointer as an int. setSubject stores
        /// it already shifted by four bytes, and getSubject reads it back.
        /// </summary>
        private unsafe shared.NamedSubjectPtr* subject_;
        /// <summary>
        /// Optional: when this is null, addCrossPoints keeps every cell.
        /// </summary>
        private unsafe PropertyFilter* prop_filter_;
        /// <summary>
        /// addCrossPoints needs this to add any point, and the y-axis label takes its name from it.
        /// </summary>
        private unsafe PropertySubject* prop_subject_;
        /// <summary>
        /// These three flags are set together by setDataType.
        /// </summary>
        private bool use_property_;
        private bool use_upscaled_;
        private bool use_logs_;
        private unsafe CCriticalSection* single_calc_limit_;
        
        protected abstract unsafe float getValueAt(Index3 * cell, PillarGrid2 * grid, IntVector * horizon_indices, LogInCell * log_in_cell, int log_index);

        /// <summary>
        /// Passes int.MaxValue as the log index so that the overload a derived class must implement
        /// is the one that runs.
        /// </summary>
        protected virtual unsafe float getValueAt(Index3 * cell, PillarGrid2 * grid, IntVector * horizon_indices, LogInCell * log_in_cell) 
        { 
            return getValueAt(cell, grid, horizon_indices, log_in_cell, int.MaxValue);
        }
        
        protected virtual unsafe float getValueAt(Index3 * cell, PillarGrid2 * grid, IntVector * horizon_indices) 
        { 
            return getValueAt(cell, grid, horizon_indices, null);
        }
        
        protected int getIndexInTransformsList() 
        { 
            if (transformation_kid_part_ != null)
                return transformation_kid_part_.getIndexInTransformsList();
            return int.MaxValue;
        }

        /// <summary>
        /// The stored int is the subject pointer plus four, as setSubject writes it, and
        /// getNamedSubject receives it unchanged.
        /// </summary>
        protected unsafe NamedSubject * getSubject() 
        { 
            return Module1.getNamedSubject(*(int*)subject_);
        }

        public void setDataType(bool use_property, bool use_upscaled, bool use_logs) 
        { 
            use_property_ = use_property;
            use_upscaled_ = use_upscaled;
            use_logs_ = use_logs;
            touchLimit();
            update();
        }

        public unsafe void setPropertyFilter(PropertyFilter * prop_filter) 
        { 
            prop_filter_ = prop_filter;
            touchLimit();
            update();
        }
        
        public unsafe void setPropertySubject(PropertySubject * prop_subject) 
        { 
            prop_subject_ = prop_subject;
            touchLimit();
            update();
        }
        
        public unsafe void setSubject(NamedSubject * subject) 
        {
            NamedSubject * subj;
            // A non-null subject is shifted four bytes before it is passed on and stored, and null
            // stays null. Example: a subject at address A is stored as A + 4.
            if (subject != null) subj = (NamedSubject*)((byte*)subject + 4);
            else                 subj = null;
            shared.NamedSubjectPtr* holder = subject_;
            // The new value goes to acquireReference before the old held value goes to releaseRef. Keep this order,
            // because the same subject may be set again.
            Module1.acquireReference((Shared*)subj);
            Module1.releaseRef((uint )(*(int *)holder));
            *(int *)holder = (int)subj;
            touchLimit();
            update();
        }

        public void setTransformationKidPart(IClrDATransformationKidPart transformation_kid_part) 
        { 
            // Unlike the other setters, this one calls neither touchLimit nor update.
            transformation_kid_part_ = transformation_kid_part;
        }

        public unsafe void setTransformations(DataTransformations* transforms) 
        { 
            transforms_ = transforms;
            touchLimit();
            update();
        }

        public void attach(Control view, int milli_sec_pause) 
        { 
            attachView(view, milli_sec_pause);
        }

        public void attach(Control view) 
        { 
            attachView(view, DEFAULT_PAUSE);
        }

        /// <summary>
        /// One point per cell of the property's grid that the filter keeps: the trend value of the
        /// cell against the property value.
        /// </summary>
        protected override unsafe void addCrossPoints()
        {
            // Without a property subject or its grid, this method adds no points.
            if (prop_subject_ == null)
                return;
            PillarGrid2* grid = Module1.getPillarGrid(prop_subject_);
            if (grid == null)
                return;
            Index3 cell;
            // k is the outer loop, then j, then i. Example: with ni = 2, nj = 3 and nk = 4, at
            // most 24 points are added.
            for (cell.k = 0; cell.k < grid->grid.nk; cell.k++)
                for (cell.j = 0; cell.j < grid->grid.nj; cell.j++)
                    for (cell.i = 0; cell.i < grid->grid.ni; cell.i++)
                    {
                        if (prop_filter_ != null && !Module1.isCellUsed(prop_filter_, &cell))
                            continue;
                        // The x value comes from the three-argument getValueAt. Unless a derived
                        // class overrides it, the five-argument form receives null horizon
                        // indices, a null log_in_cell and log index int.MaxValue.
                        addCrossPoint(getValueAt(&cell, grid, null), Module1.getCellValue(prop_subject_, &cell));
                    }
        }

        /// <summary>
        /// The property values run along the y axis.
        /// </summary>
        protected override unsafe string getYAxisLabel()
        {
            // The subject is cast to NamedSubject to read its name, and the literal "Property" is
            // used when no subject is set.
            return prop_subject_ != null ? new string(Module1.getName((NamedSubject*)prop_subject_)) : "Property";
        }

        /// <summary>
        /// releaseCrossPlotResources runs only on explicit disposal, and the base is disposed even if it throws.
        /// </summary>
        protected override void Dispose(bool disposing) 
        { 
            if(disposing) 
            {
                try 
                { 
                    Module1.releaseCrossPlotResources();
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
