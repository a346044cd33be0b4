namespace BraraVia.ApplicationForms
{
    partial class HARFSReportForm_Default
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing )
        {
            if ( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( HARFSReportForm_ELSALOR ) );
            this.labelBeLoading = new System.Windows.Forms.Label();
            this.mBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.groupBoxLoadingInfo = new System.Windows.Forms.GroupBox();
            this.panelReport = new System.Windows.Forms.Panel();
            this.btChangeView = new System.Windows.Forms.Button();
            this.btPreviewPrint = new System.Windows.Forms.Button();
            this.btPrint = new System.Windows.Forms.Button();
            this.btEmportReport = new System.Windows.Forms.Button();
            this.labelReportTitle = new System.Windows.Forms.Label();
            this.listViewReport = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.mPrintDialog = new System.Windows.Forms.PrintDialog();
            this.mPrintDocument = new System.Drawing.Printing.PrintDocument();
            this.mPrintPreviewDialog = new System.Windows.Forms.PrintPreviewDialog();
            this.contextMenuStripCartogram = new System.Windows.Forms.ContextMenuStrip( this.components );
            this.tsMenuItemDataCartogram = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemCartogramMonth = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemCartogramWeek = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemCartogramDate = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemRecordDetail = new System.Windows.Forms.ToolStripMenuItem();
            this.reportCartogramView = new BraraVia.CartogramControls.CartogramMonthMulti();
            this.mLoadingGif = new BIMS_FormControlLibrary.AnimationControls.AnimationImageShow();
            this.groupBoxLoadingInfo.SuspendLayout();
            this.panelReport.SuspendLayout();
            this.contextMenuStripCartogram.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelBeLoading
            // 
            this.labelBeLoading.AutoSize = true;
            this.labelBeLoading.Font = new System.Drawing.Font( "宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)) );
            this.labelBeLoading.Location = new System.Drawing.Point( 120, 48 );
            this.labelBeLoading.Name = "labelBeLoading";
            this.labelBeLoading.Size = new System.Drawing.Size( 222, 21 );
            this.labelBeLoading.TabIndex = 0;
            this.labelBeLoading.Text = "正在统计，请稍后...";
            // 
            // mBackgroundWorker
            // 
            this.mBackgroundWorker.WorkerReportsProgress = true;
            this.mBackgroundWorker.WorkerSupportsCancellation = true;
            this.mBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler( this.mBackgroundWorker_DoWork );
            this.mBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler( this.mBackgroundWorker_RunWorkerCompleted );
            this.mBackgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler( this.mBackgroundWorker_ProgressChanged );
            // 
            // groupBoxLoadingInfo
            // 
            this.groupBoxLoadingInfo.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.groupBoxLoadingInfo.Controls.Add( this.labelBeLoading );
            this.groupBoxLoadingInfo.Controls.Add( this.mLoadingGif );
            this.groupBoxLoadingInfo.Location = new System.Drawing.Point( 233, 201 );
            this.groupBoxLoadingInfo.Name = "groupBoxLoadingInfo";
            this.groupBoxLoadingInfo.Size = new System.Drawing.Size( 403, 102 );
            this.groupBoxLoadingInfo.TabIndex = 2;
            this.groupBoxLoadingInfo.TabStop = false;
            // 
            // panelReport
            // 
            this.panelReport.Controls.Add( this.btChangeView );
            this.panelReport.Controls.Add( this.btPreviewPrint );
            this.panelReport.Controls.Add( this.btPrint );
            this.panelReport.Controls.Add( this.btEmportReport );
            this.panelReport.Controls.Add( this.labelReportTitle );
            this.panelReport.Controls.Add( this.listViewReport );
            this.panelReport.Controls.Add( this.reportCartogramView );
            this.panelReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelReport.Location = new System.Drawing.Point( 0, 0 );
            this.panelReport.Name = "panelReport";
            this.panelReport.Size = new System.Drawing.Size( 832, 514 );
            this.panelReport.TabIndex = 3;
            // 
            // btChangeView
            // 
            this.btChangeView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btChangeView.Location = new System.Drawing.Point( 745, 488 );
            this.btChangeView.Name = "btChangeView";
            this.btChangeView.Size = new System.Drawing.Size( 75, 23 );
            this.btChangeView.TabIndex = 5;
            this.btChangeView.Text = "柱状图";
            this.btChangeView.UseVisualStyleBackColor = true;
            this.btChangeView.Click += new System.EventHandler( this.btChangeView_Click );
            // 
            // btPreviewPrint
            // 
            this.btPreviewPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btPreviewPrint.Location = new System.Drawing.Point( 174, 488 );
            this.btPreviewPrint.Name = "btPreviewPrint";
            this.btPreviewPrint.Size = new System.Drawing.Size( 75, 23 );
            this.btPreviewPrint.TabIndex = 4;
            this.btPreviewPrint.Text = "打印预览";
            this.btPreviewPrint.UseVisualStyleBackColor = true;
            this.btPreviewPrint.Click += new System.EventHandler( this.btPreviewPrint_Click );
            // 
            // btPrint
            // 
            this.btPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btPrint.Location = new System.Drawing.Point( 93, 488 );
            this.btPrint.Name = "btPrint";
            this.btPrint.Size = new System.Drawing.Size( 75, 23 );
            this.btPrint.TabIndex = 3;
            this.btPrint.Text = "打印";
            this.btPrint.UseVisualStyleBackColor = true;
            this.btPrint.Click += new System.EventHandler( this.btPrint_Click );
            // 
            // btEmportReport
            // 
            this.btEmportReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btEmportReport.Location = new System.Drawing.Point( 12, 488 );
            this.btEmportReport.Name = "btEmportReport";
            this.btEmportReport.Size = new System.Drawing.Size( 75, 23 );
            this.btEmportReport.TabIndex = 2;
            this.btEmportReport.Text = "导出";
            this.btEmportReport.UseVisualStyleBackColor = true;
            this.btEmportReport.Click += new System.EventHandler( this.btEmportReport_Click );
            // 
            // labelReportTitle
            // 
            this.labelReportTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelReportTitle.AutoSize = true;
            this.labelReportTitle.Font = new System.Drawing.Font( "宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)) );
            this.labelReportTitle.Location = new System.Drawing.Point( 273, 9 );
            this.labelReportTitle.Name = "labelReportTitle";
            this.labelReportTitle.Size = new System.Drawing.Size( 230, 20 );
            this.labelReportTitle.TabIndex = 0;
            this.labelReportTitle.Text = "高速收费站8月考核报表";
            this.labelReportTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // listViewReport
            // 
            this.listViewReport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewReport.Columns.AddRange( new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8} );
            this.listViewReport.Font = new System.Drawing.Font( "宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)) );
            this.listViewReport.FullRowSelect = true;
            this.listViewReport.GridLines = true;
            this.listViewReport.Location = new System.Drawing.Point( 12, 32 );
            this.listViewReport.MultiSelect = false;
            this.listViewReport.Name = "listViewReport";
            this.listViewReport.Size = new System.Drawing.Size( 808, 450 );
            this.listViewReport.TabIndex = 1;
            this.listViewReport.UseCompatibleStateImageBehavior = false;
            this.listViewReport.View = System.Windows.Forms.View.Details;
            this.listViewReport.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler( this.listViewReport_MouseDoubleClick );
            this.listViewReport.Resize += new System.EventHandler( this.listViewReport_Resize );
            this.listViewReport.MouseDown += new System.Windows.Forms.MouseEventHandler( this.listViewReport_MouseDown );
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 0;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "工号";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader2.Width = 80;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "姓名";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader3.Width = 80;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "一般(0-79)";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader4.Width = 115;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "良好（80-89）";
            this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader5.Width = 115;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "优秀（90-100）";
            this.columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader6.Width = 115;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "综合评分";
            this.columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader7.Width = 115;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "业务量";
            this.columnHeader8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader8.Width = 115;
            // 
            // mPrintDialog
            // 
            this.mPrintDialog.Document = this.mPrintDocument;
            this.mPrintDialog.UseEXDialog = true;
            // 
            // mPrintDocument
            // 
            this.mPrintDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler( this.mPrintDocument_PrintPage );
            this.mPrintDocument.QueryPageSettings += new System.Drawing.Printing.QueryPageSettingsEventHandler( this.mPrintDocument_QueryPageSettings );
            this.mPrintDocument.EndPrint += new System.Drawing.Printing.PrintEventHandler( this.mPrintDocument_EndPrint );
            this.mPrintDocument.BeginPrint += new System.Drawing.Printing.PrintEventHandler( this.mPrintDocument_BeginPrint );
            // 
            // mPrintPreviewDialog
            // 
            this.mPrintPreviewDialog.AutoScrollMargin = new System.Drawing.Size( 0, 0 );
            this.mPrintPreviewDialog.AutoScrollMinSize = new System.Drawing.Size( 0, 0 );
            this.mPrintPreviewDialog.ClientSize = new System.Drawing.Size( 400, 300 );
            this.mPrintPreviewDialog.Document = this.mPrintDocument;
            this.mPrintPreviewDialog.Enabled = true;
            this.mPrintPreviewDialog.Icon = ((System.Drawing.Icon)(resources.GetObject( "mPrintPreviewDialog.Icon" )));
            this.mPrintPreviewDialog.Name = "mPrintPreviewDialog";
            this.mPrintPreviewDialog.Visible = false;
            // 
            // contextMenuStripCartogram
            // 
            this.contextMenuStripCartogram.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.tsMenuItemRecordDetail,
            this.tsMenuItemDataCartogram} );
            this.contextMenuStripCartogram.Name = "contextMenuStripCartogram";
            this.contextMenuStripCartogram.Size = new System.Drawing.Size( 125, 48 );
            // 
            // tsMenuItemDataCartogram
            // 
            this.tsMenuItemDataCartogram.DropDownItems.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.tsMenuItemCartogramMonth,
            this.tsMenuItemCartogramWeek,
            this.tsMenuItemCartogramDate} );
            this.tsMenuItemDataCartogram.Name = "tsMenuItemDataCartogram";
            this.tsMenuItemDataCartogram.Size = new System.Drawing.Size( 124, 22 );
            this.tsMenuItemDataCartogram.Text = "数据曲线";
            // 
            // tsMenuItemCartogramMonth
            // 
            this.tsMenuItemCartogramMonth.Name = "tsMenuItemCartogramMonth";
            this.tsMenuItemCartogramMonth.Size = new System.Drawing.Size( 152, 22 );
            this.tsMenuItemCartogramMonth.Text = "月数据";
            this.tsMenuItemCartogramMonth.Click += new System.EventHandler( this.tsMenuItemCartogramMonth_Click );
            // 
            // tsMenuItemCartogramWeek
            // 
            this.tsMenuItemCartogramWeek.Name = "tsMenuItemCartogramWeek";
            this.tsMenuItemCartogramWeek.Size = new System.Drawing.Size( 152, 22 );
            this.tsMenuItemCartogramWeek.Text = "周数据";
            this.tsMenuItemCartogramWeek.Click += new System.EventHandler( this.tsMenuItemCartogramWeek_Click );
            // 
            // tsMenuItemCartogramDate
            // 
            this.tsMenuItemCartogramDate.Name = "tsMenuItemCartogramDate";
            this.tsMenuItemCartogramDate.Size = new System.Drawing.Size( 152, 22 );
            this.tsMenuItemCartogramDate.Text = "日数据";
            this.tsMenuItemCartogramDate.Click += new System.EventHandler( this.tsMenuItemCartogramDate_Click );
            // 
            // tsMenuItemRecordDetail
            // 
            this.tsMenuItemRecordDetail.Name = "tsMenuItemRecordDetail";
            this.tsMenuItemRecordDetail.Size = new System.Drawing.Size( 124, 22 );
            this.tsMenuItemRecordDetail.Text = "记录明细";
            this.tsMenuItemRecordDetail.Click += new System.EventHandler( this.tsMenuItemRecordDetail_Click );
            // 
            // reportCartogramView
            // 
            this.reportCartogramView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.reportCartogramView.Location = new System.Drawing.Point( 12, 32 );
            this.reportCartogramView.Name = "reportCartogramView";
            this.reportCartogramView.Size = new System.Drawing.Size( 808, 450 );
            this.reportCartogramView.TabIndex = 6;
            this.reportCartogramView.Visible = false;
            // 
            // mLoadingGif
            // 
            this.mLoadingGif.AnimationImage = ((System.Drawing.Image)(resources.GetObject( "mLoadingGif.AnimationImage" )));
            this.mLoadingGif.bAnimationPlay = true;
            this.mLoadingGif.Location = new System.Drawing.Point( 66, 33 );
            this.mLoadingGif.Name = "mLoadingGif";
            this.mLoadingGif.Size = new System.Drawing.Size( 48, 48 );
            this.mLoadingGif.TabIndex = 1;
            // 
            // HARFSReportForm_Default
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 12F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size( 832, 514 );
            this.Controls.Add( this.panelReport );
            this.Controls.Add( this.groupBoxLoadingInfo );
            this.Icon = ((System.Drawing.Icon)(resources.GetObject( "$this.Icon" )));
            this.MinimumSize = new System.Drawing.Size( 809, 536 );
            this.Name = "HARFSAssessmentReportFormYW";
            this.Opacity = 0.95D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "高速收费站服务考评系统-统计报表";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler( this.HARFSAssessmentReportFormYW_Load );
            this.Resize += new System.EventHandler( this.HARFSAssessmentReportFormYW_Resize );
            this.groupBoxLoadingInfo.ResumeLayout( false );
            this.groupBoxLoadingInfo.PerformLayout();
            this.panelReport.ResumeLayout( false );
            this.panelReport.PerformLayout();
            this.contextMenuStripCartogram.ResumeLayout( false );
            this.ResumeLayout( false );
        }

        #endregion

        private System.Windows.Forms.Label labelBeLoading;
        private BIMS_FormControlLibrary.AnimationControls.AnimationImageShow mLoadingGif;
        private System.ComponentModel.BackgroundWorker mBackgroundWorker;
        private System.Windows.Forms.GroupBox groupBoxLoadingInfo;
        private System.Windows.Forms.Panel panelReport;
        private System.Windows.Forms.Label labelReportTitle;
        private System.Windows.Forms.Button btPrint;
        private System.Windows.Forms.Button btEmportReport;
        private System.Windows.Forms.ListView listViewReport;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.PrintDialog mPrintDialog;
        private System.Windows.Forms.Button btPreviewPrint;
        private System.Drawing.Printing.PrintDocument mPrintDocument;
        private System.Windows.Forms.PrintPreviewDialog mPrintPreviewDialog;
        private System.Windows.Forms.Button btChangeView;
        private BraraVia.CartogramControls.CartogramMonthMulti reportCartogramView;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripCartogram;
        private System.Windows.Forms.ToolStripMenuItem tsMenuItemDataCartogram;
        private System.Windows.Forms.ToolStripMenuItem tsMenuItemCartogramMonth;
        private System.Windows.Forms.ToolStripMenuItem tsMenuItemCartogramWeek;
        private System.Windows.Forms.ToolStripMenuItem tsMenuItemCartogramDate;
        private System.Windows.Forms.ToolStripMenuItem tsMenuItemRecordDetail;
    }
}
