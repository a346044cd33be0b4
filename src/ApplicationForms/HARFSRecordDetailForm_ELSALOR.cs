/*
 * Shows one employee's assessment records, paged 200 per page in a list view. The caller first
 * runs SetReportParam to set the work ID, query settings and loading flag; Load then starts the
 * background worker only when that flag is true. DoWork fills mRecordList from a table named by
 * the work ID. RunWorkerCompleted builds the page combo and selects the first page, which fires
 * SelectedIndexChanged to draw those rows. From there, the page buttons, export and
 * double-click-to-play all work on the rows currently shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;
using BIMS_GlobalHelper;
using BIMS_DBA;
using BIMS_DBA.DAL;
using BIMS_DBA.Model;
using BIMS_DBA.Helper;
using BIMS_DBA.BLL;
using BIMS_RuntimeObject;
using BIMS_GlobalHelper.GHelper_UIView;
using BIMS_GlobalHelper.GHelper_Excel;


namespace BraraVia.ApplicationForms
{
    public partial class HARFSRecordDetailForm_ELSALOR : Form
    {        
        /// <summary>
        /// Reads and writes the title label; the export also uses this text as the suggested file
        /// name and as both title arguments.
        /// </summary>
        public string _TitleText
        {
            get
            {
                return labelTitle.Text;
            }
            set
            {
                labelTitle.Text = value;
            }
        }

        /// <summary>
        /// Suffix for the per-employee table name checked in DoWork and the ID passed to the query;
        /// it stays empty until SetReportParam runs.
        /// </summary>
        private string currentWorkID = String.Empty;
        private NDBQuery_HARFSObjectAssessment mQueryParam = null;

        /// <summary>
        /// Read only in Load, so SetReportParam must run before the form is shown for a query to
        /// start.
        /// </summary>
        private bool m_bLoadingReport = false;

        //设置报表查询条件
        public void SetReportParam(string _workID, NDBQuery_HARFSObjectAssessment _queryConfig, bool _bLoading)
        {
            currentWorkID = _workID;

            // Copies each field into the form's own query object, which the constructor creates,
            // rather than keeping the caller's instance.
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

        /// <summary>
        /// Filled on the worker thread and read by the paging code after completion; the cast at
        /// display time expects each element to be an NDBRecord_HARFSObjectAssessment.
        /// </summary>
        private List<NDBRecord_Model> mRecordList = null;

        public HARFSRecordDetailForm_ELSALOR()
        {
            InitializeComponent();

            mQueryParam = new NDBQuery_HARFSObjectAssessment();

            mRecordList = new List<NDBRecord_Model>();

        }

        /// <summary>
        /// Rows per page; it drives both the page count and the slice shown for each page.
        /// </summary>
        private const int count_per_page = 200;
        private int count_pages = 0;

        private void mBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Clears the previous results first, so a missing table or empty result ends with zero
            // records and zero pages.
            mRecordList.Clear();

            //判断表格是否存在
            if (false == PermissionBLL.TableIsExistByTableName(ConnectionString.check_prefix + currentWorkID, ConnectionString.connectionString))
            {
                MessageBox.Show("获取记录明细失败：数据表为null或不可用", "错误提示");
                return;
            }

            // A null or empty table leaves mRecordList empty.
            DataTable dt = PermissionBLL.SelectEmployeeAssess(
                mQueryParam,
                currentWorkID,
                ConnectionString.connectionString);

            if (dt != null && dt.Rows.Count > 0)
            {
                ModelHandler<NDBRecord_HARFSObjectAssessment> recordHandler = new ModelHandler<NDBRecord_HARFSObjectAssessment>();
                List<NDBRecord_HARFSObjectAssessment> mlist
                    = recordHandler.FillModel(dt);
                recordHandler.Dispose();

                mlist.ForEach(X => mRecordList.Add(X));

                mlist.Clear();
                dt.Clear();
            }
        }

        private void mBackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {            
        }

        /// <summary>
        /// An exception thrown in DoWork shows up here as e.Error; the page controls are then left
        /// as they were.
        /// </summary>
        private void mBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (null != e.Error)
            {
                labelQueryInfo.Text = string.Format("查询失败：{0}", e.Error.Message);
                return;
            }
            // Ceiling division: for 450 records, 450 / 200 = 2, and 400 < 450 adds one, giving 3
            // pages.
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
                // Setting the index raises SelectedIndexChanged, which fills the list view with
                // the first page.
                comboBoxPage.SelectedIndex = 0;
            }

            labelQueryInfo.Text = string.Format("查询结果：共{0}页，{1}条记录", count_pages, mRecordList.Count);             
        }

        private void HARFSRecordDetailForm_ELSALOR_Load(object sender, EventArgs e)
        {
            count_pages = 0;
            mRecordList.Clear();

            // Sorting on column clicks relies on this sorter being set before ListViewHelper
            // handles the click.
            listViewRecord.ListViewItemSorter = new ListViewColumnSorter();
            listViewRecord.Items.Clear();

            if (m_bLoadingReport)
            {
                labelQueryInfo.Text = "正在查询记录，请耐心等待";
                if (!mBackgroundWorker.IsBusy)
                { 
                    mBackgroundWorker.RunWorkerAsync();
                }
            }
        }

        private void listViewRecord_Resize(object sender, EventArgs e)
        {
            // The five visible columns split the width evenly, and the hidden columns 0, 3, 4 and
            // 8 stay at width 0. For example, a width of 892 gives (int)178.4 = 178 each.
            float tmp = listViewRecord.Width * 1.0f / 5.0f;
            listViewRecord.Columns[1].Width = (int)tmp;//序号
            listViewRecord.Columns[2].Width = (int)tmp;//时间
            listViewRecord.Columns[5].Width = (int)tmp;//姓名
            listViewRecord.Columns[6].Width = (int)tmp;//工号            
            listViewRecord.Columns[7].Width = (int)tmp;//微笑考核得分
        }

        private void btEmportToExcel_Click(object sender, EventArgs e)
        {
            //导出文件
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory;
            dialog.Filter = "Excel文件(*.xlsx)|*.xlsx";
            dialog.FileName = labelTitle.Text;
            if (DialogResult.OK == dialog.ShowDialog())
            {
                this.Cursor = Cursors.WaitCursor;

                string file = dialog.FileName;
                // A return value of 0 means success; any other value is reported using
                // ExcelHelper.GetLastError.
                Int32 iResult = ExcelHelper.ExportToExcel(file, _TitleText, _TitleText, listViewRecord);
               
                if (0 == iResult)
                {
                    MessageBox.Show("导出成功!", "操作提示");
                }
                else
                {
                    MessageBox.Show(String.Format("导出失败[提示:{0}]", ExcelHelper.GetLastError()), "操作提示");
                }

                this.Cursor = Cursors.Default;
            }
            dialog.Dispose();
        }
        private void listViewRecord_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            ListViewHelper.ListView_ColumnClick(sender, e);
        }

        private void listViewRecord_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ListViewItem lvSelectItem = listViewRecord.GetItemAt(e.X, e.Y);
            if (null != lvSelectItem)
            {                
                //开始播放录像
                try
                {
                    // Column 8 is the hidden path string built in SelectedIndexChanged, and it is
                    // passed to the configured player as its command-line arguments.
                    Process psNew = Process.Start(ConfigManager.exePath_RecordPlayer, lvSelectItem.SubItems[8].Text);
                    if (null == psNew)
                    {
                        MessageBox.Show("播放录像失败：未能成功打开播放器", "错误提示");
                    }
                    else
                    {
                        // Only the Process handle is released here; the player keeps running.
                        psNew.Dispose();
                    }
                }
                catch (Exception ep)
                {
                    MessageBox.Show(ep.Message, "异常提示");
                }
            }            
        }

        private void comboBoxPage_SelectedIndexChanged(object sender, EventArgs e)
        {
            int page_index = comboBoxPage.SelectedIndex;


            listViewRecord.BeginUpdate();
            listViewRecord.Items.Clear();


            // Covers at most count_per_page rows from the page's start. For page index 2 of 450
            // records, i runs from 400 to 449.
            for (int i = page_index * count_per_page; i - page_index * count_per_page < count_per_page && i < mRecordList.Count; i++)
            {
                NDBRecord_HARFSObjectAssessment record = (NDBRecord_HARFSObjectAssessment)mRecordList[i];
                
                // The item's own text fills the zero-width first column, so the subitems added
                // below land in columns 1 to 8 in order.
                ListViewItem lvtmp = new ListViewItem();

                // The sequence number is the zero-based index into the whole list, not the
                // position within the page.
                lvtmp.SubItems.Add(i.ToString());
                lvtmp.SubItems.Add(record.RecordTime.ToString());               
                // The team and post columns get fixed text; both columns have width 0.
                lvtmp.SubItems.Add("一班");
                lvtmp.SubItems.Add("班员");                
                lvtmp.SubItems.Add(record.Name);
                lvtmp.SubItems.Add(record.WorkID);
                lvtmp.SubItems.Add(record.TotalScore.ToString());

                // The path string is built from semicolon-separated fields: a protocol, the server
                // IP, a fixed second field and the record path, with a trailing separator.
                string recordPath = String.Format("net.tcp;{0};{1};{2};", record.ServerIP,
                                                                      "38889",
                                                                      record.RecordPath);
                lvtmp.SubItems.Add(recordPath);

                listViewRecord.Items.Add(lvtmp);
            }

            listViewRecord.EndUpdate();
        }

        private void buttonPrevPage_Click(object sender, EventArgs e)
        {
            if (comboBoxPage.SelectedIndex <= 0)
            {
                MessageBox.Show("已达到第一页");
                return;
            }
            // Changing the index fires SelectedIndexChanged, which redraws the list view; with no
            // pages the index is -1 and the check above stops the move.
            comboBoxPage.SelectedIndex--;
        }

        private void buttonNextPage_Click(object sender, EventArgs e)
        {
            if (comboBoxPage.SelectedIndex >= count_pages - 1)
            {
                MessageBox.Show("已达到最后页");
                return;
            }
            comboBoxPage.SelectedIndex++;
        }

    }
}
