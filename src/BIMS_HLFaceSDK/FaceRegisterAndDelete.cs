using System;
using System.Diagnostics;
using MySql.Data.MySqlClient;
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
            try
            {
                int onlyKey;
                using (MySqlConnection conn = new MySqlConnection(ConnectionString.connectionString))
                {
                    conn.Open();
                    MySqlCommand cmd = new MySqlCommand("INSERT INTO facerecord(StationName,EmployeeId,EmployeeName,Feature,SmallImage,Image,CreateTime,UpdateTime,ContextReserve) "
                        + "VALUES(@station,@id,@name,@feature,@small,@image,NOW(),NOW(),@reserve); SELECT LAST_INSERT_ID();", conn);
                    cmd.Parameters.AddWithValue("@station", stationName);
                    cmd.Parameters.AddWithValue("@id", employeeId);
                    cmd.Parameters.AddWithValue("@name", employeeName);
                    cmd.Parameters.AddWithValue("@feature", feature);
                    cmd.Parameters.AddWithValue("@small", smallImage);
                    cmd.Parameters.AddWithValue("@image", image);
                    cmd.Parameters.AddWithValue("@reserve", contextReserve);
                    onlyKey = Convert.ToInt32(cmd.ExecuteScalar());
                }
                if (bUpdateTemplate && employeeId == FaceFeatureTemplate.EmployeeId)
                {
                    FaceFeatureTemplate.EmFeatureTemplates.Add(new FaceTemplate { OnlyKey = onlyKey, EmployeeId = employeeId, Feature = feature });
                }
                return onlyKey;
            }
            catch (MySqlException ex)
            {
                Trace.TraceError("注册人脸失败：{0}", ex.Message);
                return -1;
            }
        }

        /// <summary>
        /// 删除底库中的一条人脸
        /// </summary>
        /// <param name="bUpdateTemplate">同时从已加载的模板中移除</param>
        public static bool DeleteFaceInfo(string stationName, int onlyKey, string employeeCode, DateTime createTime, bool bUpdateTemplate)
        {
            try
            {
                int rows;
                using (MySqlConnection conn = new MySqlConnection(ConnectionString.connectionString))
                {
                    conn.Open();
                    MySqlCommand cmd = new MySqlCommand("DELETE FROM facerecord WHERE OnlyKey=@key AND EmployeeId=@id AND CreateTime=@time", conn);
                    cmd.Parameters.AddWithValue("@key", onlyKey);
                    cmd.Parameters.AddWithValue("@id", employeeCode);
                    cmd.Parameters.AddWithValue("@time", createTime);
                    rows = cmd.ExecuteNonQuery();
                }
                if (bUpdateTemplate)
                {
                    FaceFeatureTemplate.EmFeatureTemplates.RemoveAll(t => t.OnlyKey == onlyKey);
                }
                return rows > 0;
            }
            catch (MySqlException ex)
            {
                Trace.TraceError("删除人脸失败：{0}", ex.Message);
                return false;
            }
        }
    }
}
