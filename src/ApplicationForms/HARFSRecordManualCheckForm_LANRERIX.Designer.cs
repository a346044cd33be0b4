namespace BraraVia.ApplicationForms
{
    partial class HARFSRecordManualCheckForm_LANRERIX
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.labelDateTime = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.labelEMID = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.labelEMName = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labelSelectCount = new System.Windows.Forms.Label();
            this.listViewSelectItem = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnCount = new System.Windows.Forms.ColumnHeader();
            this.columnRecordTime = new System.Windows.Forms.ColumnHeader();
            this.columnSmileScore = new System.Windows.Forms.ColumnHeader();
            this.labelARPlay = new System.Windows.Forms.Label();
            this.btn_submit = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lb_AvgScore = new System.Windows.Forms.Label();
            this.mMediaPlayer = new BIMS_MediaControls.MediaCTL_Player();
            this.roadID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StartTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EndTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imageStandardValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SittingPostureValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RaiseHandValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WatchValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SmileValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NodValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PoliteLanguageValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MentalStatusValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotalScore = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.Location = new System.Drawing.Point(2, 7);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.dataGridView1);
            this.splitContainer1.Panel1.Controls.Add(this.labelDateTime);
            this.splitContainer1.Panel1.Controls.Add(this.label12);
            this.splitContainer1.Panel1.Controls.Add(this.labelEMID);
            this.splitContainer1.Panel1.Controls.Add(this.label11);
            this.splitContainer1.Panel1.Controls.Add(this.labelEMName);
            this.splitContainer1.Panel1.Controls.Add(this.label10);
            this.splitContainer1.Panel1.Controls.Add(this.label2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.labelSelectCount);
            this.splitContainer1.Panel2.Controls.Add(this.listViewSelectItem);
            this.splitContainer1.Panel2.Controls.Add(this.labelARPlay);
            this.splitContainer1.Panel2.Controls.Add(this.mMediaPlayer);
            this.splitContainer1.Size = new System.Drawing.Size(1317, 610);
            this.splitContainer1.SplitterDistance = 963;
            this.splitContainer1.TabIndex = 0;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.roadID,
            this.StartTime,
            this.EndTime,
            this.imageStandardValue,
            this.SittingPostureValue,
            this.RaiseHandValue,
            this.WatchValue,
            this.SmileValue,
            this.NodValue,
            this.PoliteLanguageValue,
            this.MentalStatusValue,
            this.TotalScore});
            this.dataGridView1.Location = new System.Drawing.Point(3, 96);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(957, 511);
            this.dataGridView1.TabIndex = 15;
            this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
            // 
            // labelDateTime
            // 
            this.labelDateTime.AutoSize = true;
            this.labelDateTime.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelDateTime.Location = new System.Drawing.Point(695, 66);
            this.labelDateTime.Name = "labelDateTime";
            this.labelDateTime.Size = new System.Drawing.Size(17, 12);
            this.labelDateTime.TabIndex = 14;
            this.labelDateTime.Text = "无";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(630, 66);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 13;
            this.label12.Text = "检查日期：";
            // 
            // labelEMID
            // 
            this.labelEMID.AutoSize = true;
            this.labelEMID.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEMID.Location = new System.Drawing.Point(483, 66);
            this.labelEMID.Name = "labelEMID";
            this.labelEMID.Size = new System.Drawing.Size(17, 12);
            this.labelEMID.TabIndex = 12;
            this.labelEMID.Text = "无";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(407, 66);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(77, 12);
            this.label11.TabIndex = 11;
            this.label11.Text = "被查人工号：";
            // 
            // labelEMName
            // 
            this.labelEMName.AutoSize = true;
            this.labelEMName.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEMName.Location = new System.Drawing.Point(282, 66);
            this.labelEMName.Name = "labelEMName";
            this.labelEMName.Size = new System.Drawing.Size(17, 12);
            this.labelEMName.TabIndex = 10;
            this.labelEMName.Text = "无";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(207, 66);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 12);
            this.label10.TabIndex = 9;
            this.label10.Text = "被查人姓名：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("SimSun", 14.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(305, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(289, 19);
            this.label2.TabIndex = 8;
            this.label2.Text = "收费员文明服务专项稽查记录表";
            // 
            // labelSelectCount
            // 
            this.labelSelectCount.AutoSize = true;
            this.labelSelectCount.Location = new System.Drawing.Point(5, 315);
            this.labelSelectCount.Name = "labelSelectCount";
            this.labelSelectCount.Size = new System.Drawing.Size(107, 12);
            this.labelSelectCount.TabIndex = 6;
            this.labelSelectCount.Text = "抽取记录（共0条）";
            // 
            // listViewSelectItem
            // 
            this.listViewSelectItem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewSelectItem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listViewSelectItem.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnCount,
            this.columnRecordTime,
            this.columnSmileScore});
            this.listViewSelectItem.FullRowSelect = true;
            this.listViewSelectItem.GridLines = true;
            this.listViewSelectItem.Location = new System.Drawing.Point(7, 330);
            this.listViewSelectItem.MultiSelect = false;
            this.listViewSelectItem.Name = "listViewSelectItem";
            this.listViewSelectItem.Size = new System.Drawing.Size(335, 277);
            this.listViewSelectItem.TabIndex = 5;
            this.listViewSelectItem.UseCompatibleStateImageBehavior = false;
            this.listViewSelectItem.View = System.Windows.Forms.View.Details;
            this.listViewSelectItem.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listViewSelectItem_MouseDoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 0;
            // 
            // columnCount
            // 
            this.columnCount.Text = "序号";
            this.columnCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // columnRecordTime
            // 
            this.columnRecordTime.Text = "记录时间";
            this.columnRecordTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnRecordTime.Width = 120;
            // 
            // columnSmileScore
            // 
            this.columnSmileScore.Text = "微笑得分";
            this.columnSmileScore.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelARPlay
            // 
            this.labelARPlay.AutoSize = true;
            this.labelARPlay.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.labelARPlay.ForeColor = System.Drawing.Color.Black;
            this.labelARPlay.Location = new System.Drawing.Point(3, 7);
            this.labelARPlay.Name = "labelARPlay";
            this.labelARPlay.Size = new System.Drawing.Size(53, 12);
            this.labelARPlay.TabIndex = 4;
            this.labelARPlay.Text = "录像回放";
            // 
            // btn_submit
            // 
            this.btn_submit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_submit.Location = new System.Drawing.Point(835, 634);
            this.btn_submit.Name = "btn_submit";
            this.btn_submit.Size = new System.Drawing.Size(127, 23);
            this.btn_submit.TabIndex = 7;
            this.btn_submit.Text = "提交";
            this.btn_submit.UseVisualStyleBackColor = true;
            this.btn_submit.Click += new System.EventHandler(this.btn_submit_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 639);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 9;
            this.label1.Text = "平均分：";
            // 
            // lb_AvgScore
            // 
            this.lb_AvgScore.AutoSize = true;
            this.lb_AvgScore.BackColor = System.Drawing.Color.White;
            this.lb_AvgScore.Location = new System.Drawing.Point(69, 639);
            this.lb_AvgScore.Name = "lb_AvgScore";
            this.lb_AvgScore.Size = new System.Drawing.Size(23, 12);
            this.lb_AvgScore.TabIndex = 10;
            this.lb_AvgScore.Text = "0.0";
            // 
            // mMediaPlayer
            // 
            this.mMediaPlayer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mMediaPlayer.BackColor = System.Drawing.Color.Black;
            this.mMediaPlayer.ForeColor = System.Drawing.Color.White;
            this.mMediaPlayer.iRTMsgDisplayMSeconds = 2000;
            this.mMediaPlayer.Location = new System.Drawing.Point(7, 22);
            this.mMediaPlayer.Name = "mMediaPlayer";
            this.mMediaPlayer.Size = new System.Drawing.Size(335, 288);
            this.mMediaPlayer.strBGText = "BIMS-媒体播放器";
            this.mMediaPlayer.strMissVideoText = "视频信号中断";
            this.mMediaPlayer.TabIndex = 3;
            // 
            // roadID
            // 
            this.roadID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.roadID.DefaultCellStyle = dataGridViewCellStyle1;
            this.roadID.Frozen = true;
            this.roadID.HeaderText = "车道";
            this.roadID.MaxInputLength = 20;
            this.roadID.Name = "roadID";
            this.roadID.ReadOnly = true;
            this.roadID.Width = 80;
            // 
            // StartTime
            // 
            this.StartTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Format = "t";
            dataGridViewCellStyle2.NullValue = null;
            this.StartTime.DefaultCellStyle = dataGridViewCellStyle2;
            this.StartTime.Frozen = true;
            this.StartTime.HeaderText = "起点时间";
            this.StartTime.Name = "StartTime";
            this.StartTime.ReadOnly = true;
            this.StartTime.Width = 80;
            // 
            // EndTime
            // 
            this.EndTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Format = "t";
            dataGridViewCellStyle3.NullValue = null;
            this.EndTime.DefaultCellStyle = dataGridViewCellStyle3;
            this.EndTime.Frozen = true;
            this.EndTime.HeaderText = "止点时间";
            this.EndTime.Name = "EndTime";
            this.EndTime.ReadOnly = true;
            this.EndTime.Width = 80;
            // 
            // imageStandardValue
            // 
            this.imageStandardValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "N1";
            dataGridViewCellStyle4.NullValue = "0";
            this.imageStandardValue.DefaultCellStyle = dataGridViewCellStyle4;
            this.imageStandardValue.Frozen = true;
            this.imageStandardValue.HeaderText = "形象标准<=1分";
            this.imageStandardValue.Name = "imageStandardValue";
            this.imageStandardValue.Width = 80;
            // 
            // SittingPostureValue
            // 
            this.SittingPostureValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "N1";
            dataGridViewCellStyle5.NullValue = "0";
            this.SittingPostureValue.DefaultCellStyle = dataGridViewCellStyle5;
            this.SittingPostureValue.Frozen = true;
            this.SittingPostureValue.HeaderText = "坐姿<=0.5分";
            this.SittingPostureValue.Name = "SittingPostureValue";
            this.SittingPostureValue.Width = 80;
            // 
            // RaiseHandValue
            // 
            this.RaiseHandValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "N1";
            dataGridViewCellStyle6.NullValue = "0";
            this.RaiseHandValue.DefaultCellStyle = dataGridViewCellStyle6;
            this.RaiseHandValue.Frozen = true;
            this.RaiseHandValue.HeaderText = "扬手<=1.5分";
            this.RaiseHandValue.Name = "RaiseHandValue";
            this.RaiseHandValue.Width = 78;
            // 
            // WatchValue
            // 
            this.WatchValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "N1";
            dataGridViewCellStyle7.NullValue = "0";
            this.WatchValue.DefaultCellStyle = dataGridViewCellStyle7;
            this.WatchValue.Frozen = true;
            this.WatchValue.HeaderText = "注视<=1分";
            this.WatchValue.Name = "WatchValue";
            this.WatchValue.Width = 67;
            // 
            // SmileValue
            // 
            this.SmileValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Format = "N1";
            dataGridViewCellStyle8.NullValue = "0";
            this.SmileValue.DefaultCellStyle = dataGridViewCellStyle8;
            this.SmileValue.Frozen = true;
            this.SmileValue.HeaderText = "微笑<=2分";
            this.SmileValue.Name = "SmileValue";
            this.SmileValue.Width = 67;
            // 
            // NodValue
            // 
            this.NodValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Format = "N1";
            dataGridViewCellStyle9.NullValue = "0";
            this.NodValue.DefaultCellStyle = dataGridViewCellStyle9;
            this.NodValue.Frozen = true;
            this.NodValue.HeaderText = "点头<=1分";
            this.NodValue.Name = "NodValue";
            this.NodValue.Width = 67;
            // 
            // PoliteLanguageValue
            // 
            this.PoliteLanguageValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Format = "N1";
            dataGridViewCellStyle10.NullValue = "0";
            this.PoliteLanguageValue.DefaultCellStyle = dataGridViewCellStyle10;
            this.PoliteLanguageValue.Frozen = true;
            this.PoliteLanguageValue.HeaderText = "文明用语<=2分";
            this.PoliteLanguageValue.Name = "PoliteLanguageValue";
            this.PoliteLanguageValue.Width = 80;
            // 
            // MentalStatusValue
            // 
            this.MentalStatusValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Format = "N1";
            dataGridViewCellStyle11.NullValue = "0";
            this.MentalStatusValue.DefaultCellStyle = dataGridViewCellStyle11;
            this.MentalStatusValue.Frozen = true;
            this.MentalStatusValue.HeaderText = "精神状态<=1分";
            this.MentalStatusValue.Name = "MentalStatusValue";
            this.MentalStatusValue.Width = 80;
            // 
            // TotalScore
            // 
            this.TotalScore.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Format = "N1";
            dataGridViewCellStyle12.NullValue = "0";
            this.TotalScore.DefaultCellStyle = dataGridViewCellStyle12;
            this.TotalScore.Frozen = true;
            this.TotalScore.HeaderText = "合计分";
            this.TotalScore.Name = "TotalScore";
            this.TotalScore.ReadOnly = true;
            this.TotalScore.Width = 80;
            // 
            // HARFSRecordManualCheckForm_LANRERIX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1321, 674);
            this.Controls.Add(this.lb_AvgScore);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_submit);
            this.Controls.Add(this.splitContainer1);
            this.Name = "HARFSRecordManualCheckForm_LANRERIX";
            this.Text = "HARFSRecordManualCheckForm_MELNORIO";
            this.Load += new System.EventHandler(this.HARFSRecordManualCheckForm_LANRERIX_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label labelARPlay;
        private BIMS_MediaControls.MediaCTL_Player mMediaPlayer;
        private System.Windows.Forms.Label labelSelectCount;
        private System.Windows.Forms.ListView listViewSelectItem;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnCount;
        private System.Windows.Forms.ColumnHeader columnRecordTime;
        private System.Windows.Forms.ColumnHeader columnSmileScore;
        private System.Windows.Forms.Button btn_submit;
        private System.Windows.Forms.Label labelDateTime;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label labelEMID;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label labelEMName;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn roadID;
        private System.Windows.Forms.DataGridViewTextBoxColumn StartTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn EndTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn imageStandardValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn SittingPostureValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn RaiseHandValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn WatchValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn SmileValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn NodValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn PoliteLanguageValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn MentalStatusValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotalScore;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lb_AvgScore;
    }
}
