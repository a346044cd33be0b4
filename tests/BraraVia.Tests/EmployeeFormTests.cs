/*
 * Drives the employee add, spreadsheet import, duty permission preset and employee selection
 * forms. It checks what they write to the main database and, through TestDb.StationIP, to a
 * station's own database. ModalDialogs.Answer is called before a click to supply replies for the
 * dialogs that click opens. ModalDialogs.Seen lists the message boxes shown, as type and title.
 * Each test starts from reset databases: two stations under one office, an admin with full-line
 * range, and a 收费员 preset granting P1001 and P2004.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Xunit;
using BIMS_DBA.Model;
using BIMS_RuntimeObject;
using BraraVia.ApplicationForms;
using static BraraVia.Tests.FormDriver;

namespace BraraVia.Tests
{
    /// <summary>
    /// 员工的添加、导入、职务权限预设与人员选择（Xvfb 下操作窗体；一站的库在所站库服务器 127.0.0.2，二站即本机 127.0.0.1）
    /// </summary>
    public class EmployeeFormTests
    {
        public EmployeeFormTests()
        {
            TestDb.Reset();
            TestDb.ResetStation();
            TestDb.Execute("INSERT INTO stationinfo VALUES('一站','127.0.0.2'),('二站','127.0.0.1'); INSERT INTO management VALUES('一处','一站;二站;');"
                + "INSERT INTO permissionpreset(Duty,PermitRange,P1001,P2004) VALUES('收费员','0',1,1)");
            ConfigManager.WorkID = "admin";
            ConfigManager.PermitRange = ConfigManager.PermitRangeClass.全线;
        }

        /// <summary>
        /// Saves a blank 8×8 bitmap to a new temp .png file and returns its path.
        /// </summary>
        private static string Photo()
        {
            string file = TempFile(".png");
            using (var bmp = new Bitmap(8, 8))
                bmp.Save(file);
            return file;
        }

        /// <summary>
        /// The first form adds E1 with the 收费员 duty, and the expected row has PermitRange 0 and
        /// IfCheck 1. The password is expected to equal the work ID, and P1001 and P2004 come from
        /// the preset while P1002 stays 0. The stored photo must match the file's length, and an
        /// empty check_E1 table must exist. Because E1 is in 一站, the same employee, permission and
        /// empty table are expected on the station database too, with just one success message
        /// shown.
        /// </summary>
        [Fact]
        public void EmployeeAddForm_AddsWithDutyPermissionsPhotoAndTable_RefusesExistingIDAndEmptyName()
        {
            string photo = Photo();
            using (var form = new EmployeeAddForm())
            {
                form.Show();
                Get<TextBox>(form, "tbxWorkID").Text = "E1";
                Get<TextBox>(form, "tbxName").Text = "王小明";
                Get<ComboBox>(form, "cbBoxEMGender").Text = "男";
                Get<ComboBox>(form, "cbBoxEMStation").SelectedItem = "一站";
                Get<ComboBox>(form, "cbBoxEMDuty").SelectedItem = "收费员";
                // The photo is held open with read-only sharing, so the upload must read it while
                // another handle is open.
                using (File.Open(photo, FileMode.Open, FileAccess.Read, FileShare.Read))     //照片正在别的程序中打开着
                {
                    ModalDialogs.Answer(FileName(photo));
                    Click(form, "btnUploadImg_Click");
                }
                Assert.NotNull(Get<PictureBox>(form, "pictureBox1").Image);

                ModalDialogs.Answer(ModalDialogs.OK);
                Click(form, "btn_ok_Click");
                Assert.Equal("E1|王小明|一站|收费员|0|1", TestDb.Scalar("SELECT CONCAT_WS('|',WorkID,WorkName,Station,Duty,PermitRange,IfCheck) FROM employeedetails WHERE WorkID='E1'"));
                Assert.Equal(1, BIMS_DBA.BLL.PermissionBLL.CheckLogin("E1", "E1").Rows.Count);     //密码默认为工号
                Assert.Equal("1,0,1", TestDb.Scalar("SELECT CONCAT_WS(',',P1001,P1002,P2004) FROM permissiondistribution WHERE WorkID='E1'"));
                Assert.Equal(new FileInfo(photo).Length, Convert.ToInt64(TestDb.Scalar("SELECT LENGTH(ImgDATA) FROM employeephoto WHERE WorkID='E1'")));
                Assert.Equal(0L, TestDb.Scalar("SELECT COUNT(*) FROM check_E1"));
                Assert.Equal("E1|王小明|一站,1", TestDb.Scalar("SELECT CONCAT_WS('|',WorkID,WorkName,Station) FROM employeedetails WHERE WorkID='E1'", TestDb.StationIP)
                    + "," + TestDb.Scalar("SELECT P2004 FROM permissiondistribution WHERE WorkID='E1'", TestDb.StationIP));
                Assert.Equal(0L, TestDb.Scalar("SELECT COUNT(*) FROM check_E1", TestDb.StationIP));
                Assert.Equal(new[] { "MessageBoxForm:成功提示" }, ModalDialogs.Seen);
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            // A second form tries the existing ID E1 and then E2 with an empty name. Each refusal
            // is answered with OK, and nothing new is written, not even to failedsql.
            using (var form = new EmployeeAddForm())
            {
                form.Show();
                Get<TextBox>(form, "tbxWorkID").Text = "E1";
                Get<TextBox>(form, "tbxName").Text = "王小明";
                Get<ComboBox>(form, "cbBoxEMStation").SelectedItem = "一站";
                ModalDialogs.Answer(ModalDialogs.OK);
                Click(form, "btn_ok_Click");                      //工号已存在
                Get<TextBox>(form, "tbxWorkID").Text = "E2";
                Get<TextBox>(form, "tbxName").Text = "";
                ModalDialogs.Answer(ModalDialogs.OK);
                Click(form, "btn_ok_Click");                      //未填姓名
                Assert.Equal(1L, TestDb.Scalar("SELECT COUNT(*) FROM employeedetails WHERE WorkID LIKE 'E%'"));
                Assert.Equal(0L, TestDb.Scalar("SELECT COUNT(*) FROM failedsql"));
            }

            //所站管理员只能为本站添加员工
            TestDb.Execute("INSERT INTO employeedetails(WorkID,Management,Station) VALUES('S1','一处','二站')");
            ConfigManager.WorkID = "S1";
            ConfigManager.PermitRange = ConfigManager.PermitRangeClass.Station;
            using (var form = new EmployeeAddForm())
            {
                form.Show();
                Assert.Equal(new object[] { "二站" }, Get<ComboBox>(form, "cbBoxEMStation").Items.Cast<object>());
            }
        }

        /// <summary>
        /// Copies the template workbook and writes three data rows below its header row, in
        /// template column order with the photo path last. The grid shows all three rows, but the
        /// one with an empty first column ends as 导入失败. The expected result stores Lily Lee as
        /// LilyLee and keeps a card binding and a photo only for E1. Both imported employees get
        /// the preset's P2004 and a check table.
        /// </summary>
        [Fact]
        public void EmployeeLoadIn_ImportsTemplateRowsWithCardAndPhoto()
        {
            string photo = Photo(), file = TempFile(".xlsx");
            IWorkbook book;
            using (var fs = File.OpenRead(ConfigManager.m_employeesImport_TemplateFile_xlsx))
                book = new XSSFWorkbook(fs);
            string[][] rows = { new[] { "公司", "一处", "一站", "一班", "E1", "王小明", "C001", "男", "收费员", "138", photo },
                                new[] { "公司", "一处", "二站", "二班", "E2", "Lily Lee", "", "女", "收费员", "139", "" },
                                new[] { "", "一处", "二站", "二班", "E3", "张小三", "", "男", "收费员", "137", "" } };    //公司为空的行不导入
            for (int r = 0; r < rows.Length; r++)
            {
                IRow row = book.GetSheetAt(0).CreateRow(r + 1);
                for (int c = 0; c < rows[r].Length; c++)
                    row.CreateCell(c).SetCellValue(rows[r][c]);
            }
            using (var fs = File.Create(file))
                book.Write(fs);

            using (var form = new HARFSEmployeeLoadIn())
            {
                form.Show();
                ModalDialogs.Answer(FileName(file));
                Click(form, "btn_Scan_Click");
                var grid = Get<DataGridView>(form, "dgvStockOut");
                Assert.Equal(3, grid.RowCount);
                using (File.Open(photo, FileMode.Open, FileAccess.Read, FileShare.Read))     //照片正在别的程序中打开着
                using (ModalDialogs.Answer(Yes, ModalDialogs.OK, ModalDialogs.OK))
                    Click(form, "btn_Import_Click");
                Assert.Equal(new[] { "MessageBoxForm:操作提示", "MessageBoxForm:操作提示" }, ModalDialogs.Seen);
                Assert.Equal(new[] { "导入成功", "导入成功", "导入失败" }, grid.Rows.Cast<DataGridViewRow>().Select(x => x.Cells["col_status"].Value));
            }
            Assert.Equal("E1|王小明|一站|0|1,E2|LilyLee|二站|0|1", TestDb.Scalar("SELECT GROUP_CONCAT(CONCAT_WS('|',WorkID,WorkName,Station,PermitRange,IfCheck) ORDER BY WorkID) FROM employeedetails WHERE WorkID LIKE 'E%'"));
            Assert.Equal("C001|E1|一站", TestDb.Scalar("SELECT GROUP_CONCAT(CONCAT_WS('|',CodeID,WorkID,Station)) FROM idbinding"));
            Assert.Equal("E1", TestDb.Scalar("SELECT GROUP_CONCAT(WorkID) FROM employeephoto"));
            Assert.Equal(2L, TestDb.Scalar("SELECT COUNT(*) FROM permissiondistribution WHERE P2004=1 AND WorkID LIKE 'E%'"));
            Assert.Equal(2L, TestDb.Scalar("SELECT COUNT(*) FROM information_schema.TABLES WHERE TABLE_SCHEMA=DATABASE() AND TABLE_NAME IN ('check_E1','check_E2')"));
        }

        /// <summary>
        /// Picking a duty loads its preset: 收费员 ticks login and query, while 班长 has no preset and
        /// ticks neither. Ticking the company-admin box while station admin is ticked brings a
        /// message, answered OK, and the box is cleared again. The saved 班长 preset is expected to
        /// have PermitRange 1, P1001 and P1003 set, and P1002 and P1005 clear. P1004 must read 1
        /// through PermissionBLL.
        /// </summary>
        [Fact]
        public void PermissionPreSet_SavesTheDutysPresetAndAllowsOneAdminKind()
        {
            TestDb.Execute("INSERT INTO employeedetails(WorkID,Duty) VALUES('E1','班长')");
            using (var form = new PermissionPreSetForm())
            {
                form.Show();
                Get<ComboBox>(form, "cb_Duty").SelectedItem = "收费员";
                Assert.True(Get<CheckBox>(form, "ck_login").Checked && Get<CheckBox>(form, "ck_query").Checked);
                Get<ComboBox>(form, "cb_Duty").SelectedItem = "班长";
                Assert.False(Get<CheckBox>(form, "ck_login").Checked || Get<CheckBox>(form, "ck_query").Checked);
                Get<CheckBox>(form, "ck_login").Checked = true;
                Get<CheckBox>(form, "ck_manualchecktake").Checked = true;
                Get<CheckBox>(form, "ck_stationadmin").Checked = true;
                ModalDialogs.Answer(ModalDialogs.OK);
                Get<CheckBox>(form, "ck_companyadmin").Checked = true;       //不能同时为两种管理员
                Assert.False(Get<CheckBox>(form, "ck_companyadmin").Checked);
                ModalDialogs.Answer(ModalDialogs.OK);
                Click(form, "btn_submit_Click");
            }
            Assert.Equal("1|1|0|1|0", TestDb.Scalar("SELECT CONCAT_WS('|',PermitRange,P1001,P1002,P1003,P1005) FROM permissionpreset WHERE Duty='班长'"));
            Assert.Equal(1, ((NDBRecord_PermissionPreSet)BIMS_DBA.BLL.PermissionBLL.SelectPermissionPreSet("班长")).P1004);
        }

        /// <summary>
        /// uiSelectType 0 lists the three employees with IfCheck 1 across both stations, then only
        /// 一站's after filtering. E1 counts as checked because a manualchecktask row holds E1 joined
        /// to the form's cCode by an underscore, and ticking cb_ifchecked leaves only the unchecked
        /// E3. With uiSelectType 1, C1, the only employee with P1005 set, is the single selection
        /// after OK.
        /// </summary>
        [Fact]
        public void SelectEmployee_ListsExamineesAndCheckersOfAStation()
        {
            TestDb.Execute("INSERT INTO employeedetails(WorkID,WorkName,Station,IfCheck) VALUES('E1','甲','一站','1'),('E2','乙','二站','1'),('E3','丙','一站','1'),('C1','丁','一站','0');"
                + "INSERT INTO permissiondistribution(WorkID,P1005) VALUES('C1',1),('E1',0); INSERT INTO manualchecktask(WorkID,cCode) VALUES('E1','E1_20260301')");
            using (var form = new SelectEmployeeForm { uiSelectType = 0, cCode = "20260301" })
            {
                form.Show();
                var list = Get<ListView>(form, "listViewCheckerInfo");
                Assert.Equal(3, list.Items.Count);
                Get<ComboBox>(form, "btn_selectstation").SelectedItem = "一站";
                Assert.Equal(new[] { "E1 已抽查", "E3 未抽查" }, list.Items.Cast<ListViewItem>().Select(x => x.SubItems[1].Text + " " + x.SubItems[5].Text).OrderBy(x => x));
                Get<CheckBox>(form, "cb_ifchecked").Checked = true;
                Assert.Equal("E3", list.Items.Cast<ListViewItem>().Single().SubItems[1].Text);
            }
            using (var form = new SelectEmployeeForm { uiSelectType = 1 })
            {
                form.Show();
                Click(form, "buttonOK_Click");
                Assert.Equal("C1", ((NDBRecord_EmployeeDetails)form.SelectList.Single()).WorkID);
                Assert.Equal("请选择稽查人员", form.Text);
            }
        }
    }
}
