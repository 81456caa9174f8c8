/*
 * Implements a dialog for editing a list of fault property calculations, along with its layout,
 * the native handle wrappers it uses, its permeability tab and that tab's layout. FpCalcDialog
 * copies the calculation pointers of the given folder into a local folder held through
 * FaultPropCalculationsFolderRef. The list, the buttons and the name box edit only that local
 * list. The tab parts read and write whichever calculation getSelectedCalc returns, and calc_tag_
 * records which calculation the tabs currently show. apply writes the tabs back into that
 * calculation, then replaces the real folder's kid list with the local one.
 */
namespace USP_NS
{using System;
using UiBaseDialogs_NS;
using UiBaseControls_NS;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinEditors;
using System.Resources;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using UiSubjectModels_NS;
using UiSubjectShapes_NS;
using UiRoot_NS;
using Syncfusion.Windows.Forms.Grid;
using UiSubjectCases_NS;


/// <summary>
/// This is generated code of example of designer.
/// Don't edit manually !!!
/// </summary>
internal class FpCalcDialog_Design :
    UiSimpleDialog
{
    /// <summary>
    /// Holds one row per local calculation; FpCalcDialog.rebuildList fills it, and getSelectedCalc
    /// resolves its selected row to a calculation.
    /// </summary>
    protected internal UiBaseControls_NS.UiBitmapList list_list_;
    protected internal System.Windows.Forms.Label lbl_static1_;
    /// <summary>
    /// When the user types here, onNameChanged renames the selected calculation; setNameBox writes
    /// to it with events off.
    /// </summary>
    protected internal UiBaseControls_NS.UiTextBox ed_name_;
    protected internal System.Windows.Forms.Label lbl_static2_;
    /// <summary>
    /// FpCalcDialog.handleInternalEvents wires these style buttons to its handlers, and each one
    /// gets a tooltip from the resources.
    /// </summary>
    protected internal UiBaseControls_NS.UiButton btn_paste_style_;
    protected internal UiBaseControls_NS.UiButton btn_copy_style_;
    protected internal UiBaseControls_NS.UiButton btn_reset_style_;
    protected internal UiBaseControls_NS.UiButton btn_delete_style_;
    protected internal UiBaseControls_NS.UiButton btn_add_style_;
    /// <summary>
    /// The base dialog gets this button and the two below through getBtnCancel, getBtnOk and
    /// getBtnApply.
    /// </summary>
    protected internal UiBaseControls_NS.UiButton btn_cancel_;
    protected internal UiBaseControls_NS.UiButton btn_ok_;
    protected internal UiBaseControls_NS.UiButton btn_apply_;
    private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
    protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
    /// <summary>
    /// FpCalcDialog.onInitialize adds the tab parts here; tabs_.apply and tabs_.reset move values
    /// between those parts and the selected calculation.
    /// </summary>
    protected internal UiBaseDialogs_NS.UiTabs tabs_;

    public FpCalcDialog_Design()
    : base()
    {
    try {
          InitializeComponent();// Required for Windows Form Designer support
    }
    catch {
          // If building the controls throws, the partly built form is disposed, and the bare throw
          // then rethrows the original exception with its stack.
          base.Dispose(true);
          throw;
    }

    }
	
	#region Designer generated code
	
	//Required by the Designer
	private System.ComponentModel.IContainer components;
		
	//NOTE: The following procedure is required by the Designer
	//It can be modified using the Designer.  
	//Do not modify it using the code editor.
	private void InitializeComponent() {
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FpCalcDialog_Design));
		this.btn_paste_style_ = new UiBaseControls_NS.UiButton();
		this.btn_copy_style_ = new UiBaseControls_NS.UiButton();
		this.lbl_static1_ = new System.Windows.Forms.Label();
		this.ed_name_ = new UiBaseControls_NS.UiTextBox();
		this.lbl_static2_ = new System.Windows.Forms.Label();
		this.btn_reset_style_ = new UiBaseControls_NS.UiButton();
		this.btn_delete_style_ = new UiBaseControls_NS.UiButton();
		this.btn_add_style_ = new UiBaseControls_NS.UiButton();
		this.btn_cancel_ = new UiBaseControls_NS.UiButton();
		this.btn_ok_ = new UiBaseControls_NS.UiButton();
		this.btn_apply_ = new UiBaseControls_NS.UiButton();
		this.list_list_ = new UiBaseControls_NS.UiBitmapList();
		this.tabs_ = new UiBaseDialogs_NS.UiTabs();
		this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
		this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
		((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
		this.SuspendLayout();
		// 
		// list_list_
		// 
		this.list_list_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
		resources.ApplyResources(this.list_list_, "list_list_");
		this.list_list_.Name = "list_list_";
		// 
		// btn_paste_style_
		// 
		resources.ApplyResources(this.btn_paste_style_, "btn_paste_style_");
		this.btn_paste_style_.Name = "btn_paste_style_";
		UiBaseDialogs_NS.TooltipInfo resources_1_paste_style_ = new UiBaseDialogs_NS.TooltipInfo();
		resources.ApplyResources(resources_1_paste_style_, "tooltipInfo1");
		this.tooltips_.GetTooltip(this.btn_paste_style_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
			resources_1_paste_style_});
		// 
		// btn_copy_style_
		// 
		resources.ApplyResources(this.btn_copy_style_, "btn_copy_style_");
		this.btn_copy_style_.Name = "btn_copy_style_";
		UiBaseDialogs_NS.TooltipInfo resources_1_TooltipInfo = new UiBaseDialogs_NS.TooltipInfo();
		resources.ApplyResources(resources_1_TooltipInfo, "tooltipInfo2");
		this.tooltips_.GetTooltip(this.btn_copy_style_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
			resources_1_TooltipInfo});
		// 
		// lbl_static1_
		// 
		resources.ApplyResources(this.lbl_static1_, "lbl_static1_");
		this.lbl_static1_.Name = "lbl_static1_";
		// 
		// ed_name_
		// 
		resources.ApplyResources(this.ed_name_, "ed_name_");
		this.ed_name_.Name = "ed_name_";
		// 
		// lbl_static2_
		// 
		resources.ApplyResources(this.lbl_static2_, "lbl_static2_");
		this.lbl_static2_.Name = "lbl_static2_";
		// 
		// btn_reset_style_
		// 
		resources.ApplyResources(this.btn_reset_style_, "btn_reset_style_");
		this.btn_reset_style_.Name = "btn_reset_style_";
		UiBaseDialogs_NS.TooltipInfo resources_1_TooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo();
		resources.ApplyResources(resources_1_TooltipInfo1, "tooltipInfo3");
		this.tooltips_.GetTooltip(this.btn_reset_style_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
			resources_1_TooltipInfo1});
		// 
		// btn_delete_style_
		// 
		resources.ApplyResources(this.btn_delete_style_, "btn_delete_style_");
		this.btn_delete_style_.Name = "btn_delete_style_";
		UiBaseDialogs_NS.TooltipInfo resources_1_TooltipInfo2 = new UiBaseDialogs_NS.TooltipInfo();
		resources.ApplyResources(resources_1_TooltipInfo2, "tooltipInfo4");
		this.tooltips_.GetTooltip(this.btn_delete_style_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
			resources_1_TooltipInfo2});
		// 
		// btn_add_style_
		// 
		resources.ApplyResources(this.btn_add_style_, "btn_add_style_");
		this.btn_add_style_.Name = "btn_add_style_";
		UiBaseDialogs_NS.TooltipInfo resources_1_TooltipInfo3 = new UiBaseDialogs_NS.TooltipInfo();
		resources.ApplyResources(resources_1_TooltipInfo3, "tooltipInfo5");
		this.tooltips_.GetTooltip(this.btn_add_style_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
			resources_1_TooltipInfo3});
		// 
		// btn_cancel_
		// 
		resources.ApplyResources(this.btn_cancel_, "btn_cancel_");
		this.btn_cancel_.Name = "btn_cancel_";
		// 
		// btn_ok_
		// 
		resources.ApplyResources(this.btn_ok_, "btn_ok_");
		this.btn_ok_.Name = "btn_ok_";
		// 
		// btn_apply_
		// 
		resources.ApplyResources(this.btn_apply_, "btn_apply_");
		this.btn_apply_.Name = "btn_apply_";
		// 
		// tabs_
		// 
		this.tabs_.ActiveTab = null;
		resources.ApplyResources(this.tabs_, "tabs_");
		this.tabs_.Multiline = true;
		this.tabs_.Name = "tabs_";
		this.tabs_.SelectedIndex = 0;
		this.tabs_.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
		this.tabs_.TabStop = false;
		// 
		// ultraTabSharedControlsPage1
		// 
		resources.ApplyResources(this.ultraTabSharedControlsPage1, "ultraTabSharedControlsPage1");
		this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
		// 
		// FpCalcDialog_Design
		// 
		resources.ApplyResources(this, "$this");
		this.Controls.Add(this.btn_apply_);
		this.Controls.Add(this.btn_ok_);
		this.Controls.Add(this.btn_cancel_);
		this.Controls.Add(this.btn_add_style_);
		this.Controls.Add(this.btn_delete_style_);
		this.Controls.Add(this.btn_reset_style_);
		this.Controls.Add(this.lbl_static2_);
		this.Controls.Add(this.ed_name_);
		this.Controls.Add(this.lbl_static1_);
		this.Controls.Add(this.btn_copy_style_);
		this.Controls.Add(this.btn_paste_style_);
		this.Controls.Add(this.list_list_);
		this.Controls.Add(this.tabs_);
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "FpCalcDialog_Design";
		this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
		((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();
	}
	#endregion
	
	#region "Stuff for Dispose method of Form class"
    //Overrides dispose to clean up the component list.
    protected override void Dispose(bool disposing)
    {
        // tooltips_ was created with components as its container, so disposing the container also
        // releases the tooltip provider.
        if (disposing)
        {
    try {
             if (!(components == null))
                 components.Dispose();
    }
    finally {
             // base.Dispose sits in finally, so the form is still disposed if disposing the
             // container throws.
             base.Dispose(disposing);
    }
        }
        else
        {
    // The finalizer path touches no managed members and only lets the base class release its own
    // resources.
    try {
    }
    finally {
             base.Dispose(disposing);
    }
        }

    }
	#endregion
}
}// Namespace USP_NS

