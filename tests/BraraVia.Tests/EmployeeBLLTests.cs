/*
 * Checks EmployeeBLL's score aggregation against a fresh database: one employee's per-hour and
 * per-day averages, and the employee and class rankings of one station over a month. xUnit builds
 * a new instance for each test, so the constructor resets TestDb and reseeds before every test.
 * Every employee except E gets a check table, so E exercises the missing-table path.
 */
using System;
using System.Linq;
using Xunit;
using BIMS_DBA.BLL;
using BIMS_DBA.DAL;
using BIMS_DBA.Model;

namespace BraraVia.Tests
{
    public class EmployeeBLLTests
    {
        private static readonly DateTime March = new DateTime(2026, 3, 1);

        /// <summary>
        /// 一站：A、B 甲班，C、D 乙班，G 丙班，E 无考核表；F 在二站。D 只有二月的记录
        /// </summary>
        public EmployeeBLLTests()
        {
            TestDb.Reset();
            foreach (string e in new[] { "A,甲", "B,甲", "C,乙", "D,乙", "E,乙", "G,丙" })
                TestDb.Execute(string.Format("INSERT INTO employeedetails(WorkID,WorkName,Station,Class) VALUES('{0}','员工{0}','一站','{1}')", e.Split(',')[0], e.Split(',')[1]));
            TestDb.Execute("INSERT INTO employeedetails(WorkID,WorkName,Station,Class) VALUES('F','员工F','二站','甲')");
            foreach (char w in "ABCDFG")
                TestDb.Execute(ConnectionString.CreateEmployeeAssessTableSql(w.ToString()));
            Record("A", "2026-03-05 08:10:00", 80); Record("A", "2026-03-05 08:50:00", 90); Record("A", "2026-03-05 09:00:00", 0);
            Record("A", "2026-03-05 14:30:00", 70); Record("A", "2026-03-06 10:00:00", 100); Record("A", "2026-04-01 00:00:00", 10);
            Record("B", "2026-03-02 10:00:00", 100); Record("B", "2026-03-31 23:00:00", 70);
            Record("C", "2026-03-10 10:00:00", 90); Record("D", "2026-02-28 10:00:00", 100);
            Record("F", "2026-03-10 10:00:00", 99); Record("G", "2026-03-10 10:00:00", 85);
        }

        private static void Record(string workID, string time, int score)
        {
            TestDb.Execute(string.Format("INSERT INTO check_{0}(WorkID,RecordTime,TotalScore) VALUES('{0}','{1}',{2})", workID, time, score));
        }

        /// <summary>
        /// Prefills 60 so the tests can tell which slots the call overwrote.
        /// </summary>
        private static float[] Filled(int length)
        {
            return Enumerable.Repeat(60f, length).ToArray();
        }

        /// <summary>
        /// A score of 0 is left out of the averages. Hour 8 averages 80 and 90 to 85, and hour 9
        /// holds only the 0, so it keeps its placeholder. Day index 4 averages 80, 90 and 70 to 80.
        /// Records on other days or in the next month don't count.
        /// </summary>
        [Fact]
        public void DayAndMonthScores_AverageValidRecordsAndLeaveEmptySlots()
        {
            float[] hourly = Filled(24);
            EmployeeBLL.GetDayScore(new DateTime(2026, 3, 5, 17, 0, 0), "A", ref hourly);
            Assert.Equal(new[] { 8, 14 }, Enumerable.Range(0, 24).Where(h => hourly[h] != 60));
            Assert.Equal(new[] { 85f, 70f }, new[] { hourly[8], hourly[14] });

            float[] daily = Filled(31);
            EmployeeBLL.GetMonthScore(new DateTime(2026, 3, 20), "A", ref daily);
            Assert.Equal(new[] { 4, 5 }, Enumerable.Range(0, 31).Where(d => daily[d] != 60));
            Assert.Equal(new[] { 80f, 100f }, new[] { daily[4], daily[5] });

            EmployeeBLL.GetMonthScore(March, "E", ref daily);   //没有考核表：不变
            Assert.Equal(80f, daily[4]);
        }

        /// <summary>
        /// Averages also drop the 0, so A's 80, 90, 70 and 100 give 85, tying B's 100 and 70 and
        /// G's 85; ties share rank 2. D has only an earlier-month record and is skipped, F belongs
        /// to another station, and E has no table. The end bound is the month's last second, so B's
        /// late-evening record on the final day counts.
        /// </summary>
        [Fact]
        public void Rankings_SortByAverageWithSharedRanksAndSkipEmployeesWithoutRecords()
        {
            DateTime end = March.AddMonths(1).AddSeconds(-1);
            var people = EmployeeBLL.PersonalRank(March, end, "一站").Cast<NDBReport_Emp>()
                .Select(r => r.iRank + ":" + r.strEmpID + ":" + r.strEmpName + ":" + r.fAVG_Score);
            Assert.Equal(new[] { "1:C:员工C:90", "2:A:员工A:85", "2:B:员工B:85", "2:G:员工G:85" }, people);

            var classes = EmployeeBLL.ClassRankInStation(March, end, "一站").Cast<NDBReport_Rank>().Select(r => r.iRank + ":" + r.strName + ":" + r.fAVG_Score);
            Assert.Equal(new[] { "1:乙:90", "2:甲:85", "2:丙:85" }, classes);
            Assert.Empty(EmployeeBLL.PersonalRank(March, end, "三站"));
        }
    }
}
