// Stand-in for the Infragistics WinForms suite: Infragistics.Win.UltraWinTree nodes (UltraTreeNode,
// TreeNodesCollection, Override). A node is a WinForms TreeNode with a key; its images come from
// Override.NodeAppearance/ExpandedNodeAppearance and are shown by the owning UltraTree.
namespace Infragistics.Win.UltraWinTree
{
    using System.Collections;
    using System.Linq;
    using System.Windows.Forms;

    public class Override
    {
        public Infragistics.Win.Appearance NodeAppearance { get; } = new Infragistics.Win.Appearance();
        public Infragistics.Win.Appearance ExpandedNodeAppearance { get; } = new Infragistics.Win.Appearance();
    }

    public class UltraTreeNode : TreeNode
    {
        private TreeNodesCollection nodes;

        public UltraTreeNode(string key, string text) : base(text)
        {
            Key = key;
            Name = key;
        }

        public string Key { get; private set; }
        public Override Override { get; } = new Override();
        public new TreeNodesCollection Nodes { get { return nodes ?? (nodes = new TreeNodesCollection(base.Nodes)); } }
        public new UltraTreeNode Parent { get { return base.Parent as UltraTreeNode; } }

        public bool Expanded
        {
            get { return IsExpanded; }
            set { if (value) Expand(); else Collapse(); }
        }

        public bool Selected
        {
            get { return TreeView != null && TreeView.SelectedNode == this; }
            set { if (TreeView != null && value != Selected) TreeView.SelectedNode = value ? this : null; }
        }

        // The image the tree shows now: the expanded image while expanded, if one is set.
        internal System.Drawing.Image CurrentImage
        {
            get { return (IsExpanded ? Override.ExpandedNodeAppearance.Image ?? Override.NodeAppearance.Image : Override.NodeAppearance.Image) as System.Drawing.Image; }
        }
    }

    // The child nodes of a tree or of a node; keys are looked up among the direct children only.
    public class TreeNodesCollection : IEnumerable
    {
        private readonly TreeNodeCollection inner;

        internal TreeNodesCollection(TreeNodeCollection inner) { this.inner = inner; }

        public UltraTreeNode this[string key] { get { return this.Cast<UltraTreeNode>().FirstOrDefault(n => n.Key == key); } }

        public UltraTreeNode Add(string key, string text = null)
        {
            UltraTreeNode node = new UltraTreeNode(key, text ?? key);
            inner.Add(node);
            return node;
        }

        public bool Exists(string key) { return this[key] != null; }
        public void Clear() { inner.Clear(); }
        public IEnumerator GetEnumerator() { return inner.GetEnumerator(); }
    }
}
