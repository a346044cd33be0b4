// 替代件：代替厂商人脸 SDK 的人脸搜索：特征（float 向量）间的余弦相似度（0~1），取不低于阈值的前 N 个
using System;
using System.Collections.Generic;
using System.Linq;
using BIMS_HLFaceSDK.Model;

namespace BIMS_HLFaceSDK.Model
{
    /// <summary>
    /// 搜索命中的底库模板
    /// </summary>
    public class FaceHitDetail
    {
        public int OnlyKey { get; set; }
        public string EmployeeId { get; set; }
        public float Similarity { get; set; }
    }

    public class FaceSearchResult
    {
        public List<FaceHitDetail> resultHitDetail { get; set; } = new List<FaceHitDetail>();
    }
}

namespace BIMS_HLFaceSDK
{
    public class SearchFaceHelper
    {
        public FaceSearchResult searchResult { get; private set; } = new FaceSearchResult();

        /// <summary>
        /// 在模板中搜索与 feature 相似度不低于 threshold 的前 topN 个（其余参数供搜索日志使用，替代件不记录）
        /// </summary>
        public void GetSearchFaceResult(List<FaceTemplate> templates, byte[] feature, string srcType, byte[] snapshot, float threshold,
            bool bSaveLog, int topN, int channel, string deviceIP, int sceneID, string operation, int mode)
        {
            FaceSearchResult result = new FaceSearchResult();
            result.resultHitDetail = templates
                .Select(t => new FaceHitDetail { OnlyKey = t.OnlyKey, EmployeeId = t.EmployeeId, Similarity = Similarity(feature, t.Feature) })
                .Where(h => h.Similarity >= threshold)
                .OrderByDescending(h => h.Similarity)
                .Take(topN)
                .ToList();
            searchResult = result;
        }

        private static float Similarity(byte[] a, byte[] b)
        {
            if (a == null || b == null || a.Length != b.Length || a.Length < sizeof(float))
            {
                return 0;
            }
            double dot = 0, na = 0, nb = 0;
            for (int i = 0; i + sizeof(float) <= a.Length; i += sizeof(float))
            {
                double x = BitConverter.ToSingle(a, i), y = BitConverter.ToSingle(b, i);
                dot += x * y;
                na += x * x;
                nb += y * y;
            }
            return na > 0 && nb > 0 ? (float)Math.Max(0, dot / Math.Sqrt(na * nb)) : 0;
        }
    }
}
