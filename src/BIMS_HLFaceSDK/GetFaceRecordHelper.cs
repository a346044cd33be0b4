/*
 * Runs paged queries against facerecord, on the caller's thread or on a new background thread,
 * stores the page in saveUserFaceInfo and then raises Event_GetUserFaceInfo. The public methods
 * only supply a WHERE clause and its parameters; Query picks the thread, and Read counts the
 * matches before it fetches one page ordered by OnlyKey.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.IO;
using System.Threading;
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
            // Page 1 with topN as the page size returns at most topN rows, those with the lowest
            // OnlyKey values.
            Query("EmployeeId=@id", topN, 1, bAsync, new { id = employeeId });
        }

        /// <summary>
        /// 按注册时间与工号（包含）分页查询人脸底库
        /// </summary>
        public void GetUserInfo(DateTime begin, DateTime end, int pageSize, int pageNumber, bool bAsync, string workIdFilter)
        {
            // BETWEEN includes both ends, and the filter matches work IDs that contain it
            // anywhere.
            Query("CreateTime BETWEEN @begin AND @end AND EmployeeId LIKE @id", pageSize, pageNumber, bAsync, new { begin, end, id = "%" + workIdFilter + "%" });
        }

        private void Query(string where, int pageSize, int pageNumber, bool bAsync, object args)
        {
            ThreadStart query = () =>
            {
                // A null result keeps the previous saveUserFaceInfo and raises no event.
                SaveUserFaceInfo info = DBAccess.Run(t => Read(t, where, pageSize, pageNumber, args), null);
                if (null != info)
                {
                    saveUserFaceInfo = info;
                    // The delegate is copied to a local first, so an unsubscribe on another thread
                    // between the check and the call cannot make it null.
                    CallBack_GetUserFaceInfo handler = Event_GetUserFaceInfo;
                    if (handler != null)
                    {
                        handler();
                    }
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

        private static SaveUserFaceInfo Read(DbTransaction t, string where, int pageSize, int pageNumber, object args)
        {
            SaveUserFaceInfo info = new SaveUserFaceInfo();
            int count = Convert.ToInt32(DBAccess.Command(t, "SELECT COUNT(*) FROM facerecord WHERE " + where, args).ExecuteScalar());
            // This is ceiling division: 25 rows with pageSize 10 give (25+9)/10 = 3 pages.
            info.PageCount = (count + pageSize - 1) / pageSize;
            if (count == 0)
            {
                return info;
            }
            // Out-of-range pages are clamped, so page 0 becomes 1 and page 5 becomes 3, and page 3
            // reads LIMIT 20,10. With no matches the early return above leaves PageNumber at 0.
            info.PageNumber = Math.Min(Math.Max(pageNumber, 1), info.PageCount);
            string sql = string.Format("SELECT OnlyKey,EmployeeId,EmployeeName,SmallImage,CreateTime,UpdateTime,ContextReserve FROM facerecord WHERE {0} ORDER BY OnlyKey LIMIT {1},{2}",
                where, (info.PageNumber - 1) * pageSize, pageSize);
            foreach (DataRow row in DBAccess.Table(t, sql, args).Rows)
            {
                // Each thumbnail's MemoryStream stays undisposed, because an Image created from a
                // stream needs that stream for as long as the Image exists.
                info.userFaceInfos.Add(new UserFaceInfo
                {
                    OnlyKey = (int)row[0],
                    EmployeeId = (string)row[1],
                    EmployeeName = row[2] as string ?? "",
                    UserImage = row.IsNull(3) ? null : Image.FromStream(new MemoryStream((byte[])row[3])),
                    CreateTime = (DateTime)row[4],
                    UpdateTime = (DateTime)row[5],
                    ContextReserve = row[6] as string ?? ""
                });
            }
            return info;
        }
    }
}
