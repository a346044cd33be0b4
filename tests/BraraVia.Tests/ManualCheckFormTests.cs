/*
 * Drives the manual-check forms in-process. The constructor seeds three employees with assessment
 * records and makes C1 the current user. Helpers then fill each form through reflection or
 * FormDriver calls, queue answers through ModalDialogs for the modal dialogs each action raises,
 * and check stored rows with compact SQL built by Rows. The tests follow the feature end to end:
 * publishing tasks with samples, scoring with the MELNORIO, ELSALOR, MIRIVEX or LANRERIX forms,
 * confirming in ManualTaskForm_Query and reading the matching report. Several tests switch
 * ConnectionString.connectionString to Unreachable mid-action, expect a prompt with DialogResult
 * left at None, and then succeed once it is restored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using BIMS_DBA.BLL;
using BIMS_DBA.DAL;
using BIMS_DBA.Helper;
using BIMS_DBA.Model;
using BIMS_RuntimeObject;
using BraraVia.ApplicationForms;
using static BraraVia.Tests.FormDriver;

namespace BraraVia.Tests
{
    /// <summary>
    /// 人工考核：发布任务、各版本的考核评分、任务查看与确认、各版本的人工考核报告（Xvfb 下操作窗体）
    /// </summary>
    public class ManualCheckFormTests
    {
        /// <summary>
        /// Sampling window for the test month, from 08:00 on its first day to 18:00 on its last.
        /// </summary>
        private static readonly DateTime Start = new DateTime(2026, 3, 1, 8, 0, 0), End = new DateTime(2026, 3, 31, 18, 0, 0);

        public ManualCheckFormTests()
        {
            TestDb.Reset();
            // E1 and E2 have IfCheck 1 and are the ones checked; C1 has 0 and acts as the checker.
            TestDb.Execute("INSERT INTO employeedetails(WorkID,WorkName,Station,IfCheck) VALUES('E1','甲','一站','1'),('E2','乙','一站','1'),('C1','稽查员','一站','0')");
            // E1's scores 81 and 82 reappear as the sample scores in the report assertions.
            AssessRecords("E1", "2026-03-02 09:00:00=81", "2026-03-03 10:00:00=82");
            // E2's second record is at 22:00, later in the day than the window's 18:00 end; the
            // publishing test expects sampling for E2 to fail.
            AssessRecords("E2", "2026-03-02 09:00:00=90", "2026-03-04 22:00:00=10");
            // The forms take the current user from ConfigManager; C1 is the checker named in
            // published tasks, so most actions here run as that checker.
            ConfigManager.WorkID = "C1";
            ConfigManager.DBSqlType = 1;
        }

        private static NDBRecord_EmployeeDetails Employee(string id)
        {
            return (NDBRecord_EmployeeDetails)PermissionBLL.SelectEmployeeDetails(id);
        }

        /// <summary>
        /// 在主窗口的考核记录列表中选中的记录
        /// </summary>
        private static ListView.SelectedListViewItemCollection Selected(string id)
        {
            // Every assessment record of the employee is added and marked selected, standing in
            // for the user's selection in the main window's list; each item carries its record in
            // Tag.
            var list = new ListView();
            new Form { Controls = { list } }.Show();
            foreach (var r in new ModelHandler<NDBRecord_HARFSObjectAssessment>().FillModel(PermissionBLL.SelectEmployeeAssess(new NDBQuery_HARFSObjectAssessment(), id, "")))
                list.Items.Add(new ListViewItem(r.RecordTime.ToString()) { Tag = r }).Selected = true;
            return list.SelectedItems;
        }

        /// <summary>
        /// 打开人工考核窗体（ELSALOR、MIRIVEX、LANRERIX），考核 id 在 2026 年 3 月的两条选中记录
        /// </summary>
        private static T Checking<T>(T form, string name, string id) where T : Form
        {
            // Reflection lets one helper serve three form types; the arguments are name, id, year,
            // month, two samples and the window.
            form.GetType().GetMethod("SetEMInfo").Invoke(form, new object[] { name, id, "2026", "3", 2, Start, End });
            form.GetType().GetMethod("SetRecordItem").Invoke(form, new object[] { Selected(id) });
            form.Show();
            return form;
        }

        /// <summary>
        /// 在看得见的签名框中签名（稽查员 C1 与签名密码），导出到 Excel 文件
        /// </summary>
        private static void Export(Form form, string password)
        {
            // The first queued answer takes the save dialog with the xlsx path, and the second
            // closes the prompt that follows the export.
            string xlsx = TempFile(".xlsx");
            // Export needs the signature boxes visible; checking them first makes the test fail
            // early if the form hides them.
            Assert.True(Get<TextBox>(form, "textBox1").Visible && Get<TextBox>(form, "textBox2").Visible);
            Get<TextBox>(form, "textBox1").Text = "C1";
            Get<TextBox>(form, "textBox2").Text = password;
            ModalDialogs.Answer(FileName(xlsx), ModalDialogs.OK);
            Click(form, "btEmport_Click");
            Assert.True(System.IO.File.Exists(xlsx));
            System.IO.File.Delete(xlsx);
        }

        /// <summary>
        /// 在评分表格中填一格：开始编辑、输入、结束编辑
        /// </summary>
        private static void Score(Form form, int col, int row, object value)
        {
            var grid = Get<DataGridView>(form, "dataGridView1");
            // The forms differ: some have a begin-edit handler, and the end of an edit is handled
            // by either CellEndEdit or CellValidated. Invoking them directly mimics an edit
            // without keyboard input.
            var begin = form.GetType().GetMethod("dataGridView1_CellBeginEdit", Any);
            if (begin != null)
                begin.Invoke(form, new object[] { grid, new DataGridViewCellCancelEventArgs(col, row) });
            grid.Rows[row].Cells[col].Value = value;
            (form.GetType().GetMethod("dataGridView1_CellEndEdit", Any) ?? form.GetType().GetMethod("dataGridView1_CellValidated", Any))
                .Invoke(form, new object[] { grid, new DataGridViewCellEventArgs(col, row) });
        }

        private static void Submit(Form form, string handler)
        {
            // One OK is queued for the result prompt; Seen must then hold exactly that one dialog,
            // and the form must close with OK.
            ModalDialogs.Answer(ModalDialogs.OK);
            Click(form, handler);
            Assert.Equal("MessageBoxForm:操作提示", ModalDialogs.Seen.Single());
            Assert.Equal(DialogResult.OK, form.DialogResult);
        }

        private static string Rows(string sql)
        {
            // Joins column x of all rows, sorted and comma-separated, into one string; with no
            // rows GROUP_CONCAT gives NULL, which Convert.ToString turns into "".
            return Convert.ToString(TestDb.Scalar("SELECT GROUP_CONCAT(x ORDER BY x SEPARATOR ',') FROM (" + sql + ") t"));
        }

        /// <summary>
        /// 打开 E1 在 2026 年 3 月的人工考核报告，双击第一名稽查员查看明细；返回“稽查员:得分 平均 样本得分”
        /// </summary>
        private static string Report(Form report)
        {
            // Year, month, name and id of E1; uiQueryContext is set to 1 before the form is shown.
            report.GetType().GetMethod("SetManualCheckInfo").Invoke(report, new object[] { 2026, 3, "甲", "E1" });
            report.GetType().GetProperty("uiQueryContext").SetValue(report, (ushort)1, null);
            Shown(report);
            var checkers = Get<ListView>(report, "listViewCheckerInfo");
            checkers.Items[0].Selected = true;
            // The double-click handler is invoked with a null sender; WaitIdle then lets the
            // detail load finish.
            report.GetType().GetMethod("listViewCheckerInfo_MouseDoubleClick", Any).Invoke(report, new object[] { null, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0) });
            WaitIdle(report);
            // The result lists each checker as sub-item 1:sub-item 3, then the average label, then
            // column 4 of each sample row, for example "C1:13.5 平均13.5 样本81,82,83".
            return string.Join(",", checkers.Items.Cast<ListViewItem>().Select(x => x.SubItems[1].Text + ":" + x.SubItems[3].Text)) + " 平均" + Get<Label>(report, "labelEMScore").Text
                + " 样本" + string.Join(",", Get<ListView>(report, "listViewSampleDetail").Items.Cast<ListViewItem>().Select(x => x.SubItems[4].Text));
        }

        /// <summary>
        /// 发布任务窗体：考核 E1、E2（2026 年 3 月，每人 2 个样本），稽查员 C1
        /// </summary>
        private static MultiSetCheckTaskForm Publishing()
        {
            // checkOrder 1 is stored as cTurn 1 in the published task.
            var form = new MultiSetCheckTaskForm { checkOrder = 1 };
            form._ListChecked = new List<NDBRecord_Model> { Employee("E1"), Employee("E2") };
            form._ListCheck = new List<NDBRecord_Model> { Employee("C1") };
            form.strTimeConfig.nYear = 2026;
            form.strTimeConfig.nMonth = 3;
            form.strSampleConfig.nCount = 2;
            form.strSampleConfig.strTimeSlot_Begin = Start;
            form.strSampleConfig.strTimeSlot_End = End;
            return form;
        }

        [Fact]
        public void MultiSetCheckTask_PublishesTasksWithSamplesInTheTimeSlot()
        {
            ConfigManager.WorkID = "admin";
            // Counts the server connections to the test database before and after publishing, to
            // show the upload connections are closed again.
            Func<object> connections = () => TestDb.Scalar("SELECT COUNT(*) FROM information_schema.PROCESSLIST WHERE DB='" + TestDb.DBName + "'");
            object before = connections();
            int uiThread = System.Threading.Thread.CurrentThread.ManagedThreadId, reviewThread = 0;
            using (var form = Publishing())
            {
                form.bReviewSample = true;                   //抽样记录复查
                // The review dialog is answered by clicking its btOK while recording the thread
                // id, which must match the test's UI thread; the second OK closes the result
                // prompt.
                ModalDialogs.Answer(f => { reviewThread = System.Threading.Thread.CurrentThread.ManagedThreadId; Get<Button>(f, "btOK").PerformClick(); }, ModalDialogs.OK);
                Shown(form);
                // Column 6 holds each employee's status: E1 done, E2 sampling failed.
                Assert.Equal(new[] { "完成", "抽样失败" }, Get<ListView>(form, "listViewChecked").Items.Cast<ListViewItem>().Select(x => x.SubItems[6].Text));
                Assert.Equal(new[] { "ManualTaskForm_SampleReview:抽样复查", "MessageBoxForm:操作提示" }, ModalDialogs.Seen);
                Assert.Equal(uiThread, reviewThread);               //复查窗口在界面线程上
            }
            Assert.Equal(before, connections());                    //上传任务的连接已释放
            // Only E1 gets a task and samples; HandoutManID is the current user admin, and the
            // status starts as 未考核.
            Assert.Equal("E1_20260301|E1|1|2026|3|C1|admin|未考核", Rows("SELECT CONCAT_WS('|',cCode,WorkID,cTurn,cYear,cMonth,CheckManID,HandoutManID,Status) x FROM manualchecktask"));
            Assert.Equal("E1_20260301:81,E1_20260301:82", Rows("SELECT CONCAT(cCode,':',TotalScore) x FROM manualchecksample"));
        }

        [Fact]
        public void Melnorio_ChecksThePublishedTask_QueryShowsAndConfirms_ReportShows()
        {
            // The third sample belongs to another code of the same month: the check form must list
            // only this task's two samples, while the report later includes all three.
            TestDb.Execute("INSERT INTO manualchecktask(WorkID,WorkName,Station,cCode,cTurn,cYear,cMonth,CheckManID,CheckMan,HandoutManID,HandoutMan,CheckTime,Status) "
                + "VALUES('E1','甲','一站','E1_20260301','1','2026','3','C1','稽查员','admin','管理员','2026-03-20','未考核');"
                + "INSERT INTO manualchecksample VALUES('E1_20260301',0,1,'D:/rec/1.avi','2026-03-02 09:00:00','81','127.0.0.1'),('E1_20260301',1,2,'D:/rec/2.avi','2026-03-03 10:00:00','82','127.0.0.1'),"
                + "('E1_20260302',0,3,'D:/rec/3.avi','2026-03-04 10:00:00','83','127.0.0.1')");     //同月第 2 次考核的抽样
            using (var form = new HARFSRecordManualCheckForm_MELNORIO())
            {
                // The month is passed as "0301" and is stored in cMonth just like that.
                form.SetEMInfo("甲", "E1", "2026", "0301", 2, Start, End, null);
                form.Show();
                Assert.Equal(2, Get<ListView>(form, "listViewSelectItem").Items.Count);
                // Column 3 is sample 0 and column 4 is sample 1; the expected totals are 4.5 and
                // 9, and the main score is their sum, 13.5.
                Score(form, 3, 0, "0.5");
                Score(form, 4, 10, "4");
                Submit(form, "button1_Click");
            }
            Assert.Equal("E1_20260301|0301|C1|13.5", Rows("SELECT CONCAT_WS('|',cCode,cMonth,cCheckman,cScore) x FROM manualcheckmain"));
            // Shows sample 0's first sub-score and sample 1's eleventh sub-score, each with its
            // total.
            Assert.Equal("0|0.5|4.5,1|4|9", Rows("SELECT CONCAT_WS('|',cSampleIndex,IF(cSampleIndex=0,SUBSTRING_INDEX(cSubScore,';',1),SUBSTRING_INDEX(SUBSTRING_INDEX(cSubScore,';',11),';',-1)),cSubScoreTotal) x FROM manualcheckdetail"));

            var main = (NDBRecord_ManualCheckMain)ManualCheckBLL.SelectMain(new NDBQuery_ManualCheckMain { cCode = "E1_20260301" }).Single();
            using (var form = new ManualTaskForm_Query())
            {
                // The query form gets the task, main record, samples and details as loaded by
                // ManualCheckBLL.
                form.SetManualDetailData(new ModelHandler<NDBRecord_ManualCheckTask>().FillModel(ManualCheckBLL.SelectCheckTaskdt(new NDBQuery_ManualCheckTask { cCode = "E1_20260301" })).Single(),
                    main, ManualCheckBLL.SelectSample(new NDBQuery_ManualCheckSample { cCode = "E1_20260301" }), ManualCheckBLL.SelectDetail(new NDBQuery_ManualCheckDetail { cMainKey = main.OnlyKey }));
                form.Show();
                var grid = Get<DataGridView>(form, "dataGridViewCheckReport");
                Assert.Equal("考核得分：13.5", Get<Label>(form, "labelScore").Text);
                Assert.Equal(2, Get<ListView>(form, "listViewSamples").Items.Count);
                // Row 10 of this grid holds the sample totals 4.5 and 9.
                Assert.Equal(new object[] { "0.5", "4.5", "9" }, new[] { grid.Rows[0].Cells[3].Value, grid.Rows[10].Cells[3].Value, grid.Rows[10].Cells[4].Value });
                ModalDialogs.Answer(ModalDialogs.OK);
                // The current user C1 did not hand the task out (admin did), so confirming is
                // expected to be refused with a prompt; the status is only confirmed by the last
                // call.
                Click(form, "btnConfirm_Click");                          //稽查员不是分发人
                ConfigManager.WorkID = "admin";
                ConnectionString.connectionString = Unreachable;
                ModalDialogs.Answer(ModalDialogs.OK);
                // As admin but with the database unreachable, confirming fails and the form stays
                // open.
                Click(form, "btnConfirm_Click");                          //数据库连不上：确认失败
                Assert.Equal(DialogResult.None, form.DialogResult);
                ConnectionString.connectionString = TestDb.ConnStr;
                Submit(form, "btnConfirm_Click");
            }
            Assert.Equal("已确认", TestDb.Scalar("SELECT Status FROM manualchecktask"));

            using (var report = new HARFSManualCheckReportForm_MELNORIO())
            {
                // 81 and 82 come from this task's samples; 83 comes from the other code of the
                // same month.
                Assert.Equal("C1:13.5 平均13.5 样本81,82,83", Report(report));
                // In the report grid the sample total sits on row 11.
                Assert.Equal(new object[] { "0.5", "4.5" }, new[] { Get<DataGridView>(report, "dataGridViewCheckReport").Rows[0].Cells[3].Value, Get<DataGridView>(report, "dataGridViewCheckReport").Rows[11].Cells[3].Value });
            }
        }

        [Fact]
        public void Elsalor_ChecksSelectedRecords_ReportShows()
        {
            using (var form = Checking(new HARFSRecordManualCheckForm_ELSALOR(), "甲", "E1"))
            {
                Score(form, 3, 0, "1");
                Score(form, 4, 20, "2");
                var g = Get<DataGridView>(form, "dataGridView1");
                // A non-numeric entry is rejected, and the cell returns to its previous "0".
                TypeCell(g, 4, 1, "x", 4, 2);                       //不是数字：恢复原分数
                Assert.Equal("0", g.Rows[1].Cells[4].Value);
                // Row 22 accepts free text rather than a score.
                TypeCell(g, 3, 22, "09:00", 4, 2);                  //备注：录像时间
                Assert.Equal("09:00", g.Rows[22].Cells[3].Value);
                ClickCell(g, 3, 21);
                // Row 21 holds the totals and must refuse editing.
                Assert.False(g.BeginEdit(true));                    //合计行不能输入
                Export(form, "<SIGNATURE_PASSWORD>");
                // The last dialog seen is the prompt after the export.
                Assert.Equal("MessageBoxForm:操作提示", ModalDialogs.Seen.Last());
                ConnectionString.connectionString = Unreachable;
                ModalDialogs.Answer(ModalDialogs.OK);
                Click(form, "button1_Click");                            //数据库连不上
                // Exactly one prompt appears, and the form stays open.
                Assert.Equal("MessageBoxForm:操作提示", ModalDialogs.Seen.Single());
                Assert.Equal(DialogResult.None, form.DialogResult);
                ConnectionString.connectionString = TestDb.ConnStr;
                Submit(form, "button1_Click");
            }
            // The expected main score is 101; the report's total row repeats it in column 13.
            Assert.Equal("E1_202603|3|C1|101", Rows("SELECT CONCAT_WS('|',cCode,cMonth,cCheckman,cScore) x FROM manualcheckmain"));
            // Samples are written from the two selected records, in order.
            Assert.Equal("0:81,1:82", Rows("SELECT CONCAT(cIndex,':',TotalScore) x FROM manualchecksample WHERE cCode='E1_202603'"));
            using (var report = new HARFSManualCheckReportForm_ELSALOR())
            {
                Assert.Equal("C1:101 平均101 样本81,82", Report(report));
                var grid = Get<DataGridView>(report, "dataGridViewCheckReport");
                // Row 21 is the total row: 9 and 12 per sample, and 101 in column 13.
                Assert.Equal(new object[] { "1", "9", "12", "101" }, new[] { grid.Rows[0].Cells[3].Value, grid.Rows[21].Cells[3].Value, grid.Rows[21].Cells[4].Value, grid.Rows[21].Cells[13].Value });
            }
        }

        [Fact]
        public void Mirivex_ChecksSelectedRecords_ReportShows()
        {
            using (var form = Checking(new HARFSRecordManualCheckForm_MIRIVEX(), "甲", "E1"))
            {
                // Sample 0 (column 3) gets the row-2 item ticked and sample 1 (column 4) the row-8
                // item.
                Score(form, 3, 2, true);                  //严重过失
                Score(form, 4, 8, true);                  //着装不规范
                var g = Get<DataGridView>(form, "dataGridView1");
                // Each row is clicked twice in sample 1's column, so every tick is undone, with a
                // click on row 16, column 2, after each one.
                foreach (int row in new[] { 2, 2, 7, 7 })       //严重过失勾选后取消，再点同类的仪容不规范两次
                {
                    ClickCell(g, 4, row);
                    ClickCell(g, 2, 16);
                }
                // Row 7 may hold null if never set, hence the ?? false; sample 1 keeps row 8 and
                // scores 70.
                Assert.Equal(new object[] { false, true, "70" }, new[] { g.Rows[7].Cells[4].Value ?? false, g.Rows[8].Cells[4].Value, g.Rows[16].Cells[4].Value });
                Export(form, "<SIGN_PASSWORD>");
                Submit(form, "buttonSubmitData_Click");
            }
            // 35 is the mean of the sample totals 0 and 70 that the report shows; the row-2 item
            // leaves sample 0 at 0.
            Assert.Equal("E1_202603|C1|35", Rows("SELECT CONCAT_WS('|',cCode,cCheckman,cScore) x FROM manualcheckmain"));
            using (var report = new HARFSManualCheckReportForm_MIRIVEX())
            {
                Assert.Equal("C1:35 平均35 样本81,82", Report(report));
                var grid = Get<DataGridView>(report, "dataGridViewCheckReport");
                Assert.Equal(new object[] { true, false, true, "0", "70" }, new[] { grid.Rows[2].Cells[3].Value, grid.Rows[8].Cells[3].Value, grid.Rows[8].Cells[4].Value, grid.Rows[16].Cells[3].Value, grid.Rows[16].Cells[4].Value });
            }
        }

        /// <summary>
        /// 各版本的报告：未评分的稽查员不计入平均分；先看 C1（2 个样本）再看 C2（1 个样本）的明细，只显示 C2 的；
        /// 查询线程不操作控件（开启跨线程检查，如 Windows 上在调试器下运行时）
        /// </summary>
        [Theory]
        [InlineData("MELNORIO", 11)]
        [InlineData("ELSALOR", 21)]
        [InlineData("MIRIVEX", 16)]
        public void Reports_AverageTheScoredCheckers_DetailShowsTheChosenCheckerOnly(string variant, int totalRow)
        {
            // 21 sub-scores: the first is 1 and the other 20 are 0.
            string scores = "'1;" + string.Join(";", Enumerable.Repeat("0", 20)) + "'";
            // C3's main score is empty. Main key 1 has two detail rows for C1 and key 2 has one
            // for C2.
            TestDb.Execute("INSERT INTO manualcheckmain(WorkID,cYear,cMonth,cCode,cCheckman,cScore) VALUES('E1','2026','3','E1_202603','C1','17'),('E1','2026','3','E1_202603','C2','9'),"
                + "('E1','2026','3','E1_202603','C3','');"
                + "INSERT INTO manualcheckdetail(cMainKey,cSampleIndex,cCheckman,cSubScore,cSubScoreTotal) VALUES(1,0,'C1'," + scores + ",'9'),(1,1,'C1'," + scores + ",'8'),(2,0,'C2'," + scores + ",'9')");
            // The flag is saved so finally can restore it; while it is on, touching a control from
            // a non-UI thread throws.
            bool check = Control.CheckForIllegalCrossThreadCalls;
            Control.CheckForIllegalCrossThreadCalls = true;
            // Any error prompt would be answered and recorded in Seen, which must stay empty.
            Timer errors = ModalDialogs.Answer(ModalDialogs.OK);          //出错提示（不应出现）
            try
            {
                using (var report = (Form)Activator.CreateInstance(typeof(HARFSManualCheckReportForm_MELNORIO).Assembly.GetType("BraraVia.ApplicationForms.HARFSManualCheckReportForm_" + variant)))
                {
                    // Average 13 = (17 + 9) / 2, so C3 with no score is left out; there are no
                    // sample rows, so the sample list is empty.
                    Assert.Equal("C1:17,C2:9,C3: 平均13 样本", Report(report));
                    var checkers = Get<ListView>(report, "listViewCheckerInfo");
                    checkers.Items[1].Selected = true;
                    // Raising the event through OnMouseDoubleClick goes through the list's event
                    // wiring, unlike Report, which calls the handler directly.
                    typeof(Control).GetMethod("OnMouseDoubleClick", Any).Invoke(checkers, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0) });
                    WaitIdle(report);
                    var total = Get<DataGridView>(report, "dataGridViewCheckReport").Rows[totalRow];
                    // The total row shows only C2's single sample: 9 for sample 0, nothing in
                    // column 4, and 9 overall; nothing from C1's second sample may remain.
                    Assert.Equal(new object[] { "9", null, "9" }, new[] { total.Cells[3].Value, total.Cells[4].Value, Convert.ToString(total.Cells[13].Value) });
                    Assert.Empty(ModalDialogs.Seen);
                }
            }
            finally
            {
                // Stops the timer in case no dialog appeared.
                errors.Dispose();
                Control.CheckForIllegalCrossThreadCalls = check;
            }
        }

        [Fact]
        public void Lanrerix_ChecksSelectedRecords_FullMarksWhenNothingIsDeducted()
        {
            // The first pass submits the untouched scores; the second enters changes first.
            for (int n = 0; n < 2; n++)
                using (var form = Checking(new HARFSRecordManualCheckForm_LANRERIX(), "甲", "E1"))
                {
                    if (n == 1)
                    {
                        // Queued for a prompt on the entry of 3, above that item's maximum; the
                        // stored rows show no 3.
                        ModalDialogs.Answer(ModalDialogs.OK);
                        Score(form, 7, 0, "3");                   //微笑满分 2
                        // 0.24 for sample 1, row 1, is stored as 0.2, dropping that sample's total
                        // to 9.7, with the average label expected at 9.9.
                        Score(form, 4, 1, "0.24");
                        Assert.Equal("9.9", Get<Label>(form, "lb_AvgScore").Text);
                    }
                    Submit(form, "btn_submit_Click");
                }
            // The first pass stores full marks, 10; the second stores 9.9.
            Assert.Equal("E1_202603|C1|10,E1_202603|C1|9.9", Rows("SELECT CONCAT_WS('|',cCode,cCheckman,cScore) x FROM manualcheckmain"));
            // Details of the latest main record: the first nine sub-scores and the total of each
            // sample.
            Assert.Equal("0|1;0.5;1.5;1;2;1;2;1;10|10,1|1;0.2;1.5;1;2;1;2;1;9.7|9.7", Rows("SELECT CONCAT_WS('|',cSampleIndex,SUBSTRING_INDEX(cSubScore,';',9),cSubScoreTotal) x "
                + "FROM manualcheckdetail WHERE cMainKey=(SELECT MAX(OnlyKey) FROM manualcheckmain)"));
        }

        /// <summary>
        /// Connection string for the test database on a host where the tests expect every
        /// connection attempt to fail.
        /// </summary>
        private static string Unreachable
        {
            get { return ConnectionString.GenerateConnectStr("127.0.0.3", TestDb.DBName, "bims", "bims"); }
        }

        [Fact]
        public void ElsalorAndMirivex_SampleWithoutDeductions_HasFullMarks()
        {
            using (var form = Checking(new HARFSRecordManualCheckForm_ELSALOR(), "甲", "E1"))
            {
                // Only sample 0 gets a deduction; sample 1 is expected at full marks, 10.
                TypeCell(Get<DataGridView>(form, "dataGridView1"), 3, 0, "1", 4, 1);     //只有第 1 个样本扣分
                Submit(form, "button1_Click");
            }
            using (var form = Checking(new HARFSRecordManualCheckForm_MIRIVEX(), "乙", "E2"))
            {
                // Ticks row 7 for sample 0 (column 3) only.
                ClickCell(Get<DataGridView>(form, "dataGridView1"), 3, 7);
                ClickCell(Get<DataGridView>(form, "dataGridView1"), 2, 16);
                Submit(form, "buttonSubmitData_Click");
            }
            // E2's sample totals are 70 and 100, and its main score 85 is their mean; E1's totals
            // are 9 and 10, with a main score of 99.
            Assert.Equal("E1_202603|99|0:9,E1_202603|99|1:10,E2_202603|85|0:70,E2_202603|85|1:100",
                Rows("SELECT CONCAT(m.cCode,'|',m.cScore,'|',d.cSampleIndex,':',d.cSubScoreTotal) x FROM manualcheckmain m JOIN manualcheckdetail d ON d.cMainKey=m.OnlyKey"));
        }

        [Fact]
        public void MultiSetCheckTask_ClosedWhileDistributing_UploadsNoMore()
        {
            ConfigManager.WorkID = "admin";
            // The first close lands while E1 is still sampling, and the second after E1's upload
            // has finished.
            foreach (string closeAt in new[] { "正在抽样", "完成" })             //在 E1 抽样后的等待中、E1 上传完成后关闭
            {
                var form = Publishing();
                // Five OKs cover any prompts that might appear, and disposing the timer stops it;
                // since Seen must stay empty, no prompt is expected at all.
                using (ModalDialogs.Answer(ModalDialogs.OK, ModalDialogs.OK, ModalDialogs.OK, ModalDialogs.OK, ModalDialogs.OK))
                {
                    form.Show();
                    var list = Get<ListView>(form, "listViewChecked");
                    // Pumps messages for up to 10 seconds until E1's status reaches closeAt.
                    for (DateTime end = DateTime.Now.AddSeconds(10); list.Items[0].SubItems[6].Text != closeAt && DateTime.Now < end; )
                        Application.DoEvents();
                    form.Close();
                    WaitIdle(form);
                }
                Assert.Empty(ModalDialogs.Seen);
            }
            // The first close, during sampling, must leave no task; the second leaves only E1's,
            // and nothing for E2 is uploaded after closing.
            Assert.Equal("E1_20260301", Rows("SELECT cCode x FROM manualchecktask"));       //只有第二次关闭前上传的 E1
        }

        [Fact]
        public void Melnorio_DatabaseDownWhileChecking_ErrorShownAndSubmittedLater()
        {
            // E1 checks their own records.
            ConfigManager.WorkID = "E1";                        //自我考评
            TestDb.Execute("INSERT INTO manualchecksample VALUES('E1_20260301',0,1,'D:/rec/1.avi','2026-03-02 09:00:00','81','127.0.0.1'),('E1_20260301',1,2,'D:/rec/2.avi','2026-03-03 10:00:00','82','127.0.0.1')");
            using (var form = new HARFSRecordManualCheckForm_MELNORIO())
            {
                ConnectionString.connectionString = Unreachable;
                ModalDialogs.Answer(ModalDialogs.OK);
                // Loading while the database is unreachable raises a single error prompt.
                form.SetEMInfo("甲", "E1", "2026", "0301", 2, Start, End, null);
                Assert.Single(ModalDialogs.Seen);
                ConnectionString.connectionString = TestDb.ConnStr;
                form.Show();
                var g = Get<DataGridView>(form, "dataGridView1");
                // The same cells and values as in the MELNORIO test, which give 13.5.
                TypeCell(g, 3, 0, "0.5", 3, 10);
                TypeCell(g, 4, 10, "4", 3, 0);
                ConnectionString.connectionString = Unreachable;
                ModalDialogs.Answer(ModalDialogs.OK);
                Click(form, "button1_Click");
                Assert.Equal("MessageBoxForm:操作提示", ModalDialogs.Seen.Single());
                Assert.Equal(DialogResult.None, form.DialogResult);
                ConnectionString.connectionString = TestDb.ConnStr;
                // In a self check the stored checker is E1 itself.
                Submit(form, "button1_Click");                      //没有可通知的稽查员
            }
            Assert.Equal("E1_20260301|E1|13.5", Rows("SELECT CONCAT_WS('|',cCode,cCheckman,cScore) x FROM manualcheckmain"));
        }
    }
}
