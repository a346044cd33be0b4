/*
 * Holds a smile assessment record and the query condition used to filter such records. The
 * constructor calls Reset, so a new condition starts with every filter off. Both time ranges apply
 * only when their bUse flag is true.
 */
using System;

namespace BIMS_DBA.Model
{
    /// <summary>
    /// 微笑考核记录（check_工号 表的一行）
    /// </summary>
    public class NDBRecord_HARFSObjectAssessment : NDBRecord_Model
    {
        public int OnlyKey { get; set; }
        public string WorkID { get; set; }
        public string Name { get; set; }
        public DateTime RecordTime { get; set; }
        public int TotalScore { get; set; }
        public string ServerIP { get; set; }
        public string DeviceIP { get; set; }
        public string RecordPath { get; set; }
    }

    /// <summary>
    /// 微笑考核记录查询条件：OnlyKey&lt;=0、ChannelID&lt;0、IP 为空表示不限；
    /// recordTime1~2 为日期时间段，validDateTime1~2 只取每天的时刻段
    /// </summary>
    public class NDBQuery_HARFSObjectAssessment : NDBQuery_Model
    {
        public int OnlyKey { get; set; }
        public string ServerIP { get; set; }
        public string DeviceIP { get; set; }
        public int ChannelID { get; set; }
        public DateTime recordTime1 { get; set; }
        public DateTime recordTime2 { get; set; }
        public bool bUseDateTime { get; set; }
        public DateTime validDateTime1 { get; set; }
        public DateTime validDateTime2 { get; set; }
        public bool bUseValidDateTime { get; set; }

        public NDBQuery_HARFSObjectAssessment()
        {
            Reset();
        }

        /// <summary>
        /// 清除全部条件
        /// </summary>
        public void Reset()
        {
            OnlyKey = 0;
            // Empty string, not null, is the cleared state for both IP filters.
            ServerIP = DeviceIP = "";
            // Any value below 0 means no channel filter, so -1 is the cleared state.
            ChannelID = -1;
            recordTime1 = recordTime2 = validDateTime1 = validDateTime2 = DateTime.MinValue;
            bUseDateTime = bUseValidDateTime = false;
        }
    }
}
