/*
 * Shows a ranking table of windows within one station for a report period. The caller sets the
 * period, station and mode through SetReportParam before the form is shown, because Load
 * immediately starts a BackgroundWorker whose DoWork queries EmployeeBLL.ClassRankInStation with
 * those fields and stores the result in m_list_report. RunWorkerCompleted then fills the list view
 * on the UI thread. Each average is shown as a number or as configured smile text, chosen by
 * static configuration. Export writes the list view's current rows to an .xlsx file, with the
 * report title as the default file name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

using BIMS_FormControlLibrary;
using BIMS_GlobalSTR;
using BIMS_GlobalHelper.GHelper_WinBase;
using BIMS_GlobalHelper.GHelper_Excel;
using BIMS_RuntimeObject;
using BIMS_DBA.BLL;
using BIMS_FTSObjects;
using System.Diagnostics;


namespace BraraVia.ApplicationForms
{
    public partial class ClassPlacingForm : Form
    {
        /// <summary>
        /// These static arrays are read from ConfigManager once, when the class is first used. Each
        /// score range string is split on ',' and is expected to hold a lower and an upper bound.
        /// </summary>
        static private Boolean smileScoreShow = (ConfigManager.i_SmileScoreShowType == 0);//笑脸图标显示类型(0、显示得分；1、显示笑脸)
        static private String[] smileScoreShowList = ConfigManager.i_SmileScoreDesc.Split(';');//笑脸下的文本列表
        static private String[] i_Smile1ScoreRange = ConfigManager.i_Smile1ScoreRange.Split(',');//差评区域
        static private String[] i_Smile2ScoreRange = ConfigManager.i_Smile2ScoreRange.Split(',');//中评区域
        static private String[] i_Smile3ScoreRange = ConfigManager.i_Smile3ScoreRange.Split(',');//好评区域

        /// <summary>
        /// Written by DoWork on the worker thread and read in RunWorkerCompleted on the UI thread,
        /// which runs only after DoWork has finished.
        /// </summary>
        private List<BIMS_DBA.Model.NDBReport_Model> m_list_report = null;

        private DateTime mReportStartTime;      //统计开始日期
        private DateTime mReportEndTime;        //统计截至日期
        /// <summary>
        /// Compared against emReportEvaluationAndAttendanceMode values cast to int.
        /// </summary>
        private int      mReportMode;           // 0月星级统计;1周统计;2日统计;3任意统计
        private string   mStation;

        /// <summary>
        /// Inserted into every report title variant as the name of the ranked unit.
        /// </summary>
        private string className = "窗口";
        public ClassPlacingForm()
        {
            InitializeComponent();
            // Replaces the designer's window title and its "班组" column header with window-based
            // wording.
            InitAdminServiceHall();
            // Clears the designer's placeholder "状态：" text until a query starts.
            tsStatusLabelState.Text = string.Empty;
        }

        private void InitAdminServiceHall()
        {
            this.Text = "大厅内窗口考核排名";
            cClass.Text = "窗口";   
        }

        public void SetReportParam(DateTime _reportStartTime, DateTime _reportEndTime,string _station,int _reportMode)
        {
            mReportStartTime = _reportStartTime;
            mReportEndTime = _reportEndTime;
            mReportMode      = _reportMode;
            mStation         = _station;
            // The title is built from the fields just set, so these must be assigned before it is
            // computed.
            labelReportTitle.Text = getReportTitle();
        }

        private void ClassPlacingForm_Load(object sender, EventArgs e)
        {
            // RunWorkerAsync throws InvalidOperationException while the worker is busy, so a
            // second start is skipped.
            if (!mBackgroundWorker.IsBusy)
            {
                tsStatusLabelState.Text = "正在统计数据，请稍后...";
                mBackgroundWorker.RunWorkerAsync();
            }
        }
        private string getReportTitle()
        {
            // Fallback title; it matches the MONTH format and is kept when mReportMode matches no
            // case.
            string title = string.Format("{0}年{1}月文明礼仪考核{3}排名表--{2}",
                       mReportEndTime.Year,
                       mReportEndTime.Month,
                       mStation, className);

            switch (mReportMode)
            {
                case (int)emReportEvaluationAndAttendanceMode.MONTH: 
                    title = string.Format("{0}年{1}月文明礼仪考核{3}排名表--{2}",
                       mReportEndTime.Year, 
                       mReportEndTime.Month,
                       mStation,className);
                    break;
                case (int)emReportEvaluationAndAttendanceMode.WEEK:
                    // Uses the week number of the end date within its month.
                    title = string.Format("{0}年{1}月第{2}周文明礼仪考核{4}排名表--{3}",
                         mReportEndTime.Year, 
                         mReportEndTime.Month,
                        DateTimeHelper.GetWeekOfMonth(mReportEndTime),
                        mStation,className);
                    break;
                case (int)emReportEvaluationAndAttendanceMode.DAY:
                    title = string.Format("{0}年{1}月{2}日文明礼仪考核{4}排名表--{3}",
                       mReportEndTime.Year, 
                       mReportEndTime.Month,
                        mReportEndTime.Day,
                        mStation,className);
                    break;
                case (int)emReportEvaluationAndAttendanceMode.CUSTOM:
                       // Only the custom mode shows the start date; the other modes use the end
                       // date alone.
                       title = string.Format("{0}年{1}月{2}日"+
                        "——{3}年{4}月{5}日文明礼仪考核{7}排名表--{6}",
                        mReportStartTime.Year, mReportStartTime.Month, mReportStartTime.Day,
                        mReportEndTime.Year, mReportEndTime.Month, mReportEndTime.Day,
                        mStation,className);
                       break;
            }
            return title;
        }
     
        private void mBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread and touches no controls. Any exception thrown here arrives
            // as e.Error in the completion handler.
            m_list_report = EmployeeBLL.ClassRankInStation(mReportStartTime,mReportEndTime, mStation);
        }

        private void mBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On failure the list view keeps its previous rows, and the method returns before
            // BeginUpdate, so no EndUpdate is left unmatched.
            if (null != e.Error)
            {
                tsStatusLabelState.Text = string.Format("统计失败：{0}", e.Error.Message);
                return;
            }
            // Redraw is suspended while rows are cleared and added, then resumed by EndUpdate at
            // the end.
            listViewReport.BeginUpdate();
            listViewReport.Items.Clear();

            if (m_list_report == null || 0 == m_list_report.Count)
            {
                tsStatusLabelState.Text = "统计完毕：未查询到数据";
            }
            else
            {
                for (int i = 0; i < m_list_report.Count; i++)
                {
                    // Each element is cast to NDBReport_Rank to read its rank, name and average
                    // score.
                    BIMS_DBA.Model.NDBReport_Rank rank_Model = m_list_report[i] as BIMS_DBA.Model.NDBReport_Rank;

                    // The item's own text stays empty to match the zero-width first column, so the
                    // three added subitems line up with the rank, window and average columns.
                    ListViewItem listViewItem = new ListViewItem();
                    listViewItem.SubItems.Add(rank_Model.iRank.ToString());
                        listViewItem.SubItems.Add(rank_Model.strName);
                        // Shows either the raw double or the configured text, depending on the
                        // show type.
                        listViewItem.SubItems.Add(GetShowSmileScore(rank_Model.fAVG_Score).ToString());
                        listViewReport.Items.Add(listViewItem);
                   
                }
                tsStatusLabelState.Text = string.Format("统计完毕：共{0}条记录",m_list_report.Count);
            }

            listViewReport.EndUpdate();
        }
        #region 导出按钮 单击
        /// <summary>
        /// 导出按钮 单击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btEmport_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory;
            dlg.Filter = "Excel文件(*.xlsx)|*.xlsx";
            dlg.FileName = getReportTitle();

            if (DialogResult.OK != dlg.ShowDialog())
            {
                dlg.Dispose();
                return;
            }

            this.Cursor = Cursors.WaitCursor;

            string filename = dlg.FileName;
            dlg.Dispose();

            // Exports whatever the list view currently shows. A return value of 0 means success;
            // any other value is reported using ExcelHelper.GetLastError.
            if (ExcelHelper.ExportToExcel(filename, getReportTitle(), getReportTitle(), listViewReport) == 0)
            {
                MessageBox.Show("导出成功!", "操作提示");
            }
            else
            {
                MessageBox.Show(string.Format("导出失败[提示:{0}]",ExcelHelper.GetLastError()), "操作提示");
            }

            this.Cursor = Cursors.Default;
        }
        #endregion

        #region GetShowSmileScore 获取值对应的笑脸
        /// <summary>
        /// 获取值对应的笑脸
        /// </summary>
        /// <param name="score"></param>
        /// <returns></returns>
        protected object GetShowSmileScore(Double score)
        {
            try
            {
                // Show type 0 returns the numeric score unchanged.
                if (smileScoreShow)
                {
                    return score;
                }
                else
                {
                    // Ranges are tested in order 1, 2, 3 with inclusive integer bounds, and the
                    // first match wins. Example: with ranges "0,59", "60,79" and "80,100", a score
                    // of 85 fails the first two tests and returns smileScoreShowList[2], while
                    // 79.5 matches no range.
                    if (Convert.ToInt32(i_Smile1ScoreRange[0]) <= score && score <= Convert.ToInt32(i_Smile1ScoreRange[1]))
                    {
                        return smileScoreShowList[0];
                    }
                    else
                    if (Convert.ToInt32(i_Smile2ScoreRange[0]) <= score && score <= Convert.ToInt32(i_Smile2ScoreRange[1]))
                    {
                        return smileScoreShowList[1];
                    }
                    else
                    if (Convert.ToInt32(i_Smile3ScoreRange[0]) <= score && score <= Convert.ToInt32(i_Smile3ScoreRange[1]))
                    {
                        return smileScoreShowList[2];
                    }
                    else
                    {
                        // A score outside every range falls back to the first text.
                        return smileScoreShowList[0];
                    }
                }  
            }
            catch (Exception e)
            {
                // A bound that fails to parse, or a range with fewer than two parts, ends up here;
                // the error is logged and the first text is returned.
                Trace.TraceError("ClassPlacingForm_GetShowSmileScore_Error_分数转文本出错");
                Trace.TraceError("ClassPlacingForm_GetShowSmileScore_Error_" + e.ToString());
                return smileScoreShowList[0];
            }
        }
        #endregion
    }
}
