/*
 * Data class for one scoring detail row; all scores are kept as text.
 */
namespace BIMS_DBA.Model
{
    /// <summary>
    /// 人工考核评分明细（每个样本一条，cSubScore 为 21 个子项得分）
    /// </summary>
    public class NDBRecord_ManualCheckDetail : NDBRecord_Model
    {
        public int cMainKey { get; set; }
        public int cSampleIndex { get; set; }
        public string cCheckman { get; set; }
        public string cNumber { get; set; }
        public string[] cSubScore { get; set; }
        public string cSubScoreTotal { get; set; }

        public NDBRecord_ManualCheckDetail()
        {
            // Allocates the array up front so callers can index any sub-score without a null
            // check. Each slot starts out null.
            cSubScore = new string[21];
        }
    }
}
