namespace BraraVia.ApplicationForms
{
    partial class ClassPlacingForm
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
            this.listViewReport = new System.Windows.Forms.ListView();
            this.cHeader = new System.Windows.Forms.ColumnHeader();
            this.cRank = new System.Windows.Forms.ColumnHeader();
            this.cClass = new System.Windows.Forms.ColumnHeader();
            this.cAvgScore = new System.Windows.Forms.ColumnHeader();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsStatusLabelState = new System.Windows.Forms.ToolStripStatusLabel();
            this.labelReportTitle = new System.Windows.Forms.Label();
            this.mBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.btEmport = new System.Windows.Forms.Button();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listViewReport
            // 
            this.listViewReport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewReport.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.cHeader,
            this.cRank,
            this.cClass,
            this.cAvgScore});
            this.listViewReport.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.listViewReport.FullRowSelect = true;
            this.listViewReport.GridLines = true;
            this.listViewReport.Location = new System.Drawing.Point(4, 32);
            this.listViewReport.MultiSelect = false;
            this.listViewReport.Name = "listViewReport";
            this.listViewReport.Size = new System.Drawing.Size(499, 409);
            this.listViewReport.TabIndex = 2;
            this.listViewReport.UseCompatibleStateImageBehavior = false;
            this.listViewReport.View = System.Windows.Forms.View.Details;
            // 
            // cHeader
            // 
            this.cHeader.Text = "";
            this.cHeader.Width = 0;
            // 
            // cRank
            // 
            this.cRank.Text = "排名";
            this.cRank.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cRank.Width = 120;
            // 
            // cClass
            // 
            this.cClass.Text = "班组";
            this.cClass.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cClass.Width = 144;
            // 
            // cAvgScore
            // 
            this.cAvgScore.Text = "平均分";
            this.cAvgScore.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cAvgScore.Width = 229;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsStatusLabelState});
            this.statusStrip1.Location = new System.Drawing.Point(0, 473);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(511, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tsStatusLabelState
            // 
            this.tsStatusLabelState.Name = "tsStatusLabelState";
            this.tsStatusLabelState.Size = new System.Drawing.Size(44, 17);
            this.tsStatusLabelState.Text = "状态：";
            // 
            // labelReportTitle
            // 
            this.labelReportTitle.AutoSize = true;
            this.labelReportTitle.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelReportTitle.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelReportTitle.Location = new System.Drawing.Point(0, 0);
            this.labelReportTitle.Name = "labelReportTitle";
            this.labelReportTitle.Size = new System.Drawing.Size(241, 20);
            this.labelReportTitle.TabIndex = 4;
            this.labelReportTitle.Text = "10月文明礼仪考核统计表";
            this.labelReportTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mBackgroundWorker
            // 
            this.mBackgroundWorker.WorkerReportsProgress = true;
            this.mBackgroundWorker.WorkerSupportsCancellation = true;
            this.mBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.mBackgroundWorker_DoWork);
            this.mBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.mBackgroundWorker_RunWorkerCompleted);
            // 
            // btEmport
            // 
            this.btEmport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btEmport.Location = new System.Drawing.Point(428, 447);
            this.btEmport.Name = "btEmport";
            this.btEmport.Size = new System.Drawing.Size(75, 23);
            this.btEmport.TabIndex = 5;
            this.btEmport.Text = "导出";
            this.btEmport.UseVisualStyleBackColor = true;
            this.btEmport.Click += new System.EventHandler(this.btEmport_Click);
            // 
            // ClassPlacingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(511, 495);
            this.Controls.Add(this.btEmport);
            this.Controls.Add(this.labelReportTitle);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.listViewReport);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ClassPlacingForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "站内班组考核排名";
            this.Load += new System.EventHandler(this.ClassPlacingForm_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListView listViewReport;
        private System.Windows.Forms.ColumnHeader cHeader;
        private System.Windows.Forms.ColumnHeader cClass;
        private System.Windows.Forms.ColumnHeader cAvgScore;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tsStatusLabelState;
        private System.Windows.Forms.Label labelReportTitle;
        private System.ComponentModel.BackgroundWorker mBackgroundWorker;
        private System.Windows.Forms.Button btEmport;
        private System.Windows.Forms.ColumnHeader cRank;
    }
}
