namespace BraraVia.ApplicationForms
{
    partial class HARFSManualCheckReportForm_MIRIVEX
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.col_tItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_order = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_dItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_score1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_score2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_score3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_score4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_score5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_score6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_score7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_score8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_score9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_score10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_avgScore = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.labelEMName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            this.labelEMID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            this.labelYear.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            this.labelMonth.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            this.labelEMScore.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckReport.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewCheckReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewCheckReport.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_tItem,
            this.col_order,
            this.col_dItem,
            this.col_score1,
            this.col_score2,
            this.col_score3,
            this.col_score4,
            this.col_score5,
            this.col_score6,
            this.col_score7,
            this.col_score8,
            this.col_score9,
            this.col_score10,
            this.col_avgScore});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            this.dataGridViewCheckReport.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridViewCheckReport_DataError);
            // 
            // col_tItem
            // 
            this.col_tItem.HeaderText = "";
            this.col_tItem.Name = "col_tItem";
            this.col_tItem.ReadOnly = true;
            this.col_tItem.Width = 128;
            // 
            // col_order
            // 
            this.col_order.HeaderText = "";
            this.col_order.Name = "col_order";
            this.col_order.ReadOnly = true;
            this.col_order.Width = 32;
            // 
            // col_dItem
            // 
            this.col_dItem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col_dItem.HeaderText = "";
            this.col_dItem.Name = "col_dItem";
            this.col_dItem.ReadOnly = true;
            // 
            // col_score1
            // 
            this.col_score1.HeaderText = "";
            this.col_score1.Name = "col_score1";
            this.col_score1.ReadOnly = true;
            this.col_score1.Width = 32;
            // 
            // col_score2
            // 
            this.col_score2.HeaderText = "";
            this.col_score2.Name = "col_score2";
            this.col_score2.ReadOnly = true;
            this.col_score2.Width = 32;
            // 
            // col_score3
            // 
            this.col_score3.HeaderText = "";
            this.col_score3.Name = "col_score3";
            this.col_score3.ReadOnly = true;
            this.col_score3.Width = 32;
            // 
            // col_score4
            // 
            this.col_score4.HeaderText = "";
            this.col_score4.Name = "col_score4";
            this.col_score4.ReadOnly = true;
            this.col_score4.Width = 32;
            // 
            // col_score5
            // 
            this.col_score5.HeaderText = "";
            this.col_score5.Name = "col_score5";
            this.col_score5.ReadOnly = true;
            this.col_score5.Width = 32;
            // 
            // col_score6
            // 
            this.col_score6.HeaderText = "";
            this.col_score6.Name = "col_score6";
            this.col_score6.ReadOnly = true;
            this.col_score6.Width = 32;
            // 
            // col_score7
            // 
            this.col_score7.HeaderText = "";
            this.col_score7.Name = "col_score7";
            this.col_score7.ReadOnly = true;
            this.col_score7.Width = 32;
            // 
            // col_score8
            // 
            this.col_score8.HeaderText = "";
            this.col_score8.Name = "col_score8";
            this.col_score8.ReadOnly = true;
            this.col_score8.Width = 32;
            // 
            // col_score9
            // 
            this.col_score9.HeaderText = "";
            this.col_score9.Name = "col_score9";
            this.col_score9.ReadOnly = true;
            this.col_score9.Width = 32;
            // 
            // col_score10
            // 
            this.col_score10.HeaderText = "";
            this.col_score10.Name = "col_score10";
            this.col_score10.ReadOnly = true;
            this.col_score10.Width = 32;
            // 
            // col_avgScore
            // 
            this.col_avgScore.HeaderText = "";
            this.col_avgScore.Name = "col_avgScore";
            this.col_avgScore.ReadOnly = true;
            this.col_avgScore.Width = 64;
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
            this.statusStrip1.Location = new System.Drawing.Point(0, 659);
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
            this.mMediaPlayer.iRTMsgDisplayMSeconds = 2000;
            this.mMediaPlayer.Location = new System.Drawing.Point(5, 242);
            this.mMediaPlayer.Name = "mMediaPlayer";
            this.mMediaPlayer.Size = new System.Drawing.Size(352, 288);
            this.mMediaPlayer.strBGText = "BIMS-媒体播放器";
            this.mMediaPlayer.strMissVideoText = "视频信号中断";
            this.mMediaPlayer.TabIndex = 17;
            // 
            // HARFSManualCheckReportForm_MIRIVEX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(1258, 681);
            this.Controls.Add(this.mMediaPlayer);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.listViewCheckerInfo);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.listViewSampleDetail);
            this.Controls.Add(this.dataGridViewCheckReport);
            this.MaximumSize = new System.Drawing.Size(1274, 719);
            this.MinimumSize = new System.Drawing.Size(1274, 719);
            this.Name = "HARFSManualCheckReportForm_MIRIVEX";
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
        private System.Windows.Forms.DataGridViewTextBoxColumn col_tItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_order;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_dItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_score1;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_score2;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_score3;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_score4;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_score5;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_score6;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_score7;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_score8;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_score9;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_score10;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_avgScore;
        private BIMS_MediaControls.MediaCTL_Player mMediaPlayer;
    }
}
