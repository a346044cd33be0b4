namespace BraraVia.ApplicationForms
{
    partial class HARFSManualCheckReportForm_MELNORIO
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.listViewSampleDetail = new System.Windows.Forms.ListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStripRecord = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsMenuItemDownVideo = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.labelEMName = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labelEMID = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.labelYear = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.labelMonth = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.labelEMScore = new System.Windows.Forms.Label();
            this.listViewCheckerInfo = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStripChecker = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsMenuItemQueryDetail = new System.Windows.Forms.ToolStripMenuItem();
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
            this.col_Sum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsStatusLabelStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.backgroundWorkerQuery = new System.ComponentModel.BackgroundWorker();
            this.mMediaPlayer = new BIMS_MediaControls.MediaCTL_Player();
            this.contextMenuStripRecord.SuspendLayout();
            this.contextMenuStripChecker.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCheckReport)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listViewSampleDetail
            // 
            this.listViewSampleDetail.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader9,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8});
            this.listViewSampleDetail.ContextMenuStrip = this.contextMenuStripRecord;
            this.listViewSampleDetail.FullRowSelect = true;
            this.listViewSampleDetail.GridLines = true;
            this.listViewSampleDetail.Location = new System.Drawing.Point(6, 542);
            this.listViewSampleDetail.Name = "listViewSampleDetail";
            this.listViewSampleDetail.Size = new System.Drawing.Size(352, 108);
            this.listViewSampleDetail.TabIndex = 0;
            this.listViewSampleDetail.UseCompatibleStateImageBehavior = false;
            this.listViewSampleDetail.View = System.Windows.Forms.View.Details;
            this.listViewSampleDetail.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listViewSampleDetail_MouseDoubleClick);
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
            // columnHeader7
            // 
            this.columnHeader7.Text = "录像";
            this.columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader7.Width = 0;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "微笑得分";
            this.columnHeader8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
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
            this.tsMenuItemDownVideo.Text = "导出视频";
            this.tsMenuItemDownVideo.Click += new System.EventHandler(this.tsMenuItemDownVideo_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "姓名：";
            // 
            // labelEMName
            // 
            this.labelEMName.AutoSize = true;
            this.labelEMName.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEMName.Location = new System.Drawing.Point(56, 44);
            this.labelEMName.Name = "labelEMName";
            this.labelEMName.Size = new System.Drawing.Size(41, 12);
            this.labelEMName.TabIndex = 1;
            this.labelEMName.Text = "张三";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(112, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "工号：";
            // 
            // labelEMID
            // 
            this.labelEMID.AutoSize = true;
            this.labelEMID.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEMID.Location = new System.Drawing.Point(153, 44);
            this.labelEMID.Name = "labelEMID";
            this.labelEMID.Size = new System.Drawing.Size(53, 12);
            this.labelEMID.TabIndex = 3;
            this.labelEMID.Text = "20170216";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 21);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 4;
            this.label5.Text = "年份：";
            // 
            // labelYear
            // 
            this.labelYear.AutoSize = true;
            this.labelYear.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelYear.Location = new System.Drawing.Point(56, 21);
            this.labelYear.Name = "labelYear";
            this.labelYear.Size = new System.Drawing.Size(29, 12);
            this.labelYear.TabIndex = 5;
            this.labelYear.Text = "2017";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(112, 21);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 6;
            this.label7.Text = "月份：";
            // 
            // labelMonth
            // 
            this.labelMonth.AutoSize = true;
            this.labelMonth.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelMonth.Location = new System.Drawing.Point(153, 21);
            this.labelMonth.Name = "labelMonth";
            this.labelMonth.Size = new System.Drawing.Size(11, 12);
            this.labelMonth.TabIndex = 7;
            this.labelMonth.Text = "2";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(15, 68);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 8;
            this.label9.Text = "考核得分：";
            // 
            // labelEMScore
            // 
            this.labelEMScore.AutoSize = true;
            this.labelEMScore.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEMScore.Location = new System.Drawing.Point(80, 68);
            this.labelEMScore.Name = "labelEMScore";
            this.labelEMScore.Size = new System.Drawing.Size(29, 12);
            this.labelEMScore.TabIndex = 9;
            this.labelEMScore.Text = "未知";
            // 
            // listViewCheckerInfo
            // 
            this.listViewCheckerInfo.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.listViewCheckerInfo.ContextMenuStrip = this.contextMenuStripChecker;
            this.listViewCheckerInfo.FullRowSelect = true;
            this.listViewCheckerInfo.GridLines = true;
            this.listViewCheckerInfo.Location = new System.Drawing.Point(8, 113);
            this.listViewCheckerInfo.MultiSelect = false;
            this.listViewCheckerInfo.Name = "listViewCheckerInfo";
            this.listViewCheckerInfo.Size = new System.Drawing.Size(350, 117);
            this.listViewCheckerInfo.TabIndex = 0;
            this.listViewCheckerInfo.UseCompatibleStateImageBehavior = false;
            this.listViewCheckerInfo.View = System.Windows.Forms.View.Details;
            this.listViewCheckerInfo.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listViewCheckerInfo_MouseDoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 0;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "姓名";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader2.Width = 100;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "工号";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader3.Width = 100;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "考核总分";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader4.Width = 100;
            // 
            // contextMenuStripChecker
            // 
            this.contextMenuStripChecker.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenuItemQueryDetail});
            this.contextMenuStripChecker.Name = "contextMenuStripChecker";
            this.contextMenuStripChecker.Size = new System.Drawing.Size(125, 26);
            // 
            // tsMenuItemQueryDetail
            // 
            this.tsMenuItemQueryDetail.Name = "tsMenuItemQueryDetail";
            this.tsMenuItemQueryDetail.Size = new System.Drawing.Size(124, 22);
            this.tsMenuItemQueryDetail.Text = "查看详细";
            this.tsMenuItemQueryDetail.Click += new System.EventHandler(this.tsMenuItemQueryDetail_Click);
            // 
            // dataGridViewCheckReport
            // 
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
            this.col_10,
            this.col_Sum});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckReport.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewCheckReport.Location = new System.Drawing.Point(366, 28);
            this.dataGridViewCheckReport.MultiSelect = false;
            this.dataGridViewCheckReport.Name = "dataGridViewCheckReport";
            this.dataGridViewCheckReport.RowHeadersVisible = false;
            this.dataGridViewCheckReport.RowTemplate.Height = 23;
            this.dataGridViewCheckReport.Size = new System.Drawing.Size(882, 622);
            this.dataGridViewCheckReport.TabIndex = 3;
            // 
            // ColumnItemTotal
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ColumnItemTotal.DefaultCellStyle = dataGridViewCellStyle3;
            this.ColumnItemTotal.HeaderText = "";
            this.ColumnItemTotal.Name = "ColumnItemTotal";
            this.ColumnItemTotal.ReadOnly = true;
            this.ColumnItemTotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnItemTotal.Width = 156;
            // 
            // col_Des
            // 
            this.col_Des.HeaderText = "考核项分解";
            this.col_Des.Name = "col_Des";
            this.col_Des.ReadOnly = true;
            this.col_Des.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_Des.Width = 288;
            // 
            // col_Score
            // 
            this.col_Score.HeaderText = "分值";
            this.col_Score.Name = "col_Score";
            this.col_Score.ReadOnly = true;
            this.col_Score.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_Score.Width = 46;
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
            // col_Sum
            // 
            this.col_Sum.HeaderText = "合计";
            this.col_Sum.Name = "col_Sum";
            this.col_Sum.ReadOnly = true;
            this.col_Sum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_Sum.Width = 46;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 101);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 10;
            this.label11.Text = "稽查员信息";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(4, 530);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 11;
            this.label12.Text = "抽样记录";
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsStatusLabelStatus});
            this.statusStrip1.Location = new System.Drawing.Point(0, 658);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1258, 22);
            this.statusStrip1.TabIndex = 13;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tsStatusLabelStatus
            // 
            this.tsStatusLabelStatus.Name = "tsStatusLabelStatus";
            this.tsStatusLabelStatus.Size = new System.Drawing.Size(68, 17);
            this.tsStatusLabelStatus.Text = "状态：就绪";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.labelEMName);
            this.groupBox1.Controls.Add(this.labelEMID);
            this.groupBox1.Controls.Add(this.labelYear);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.labelMonth);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.labelEMScore);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(6, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(352, 94);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "基本信息";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 230);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 12);
            this.label13.TabIndex = 15;
            this.label13.Text = "视频回放";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(364, 9);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(77, 12);
            this.label14.TabIndex = 16;
            this.label14.Text = "记录考核明细";
            // 
            // backgroundWorkerQuery
            // 
            this.backgroundWorkerQuery.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerQuery_DoWork);
            this.backgroundWorkerQuery.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerQuery_RunWorkerCompleted);
            // 
            // mMediaPlayer
            // 
            this.mMediaPlayer.BackColor = System.Drawing.Color.Black;
            this.mMediaPlayer.ForeColor = System.Drawing.Color.White;
            this.mMediaPlayer.iMediaDataMissThresh = 50;
            this.mMediaPlayer.iRTMsgDisplayMSeconds = 2000;
            this.mMediaPlayer.Location = new System.Drawing.Point(6, 244);
            this.mMediaPlayer.Name = "mMediaPlayer";
            this.mMediaPlayer.Size = new System.Drawing.Size(352, 283);
            this.mMediaPlayer.strBGText = "BIMS-媒体播放器";
            this.mMediaPlayer.strMissVideoText = "视频信号中断";
            this.mMediaPlayer.strSubInfo = "";
            this.mMediaPlayer.TabIndex = 17;
            this.mMediaPlayer.Text = "mediaCTL_Player1";
            // 
            // HARFSManualCheckReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(1258, 680);
            this.Controls.Add(this.mMediaPlayer);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.listViewCheckerInfo);
            this.Controls.Add(this.dataGridViewCheckReport);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.listViewSampleDetail);
            this.MaximumSize = new System.Drawing.Size(1274, 719);
            this.MinimumSize = new System.Drawing.Size(1274, 719);
            this.Name = "HARFSManualCheckReportForm_MELNORIO";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "文明礼仪人工考核明细表";
            this.Load += new System.EventHandler(this.HARFSManualCheckReportForm_Load);
            this.contextMenuStripRecord.ResumeLayout(false);
            this.contextMenuStripChecker.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCheckReport)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListView listViewSampleDetail;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelEMScore;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label labelMonth;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label labelYear;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label labelEMID;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelEMName;
        private System.Windows.Forms.ListView listViewCheckerInfo;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.DataGridView dataGridViewCheckReport;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tsStatusLabelStatus;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripChecker;
        private System.Windows.Forms.ToolStripMenuItem tsMenuItemQueryDetail;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripRecord;
        private System.Windows.Forms.ToolStripMenuItem tsMenuItemDownVideo;
        private System.ComponentModel.BackgroundWorker backgroundWorkerQuery;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Sum;
        private BIMS_MediaControls.MediaCTL_Player mMediaPlayer;
    }
}
