/*
 * Drives the main query window and the login form against a freshly reset test database, checking
 * that employee, card, company-info, station and server-monitor actions change both the tables and
 * the visible controls. The constructor seeds one management office with two stations and three
 * employees who share one password hash; only 3001 and 3002 get P1001. Each test opens the form
 * through Open or Login, registers answers for the modal dialogs it expects, then invokes event
 * handlers by name. Dispose releases whatever form the test left open.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NPOI.XSSF.UserModel;
using Xunit;
using BIMS_RuntimeObject;
using BraraVia.ApplicationForms;
using static BraraVia.Tests.FormDriver;

namespace BraraVia.Tests
{
    /// <summary>
    /// 登录与主窗口的员工、卡号、公司信息、服务端监控页（Xvfb 下驱动窗口，测试库）
    /// </summary>
    public class MainWindowTests : IDisposable
    {
        /// <summary>
        /// Set by Open or directly by a test; it stays null in tests that only use the login form,
        /// which is why Dispose checks it.
        /// </summary>
        private HARFSRecordQueryForm form;
        private const string Pw = "nDQ5E9ut3mPgzUPhGdjgfW8fqCqEUe7nPMoakzD6z/EGHmzbgetlwjOqH3MK8BtZ";     //密码 pw 的存储形式（加盐哈希）

        public MainWindowTests()
        {
            // xUnit builds a new instance for each Fact, so the reset and seed run before every
            // test and no test sees another's rows.
            TestDb.Reset();
            //一站可访问（本机），二站的IP不通
            TestDb.Execute("INSERT INTO management VALUES('一处','一站;二站;'); INSERT INTO stationinfo VALUES('一站','127.0.0.1'),('二站','127.0.0.3');"
                + "INSERT INTO employeedetails(WorkID,WorkName,Password,Gender,Management,Station,Duty,Class,PermitRange) VALUES"
                + "('3001','张三','" + Pw + "','男','一处','一站','收费员','一班',0),('3002','李四','" + Pw + "','女','一处','二站','收费员','二班',0),('3003','张五','" + Pw + "','男','一处','一站','收费员','一班',0);"
                + "INSERT INTO permissiondistribution(WorkID,P1001) VALUES('3001',1),('3002',1),('3003',0)");
        }

        public void Dispose()
        {
            if (null != form)
                form.Dispose();
        }

        /// <summary>
        /// Calls a non-public method by reflection with FormDriver's Any; a misspelled name makes
        /// GetMethod return null and the Invoke line throw. Grid handlers are called with a null
        /// sender and hand-built cell event args.
        /// </summary>
        private static void Call(object target, string method, params object[] args)
        {
            target.GetType().GetMethod(method, Any).Invoke(target, args);
        }

        /// <summary>
        /// 以管理员（或给定权限范围）的会话打开主窗口
        /// </summary>
        private void Open(ConfigManager.PermitRangeClass range = ConfigManager.PermitRangeClass.全线)
        {
            // The session is filled before the form is constructed and shown, so the form starts
            // with the admin identity and the chosen range; Login_Status false differs from the
            // true state a real Login leaves.
            ConfigManager.WorkID = "admin";
            ConfigManager.WorkName = "管理员";
            ConfigManager.PermitRange = range;
            ConfigManager.Login_Status = false;
            form = new HARFSRecordQueryForm();
            form.Show();
        }

        private void ShowTab(string page)
        {
            // Setting SelectedTab lets the form's own tab handling run, so a page the session may
            // not see is expected to fall back to index 0, as the gating tests assert.
            Get<TabControl>(form, "tabControlMain").SelectedTab = Get<TabPage>(form, page);
        }

        private void SelectEmployee(string workID)
        {
            ComboBox workIDs = Get<ComboBox>(form, "cbBoxEMWorkID");
            // IndexOf returns -1 for an absent work ID, which clears the selection instead of
            // throwing.
            workIDs.SelectedIndex = workIDs.Items.IndexOf(workID);
        }

        private static DialogResult Login(string workID, string password)
        {
            // The login form is never shown; the submit handler runs directly and DialogResult is
            // read before the using block disposes the form.
            using (LoginForm login = new LoginForm())
            {
                Get<TextBox>(login, "tbxWorkID").Text = workID;
                Get<TextBox>(login, "tbxPassword").Text = password;
                Click(login, "btn_submit_Click");
                return login.DialogResult;
            }
        }

        private static long Count(string sql)
        {
            // The argument is a table name, optionally followed by a WHERE clause, appended after
            // FROM; Convert.ToInt64 accepts whichever numeric type Scalar returns.
            return Convert.ToInt64(TestDb.Scalar("SELECT COUNT(*) FROM " + sql));
        }

        [Fact]
        public void Login_NeedsPasswordAndLoginRight_ThenFillsSession()
        {
            // Company and PermitRange 1 are set so the session fields filled by login can be
            // checked; range 1 is expected to come back as PermitRangeClass.Station.
            TestDb.Execute("UPDATE employeedetails SET Company='某公司',PermitRange=1 WHERE WorkID='3001'");
            ModalDialogs.Answer(ModalDialogs.OK);
            // Both a wrong password and a missing login right leave DialogResult at None, so the
            // form stays open.
            Assert.Equal(DialogResult.None, Login("3001", "wrong"));
            ModalDialogs.Answer(ModalDialogs.OK);
            Assert.Equal(DialogResult.None, Login("3003", "pw"));     //没有“允许登录”权限
            Assert.Equal(new[] { "MessageBoxForm:登录失败" }, ModalDialogs.Seen);

            // The same password pw succeeds for 3001, whose seeded P1001 is 1.
            Assert.Equal(DialogResult.OK, Login("3001", "pw"));
            Assert.Equal("张三", ConfigManager.WorkName);
            Assert.Equal("一站", ConfigManager.Station);
            Assert.Equal("一处", ConfigManager.Management);
            Assert.Equal("某公司", ConfigManager.CompanyName);
            Assert.Equal(ConfigManager.PermitRangeClass.Station, ConfigManager.PermitRange);
            Assert.True(ConfigManager.Login_Status);
        }

        [Fact]
        public void EmployeeList_RefreshesByStationAndSearchesByName()
        {
            Open();
            ShowTab("tabPageEmployeeInfoManager");
            Assert.Equal(4, Get<ListView>(form, "listViewEmployeeInfo").Items.Count);
            Assert.Equal("员工信息列表-共4条记录", Get<GroupBox>(form, "groupBoxEmployeeListView").Text);

            // Filtering by 一站 keeps 3001 and 3003, the two employees seeded at that station, so
            // the count drops to 2.
            Get<ComboBox>(form, "btn_selectstation1").Text = "一站";
            Click(form, "btUpdateEmployeeList_Click");
            Assert.Equal(2, Get<ListView>(form, "listViewEmployeeInfo").Items.Count);

            Get<RadioButton>(form, "radioBTQueryEmployeeByName").Checked = true;
            // A name search for 五 matches only 张五; the hit also fills the detail controls, as the
            // work ID and class assertions show.
            Get<TextBox>(form, "txBoxQueryEmployeeConfig").Text = "五";
            Click(form, "btGotoQueryEmployee_Click");
            // SubItems[4] holds the work ID in this list.
            Assert.Equal("3003", Get<ListView>(form, "listViewEmployeeInfo").Items[0].SubItems[4].Text);
            Assert.Equal("3003", Get<ComboBox>(form, "cbBoxEMWorkID").Text);
            Assert.Equal("一班", Get<TextBox>(form, "tbx_class").Text);

            Get<ComboBox>(form, "cbBoxEMName").Text = "张三";          //姓名与工号联动
            Assert.Equal("3001", Get<ComboBox>(form, "cbBoxEMWorkID").Text);
        }

        [Fact]
        public void DeleteEmployee_RemovesRowsAndKeepsSqlOfUnreachableStation()
        {
            // One card bound at each station, so deleting an employee must also clear idbinding.
            TestDb.Execute("INSERT INTO idbinding VALUES('C1','3001','一站'),('C2','3002','二站')");
            Open();
            ShowTab("tabPageEmployeeInfoManager");
            SelectEmployee("3001");
            ModalDialogs.Answer(ModalDialogs.OK);
            // The single OK answers the delete confirmation; afterwards all three tables lose 3001
            // and the list shrinks from 4 to 3 rows.
            Click(form, "btDelEmployee_Click");
            Assert.Equal(0, Count("employeedetails WHERE WorkID='3001'") + Count("permissiondistribution WHERE WorkID='3001'") + Count("idbinding WHERE WorkID='3001'"));
            Assert.Equal(3, Get<ListView>(form, "listViewEmployeeInfo").Items.Count);

            SelectEmployee("3002");
            ModalDialogs.Answer(ModalDialogs.OK, ModalDialogs.OK);  //确认删除，所站网络中断
            Click(form, "btDelEmployee_Click");
            Assert.Equal(0, Count("employeedetails WHERE WorkID='3002'"));
            Assert.Equal("127.0.0.3", TestDb.Scalar("SELECT Sql_IP FROM failedsql WHERE Sql_StrDetail LIKE 'DELETE FROM employeedetails WHERE WorkID=''3002''%'"));
        }

        [Fact]
        public void EmployeeDetails_EditedFieldsAreSaved()
        {
            Open();
            ShowTab("tabPageEmployeeInfoManager");
            SelectEmployee("3001");
            Get<TextBox>(form, "txBoxEMEmail").Text = "13800000000";
            Get<TextBox>(form, "tbx_class").Text = "三班";
            Get<ComboBox>(form, "cbBoxEMGender").Text = "女";
            ModalDialogs.Answer(ModalDialogs.OK);
            Click(form, "btn_DetailInfo_Click");
            // Three fields are joined into one string so a single query checks email, class and
            // gender together.
            Assert.Equal("13800000000/三班/女", TestDb.Scalar("SELECT CONCAT(Email,'/',Class,'/',Gender) FROM employeedetails WHERE WorkID='3001'"));
            // Items["3001"] looks the row up by its key, so list items are keyed by work ID;
            // SubItems[3] shows the class.
            Assert.Equal("三班", Get<ListView>(form, "listViewEmployeeInfo").Items["3001"].SubItems[3].Text);
        }

        [Fact]
        public void EmployeePermission_EditedInPresetLayoutAndSaved()
        {
            Open();
            ShowTab("tabPageEmployeeInfoManager");
            SelectEmployee("3001");
            // The callback drives PermissionPreSetForm itself, checking two boxes and submitting;
            // the trailing OK answers the message that follows.
            ModalDialogs.Answer(f =>
            {
                Get<CheckBox>(f, "ck_companyadmin").Checked = true;
                Get<CheckBox>(f, "ck_query").Checked = true;
                Get<Button>(f, "btn_submit").PerformClick();
            }, ModalDialogs.OK);
            Click(form, "btn_QuanXianSheZhi_Click");
            Assert.Equal("PermissionPreSetForm:权限设置", ModalDialogs.Seen[0]);
            // P1001 keeps its seeded 1, P1002 and P2004 become 1 and P2001 stays 0, giving
            // 1/1/1/0.
            Assert.Equal("1/1/1/0", TestDb.Scalar("SELECT CONCAT(P1001,'/',P1002,'/',P2004,'/',P2001) FROM permissiondistribution WHERE WorkID='3001'"));
            Assert.Equal(2, Convert.ToInt32(TestDb.Scalar("SELECT PermitRange FROM employeedetails WHERE WorkID='3001'")));   //公司管理员
        }

        [Fact]
        public void ManagementOffice_SavedWithCheckedStations()
        {
            Open();
            // Stays -1 unless the dialog callback runs, so a dialog that never opens fails the
            // assertion below.
            int checkedOfExisting = -1;
            ModalDialogs.Answer(f =>
            {
                // Picking the existing office first lets the callback count its pre-checked
                // stations; switching to the new name 二处 then checks only 二站.
                Get<ComboBox>(f, "cbx_Management").Text = "一处";
                CheckedListBox stations = Get<CheckedListBox>(f, "clb_Station");
                checkedOfExisting = stations.CheckedItems.Count;
                Get<ComboBox>(f, "cbx_Management").Text = "二处";
                stations.SetItemChecked(stations.Items.IndexOf("二站"), true);
                Get<Button>(f, "btn_submit").PerformClick();
            }, ModalDialogs.OK);
            Click(form, "btn_ManagentSet_Click");
            Assert.Equal(2, checkedOfExisting);     //已有管理处的所站已勾选
            // The saved list keeps the trailing-semicolon format of the seeded '一站;二站;'.
            Assert.Equal("二站;", TestDb.Scalar("SELECT StationList FROM management WHERE ManageName='二处'"));
            Assert.Contains("二处", Get<ComboBox>(form, "btn_selectmanagement1").Items.Cast<object>());
        }

        [Fact]
        public void StationInfo_ImportedFromXlsx()
        {
            // The database name in the file name gives each test database its own spreadsheet.
            string file = Path.Combine(Path.GetTempPath(), "stations_" + TestDb.DBName + ".xlsx");
            XSSFWorkbook book = new XSSFWorkbook();
            var sheet = book.CreateSheet("所站");
            // A header row, one row with a valid IP and one without; only 三站 is expected to be
            // imported.
            string[][] rows = { new[] { "所站", "IP" }, new[] { "三站", "127.0.0.3" }, new[] { "四站", "不是IP" } };
            for (int i = 0; i < rows.Length; i++)
                for (int j = 0; j < 2; j++)
                    (sheet.GetRow(i) ?? sheet.CreateRow(i)).CreateCell(j).SetCellValue(rows[i][j]);
            using (FileStream fs = File.Create(file))
                book.Write(fs);

            Open();
            // FileName answers the open-file dialog with the spreadsheet path; OK answers the
            // message shown after import.
            ModalDialogs.Answer(FileName(file), ModalDialogs.OK);
            Click(form, "btnImportStationInfo_Click");
            Assert.Equal("127.0.0.3", TestDb.Scalar("SELECT StationIP FROM stationinfo WHERE StationName='三站'"));
            Assert.Equal(0, Count("stationinfo WHERE StationName='四站'"));
            Assert.Contains("三站", Get<ComboBox>(form, "btn_selectstation1").Items.Cast<object>());
        }

        [Fact]
        public void Card_BoundToWorkIDAndUnbound()
        {
            // A registered card with no binding, so it appears in the card list.
            TestDb.Execute("INSERT INTO carddetail(CardID,StationName,RegisterTime) VALUES('CARD1','一站',NOW())");
            Open();
            ShowTab("tabPageNewCardIDManager");
            Assert.Equal(1, Get<ListView>(form, "listViewCard").Items.Count);

            Get<TextBox>(form, "textBoxID_Card").Text = "CARD1";
            Get<ComboBox>(form, "comboBoxWorkID_Card").Text = "3001";
            ModalDialogs.Answer(ModalDialogs.OK);
            Click(form, "buttonBinding_Click");
            Assert.Equal("3001", TestDb.Scalar("SELECT WorkID FROM idbinding WHERE CodeID='CARD1'"));
            // Binding moves the card out of carddetail, leaving the unbound list empty.
            Assert.Equal(0, Count("carddetail"));
            Assert.Equal(0, Get<ListView>(form, "listViewCard").Items.Count);

            Get<TextBox>(form, "tbx_workid").Text = "3001";
            Click(form, "btn_querybindCard_Click");
            Assert.Equal("CARD1", Get<DataGridView>(form, "dataGridView1").Rows[0].Cells[0].Value);
            ModalDialogs.Answer(ModalDialogs.OK);
            // Column 2 of row 0 is the unbind cell; after unbinding the card returns to
            // carddetail.
            Call(form, "dataGridView1_CellContentClick", null, new DataGridViewCellEventArgs(2, 0));
            Assert.Equal(0, Count("idbinding"));
            Assert.Equal(1, Count("carddetail WHERE CardID='CARD1'"));  //解绑后重新成为未绑定卡

            //工号已没有员工信息的绑定也能解除
            TestDb.Execute("INSERT INTO idbinding VALUES('CARD9','9999','一站')");
            // A binding whose work ID 9999 has no employeedetails row.
            Get<TextBox>(form, "tbx_workid").Text = "9999";
            Click(form, "btn_querybindCard_Click");
            Call(form, "dataGridView1_CellContentClick", null, new DataGridViewCellEventArgs(2, 0));
            Assert.Equal(0, Count("idbinding"));
        }

        [Fact]
        public void WorkNumberCard_Submitted()
        {
            Open();
            ShowTab("tabPageCompanyInfo");
            Get<TextBox>(form, "tbx_companyName").Text = "某高速公司";
            Get<TextBox>(form, "tbx_monitorHotline").Text = "0551-12345678";
            Get<TextBox>(form, "tbx_ADText").Text = "文明服务";
            ModalDialogs.Answer(ModalDialogs.OK);
            // This is the main form's own submit handler, distinct from the login form's handler
            // of the same name.
            Click(form, "btn_submit_Click");
            Assert.Equal("某高速公司/0551-12345678/文明服务", TestDb.Scalar("SELECT CONCAT(CompanyName,'/',MonitorHotline,'/',ADContentText) FROM worknumbercard"));
        }

        [Fact]
        public void ServerMonitor_ListsStationLampsAndOpensScenes()
        {
            // The two flags 0 and 1 are expected to render as a green and a red lamp, so 0 means
            // normal here.
            TestDb.Execute("INSERT INTO servermonitor_station VALUES('一站','127.0.0.1',0,1,NOW())");
            Open();
            ShowTab("tabPageServerMonitor");
            DataGridViewRow row = Get<DataGridView>(form, "dataGridViewServerMonitor").Rows[0];
            Assert.Equal("一站", row.Cells[0].Value);
            // The lamp cell holds a bitmap; its top-left pixel is compared as ARGB because Color
            // equality would also compare names.
            Assert.Equal(Color.Green.ToArgb(), ((Bitmap)row.Cells[1].Value).GetPixel(0, 0).ToArgb());   //服务端软件正常
            Assert.Equal(Color.Red.ToArgb(), ((Bitmap)row.Cells[2].Value).GetPixel(0, 0).ToArgb());     //文件传输软件异常

            ModalDialogs.Answer(ModalDialogs.Cancel);
            // Column 4 opens the scene form, which the queued Cancel closes at once.
            Call(form, "dataGridViewServerMonitor_CellContentClick", null, new DataGridViewCellEventArgs(4, 0));
            Assert.StartsWith("ServerMonitorSceneForm", ModalDialogs.Seen[0]);
        }

        [Fact]
        public void Tabs_GatedForNoPermit()
        {
            // With NoPermit, opening the employee page shows a message that the queued OK answers.
            Open(ConfigManager.PermitRangeClass.NoPermit);
            ModalDialogs.Answer(ModalDialogs.OK);
            ShowTab("tabPageEmployeeInfoManager");
            // The tab falls back to index 0 and the employee list is never filled.
            Assert.Equal(0, Get<TabControl>(form, "tabControlMain").SelectedIndex);
            Assert.Equal(0, Get<ListView>(form, "listViewEmployeeInfo").Items.Count);
        }

        [Fact]
        public void Tabs_AndManualTaskButtons_FollowClientRights_AlsoAfterSwitchUser()
        {
            //3001：员工信息、微笑考核查询、卡号管理；3003：只有人工考核发布任务
            TestDb.Execute("UPDATE permissiondistribution SET P2003=1,P2004=1,PS003=1 WHERE WorkID='3001'; UPDATE permissiondistribution SET P1001=1,P1004=1 WHERE WorkID='3003'");
            // The session comes from a real login, and the form is built directly because Open
            // would overwrite it with the admin identity.
            Assert.Equal(DialogResult.OK, Login("3001", "pw"));
            form = new HARFSRecordQueryForm();
            form.Show();
            TabControl tabs = Get<TabControl>(form, "tabControlMain");
            foreach (string page in new[] { "tabPageManualAssess", "tabPageMultiAssess" })
            {
                // Each refused page raises one 操作提示 box, answered by its own OK.
                ModalDialogs.Answer(ModalDialogs.OK);
                ShowTab(page);
                Assert.Equal(new[] { "MessageBoxForm:操作提示" }, ModalDialogs.Seen);
                Assert.Equal(0, tabs.SelectedIndex);
            }
            ShowTab("tabPageHARFSRecordQuery");
            Assert.Equal("tabPageHARFSRecordQuery", tabs.SelectedTab.Name);
            ShowTab("tabPageNewCardIDManager");
            Assert.Equal("tabPageNewCardIDManager", tabs.SelectedTab.Name);

            // The callback fills in and submits the login form that switching users opens.
            ModalDialogs.Answer(f =>
            {
                Get<TextBox>(f, "tbxWorkID").Text = "3003";
                Get<TextBox>(f, "tbxPassword").Text = "pw";
                Click(f, "btn_submit_Click");
            });
            Click(form, "toolStripButton2_Click");      //切换用户
            // After switching to 3003 the card page is gone, so the selection is back at index 0.
            Assert.Equal(0, tabs.SelectedIndex);        //卡号管理页不再显示
            ShowTab("tabPageManualAssess");
            Assert.Equal("tabPageManualAssess", tabs.SelectedTab.Name);
            // 3003's rights allow posting a manual task but keep the report button disabled and
            // Column10 hidden.
            Assert.True(Get<Button>(form, "buttonPostManualTask").Enabled);
            Assert.False(Get<Button>(form, "btManualCheckReport").Enabled);
            Assert.False(Get<DataGridViewColumn>(form, "Column10").Visible);
        }
    }
}
