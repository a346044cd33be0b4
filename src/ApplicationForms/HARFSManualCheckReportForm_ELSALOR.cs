/*
 * Loads and shows one employee's manual etiquette check results for a given year and month. The
 * caller puts the period and employee into the labels with SetManualCheckInfo and sets
 * uiQueryContext before the form loads. backgroundWorkerQuery then dispatches on that context: 1
 * loads the checker list and the sample list, and 2 loads one checker's per-sample scores into the
 * grid. RunWorkerCompleted fills the controls and resets the context to 0. The sample list also
 * drives video playback in mMediaPlayer and export of the recordings through FileDownAndCopyForm.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

using MySql.Data.MySqlClient;
using BIMS_FormControlLibrary;
using BIMS_FormControlLibrary.GenericForms;

using BIMS_DBA.Model;
using BIMS_DBA.BLL;
using BIMS_FTSObjects;
using BIMS_GlobalHelper;
using BIMS_GlobalSTR;
using BIMS_HardwareDevice;
using BIMS_RuntimeObject;

namespace BraraVia.ApplicationForms
{
    public partial class HARFSManualCheckReportForm_ELSALOR : Form
    {
        public HARFSManualCheckReportForm_ELSALOR()
        {
            // The player is initialised after InitializeComponent because mMediaPlayer is created
            // there.
            InitializeComponent();

            mMediaPlayer.InitializePlayer();
        }
        /// <summary>
        /// 查询标志
        /// </summary>
        [DefaultValue(0)]
        public ushort uiQueryContext
        {
            // Selects the work done by the next backgroundWorkerQuery run: 0 does nothing, 1 loads
            // the report and 2 loads the selected checker's detail. It must be set before the form
            // loads, because Load starts the worker only when it is non-zero. RunWorkerCompleted
            // sets it back to 0.
            set { m_uiQueryContext = value; }
            get { return m_uiQueryContext; }
        }
        private ushort m_uiQueryContext = 0;

        /// <summary>
        /// 表单数据
        /// </summary>
        private List<NDBRecord_Model> mManualCheckMainList = null;
        /// <summary>
        /// Filled by the worker from ManualCheckBLL and read back on the UI thread after
        /// completion. Each list holds its own record type, and the fill methods cast every element
        /// to that type.
        /// </summary>
        private List<NDBRecord_Model> mManualCheckSampleList = null;
        /// <summary>
        /// Per-sample scores for the checker selected in listViewCheckerInfo. The list is replaced
        /// on each detail query.
        /// </summary>
        private List<NDBRecord_Model> mManualCheckDetailList = null;
 
        public void SetManualCheckInfo(int _year, int _month, string _emName, string _emID)
        {
            // These labels are also the query parameters: onQueryCheckReport reads their Text, so
            // this must be called before the form is shown with context 1.
            labelYear.Text = _year.ToString();
            labelMonth.Text = _month.ToString();
            labelEMName.Text = _emName;
            labelEMID.Text = _emID.ToString();
        }
   
        private void HARFSManualCheckReportForm_Load(object sender, EventArgs e)
        {
            // The template rows must exist before any query result is written into the grid.
            drawCheckDetailGrid();

            if (m_uiQueryContext != 0)
            {
                // IsBusy guards against a second start, since RunWorkerAsync throws while the
                // worker is still running.
                if (!backgroundWorkerQuery.IsBusy)
                {
                    backgroundWorkerQuery.RunWorkerAsync();
                }
            }
        }

        private void drawCheckDetailGrid()
        {
            // Builds the fixed 23-row template. Rows 0 to 20 are the scored items, row 21 holds
            // the totals and row 22 the remarks. Column 0 is set only on the first row of each
            // group, column 2 holds the item's value, and column 13 starts at "0" on every scored
            // row. fillCheckDetailData depends on this exact row layout.
            dataGridViewCheckReport.Rows.Clear();
            dataGridViewCheckReport.Rows.Add();
            dataGridViewCheckReport.Rows[0].Cells[0].Value = "1、准备及接车";
            dataGridViewCheckReport.Rows[0].Cells[1].Value = "（全程）未保持标准坐姿（立腰挺胸收腹，双手按要求摆放，身体不抖动）";
            dataGridViewCheckReport.Rows[0].Cells[2].Value = "1";
            dataGridViewCheckReport.Rows[0].Cells[13].Value = "0";
 
            dataGridViewCheckReport.Rows.Add();
            dataGridViewCheckReport.Rows[1].Cells[0].Value = "2、行举手礼";
            dataGridViewCheckReport.Rows[1].Cells[1].Value = "未行举手礼";
            dataGridViewCheckReport.Rows[1].Cells[2].Value = "1";
            dataGridViewCheckReport.Rows[1].Cells[13].Value = "0";

            dataGridViewCheckReport.Rows.Add();
            dataGridViewCheckReport.Rows[2].Cells[1].Value = "举手礼不标准";
            dataGridViewCheckReport.Rows[2].Cells[2].Value = "0.5";
            dataGridViewCheckReport.Rows[2].Cells[13].Value = "0";

            dataGridViewCheckReport.Rows.Add();
            dataGridViewCheckReport.Rows[3].Cells[0].Value = string.Format("3、迎车转体、问候接卡");
            dataGridViewCheckReport.Rows[3].Cells[1].Value = "未问候";
            dataGridViewCheckReport.Rows[3].Cells[2].Value = "1";
            dataGridViewCheckReport.Rows[3].Cells[13].Value = "0";

            dataGridViewCheckReport.Rows.Add();
            dataGridViewCheckReport.Rows[4].Cells[1].Value = "未目视司机（应面向司机，有目光交流）";
            dataGridViewCheckReport.Rows[4].Cells[2].Value = "1";
            dataGridViewCheckReport.Rows[4].Cells[13].Value = "0";

            dataGridViewCheckReport.Rows.Add();
            dataGridViewCheckReport.Rows[5].Cells[1].Value = "未保持标准侯卡状态（手应置于窗口挡板上，接卡及时，不伸手讨卡，手肘不上桌，注意力集中，不左顾右盼）";
            dataGridViewCheckReport.Rows[5].Cells[2].Value = "0.5";
            dataGridViewCheckReport.Rows[5].Cells[13].Value = "0";

            dataGridViewCheckReport.Rows.Add();
            dataGridViewCheckReport.Rows[6].Cells[1].Value = "未转体或转体不到位"; 
            dataGridViewCheckReport.Rows[6].Cells[2].Value = "0.5";
            dataGridViewCheckReport.Rows[6].Cells[13].Value = "0";

            dataGridViewCheckReport.Rows.Add();
            dataGridViewCheckReport.Rows[7].Cells[1].Value = "未点头或点头礼不标准";
            dataGridViewCheckReport.Rows[7].Cells[2].Value = "0.5";
            dataGridViewCheckReport.Rows[7].Cells[13].Value = "0";
 

            dataGridViewCheckReport.Rows.Add();
            dataGridViewCheckReport.Rows[8].Cells[0].Value = string.Format("4、刷卡、收费、打票");
            dataGridViewCheckReport.Rows[8].Cells[1].Value = "未目视司机（应面向司机，有目光交流）";
            dataGridViewCheckReport.Rows[8].Cells[2].Value = "1";
            dataGridViewCheckReport.Rows[8].Cells[13].Value = "0";
 
            dataGridViewCheckReport.Rows.Add();
            dataGridViewCheckReport.Rows[9].Cells[1].Value = "未保持标准等候收费状态（手应置于窗口挡板上，不伸手讨钱，手肘不上桌，注意力集中，不左顾右盼）";
            dataGridViewCheckReport.Rows[9].Cells[2].Value = "0.5";
            dataGridViewCheckReport.Rows[9].Cells[13].Value = "0";

            dataGridViewCheckReport.Rows.Add();
            dataGridViewCheckReport.Rows[10].Cells[1].Value = "未转体或转体不到位"; 
            dataGridViewCheckReport.Rows[10].Cells[2].Value = "0.5";
            dataGridViewCheckReport.Rows[10].Cells[13].Value = "0";

            dataGridViewCheckReport.Rows.Add();
            dataGridViewCheckReport.Rows[11].Cells[1].Value = "未及时关闭抽屉（车辆排除除外）"; 
            dataGridViewCheckReport.Rows[11].Cells[2].Value = "0.5";
            dataGridViewCheckReport.Rows[11].Cells[13].Value = "0";
 

            dataGridViewCheckReport.Rows.Add();
            dataGridViewCheckReport.Rows[12].Cells[1].Value = "唱收唱付不规范（应目视司机唱收：请付**元，声音清晰响亮干脆）"; 
            dataGridViewCheckReport.Rows[12].Cells[2].Value = "0.5";
            dataGridViewCheckReport.Rows[12].Cells[13].Value = "0";
 

            dataGridViewCheckReport.Rows.Add();
            dataGridViewCheckReport.Rows[13].Cells[0].Value = string.Format("5、找零、告别、送车");
            dataGridViewCheckReport.Rows[13].Cells[1].Value = "唱收唱付不规范（应目视司机唱收：请付**元，声音清晰响亮干脆）";
            dataGridViewCheckReport.Rows[13].Cells[2].Value = "0.5";
            dataGridViewCheckReport.Rows[13].Cells[13].Value = "0";


            dataGridViewCheckReport.Rows.Add();
            dataGridViewCheckReport.Rows[14].Cells[1].Value = "未道别";
            dataGridViewCheckReport.Rows[14].Cells[2].Value = "1";
            dataGridViewCheckReport.Rows[14].Cells[13].Value = "0";
 
            dataGridViewCheckReport.Rows.Add();
            dataGridViewCheckReport.Rows[15].Cells[1].Value = "道别未目视司机";
            dataGridViewCheckReport.Rows[15].Cells[2].Value = "0.5";
            dataGridViewCheckReport.Rows[15].Cells[13].Value = "0";


            dataGridViewCheckReport.Rows.Add();
            dataGridViewCheckReport.Rows[16].Cells[1].Value = "未转体或转体不到位";
            dataGridViewCheckReport.Rows[16].Cells[2].Value = "0.5";
            dataGridViewCheckReport.Rows[16].Cells[13].Value = "0";
 

            dataGridViewCheckReport.Rows.Add();
            dataGridViewCheckReport.Rows[17].Cells[1].Value = "未点头或点头礼不标准";
            dataGridViewCheckReport.Rows[17].Cells[2].Value = "0.5";
            dataGridViewCheckReport.Rows[17].Cells[13].Value = "0";
 
            dataGridViewCheckReport.Rows.Add();
            dataGridViewCheckReport.Rows[18].Cells[1].Value = "手未归位";
            dataGridViewCheckReport.Rows[18].Cells[2].Value = "0.5";
            dataGridViewCheckReport.Rows[18].Cells[13].Value = "0";
 
            dataGridViewCheckReport.Rows.Add();
            dataGridViewCheckReport.Rows[19].Cells[1].Value = "服务不规范（收费完毕，司机咨询时不得兼做其他事情）"; 
            dataGridViewCheckReport.Rows[19].Cells[2].Value = "0.5";
            dataGridViewCheckReport.Rows[19].Cells[13].Value = "0";
 

            dataGridViewCheckReport.Rows.Add();
            dataGridViewCheckReport.Rows[20].Cells[0].Value = string.Format("6、微笑感受度加分");
            dataGridViewCheckReport.Rows[20].Cells[1].Value = string.Format("微笑感受度加分");
            dataGridViewCheckReport.Rows[20].Cells[2].Value = "0";
            dataGridViewCheckReport.Rows[20].Cells[13].Value = "0";
 

            dataGridViewCheckReport.Rows.Add();
            dataGridViewCheckReport.Rows[21].Cells[0].Value = string.Format("7、统计");
            dataGridViewCheckReport.Rows[21].Cells[1].Value = "合计（100分)";
            dataGridViewCheckReport.Rows[21].Cells[2].Value = "";


            dataGridViewCheckReport.Rows.Add();
            dataGridViewCheckReport.Rows[22].Cells[0].Value = string.Format("8、备注");
            dataGridViewCheckReport.Rows[22].Cells[1].Value = "录像时间";
            dataGridViewCheckReport.Rows[22].Cells[2].Value = "";
        }

        private void fillCheckBaseData()
        {
            // BeginUpdate/EndUpdate stop the list view from repainting once for each added item.
            listViewCheckerInfo.BeginUpdate();
            int iIndex = 0;
            int iUnscored = 0;
            decimal totalScore = 0;
            foreach (NDBRecord_Model rcode in mManualCheckMainList)
            {
                iIndex++;
                NDBRecord_ManualCheckMain tempRecord = (NDBRecord_ManualCheckMain)rcode;
                // The first column holds a running 1-based counter in a zero-width header, so it
                // is not visible. Tag keeps the whole record so the detail query and
                // fillCheckDetailData can get OnlyKey and cScore back from the selected item.
                ListViewItem _item = new ListViewItem(iIndex.ToString());
                _item.Tag = tempRecord;
                _item.SubItems.Add(tempRecord.cCheckman);
                // The staff-number column is left empty for each checker row.
                _item.SubItems.Add("");
                _item.SubItems.Add(tempRecord.cScore);
                listViewCheckerInfo.Items.Add(_item);
                // Blank scores are counted separately so that they stay out of the average. Any
                // other text goes through Convert.ToDecimal.
                if(!string.IsNullOrWhiteSpace(tempRecord.cScore))
                    totalScore += System.Convert.ToDecimal(tempRecord.cScore.ToString());
                else
                    iUnscored++;//未评分的稽查员不计入平均分
            }
            listViewCheckerInfo.EndUpdate();

            // The average is taken only over scored checkers. For scores "90", "80" and "",
            // totalScore is 170, the count is 3 and iUnscored is 1, so the label shows 170 / 2 =
            // 85. When the sum is 0, including the case where every score is blank, labelEMScore
            // keeps its previous text.
            if (totalScore != 0)
            {
                labelEMScore.Text = Math.Round((totalScore / (listViewCheckerInfo.Items.Count - iUnscored)), 2).ToString();
            }

            listViewSampleDetail.BeginUpdate();
            iIndex = 0;
            foreach (NDBRecord_Model rcode in mManualCheckSampleList)
            {
                iIndex++;
                NDBRecord_ManualCheckSample tempRecord = (NDBRecord_ManualCheckSample)rcode;
                // As with the checker list, the counter goes into the zero-width first column. The
                // visible sequence column shows the record's own cIndex instead.
                ListViewItem _item = new ListViewItem(iIndex.ToString());
                _item.Tag = tempRecord;
                _item.SubItems.Add(tempRecord.cIndex.ToString());
                _item.SubItems.Add(tempRecord.RecordTime.ToString());
                // RecordPath is placed in a zero-width column. Playback and export read the path
                // from Tag, not from this text.
                _item.SubItems.Add(tempRecord.RecordPath.ToString());
                _item.SubItems.Add(tempRecord.TotalScore.ToString());
                listViewSampleDetail.Items.Add(_item);
            }
            listViewSampleDetail.EndUpdate();
        }
        
        private void fillCheckDetailData()
        {
            // Redrawing resets all sample columns and sums to the template, so scores from a
            // previously selected checker are not left behind.
            drawCheckDetailGrid();//清除上一名稽查员的样本列
            foreach (NDBRecord_Model rcode in mManualCheckDetailList)
            {
                NDBRecord_ManualCheckDetail tempRecord = (NDBRecord_ManualCheckDetail)rcode;
                // Grid columns 3 to 12 hold samples 1 to 10 (col_1 to col_10). A cSampleIndex of 0
                // therefore lands in column 3, and 9 lands in column 12.
                int iIndex = tempRecord.cSampleIndex + 3;
                // The 21 sub-scores map one-to-one onto template rows 0 to 20, so cSubScore needs
                // at least 21 entries.
                for (int i = 0; i < 21; i++)
                {
                    dataGridViewCheckReport.Rows[i].Cells[iIndex].Value = tempRecord.cSubScore[i].ToString();
                }

                // Row 21 is the totals row. Each sample's overall score goes in that sample's
                // column.
                dataGridViewCheckReport.Rows[21].Cells[iIndex].Value = tempRecord.cSubScoreTotal.ToString();
            }

            // The checker's overall score goes into the sum column (13) of the totals row. It is
            // read from the Tag of the currently selected checker.
            NDBRecord_ManualCheckMain tempCheckRcode = (NDBRecord_ManualCheckMain)listViewCheckerInfo.SelectedItems[0].Tag;
            dataGridViewCheckReport.Rows[21].Cells[13].Value = tempCheckRcode.cScore.ToString();
        }
        
        /// <summary>
        /// 查询人工考核数据2
        /// </summary>
        private void onQueryCheckReport()
        {
            // This runs on the worker thread, so the status text is marshalled to the UI thread
            // with BeginInvoke rather than set directly.
            this.BeginInvoke(new MethodInvoker(delegate { tsStatusLabelStatus.Text = "正在查询人工考核报告"; }));//在界面线程中设置状态

            NDBQuery_ManualCheckMain queryPara1 = new NDBQuery_ManualCheckMain();
            queryPara1.WorkID = labelEMID.Text;
            queryPara1.cYear = labelYear.Text;
            queryPara1.cMonth = labelMonth.Text;
            // This call is not wrapped in try, so a failure here ends DoWork and arrives in
            // RunWorkerCompleted as e.Error.
            mManualCheckMainList = ManualCheckBLL.SelectMain(queryPara1);

            NDBQuery_ManualCheckSample queryPara2 = new NDBQuery_ManualCheckSample();
            // The sample key is the staff number, an underscore, the year, and the month padded to
            // two digits. For example, ID "1001", year "2017" and month "2" give "1001_201702".
            queryPara2.cCode = labelEMID.Text + "_" + labelYear.Text + labelMonth.Text.PadLeft(2, '0');
            try
            {
                mManualCheckSampleList = ManualCheckBLL.SelectSample(queryPara2);
            }
            catch (Exception ex)
            {
                // On failure the sample list becomes empty, so fillCheckBaseData can still iterate
                // over it.
                mManualCheckSampleList = new List<NDBRecord_Model>();
                System.Windows.Forms.MessageBox.Show(string.Format("获取人工考核详细失败：{0}", ex), "错误提示");
            }
        }
        private void endQueryCheckReport()
        {
            // Runs on the UI thread from RunWorkerCompleted, after both lists have been loaded.
            fillCheckBaseData();

            tsStatusLabelStatus.Text = "状态：就绪";
        }
         /// <summary>
        /// 查询人工考核详细数据2
        /// </summary>
        private void onQueryCheckDetail()
        {
            // The detail query goes through asyncCallQueryCheckDetail, which reads the list view
            // selection. That call therefore runs on the UI thread.
            asyncCallQueryCheckDetail(null, null);
        }

        private void endQueryCheckDetail()
        {
            // Routed through the same Invoke pattern, so filling happens on the UI thread
            // whichever thread calls it.
            asyncCallEndQueryCheckDetail(null, null);
        }

        private void asyncCallQueryCheckDetail(object sender, EventArgs args)
        {
            // When called from the worker thread, the method re-invokes itself on the UI thread
            // with Invoke. Invoke blocks the worker until the query below has finished, so the
            // detail query itself runs on the UI thread.
            if (this.InvokeRequired)
            {
                EventHandler eh = new EventHandler(asyncCallQueryCheckDetail);
                this.Invoke(eh, new object[] { sender, args });
            }
            else
            {
                tsStatusLabelStatus.Text = "正在查询人工考核详细";

                // With no selection, mManualCheckDetailList keeps its previous contents.
                if (listViewCheckerInfo.SelectedItems.Count > 0)
                {
                    NDBRecord_ManualCheckMain tempRecord = (NDBRecord_ManualCheckMain)listViewCheckerInfo.SelectedItems[0].Tag;
                    NDBQuery_ManualCheckDetail queryPara = new NDBQuery_ManualCheckDetail();
                    // OnlyKey of the checker's main record links that record to its detail rows.
                    queryPara.cMainKey = tempRecord.OnlyKey;
                    try
                    {
                        mManualCheckDetailList = ManualCheckBLL.SelectDetail(queryPara);
                    }
                    catch (Exception ex)
                    {
                        // On failure the list becomes empty. The grid then shows only the template
                        // plus the checker's overall score.
                        mManualCheckDetailList = new List<NDBRecord_Model>();
                        System.Windows.Forms.MessageBox.Show(string.Format("获取人工考核详细失败：{0}", ex), "错误提示");
                    }
                }
            }
        }

        private void asyncCallEndQueryCheckDetail(object sender, EventArgs args)
        {
            if (this.InvokeRequired)
            {
                EventHandler eh = new EventHandler(asyncCallEndQueryCheckDetail);
                this.Invoke(eh, new object[] { sender, args });
            }
            else
            {
                fillCheckDetailData();

                tsStatusLabelStatus.Text = "状态：就绪";
            }
        }

        private void backgroundWorkerQuery_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread. The value of m_uiQueryContext chosen when the worker was
            // started decides which query runs.
            switch (m_uiQueryContext)
            {
                case 0:
                    break;
                case 1:
                    onQueryCheckReport();
                    break;
                case 2:
                    onQueryCheckDetail();
                    break;
                default:
                    break;
            }
        }
        private void backgroundWorkerQuery_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On an error the context is set to 0, so the switch below skips filling the form from
            // partial results.
            if (e.Error != null)//查询出错，不填充结果
            {
                System.Windows.Forms.MessageBox.Show(string.Format("查询人工考核失败：{0}", e.Error), "错误提示");
                m_uiQueryContext = 0;
            }

            switch (m_uiQueryContext)
            {
                case 0:
                    break;
                case 1:
                    endQueryCheckReport();
                    break;
                case 2:
                    endQueryCheckDetail();
                    break;
                default:
                    break;
            }

            // Resetting here means a later worker start only does something after a caller sets
            // the context again.
            m_uiQueryContext = 0;
        }

        /// <summary>
        /// 查看考核明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsMenuItemQueryDetail_Click(object sender, EventArgs e)
        {
            // The worker is started below without another IsBusy check, so this early return is
            // what prevents a second start.
            if (backgroundWorkerQuery.IsBusy)
            {
                System.Windows.Forms.MessageBox.Show("对不起，当前查询线程正在运行，请稍后重试!", "操作提示");
                return;
            }

            // fillCheckDetailData later reads SelectedItems[0], so a selected checker is required
            // before the query starts.
            if (listViewCheckerInfo.SelectedItems.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show("请先选择将要查看明细的项!", "操作提示");
                return;
            }

            // Context 2 makes DoWork run the detail query and RunWorkerCompleted fill the grid.
            m_uiQueryContext = 2;
            backgroundWorkerQuery.RunWorkerAsync();
        }

        private void tsMenuItemDownVideo_Click(object sender, EventArgs e)
        {
            if (backgroundWorkerQuery.IsBusy)
            {
                System.Windows.Forms.MessageBox.Show("对不起，当前查询线程正在运行，请稍后重试!", "操作提示");
                return;
            }

            // Exports every selected sample recording into the chosen folder. A local path is
            // copied directly; otherwise the source string is built from the record's server
            // address so the file can be downloaded.
            FolderBrowserDialog folderDlg = new FolderBrowserDialog();
            if (DialogResult.OK == folderDlg.ShowDialog())
            {
                List<string> mDownAndCopyTaskSrcList = new List<string>();
                string strDstDir = folderDlg.SelectedPath;             
                foreach (ListViewItem vItem in listViewSampleDetail.SelectedItems)
                {
                    NDBRecord_ManualCheckSample tempRecord = (NDBRecord_ManualCheckSample)vItem.Tag;
                    string strTempRecordPath = Path.GetFileName(tempRecord.RecordPath);
                    // When GetFileName returns the whole path, the path has no directory part, and
                    // that sample is left out of the export.
                    if (string.Equals(strTempRecordPath, tempRecord.RecordPath))
                    {

                    }
                    else if (File.Exists(tempRecord.RecordPath))
                    {
                        mDownAndCopyTaskSrcList.Add(tempRecord.RecordPath);
                    }
                    else
                    {
                        // The source string has semicolon-separated fields: the "net.tcp" prefix,
                        // the record's ServerIP, the fixed value 38889 and the stored path,
                        // followed by a closing semicolon.
                        string strSrcPath = string.Format("net.tcp;{0};{1};{2};", tempRecord.ServerIP, "38889", tempRecord.RecordPath);
                        mDownAndCopyTaskSrcList.Add(strSrcPath);
                    }
                }

                if (mDownAndCopyTaskSrcList.Count > 0)
                {
                    // The download form is shown modally inside using, so it is disposed as soon
                    // as the copy dialog closes.
                    using (FileDownAndCopyForm objFileDownForm = new FileDownAndCopyForm())
                    {
                        objFileDownForm.SetDownAndCopyTasks(mDownAndCopyTaskSrcList, strDstDir);
                        objFileDownForm.ShowDialog();
                    }
                }
                else
                {
                    // This message is reached when nothing was selected or when every selected
                    // path had no directory part.
                    System.Windows.Forms.MessageBox.Show("未选取有效下载项", "操作提示");
                }
            }
        }

        private void listViewSampleDetail_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // GetItemAt returns null when the double-click is on empty space below the rows.
            ListViewItem mListViewItem = listViewSampleDetail.GetItemAt(e.X, e.Y);
            if (null == mListViewItem)
            {
                return;
            }
            else if (e.Button == MouseButtons.Left)
            {
                NDBRecord_ManualCheckSample tempRecord = (NDBRecord_ManualCheckSample)mListViewItem.Tag;
                string strTempRecordPath = Path.GetFileName(tempRecord.RecordPath);
                // A path without a directory part is rejected with a message, matching the rule
                // used for export.
                if (string.Equals(strTempRecordPath, tempRecord.RecordPath))
                {
                    System.Windows.Forms.MessageBox.Show("播放录像失败:不是有效的录像文件", "错误提示");
                }
                else
                {
                    // The player state is set to 0 before the source changes and back to 1 after
                    // it is set, so the new recording starts playing.
                    mMediaPlayer.SetPlayState(0);

                    // A file that exists locally is played directly. Otherwise the same
                    // semicolon-separated source string used for export is passed to
                    // SetMediaURL_BIMSNet.
                    if (File.Exists(tempRecord.RecordPath))
                    {
                        mMediaPlayer.SetMediaURL_Local(tempRecord.RecordPath);
                    }
                    else
                    {
                        string strSrcPath = string.Format("net.tcp;{0};{1};{2};", tempRecord.ServerIP, "38889", tempRecord.RecordPath);
                        mMediaPlayer.SetMediaURL_BIMSNet(strSrcPath);
                    }
                    mMediaPlayer.SetPlayState(1);
                }
            }
        }

        private void listViewCheckerInfo_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicking a checker starts the same detail query as the context menu item,
            // with the same busy and selection checks.
            if (backgroundWorkerQuery.IsBusy)
            {
                System.Windows.Forms.MessageBox.Show("对不起，当前查询线程正在运行，请稍后重试!", "操作提示");
                return;
            }

            if (listViewCheckerInfo.SelectedItems.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show("请先选择将要查看明细的项!", "操作提示");
                return;
            }

            m_uiQueryContext = 2;
            backgroundWorkerQuery.RunWorkerAsync();
        }
    }
}
