/*
 * Shows one employee's monthly manual check report: a checker list with an average score, a list
 * of sampled recordings, and a per-item score grid for the selected checker. A caller fills the
 * header labels with SetManualCheckInfo and sets uiQueryContext before the form loads. On load, a
 * nonzero context starts backgroundWorkerQuery, whose DoWork and RunWorkerCompleted handlers
 * branch on the same shared code: 1 queries the main and sample lists and fills both list views, 2
 * queries one checker's details and fills the grid. Both double-clicking a checker and its context
 * menu set the code to 2 and rerun the worker, and every completion resets it to 0.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace BraraVia.ApplicationForms
{
    public partial class HARFSManualCheckReportForm_MELNORIO : Form
    {
        /// <summary>
        /// Shared between the UI thread, which sets it, and the worker's DoWork, which reads it; 0
        /// does nothing, 1 selects the report query, 2 the detail query, and any other value
        /// behaves like 0.
        /// </summary>
        private ushort m_uiQueryContext = 0; //操作执行方式码

        //服务器反馈信息
        private List<BIMS_DBA.Model.NDBRecord_Model> mManualCheckMainList = null;
        /// <summary>
        /// Filled by onQueryCheckReport together with the main list; a failed sample query leaves
        /// an empty list instead of null, so fillCheckBaseData can still loop over it.
        /// </summary>
        private List<BIMS_DBA.Model.NDBRecord_Model> mManualCheckSampleList = null;
        /// <summary>
        /// Rows for the currently selected checker only, read by fillCheckDetailData to fill the
        /// sample columns of the grid.
        /// </summary>
        private List<BIMS_DBA.Model.NDBRecord_Model> mManualCheckDetailList = null;

        /// <summary>
        /// Setting this to 1 before the form is shown makes the Load handler run the report query
        /// straight away; leaving it at 0 shows an empty report.
        /// </summary>
        [DefaultValue(0)]
        public ushort uiQueryContext { get { return m_uiQueryContext; } set { m_uiQueryContext = value; } }



        /// <summary>
        /// InitializeComponent must run first because it creates mMediaPlayer, which
        /// InitializePlayer then prepares.
        /// </summary>
        public HARFSManualCheckReportForm_MELNORIO()
        {
            InitializeComponent();
            mMediaPlayer.InitializePlayer();
        }

        /// <summary>
        /// These label texts are read back later by onQueryCheckReport as query keys, so this must
        /// be called before the form loads with a nonzero query context.
        /// </summary>
        public void SetManualCheckInfo(int _year, int _month, string _emName, string _emID)
        {
            labelYear.Text = _year.ToString();
            labelMonth.Text = _month.ToString();
            labelEMName.Text = _emName;
            labelEMID.Text = _emID.ToString();
        }

        /// <summary>
        /// The grid headers are drawn before any query so the layout exists even when no query
        /// runs.
        /// </summary>
        private void HARFSManualCheckReportForm_Load(object sender, EventArgs e)
        {
            drawCheckDetailGrid();

            if (m_uiQueryContext != 0)  //上下文触发操作
            {
                // The IsBusy check prevents RunWorkerAsync from throwing if a query is already
                // running.
                if (!backgroundWorkerQuery.IsBusy)
                    backgroundWorkerQuery.RunWorkerAsync();
            }
        }

        /// <summary>
        /// 显示考核明细表格的表头
        /// </summary>
        private void drawCheckDetailGrid()
        {
            // Clearing and rebuilding the rows also wipes every sample cell, which is how
            // fillCheckDetailData clears a previous checker's values.
            dataGridViewCheckReport.Rows.Clear();
            //接车项目
            dataGridViewCheckReport.Rows.Add();
            // Rows 0 to 10 are the eleven scored sub-items whose order must match the index into
            // cSubScore in fillCheckDetailData; cell 2 holds the item's weight and cell 13 the
            // running total.
            dataGridViewCheckReport.Rows[0].Cells[0].Value = "接车准备";
            dataGridViewCheckReport.Rows[0].Cells[1].Value = "（全程）未保持标准坐姿（立腰挺胸收腹，双手按要求摆放，身体不抖动）";
            dataGridViewCheckReport.Rows[0].Cells[2].Value = "0.5";
            dataGridViewCheckReport.Rows[0].Cells[13].Value = "0";

            dataGridViewCheckReport.Rows.Add();
            dataGridViewCheckReport.Rows[1].Cells[0].Value = "扬手相迎";
            dataGridViewCheckReport.Rows[1].Cells[1].Value = "未行举手礼";
            dataGridViewCheckReport.Rows[1].Cells[2].Value = "0.5";
            dataGridViewCheckReport.Rows[1].Cells[13].Value = "0";

            dataGridViewCheckReport.Rows.Add();
            dataGridViewCheckReport.Rows[2].Cells[1].Value = "迎车手势不规范（与上臂形成120°，手指并拢，手心向车）";
            dataGridViewCheckReport.Rows[2].Cells[2].Value = "0.5";
            dataGridViewCheckReport.Rows[2].Cells[13].Value = "0";

            dataGridViewCheckReport.Rows.Add();
            dataGridViewCheckReport.Rows[3].Cells[0].Value = string.Format("接卡操作");
            dataGridViewCheckReport.Rows[3].Cells[1].Value = "未目视司机";
            dataGridViewCheckReport.Rows[3].Cells[2].Value = "0.5";
            dataGridViewCheckReport.Rows[3].Cells[13].Value = "0";

            dataGridViewCheckReport.Rows.Add();
            dataGridViewCheckReport.Rows[4].Cells[1].Value = "未转体或转体不到位";
            dataGridViewCheckReport.Rows[4].Cells[2].Value = "0.5";
            dataGridViewCheckReport.Rows[4].Cells[13].Value = "0";

            dataGridViewCheckReport.Rows.Add();
            dataGridViewCheckReport.Rows[5].Cells[1].Value = "接卡手势不规范（右手平放、左手接卡）";
            dataGridViewCheckReport.Rows[5].Cells[2].Value = "0.5";
            dataGridViewCheckReport.Rows[5].Cells[13].Value = "0";

            dataGridViewCheckReport.Rows.Add();
            dataGridViewCheckReport.Rows[6].Cells[0].Value = string.Format("唱收唱付");
            dataGridViewCheckReport.Rows[6].Cells[1].Value = "未使用普通话";
            dataGridViewCheckReport.Rows[6].Cells[2].Value = "0.5";
            dataGridViewCheckReport.Rows[6].Cells[13].Value = "0";

            dataGridViewCheckReport.Rows.Add();
            dataGridViewCheckReport.Rows[7].Cells[1].Value = "唱收唱付未面朝司机";
            dataGridViewCheckReport.Rows[7].Cells[2].Value = "0.5";
            dataGridViewCheckReport.Rows[7].Cells[13].Value = "0";

            dataGridViewCheckReport.Rows.Add();
            dataGridViewCheckReport.Rows[8].Cells[0].Value = string.Format("挥手相送");
            dataGridViewCheckReport.Rows[8].Cells[1].Value = "递卡、票和找零时，手势不规范";
            dataGridViewCheckReport.Rows[8].Cells[2].Value = "0.5";
            dataGridViewCheckReport.Rows[8].Cells[13].Value = "0";

            dataGridViewCheckReport.Rows.Add();
            dataGridViewCheckReport.Rows[9].Cells[0].Value = string.Format("服务态度");
            dataGridViewCheckReport.Rows[9].Cells[1].Value = "语言、服务不规范（司机咨询时，使用文明用语，并及时解答）";
            dataGridViewCheckReport.Rows[9].Cells[2].Value = "0.5";
            dataGridViewCheckReport.Rows[9].Cells[13].Value = "0";

            dataGridViewCheckReport.Rows.Add();
            dataGridViewCheckReport.Rows[10].Cells[0].Value = string.Format("系统微笑评分");
            dataGridViewCheckReport.Rows[10].Cells[1].Value = "全程微笑，态度友善，富有亲和力";
            dataGridViewCheckReport.Rows[10].Cells[2].Value = "5";
            dataGridViewCheckReport.Rows[10].Cells[13].Value = "0";

            dataGridViewCheckReport.Rows.Add();
            // Row 11 is the totals row; fillCheckDetailData writes cSubScoreTotal into it and sums
            // its sample columns into cell 13.
            dataGridViewCheckReport.Rows[11].Cells[1].Value = "合计(满分100)";
            dataGridViewCheckReport.Rows[11].Cells[2].Value = "10";
        }

        /// <summary>
        /// 填充稽查员信息到左侧主列表
        /// </summary>
        private void fillCheckBaseData()
        {
            // BeginUpdate and EndUpdate bracket the additions so the list redraws once instead of
            // per item.
            listViewCheckerInfo.BeginUpdate();
            int iActualRow = 0;
            int iUnscored = 0;
            decimal sumsample = 0;

            foreach (var main in mManualCheckMainList)
            {
                iActualRow++;
                BIMS_DBA.Model.NDBRecord_ManualCheckMain mainmodel = (BIMS_DBA.Model.NDBRecord_ManualCheckMain)main;
                // The first column holds a running row number and the Tag keeps the full record so
                // later handlers can cast it back.
                ListViewItem item = new ListViewItem(iActualRow.ToString());
                item.Tag = mainmodel;
                item.SubItems.Add(mainmodel.cCheckman);
                item.SubItems.Add("");
                item.SubItems.Add(mainmodel.cScore);
                listViewCheckerInfo.Items.Add(item);

                // Only checkers with a score count toward the average; for example scores 90 and
                // 80 plus one blank give 170 divided by 3 minus 1, so 85.
                if (!string.IsNullOrWhiteSpace(mainmodel.cScore))
                    sumsample += Convert.ToDecimal(mainmodel.cScore.ToString());
                else
                    iUnscored++;//未评分的稽查员不计入平均分
            }
            listViewCheckerInfo.EndUpdate();

            // When the sum is zero, including when no checker has a score, the divisor is never
            // used and the score label keeps its previous text.
            if (sumsample != 0)
            {
                labelEMScore.Text = Math.Round(sumsample /(listViewCheckerInfo.Items.Count - iUnscored),2).ToString();
            }

            listViewSampleDetail.BeginUpdate();
            iActualRow = 0;
            foreach (var sample in mManualCheckSampleList)
            {
                iActualRow++;
                BIMS_DBA.Model.NDBRecord_ManualCheckSample samplemodel = (BIMS_DBA.Model.NDBRecord_ManualCheckSample)sample;
                ListViewItem item = new ListViewItem(iActualRow.ToString());
                item.Tag = samplemodel;
                // Sub-items follow the column order: index, record time, record path (in a
                // zero-width column) and total score.
                item.SubItems.Add(samplemodel.cIndex.ToString());
                item.SubItems.Add(samplemodel.RecordTime.ToString());
                item.SubItems.Add(samplemodel.RecordPath.ToString());
                item.SubItems.Add(samplemodel.TotalScore.ToString());
                listViewSampleDetail.Items.Add(item);
            }
            listViewSampleDetail.EndUpdate();
        }

        /// <summary>
        /// 填充数据到考核详细表格
        /// </summary>
        private void fillCheckDetailData()
        {
            // Grid layout: column 0 is the item group, 1 the description, 2 the weight, 3 to 12
            // the ten sample columns, 13 the sum.
            int iSubIndex = 0;
            int iColumIndex = 0;
            float fValidScore = 0;

            drawCheckDetailGrid();//清除上一名稽查员的样本列
            foreach (var detail in mManualCheckDetailList)
            {
                BIMS_DBA.Model.NDBRecord_ManualCheckDetail model = (BIMS_DBA.Model.NDBRecord_ManualCheckDetail)detail;
                // A sample index of 0 lands in column 3 (header "1") and an index of 9 in column
                // 12 (header "10").
                iColumIndex = model.cSampleIndex + 3;

                // Each detail record supplies one score per sub-item for rows 0 to 10 in its
                // sample's column.
                for (iSubIndex = 0; iSubIndex < 11; iSubIndex++)
                {
                    dataGridViewCheckReport.Rows[iSubIndex].Cells[iColumIndex].Value = model.cSubScore[iSubIndex].ToString();
                }
                dataGridViewCheckReport.Rows[11].Cells[iColumIndex].Value = model.cSubScoreTotal.ToString();
            }//单次样本考核信息

            //统计各子项合计
            for (iSubIndex = 0; iSubIndex < 12; iSubIndex++)
            {
                fValidScore = 0;
                for (iColumIndex = 0; iColumIndex < 10; iColumIndex++)
                {
                    object cellValue = dataGridViewCheckReport.Rows[iSubIndex].Cells[3 + iColumIndex].Value;
                    if (cellValue != null)
                        fValidScore += float.Parse(cellValue.ToString());
                }
                dataGridViewCheckReport.Rows[iSubIndex].Cells[13].Value = fValidScore;
            }//各子项合计得分
        }

        private void onQueryCheckReport()
        {
            // The status label is updated through BeginInvoke because this method runs on the
            // worker thread.
            this.BeginInvoke(new MethodInvoker(delegate { tsStatusLabelStatus.Text = "正在查询人工考核报告"; }));//在界面线程中设置状态
            BIMS_DBA.Model.NDBQuery_ManualCheckMain querymanualcheckmainmodel = new BIMS_DBA.Model.NDBQuery_ManualCheckMain();
            querymanualcheckmainmodel.WorkID = labelEMID.Text;
            querymanualcheckmainmodel.cYear = labelYear.Text;
            querymanualcheckmainmodel.cMonth = labelMonth.Text;
            // No try block here: an exception propagates to RunWorkerCompleted as e.Error, which
            // shows it and skips filling the lists.
            mManualCheckMainList = BIMS_DBA.BLL.ManualCheckBLL.SelectMain(querymanualcheckmainmodel);

            BIMS_DBA.Model.NDBQuery_ManualCheckSample querysampleinfo = new BIMS_DBA.Model.NDBQuery_ManualCheckSample();
            // The sample key is the employee ID, an underscore, the year text and the month padded
            // to two digits, so month "3" becomes "03".
            querysampleinfo.cCode = labelEMID.Text + "_" + labelYear.Text + labelMonth.Text.PadLeft(2, '0');
            try
            {
                mManualCheckSampleList = BIMS_DBA.BLL.ManualCheckBLL.SelectSample(querysampleinfo);
            }
            catch (Exception ex)
            {
                mManualCheckSampleList = new List<BIMS_DBA.Model.NDBRecord_Model>();
                MessageBox.Show(string.Format("获取人工考核详细失败：{0}", ex), "错误提示");
            }
        }

        /// <summary>
        /// Runs on the UI thread from RunWorkerCompleted, after both lists have been assigned.
        /// </summary>
        private void endQueryCheckReport()
        {
            fillCheckBaseData();
            tsStatusLabelStatus.Text = "状态：就绪";
        }

        private void onQueryCheckDetail()
        {
            // Called from DoWork; the helper marshals itself onto the UI thread, so the detail
            // query runs there while the worker waits.
            asyncCallQueryCheckDetail(null, null);
        }

        private void endQueryCheckDetail()
        {
            asyncCallEndQueryCheckDetail(null, null);
        }

        /// <summary>
        /// Invoke is synchronous, so the worker thread blocks until the UI-thread branch below has
        /// finished the query and reading the selection.
        /// </summary>
        private void asyncCallQueryCheckDetail(object sender, EventArgs args)
        {
            if (this.InvokeRequired)
            {
                EventHandler d = new EventHandler(asyncCallQueryCheckDetail);
                this.Invoke(d, new object[] { sender, args });
            }
            else
            {
                tsStatusLabelStatus.Text = "正在查询人工考核详细";

                // When no checker is selected, the detail list keeps whatever value it held
                // before.
                if (listViewCheckerInfo.SelectedItems.Count > 0)
                {
                    // The OnlyKey of the selected checker's main record links it to its detail
                    // rows.
                    BIMS_DBA.Model.NDBRecord_ManualCheckMain Mainmodel = (BIMS_DBA.Model.NDBRecord_ManualCheckMain)listViewCheckerInfo.SelectedItems[0].Tag;
                    BIMS_DBA.Model.NDBQuery_ManualCheckDetail querydetailmodel = new BIMS_DBA.Model.NDBQuery_ManualCheckDetail();
                    querydetailmodel.cMainKey = Mainmodel.OnlyKey;
                    try
                    {
                        mManualCheckDetailList = BIMS_DBA.BLL.ManualCheckBLL.SelectDetail(querydetailmodel);
                    }
                    catch (Exception ex)
                    {
                        mManualCheckDetailList = new List<BIMS_DBA.Model.NDBRecord_Model>();
                        MessageBox.Show(string.Format("获取人工考核详细失败：{0}", ex), "错误提示");
                    }
                }
            }
        }

        private void asyncCallEndQueryCheckDetail(object sender, EventArgs args)
        {
            // RunWorkerCompleted already runs on the UI thread, so the Invoke branch is only taken
            // if this is called from elsewhere.
            if (this.InvokeRequired)
            {
                EventHandler d = new EventHandler(asyncCallEndQueryCheckDetail);
                this.Invoke(d, new object[] { sender, args });
            }
            else
            {
                fillCheckDetailData();
                tsStatusLabelStatus.Text = "状态：就绪";
            }
        } 

        private void listViewSampleDetail_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ListViewItem itemSelected = listViewSampleDetail.GetItemAt(e.X, e.Y);
            if (null == itemSelected)//没有选择有效项目列表
            {
      
            }
            else if (e.Button == MouseButtons.Left)  //鼠标左键
            {
                BIMS_DBA.Model.NDBRecord_ManualCheckSample samplemodel = (BIMS_DBA.Model.NDBRecord_ManualCheckSample)itemSelected.Tag;
                // A path with no directory part equals its own file name and is rejected before
                // playback.
                if (string.Equals(Path.GetFileName(samplemodel.RecordPath), samplemodel.RecordPath))
                {
                    MessageBox.Show(string.Format("播放录像失败:不是有效的录像文件"), "错误提示");
                    return;
                }

                // The player goes to state 0 before its source changes and to state 1 once a
                // source is set; a local file takes precedence over the server copy.
                mMediaPlayer.SetPlayState(0);
                if (File.Exists(samplemodel.RecordPath))
                {
                    mMediaPlayer.SetMediaURL_Local(samplemodel.RecordPath);
                    mMediaPlayer.SetPlayState(1);
                }
                else
                {
                    // Files missing locally are addressed by a semicolon-separated string of
                    // protocol, the record's ServerIP, a fixed value and the record path.
                    string strURL = string.Format("net.tcp;{0};{1};{2};", samplemodel.ServerIP, "38889", samplemodel.RecordPath);
                    mMediaPlayer.SetMediaURL_BIMSNet(strURL);
                    mMediaPlayer.SetPlayState(1);
                }
            }
        }

        private void tsMenuItemDownVideo_Click(object sender, EventArgs e)
        {
            // Downloads are refused while the worker runs, since the sample list may be refilled
            // during a report query.
            if (backgroundWorkerQuery.IsBusy)
            {
                MessageBox.Show("对不起，当前查询线程正在运行，请稍后重试!", "操作提示");
                return;
            }

            FolderBrowserDialog dlg = new FolderBrowserDialog();
            if (DialogResult.OK != dlg.ShowDialog())
                return;

            List<string> listDonwAndCopyTask = new List<string>();
            string strDestPath = dlg.SelectedPath;
            // Only selected rows are exported, and each row goes through the same path checks as
            // playback, so local files are copied and others fetched by server string.
            foreach (ListViewItem item in listViewSampleDetail.SelectedItems)
            {
                BIMS_DBA.Model.NDBRecord_ManualCheckSample samplemodel = (BIMS_DBA.Model.NDBRecord_ManualCheckSample)item.Tag;
                string strFileName = Path.GetFileName(samplemodel.RecordPath);

                if (string.Equals(strFileName, samplemodel.RecordPath))
                    continue;

                if (File.Exists(samplemodel.RecordPath))//本地文件存在
                {
                    listDonwAndCopyTask.Add(samplemodel.RecordPath);
                }
                else//服务器文件
                {
                    listDonwAndCopyTask.Add(string.Format("net.tcp;{0};{1};{2};", samplemodel.ServerIP, "38889", samplemodel.RecordPath));
                }
            }

            if (listDonwAndCopyTask.Count > 0)
            {
                // The copy form is modal and disposed by the using block once it closes.
                using (FileDownAndCopyForm frmDownAndCopy = new FileDownAndCopyForm())
                {
                    frmDownAndCopy.SetDownAndCopyTasks(listDonwAndCopyTask, strDestPath);
                    frmDownAndCopy.ShowDialog();
                }
            }
            else//无下载项
            {
                MessageBox.Show("未选取有效下载项", "操作提示");
            }
        }

        private void listViewCheckerInfo_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (backgroundWorkerQuery.IsBusy)//正在线程操作
            {
                MessageBox.Show("对不起，当前查询线程正在运行，请稍后重试!", "操作提示");
            }
            else if (listViewCheckerInfo.SelectedItems.Count == 0)
            {
                MessageBox.Show("请先选择将要查看明细的项!", "操作提示");
            }
            else
            {
                // The context code must be set before RunWorkerAsync because DoWork reads it to
                // choose the detail query.
                m_uiQueryContext = 2;//调出查询考核详细
                this.backgroundWorkerQuery.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Same checks and actions as a double-click on the checker list.
        /// </summary>
        private void tsMenuItemQueryDetail_Click(object sender, EventArgs e)
        {
            if (backgroundWorkerQuery.IsBusy)//正在线程操作
            {
                MessageBox.Show("对不起，当前查询线程正在运行，请稍后重试!", "操作提示");
            }
            else if (listViewCheckerInfo.SelectedItems.Count == 0)
            {
                MessageBox.Show("请先选择将要查看明细的项!", "操作提示");
            }
            else
            {
                m_uiQueryContext = 2;//调出查询考核详细
                this.backgroundWorkerQuery.RunWorkerAsync();
            }
        }

        #region 后台线程操作

        private void backgroundWorkerQuery_DoWork(object sender, DoWorkEventArgs e)
        {
            // The DoWork handler only fetches data; filling the controls is left to
            // RunWorkerCompleted on the UI thread.
            switch (m_uiQueryContext)
            {
                case 0://无操作执行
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
            // Zeroing the code on error makes the switch below skip filling controls from partial
            // results.
            if (e.Error != null)//查询出错，不填充结果
            {
                MessageBox.Show(string.Format("查询人工考核失败：{0}", e.Error), "错误提示");
                m_uiQueryContext = 0;
            }

            switch (m_uiQueryContext)
            {
                case 0://无操作执行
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

            // Resetting to 0 means a later Load or completion without a fresh code does nothing.
            m_uiQueryContext = 0;//清除操作码
        }
        #endregion
    }
}
