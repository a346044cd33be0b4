using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using BIMS_DBA.DAL;
using BIMS_GlobalHelper.GHelper_Excel;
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
            Records("E1", "2026-03-02 09:00:00=90", "2026-03-03 10:00:00=70");
            Records("E2", "2026-03-02 09:00:00=95", "2026-04-01 09:00:00=10");
            Records("E3", "2026-03-04 11:00:00=85");
            Records("E9", "2026-03-02 09:00:00=99");
        }

        /// <summary>
        /// 员工的考核记录，每项为 "yyyy-MM-dd HH:mm:ss=得分"（由所站软件写入）
        /// </summary>
        private static void Records(string id, params string[] records)
        {
            TestDb.Execute(ConnectionString.CreateEmployeeAssessTableSql(id));
            foreach (string r in records)
                TestDb.Execute(string.Format("INSERT INTO check_{0}(WorkID,Name,RecordTime,TotalScore,ServerIP,RecordPath) VALUES('{0}','{0}','{1}',{2},'127.0.0.1','D:\\\\rec\\\\{0}.avi')",
                    id, r.Split('=')[0], r.Split('=')[1]));
        }

        private static string[][] Rows(ListView list)
        {
            return list.Items.Cast<ListViewItem>().Select(x => x.SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(1).Select(s => s.Text).ToArray()).ToArray();
        }

        /// <summary>
        /// 按用户操作导出到 Excel 并读回数据行
        /// </summary>
        private static string[][] Export(Form form, string handler)
        {
            string file = TempFile(".xlsx");
            ModalDialogs.Answer(FileName(file), ModalDialogs.OK);
            Click(form, handler);
            Assert.Equal("MessageBoxForm:操作提示", ModalDialogs.Seen.Last());
            return ExcelHelper.ReadExcelToDataSet(file).Tables[0].Rows.Cast<DataRow>().Select(r => r.ItemArray.Cast<string>().ToArray()).ToArray();
        }

        [Fact]
        public void PersonalAndClassRank_RankTheStationForThePeriodAndExport()
        {
            DateTime start = new DateTime(2026, 3, 1), end = new DateTime(2026, 3, 31, 23, 59, 59);
            using (var form = new PersonalRankForm())
            {
                form.SetReportParam(start, end, "一站", 0);
                Shown(form);
                string[][] rows = { new[] { "1", "E2", "乙", "95" }, new[] { "2", "E3", "丙", "85" }, new[] { "3", "E1", "甲", "80" } };
                Assert.Equal(rows, Rows(Get<ListView>(form, "listViewReport")));
                Assert.Equal(rows, Export(form, "btEmport_Click"));
                Assert.Equal("2026年3月文明礼仪考核个人排名表--一站", form.Controls.Find("labelReportTitle", true).Single().Text);
            }
            using (var form = new ClassPlacingForm())
            {
                form.SetReportParam(start, end, "一站", 0);
                Shown(form);
                string[][] rows = { new[] { "1", "二班", "90" }, new[] { "2", "一班", "80" } };
                Assert.Equal(rows, Rows(Get<ListView>(form, "listViewReport")));
                Assert.Equal(rows, Export(form, "btEmport_Click"));
            }
        }

        [Fact]
        public void RecordDetails_PageThroughThePeriodAndExportThePage()
        {
            TestDb.Execute("INSERT INTO check_E1(WorkID,Name,RecordTime,TotalScore,ServerIP,RecordPath) "
                + "SELECT 'E1','甲','2026-03-10 08:00:00'+INTERVAL seq MINUTE,60+seq%40,'127.0.0.1',CONCAT('D:/rec/',seq,'.avi') FROM seq_1_to_248");
            var query = new BIMS_DBA.Model.NDBQuery_HARFSObjectAssessment { bUseDateTime = true, recordTime1 = new DateTime(2026, 3, 1), recordTime2 = new DateTime(2026, 3, 31) };

            using (var form = new HARFSRecordDetailForm_ELSALOR())
            {
                form.SetReportParam("E1", query, true);
                Shown(form);
                var list = Get<ListView>(form, "listViewRecord");
                Assert.Equal(2, Get<ComboBox>(form, "comboBoxPage").Items.Count);
                Assert.Equal(200, list.Items.Count);
                Click(form, "buttonNextPage_Click");
                Assert.Equal(50, list.Items.Count);
                Assert.Equal(new[] { "甲", "E1", "98", "net.tcp;127.0.0.1;38889;D:/rec/238.avi;" }, list.Items[39].SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(5).Select(s => s.Text));
                ModalDialogs.Answer(ModalDialogs.OK);
                Click(form, "buttonNextPage_Click");                    //已达到最后页
                Assert.Single(ModalDialogs.Seen);
                Assert.Equal(50, Export(form, "btEmportToExcel_Click").Length);
            }
            using (var form = new ReportDetailForm_SmileAssess())
            {
                form.SetReportParam("E1", "甲", query, true);
                Shown(form);
                var list = Get<ListView>(form, "listViewRecord");
                Assert.Equal(3, Get<ComboBox>(form, "comboBoxPage").Items.Count);
                Assert.Equal(100, list.Items.Count);
                ModalDialogs.Answer(ModalDialogs.OK);
                Click(form, "buttonPrevPage_Click");                    //已达到第一页
                Assert.Single(ModalDialogs.Seen);
                Click(form, "buttonNextPage_Click");
                Click(form, "buttonNextPage_Click");
                Assert.Equal("249", list.Items[49].SubItems[1].Text);
                var rows = Export(form, "btEmportToExcel_Click");
                Assert.Equal(new[] { "249", "甲", "E1", "68" }, new[] { rows[49][0], rows[49][2], rows[49][3], rows[49][4] });
            }
        }
    }
}
