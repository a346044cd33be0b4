/*
 * Data class for one manual check main record: person, year and month as strings, a code, a count,
 * start and end times, the checker and a score held as text.
 */
using System;

namespace BIMS_DBA.Model
{
    /// <summary>
    /// 人工考核主记录（每名考核人一条）
    /// </summary>
    public class NDBRecord_ManualCheckMain : NDBRecord_Model
    {
        public int OnlyKey { get; set; }
        public string WorkID { get; set; }
        public string WorkName { get; set; }
        public string cYear { get; set; }
        public string cMonth { get; set; }
        public string cCode { get; set; }
        public int cCount { get; set; }
        public DateTime cStartTime { get; set; }
        public DateTime cEndTime { get; set; }
        public string cCheckman { get; set; }
        public string cScore { get; set; }
    }
}
