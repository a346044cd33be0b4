/*
 * Drives the smile, manual and comprehensive assessment tabs of HARFSRecordQueryForm against the
 * test database. The constructor resets the database, adds one management unit with two stations
 * and the checker C1 with the assessment permissions, and sets the static ConfigManager login
 * state that the form reads. Each test opens the form on one tab, sets controls through their
 * private fields and presses buttons. Handlers passed to ModalDialogs.Answer before a click act,
 * in order, on the dialogs that click opens, and ModalDialogs.Seen lists those dialogs as a type
 * name, a colon and a text. Dispose frees the form after each test.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using BIMS_DBA.BLL;
using BIMS_DBA.DAL;
using BIMS_DBA.Model;
using BIMS_RuntimeObject;
using BraraVia.ApplicationForms;
using static BraraVia.Tests.FormDriver;

namespace BraraVia.Tests
{
    /// <summary>
    /// 主窗口的微笑考核、人工考核、综合考核页（Xvfb 下驱动窗口，测试库中的考核记录）
    /// </summary>
    public class MainWindowAssessTests : IDisposable
    {
        private HARFSRecordQueryForm form;

        public MainWindowAssessTests()
        {
            TestDb.Reset();
            // The station list is ';'-separated with a trailing ';', and both stations point to
            // the same local address.
            TestDb.Execute("INSERT INTO management VALUES('一处','一站;二站;'); INSERT INTO stationinfo VALUES('一站','127.0.0.1'),('二站','127.0.0.1')");
            Employee("C1", "稽查员", "一站", "0", 1);
            TestDb.Execute("UPDATE permissiondistribution SET P1004=1,P2004=1,P2005=1,P2006=1 WHERE WorkID='C1'");     //考核各页与按钮的权限
            // ConfigManager is static, so these values are set again for every test; the tests
            // that switch WorkID rely on this.
            ConfigManager.WorkID = "C1";
            ConfigManager.WorkName = "稽查员";
            ConfigManager.PermitRange = ConfigManager.PermitRangeClass.全线;
            ConfigManager.ManualCheckVariant = "MELNORIO";
            ConfigManager.Login_Status = false;
        }

        public void Dispose()
        {
            if (form != null)
                form.Dispose();
        }

        /// <summary>
        /// Adds an employee under the single management unit, with an empty password and a
        /// permission row holding the given P1005.
        /// </summary>
        private static void Employee(string id, string name, string station, string ifCheck = "1", int p1005 = 0)
        {
            //密码默认为工号
            PermissionBLL.InsertEmployeeDetails(new NDBRecord_EmployeeDetails { WorkID = id, WorkName = name, Management = "一处", Station = station, IfCheck = ifCheck, CreateTime = DateTime.Now }, "");
            TestDb.Execute(string.Format("INSERT INTO permissiondistribution(WorkID,P1005) VALUES('{0}',{1})", id, p1005));
        }

        /// <summary>
        /// Reads a private field of the form most recently created by Open.
        /// </summary>
        private T W<T>(string name)
        {
            return Get<T>(form, name);
        }

        private void Open(string tabPage)
        {
            form = new HARFSRecordQueryForm();
            form.Show();
            // The tab is chosen after Show, and DoEvents runs whatever the tab change posts before
            // the test goes on.
            W<TabControl>("tabControlMain").SelectedTab = W<TabPage>(tabPage);
            Application.DoEvents();
        }

        /// <summary>
        /// 等窗体的后台统计结束后再处理它
        /// </summary>
        private static Action<Form> WhenIdle(Action<Form> then)
        {
            // Returns a handler that starts a 100 ms timer. Each tick is raised on the UI thread
            // while the dialog's loop runs and checks all BackgroundWorker fields; the first tick
            // that finds none busy stops the timer and passes the form to then.
            return f =>
            {
                var timer = new Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    if (f.GetType().GetFields(Any).Any(x => x.FieldType == typeof(BackgroundWorker) && ((BackgroundWorker)x.GetValue(f)).IsBusy))
                        return;
                    timer.Stop();
                    then(f);
                };
                timer.Start();
            };
        }

        private static void Select(ComboBox combo, string text)
        {
            // A text not in the list gives IndexOf -1, which clears the selection instead of
            // failing.
            combo.SelectedIndex = combo.Items.IndexOf(text);
        }

        /// <summary>
        /// E1 在 2026 年 3 月第 1 次的考核任务（每名考核人一条）与两条抽样记录；打开人工考核页查询任务
        /// </summary>
        private DataGridView OpenTasks(params string[] checkers)
        {
            Employee("E1", "张三", "一站", "1", 1);
            foreach (string c in checkers)
                TestDb.Execute("INSERT INTO manualchecktask(WorkID,WorkName,Station,cCode,cTurn,cYear,cMonth,CheckManID,HandoutManID,Status) VALUES"
                    + "('E1','张三','一站','E1_20260301','1','2026','3','" + c + "','C1','未考核')");
            TestDb.Execute("INSERT INTO manualchecksample VALUES('E1_20260301',0,1,'/r/a.avi','2026-03-02 09:00:00','81','127.0.0.1'),"
                + "('E1_20260301',1,2,'/r/b.avi','2026-03-03 09:00:00','82','127.0.0.1')");
            Open("tabPageManualAssess");
            Select(W<ComboBox>("comboBoxManualCheckYear"), "2026");
            Select(W<ComboBox>("comboBoxManualCheckMonth"), "3");
            W<Button>("btQueryManualTask").PerformClick();
            return W<DataGridView>("dataGridViewManualTask");
        }

        [Fact]
        public void SmileQuery_ReturnsTheRecordsOfTheWindowInPages()
        {
            Employee("E1", "张三", "一站");
            // Twenty-five records at ten-minute steps from 08:00 score 70 upward (i = 24 gives
            // 12:00 and 94). The three extra records lie just outside the 08:00–18:00 window or on
            // the previous day.
            AssessRecords("E1", Enumerable.Range(0, 25).Select(i => string.Format("2026-03-10 {0:00}:{1:00}:00={2}", 8 + i / 6, i % 6 * 10, 70 + i)).Concat(
                new[] { "2026-03-10 07:59:59=50", "2026-03-10 18:00:01=50", "2026-03-09 12:00:00=50" }).ToArray());
            Open("tabPageHARFSRecordQuery");
            Select(W<ComboBox>("cbBoxHARFSRecordObjectID"), "E1");
            W<DateTimePicker>("datePickerStart").Value = W<DateTimePicker>("datePickerEnd").Value = new DateTime(2026, 3, 10);
            W<DateTimePicker>("timePickerStart").Value = new DateTime(2026, 3, 10, 8, 0, 0);
            W<DateTimePicker>("timePickerEnd").Value = new DateTime(2026, 3, 10, 18, 0, 0);
            W<Button>("btQuery").PerformClick();

            var list = W<ListView>("listViewHARFSRecord");
            var pages = W<BIMS_FormControlLibrary.CustomControls.PaginationButton>("paginationbtn_checkRecord");
            // Pages hold 20 rows, so 25 matches fill page 0, and page index 1 gets the last five.
            Assert.Equal(20, list.Items.Count);
            Assert.Equal(1, pages.MaxPageIndex);
            Assert.Equal("70", list.Items[0].SubItems[5].Text);
            Get<Button>(pages, "btNext").PerformClick();
            var records = list.Items.Cast<ListViewItem>().Select(x => (NDBRecord_HARFSObjectAssessment)x.Tag).ToList();
            // The second page holds records i = 20 to 24, scores 90 to 94.
            Assert.Equal(new[] { 90, 91, 92, 93, 94 }, records.Select(x => x.TotalScore));
            Assert.All(records, x => Assert.Equal("E1", x.WorkID));

            W<CheckBox>("checkBoxQueryNotLimitTime").Checked = true;
            W<Button>("btQuery").PerformClick();
            // Without the time limit, all 28 records of the employee count.
            Assert.Equal(28, W<System.Collections.IList>("m_assessList").Count);

            Select(W<ComboBox>("btn_selectstation2"), "二站");          //换所站后未选员工
            ModalDialogs.Answer(ModalDialogs.OK);
            W<Button>("btQuery").PerformClick();
            Assert.Equal("MessageBoxForm:操作提示", ModalDialogs.Seen.Single());
            Assert.Empty(list.Items);
        }

        [Fact]
        public void PreviousAndNextEmployee_AndNamesakesByName()
        {
            Employee("E1", "张三", "一站");
            Employee("E2", "李四", "一站");
            Employee("E3", "张三", "一站");
            Employee("E9", "王五", "二站");
            AssessRecords("E1", "2026-03-10 09:00:00=77");
            AssessRecords("E2", "2026-03-10 09:00:00=88");
            Open("tabPageHARFSRecordQuery");
            Select(W<ComboBox>("btn_selectstation2"), "一站");
            var ids = W<ComboBox>("cbBoxHARFSRecordObjectID");
            // Only employees of the chosen station are listed, C1 included; E9 of the other
            // station is not.
            Assert.Equal(new[] { "C1", "E1", "E2", "E3" }, ids.Items.Cast<string>());
            W<CheckBox>("checkBoxQueryNotLimitTime").Checked = true;
            Select(ids, "E1");
            // Next moves to the following ID and queries it at once, here without the time limit.
            W<Button>("btNext").PerformClick();
            Assert.Equal("E2", ids.Text);
            Assert.Equal(88, ((NDBRecord_HARFSObjectAssessment)W<ListView>("listViewHARFSRecord").Items.Cast<ListViewItem>().Single().Tag).TotalScore);
            ModalDialogs.Answer(ModalDialogs.OK);
            W<Button>("btNext").PerformClick();                 //E3 没有考核记录表
            Assert.Equal("E3", ids.Text);
            Assert.EndsWith(":操作提示", ModalDialogs.Seen.Single());
            Assert.Empty(W<ListView>("listViewHARFSRecord").Items);
            // At the last ID, Next leaves the selection unchanged.
            W<Button>("btNext").PerformClick();
            Assert.Equal("E3", ids.Text);
            W<Button>("btPrevID").PerformClick();
            W<Button>("btPrevID").PerformClick();
            Assert.Equal("E1", ids.Text);

            // In name mode, a name shared by several IDs shows the extra combo listing them. Next
            // then moves to the next name and its ID.
            W<RadioButton>("radioButtonQueryAssessByEmployeeName").Checked = true;
            Select(W<ComboBox>("cbBoxHARFSRecordObjectName"), "张三");
            var sameName = W<ComboBox>("comboBoxSameNameID");
            Assert.True(sameName.Visible);
            Assert.Equal(new[] { "E1", "E3" }, sameName.Items.Cast<string>());
            W<Button>("btNext").PerformClick();
            Assert.Equal("李四", W<ComboBox>("cbBoxHARFSRecordObjectName").Text);
            Assert.Equal("E2", sameName.Text);
        }

        [Fact]
        public void FullStatisticsAndStationRanking_OpenForThePeriod()
        {
            Open("tabPageHARFSRecordQuery");
            Select(W<ComboBox>("comboBoxReportYear"), "2026");
            Select(W<ComboBox>("comboBoxReportMonth"), "2");
            Select(W<ComboBox>("comboBoxReportDate"), "11");
            // A non-leap February lists 28 days. The weekday box follows the chosen date and is
            // checked through the current culture's day name, so the test holds under any locale.
            Assert.Equal(28, W<ComboBox>("comboBoxReportDate").Items.Count);
            Assert.Equal(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetDayName(DayOfWeek.Wednesday), W<ComboBox>("comboBoxWeekOfDay").Text);

            // Report type 0 covers the whole month, from 00:00 on the first day to 23:59:59 on the
            // last.
            W<ComboBox>("comboBoxReportType").SelectedIndex = 0;
            DateTime start = DateTime.MinValue, end = DateTime.MinValue;
            // WhenIdle lets the report form finish its background statistics before its period
            // fields are read and the form is closed.
            ModalDialogs.Answer(WhenIdle(f => { start = Get<DateTime>(f, "mReportStartTime"); end = Get<DateTime>(f, "mReportEndTime"); f.Close(); }));
            W<Button>("btReport").PerformClick();
            Assert.Equal(new DateTime(2026, 2, 1), start);
            Assert.Equal(new DateTime(2026, 2, 28, 23, 59, 59), end);

            ModalDialogs.Answer(ModalDialogs.OK);
            W<Button>("btnReportRank").PerformClick();               //所站不限时提示选择所站
            Assert.Single(ModalDialogs.Seen);

            Select(W<ComboBox>("btn_selectstation2"), "一站");
            // Type 1 gives the week that holds the chosen day: day 11 is a Wednesday, so the
            // period runs from Monday, day 9, to Sunday, day 15.
            W<ComboBox>("comboBoxReportType").SelectedIndex = 1;
            string station = null;
            ModalDialogs.Answer(WhenIdle(f => { start = Get<DateTime>(f, "mReportStartTime"); end = Get<DateTime>(f, "mReportEndTime"); station = Get<string>(f, "mStation"); f.Close(); }));
            W<Button>("btnReportRank").PerformClick();
            // btnReportRank opens the rank context menu, and its first item opens PersonalRankForm
            // for the chosen station.
            W<ContextMenuStrip>("m_rankMenu").Items[0].PerformClick();
            Assert.Equal("一站", station);
            Assert.Equal(new DateTime(2026, 2, 9), start);                     //周一至周日
            Assert.Equal(new DateTime(2026, 2, 15, 23, 59, 59), end);
            Assert.Equal("PersonalRankForm", ModalDialogs.Seen.Single().Split(':')[0]);

            W<ComboBox>("comboBoxReportType").SelectedIndex = 3;
            // Type 3 shows panel1 with two date pickers for a free period, and the end is extended
            // to 23:59:59 of its day.
            Assert.True(W<Panel>("panel1").Visible);
            W<DateTimePicker>("dateTimePicker1").Value = new DateTime(2026, 1, 5);
            W<DateTimePicker>("dateTimePicker2").Value = new DateTime(2026, 1, 20);
            ModalDialogs.Answer(WhenIdle(f => { start = Get<DateTime>(f, "mReportStartTime"); end = Get<DateTime>(f, "mReportEndTime"); f.Close(); }));
            W<Button>("btnReportRank").PerformClick();
            W<ContextMenuStrip>("m_rankMenu").Items[1].PerformClick();
            Assert.Equal("ClassPlacingForm", ModalDialogs.Seen.Single().Split(':')[0]);
            Assert.Equal(new DateTime(2026, 1, 5), start);
            Assert.Equal(new DateTime(2026, 1, 20, 23, 59, 59), end);
        }

        [Fact]
        public void PublishTasks_ListCheckShowDetailsAndConfirm()
        {
            Employee("E1", "张三", "一站");
            AssessRecords("E1", "2026-03-02 09:00:00=81", "2026-03-03 10:00:00=82", "2026-03-04 11:00:00=83", "2026-03-04 22:00:00=10");
            Open("tabPageManualAssess");
            Select(W<ComboBox>("comboBoxManualCheckYear"), "2026");
            Select(W<ComboBox>("comboBoxManualCheckMonth"), "3");
            // There are four smile records to sample from; with a count of 2, exactly two sample
            // rows must be stored.
            W<TextBox>("textBoxManualCheckCount").Text = "2";
            W<CheckBox>("checkBoxifrecheck").Checked = false;
            Action<Form> pickAll = f => Click(f, "buttonOK_Click");
            // Dialogs are handled in order: the examinee and checker pickers confirm through their
            // OK handler, the third dialog gets no action, and the fourth sets OK on itself and on
            // the open MultiSetCheckTaskForm so that both close.
            ModalDialogs.Answer(pickAll, pickAll, f => { }, f =>
            {
                f.DialogResult = DialogResult.OK;
                Application.OpenForms.OfType<MultiSetCheckTaskForm>().Single().DialogResult = DialogResult.OK;
            });
            W<Button>("buttonPostManualTask").PerformClick();
            Assert.Equal("SelectEmployeeForm:请选择被考核人员", ModalDialogs.Seen[0]);
            Assert.Equal("SelectEmployeeForm:请选择稽查人员", ModalDialogs.Seen[1]);
            // COUNT(*) comes back as a long, hence 2L.
            Assert.Equal(2L, TestDb.Scalar("SELECT COUNT(*) FROM manualchecksample WHERE cCode='E1_20260301'"));

            var grid = W<DataGridView>("dataGridViewManualTask");
            Assert.Equal(1, grid.Rows.Count);
            // Cell 2 holds the examinee ID, and cell 8 holds the task status.
            Assert.Equal("E1", grid.Rows[0].Cells[2].Value);
            Assert.Equal("未考核", grid.Rows[0].Cells[8].Value);

            ModalDialogs.Answer(f =>
            {
                // Sample columns 3 and 4 both get 0.5 in rows 0 to 9, 4 in row 10 and 9 in row 11.
                // The test writes the total 18 into cell 13 of row 11 itself, and that total is
                // what must be stored.
                var scores = Get<DataGridView>(f, "dataGridView1");
                for (int n = 0; n < 2; n++)
                {
                    for (int j = 0; j < 10; j++)
                        scores.Rows[j].Cells[3 + n].Value = "0.5";
                    scores.Rows[10].Cells[3 + n].Value = "4";
                    scores.Rows[11].Cells[3 + n].Value = "9";
                }
                scores.Rows[11].Cells[13].Value = "18";
                Click(f, "button1_Click");
            }, ModalDialogs.OK);
            // Clicking column 10 of the task row opens the scoring dialog handled above, and the
            // OK answers the message box that follows.
            ClickCell(grid, 10, 0);
            Assert.Equal("已考核", TestDb.Scalar("SELECT Status FROM manualchecktask"));
            Assert.Equal("18", TestDb.Scalar("SELECT cScore FROM manualcheckmain WHERE cCode='E1_20260301'"));
            Assert.Equal(0, grid.Rows.Count);                         //已完成的任务默认不显示

            // Listing finished tasks brings the row back. Double-clicking its row header then
            // opens the detail dialog, whose loaded result and its detail and sample lists are
            // read before it closes.
            W<CheckBox>("checkBoxDone_ManualTask").Checked = true;
            NDBRecord_ManualCheckMain main = null;
            int details = 0, samples = 0;
            ModalDialogs.Answer(f =>
            {
                main = Get<NDBRecord_ManualCheckMain>(f, "m_result");
                details = Get<System.Collections.IList>(f, "m_list_details").Count;
                samples = Get<System.Collections.IList>(f, "m_list_samples").Count;
                f.Close();
            });
            ClickCell(grid, -1, 0, 2);
            Assert.Equal("18", main.cScore);
            Assert.Equal(2, details);
            Assert.Equal(2, samples);

            ClickCell(grid, 1, 0);
            ModalDialogs.Answer(ModalDialogs.OK);
            // With the row clicked, the batch confirm sets the task status to 已确认 both in the
            // table and in the grid.
            W<Button>("btn_rengongCheckBatchConfirm").PerformClick();
            Assert.Equal("已确认", TestDb.Scalar("SELECT Status FROM manualchecktask"));
            Assert.Equal("已确认", grid.Rows[0].Cells[8].Value);
        }

        [Fact]
        public void ManualReport_OpensForTheExaminee()
        {
            Employee("E1", "张三", "一站");
            // The manual result row is inserted directly, so the report has data without any
            // scoring.
            TestDb.Execute("INSERT INTO manualcheckmain(WorkID,WorkName,cYear,cMonth,cCode,cCount,cCheckman,cScore) VALUES('E1','张三','2026','3','E1_202603',2,'C1','8.5')");
            Open("tabPageManualAssess");
            Select(W<ComboBox>("comboBoxManualCheckYear"), "2026");
            Select(W<ComboBox>("comboBoxManualCheckMonth"), "3");
            ModalDialogs.Answer(ModalDialogs.OK);
            W<Button>("btManualCheckReport").PerformClick();         //未选被考核人
            Assert.EndsWith(":操作提示", ModalDialogs.Seen.Single());

            // With E1 chosen, the report opens in the form of the configured MELNORIO variant.
            // Once its background work is done, it shows E1, month 3 and the one checker.
            Select(W<ComboBox>("comboBoxChecker_ManualTask"), "E1");
            string id = null, month = null;
            int checkers = 0;
            ModalDialogs.Answer(WhenIdle(f =>
            {
                id = Get<Label>(f, "labelEMID").Text;
                month = Get<Label>(f, "labelMonth").Text;
                checkers = Get<ListView>(f, "listViewCheckerInfo").Items.Count;
                f.Close();
            }));
            W<Button>("btManualCheckReport").PerformClick();
            Assert.Equal("HARFSManualCheckReportForm_MELNORIO", ModalDialogs.Seen.Single().Split(':')[0]);
            Assert.Equal("E1", id);
            Assert.Equal("3", month);
            Assert.Equal(1, checkers);
        }

        [Fact]
        public void Melnorio_TypedScoresAreCappedAndSummed_StoredScoreIsTheTotalShown()
        {
            var tasks = OpenTasks("C1");
            string[] shown = null;
            ModalDialogs.Answer(f =>
            {
                var g = Get<DataGridView>(f, "dataGridView1");
                TypeCell(g, 3, 0, "0.9", 4, 0);                 //每项最多扣 0.5
                TypeCell(g, 4, 0, "0.3", 3, 1);
                TypeCell(g, 3, 1, "0.2", 3, 10);
                TypeCell(g, 3, 10, "6", 4, 10);                 //微笑评分最多 5
                TypeCell(g, 4, 10, "4", 3, 0);
                shown = new[] { g.Rows[0].Cells[3], g.Rows[0].Cells[13], g.Rows[10].Cells[3], g.Rows[11].Cells[3], g.Rows[11].Cells[4], g.Rows[11].Cells[13] }
                    .Select(c => Convert.ToString(c.Value)).ToArray();
                Get<Button>(f, "button1").PerformClick();
            }, ModalDialogs.OK);
            ClickCell(tasks, 10, 0);
            // For each sample, row 11 is the smile score plus 5 minus the deductions: 5 + 5 − (0.5
            // + 0.2) = 9.3 and 4 + 5 − 0.3 = 8.7. Cell 13 sums across the samples (0.5 + 0.3 = 0.8
            // in row 0, 9.3 + 8.7 = 18 in row 11), and that total is stored as cScore.
            Assert.Equal(new[] { "0.5", "0.8", "5", "9.3", "8.7", "18" }, shown);
            Assert.Equal("18", TestDb.Scalar("SELECT cScore FROM manualcheckmain WHERE cCode='E1_20260301'"));
            Assert.Equal("已考核", TestDb.Scalar("SELECT Status FROM manualchecktask"));
        }

        [Fact]
        public void Melnorio_SelfAssessmentNotifiesTheCheckers_SecondCheckerCountersigns()
        {
            // Logging in as E1 makes E1 a checker of the task about E1, with C1 as the second
            // checker.
            ConfigManager.WorkID = "E1";
            var tasks = OpenTasks("E1", "C1");
            ModalDialogs.Answer(f =>
            {
                var g = Get<DataGridView>(f, "dataGridView1");
                TypeCell(g, 3, 0, "0.4", 4, 10);
                TypeCell(g, 4, 10, "4", 3, 0);
                Get<Button>(f, "button1").PerformClick();
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }, ModalDialogs.OK);
            ClickCell(tasks, 10, 0);
            // E1's submission leaves a note for both checkers and completes only E1's task.
            Assert.Equal("C1,E1", TestDb.Scalar("SELECT GROUP_CONCAT(NoteWorkID ORDER BY NoteWorkID) FROM notedetails"));
            Assert.Equal("E1:已考核,C1:未考核", TestDb.Scalar("SELECT GROUP_CONCAT(CheckManID,':',Status ORDER BY OnlyKey) FROM manualchecktask"));

            ConfigManager.WorkID = "C1";
            // Switching back to C1 and querying again lets the second checker open the same task.
            W<Button>("btQueryManualTask").PerformClick();
            string[] shown = null;
            ModalDialogs.Answer(f =>
            {
                var g = Get<DataGridView>(f, "dataGridView1");
                // C1's dialog starts from E1's typed scores: sample 0 totals 5 − 0.4 = 4.6 and
                // sample 1 totals 4 + 5 = 9, giving 13.6 in all.
                shown = new[] { g.Rows[0].Cells[3].Value, g.Rows[11].Cells[4].Value, g.Rows[11].Cells[13].Value }.Select(Convert.ToString).ToArray();
                Get<TextBox>(f, "textBox1").Text = "C1";
                Get<TextBox>(f, "textBox2").Text = "E1";
                Get<Button>(f, "button2").PerformClick();          //密码错误
                // C1's own password, the work ID by default, signs the result and closes the
                // dialog with OK.
                Get<TextBox>(f, "textBox2").Text = "C1";
                Get<Button>(f, "button2").PerformClick();
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }, ModalDialogs.OK, ModalDialogs.OK);
            ClickCell(tasks, 10, 0);
            Assert.Equal(new[] { "0.4", "9", "13.6" }, shown);
            Assert.Equal("MessageBoxForm:错误提示", ModalDialogs.Seen[1]);
            // The details are saved under C1, with the first sub-score and the sub-total of each
            // sample as computed above.
            Assert.Equal("0:C1:0.4:4.6,1:C1:0:9", TestDb.Scalar("SELECT GROUP_CONCAT(cSampleIndex,':',cCheckman,':',SUBSTRING_INDEX(cSubScore,';',1),':',cSubScoreTotal ORDER BY cSampleIndex) FROM manualcheckdetail"));
            Assert.Equal("已考核", TestDb.Scalar("SELECT Status FROM manualchecktask WHERE CheckManID='C1'"));
        }

        [Theory]
        [InlineData("ELSALOR", "HARFSManualCheckReportForm_ELSALOR", "button1")]
        [InlineData("MIRIVEX", "HARFSManualCheckReportForm_MIRIVEX", "buttonSubmitData")]
        [InlineData("LANRERIX", "HARFSManualCheckReportForm_MELNORIO", "btn_submit")]
        public void OtherVariants_CheckTheTaskSamples_DetailAndReportShowTheResult(string variant, string report, string submit)
        {
            ConfigManager.ManualCheckVariant = variant;
            var tasks = OpenTasks("C1", "X");
            ModalDialogs.Answer(ModalDialogs.OK);
            ClickCell(tasks, 10, 1);                                //不是分配给我的任务
            Assert.Equal("MessageBoxForm:操作提示", ModalDialogs.Seen.Single());
            int samples = 0;
            ModalDialogs.Answer(f =>
            {
                samples = Get<ListView>(f, "listViewSelectItem").Items.Count;
                var g = Get<DataGridView>(f, "dataGridView1");
                // Each variant scores differently: MIRIVEX clicks cells, and the row 15 cell is
                // later read as true; ELSALOR types a deduction; LANRERIX submits unchanged. The
                // name of the submit button differs per variant.
                if (variant == "MIRIVEX")
                {
                    ClickCell(g, 3, 15);                        //收费操作时间超过规定时间（第 14 项）
                    ClickCell(g, 4, 2);
                }
                else if (variant == "ELSALOR")
                    TypeCell(g, 3, 0, "1", 4, 1);
                Get<Button>(f, submit).PerformClick();
            }, ModalDialogs.OK);
            ClickCell(tasks, 10, 0);
            // The dialog type name is built from the variant, and both samples must be listed.
            Assert.Equal("HARFSRecordManualCheckForm_" + variant, ModalDialogs.Seen[0].Split(':')[0]);
            Assert.Equal(2, samples);

            W<CheckBox>("checkBoxDone_ManualTask").Checked = true;
            string[] detail = null;
            ModalDialogs.Answer(f =>
            {
                detail = new[] { Get<Label>(f, "labelScore").Text, Convert.ToString(Get<DataGridView>(f, "dataGridViewCheckReport").Rows[10].Cells[3].Value) };
                f.Close();
            });
            // Column 9 of C1's own row opens the detail, and its score label and the row 10 cell
            // must match what was stored.
            ClickCell(tasks, 9, tasks.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[4].Value == "C1").Index);
            Assert.Equal(new[] { "考核得分：" + TestDb.Scalar("SELECT cScore FROM manualcheckmain"), TestDb.Scalar("SELECT cSubScoreTotal FROM manualcheckdetail WHERE cSampleIndex=0") }, detail);

            Select(W<ComboBox>("comboBoxChecker_ManualTask"), "E1");
            int listed = 0;
            object item14 = null;
            // The report dialog first waits for its load. A double-click on the first checker then
            // starts more work in the same form, and the inner WhenIdle is applied to that form,
            // so it reads dataGridViewCheckReport only after this work ends and then closes the
            // form.
            ModalDialogs.Answer(WhenIdle(f =>
            {
                listed = Get<ListView>(f, "listViewSampleDetail").Items.Count;
                var checkers = Get<ListView>(f, "listViewCheckerInfo");
                checkers.Items[0].Selected = true;
                typeof(Control).GetMethod("OnMouseDoubleClick", Any).Invoke(checkers, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0) });
                // Row 15 is the MIRIVEX item clicked while scoring; the value read for the other
                // variants is not checked.
                WhenIdle(r => { item14 = Get<DataGridView>(r, "dataGridViewCheckReport").Rows[variant == "MIRIVEX" ? 15 : 0].Cells[3].Value; r.Close(); })(f);
            }));
            W<Button>("btManualCheckReport").PerformClick();
            Assert.Equal(report, ModalDialogs.Seen.Single().Split(':')[0]);
            Assert.Equal(2, listed);
            if (variant == "MIRIVEX")
                Assert.Equal(true, item14);
        }

        [Fact]
        public void ComprehensiveReport_WeightsSmileAndManualScores()
        {
            Employee("E1", "张三", "一站");
            Employee("E2", "李四", "一站");
            Employee("E3", "王五", "二站");
            // Only E1's two daytime March records count, giving (80 + 90) / 2 = 85. The 07:00
            // record, the next-month record and E2's February record stay out.
            AssessRecords("E1", "2026-03-02 09:00:00=80", "2026-03-20 19:00:00=90", "2026-03-05 07:00:00=10", "2026-04-01 09:00:00=10");
            AssessRecords("E2", "2026-03-02 10:00:00=70", "2026-02-27 10:00:00=10");
            AssessRecords("E3", "2026-03-02 09:00:00=99");
            // Months '3' and '0301' both count as March, giving a manual score of (9 + 7) / 2 = 8,
            // while month 2 is left out.
            TestDb.Execute("INSERT INTO manualcheckmain(WorkID,cYear,cMonth,cCode,cScore) VALUES('E1','2026','3','E1_202603','9'),('E1','2026','0301','E1_20260301','7'),"
                + "('E1','2026','2','E1_202602','1')");
            Open("tabPageMultiAssess");
            Select(W<ComboBox>("comboBoxStation_Multi"), "一站");
            Select(W<ComboBox>("comboBoxReportYear_Multi"), "2026");
            Select(W<ComboBox>("comboBoxReportMonth_Multi"), "3");
            W<TextBox>("textBoxSmileScorePer").Text = "40";
            W<TextBox>("textBoxManualScorePer").Text = "100";
            string[][] rows = null;
            ModalDialogs.Answer(f =>
            {
                // Skip(1) drops the first column of each row.
                rows = Get<ListView>(f, "listViewReport").Items.Cast<ListViewItem>().Select(x => x.SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(1).Select(s => s.Text).ToArray()).ToArray();
                f.Close();
            });
            W<Button>("btReport_Multi").PerformClick();
            // C1 has no records of either kind. For E1, the weighted score works out as (85 × 40 +
            // 8 × 100) / 140 = 4200 / 140 = 30.
            Assert.Equal(new[] { "C1", "稽查员", "无", "无", "无" }, rows[0]);
            Assert.Equal(new[] { "E1", "张三", "85", "8", "30" }, rows[1]);       //(85×40+8×100)/140
            Assert.Equal(new[] { "E2", "李四", "70", "无", "70" }, rows[2]);      //没有人工考核时只计微笑得分
            // E3 belongs to the other station and is not listed.
            Assert.Equal(3, rows.Length);

            // An empty manual weight stops the report with a prompt.
            W<TextBox>("textBoxManualScorePer").Text = "";
            ModalDialogs.Answer(ModalDialogs.OK);
            W<Button>("btReport_Multi").PerformClick();
            Assert.EndsWith(":操作提示", ModalDialogs.Seen.Single());
        }
    }
}
