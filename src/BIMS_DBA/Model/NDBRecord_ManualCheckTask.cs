/*
 * Data class for one manual check task. It holds the person checked and their station, a code,
 * turn, year and month, and the checker and the hand-out person, each as ID and name. It also
 * holds a memo, hand-out and check times, and a status held as text.
 */
using System;

namespace BIMS_DBA.Model
{
    /// <summary>
    /// 人工考核任务（每名考核人一条）
    /// </summary>
    public class NDBRecord_ManualCheckTask : NDBRecord_Model
    {
        public int OnlyKey { get; set; }
        public string WorkID { get; set; }
        public string WorkName { get; set; }
        public string Station { get; set; }
        public string cCode { get; set; }
        public string cTurn { get; set; }
        public string cYear { get; set; }
        public string cMonth { get; set; }
        public string CheckManID { get; set; }
        public string CheckMan { get; set; }
        public string HandoutManID { get; set; }
        public string HandoutMan { get; set; }
        public string Memo { get; set; }
        public DateTime HandoutTime { get; set; }
        public DateTime CheckTime { get; set; }
        public string Status { get; set; }
    }
}
