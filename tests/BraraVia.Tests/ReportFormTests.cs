/*
 * Drives the report forms against a small dataset that the constructor seeds after TestDb.Reset:
 * E1 to E3 at 一站 in classes 一班 and 二班, E9 at 二站, each with scored records added through
 * AssessRecords. FormDriver helpers show each form, fetch private controls by name and invoke
 * click handlers. Dialogs are answered by registering a response with ModalDialogs.Answer before
 * the action that opens them, and ModalDialogs.Seen lists what appeared. Exports are read back
 * from the saved workbook and compared with the list on screen, printing is checked by calling
 * PrintDocument's protected hooks on a bitmap, and the detail and capture forms are checked for
 * paging, video-player launch and full-screen display.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using BIMS_DBA.DAL;
using BIMS_GlobalHelper.GHelper_Excel;
using BIMS_RuntimeObject;
using BraraVia.ApplicationForms;
using static BraraVia.Tests.FormDriver;

namespace BraraVia.Tests
{
    /// <summary>
    /// 微笑考核的统计报表、排名、记录明细与现场抓拍（Xvfb 下操作窗体）
    /// </summary>
    public class ReportFormTests
    {
        public ReportFormTests()
        {
            TestDb.Reset();
            TestDb.Execute("INSERT INTO employeedetails(WorkID,WorkName,Station,Class) VALUES('E1','甲','一站','一班'),('E2','乙','一站','二班'),('E3','丙','一站','二班'),('E9','丁','二站','一班')");
            // Each argument is a record time and a score joined by '='; E2's 1 April record falls
            // outside March, so March figures for E2 use only its 95.
            AssessRecords("E1", "2026-03-02 09:00:00=90", "2026-03-03 10:00:00=70");
            AssessRecords("E2", "2026-03-02 09:00:00=95", "2026-04-01 09:00:00=10");
            AssessRecords("E3", "2026-03-04 11:00:00=85");
            AssessRecords("E9", "2026-03-02 09:00:00=99");
        }

        private static string[][] Rows(ListView list)
        {
            // SubItems[0] is the item's own text, so skipping it makes index 0 of each array the
            // second column.
            return list.Items.Cast<ListViewItem>().Select(x => x.SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(1).Select(s => s.Text).ToArray()).ToArray();
        }

        /// <summary>
        /// 按用户操作导出到 Excel 并读回数据行
        /// </summary>
        private static string[][] Export(Form form, string handler)
        {
            string file = TempFile(".xlsx");
            // The file name and OK are queued for the save dialog before the click opens it, and
            // the last dialog seen must be the completion message box.
            ModalDialogs.Answer(FileName(file), ModalDialogs.OK);
            Click(form, handler);
            Assert.Equal("MessageBoxForm:操作提示", ModalDialogs.Seen.Last());
            // Every cell is cast to string, so the rows compare directly with the output of Rows.
            return ExcelHelper.ReadExcelToDataSet(file).Tables[0].Rows.Cast<DataRow>().Select(r => r.ItemArray.Cast<string>().ToArray()).ToArray();
        }

        /// <summary>
        /// 以 2026-03-03 为统计日打开报表（0 月、1 周、2 日），等统计完成
        /// </summary>
        private static HARFSReportForm_Default Report(int mode)
        {
            var form = new HARFSReportForm_Default();
            form.SetReportParam(new DateTime(2026, 3, 3), mode, true);
            return Shown(form);
        }

        [Fact]
        public void DefaultReport_MonthWeekDayStatisticsExportAndRecordDetail()
        {
            // An extra E1 record on 20 March counts in the month report but lies outside the week
            // and the day of 3 March.
            AssessRecords("E1", "2026-03-20 09:00:00=60");
            using (var form = Report(0))
            {
                var list = Get<ListView>(form, "listViewReport");
                string[][] rows = Rows(list);
                // Rows follow work ID, starting with the reset's admin, who has no records and so
                // a count of 0.
                Assert.Equal(new[] { "admin", "E1", "E2", "E3", "E9" }, rows.Select(r => r[0]));
                // E1 in March: scores 90, 70 and 60 average 220 / 3 = 73.33 over 3 records, and
                // the split 66.67%, 0.00%, 33.33% is two of three and one of three; E3 below has
                // one record, 85, so one column reaches 100%.
                Assert.Equal(new[] { "E1", "甲", "66.67%", "0.00%", "33.33%", "73.33", "3" }, rows[1]);
                Assert.Equal(new[] { "0.00%", "100.00%", "0.00%", "85.00", "1" }, rows[3].Skip(2));
                Assert.Equal("0", rows[0][6]);
                Assert.Equal("2026年3月考核报表", Get<Label>(form, "labelReportTitle").Text);
                Assert.Equal(rows, Export(form, "btEmportReport_Click"));

                // The detail menu works on the focused row, here E1.
                list.FocusedItem = list.Items[1];
                int records = 0;
                string title = null;
                ModalDialogs.Answer(f => { WaitIdle(f); records = Get<ListView>(f, "listViewRecord").Items.Count; title = Get<Label>(f, "labelTitle").Text; f.Close(); });
                Click(form, "tsMenuItemRecordDetail_Click");
                Assert.Equal("ReportDetailForm_SmileAssess", ModalDialogs.Seen.Single().Split(':')[0]);
                Assert.Equal(3, records);
                Assert.Equal("3月文明礼仪考核明细表-甲", title);
                // With ManualCheckVariant ELSALOR the same menu opens
                // HARFSRecordDetailForm_ELSALOR; the setting is put back before the asserts, so a
                // failing assert leaves the static value as it was.
                ConfigManager.ManualCheckVariant = "ELSALOR";
                ModalDialogs.Answer(f => { WaitIdle(f); records = Get<ListView>(f, "listViewRecord").Items.Count; title = Get<Label>(f, "labelTitle").Text; f.Close(); });
                Click(form, "tsMenuItemRecordDetail_Click");
                ConfigManager.ManualCheckVariant = "MELNORIO";
                Assert.Equal("HARFSRecordDetailForm_ELSALOR", ModalDialogs.Seen.Single().Split(':')[0]);
                Assert.Equal(3, records);
                Assert.Equal("3月文明礼仪考核明细表-甲", title);
            }
            using (var form = Report(1))
            {
                // The week of 3 March holds E1's records of 2 and 3 March, 90 and 70: average 80
                // over 2 records, split one and one.
                Assert.Equal(new[] { "50.00%", "0.00%", "50.00%", "80.00", "2" }, Rows(Get<ListView>(form, "listViewReport"))[1].Skip(2));
                Assert.Equal("2026年3月第2周考核报表", Get<Label>(form, "labelReportTitle").Text);
            }
            using (var form = Report(2))
            {
                // In the day view column 5 is the average, and only E1 has a record on 3 March,
                // 70.
                Assert.Equal(new[] { "0.00", "70.00", "0.00", "0.00", "0.00" }, Rows(Get<ListView>(form, "listViewReport")).Select(r => r[5]));
            }

            //打印一页放不下的员工：其余各行打印在后面的页；再打印一次（如预览后打印）又从第一行开始
            //（本机没有打印机：测试像打印控制器那样在 Letter 大小的页上逐页打印）
            TestDb.Execute("INSERT INTO employeedetails(WorkID,WorkName,Station,Class) SELECT CONCAT('P',seq),'戊','一站','三班' FROM seq_1_to_80");
            // The 80 extra employees bring the day report to 85 rows, more than fit on one page.
            using (var form = Report(2))
            {
                var document = Get<PrintDocument>(form, "mPrintDocument");
                for (int job = 0; job < 2; job++)
                {
                    // Invoking the protected OnBeginPrint and then OnPrintPage, as a print
                    // controller would, runs a job; running two jobs checks that the second one
                    // prints from the first row again.
                    typeof(PrintDocument).GetMethod("OnBeginPrint", Any).Invoke(document, new object[] { new PrintEventArgs() });
                    var rowsPerPage = new System.Collections.Generic.List<int>();
                    PrintPageEventArgs page;
                    do
                    {
                        using (var bmp = new Bitmap(850, 1100))
                        using (var g = Graphics.FromImage(bmp))
                        {
                            g.Clear(Color.White);
                            // Margins of 100 on an 850 by 1100 page, Letter size in hundredths of
                            // an inch, with no page settings.
                            page = new PrintPageEventArgs(g, new Rectangle(100, 100, 650, 900), new Rectangle(0, 0, 850, 1100), null);
                            typeof(PrintDocument).GetMethod("OnPrintPage", Any).Invoke(document, new object[] { page });
                            // The strip read is 850 / 7 = 121 pixels wide.
                            rowsPerPage.Add(TextLines(bmp, 850 / 7) - 1);      //工号列的文字行，除去列标题
                        }
                    }
                    while (page.HasMorePages && rowsPerPage.Count < 5);
                    Assert.Equal(2, rowsPerPage.Count);
                    // Two pages hold all 85 rows; a second job that kept the first job's position
                    // would print fewer.
                    Assert.Equal(85, rowsPerPage.Sum());
                }
            }
        }

        /// <summary>
        /// 页面左侧 width 宽的一栏里有几行文字
        /// </summary>
        private static int TextLines(Bitmap bmp, int width)
        {
            // Counts runs of pixel rows with a dark pixel (brightness below 0.5) inside the strip;
            // each change from a blank row to a dark one starts a new line, so two text lines
            // count separately only with at least one blank pixel row between them.
            int lines = 0;
            bool ink = false;
            for (int y = 0; y < bmp.Height; y++)
            {
                bool row = Enumerable.Range(0, width).Any(x => bmp.GetPixel(x, y).GetBrightness() < 0.5f);
                if (row && !ink)
                    lines++;
                ink = row;
            }
            return lines;
        }

        [Fact]
        public void PersonalAndClassRank_RankTheStationForThePeriodAndExport()
        {
            DateTime start = new DateTime(2026, 3, 1), end = new DateTime(2026, 3, 31, 23, 59, 59);
            using (var form = new PersonalRankForm())
            {
                form.SetReportParam(start, end, "一站", 0);
                Shown(form);
                // March at 一站 ranks by score: E2 95, E3 85, E1 80 (the average of 90 and 70); E9
                // belongs to another station and E2's April record is outside the range.
                string[][] rows = { new[] { "1", "E2", "乙", "95" }, new[] { "2", "E3", "丙", "85" }, new[] { "3", "E1", "甲", "80" } };
                Assert.Equal(rows, Rows(Get<ListView>(form, "listViewReport")));
                Assert.Equal(rows, Export(form, "btEmport_Click"));
                Assert.Equal("2026年3月文明礼仪考核个人排名表--一站", form.Controls.Find("labelReportTitle", true).Single().Text);
            }
            using (var form = new ClassPlacingForm())
            {
                form.SetReportParam(start, end, "一站", 0);
                Shown(form);
                // Class 二班 averages E2's 95 and E3's 85 to 90, ahead of 一班 with E1's 80.
                string[][] rows = { new[] { "1", "二班", "90" }, new[] { "2", "一班", "80" } };
                Assert.Equal(rows, Rows(Get<ListView>(form, "listViewReport")));
                Assert.Equal(rows, Export(form, "btEmport_Click"));
            }
        }

        [Fact]
        public void RecordDetails_PageThroughThePeriodAndExportThePage()
        {
            // Adds 248 E1 records one minute apart from 08:01 on 10 March, scored 60 + seq % 40;
            // with E1's two earlier March records that makes 250 in the range.
            TestDb.Execute("INSERT INTO check_E1(WorkID,Name,RecordTime,TotalScore,ServerIP,RecordPath) "
                + "SELECT 'E1','甲','2026-03-10 08:00:00'+INTERVAL seq MINUTE,60+seq%40,'127.0.0.1',CONCAT('D:/rec/',seq,'.avi') FROM seq_1_to_248");
            var query = new BIMS_DBA.Model.NDBQuery_HARFSObjectAssessment { bUseDateTime = true, recordTime1 = new DateTime(2026, 3, 1), recordTime2 = new DateTime(2026, 3, 31) };

            using (var form = new HARFSRecordDetailForm_ELSALOR())
            {
                form.SetReportParam("E1", query, true);
                Shown(form);
                var list = Get<ListView>(form, "listViewRecord");
                // This form shows 200 rows per page, so 250 records give 2 pages with 50 on the
                // second.
                Assert.Equal(2, Get<ComboBox>(form, "comboBoxPage").Items.Count);
                Assert.Equal(200, list.Items.Count);
                Click(form, "buttonNextPage_Click");
                Assert.Equal(50, list.Items.Count);
                // Row 39 of page 2 is the 240th record; after the two earlier records that is seq
                // 238, scored 60 + 238 % 40 = 98, and its path is shown as a net.tcp link to the
                // record's server IP on port 38889.
                Assert.Equal(new[] { "甲", "E1", "98", "net.tcp;127.0.0.1;38889;D:/rec/238.avi;" }, list.Items[39].SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(5).Select(s => s.Text));
                ModalDialogs.Answer(ModalDialogs.OK);
                Click(form, "buttonNextPage_Click");                    //已达到最后页
                Assert.Single(ModalDialogs.Seen);
                // Export writes only the page on screen: 50 rows.
                Assert.Equal(50, Export(form, "btEmportToExcel_Click").Length);
            }
            using (var form = new ReportDetailForm_SmileAssess())
            {
                form.SetReportParam("E1", "甲", query, true);
                Shown(form);
                var list = Get<ListView>(form, "listViewRecord");
                // This form pages by 100, so 250 records make 3 pages.
                Assert.Equal(3, Get<ComboBox>(form, "comboBoxPage").Items.Count);
                Assert.Equal(100, list.Items.Count);
                ModalDialogs.Answer(ModalDialogs.OK);
                Click(form, "buttonPrevPage_Click");                    //已达到第一页
                Assert.Single(ModalDialogs.Seen);
                Click(form, "buttonNextPage_Click");
                Click(form, "buttonNextPage_Click");
                // The last row of page 3 is the last record, seq 248, scored 60 + 248 % 40 = 68
                // and numbered 249.
                Assert.Equal("249", list.Items[49].SubItems[1].Text);
                var rows = Export(form, "btEmportToExcel_Click");
                Assert.Equal(new[] { "249", "甲", "E1", "68" }, new[] { rows[49][0], rows[49][2], rows[49][3], rows[49][4] });

                //双击记录：启动录像播放程序（stubs/RecordPlayer）播放该录像
                var bounds = list.Items[49].Bounds;
                using (ModalDialogs.Answer(ModalDialogs.OK))       //启动失败时的消息框
                    form.GetType().GetMethod("listViewRecord_MouseDoubleClick", Any).Invoke(form, new object[] { list, new MouseEventArgs(MouseButtons.Left, 2, bounds.X + 2, bounds.Y + 2, 0) });
                System.Threading.Thread.Sleep(3000);
                // Processes are matched through /proc/<pid>/cmdline, whose arguments are
                // NUL-separated; a process that exits while being read yields an empty string.
                Func<System.Diagnostics.Process, string> cmdline = p => { try { return System.IO.File.ReadAllText("/proc/" + p.Id + "/cmdline"); } catch (System.IO.IOException) { return ""; } };
                var players = System.Diagnostics.Process.GetProcesses().Where(p => cmdline(p).Contains("RecordPlayer.exe")).ToList();
                // Every matching player is killed, but arguments are taken only when exactly one
                // was started.
                string args = players.Count == 1 ? cmdline(players[0]) : "";
                players.ForEach(p => p.Kill());
                Assert.EndsWith("RecordPlayer.exe\0net.tcp;127.0.0.1;38889;D:/rec/248.avi;;工号:E1，姓名:甲，考核得分:68\0", args);
            }
        }

        [Fact]
        public void SceneViewCapture_ShowsTheStoredCapturesAndGoesFullScreen()
        {
            byte[] jpg;
            using (var bmp = new System.Drawing.Bitmap(64, 48))
            using (var ms = new System.IO.MemoryStream())
            {
                bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                jpg = ms.ToArray();
            }
            TestDb.Execute("INSERT INTO servermonitor_station_scene VALUES('S1',0,'串口正常','2026-03-05 08:00:00',1,'读卡器离线','2026-03-05 08:01:00')");
            using (var conn = new MySql.Data.MySqlClient.MySqlConnection(TestDb.ConnStr))
            {
                conn.Open();
                // The JPEG bytes go in as a parameter, and both views share the same 64 by 48
                // image.
                var cmd = new MySql.Data.MySqlClient.MySqlCommand("INSERT INTO servermonitor_station_scene_sceneview VALUES('S1',1,@jpg,'2026-03-05 08:02:00'),('S1',2,@jpg,'2026-03-05 08:03:00')", conn);
                cmd.Parameters.AddWithValue("@jpg", jpg);
                cmd.ExecuteNonQuery();
            }
            using (var form = new SceneViewCaptureSeeForm())
            {
                form.SetInfo("一站", "1号车道", 2, "S1");
                form.Show();
                Assert.Equal(new[] { "2026-03-05 08:00:00", "读卡器离线", "2026-03-05 08:03:00" },
                    new[] { Get<TextBox>(form, "tbx_SerialRecordTime").Text, Get<RichTextBox>(form, "rtbx_PipadStatusDesc").Text, Get<TextBox>(form, "tbx_Time2").Text });
                // Status 0 shows green and status 1 red, matching the seeded scene row.
                Assert.Equal(new[] { System.Drawing.Color.Green, System.Drawing.Color.Red }, new[] { Get<PictureBox>(form, "pictureBox_SerialStatus").BackColor, Get<PictureBox>(form, "pictureBox_PIpadStatus").BackColor });
                Assert.Equal("外视角", Get<GroupBox>(form, "groupBox1").Text);

                var display = Get<ApplicationControls.PictureDisplay>(form, "pictureDisplay1");
                var picture = Get<PictureBox>(display, "pictureBox1");
                Assert.Equal(new System.Drawing.Size(64, 48), picture.Image.Size);
                var doubleClick = new object[] { picture, new MouseEventArgs(MouseButtons.Left, 2, 1, 1, 0) };
                // The first double-click moves the display onto another form at screen width; the
                // second returns it to groupBox1 at 352 by 288.
                display.GetType().GetMethod("pictureBox1_MouseDoubleClick", Any).Invoke(display, doubleClick);
                Assert.NotSame(form, display.FindForm());
                Assert.Equal(Screen.PrimaryScreen.Bounds.Width, display.Width);
                display.GetType().GetMethod("pictureBox1_MouseDoubleClick", Any).Invoke(display, doubleClick);
                Assert.Same(Get<GroupBox>(form, "groupBox1"), display.Parent);
                Assert.Equal(new System.Drawing.Size(352, 288), display.Size);
            }
        }
    }
}
