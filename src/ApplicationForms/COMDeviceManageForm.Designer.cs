namespace BraraVia.ApplicationForms
{
    partial class COMDeviceManageForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("板子0");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("板子1");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("COM1", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2});
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("COM2");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("串口设备", new System.Windows.Forms.TreeNode[] {
            treeNode3,
            treeNode4});
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(COMDeviceManageForm));
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusMain = new System.Windows.Forms.ToolStripStatusLabel();
            this.treeViewCOM = new System.Windows.Forms.TreeView();
            this.imageListCOMTree = new System.Windows.Forms.ImageList(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.dataGridViewRelay = new System.Windows.Forms.DataGridView();
            this.ColIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColIOFlag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColStatus = new System.Windows.Forms.DataGridViewImageColumn();
            this.ColIsStatusReverse = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColDescribe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tsMenuItemAddCom = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.contextMenuStripCOM = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsMenuItemOpenCOM = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemModifyConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemAddBoard = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemDelCOM = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripBoard = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsMenuItemDisableBoard = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemDelBoard = new System.Windows.Forms.ToolStripMenuItem();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRelay)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.contextMenuStripCOM.SuspendLayout();
            this.contextMenuStripBoard.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusMain});
            this.statusStrip1.Location = new System.Drawing.Point(0, 493);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(903, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusMain
            // 
            this.toolStripStatusMain.Name = "toolStripStatusMain";
            this.toolStripStatusMain.Size = new System.Drawing.Size(188, 17);
            this.toolStripStatusMain.Text = "串口设备管理：用于配置串口设备";
            // 
            // treeViewCOM
            // 
            this.treeViewCOM.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.treeViewCOM.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.treeViewCOM.ImageIndex = 0;
            this.treeViewCOM.ImageList = this.imageListCOMTree;
            this.treeViewCOM.Location = new System.Drawing.Point(6, 30);
            this.treeViewCOM.Name = "treeViewCOM";
            treeNode1.Name = "Board0";
            treeNode1.Text = "板子0";
            treeNode2.Name = "板子1";
            treeNode2.Text = "板子1";
            treeNode3.Name = "COM1";
            treeNode3.Text = "COM1";
            treeNode4.Name = "COM2";
            treeNode4.Text = "COM2";
            treeNode5.Name = "COMRoot";
            treeNode5.Text = "串口设备";
            this.treeViewCOM.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode5});
            this.treeViewCOM.SelectedImageIndex = 0;
            this.treeViewCOM.Size = new System.Drawing.Size(180, 460);
            this.treeViewCOM.TabIndex = 0;
            this.treeViewCOM.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeViewCOM_NodeMouseClick);
            this.treeViewCOM.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.treeViewCOM_MouseDoubleClick);
            // 
            // imageListCOMTree
            // 
            this.imageListCOMTree.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageListCOMTree.ImageSize = new System.Drawing.Size(16, 16);
            this.imageListCOMTree.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 12);
            this.label1.TabIndex = 4;
            // 
            // dataGridViewRelay
            // 
            this.dataGridViewRelay.AllowUserToAddRows = false;
            this.dataGridViewRelay.AllowUserToDeleteRows = false;
            this.dataGridViewRelay.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewRelay.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dataGridViewRelay.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewRelay.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColIndex,
            this.ColIOFlag,
            this.ColStatus,
            this.ColIsStatusReverse,
            this.ColDescribe});
            this.dataGridViewRelay.Location = new System.Drawing.Point(192, 30);
            this.dataGridViewRelay.Name = "dataGridViewRelay";
            this.dataGridViewRelay.RowHeadersWidth = 32;
            this.dataGridViewRelay.RowTemplate.Height = 23;
            this.dataGridViewRelay.Size = new System.Drawing.Size(705, 460);
            this.dataGridViewRelay.TabIndex = 5;
            this.dataGridViewRelay.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridViewRelay_CellBeginEdit);
            this.dataGridViewRelay.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewRelay_CellDoubleClick);
            this.dataGridViewRelay.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewRelay_CellEndEdit);
            // 
            // ColIndex
            // 
            this.ColIndex.HeaderText = "编号";
            this.ColIndex.Name = "ColIndex";
            this.ColIndex.ReadOnly = true;
            this.ColIndex.Width = 64;
            // 
            // ColIOFlag
            // 
            this.ColIOFlag.HeaderText = "输入/输出";
            this.ColIOFlag.Name = "ColIOFlag";
            this.ColIOFlag.ReadOnly = true;
            // 
            // ColStatus
            // 
            this.ColStatus.HeaderText = "状态";
            this.ColStatus.Image = ResourceImage.RelayUnknown;
            this.ColStatus.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Stretch;
            this.ColStatus.Name = "ColStatus";
            this.ColStatus.Width = 64;
            // 
            // ColIsStatusReverse
            // 
            this.ColIsStatusReverse.HeaderText = "常开";
            this.ColIsStatusReverse.Name = "ColIsStatusReverse";
            this.ColIsStatusReverse.Width = 64;
            // 
            // ColDescribe
            // 
            this.ColDescribe.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColDescribe.HeaderText = "描述";
            this.ColDescribe.Name = "ColDescribe";
            // 
            // tsMenuItemAddCom
            // 
            this.tsMenuItemAddCom.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tsMenuItemAddCom.Name = "tsMenuItemAddCom";
            this.tsMenuItemAddCom.Size = new System.Drawing.Size(68, 21);
            this.tsMenuItemAddCom.Text = "添加串口";
            this.tsMenuItemAddCom.Click += new System.EventHandler(this.tsMenuItemAddCom_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenuItemAddCom});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(903, 25);
            this.menuStrip1.TabIndex = 6;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // contextMenuStripCOM
            // 
            this.contextMenuStripCOM.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenuItemOpenCOM,
            this.tsMenuItemModifyConfig,
            this.tsMenuItemAddBoard,
            this.tsMenuItemDelCOM});
            this.contextMenuStripCOM.Name = "contextMenuStripCOM";
            this.contextMenuStripCOM.Size = new System.Drawing.Size(153, 114);
            // 
            // tsMenuItemOpenCOM
            // 
            this.tsMenuItemOpenCOM.Name = "tsMenuItemOpenCOM";
            this.tsMenuItemOpenCOM.Size = new System.Drawing.Size(152, 22);
            this.tsMenuItemOpenCOM.Text = "开启串口";
            this.tsMenuItemOpenCOM.Click += new System.EventHandler(this.tsMenuItemOpenCOM_Click);
            // 
            // tsMenuItemModifyConfig
            // 
            this.tsMenuItemModifyConfig.Name = "tsMenuItemModifyConfig";
            this.tsMenuItemModifyConfig.Size = new System.Drawing.Size(152, 22);
            this.tsMenuItemModifyConfig.Text = "修改配置";
            this.tsMenuItemModifyConfig.Visible = false;
            this.tsMenuItemModifyConfig.Click += new System.EventHandler(this.tsMenuItemModifyConfig_Click);
            // 
            // tsMenuItemAddBoard
            // 
            this.tsMenuItemAddBoard.Name = "tsMenuItemAddBoard";
            this.tsMenuItemAddBoard.Size = new System.Drawing.Size(152, 22);
            this.tsMenuItemAddBoard.Text = "添加板子";
            this.tsMenuItemAddBoard.Click += new System.EventHandler(this.tsMenuItemAddBoard_Click);
            // 
            // tsMenuItemDelCOM
            // 
            this.tsMenuItemDelCOM.Name = "tsMenuItemDelCOM";
            this.tsMenuItemDelCOM.Size = new System.Drawing.Size(152, 22);
            this.tsMenuItemDelCOM.Text = "删除";
            this.tsMenuItemDelCOM.Click += new System.EventHandler(this.tsMenuItemDelCOM_Click);
            // 
            // contextMenuStripBoard
            // 
            this.contextMenuStripBoard.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenuItemDisableBoard,
            this.tsMenuItemDelBoard});
            this.contextMenuStripBoard.Name = "contextMenuStripBoard";
            this.contextMenuStripBoard.Size = new System.Drawing.Size(101, 48);
            // 
            // tsMenuItemDisableBoard
            // 
            this.tsMenuItemDisableBoard.Name = "tsMenuItemDisableBoard";
            this.tsMenuItemDisableBoard.Size = new System.Drawing.Size(100, 22);
            this.tsMenuItemDisableBoard.Text = "禁用";
            this.tsMenuItemDisableBoard.Click += new System.EventHandler(this.tsMenuItemDisableBoard_Click);
            // 
            // tsMenuItemDelBoard
            // 
            this.tsMenuItemDelBoard.Name = "tsMenuItemDelBoard";
            this.tsMenuItemDelBoard.Size = new System.Drawing.Size(100, 22);
            this.tsMenuItemDelBoard.Text = "删除";
            this.tsMenuItemDelBoard.Click += new System.EventHandler(this.tsMenuItemDelBoard_Click);
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.HeaderText = "状态";
            this.dataGridViewImageColumn1.Image = ResourceImage.RelayUnknown;
            this.dataGridViewImageColumn1.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Stretch;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.Width = 64;
            // 
            // COMDeviceManageForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(903, 515);
            this.Controls.Add(this.dataGridViewRelay);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.treeViewCOM);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "COMDeviceManageForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "串口设备管理";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.COMDeviceManageForm_FormClosing);
            this.Load += new System.EventHandler(this.COMDeviceManageForm_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRelay)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.contextMenuStripCOM.ResumeLayout(false);
            this.contextMenuStripBoard.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusMain;
        private System.Windows.Forms.TreeView treeViewCOM;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dataGridViewRelay;
        private System.Windows.Forms.ImageList imageListCOMTree;
        private System.Windows.Forms.ToolStripMenuItem tsMenuItemAddCom;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripCOM;
        private System.Windows.Forms.ToolStripMenuItem tsMenuItemModifyConfig;
        private System.Windows.Forms.ToolStripMenuItem tsMenuItemAddBoard;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripBoard;
        private System.Windows.Forms.ToolStripMenuItem tsMenuItemDisableBoard;
        private System.Windows.Forms.ToolStripMenuItem tsMenuItemOpenCOM;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColIOFlag;
        private System.Windows.Forms.DataGridViewImageColumn ColStatus;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColIsStatusReverse;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDescribe;
        private System.Windows.Forms.ToolStripMenuItem tsMenuItemDelBoard;
        private System.Windows.Forms.ToolStripMenuItem tsMenuItemDelCOM;
    }
}
