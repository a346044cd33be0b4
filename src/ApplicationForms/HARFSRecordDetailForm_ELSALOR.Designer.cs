namespace BraraVia.ApplicationForms
{
    partial class HARFSRecordDetailForm_ELSALOR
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.btEmportToExcel = new System.Windows.Forms.Button();
            this.labelTitle = new System.Windows.Forms.Label();
            this.listViewRecord = new System.Windows.Forms.ListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnCount = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnTime = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnPart = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnDuty = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnName = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnWorkID = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnSmileScore = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnRecord = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.labelQueryInfo = new System.Windows.Forms.Label();
            this.mBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.buttonPrevPage = new System.Windows.Forms.Button();
            this.buttonNextPage = new System.Windows.Forms.Button();
            this.comboBoxPage = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // btEmportToExcel
            // 
            this.btEmportToExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btEmportToExcel.Location = new System.Drawing.Point(821, 541);
            this.btEmportToExcel.Name = "btEmportToExcel";
            this.btEmportToExcel.Size = new System.Drawing.Size(75, 23);
            this.btEmportToExcel.TabIndex = 0;
            this.btEmportToExcel.Text = "导出";
            this.btEmportToExcel.UseVisualStyleBackColor = true;
            this.btEmportToExcel.Click += new System.EventHandler(this.btEmportToExcel_Click);
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelTitle.Location = new System.Drawing.Point(1, 9);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(226, 14);
            this.labelTitle.TabIndex = 1;
            this.labelTitle.Text = "10月文明礼仪考核明细表-张三";
            // 
            // listViewRecord
            // 
            this.listViewRecord.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewRecord.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnCount,
            this.columnTime,
            this.columnPart,
            this.columnDuty,
            this.columnName,
            this.columnWorkID,
            this.columnSmileScore,
            this.columnRecord});
            this.listViewRecord.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.listViewRecord.FullRowSelect = true;
            this.listViewRecord.GridLines = true;
            this.listViewRecord.Location = new System.Drawing.Point(4, 42);
            this.listViewRecord.Name = "listViewRecord";
            this.listViewRecord.Size = new System.Drawing.Size(892, 493);
            this.listViewRecord.TabIndex = 2;
            this.listViewRecord.UseCompatibleStateImageBehavior = false;
            this.listViewRecord.View = System.Windows.Forms.View.Details;
            this.listViewRecord.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listViewRecord_MouseDoubleClick);
            this.listViewRecord.Resize += new System.EventHandler(this.listViewRecord_Resize);
            this.listViewRecord.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listViewRecord_ColumnClick);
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
            // columnTime
            // 
            this.columnTime.Text = "时间";
            this.columnTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnTime.Width = 120;
            // 
            // columnPart
            // 
            this.columnPart.Text = "班组";
            this.columnPart.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnPart.Width = 0;
            // 
            // columnDuty
            // 
            this.columnDuty.Text = "岗位";
            this.columnDuty.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnDuty.Width = 0;
            // 
            // columnName
            // 
            this.columnName.Text = "姓名";
            this.columnName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnName.Width = 120;
            // 
            // columnWorkID
            // 
            this.columnWorkID.Text = "工号";
            this.columnWorkID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // columnSmileScore
            // 
            this.columnSmileScore.Text = "微笑考核得分";
            this.columnSmileScore.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnSmileScore.Width = 120;
            // 
            // columnRecord
            // 
            this.columnRecord.Width = 0;
            // 
            // labelQueryInfo
            // 
            this.labelQueryInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelQueryInfo.AutoSize = true;
            this.labelQueryInfo.Location = new System.Drawing.Point(261, 546);
            this.labelQueryInfo.Name = "labelQueryInfo";
            this.labelQueryInfo.Size = new System.Drawing.Size(119, 12);
            this.labelQueryInfo.TabIndex = 3;
            this.labelQueryInfo.Text = "查询结果：共0条记录";
            // 
            // mBackgroundWorker
            // 
            this.mBackgroundWorker.WorkerReportsProgress = true;
            this.mBackgroundWorker.WorkerSupportsCancellation = true;
            this.mBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.mBackgroundWorker_DoWork);
            this.mBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.mBackgroundWorker_RunWorkerCompleted);
            this.mBackgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.mBackgroundWorker_ProgressChanged);
            // 
            // buttonPrevPage
            // 
            this.buttonPrevPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonPrevPage.Location = new System.Drawing.Point(3, 541);
            this.buttonPrevPage.Name = "buttonPrevPage";
            this.buttonPrevPage.Size = new System.Drawing.Size(75, 23);
            this.buttonPrevPage.TabIndex = 4;
            this.buttonPrevPage.Text = "上一页";
            this.buttonPrevPage.UseVisualStyleBackColor = true;
            this.buttonPrevPage.Click += new System.EventHandler(this.buttonPrevPage_Click);
            // 
            // buttonNextPage
            // 
            this.buttonNextPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonNextPage.Location = new System.Drawing.Point(186, 541);
            this.buttonNextPage.Name = "buttonNextPage";
            this.buttonNextPage.Size = new System.Drawing.Size(75, 23);
            this.buttonNextPage.TabIndex = 5;
            this.buttonNextPage.Text = "下一页";
            this.buttonNextPage.UseVisualStyleBackColor = true;
            this.buttonNextPage.Click += new System.EventHandler(this.buttonNextPage_Click);
            // 
            // comboBoxPage
            // 
            this.comboBoxPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.comboBoxPage.FormattingEnabled = true;
            this.comboBoxPage.Location = new System.Drawing.Point(78, 542);
            this.comboBoxPage.Name = "comboBoxPage";
            this.comboBoxPage.Size = new System.Drawing.Size(108, 20);
            this.comboBoxPage.TabIndex = 6;
            this.comboBoxPage.SelectedIndexChanged += new System.EventHandler(this.comboBoxPage_SelectedIndexChanged);
            // 
            // HARFSRecordDetailForm_ELSALOR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(902, 567);
            this.Controls.Add(this.comboBoxPage);
            this.Controls.Add(this.buttonNextPage);
            this.Controls.Add(this.buttonPrevPage);
            this.Controls.Add(this.labelQueryInfo);
            this.Controls.Add(this.listViewRecord);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.btEmportToExcel);
            this.Name = "HARFSRecordDetailForm_ELSALOR";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "收费员服务考核记录明细表";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.HARFSRecordDetailForm_ELSALOR_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btEmportToExcel;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.ListView listViewRecord;
        private System.Windows.Forms.ColumnHeader columnHeader1;        
        private System.Windows.Forms.ColumnHeader columnPart;
        private System.Windows.Forms.ColumnHeader columnDuty;
        private System.Windows.Forms.ColumnHeader columnName;
        private System.Windows.Forms.ColumnHeader columnSmileScore;
        private System.Windows.Forms.ColumnHeader columnTime;
        private System.Windows.Forms.Label labelQueryInfo;
        private System.Windows.Forms.ColumnHeader columnCount;
        private System.Windows.Forms.ColumnHeader columnWorkID;
        private System.ComponentModel.BackgroundWorker mBackgroundWorker;
        private System.Windows.Forms.ColumnHeader columnRecord;
        private System.Windows.Forms.Button buttonPrevPage;
        private System.Windows.Forms.Button buttonNextPage;
        private System.Windows.Forms.ComboBox comboBoxPage;


    }
}
