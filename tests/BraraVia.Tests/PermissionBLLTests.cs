/*
 * Checks PermissionBLL's static calls against a test database that TestDb.Reset clears before
 * every fact, so each fact starts from the same tables, which already hold an admin employee that
 * the list and login assertions count. Each fact stores data through one BLL call and reads it
 * back through another. Where the stored form itself matters, such as password hashes, blob
 * lengths or SQL text, it reads back through TestDb.Scalar instead, and TestDb.Execute seeds rows
 * the BLL only reads. The facts cover employees and login, card bindings and images, permission
 * presets, stations and management regions, failed SQL and notes, per-employee assessment tables
 * and server monitor paging, and BadConn drives the failure returns.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using Xunit;
using BIMS_DBA.BLL;
using BIMS_DBA.DAL;
using BIMS_DBA.Helper;
using BIMS_DBA.Model;

namespace BraraVia.Tests
{
    public class PermissionBLLTests
    {
        /// <summary>
        /// Names a database the tests expect to be absent; passing it as the connection argument
        /// shows station lookups and ID binding reporting failure through empty, null or false
        /// results instead of throwing.
        /// </summary>
        private const string BadConn = "Server=127.0.0.1;Database=bims_no_such_db;Uid=bims;Pwd=bims;";

        public PermissionBLLTests()
        {
            // xUnit builds a new instance for each fact, so this reset runs before every test and
            // no fact depends on rows left by another.
            TestDb.Reset();
        }

        private static NDBRecord_EmployeeDetails Emp(string workID, string station, string duty, string cls, string ifCheck)
        {
            // WorkName is derived from the work ID, for example 员工1002, which the login row check
            // relies on; Password is not set here, so these employees log in with their work ID.
            return new NDBRecord_EmployeeDetails { WorkID = workID, WorkName = "员工" + workID, Station = station, Duty = duty, Class = cls, IfCheck = ifCheck, CreateTime = DateTime.Now };
        }

        private static string[] WorkIDs(System.Collections.Generic.List<NDBRecord_Model> list)
        {
            return list.Select(x => ((NDBRecord_EmployeeDetails)x).WorkID).ToArray();
        }

        [Fact]
        public void Employees_InsertQueryListsAndLogin()
        {
            Assert.True(PermissionBLL.InsertEmployeeDetails(Emp("1001", "一站", "收费员", "一班", "1"), ""));
            var e2 = Emp("1002", "二站", "稽查员", "二班", "0");
            e2.Password = "pw";
            Assert.True(PermissionBLL.InsertEmployeeDetails(e2, null));
            // Inserting the same WorkID 1002 a second time returns false instead of adding a
            // second employee.
            Assert.False(PermissionBLL.InsertEmployeeDetails(e2, null));
            Assert.True(PermissionBLL.InsertPermission(new NDBRecord_PermissionDistribution { WorkID = "1002", P1005 = 1 }, ""));

            // Filtering by 一站 matches only 1001; the unfiltered query below returns 3 rows, the
            // two inserted employees plus the reset's admin.
            DataTable one = PermissionBLL.SelectEmployeeBaseInfo(new NDBQuery_HARFSObjectBaseInfo { Station = "一站" }, "");
            Assert.Equal("1001", Assert.Single(one.Rows.Cast<DataRow>())["WorkID"]);
            Assert.Equal(3, PermissionBLL.SelectEmployeeBaseInfo(new NDBQuery_HARFSObjectBaseInfo(), "").Rows.Count);
            Assert.Equal("二站", ((NDBRecord_EmployeeDetails)PermissionBLL.SelectEmployeeDetails("1002")).Station);
            e2.Email = "li@mail.cn";   //字符串常量中的 @ 不是参数
            Assert.True(PermissionBLL.UpdateEmployeeDetails(e2, ""));
            Assert.Equal("li@mail.cn", ((NDBRecord_EmployeeDetails)PermissionBLL.SelectEmployeeDetails("1002")).Email);
            Assert.Null(PermissionBLL.SelectEmployeeDetails("9999"));
            Assert.True(PermissionBLL.SelectEmployeeWorkID("1001", ""));
            Assert.False(PermissionBLL.SelectEmployeeWorkID("9999", ""));

            // Of the inserted employees only 1001 has IfCheck 1, so the checked list holds just
            // 1001 and is empty for 二站, while SelectEmployeeDetailsCheck returns the others, 1002
            // and admin, in that order.
            Assert.Equal(new[] { "1001" }, WorkIDs(PermissionBLL.SelectEmployeeDetailsChecked("")));
            Assert.Empty(PermissionBLL.SelectEmployeeDetailsChecked("二站"));
            Assert.Equal(new[] { "1002", "admin" }, WorkIDs(PermissionBLL.SelectEmployeeDetailsCheck("")));
            Assert.Equal(new[] { "1002" }, WorkIDs(PermissionBLL.SelectEmployeeDetailsCheck("二站")));
            Assert.Equal(new[] { "一班", "二班" }, PermissionBLL.SelectClassGroup("").OrderBy(x => x).ToArray());
            Assert.Contains("稽查员", PermissionBLL.SelectDuty(""));

            Assert.Equal(1, PermissionBLL.CheckLogin("1001", "1001").Rows.Count);   //密码为空时默认为工号
            // The login row has exactly two columns, work ID and name, so joining ItemArray gives
            // 1002|员工1002; the next line shows that once a password is set the work ID no longer
            // logs in.
            Assert.Equal("1002|员工1002", string.Join("|", PermissionBLL.CheckLogin("1002", "pw").Rows[0].ItemArray));
            Assert.Equal(0, PermissionBLL.CheckLogin("1002", "1002").Rows.Count);
            Assert.Equal(1, PermissionBLL.CheckLogin("admin", "admin").Rows.Count);   //初始管理员
            //库中存的是加盐哈希：不是密码本身，相同密码的两行也不同
            Assert.Equal(0L, TestDb.Scalar("SELECT COUNT(*) FROM employeedetails WHERE Password IN ('pw','1001','admin') OR LENGTH(Password)<>64"));
            // 1003 gets no password and so logs in as 1003, while 1004 is given the password 1003
            // explicitly; both rows end up with the same plain password, yet the count below finds
            // two different stored values, so each hash carries its own salt.
            Assert.True(PermissionBLL.InsertEmployeeDetails(Emp("1003", "一站", "收费员", "一班", "1"), ""));
            e2.WorkID = "1004";
            e2.Password = "1003";
            Assert.True(PermissionBLL.InsertEmployeeDetails(e2, ""));
            Assert.Equal(2L, TestDb.Scalar("SELECT COUNT(DISTINCT Password) FROM employeedetails WHERE WorkID IN ('1003','1004')"));
        }

        [Fact]
        public void IDBinding_InsertUpdateSelectRemove()
        {
            Assert.True(PermissionBLL.InsertIDBinding("C1", "1001", "一站", ""));
            // Binding C1 a second time leaves one row for that card, now on 1002: the query below
            // returns 1002, and after the update work ID 1003 lists only C1 and C2 rather than two
            // C1 rows.
            Assert.True(PermissionBLL.InsertIDBinding("C1", "1002", "二站", ""));
            Assert.True(PermissionBLL.InsertIDBinding("C2", "1003", "二站", ""));
            Assert.Equal("1002", PermissionBLL.SelectIDBinding("C1", "", "").Rows[0]["WorkID"]);
            Assert.True(PermissionBLL.UpdateIDBinding("C1", "1003", ""));
            DataTable byWork = PermissionBLL.SelectIDBinding("", "1003", "");
            Assert.Equal(new[] { "C1", "C2" }, byWork.Rows.Cast<DataRow>().Select(r => (string)r["CodeID"]).OrderBy(x => x).ToArray());

            // The remove calls' results aren't checked; the counts that follow confirm them, 1 row
            // left after removing C1 and none after removing 1003's remaining card.
            PermissionBLL.RemoveIDBindingByCardID("C1", "");
            Assert.Equal(1, PermissionBLL.SelectIDBinding("", "", "").Rows.Count);
            PermissionBLL.RemoveIDBindingByWorkID("1003", "");
            Assert.Equal(0, PermissionBLL.SelectIDBinding("", "", "").Rows.Count);
        }

        [Fact]
        public void Cards_ListImageDeleteAndModifyTime()
        {
            TestDb.Execute("INSERT INTO carddetail VALUES('K1','一站',NULL,'2026-01-01 08:00:00',x'0102'),('K2','二站',NULL,'2026-01-02 08:00:00',NULL)");
            DataTable all = PermissionBLL.SelectEmployeeCardInfo(new NDBQuery_CARD(), "");
            // The unfiltered list comes back K2 then K1, matching the seeded timestamps newest
            // first.
            Assert.Equal(new[] { "K2", "K1" }, new ModelHandler<NDBRecord_CARD>().FillModel(all).Select(c => c.CardID).ToArray());
            Assert.Equal("K1", PermissionBLL.SelectEmployeeCardInfo(new NDBQuery_CARD { StationName = "一站" }, "").Rows.Cast<DataRow>().Single()["CardID"]);

            MemoryStream fs = null;
            PermissionBLL.DownloadImage("K1", ref fs, "");
            Assert.Equal(new byte[] { 1, 2 }, fs.ToArray());
            Assert.True(PermissionBLL.DeleteImage("K1", ""));
            // fs goes back to null first because DownloadImage takes it by ref and the stream from
            // the first download would otherwise still be there; it stays null once the image is
            // deleted.
            fs = null;
            PermissionBLL.DownloadImage("K1", ref fs, "");
            Assert.Null(fs);

            // Backdating every modifytime row lets the check below prove that deleting the card
            // wrote a fresh time, within the last minute, for the card table's entry.
            TestDb.Execute("UPDATE modifytime SET ModifyTime='2000-01-01'");
            // The card drops out of the list (2 rows to 1), but UpdateEmployeeCardInfo on K1 below
            // still returns true and the list goes back to 2, so the K1 row is kept rather than
            // deleted.
            Assert.True(PermissionBLL.DelEmployeeCardInfo(new NDBQuery_CARD { CardID = "K1" }, ""));
            Assert.Equal(1, PermissionBLL.SelectEmployeeCardInfo(new NDBQuery_CARD(), "").Rows.Count);
            DataRow[] rows = PermissionBLL.SelectModifyTime("").Select("TabName='" + ConnectionString.TABCardDetail + "'");
            Assert.True(Convert.ToDateTime(rows[0]["ModifyTime"].ToString()) > DateTime.Now.AddMinutes(-1));

            //解除绑定后卡号重新列出
            Assert.True(PermissionBLL.UpdateEmployeeCardInfo(new NDBRecord_CARD { CardID = "K1" }, ""));
            Assert.True(PermissionBLL.UpdateEmployeeCardInfo(new NDBRecord_CARD { CardID = "K2" }, ""));
            Assert.Equal(2, PermissionBLL.SelectEmployeeCardInfo(new NDBQuery_CARD(), "").Rows.Count);
        }

        [Fact]
        public void PermissionPreSets_DefaultUpsertAndDistribution()
        {
            var none = (NDBRecord_PermissionPreSet)PermissionBLL.SelectPermissionPreSet("无此职务");
            Assert.Equal("0", none.PermitRange);
            Assert.Equal(0, none.P1001 + none.PS010);

            Assert.True(PermissionBLL.InsertPermissionPreSet(new NDBRecord_PermissionPreSet { Duty = "站长", PermitRange = "1", P1002 = 1 }, ""));
            // A second insert for the same duty replaces the whole preset: P1002 falls back to 0
            // and PS010 becomes 1, so values are overwritten, not merged.
            Assert.True(PermissionBLL.InsertPermissionPreSet(new NDBRecord_PermissionPreSet { Duty = "站长", PermitRange = "11", PS010 = 1 }, ""));
            var set = (NDBRecord_PermissionPreSet)PermissionBLL.SelectPermissionPreSet("站长");
            Assert.Equal("11", set.PermitRange);
            Assert.Equal(0, set.P1002);
            Assert.Equal(1, set.PS010);
            Assert.Contains("站长", PermissionBLL.SelectDuty(""));

            Assert.True(PermissionBLL.InsertPermission(new NDBRecord_PermissionDistribution { WorkID = "1001", P1001 = 1 }, ""));
            Assert.True(PermissionBLL.InsertPermission(new NDBRecord_PermissionDistribution { WorkID = "1001", P3007 = 1 }, ""));
            // P1001*10+P3007 packs both flags into one number: 1 means the second insert replaced
            // the row (P1001 0, P3007 1), keeping the first row would give 10 and merging would
            // give 11.
            Assert.Equal(1L, Convert.ToInt64(TestDb.Scalar("SELECT P1001*10+P3007 FROM permissiondistribution WHERE WorkID='1001'")));
        }

        [Fact]
        public void StationsManagementAndFailedConnections()
        {
            TestDb.Execute("INSERT INTO stationinfo VALUES('二站','10.0.0.2'),('一站','127.0.0.1')");
            TestDb.Execute("INSERT INTO management VALUES('东管理处','一站;二站;'),('北管理处','三站;')");
            Assert.Equal(new[] { "一站", "二站" }, PermissionBLL.SelectStation("").OrderBy(x => x).ToArray());
            Assert.Equal("127.0.0.1", PermissionBLL.SelectStationIPByName("一站", ""));
            Assert.Null(PermissionBLL.SelectStationIPByName("无此站", ""));
            Assert.Equal(2, PermissionBLL.SelectManagement("").Rows.Count);
            Assert.Equal("一站;二站;", PermissionBLL.SelectManagement("东管理处").Rows[0]["StationList"]);

            // With the unreachable database each call reports failure its own way: an empty list,
            // null, or false.
            Assert.Empty(PermissionBLL.SelectStation(BadConn));
            Assert.Null(PermissionBLL.SelectStationIPByName("一站", BadConn));
            Assert.False(PermissionBLL.InsertIDBinding("C1", "1001", "一站", BadConn));
        }

        [Fact]
        public void FailedSqlNotesAndWorkNumberCard()
        {
            // Stores SQL text built by ConnectionString.RemoveIDBindingSql; reading it back shows
            // the text, single quotes included, is kept exactly.
            Assert.True(PermissionBLL.InsertFailedSql(new NDBRecord_FAILEDSQL { Sql_IP = "10.0.0.2", Sql_StrDetail = ConnectionString.RemoveIDBindingSql("1001"), CreateDate = DateTime.Now }, ""));
            Assert.Equal("DELETE FROM idbinding WHERE WorkID='1001'", TestDb.Scalar("SELECT Sql_StrDetail FROM failedsql WHERE Sql_IP='10.0.0.2'"));
            Assert.True(PermissionBLL.InsertNote(new NDBRecord_NoteDetails { NoteClass = "1", NoteDetail = "请复核", NoteWorkID = "1001", NoteTime = DateTime.Now, state = "0" }, ""));
            Assert.Equal("请复核", TestDb.Scalar("SELECT NoteDetail FROM notedetails WHERE NoteWorkID='1001'"));
            var card = new NDBRecord_WorkNumberCard { CompanyName = "公司", ADVideoDATA = new byte[3000], BackgroundImageDATA = new byte[] { 7 }, ShowTypeFlag = 2, CreatedTime = DateTime.Now };
            Assert.True(PermissionBLL.InsertWorkNumberCardInfo(card, ""));
            // CONCAT reads the blob length and the flag in one value: 3000 bytes and flag 2 show
            // the whole video array was stored.
            Assert.Equal("3000,2", TestDb.Scalar("SELECT CONCAT(LENGTH(ADVideoDATA),',',ShowTypeFlag) FROM worknumbercard"));
        }

        [Fact]
        public void AssessTables_CreateExistAndFilteredQueries()
        {
            // Creating the same employee's table twice returns true both times, so an existing
            // table counts as success; a work ID containing a backtick returns false.
            Assert.True(PermissionBLL.AddEmployeeAssessTable("9001", ""));
            Assert.True(PermissionBLL.AddEmployeeAssessTable("9001", ""));
            Assert.False(PermissionBLL.AddEmployeeAssessTable("90`01", ""));
            Assert.True(PermissionBLL.TableIsExistByTableName(ConnectionString.check_prefix + "9001", ""));
            Assert.False(PermissionBLL.TableIsExistByTableName("check_9002", ""));
            Assert.Equal(0, PermissionBLL.SelectEmployeeAssess(new NDBQuery_HARFSObjectAssessment(), "9002", "").Rows.Count);

            TestDb.Execute("INSERT INTO check_9001(WorkID,RecordTime,TotalScore,ServerIP) VALUES('9001','2026-03-01 07:00:00',80,'s1'),"
                + "('9001','2026-03-02 09:00:00',90,'s1'),('9001','2026-03-03 10:00:00',70,'s2'),('9001','2026-03-04 12:00:00',60,'s1'),('9001','2026-04-01 09:30:00',50,'s1')");
            var q = new NDBQuery_HARFSObjectAssessment();
            var all = new ModelHandler<NDBRecord_HARFSObjectAssessment>().FillModel(PermissionBLL.SelectEmployeeAssess(q, "9001", ""));
            Assert.Equal(new[] { 80, 90, 70, 60, 50 }, all.Select(r => r.TotalScore).ToArray());

            q.recordTime1 = new DateTime(2026, 3, 1);
            q.recordTime2 = new DateTime(2026, 3, 31, 23, 59, 59);
            q.bUseDateTime = true;
            Assert.Equal(4, PermissionBLL.SelectEmployeeAssess(q, "9001", "").Rows.Count);
            // Only the time of day counts for the valid window, hence the date 2000-01-01: of the
            // four March rows, 09:00 and 10:00 fall within 08:00 to 11:00 while 07:00 and 12:00
            // don't, giving 2.
            q.validDateTime1 = new DateTime(2000, 1, 1, 8, 0, 0);
            q.validDateTime2 = new DateTime(2000, 1, 1, 11, 0, 0);
            q.bUseValidDateTime = true;
            Assert.Equal(2, PermissionBLL.SelectEmployeeAssess(q, "9001", "").Rows.Count);
            q.ServerIP = "s2";
            Assert.Equal(70, PermissionBLL.SelectEmployeeAssess(q, "9001", "").Rows[0]["TotalScore"]);

            // Reset clears every filter set above: the random pick draws from all five rows, and
            // the 3 rows below show the time-of-day and server filters no longer apply.
            q.Reset();
            var picked = PermissionBLL.SelectRandomNumEmployeeAssess(q, "9001", 3, "").Rows.Cast<DataRow>().Select(r => (int)r["OnlyKey"]).ToArray();
            Assert.Equal(3, picked.Distinct().Count());
            q.bUseDateTime = true;
            q.recordTime1 = new DateTime(2026, 3, 3);
            q.recordTime2 = new DateTime(2026, 5, 1);
            // From 3 March to 1 May only three records qualify (3 March, 4 March, 1 April), so
            // asking for 10 returns 3.
            Assert.Equal(3, PermissionBLL.SelectRandomNumEmployeeAssess(q, "9001", 10, "").Rows.Count);
        }

        [Fact]
        public void ServerMonitor_PagingAndScenes()
        {
            for (int i = 1; i <= 25; i++)
                TestDb.Execute(string.Format("INSERT INTO servermonitor_station VALUES('站{0:00}','10.0.0.{0}',0,1,NOW())", i));
            int total;
            // StationName 不限 applies no station filter: total reports all 25 matches while the
            // rows returned for PageIndex 1 are only 站21 to 站25.
            var page = new ModelHandler<NDBRecord_ServerMonitor_Station>().FillModel(
                PermissionBLL.SelectServerMonitorData_StationSoft(new NDBQuery_ServerMonitor_Station { StationName = "不限", PageIndex = 1 }, "", out total));
            Assert.Equal(25, total);
            Assert.Equal(new[] { "站21", "站22", "站23", "站24", "站25" }, page.Select(x => x.StationName).ToArray());
            Assert.Equal(1, PermissionBLL.SelectServerMonitorData_StationSoft(new NDBQuery_ServerMonitor_Station { StationName = "站07" }, "", out total).Rows.Count);
            Assert.Equal(1, total);

            TestDb.Execute("INSERT INTO servermonitor_station_scene VALUES('S1',1,'串口断开',NOW(),0,'正常',NOW()),('S2',0,'',NOW(),0,'',NOW())");
            // S1 gets views 64 and 1 in that order and S2 a view with no image; the query for S1
            // returns only S1's views sorted by SceneViewID, so view 1 and its bytes FF D9 come
            // first.
            TestDb.Execute("INSERT INTO servermonitor_station_scene_sceneview VALUES('S1',64,x'FFD8',NOW()),('S1',1,x'FFD9',NOW()),('S2',1,NULL,NOW())");
            DataTable scene = PermissionBLL.SelectServerMonitorData_Station_Scene(new NDBQuery_ServerMonitor_Station_Scene { UniqueID = "S1" }, "", out total);
            Assert.Equal("串口断开", new ModelHandler<NDBRecord_ServerMonitor_Station_Scene>().FillModel(scene)[0].SerialPortStatusDescb);
            Assert.Equal(1, total);
            var views = new ModelHandler<NDBRecord_ServerMonitor_Station_Scene_SceneView>().FillModel(
                PermissionBLL.SelectServerMonitorData_Station_SceneViewCaptureJPG(new NDBQuery_ServerMonitor_Station_Scene_SceneView { StationSceneID = "S1" }, ""));
            Assert.Equal(new[] { 1, 64 }, views.Select(v => v.SceneViewID).ToArray());
            Assert.Equal(new byte[] { 0xFF, 0xD9 }, views[0].LatestCaptureJPG);
        }
    }
}
