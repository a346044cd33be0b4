/*
 * Plain data classes for the face library: a FaceTemplate for each stored feature, a UserFaceInfo
 * for each listed row, and a SaveUserFaceInfo holding one page of them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace BIMS_HLFaceSDK.Model
{
    /// <summary>
    /// 员工人脸特征模板（人脸底库的一条）
    /// </summary>
    public class FaceTemplate
    {
        /// <summary>
        /// This is the facerecord row key, which is also the key used to remove the template from
        /// the cache on delete.
        /// </summary>
        public int OnlyKey { get; set; }
        public string EmployeeId { get; set; }
        public byte[] Feature { get; set; }
    }

    /// <summary>
    /// 人脸底库记录（表格绑定用）
    /// </summary>
    public class UserFaceInfo
    {
        public int OnlyKey { get; set; }
        public string EmployeeId { get; set; }
        public string EmployeeName { get; set; }
        public Image UserImage { get; set; }        //缩略图
        public DateTime CreateTime { get; set; }
        public DateTime UpdateTime { get; set; }
        public string ContextReserve { get; set; }
    }

    /// <summary>
    /// 人脸底库查询结果（一页）
    /// </summary>
    public class SaveUserFaceInfo
    {
        public int PageNumber { get; set; }         //从1开始，0表示无数据
        /// <summary>
        /// It is zero when nothing matched, and PageNumber then stays 0.
        /// </summary>
        public int PageCount { get; set; }
        public List<UserFaceInfo> userFaceInfos { get; set; } = new List<UserFaceInfo>();
    }
}
