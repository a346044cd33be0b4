/*
 * Data class for one sampled record: a code, an integer index, an integer key, the recording path
 * and time, a score held as text and the server IP.
 */
using System;

namespace BIMS_DBA.Model
{
    /// <summary>
    /// 人工考核抽样记录
    /// </summary>
    public class NDBRecord_ManualCheckSample : NDBRecord_Model
    {
        public string cCode { get; set; }
        public int cIndex { get; set; }
        public int SmileOnlyKey { get; set; }
        public string RecordPath { get; set; }
        public DateTime RecordTime { get; set; }
        public string TotalScore { get; set; }
        public string ServerIP { get; set; }
    }
}