namespace native
{
using System;
using static Module1;

    /// <summary>
    /// Owns a heap cell that stores one FaultPropCalcSubject pointer and keeps one counted
    /// reference on the object in it. op_Assign replaces that object, and Dispose or the finalizer
    /// releases it.
    /// </summary>
    internal class FaultPropCalcSubjectRef : System.IDisposable
    {
        /// <summary>
        /// Becomes null after release, so a second release call finds nothing to do.
        /// </summary>
        private unsafe shared.FaultPropCalcSubjectPtr* native_;

        /// <summary>Starts with an empty cell.</summary>
        public unsafe FaultPropCalcSubjectRef()
        {
            // The cell is exactly one FaultPropCalcSubjectPtr in size; op_Assign later overwrites
            // whatever pointer it holds.
            native_ = (shared.FaultPropCalcSubjectPtr*)Module1.@new((uint)sizeof(shared.FaultPropCalcSubjectPtr));
        }

        /// <summary>
        /// Drops the reference on the stored object, frees the cell and nulls native_, so running
        /// it again does nothing.
        /// </summary>
        private unsafe void releaseOnFinalize()
        {
            shared.FaultPropCalcSubjectPtr* ptr = native_;
            if (ptr != null)
            {
                FaultPropCalcSubject* subject = *(FaultPropCalcSubject**)ptr;
                // The count is released at the address 4 bytes past the object, and 0 is passed
                // for a null pointer; for example, an object at 0x1000 releases at 0x1004.
                Module1.releaseShared(subject != null ? (uint)subject + 4u : 0u);
                Module1.delete((void*)ptr);
                native_ = null;
            }
        }

