/*
 * Shows a ranking of employees by average score for one station over a period, and can export it
 * to Excel. The caller sets the period, station and mode through SetReportParam before the form
 * loads. Load then starts a BackgroundWorker that calls EmployeeBLL.PersonalRank and keeps the
 * result in m_list_report. The completion handler fills the ListView from that result on the UI
 * thread, converting each average through GetShowSmileScore. That conversion reads static settings
 * that the static constructor loads once from ConfigManager.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using BIMS_GlobalHelper.GHelper_WinBase;
using System.Diagnostics;
using System.Collections.Generic;
using BIMS_DBA.BLL;
using BIMS_DBA.Model;
using BIMS_GlobalHelper.GHelper_Excel;
using BIMS_RuntimeObject;
using BIMS_GlobalSTR;

namespace BraraVia.ApplicationForms
{
    public class PersonalRankForm : Form
    {
        /// <summary>
        /// True when the configured show type is 0; GetShowSmileScore then returns the raw average
        /// instead of a description.
        /// </summary>
        private static bool smileScoreShow;
        /// <summary>
        /// Descriptions split on ';'. Indexes 0 to 2 are used, one per score range.
        /// </summary>
        private static String[] smileScoreShowList;
        /// <summary>
        /// Each range is a "low,high" pair split on ','. The bounds are parsed again with
        /// Convert.ToInt32 on every GetShowSmileScore call.
        /// </summary>
        private static String[] i_Smile1ScoreRange;
        private static String[] i_Smile2ScoreRange;
        private static String[] i_Smile3ScoreRange;

        /// <summary>
        /// 报表开始时间
        /// </summary>
        private DateTime mReportStartTime;
        /// <summary>
        /// 报表结束时间
        /// </summary>
        private DateTime mReportEndTime;
        /// <summary>
        /// 0-月度统计[按月]、1-月度统计[按周]、2-当日统计[按天]、3-时间段统计
        /// </summary>
        private int mReportMode;
        /// <summary>
        /// 考核站点
        /// </summary>
        private String mStation;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel tsStatusLabelState;
        private Label labelReportTitle;
        private ListView listViewReport;
        private ColumnHeader header;
        private ColumnHeader cEmpID;
        private ColumnHeader cAvgScore;
        private ColumnHeader cEmpName;
        private System.ComponentModel.BackgroundWorker mBackgroundWorker;
        private Button btEmport;
        private ColumnHeader cRank;
        private List<NDBReport_Model> m_list_report = null;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first, because InitAdminServiceHall writes to cAvgScore,
        /// which it creates. The status text is blanked to replace the designer's placeholder.
        /// </summary>
        public PersonalRankForm()
        {
            InitializeComponent();

            InitAdminServiceHall();

            tsStatusLabelState.Text = string.Empty;
        }

        /// <summary>
        /// Replaces the designer's window title and drops the "(100分)" suffix from the score column
        /// header.
        /// </summary>
        private void InitAdminServiceHall()
        {
            this.Text = "大厅内个人考核排名";
            cAvgScore.Text = "平均分";
        }

        /// <summary>
        /// Must be called before the form loads, since Load starts the query from these fields.
        /// mReportMode only changes the title; the query itself uses just the start, end and
        /// station.
        /// </summary>
        public void SetReportParam(DateTime _reportStartTime, DateTime _reportEndTime, String _station, int _reportMode)
        {
            mReportStartTime = _reportStartTime;
            mReportEndTime = _reportEndTime;
            mReportMode = _reportMode;
            mStation = _station;

            labelReportTitle.Text = getReportTitle();
        }

        /// <summary>
        /// The IsBusy check keeps RunWorkerAsync from being called while a run is active, since
        /// that would throw InvalidOperationException.
        /// </summary>
        private void PersonalRankForm_Load(object sender, EventArgs e)
        {
            if (!mBackgroundWorker.IsBusy)
            {
                tsStatusLabelState.Text = "正在统计数据，请稍后...";
                mBackgroundWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// The month title is the default, so any mode outside the four cases keeps it. Week mode
        /// numbers the week from the end time; custom mode shows both the start and end dates.
        /// </summary>
        private String getReportTitle()
        {
            String reportTitle = string.Format("{0}年{1}月文明礼仪考核个人排名表--{2}", mReportEndTime.Year, mReportEndTime.Month, mStation);
            switch (mReportMode)
            {
                case (int)emReportEvaluationAndAttendanceMode.MONTH:
                    reportTitle = string.Format("{0}年{1}月文明礼仪考核个人排名表--{2}", mReportEndTime.Year, mReportEndTime.Month, mStation);
                    break;
                case (int)emReportEvaluationAndAttendanceMode.WEEK:
                    reportTitle = string.Format("{0}年{1}月第{2}周文明礼仪考核个人排名表--{3}", mReportEndTime.Year, mReportEndTime.Month, DateTimeHelper.GetWeekOfMonth(mReportEndTime), mStation);
                    break;
                case (int)emReportEvaluationAndAttendanceMode.DAY:
                    reportTitle = string.Format("{0}年{1}月{2}日文明礼仪考核个人排名表--{3}", mReportEndTime.Year, mReportEndTime.Month, mReportEndTime.Day, mStation);
                    break;
                case (int)emReportEvaluationAndAttendanceMode.CUSTOM:
                    reportTitle = string.Format("{0}年{1}月{2}日--{3}年{4}月{5}日文明礼仪考核个人排名表--{6}", mReportStartTime.Year, mReportStartTime.Month, mReportStartTime.Day, mReportEndTime.Year, mReportEndTime.Month, mReportEndTime.Day, mStation);
                    break;
            }
            return reportTitle;
        }

        /// <summary>
        /// Runs on a worker thread, so it touches no controls. Any exception from PersonalRank
        /// reaches the completion handler as e.Error.
        /// </summary>
        private void mBackgroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            m_list_report = EmployeeBLL.PersonalRank(mReportStartTime, mReportEndTime, mStation);
        }

        /// <summary>
        /// Runs on the UI thread. On error it returns before clearing, so rows from an earlier run
        /// stay visible.
        /// </summary>
        private void mBackgroundWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (null != e.Error)
            {
                tsStatusLabelState.Text = string.Format("统计失败：{0}", e.Error.Message);
                return;
            }
            listViewReport.BeginUpdate();
            listViewReport.Items.Clear();
            if (m_list_report == null || m_list_report.Count == 0)
            {
                tsStatusLabelState.Text = "统计完毕：未查询到数据";
            }
            else
            {
                for (int i = 0; i < m_list_report.Count; i++)
                {
                    // Each entry is read as NDBReport_Emp for its rank, ID, name and average.
                    NDBReport_Emp emp = m_list_report[i] as NDBReport_Emp;
                    // The item's own Text stays empty, which fits the zero-width first column. The
                    // four added subitems then line up with the rank, ID, name and score columns.
                    ListViewItem pListViewItem = new ListViewItem();
                    pListViewItem.SubItems.Add(emp.iRank.ToString());
                    pListViewItem.SubItems.Add(emp.strEmpID);
                    pListViewItem.SubItems.Add(emp.strEmpName);
                    pListViewItem.SubItems.Add(GetShowSmileScore(emp.fAVG_Score).ToString());
                    listViewReport.Items.Add(pListViewItem);
                }
                tsStatusLabelState.Text = string.Format("统计完毕：共{0}条记录", m_list_report.Count);
            }
            listViewReport.EndUpdate();
        }

        /// <summary>
        /// Refuses to export while a query is running, so a half-built list is never written. Both
        /// the default file name and the sheet title come from getReportTitle.
        /// </summary>
        private void btEmport_Click(object sender, EventArgs e)
        {
            if (mBackgroundWorker.IsBusy)
            {
                MessageBox.Show("系统正忙，请稍后!", "操作提示");
                return;
            }
            SaveFileDialog pSaveFileDialog = new SaveFileDialog();
            pSaveFileDialog.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory;
            pSaveFileDialog.Filter = "Excel文件(*.xlsx)|*.xlsx";
            pSaveFileDialog.FileName = getReportTitle();
            if (DialogResult.OK == pSaveFileDialog.ShowDialog())
            {
                this.Cursor = Cursors.WaitCursor;
                String sFileName = pSaveFileDialog.FileName;
                // ExportToExcel signals success with 0; on any other result,
                // ExcelHelper.GetLastError supplies the message.
                if (0 == ExcelHelper.ExportToExcel(sFileName, getReportTitle(), getReportTitle(), listViewReport))
                {
                    MessageBox.Show("导出成功!", "操作提示");
                }
                else
                {
                    MessageBox.Show(string.Format("导出失败[提示:{0}]", ExcelHelper.GetLastError()), "操作提示");
                }
                this.Cursor = Cursors.Default;
            }
            pSaveFileDialog.Dispose();
        }

        /// <summary>
        /// 根据分数转换文本显示内容
        /// </summary>
        /// <param name="score"></param>
        /// <returns></returns>
        protected Object GetShowSmileScore(Double score)
        {
            // Ranges are tried in order 1, 2, 3, with both bounds inclusive and parsed as
            // integers, so overlapping ranges resolve to the earliest one. For example, with range
            // 1 "0,59" and range 2 "60,79", a score of 59.5 passes neither check. If range 3 also
            // misses, it falls to the final else and gets description 0.
            try
            {
                if (smileScoreShow)
                {
                    return score;
                }
                if (Convert.ToInt32(i_Smile1ScoreRange[0]) <= score && score <= Convert.ToInt32(i_Smile1ScoreRange[1]))
                {
                    return smileScoreShowList[0];
                }
                else if (Convert.ToInt32(i_Smile2ScoreRange[0]) <= score && score <= Convert.ToInt32(i_Smile2ScoreRange[1]))
                {
                    return smileScoreShowList[1];
                }
                else if (Convert.ToInt32(i_Smile3ScoreRange[0]) <= score && score <= Convert.ToInt32(i_Smile3ScoreRange[1]))
                {
                    return smileScoreShowList[2];
                }
                else
                    return smileScoreShowList[0];
            }
            catch (Exception ex)
            {
                // A bad bound string or a range with fewer than two parts lands here; the error is
                // traced and description 0 is returned.
                Trace.TraceError("PersonalRankForm_GetShowSmileScore_Error_分数转文本出错");
                Trace.TraceError("PersonalRankForm_GetShowSmileScore_Error_" + ex.ToString());
                return smileScoreShowList[0];
            }
        }

        /// <summary>
        /// Disposes the designer container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The order of the columns added to listViewReport fixes the order the completion handler
        /// must add subitems in.
        /// </summary>
        private void InitializeComponent()
        {
            this.statusStrip1 = new StatusStrip();
            this.tsStatusLabelState = new ToolStripStatusLabel();
            this.labelReportTitle = new Label();
            this.listViewReport = new ListView();
            this.header = new ColumnHeader();
            this.cRank = new ColumnHeader();
            this.cEmpID = new ColumnHeader();
            this.cEmpName = new ColumnHeader();
            this.cAvgScore = new ColumnHeader();
            this.mBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.btEmport = new Button();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new ToolStripItem[] { this.tsStatusLabelState });
            this.statusStrip1.Location = new Point(0, 469);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(790, 22);
            this.statusStrip1.TabIndex = 4;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tsStatusLabelState
            // 
            this.tsStatusLabelState.Name = "tsStatusLabelState";
            this.tsStatusLabelState.Size = new Size(44, 17);
            this.tsStatusLabelState.Text = "状态：";
            // 
            // labelReportTitle
            // 
            this.labelReportTitle.AutoSize = true;
            this.labelReportTitle.Dock = DockStyle.Left;
            this.labelReportTitle.Font = new Font("宋体", 15F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.labelReportTitle.Location = new Point(0, 0);
            this.labelReportTitle.Name = "labelReportTitle";
            this.labelReportTitle.Size = new Size(241, 20);
            this.labelReportTitle.TabIndex = 6;
            this.labelReportTitle.Text = "10月文明礼仪考核统计表";
            this.labelReportTitle.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // listViewReport
            // 
            this.listViewReport.Columns.AddRange(new ColumnHeader[] { this.header, this.cRank, this.cEmpID, this.cEmpName, this.cAvgScore });
            this.listViewReport.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.listViewReport.FullRowSelect = true;
            this.listViewReport.GridLines = true;
            this.listViewReport.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.listViewReport.Location = new Point(6, 29);
            this.listViewReport.MultiSelect = false;
            this.listViewReport.Name = "listViewReport";
            this.listViewReport.Size = new Size(772, 408);
            this.listViewReport.TabIndex = 5;
            this.listViewReport.UseCompatibleStateImageBehavior = false;
            this.listViewReport.View = View.Details;
            // 
            // header
            // 
            this.header.Text = "";
            this.header.Width = 0;
            // 
            // cRank
            // 
            this.cRank.Text = "排名";
            this.cRank.TextAlign = HorizontalAlignment.Center;
            this.cRank.Width = 120;
            // 
            // cEmpID
            // 
            this.cEmpID.Text = "工号";
            this.cEmpID.TextAlign = HorizontalAlignment.Center;
            this.cEmpID.Width = 144;
            // 
            // cEmpName
            // 
            this.cEmpName.Text = "姓名";
            this.cEmpName.TextAlign = HorizontalAlignment.Center;
            this.cEmpName.Width = 274;
            // 
            // cAvgScore
            // 
            this.cAvgScore.Text = "平均分(100分)";
            this.cAvgScore.TextAlign = HorizontalAlignment.Center;
            this.cAvgScore.Width = 229;
            // 
            // mBackgroundWorker
            // 
            this.mBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.mBackgroundWorker_DoWork);
            this.mBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.mBackgroundWorker_RunWorkerCompleted);
            // 
            // btEmport
            // 
            this.btEmport.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btEmport.Location = new Point(703, 443);
            this.btEmport.Name = "btEmport";
            this.btEmport.Size = new Size(75, 23);
            this.btEmport.TabIndex = 7;
            this.btEmport.Text = "导出";
            this.btEmport.UseVisualStyleBackColor = true;
            this.btEmport.Click += new EventHandler(this.btEmport_Click);
            // 
            // PersonalRankForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.GradientInactiveCaption;
            this.ClientSize = new Size(790, 491);
            this.Controls.Add(this.btEmport);
            this.Controls.Add(this.labelReportTitle);
            this.Controls.Add(this.listViewReport);
            this.Controls.Add(this.statusStrip1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PersonalRankForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "站内员工考核排名";
            this.Load += new EventHandler(this.PersonalRankForm_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Runs once, before the class is first used, so later configuration changes are not seen
        /// by this form.
        /// </summary>
        static PersonalRankForm()
        {
            smileScoreShow = ConfigManager.i_SmileScoreShowType == 0;
            smileScoreShowList = ConfigManager.i_SmileScoreDesc.Split(';');
            i_Smile1ScoreRange = ConfigManager.i_Smile1ScoreRange.Split(',');
            i_Smile2ScoreRange = ConfigManager.i_Smile2ScoreRange.Split(',');
            i_Smile3ScoreRange = ConfigManager.i_Smile3ScoreRange.Split(',');
        }
    }
}
