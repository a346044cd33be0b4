/*
 * Inserts and deletes rows of the facerecord table and, when asked, applies each change to the
 * FaceFeatureTemplate cache, so a loaded employee's templates stay current without a reload.
 */
using System;
using BIMS_DBA.DAL;
using BIMS_HLFaceSDK.Model;

namespace BIMS_HLFaceSDK
{
    /// <summary>
    /// 人脸底库的注册与删除
    /// </summary>
    public static class FaceRegisterAndDelete
    {
        /// <summary>
        /// 注册人脸
        /// </summary>
        /// <param name="bUpdateTemplate">同时更新已加载的该员工模板（FaceFeatureTemplate）</param>
        /// <returns>底库id（大于0），失败返回-1</returns>
        public static int Register(string stationName, string employeeId, string employeeName, byte[] feature, byte[] smallImage, byte[] image, bool bUpdateTemplate, string contextReserve)
        {
            // The insert and SELECT LAST_INSERT_ID() run as one command, so the scalar result is
            // the new row's key; -1 matches the documented failure result.
            int onlyKey = DBAccess.Run(t => Convert.ToInt32(DBAccess.Command(t, "INSERT INTO facerecord(StationName,EmployeeId,EmployeeName,Feature,SmallImage,Image,CreateTime,UpdateTime,ContextReserve) "
                + "VALUES(@stationName,@employeeId,@employeeName,@feature,@smallImage,@image,NOW(),NOW(),@contextReserve); SELECT LAST_INSERT_ID();",
                new { stationName, employeeId, employeeName, feature, smallImage, image, contextReserve }).ExecuteScalar()), -1);
            // The cache changes only when it currently holds this employee; registering anyone
            // else leaves it as it is.
            if (onlyKey > 0 && bUpdateTemplate && employeeId == FaceFeatureTemplate.EmployeeId)
            {
                FaceFeatureTemplate.EmFeatureTemplates.Add(new FaceTemplate { OnlyKey = onlyKey, EmployeeId = employeeId, Feature = feature });
            }
            return onlyKey;
        }

        /// <summary>
        /// 删除底库中的一条人脸
        /// </summary>
        /// <param name="bUpdateTemplate">同时从已加载的模板中移除</param>
        public static bool DeleteFaceInfo(string stationName, int onlyKey, string employeeCode, DateTime createTime, bool bUpdateTemplate)
        {
            int rows = DBAccess.Run(t => DBAccess.Command(t, "DELETE FROM facerecord WHERE OnlyKey=@onlyKey AND EmployeeId=@employeeCode AND CreateTime=@createTime",
                new { onlyKey, employeeCode, createTime }).ExecuteNonQuery(), -1);
            // Any delete that does not fail removes cached templates with that key, even one that
            // matched zero rows, while the method returns true only when a row was actually
            // deleted.
            if (rows >= 0 && bUpdateTemplate)
            {
                FaceFeatureTemplate.EmFeatureTemplates.RemoveAll(t => t.OnlyKey == onlyKey);
            }
            return rows > 0;
        }
    }
}
