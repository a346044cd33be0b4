/*
 * Shows one employee's assessment records in a paged list view and opens a recording player for a
 * double-clicked row. A caller sets the title and calls SetReportParam before the form loads. Load
 * then starts the background worker: DoWork fills the shared mRecordList from
 * PermissionBLL.SelectEmployeeAssess, and RunWorkerCompleted, back on the UI thread, computes the
 * page count and fills the page combo box. Selecting a page rebuilds the list view from a
 * 100-record slice of mRecordList, and the previous and next buttons only move that selection.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Diagnostics;
using System.Data;

using BIMS_GlobalHelper;
using GHelper_UIView = BIMS_GlobalHelper.GHelper_UIView;
using BIMS_RuntimeObject;
using BIMS_GlobalHelper.GHelper_Excel;
using BIMS_DBA.Model;
using BIMS_DBA.Helper;
using BIMS_DBA.DAL;
using BIMS_DBA.BLL;

namespace BraraVia.ApplicationForms
{
    public class ReportDetailForm_SmileAssess : Form
    {
        /// <summary>
        /// Rows per page; both the page count and each page's slice of mRecordList are derived from
        /// it.
        /// </summary>
        private const int count_per_page = 100;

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

        private string workID = null;
        private String mEMName = null;
        /// <summary>
        /// Selects the query branch in DoWork; SetReportParam sets it to 0, the only branch that
        /// loads records.
        /// </summary>
        private UInt16 m_uiQueryMode = 0;
        /// <summary>
        /// Created once in the constructor and overwritten field by field in SetReportParam, so the
        /// caller's query object itself is not kept.
        /// </summary>
        private NDBQuery_HARFSObjectAssessment mQueryParam = null;
        /// <summary>
        /// Load starts the query only when this is true.
        /// </summary>
        bool m_bLoadingReport = false;

        private List<NDBRecord_Model> mRecordList = null;//加载到内存的记录
        /// <summary>
        /// Number of pages after the last completed query; buttonNextPage compares the selected
        /// index against it.
        /// </summary>
        private int count_pages = 0;

        private System.ComponentModel.IContainer components = null;

        public string _TitleText
        {
            get { return labelTitle.Text; }
            set { labelTitle.Text = value; }
        }
        /// <summary>
        /// Must be called after construction and before the form's Load event, because Load reads
        /// m_bLoadingReport and DoWork reads the fields set here. Only the listed query fields are
        /// copied; any other field of _queryConfig is ignored.
        /// </summary>
        public void SetReportParam(string workid,String _emName, NDBQuery_HARFSObjectAssessment _queryConfig, Boolean _bLoading)
        {
            m_uiQueryMode = 0;
            mEMName = _emName;
            workID = workid;
            mQueryParam.OnlyKey = _queryConfig.OnlyKey;
            mQueryParam.ServerIP = _queryConfig.ServerIP;
            mQueryParam.DeviceIP = _queryConfig.DeviceIP;
            mQueryParam.ChannelID = _queryConfig.ChannelID;

            mQueryParam.recordTime1 = _queryConfig.recordTime1;
            mQueryParam.recordTime2 = _queryConfig.recordTime2;
            mQueryParam.bUseDateTime = _queryConfig.bUseDateTime;

            mQueryParam.validDateTime1 = _queryConfig.validDateTime1;
            mQueryParam.validDateTime2 = _queryConfig.validDateTime2;
            mQueryParam.bUseValidDateTime = _queryConfig.bUseValidDateTime;


            m_bLoadingReport = _bLoading;
        }
        public ReportDetailForm_SmileAssess()
        {
            InitializeComponent();
            mQueryParam = new NDBQuery_HARFSObjectAssessment();
            mRecordList = new List<NDBRecord_Model>();
        }
        /// <summary>
        /// Runs on a worker thread, so it touches only mRecordList and the query fields, not
        /// controls. The list is cleared first so a rerun does not append to older results.
        /// </summary>
        private void mBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            mRecordList.Clear();
            DataTable outData;
            switch (m_uiQueryMode)
            {
                case 0:
                    outData = PermissionBLL.SelectEmployeeAssess(mQueryParam, workID, ConnectionString.connectionString);
                    // A null or empty table leaves mRecordList empty, which later yields zero
                    // pages.
                    if (null != outData && outData.Rows.Count > 0)
                    {
                        ModelHandler<NDBRecord_HARFSObjectAssessment> mMHHARFSR = new ModelHandler<NDBRecord_HARFSObjectAssessment>();
                        List<NDBRecord_HARFSObjectAssessment> mRecordList_Temp = mMHHARFSR.FillModel(outData);
                        mRecordList_Temp.ForEach(x => this.mRecordList.Add(x));

                        mMHHARFSR.Dispose();
                        mRecordList_Temp.Clear();
                        outData.Clear();
                    }
                    break;
                case 1:
                    break;
            }
        }
        private void mBackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }
        /// <summary>
        /// Runs on the UI thread after DoWork. On error, the combo box and list are left as they
        /// were and only the label shows the message.
        /// </summary>
        private void mBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (null != e.Error)
            {
                labelQueryInfo.Text = string.Format("查询失败：{0}", e.Error.Message);
                return;
            }
            // Ceiling division. For 250 records, 250 / 100 = 2, and since 200 < 250 the count
            // becomes 3. Exactly 200 records stays at 2, and zero records gives zero pages.
            count_pages = mRecordList.Count / count_per_page;
            if (count_per_page * count_pages < mRecordList.Count)
            {
                count_pages++;
            }
            comboBoxPage.Items.Clear();
            for (int i = 0; i < count_pages; i++)
            {
                comboBoxPage.Items.Add(string.Format("第{0}页", i + 1));
            }
            if (comboBoxPage.Items.Count > 0)
            {
                // Setting the index raises SelectedIndexChanged, which draws the first page. With
                // no pages nothing is selected and the list stays empty.
                comboBoxPage.SelectedIndex = 0;
            }
            labelQueryInfo.Text = string.Format("查询结果：共{0}页，{1}条记录", count_pages, mRecordList.Count);
        }
        private void ReportDetailForm_SmileAssess_Load(object sender, EventArgs e)
        {
            count_pages = 0;
            mRecordList.Clear();
            this.listViewRecord.ListViewItemSorter = new GHelper_UIView.ListViewColumnSorter();
            listViewRecord.Items.Clear();
            if (m_bLoadingReport)
            {
                labelQueryInfo.Text = "正在查询记录，请耐心等待";
                // RunWorkerAsync throws if the worker is already running, so a busy worker is not
                // restarted.
                if (false == mBackgroundWorker.IsBusy)
                {
                    mBackgroundWorker.RunWorkerAsync();
                }
            }
        }
        private void listViewRecord_Resize(object sender, EventArgs e)
        {
            // Splits the width evenly over the five visible data columns, while columns 0, 3, 4
            // and 8 keep their designer width of 0 and stay hidden. A width of 892 gives 178.4,
            // truncated to 178 per column.
            float _itemWidth = listViewRecord.Width * 1.0f / 5;
            listViewRecord.Columns[1].Width = (int)_itemWidth;
            listViewRecord.Columns[2].Width = (int)_itemWidth;
            listViewRecord.Columns[5].Width = (int)_itemWidth;
            listViewRecord.Columns[6].Width = (int)_itemWidth;
            listViewRecord.Columns[7].Width = (int)_itemWidth;
        }

        private void btEmportToExcel_Click(object sender, EventArgs e)
        {
            // Export is refused while DoWork may still be refilling mRecordList.
            if (mBackgroundWorker.IsBusy)
            {
                MessageBox.Show("系统正忙，请稍后!", "操作提示");
                return;
            }
            SaveFileDialog _sfd = new SaveFileDialog();
            _sfd.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory;
            _sfd.Filter = "Excel文件(*.xlsx)|*.xlsx";
            _sfd.FileName = labelTitle.Text;
            if (DialogResult.OK == _sfd.ShowDialog())
            {
                Cursor = Cursors.WaitCursor;
                string _filename = _sfd.FileName;
                // A return of 0 is treated as success; any other value shows
                // ExcelHelper.GetLastError().
                if (ExcelHelper.ExportToExcel(_filename, _TitleText, _TitleText, listViewRecord) == 0)
                {
                    MessageBox.Show("导出成功!", "操作提示");
                }
                else
                {
                    MessageBox.Show(string.Format("导出失败[提示:{0}]", ExcelHelper.GetLastError()), "操作提示");
                }
                Cursor = Cursors.Default;
            }
            _sfd.Dispose();
        }

        private void listViewRecord_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            GHelper_UIView.ListViewHelper.ListView_ColumnClick(sender, e);
        }

        private void listViewRecord_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicking empty space below the rows returns null, so nothing happens.
            ListViewItem _lisItem = listViewRecord.GetItemAt(e.X, e.Y);
            if (null == _lisItem)
            {
                return;
            }
            try
            {
                // Subitem indices follow comboBoxPage_SelectedIndexChanged: 8 is the record path
                // string with spaces removed, followed by work ID (6), name (5) and score (7).
                string _strArgs = string.Format("{0};工号:{1}，姓名:{2}，考核得分:{3}",
                   _lisItem.SubItems[8].Text.Replace(" ", ""), _lisItem.SubItems[6].Text,_lisItem.SubItems[5].Text,_lisItem.SubItems[7].Text);
                // Process.Start throws if the player cannot be started, and the catch reports
                // that; a null result means no new process was started. Disposing the Process
                // object only releases its handle, and the player keeps running.
                Process _processPlayer = Process.Start(ConfigManager.exePath_RecordPlayer, _strArgs);
                if (null == _processPlayer)
                {
                    MessageBox.Show("播放录像失败：未能成功打开播放器", "错误提示");
                }
                else
                {
                    _processPlayer.Dispose();
                }
            }
            catch (Exception _e)
            {
                MessageBox.Show(_e.Message, "异常提示");
            }
        }

        /// <summary>
        /// Rebuilds the list view from one page of mRecordList. For index 2 the loop covers records
        /// 200 to 299 and stops early at the list's end, so with 250 records it shows 200 to 249.
        /// </summary>
        private void comboBoxPage_SelectedIndexChanged(object sender, EventArgs e)
        {
            int _index = comboBoxPage.SelectedIndex;
            // BeginUpdate and EndUpdate hold off redraws while up to 100 rows are added.
            listViewRecord.BeginUpdate();
            listViewRecord.Items.Clear();

            for (int i = _index * count_per_page; (i - _index * count_per_page) < count_per_page && i < mRecordList.Count; i++)
            {
                NDBRecord_HARFSObjectAssessment _HARFSRecord = (NDBRecord_HARFSObjectAssessment)mRecordList[i];
                // A new ListViewItem already holds subitem 0, which matches the hidden first
                // column, so the added subitems land at indices 1 to 8 in column order.
                ListViewItem _lisItem = new ListViewItem();
                // This is the zero-based position in the whole result set, not within the page.
                _lisItem.SubItems.Add(i.ToString());
                _lisItem.SubItems.Add(_HARFSRecord.RecordTime.ToString());
                _lisItem.SubItems.Add("一班");
                _lisItem.SubItems.Add("班员");

                _lisItem.SubItems.Add(mEMName);
                _lisItem.SubItems.Add(_HARFSRecord.WorkID);
                _lisItem.SubItems.Add(_HARFSRecord.TotalScore.ToString());
                // Semicolon-separated fields: a fixed scheme text, the record's server IP, a fixed
                // literal and the record path, with a trailing semicolon. Double-click passes this
                // string to the player.
                string _recodpath = string.Format("net.tcp;{0};{1};{2};", _HARFSRecord.ServerIP, "38889", _HARFSRecord.RecordPath);
                _lisItem.SubItems.Add(_recodpath);

                listViewRecord.Items.Add(_lisItem);
            }
            listViewRecord.EndUpdate();
        }

        private void buttonPrevPage_Click(object sender, EventArgs e)
        {
            // Only changes the combo selection; its SelectedIndexChanged handler redraws the page.
            if (comboBoxPage.SelectedIndex > 0)
            {
                comboBoxPage.SelectedIndex = comboBoxPage.SelectedIndex - 1;
            }
            else
            {
                MessageBox.Show("已达到第一页");
            }

        }

        private void buttonNextPage_Click(object sender, EventArgs e)
        {
            // With zero pages, count_pages - 1 is -1 and SelectedIndex is -1, so the test fails
            // and the last-page message is shown.
            if (comboBoxPage.SelectedIndex < count_pages - 1)
            {
                comboBoxPage.SelectedIndex = comboBoxPage.SelectedIndex + 1;
            }
            else
            {
                MessageBox.Show("已达到最后页");
            }
        }

        /// <summary>
        /// Disposes components when it was assigned, then lets the base Form dispose its child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The order in Columns.AddRange fixes the column indices that the resize, paging and
        /// double-click handlers depend on. Columns 0, 3, 4 and 8 start at width 0, so they are
        /// hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.btEmportToExcel = new System.Windows.Forms.Button();
            this.labelTitle = new System.Windows.Forms.Label();
            this.listViewRecord = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnCount = new System.Windows.Forms.ColumnHeader();
            this.columnTime = new System.Windows.Forms.ColumnHeader();
            this.columnPart = new System.Windows.Forms.ColumnHeader();
            this.columnDuty = new System.Windows.Forms.ColumnHeader();
            this.columnName = new System.Windows.Forms.ColumnHeader();
            this.columnWorkID = new System.Windows.Forms.ColumnHeader();
            this.columnSmileScore = new System.Windows.Forms.ColumnHeader();
            this.columnRecord = new System.Windows.Forms.ColumnHeader();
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
            this.btEmportToExcel.Visible = false;
            this.btEmportToExcel.Click += new System.EventHandler(this.btEmportToExcel_Click);
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new System.Drawing.Font("SimSun", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelTitle.Location = new System.Drawing.Point(1, 9);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(226, 14);
            this.labelTitle.TabIndex = 1;
            this.labelTitle.Text = "10月文明礼仪考核明细表-李明";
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
            this.listViewRecord.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.listViewRecord.FullRowSelect = true;
            this.listViewRecord.GridLines = true;
            this.listViewRecord.Location = new System.Drawing.Point(4, 42);
            this.listViewRecord.Name = "listViewRecord";
            this.listViewRecord.Size = new System.Drawing.Size(892, 493);
            this.listViewRecord.TabIndex = 2;
            this.listViewRecord.UseCompatibleStateImageBehavior = false;
            this.listViewRecord.View = System.Windows.Forms.View.Details;
            this.listViewRecord.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listViewRecord_ColumnClick);
            this.listViewRecord.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listViewRecord_MouseDoubleClick);
            this.listViewRecord.Resize += new System.EventHandler(this.listViewRecord_Resize);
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
            this.columnSmileScore.Text = "微笑得分(100分)";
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
            this.mBackgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.mBackgroundWorker_ProgressChanged);
            this.mBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.mBackgroundWorker_RunWorkerCompleted);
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
            // ReportDetailForm_SmileAssess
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
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReportDetailForm_SmileAssess";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "收费员服务考核记录明细表";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.ReportDetailForm_SmileAssess_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
