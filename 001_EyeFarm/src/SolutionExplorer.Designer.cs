using System.Windows.Forms;

namespace EyeFarm
{
  partial class SolutionExplorer
  {
    /// <summary>
    /// 必要なデザイナー変数です。
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// 使用中のリソースをすべてクリーンアップします。
    /// </summary>
    /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region コンポーネント デザイナーで生成されたコード

    /// <summary>
    /// デザイナー サポートに必要なメソッドです。
    /// このメソッドの内容をコード エディターで変更しないでください。
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SolutionExplorer));
      this.treeExplorer = new Infragistics.Win.UltraWinTree.UltraTree();
      this.imageActive = new System.Windows.Forms.ImageList(this.components);
      this.imageExpanded = new System.Windows.Forms.ImageList(this.components);
      this.imageNode = new System.Windows.Forms.ImageList(this.components);
      this.imageSelect = new System.Windows.Forms.ImageList(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.treeExplorer)).BeginInit();
      this.SuspendLayout();
      // 
      // treeExplorer
      // 
      this.treeExplorer.DisplayStyle = Infragistics.Win.UltraWinTree.UltraTreeDisplayStyle.WindowsVista;
      this.treeExplorer.Dock = System.Windows.Forms.DockStyle.Fill;
      this.treeExplorer.Location = new System.Drawing.Point(0, 0);
      this.treeExplorer.Name = "treeExplorer";
      this.treeExplorer.NodeConnectorStyle = Infragistics.Win.UltraWinTree.NodeConnectorStyle.Solid;
      this.treeExplorer.Size = new System.Drawing.Size(180, 180);
      this.treeExplorer.TabIndex = 0;
      this.treeExplorer.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
      this.treeExplorer.Click += new System.EventHandler(this.treeExplorer_Click);
      this.treeExplorer.DoubleClick += new System.EventHandler(this.treeExplorer_DoubleClick);
      // 
      // imageActive
      // 
      this.imageActive.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageActive.ImageStream")));
      this.imageActive.TransparentColor = System.Drawing.Color.Fuchsia;
      this.imageActive.Images.SetKeyName(0, "iconActiveUnknown.bmp");
      this.imageActive.Images.SetKeyName(1, "iconActiveSolution.bmp");
      this.imageActive.Images.SetKeyName(2, "iconActiveProject.bmp");
      this.imageActive.Images.SetKeyName(3, "iconActiveConnect.bmp");
      this.imageActive.Images.SetKeyName(4, "iconActiveRecord.bmp");
      this.imageActive.Images.SetKeyName(5, "iconActiveViewDirectory.bmp");
      this.imageActive.Images.SetKeyName(6, "iconActiveViewFile.bmp");
      this.imageActive.Images.SetKeyName(7, "iconActiveGraphDirectory.bmp");
      this.imageActive.Images.SetKeyName(8, "iconActiveGraphFile.bmp");
      this.imageActive.Images.SetKeyName(9, "iconActiveMonitorDirectory.bmp");
      this.imageActive.Images.SetKeyName(10, "iconActiveMonitorFile.bmp");
      this.imageActive.Images.SetKeyName(11, "iconActiveAlertMail.bmp");
      this.imageActive.Images.SetKeyName(12, "iconActiveDiary.bmp");
      this.imageActive.Images.SetKeyName(13, "iconActiveNotCompatibleFile.bmp");
      this.imageActive.Images.SetKeyName(14, "iconActiveNotCompatibleDirectory.bmp");
      this.imageActive.Images.SetKeyName(15, "iconActiveOutputDirectory.bmp");
      // 
      // imageExpanded
      // 
      this.imageExpanded.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageExpanded.ImageStream")));
      this.imageExpanded.TransparentColor = System.Drawing.Color.Fuchsia;
      this.imageExpanded.Images.SetKeyName(0, "iconExpandedUnknown.bmp");
      this.imageExpanded.Images.SetKeyName(1, "iconExpandedSolution.bmp");
      this.imageExpanded.Images.SetKeyName(2, "iconExpandedProject.bmp");
      this.imageExpanded.Images.SetKeyName(3, "iconExpandedConnect.bmp");
      this.imageExpanded.Images.SetKeyName(4, "iconExpandedRecord.bmp");
      this.imageExpanded.Images.SetKeyName(5, "iconExpandedViewDirectory.bmp");
      this.imageExpanded.Images.SetKeyName(6, "iconExpandedViewFile.bmp");
      this.imageExpanded.Images.SetKeyName(7, "iconExpandedGraphDirectory.bmp");
      this.imageExpanded.Images.SetKeyName(8, "iconExpandedGraphFile.bmp");
      this.imageExpanded.Images.SetKeyName(9, "iconExpandedMonitorDirectory.bmp");
      this.imageExpanded.Images.SetKeyName(10, "iconExpandedMonitorFile.bmp");
      this.imageExpanded.Images.SetKeyName(11, "iconExpandedAlertMail.bmp");
      this.imageExpanded.Images.SetKeyName(12, "iconExpandedDiary.bmp");
      this.imageExpanded.Images.SetKeyName(13, "iconExpandedNotCompatibleFile.bmp");
      this.imageExpanded.Images.SetKeyName(14, "iconExpandedNotCompatibleDirectory.bmp");
      this.imageExpanded.Images.SetKeyName(15, "iconExpandedOutputDirectory.bmp");
      // 
      // imageNode
      // 
      this.imageNode.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageNode.ImageStream")));
      this.imageNode.TransparentColor = System.Drawing.Color.Fuchsia;
      this.imageNode.Images.SetKeyName(0, "iconUnknown.bmp");
      this.imageNode.Images.SetKeyName(1, "iconSolution.bmp");
      this.imageNode.Images.SetKeyName(2, "iconProject.bmp");
      this.imageNode.Images.SetKeyName(3, "iconConnect.bmp");
      this.imageNode.Images.SetKeyName(4, "iconRecord.bmp");
      this.imageNode.Images.SetKeyName(5, "iconViewDirectory.bmp");
      this.imageNode.Images.SetKeyName(6, "iconViewFile.bmp");
      this.imageNode.Images.SetKeyName(7, "iconGraphDirectory.bmp");
      this.imageNode.Images.SetKeyName(8, "iconGraphFile.bmp");
      this.imageNode.Images.SetKeyName(9, "iconMonitorDirectory.bmp");
      this.imageNode.Images.SetKeyName(10, "iconMonitorFile.bmp");
      this.imageNode.Images.SetKeyName(11, "iconAlertMail.bmp");
      this.imageNode.Images.SetKeyName(12, "iconDiary.bmp");
      this.imageNode.Images.SetKeyName(13, "iconNotCompatibleFile.bmp");
      this.imageNode.Images.SetKeyName(14, "iconNotCompatibleDirectory.bmp");
      this.imageNode.Images.SetKeyName(15, "iconOutputDirectory.bmp");
      // 
      // imageSelect
      // 
      this.imageSelect.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageSelect.ImageStream")));
      this.imageSelect.TransparentColor = System.Drawing.Color.Fuchsia;
      this.imageSelect.Images.SetKeyName(0, "iconSelectUnknown.bmp");
      this.imageSelect.Images.SetKeyName(1, "iconSelectSolution.bmp");
      this.imageSelect.Images.SetKeyName(2, "iconSelectProject.bmp");
      this.imageSelect.Images.SetKeyName(3, "iconSelectConnect.bmp");
      this.imageSelect.Images.SetKeyName(4, "iconSelectRecord.bmp");
      this.imageSelect.Images.SetKeyName(5, "iconSelectViewDirectory.bmp");
      this.imageSelect.Images.SetKeyName(6, "iconSelectViewFile.bmp");
      this.imageSelect.Images.SetKeyName(7, "iconSelectGraphDirectory.bmp");
      this.imageSelect.Images.SetKeyName(8, "iconSelectGraphFile.bmp");
      this.imageSelect.Images.SetKeyName(9, "iconSelectMonitorDirectory.bmp");
      this.imageSelect.Images.SetKeyName(10, "iconSelectMonitorFile.bmp");
      this.imageSelect.Images.SetKeyName(11, "iconSelectAlertMail.bmp");
      this.imageSelect.Images.SetKeyName(12, "iconSelectDiary.bmp");
      this.imageSelect.Images.SetKeyName(13, "iconSelectNotCompatibleFile.bmp");
      this.imageSelect.Images.SetKeyName(14, "iconSelectNotCompatibleDirectory.bmp");
      this.imageSelect.Images.SetKeyName(15, "iconSelectOutputDirectory.bmp");
      // 
      // SolutionExplorer
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.treeExplorer);
      this.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.Name = "SolutionExplorer";
      this.Size = new System.Drawing.Size(180, 180);
      ((System.ComponentModel.ISupportInitialize)(this.treeExplorer)).EndInit();
      this.ResumeLayout(false);

    }
    private ImageList imageActive;
    private ImageList imageExpanded;
    private ImageList imageNode;
    private ImageList imageSelect;
    public Infragistics.Win.UltraWinTree.UltraTree treeExplorer;

    #endregion
  }
}
