using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using MySql.Data.MySqlClient;
using BIMS_DBA.DAL;
using BIMS_HLFaceSDK.Model;

namespace BIMS_HLFaceSDK
{
    /// <summary>
    /// 人脸底库记录查询（分页），查询完成后触发 Event_GetUserFaceInfo
    /// </summary>
    public class GetFaceRecordHelper
    {
        public delegate void CallBack_GetUserFaceInfo();

        /// <summary>
        /// 查询完成（异步查询时在工作线程中触发）
        /// </summary>
        public event CallBack_GetUserFaceInfo Event_GetUserFaceInfo;

        /// <summary>
        /// 最近一次查询的结果
        /// </summary>
        public SaveUserFaceInfo saveUserFaceInfo { get; private set; } = new SaveUserFaceInfo();

        /// <summary>
        /// 查询员工的人脸底库（最多 topN 条）
        /// </summary>
        public void GetEmFaceInfo(string employeeId, bool bAsync, int topN)
        {
            Query("EmployeeId=@id", topN, 1, bAsync, cmd => cmd.Parameters.AddWithValue("@id", employeeId));
        }

        /// <summary>
        /// 按注册时间与工号（包含）分页查询人脸底库
        /// </summary>
        public void GetUserInfo(DateTime begin, DateTime end, int pageSize, int pageNumber, bool bAsync, string workIdFilter)
        {
            Query("CreateTime BETWEEN @begin AND @end AND EmployeeId LIKE @id", pageSize, pageNumber, bAsync, cmd =>
            {
                cmd.Parameters.AddWithValue("@begin", begin);
                cmd.Parameters.AddWithValue("@end", end);
                cmd.Parameters.AddWithValue("@id", "%" + workIdFilter + "%");
            });
        }

        private void Query(string where, int pageSize, int pageNumber, bool bAsync, Action<MySqlCommand> setParameters)
        {
            ThreadStart query = () =>
            {
                try
                {
                    saveUserFaceInfo = Read(where, pageSize, pageNumber, setParameters);
                    CallBack_GetUserFaceInfo handler = Event_GetUserFaceInfo;
                    if (handler != null)
                    {
                        handler();
                    }
                }
                catch (MySqlException ex)
                {
                    Trace.TraceError("查询人脸底库失败：{0}", ex.Message);
                }
            };
            if (bAsync)
            {
                new Thread(query) { IsBackground = true }.Start();
            }
            else
            {
                query();
            }
        }

        private static SaveUserFaceInfo Read(string where, int pageSize, int pageNumber, Action<MySqlCommand> setParameters)
        {
            SaveUserFaceInfo info = new SaveUserFaceInfo();
            using (MySqlConnection conn = new MySqlConnection(ConnectionString.connectionString))
            {
                conn.Open();
                MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM facerecord WHERE " + where, conn);
                setParameters(cmd);
                int count = Convert.ToInt32(cmd.ExecuteScalar());
                info.PageCount = (count + pageSize - 1) / pageSize;
                if (count == 0)
                {
                    return info;
                }
                info.PageNumber = Math.Min(Math.Max(pageNumber, 1), info.PageCount);
                cmd.CommandText = string.Format("SELECT OnlyKey,EmployeeId,EmployeeName,SmallImage,CreateTime,UpdateTime,ContextReserve FROM facerecord WHERE {0} ORDER BY OnlyKey LIMIT {1},{2}",
                    where, (info.PageNumber - 1) * pageSize, pageSize);
                using (MySqlDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        info.userFaceInfos.Add(new UserFaceInfo
                        {
                            OnlyKey = reader.GetInt32(0),
                            EmployeeId = reader.GetString(1),
                            EmployeeName = reader.IsDBNull(2) ? "" : reader.GetString(2),
                            UserImage = reader.IsDBNull(3) ? null : Image.FromStream(new MemoryStream((byte[])reader[3])),
                            CreateTime = reader.GetDateTime(4),
                            UpdateTime = reader.GetDateTime(5),
                            ContextReserve = reader.IsDBNull(6) ? "" : reader.GetString(6)
                        });
                    }
                }
            }
            return info;
        }
    }
}
