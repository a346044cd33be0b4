/*
 * Row of the per-person ranking: rank, employee ID and name, and average score.
 */
namespace BIMS_DBA.Model
{
    /// <summary>
    /// 个人排名报表项
    /// </summary>
    public class NDBReport_Emp : NDBReport_Model
    {
        public int iRank { get; set; }
        public string strEmpID { get; set; }
        public string strEmpName { get; set; }
        public double fAVG_Score { get; set; }
    }
}
