/*
 * Designer half of the workflow command panel. It declares the protected controls, and
 * InitializeComponent builds them into a split container: the left panel holds the category
 * toggles, the utility and operations trees and a hidden select-all button, and the right panel
 * holds the insertion-point toggles, clipboard and delete buttons, and the process tree with its
 * insert and move buttons. The constructor builds the controls, calls disableOnInit and the
 * virtual initMembers, and reports any exception through UiExceptionMessenger instead of throwing.
 * It always subscribes events in finally, so a derived handleInternalEvents override runs before
 * the derived constructor body.
 */
using System;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using System.Drawing;
using Infragistics.Win.Misc;
using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiRoot_NS;
using UiSubjectBaseControls_NS;
using UiResources_NS;
using Syncfusion.Windows.Forms.Grid;

public partial class WorkFlowDialogCmdPart_Design: UiBaseControls_NS.UiUserControl
{
    /// <summary>
    /// Created hidden in InitializeComponent; it contains chk_enable_.
    /// </summary>
    protected global::UiBaseControls_NS.UiCheckedGroupBox chk_grp_splocal_comp_;
    protected global::Infragistics.Win.UltraWinEditors.UltraCheckEditor chk_enable_;
    protected global::UiSubjectBaseControls_NS.UiCmdTree tree_process_;
    protected global::UiBaseControls_NS.UiButton btn_insert_;
    protected global::UiBaseControls_NS.UiToggleButton radio_use_utility_;
    protected global::UiBaseControls_NS.UiToggleButton radio_use_process_;
    protected global::UiBaseControls_NS.UiButton btn_move_up_;
    protected global::UiBaseControls_NS.UiOneTouch btn_move_down_;
    protected global::UiSubjectBaseControls_NS.UiCmdLociStrip ctrl_strip_;
    protected global::UiBaseControls_NS.UiGroupBox grp_select_function_;
    protected global::UiBaseControls_NS.UiButton btn_select_all_;
    protected System.Windows.Forms.SplitContainer splitter_top_;
    protected global::UiBaseControls_NS.UiButton btn_cut_;
    protected global::UiBaseControls_NS.UiButton btn_copy_;
    protected global::UiBaseControls_NS.UiButton btn_paste_;
    protected global::UiBaseControls_NS.UiGroupBox groupBox4;
    protected System.Windows.Forms.GroupBox groupBox3;
    protected global::UiBaseControls_NS.UiLabel uiLabel1;
    protected global::UiBaseControls_NS.UiGroupBox grp_insert_mode_;
    protected global::UiSubjectBaseControls_NS.UiCmdTree tree_utility_;
    protected global::UiBaseControls_NS.UiButton btn_delete_;
    protected global::UiBaseControls_NS.UiToggleButton radio_use_operations_;
    protected global::UiBaseControls_NS.UiToggleButton radio_toggle_add_;
    protected global::UiBaseControls_NS.UiToggleButton radio_toggle_ins_above_;
    protected global::UiBaseControls_NS.UiToggleButton radio_toggle_ins_below_;
    protected global::UiSubjectBaseControls_NS.UiCmdTree tree_operations_;

    public WorkFlowDialogCmdPart_Design()
    {
        // A failure partway leaves every later control field null, and construction still
        // completes.
        try {
            InitializeComponent();
            disableOnInit();

            initMembers();
        }
        catch (Exception exc) {
            UiExceptionMessenger.caughtException(exc);
        }
        finally {
            // The call is virtual, so overrides run here before derived field initialisation in
            // constructor bodies.
            handleInternalEvents(true);
        }
    }

    /// <summary>
    /// Empty hooks for subclasses; initMembers is called after InitializeComponent and
    /// disableOnInit.
    /// </summary>
    protected virtual void initMembers()
    {
    }

    protected virtual void disposeMembers()
    {
    }

    public override bool handleInternalEvents(bool subscribe)
    {
        if (!base.handleInternalEvents(subscribe)) return false;
        return true;
    }

