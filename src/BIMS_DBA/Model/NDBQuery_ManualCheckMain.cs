/*
 * Query condition with four string filters plus the inherited PageIndex and PageSize.
 */
namespace BIMS_DBA.Model
{
    /// <summary>
    /// 人工考核主记录查询条件（空值不限）
    /// </summary>
    public class NDBQuery_ManualCheckMain : NDBQuery_Model
    {
        public string WorkID { get; set; }
        public string cYear { get; set; }
        public string cMonth { get; set; }
        public string cCode { get; set; }
    }
}
