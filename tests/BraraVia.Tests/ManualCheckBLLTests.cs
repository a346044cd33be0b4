/*
 * Exercises ManualCheckBLL against a test MySQL database. Each test starts from a reset database
 * and writes check tasks, main records, samples and details, mostly inside one transaction through
 * InTransaction. It then reads them back through the same layer or with direct SQL via TestDb. The
 * helpers Main, Sample and Detail derive their fields from a code, a checker or an index, so every
 * expected value in the asserts can be traced back to them. One test shows that a failed insert
 * leaves all three record tables empty; the last shows calls without a transaction answering a
 * connection failure with an empty table or false instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using MySql.Data.MySqlClient;
using Xunit;
using BIMS_DBA.BLL;
using BIMS_DBA.DAL;
using BIMS_DBA.Model;

namespace BraraVia.Tests
{
    public class ManualCheckBLLTests
    {
        /// <summary>
        /// Fixed base time from which Main and Sample derive their times, so read-back values can
        /// be compared for exact equality.
        /// </summary>
        private static readonly DateTime T0 = new DateTime(2026, 3, 5, 8, 30, 0);

        public ManualCheckBLLTests()
        {
            // xUnit builds a new test class instance for each test, so every test begins on a
            // freshly reset database.
            TestDb.Reset();
        }

        /// <summary>
        /// Runs work on a fresh connection and transaction: commit if it returns, otherwise roll
        /// back and rethrow. That includes an assertion failing inside work, so the caller still
        /// sees the original failure.
        /// </summary>
        private static void InTransaction(Action<DbTransaction> work)
        {
            using (var conn = new MySqlConnection(TestDb.ConnStr))
            {
                conn.Open();
                DbTransaction t = conn.BeginTransaction();
                try
                {
                    work(t);
                    t.Commit();
                }
                catch
                {
                    // Rolling back before the rethrow is what lets the failing-insert test find
                    // all three tables empty afterwards.
                    t.Rollback();
                    throw;
                }
            }
        }

        /// <summary>
        /// Main record for WorkID 1001 with two samples, ending one day after T0; only code and
        /// checker vary, and the score "9.5" is what the update test expects on rows it does not
        /// touch.
        /// </summary>
        private static NDBRecord_ManualCheckMain Main(string code, string checker)
        {
            return new NDBRecord_ManualCheckMain { WorkID = "1001", WorkName = "张三", cYear = "2026", cMonth = "3", cCode = code, cCount = 2,
                cStartTime = T0, cEndTime = T0.AddDays(1), cCheckman = checker, cScore = "9.5" };
        }

        private static NDBRecord_ManualCheckSample Sample(string code, int index)
        {
            // Fields follow the index: for index 1, SmileOnlyKey is 41, the path ends in 1.mp4,
            // the time is T0 plus one minute and TotalScore is "81", exactly the tuple checked on
            // read-back.
            return new NDBRecord_ManualCheckSample { cCode = code, cIndex = index, SmileOnlyKey = 40 + index, RecordPath = @"D:\rec\" + index + ".mp4",
                RecordTime = T0.AddMinutes(index), TotalScore = (80 + index).ToString(), ServerIP = "127.0.0.1" };
        }

        private static NDBRecord_ManualCheckDetail Detail(int key, int index, string total)
        {
            var d = new NDBRecord_ManualCheckDetail { cMainKey = key, cSampleIndex = index, cCheckman = "2001", cNumber = "0", cSubScoreTotal = total };
            // Fills the first 11 sub-scores with index plus 0.5 on odd positions; for index 1 that
            // gives "1", "1.5", "1", "1.5" and so on, as asserted later.
            for (int j = 0; j < 11; j++)
                d.cSubScore[j] = (0.5 * (j % 2) + index).ToString();
            return d;
        }

        /// <summary>
        /// 任务、主记录、样本、明细在一个事务中写入，再按报表的方式整体读回
        /// </summary>
        [Fact]
        public void CheckWrittenInOneTransaction_ReadsBackWhole()
        {
            TestDb.Execute("INSERT INTO employeedetails(WorkID,WorkName,Station) VALUES('2001','稽查员','一站')");
            string key = null;
            InTransaction(t =>
            {
                // The task shares the transaction with the records that follow, so all of them
                // commit together or not at all.
                ManualCheckBLL.InsertCheckTask(new NDBRecord_ManualCheckTask { WorkID = "1001", cCode = "1001_202603", CheckManID = "2001", Status = "未考核",
                    HandoutTime = T0, CheckTime = T0 }, t);
                key = ManualCheckBLL.InsertMain(Main("1001_202603", "2001"), t);
                for (int i = 0; i < 2; i++)
                {
                    ManualCheckBLL.InsertSample(Sample("1001_202603", i), t);
                    ManualCheckBLL.InsertDetail(Detail(Convert.ToInt32(key), i, "4.5"), t);
                }
                // Submitting index 1 a second time must not add a row; the read-back below expects
                // indexes 0 and 1 only.
                ManualCheckBLL.InsertSample(Sample("1001_202603", 1), t);   //重复提交不增加样本
                // Reads pass the same transaction, so the rows not yet committed are already
                // visible here.
                Assert.Equal(new List<int> { Convert.ToInt32(key) }, ManualCheckBLL.SelectOnlyKeysInMain("1001_202603", t));
                Assert.True(ManualCheckBLL.bExistInDetail(Convert.ToInt32(key), t));
                // key + 1 has no detail rows, so bExistInDetail must answer false.
                Assert.False(ManualCheckBLL.bExistInDetail(Convert.ToInt32(key) + 1, t));
                // The main record's checker 2001 is resolved to the employee row inserted at the
                // top of this test.
                Assert.Equal("稽查员", ((NDBRecord_EmployeeDetails)ManualCheckBLL.SelectCheckersInMain("1001_202603", t).Single()).WorkName);
            });

            // After the commit, reads run without a transaction and filter by WorkID, year and
            // month.
            var main = (NDBRecord_ManualCheckMain)ManualCheckBLL.SelectMain(new NDBQuery_ManualCheckMain { WorkID = "1001", cYear = "2026", cMonth = "3" }).Single();
            Assert.Equal(key, main.OnlyKey.ToString());
            Assert.Equal(new object[] { "张三", "1001_202603", 2, T0.AddDays(1), "2001", "9.5" },
                new object[] { main.WorkName, main.cCode, main.cCount, main.cEndTime, main.cCheckman, main.cScore });
            // A month with no record yields an empty result rather than null or an error.
            Assert.Empty(ManualCheckBLL.SelectMain(new NDBQuery_ManualCheckMain { WorkID = "1001", cMonth = "4" }));

            var samples = ManualCheckBLL.SelectSample(new NDBQuery_ManualCheckSample { cCode = "1001_202603" }).Cast<NDBRecord_ManualCheckSample>().ToList();
            Assert.Equal(new[] { 0, 1 }, samples.Select(s => s.cIndex));
            Assert.Equal(new object[] { 41, @"D:\rec\1.mp4", T0.AddMinutes(1), "81", "127.0.0.1" },
                new object[] { samples[1].SmileOnlyKey, samples[1].RecordPath, samples[1].RecordTime, samples[1].TotalScore, samples[1].ServerIP });

            var details = ManualCheckBLL.SelectDetail(new NDBQuery_ManualCheckDetail { cMainKey = main.OnlyKey }).Cast<NDBRecord_ManualCheckDetail>().ToList();
            Assert.Equal(2, details.Count);
            // For detail index 1, position j holds 1 + 0.5 × (j mod 2).
            Assert.Equal(new[] { "1", "1.5", "1", "1.5" }, details[1].cSubScore.Take(4));
            // The read-back array has 21 places though only 11 were written; the other 10 come
            // back as "0".
            Assert.Equal(21, details[1].cSubScore.Length);
            Assert.All(details[1].cSubScore.Skip(11), s => Assert.Equal("0", s));
            Assert.Equal("4.5", details[1].cSubScoreTotal);
            // A query without a main key returns no rows, not every detail row.
            Assert.Empty(ManualCheckBLL.SelectDetail(new NDBQuery_ManualCheckDetail()));
        }

        [Fact]
        public void FailingInsertInsideTransaction_ThrowsAndRollbackLeavesNothing()
        {
            // The fourth insert fails because cCode may not be null; InTransaction rolls back and
            // rethrows, and ThrowsAny accepts any DbException subtype.
            Assert.ThrowsAny<DbException>(() => InTransaction(t =>
            {
                string key = ManualCheckBLL.InsertMain(Main("1001_202603", "2001"), t);
                ManualCheckBLL.InsertSample(Sample("1001_202603", 0), t);
                ManualCheckBLL.InsertDetail(Detail(Convert.ToInt32(key), 0, "4.5"), t);
                ManualCheckBLL.InsertSample(Sample(null, 1), t);   //cCode 不可为空
            }));
            // Sum of the row counts of the three tables; zero proves the three inserts before the
            // failure were undone too.
            Assert.Equal(0L, Convert.ToInt64(TestDb.Scalar("SELECT (SELECT COUNT(*) FROM manualcheckmain)+(SELECT COUNT(*) FROM manualchecksample)+(SELECT COUNT(*) FROM manualcheckdetail)")));
        }

        [Fact]
        public void Updates_ChangeOnlyTheirRows()
        {
            int k1 = 0, k2 = 0;
            List<string> added = null;
            InTransaction(t =>
            {
                k1 = Convert.ToInt32(ManualCheckBLL.InsertMain(Main("1001_202603", "2001"), t));
                k2 = Convert.ToInt32(ManualCheckBLL.InsertMain(Main("1001_202604", "2001"), t));
                ManualCheckBLL.InsertDetail(Detail(k1, 0, "1"), t);
                ManualCheckBLL.InsertDetail(Detail(k1, 1, "2"), t);
                // Two tasks share one code; OnlyKey 2 below selects the second, showing that the
                // status update goes by key, not by code.
                ManualCheckBLL.InsertCheckTask(new NDBRecord_ManualCheckTask { cCode = "1001_20260301", Status = "未考核" }, t);
                ManualCheckBLL.InsertCheckTask(new NDBRecord_ManualCheckTask { cCode = "1001_20260301", Status = "未考核" }, t);
            });
            InTransaction(t =>
            {
                // Only cCode tells k1 from k2, so the update reaches k1 alone. The score becomes
                // 7, while the checker 1001 given here is expected not to replace the stored 2001.
                var update = Main("1001_202603", "1001");   //自评：考核人不变
                update.cScore = "7";
                Assert.Equal(new List<string> { k1.ToString() }, ManualCheckBLL.UpdateMain(update, t));
                // No main record has this code yet, so UpdateMain inserts one and returns its new
                // key in the list.
                added = ManualCheckBLL.UpdateMain(Main("1001_202605", "2002"), t);   //尚无主记录时插入
                var detail = Detail(k1, 1, "9");
                detail.cCheckman = "3001";
                // The detail is matched by main key k1 and sample index 1; the row for index 0
                // must keep total 1 and checker 2001.
                Assert.True(ManualCheckBLL.UpdateDetail(detail, t));
            });
            // Expected: k1 now has score 7 with checker 2001, and k2 keeps 9.5 with 2001.
            Assert.Equal("7,2001;9.5,2001", TestDb.Scalar("SELECT GROUP_CONCAT(cScore,',',cCheckman ORDER BY OnlyKey SEPARATOR ';') FROM manualcheckmain WHERE OnlyKey IN (" + k1 + "," + k2 + ")"));
            Assert.Equal("1001_202605,2002", TestDb.Scalar("SELECT CONCAT(cCode,',',cCheckman) FROM manualcheckmain WHERE OnlyKey=" + added.Single()));
            Assert.Equal("1,2001;9,3001", TestDb.Scalar("SELECT GROUP_CONCAT(cSubScoreTotal,',',cCheckman ORDER BY cSampleIndex SEPARATOR ';') FROM manualcheckdetail"));

            // Called without a transaction, so it opens its own connection from the global
            // connection string.
            Assert.True(ManualCheckBLL.UpdateCheckTaskStatus(new NDBQuery_ManualCheckTask { OnlyKey = 2, Status = "已确认" }));
            Assert.Equal("未考核,已确认", TestDb.Scalar("SELECT GROUP_CONCAT(Status ORDER BY OnlyKey) FROM manualchecktask"));
        }

        [Fact]
        public void SelectCheckTaskdt_FiltersByCodePrefixAndStatus_AndNonTransactionCallsAnswerErrorsEmpty()
        {
            // Four tasks: two with the prefix 1001_, one for another employee, and one with X in
            // the place of the underscore.
            foreach (string v in new[] { "'1001_20260301','未考核'", "'1001_20260302','已确认'", "'1002_20260301','未考核'", "'1001X20260301','未考核'" })
                TestDb.Execute("INSERT INTO manualchecktask(cCode,Status) VALUES(" + v + ")");
            Func<string, string, int> count = (code, status) => ManualCheckBLL.SelectCheckTaskdt(new NDBQuery_ManualCheckTask { cCode = code, Status = status }).Rows.Count;
            // Worked counts: prefix 1001_ matches 2 rows, not 3, so the underscore is not a
            // one-character wildcard. Adding status 已确认 leaves 1. A longer code matches by prefix,
            // then by status. 1003_ matches none. A null code with an empty status applies no
            // filter and returns all 4.
            Assert.Equal(new[] { 2, 1, 1, 0, 4 }, new[] { count("1001_", null), count("1001_", "已确认"), count("1001_202603", "未考核"), count("1003_", null), count(null, "") });

            // Points the global connection string at a database that does not exist, so the calls
            // below cannot connect.
            ConnectionString.connectionString = ConnectionString.GenerateConnectStr("127.0.0.1", "bims_no_such_db", "bims", "bims");
            // The failure comes back as an empty table, not as an exception.
            Assert.Equal(0, count("1001_", null));
            // The update likewise reports false instead of throwing.
            Assert.False(ManualCheckBLL.UpdateCheckTaskStatus(new NDBQuery_ManualCheckTask { OnlyKey = 1, Status = "已确认" }));
        }
    }
}
