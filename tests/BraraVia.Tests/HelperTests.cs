/*
 * Checks the shared helper libraries, one area per test: Excel export and read-back, the shipped
 * import templates, month-clipped week dates, ListView column sorting, ping and IPv4 checks,
 * moving a control into and out of a holder form, embedded resources, and image byte conversions.
 * The Excel tests write to unique paths from TempFile and compare sheets through Cells, which
 * turns a DataTable into a header row followed by its data rows.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using Xunit;
using BIMS_GlobalHelper.GHelper_Excel;
using BIMS_GlobalHelper.GHelper_NetBase;
using BIMS_GlobalHelper.GHelper_UIView;
using BIMS_GlobalHelper.GHelper_WinBase;
using BIMS_HLFaceSDK;
using BIMS_RuntimeObject;

namespace BraraVia.Tests
{
    public class HelperTests
    {
        private static string TempFile(string ext)
        {
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ext);
        }

        private static string[][] Cells(DataTable dt)
        {
            // Casting each ItemArray to string throws for DBNull or non-string cells, so the
            // comparisons rely on empty cells being read back as "".
            return new[] { dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray() }
                .Concat(dt.Rows.Cast<DataRow>().Select(r => r.ItemArray.Cast<string>().ToArray())).ToArray();
        }

        [Theory]
        [InlineData(".xlsx")]
        [InlineData(".xls")]
        public void Excel_ExportReadsBackTheSameCells(string ext)
        {
            var dt = new DataTable();
            dt.Columns.Add("工号");
            dt.Columns.Add("姓名");
            dt.Rows.Add("1001", "张三");
            // "007" checks that the leading zero survives as text, and DBNull must come back as an
            // empty cell.
            dt.Rows.Add("007", DBNull.Value);
            string file = TempFile(ext);
            // The title holds '/', ':' and brackets and runs past 31 characters, yet the export
            // must still return 0.
            Assert.Equal(0, ExcelHelper.ExportToExcel(file, "2024年5月第1次文明礼仪考核明细表-被考核人[1001]/考核人:张三", "", dt));
            DataSet ds = ExcelHelper.ReadExcelToDataSet(file);
            Assert.Equal(new[] { new[] { "工号", "姓名" }, new[] { "1001", "张三" }, new[] { "007", "" } }, Cells(ds.Tables[0]));

            var lv = new ListView();
            // The zero-width first column is expected to be left out. The second item has one
            // subitem fewer, so it must give an empty score cell.
            lv.Columns.Add("", 0);
            lv.Columns.Add("姓名", 80);
            lv.Columns.Add("得分", 80);
            lv.Items.Add(new ListViewItem(new[] { "x", "李四", "95" }));
            lv.Items.Add(new ListViewItem(new[] { "y", "王五" }));
            // Exports over the same file written above.
            Assert.Equal(0, ExcelHelper.ExportToExcel(file, "报表", "报表", lv));
            Assert.Equal(new[] { new[] { "姓名", "得分" }, new[] { "李四", "95" }, new[] { "王五", "" } },
                Cells(ExcelHelper.ReadExcelToDataSet(file).Tables[0]));
            File.Delete(file);
        }

        [Fact]
        public void Excel_MissingOrLockedFileGivesErrorText()
        {
            // A path that does not exist yields an empty DataSet and an error text instead of an
            // exception.
            DataSet ds = ExcelHelper.ReadExcelToDataSet(TempFile(".xlsx"));
            Assert.Empty(ds.Tables);
            Assert.NotEqual("", ExcelHelper.GetLastError());

            string file = TempFile(".xlsx");
            // FileShare.None keeps the file locked while the export runs, so the export must
            // report failure with a non-zero code.
            using (new FileStream(file, FileMode.Create, FileAccess.ReadWrite, FileShare.None))
            {
                Assert.NotEqual(0, ExcelHelper.ExportToExcel(file, "a", "a", new DataTable()));
                Assert.NotEqual("", ExcelHelper.GetLastError());
            }
            File.Delete(file);
        }

        [Fact]
        public void ImportTemplates_ShipWithTheCheckedHeaderRow()
        {
            string[] header = "公司,管理处,所站,班组,工号,姓名,卡号,性别,职务,联系方式,头像路径".Split(',');
            foreach (string file in new[] { ConfigManager.m_employeesImport_TemplateFile_xls, ConfigManager.m_employeesImport_TemplateFile_xlsx })
            {
                // Both template paths come from configuration, and each file must hold the 11
                // header columns and no data rows.
                DataTable dt = ExcelHelper.ReadExcelToDataSet(file).Tables[0];
                Assert.Equal(header, dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
                Assert.Equal(0, dt.Rows.Count);
            }
        }

        [Fact]
        public void DateTimeHelper_WeeksStartMondayAndAreClippedToTheMonth()
        {
            var sat = new DateTime(2024, 6, 1, 15, 0, 0);        //6月1日为周六
            // Weeks start on Monday and are cut at the month's edges: a Saturday on the 1st falls
            // in week 1, which covers only days 1 to 2.
            Assert.Equal(1, DateTimeHelper.GetWeekOfMonth(sat));
            Assert.Equal(new DateTime(2024, 6, 1), sat.GetMonthWeekFirstDay());
            Assert.Equal(new DateTime(2024, 6, 2), sat.GetMonthWeekLastDay());
            // The first Monday starts week 2, which ends on the following Sunday, day 9.
            var mon = new DateTime(2024, 6, 3);
            Assert.Equal(2, mon.GetWeekOfMonth());
            Assert.Equal(mon, mon.GetMonthWeekFirstDay());
            Assert.Equal(new DateTime(2024, 6, 9), mon.GetMonthWeekLastDay());
            var end = new DateTime(2024, 7, 31);                 //周三，所在周跨入8月
            // The Monday on day 29 opens week 5, and its last day is clipped to day 31 instead of
            // the Sunday in the next month.
            Assert.Equal(5, end.GetWeekOfMonth());
            Assert.Equal(new DateTime(2024, 7, 29), end.GetMonthWeekFirstDay());
            Assert.Equal(end, end.GetMonthWeekLastDay());
            // These return day numbers: 1 for any month, and 29 for a February in a leap year.
            Assert.Equal(1, end.FirstDayOfMonth());
            Assert.Equal(29, new DateTime(2024, 2, 10).LastDayOfMonth());
        }

        [Fact]
        public void ListViewColumnSorter_KeepsOrderUntilAColumnIsClicked()
        {
            var lv = new ListView { ListViewItemSorter = new ListViewColumnSorter() };
            Assert.NotEqual(IntPtr.Zero, lv.Handle);             //有句柄时 ListView 每加一项都会重新排序
            Func<int, string> order = col => string.Join(",", lv.Items.Cast<ListViewItem>().Select(i => i.SubItems[col].Text));
            // Forty items with equal text check that the sorter keeps insertion order until a
            // column is clicked.
            for (int i = 0; i < 40; i++)
            {
                lv.Items.Add(new ListViewItem(new[] { "0", "", "" }));
                lv.Items[i].Name = i.ToString();
            }
            Assert.Equal(string.Join(",", Enumerable.Range(0, 40)), string.Join(",", lv.Items.Cast<ListViewItem>().Select(i => i.Name)));
            lv.Items.Clear();
            // The first column sorts differently as numbers and as text (text order would give 10,
            // 100, 9), so the expected orders show a numeric comparison.
            foreach (var row in new[] { new[] { "10", "2024-01-10", "b" }, new[] { "9", "2023-12-31", "C" }, new[] { "100", "2024-01-02", "a" } })
            {
                lv.Items.Add(new ListViewItem(row));
            }
            Assert.Equal("10,9,100", order(0));
            ListViewHelper.ListView_ColumnClick(lv, new ColumnClickEventArgs(0));
            Assert.Equal("9,10,100", order(0));
            // A second click on the same column reverses the order.
            ListViewHelper.ListView_ColumnClick(lv, new ColumnClickEventArgs(0));
            Assert.Equal("100,10,9", order(0));
            // Dates sort chronologically, and text ignores case; ordinal order would put "C"
            // before "a".
            ListViewHelper.ListView_ColumnClick(lv, new ColumnClickEventArgs(1));
            Assert.Equal("2023-12-31,2024-01-02,2024-01-10", order(1));
            ListViewHelper.ListView_ColumnClick(lv, new ColumnClickEventArgs(2));
            Assert.Equal("a,b,C", order(2));
        }

        [Fact]
        public void NetBaseHelper_PingsAndValidatesAddresses()
        {
            Assert.True(NetBaseHelper.PingIP("127.0.0.1", 120));
            // An unresolvable name or null gives false rather than an exception.
            Assert.False(NetBaseHelper.PingIP("rubbish!", 120));
            Assert.False(NetBaseHelper.PingIP(null, 120));
            Assert.True(NetBaseHelper.IsValidIPV4("192.168.0.255"));
            // An octet of 256 and an address with only three parts are both rejected.
            Assert.False(NetBaseHelper.IsValidIPV4("192.168.0.256"));
            Assert.False(NetBaseHelper.IsValidIPV4("192.168.0"));
        }

        [Fact]
        public void SetParent_DetachesToAFullScreenFormAndBack()
        {
            using (var form = new Form())
            {
                var panel = new Panel();
                form.Controls.Add(panel);
                form.Show();
                panel.Bounds = new Rectangle(0, 0, 300, 200);
                // A zero parent handle moves the panel into a new, visible holder form with the
                // panel's bounds. Giving the form's handle back re-parents the panel and disposes
                // the holder.
                WinBaseHelper.SetParent(panel.Handle, IntPtr.Zero);
                Form holder = panel.FindForm();
                Assert.NotSame(form, holder);
                Assert.True(holder.Visible);
                Assert.Equal(new Rectangle(0, 0, 300, 200), holder.Bounds);
                WinBaseHelper.SetParent(panel.Handle, form.Handle);
                Assert.Same(form, panel.Parent);
                Assert.True(holder.IsDisposed);
            }
        }

        [Fact]
        public void Resources_LoadEveryImageAndFormKey()
        {
            var asm = typeof(ConfigManager).Assembly;
            var images = new ResourceManager("BraraVia.ResourceImage", asm);
            // Reads the top-left pixel, which is enough to tell the three relay images apart.
            Func<string, Color> colour = key => ((Bitmap)images.GetObject(key)).GetPixel(0, 0);
            Assert.NotEqual(colour("RelayOn"), colour("RelayOff"));
            Assert.NotEqual(colour("RelayOn"), colour("RelayUnknown"));
            // Each entry is a resource base name, a colon and comma-separated keys. Names get the
            // "BraraVia." prefix; keys ending in Icon must load as Icon and the rest as Image.
            var keys = new[]
            {
                "ResourceImage:_UserImage,photo,COMRoot,COMOpen,COMClose,BoardNorm,BoardDisable", "Properties.Resources:dzghp_bg",
                "ApplicationForms.FileDownAndCopyForm:$this.Icon", "ApplicationForms.COMDeviceManageForm:$this.Icon",
                "ApplicationForms.ManualTaskForm_Query:$this.Icon", "ApplicationForms.HARFSRecordQueryForm:toolStripButton2.Image,$this.Icon",
                "ApplicationForms.HARFSReportForm_ELSALOR:mPrintPreviewDialog.Icon,mLoadingGif.AnimationImage,$this.Icon",
                "ApplicationForms.FileUploadForm:tsButtonTaskEdit.Image,tsButtonStart.Image,tsDropDownButton_qSet.Image,tsButtonStop.Image,tsButtonReload.Image,tsButtonClear.Image",
            };
            foreach (string entry in keys)
            {
                string[] parts = entry.Split(':');
                var rm = new ResourceManager("BraraVia." + parts[0], asm);
                foreach (string key in parts[1].Split(','))
                {
                    Assert.IsAssignableFrom(key.EndsWith("Icon") ? typeof(Icon) : typeof(Image), rm.GetObject(key));
                }
            }
        }

        [Fact]
        public void ImageHelper_GivesBgrRowsAndProportionalThumbnail()
        {
            using (var bmp = new Bitmap(2, 1))
            {
                bmp.SetPixel(0, 0, Color.FromArgb(255, 10, 20, 30));
                bmp.SetPixel(1, 0, Color.FromArgb(255, 40, 50, 60));
                // Pixels come out in B, G, R order with no padding for this two-pixel row, so
                // (R10, G20, B30) gives 30, 20, 10.
                Assert.Equal(new byte[] { 30, 20, 10, 60, 50, 40 }, ImageHelper.ImageToBRGBytes(bmp));
            }
            using (var bmp = new Bitmap(300, 150))
            {
                // Zooming to 100 keeps the 2:1 aspect ratio, so 300×150 becomes 100×50.
                Image thumb = ImageHelper.ImageZoom(bmp, 100);
                Assert.Equal(new Size(100, 50), thumb.Size);
                // The bytes must decode back into an image of the same size.
                using (var decoded = Image.FromStream(new MemoryStream(ImageHelper.ImageToBytes(thumb))))
                {
                    Assert.Equal(new Size(100, 50), decoded.Size);
                }
            }
        }
    }
}