        /// <summary>
        /// Does the same work as releaseOnFinalize; both Dispose paths free the reference and the
        /// cell.
        /// </summary>
        private unsafe void releaseOnDispose()
        {
            shared.FaultPropCalcSubjectPtr* ptr = native_;
            if (ptr != null)
            {
                FaultPropCalcSubject* subject = *(FaultPropCalcSubject**)ptr;
                Module1.releaseShared(subject != null ? (uint)subject + 4u : 0u);
                Module1.delete((void*)ptr);
                native_ = null;
            }
        }

        public unsafe void op_Assign(shared.FaultPropCalcSubjectPtr* @in)
        {
            FaultPropCalcSubject** target = (FaultPropCalcSubject**)native_;
            FaultPropCalcSubject* subject = *(FaultPropCalcSubject**)@in;
            Module1.addRefShared(subject != null ? (Shared*)((byte*)subject + 4) : null);
            FaultPropCalcSubject* previous = *target;
            Module1.releaseShared(previous != null ? (uint)previous + 4u : 0u);
            *target = subject;
        }

        /// <summary>
        /// Compares the stored pointer with b; passing null asks whether the cell holds an object.
        /// </summary>
        public static unsafe bool op_Inequality(FaultPropCalcSubjectRef a, FaultPropCalcSubject* b)
        {
            return *(FaultPropCalcSubject**)a.native_ != b;
        }

        /// <summary>
        /// Gives back the stored pointer without adding a reference.
        /// </summary>
        public static unsafe implicit operator FaultPropCalcSubject*(FaultPropCalcSubjectRef @in)
        {
            return *(FaultPropCalcSubject**)@in.native_;
        }

        /// <summary>
        /// Both branches release the same way, since the only state is the native cell and the
        /// reference it holds.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
                releaseOnDispose();
            else
                releaseOnFinalize();
        }

        /// <summary>
        /// Runs only when Dispose was not called, because Dispose suppresses finalization.
        /// </summary>
        ~FaultPropCalcSubjectRef()
        {
            Dispose(false);
        }

        /// <summary>
        /// Releases now and stops the finalizer from running the release a second time.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Has the same ownership rules as FaultPropCalcSubjectRef, but for a folder pointer;
    /// FpCalcDialog keeps its local folder in one of these.
    /// </summary>
    internal class FaultPropCalculationsFolderRef : IDisposable
    {
        private unsafe shared.FaultPropCalculationsFolderPtr* native_;

        /// <summary>Starts with an empty cell.</summary>
        public unsafe FaultPropCalculationsFolderRef()
        {
            native_ = (shared.FaultPropCalculationsFolderPtr*)Module1.@new((uint)sizeof(shared.FaultPropCalculationsFolderPtr));
        }

        /// <summary>
        /// Releases the folder's count at 4 bytes past its address, frees the cell and nulls
        /// native_.
        /// </summary>
        private unsafe void releaseOnFinalize()
        {
            shared.FaultPropCalculationsFolderPtr* ptr = native_;
            if (ptr != null)
            {
                FaultPropCalculationsFolder* folder = *(FaultPropCalculationsFolder**)ptr;
                Module1.releaseShared(folder != null ? (uint)folder + 4u : 0u);
                Module1.delete((void*)ptr);
                native_ = null;
            }
        }

        private unsafe void releaseOnDispose()
        {
            shared.FaultPropCalculationsFolderPtr* ptr = native_;
            if (ptr != null)
            {
                FaultPropCalculationsFolder* folder = *(FaultPropCalculationsFolder**)ptr;
                Module1.releaseShared(folder != null ? (uint)folder + 4u : 0u);
                Module1.delete((void*)ptr);
                native_ = null;
            }
        }

        /// <summary>
        /// Adds a reference to the incoming folder before releasing the old one, then stores the
        /// new pointer in the cell.
        /// </summary>
        public unsafe void op_Assign(shared.FaultPropCalculationsFolderPtr* @in)
        {
            FaultPropCalculationsFolder** target = (FaultPropCalculationsFolder**)native_;
            FaultPropCalculationsFolder* folder = *(FaultPropCalculationsFolder**)@in;
            Module1.addRefShared(folder != null ? (Shared*)((byte*)folder + 4) : null);
            FaultPropCalculationsFolder* previous = *target;
            Module1.releaseShared(previous != null ? (uint)previous + 4u : 0u);
            *target = folder;
        }

        /// <summary>
        /// getSelectedCalc calls this with null to check whether a local folder is present.
        /// </summary>
        public static unsafe bool op_Inequality(FaultPropCalculationsFolderRef a, FaultPropCalculationsFolder* b)
        {
            return *(FaultPropCalculationsFolder**)a.native_ != b;
        }

        /// <summary>
        /// Returns the same raw pointer as the implicit conversion; getLocalFolder and
        /// getSelectedCalc use it to reach the folder's kids.
        /// </summary>
        public static unsafe FaultPropCalculationsFolder* op_MemberSelection(FaultPropCalculationsFolderRef @in)
        {
            return *(FaultPropCalculationsFolder**)@in.native_;
        }

        public static unsafe implicit operator FaultPropCalculationsFolder*(FaultPropCalculationsFolderRef @in)
        {
            return *(FaultPropCalculationsFolder**)@in.native_;
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
                releaseOnDispose();
            else
                releaseOnFinalize();
        }

        ~FaultPropCalculationsFolderRef()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Owns a heap cell holding one kid tag (a value, not a counted reference); a null tag clears it.
    /// </summary>
    internal class KidTagRef : IDisposable
    {
        /// <summary>
        /// The cell is allocated at construction, so calc_tag_ can be assigned and compared before
        /// any calculation has been selected.
        /// </summary>
        private unsafe KidTag* native_ = (KidTag*)Module1.@new((uint)sizeof(KidTag));

