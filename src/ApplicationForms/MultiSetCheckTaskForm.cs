/*
 * Hands out manual check tasks to each person in _ListChecked, one after another, on a
 * BackgroundWorker while the form shows progress. The caller sets _ListChecked, _ListCheck,
 * checkOrder and bReviewSample before the form loads. Load fills both list views and starts the
 * worker. For each person the worker draws random records through getQueryConfig and
 * getCheckSmaple, can pause for a review dialog on the UI thread, then writes tasks and samples in
 * one transaction through uploadCheckTast. The worker and the progress handler share the
 * m_current* fields: the worker sets them just before each ReportProgress code (1, -1, 2, -2, 3),
 * and the handler renders them onto the matching row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using BIMS_DBA.Model;
using System.Diagnostics;
using BIMS_DBA.BLL;
using BIMS_DBA.DAL;
namespace BraraVia.ApplicationForms
{
    public partial class MultiSetCheckTaskForm : Form
    {

        #region config类
        /// <summary>
        /// Month the tasks are issued for. getQueryConfig expands it to the whole month, and
        /// uploadCheckTast copies it into the task code and the year and month columns.
        /// </summary>
        public class CheckTime
        {
            public int nYear = DateTime.Now.Year;
            public int nMonth = DateTime.Now.Month;
            public void Reset()
            {
                nYear = DateTime.Now.Year;
                nMonth = DateTime.Now.Month;
            }
            public override string ToString()
            {
                return string.Format("考核时间：{0}年{1}月", nYear, nMonth);
            }
        }

        /// <summary>
        /// Sampling rule: how many records each person needs (nCount) and the time window passed to
        /// the query as validDateTime1/2.
        /// </summary>
        public class SampleConfig
        {
            public int nCount = 10;
            public DateTime strTimeSlot_Begin;
            public DateTime strTimeSlot_End;
            /// <summary>
            /// Window runs from 00:00:00 to 23:59:59 of the current day, so by default it covers
            /// the whole day.
            /// </summary>
            public void Reset()
            {
                nCount = 10;
                strTimeSlot_Begin = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
                strTimeSlot_End = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59);


            }
            /// <summary>
            /// Shows only the hour and minute of each bound, so the default window reads as 0:0 to
            /// 23:59.
            /// </summary>
            public override string ToString()
            {
                return string.Format("抽样条件：数量=\"{0}\"，时间段=\"{1}时{2}分 -- {3}时{4}分\"", nCount,
                    strTimeSlot_Begin.Hour, strTimeSlot_Begin.Minute, strTimeSlot_End.Hour, strTimeSlot_End.Minute);
            }
        }
        #endregion



        #region properties
        public CheckTime strTimeConfig { get; private set; }
        /// <summary>
        /// Round number for the month. It goes into the task code as two digits and into cTurn as
        /// plain text.
        /// </summary>
        public int checkOrder { get; set; }
        public SampleConfig strSampleConfig { get; private set; }
        /// <summary>
        /// People to be checked. Each entry must be an NDBRecord_EmployeeDetails, or the casts in
        /// Load and DoWork throw.
        /// </summary>
        public List<NDBRecord_Model> _ListChecked { get; set; }
        /// <summary>
        /// Checkers. Every person in _ListChecked gets one task row for each entry here.
        /// </summary>
        public List<NDBRecord_Model> _ListCheck { get; set; }
        /// <summary>
        /// Backs the same field as the checkbox, so a value set before Show appears as the
        /// checkbox's initial state in Load.
        /// </summary>
        public bool bReviewSample
        {
            get { return m_bSampleReview; }
            set { m_bSampleReview = value; }
        }
        #endregion

        #region 变量
        /// <summary>
        /// Set by the worker and read by the ProgressChanged handler to know which row and values
        /// to show.
        /// </summary>
        private NDBRecord_EmployeeDetails m_currentChecked = null;
        private int m_currentSampleCount = 0;
        /// <summary>
        /// Counts people started, not people finished, so a failed person still moves the progress
        /// bar.
        /// </summary>
        private int m_currentCount = 0;
        private bool m_bSampleReview = false;

        #endregion
        /// <summary>
        /// Both configs are reset here so a fresh form uses the current month and today's full-day
        /// window.
        /// </summary>
        public MultiSetCheckTaskForm()
        {
            InitializeComponent();
            this.strTimeConfig = new CheckTime();
            this.strTimeConfig.Reset();
            this.strSampleConfig = new SampleConfig();
            this.strSampleConfig.Reset();
            this._ListChecked = null;
            this._ListCheck = null;


        }

        /// <summary>
        /// Builds both tables and starts the worker. If either list is null or empty, it shows a
        /// message and returns before starting, so nothing is distributed.
        /// </summary>
        private void MultiSetCheckTaskForm_Load(object sender, EventArgs e)
        {
            this.checkBoxReviewSamples.Checked = m_bSampleReview;
            this.labelTime.Text = string.Format("{0}  {1}", this.strTimeConfig, this.strSampleConfig);
            if (this._ListCheck == null || this._ListCheck.Count == 0)
            {
                MessageBox.Show("当前界面无效，请自行关闭", "操作提示");
                return;
            }
            if (this._ListChecked == null || this._ListChecked.Count == 0)
            {
                MessageBox.Show("当前界面无效，请自行关闭", "操作提示");
                return;
            }
            this.listViewChecked.BeginUpdate();
            foreach (NDBRecord_Model v in this._ListChecked)
            {
                NDBRecord_EmployeeDetails temp = (NDBRecord_EmployeeDetails)v;
                ListViewItem item = new ListViewItem();
                // Row key is the WorkID. ProgressChanged finds rows by this key, and with
                // duplicate WorkIDs the lookup returns the first matching row.
                item.Name = temp.WorkID;
                item.SubItems.Add(temp.WorkID);
                item.SubItems.Add(temp.WorkName);
                item.SubItems.Add(temp.Station);
                // Subitem 0 is the hidden empty column. WorkID, name and station follow at 1 to 3,
                // then requested count at 4, actual count at 5 and status at 6, the indexes
                // ProgressChanged writes to.
                item.SubItems.Add(strSampleConfig.nCount.ToString());
                item.SubItems.Add("0");
                item.SubItems.Add("等待抽样");
                this.listViewChecked.Items.Add(item);
            }
            this.listViewChecked.EndUpdate();
            this.listViewCheck.BeginUpdate();
            foreach (NDBRecord_Model v in this._ListCheck)
            {
                NDBRecord_EmployeeDetails temp = (NDBRecord_EmployeeDetails)v;
                ListViewItem item = new ListViewItem();
                item.SubItems.Add(temp.WorkID);
                item.SubItems.Add(temp.WorkName);
                item.SubItems.Add(temp.Station);
                this.listViewCheck.Items.Add(item);
            }

            this.listViewCheck.EndUpdate();

            this.labelCurrentChecked.Text = string.Format("工号：{0}  姓名：{1}", "---","---");
            this.labelTotalProcess.Text = string.Format("{0}/{1}", 0, this._ListChecked.Count);
            this.progressBarTotal.Minimum = 0;
            // m_currentCount is raised before each report, so the bar value runs from 1 to this
            // maximum and stays in range.
            this.progressBarTotal.Maximum = this._ListChecked.Count;
            this.mBGWorker.RunWorkerAsync();
        }

        /// <summary>
        /// CancelAsync only raises CancellationPending. The worker checks it before each person and
        /// before review and upload, so a database write already underway still completes.
        /// </summary>
        private void MultiSetCheckTaskForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                if (this.mBGWorker.IsBusy)
                {
                    this.mBGWorker.CancelAsync();
                }
            }
            catch (Exception ex)
            {
                Trace.TraceError(ex.ToString());
            }
            // Resets shared state and clears the rows. ProgressChanged returns early while
            // cancellation is pending, so it does not write to the cleared rows.
            this.strTimeConfig.Reset();
            this.strSampleConfig.Reset();
            this.m_currentChecked = null;
            this.m_currentSampleCount = 0;
            this.m_currentCount = 0;

            this.listViewChecked.Items.Clear();
            this.listViewCheck.Items.Clear();
        }

        #region private function

        /// <summary>
        /// Builds the record filter: recordTime spans the whole configured month and validDateTime
        /// is the sampling window, with both ranges switched on.
        /// </summary>
        private NDBQuery_HARFSObjectAssessment getQueryConfig(CheckTime _timeConfig, SampleConfig _sampleConfig)
        {
            NDBQuery_HARFSObjectAssessment query = new NDBQuery_HARFSObjectAssessment();
            query.Reset();
            // Example for a February in a leap year: recordTime1 is the 1st at 00:00:00,
            // AddMonths(1) gives the 1st of March, AddDays(-1) gives the 29th, and the next line
            // sets it to 23:59:59.
            query.recordTime1 = new DateTime(_timeConfig.nYear, _timeConfig.nMonth, 1, 0, 0, 0);
            query.recordTime2 = query.recordTime1.AddMonths(1);
            query.recordTime2 = query.recordTime2.AddDays(-1);
            query.recordTime2 = new DateTime(query.recordTime2.Year, query.recordTime2.Month, query.recordTime2.Day, 23, 59, 59);
            query.bUseDateTime = true;

            query.validDateTime1 = _sampleConfig.strTimeSlot_Begin;
            query.validDateTime2 = _sampleConfig.strTimeSlot_End;
            query.bUseValidDateTime = true;

            return query;
        }
        /// <summary>
        /// Appends up to nCount randomly selected records for the person to _list_smaple. It
        /// returns true whatever the row count, so DoWork decides whether the sample is too small
        /// by comparing the list size.
        /// </summary>
        private bool getCheckSmaple( CheckTime _timeConfig,SampleConfig _sampleConfig,
            NDBRecord_EmployeeDetails _checked,List<NDBRecord_Model> _list_smaple)
        {
            NDBQuery_HARFSObjectAssessment query = getQueryConfig(_timeConfig, _sampleConfig);
            // Asks the database for nCount random assessment records of this WorkID that match the
            // filter.
            DataTable recTable = PermissionBLL.SelectRandomNumEmployeeAssess(query, _checked.WorkID,
                _sampleConfig.nCount, ConnectionString.connectionString);
            if (recTable.Rows.Count > 0)
            {

                BIMS_DBA.Helper.ModelHandler<NDBRecord_HARFSObjectAssessment> modelHandler = new BIMS_DBA.Helper.ModelHandler<NDBRecord_HARFSObjectAssessment>();
                List<NDBRecord_HARFSObjectAssessment> _list = modelHandler.FillModel(recTable);

                // Appends rather than replaces, so the caller must clear the list first, as DoWork
                // does each iteration.
                _list.ForEach(delegate(NDBRecord_HARFSObjectAssessment x)
                {
                    _list_smaple.Add(x);
                });
                modelHandler.Dispose();
                _list.Clear();
                recTable.Clear();

            }
            return true;
        }

        /// <summary>
        /// Writes everything for one person in a single transaction: one task row per checker, then
        /// one sample row per record. Any exception rolls back and returns false, so a person never
        /// ends up with only part of the rows.
        /// </summary>
        private bool uploadCheckTast(CheckTime _time,NDBRecord_EmployeeDetails _checked,
            List<NDBRecord_Model> _list_smaple, List<NDBRecord_Model> _list_checker)
        {
            System.Data.Common.DbTransaction tran = null;
            System.Data.Common.DbConnection conn = null;
            try
            {
                // DBSqlType 0 opens a SQL Server connection and 1 opens a MySQL connection; both
                // use the same connection string.
                switch (BIMS_RuntimeObject.ConfigManager.DBSqlType)
                {
                    case 0:
                        conn = new System.Data.SqlClient.SqlConnection(BIMS_DBA.DAL.ConnectionString.connectionString);
                        conn.Open();
                        tran = conn.BeginTransaction();
                        break;
                    case 1:
                        conn = new MySql.Data.MySqlClient.MySqlConnection(BIMS_DBA.DAL.ConnectionString.connectionString);
                        conn.Open();
                        tran = conn.BeginTransaction();
                        break;
                }

                // Task code is the WorkID, an underscore, the year, then the month and checkOrder
                // as two digits each; for example, month 3 and round 2 give the WorkID, "_", the
                // year, "03", "02". Every task and sample row for this person shares this code.
                string strTaskCode = string.Format("{0}_{1}{2:00}{3:00}", _checked.WorkID, _time.nYear, _time.nMonth, this.checkOrder);
                foreach (NDBRecord_Model v in _list_checker)
                {
                    NDBRecord_EmployeeDetails temp = (NDBRecord_EmployeeDetails)v;
                    NDBRecord_ManualCheckTask task = new NDBRecord_ManualCheckTask()
                    {
                        WorkID = _checked.WorkID,
                        WorkName = _checked.WorkName,
                        Station = _checked.Station,
                        cCode = strTaskCode,
                        cTurn = this.checkOrder.ToString(),
                        cYear = _time.nYear.ToString(),
                        cMonth = _time.nMonth.ToString(),

                        CheckManID = temp.WorkID,
                        CheckMan = temp.WorkName,
                        HandoutManID =BIMS_RuntimeObject.ConfigManager.WorkID,
                        HandoutMan = BIMS_RuntimeObject.ConfigManager.WorkName,
                        Memo = "",
                        HandoutTime = DateTime.Now,
                        CheckTime = DateTime.Now,
                        Status = "未考核",
                    };
                    ManualCheckBLL.InsertCheckTask(task, tran);

                }
                // One sample object is reused, and its fields are overwritten on each pass before
                // the insert.
                NDBRecord_ManualCheckSample manualSample = new NDBRecord_ManualCheckSample();
                int index = 0;
                foreach (NDBRecord_Model v in _list_smaple)
                {
                    NDBRecord_HARFSObjectAssessment temp = (NDBRecord_HARFSObjectAssessment)v;

                    manualSample.cCode = strTaskCode;
                    // cIndex numbers the samples from 0 in list order within the task code.
                    manualSample.cIndex = index;
                    manualSample.SmileOnlyKey = temp.OnlyKey;
                    manualSample.RecordPath = temp.RecordPath;
                    manualSample.RecordTime = temp.RecordTime;
                    manualSample.TotalScore = temp.TotalScore.ToString();
                    manualSample.ServerIP = temp.ServerIP;
                    ManualCheckBLL.InsertSample(manualSample, tran);

                    ++index;
                }

                // Commit is reached only after all task and sample inserts succeed.
                tran.Commit();
                return true;
            }
            catch (Exception ex)
            {
                if (tran != null)
                {
                    tran.Rollback();
                }
                MessageBox.Show(string.Format("对不起，上传考核任务时发生异常！\n{0}",ex.ToString()),"错误提示");
                Trace.TraceError(ex.ToString());
                return false;
            }
            finally
            {
                if (tran != null)
                {
                    tran.Dispose();
                }
                if (conn != null)
                {
                    conn.Dispose();
                }
            }
        }
        #endregion

        #region BackGround Thread
        /// <summary>
        /// Runs on the worker thread and handles each person in order. Any step that fails reports
        /// a negative code, waits a second and moves to the next person instead of stopping the
        /// run.
        /// </summary>
        private void mBGWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            List<NDBRecord_Model> _list_smaple = new List<NDBRecord_Model>();
            foreach (NDBRecord_Model v in this._ListChecked)
            {
                //窗口已关闭：不再分发
                if (this.mBGWorker.CancellationPending)
                {
                    // Cancellation is checked before each person so closing the form stops the run
                    // between people.
                    e.Cancel = true;
                    return;
                }
                // The shared list is cleared for each person because getCheckSmaple appends to it.
                _list_smaple.Clear();
                this.m_currentSampleCount = 0;

                NDBRecord_EmployeeDetails temp = (NDBRecord_EmployeeDetails)v;
                this.m_currentChecked = temp;
                this.m_currentCount++;


                // Code 1 marks the row as being sampled and updates the counter and bar.
                this.mBGWorker.ReportProgress(1);
                //抽样
                if (!getCheckSmaple(strTimeConfig, strSampleConfig, this.m_currentChecked, _list_smaple))
                {
                     this.m_currentSampleCount =0;
                     this.mBGWorker.ReportProgress(-1);
                     Thread.Sleep(1000);
                     continue;
                }               
                this.m_currentSampleCount = _list_smaple.Count;
                // Fewer records than nCount, including zero, means failure with code -1, and
                // nothing is uploaded for that person.
                if (this.m_currentSampleCount < strSampleConfig.nCount)
                {
                    this.mBGWorker.ReportProgress(-1);
                    Thread.Sleep(1000);
                    continue;
                }
                // Each one-second pause lets the status change stay visible on screen; it also
                // sets the minimum time spent per person.
                Thread.Sleep(1000);

                //窗口已关闭：不再复查和上传
                if (this.mBGWorker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }

                // The field is read again for each person, so toggling the checkbox during a run
                // changes only the people not yet reached.
                if (m_bSampleReview)
                {
                    using(ManualTaskForm_SampleReview reivew=new ManualTaskForm_SampleReview())
                    {
                        reivew._SampleEmployee = this.m_currentChecked;
                        reivew._SampleFilter = this.getQueryConfig(this.strTimeConfig,this.strSampleConfig);
                        reivew._SampleCount = this.strSampleConfig.nCount;
                        reivew._SampleList = _list_smaple;
                        // ShowDialog runs on the UI thread through Invoke, and the worker blocks
                        // until the dialog closes. Any result other than OK skips this person with
                        // code -1.
                        if (DialogResult.OK != (DialogResult)this.Invoke(new Func<DialogResult>(reivew.ShowDialog)))
                        {
                            this.mBGWorker.ReportProgress(-1);
                            Thread.Sleep(1000);
                            continue;
                        }
                        //复查结果
                        this.m_currentSampleCount = _list_smaple.Count;
                        // The dialog gets the same list, so the count is read again after OK, and
                        // the list must still hold at least nCount records to proceed.
                        if (this.m_currentSampleCount < strSampleConfig.nCount)
                        {
                            this.mBGWorker.ReportProgress(-1);
                            Thread.Sleep(1000);
                            continue;
                        }
                    }
                }



                this.mBGWorker.ReportProgress(2);
                // Uploads the person's tasks with every checker in _ListCheck. A false result is
                // reported as code -2.
                if (!this.uploadCheckTast( strTimeConfig, this.m_currentChecked, _list_smaple, this._ListCheck))
                {
                    this.mBGWorker.ReportProgress(-2);
                    Thread.Sleep(1000);
                    continue;
                }
                // Code 3 marks the row as finished and colours it green.
                this.mBGWorker.ReportProgress(3);
                Thread.Sleep(1000);
            }
           
        }

        /// <summary>
        /// Runs on the UI thread. It maps each progress code to a status and the actual-count
        /// column of the current person's row.
        /// </summary>
        private void mBGWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (this.mBGWorker.CancellationPending)
            {
                return;
            }

            this.labelCurrentChecked.Text = string.Format("工号：{0}  姓名：{1}", this.m_currentChecked.WorkID,this.m_currentChecked.WorkName);
            // The counter and label advance on every code, so a person counts as processed whether
            // they succeeded or failed.
            this.progressBarTotal.Value = this.m_currentCount;
            this.labelTotalProcess.Text = string.Format("{0}/{1}", m_currentCount, this._ListChecked.Count);

            if (this.listViewChecked.Items.Count > 0 && this.listViewChecked.Items.ContainsKey(this.m_currentChecked.WorkID))
            {
                // Selecting the row and scrolling to it keeps the person being processed in view.
                this.listViewChecked.Items[this.m_currentChecked.WorkID].Selected = true;
                this.listViewChecked.EnsureVisible(this.listViewChecked.Items[this.m_currentChecked.WorkID].Index);
                if (e.ProgressPercentage == 1)//抽样
                {
                    this.listViewChecked.Items[this.m_currentChecked.WorkID].SubItems[5].Text = m_currentSampleCount.ToString();
                    this.listViewChecked.Items[this.m_currentChecked.WorkID].SubItems[6].Text = "正在抽样";
                }
                else if (e.ProgressPercentage == -1)//抽样出错
                {
                    this.listViewChecked.Items[this.m_currentChecked.WorkID].SubItems[5].Text = m_currentSampleCount.ToString();
                    this.listViewChecked.Items[this.m_currentChecked.WorkID].SubItems[6].Text = "抽样失败";
                }
                else if (e.ProgressPercentage == 2)//提交数据
                {
                    this.listViewChecked.Items[this.m_currentChecked.WorkID].SubItems[5].Text = m_currentSampleCount.ToString();
                    this.listViewChecked.Items[this.m_currentChecked.WorkID].SubItems[6].Text = "正在提交";
                }
                else if (e.ProgressPercentage == -2)//提交数据出错
                {

                    // The submit-failure code leaves the actual sample count as shown by the
                    // previous code-2 update.
                    this.listViewChecked.Items[this.m_currentChecked.WorkID].SubItems[6].Text = "提交失败";
                }
                else if (e.ProgressPercentage == 3)//执行完毕
                {
                    this.listViewChecked.Items[this.m_currentChecked.WorkID].SubItems[5].Text = m_currentSampleCount.ToString();
                    this.listViewChecked.Items[this.m_currentChecked.WorkID].SubItems[6].Text = "完成";
                    this.listViewChecked.Items[this.m_currentChecked.WorkID].BackColor = Color.Green;
                }
            }
        }

        /// <summary>
        /// Cancellation returns silently. An exception thrown inside DoWork, for example a failed
        /// cast or query, arrives here as e.Error.
        /// </summary>
        private void mBGWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                return;
            }
            if (e.Error != null)
            {
                MessageBox.Show(string.Format("对不起，考核分发时发生异常！\n{0}", e.Error.Message), "错误提示");
                return;
            }
            // Shown whenever the loop finishes without cancellation or exception, even if some
            // people were skipped with failure codes.
            MessageBox.Show("考核分发完毕，请继续您的操作", "操作提示");
            this.labelCurrentChecked.Text = "考核任务已全部分发完成!";
        }
        #endregion

        /// <summary>
        /// Keeps the field in step with the checkbox so the worker picks up the choice for the next
        /// person.
        /// </summary>
        private void checkBoxReviewSamples_CheckedChanged(object sender, EventArgs e)
        {
            m_bSampleReview = this.checkBoxReviewSamples.Checked;
        }
    }
}
