/*
 * Command panel of a workflow dialog, built on the designer base: three command trees (utility,
 * process, operations) chosen by three category toggles, plus insert, move, clipboard, delete,
 * select-all, enable and insertion-point controls. handleInternalEvents wires control clicks and
 * tree selections to the on* handlers, which only re-raise them as this control's public events,
 * so the owning dialog does the actual work. A category handler first checks one toggle through
 * setFunctionList, then lazily fills the tree of the first checked toggle, then updateDependencies
 * shows and enables only the tree whose toggle is checked. onInitialize must run before any
 * category handler or updateDependencies, because it fills the cmds_ and use_cmds_ arrays they
 * index.
 */
using System;
using System.Windows.Forms;
using UiBaseDialogs_NS;
using UiResources_NS;
using UiBaseControls_NS;
using UiSubjectBaseControls_NS;
using UiSubjectBaseDialogs_NS;
using UiBase_NS;
using UiRoot_NS;

namespace USP_NS
{
    public partial class WorkFlowDialogCmdPart : WorkFlowDialogCmdPart_Design
    {
        public event EventHandler Insert;
        public event EventHandler MoveUp;
        public event EventHandler MoveDown;
        public event EventHandler Cut;
        public event EventHandler Copy;
        public event EventHandler Paste;
        public event EventHandler Delete;
        public event EventHandler SelectAll;
        public event EventHandler Enable;
        public event EventHandler InsertModeChanged;
        public event EventHandler TreeSelect;

        /// <summary>
        /// cmds_ and use_cmds_ are paired by index (0 utility, 1 process, 2 operations) and hold
        /// null until onInitialize fills them.
        /// </summary>
        protected UiCmdTree[] cmds_;
        protected UiToggleButton[] use_cmds_;
        protected bool show_split_;
        /// <summary>
        /// Static, so it is shared by every instance; initializeTree overwrites it on each call,
        /// and it starts at 2.
        /// </summary>
        protected static int current_tree_index_ = 2;
        /// <summary>
        /// Sizes all three per-category arrays and bounds every loop over them; the loops compare
        /// an int with this uint, which is done in long arithmetic.
        /// </summary>
        protected static uint NO_CATEGORIES = 3;
        /// <summary>
        /// One flag per category, set once that category's tree has been filled; onInitialize
        /// resets all three.
        /// </summary>
        protected bool[] is_cmds_initialized_;

        /// <summary>
        /// Only the first checked toggle gets its tree filled, because of the break. If no toggle
        /// is checked, no tree is filled and updateDependencies hides all three.
        /// </summary>
        protected virtual void onUseUtility(object sender, EventArgs e)
        {
            setFunctionList(0);
            for (int i = 0; i < NO_CATEGORIES; i++)
                if (use_cmds_[i].Checked) {
                    initializeTree(i);
                    break;
                }

            updateDependencies();
        }
        /// <summary>
        /// setFunctionList(1) checks radio_use_operations_, which sits at use_cmds_[2], so the loop
        /// stops at i = 2 and fills tree_operations_.
        /// </summary>
        protected virtual void onUseOperations(object sender, EventArgs e)
        {
            setFunctionList(1);
            for (int i = 0; i < NO_CATEGORIES; i++)
                if (use_cmds_[i].Checked) {
                    initializeTree(i);
                    break;
                }
            updateDependencies();
        }
        protected virtual void onUseProcess(object sender, EventArgs e)
        {
            setFunctionList(2);

            for (int i = 0; i < NO_CATEGORIES; i++)
                if (use_cmds_[i].Checked) {
                    initializeTree(i);
                    break;
                }
            updateDependencies();
        }
        /// <summary>
        /// Each on* handler only forwards sender and args to its event; a subclass can override one
        /// to act before or instead of raising it.
        /// </summary>
        protected virtual void onInsert(object sender, EventArgs e)
        {
            raise_Insert(sender, e);
        }
        protected virtual void onMoveUp(object sender, EventArgs e)
        {
            raise_MoveUp(sender, e);
        }
        protected virtual void onMoveDown(object sender, EventArgs e)
        {
            raise_MoveDown(sender, e);
        }
        protected virtual void onCut(object sender, EventArgs e)
        {
            raise_Cut(sender, e);
        }
        protected virtual void onCopy(object sender, EventArgs e)
        {
            raise_Copy(sender, e);
        }
        protected virtual void onPaste(object sender, EventArgs e)
        {
            raise_Paste(sender, e);
        }
        protected virtual void onDelete(object sender, EventArgs e)
        {
            raise_Delete(sender, e);
        }
        protected virtual void onSelectAll(object sender, EventArgs e)
        {
            raise_SelectAll(sender, e);
        }
        protected virtual void onEnable(object sender, EventArgs e)
        {
            raise_Enable(sender, e);
        }
        protected virtual void onInsertModeChanged(object sender, EventArgs e)
        {
            raise_InsertModeChanged(sender, e);
        }
        protected virtual void onTreeSelect(object sender, EventArgs e)
        {
            raise_TreeSelect(sender, e);
        }

