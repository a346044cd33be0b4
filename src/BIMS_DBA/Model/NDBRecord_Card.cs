/*
 * Plain data classes with no behavior. The first is a card entry with its station, work ID and
 * registration time. The second is a query condition filtering by card ID and station name. The
 * third holds badge display settings: company name, hotline, background image bytes, advertisement
 * video bytes and text, the end time of each, an integer show-type flag and a creation time.
 */
using System;

namespace BIMS_DBA.Model
{
    /// <summary>
    /// 新增（未绑定）卡号
    /// </summary>
    public class NDBRecord_CARD : NDBRecord_Model
    {
        public string CardID { get; set; }
        public string StationName { get; set; }
        public string WorkID { get; set; }
        public DateTime RegisterTime { get; set; }
    }

    /// <summary>
    /// 卡号查询条件（空表示不限）
    /// </summary>
    public class NDBQuery_CARD : NDBQuery_Model
    {
        public string CardID { get; set; }
        public string StationName { get; set; }
    }

    /// <summary>
    /// 电子工号牌信息
    /// </summary>
    public class NDBRecord_WorkNumberCard : NDBRecord_Model
    {
        public string CompanyName { get; set; }
        public string MonitorHotline { get; set; }
        public byte[] BackgroundImageDATA { get; set; }
        public byte[] ADVideoDATA { get; set; }
        public DateTime ADVideoEndTime { get; set; }
        public int ShowTypeFlag { get; set; }
        public string ADContentText { get; set; }
        public DateTime ADTextEndTime { get; set; }
        public DateTime CreatedTime { get; set; }
    }
}
