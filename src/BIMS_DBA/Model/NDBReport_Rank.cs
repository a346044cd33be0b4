/*
 * Row of a group ranking: rank, name, and average score as a double.
 */
namespace BIMS_DBA.Model
{
    /// <summary>
    /// 班组排名报表项
    /// </summary>
    public class NDBReport_Rank : NDBReport_Model
    {
        public int iRank { get; set; }
        public string strName { get; set; }
        public double fAVG_Score { get; set; }
    }
}