    /// <summary>
    /// The utility and operations trees share location (4, 40) and size 322x97, relying on the
    /// derived updateDependencies to show only one.
    /// </summary>
    private void InitializeComponent()
    {
        Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
        Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel2 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
        Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel3 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
        Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel4 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
        grp_insert_mode_ = new UiBaseControls_NS.UiGroupBox(this);
        radio_toggle_add_ = new UiBaseControls_NS.UiToggleButton();
        radio_toggle_ins_above_ = new UiBaseControls_NS.UiToggleButton();
        radio_toggle_ins_below_ = new UiBaseControls_NS.UiToggleButton();
        chk_grp_splocal_comp_ = new UiBaseControls_NS.UiCheckedGroupBox(this);
        chk_enable_ = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
        groupBox4 = new UiBaseControls_NS.UiGroupBox(this);
        tree_process_ = new UiSubjectBaseControls_NS.UiCmdTree(this);
        btn_insert_ = new UiBaseControls_NS.UiButton(this);
        btn_move_up_ = new UiBaseControls_NS.UiButton(this);
        btn_move_down_ = new UiBaseControls_NS.UiOneTouch();
        ctrl_strip_ = new UiSubjectBaseControls_NS.UiCmdLociStrip(this);
        groupBox3 = new System.Windows.Forms.GroupBox();
        tree_operations_ = new UiSubjectBaseControls_NS.UiCmdTree(this);
        tree_utility_ = new UiSubjectBaseControls_NS.UiCmdTree(this);
        grp_select_function_ = new UiBaseControls_NS.UiGroupBox(this);
        radio_use_process_ = new UiBaseControls_NS.UiToggleButton();
        radio_use_operations_ = new UiBaseControls_NS.UiToggleButton();
        radio_use_utility_ = new UiBaseControls_NS.UiToggleButton();
        btn_select_all_ = new UiBaseControls_NS.UiButton(this);
        splitter_top_ = new System.Windows.Forms.SplitContainer();
        btn_cut_ = new UiBaseControls_NS.UiButton(this);
        btn_copy_ = new UiBaseControls_NS.UiButton(this);
        btn_paste_ = new UiBaseControls_NS.UiButton(this);
        btn_delete_ = new UiBaseControls_NS.UiButton(this);
        grp_insert_mode_.SuspendLayout();
        chk_grp_splocal_comp_.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.chk_enable_)).BeginInit();
        groupBox4.SuspendLayout();
        groupBox3.SuspendLayout();
        grp_select_function_.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.splitter_top_)).BeginInit();
        splitter_top_.Panel1.SuspendLayout();
        splitter_top_.Panel2.SuspendLayout();
        splitter_top_.SuspendLayout();
        SuspendLayout();
        // 
        // grp_insert_mode_
        // 
        grp_insert_mode_.Controls.Add(radio_toggle_add_);
        grp_insert_mode_.Controls.Add(radio_toggle_ins_above_);
        grp_insert_mode_.Controls.Add(radio_toggle_ins_below_);
        grp_insert_mode_.CurrentView = null;
        grp_insert_mode_.ExpandedSize = new System.Drawing.Size(125, 63);
        grp_insert_mode_.ExpansionJustification = Infragistics.Win.Misc.GroupBoxExpansionJustification.Top;
        grp_insert_mode_.Header = "Insertion point";
        grp_insert_mode_.HeaderHeight = 77;
        grp_insert_mode_.Location = new System.Drawing.Point(67, 38);
        grp_insert_mode_.Name = "grp_insert_mode_";
        // 
        // 
        // 
        ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(0, 77);
        ultraExpandableGroupBoxPanel1.Name = "Panel";
        ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(125, 63);
        ultraExpandableGroupBoxPanel1.TabIndex = 2;
        grp_insert_mode_.Panel = ultraExpandableGroupBoxPanel1;
        grp_insert_mode_.ShowCueEventCommandTool = true;
        grp_insert_mode_.Size = new System.Drawing.Size(125, 140);
        grp_insert_mode_.TabIndex = 0;
        // 
        // radio_toggle_add_
        // 
        radio_toggle_add_.AutoToggle = false;
        radio_toggle_add_.isUserFocusable = true;
        radio_toggle_add_.Location = new System.Drawing.Point(0, 0);
        radio_toggle_add_.Name = "radio_toggle_add_";
        radio_toggle_add_.normalBkgImageName = "IDB_BUTTON_ROW_APPEND";
        radio_toggle_add_.plainStyle = false;
        radio_toggle_add_.pressedBkgImageName = null;
        radio_toggle_add_.selectedBkgImageName = null;
        radio_toggle_add_.ShowCueEventCommandTool = true;
        radio_toggle_add_.Size = new System.Drawing.Size(55, 38);
        radio_toggle_add_.TabIndex = 0;
        radio_toggle_add_.Text = "Append";
        radio_toggle_add_.toggleMode = UiCommon_NS.UiToggleButtonStyle.TOG_STYLE_AUTO_HIGHLIGHT;
        // 
        // radio_toggle_ins_above_
        // 
        radio_toggle_ins_above_.AutoToggle = false;
        radio_toggle_ins_above_.isUserFocusable = true;
        radio_toggle_ins_above_.Location = new System.Drawing.Point(0, 38);
        radio_toggle_ins_above_.Name = "radio_toggle_ins_above_";
        radio_toggle_ins_above_.normalBkgImageName = "IDB_BUTTON_ROW_INSERT_ABOVE";
        radio_toggle_ins_above_.plainStyle = false;
        radio_toggle_ins_above_.pressedBkgImageName = null;
        radio_toggle_ins_above_.selectedBkgImageName = null;
        radio_toggle_ins_above_.ShowCueEventCommandTool = true;
        radio_toggle_ins_above_.Size = new System.Drawing.Size(79, 38);
        radio_toggle_ins_above_.TabIndex = 3;
        radio_toggle_ins_above_.Text = "Insert above";
        radio_toggle_ins_above_.toggleMode = UiCommon_NS.UiToggleButtonStyle.TOG_STYLE_AUTO_HIGHLIGHT;
        // 
        // radio_toggle_ins_below_
        // 
        radio_toggle_ins_below_.AutoToggle = false;
        radio_toggle_ins_below_.isUserFocusable = true;
        radio_toggle_ins_below_.Location = new System.Drawing.Point(0, 76);
        radio_toggle_ins_below_.Name = "radio_toggle_ins_below_";
        radio_toggle_ins_below_.normalBkgImageName = "IDB_BUTTON_ROW_INSERT_BELOW";
        radio_toggle_ins_below_.plainStyle = false;
        radio_toggle_ins_below_.pressedBkgImageName = null;
        radio_toggle_ins_below_.selectedBkgImageName = null;
        radio_toggle_ins_below_.ShowCueEventCommandTool = true;
        radio_toggle_ins_below_.Size = new System.Drawing.Size(77, 38);
        radio_toggle_ins_below_.TabIndex = 4;
        radio_toggle_ins_below_.Text = "Insert below";
        radio_toggle_ins_below_.toggleMode = UiCommon_NS.UiToggleButtonStyle.TOG_STYLE_AUTO_HIGHLIGHT;
        // 
        // chk_grp_splocal_comp_
        // 
        chk_grp_splocal_comp_.Checked = false;
        chk_grp_splocal_comp_.Controls.Add(chk_enable_);
        chk_grp_splocal_comp_.CurrentView = null;
        chk_grp_splocal_comp_.ExpandedSize = new System.Drawing.Size(125, 63);
        chk_grp_splocal_comp_.ExpansionJustification = Infragistics.Win.Misc.GroupBoxExpansionJustification.Top;
        chk_grp_splocal_comp_.Location = new System.Drawing.Point(199, 38);
        chk_grp_splocal_comp_.Name = "chk_grp_splocal_comp_";
        // 
        // 
        // 
        ultraExpandableGroupBoxPanel2.Location = new System.Drawing.Point(0, 26);
        ultraExpandableGroupBoxPanel2.Name = "Panel";
        ultraExpandableGroupBoxPanel2.Size = new System.Drawing.Size(125, 63);
        ultraExpandableGroupBoxPanel2.TabIndex = 0;
        chk_grp_splocal_comp_.Panel = ultraExpandableGroupBoxPanel2;
        chk_grp_splocal_comp_.ShowCueEventCommandTool = true;
        chk_grp_splocal_comp_.Size = new System.Drawing.Size(125, 89);
        chk_grp_splocal_comp_.TabIndex = 10;
        chk_grp_splocal_comp_.Visible = false;
        // 
        // chk_enable_
        // 
        chk_enable_.Location = new System.Drawing.Point(10, 26);
        chk_enable_.Name = "chk_enable_";
        chk_enable_.Size = new System.Drawing.Size(105, 15);
        chk_enable_.TabIndex = 10;
        chk_enable_.Text = "Enable in loop";
        // 
        // groupBox4
        // 
        groupBox4.Controls.Add(tree_process_);
        groupBox4.Controls.Add(btn_insert_);
        groupBox4.Controls.Add(btn_move_up_);
        groupBox4.Controls.Add(btn_move_down_);
        groupBox4.Controls.Add(ctrl_strip_);
        groupBox4.CurrentView = null;
        groupBox4.ExpandedSize = new System.Drawing.Size(297, 87);
        groupBox4.ExpansionJustification = Infragistics.Win.Misc.GroupBoxExpansionJustification.Control;
        groupBox4.Header = "Insert selected command/process";
        groupBox4.HeaderHeight = 0;
        groupBox4.Location = new System.Drawing.Point(331, 0);
        groupBox4.Name = "groupBox4";
        // 
        // 
        // 
        ultraExpandableGroupBoxPanel3.Location = new System.Drawing.Point(0, -3);
        ultraExpandableGroupBoxPanel3.Name = "Panel";
        ultraExpandableGroupBoxPanel3.Size = new System.Drawing.Size(297, 87);
        ultraExpandableGroupBoxPanel3.TabIndex = 13;
        groupBox4.Panel = ultraExpandableGroupBoxPanel3;
        groupBox4.ShowCueEventCommandTool = true;
        groupBox4.Size = new System.Drawing.Size(297, 87);
        groupBox4.TabIndex = 0;
        // 
        // tree_process_
        // 
        tree_process_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        tree_process_.Location = new System.Drawing.Point(0, 8);
        tree_process_.Name = "tree_process_";
        tree_process_.SelectionPropagation = UiBaseControls_NS.UiSelectionPropagation.ALL_LEVELS_NO;
        tree_process_.ShowCueEventCommandTool = true;
        tree_process_.Size = new System.Drawing.Size(209, 76);
        tree_process_.TabIndex = 1;
        // 
        // btn_insert_
        // 
        btn_insert_.ContentFormat = UiCommon_NS.UiButtonContentFormat.PictureOnly;
        btn_insert_.disabledImageName = "IDB_ARROW_LIGHT_GREY_RIGHT";
        btn_insert_.isUserFocusable = true;
        btn_insert_.Location = new System.Drawing.Point(209, 7);
        btn_insert_.Name = "btn_insert_";
        btn_insert_.normalImageName = "IDB_ARROW_BLUE_MED_RIGHT";
        btn_insert_.ShowCueEventCommandTool = true;
        btn_insert_.Size = new System.Drawing.Size(38, 38);
        btn_insert_.TabIndex = 1;
        // 
        // btn_move_up_
        // 
        btn_move_up_.ContentFormat = UiCommon_NS.UiButtonContentFormat.PictureOnly;
        btn_move_up_.disabledImageName = "IDB_ARROW_LIGHT_GREY_UP";
        btn_move_up_.isUserFocusable = true;
        btn_move_up_.Location = new System.Drawing.Point(209, 46);
        btn_move_up_.Name = "btn_move_up_";
        btn_move_up_.normalImageName = "IDB_ARROW_BLUE_MED_UP";
        btn_move_up_.ShowCueEventCommandTool = true;
        btn_move_up_.Size = new System.Drawing.Size(38, 38);
        btn_move_up_.TabIndex = 2;
        // 
        // btn_move_down_
        // 
        btn_move_down_.ButtonStyle = UiCommon_NS.UiOneTouchButtonStyle.OTB_STYLE_DOWN;
        btn_move_down_.CausesValidation = false;
        btn_move_down_.Location = new System.Drawing.Point(241, 45);
        btn_move_down_.Name = "btn_move_down_";
        btn_move_down_.ShowBigImgInResponse = false;
        btn_move_down_.Size = new System.Drawing.Size(40, 40);
        btn_move_down_.TabIndex = 3;
        // 
        // ctrl_strip_
        // 
        ctrl_strip_.CausesValidation = false;
        ctrl_strip_.Checked = true;
        ctrl_strip_.IsTabStop = true;
        ctrl_strip_.Location = new System.Drawing.Point(1, 53);
        ctrl_strip_.Name = "ctrl_strip_";
        ctrl_strip_.ShowCueUiCommands = true;
        ctrl_strip_.ShowCueUiCommandsMode = Infragistics.Win.DefaultableBoolean.False;
        ctrl_strip_.SubjectContainerKey = 0;
        ctrl_strip_.Size = new System.Drawing.Size(74, 24);
        ctrl_strip_.TabIndex = 6;
        // 
        // groupBox3
        // 
        groupBox3.Controls.Add(tree_operations_);
        groupBox3.Controls.Add(tree_utility_);
        groupBox3.Controls.Add(grp_select_function_);
        groupBox3.Location = new System.Drawing.Point(0, 0);
        groupBox3.Name = "groupBox3";
        groupBox3.Size = new System.Drawing.Size(330, 140);
        groupBox3.TabIndex = 0;
        groupBox3.TabStop = false;
        // 
        // tree_operations_
        // 
        tree_operations_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        tree_operations_.CausesValidation = false;
        tree_operations_.Location = new System.Drawing.Point(4, 40);
        tree_operations_.Name = "tree_operations_";
        tree_operations_.SelectionPropagation = UiBaseControls_NS.UiSelectionPropagation.TOPCATEGORY_ONLY;
        tree_operations_.ShowCueEventCommandTool = true;
        tree_operations_.Size = new System.Drawing.Size(322, 97);
        tree_operations_.TabIndex = 4;
        // 
        // tree_utility_
        // 
        tree_utility_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        tree_utility_.CausesValidation = false;
        tree_utility_.Location = new System.Drawing.Point(4, 40);
        tree_utility_.Name = "tree_utility_";
        tree_utility_.SelectionPropagation = UiBaseControls_NS.UiSelectionPropagation.ALL_LEVELS_NO;
        tree_utility_.ShowCueEventCommandTool = true;
        tree_utility_.Size = new System.Drawing.Size(322, 97);
        tree_utility_.TabIndex = 0;
        // 
        // grp_select_function_
        // 
        grp_select_function_.Controls.Add(radio_use_process_);
        grp_select_function_.Controls.Add(radio_use_operations_);
        grp_select_function_.Controls.Add(radio_use_utility_);
        grp_select_function_.CurrentView = null;
        grp_select_function_.ExpandedSize = new System.Drawing.Size(310, 30);
        grp_select_function_.ExpansionJustification = Infragistics.Win.Misc.GroupBoxExpansionJustification.Top;
        grp_select_function_.Header = "Select command";
        grp_select_function_.HeaderHeight = 45;
        grp_select_function_.Location = new System.Drawing.Point(9, 5);
        grp_select_function_.Name = "grp_select_function_";
        // 
        // 
        // 
        ultraExpandableGroupBoxPanel4.Location = new System.Drawing.Point(0, 45);
        ultraExpandableGroupBoxPanel4.Name = "Panel";
        ultraExpandableGroupBoxPanel4.Size = new System.Drawing.Size(310, 30);
        ultraExpandableGroupBoxPanel4.TabIndex = 0;
        grp_select_function_.Panel = ultraExpandableGroupBoxPanel4;
        grp_select_function_.ShowCueEventCommandTool = true;
        grp_select_function_.Size = new System.Drawing.Size(310, 76);
        grp_select_function_.TabIndex = 0;
        grp_select_function_.Visible = true;
        // 
        // radio_use_process_
        // 
        radio_use_process_.AutoToggle = true;
        radio_use_process_.isUserFocusable = true;
        radio_use_process_.Location = new System.Drawing.Point(190, 5);
        radio_use_process_.Name = "radio_use_process_";
        radio_use_process_.normalImageName = "IDB_ICON_PLUGIN";
        radio_use_process_.plainStyle = false;
        radio_use_process_.pressedBkgImageName = null;
        radio_use_process_.selectedBkgImageName = null;
        radio_use_process_.ShowCueEventCommandTool = true;
        radio_use_process_.Size = new System.Drawing.Size(110, 26);
        radio_use_process_.TabIndex = 0;
        // 
        // radio_use_operations_
        // 
        radio_use_operations_.AutoToggle = true;
        radio_use_operations_.isUserFocusable = true;
        radio_use_operations_.Location = new System.Drawing.Point(75, 5);
        radio_use_operations_.Name = "radio_use_operations_";
        radio_use_operations_.normalImageName = "IDB_SETTINGS_OPERATION";
        radio_use_operations_.plainStyle = false;
        radio_use_operations_.pressedBkgImageName = null;
        radio_use_operations_.selectedBkgImageName = null;
        radio_use_operations_.ShowCueEventCommandTool = true;
        radio_use_operations_.Size = new System.Drawing.Size(110, 26);
        radio_use_operations_.TabIndex = 0;
        // 
        // radio_use_utility_
        // 
        radio_use_utility_.AutoToggle = true;
        radio_use_utility_.isUserFocusable = true;
        radio_use_utility_.Location = new System.Drawing.Point(-39, 5);
        radio_use_utility_.Name = "radio_use_utility_";
        radio_use_utility_.plainStyle = false;
        radio_use_utility_.pressedBkgImageName = null;
        radio_use_utility_.selectedBkgImageName = null;
        radio_use_utility_.ShowCueEventCommandTool = true;
        radio_use_utility_.Size = new System.Drawing.Size(110, 26);
        radio_use_utility_.TabIndex = 0;
        // 
        // btn_select_all_
        // 
        btn_select_all_.ContentFormat = UiCommon_NS.UiButtonContentFormat.Text;
        btn_select_all_.isUserFocusable = true;
        btn_select_all_.Location = new System.Drawing.Point(0, 79);
        btn_select_all_.Name = "btn_select_all_";
        btn_select_all_.ShowCueEventCommandTool = true;
        btn_select_all_.Size = new System.Drawing.Size(66, 19);
        btn_select_all_.TabIndex = 11;
        btn_select_all_.Text = "Select all";
        btn_select_all_.Visible = false;
        // 
        // splitter_top_
        // 
        splitter_top_.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        splitter_top_.CausesValidation = false;
        splitter_top_.Dock = System.Windows.Forms.DockStyle.Fill;
        splitter_top_.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
        splitter_top_.Location = new System.Drawing.Point(0, 0);
        splitter_top_.Name = "splitter_top_";
        // 
        // splitter_top_.Panel1
        // 
        splitter_top_.Panel1.Controls.Add(btn_select_all_);
        splitter_top_.Panel1.Controls.Add(groupBox3);
        // 
        // splitter_top_.Panel2
        // 
        splitter_top_.Panel2.Controls.Add(grp_insert_mode_);
        splitter_top_.Panel2.Controls.Add(chk_grp_splocal_comp_);
        splitter_top_.Panel2.Controls.Add(btn_cut_);
        splitter_top_.Panel2.Controls.Add(btn_copy_);
        splitter_top_.Panel2.Controls.Add(btn_paste_);
        splitter_top_.Panel2.Controls.Add(btn_delete_);
        splitter_top_.Panel2.Controls.Add(groupBox4);
        splitter_top_.Size = new System.Drawing.Size(634, 140);
        splitter_top_.SplitterDistance = 330;
        splitter_top_.TabIndex = 0;
        // 
        // btn_cut_
        // 
        btn_cut_.ContentFormat = UiCommon_NS.UiButtonContentFormat.PictureOnly;
        btn_cut_.disabledImageName = "IDB_BUTTON_CUT_DISABLE";
        btn_cut_.isUserFocusable = true;
        btn_cut_.Location = new System.Drawing.Point(8, 5);
        btn_cut_.Name = "btn_cut_";
        btn_cut_.normalImageName = "IDB_BUTTON_CUT";
        btn_cut_.ShowCueEventCommandTool = true;
        btn_cut_.Size = new System.Drawing.Size(30, 30);
        btn_cut_.TabIndex = 3;
        // 
        // btn_copy_
        // 
        btn_copy_.ContentFormat = UiCommon_NS.UiButtonContentFormat.PictureOnly;
        btn_copy_.disabledImageName = "IDB_BUTTON_COPY_DISABLE";
        btn_copy_.isUserFocusable = true;
        btn_copy_.Location = new System.Drawing.Point(38, 5);
        btn_copy_.Name = "btn_copy_";
        btn_copy_.normalImageName = "IDB_BUTTON_COPY";
        btn_copy_.ShowCueEventCommandTool = true;
        btn_copy_.Size = new System.Drawing.Size(30, 30);
        btn_copy_.TabIndex = 4;
        // 
        // btn_paste_
        // 
        btn_paste_.ContentFormat = UiCommon_NS.UiButtonContentFormat.PictureOnly;
        btn_paste_.disabledImageName = "IDB_BUTTON_PASTE_DISABLE";
        btn_paste_.isUserFocusable = true;
        btn_paste_.Location = new System.Drawing.Point(68, 5);
        btn_paste_.Name = "btn_paste_";
        btn_paste_.normalImageName = "IDB_BUTTON_PASTE";
        btn_paste_.ShowCueEventCommandTool = true;
        btn_paste_.Size = new System.Drawing.Size(30, 30);
        btn_paste_.TabIndex = 5;
        // 
        // btn_delete_
        // 
        btn_delete_.ContentFormat = UiCommon_NS.UiButtonContentFormat.PictureOnly;
        btn_delete_.disabledImageName = "IDB_BUTTON_DELETE_DISABLE";
        btn_delete_.isUserFocusable = true;
        btn_delete_.Location = new System.Drawing.Point(298, 5);
        btn_delete_.Name = "btn_delete_";
        btn_delete_.normalImageName = "IDB_BUTTON_DELETE";
        btn_delete_.ShowCueEventCommandTool = true;
        btn_delete_.Size = new System.Drawing.Size(30, 30);
        btn_delete_.TabIndex = 14;
        // 
        // WorkFlowDialogCmdPart_Design
        // 
        Controls.Add(splitter_top_);
        Name = "WorkFlowDialogCmdPart_Design";
        Size = new System.Drawing.Size(634, 140);
        grp_insert_mode_.ResumeLayout(false);
        chk_grp_splocal_comp_.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.chk_enable_)).EndInit();
        groupBox4.ResumeLayout(false);
        groupBox3.ResumeLayout(false);
        grp_select_function_.ResumeLayout(false);
        splitter_top_.Panel1.ResumeLayout(false);
        splitter_top_.Panel2.ResumeLayout(false);
        splitter_top_.Panel2.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.splitter_top_)).EndInit();
        splitter_top_.ResumeLayout(false);
        ResumeLayout(false);

    }

}
