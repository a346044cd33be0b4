/*
 * Computes smile-assessment averages and rankings from per-employee tables named check_prefix plus
 * work ID, counting only rows with TotalScore above 0. The chart methods fill caller arrays from
 * grouped averages. Ranking reads each station employee's record count and score sum, groups the
 * rows by employee or by class, and ranks the pooled averages. On a database error, every public
 * method returns empty results or leaves its array untouched.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using BIMS_DBA.DAL;
using BIMS_DBA.Model;

namespace BIMS_DBA.BLL
{
    /// <summary>
    /// 员工微笑考核统计（读取 check_工号 考核记录表，TotalScore&lt;=0 为无效数据）
    /// </summary>
    public static class EmployeeBLL
    {
        private static string AssessTable(string workID)
        {
            // The work ID is part of the identifier, so backticks in it are doubled to keep it a
            // single quoted MySQL name; e.g. ab`c becomes ab``c inside the quotes.
            return "`" + ConnectionString.check_prefix + workID.Replace("`", "``") + "`";
        }

        /// <summary>
        /// 按 part（HOUR/DAY）分组求 [begin, end) 内的平均分，填入 scores[分组值 - offset]；无数据的位置保持原值
        /// </summary>
        private static void FillAverage(string part, int offset, DateTime begin, DateTime end, string workID, float[] scores)
        {
            // part is placed directly into the SQL as the grouping function; the callers pass HOUR
            // or DAY.
            DataTable dt = DBAccess.Run(t => DBAccess.Table(t, string.Format("SELECT {0}(RecordTime),AVG(TotalScore) FROM {1} "
                + "WHERE RecordTime>=@begin AND RecordTime<@end AND TotalScore>0 GROUP BY 1", part, AssessTable(workID)), new { begin, end }), new DataTable());
            // Index = group value minus offset: day 15 with offset 1 goes to daily[14], so arrays
            // need 24 hourly or 31 daily slots.
            foreach (DataRow row in dt.Rows)
                scores[Convert.ToInt32(row[0]) - offset] = Convert.ToSingle(row[1]);
        }

        /// <summary>
        /// 某日各小时（0-23）的平均分
        /// </summary>
        public static void GetDayScore(DateTime day, string workID, ref float[] hourly)
        {
            FillAverage("HOUR", 0, day.Date, day.Date.AddDays(1), workID, hourly);
        }

        /// <summary>
        /// 某月各日（下标 = 日 - 1）的平均分
        /// </summary>
        public static void GetMonthScore(DateTime month, string workID, ref float[] daily)
        {
            DateTime first = new DateTime(month.Year, month.Month, 1);
            // The range is half-open, from day 1 of the month up to, but not including, day 1 of
            // the next month.
            FillAverage("DAY", 1, first, first.AddMonths(1), workID, daily);
        }

        /// <summary>
        /// 所站员工在 [start, end] 内的有效记录：WorkID, WorkName, Class, 条数 n, 总分 s（有考核表者各一行）
        /// </summary>
        private static DataTable StationScores(DateTime start, DateTime end, string station)
        {
            return DBAccess.Run(t =>
            {
                // Only employees whose assessment table exists in the current schema are returned,
                // so each per-employee query below has a table to read.
                DataTable dt = DBAccess.Table(t, "SELECT WorkID,WorkName,Class FROM employeedetails WHERE Station=@station AND CONCAT(@prefix,WorkID) IN "
                    + "(SELECT TABLE_NAME FROM information_schema.TABLES WHERE TABLE_SCHEMA=DATABASE()) ORDER BY WorkID",
                    new { station, prefix = ConnectionString.check_prefix });
                dt.Columns.Add("n", typeof(long));
                dt.Columns.Add("s", typeof(double));
                foreach (DataRow row in dt.Rows)
                {
                    // BETWEEN makes end inclusive, unlike FillAverage's half-open range, and
                    // IFNULL turns an empty sum into 0 so s is never null.
                    DataRow sums = DBAccess.Table(t, "SELECT COUNT(*),IFNULL(SUM(TotalScore),0) FROM " + AssessTable((string)row["WorkID"])
                        + " WHERE RecordTime BETWEEN @start AND @end AND TotalScore>0", new { start, end }).Rows[0];
                    row["n"] = sums[0];
                    row["s"] = sums[1];
                }
                return dt;
            }, new DataTable());
        }

        /// <summary>
        /// 按平均分从高到低排名，同分名次相同（1,1,3…）；没有有效记录者不参加排名
        /// </summary>
        private static List<NDBReport_Model> Rank<T>(IEnumerable<IGrouping<string, DataRow>> groups, Func<string, string, double, int, T> report) where T : NDBReport_Model
        {
            // Counts and sums are added per group before dividing, so every record weighs equally:
            // a class with records 90 and 90 from one employee and 60 from another averages 80,
            // not 75.
            var ranked = groups.Select(g => new { g.Key, Name = g.First()[1] as string, n = g.Sum(r => (long)r["n"]), s = g.Sum(r => (double)r["s"]) })
                .Where(x => x.n > 0).Select(x => new { x.Key, x.Name, avg = x.s / x.n }).OrderByDescending(x => x.avg).ToList();
            List<NDBReport_Model> list = new List<NDBReport_Model>();
            int rank = 0;
            for (int i = 0; i < ranked.Count; i++)
            {
                // Ties share the rank of the first entry in their run, so averages 90, 90, 85 get
                // ranks 1, 1, 3.
                if (i == 0 || ranked[i].avg != ranked[i - 1].avg)
                    rank = i + 1;
                list.Add(report(ranked[i].Key, ranked[i].Name, ranked[i].avg, rank));
            }
            return list;
        }

        /// <summary>
        /// 所站员工个人排名
        /// </summary>
        public static List<NDBReport_Model> PersonalRank(DateTime start, DateTime end, string station)
        {
            return Rank(StationScores(start, end, station).Rows.Cast<DataRow>().GroupBy(r => (string)r["WorkID"]),
                (id, name, avg, rank) => new NDBReport_Emp { iRank = rank, strEmpID = id, strEmpName = name, fAVG_Score = avg });
        }

        /// <summary>
        /// 所站内各班组排名（班组全部有效记录的平均分）
        /// </summary>
        public static List<NDBReport_Model> ClassRankInStation(DateTime start, DateTime end, string station)
        {
            // An employee with a null Class is grouped under the empty name.
            return Rank(StationScores(start, end, station).Rows.Cast<DataRow>().GroupBy(r => r["Class"] as string ?? ""),
                (name, empName, avg, rank) => new NDBReport_Rank { iRank = rank, strName = name, fAVG_Score = avg });
        }
    }
}