        /// <summary>
        /// Each raise_* method copies the event to a local before the null test, so a subscriber
        /// removed between the test and the call cannot cause a null invocation.
        /// </summary>
        protected void raise_Insert(object sender, EventArgs e)
        {
            EventHandler handler = Insert;
            if (handler != null) handler(sender, e);
        }
        protected void raise_MoveUp(object sender, EventArgs e)
        {
            EventHandler handler = MoveUp;
            if (handler != null) handler(sender, e);
        }
        protected void raise_MoveDown(object sender, EventArgs e)
        {
            EventHandler handler = MoveDown;
            if (handler != null) handler(sender, e);
        }
        protected void raise_Cut(object sender, EventArgs e)
        {
            EventHandler handler = Cut;
            if (handler != null) handler(sender, e);
        }
        protected void raise_Copy(object sender, EventArgs e)
        {
            EventHandler handler = Copy;
            if (handler != null) handler(sender, e);
        }
        protected void raise_Paste(object sender, EventArgs e)
        {
            EventHandler handler = Paste;
            if (handler != null) handler(sender, e);
        }
        protected void raise_Delete(object sender, EventArgs e)
        {
            EventHandler handler = Delete;
            if (handler != null) handler(sender, e);
        }
        protected void raise_SelectAll(object sender, EventArgs e)
        {
            EventHandler handler = SelectAll;
            if (handler != null) handler(sender, e);
        }
        protected void raise_Enable(object sender, EventArgs e)
        {
            EventHandler handler = Enable;
            if (handler != null) handler(sender, e);
        }
        protected void raise_InsertModeChanged(object sender, EventArgs e)
        {
            EventHandler handler = InsertModeChanged;
            if (handler != null) handler(sender, e);
        }
        protected void raise_TreeSelect(object sender, EventArgs e)
        {
            EventHandler handler = TreeSelect;
            if (handler != null) handler(sender, e);
        }

        /// <function>  Constructor  </function>
        public WorkFlowDialogCmdPart()
        {
            // If allocating the arrays throws, the finally block disposes the half-built control
            // before the exception propagates. The base constructor has already run
            // InitializeComponent and this class's handleInternalEvents override by this point.
            bool succeeded = false;
            try {
                is_cmds_initialized_ = new bool[(int)NO_CATEGORIES];
                cmds_ = new UiCmdTree[NO_CATEGORIES];
                use_cmds_ = new UiToggleButton[NO_CATEGORIES];
                show_split_ = false;
                succeeded = true;
            }
            finally {
                if (!succeeded) Dispose();
            }
        }

