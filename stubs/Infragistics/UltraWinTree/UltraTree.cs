// Stand-in for the Infragistics WinForms suite: Infragistics.Win.UltraWinTree.UltraTree, a WinForms
// TreeView of keyed UltraTreeNodes. ActiveNode is the node last clicked (with any button); Click and
// DoubleClick come from the TreeView itself, so the tree is their sender. SaveAsXml/LoadFromXml keep
// the nodes (key, text, expansion, images) in a plain XML format of the stand-in's own.
namespace Infragistics.Win.UltraWinTree
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Windows.Forms;
    using System.Xml;

    /// <summary>
    /// Maps the keyed Infragistics tree onto a WinForms TreeView, keeping one shared image list
    /// built from each node's current Override image and re-indexed whenever nodes settle.
    /// </summary>
    public enum UltraTreeDisplayStyle { Default = 0, WindowsVista = 1 }
    public enum NodeConnectorStyle { Default = 0, Solid = 1 }

    public class SelectedNodesCollection
    {
        private readonly List<UltraTreeNode> nodes = new List<UltraTreeNode>();

        /// <summary>
        /// Holds the active node or nothing, so SelectedNodes in this stub never has more than one
        /// entry, unlike the Infragistics UltraTree, which can select several nodes at once.
        /// </summary>
        internal SelectedNodesCollection(UltraTreeNode node) { if (node != null) nodes.Add(node); }

        public int Count { get { return nodes.Count; } }
        public UltraTreeNode this[int index] { get { return nodes[index]; } }
    }

    /// <summary>
    /// Derives from the WinForms TreeView in this stub, whereas the Infragistics UltraTree is a
    /// control of its own and not a TreeView.
    /// </summary>
    public class UltraTree : TreeView, ISupportInitialize
    {
        private TreeNodesCollection nodes;

        public UltraTree()
        {
            // Index 0 is a blank image for nodes that have none.
            ImageList = new ImageList { ColorDepth = ColorDepth.Depth32Bit, ImageSize = new Size(16, 16) };
            ImageList.Images.Add(new Bitmap(16, 16));
        }

        /// <summary>
        /// DisplayStyle, NodeConnectorStyle and UseFlatMode are only stored and never read in this
        /// stub, unlike Infragistics, where they change how the tree and its connectors are drawn.
        /// </summary>
        public UltraTreeDisplayStyle DisplayStyle { get; set; }
        public NodeConnectorStyle NodeConnectorStyle { get; set; }
        public DefaultableBoolean UseFlatMode { get; set; }

        public new TreeNodesCollection Nodes { get { return nodes ?? (nodes = new TreeNodesCollection(base.Nodes)); } }
        public UltraTreeNode ActiveNode { get { return SelectedNode as UltraTreeNode; } }
        public SelectedNodesCollection SelectedNodes { get { return new SelectedNodesCollection(ActiveNode); } }

        public UltraTreeNode GetNodeByKey(string key) { return FindNode(Nodes, key); }

        private static UltraTreeNode FindNode(TreeNodesCollection nodes, string key)
        {
            foreach (UltraTreeNode node in nodes)
            {
                UltraTreeNode found = node.Key == key ? node : FindNode(node.Nodes, key);
                if (found != null) return found;
            }
            return null;
        }

        public new void EndUpdate()
        {
            base.EndUpdate();
            UpdateImages();
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            TreeNode node = GetNodeAt(e.X, e.Y);
            if (node != null) SelectedNode = node;
        }

        protected override void OnAfterExpand(TreeViewEventArgs e) { base.OnAfterExpand(e); UpdateImages(); }
        protected override void OnAfterCollapse(TreeViewEventArgs e) { base.OnAfterCollapse(e); UpdateImages(); }

        // The app sets a node's Override images after adding it, so the image list is rebuilt from
        // them whenever the nodes settle (EndUpdate, expand/collapse, LoadFromXml).
        private void UpdateImages()
        {
            Dictionary<Image, int> indexes = new Dictionary<Image, int>();
            Image blank = ImageList.Images[0];
            ImageList.Images.Clear();
            ImageList.Images.Add(blank);
            UpdateImages(Nodes, indexes);
        }

        private void UpdateImages(TreeNodesCollection nodes, Dictionary<Image, int> indexes)
        {
            foreach (UltraTreeNode node in nodes)
            {
                Image image = node.CurrentImage;
                int index = 0;
                if (image != null && !indexes.TryGetValue(image, out index))
                {
                    index = indexes[image] = ImageList.Images.Count;
                    ImageList.Images.Add(image);
                }
                node.ImageIndex = node.SelectedImageIndex = index;
                UpdateImages(node.Nodes, indexes);
            }
        }

        public void SaveAsXml(Stream stream)
        {
            using (XmlWriter writer = XmlWriter.Create(stream, new XmlWriterSettings { Indent = true, CloseOutput = false }))
            {
                writer.WriteStartElement("UltraTree");
                WriteNodes(writer, Nodes);
                writer.WriteEndElement();
            }
        }

        private static void WriteNodes(XmlWriter writer, TreeNodesCollection nodes)
        {
            foreach (UltraTreeNode node in nodes)
            {
                writer.WriteStartElement("Node");
                writer.WriteAttributeString("Key", node.Key);
                writer.WriteAttributeString("Text", node.Text);
                writer.WriteAttributeString("Expanded", XmlConvert.ToString(node.Expanded));
                WriteImage(writer, "Image", node.Override.NodeAppearance.Image as Image);
                WriteImage(writer, "ExpandedImage", node.Override.ExpandedNodeAppearance.Image as Image);
                WriteNodes(writer, node.Nodes);
                writer.WriteEndElement();
            }
        }

        private static void WriteImage(XmlWriter writer, string name, Image image)
        {
            if (image == null) return;
            using (MemoryStream png = new MemoryStream())
            {
                image.Save(png, ImageFormat.Png);
                writer.WriteAttributeString(name, Convert.ToBase64String(png.ToArray()));
            }
        }

        // Reads only up to the end of the root element: the caller's stream may hold older, longer
        // data after it.
        public void LoadFromXml(Stream stream)
        {
            XmlReader reader = XmlReader.Create(stream, new XmlReaderSettings { CloseInput = false, IgnoreWhitespace = true });
            reader.MoveToContent();
            BeginUpdate();
            try
            {
                base.Nodes.Clear();
                if (!reader.IsEmptyElement)
                {
                    reader.ReadStartElement("UltraTree");
                    ReadNodes(reader, Nodes);
                }
            }
            finally
            {
                EndUpdate();
            }
        }

        private static void ReadNodes(XmlReader reader, TreeNodesCollection nodes)
        {
            while (reader.NodeType == XmlNodeType.Element && reader.Name == "Node")
            {
                UltraTreeNode node = nodes.Add(reader.GetAttribute("Key"), reader.GetAttribute("Text"));
                bool expanded = XmlConvert.ToBoolean(reader.GetAttribute("Expanded"));
                node.Override.NodeAppearance.Image = ReadImage(reader.GetAttribute("Image"));
                node.Override.ExpandedNodeAppearance.Image = ReadImage(reader.GetAttribute("ExpandedImage"));
                if (reader.IsEmptyElement)
                {
                    reader.Read();
                }
                else
                {
                    reader.ReadStartElement();
                    ReadNodes(reader, node.Nodes);
                    if (reader.NodeType == XmlNodeType.EndElement) reader.Read();
                }
                node.Expanded = expanded;
            }
        }

        private static Image ReadImage(string base64)
        {
            if (base64 == null) return null;
            using (Image image = Image.FromStream(new MemoryStream(Convert.FromBase64String(base64))))
            {
                return new Bitmap(image);
            }
        }
    }
}
