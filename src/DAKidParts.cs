/*
 * Provides truncation and variogram sub-parts for a data analysis dialog. The input and output
 * truncation parts pass a data label and index to a shared truncation base. The output part also
 * hides its outside-value options and says its settings do not depend on input. The variogram
 * sub-part keeps a parent variogram part and a facies code. It forwards its getters and setters to
 * that parent, falling back to fixed defaults when no parent is set, and leaves its change hooks
 * empty for subclasses to override.
 */
using System.Runtime.InteropServices;

using System.Windows.Forms;

using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;

using USP_NS;

using UiBaseControls_NS;
using UiBaseDialogs_NS;

namespace USP_NS
{
    class DAInputTruncPart : DADataTruncPart
    {
        /// <summary>
        /// Only the data label differs from the output part; the index is passed to the base
        /// unchanged.
        /// </summary>
        public DAInputTruncPart(int index) : base(Common_NS.UiResources.Strings.INPUT_DATA, index)
        {
        }
    }

    class DAOutputTruncPart : DADataTruncPart
    {
        public DAOutputTruncPart(int index) : base(Common_NS.UiResources.Strings.OUTPUT_DATA, index)
        {
        }

        /// <summary>
        /// Base initialization runs first. The tooltip is added only when the helper returns one,
        /// and the outside-value radio buttons and their hint are then hidden, so those options
        /// cannot be chosen for output data.
        /// </summary>
        public override void onInitialize()
        {
            base.onInitialize();

            UiToolTip tip = ClrDialogHelper.getToolTip();
            if (tip != null)
            {
                tip.addItem(hint_main_info_, "Output truncation is only applied in the backwards transformation " +
                    "and is not visible in the histogram.");
            }

            radio_outside_to_edge_.Visible = false;
            radio_undef_outside_.Visible = false;
            hint_outside_values_.Visible = false;
        }

        /// <summary>
        /// Always false, whatever the current settings are. MarshalAs U1 marshals the result as a
        /// one-byte boolean.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool areSettingsInputDependent()
        {
            return false;
        }
    }

    class DAVariogramKidPart : DataAnalysisKidPart
    {
        /// <summary>
        /// Returns a null pointer when setParent has not been called or was given null, so callers
        /// must check the result before dereferencing it.
        /// </summary>
        protected unsafe Identifyable* getTransformedProperty()
        {
            IDAVariogramPart parent = getVariogramPart();
            if (parent == null)
            {
                return null;
            }
            else
            {
                return parent.getTransformedProperty();
            }
        }

        protected unsafe Identifyable* getTransformedLogsInCells()
        {
            IDAVariogramPart parent = getVariogramPart();
            if (parent == null)
            {
                return null;
            }
            else
            {
                return parent.getTransformedLogsInCells();
            }
        }

        /// <summary>
        /// Every forwarding method below uses this field, so setParent must run first for any of
        /// them to reach real values.
        /// </summary>
        protected IDAVariogramPart getVariogramPart()
        {
            return parent_dialog_base_;
        }

        protected mathEnums.VariogramFunc getFunctionType()
        {
            IDAVariogramPart parent = getVariogramPart();
            if (parent == null)
            {
                // Without a parent this casts 0 to the enum, giving whichever function has value
                // 0.
                return 0;
            }
            else
            {
                return (mathEnums.VariogramFunc)parent.getFunctionType();
            }
        }

        /// <summary>
        /// Without a parent the nugget falls back to 0, and getSill below falls back to 1.
        /// </summary>
        protected double getNugget()
        {
            IDAVariogramPart parent = getVariogramPart();
            if (parent == null)
            {
                return 0;
            }
            else
            {
                return parent.getNugget();
            }          
        }
        
        protected double getSill()
        {
            IDAVariogramPart parent = getVariogramPart();
            if (parent == null)
            {
                return 1;
            }
            else
            {
                return parent.getSill();
            }
        }

        protected unsafe void setMajorDir(Angle* major_dir)
        {
            IDAVariogramPart parent = getVariogramPart();
            if (parent != null)
            {
                parent.setMajorDir(major_dir);
            }
        }

        /// <summary>
        /// Without a parent nothing is written through the pointer, so the caller's Angle keeps
        /// whatever value it held before the call.
        /// </summary>
        protected unsafe void getMajorDir(Angle* major)
        {
            IDAVariogramPart parent = getVariogramPart();
            if (parent != null)
            {
                parent.getMajorDir(major);
            }
        }

        protected unsafe void getDip(Angle* dip)
        {
            IDAVariogramPart parent = getVariogramPart();
            if (parent != null)
            {
                parent.getDip(dip);
            }
        }

        protected unsafe void setDip(Angle* dip)
        {
            IDAVariogramPart parent = getVariogramPart();
            if (parent != null)
            {
                parent.setDip(dip);
            }
        }

        /// <summary>
        /// Without a parent this reports false.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool isSimbox()
        {
            IDAVariogramPart parent = getVariogramPart();
            if (parent == null)
            {
                return false;
            }
            else
            {
                return parent.isSimbox();
            }
        }

        /// <summary>
        /// Both direction queries default to true; subclasses override them to report which
        /// directions they handle.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool isMajorDir()
        {
            return true;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool isMinorDir()
        {
            return true;
        }

        /// <summary>
        /// This and the change hooks below do nothing by default. Subclasses override only the
        /// notifications they respond to.
        /// </summary>
        public virtual void setRange(double range)
        {
        }

        public virtual void onChangedVariogramFunction()
        {
        }

        public virtual void onChangedMajorDir()
        {
        }

        public virtual void onChangedDip()
        {
        }

        public virtual void onUseSimbox()
        {
        }

        public virtual void onChangedSill()
        {
        }

        public virtual void onChangedNugget()
        {
        }

        public virtual void onChangedMajorRange()
        {
        }

        public virtual void onChangedMinorRange()
        {
        }

        public virtual void onChangedVerticalRange()
        {
        }

        /// <summary>
        /// Empty by default. Subclasses that start threads override this to stop them.
        /// </summary>
        public virtual void killThreads()
        {
        }

        /// <summary>
        /// Returns the code stored by setFaciesCode. It is 0 until set, since the constructor does
        /// not assign it.
        /// </summary>
        public uint getFaciesCode()
        {
            return facies_code_;
        }

        public DAVariogramKidPart()
        {
        }
        
        public void setFaciesCode(uint value)
        {
            facies_code_ = value;
        }

        /// <summary>
        /// A null argument is accepted, after which every forwarding method returns its fallback
        /// value.
        /// </summary>
        public void setParent(IDAVariogramPart parent)
        {
            parent_dialog_base_ = parent;
        }

        private IDAVariogramPart parent_dialog_base_;
        protected uint facies_code_;
    }
}
