// Stands in for Infragistics.Win.UltraWinTree (commercial, not available): the tree control on the
// WinForms TreeView (which shows, expands and selects the nodes) with the column, override and
// scroll settings the designer code assigns.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    public enum ColumnAutoSizeMode { None, VisibleNodes, AllNodes }
    public enum LayoutSizing { None, Horizontal, NonRestrictiveResizing }
    public enum ScrollBounds { None, ScrollToFill, ScrollToLastItem }
    public enum SelectType { Single, Extended }
    public enum ShowExpansionIndicator { Always, CheckOnExpand }
    public enum ViewStyle { Default, OutlookExpress }

    public class ColumnLayoutInfo
    {
        public LayoutSizing AllowCellSizing { get; set; }
        public LayoutSizing AllowLabelSizing { get; set; }
        public Size PreferredCellSize { get; set; }
        public Size PreferredLabelSize { get; set; }
    }

    public class UltraTreeNodeColumn
    {
        public UltraTreeNodeColumn() { }
        public UltraTreeNodeColumn(string key) { Key = key; }

        public string Key { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
        public ColumnAutoSizeMode AutoSizeMode { get; set; }
        public DefaultableBoolean CanShowExpansionIndicator { get; set; }
        public Appearance CellAppearance { get; set; }
        public Appearance HeaderAppearance { get; set; }
        public ColumnLayoutInfo LayoutInfo { get; } = new ColumnLayoutInfo();
    }

    public class UltraTreeColumnSet
    {
        public List<UltraTreeNodeColumn> Columns { get; } = new List<UltraTreeNodeColumn>();
    }

    public class TreeColumnSettings
    {
        public ColumnAutoSizeMode ColumnAutoSizeMode { get; set; }
        public UltraTreeColumnSet RootColumnSet { get; set; }
        public DefaultableBoolean AllowSorting { get; set; }
    }

    /// <summary>Behaviour settings for all nodes of a tree.</summary>
    public class Override
    {
        public SelectType SelectionType { get; set; }
        public ShowExpansionIndicator ShowExpansionIndicator { get; set; }
        public Appearance NodeAppearance { get; set; }
    }

    public class UltraTree : TreeView, ISupportInitialize
    {
        private Appearance appearance_;
        private Override override_ = new Override();

        /// <summary>
        /// Column settings, scroll settings and the view style are only stored here and change
        /// nothing on screen. The Infragistics tree lays out node cells in columns from these
        /// settings.
        /// </summary>
        public TreeColumnSettings ColumnSettings { get; } = new TreeColumnSettings();
        public Infragistics.Win.UltraWinScrollBar.ScrollBarLook ScrollBarLook { get; set; }
        public ScrollBounds ScrollBounds { get; set; }
        public ViewStyle ViewStyle { get; set; }

        public Appearance Appearance
        {
            get { return appearance_; }
            set { appearance_ = value; value?.ApplyTo(this); }
        }

        public Override Override
        {
            get { return override_; }
            set
            {
                // Here NodeAppearance colours the whole control; in the Infragistics tree it
                // styles the nodes.
                override_ = value ?? new Override();
                override_.NodeAppearance?.ApplyTo(this);
            }
        }

        public void BeginInit() { BeginUpdate(); }
        public void EndInit() { EndUpdate(); }
    }
}
