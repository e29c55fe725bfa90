// Stand-in for the Syncfusion tree view (TreeViewAdv, TreeNodeAdv, their styles and events) that the
// security screens name: written from those calls, on Windows Forms' TreeView. A node's three-state
// check is kept on the node and shown with the tree's check box (indeterminate shows unchecked).
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.Drawing;

namespace Syncfusion.Windows.Forms.Tools
{
    /// <summary>The look of a tree's nodes; the stand-in keeps the values it is given.</summary>
    public class TreeNodeAdvStyleInfo
    {
        public bool EnsureDefaultOptionedChild { get; set; }
        public bool ShowCheckBox { get; set; }
        public bool ShowPlusMinus { get; set; }
        public bool ThemesEnabled { get; set; }
    }

    /// <summary>A named node style.</summary>
    public class StyleNamePair
    {
        public StyleNamePair(string name, TreeNodeAdvStyleInfo style)
        {
            Name = name;
            Style = style;
        }

        public string Name { get; }
        public TreeNodeAdvStyleInfo Style { get; }
    }

    /// <summary>The tree's named node styles.</summary>
    public class StyleNamePairCollection : CollectionBase
    {
        public void AddRange(StyleNamePair[] pairs)
        {
            foreach (StyleNamePair pair in pairs) List.Add(pair);
        }
    }

    /// <summary>The tree's help-text and tooltip boxes.</summary>
    public class TreeViewAdvTextBox : Label
    {
        public BrushInfo BackgroundColor { get; set; }
    }

    /// <summary>A tree node with a three-state check.</summary>
    public class TreeNodeAdv : TreeNode
    {
        private CheckState _checkState;
        private TreeNodeAdvCollection _nodes;
        private bool _enabledButtons = true;

        public TreeNodeAdv() { }

        public TreeNodeAdv(string text) : base(text) { }

        public CheckState CheckState
        {
            get { return _checkState; }
            set
            {
                if (_checkState == value) return;
                _checkState = value;
                TreeViewAdv tree = TreeView as TreeViewAdv;
                if (tree != null) tree.ShowCheck(this);
                else base.Checked = value == CheckState.Checked;
            }
        }

        public new bool Checked
        {
            get { return _checkState == CheckState.Checked; }
            set { CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
        }

        /// <summary>When false, the node's check box can't be changed.</summary>
        public bool EnabledButtons
        {
            get { return _enabledButtons; }
            set
            {
                _enabledButtons = value;
                ForeColor = value ? Color.Empty : SystemColors.GrayText;
            }
        }

        /// <summary>When false, the node is greyed and its check box can't be changed.</summary>
        public bool Enabled
        {
            get { return EnabledButtons; }
            set { EnabledButtons = value; }
        }

        /// <summary>When false, the node has no check box to change.</summary>
        public bool ShowCheckBox { get; set; } = true;

        /// <summary>The text shown for the node under the pointer.</summary>
        public string HelpText
        {
            get { return ToolTipText; }
            set { ToolTipText = value; }
        }

        /// <summary>True once the node has been expanded (its children loaded on demand).</summary>
        public bool ExpandedOnce { get; internal set; }

        public new TreeNodeAdvCollection Nodes
        {
            get { return _nodes ?? (_nodes = new TreeNodeAdvCollection(base.Nodes)); }
        }

        public new TreeNodeAdv Parent
        {
            get { return base.Parent as TreeNodeAdv; }
        }

        public Font Font
        {
            get { return NodeFont ?? (TreeView != null ? TreeView.Font : Control.DefaultFont); }
            set { NodeFont = value; }
        }

        public Rectangle TextBounds
        {
            get { return Bounds; }
        }

        public int Height
        {
            get { return Bounds.Height; }
        }
    }

    /// <summary>The child nodes of a tree or node (a list of TreeNodeAdv).</summary>
    public class TreeNodeAdvCollection : ArrayList
    {
        private readonly TreeNodeCollection _nodes;

        internal TreeNodeAdvCollection(TreeNodeCollection nodes)
        {
            _nodes = nodes;
        }

        public override int Count { get { return _nodes.Count; } }

        public override object this[int index]
        {
            get { return _nodes[index]; }
            set { throw new NotSupportedException(); }
        }

