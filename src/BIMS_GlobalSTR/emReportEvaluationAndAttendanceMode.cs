/*
 * Report statistics modes, stored as 0 month, 1 week, 2 day and 3 custom range.
 */
namespace BIMS_GlobalSTR
{
    /// <summary>
    /// 报表统计方式：0月星级统计;1周统计;2日统计;3任意统计
    /// </summary>
    public enum emReportEvaluationAndAttendanceMode
    {
        MONTH = 0,
        WEEK = 1,
        DAY = 2,
        CUSTOM = 3,
    }
}
