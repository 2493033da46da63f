// Stand-in for the DevExpress control suite (DevExpress.XtraTreeList): TreeList is a Windows Forms TreeView whose
// nodes hold one value per column; a node shows its first visible column's text, then the images of its other
// visible columns (such as a status image).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class TreeList : TreeView, ISupportInitialize
    {
        private TreeListNode focusedNode;
        private ImageCollection stateImageList;

        public TreeList()
        {
            Columns = new TreeListColumnCollection(this);
            Nodes = new TreeListNodes(this);
            OptionsBehavior = new TreeListOptionsBehavior();
            OptionsSelection = new TreeListOptionsSelection();
            OptionsView = new TreeListOptionsView();
            RepositoryItems = new RepositoryItemCollection();
            Selection = new TreeListMultiSelection(this);
            HideSelection = false;
            FullRowSelect = true;
            DrawMode = TreeViewDrawMode.OwnerDrawText;
        }

        public TreeListColumnCollection Columns { get; private set; }
        public new TreeListNodes Nodes { get; private set; }
        public TreeListOptionsBehavior OptionsBehavior { get; private set; }
        public TreeListOptionsSelection OptionsSelection { get; private set; }
        public TreeListOptionsView OptionsView { get; private set; }
        public RepositoryItemCollection RepositoryItems { get; private set; }
        public TreeListMultiSelection Selection { get; private set; }

        /// <summary>The images that the nodes' StateImageIndex picks from.</summary>
        public new ImageCollection StateImageList
        {
            get { return stateImageList; }
            set
            {
                stateImageList = value;
                ImageList list = null;
                if (value != null)
                {
                    list = new ImageList { ImageSize = value.ImageSize.IsEmpty ? new Size(16, 16) : value.ImageSize };
                    for (int i = 0; i < value.Images.Count; i++)
                        list.Images.Add(value.Images[i] ?? new Bitmap(list.ImageSize.Width, list.ImageSize.Height));
                }
                ImageList = list;
            }
        }

        public TreeListNode FocusedNode
        {
            get { return focusedNode; }
            set
            {
                if (value == focusedNode) return;
                focusedNode = value;
                SelectedNode = value;
                FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs());
            }
        }

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;

        /// <summary>Adds a node with one value per column (in column order) under the parent, or at the root when it is null.</summary>
        public TreeListNode AppendNode(object[] nodeData, TreeListNode parentNode, object tag)
        {
            TreeListNode node = new TreeListNode(this) { Tag = tag };
            if (nodeData != null)
            {
                for (int i = 0; i < nodeData.Length && i < Columns.Count; i++)
                    node.SetValue(Columns[i], nodeData[i]);
            }
            node.UpdateText();
            if (parentNode != null) parentNode.Nodes.Add(node);
            else base.Nodes.Add(node);
            return node;
        }

        /// <summary>The first node (depth first) whose field equals the value; null when none does.</summary>
        public TreeListNode FindNodeByFieldValue(string fieldName, object value)
        {
            return GetNodeList().FirstOrDefault(n => Equals(n[fieldName], value));
        }

        /// <summary>All nodes, depth first.</summary>
        public List<TreeListNode> GetNodeList()
        {
            List<TreeListNode> all = new List<TreeListNode>();
            Collect(base.Nodes, all);
            return all;
        }

        private static void Collect(TreeNodeCollection nodes, List<TreeListNode> all)
        {
            foreach (TreeNode n in nodes)
            {
                if (n is TreeListNode tn) all.Add(tn);
                Collect(n.Nodes, all);
            }
        }

        /// <summary>
        /// EndUnboundLoad only repaints here. In DevExpress it ends a batch of node loading that
        /// BeginUnboundLoad began.
        /// </summary>
        public void EndUnboundLoad() { Invalidate(); }

        /// <summary>
        /// BestFitColumns only repaints here and ignores applyAutoWidth. In DevExpress it resizes
        /// the columns to fit their content.
        /// </summary>
        public void BestFitColumns(bool applyAutoWidth) { Invalidate(); }

        internal void ClearNodes()
        {
            // Emptying the tree leaves no focused node; nobody is told, as nothing was chosen.
            focusedNode = null;
            base.Nodes.Clear();
        }

        internal TreeNodeCollection RootNodes => base.Nodes;

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            TreeListNode node = e.Node as TreeListNode;
            if (node != focusedNode)
            {
                focusedNode = node;
                FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs());
            }
        }

        /// <summary>Draws the node's text (the selected node's on the highlight colour), then the images of its other visible columns.</summary>
        protected override void OnDrawNode(DrawTreeNodeEventArgs e)
        {
            e.DrawDefault = (e.State & TreeNodeStates.Selected) == 0;
            if (!e.DrawDefault)
            {
                e.Graphics.FillRectangle(SystemBrushes.Highlight, e.Bounds);
                TextRenderer.DrawText(e.Graphics, e.Node.Text, e.Node.NodeFont ?? Font, e.Bounds, SystemColors.HighlightText, TextFormatFlags.VerticalCenter);
            }
            base.OnDrawNode(e);
            if (!(e.Node is TreeListNode node) || e.Bounds.IsEmpty) return;
            int x = e.Bounds.Right + 2;
            int size = Math.Max(1, e.Bounds.Height - 2);
            foreach (TreeListColumn col in Columns.VisibleInOrder().Skip(1))
            {
                if (node[col.FieldName] is Image image)
                {
                    e.Graphics.DrawImage(image, new Rectangle(x, e.Bounds.Top + 1, size, size));
                    x += size + 2;
                }
            }
        }

        /// <summary>
        /// BeginInit and EndInit do nothing here. In DevExpress they hold back the control's
        /// updates from BeginInit until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// These args carry nothing here. In DevExpress they give the newly focused node (Node) and the
    /// previous one (OldNode).
    /// </summary>
    public class FocusedNodeChangedEventArgs : EventArgs
    {
    }

    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public enum DrawFocusRectStyle
    {
        None,
        CellFocus,
        RowFocus,
    }

    /// <summary>The selected nodes: the focused node (the tree selects one node at a time).</summary>
    public class TreeListMultiSelection : IEnumerable<TreeListNode>
    {
        private readonly TreeList tree;

        internal TreeListMultiSelection(TreeList tree) { this.tree = tree; }

        /// <summary>
        /// In this stub the selection holds at most one node, the focused one. In DevExpress, with
        /// OptionsSelection.MultiSelect on, it holds every selected node.
        /// </summary>
        public int Count => tree.FocusedNode == null ? 0 : 1;

        public TreeListNode this[int index]
        {
            get
            {
                if (index != 0 || tree.FocusedNode == null) throw new ArgumentOutOfRangeException(nameof(index));
                return tree.FocusedNode;
            }
        }

        public IEnumerator<TreeListNode> GetEnumerator()
        {
            if (tree.FocusedNode != null) yield return tree.FocusedNode;
        }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class TreeListOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool PopulateServiceColumns { get; set; }
        public bool ReadOnly { get; set; }
    }

    public class TreeListOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    public class TreeListOptionsView
    {
        public bool ExpandButtonCentered { get; set; } = true;
        public DrawFocusRectStyle FocusRectStyle { get; set; } = DrawFocusRectStyle.CellFocus;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>A tree node that holds one value per column, read and written by the column's field name.</summary>
    public class TreeListNode : TreeNode
    {
        private readonly TreeList tree;
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        internal TreeListNode(TreeList tree) { this.tree = tree; }

        public object this[string fieldName]
        {
            get
            {
                object value;
                return fieldName != null && values.TryGetValue(fieldName, out value) ? value : null;
            }
            set
            {
                values[fieldName] = value;
                UpdateText();
                tree?.Invalidate();
            }
        }

        /// <summary>The index of the node's image in the tree's StateImageList.</summary>
        public new int StateImageIndex
        {
            // In this stub the state image takes the node's ordinary image slot and looks the same
            // whether the node is selected or not. In DevExpress, StateImageIndex is separate from
            // ImageIndex and SelectImageIndex and draws an image of its own.
            get { return ImageIndex; }
            set { ImageIndex = value; SelectedImageIndex = value; }
        }

        internal void SetValue(TreeListColumn column, object value)
        {
            values[column.FieldName ?? column.Name ?? string.Empty] = value;
        }

        /// <summary>The node shows the text of the first visible column.</summary>
        internal void UpdateText()
        {
            TreeListColumn first = tree.Columns.VisibleInOrder().FirstOrDefault();
            object value = first == null ? null : this[first.FieldName];
            string text = value is Image ? string.Empty : Convert.ToString(value);
            if (Text != text) Text = text;
        }
    }

    /// <summary>The tree's root nodes.</summary>
    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        private readonly TreeList tree;

        internal TreeListNodes(TreeList tree) { this.tree = tree; }

        public int Count => tree.RootNodes.Count;

        public void Clear() { tree.ClearNodes(); }

        public IEnumerator<TreeListNode> GetEnumerator() { return tree.RootNodes.OfType<TreeListNode>().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn : Component
    {
        public TreeListColumn() { OptionsColumn = new TreeListOptionsColumn(); }

        public string Name { get; set; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public int MinWidth { get; set; }
        /// <summary>
        /// Visible and VisibleIndex are kept apart here, so a column can be Visible with
        /// VisibleIndex -1. In DevExpress a column is visible exactly when its VisibleIndex is 0 or
        /// more, and setting one property updates the other.
        /// </summary>
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public RepositoryItemPictureEdit ColumnEdit { get; set; }
        public TreeListOptionsColumn OptionsColumn { get; private set; }
    }

    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ReadOnly { get; set; }
    }

    public class TreeListColumnCollection : IEnumerable<TreeListColumn>
    {
        private readonly List<TreeListColumn> columns = new List<TreeListColumn>();
        private readonly TreeList tree;

        internal TreeListColumnCollection(TreeList tree) { this.tree = tree; }

        public int Count => columns.Count;

        public TreeListColumn this[int index] => columns[index];

        public void AddRange(TreeListColumn[] items) { columns.AddRange(items); }

        internal IEnumerable<TreeListColumn> VisibleInOrder()
        {
            return columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex);
        }

        public IEnumerator<TreeListColumn> GetEnumerator() { return columns.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