        /// <summary>
        /// Copies only id_ into the cell; a null argument stores 0. After Dispose, native_ is null
        /// and the call does nothing.
        /// </summary>
        public unsafe void op_Assign(KidTag* @in)
        {
            if (native_ != null)
                native_->id_ = @in == null ? 0 : @in->id_;
        }

        /// <summary>
        /// Returns the cell itself, so kidTagsEqual always sees the tag most recently assigned.
        /// </summary>
        public static unsafe implicit operator KidTag*(KidTagRef @in)
        {
            return @in.native_;
        }

        /// <summary>
        /// The cell is freed on both paths, and nulling native_ makes a later call do nothing.
        /// </summary>
        protected virtual unsafe void Dispose(bool disposing)
        {
            if (native_ != null)
                Module1.delete((void*)native_);
            native_ = null;
        }

        ~KidTagRef()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
} // Namespace native

namespace USP_NS
{
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.Windows.Forms;
using UiBase_NS;
using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiRoot_NS;
using UiSubjectBaseControls_NS;
using UiSubjectBaseDialogs_NS;
using UiSubjectModels_NS;
using UiSubjectShapes_NS;
using static Module1;

/// <summary>
/// Fault property calculation design dialog.
/// </summary>
internal partial class FpCalcDialog : FpCalcDialog_Design
    , IFpCalcDialog
{
    /// <summary>
    /// Holds a counted reference to the calculation last copied with onCopy; onPaste clones from
    /// it.
    /// </summary>
    internal readonly native.FaultPropCalcSubjectRef calc_copy_;

    /// <summary>
    /// Holds the tag of the calculation the tabs currently show. rebuildList keeps that row
    /// selected, and onCalcSelected writes the tabs back to it before switching.
    /// </summary>
    internal readonly native.KidTagRef calc_tag_;

    /// <summary>
    /// Collects the tags of calculations deleted since the last successful apply, which clears it.
    /// </summary>
    internal unsafe std.KidTagVector* deleted_tags_;

    /// <summary>
    /// Is the working folder the list edits; it starts with the same calculation pointers as
    /// calc_folder_.
    /// </summary>
    internal readonly native.FaultPropCalculationsFolderRef local_calc_folder_;

    /// <summary>
    /// Is the folder apply writes to; when it is null, the dialog starts empty and apply writes
    /// nothing back.
    /// </summary>
    private unsafe FaultPropCalculationsFolder* calc_folder_;

    /// <summary>
    /// Edits a local copy of the folder's list of calculations (the calculations themselves are
    /// shared); apply writes the list back, so added ones are kept and deleted ones dropped.
    /// </summary>
    public unsafe FpCalcDialog(FaultPropCalculationsFolder* calc_folder)
    {
        calc_folder_ = calc_folder;
        calc_copy_ = new native.FaultPropCalcSubjectRef();
        calc_tag_ = new native.KidTagRef();
        local_calc_folder_ = new native.FaultPropCalculationsFolderRef();
        deleted_tags_ = (std.KidTagVector*)Module1.createKidTagVector();
        // op_Assign reads a whole pointer from the cell, so the cell is pointer-sized.
        ulong local = (uint)Module1.constructFaultPropCalculationsFolder((FaultPropCalculationsFolder*)Module1.@new((uint)sizeof(FaultPropCalculationsFolder)), "local calculations");
        local_calc_folder_.op_Assign((shared.FaultPropCalculationsFolderPtr*)&local);
        // A null folder skips the loop. Otherwise each kid pointer is added as it is, so both
        // folders share the same calculation objects.
        ParentSubject* from = (ParentSubject*)calc_folder;
        for (int i = 0; from != null && i < (int)from->kids_.size(); i++)
            getLocalFolder()->add((NamedSubject*)(uint)from->kids_[i]);
        // rebuildList selects a row with events off, so onCalcSelected does not run before the
        // tabs exist.
        rebuildList();
    }

    /// <summary>
    /// Returns the local folder as a ParentSubject so callers can walk kids_ and add to it.
    /// </summary>
    private unsafe ParentSubject* getLocalFolder()
    {
        return (ParentSubject*)native.FaultPropCalculationsFolderRef.op_MemberSelection(local_calc_folder_);
    }

    /// <summary>
    /// Lists the local calculations by name; the one whose tag calc_tag_ holds stays selected,
    /// else the first.
    /// </summary>
    private unsafe void rebuildList()
    {
        // With events off, resetting and refilling the list fires no onCalcSelected, which would
        // otherwise write the tabs into a half-rebuilt list.
        using (UiBaseDialogs_NS.UiSimpleDialog.DisableEventScope disableEventScope = new UiBaseDialogs_NS.UiSimpleDialog.DisableEventScope(this))
        {
            ParentSubject* folder = getLocalFolder();
            UiItemList list = list_list_.getList();
            list.reset();
            // For example, with three rows where calc_tag_ matches the second, selected ends as 1;
            // with no match, the first row is selected.
            int selected = 0;
            for (int i = 0; i < (int)folder->kids_.size(); i++)
            {
                NamedSubject* calc = (NamedSubject*)(uint)folder->kids_[i];
                // The row stores the address of the calculation's own kid_ field, which
                // getSelectedCalc later looks up in the local folder.
                KidTag* tag = (KidTag*)&calc->identifyable_.kid_;
                // The name is the row's string, which onNameChanged keeps in step.
                list.addSubject("", "IDB_DIALOG_DOT_GREEN", calc, tag);
                list.setStringAt(i, new string(Module1.getName(calc)));
                if (Module1.kidTagsEqual(tag, calc_tag_))
                    selected = i;
            }
            list_list_.setSelected(selected);
        }
    }

    /// <summary>Puts a calculation into the local folder under a kid tag of its own and selects it.</summary>
    private unsafe void addCalc(FaultPropCalcSubject* calc)
    {
        // Writes the tabs into the calculation shown so far before the new one takes the
        // selection.
        tabs_.apply();
        // Copying id_ into kid_ gives each new calculation a tag distinct from those of the
        // others.
        calc->identifyable_.kid_ = calc->identifyable_.id_;
        getLocalFolder()->add((NamedSubject*)calc);
        // Pointing calc_tag_ at the new calculation makes rebuildList select its row.
        calc_tag_.op_Assign((KidTag*)&calc->identifyable_.kid_);
        rebuildList();
        // Called directly because rebuildList suppresses events. Since calc_tag_ already matches
        // the selected row, the write-back loop in onCalcSelected finds no other row to apply to.
        onCalcSelected(this, EventArgs.Empty);
    }

    protected unsafe void onAdd(object sender, EventArgs e)
    {
        // The default name counts the existing calculations; for example, two in the list gives
        // "Calculation 3".
        addCalc(Module1.constructFaultPropCalcSubject((FaultPropCalcSubject*)Module1.@new((uint)sizeof(FaultPropCalcSubject)), "Calculation " + (getLocalFolder()->kids_.size() + 1)));
    }

    /// <summary>The selected calculation leaves the local folder; its tag is kept in deleted_tags_.</summary>
    protected unsafe void onDelete(object sender, EventArgs e)
    {
        FaultPropCalcSubject* calc = getSelectedCalc();
        if (calc == null)
            return;
        ParentSubject* folder = getLocalFolder();
        // Walking backwards lets erase remove every occurrence without shifting entries that have
        // not been visited yet.
        for (int i = (int)folder->kids_.size() - 1; i >= 0; i--)
            if (folder->kids_[i] == (int)calc)
                Vec.erase(&folder->kids_._Proxy, (uint)i, 4);
        ((KidTagVector*)deleted_tags_)->push_back((KidTag*)&calc->identifyable_.kid_);
        // calc_tag_ still holds the deleted tag, so no row matches and the first row is selected.
        // onCalcSelected then finds no row to write the tabs into.
        rebuildList();
        onCalcSelected(this, EventArgs.Empty);
    }

    protected unsafe void onCopy(object sender, EventArgs e)
    {
        FaultPropCalcSubject* calc = getSelectedCalc();
        if (calc == null)
            return;
        // The pointer is widened into a pointer-sized local so op_Assign can read it as a cell.
        ulong ptr = (uint)calc;
        calc_copy_.op_Assign((shared.FaultPropCalcSubjectPtr*)&ptr);
        updateDependencies();
    }

    /// <summary>Adds a new calculation with the settings of the copied one.</summary>
    protected unsafe void onPaste(object sender, EventArgs e)
    {
        // The implicit conversion yields null when nothing has been copied, and then the method
        // returns at once.
        FaultPropCalcSubject* from = calc_copy_;
        if (from == null)
            return;
        // The copy is named after its source; for example, "Base" becomes "Base copy".
        FaultPropCalcSubject* calc = Module1.constructFaultPropCalcSubject((FaultPropCalcSubject*)Module1.@new((uint)sizeof(FaultPropCalcSubject)), new string(Module1.getName((NamedSubject*)from)) + " copy");
        // copyFaultPropCalc copies the settings, and addCalc then gives the copy its own tag from
        // its id_ and selects it.
        Module1.copyFaultPropCalc(calc, from);
        addCalc(calc);
    }

    /// <summary>Shows the newly selected calculation: its name, and the tabs reset from it.</summary>
    protected unsafe void onCalcSelected(object sender, EventArgs e)
    {
        // What the tabs show goes to the calculation shown so far (calc_tag_), selected again
        // for the moment, before the tabs show the newly selected one.
        int selected = list_list_.SelectedIndex;
        // When onInitialize or addCalc calls this, calc_tag_ already matches the selected row, so
        // the loop applies to no other row.
        for (int i = 0; i < list_list_.Items.Count; i++)
            if (i != selected && Module1.kidTagsEqual((KidTag*)((UiListEntry)list_list_.Items[i]).Tag, calc_tag_))
                using (UiBaseDialogs_NS.UiSimpleDialog.DisableEventScope disableEventScope = new UiBaseDialogs_NS.UiSimpleDialog.DisableEventScope(this))
                {
                    list_list_.setSelected(i);
                    tabs_.apply();
                    list_list_.setSelected(selected);
                }
        FaultPropCalcSubject* calc = getSelectedCalc();
        // When no row is selected, a null tag is stored, which sets the cell's id_ to 0.
        calc_tag_.op_Assign(calc == null ? null : (KidTag*)&calc->identifyable_.kid_);
        setNameBox(calc == null ? "" : new string(Module1.getName((NamedSubject*)calc)));
        // Resetting with events off keeps the tab parts' own handlers from writing back while
        // their controls are refilled; an empty list skips the reset.
        using (UiBaseDialogs_NS.UiSimpleDialog.DisableEventScope disableEventScope = new UiBaseDialogs_NS.UiSimpleDialog.DisableEventScope(this))
            if (list_list_.getSize() != 0)
                tabs_.reset(0);
        // Hides and disables the tabs when the list is empty.
        updateDependencies();
    }

    /// <summary>Renames the selected calculation as the user types.</summary>
    protected unsafe void onNameChanged(object sender, EventArgs e)
    {
        // When nothing is selected, typing changes nothing.
        FaultPropCalcSubject* calc = getSelectedCalc();
        if (calc == null)
            return;
        string name = ed_name_.getString();
        Module1.setName((NamedSubject*)calc, name);
        // The row text changes with events off, so updating the list does not count as a new
        // selection.
        using (UiBaseDialogs_NS.UiSimpleDialog.DisableEventScope disableEventScope = new UiBaseDialogs_NS.UiSimpleDialog.DisableEventScope(this))
            list_list_.getList().setStringAt(list_list_.SelectedIndex, name);
        setTitle("Edit property calculation: " + name);
    }

    /// <summary>The selected calculation gets what the tabs show; the folder gets the local list of calculations.</summary>
    public override unsafe bool apply()
    {
        // base.apply and tabs_.apply short-circuit; if either fails, neither the folder nor
        // deleted_tags_ is touched.
        if (!base.apply() || !tabs_.apply())
            return false;
        ParentSubject* to = (ParentSubject*)calc_folder_;
        ParentSubject* from = getLocalFolder();
        if (to != null)
        {
            // The folder's kid list is replaced in full by the local order, so deleted
            // calculations are dropped and added ones appear.
            to->kids_.clear();
            for (int i = 0; i < (int)from->kids_.size(); i++)
                to->kids_.push_back(from->kids_[i]);
        }
        ((KidTagVector*)deleted_tags_)->clear();
        return true;
    }

    /// <summary>
    /// Events are off while the box is filled, so onNameChanged does not rename the calculation
    /// from text set here.
    /// </summary>
    private void setNameBox(string name)
    {
        using (UiBaseDialogs_NS.UiSimpleDialog.DisableEventScope disableEventScope = new UiBaseDialogs_NS.UiSimpleDialog.DisableEventScope(this))
        {
            ed_name_.setString(name);
            string text = "Edit property calculation: ";
            text += name;
            setTitle(text);
        }
    }

    /// <summary>
    /// The base class subscribes first. Each control is null-checked, and the same handler is added
    /// when subscribe is true and removed when it is false.
    /// </summary>
    protected override bool handleInternalEvents(bool subscribe)
    {
        if (!base.handleInternalEvents(subscribe))
            return false;

        if (btn_add_style_ != null)
        {
            if (subscribe)
                btn_add_style_.Click += new EventHandler(onAdd);
            else
                btn_add_style_.Click -= new EventHandler(onAdd);
        }

        if (btn_delete_style_ != null)
        {
            if (subscribe)
                btn_delete_style_.Click += new EventHandler(onDelete);
            else
                btn_delete_style_.Click -= new EventHandler(onDelete);
        }

        if (btn_reset_style_ != null)
        {
            if (subscribe)
                btn_reset_style_.Click += new EventHandler(onReset);
            else
                btn_reset_style_.Click -= new EventHandler(onReset);
        }

        if (btn_copy_style_ != null)
        {
            if (subscribe)
                btn_copy_style_.Click += new EventHandler(onCopy);
            else
                btn_copy_style_.Click -= new EventHandler(onCopy);
        }

        if (btn_paste_style_ != null)
        {
            if (subscribe)
                btn_paste_style_.Click += new EventHandler(onPaste);
            else
                btn_paste_style_.Click -= new EventHandler(onPaste);
        }

        if (list_list_ != null)
        {
            if (subscribe)
                list_list_.SelectedIndexChanged += new EventHandler(onCalcSelected);
            else
                list_list_.SelectedIndexChanged -= new EventHandler(onCalcSelected);
        }

        if (ed_name_ != null)
        {
            if (subscribe)
                ed_name_.TextChanged += new EventHandler(onNameChanged);
            else
                ed_name_.TextChanged -= new EventHandler(onNameChanged);
        }

        return true;
    }

    protected override UiBaseControls_NS.UiButton getBtnOk()
    {
        return btn_ok_;
    }

    protected override UiBaseControls_NS.UiButton getBtnApply()
    {
        return btn_apply_;
    }

    protected override UiBaseControls_NS.UiButton getBtnCancel()
    {
        return btn_cancel_;
    }

    /// <summary>
    /// When the tabs are not active, the dialog counts as valid without asking the parts.
    /// </summary>
    public override bool isValid()
    {
        if (!ClrDialogHelper.isActive(tabs_))
            return true;
        return tabs_.isValid();
    }

    /// <summary>
    /// The grid permeability tab is initialized (and reset from the selected calculation) straight
    /// away, unlike the others, which wait for endDelayedInitialization. The post-init handler is
    /// attached before that call so it also fires for the delayed parts.
    /// </summary>
    public override void onInitialize()
    {
        base.onInitialize();
        tabs_.addPart(new FpPermTab(this));
        tabs_.addPart(new FpShaleTab(this));
        tabs_.addPart(new FpThicknessTab(this));
        FpGridPermTab gridPermTab = new FpGridPermTab(this);
        tabs_.addPart(gridPermTab);
        gridPermTab.initializePart();
        gridPermTab.reset(0);
        tabs_.part_post_init_ += new PartPostInitEventHandler(onPartPostInit);
        tabs_.endDelayedInitialization();
        // The calculation the constructor selected (events off) is shown: its name, its tabs.
        onCalcSelected(this, EventArgs.Empty);
    }

    /// <summary>
    /// Events stay off while controls are enabled or hidden. The tabs are shown and updated only
    /// while at least one calculation is listed.
    /// </summary>
    public override void updateDependencies()
    {
        using (UiBaseDialogs_NS.UiSimpleDialog.DisableEventScope disableEventScope = new UiBaseDialogs_NS.UiSimpleDialog.DisableEventScope(this))
        {
            base.updateDependencies();
            bool isEmpty = list_list_.getSize() == 0;
            tabs_.Enabled = !isEmpty;
            tabs_.Visible = !isEmpty;
            if (!isEmpty)
                tabs_.updateDependencies();
        }
    }

    /// <summary>
    /// Resolves the tag of the selected row to a kid of the local folder, then casts that kid to a
    /// calculation.
    /// </summary>
    public virtual unsafe FaultPropCalcSubject* getSelectedCalc()
    {
        KidTag* tag = (KidTag*)list_list_.getList().getKidTag();
        FaultPropCalcSubject* calc = null;
        if (native.FaultPropCalculationsFolderRef.op_Inequality(local_calc_folder_, null))
        {
            NamedSubject* kid = Module1.getKidByTag((ParentSubject*)native.FaultPropCalculationsFolderRef.op_MemberSelection(local_calc_folder_), tag);
            // The kid is passed on as an Identifyable at 4 bytes past its address; a missing kid
            // passes null.
            calc = Module1.asFaultPropCalcSubject(kid != null ? (Identifyable*)((byte*)kid + 4) : null);
        }
        return calc;
    }

    public void reserved()
    {
    }

    /// <summary>
    /// The nested using statements dispose the form first, then local_calc_folder_, calc_tag_ and
    /// calc_copy_ in that order; the finalizer path only reaches the base class.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing)
            using (calc_copy_)
            {
                using (calc_tag_)
                {
                    using (local_calc_folder_)
                    {
                        base.Dispose(true);
                    }
                }
            }
        else
            base.Dispose(false);
    }
}
} // Namespace USP_NS

namespace USP_NS
{
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using UiBase_NS;
using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiRoot_NS;
using UiSubjectBaseControls_NS;
using UiSubjectBaseDialogs_NS;
using UiSubjectModels_NS;
using UiSubjectShapes_NS;

/// <summary>
/// This is generated code of example of designer.
/// Don't edit manually !!!
/// </summary>
internal class FpPermTab_Design : 
    UiPart
{
    /// <summary>
    /// Is exposed through getPosPosition.
    /// </summary>
    protected internal UiBaseControls_NS.UiPictureBox pos_position_;
    protected internal UiBaseControls_NS.UiBitmapComboBox cb_method_list_;
    protected internal UiBaseControls_NS.UiHelper hint_n1_;
    protected internal System.Windows.Forms.Label lbl_static_;

    /// <summary>
    /// Controls are built here only inside the designer; at runtime, createControls builds them.
    /// </summary>
    public FpPermTab_Design()
        : base()
    {
    try {
        if (IsInDesigner)
            InitializeComponent();
    }
    catch {
        base.Dispose(true);
        throw;
    }
    }
    
    #region Designer generated code

    /// <summary>
    /// Builds the controls once the base part is set up; FpPermTab's handlers need cb_method_list_
    /// to exist before they subscribe.
    /// </summary>
    public override void createControls()
    {
        base.createControls();
        InitializeComponent();
    }

    public override Type getDesignPageType()
    {
        return typeof(FpPermTab_Design);
    }

    //Required by the Designer
    #pragma warning disable 0649
    private System.ComponentModel.Container components;
    #pragma warning restore 0649
        
    //NOTE: The following procedure is required by the Designer
    //It can be modified using the Designer.  
    //Do not modify it using the code editor.
    private void InitializeComponent() 
    {
        System.ComponentModel.ComponentResourceManager resources = 
               new System.ComponentModel.ComponentResourceManager(typeof(FpPermTab_Design));
        this.pos_position_ = new UiBaseControls_NS.UiPictureBox();
        this.cb_method_list_ = new UiBaseControls_NS.UiBitmapComboBox();
        this.lbl_static_ = new System.Windows.Forms.Label();
        this.hint_n1_ = new UiBaseControls_NS.UiHelper();
        ((System.ComponentModel.ISupportInitialize)(this.pos_position_)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.hint_n1_)).BeginInit();
        this.SuspendLayout();
        // 
        // pos_position_
        // 
        resources.ApplyResources(this.pos_position_, "pos_position_");
        System.Drawing.Color color1 = System.Drawing.Color.FromArgb(((int)(128)), ((int)(128)), ((int)(128)));
        this.pos_position_.BackColor = color1;
        this.pos_position_.Name = "pos_position_";
        this.pos_position_.TabStop = false;
        // 
        // cb_method_list_
        // 
        resources.ApplyResources(this.cb_method_list_, "cb_method_list_");
        this.cb_method_list_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
        this.cb_method_list_.DropDownHeight = 500;
        this.cb_method_list_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cb_method_list_.Name = "cb_method_list_";
        // 
        // lbl_static_
        // 
        resources.ApplyResources(this.lbl_static_, "lbl_static_");
        this.lbl_static_.Name = "lbl_static_";
        // 
        // hint_n1_
        // 
        resources.ApplyResources(this.hint_n1_, "hint_n1_");
        this.hint_n1_.Name = "hint_n1_";
        this.hint_n1_.TabStop = false;
        // 
        // FpPermTab_Design
        // 
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.hint_n1_);
        this.Controls.Add(this.lbl_static_);
        this.Controls.Add(this.cb_method_list_);
        this.Controls.Add(this.pos_position_);
        this.Name = "FpPermTab_Design";
        ((System.ComponentModel.ISupportInitialize)(this.pos_position_)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.hint_n1_)).EndInit();
        this.ResumeLayout(false);
    }
    #endregion
    #region "Stuff for Dispose method of Form class"
    //Overrides dispose to clean up the component list.
    protected override void Dispose(bool disposing) 
    {
        // base.Dispose runs in finally on both paths, so the part is disposed even if disposing
        // components throws.
        if (disposing)
        {
        try {
            if (!(components == null))
                components.Dispose();
        }
        finally {
            base.Dispose(disposing);
        }
        }
        else
        {
        try {
        }
        finally {
            base.Dispose(disposing);
        }
        }
    }
    #endregion
}
} // Namespace USP_NS

