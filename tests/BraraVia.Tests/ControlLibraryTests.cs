/*
 * Drives WinForms controls and forms on the test thread, checking paging, upload and download task
 * editing, server scene monitoring, sample review and report charts. A modal dialog blocks the
 * caller, so each test registers an OnModal watcher before the click that opens one. The watcher
 * polls Application.OpenForms from a thread-pool timer and runs its action on the dialog's own UI
 * thread. Private members are reached by reflection, through Field or, for DataGridView, by
 * invoking a protected method. Tests that need data reset TestDb and insert their rows before
 * building a form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using BIMS_DBA.DAL;
using BIMS_DBA.Model;
using BIMS_FormControlLibrary.CustomControls;
using BraraVia.ApplicationForms;
using BraraVia.CartogramControls;

namespace BraraVia.Tests
{
    public class ControlLibraryTests
    {
        /// <summary>
        /// Searches all descendants, not just direct children. A name that matches nothing throws
        /// IndexOutOfRangeException, and the cast throws if the first match is not a T.
        /// </summary>
        static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true)[0];
        }

        static void Click(Control root, string name)
        {
            Find<Button>(root, name).PerformClick();
        }

        // 等待中的定时器（保持引用，免被回收）
        static readonly List<System.Threading.Timer> timers = new List<System.Threading.Timer>();

        // 等 formTypeName 类型的窗口出现后，在它所在的界面线程中执行一次 action
        static void OnModal(string formTypeName, Action<Form> action)
        {
            int done = 0;
            System.Threading.Timer timer = null;
            // The timer is assigned long before its first tick 100 ms later, so the callback can
            // dispose it through the captured variable.
            timer = new System.Threading.Timer(_ =>
            {
                // Enumerating OpenForms from this pool thread can throw InvalidOperationException
                // while the UI thread adds or removes a form; that tick is dropped and the next
                // one retries.
                try
                {
                    // ToArray takes a snapshot of OpenForms. A form that is visible but has no
                    // handle yet is skipped, because BeginInvoke needs a handle.
                    Form f = Application.OpenForms.Cast<Form>().ToArray().FirstOrDefault(x => x.GetType().Name == formTypeName && x.Visible && x.IsHandleCreated);
                    // Ticks run on pool threads and can overlap, so Interlocked.Exchange lets only
                    // the first tick that finds the form run the action.
                    if (f != null && Interlocked.Exchange(ref done, 1) == 0)
                    {
                        timer.Dispose();
                        // The action is queued on the dialog's thread and runs when the dialog's
                        // modal loop pumps messages. From there it may click buttons that open
                        // further dialogs.
                        f.BeginInvoke(new Action(() => action(f)));
                    }
                }
                catch (InvalidOperationException)
                {
                }
            }, null, 100, 100);
            // Entries are never removed, so every watcher stays referenced for the rest of the
            // run.
            lock (timers)
                timers.Add(timer);
        }

        // 在 Mono 的打开文件对话框中输入文件并确认
        static void PickFiles(params string[] paths)
        {
            // Must be registered before the click that opens the file dialog. The second control
            // whose exact type is ComboBox, excluding subclasses, is taken as the file-name box.
            // Each path is wrapped in double quotes and the paths are joined with spaces, so a.avi
            // and b.avi become "a.avi" "b.avi" and both are picked at once.
            OnModal("DialogForm", f =>
            {
                f.Controls.OfType<ComboBox>().Where(c => c.GetType() == typeof(ComboBox)).ElementAt(1).Text = string.Join(" ", paths.Select(p => "\"" + p + "\""));
                f.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
            });
        }

        // 处理界面消息，直到 done 成立（最多 20 秒）
        static void PumpUntil(Func<bool> done)
        {
            // DoEvents keeps the form's messages, timers and BeginInvoke callbacks running while
            // the test thread waits. The 20-second deadline stops a stuck dialog from hanging the
            // run, and the final assert then fails the test.
            DateTime deadline = DateTime.Now.AddSeconds(20);
            while (!done() && DateTime.Now < deadline)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(done());
        }

        /// <summary>
        /// With MaxPageIndex 2 the pages run from 0 to 2, and the label shows index plus one over
        /// maximum plus one, so the last page reads 3/3. Previous on page 0 and a third Next on
        /// page 2 are clamped and raise no event, so three Next clicks give only two events. First
        /// and Last each raise one, bringing the count to four.
        /// </summary>
        [Fact]
        public void PaginationButton_StepsStayInRangeAndRaiseThePageEvent()
        {
            using (Form form = new Form())
            {
                PaginationButton pb = new PaginationButton();
                form.Controls.Add(pb);
                form.Show();
                int raised = 0;
                pb.PageIndexChanged += (s, e) => raised++;
                pb.MaxPageIndex = 2;

                Click(pb, "btPrevious");
                Assert.Equal(0, pb.CurrentPageIndex);
                Assert.Equal(0, raised);
                Click(pb, "btNext");
                Click(pb, "btNext");
                Click(pb, "btNext");
                Assert.Equal(2, pb.CurrentPageIndex);
                Assert.Equal(2, raised);
                Assert.Equal("3/3", Find<Label>(pb, "labelPage").Text);
                Click(pb, "btFirst");
                Click(pb, "btLast");
                Assert.Equal(2, pb.CurrentPageIndex);
                Assert.Equal(4, raised);

                // Lowering MaxPageIndex pulls the current page down to it, a negative page is
                // clamped to 0, and a negative maximum still labels as 1/1.
                pb.MaxPageIndex = 1;
                Assert.Equal(1, pb.CurrentPageIndex);
                pb.CurrentPageIndex = -3;
                Assert.Equal(0, pb.CurrentPageIndex);
                pb.MaxPageIndex = -1;
                Assert.Equal("1/1", Find<Label>(pb, "labelPage").Text);
            }
        }

        /// <summary>
        /// Writes a file whose content is its own name into a shared temp folder, replacing any
        /// earlier file of that name, and returns its full path.
        /// </summary>
        static string TempFile(string name)
        {
            string dir = Path.Combine(Path.GetTempPath(), "bims_controls");
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, name), name);
            return Path.Combine(dir, name);
        }

        /// <summary>
        /// A task key has the form server;keep days;path. The edit dialog removes the original
        /// task, adds a and b, then adds a again under the new server and 15 days. The expected
        /// keys hold a only once and both carry the new server and days, so the re-added duplicate
        /// is not listed twice.
        /// </summary>
        [Fact]
        public void FileUploadTaskEdit_AddsAndRemovesTheUploadFormsTasks()
        {
            string a = TempFile("a.avi"), b = TempFile("b.avi");
            using (FileUploadForm form = new FileUploadForm())
            {
                form.bAutoExecuteTask = false;
                form.SetUploadTask(new List<string> { "10.0.0.1;7;" + a });
                form.Show();
                OnModal("FileUploadTaskEditForm", f =>
                {
                    Find<ListView>(f, "listViewTask").Items[0].Selected = true;
                    Click(f, "btRemove");
                    Find<TextBox>(f, "textBoxFTS").Text = "10.0.0.2";
                    Find<NumericUpDown>(f, "numericUpDownKeepDays").Value = 15;
                    // Each PickFiles is registered just before the btAddFile click that opens its
                    // dialog; a watcher fires only once, so the second pick needs its own.
                    PickFiles(a, b);
                    Click(f, "btAddFile");
                    PickFiles(a);
                    Click(f, "btAddFile");
                    Click(f, "btOK");
                });
                ((ToolStripButton)Field(form, "tsButtonTaskEdit")).PerformClick();
                Assert.Equal(new[] { "10.0.0.2;15;" + a, "10.0.0.2;15;" + b }, form.Dic_TaskInfo.Keys);
            }
        }

        /// <summary>
        /// Adds one task from a local file, then opens the config dialog and cancels it, so exactly
        /// one row exists. That row is keyed by the source path, and after the first column it
        /// shows the file name, the save path twice and the waiting state.
        /// </summary>
        [Fact]
        public void FileDownAndCopyTaskConfig_GivesTheDownloadFormItsUriAndSavePath()
        {
            string src = TempFile("src.avi"), dir = Path.GetDirectoryName(src);
            using (FileDownAndCopyForm form = new FileDownAndCopyForm())
            {
                form.Show();
                OnModal("FileDownAndCopyTaskConfigForm", f =>
                {
                    Find<RadioButton>(f, "radioButtonLocalURI").Checked = true;
                    Find<TextBox>(f, "textBoxFileName").Text = src;
                    Find<TextBox>(f, "textBoxSavePath").Text = dir;
                    Click(f, "btMake");
                });
                Click(form, "btAddTask");
                OnModal("FileDownAndCopyTaskConfigForm", f => Click(f, "btCancel"));
                Click(form, "btAddTask");

                ListView list = Find<ListView>(form, "listViewTaskInfo");
                Assert.Single(list.Items);
                Assert.Equal(new[] { "src.avi", dir, dir, "等待" }, list.Items[src].SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(1).Select(x => x.Text));

                // 接受预填的网络资源地址（打开时的，及切换回网络资源时的），只选存储路径
                foreach (bool toggle in new[] { false, true })
                {
                    Form config = null;
                    // The first lambda fills the config dialog and keeps it in config. The second
                    // receives another form m and closes both it and the captured config form.
                    // With toggle true the local option is ticked first, so the net address is the
                    // one restored on switching back.
                    using (ModalDialogs.Answer(f =>
                    {
                        config = f;
                        Find<RadioButton>(f, "radioButtonLocalURI").Checked = toggle;
                        Find<RadioButton>(f, "radioButtonNetURI").Checked = true;
                        Find<TextBox>(f, "textBoxSavePath").Text = dir;
                        Click(f, "btMake");
                    }, m => { m.Close(); config.Close(); }))
                        Click(form, "btAddTask");
                }
                // Rows are in the order they were added: the local source, then the net address
                // prefilled on opening, then the different one prefilled after switching back from
                // local.
                Assert.Equal(new[] { src, "net.tcp;192.168.1.1;38889;c:/test.txt;", "net.tcp;192.168.1.100;38889;c:/test.txt;" }, list.Items.Cast<ListViewItem>().Select(x => x.Name));
            }
        }

        /// <summary>
        /// Inserts 21 scenes, S00 to S20, with a flag column set only for S00, and gives S20 two
        /// scene views. Twenty rows fill the first page, and Next leaves one row on the second
        /// page. The capture dialog for that row is expected to show station name 一站, scene S20 and
        /// a view count of 2.
        /// </summary>
        [Fact]
        public void ServerMonitorScene_PagesTheStationsScenesAndOpensTheirCaptures()
        {
            TestDb.Reset();
            TestDb.Execute("INSERT INTO servermonitor_station_scene VALUES " + string.Join(",",
                Enumerable.Range(0, 21).Select(i => string.Format("('S{0:00}',{1},'串口',NOW(),0,'读卡器',NOW())", i, i == 0 ? 1 : 0))));
            TestDb.Execute("INSERT INTO servermonitor_station_scene_sceneview VALUES('S20',1,NULL,NOW()),('S20',2,NULL,NOW())");
            string[] seen = null;
            using (ServerMonitorSceneForm form = new ServerMonitorSceneForm())
            {
                form.setStationIP("127.0.0.1", "一站");
                form.Show();
                DataGridView grid = Find<DataGridView>(form, "dataGridViewScene");
                Assert.Equal(20, grid.Rows.Count);
                Assert.Equal(new[] { Color.Red, Color.Green }, new[] { grid.Rows[0].Cells[1].Style.BackColor, grid.Rows[0].Cells[3].Style.BackColor });
                Click(Find<PaginationButton>(form, "paginationBtnScene"), "btNext");
                Assert.Equal(1, grid.Rows.Count);

                OnModal("SceneViewCaptureSeeForm", f =>
                {
                    seen = new[] { "tbx_Station", "tbx_Scene", "tbx_viewCount" }.Select(n => Find<Control>(f, n).Text).ToArray();
                    f.Close();
                });
                // DataGridView offers no public way to raise CellContentClick, so the protected
                // OnCellContentClick is invoked by reflection for column 5 of row 0. The watcher
                // above reads the dialog's three text boxes and closes it.
                typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellEventArgs(5, 0) });
            }
            // seen stays null if the capture dialog never appeared, which fails this check.
            Assert.Equal(new[] { "一站", "S20", "2" }, seen);
        }

        /// <summary>
        /// Four records with scores 90 to 93 are inserted one second apart, and nCount is 3. After
        /// the first listed sample is replaced and the review is confirmed, the stored keys must
        /// equal keys 1 to 4 minus the dropped one; dropping 2, for example, leaves 1,3,4.
        /// </summary>
        [Fact]
        public void SampleReview_ReplacesADroppedSampleInTheListTheTaskPublisherUploads()
        {
            TestDb.Reset();
            TestDb.Execute(ConnectionString.CreateEmployeeAssessTableSql("7001"));
            DateTime now = DateTime.Now;
            for (int i = 0; i < 4; i++)
                TestDb.Execute(string.Format("INSERT INTO check_7001(WorkID,RecordTime,TotalScore,RecordPath) VALUES('7001','{0:yyyy-MM-dd HH:mm:ss}',{1},'r{1}.avi')", now.AddSeconds(-i), 90 + i));
            int dropped = 0;
            bool finished = false;
            // Both watchers are registered before Show, because the test clicks nothing
            // afterwards: the form must open the review dialog and the final message on its own.
            OnModal("ManualTaskForm_SampleReview", f =>
            {
                ListView list = Find<ListView>(f, "listViewSample");
                dropped = ((NDBRecord_HARFSObjectAssessment)list.Items[0].Tag).OnlyKey;
                list.Items[0].Selected = true;
                Click(f, "btReplace");
                Click(f, "btOK");
            });
            OnModal("MessageBoxForm", m => { finished = true; m.Close(); });

            using (MultiSetCheckTaskForm form = new MultiSetCheckTaskForm())
            {
                form._ListChecked = new List<NDBRecord_Model> { new NDBRecord_EmployeeDetails { WorkID = "7001", WorkName = "张三" } };
                form._ListCheck = new List<NDBRecord_Model> { new NDBRecord_EmployeeDetails { WorkID = "7002", WorkName = "李四" } };
                form.bReviewSample = true;
                form.strSampleConfig.nCount = 3;
                form.Show();
                // Show is not modal, so the test thread pumps messages itself until the message
                // box has appeared.
                PumpUntil(() => finished);
            }
            string keys = (string)TestDb.Scalar("SELECT GROUP_CONCAT(SmileOnlyKey ORDER BY SmileOnlyKey) FROM manualchecksample");
            Assert.Equal(string.Join(",", new[] { 1, 2, 3, 4 }.Where(k => k != dropped)), keys);
        }
    
        /// <summary>
        /// Walks from the runtime type up through its base types, because GetField with these flags
        /// does not return private fields declared on a base class. A name found nowhere ends in a
        /// NullReferenceException once BaseType runs out.
        /// </summary>
        static object Field(object o, string name)
        {
            for (Type t = o.GetType(); ; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (f != null)
                    return f.GetValue(o);
            }
        }

        /// <summary>
        /// Charts the report day's month, its Monday-to-Sunday week and the week before, and the
        /// day itself. Empty slots read 60, and days with records hold their mean: day 1 is 70, day
        /// 2 averages 80 and 90 to 85, and day 4 is 66. In the previous week only Friday (75) and
        /// Sunday (70) have records. The two 99 scores fall just outside both weeks. Hour 10 of the
        /// day chart holds 66.
        /// </summary>
        [Fact]
        public void ReportCurves_OpenMonthWeekAndDayChartsOfTheFocusedEmployee()
        {
            TestDb.Reset();
            TestDb.Execute(ConnectionString.CreateEmployeeAssessTableSql("7001"));
            TestDb.Execute("INSERT INTO check_7001(RecordTime,TotalScore) VALUES('2026-03-02 10:00',80),('2026-03-02 11:00',90),('2026-03-04 10:00',66),"
                + "('2026-03-08 09:00',50),('2026-03-09 09:00',99),('2026-03-01 09:00',70),('2026-02-27 09:00',75),('2026-02-22 09:00',99)");
            List<object> charts = new List<object>();
            Bitmap weekMap = null;
            using (HARFSReportForm_Default form = new HARFSReportForm_Default())
            {
                form.SetReportParam(new DateTime(2026, 3, 4), 1, false);
                form.Show();
                ListView list = Find<ListView>(form, "listViewReport");
                list.Items.Add(new ListViewItem(new[] { "", "7001", "张三" }));
                list.FocusedItem = list.Items[0];
                // menu is a fresh variable in each iteration, so each lambda tests its own name.
                // Each watcher is registered before the menu click opens its chart form.
                foreach (string menu in new[] { "Month", "Week", "Date" })
                {
                    OnModal("Cartogram" + menu, f =>
                    {
                        Control chart = (Control)Field(f, "CartogramControl");
                        // Refresh forces a synchronous repaint before the chart's fields and
                        // bitmap are read.
                        chart.Refresh();
                        charts.Add(chart);
                        if (menu == "Week")
                            weekMap = (Bitmap)((Bitmap)Field(chart, "mDrawMonthMap")).Clone();
                        f.Close();
                    });
                    ((ToolStripMenuItem)Field(form, "tsMenuItemCartogram" + menu)).PerformClick();
                }
            }
            Assert.Equal(new[] { typeof(CartogramMonthSingle), typeof(CartogramWeekSingle), typeof(CartogramDateSingle) }, charts.Select(c => c.GetType()));
            Assert.Equal(new float[] { 70, 85, 60, 66 }, ((float[])Field(charts[0], "mMonthData1")).Take(4));
            Assert.Equal(new float[] { 85, 60, 66, 60, 60, 60, 50 }, (float[])Field(charts[1], "mWeekData1"));
            Assert.Equal(new float[] { 60, 60, 60, 60, 75, 60, 70 }, (float[])Field(charts[1], "mWeekData2"));
            Assert.Equal(66, ((float[])Field(charts[2], "mData1"))[10]);
            Assert.Equal(Color.Green.ToArgb(), weekMap.GetPixel(67, 178).ToArgb());   //本周一 85 分的数据点
        }
    }
}
