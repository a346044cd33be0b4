namespace BraraVia.ApplicationForms
{
    partial class ManualTaskForm_Query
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManualTaskForm_Query));
            this.listViewSamples = new System.Windows.Forms.ListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStripRecord = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsMenuItemDownVideo = new System.Windows.Forms.ToolStripMenuItem();
            this.labelScore = new System.Windows.Forms.Label();
            this.dataGridViewCheckReport = new System.Windows.Forms.DataGridView();
            this.ColumnItemTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Des = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Score = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelSampleCount = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelTaskCode = new System.Windows.Forms.Label();
            this.labelCheckManInfo = new System.Windows.Forms.Label();
            this.labelCheckTime = new System.Windows.Forms.Label();
            this.labelCheckedManInfo = new System.Windows.Forms.Label();
            this.labelHandoutMan = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelTitle = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnConfirm = new System.Windows.Forms.Button();
            this.buttonEmport = new System.Windows.Forms.Button();
            this.mMediaPlayer = new BIMS_MediaControls.MediaCTL_Player();
            this.contextMenuStripRecord.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCheckReport)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listViewSamples
            // 
            this.listViewSamples.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewSamples.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader9,
            this.columnHeader6,
            this.columnHeader8});
            this.listViewSamples.ContextMenuStrip = this.contextMenuStripRecord;
            this.listViewSamples.FullRowSelect = true;
            this.listViewSamples.GridLines = true;
            this.listViewSamples.Location = new System.Drawing.Point(10, 333);
            this.listViewSamples.Name = "listViewSamples";
            this.listViewSamples.Size = new System.Drawing.Size(350, 343);
            this.listViewSamples.TabIndex = 0;
            this.listViewSamples.UseCompatibleStateImageBehavior = false;
            this.listViewSamples.View = System.Windows.Forms.View.Details;
            this.listViewSamples.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listViewSamples_MouseDoubleClick);
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "";
            this.columnHeader5.Width = 0;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "序号";
            this.columnHeader9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "时间";
            this.columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader6.Width = 160;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "微笑得分";
            this.columnHeader8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader8.Width = 120;
            // 
            // contextMenuStripRecord
            // 
            this.contextMenuStripRecord.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenuItemDownVideo});
            this.contextMenuStripRecord.Name = "contextMenuStripRecord";
            this.contextMenuStripRecord.Size = new System.Drawing.Size(125, 26);
            // 
            // tsMenuItemDownVideo
            // 
            this.tsMenuItemDownVideo.Name = "tsMenuItemDownVideo";
            this.tsMenuItemDownVideo.Size = new System.Drawing.Size(124, 22);
            this.tsMenuItemDownVideo.Text = "下载录像";
            this.tsMenuItemDownVideo.Click += new System.EventHandler(this.tsMenuItemDownVideo_Click);
            // 
            // labelScore
            // 
            this.labelScore.AutoSize = true;
            this.labelScore.Location = new System.Drawing.Point(19, 98);
            this.labelScore.Name = "labelScore";
            this.labelScore.Size = new System.Drawing.Size(65, 12);
            this.labelScore.TabIndex = 8;
            this.labelScore.Text = "考核得分：";
            // 
            // dataGridViewCheckReport
            // 
            this.dataGridViewCheckReport.AllowUserToAddRows = false;
            this.dataGridViewCheckReport.AllowUserToDeleteRows = false;
            this.dataGridViewCheckReport.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dataGridViewCheckReport.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridViewCheckReport.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckReport.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewCheckReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewCheckReport.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnItemTotal,
            this.col_Des,
            this.col_Score,
            this.col_1,
            this.col_2,
            this.col_3,
            this.col_4,
            this.col_5,
            this.col_6,
            this.col_7,
            this.col_8,
            this.col_9,
            this.col_10});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckReport.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewCheckReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewCheckReport.Location = new System.Drawing.Point(5, 198);
            this.dataGridViewCheckReport.MultiSelect = false;
            this.dataGridViewCheckReport.Name = "dataGridViewCheckReport";
            this.dataGridViewCheckReport.ReadOnly = true;
            this.dataGridViewCheckReport.RowHeadersVisible = false;
            this.dataGridViewCheckReport.RowTemplate.Height = 23;
            this.dataGridViewCheckReport.Size = new System.Drawing.Size(762, 443);
            this.dataGridViewCheckReport.TabIndex = 3;
            // 
            // ColumnItemTotal
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ColumnItemTotal.DefaultCellStyle = dataGridViewCellStyle3;
            this.ColumnItemTotal.HeaderText = "考核项目";
            this.ColumnItemTotal.Name = "ColumnItemTotal";
            this.ColumnItemTotal.ReadOnly = true;
            this.ColumnItemTotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnItemTotal.Width = 128;
            // 
            // col_Des
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.col_Des.DefaultCellStyle = dataGridViewCellStyle4;
            this.col_Des.HeaderText = "分值";
            this.col_Des.Name = "col_Des";
            this.col_Des.ReadOnly = true;
            this.col_Des.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_Des.Width = 48;
            // 
            // col_Score
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.col_Score.DefaultCellStyle = dataGridViewCellStyle5;
            this.col_Score.HeaderText = "内容要求";
            this.col_Score.Name = "col_Score";
            this.col_Score.ReadOnly = true;
            this.col_Score.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_Score.Width = 256;
            // 
            // col_1
            // 
            this.col_1.HeaderText = "1";
            this.col_1.Name = "col_1";
            this.col_1.ReadOnly = true;
            this.col_1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_1.Width = 32;
            // 
            // col_2
            // 
            this.col_2.HeaderText = "2";
            this.col_2.Name = "col_2";
            this.col_2.ReadOnly = true;
            this.col_2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_2.Width = 32;
            // 
            // col_3
            // 
            this.col_3.HeaderText = "3";
            this.col_3.Name = "col_3";
            this.col_3.ReadOnly = true;
            this.col_3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_3.Width = 32;
            // 
            // col_4
            // 
            this.col_4.HeaderText = "4";
            this.col_4.Name = "col_4";
            this.col_4.ReadOnly = true;
            this.col_4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_4.Width = 32;
            // 
            // col_5
            // 
            this.col_5.HeaderText = "5";
            this.col_5.Name = "col_5";
            this.col_5.ReadOnly = true;
            this.col_5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_5.Width = 32;
            // 
            // col_6
            // 
            this.col_6.HeaderText = "6";
            this.col_6.Name = "col_6";
            this.col_6.ReadOnly = true;
            this.col_6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_6.Width = 32;
            // 
            // col_7
            // 
            this.col_7.HeaderText = "7";
            this.col_7.Name = "col_7";
            this.col_7.ReadOnly = true;
            this.col_7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_7.Width = 32;
            // 
            // col_8
            // 
            this.col_8.HeaderText = "8";
            this.col_8.Name = "col_8";
            this.col_8.ReadOnly = true;
            this.col_8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_8.Width = 32;
            // 
            // col_9
            // 
            this.col_9.HeaderText = "9";
            this.col_9.Name = "col_9";
            this.col_9.ReadOnly = true;
            this.col_9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_9.Width = 32;
            // 
            // col_10
            // 
            this.col_10.HeaderText = "10";
            this.col_10.Name = "col_10";
            this.col_10.ReadOnly = true;
            this.col_10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_10.Width = 32;
            // 
            // labelSampleCount
            // 
            this.labelSampleCount.AutoSize = true;
            this.labelSampleCount.Location = new System.Drawing.Point(10, 316);
            this.labelSampleCount.Name = "labelSampleCount";
            this.labelSampleCount.Size = new System.Drawing.Size(107, 12);
            this.labelSampleCount.TabIndex = 11;
            this.labelSampleCount.Text = "抽样记录（共0条）";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelTaskCode);
            this.groupBox1.Controls.Add(this.labelCheckManInfo);
            this.groupBox1.Controls.Add(this.labelCheckTime);
            this.groupBox1.Controls.Add(this.labelCheckedManInfo);
            this.groupBox1.Controls.Add(this.labelHandoutMan);
            this.groupBox1.Controls.Add(this.labelScore);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(5, 45);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(762, 145);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "基本信息";
            // 
            // labelTaskCode
            // 
            this.labelTaskCode.AutoSize = true;
            this.labelTaskCode.Location = new System.Drawing.Point(19, 18);
            this.labelTaskCode.Name = "labelTaskCode";
            this.labelTaskCode.Size = new System.Drawing.Size(65, 12);
            this.labelTaskCode.TabIndex = 23;
            this.labelTaskCode.Text = "考核批号：";
            // 
            // labelCheckManInfo
            // 
            this.labelCheckManInfo.AutoSize = true;
            this.labelCheckManInfo.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelCheckManInfo.Location = new System.Drawing.Point(19, 58);
            this.labelCheckManInfo.Name = "labelCheckManInfo";
            this.labelCheckManInfo.Size = new System.Drawing.Size(65, 12);
            this.labelCheckManInfo.TabIndex = 20;
            this.labelCheckManInfo.Text = "考 核 人：";
            // 
            // labelCheckTime
            // 
            this.labelCheckTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCheckTime.AutoSize = true;
            this.labelCheckTime.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelCheckTime.Location = new System.Drawing.Point(19, 118);
            this.labelCheckTime.Name = "labelCheckTime";
            this.labelCheckTime.Size = new System.Drawing.Size(65, 12);
            this.labelCheckTime.TabIndex = 22;
            this.labelCheckTime.Text = "考核日期：";
            // 
            // labelCheckedManInfo
            // 
            this.labelCheckedManInfo.AutoSize = true;
            this.labelCheckedManInfo.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelCheckedManInfo.Location = new System.Drawing.Point(19, 38);
            this.labelCheckedManInfo.Name = "labelCheckedManInfo";
            this.labelCheckedManInfo.Size = new System.Drawing.Size(65, 12);
            this.labelCheckedManInfo.TabIndex = 21;
            this.labelCheckedManInfo.Text = "被考核人：";
            // 
            // labelHandoutMan
            // 
            this.labelHandoutMan.AutoSize = true;
            this.labelHandoutMan.Location = new System.Drawing.Point(19, 78);
            this.labelHandoutMan.Name = "labelHandoutMan";
            this.labelHandoutMan.Size = new System.Drawing.Size(65, 12);
            this.labelHandoutMan.TabIndex = 16;
            this.labelHandoutMan.Text = "分 发 人：";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 6);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 12);
            this.label13.TabIndex = 15;
            this.label13.Text = "录像回放";
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tableLayoutPanel1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.mMediaPlayer);
            this.splitContainer1.Panel2.Controls.Add(this.label13);
            this.splitContainer1.Panel2.Controls.Add(this.listViewSamples);
            this.splitContainer1.Panel2.Controls.Add(this.labelSampleCount);
            this.splitContainer1.Size = new System.Drawing.Size(1152, 681);
            this.splitContainer1.SplitterDistance = 774;
            this.splitContainer1.TabIndex = 17;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.labelTitle, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.dataGridViewCheckReport, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25.25424F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 74.74577F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(772, 679);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTitle.Font = new System.Drawing.Font("SimSun", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelTitle.Location = new System.Drawing.Point(5, 2);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(762, 38);
            this.labelTitle.TabIndex = 16;
            this.labelTitle.Text = "文明礼仪人工考核明细报表";
            this.labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnConfirm);
            this.panel1.Controls.Add(this.buttonEmport);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(5, 649);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(762, 25);
            this.panel1.TabIndex = 17;
            // 
            // btnConfirm
            // 
            this.btnConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConfirm.Location = new System.Drawing.Point(533, 1);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(75, 23);
            this.btnConfirm.TabIndex = 1;
            this.btnConfirm.Text = "考核确认";
            this.btnConfirm.UseVisualStyleBackColor = true;
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // buttonEmport
            // 
            this.buttonEmport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEmport.Location = new System.Drawing.Point(678, 1);
            this.buttonEmport.Name = "buttonEmport";
            this.buttonEmport.Size = new System.Drawing.Size(75, 23);
            this.buttonEmport.TabIndex = 0;
            this.buttonEmport.Text = "导出";
            this.buttonEmport.UseVisualStyleBackColor = true;
            this.buttonEmport.Click += new System.EventHandler(this.buttonEmport_Click);
            // 
            // mMediaPlayer
            // 
            this.mMediaPlayer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mMediaPlayer.BackColor = System.Drawing.Color.Black;
            this.mMediaPlayer.ForeColor = System.Drawing.Color.White;
            this.mMediaPlayer.iMediaDataMissThresh = 50;
            this.mMediaPlayer.iRTMsgDisplayMSeconds = 3000;
            this.mMediaPlayer.Location = new System.Drawing.Point(10, 21);
            this.mMediaPlayer.Name = "mMediaPlayer";
            this.mMediaPlayer.Size = new System.Drawing.Size(352, 288);
            this.mMediaPlayer.strBGText = "BIMS-媒体播放器";
            this.mMediaPlayer.strMissVideoText = "视频信号中断";
            this.mMediaPlayer.strSubInfo = "";
            this.mMediaPlayer.TabIndex = 12;
            // 
            // ManualTaskForm_Query
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(1152, 681);
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ManualTaskForm_Query";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "文明礼仪人工考核明细报表窗口";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ManualTaskForm_Query_FormClosed);
            this.Load += new System.EventHandler(this.ManualTaskForm_Query_Load);
            this.contextMenuStripRecord.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCheckReport)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView listViewSamples;
        private System.Windows.Forms.Label labelScore;
        private System.Windows.Forms.DataGridView dataGridViewCheckReport;
        private System.Windows.Forms.Label labelSampleCount;
        private BIMS_MediaControls.MediaCTL_Player mMediaPlayer;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripRecord;
        private System.Windows.Forms.ToolStripMenuItem tsMenuItemDownVideo;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnItemTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Des;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Score;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_2;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_3;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_4;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_5;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_6;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_7;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_8;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_9;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_10;
        private System.Windows.Forms.Label labelHandoutMan;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Label labelTaskCode;
        private System.Windows.Forms.Label labelCheckManInfo;
        private System.Windows.Forms.Label labelCheckTime;
        private System.Windows.Forms.Label labelCheckedManInfo;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnConfirm;
        private System.Windows.Forms.Button buttonEmport;
    }
}
