namespace BraraVia.ApplicationForms
{
    partial class HARFSRecordManualCheckForm_MIRIVEX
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.labelDateTime = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.labelEMID = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.labelEMName = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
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
            this.label2 = new System.Windows.Forms.Label();
            this.labelSelectCount = new System.Windows.Forms.Label();
            this.labelARPlay = new System.Windows.Forms.Label();
            this.listViewSelectItem = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnCount = new System.Windows.Forms.ColumnHeader();
            this.columnRecordTime = new System.Windows.Forms.ColumnHeader();
            this.columnSmileScore = new System.Windows.Forms.ColumnHeader();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.buttonSubmitData = new System.Windows.Forms.Button();
            this.btEmport = new System.Windows.Forms.Button();
            this.mMediaPlayer = new BIMS_MediaControls.MediaCTL_Player();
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
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.Location = new System.Drawing.Point(2, 7);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.labelDateTime);
            this.splitContainer1.Panel1.Controls.Add(this.label12);
            this.splitContainer1.Panel1.Controls.Add(this.labelEMID);
            this.splitContainer1.Panel1.Controls.Add(this.label11);
            this.splitContainer1.Panel1.Controls.Add(this.labelEMName);
            this.splitContainer1.Panel1.Controls.Add(this.label10);
            this.splitContainer1.Panel1.Controls.Add(this.dataGridView1);
            this.splitContainer1.Panel1.Controls.Add(this.label2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.mMediaPlayer);
            this.splitContainer1.Panel2.Controls.Add(this.labelSelectCount);
            this.splitContainer1.Panel2.Controls.Add(this.labelARPlay);
            this.splitContainer1.Panel2.Controls.Add(this.listViewSelectItem);
            this.splitContainer1.Size = new System.Drawing.Size(1270, 697);
            this.splitContainer1.SplitterDistance = 894;
            this.splitContainer1.TabIndex = 0;
            // 
            // labelDateTime
            // 
            this.labelDateTime.AutoSize = true;
            this.labelDateTime.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelDateTime.Location = new System.Drawing.Point(293, 69);
            this.labelDateTime.Name = "labelDateTime";
            this.labelDateTime.Size = new System.Drawing.Size(17, 12);
            this.labelDateTime.TabIndex = 7;
            this.labelDateTime.Text = "无";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(228, 69);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 6;
            this.label12.Text = "考核日期：";
            // 
            // labelEMID
            // 
            this.labelEMID.AutoSize = true;
            this.labelEMID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEMID.Location = new System.Drawing.Point(174, 69);
            this.labelEMID.Name = "labelEMID";
            this.labelEMID.Size = new System.Drawing.Size(17, 12);
            this.labelEMID.TabIndex = 5;
            this.labelEMID.Text = "无";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(133, 69);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 12);
            this.label11.TabIndex = 4;
            this.label11.Text = "工号：";
            // 
            // labelEMName
            // 
            this.labelEMName.AutoSize = true;
            this.labelEMName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEMName.Location = new System.Drawing.Point(75, 69);
            this.labelEMName.Name = "labelEMName";
            this.labelEMName.Size = new System.Drawing.Size(17, 12);
            this.labelEMName.TabIndex = 3;
            this.labelEMName.Text = "无";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 69);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 2;
            this.label10.Text = "被考核人：";
            // 
            // dataGridView1
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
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
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.Location = new System.Drawing.Point(9, 96);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(878, 594);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridView1_CellBeginEdit);
            this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
            this.dataGridView1.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseClick);
            this.dataGridView1.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridView1_CellPainting);
            this.dataGridView1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView1_DataError);
            // 
            // col_tItem
            // 
            this.col_tItem.HeaderText = "";
            this.col_tItem.Name = "col_tItem";
            this.col_tItem.ReadOnly = true;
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
            this.col_score1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col_score1.Width = 32;
            // 
            // col_score2
            // 
            this.col_score2.HeaderText = "";
            this.col_score2.Name = "col_score2";
            this.col_score2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col_score2.Width = 32;
            // 
            // col_score3
            // 
            this.col_score3.HeaderText = "";
            this.col_score3.Name = "col_score3";
            this.col_score3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col_score3.Width = 32;
            // 
            // col_score4
            // 
            this.col_score4.HeaderText = "";
            this.col_score4.Name = "col_score4";
            this.col_score4.Width = 32;
            // 
            // col_score5
            // 
            this.col_score5.HeaderText = "";
            this.col_score5.Name = "col_score5";
            this.col_score5.Width = 32;
            // 
            // col_score6
            // 
            this.col_score6.HeaderText = "";
            this.col_score6.Name = "col_score6";
            this.col_score6.Width = 32;
            // 
            // col_score7
            // 
            this.col_score7.HeaderText = "";
            this.col_score7.Name = "col_score7";
            this.col_score7.Width = 32;
            // 
            // col_score8
            // 
            this.col_score8.HeaderText = "";
            this.col_score8.Name = "col_score8";
            this.col_score8.Width = 32;
            // 
            // col_score9
            // 
            this.col_score9.HeaderText = "";
            this.col_score9.Name = "col_score9";
            this.col_score9.Width = 32;
            // 
            // col_score10
            // 
            this.col_score10.HeaderText = "";
            this.col_score10.Name = "col_score10";
            this.col_score10.Width = 32;
            // 
            // col_avgScore
            // 
            this.col_avgScore.HeaderText = "";
            this.col_avgScore.Name = "col_avgScore";
            this.col_avgScore.ReadOnly = true;
            this.col_avgScore.Width = 64;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 14.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(294, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(289, 19);
            this.label2.TabIndex = 1;
            this.label2.Text = "收费员文明礼仪抽样考核明细表";
            // 
            // labelSelectCount
            // 
            this.labelSelectCount.AutoSize = true;
            this.labelSelectCount.Location = new System.Drawing.Point(4, 309);
            this.labelSelectCount.Name = "labelSelectCount";
            this.labelSelectCount.Size = new System.Drawing.Size(107, 12);
            this.labelSelectCount.TabIndex = 3;
            this.labelSelectCount.Text = "抽取记录（共0条）";
            // 
            // labelARPlay
            // 
            this.labelARPlay.AutoSize = true;
            this.labelARPlay.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.labelARPlay.ForeColor = System.Drawing.Color.Black;
            this.labelARPlay.Location = new System.Drawing.Point(4, 3);
            this.labelARPlay.Name = "labelARPlay";
            this.labelARPlay.Size = new System.Drawing.Size(53, 12);
            this.labelARPlay.TabIndex = 2;
            this.labelARPlay.Text = "录像回放";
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
            this.listViewSelectItem.Location = new System.Drawing.Point(6, 324);
            this.listViewSelectItem.MultiSelect = false;
            this.listViewSelectItem.Name = "listViewSelectItem";
            this.listViewSelectItem.Size = new System.Drawing.Size(352, 366);
            this.listViewSelectItem.TabIndex = 1;
            this.listViewSelectItem.UseCompatibleStateImageBehavior = false;
            this.listViewSelectItem.View = System.Windows.Forms.View.Details;
            this.listViewSelectItem.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listViewSelectItem_MouseClick);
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
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(4, 724);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 12);
            this.label8.TabIndex = 1;
            this.label8.Text = "稽查员签名：";
            this.label8.Visible = true;
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.Location = new System.Drawing.Point(81, 720);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(100, 21);
            this.textBox1.TabIndex = 2;
            this.textBox1.Visible = true;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(181, 724);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 3;
            this.label9.Text = "签名密码：";
            this.label9.Visible = true;
            // 
            // textBox2
            // 
            this.textBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox2.Location = new System.Drawing.Point(246, 720);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(100, 21);
            this.textBox2.TabIndex = 4;
            this.textBox2.Visible = true;
            // 
            // buttonSubmitData
            // 
            this.buttonSubmitData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSubmitData.Location = new System.Drawing.Point(737, 710);
            this.buttonSubmitData.Name = "buttonSubmitData";
            this.buttonSubmitData.Size = new System.Drawing.Size(75, 23);
            this.buttonSubmitData.TabIndex = 5;
            this.buttonSubmitData.Text = "提交";
            this.buttonSubmitData.UseVisualStyleBackColor = true;
            this.buttonSubmitData.Click += new System.EventHandler(this.buttonSubmitData_Click);
            // 
            // btEmport
            // 
            this.btEmport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btEmport.Location = new System.Drawing.Point(818, 710);
            this.btEmport.Name = "btEmport";
            this.btEmport.Size = new System.Drawing.Size(75, 23);
            this.btEmport.TabIndex = 6;
            this.btEmport.Text = "导出";
            this.btEmport.UseVisualStyleBackColor = true;
            this.btEmport.Click += new System.EventHandler(this.btEmport_Click);
            // 
            // mMediaPlayer
            // 
            this.mMediaPlayer.BackColor = System.Drawing.Color.Black;
            this.mMediaPlayer.ForeColor = System.Drawing.Color.White;
            this.mMediaPlayer.iRTMsgDisplayMSeconds = 3000;
            this.mMediaPlayer.Location = new System.Drawing.Point(6, 18);
            this.mMediaPlayer.Name = "mMediaPlayer";
            this.mMediaPlayer.Size = new System.Drawing.Size(352, 288);
            this.mMediaPlayer.strBGText = "BIMS-媒体播放器";
            this.mMediaPlayer.strMissVideoText = "视频信号中断";
            this.mMediaPlayer.TabIndex = 4;
            // 
            // HARFSRecordManualCheckForm_MIRIVEX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(1273, 742);
            this.Controls.Add(this.btEmport);
            this.Controls.Add(this.buttonSubmitData);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.splitContainer1);
            this.Name = "HARFSRecordManualCheckForm_MIRIVEX";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "文明礼仪考评记录稽查窗口";
            this.Load += new System.EventHandler(this.HARFSRecordManualCheckForm_MIRIVEX_Load);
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
        private System.Windows.Forms.Label labelSelectCount;
        private System.Windows.Forms.Label labelARPlay;
        private System.Windows.Forms.ListView listViewSelectItem;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnCount;
        private System.Windows.Forms.ColumnHeader columnRecordTime;
        private System.Windows.Forms.ColumnHeader columnSmileScore;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Button buttonSubmitData;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelEMName;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label labelDateTime;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label labelEMID;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btEmport;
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