        /// <summary>
        /// Handle events that are a part of this class.
        /// </summary>
        public override bool handleInternalEvents(bool subscribe)
        {
            // When the base reports failure, no control is wired and false is returned.
            if (!base.handleInternalEvents(subscribe)) return false;

            // Each control is null-checked because the base constructor catches any exception from
            // InitializeComponent and still subscribes, so controls created after the failure stay
            // null. Passing true twice would add each handler twice.
            if (radio_use_utility_ != null) {
                if (subscribe)
                    radio_use_utility_.Click += new EventHandler(onUseUtility);
                else radio_use_utility_.Click -= new EventHandler(onUseUtility);
            }

            if (radio_use_process_ != null) {
                if (subscribe)
                    radio_use_process_.Click += new EventHandler(onUseProcess);
                else radio_use_process_.Click -= new EventHandler(onUseProcess);
            }


            if (radio_use_operations_ != null) {
                if (subscribe)
                    radio_use_operations_.Click += new EventHandler(onUseOperations);
                else radio_use_operations_.Click -= new EventHandler(onUseOperations);
            }


            if (btn_insert_ != null) {
                if (subscribe)
                    btn_insert_.Click += new EventHandler(onInsert);
                else btn_insert_.Click -= new EventHandler(onInsert);
            }


            if (btn_move_up_ != null) {
                if (subscribe)
                    btn_move_up_.Click += new EventHandler(onMoveUp);
                else btn_move_up_.Click -= new EventHandler(onMoveUp);
            }


            if (btn_move_down_ != null) {
                if (subscribe)
                    btn_move_down_.Click += new EventHandler(onMoveDown);
                else btn_move_down_.Click -= new EventHandler(onMoveDown);
            }


            if (btn_cut_ != null) {
                if (subscribe)
                    btn_cut_.Click += new EventHandler(onCut);
                else btn_cut_.Click -= new EventHandler(onCut);
            }


            if (btn_copy_ != null) {
                if (subscribe)
                    btn_copy_.Click += new EventHandler(onCopy);
                else btn_copy_.Click -= new EventHandler(onCopy);
            }


            if (btn_paste_ != null) {
                if (subscribe)
                    btn_paste_.Click += new EventHandler(onPaste);
                else btn_paste_.Click -= new EventHandler(onPaste);
            }


            if (btn_delete_ != null) {
                if (subscribe)
                    btn_delete_.Click += new EventHandler(onDelete);
                else btn_delete_.Click -= new EventHandler(onDelete);
            }


            if (btn_select_all_ != null) {
                if (subscribe)
                    btn_select_all_.Click += new EventHandler(onSelectAll);
                else btn_select_all_.Click -= new EventHandler(onSelectAll);
            }


            if (chk_enable_ != null) {
                if (subscribe)
                    chk_enable_.Click += new EventHandler(onEnable);
                else chk_enable_.Click -= new EventHandler(onEnable);
            }


            // All three insertion-point toggles share one handler, so subscribers can only tell
            // them apart by sender or by reading InsertAbove and InsertBelow.
            if (radio_toggle_add_ != null) {
                if (subscribe)
                    radio_toggle_add_.Click += new EventHandler(onInsertModeChanged);
                else radio_toggle_add_.Click -= new EventHandler(onInsertModeChanged);
            }


            if (radio_toggle_ins_above_ != null) {
                if (subscribe)
                    radio_toggle_ins_above_.Click += new EventHandler(onInsertModeChanged);
                else radio_toggle_ins_above_.Click -= new EventHandler(onInsertModeChanged);
            }


            if (radio_toggle_ins_below_ != null) {
                if (subscribe)
                    radio_toggle_ins_below_.Click += new EventHandler(onInsertModeChanged);
                else radio_toggle_ins_below_.Click -= new EventHandler(onInsertModeChanged);
            }


            // The three trees share onTreeSelect, so a TreeSelect subscriber receives the tree as
            // sender.
            if (tree_utility_ != null) {
                if (subscribe)
                    tree_utility_.after_select_ += new EventHandler(onTreeSelect);
                else tree_utility_.after_select_ -= new EventHandler(onTreeSelect);
            }


            if (tree_process_ != null) {
                if (subscribe)
                    tree_process_.after_select_ += new EventHandler(onTreeSelect);
                else tree_process_.after_select_ -= new EventHandler(onTreeSelect);
            }


            if (tree_operations_ != null) {
                if (subscribe)
                    tree_operations_.after_select_ += new EventHandler(onTreeSelect);
                else tree_operations_.after_select_ -= new EventHandler(onTreeSelect);
            }


            return true;
        }
        public override bool isValid()
        {
            return base.isValid();
        }