        public override int Add(object value)
        {
            TreeNodeAdv node = (TreeNodeAdv)value;
            int index = _nodes.Add(node);
            TreeViewAdv tree = node.TreeView as TreeViewAdv;
            if (tree != null) tree.ShowCheck(node);
            return index;
        }

        public void AddRange(TreeNodeAdv[] nodes)
        {
            foreach (TreeNodeAdv node in nodes) Add(node);
        }

        public override void Remove(object value) { _nodes.Remove((TreeNode)value); }

        public override void RemoveAt(int index) { _nodes.RemoveAt(index); }

        public override bool Contains(object item) { return item is TreeNode && _nodes.Contains((TreeNode)item); }

        public override int IndexOf(object value) { return value is TreeNode ? _nodes.IndexOf((TreeNode)value) : -1; }

        public override void Clear() { _nodes.Clear(); }

        public override IEnumerator GetEnumerator() { return _nodes.GetEnumerator(); }
    }

    /// <summary>What changed a node.</summary>
    public enum TreeViewAdvAction
    {
        Unknown,
        ByMouse,
        ByKeyboard,
        Expand,
        Collapse
    }

    public class TreeNodeAdvEventArgs : EventArgs
    {
        public TreeNodeAdvEventArgs(TreeNodeAdv node, TreeViewAdvAction action)
        {
            Node = node;
            Action = action;
        }

        public TreeNodeAdv Node { get; }
        public TreeViewAdvAction Action { get; }
    }

    public delegate void TreeNodeAdvEventHandler(object sender, TreeNodeAdvEventArgs e);

    public class TreeViewAdvCancelableNodeEventArgs : CancelEventArgs
    {
        public TreeViewAdvCancelableNodeEventArgs(TreeNodeAdv node) { Node = node; }
        public TreeNodeAdv Node { get; }
    }

    public delegate void TreeViewAdvCancelableNodeEventHandler(object sender, TreeViewAdvCancelableNodeEventArgs e);

    public class TreeViewAdvCancelableSelectionEventArgs : CancelEventArgs
    {
        public TreeViewAdvCancelableSelectionEventArgs(TreeNodeAdv node) { Node = node; }
        public TreeNodeAdv Node { get; }
    }

    public delegate void TreeNodeAdvBeforeSelectEventHandler(object sender, TreeViewAdvCancelableSelectionEventArgs e);

    public class TreeNodeAdvPaintEventArgs : EventArgs
    {
        public TreeNodeAdvPaintEventArgs(Graphics graphics, TreeNodeAdv node)
        {
            Graphics = graphics;
            Node = node;
        }

        public Graphics Graphics { get; }
        public TreeNodeAdv Node { get; }
    }

    public delegate void TreeNodeAdvPaintEventHandler(object sender, TreeNodeAdvPaintEventArgs e);

    /// <summary>
    /// A tree of <see cref="TreeNodeAdv"/> nodes: check boxes, load on demand, owner-drawn additions
    /// after a node's text (BeforeNodePaint), and cancelable selection and expansion.
    /// </summary>
    public class TreeViewAdv : TreeView, ISupportInitialize
    {
        private TreeNodeAdvCollection _nodes;
        private bool _settingCheck;

        public TreeViewAdv()
        {
            HelpTextControl = new TreeViewAdvTextBox();
            ToolTipControl = new TreeViewAdvTextBox();
            BaseStylePairs = new StyleNamePairCollection();
        }

        public event TreeNodeAdvEventHandler AfterCheck;
        public new event TreeViewAdvCancelableNodeEventHandler BeforeExpand;
        public new event TreeNodeAdvBeforeSelectEventHandler BeforeSelect;
        public new event EventHandler AfterSelect;
        public event TreeNodeAdvPaintEventHandler BeforeNodePaint;

        public BrushInfo BackgroundColor { get; set; }
        /// <summary>
        /// Styles added here are only kept: none of their settings, such as ShowCheckBox or
        /// ShowPlusMinus, ever reach a node or the tree, unlike Syncfusion, where a named base
        /// style shapes the nodes that use it.
        /// </summary>
        public StyleNamePairCollection BaseStylePairs { get; }
        public TreeViewAdvTextBox HelpTextControl { get; }
        public TreeViewAdvTextBox ToolTipControl { get; }
        /// <summary>
        /// This is only kept here. A node without children shows no plus sign and can't be
        /// expanded, so BeforeExpand never fires for it. In Syncfusion, load on demand shows the
        /// sign so that children can be added in BeforeExpand.
        /// </summary>
        public bool LoadOnDemand { get; set; }
        public bool ThemesEnabled { get; set; }

