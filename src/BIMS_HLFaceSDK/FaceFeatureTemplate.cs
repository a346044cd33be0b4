using System.Collections.Generic;
using MySql.Data.MySqlClient;
using BIMS_DBA.DAL;
using BIMS_HLFaceSDK.Model;

namespace BIMS_HLFaceSDK
{
    /// <summary>
    /// 当前员工已注册的人脸特征模板
    /// </summary>
    public static class FaceFeatureTemplate
    {
        /// <summary>
        /// 模板所属员工
        /// </summary>
        public static string EmployeeId { get; private set; }

        public static List<FaceTemplate> EmFeatureTemplates { get; } = new List<FaceTemplate>();

        /// <summary>
        /// 从人脸底库加载员工的模板
        /// </summary>
        public static void loadEmFaceTemplate(string employeeId)
        {
            EmployeeId = employeeId;
            EmFeatureTemplates.Clear();
            using (MySqlConnection conn = new MySqlConnection(ConnectionString.connectionString))
            {
                conn.Open();
                MySqlCommand cmd = new MySqlCommand("SELECT OnlyKey,Feature FROM facerecord WHERE EmployeeId=@id", conn);
                cmd.Parameters.AddWithValue("@id", employeeId);
                using (MySqlDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        EmFeatureTemplates.Add(new FaceTemplate { OnlyKey = reader.GetInt32(0), EmployeeId = employeeId, Feature = (byte[])reader[1] });
                    }
                }
            }
        }
    }
}