        public override void onInitialize()
        {
            // Everything up to the end of the using block runs while the scope is active,
            // including the initial showOperatorsTree call.
            using (UiUserControl.DisableEventScope disable_scope = new UiUserControl.DisableEventScope(this)) {
                base.onInitialize();

                // Clearing the flags makes each tree refill on its next use after a
                // re-initialization.
                for (int i = 0; i < NO_CATEGORIES; i++) is_cmds_initialized_[i] = false;

                // The order here defines the category index used by the arrays, initializeTree and
                // getSelectedExeCmd; it differs from the setFunctionList numbering.
                cmds_[0] = tree_utility_;
                cmds_[1] = tree_process_;
                cmds_[2] = tree_operations_;

                use_cmds_[0] = radio_use_utility_;
                use_cmds_[1] = radio_use_process_;
                use_cmds_[2] = radio_use_operations_;

                // The default insertion point is below the last selected item.
                radio_toggle_add_.Checked = false;
                radio_toggle_ins_above_.Checked = false;
                radio_toggle_ins_below_.Checked = true;


                // The full tip is built on the append toggle, and the other two insertion-point
                // toggles are passed to addSame with it.
                UiToolTip tip = ClrDialogHelper.getToolTip();
                {
                    Control ctrl = radio_toggle_add_;

                    tip.addHead(ctrl, "Insertion point");
                    tip.addItem(ctrl, "Append in the end of the list.", "IDB_BUTTON_ROW_APPEND");
                    tip.addItem(ctrl, "Insert above the first selected item.", "IDB_BUTTON_ROW_INSERT_ABOVE");
                    tip.addItem(ctrl, "Insert below the last selected item.", "IDB_BUTTON_ROW_INSERT_BELOW");

                    tip.addText(ctrl, "The insertion point is used where:");
                    tip.addItem(ctrl, "Insert the selected command/process to the workflow", "IDB_ARROW_BLUE_MED_RIGHT");
                    tip.addItem(ctrl, "Insert the clipboard contents at the insertion point", "IDB_BUTTON_PASTE");
                    tip.addItem(ctrl, "Generate the workflow from the active 3D grid", "IDB_BUTTON_WF_GENERATE");

                    tip.addSame(radio_toggle_ins_above_, ctrl);
                    tip.addSame(radio_toggle_ins_below_, ctrl);
                }
                // The operations category is the default, so tree_operations_ (index 2) is the
                // only tree filled at start-up.
                showOperatorsTree();
            }
        }
        public override void updateDependencies()
        {
            base.updateDependencies();
            // Throws if called before onInitialize fills the arrays. The designer places the
            // utility and operations trees at the same spot, so only the checked category's tree
            // must be visible.
            for (int i = 0; i < NO_CATEGORIES; i++) {
                cmds_[i].Enabled = use_cmds_[i].Checked;
                cmds_[i].Visible = use_cmds_[i].Checked;
            }
        }


        public void showUtiltiyTree()   //! Show utility commands in the tree
        {
            // The show* methods pass null sender and args, which the category handlers never read.
            onUseUtility(null, null);
        }
        public void showOperatorsTree()   //! Show operator commands in the tree
        {
            onUseOperations(null, null);
        }
        public void showProcessTree()
        {
            onUseProcess(null, null);
        }