namespace USP_NS
{
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using UiBase_NS;
using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiRoot_NS;
using UiSubjectBaseControls_NS;
using UiSubjectBaseDialogs_NS;
using UiSubjectModels_NS;
using UiSubjectShapes_NS;
using static Module1;

/// <summary>
/// Fault permeability tab page.
/// </summary>
internal class FpPermTab : 
    FpPermTab_Design
{
    /// <summary>
    /// The dialog whose selected calculation this tab reads and writes; null makes the handlers and
    /// reset return without doing anything.
    /// </summary>
    private FpCalcDialog owner_;

    /// <summary>
    /// Holds the per-method panels; isValid and updateDependencies pass it the method currently
    /// chosen in the combo.
    /// </summary>
    private FpMethodTabs ui_tabs_;

    /// <summary>
    /// Each case sets one method flag and clears the other three, so the calculation keeps at most
    /// one flag set. For example, GRID_PROPERTY sets only isSurfaceMap. A value with no case
    /// changes no flags.
    /// </summary>
    protected unsafe void onMethodSelected(object sender, EventArgs e)
    {
        FpCalcDialog owner = owner_;
        if (owner == null)
            return;
        FaultPropCalcSubject* fpcalc = owner.getSelectedCalc();
        if (fpcalc == null)
            return;

        switch ((int)cb_method_list_.getList().getEnum())
        {
        case (int)FP_CALC_METHODS.CONSTANT:
            setIsLocal(fpcalc, true);
            setIsSurfaceMap(fpcalc, false);
            setIsVolumeGrid(fpcalc, false);
            setIsUnknown(fpcalc, false);
            break;

        case (int)FP_CALC_METHODS.GRID_PROPERTY:
            setIsSurfaceMap(fpcalc, true);
            setIsLocal(fpcalc, false);
            setIsVolumeGrid(fpcalc, false);
            setIsUnknown(fpcalc, false);
            break;

        case (int)FP_CALC_METHODS.LITH_JUXTA:
            setIsVolumeGrid(fpcalc, true);
            setIsSurfaceMap(fpcalc, false);
            setIsLocal(fpcalc, false);
            setIsUnknown(fpcalc, false);
            break;

        case (int)FP_CALC_METHODS.UNKNOWN:
            setIsUnknown(fpcalc, true);
            setIsVolumeGrid(fpcalc, false);
            setIsSurfaceMap(fpcalc, false);
            setIsLocal(fpcalc, false);
            break;
        }

        owner.updateDependencies();
    }

    /// <summary>
    /// If building FpMethodTabs throws, isSuccess stays false and the part is disposed before the
    /// exception leaves the constructor.
    /// </summary>
    public FpPermTab(FpCalcDialog owner) 
    {
        this.owner_ = owner;
        bool isSuccess = false;
    try {
        ui_tabs_ = new FpMethodTabs(owner);

        isSuccess = true;
    }
    finally {
        if (!isSuccess)
            base.Dispose(true);
    } }

    /// <summary>
    /// The panel for the chosen method must report ok before the base checks run.
    /// </summary>
    public override bool isValid()
    {
        return ui_tabs_.isOk((int)cb_method_list_.getList().getEnum()) && base.isValid();
    }

    /// <summary>
    /// The tooltip is added only when the helper returns one; ui_tabs_ is initialized before the
    /// combo gets its items.
    /// </summary>
    public override void onInitialize()
    {
        base.onInitialize();
        UiToolTip toolTip = ClrDialogHelper.getToolTip();
        if (toolTip != null)
        {
            toolTip.addHead(hint_n1_, "Methods");
            toolTip.addItem(hint_n1_, "You can only use constant fault permeability or the lithology juxtaposition methods in a calculation that can  be used on IJK faults.", "IDB_BUTTON_MS_WARNING");
        }
        ui_tabs_.initialize(this);
        // The value of an item is also the method of the panel ui_tabs_ shows for it.
        foreach (FP_CALC_METHODS method in Enum.GetValues(typeof(FP_CALC_METHODS)))
            cb_method_list_.getList().addEnum(method.ToString(), "IDB_DIALOG_DOT_GREEN", (uint)method);
    }

    /// <summary>
    /// Shows the method whose flag is set on the selected calculation (one with no flag set shows
    /// UNKNOWN), and the calculation's values on the method panels.
    /// </summary>
    public override unsafe void reset()
    {
        // Events are off, so setEnum does not fire onMethodSelected and rewrite the flags being
        // read.
        using (UiUserControl.DisableEventScope scope = new UiUserControl.DisableEventScope(this))
        {
            base.reset();
            FaultPropCalcSubject* fpcalc = owner_ == null ? null : owner_.getSelectedCalc();
            if (fpcalc == null)
                return;
            // The flags are checked in order: local, surface map, volume grid. For example, a
            // calculation with both isLocal and isVolumeGrid set shows CONSTANT.
            FP_CALC_METHODS method = isLocal(fpcalc) ? FP_CALC_METHODS.CONSTANT : isSurfaceMap(fpcalc) ? FP_CALC_METHODS.GRID_PROPERTY
                : isVolumeGrid(fpcalc) ? FP_CALC_METHODS.LITH_JUXTA : FP_CALC_METHODS.UNKNOWN;
            cb_method_list_.getList().setEnum((uint)method);
            ui_tabs_.reset();
        }
    }

    /// <summary>
    /// Passes the chosen method to ui_tabs_ so the panels can follow the combo.
    /// </summary>
    public override void updateDependencies()
    {
        base.updateDependencies();
        ui_tabs_.updateDependencies((int)cb_method_list_.getList().getEnum());
    }

    public override bool handleInternalEvents(bool subscribe)
    {
        if (!base.handleInternalEvents(subscribe))
            return false;

        if (cb_method_list_ != null)
        {
            if (subscribe)
                cb_method_list_.SelectedIndexChanged += new EventHandler(onMethodSelected);
            else
                cb_method_list_.SelectedIndexChanged -= new EventHandler(onMethodSelected);
        }

        return true;
    }

    public System.Windows.Forms.Control getPosPosition()
    {
        return pos_position_;
    }

    /// <summary>
    /// Creates a tab only when exactly one parameter is given and it is an FpCalcDialog; otherwise
    /// e gets no part.
    /// </summary>
    public static void create(object sender, PartCreatorEventArgs e)
    {
        if (e.getParams() != null && e.getParams().Length == 1)
        {
            FpCalcDialog owner;
            if ((owner = e.getParams()[0] as FpCalcDialog) != null)
                e.setPart(new FpPermTab(owner));
        }
    }
}
} // Namespace USP_NS

namespace USP_NS
{
using System;

/// <summary>
/// Has no fields and no behaviour; constructing it does nothing.
/// </summary>
internal class FpLithologyHelper
{
    public FpLithologyHelper()
    {
    }
}
} // Namespace USP_NS
