#region using
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
#endregion

namespace BraraVia.ApplicationForms
{
    /// <summary>
    /// 文件上传
    /// </summary>
    public partial class FileUploadForm
    {
        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileUploadForm));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.progressBarTotalTask = new System.Windows.Forms.ProgressBar();
            this.labelProgressTotalTask = new System.Windows.Forms.Label();
            this.progressBarCurrentTask = new System.Windows.Forms.ProgressBar();
            this.labelProgressCurrentTask = new System.Windows.Forms.Label();
            this.groupBoxTaskList = new System.Windows.Forms.GroupBox();
            this.listViewTaskInfo = new BIMS_FormControlLibrary.OverrideControls.CustomListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsButtonTaskEdit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsButtonStart = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsDropDownButton_qSet = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsMenuItem_AutoExecute = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemAutoClose = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsButtonStop = new System.Windows.Forms.ToolStripButton();
            this.tsComboBoxStopParam = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsButtonReload = new System.Windows.Forms.ToolStripButton();
            this.tsComboBoxReloadParam = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsButtonClear = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsStatuslable = new System.Windows.Forms.ToolStripStatusLabel();
            this.groupBox1.SuspendLayout();
            this.groupBoxTaskList.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // groupBox1
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.progressBarTotalTask);
            this.groupBox1.Controls.Add(this.labelProgressTotalTask);
            this.groupBox1.Controls.Add(this.progressBarCurrentTask);
            this.groupBox1.Controls.Add(this.labelProgressCurrentTask);
            this.groupBox1.Location = new System.Drawing.Point(5, 26);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(704, 112);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "任务进度";
            // progressBarTotalTask
            this.progressBarTotalTask.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBarTotalTask.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.progressBarTotalTask.Location = new System.Drawing.Point(5, 77);
            this.progressBarTotalTask.Name = "progressBarTotalTask";
            this.progressBarTotalTask.Size = new System.Drawing.Size(692, 23);
            this.progressBarTotalTask.TabIndex = 4;
            // labelProgressTotalTask
            this.labelProgressTotalTask.AutoSize = true;
            this.labelProgressTotalTask.Location = new System.Drawing.Point(6, 62);
            this.labelProgressTotalTask.Name = "labelProgressTotalTask";
            this.labelProgressTotalTask.Size = new System.Drawing.Size(41, 12);
            this.labelProgressTotalTask.TabIndex = 3;
            this.labelProgressTotalTask.Text = "总进度";
            // progressBarCurrentTask
            this.progressBarCurrentTask.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBarCurrentTask.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.progressBarCurrentTask.Location = new System.Drawing.Point(6, 36);
            this.progressBarCurrentTask.Name = "progressBarCurrentTask";
            this.progressBarCurrentTask.Size = new System.Drawing.Size(692, 23);
            this.progressBarCurrentTask.TabIndex = 2;
            // labelProgressCurrentTask
            this.labelProgressCurrentTask.AutoSize = true;
            this.labelProgressCurrentTask.Location = new System.Drawing.Point(6, 21);
            this.labelProgressCurrentTask.Name = "labelProgressCurrentTask";
            this.labelProgressCurrentTask.Size = new System.Drawing.Size(53, 12);
            this.labelProgressCurrentTask.TabIndex = 1;
            this.labelProgressCurrentTask.Text = "当前进度";
            // groupBoxTaskList
            this.groupBoxTaskList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxTaskList.Controls.Add(this.listViewTaskInfo);
            this.groupBoxTaskList.Location = new System.Drawing.Point(5, 145);
            this.groupBoxTaskList.Name = "groupBoxTaskList";
            this.groupBoxTaskList.Size = new System.Drawing.Size(704, 327);
            this.groupBoxTaskList.TabIndex = 6;
            this.groupBoxTaskList.TabStop = false;
            this.groupBoxTaskList.Text = "任务列表";
            // listViewTaskInfo
            this.listViewTaskInfo.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.listViewTaskInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewTaskInfo.FullRowSelect = true;
            this.listViewTaskInfo.GridLines = true;
            this.listViewTaskInfo.Location = new System.Drawing.Point(3, 17);
            this.listViewTaskInfo.Name = "listViewTaskInfo";
            this.listViewTaskInfo.Size = new System.Drawing.Size(698, 307);
            this.listViewTaskInfo.TabIndex = 0;
            this.listViewTaskInfo.UseCompatibleStateImageBehavior = false;
            this.listViewTaskInfo.View = System.Windows.Forms.View.Details;
            // columnHeader1
            this.columnHeader1.Width = 0;
            // columnHeader2
            this.columnHeader2.Text = "文件名";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader2.Width = 170;
            // columnHeader3
            this.columnHeader3.Text = "原始路径";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader3.Width = 200;
            // columnHeader4
            this.columnHeader4.Text = "目标路径";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader4.Width = 200;
            // columnHeader5
            this.columnHeader5.Text = "进度";
            this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader5.Width = 120;
            // toolStrip1
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsButtonTaskEdit,
            this.toolStripSeparator1,
            this.tsButtonStart,
            this.toolStripSeparator4,
            this.tsDropDownButton_qSet,
            this.toolStripSeparator5,
            this.tsButtonStop,
            this.tsComboBoxStopParam,
            this.toolStripSeparator2,
            this.tsButtonReload,
            this.tsComboBoxReloadParam,
            this.toolStripSeparator6,
            this.tsButtonClear,
            this.toolStripSeparator3});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(721, 25);
            this.toolStrip1.TabIndex = 11;
            this.toolStrip1.Text = "toolStrip1";
            // tsButtonTaskEdit
            this.tsButtonTaskEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsButtonTaskEdit.Image = ((System.Drawing.Image)(resources.GetObject("tsButtonTaskEdit.Image")));
            this.tsButtonTaskEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsButtonTaskEdit.Name = "tsButtonTaskEdit";
            this.tsButtonTaskEdit.Size = new System.Drawing.Size(60, 22);
            this.tsButtonTaskEdit.Text = "任务管理";
            this.tsButtonTaskEdit.Click += new System.EventHandler(this.tsButtonTaskEdit_Click);
            // toolStripSeparator1
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // tsButtonStart
            this.tsButtonStart.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsButtonStart.Image = ((System.Drawing.Image)(resources.GetObject("tsButtonStart.Image")));
            this.tsButtonStart.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsButtonStart.Name = "tsButtonStart";
            this.tsButtonStart.Size = new System.Drawing.Size(60, 22);
            this.tsButtonStart.Text = "开始上传";
            this.tsButtonStart.Click += new System.EventHandler(this.tsButtonStart_Click);
            // toolStripSeparator4
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // tsDropDownButton_qSet
            this.tsDropDownButton_qSet.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsDropDownButton_qSet.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsDropDownButton_qSet.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenuItem_AutoExecute,
            this.tsMenuItemAutoClose});
            this.tsDropDownButton_qSet.Image = ((System.Drawing.Image)(resources.GetObject("tsDropDownButton_qSet.Image")));
            this.tsDropDownButton_qSet.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsDropDownButton_qSet.Name = "tsDropDownButton_qSet";
            this.tsDropDownButton_qSet.Size = new System.Drawing.Size(69, 22);
            this.tsDropDownButton_qSet.Text = "快捷设置";
            // tsMenuItem_AutoExecute
            this.tsMenuItem_AutoExecute.Checked = true;
            this.tsMenuItem_AutoExecute.CheckOnClick = true;
            this.tsMenuItem_AutoExecute.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsMenuItem_AutoExecute.Name = "tsMenuItem_AutoExecute";
            this.tsMenuItem_AutoExecute.Size = new System.Drawing.Size(160, 22);
            this.tsMenuItem_AutoExecute.Text = "自动上传";
            // tsMenuItemAutoClose
            this.tsMenuItemAutoClose.CheckOnClick = true;
            this.tsMenuItemAutoClose.Name = "tsMenuItemAutoClose";
            this.tsMenuItemAutoClose.Size = new System.Drawing.Size(160, 22);
            this.tsMenuItemAutoClose.Text = "上传后自动关闭";
            // toolStripSeparator5
            this.toolStripSeparator5.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // tsButtonStop
            this.tsButtonStop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsButtonStop.Image = ((System.Drawing.Image)(resources.GetObject("tsButtonStop.Image")));
            this.tsButtonStop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsButtonStop.Name = "tsButtonStop";
            this.tsButtonStop.Size = new System.Drawing.Size(60, 22);
            this.tsButtonStop.Text = "停止上传";
            this.tsButtonStop.Click += new System.EventHandler(this.tsButtonStop_Click);
            // tsComboBoxStopParam
            this.tsComboBoxStopParam.Items.AddRange(new object[] {
            "当前任务",
            "全部任务"});
            this.tsComboBoxStopParam.Name = "tsComboBoxStopParam";
            this.tsComboBoxStopParam.Size = new System.Drawing.Size(121, 25);
            // toolStripSeparator2
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // tsButtonReload
            this.tsButtonReload.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsButtonReload.Image = ((System.Drawing.Image)(resources.GetObject("tsButtonReload.Image")));
            this.tsButtonReload.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsButtonReload.Name = "tsButtonReload";
            this.tsButtonReload.Size = new System.Drawing.Size(60, 22);
            this.tsButtonReload.Text = "重新载入";
            this.tsButtonReload.Click += new System.EventHandler(this.tsButtonReload_Click);
            // tsComboBoxReloadParam
            this.tsComboBoxReloadParam.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsComboBoxReloadParam.DropDownWidth = 100;
            this.tsComboBoxReloadParam.Items.AddRange(new object[] {
            "仅失败任务",
            "全部任务"});
            this.tsComboBoxReloadParam.Name = "tsComboBoxReloadParam";
            this.tsComboBoxReloadParam.Size = new System.Drawing.Size(121, 25);
            // toolStripSeparator6
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // tsButtonClear
            this.tsButtonClear.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsButtonClear.Image = ((System.Drawing.Image)(resources.GetObject("tsButtonClear.Image")));
            this.tsButtonClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsButtonClear.Name = "tsButtonClear";
            this.tsButtonClear.Size = new System.Drawing.Size(60, 22);
            this.tsButtonClear.Text = "清理记录";
            this.tsButtonClear.Click += new System.EventHandler(this.tsButtonClear_Click);
            // toolStripSeparator3
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // statusStrip1
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsStatuslable});
            this.statusStrip1.Location = new System.Drawing.Point(0, 475);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(721, 22);
            this.statusStrip1.TabIndex = 12;
            this.statusStrip1.Text = "statusStrip1";
            // tsStatuslable
            this.tsStatuslable.Name = "tsStatuslable";
            this.tsStatuslable.Size = new System.Drawing.Size(68, 17);
            this.tsStatuslable.Text = "状态：就绪";
            // FileUploadForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(721, 497);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.groupBoxTaskList);
            this.Controls.Add(this.groupBox1);
            this.Name = "FileUploadForm";
            this.Text = "BIMS-文件上传";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FileUploadForm_FormClosing);
            this.Load += new System.EventHandler(this.FileUploadForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBoxTaskList.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private GroupBox groupBox1;
        private ProgressBar progressBarTotalTask;
        private Label labelProgressTotalTask;
        private ProgressBar progressBarCurrentTask;
        private Label labelProgressCurrentTask;
        private GroupBox groupBoxTaskList;
        private BIMS_FormControlLibrary.OverrideControls.CustomListView listViewTaskInfo;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ToolStrip toolStrip1;
        private ToolStripButton tsButtonTaskEdit;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tsButtonStart;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton tsButtonStop;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton tsButtonClear;
        private ToolStripSeparator toolStripSeparator4;
        private StatusStrip statusStrip1;
        private ToolStripDropDownButton tsDropDownButton_qSet;
        private ToolStripMenuItem tsMenuItem_AutoExecute;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem tsMenuItemAutoClose;
        private ToolStripStatusLabel tsStatuslable;
        private ToolStripButton tsButtonReload;
        private ToolStripComboBox tsComboBoxReloadParam;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripComboBox tsComboBoxStopParam;
    }
}