        /// <summary>
        /// This checks only the toggle whose number matches and clears the others. Any value
        /// outside 0 to 2 clears all three, after which the category handlers initialize no tree
        /// and hide every tree. It does not update tree visibility itself.
        /// </summary>
        /// <summary>
        /// Fills tree index once, the first time its category is shown.
        /// </summary>
        protected void initializeTree(int index)
        {
            // index must be 0 to 2; any other value throws when indexing the arrays.
            if (!is_cmds_initialized_[index])
            {
                cmds_[index].initialize();
                is_cmds_initialized_[index] = true;
            }
            // Recorded on every call, even when the tree was already filled.
            current_tree_index_ = index;
        }

        /// <summary>
        /// The command of the item selected in the tree shown (the item's pointer); null when none,
        /// or a folder without a command, is selected.
        /// </summary>
        public unsafe BaseCmd* getSelectedExeCmd()
        {
            // Returns at the first checked toggle, so later trees are never consulted; a checked
            // category with no selection yields null. Categories whose toggle or tree is null are
            // skipped.
            for (int i = 0; i < NO_CATEGORIES; i++)
            {
                if (use_cmds_[i] == null || !use_cmds_[i].Checked || cmds_[i] == null)
                    continue;
                UiTreeItem item = cmds_[i].SelectedNode as UiTreeItem;
                object cmd = item != null ? item.getClrPointer() : null;
                // Only a boxed IntPtr is converted to a BaseCmd pointer; any other value or a
                // missing item gives null.
                return cmd is IntPtr ? (BaseCmd*)(IntPtr)cmd : null;
            }
            return null;
        }

        public void setFunctionList(int @in)
        {
            // Numbering here is 0 utility, 1 operations, 2 process, unlike the array order. @in is
            // the keyword in used as a parameter name.
            radio_use_utility_.setBool(@in == 0);
            radio_use_operations_.setBool(@in == 1);
            radio_use_process_.setBool(@in == 2);
        }

        public bool InsertAbove
        {
            // Both properties read the toggle state directly; there is no property for the append
            // toggle.
            get { return radio_toggle_ins_above_.Checked; }
        }
        public bool InsertBelow
        {
            get { return radio_toggle_ins_below_.Checked; }
        }

        public bool InsertEnabled
        {
            // The *Enabled properties pass straight through to the control's Enabled state, so the
            // owner decides when each action is available.
            get { return btn_insert_.Enabled; }
            set { btn_insert_.Enabled = value; }
        }
        public bool MoveUpEnabled
        {
            get { return btn_move_up_.Enabled; }
            set { btn_move_up_.Enabled = value; }
        }
        public bool MoveDownEnabled
        {
            get { return btn_move_down_.Enabled; }
            set { btn_move_down_.Enabled = value; }
        }
        public bool CutEnabled
        {
            get { return btn_cut_.Enabled; }
            set { btn_cut_.Enabled = value; }
        }
        public bool CopyEnabled
        {
            get { return btn_copy_.Enabled; }
            set { btn_copy_.Enabled = value; }
        }
        public bool PasteEnabled
        {
            get { return btn_paste_.Enabled; }
            set { btn_paste_.Enabled = value; }
        }
        public bool DeleteEnabled
        {
            get { return btn_delete_.Enabled; }
            set { btn_delete_.Enabled = value; }
        }
        public bool SelectAllEnabled
        {
            get { return btn_select_all_.Enabled; }
            set { btn_select_all_.Enabled = value; }
        }
        public bool EnableEnabled
        {
            // chk_enable_ lives in chk_grp_splocal_comp_, which the designer creates hidden.
            get { return chk_enable_.Enabled; }
            set { chk_enable_.Enabled = value; }
        }
        public bool ShowSplitCmd
        {
            // Only stored here; the constructor sets it to false.
            get { return show_split_; }
            set { show_split_ = value; }
        }

    }
}
