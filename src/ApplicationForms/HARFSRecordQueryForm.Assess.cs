/*
 * Runs three assessment tabs of the query form: per-employee smile records, manual check tasks,
 * and a combined weighted report. initAssessPages wires columns, paging, the rank menu and combo
 * handlers once, guarded by m_rankMenu, and then resets the management, station, date and time
 * controls on every call. loadAssessPage refreshes data when a tab is shown. Query results are
 * cached in fields and redrawn by showAssessPage and showManualTasks, which page or filter the
 * cached lists without querying again. Station filtering is shared through stationMatches, and
 * report periods through getReportPeriod, whose mode is a report combo's selected index.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using BIMS_RuntimeObject;
using BIMS_GlobalHelper.GHelper_WinBase;
using BIMS_DBA.Model;
using BIMS_DBA.BLL;
using BIMS_DBA.DAL;
using BIMS_DBA.Helper;
using BIMS_GlobalSTR;

namespace BraraVia.ApplicationForms
{
    /// <summary>
    /// 数据查询功能窗体：微笑考核、人工考核、综合考核页
    /// </summary>
    public partial class HARFSRecordQueryForm
    {
        private const int AssessPageSize = 20;                                  //考评记录每页条数
        private List<NDBRecord_HARFSObjectAssessment> m_assessList = new List<NDBRecord_HARFSObjectAssessment>();   //考评记录查询结果
        private List<NDBRecord_EmployeeDetails> m_assessEmployees = new List<NDBRecord_EmployeeDetails>();        //微笑考核页员工
        private List<NDBRecord_ManualCheckTask> m_taskList = new List<NDBRecord_ManualCheckTask>();               //考核任务查询结果
        private List<NDBRecord_Model> m_taskExaminees = new List<NDBRecord_Model>();   //人工考核页被考核人
        private List<NDBRecord_Model> m_taskCheckers = new List<NDBRecord_Model>();    //人工考核页考核人
        private ContextMenuStrip m_rankMenu;                                    //所站排名菜单
        private DateTime m_rankStart, m_rankEnd;                                //所站排名统计时间
        /// <summary>
        /// Report type index captured with m_rankStart and m_rankEnd when the rank button is
        /// pressed, and passed to whichever rank form the menu opens.
        /// </summary>
        private int m_rankMode;

        #region 初始化

        /// <summary>
        /// 窗体载入时初始化考核各页：记录列表列、分页、排名菜单（仅一次），管理处与所站、统计时间
        /// </summary>
        partial void initAssessPages()
        {
            // m_rankMenu is created inside this block, so columns and event handlers are added
            // only on the first call; later calls only refill the controls below.
            if (m_rankMenu == null)
            {
                // Column 0 has no header and is 24 wide; listViewRecord_Resize relies on that
                // width and on there being seven columns.
                listViewHARFSRecord.Columns.Add("", 24);
                foreach (string header in new string[] { "序号", "时间", "姓名", "工号", "微笑得分", "录像" })
                {
                    listViewHARFSRecord.Columns.Add(header, 100);
                }
                // Sized here because the Resize handler returns early until all seven columns
                // exist.
                listViewRecord_Resize(null, null);
                // Turning a page only redraws from m_assessList; it does not query the database
                // again.
                paginationbtn_checkRecord.PageIndexChanged += delegate { showAssessPage(); };
                m_rankMenu = new ContextMenuStrip(components);
                // The menu handlers read m_rankStart, m_rankEnd and m_rankMode when clicked, so
                // btnReportRank_Click must set them before showing the menu.
                m_rankMenu.Items.Add("个人考核排名", null, delegate
                {
                    using (PersonalRankForm rankForm = new PersonalRankForm())
                    {
                        rankForm.SetReportParam(m_rankStart, m_rankEnd, btn_selectstation2.Text, m_rankMode);
                        rankForm.ShowDialog();
                    }
                });
                m_rankMenu.Items.Add("窗口考核排名", null, delegate
                {
                    using (ClassPlacingForm rankForm = new ClassPlacingForm())
                    {
                        rankForm.SetReportParam(m_rankStart, m_rankEnd, btn_selectstation2.Text, m_rankMode);
                        rankForm.ShowDialog();
                    }
                });
                // Changing the smile tab's station reloads its employee lists; each of the three
                // management combos feeds its own station combo through fillStationOfManagement.
                btn_selectstation2.SelectedIndexChanged += delegate { loadAssessEmployees(); };
                btn_selectmanagement2.SelectedIndexChanged += delegate { fillStationOfManagement(btn_selectmanagement2.Text, btn_selectstation2); };
                comboBoxManager_ManualTask.SelectedIndexChanged += delegate { fillStationOfManagement(comboBoxManager_ManualTask.Text, comboBoxStation_ManualTask); };
                comboBoxManager_Multi.SelectedIndexChanged += delegate { fillStationOfManagement(comboBoxManager_Multi.Text, comboBoxStation_Multi); };
            }
            fillManagementAndStation(btn_selectmanagement2, btn_selectstation2);
            fillManagementAndStation(comboBoxManager_ManualTask, comboBoxStation_ManualTask);
            fillManagementAndStation(comboBoxManager_Multi, comboBoxStation_Multi);
            // Called directly so the ID and name controls match the radio buttons before any user
            // input.
            radioButtonQueryAssessByEmployeeID_CheckedChanged(null, null);

            DateTime today = DateTime.Today;
            foreach (ComboBox year in new ComboBox[] { comboBoxReportYear, comboBoxManualCheckYear, comboBoxReportYear_Multi })
            {
                year.Items.Clear();
                // Offers the current year and the five before it, six entries in all.
                for (int y = today.Year - 5; y <= today.Year; y++)
                {
                    year.Items.Add(y.ToString());
                }
                year.Text = today.Year.ToString();
            }
            foreach (ComboBox month in new ComboBox[] { comboBoxReportMonth, comboBoxManualCheckMonth, comboBoxReportMonth_Multi })
            {
                month.Text = today.Month.ToString();
            }
            // The day combos need the year and month text in place, so these calls come after the
            // two loops above.
            fillReportDays(comboBoxReportYear, comboBoxReportMonth, comboBoxReportDate, today.Day);
            fillReportDays(comboBoxReportYear_Multi, comboBoxReportMonth_Multi, comboBoxReportDay_Multi, today.Day);
            comboBoxReportType.SelectedIndex = 0;
            comboBoxReportMode_Multi.SelectedIndex = 0;
            datePickerStart.Value = datePickerEnd.Value = today;
            timePickerStart.Value = today;
            // One second before tomorrow, i.e. 23:59:59, so the default range covers the whole
            // current day.
            timePickerEnd.Value = today.AddDays(1).AddSeconds(-1);
        }

        /// <summary>
        /// 页签显示时载入：微笑考核页的员工，人工考核页的任务；两个报表页的星期（UpdateWeekControls 同时写两页）
        /// </summary>
        partial void loadAssessPage(TabPage page)
        {
            if (page == tabPageHARFSRecordQuery)
            {
                // Showing the smile tab reloads the current station's employees and refreshes the
                // weekday display.
                loadAssessEmployees();
                updateReportWeek(comboBoxReportYear, comboBoxReportMonth, comboBoxReportDate);
            }
            else if (page == tabPageManualAssess)
            {
                // Showing the manual tab reloads all tasks from the database each time.
                btQueryManualTask_Click(null, null);
            }
            else if (page == tabPageMultiAssess)
            {
                updateReportWeek(comboBoxReportYear_Multi, comboBoxReportMonth_Multi, comboBoxReportDay_Multi);
            }
        }

        /// <summary>
        /// 所站是否符合所站下拉框（不限时为管理处下的任一所站）
        /// </summary>
        private static bool stationMatches(ComboBox management, ComboBox station, string stationName)
        {
            // A concrete station must match exactly; with "不限", an unlimited management accepts
            // every station, and a chosen management accepts only names listed in the station
            // combo, a null name being checked as an empty string.
            if (station.Text != "不限")
            {
                return station.Text == stationName;
            }
            return management.Text == "不限" || station.Items.Contains(stationName ?? "");
        }

        /// <summary>
        /// 查询所选管理处/所站的员工
        /// </summary>
        private static List<NDBRecord_EmployeeDetails> selectStationEmployees(ComboBox management, ComboBox station)
        {
            NDBQuery_HARFSObjectBaseInfo query = new NDBQuery_HARFSObjectBaseInfo();
            // Only a concrete station narrows the database query; the management-level limit is
            // applied afterwards by RemoveAll through stationMatches.
            if (station.Text != "不限")
            {
                query.Station = station.Text;
            }
            using (ModelHandler<NDBRecord_EmployeeDetails> handler = new ModelHandler<NDBRecord_EmployeeDetails>())
            {
                List<NDBRecord_EmployeeDetails> list = handler.FillModel(PermissionBLL.SelectEmployeeBaseInfo(query, ConnectionString.connectionString));
                list.RemoveAll(x => !stationMatches(management, station, x.Station));
                return list;
            }
        }

        /// <summary>
        /// 按年月重填日期下拉框，并显示星期
        /// </summary>
        private void fillReportDays(ComboBox year, ComboBox month, ComboBox day, int dayValue)
        {
            int y, m;
            // An unparsable or out-of-range year or month leaves the day combo untouched.
            if (!int.TryParse(year.Text, out y) || !int.TryParse(month.Text, out m) || y < 1 || m < 1 || m > 12)
            {
                return;
            }
            int days = DateTime.DaysInMonth(y, m);
            day.Items.Clear();
            for (int d = 1; d <= days; d++)
            {
                day.Items.Add(d.ToString());
            }
            // Keeps the requested day when it exists and clamps it otherwise: day 31 in a 29-day
            // month selects index 28 ("29"), and 0 (SelectedIndex -1 plus one) selects day 1.
            day.SelectedIndex = Math.Min(Math.Max(dayValue, 1), days) - 1;
        }

        private void updateReportWeek(ComboBox year, ComboBox month, ComboBox day)
        {
            // Skipped while no day is selected, so UpdateWeekControls never gets an empty day.
            if (day.SelectedIndex >= 0)
            {
                UpdateWeekControls(year.Text, month.Text, day.Text);
            }
        }

        /// <summary>
        /// 按统计方式启用年月日下拉框，自定义时间段时显示起止日期
        /// </summary>
        private static void setReportModeControls(int mode, ComboBox year, ComboBox month, ComboBox day, Panel customPanel)
        {
            // The mode is a combo's index compared with emReportEvaluationAndAttendanceMode, so
            // the combo's item order must follow the enum values.
            year.Enabled = month.Enabled = mode != (int)emReportEvaluationAndAttendanceMode.CUSTOM;
            day.Enabled = mode == (int)emReportEvaluationAndAttendanceMode.WEEK || mode == (int)emReportEvaluationAndAttendanceMode.DAY;
            customPanel.Visible = mode == (int)emReportEvaluationAndAttendanceMode.CUSTOM;
        }

        /// <summary>
        /// 统计时间：0按月、1按周、2按天、3自定义时间段
        /// </summary>
        private static void getReportPeriod(int mode, ComboBox year, ComboBox month, ComboBox day, DateTimePicker picker1, DateTimePicker picker2, out DateTime start, out DateTime end)
        {
            // The custom range runs from 00:00 of the first picker's date to 23:59:59 of the
            // second picker's date; the year, month and day combos are ignored.
            if (mode == (int)emReportEvaluationAndAttendanceMode.CUSTOM)
            {
                start = picker1.Value.Date;
                end = picker2.Value.Date.AddDays(1).AddSeconds(-1);
                return;
            }
            // Month mode ignores the day combo and starts from day 1.
            DateTime date = new DateTime(Convert.ToInt32(year.Text), Convert.ToInt32(month.Text), mode == (int)emReportEvaluationAndAttendanceMode.MONTH ? 1 : Convert.ToInt32(day.Text));
            start = mode == (int)emReportEvaluationAndAttendanceMode.MONTH ? date : mode == (int)emReportEvaluationAndAttendanceMode.WEEK ? date.GetMonthWeekFirstDay().Date : date;
            // Each end is the next boundary minus one second: month mode ends at 23:59:59 on the
            // month's last day, day mode at 23:59:59 of that day, week mode at 23:59:59 of the day
            // GetMonthWeekLastDay returns.
            end = (mode == (int)emReportEvaluationAndAttendanceMode.MONTH ? date.AddMonths(1) : mode == (int)emReportEvaluationAndAttendanceMode.WEEK ? date.GetMonthWeekLastDay().Date.AddDays(1) : date.AddDays(1)).AddSeconds(-1);
        }

        #endregion

        #region 微笑考核

        private void loadAssessEmployees()
        {
            // The current ID is remembered and reselected after the lists are rebuilt; IndexOf
            // gives -1 when it is gone, which clears the selection.
            string workID = cbBoxHARFSRecordObjectID.Text;
            m_assessEmployees = selectStationEmployees(btn_selectmanagement2, btn_selectstation2);
            cbBoxHARFSRecordObjectID.Items.Clear();
            cbBoxHARFSRecordObjectName.Items.Clear();
            // Same-name IDs are refilled only when a name is selected, so they are cleared here
            // rather than left stale.
            comboBoxSameNameID.Items.Clear();
            foreach (NDBRecord_EmployeeDetails employee in m_assessEmployees)
            {
                cbBoxHARFSRecordObjectID.Items.Add(employee.WorkID);
                // A name can belong to several IDs, so each name is added once; a null name is
                // stored as an empty string.
                if (!cbBoxHARFSRecordObjectName.Items.Contains(employee.WorkName ?? ""))
                {
                    cbBoxHARFSRecordObjectName.Items.Add(employee.WorkName ?? "");
                }
            }
            cbBoxHARFSRecordObjectID.SelectedIndex = cbBoxHARFSRecordObjectID.Items.IndexOf(workID);
        }

        /// <summary>
        /// 当前查询的员工工号
        /// </summary>
        private string assessWorkID
        {
            // In name mode the ID comes from the same-name combo, which holds the IDs sharing the
            // chosen name.
            get { return radioButtonQueryAssessByEmployeeID.Checked ? cbBoxHARFSRecordObjectID.Text : comboBoxSameNameID.Text; }
        }

        private void radioButtonQueryAssessByEmployeeID_CheckedChanged(object sender, EventArgs e)
        {
            bool byID = radioButtonQueryAssessByEmployeeID.Checked;
            cbBoxHARFSRecordObjectID.Enabled = byID;
            cbBoxHARFSRecordObjectName.Enabled = !byID;
            comboBoxSameNameID.Visible = labelSameNameIDInfo.Visible = !byID;
        }

        private void radioButtonQueryAssessByEmployeeName_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons run the same routine, so a change to either brings the controls
            // into line.
            radioButtonQueryAssessByEmployeeID_CheckedChanged(sender, e);
        }

        private void cbBoxHARFSRecordObjectID_SelectedIndexChanged(object sender, EventArgs e)
        {
            NDBRecord_EmployeeDetails employee = m_assessEmployees.Find(x => x.WorkID == cbBoxHARFSRecordObjectID.Text);
            // The name combo is synchronised only in ID mode, so a selection made in name mode is
            // left as it is.
            if (employee != null && radioButtonQueryAssessByEmployeeID.Checked)
            {
                cbBoxHARFSRecordObjectName.Text = employee.WorkName;
            }
        }

        private void cbBoxHARFSRecordObjectName_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBoxSameNameID.Items.Clear();
            // Collects every ID with the selected name and picks the first by default.
            m_assessEmployees.FindAll(x => x.WorkName == cbBoxHARFSRecordObjectName.Text).ForEach(x => comboBoxSameNameID.Items.Add(x.WorkID));
            if (comboBoxSameNameID.Items.Count > 0)
            {
                comboBoxSameNameID.SelectedIndex = 0;
            }
            // Red marks that more than one employee has this name and the right ID must be chosen.
            labelSameNameIDInfo.ForeColor = comboBoxSameNameID.Items.Count > 1 ? Color.Red : SystemColors.ControlText;
        }

        private void comboBoxSameNameID_SelectedIndexChanged(object sender, EventArgs e)
        {
            tsStatusLabelStatusInfo.Text = string.Format("状态：当前员工工号{0}", comboBoxSameNameID.Text);
        }

        private void btPrevID_Click(object sender, EventArgs e)
        {
            stepAssessEmployee(-1);
        }

        private void btNext_Click(object sender, EventArgs e)
        {
            stepAssessEmployee(1);
        }

        /// <summary>
        /// 工号或姓名下拉框前后移动一项并重新查询
        /// </summary>
        private void stepAssessEmployee(int step)
        {
            // In name mode the step moves through the deduplicated names, and the query uses
            // whatever ID the same-name combo then holds.
            ComboBox combo = radioButtonQueryAssessByEmployeeID.Checked ? cbBoxHARFSRecordObjectID : cbBoxHARFSRecordObjectName;
            int index = combo.SelectedIndex + step;
            // At either end only a status message is shown and no query runs.
            if (index < 0 || index >= combo.Items.Count)
            {
                tsStatusLabelStatusInfo.Text = step < 0 ? "状态：已是第一个员工" : "状态：已是最后一个员工";
                return;
            }
            combo.SelectedIndex = index;
            btQuery_Click(null, null);
        }

        private void btQuery_Click(object sender, EventArgs e)
        {
            string workID = assessWorkID;
            // Cleared first so the early returns below redraw an empty list instead of the
            // previous employee's records.
            m_assessList.Clear();
            if (string.IsNullOrEmpty(workID))
            {
                showAssessPage();
                MessageBox.Show("请选择要查询的员工", "操作提示");
                return;
            }
            // Each employee's records live in a table named check_prefix plus the work ID; without
            // that table the employee is reported as having no records.
            if (!PermissionBLL.TableIsExistByTableName(ConnectionString.check_prefix + workID, ConnectionString.connectionString))
            {
                showAssessPage();
                MessageBox.Show(string.Format("工号{0}没有考评记录", workID), "操作提示");
                return;
            }
            NDBQuery_HARFSObjectAssessment query = new NDBQuery_HARFSObjectAssessment();
            // The date comes from the date picker and the time of day from the time picker, so a
            // range can start and end at any minute.
            query.recordTime1 = datePickerStart.Value.Date + timePickerStart.Value.TimeOfDay;
            query.recordTime2 = datePickerEnd.Value.Date + timePickerEnd.Value.TimeOfDay;
            // With the no-limit box checked the range is still built, but bUseDateTime switches it
            // off.
            query.bUseDateTime = !checkBoxQueryNotLimitTime.Checked;
            using (ModelHandler<NDBRecord_HARFSObjectAssessment> handler = new ModelHandler<NDBRecord_HARFSObjectAssessment>())
            {
                m_assessList = handler.FillModel(PermissionBLL.SelectEmployeeAssess(query, workID, ConnectionString.connectionString));
            }
            // Highest zero-based page index: 0 records gives 0, 20 gives 0, 21 gives 1.
            paginationbtn_checkRecord.MaxPageIndex = Math.Max(0, (m_assessList.Count - 1) / AssessPageSize);
            // Reset to the first page because the new result may have fewer pages than the old
            // one.
            paginationbtn_checkRecord.CurrentPageIndex = 0;
            showAssessPage();
            tsStatusLabelStatusInfo.Text = string.Format("状态：工号{0}共查询到{1}条考评记录", workID, m_assessList.Count);
        }

        /// <summary>
        /// 显示当前页的考评记录
        /// </summary>
        private void showAssessPage()
        {
            // Page index 1 starts at record 20 and shows at most records 20 to 39.
            int first = paginationbtn_checkRecord.CurrentPageIndex * AssessPageSize;
            listViewHARFSRecord.BeginUpdate();
            listViewHARFSRecord.Items.Clear();
            for (int i = first; i < m_assessList.Count && i < first + AssessPageSize; i++)
            {
                NDBRecord_HARFSObjectAssessment record = m_assessList[i];
                // The item's own text fills the unnamed 24-pixel column, so the sub-items line up
                // with the headers from 序号 on.
                ListViewItem item = new ListViewItem();
                // Tag carries the record for playing and downloading.
                item.Tag = record;
                // The serial number counts across pages, e.g. 21 for the first row of page index
                // 1.
                item.SubItems.Add((i + 1).ToString());
                item.SubItems.Add(record.RecordTime.ToString("yyyy-MM-dd HH:mm:ss"));
                item.SubItems.Add(record.Name);
                item.SubItems.Add(record.WorkID);
                item.SubItems.Add(GetShowSmileScore(record.TotalScore).ToString());
                item.SubItems.Add(Path.GetFileName(record.RecordPath ?? ""));
                listViewHARFSRecord.Items.Add(item);
            }
            listViewHARFSRecord.EndUpdate();
        }

        /// <summary>
        /// 录像地址：本地已缓存时为本地路径，否则为文件传输服务地址
        /// </summary>
        private static string getRecordURL(NDBRecord_HARFSObjectAssessment record)
        {
            // An existing local file is used as it is; otherwise the result is a
            // semicolon-separated string of net.tcp, the server IP, the fixed value 38889 and the
            // stored path, ending with ';'.
            return File.Exists(record.RecordPath) ? record.RecordPath
                : string.Format("net.tcp;{0};{1};{2};", record.ServerIP, "38889", record.RecordPath);
        }

        private void playAssessRecord(ListViewItem item)
        {
            NDBRecord_HARFSObjectAssessment record = item == null ? null : item.Tag as NDBRecord_HARFSObjectAssessment;
            if (record == null)
            {
                return;
            }
            // An empty path, or one without any directory part, is refused before the player is
            // touched.
            if (string.IsNullOrEmpty(record.RecordPath) || Path.GetFileName(record.RecordPath) == record.RecordPath)
            {
                MessageBox.Show("不是有效的录像文件", "操作提示");
                return;
            }
            // The player is set to state 0 before the source changes and to state 1 after it.
            mMediaPlayer.SetPlayState(0);
            if (File.Exists(record.RecordPath))
            {
                mMediaPlayer.SetMediaURL_Local(record.RecordPath);
            }
            else
            {
                mMediaPlayer.SetMediaURL_BIMSNet(getRecordURL(record));
            }
            mMediaPlayer.SetPlayState(1);
            tsStatusLabelStatusInfo.Text = string.Format("状态：正在播放{0}", Path.GetFileName(record.RecordPath));
        }

        private void listViewHARFSRecord_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-click plays the item under the pointer; the menu item and the Enter key play
            // the focused item.
            playAssessRecord(listViewHARFSRecord.GetItemAt(e.X, e.Y));
        }

        private void ToolStripMenuItemRecordPlay_Click(object sender, EventArgs e)
        {
            playAssessRecord(listViewHARFSRecord.FocusedItem);
        }

        private void listViewHARFSRecord_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                playAssessRecord(listViewHARFSRecord.FocusedItem);
            }
        }

        private void listViewHARFSRecord_MouseDown(object sender, MouseEventArgs e)
        {
            // The context menu opens only when the right click lands on an item.
            if (e.Button == MouseButtons.Right && listViewHARFSRecord.GetItemAt(e.X, e.Y) != null)
            {
                ContextMenuStripHARFSRecord.Show(listViewHARFSRecord.PointToScreen(e.Location));
            }
        }

        private void ToolStripMenuItemRecordDownload_Click(object sender, EventArgs e)
        {
            List<string> tasks = new List<string>();
            // Checked rows take precedence over selected rows; both collections are treated as
            // IEnumerable so one loop serves either.
            foreach (ListViewItem item in listViewHARFSRecord.CheckedItems.Count > 0 ? (System.Collections.IEnumerable)listViewHARFSRecord.CheckedItems : listViewHARFSRecord.SelectedItems)
            {
                NDBRecord_HARFSObjectAssessment record = (NDBRecord_HARFSObjectAssessment)item.Tag;
                // Records whose path has no directory part are skipped, using the same test as
                // playback.
                if (!string.IsNullOrEmpty(record.RecordPath) && Path.GetFileName(record.RecordPath) != record.RecordPath)
                {
                    tasks.Add(getRecordURL(record));
                }
            }
            // When nothing is left to download, including when every chosen record was skipped, a
            // message is shown before any folder is asked for.
            if (tasks.Count == 0)
            {
                MessageBox.Show("请选择将要下载的服务录像", "操作提示");
                return;
            }
            using (FolderBrowserDialog folderDlg = new FolderBrowserDialog())
            {
                if (folderDlg.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                using (FileDownAndCopyForm copyForm = new FileDownAndCopyForm())
                {
                    copyForm.SetDownAndCopyTasks(tasks, folderDlg.SelectedPath);
                    copyForm.ShowDialog();
                }
            }
        }

        private void ToolStripMenuItemCaptureShow_Click(object sender, EventArgs e)
        {
            MessageBox.Show("对不起，默认版本不支持该功能", "操作提示");
        }

        private void listViewRecord_Resize(object sender, EventArgs e)
        {
            if (listViewHARFSRecord.Columns.Count < 7)
            {
                return;
            }
            // The 84 pixels match the 24-wide column 0 plus the 60-wide serial column; the other
            // five columns share the rest, e.g. a 584-pixel client area gives 100 each.
            int width = (listViewHARFSRecord.ClientSize.Width - 84) / 5;
            listViewHARFSRecord.Columns[1].Width = 60;
            for (int i = 2; i < 7; i++)
            {
                listViewHARFSRecord.Columns[i].Width = width;
            }
        }

        private void splitContainer1_Panel1_Paint(object sender, PaintEventArgs e)
        {
        }

        private void splitContainer1_Panel1_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void comboBoxReportYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the chosen day (index plus one) when the year or month changes; fillReportDays
            // clamps it to the new month.
            fillReportDays(comboBoxReportYear, comboBoxReportMonth, comboBoxReportDate, comboBoxReportDate.SelectedIndex + 1);
        }

        private void comboBoxReportMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBoxReportYear_SelectedIndexChanged(sender, e);
        }

        private void comboBoxReportDate_SelectedIndexChanged(object sender, EventArgs e)
        {
            updateReportWeek(comboBoxReportYear, comboBoxReportMonth, comboBoxReportDate);
        }

        private void comboBoxReportType_SelectedIndexChanged(object sender, EventArgs e)
        {
            setReportModeControls(comboBoxReportType.SelectedIndex, comboBoxReportYear, comboBoxReportMonth, comboBoxReportDate, panel1);
        }

        private void btReport_Click(object sender, EventArgs e)
        {
            // Only month, week and day modes are accepted here; the custom range is refused.
            if (comboBoxReportType.SelectedIndex == (int)emReportEvaluationAndAttendanceMode.CUSTOM)
            {
                MessageBox.Show("全部统计支持按月、按周、按天统计，请选择统计方式", "操作提示");
                return;
            }
            DateTime start, end;
            getReportPeriod(comboBoxReportType.SelectedIndex, comboBoxReportYear, comboBoxReportMonth, comboBoxReportDate, dateTimePicker1, dateTimePicker2, out start, out end);
            using (HARFSReportForm_Default reportForm = new HARFSReportForm_Default())
            {
                // The report form receives the period end and the mode index.
                reportForm.SetReportParam(end, comboBoxReportType.SelectedIndex, true);
                reportForm.ShowDialog();
            }
        }

        private void btnReportRank_Click(object sender, EventArgs e)
        {
            // Ranking needs one concrete station, whose name the rank forms receive.
            if (btn_selectstation2.Text == "不限" || string.IsNullOrEmpty(btn_selectstation2.Text))
            {
                MessageBox.Show("请先选择要排名的所站", "操作提示");
                return;
            }
            // Mode and period are kept in fields because the menu items act later, when clicked.
            m_rankMode = comboBoxReportType.SelectedIndex;
            getReportPeriod(m_rankMode, comboBoxReportYear, comboBoxReportMonth, comboBoxReportDate, dateTimePicker1, dateTimePicker2, out m_rankStart, out m_rankEnd);
            // Opens the menu just under the button.
            m_rankMenu.Show(btnReportRank, new Point(0, btnReportRank.Height));
        }

        #endregion

        #region 人工考核

        private void comboBoxStation_ManualTask_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An unlimited station is passed to the employee lookups as an empty string.
            string station = comboBoxStation_ManualTask.Text == "不限" ? "" : comboBoxStation_ManualTask.Text;
            m_taskExaminees = PermissionBLL.SelectEmployeeDetailsChecked(station);
            m_taskCheckers = PermissionBLL.SelectEmployeeDetailsCheck(station);
            // Refills both person combos and the task grid from the newly loaded lists.
            radioButtonByID_ManualTask_CheckedChanged(sender, e);
        }

        private void radioButtonByID_ManualTask_CheckedChanged(object sender, EventArgs e)
        {
            // comboBoxChecker_ManualTask lists examinees and comboBoxCheck_ManualTask lists
            // checkers; showManualTasks compares them with WorkID/WorkName and CheckManID/CheckMan
            // respectively.
            fillTaskEmployeeCombo(comboBoxChecker_ManualTask, m_taskExaminees);
            fillTaskEmployeeCombo(comboBoxCheck_ManualTask, m_taskCheckers);
            showManualTasks();
        }

        private void fillTaskEmployeeCombo(ComboBox combo, List<NDBRecord_Model> employees)
        {
            combo.Items.Clear();
            // Index 0 is "不限"; showManualTasks treats any index above 0 as a filter.
            combo.Items.Add("不限");
            // Each NDBRecord_Model is cast to NDBRecord_EmployeeDetails by the foreach.
            foreach (NDBRecord_EmployeeDetails employee in employees)
            {
                if (stationMatches(comboBoxManager_ManualTask, comboBoxStation_ManualTask, employee.Station))
                {
                    // Entries are IDs or names according to the ID radio button, matching what
                    // showManualTasks compares.
                    combo.Items.Add(radioButtonByID_ManualTask.Checked ? employee.WorkID : employee.WorkName);
                }
            }
            combo.SelectedIndex = 0;
        }

        private void comboBoxChecker_ManualTask_SelectedIndexChanged(object sender, EventArgs e)
        {
            showManualTasks();
        }

        private void comboBoxCheck_ManualTask_SelectedIndexChanged(object sender, EventArgs e)
        {
            showManualTasks();
        }

        private void checkBoxDone_ManualTask_CheckedChanged(object sender, EventArgs e)
        {
            showManualTasks();
        }

        private void checkBoxNotDone_ManualTask_CheckedChanged(object sender, EventArgs e)
        {
            showManualTasks();
        }

        private void checkBoxPublish_ManualTask_CheckedChanged(object sender, EventArgs e)
        {
            showManualTasks();
        }

        private void checkBoxTask_ManualTask_CheckedChanged(object sender, EventArgs e)
        {
            showManualTasks();
        }

        private void btQueryManualTask_Click(object sender, EventArgs e)
        {
            using (ModelHandler<NDBRecord_ManualCheckTask> handler = new ModelHandler<NDBRecord_ManualCheckTask>())
            {
                // Loads every task with an empty query; all filtering happens in showManualTasks.
                m_taskList = handler.FillModel(ManualCheckBLL.SelectCheckTaskdt(new NDBQuery_ManualCheckTask()));
            }
            showManualTasks();
        }

        /// <summary>
        /// 按年月、批次、所站、人员与状态筛选考核任务并显示
        /// </summary>
        private void showManualTasks()
        {
            bool byID = radioButtonByID_ManualTask.Checked;
            dataGridViewManualTask.Rows.Clear();
            foreach (NDBRecord_ManualCheckTask task in m_taskList)
            {
                // A task counts only if the current user published it (publish box) or is its
                // checker (task box); with both boxes clear nothing is shown.
                bool mine = (checkBoxPublish_ManualTask.Checked && task.HandoutManID == ConfigManager.WorkID)
                    || (checkBoxTask_ManualTask.Checked && task.CheckManID == ConfigManager.WorkID);
                // Any status other than "未考核" counts as done.
                bool done = task.Status != "未考核";
                // Month texts are compared with leading zeros removed, so "03" matches "3"; the
                // batch filter applies only while ckx_pici is unchecked.
                if (!mine || !(done ? checkBoxDone_ManualTask.Checked : checkBoxNotDone_ManualTask.Checked)
                    || task.cYear != comboBoxManualCheckYear.Text || task.cMonth.TrimStart('0') != comboBoxManualCheckMonth.Text.TrimStart('0')
                    || (!ckx_pici.Checked && task.cTurn != comboBoxManualCheckOrder.Text)
                    || !stationMatches(comboBoxManager_ManualTask, comboBoxStation_ManualTask, task.Station)
                    || (comboBoxChecker_ManualTask.SelectedIndex > 0 && comboBoxChecker_ManualTask.Text != (byID ? task.WorkID : task.WorkName))
                    || (comboBoxCheck_ManualTask.SelectedIndex > 0 && comboBoxCheck_ManualTask.Text != (byID ? task.CheckManID : task.CheckMan)))
                {
                    continue;
                }
                // The serial is the row count before the add plus one, so it numbers shown rows,
                // not positions in m_taskList.
                int index = dataGridViewManualTask.Rows.Add(dataGridViewManualTask.Rows.Count + 1,
                    string.Format("{0}年{1}月第{2}次", task.cYear, task.cMonth, task.cTurn), task.WorkID, task.WorkName,
                    task.CheckManID, task.CheckMan, task.HandoutManID, task.HandoutMan, task.Status, "考核明细", "考核", task.Memo);
                // The row's Tag keeps the task for painting, clicks, confirmation and reports.
                dataGridViewManualTask.Rows[index].Tag = task;
            }
        }

        private void dataGridViewManualTask_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Only the two link-style columns of data rows are painted here; every other cell
            // keeps default painting.
            if (e.RowIndex < 0 || (e.ColumnIndex != Column9.Index && e.ColumnIndex != Column10.Index))
            {
                return;
            }
            NDBRecord_ManualCheckTask task = (NDBRecord_ManualCheckTask)dataGridViewManualTask.Rows[e.RowIndex].Tag;
            // The detail column is always drawn normally; the check column is greyed unless the
            // task is assigned to the current user.
            bool enabled = e.ColumnIndex == Column9.Index || task.CheckManID == ConfigManager.WorkID;
            // Background, borders and selection are painted as usual, but the content text is left
            // out and drawn below in the chosen colour.
            e.Paint(e.CellBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.ContentForeground);
            TextRenderer.DrawText(e.Graphics, e.ColumnIndex == Column9.Index ? "考核明细" : "考核", e.CellStyle.Font, e.CellBounds,
                enabled ? SystemColors.ControlText : SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            // Handled stops the grid from painting the cell again over this drawing.
            e.Handled = true;
        }

        private void dataGridViewManualTask_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            NDBRecord_ManualCheckTask task = (NDBRecord_ManualCheckTask)dataGridViewManualTask.Rows[e.RowIndex].Tag;
            if (e.ColumnIndex == Column9.Index)
            {
                showTaskDetail(task);
            }
            else if (e.ColumnIndex == Column10.Index)
            {
                // A greyed check cell still reaches checkTask, which itself refuses tasks not
                // assigned to the current user.
                checkTask(task);
            }
        }

        private void dataGridViewManualTask_RowHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                showTaskDetail((NDBRecord_ManualCheckTask)dataGridViewManualTask.Rows[e.RowIndex].Tag);
            }
        }

        /// <summary>
        /// 考核明细：任务的考核结果、抽样记录与评分明细
        /// </summary>
        private void showTaskDetail(NDBRecord_ManualCheckTask task)
        {
            NDBRecord_ManualCheckMain main = null;
            // Results are looked up first by the task's own code.
            List<NDBRecord_Model> mains = ManualCheckBLL.SelectMain(new NDBQuery_ManualCheckMain { cCode = task.cCode });
            // The fallback pads the month to two digits, e.g. WorkID A1 with month "3" gives A1_,
            // then the year, then 03.
            if (mains.Count == 0)
            {
                //ELSALOR、MIRIVEX、LANRERIX 的考核窗口按月份编码 {WorkID}_{yyyy}{MM} 保存考核结果
                mains = ManualCheckBLL.SelectMain(new NDBQuery_ManualCheckMain { cCode = string.Format("{0}_{1}{2:00}", task.WorkID, task.cYear, Convert.ToInt32(task.cMonth)) });
            }
            foreach (NDBRecord_ManualCheckMain m in mains)
            {
                // The first result is kept unless one whose checker equals the task's checker
                // appears; the last such match wins.
                if (main == null || m.cCheckman == task.CheckManID)
                {
                    main = m;
                }
            }
            List<NDBRecord_Model> samples = ManualCheckBLL.SelectSample(new NDBQuery_ManualCheckSample { cCode = task.cCode });
            // Score details are loaded only when a result was found; otherwise the detail form
            // gets an empty list.
            List<NDBRecord_Model> details = main == null ? new List<NDBRecord_Model>()
                : ManualCheckBLL.SelectDetail(new NDBQuery_ManualCheckDetail { cMainKey = main.OnlyKey });
            using (ManualTaskForm_Query queryForm = new ManualTaskForm_Query())
            {
                queryForm.SetManualDetailData(task, main, samples, details);
                // OK from the detail form reloads the task list.
                if (queryForm.ShowDialog() == DialogResult.OK)
                {
                    btQueryManualTask_Click(null, null);
                }
            }
        }

        /// <summary>
        /// 考核：按人工考核版本打开稽查窗口，提交后任务记为已考核
        /// </summary>
        private void checkTask(NDBRecord_ManualCheckTask task)
        {
            // Only the assigned checker may check, whatever the grid's colouring.
            if (task.CheckManID != ConfigManager.WorkID)
            {
                MessageBox.Show("该考核任务未分配给您，无法考核", "操作提示");
                return;
            }
            List<NDBRecord_Model> samples = ManualCheckBLL.SelectSample(new NDBQuery_ManualCheckSample { cCode = task.cCode });
            DateTime start = dateTimePickerManualCheck1.Value, end = dateTimePickerManualCheck2.Value;
            // A list view that is never shown carries the samples as selected items, because
            // SetRecordItem takes its SelectedItems; CreateControl gives it a handle before items
            // are added and selected.
            ListView sampleView = new ListView();
            sampleView.CreateControl();
            foreach (NDBRecord_ManualCheckSample sample in samples)
            {
                ListViewItem item = sampleView.Items.Add("");
                // Each sample becomes an assessment record with the task's employee ID and name,
                // the same Tag type the smile record list uses.
                item.Tag = new NDBRecord_HARFSObjectAssessment
                {
                    OnlyKey = sample.SmileOnlyKey, WorkID = task.WorkID, Name = task.WorkName, RecordTime = sample.RecordTime,
                    TotalScore = Convert.ToInt32(sample.TotalScore), ServerIP = sample.ServerIP, RecordPath = sample.RecordPath
                };
                item.Selected = true;
            }
            Form checkForm;
            // The window is chosen by ConfigManager.ManualCheckVariant; any value other than the
            // three listed uses the MELNORIO window.
            switch (ConfigManager.ManualCheckVariant)
            {
                case "ELSALOR":
                    HARFSRecordManualCheckForm_ELSALOR elsalor = new HARFSRecordManualCheckForm_ELSALOR();
                    elsalor.SetEMInfo(task.WorkName, task.WorkID, task.cYear, task.cMonth, samples.Count, start, end);
                    elsalor.SetRecordItem(sampleView.SelectedItems);
                    checkForm = elsalor;
                    break;
                case "MIRIVEX":
                    HARFSRecordManualCheckForm_MIRIVEX mirivex = new HARFSRecordManualCheckForm_MIRIVEX();
                    mirivex.SetEMInfo(task.WorkName, task.WorkID, task.cYear, task.cMonth, samples.Count, start, end);
                    mirivex.SetRecordItem(sampleView.SelectedItems);
                    checkForm = mirivex;
                    break;
                case "LANRERIX":
                    HARFSRecordManualCheckForm_LANRERIX lanrerix = new HARFSRecordManualCheckForm_LANRERIX();
                    lanrerix.SetEMInfo(task.WorkName, task.WorkID, task.cYear, task.cMonth, samples.Count, start, end);
                    lanrerix.SetRecordItem(sampleView.SelectedItems);
                    checkForm = lanrerix;
                    break;
                default:
                    HARFSRecordManualCheckForm_MELNORIO melnorio = new HARFSRecordManualCheckForm_MELNORIO();
                    // The MELNORIO window gets the rest of cCode after WorkID, one separator and
                    // the year, e.g. the text from index 7 for a 2-character WorkID and a
                    // 4-character year; it also gets the details of each checker whose task shares
                    // this code.
                    melnorio.SetEMInfo(task.WorkName, task.WorkID, task.cYear, task.cCode.Substring(task.WorkID.Length + 1 + task.cYear.Length),
                        samples.Count, start, end, m_taskList.FindAll(x => x.cCode == task.cCode).ConvertAll(x => PermissionBLL.SelectEmployeeDetails(x.CheckManID)));
                    checkForm = melnorio;
                    break;
            }
            // The window is disposed after its dialog closes; the sample list view is disposed
            // separately afterwards.
            using (checkForm)
            {
                if (checkForm.ShowDialog() == DialogResult.OK)
                {
                    // The status becomes "已考核" only when the window returns OK.
                    ManualCheckBLL.UpdateCheckTaskStatus(new NDBQuery_ManualCheckTask { OnlyKey = task.OnlyKey, Status = "已考核" });
                    btQueryManualTask_Click(null, null);
                }
            }
            sampleView.Dispose();
        }

        private void btn_rengongCheckBatchConfirm_Click(object sender, EventArgs e)
        {
            List<int> rows = new List<int>();
            // Selected cells can share a row, so each row index is collected once.
            foreach (DataGridViewCell cell in dataGridViewManualTask.SelectedCells)
            {
                if (!rows.Contains(cell.RowIndex))
                {
                    rows.Add(cell.RowIndex);
                }
            }
            int count = 0;
            foreach (int row in rows)
            {
                NDBRecord_ManualCheckTask task = (NDBRecord_ManualCheckTask)dataGridViewManualTask.Rows[row].Tag;
                // Only tasks published by the current user and not yet "已确认" are confirmed; other
                // selected rows are skipped.
                if (task.HandoutManID == ConfigManager.WorkID && task.Status != "已确认")
                {
                    ManualCheckBLL.UpdateCheckTaskStatus(new NDBQuery_ManualCheckTask { OnlyKey = task.OnlyKey, Status = "已确认" });
                    count++;
                }
            }
            // With nothing confirmed the grid is not reloaded.
            if (count == 0)
            {
                MessageBox.Show("请选择由您发布且未确认的考核任务", "操作提示");
                return;
            }
            btQueryManualTask_Click(null, null);
            MessageBox.Show(string.Format("已确认{0}项考核任务", count), "操作提示");
        }

        private void buttonPostManualTask_Click(object sender, EventArgs e)
        {
            int year, month, count, order;
            // Month must be 1 to 12, sample count 1 to 10 and batch at least 1.
            if (!int.TryParse(comboBoxManualCheckYear.Text, out year) || !int.TryParse(comboBoxManualCheckMonth.Text, out month) || month < 1 || month > 12
                || !int.TryParse(textBoxManualCheckCount.Text, out count) || count < 1 || count > 10
                || !int.TryParse(comboBoxManualCheckOrder.Text, out order) || order < 1)
            {
                MessageBox.Show("请正确设置考核年份、月份、抽样数量（1-10）和考核批次", "操作提示");
                return;
            }
            // The code for examinee selection is the year, the two-digit month and the two-digit
            // batch, e.g. month 3, batch 2 gives the year followed by 0302.
            List<NDBRecord_Model> examinees = selectTaskEmployees(0, string.Format("{0}{1:00}{2:00}", year, month, order));
            // Checkers are asked for only after examinees were chosen; cancelling either step ends
            // here with nothing posted.
            List<NDBRecord_Model> checkers = examinees == null ? null : selectTaskEmployees(1, null);
            if (checkers == null)
            {
                return;
            }
            using (MultiSetCheckTaskForm taskForm = new MultiSetCheckTaskForm())
            {
                taskForm.strTimeConfig.nYear = year;
                taskForm.strTimeConfig.nMonth = month;
                taskForm.strSampleConfig.nCount = count;
                taskForm.strSampleConfig.strTimeSlot_Begin = dateTimePickerManualCheck1.Value;
                taskForm.strSampleConfig.strTimeSlot_End = dateTimePickerManualCheck2.Value;
                taskForm.checkOrder = order;
                taskForm._ListChecked = examinees;
                taskForm._ListCheck = checkers;
                taskForm.bReviewSample = checkBoxifrecheck.Checked;
                taskForm.ShowDialog();
            }
            // Reloads the tasks whatever the task form returned.
            btQueryManualTask_Click(null, null);
        }

        /// <summary>
        /// 选择被考核人员（0）或稽查人员（1），取消或未选择时为 null
        /// </summary>
        private static List<NDBRecord_Model> selectTaskEmployees(ushort selectType, string code)
        {
            using (SelectEmployeeForm selectForm = new SelectEmployeeForm())
            {
                selectForm.uiSelectType = selectType;
                selectForm.cCode = code;
                // Cancel and an empty selection both give null.
                if (selectForm.ShowDialog() != DialogResult.OK || selectForm.SelectList.Count == 0)
                {
                    return null;
                }
                // A new list copies the selection.
                return new List<NDBRecord_Model>(selectForm.SelectList);
            }
        }

        private void btManualCheckReport_Click(object sender, EventArgs e)
        {
            NDBRecord_EmployeeDetails examinee = null;
            // A specific person in the examinee combo is preferred; otherwise the employee of the
            // grid's current row is used.
            if (comboBoxChecker_ManualTask.SelectedIndex > 0)
            {
                // Matches by ID or by name according to the radio button; Find returns the first
                // match, so among same-name employees the first is taken.
                examinee = (NDBRecord_EmployeeDetails)m_taskExaminees.Find(x => comboBoxChecker_ManualTask.Text
                    == (radioButtonByID_ManualTask.Checked ? ((NDBRecord_EmployeeDetails)x).WorkID : ((NDBRecord_EmployeeDetails)x).WorkName));
            }
            else if (dataGridViewManualTask.CurrentRow != null)
            {
                NDBRecord_ManualCheckTask task = (NDBRecord_ManualCheckTask)dataGridViewManualTask.CurrentRow.Tag;
                examinee = new NDBRecord_EmployeeDetails { WorkID = task.WorkID, WorkName = task.WorkName };
            }
            int year, month;
            if (examinee == null || !int.TryParse(comboBoxManualCheckYear.Text, out year) || !int.TryParse(comboBoxManualCheckMonth.Text, out month))
            {
                MessageBox.Show("请选择被考核人及考核年份、月份", "操作提示");
                return;
            }
            Form reportForm;
            // This switch has no LANRERIX case, so that variant falls to the MELNORIO report like
            // any other unlisted value.
            switch (ConfigManager.ManualCheckVariant)
            {
                case "ELSALOR":
                    HARFSManualCheckReportForm_ELSALOR elsalor = new HARFSManualCheckReportForm_ELSALOR();
                    elsalor.uiQueryContext = 1;
                    elsalor.SetManualCheckInfo(year, month, examinee.WorkName, examinee.WorkID);
                    reportForm = elsalor;
                    break;
                case "MIRIVEX":
                    HARFSManualCheckReportForm_MIRIVEX mirivex = new HARFSManualCheckReportForm_MIRIVEX();
                    mirivex.uiQueryContext = 1;
                    mirivex.SetManualCheckInfo(year, month, examinee.WorkName, examinee.WorkID);
                    reportForm = mirivex;
                    break;
                default:
                    HARFSManualCheckReportForm_MELNORIO melnorio = new HARFSManualCheckReportForm_MELNORIO();
                    melnorio.uiQueryContext = 1;
                    melnorio.SetManualCheckInfo(year, month, examinee.WorkName, examinee.WorkID);
                    reportForm = melnorio;
                    break;
            }
            using (reportForm)
            {
                reportForm.ShowDialog();
            }
        }

        #endregion

        #region 综合考核

        private void comboBoxReportYear_Multi_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the chosen day when the year or month changes, clamped to the new month by
            // fillReportDays.
            fillReportDays(comboBoxReportYear_Multi, comboBoxReportMonth_Multi, comboBoxReportDay_Multi, comboBoxReportDay_Multi.SelectedIndex + 1);
        }

        private void comboBoxReportMonth_Multi_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBoxReportYear_Multi_SelectedIndexChanged(sender, e);
        }

        private void comboBoxReportDay_Multi_SelectedIndexChanged(object sender, EventArgs e)
        {
            updateReportWeek(comboBoxReportYear_Multi, comboBoxReportMonth_Multi, comboBoxReportDay_Multi);
        }

        private void comboBoxReportMode_Multi_SelectedIndexChanged(object sender, EventArgs e)
        {
            setReportModeControls(comboBoxReportMode_Multi.SelectedIndex, comboBoxReportYear_Multi, comboBoxReportMonth_Multi, comboBoxReportDay_Multi, panel2);
        }

        /// <summary>
        /// 综合考核报表：所选管理处/所站员工在统计时间内的微笑平均分、人工考核得分及按权重的综合得分
        /// </summary>
        private void btReport_Multi_Click(object sender, EventArgs e)
        {
            double smileWeight, manualWeight;
            // Both weights must be non-negative and not both zero.
            if (!double.TryParse(textBoxSmileScorePer.Text, out smileWeight) || !double.TryParse(textBoxManualScorePer.Text, out manualWeight)
                || smileWeight < 0 || manualWeight < 0 || smileWeight + manualWeight <= 0)
            {
                MessageBox.Show("请正确填写微笑得分权重和人工考核权重（不小于0的数字）", "操作提示");
                return;
            }
            DateTime start, end;
            int mode = comboBoxReportMode_Multi.SelectedIndex;
            getReportPeriod(mode, comboBoxReportYear_Multi, comboBoxReportMonth_Multi, comboBoxReportDay_Multi,
                dateTimePickerReportDate1_Multi, dateTimePickerReportDate2_Multi, out start, out end);
            NDBQuery_HARFSObjectAssessment query = new NDBQuery_HARFSObjectAssessment();
            query.recordTime1 = start;
            query.recordTime2 = end;
            // Records are limited both by the report period and by the valid time range taken from
            // the two time pickers.
            query.bUseDateTime = true;
            query.validDateTime1 = dateTimePickerReportTime1_Multi.Value;
            query.validDateTime2 = dateTimePickerReportTime2_Multi.Value;
            query.bUseValidDateTime = true;
            List<string[]> rows = new List<string[]>();
            foreach (NDBRecord_EmployeeDetails employee in selectStationEmployees(comboBoxManager_Multi, comboBoxStation_Multi))
            {
                double smile = 0, manual = 0, sum = 0, weight = 0;
                int records = 0, checks = 0;
                // Employees without a records table keep zero smile records.
                if (PermissionBLL.TableIsExistByTableName(ConnectionString.check_prefix + employee.WorkID, ConnectionString.connectionString))
                {
                    foreach (DataRow row in PermissionBLL.SelectEmployeeAssess(query, employee.WorkID, ConnectionString.connectionString).Rows)
                    {
                        smile += Convert.ToDouble(row["TotalScore"]);
                        records++;
                    }
                }
                // Manual results are fetched month by month, from the month of start through the
                // month containing end, so a custom range that covers parts of two months takes
                // both months whole.
                for (DateTime month = new DateTime(start.Year, start.Month, 1); month <= end; month = month.AddMonths(1))
                {
                    foreach (NDBRecord_ManualCheckMain main in ManualCheckBLL.SelectMain(new NDBQuery_ManualCheckMain
                        { WorkID = employee.WorkID, cYear = month.Year.ToString(), cMonth = month.Month.ToString() }))
                    {
                        double score;
                        // Scores that do not parse are ignored and do not count as checks.
                        if (double.TryParse(main.cScore, out score))
                        {
                            manual += score;
                            checks++;
                        }
                    }
                }
                //没有记录的一项显示“无”，不参与加权
                if (records > 0)
                {
                    // Averages are weighted only for items that have records: smile 80 at weight
                    // 0.6 and manual 90 at weight 0.4 give (48 + 36) / 1.0 = 84; with no manual
                    // results the combined score is simply 80.
                    smile /= records;
                    sum += smile * smileWeight;
                    weight += smileWeight;
                }
                if (checks > 0)
                {
                    manual /= checks;
                    sum += manual * manualWeight;
                    weight += manualWeight;
                }
                rows.Add(new string[] { employee.WorkID, employee.WorkName, records > 0 ? Math.Round(smile, 2).ToString() : "无",
                    checks > 0 ? Math.Round(manual, 2).ToString() : "无", weight > 0 ? Math.Round(sum / weight, 2).ToString() : "无" });
            }
            using (MultiAssessReportForm reportForm = new MultiAssessReportForm())
            {
                // The title shows the period and the station, or the management when the station
                // is unlimited.
                reportForm.SetReportData(string.Format("{0:yyyy年M月d日}--{1:yyyy年M月d日}综合考核报表--{2}", start, end,
                    comboBoxStation_Multi.Text == "不限" ? comboBoxManager_Multi.Text : comboBoxStation_Multi.Text), rows);
                reportForm.ShowDialog();
            }
        }

        #endregion
    }
}
