/*
 * Plain data classes with no behavior. They carry employee photo bytes, stored SQL statements with
 * the connection details needed to run them again, notification messages with a text state,
 * face-registered employee IDs and names, and a station filter for employee queries.
 */
using System;

namespace BIMS_DBA.Model
{
    /// <summary>
    /// 员工头像
    /// </summary>
    public class NDBRecord_EmployeePhoto : NDBRecord_Model
    {
        public string WorkID { get; set; }
        public string WorkName { get; set; }
        public byte[] ImgDATA { get; set; }
        public DateTime CreatedTime { get; set; }
    }

    /// <summary>
    /// 向所站库提交失败、待补执行的 SQL
    /// </summary>
    public class NDBRecord_FAILEDSQL : NDBRecord_Model
    {
        public string Sql_IP { get; set; }
        public string Sql_DBName { get; set; }
        public string Sql_DBUser { get; set; }
        /// <summary>
        /// The password is stored with the SQL text, so each record carries everything needed to
        /// reconnect and execute.
        /// </summary>
        public string Sql_DBPassword { get; set; }
        public string Sql_StrDetail { get; set; }
        public DateTime CreateDate { get; set; }
    }

    /// <summary>
    /// 通知消息
    /// </summary>
    public class NDBRecord_NoteDetails : NDBRecord_Model
    {
        public string NoteClass { get; set; }
        public string NoteDetail { get; set; }
        public string NoteWorkID { get; set; }
        public DateTime NoteTime { get; set; }
        public string state { get; set; }
    }

    /// <summary>
    /// 人脸注册的员工
    /// </summary>
    public class NDBRecord_FaceInfo : NDBRecord_Model
    {
        public string EmployeeId { get; set; }
        public string EmployeeName { get; set; }
    }

    /// <summary>
    /// 员工基本信息查询条件（Station 为空表示不限）
    /// </summary>
    public class NDBQuery_HARFSObjectBaseInfo : NDBQuery_Model
    {
        public string Station { get; set; }
    }
}