        public bool ShowCheckBoxes
        {
            get { return CheckBoxes; }
            set { CheckBoxes = value; }
        }

        /// <summary>When set, BeforeNodePaint is raised after each node's text is drawn.</summary>
        public bool OwnerDrawNodes
        {
            get { return DrawMode == TreeViewDrawMode.OwnerDrawText; }
            set { DrawMode = value ? TreeViewDrawMode.OwnerDrawText : TreeViewDrawMode.Normal; }
        }

        public new TreeNodeAdvCollection Nodes
        {
            get { return _nodes ?? (_nodes = new TreeNodeAdvCollection(base.Nodes)); }
        }

        public new TreeNodeAdv SelectedNode
        {
            get { return base.SelectedNode as TreeNodeAdv; }
            set { base.SelectedNode = value; }
        }

        public void BeginInit() { }

        public void EndInit() { }

        public TreeNodeAdv GetNodeAtPoint(Point point)
        {
            return GetNodeAt(point) as TreeNodeAdv;
        }

        public TreeNodeAdv GetNodeAtPoint(int x, int y)
        {
            return GetNodeAt(x, y) as TreeNodeAdv;
        }

        internal void ShowCheck(TreeNodeAdv node)
        {
            _settingCheck = true;
            try
            {
                ((TreeNode)node).Checked = node.CheckState == CheckState.Checked;
            }
            finally
            {
                _settingCheck = false;
            }
        }

        protected override void OnBeforeCheck(TreeViewCancelEventArgs e)
        {
            TreeNodeAdv node = e.Node as TreeNodeAdv;
            e.Cancel = !_settingCheck && node != null && (!node.EnabledButtons || !node.ShowCheckBox);
            base.OnBeforeCheck(e);
        }

        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            base.OnAfterCheck(e);
            TreeNodeAdv node = e.Node as TreeNodeAdv;
            if (_settingCheck || node == null) return;
            node.CheckState = e.Node.Checked ? CheckState.Checked : CheckState.Unchecked;
            TreeViewAdvAction action = e.Action == TreeViewAction.ByMouse ? TreeViewAdvAction.ByMouse
                : e.Action == TreeViewAction.ByKeyboard ? TreeViewAdvAction.ByKeyboard : TreeViewAdvAction.Unknown;
            if (AfterCheck != null) AfterCheck(this, new TreeNodeAdvEventArgs(node, action));
        }

        protected override void OnBeforeExpand(TreeViewCancelEventArgs e)
        {
            base.OnBeforeExpand(e);
            TreeNodeAdv node = e.Node as TreeNodeAdv;
            if (node == null) return;
            TreeViewAdvCancelableNodeEventArgs args = new TreeViewAdvCancelableNodeEventArgs(node);
            if (BeforeExpand != null) BeforeExpand(this, args);
            e.Cancel = args.Cancel;
            node.ExpandedOnce = !args.Cancel;
        }

        protected override void OnBeforeSelect(TreeViewCancelEventArgs e)
        {
            base.OnBeforeSelect(e);
            TreeViewAdvCancelableSelectionEventArgs args = new TreeViewAdvCancelableSelectionEventArgs(e.Node as TreeNodeAdv);
            if (BeforeSelect != null) BeforeSelect(this, args);
            e.Cancel = args.Cancel;
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            if (AfterSelect != null) AfterSelect(this, EventArgs.Empty);
        }

        protected override void OnDrawNode(DrawTreeNodeEventArgs e)
        {
            e.DrawDefault = true;
            base.OnDrawNode(e);
            TreeNodeAdv node = e.Node as TreeNodeAdv;
            if (BeforeNodePaint != null && node != null && !e.Bounds.IsEmpty)
            {
                BeforeNodePaint(this, new TreeNodeAdvPaintEventArgs(e.Graphics, node));
            }
        }
    }
}
