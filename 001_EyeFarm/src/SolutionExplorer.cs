/*
 * Shows a solution's nodes in a tree control with one icon per category, and walks the file system
 * up to a count limit. Callers add nodes at the top level or under a parent with AddNode, then set
 * their text and icons with UpdateNodeInfo, whose image index selects from the image lists built
 * in InitializeComponent. Batches of node changes are bracketed by BeginUpdate and EndUpdate, and
 * the tree can be written to and rebuilt from a stream as XML. SearchFileSystemInfo fills the
 * caller's list depth-first from a root directory and trims it to maxCount. Clicks and double
 * clicks on the tree are raised again as NodeClick and NodeDoubleClick, but only while a node is
 * active.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using Infragistics.Win.UltraWinTree;
using System.Runtime.Serialization;

namespace EyeFarm
{
  public partial class SolutionExplorer : UserControl
  {
    //-------------------------------------------------------------------
    public SolutionExplorer()
    {
      // InitializeComponent also hooks treeExplorer's Click and DoubleClick to the handlers at the
      // end of this class, so it must run before the control is used.
      InitializeComponent();
    }

    //-------------------------------------------------------------------
    [Browsable(true), Category("その他"), Description("ノードがダブルクリックされた時に発生します。")]
    public event NodeDoubleClickHandler NodeDoubleClick;

    public delegate void NodeDoubleClickHandler(Object sender, EventArgs e);

    //-------------------------------------------------------------------
    [Browsable(true), Category("その他"), Description("ノードがクリックされた時に発生します。")]
    public event NodeClickHandler NodeClick;

    public delegate void NodeClickHandler(Object sender, EventArgs e);

    /// <summary>
    /// Key, category name and path are serialized in the DataMember Order given; the category stays
    /// a string here and becomes an enum through ConvertCategoryToEnum.
    /// </summary>
    [DataContract]
    public class SolutionNodeItem
    {
      [DataMember(Order = 0)]
      public string Key { get; set; }

      [DataMember(Order = 1)]
      public string Category { get; set; }

      [DataMember(Order = 2)]
      public string RelativePath { get; set; }

      //---------------------------------------------------------------
      public SolutionNodeItem(string key, string category, string relativePath)
      {
        this.Key = key;
        this.Category = category;
        this.RelativePath = relativePath;
      }
    }

    /// <summary>
    /// Unknown (0) through OutputDirectory (15) follow the same order as the keys set on the
    /// designer's image lists, so casting one of these members gives a matching imageIndex for
    /// UpdateNodeInfo.
    /// </summary>
    public enum Category
    {
      Unknown = 0,
      SolutionFile,
      ProjectFile,
      Connect,
      Record,
      ViewDirectory,
      ViewFile,
      GraphDirectory,
      GraphFile,
      MonitorDirectory,
      MonitorFile,
      AlertMail,
      Diary,
      NotCompatibleFile,
      NotCompatibleDirectory,
      OutputDirectory,
      PhotoDirectory,
    }

    [DataContract]
    public class NodeInfo
    {
      [DataMember(Order = 0)]
      public UltraTreeNode Node { get; set; }

      [DataMember(Order = 1)]
      public string Category { get; set; }

      [DataMember(Order = 2)]
      public FileSystemInfo FileSystemInfomation { get; set; }

      [DataMember(Order = 3)]
      public int ImageIndex { get; set; }
    }

    public static Category ConvertCategoryToEnum(SolutionNodeItem item)
    {
      Category category;

      // A name that doesn't parse, including a null Category, gives Unknown instead of throwing.
      if (!Category.TryParse(item.Category, out category))
      {
        category = Category.Unknown;
      }

      return category;
    }

    /// <summary>
    /// 親ノードから子ノードまでのキーを検索する
    /// </summary>
    /// <param name="parentNode">親ノード</param>
    /// <param name="list">見つかったキー一覧</param>
    private void seekKeyByParentToChild(UltraTreeNode parentNode, List<string> list)
    {
      // Preorder: a parent's key comes before its descendants, so root R with children A (child
      // A1) and B gives R, A, A1, B.
      list.Add(parentNode.Key);

      foreach (UltraTreeNode node in parentNode.Nodes)
      {
        seekKeyByParentToChild(node, list);
      }
    }

    /// <summary>
    /// 子ノードから親ノードまでのキーを検索する
    /// </summary>
    /// <param name="childNode">子ノード</param>
    /// <param name="list">見つかったキー一覧</param>
    private void seekKeyByChildToParent(UltraTreeNode childNode, List<string> list)
    {
      // The list starts with the given node's key and ends with the root's key.
      list.Add(childNode.Key);

      if (childNode.Parent != null)
      {
        seekKeyByChildToParent(childNode.Parent, list);
      }
    }

    public UltraTreeNode seekNodeByKey(TreeNodesCollection nodes, string key)
    {
      UltraTreeNode result = null;

      // Passing null searches from the tree's top level.
      if (nodes == null)
      {
        nodes = treeExplorer.Nodes;
      }

      // Each level is checked directly before any descent, so a match in the current collection
      // wins over deeper ones; otherwise children are searched depth-first in order, the first hit
      // is returned, and null means no node has the key.
      if (nodes.Exists(key))
      {
        result = nodes[key];
      }
      else
      {
        foreach (UltraTreeNode node in nodes)
        {
          result = seekNodeByKey(node.Nodes, key);
          if (result != null)
          {
            break;
          }
        }
      }

      return result;
    }

    /// <summary>
    /// ノード情報を取得する
    /// </summary>
    public UltraTreeNode GetActiveNode(ref NodeInfo info)
    {
      return treeExplorer.ActiveNode;
    }

    /// <summary>
    /// ツリー構造をXML形式でストリームに出力する
    /// </summary>
    /// <param name="stream"></param>
    public void SaveAsXml(Stream stream)
    {
      treeExplorer.SaveAsXml(stream);
    }

    /// <summary>
    /// XML形式でストリームに出力されたツリー構造からツリーを生成する
    /// </summary>
    /// <param name="stream"></param>
    public void LoadFromXml(Stream stream)
    {
      treeExplorer.LoadFromXml(stream);
    }

    /// <summary>
    /// ノードを全て削除する
    /// </summary>
    public void ClearNodes()
    {
      // Same lock as AddNode and UpdateNodeInfo, so clearing and adding don't interleave.
      lock (this)
      {
        treeExplorer.Nodes.Clear();
      }
    }

    /// <summary>
    /// ノード数を取得する
    /// </summary>
    public int GetNodeCount()
    {
      return treeExplorer.GetNodeCount(true);
    }

    /// <summary>
    /// ノードの操作前に必須の処理
    /// </summary>
    public void BeginUpdate()
    {
      // Each call is paired with EndUpdate around a batch of node changes.
      treeExplorer.BeginUpdate();
    }

    /// <summary>
    /// ノードの操作後に必須の処理
    /// </summary>
    public void EndUpdate()
    {
      treeExplorer.EndUpdate();
    }

    public UltraTreeNode AddNode(UltraTreeNode parentNode, string key)
    {
      UltraTreeNode node = null;

      lock (this)
      {
        // An empty key adds nothing and returns null, and a null key throws on Length; a null
        // parent adds at the top level.
        if (0 < key.Length)
        {
          if (parentNode == null)
          {
            node = treeExplorer.Nodes.Add(key);
          }
          else
          {
            node = parentNode.Nodes.Add(key);
          }
        }
      }

      return node;
    }

    public bool UpdateNodeInfo(UltraTreeNode node, string text, int imageIndex)
    {
      bool ret = false;

      lock (this)
      {
        if (node != null)
        {
          node.Text = text;
          // imageIndex must be valid for both imageNode and imageExpanded, whose keys the designer
          // sets for 0 to 15; an index outside a list throws from its Images indexer. The method
          // returns false only for a null node.
          node.Override.NodeAppearance.Image = this.imageNode.Images[imageIndex];
          node.Override.ExpandedNodeAppearance.Image = this.imageExpanded.Images[imageIndex];

          ret = true;
        }
      }

      return ret;
    }

    public bool UpdateNodeInfo(string key, string text, int imageIndex)
    {
      bool ret = false;

      // The node is looked up before the lock is taken; false is returned when no node has this
      // key.
      UltraTreeNode node = treeExplorer.GetNodeByKey(key);

      lock (this)
      {
        if (node != null)
        {
          node.Text = text;
          node.Override.NodeAppearance.Image = this.imageNode.Images[imageIndex];
          node.Override.ExpandedNodeAppearance.Image = this.imageExpanded.Images[imageIndex];

          ret = true;
        }
      }

      return ret;
    }

    /// <summary>
    /// ファイルやフォルダの情報を検索する
    /// </summary>
    /// <param name="parentDirectoryInfo">検索対象のフォルダ</param>
    /// <param name="list">検索結果を格納するリスト</param>
    /// <returns>見つかったファイル、フォルダの数</returns>
    private int seekFileSystemInfo(DirectoryInfo parentDirectoryInfo, string searchPattern, List<FileSystemInfo> list, int maxCount = 256)
    {
      int result;

      try
      {
        // Once the list holds more than maxCount entries, this directory adds nothing and the
        // count is returned.
        if (maxCount < list.Count)
        {
          result = list.Count;
        }
        else
        {
          // All files of this directory are added at once, so one directory can push the list well
          // past maxCount; SearchFileSystemInfo trims the excess.
          FileInfo[] infos = parentDirectoryInfo.GetFiles(searchPattern);
          if (0 < infos.Count())
          {
            list.AddRange(infos);
          }

          // Subdirectories are visited only while under the limit, and each directory entry is
          // added before its contents, giving depth-first order.
          if (maxCount > list.Count)
          {
            // 子階層へ移行する。
            DirectoryInfo[] children = parentDirectoryInfo.GetDirectories();
            if (0 < children.Count())
            {
              foreach (DirectoryInfo child in children)
              {
                list.Add(child);

                // The recursion returns list.Count, so an over-limit result skips the remaining
                // siblings and every caller above stops too. With maxCount 256 and 250 entries,
                // adding a child makes 251; its 10 files give 261, which breaks the loop.
                if (maxCount < seekFileSystemInfo(child, searchPattern, list, maxCount))
                {
                  result = list.Count;
                  break;
                }
              }
            }
          }
        }
      }
      catch (Exception)
      {
        // 例外処理を行わない。
      }

      // Exceptions from GetFiles or GetDirectories, such as denied access, are caught above, so
      // entries gathered before the failure stay and their count is returned.
      return list.Count();
    }

    /// <summary>
    /// ファイルやフォルダの情報を検索する
    /// </summary>
    /// <param name="parentPath">検索開始位置のパス</param>
    /// <param name="list">検索結果を格納するリスト</param>
    /// <returns>結果</returns>
    public bool SearchFileSystemInfo(string parentPath, List<FileSystemInfo> list, int maxCount = 256)
    {
      bool result = false;

      try
      {
        // Exceptions from here, such as an invalid path, reach the caller; failures during the
        // walk itself are caught inside seekFileSystemInfo.
        DirectoryInfo parent = new DirectoryInfo(parentPath);

        list.Clear();
        // The root directory is entry 0 and counts against maxCount.
        list.Add(parent);
        seekFileSystemInfo(parent, "*.*", list, maxCount);

        if (maxCount < list.Count)
        {
          // Trims to exactly maxCount: 261 entries with maxCount 256 gives RemoveRange(256, 5),
          // dropping the last five added.
          list.RemoveRange(maxCount, list.Count - maxCount);
        }

        result = true;
      }
      catch (Exception)
      {
        throw;
      }

      return result;
    }

    /// <summary>
    /// ファイルやフォルダの情報を検索する
    /// </summary>
    /// <param name="list">検索結果を格納するリスト</param>
    /// <returns>結果</returns>
    public bool FileSystemInfoFilter(List<FileSystemInfo> list)
    {
      bool result = false;

      try
      {
        foreach (FileSystemInfo info in list)
        {

        }

        result = true;
      }
      catch (Exception)
      {
        throw;
      }

      return result;
    }

    private void treeExplorer_DoubleClick(object sender, EventArgs e)
    {
      UltraTree tree = sender as UltraTree;

      // Raised only when the sender is an UltraTree, a handler is attached and a node is active;
      // handlers get the tree as sender, not the node, and read ActiveNode themselves.
      if ((tree != null) && (NodeDoubleClick != null))
      {
        UltraTreeNode node = treeExplorer.ActiveNode;

        if (node != null)
        {
          NodeDoubleClick(sender, e);
        }
      }
    }

    private void treeExplorer_Click(object sender, EventArgs e)
    {
      UltraTree tree = sender as UltraTree;

      // Same conditions as the double click handler above.
      if ((tree != null) && (NodeClick != null))
      {
        UltraTreeNode node = treeExplorer.ActiveNode;

        if (node != null)
        {
          NodeClick(sender, e);
        }
      }
    }
  }
}
