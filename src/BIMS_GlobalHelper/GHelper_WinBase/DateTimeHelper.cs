/*
 * Does week arithmetic within a month with Monday as the first weekday: DaysFromMonday maps Monday
 * to 0 through Sunday to 6, and the week bounds are clamped to the current month.
 */
using System;

namespace BIMS_GlobalHelper.GHelper_WinBase
{
    /// <summary>
    /// 日期辅助方法。周一为一周的第一天，每月第 1 周为 1 日至第一个周日
    /// </summary>
    public static class DateTimeHelper
    {
        /// <summary>
        /// 本月第几周（从 1 开始）
        /// </summary>
        public static int GetWeekOfMonth(this DateTime d)
        {
            // The day is offset by the weekday of the 1st; in a month starting on Wednesday
            // (offset 2), Sunday the 5th is week (4+2)/7+1 = 1 and Monday the 6th is week 2.
            return (d.Day - 1 + DaysFromMonday(new DateTime(d.Year, d.Month, 1))) / 7 + 1;
        }

        /// <summary>
        /// 本月第一天的日号
        /// </summary>
        public static int FirstDayOfMonth(this DateTime d)
        {
            return 1;
        }

        /// <summary>
        /// 本月最后一天的日号
        /// </summary>
        public static int LastDayOfMonth(this DateTime d)
        {
            return DateTime.DaysInMonth(d.Year, d.Month);
        }

        /// <summary>
        /// 所在周的第一天（周一），不早于本月 1 日
        /// </summary>
        public static DateTime GetMonthWeekFirstDay(this DateTime d)
        {
            // If Friday is the 3rd, Monday is 4 days back but only 2 days precede it in the month,
            // so the 1st is returned; the time part is dropped.
            return d.Date.AddDays(-Math.Min(DaysFromMonday(d), d.Day - 1));
        }

        /// <summary>
        /// 所在周的最后一天（周日），不晚于本月最后一天
        /// </summary>
        public static DateTime GetMonthWeekLastDay(this DateTime d)
        {
            return d.Date.AddDays(Math.Min(6 - DaysFromMonday(d), d.LastDayOfMonth() - d.Day));
        }

        private static int DaysFromMonday(DateTime d)
        {
            return ((int)d.DayOfWeek + 6) % 7;
        }
    }
}
