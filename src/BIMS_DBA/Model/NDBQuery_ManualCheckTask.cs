namespace BIMS_DBA.Model
{
    /// <summary>
    /// 人工考核任务查询条件（cCode 为前缀，OnlyKey<=0 与空 Status 不限）
    /// </summary>
    public class NDBQuery_ManualCheckTask : NDBQuery_Model
    {
        public int OnlyKey { get; set; }
        public string Status { get; set; }
        public string cCode { get; set; }
    }
}
