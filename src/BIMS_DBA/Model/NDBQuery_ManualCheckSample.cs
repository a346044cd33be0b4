/*
 * Query condition with one string filter plus the inherited paging fields.
 */
namespace BIMS_DBA.Model
{
    /// <summary>
    /// 人工考核抽样记录查询条件
    /// </summary>
    public class NDBQuery_ManualCheckSample : NDBQuery_Model
    {
        public string cCode { get; set; }
    }
}
