/*
 * Holds the central database connection string and builds MySQL statements as plain strings for
 * the station databases. The connection string is read once from the "BIMS" config entry, with a
 * built-in local default, and DBName is parsed from it and re-parsed whenever the string is
 * replaced. Each builder escapes text values with Esc and inlines them into the SQL. Numeric
 * values are inlined without quotes.
 */
using System;
using System.Configuration;
using System.Linq;
using MySql.Data.MySqlClient;
using BIMS_DBA.Model;

namespace BIMS_DBA.DAL
{
    /// <summary>
    /// 数据库连接字符串、表名与供所站库补执行的 SQL 语句
    /// </summary>
    public static class ConnectionString
    {
        /// <summary>
        /// Static initializers run in text order, so this field must stay above DBName, whose
        /// initializer parses it.
        /// </summary>
        private static string _connectionString = ReadConnectionString();

        /// <summary>
        /// 中心数据库连接字符串（MySql.Data 格式），设置时同时更新 DBName
        /// </summary>
        public static string connectionString
        {
            get { return _connectionString; }
            set
            {
                _connectionString = value;
                // Keeps DBName in step with the string, e.g. a value containing "Database=bims2"
                // makes DBName "bims2".
                DBName = new MySqlConnectionStringBuilder(value).Database;
            }
        }

        /// <summary>
        /// 数据库名（中心库与所站库相同）
        /// </summary>
        public static string DBName { get; set; } = new MySqlConnectionStringBuilder(_connectionString).Database;

        public static string TABIDBinding = "idbinding";        //卡号绑定表
        public static string TABCardDetail = "carddetail";      //卡号表
        public static string check_prefix = "check_";          //员工考核记录表前缀

        private static string ReadConnectionString()
        {
            ConnectionStringSettings setting = null;
            try
            {
                // A missing entry gives null and a config read error is swallowed, and either case
                // falls back to the default below.
                setting = ConfigurationManager.ConnectionStrings["BIMS"];
            }
            catch (ConfigurationErrorsException)
            {
            }
            return setting != null ? setting.ConnectionString
                : "Server=127.0.0.1;Database=bims;Uid=root;Pwd=;CharSet=utf8mb4;ConvertZeroDateTime=true;";
        }

        public static string GenerateConnectStr(string ip, string dbName, string user, string password)
        {
            // Arguments are inserted verbatim, e.g. ("db1","bims","u","p") gives
            // "Server=db1;Database=bims;Uid=u;Pwd=p;CharSet=utf8mb4;ConvertZeroDateTime=true;".
            return string.Format("Server={0};Database={1};Uid={2};Pwd={3};CharSet=utf8mb4;ConvertZeroDateTime=true;", ip, dbName, user, password);
        }

        /// <summary>
        /// 转义为 SQL 字符串常量内容
        /// </summary>
        private static string Esc(object value)
        {
            // Null becomes an empty literal. Backslashes and single quotes are doubled, so
            // O'Neil\x becomes O''Neil\\x.
            return value == null ? "" : value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }

        public static string InsertEmployeeDetailsSql(NDBRecord_EmployeeDetails ed)
        {
            // When Password is null the WorkID is hashed instead. INSERT IGNORE leaves an existing
            // row with the same key unchanged, and PermitRange is written unquoted as a number.
            return string.Format("INSERT IGNORE INTO employeedetails(WorkID,WorkName,Gender,Email,CreateTime,CreateMan,Password,Company,Management,Station,Duty,Class,PermitRange,IfCheck) "
                + "VALUES('{0}','{1}','{2}','{3}','{4:yyyy-MM-dd HH:mm:ss}','{5}','{6}','{7}','{8}','{9}','{10}','{11}',{12},'{13}')",
                Esc(ed.WorkID), Esc(ed.WorkName), Esc(ed.Gender), Esc(ed.Email), ed.CreateTime, Esc(ed.CreateMan), Esc(BLL.PermissionBLL.HashPassword(ed.Password ?? ed.WorkID, null)),
                Esc(ed.Company), Esc(ed.Management), Esc(ed.Station), Esc(ed.Duty), Esc(ed.Class), ed.PermitRange, Esc(ed.IfCheck));
        }

        public static string InsertPermissionSql(NDBRecord_PermissionDistribution pd)
        {
            // Column list and value list both come from PermissionNames in the same order, so each
            // value lines up with its column. REPLACE overwrites any existing row for the key.
            return string.Format("REPLACE INTO permissiondistribution(WorkID,{0}) VALUES('{1}',{2})",
                string.Join(",", NDBRecord_PermissionDistribution.PermissionNames), Esc(pd.WorkID),
                string.Join(",", NDBRecord_PermissionDistribution.PermissionNames.Select(n => pd.GetPermission(n))));
        }

        public static string UpdateEmployeeDetailsSql(NDBRecord_EmployeeDetails ed)
        {
            // Password, CreateTime, CreateMan, Company and IfCheck are left unchanged.
            return string.Format("UPDATE employeedetails SET WorkName='{1}',Gender='{2}',Email='{3}',Management='{4}',Station='{5}',Duty='{6}',Class='{7}',PermitRange={8} WHERE WorkID='{0}'",
                Esc(ed.WorkID), Esc(ed.WorkName), Esc(ed.Gender), Esc(ed.Email), Esc(ed.Management), Esc(ed.Station), Esc(ed.Duty), Esc(ed.Class), ed.PermitRange);
        }

        /// <summary>
        /// 删除员工及其权限、照片与卡号绑定
        /// </summary>
        public static string DeleteEmployeeSql(string workID)
        {
            // Four statements are returned in one string, separated by semicolons, all matching
            // the same escaped WorkID.
            return string.Format("DELETE FROM employeedetails WHERE WorkID='{0}';DELETE FROM permissiondistribution WHERE WorkID='{0}';"
                + "DELETE FROM employeephoto WHERE WorkID='{0}';DELETE FROM {1} WHERE WorkID='{0}'", Esc(workID), TABIDBinding);
        }

        public static string CreateEmployeeAssessTableSql(string workID)
        {
            // The WorkID sits inside a backtick-quoted table name, so a backtick is rejected. For
            // example "1001" yields table check_1001.
            if (workID == null || workID.Contains("`"))
                throw new ArgumentException("工号不能包含 ` 字符", "workID");
            return string.Format("CREATE TABLE IF NOT EXISTS `{0}{1}` (OnlyKey INT AUTO_INCREMENT PRIMARY KEY, WorkID VARCHAR(32), Name VARCHAR(64), "
                + "RecordTime DATETIME NOT NULL, TotalScore INT NOT NULL DEFAULT 0, ServerIP VARCHAR(64), DeviceIP VARCHAR(64), ChannelID INT, "
                + "RecordPath VARCHAR(512), KEY(RecordTime))", check_prefix, workID);
        }

        public static string RemoveIDBindingSql(string workID)
        {
            return string.Format("DELETE FROM {0} WHERE WorkID='{1}'", TABIDBinding, Esc(workID));
        }

        public static string InsertIDBindingSql(string codeID, string workID, string station)
        {
            // When the insert collides on a unique key, the existing row's WorkID and Station are
            // overwritten instead.
            return string.Format("INSERT INTO {0}(CodeID,WorkID,Station) VALUES('{1}','{2}','{3}') ON DUPLICATE KEY UPDATE WorkID=VALUES(WorkID),Station=VALUES(Station)",
                TABIDBinding, Esc(codeID), Esc(workID), Esc(station));
        }
    }
}
