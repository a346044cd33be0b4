/*
 * Query condition with one integer key plus the inherited paging fields.
 */
namespace BIMS_DBA.Model
{
    /// <summary>
    /// 人工考核评分明细查询条件
    /// </summary>
    public class NDBQuery_ManualCheckDetail : NDBQuery_Model
    {
        public int cMainKey { get; set; }
    }
}
