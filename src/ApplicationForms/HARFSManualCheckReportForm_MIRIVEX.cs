/*
 * Shows one employee's monthly manual check report: header labels for year, month, name and ID, a
 * list of checkers with their scores, a list of sampled recordings, a fixed scoring grid, and a
 * player for the recordings. A single BackgroundWorker serves two queries, chosen by
 * m_uiQueryContext: value 1 loads the checker and sample lists, and value 2 loads the tick marks
 * for the checker selected in listViewCheckerInfo. DoWork runs the chosen query, and
 * RunWorkerCompleted runs the matching fill and then resets the context to 0. Every RunWorkerAsync
 * call is guarded by IsBusy. The caller sets the header through SetManualCheckInfo and sets
 * uiQueryContext before the form loads, because the report query reads its keys back from the
 * header labels.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.IO;

using BIMS_DBA.Model;
using BIMS_DBA.BLL;


namespace BraraVia.ApplicationForms
{
    public partial class HARFSManualCheckReportForm_MIRIVEX : Form
    {        
        /// <summary>
        /// 线程执行的查询内容 0 未执行
        /// </summary>
        [DefaultValue((ushort)0)]
        public ushort uiQueryContext
        {
            get { return m_uiQueryContext; }
            set { m_uiQueryContext = value; }
        }
        /// <summary>
        /// Values used here are 0 (no query), 1 (report query) and 2 (detail query). Nothing in
        /// this class assigns 1; it arrives through uiQueryContext. Both checker-list handlers set
        /// 2, and every completion sets it back to 0, including failures.
        /// </summary>
        private ushort m_uiQueryContext = 0;

        /// <summary>
        /// 考核信息主表
        /// </summary>
        private List<NDBRecord_Model> mManualCheckMainList = null;
        /// <summary>
        /// 考核采样表
        /// </summary>
        private List<NDBRecord_Model> mManualCheckSampleList = null;
        /// <summary>
        /// 考核明细表
        /// </summary>
        private List<NDBRecord_Model> mManualCheckDetailList = null;
               

        public HARFSManualCheckReportForm_MIRIVEX()
        {
            InitializeComponent();
            // Runs after InitializeComponent because mMediaPlayer only exists once the designer
            // code has created it.
            mMediaPlayer.InitializePlayer();
        }
        /// <summary>
        /// 设置人工考核信息
        /// </summary>
        /// <param name="_year"></param>
        /// <param name="_month"></param>
        /// <param name="_emName"></param>
        /// <param name="_emID"></param>
        public void SetManualCheckInfo(int _year, int _month, string _emName, string _emID)
        {
            // These labels are the query keys for onQueryCheckReport. Call this before the form
            // loads with context 1, or the query uses the designer's placeholder texts.
            this.labelYear.Text = _year.ToString();
            this.labelMonth.Text = _month.ToString();
            this.labelEMName.Text = _emName;
            this.labelEMID.Text = _emID.ToString();
        }
        
        /// <summary>
        /// Draws the empty grid before any query so that fillCheckDetailData later finds rows 0 to
        /// 16. The worker starts only when the caller has set a nonzero context.
        /// </summary>
        private void HARFSManualCheckReportForm_Load(object sender, EventArgs e)
        {
            //绘制评测明细
            drawCheckDetailGrid();
            //需要查询
            if (m_uiQueryContext != 0)
            {
                // Guards against starting the worker twice; RunWorkerAsync throws if it is already
                // running.
                if (!this.backgroundWorkerQuery.IsBusy)
                {
                    this.backgroundWorkerQuery.RunWorkerAsync();
                }
            }
        }
        /// <summary>
        /// 绘制评测明细GRID
        /// </summary>
        private void drawCheckDetailGrid()
        {
            // Clearing first makes every redraw start from an empty grid. fillCheckDetailData
            // relies on this to erase the previous checker's ticks and subtotals.
            this.dataGridViewCheckReport.Rows.Clear();
            //第0行
            this.dataGridViewCheckReport.Rows.Add();
            // Row 0 is the heading row: item group, clause number, clause text, "分值" above the ten
            // sample columns (3 to 12), and the average in column 13.
            this.dataGridViewCheckReport.Rows[0].Cells[0].Value = "评估项目";
            this.dataGridViewCheckReport.Rows[0].Cells[1].Value = "序号";            
            this.dataGridViewCheckReport.Rows[0].Cells[2].Value = "考核条款";
            this.dataGridViewCheckReport.Rows[0].Cells[3].Value = "分值";
            this.dataGridViewCheckReport.Rows[0].Cells[13].Value = "平均分";
            //第1行
            this.dataGridViewCheckReport.Rows.Add();
            // Row 1 numbers the sample columns 1 to 10 in columns 3 to 12. This matches the
            // cSampleIndex + 3 mapping in fillCheckDetailData, so sample index 0 lands under the
            // label "1".
            for (int i = 0; i < 10; ++i)
            {
                this.dataGridViewCheckReport.Rows[1].Cells[3 + i].Value = string.Format("{0}", i + 1);
            }
            //第2行
            this.dataGridViewCheckReport.Rows.Add();
            // Rows 2 to 15 are the 14 clause rows. Column 0 carries the group name only on the
            // first row of each group.
            this.dataGridViewCheckReport.Rows[2].Cells[0].Value = "严重过失(100分)";
            this.dataGridViewCheckReport.Rows[2].Cells[1].Value = "1";            
            this.dataGridViewCheckReport.Rows[2].Cells[2].Value = "准备工作不充分或无接车意识，让司乘人员久等";
            for (int i = 0; i < 10; ++i)
            {
                // Replaces the text cells in the sample columns with checkbox cells so the
                // true/false values from fillCheckDetailData show as ticks. Rows 0, 1 and 16 keep
                // their text cells.
                this.dataGridViewCheckReport.Rows[2].Cells[i + 3] = new DataGridViewCheckBoxCell();
            }
            //第3行
            this.dataGridViewCheckReport.Rows.Add();
            this.dataGridViewCheckReport.Rows[3].Cells[1].Value = "2";                        
            this.dataGridViewCheckReport.Rows[3].Cells[2].Value = "对司机问询或求助未作回应或服务态度差";
            for (int i = 0; i < 10; ++i)
            {
                this.dataGridViewCheckReport.Rows[3].Cells[i + 3] = new DataGridViewCheckBoxCell();
            }
            //第4行
            this.dataGridViewCheckReport.Rows.Add();
            this.dataGridViewCheckReport.Rows[4].Cells[1].Value = "3";                        
            this.dataGridViewCheckReport.Rows[4].Cells[2].Value = "使用服务忌语或与司乘人员发生争吵";
            for (int i = 0; i < 10; ++i)
            {
                this.dataGridViewCheckReport.Rows[4].Cells[i + 3] = new DataGridViewCheckBoxCell();
            }
            //第5行
            this.dataGridViewCheckReport.Rows.Add();
            this.dataGridViewCheckReport.Rows[5].Cells[1].Value = "4";                        
            this.dataGridViewCheckReport.Rows[5].Cells[2].Value = "精神面貌明显差，坐姿明显不端正";
            for (int i = 0; i < 10; ++i)
            {
                this.dataGridViewCheckReport.Rows[5].Cells[i + 3] = new DataGridViewCheckBoxCell();
            }
            //第6行
            this.dataGridViewCheckReport.Rows.Add();
            this.dataGridViewCheckReport.Rows[6].Cells[1].Value = "5";                        
            this.dataGridViewCheckReport.Rows[6].Cells[2].Value = "面部表情死板，说话语气生硬，交流不顺畅，心不在焉";
            for (int i = 0; i < 10; ++i)
            {
                this.dataGridViewCheckReport.Rows[6].Cells[i + 3] = new DataGridViewCheckBoxCell();
            }
            //第7行
            this.dataGridViewCheckReport.Rows.Add();
            this.dataGridViewCheckReport.Rows[7].Cells[0].Value = "形象整洁(30分)";
            this.dataGridViewCheckReport.Rows[7].Cells[1].Value = "1";                        
            this.dataGridViewCheckReport.Rows[7].Cells[2].Value = "仪容不规范";
            for (int i = 0; i < 10; ++i)
            {
                this.dataGridViewCheckReport.Rows[7].Cells[i + 3] = new DataGridViewCheckBoxCell();
            }
            //第8行
            this.dataGridViewCheckReport.Rows.Add();
            this.dataGridViewCheckReport.Rows[8].Cells[1].Value = "2";                        
            this.dataGridViewCheckReport.Rows[8].Cells[2].Value = "着装不规范";
            for (int i = 0; i < 10; ++i)
            {
                this.dataGridViewCheckReport.Rows[8].Cells[i + 3] = new DataGridViewCheckBoxCell();
            }
            //第9行
            this.dataGridViewCheckReport.Rows.Add();
            this.dataGridViewCheckReport.Rows[9].Cells[1].Value = "3";                        
            this.dataGridViewCheckReport.Rows[9].Cells[2].Value = "违规佩戴饰物";
            for (int i = 0; i < 10; ++i)
            {
                this.dataGridViewCheckReport.Rows[9].Cells[i + 3] = new DataGridViewCheckBoxCell();
            }
            //第10行
            this.dataGridViewCheckReport.Rows.Add();
            this.dataGridViewCheckReport.Rows[10].Cells[1].Value = "4";                        
            this.dataGridViewCheckReport.Rows[10].Cells[2].Value = "亭内形象较差";
            for (int i = 0; i < 10; ++i)
            {
                this.dataGridViewCheckReport.Rows[10].Cells[i + 3] = new DataGridViewCheckBoxCell();
            }
            //第11行
            this.dataGridViewCheckReport.Rows.Add();
            // Clause numbers continue from 5 through 9 across this and the following groups
            // instead of restarting at 1.
            this.dataGridViewCheckReport.Rows[11].Cells[0].Value = "服务专注(30分)";
            this.dataGridViewCheckReport.Rows[11].Cells[1].Value = "5";                        
            this.dataGridViewCheckReport.Rows[11].Cells[2].Value = "接车意识较差";
            for (int i = 0; i < 10; ++i)
            {
                this.dataGridViewCheckReport.Rows[11].Cells[i + 3] = new DataGridViewCheckBoxCell();
            }
            //第12行
            this.dataGridViewCheckReport.Rows.Add();
            this.dataGridViewCheckReport.Rows[12].Cells[1].Value = "6";                        
            this.dataGridViewCheckReport.Rows[12].Cells[2].Value = "收费中有聊天行为";
            for (int i = 0; i < 10; ++i)
            {
                this.dataGridViewCheckReport.Rows[12].Cells[i + 3] = new DataGridViewCheckBoxCell();
            }
            //第13行
            this.dataGridViewCheckReport.Rows.Add();
            this.dataGridViewCheckReport.Rows[13].Cells[0].Value = "亲切自然(25分)";
            this.dataGridViewCheckReport.Rows[13].Cells[1].Value = "7";                        
            this.dataGridViewCheckReport.Rows[13].Cells[2].Value = "未按规定使用手势";
            for (int i = 0; i < 10; ++i)
            {
                this.dataGridViewCheckReport.Rows[13].Cells[i + 3] = new DataGridViewCheckBoxCell();
            }
            //第14行
            this.dataGridViewCheckReport.Rows.Add();
            this.dataGridViewCheckReport.Rows[14].Cells[1].Value = "8";                        
            this.dataGridViewCheckReport.Rows[14].Cells[2].Value = "无报价或无唱收唱付";
            for (int i = 0; i < 10; ++i)
            {
                this.dataGridViewCheckReport.Rows[14].Cells[i + 3] = new DataGridViewCheckBoxCell();
            }
            //第15行
            this.dataGridViewCheckReport.Rows.Add();
            this.dataGridViewCheckReport.Rows[15].Cells[0].Value = "简捷高效(25分)";
            this.dataGridViewCheckReport.Rows[15].Cells[1].Value = "9";                        
            this.dataGridViewCheckReport.Rows[15].Cells[2].Value = "收费操作时间超过规定时间（司机因素除外）";
            for (int i = 0; i < 10; ++i)
            {
                this.dataGridViewCheckReport.Rows[15].Cells[i + 3] = new DataGridViewCheckBoxCell();
            }
            //第16行
            this.dataGridViewCheckReport.Rows.Add();
            // Total row. Columns 3 to 12 later receive each sample's cSubScoreTotal, and column 13
            // receives the selected checker's cScore.
            this.dataGridViewCheckReport.Rows[16].Cells[0].Value = "合计（100分)";
        }
        /// <summary>
        /// 填充考核基础信息
        /// </summary>
        private void fillCheckBaseData()
        {
            this.listViewCheckerInfo.BeginUpdate();
            // Numbers the rows from 1. The number goes into the first column, which has zero width
            // in the designer.
            int index = 0;
            int unscored = 0;
            decimal allScore = 0;
            foreach (NDBRecord_Model _model in mManualCheckMainList)
            {
                index++;
                // Every record in the main list must be an NDBRecord_ManualCheckMain, or this cast
                // throws.
                NDBRecord_ManualCheckMain mBase = (NDBRecord_ManualCheckMain)_model;                
                ListViewItem _subItem = new ListViewItem(index.ToString());
                _subItem.Tag = mBase;
                _subItem.SubItems.Add(mBase.cCheckman);
                // Empty text for the "工号" column, since only cCheckman is available from the
                // record.
                _subItem.SubItems.Add("");
                _subItem.SubItems.Add(mBase.cScore);
                this.listViewCheckerInfo.Items.Add(_subItem);
                // Blank scores are counted in unscored and left out of the average. Example:
                // scores "90", "" and "80" give allScore 170 and unscored 1.
                if (!string.IsNullOrWhiteSpace(mBase.cScore))
                    allScore += Convert.ToDecimal(mBase.cScore.ToString());
                else
                    unscored++;//未评分的稽查员不计入平均分
            }
            this.listViewCheckerInfo.EndUpdate();
            // When allScore is 0 (no checker scored, or every score is zero), the label keeps its
            // earlier text. A nonzero sum implies at least one scored checker, so the divisor
            // below is at least 1.
            if (allScore != 0)
            {
                // Averages over scored checkers only, rounded to two decimals. Continuing the
                // example: 170 / (3 - 1) = 85.
                this.labelEMScore.Text = Math.Round(allScore / (this.listViewCheckerInfo.Items.Count - unscored), 2).ToString();
            }
            //采样记录填充
            this.listViewSampleDetail.BeginUpdate();
            // Reuses index to number the sample rows from 1 in the zero-width first column.
            index = 0;
            foreach (NDBRecord_Model _model in mManualCheckSampleList)
            {
                index++;
                // The record is kept in Tag because playback and export read RecordPath and
                // ServerIP from it.
                NDBRecord_ManualCheckSample mBase = (NDBRecord_ManualCheckSample)_model;                
                ListViewItem _subItem = new ListViewItem(index.ToString());
                _subItem.Tag = mBase;
                _subItem.SubItems.Add(mBase.cIndex.ToString());
                _subItem.SubItems.Add(mBase.RecordTime.ToString());                
                // RecordPath goes into the "录像" column, which the designer sets to zero width, so
                // the path is stored but not visible.
                _subItem.SubItems.Add(mBase.RecordPath.ToString());
                _subItem.SubItems.Add(mBase.TotalScore.ToString());                
                this.listViewSampleDetail.Items.Add(_subItem);                
            }
            this.listViewSampleDetail.EndUpdate();
        }
        /// <summary>
        /// 填充评测明细数据
        /// </summary>
        private void fillCheckDetailData()
        {
            int index = 0;
            int cIndex = 0;
            // Redraws the grid so ticks from a previously selected checker do not remain in
            // columns the new detail list does not cover.
            drawCheckDetailGrid();//清除上一名稽查员的样本列
            foreach (NDBRecord_Model _model in mManualCheckDetailList)
            {
                NDBRecord_ManualCheckDetail mBase = (NDBRecord_ManualCheckDetail)_model;
                // Maps a sample index to its grid column. Example: cSampleIndex 4 gives column 7,
                // under the label "5" in row 1. Only indexes 0 to 9 fall inside the sample
                // columns.
                cIndex = mBase.cSampleIndex + 3;
                // The 14 entries of cSubScore correspond to clause rows 2 to 15. Exactly "1" means
                // ticked; anything else is unticked.
                for (index = 0; index < 14; ++index)
                {
                    if (mBase.cSubScore[index] == "1")
                    {
                        this.dataGridViewCheckReport.Rows[index + 2].Cells[cIndex].Value = true;
                    }
                    else
                    {
                        this.dataGridViewCheckReport.Rows[index + 2].Cells[cIndex].Value = false;
                    }
                }
                // Writes this sample's subtotal into the total row, in the same column as its
                // ticks.
                this.dataGridViewCheckReport.Rows[16].Cells[cIndex].Value = mBase.cSubScoreTotal.ToString();
            }
            //取出考核总分
            NDBRecord_ManualCheckMain mMain = (NDBRecord_ManualCheckMain)this.listViewCheckerInfo.SelectedItems[0].Tag;
            // Column 13 of the total row shows the checker's overall score taken from the selected
            // main record. This needs a selection, which both entry points require before starting
            // the detail query.
            this.dataGridViewCheckReport.Rows[16].Cells[13].Value = mMain.cScore.ToString();
        }

        /// <summary>
        /// 执行人工考核报告查询
        /// </summary>
        private void onQueryCheckReport()
        {
            // Runs on the worker thread, so the status text is posted to the UI thread instead of
            // being set directly.
            this.BeginInvoke(new MethodInvoker(delegate { tsStatusLabelStatus.Text = "正在查询人工考核报告"; }));//在界面线程中设置状态
            NDBQuery_ManualCheckMain queryModel = new NDBQuery_ManualCheckMain();
            // The main records are filtered by employee ID, year and month exactly as they appear
            // in the header labels.
            queryModel.WorkID = this.labelEMID.Text;
            queryModel.cYear = this.labelYear.Text;
            queryModel.cMonth = this.labelMonth.Text;
            // This call sits outside the try, so a failure here ends DoWork with an error.
            // RunWorkerCompleted then shows that error and skips filling.
            mManualCheckMainList = ManualCheckBLL.SelectMain(queryModel);
            NDBQuery_ManualCheckSample queryModel2 = new NDBQuery_ManualCheckSample();
            // Builds the sample key as ID, underscore, year, and a two-digit month. Example: ID
            // "A01", year "2017", month "2" give "A01_201702".
            queryModel2.cCode = this.labelEMID.Text + "_" + this.labelYear.Text + this.labelMonth.Text.PadLeft(2, '0');
            //获取考核样本            
            try
            {
                mManualCheckSampleList = ManualCheckBLL.SelectSample(queryModel2);
            }
            catch (Exception ex)
            {
                // On failure, an empty list replaces the result so fillCheckBaseData can still run
                // over it after the message.
                mManualCheckSampleList = new List<NDBRecord_Model>();
                System.Windows.Forms.MessageBox.Show(string.Format("获取人工考核详细失败：{0}", ex), "错误提示");
            }
        }

        /// <summary>
        /// Called from RunWorkerCompleted. fillCheckBaseData adds items to both list views without
        /// clearing them first.
        /// </summary>
        private void endQueryCheckReport()
        {
            fillCheckBaseData();
            tsStatusLabelStatus.Text = "状态：就绪";
        }

        private void onQueryCheckDetail()
        {
            // Passes nulls because the handler ignores its event arguments and uses them only to
            // match the EventHandler signature for Invoke.
            asyncCallQueryCheckDetail(null, null);
        }
        private void endQueryCheckDetail()
        {
            asyncCallEndQueryCheckDetail(null, null);
        }
        /// <summary>
        /// 线程方式调用查询考核明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void asyncCallQueryCheckDetail(object sender, EventArgs args)
        {
            // When reached from the worker thread, Invoke blocks the worker until the UI thread
            // has run the else branch. The SelectDetail call therefore executes on the UI thread.
            if (this.InvokeRequired)
            {
                EventHandler _delegate_setText = new EventHandler(asyncCallQueryCheckDetail);
                this.Invoke(_delegate_setText, new object[] { sender, args });
            }
            else
            {
                tsStatusLabelStatus.Text = "正在查询人工考核详细";
                // With no selection, mManualCheckDetailList keeps whatever it held before, and the
                // later fill redraws from that.
                if (listViewCheckerInfo.SelectedItems.Count > 0)
                {
                    NDBRecord_ManualCheckMain mMain = (NDBRecord_ManualCheckMain)listViewCheckerInfo.SelectedItems[0].Tag;
                    NDBQuery_ManualCheckDetail queryModel2 = new NDBQuery_ManualCheckDetail();
                    // Detail rows are fetched by the OnlyKey of the selected checker's main
                    // record.
                    queryModel2.cMainKey = mMain.OnlyKey;
                    //获取考核明细
                    try
                    {
                        mManualCheckDetailList = ManualCheckBLL.SelectDetail(queryModel2);
                    }
                    catch (Exception ex)
                    {
                        mManualCheckDetailList = new List<NDBRecord_Model>();
                        System.Windows.Forms.MessageBox.Show(string.Format("获取人工考核详细失败：{0}", ex), "错误提示");
                    }
                }
            }
        }
        /// <summary>
        /// 线程方式调用查询考核明细回传
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void asyncCallEndQueryCheckDetail(object sender, EventArgs args)
        {
            // Same marshalling pattern as asyncCallQueryCheckDetail. When called from
            // RunWorkerCompleted on the UI thread, it goes straight to the else branch.
            if (this.InvokeRequired)
            {
                EventHandler _delegate_setText = new EventHandler(asyncCallEndQueryCheckDetail);
                this.Invoke(_delegate_setText, new object[] { sender, args });
            }
            else
            {
                fillCheckDetailData();
                tsStatusLabelStatus.Text = "状态：就绪";
            }
        }


        private void backgroundWorkerQuery_DoWork(object sender, DoWorkEventArgs e)
        {
            // Any value other than 1 or 2 does nothing, and the completion handler then does
            // nothing either.
            switch (m_uiQueryContext)
            { 
                case 0x00://未查询
                    break;
                case 0x01://查询报告明细
                    onQueryCheckReport();
                    break;
                case 0x02://查询考核明细
                    onQueryCheckDetail();
                    break;
            }
        }
        private void backgroundWorkerQuery_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An exception escaping DoWork arrives here. Forcing the context to 0 makes the switch
            // below skip filling with partial data.
            if (e.Error != null)//查询出错，不填充结果
            {
                MessageBox.Show(string.Format("查询人工考核失败：{0}", e.Error), "错误提示");
                m_uiQueryContext = 0x00;
            }
            switch (m_uiQueryContext)
            { 
                case 0x00://未查询
                    break;
                case 0x01://查询报告明细
                    endQueryCheckReport();                    
                    break;
                case 0x02://查询考核明细
                    endQueryCheckDetail();
                    break;
            }
            // Resetting here lets the next handler choose a fresh query type. It also stops a
            // later Load-time check from rerunning the report query.
            m_uiQueryContext = 0;//查询完成 状态改变
        }

        private void tsMenuItemQueryDetail_Click(object sender, EventArgs e)
        {
            if (this.backgroundWorkerQuery.IsBusy)
            {
                MessageBox.Show("对不起，当前查询线程正在运行，请稍后重试!", "操作提示");
            }
            else
            {
                // The detail query and fillCheckDetailData both read SelectedItems[0], so a
                // selection is required before starting.
                if (this.listViewCheckerInfo.SelectedItems.Count == 0)
                {
                    MessageBox.Show("请先选择将要查看明细的项!", "操作提示");
                }
                else
                {
                    m_uiQueryContext = 0x02;//查询考核明细
                    this.backgroundWorkerQuery.RunWorkerAsync();
                }
            }
        }

        private void tsMenuItemDownVideo_Click(object sender, EventArgs e)
        {
            if (this.backgroundWorkerQuery.IsBusy)
            {
                MessageBox.Show("对不起，当前查询线程正在运行，请稍后重试!", "操作提示");
            }
            else
            {
                FolderBrowserDialog mFolderBrowserDialog = new FolderBrowserDialog();
                if (System.Windows.Forms.DialogResult.OK == mFolderBrowserDialog.ShowDialog())
                {
                    List<string> taskList = new List<string>();
                    string downPath = mFolderBrowserDialog.SelectedPath;                    
                    // The sample list allows multiple selection, so several recordings can be
                    // exported in one pass.
                    foreach (ListViewItem item in this.listViewSampleDetail.SelectedItems)
                    {
                        NDBRecord_ManualCheckSample mode = (NDBRecord_ManualCheckSample)item.Tag;
                        string fileName = Path.GetFileName(mode.RecordPath);
                        // A RecordPath equal to its own file name has no directory part, and such
                        // entries are skipped without a message.
                        if (string.Equals(fileName, mode.RecordPath))
                        {
                            //一段路径直接忽略
                        }
                        else
                        {
                            // An existing local file is queued by its path. Otherwise the entry is
                            // queued as a net.tcp task string built from ServerIP, the fixed value
                            // 38889 and RecordPath, the same format that playback uses.
                            if (System.IO.File.Exists(mode.RecordPath))
                            {
                                //文件已经存在直接复制
                                taskList.Add(mode.RecordPath);
                            }
                            else
                            {
                                //文件不存在向远程订视频
                                taskList.Add(string.Format("net.tcp;{0};{1};{2};", mode.ServerIP, "38889", mode.RecordPath));
                            }
                        }
                    }
                    if (taskList.Count > 0)
                    {
                        // The copy form runs modally and is disposed by using once it closes.
                        using (FileDownAndCopyForm mFileDownAndCopyForm = new FileDownAndCopyForm())
                        {
                            mFileDownAndCopyForm.SetDownAndCopyTasks(taskList, downPath);
                            mFileDownAndCopyForm.ShowDialog();
                        }
                    }
                    else
                    {
                        // Reached when nothing was selected or every selected entry was skipped
                        // for lacking a directory part.
                        MessageBox.Show("未选取有效下载项", "操作提示");
                    }
                }
            }
        }

        private void listViewSampleDetail_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // GetItemAt returns null when the double-click lands outside any item, so the handler
            // exits silently.
            ListViewItem mNewItem = this.listViewSampleDetail.GetItemAt(e.X, e.Y);
            if (null == mNewItem)
            {
                return;
            }
            // Only left double-clicks start playback; other buttons are ignored.
            if (e.Button == MouseButtons.Left)
            {
                NDBRecord_ManualCheckSample mMode = (NDBRecord_ManualCheckSample)mNewItem.Tag;
                string fileName = Path.GetFileName(mMode.RecordPath);
                // Uses the same no-directory rule as the export, but reports an error here instead
                // of skipping silently.
                if (string.Equals(fileName, mMode.RecordPath))
                {
                    MessageBox.Show("播放录像失败:不是有效的录像文件", "错误提示") ;
                    return;
                }
                // Sets the player to state 0 before changing its source, then to state 1 after the
                // new source is set in either branch.
                mMediaPlayer.SetPlayState(0);
                // A local file is played directly. Otherwise the player receives the same net.tcp
                // string format that the export uses.
                if (System.IO.File.Exists(mMode.RecordPath))
                {
                    mMediaPlayer.SetMediaURL_Local(mMode.RecordPath);
                    mMediaPlayer.SetPlayState(1);
                }
                else
                {
                    string netPath = string.Format("net.tcp;{0};{1};{2};", mMode.ServerIP, "38889", mMode.RecordPath);
                    mMediaPlayer.SetMediaURL_BIMSNet(netPath);
                    mMediaPlayer.SetPlayState(1);
                }
            }
        }
        /// <summary>
        /// DataGridView数据错误
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridViewCheckReport_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        private void listViewCheckerInfo_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Same checks and query as the "查看详细" menu item, so a double-click and the menu behave
            // identically.
            if (this.backgroundWorkerQuery.IsBusy)
            {
                MessageBox.Show("对不起，当前查询线程正在运行，请稍后重试!", "操作提示");
            }
            else
            {
                if (this.listViewCheckerInfo.SelectedItems.Count == 0)
                {
                    MessageBox.Show("请先选择将要查看明细的项!", "操作提示");
                }
                else
                {
                    m_uiQueryContext = 0x02;//查询考核明细
                    this.backgroundWorkerQuery.RunWorkerAsync();
                }
            }
        }
      
    }
}
