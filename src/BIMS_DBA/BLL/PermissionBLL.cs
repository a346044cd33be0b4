/*
 * Runs every employee, permission, card, station and monitoring query as SQL text with @-named
 * parameters. The values for those parameters are taken from the argument objects. All statements
 * go through Execute or Fill, which wrap DBAccess.Run with a fallback of false or an empty
 * DataTable, so callers can read Rows without null checks. Insert builds INSERT or REPLACE
 * statements from a column list, and Page pairs a COUNT query with a LIMIT/OFFSET query over the
 * same filter. Passwords are stored as salted PBKDF2 strings written by HashPassword and checked
 * in CheckLogin through VerifyPassword.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using BIMS_DBA.DAL;
using BIMS_DBA.Helper;
using BIMS_DBA.Model;

namespace BIMS_DBA.BLL
{
    /// <summary>
    /// 员工、权限、卡号、所站与服务器监控的数据库操作。
    /// conn 为 null 或 "" 时使用中心库；出错时记录日志并返回 false、空表、空列表或 null
    /// </summary>
    public static class PermissionBLL
    {
        /// <summary>
        /// EmployeeColumns includes Password for inserts. EmployeeSql leaves it out, so selected
        /// employee rows never carry the stored hash.
        /// </summary>
        private const string EmployeeColumns = "WorkID,WorkName,Gender,Email,CreateTime,CreateMan,Password,Company,Management,Station,Duty,Class,PermitRange,IfCheck";
        /// <summary>
        /// WHERE 1=1 lets callers append optional " AND ..." fragments without tracking whether a
        /// condition came first.
        /// </summary>
        private const string EmployeeSql = "SELECT WorkID,WorkName,Gender,Email,CreateTime,CreateMan,Company,Management,Station,Duty,Class,PermitRange,IfCheck FROM employeedetails WHERE 1=1";
        /// <summary>
        /// Ends at FROM so that Assess can append the escaped per-employee table name.
        /// </summary>
        private const string AssessSql = "SELECT OnlyKey,WorkID,Name,RecordTime,TotalScore,ServerIP,DeviceIP,ChannelID,RecordPath FROM ";
        /// <summary>
        /// The comma-joined permission names act both as column names and as parameter names in
        /// Insert, so the model must expose a property for each name.
        /// </summary>
        private static readonly string Flags = string.Join(",", NDBRecord_PermissionDistribution.PermissionNames);

        #region 员工

        public static bool InsertEmployeeDetails(NDBRecord_EmployeeDetails m, string conn)
        {
            //密码为空时默认为工号；存入的是密码的加盐哈希
            return Insert(conn, "INSERT", "employeedetails", EmployeeColumns, new { Password = HashPassword(m.Password ?? m.WorkID, null) }, m);
        }

        public static bool InsertEmployeePhotoInfo(NDBRecord_EmployeePhoto m, string conn)
        {
            // REPLACE removes any row with the same key before inserting, so a second photo for
            // the same employee overwrites the first.
            return Insert(conn, "REPLACE", "employeephoto", "WorkID,WorkName,ImgDATA,CreatedTime", m);
        }

        public static bool AddEmployeeAssessTable(string workID, string conn)
        {
            try
            {
                return Execute(conn, ConnectionString.CreateEmployeeAssessTableSql(workID));
            }
            catch (ArgumentException ex)
            {
                // Only an ArgumentException raised while building the SQL is caught here; database
                // failures surface as Execute's fallback of false.
                Trace.TraceError(ex.ToString());
                return false;
            }
        }

        public static DataTable SelectEmployeeBaseInfo(NDBQuery_HARFSObjectBaseInfo q, string conn)
        {
            // The Station filter is added only when q.Station is non-empty, and q's properties
            // supply @Station.
            return Fill(conn, EmployeeSql + (string.IsNullOrEmpty(q.Station) ? "" : " AND Station=@Station") + " ORDER BY WorkID", q);
        }

        /// <summary>
        /// 中心库中的员工信息，不存在时为 null
        /// </summary>
        public static NDBRecord_Model SelectEmployeeDetails(string workID)
        {
            return Employees(" AND WorkID=@workID", new { workID }).FirstOrDefault();
        }

        /// <summary>
        /// 被考核人员
        /// </summary>
        public static List<NDBRecord_Model> SelectEmployeeDetailsChecked(string station)
        {
            // The anonymous object always carries station, but @station appears in the SQL only
            // when a station is given.
            return Employees(" AND IfCheck='1'" + (string.IsNullOrEmpty(station) ? "" : " AND Station=@station"), new { station });
        }

        /// <summary>
        /// 稽查人员（有人工考核评分权限 P1005）
        /// </summary>
        public static List<NDBRecord_Model> SelectEmployeeDetailsCheck(string station)
        {
            return Employees(" AND WorkID IN (SELECT WorkID FROM permissiondistribution WHERE P1005=1)"
                + (string.IsNullOrEmpty(station) ? "" : " AND Station=@station"), new { station });
        }

        public static bool SelectEmployeeWorkID(string workID, string conn)
        {
            // A failed query falls back to an empty table, so it reads as false, the same as an
            // unknown work ID.
            return Fill(conn, "SELECT 1 FROM employeedetails WHERE WorkID=@workID", new { workID }).Rows.Count > 0;
        }

        public static List<string> SelectClassGroup(string conn)
        {
            return Strings(conn, "SELECT DISTINCT Class FROM employeedetails WHERE Class<>'' ORDER BY Class");
        }

        public static List<string> SelectDuty(string conn)
        {
            // UNION merges duties from employees and presets and drops duplicates; the ORDER BY
            // sorts the combined result. Only the employee side excludes empty duties.
            return Strings(conn, "SELECT Duty FROM employeedetails WHERE Duty<>'' UNION SELECT Duty FROM permissionpreset ORDER BY Duty");
        }

        /// <summary>
        /// 工号与密码相符时为该员工（WorkID,WorkName）一行，否则为空表
        /// </summary>
        public static DataTable CheckLogin(string workID, string password)
        {
            // Reads the central database (null conn) and fetches the stored hash for the work ID.
            DataTable dt = Fill(null, "SELECT WorkID,WorkName,Password FROM employeedetails WHERE WorkID=@workID", new { workID });
            // A NULL Password column becomes null through "as string", which VerifyPassword
            // rejects, so the login fails.
            if (dt.Rows.Count == 0 || !VerifyPassword(password, dt.Rows[0]["Password"] as string))
                return new DataTable();
            // The hash column is dropped so that the caller receives only WorkID and WorkName.
            dt.Columns.Remove("Password");
            return dt;
        }

        public static bool UpdateEmployeeDetails(NDBRecord_EmployeeDetails m, string conn)
        {
            return Execute(conn, ConnectionString.UpdateEmployeeDetailsSql(m));
        }

        /// <summary>
        /// 删除员工及其权限、照片与卡号绑定
        /// </summary>
        public static bool DeleteEmployee(string workID, string conn)
        {
            return Execute(conn, ConnectionString.DeleteEmployeeSql(workID));
        }

        #endregion

        #region 权限

        public static bool InsertPermission(NDBRecord_PermissionDistribution m, string conn)
        {
            // REPLACE rewrites the whole row, so every flag takes m's current value; nothing is
            // merged with the old row.
            return Insert(conn, "REPLACE", "permissiondistribution", "WorkID," + Flags, m);
        }

        public static bool InsertPermissionPreSet(NDBRecord_PermissionPreSet m, string conn)
        {
            // Like InsertPermission, this replaces the preset row for the duty, with all of its
            // flags taken from m.
            return Insert(conn, "REPLACE", "permissionpreset", "Duty,PermitRange," + Flags, m);
        }

        /// <summary>
        /// 职务的预设权限，未设置时为全 0 的权限
        /// </summary>
        public static NDBRecord_Model SelectPermissionPreSet(string duty)
        {
            using (ModelHandler<NDBRecord_PermissionPreSet> handler = new ModelHandler<NDBRecord_PermissionPreSet>())
            {
                // When no row exists, it returns a new object holding only Duty; that object is
                // not saved.
                return handler.FillModel(Fill(null, "SELECT * FROM permissionpreset WHERE Duty=@duty", new { duty })).FirstOrDefault()
                    ?? new NDBRecord_PermissionPreSet { Duty = duty };
            }
        }

        /// <summary>
        /// 中心库中员工的权限，未分配时为 null
        /// </summary>
        public static NDBRecord_PermissionDistribution SelectPermission(string workID)
        {
            using (ModelHandler<NDBRecord_PermissionDistribution> handler = new ModelHandler<NDBRecord_PermissionDistribution>())
            {
                return handler.FillModel(Fill(null, "SELECT * FROM permissiondistribution WHERE WorkID=@workID", new { workID })).FirstOrDefault();
            }
        }

        #endregion

        #region 卡号与绑定

        public static bool InsertIDBinding(string codeID, string workID, string station, string conn)
        {
            return Execute(conn, ConnectionString.InsertIDBindingSql(codeID, workID, station));
        }

        public static bool UpdateIDBinding(string codeID, string workID, string conn)
        {
            // Returns true even when no row matches, because Execute ignores the affected-row
            // count.
            return Execute(conn, "UPDATE idbinding SET WorkID=@workID WHERE CodeID=@codeID", new { codeID, workID });
        }

        /// <summary>
        /// codeID、workID 为空表示不限
        /// </summary>
        public static DataTable SelectIDBinding(string codeID, string workID, string conn)
        {
            // For example, codeID "" and workID "A" produce "... WHERE 1=1 AND WorkID=@workID".
            return Fill(conn, "SELECT CodeID,WorkID,Station FROM idbinding WHERE 1=1" + (string.IsNullOrEmpty(codeID) ? "" : " AND CodeID=@codeID")
                + (string.IsNullOrEmpty(workID) ? "" : " AND WorkID=@workID"), new { codeID, workID });
        }

        public static bool RemoveIDBindingByCardID(string codeID, string conn)
        {
            // Returns true even when no row matched the card.
            return Execute(conn, "DELETE FROM idbinding WHERE CodeID=@codeID", new { codeID });
        }

        public static bool RemoveIDBindingByWorkID(string workID, string conn)
        {
            return Execute(conn, ConnectionString.RemoveIDBindingSql(workID));
        }

        public static DataTable SelectEmployeeCardInfo(NDBQuery_CARD q, string conn)
        {
            // Both filters are optional, and the newest registrations come first.
            return Fill(conn, "SELECT CardID,StationName,WorkID,RegisterTime FROM carddetail WHERE 1=1"
                + (string.IsNullOrEmpty(q.StationName) ? "" : " AND StationName=@StationName")
                + (string.IsNullOrEmpty(q.CardID) ? "" : " AND CardID=@CardID") + " ORDER BY RegisterTime DESC", q);
        }

        /// <summary>
        /// 解除绑定后把卡号重新列为未绑定（登记时间缺省为当前时间）
        /// </summary>
        public static bool UpdateEmployeeCardInfo(NDBRecord_CARD m, string conn)
        {
            // When the key already exists, only WorkID is updated; the existing StationName and
            // RegisterTime are kept. The anonymous object ahead of m supplies @RegisterTime.
            return Execute(conn, "INSERT INTO carddetail(CardID,StationName,WorkID,RegisterTime) VALUES(@CardID,@StationName,@WorkID,@RegisterTime) "
                + "ON DUPLICATE KEY UPDATE WorkID=VALUES(WorkID)", new { RegisterTime = m.RegisterTime == DateTime.MinValue ? DateTime.Now : m.RegisterTime }, m);
        }

        public static bool DelEmployeeCardInfo(NDBQuery_CARD q, string conn)
        {
            // Unlike the select, the CardID condition is always applied, even when q.CardID is
            // empty.
            return Execute(conn, "DELETE FROM carddetail WHERE CardID=@CardID", q);
        }

        /// <summary>
        /// 卡号的照片，没有照片时 fs 不变
        /// </summary>
        public static void DownloadImage(string cardID, ref MemoryStream fs, string conn)
        {
            // First returns null for an empty table, and a NULL column fails "as byte[]", so in
            // both cases fs is left unchanged.
            byte[] img = First(Fill(conn, "SELECT ImgDATA FROM carddetail WHERE CardID=@cardID", new { cardID })) as byte[];
            if (img != null)
                fs = new MemoryStream(img);
        }

        public static bool DeleteImage(string cardID, string conn)
        {
            // Clears only the image and keeps the card row.
            return Execute(conn, "UPDATE carddetail SET ImgDATA=NULL WHERE CardID=@cardID", new { cardID });
        }

        public static DataTable SelectModifyTime(string conn)
        {
            return Fill(conn, "SELECT TabName,ModifyTime FROM modifytime");
        }

        #endregion

        #region 所站、管理处、其它

        public static List<string> SelectStation(string conn)
        {
            return Strings(conn, "SELECT StationName FROM stationinfo ORDER BY StationName");
        }

        public static string SelectStationIPByName(string stationName, string conn)
        {
            object ip = First(Fill(conn, "SELECT StationIP FROM stationinfo WHERE StationName=@stationName", new { stationName }));
            // Returns null both when no station matches and when the stored address is NULL.
            return ip == null || ip == DBNull.Value ? null : ip.ToString();
        }

        /// <summary>
        /// manageName 为空表示全部管理处
        /// </summary>
        public static DataTable SelectManagement(string manageName)
        {
            // With an empty name, the WHERE clause is omitted and @manageName goes unused.
            return Fill(null, "SELECT ManageName,StationList FROM management" + (string.IsNullOrEmpty(manageName) ? "" : " WHERE ManageName=@manageName")
                + " ORDER BY ManageName", new { manageName });
        }

        public static bool InsertManagement(string manageName, string stationList)
        {
            // The anonymous object's property names match the column list, which gives the
            // @ManageName and @StationList parameters.
            return Insert(null, "REPLACE", "management", "ManageName,StationList", new { ManageName = manageName, StationList = stationList });
        }

        public static bool InsertStation(string stationName, string stationIP)
        {
            // REPLACE overwrites the station row with the same key, updating its IP.
            return Insert(null, "REPLACE", "stationinfo", "StationName,StationIP", new { StationName = stationName, StationIP = stationIP });
        }

        public static bool InsertFailedSql(NDBRecord_FAILEDSQL m, string conn)
        {
            return Insert(conn, "INSERT", "failedsql", "Sql_IP,Sql_DBName,Sql_DBUser,Sql_DBPassword,Sql_StrDetail,CreateDate", m);
        }

        public static bool InsertNote(NDBRecord_NoteDetails m, string conn)
        {
            return Insert(conn, "INSERT", "notedetails", "NoteClass,NoteDetail,NoteWorkID,NoteTime,state", m);
        }

        public static bool InsertWorkNumberCardInfo(NDBRecord_WorkNumberCard m, string conn)
        {
            // Each listed column needs a property of the same name on m to supply its parameter.
            return Insert(conn, "INSERT", "worknumbercard",
                "CompanyName,MonitorHotline,BackgroundImageDATA,ADVideoDATA,ADVideoEndTime,ShowTypeFlag,ADContentText,ADTextEndTime,CreatedTime", m);
        }

        #endregion

        #region 考核记录

        public static bool TableIsExistByTableName(string tableName, string conn)
        {
            // DATABASE() is the schema of the connection being used, so the answer depends on
            // conn.
            return Fill(conn, "SELECT 1 FROM information_schema.TABLES WHERE TABLE_SCHEMA=DATABASE() AND TABLE_NAME=@tableName", new { tableName }).Rows.Count > 0;
        }

        public static DataTable SelectEmployeeAssess(NDBQuery_Model q, string workID, string conn)
        {
            // The count of 0 is passed but unused, because this tail has no LIMIT.
            return Assess(q, workID, " ORDER BY RecordTime", conn, 0);
        }

        /// <summary>
        /// 随机抽取 count 条考核记录
        /// </summary>
        public static DataTable SelectRandomNumEmployeeAssess(NDBQuery_Model q, string workID, int count, string conn)
        {
            // RAND() shuffles the rows, and LIMIT takes @count from the extra argument object that
            // Assess adds.
            return Assess(q, workID, " ORDER BY RAND() LIMIT @count", conn, count);
        }

        #endregion

        #region 服务器监控

        /// <summary>
        /// 分页查询所站服务软件状态，totalCount 为符合条件的总行数
        /// </summary>
        public static DataTable SelectServerMonitorData_StationSoft(NDBQuery_ServerMonitor_Station q, string conn, out int totalCount)
        {
            // The literal "不限" is treated like an empty name, meaning all stations.
            bool all = string.IsNullOrEmpty(q.StationName) || q.StationName == "不限";
            return Page(conn, "StationName,StationIP,ServerHostClientStatus,FTServerHostClientStatus,CreatedTime",
                "servermonitor_station" + (all ? "" : " WHERE StationName=@StationName"), " ORDER BY StationName", q, out totalCount);
        }

        /// <summary>
        /// 分页查询场景状态，UniqueID 为空时查询该库的全部场景
        /// </summary>
        public static DataTable SelectServerMonitorData_Station_Scene(NDBQuery_ServerMonitor_Station_Scene q, string conn, out int totalCount)
        {
            // Without a UniqueID the whole table is paged, ordered by scene ID.
            return Page(conn, "UniqueID,SerialPortStatus,SerialPortStatusDescb,SerialPortCreatedTime,PipadCardReaderStatus,PipadCardReaderStatusDescb,PipadCardReaderStatusCreatedTime",
                "servermonitor_station_scene" + (string.IsNullOrEmpty(q.UniqueID) ? "" : " WHERE UniqueID=@UniqueID"), " ORDER BY UniqueID", q, out totalCount);
        }

        public static DataTable SelectServerMonitorData_Station_SceneViewCaptureJPG(NDBQuery_ServerMonitor_Station_Scene_SceneView q, string conn)
        {
            // Returns every capture row for the scene, ordered by view ID; PermissionBLL itself
            // does no paging here.
            return Fill(conn, "SELECT StationSceneID,SceneViewID,LatestCaptureJPG,CreatedTime FROM servermonitor_station_scene_sceneview "
                + "WHERE StationSceneID=@StationSceneID ORDER BY SceneViewID", q);
        }

        #endregion

        #region 内部方法

        /// <summary>
        /// 密码的存储形式：Base64(16 字节盐 + PBKDF2-HMAC-SHA256 的 32 字节)，共 64 个字符；salt 为 null 时取新的随机盐
        /// </summary>
        internal static string HashPassword(string password, byte[] salt)
        {
            // With no salt, the constructor generates a random 16-byte salt; otherwise the
            // supplied salt is used. Both branches use 10000 iterations of HMAC-SHA256.
            using (Rfc2898DeriveBytes kdf = null == salt ? new Rfc2898DeriveBytes(password, 16, 10000, HashAlgorithmName.SHA256)
                : new Rfc2898DeriveBytes(password, salt, 10000, HashAlgorithmName.SHA256))
            {
                // Salt (16 bytes) plus key (32 bytes) gives 48 bytes, which Base64 encodes as
                // 48/3*4 = 64 characters.
                return Convert.ToBase64String(kdf.Salt.Concat(kdf.GetBytes(32)).ToArray());
            }
        }

        private static bool VerifyPassword(string password, string stored)
        {
            byte[] data;
            try
            {
                // A null stored value decodes to an empty array and then fails the length check
                // below.
                data = Convert.FromBase64String(stored ?? "");
            }
            catch (FormatException)
            {
                return false;
            }
            // Rejects anything other than 48 decoded bytes. It re-derives the hash with the first
            // 16 bytes as salt and compares the full Base64 strings.
            return data.Length == 48 && HashPassword(password, data.Take(16).ToArray()) == stored;
        }

        private static List<NDBRecord_Model> Employees(string where, object args)
        {
            using (ModelHandler<NDBRecord_EmployeeDetails> handler = new ModelHandler<NDBRecord_EmployeeDetails>())
            {
                // ConvertAll upcasts each record to the base model type expected by callers.
                return handler.FillModel(Fill(null, EmployeeSql + where + " ORDER BY WorkID", args)).ConvertAll(x => (NDBRecord_Model)x);
            }
        }

        private static List<string> Strings(string conn, string sql)
        {
            // Takes the first column of each row as a string; DBNull becomes "".
            return Fill(conn, sql).Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToList();
        }

        private static object First(DataTable dt)
        {
            // Null means no rows; a NULL cell is returned as DBNull.Value.
            return dt.Rows.Count > 0 ? dt.Rows[0][0] : null;
        }

        /// <summary>
        /// 按查询条件筛选员工的考核表（q 不是 NDBQuery_HARFSObjectAssessment 时不筛选）
        /// </summary>
        private static DataTable Assess(NDBQuery_Model q, string workID, string tail, string conn, int count)
        {
            // Any other query type is replaced by a default object, so the filters below then
            // depend on that object's default values.
            NDBQuery_HARFSObjectAssessment a = q as NDBQuery_HARFSObjectAssessment ?? new NDBQuery_HARFSObjectAssessment();
            // Backticks inside the name are doubled so it stays one quoted identifier: workID
            // "a`b" becomes `<prefix>a``b`.
            string sql = AssessSql + "`" + (ConnectionString.check_prefix + workID).Replace("`", "``") + "` WHERE 1=1";
            if (a.OnlyKey > 0)
                sql += " AND OnlyKey=@OnlyKey";
            if (!string.IsNullOrEmpty(a.ServerIP))
                sql += " AND ServerIP=@ServerIP";
            if (!string.IsNullOrEmpty(a.DeviceIP))
                sql += " AND DeviceIP=@DeviceIP";
            // A negative ChannelID leaves the channel unfiltered, and 0 or above filters by that
            // channel.
            if (a.ChannelID >= 0)
                sql += " AND ChannelID=@ChannelID";
            if (a.bUseDateTime)
                sql += " AND RecordTime BETWEEN @recordTime1 AND @recordTime2";
            // Compares only the time of day, so 08:00 to 18:00 matches those hours on every date.
            if (a.bUseValidDateTime)
                sql += " AND TIME(RecordTime) BETWEEN TIME(@validDateTime1) AND TIME(@validDateTime2)";
            // a supplies the named filter parameters, and the second object supplies @count for
            // the random tail.
            return Fill(conn, sql + tail, a, new { count });
        }

        private static DataTable Page(string conn, string columns, string fromWhere, string order, NDBQuery_Model q, out int totalCount)
        {
            // The count uses the same fromWhere and q as the page query, so the total matches the
            // filter. A failed query yields an empty table, which gives 0.
            totalCount = Convert.ToInt32(First(Fill(conn, "SELECT COUNT(*) FROM " + fromWhere, q)) ?? 0);
            // The offset is PageIndex times PageSize: page 2 at 20 rows gives OFFSET 40, which is
            // rows 41 to 60.
            return Fill(conn, "SELECT " + columns + " FROM " + fromWhere + order + " LIMIT @PageSize OFFSET @Offset", q, new { Offset = q.PageIndex * q.PageSize });
        }

        /// <summary>
        /// verb INTO table(columns) VALUES(@columns)，参数取自 args 的同名属性
        /// </summary>
        private static bool Insert(string conn, string verb, string table, string columns, params object[] args)
        {
            // Columns "A,B" become "INSERT INTO t(A,B) VALUES(@A,@B)", so the list must not
            // contain spaces after commas.
            return Execute(conn, string.Format("{0} INTO {1}({2}) VALUES(@{3})", verb, table, columns, columns.Replace(",", ",@")), args);
        }

        private static bool Execute(string conn, string sql, params object[] args)
        {
            // ExecuteNonQuery's count is discarded, so true means only that the statement ran
            // without error; errors yield the fallback false.
            return DBAccess.Run(t =>
            {
                DBAccess.Command(t, sql, args).ExecuteNonQuery();
                return true;
            }, false, conn);
        }

        private static DataTable Fill(string conn, string sql, params object[] args)
        {
            // The fallback is a new empty table, so callers can read Rows directly.
            return DBAccess.Run(t => DBAccess.Table(t, sql, args), new DataTable(), conn);
        }

        #endregion
    }
}
