/*
 * Data access for manual checks: tasks, main records grouped by cCode, indexed samples and
 * per-sample score details. Methods that take a DbTransaction run inside the caller's transaction
 * and let exceptions propagate. Query methods without one open their own via DBAccess.Run and
 * return an empty list or table on error. Parameters bind to the model's properties of the same
 * name, and string arrays such as cSubScore are stored joined with ';'.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using BIMS_DBA.DAL;
using BIMS_DBA.Helper;
using BIMS_DBA.Model;

namespace BIMS_DBA.BLL
{
    /// <summary>
    /// 人工考核：任务、主记录、抽样记录与评分明细。带事务的方法出错时抛出异常，由调用者回滚
    /// </summary>
    public static class ManualCheckBLL
    {
        /// <summary>
        /// MainValues names the same fields in the same order, so each column binds to the model
        /// property of that name.
        /// </summary>
        private const string MainColumns = "WorkID,WorkName,cYear,cMonth,cCode,cCount,cStartTime,cEndTime,cCheckman,cScore";
        private const string MainValues = "@WorkID,@WorkName,@cYear,@cMonth,@cCode,@cCount,@cStartTime,@cEndTime,@cCheckman,@cScore";

        private static List<NDBRecord_Model> Models<T>(DataTable dt) where T : NDBRecord_Model, new()
        {
            // Rows are mapped to T and returned as the base type, so every record kind comes back
            // in the same list type.
            using (ModelHandler<T> handler = new ModelHandler<T>())
                return handler.FillModel(dt).Cast<NDBRecord_Model>().ToList();
        }

        /// <summary>
        /// 插入主记录，返回新记录的 OnlyKey
        /// </summary>
        public static string InsertMain(NDBRecord_ManualCheckMain m, DbTransaction t)
        {
            // Both statements run as one command, and the scalar is the auto-increment key just
            // inserted on this connection.
            return DBAccess.Command(t, "INSERT INTO manualcheckmain(" + MainColumns + ") VALUES(" + MainValues + "); SELECT LAST_INSERT_ID()", m)
                .ExecuteScalar().ToString();
        }

        public static bool InsertSample(NDBRecord_ManualCheckSample m, DbTransaction t)
        {
            // When the insert hits an existing unique key, the sample fields are overwritten
            // instead, so resubmitting replaces the sample. It returns true, and any failure
            // surfaces as an exception.
            DBAccess.Command(t, "INSERT INTO manualchecksample(cCode,cIndex,SmileOnlyKey,RecordPath,RecordTime,TotalScore,ServerIP) "
                + "VALUES(@cCode,@cIndex,@SmileOnlyKey,@RecordPath,@RecordTime,@TotalScore,@ServerIP) ON DUPLICATE KEY UPDATE SmileOnlyKey=@SmileOnlyKey,"
                + "RecordPath=@RecordPath,RecordTime=@RecordTime,TotalScore=@TotalScore,ServerIP=@ServerIP", m).ExecuteNonQuery();
            return true;
        }

        /// <summary>
        /// 插入评分明细（同一主记录的同一样本重复提交时覆盖），cSubScore 以 ';' 连接保存
        /// </summary>
        public static bool InsertDetail(NDBRecord_ManualCheckDetail m, DbTransaction t)
        {
            DBAccess.Command(t, "INSERT INTO manualcheckdetail(cMainKey,cSampleIndex,cCheckman,cNumber,cSubScore,cSubScoreTotal) "
                + "VALUES(@cMainKey,@cSampleIndex,@cCheckman,@cNumber,@cSubScore,@cSubScoreTotal) ON DUPLICATE KEY UPDATE cCheckman=@cCheckman,"
                + "cNumber=@cNumber,cSubScore=@cSubScore,cSubScoreTotal=@cSubScoreTotal", m).ExecuteNonQuery();
            return true;
        }

        public static bool InsertCheckTask(NDBRecord_ManualCheckTask m, DbTransaction t)
        {
            // Returns true on success; a database error is thrown into the caller's transaction.
            DBAccess.Command(t, "INSERT INTO manualchecktask(WorkID,WorkName,Station,cCode,cTurn,cYear,cMonth,CheckManID,CheckMan,HandoutManID,HandoutMan,Memo,HandoutTime,CheckTime,Status) "
                + "VALUES(@WorkID,@WorkName,@Station,@cCode,@cTurn,@cYear,@cMonth,@CheckManID,@CheckMan,@HandoutManID,@HandoutMan,@Memo,@HandoutTime,@CheckTime,@Status)", m).ExecuteNonQuery();
            return true;
        }

        /// <summary>
        /// 更新同一 cCode 的主记录（不改考核人）；尚无主记录时插入一条。返回这些主记录的 OnlyKey
        /// </summary>
        public static List<string> UpdateMain(NDBRecord_ManualCheckMain m, DbTransaction t)
        {
            // Both key lookups use the same transaction, so they see rows written earlier in it.
            // The update changes score, count and times on every main record with that code and
            // leaves the other columns as they are.
            if (SelectOnlyKeysInMain(m.cCode, t).Count == 0)
                InsertMain(m, t);
            else
                DBAccess.Command(t, "UPDATE manualcheckmain SET cScore=@cScore,cCount=@cCount,cStartTime=@cStartTime,cEndTime=@cEndTime WHERE cCode=@cCode", m).ExecuteNonQuery();
            return SelectOnlyKeysInMain(m.cCode, t).ConvertAll(k => k.ToString());
        }

        public static bool UpdateDetail(NDBRecord_ManualCheckDetail m, DbTransaction t)
        {
            // Returns false when no detail row has that main key and sample index; it never
            // inserts.
            return DBAccess.Command(t, "UPDATE manualcheckdetail SET cCheckman=@cCheckman,cSubScore=@cSubScore,cSubScoreTotal=@cSubScoreTotal "
                + "WHERE cMainKey=@cMainKey AND cSampleIndex=@cSampleIndex", m).ExecuteNonQuery() > 0;
        }

        /// <summary>
        /// 该考核编码下各主记录的考核人（员工信息）
        /// </summary>
        public static List<NDBRecord_Model> SelectCheckersInMain(string cCode, DbTransaction t)
        {
            // Returns employee rows rather than main records, so a checker on several main records
            // of the code appears once.
            return Models<NDBRecord_EmployeeDetails>(DBAccess.Table(t, "SELECT * FROM employeedetails WHERE WorkID IN "
                + "(SELECT cCheckman FROM manualcheckmain WHERE cCode=@cCode) ORDER BY WorkID", new { cCode }));
        }

        public static List<int> SelectOnlyKeysInMain(string cCode, DbTransaction t)
        {
            return DBAccess.Table(t, "SELECT OnlyKey FROM manualcheckmain WHERE cCode=@cCode ORDER BY OnlyKey", new { cCode })
                .Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[0])).ToList();
        }

        public static bool bExistInDetail(int mainKey, DbTransaction t)
        {
            // True when at least one detail row references the main key.
            return Convert.ToInt32(DBAccess.Command(t, "SELECT COUNT(*) FROM manualcheckdetail WHERE cMainKey=@mainKey", new { mainKey }).ExecuteScalar()) > 0;
        }

        /// <summary>
        /// 按工号、年、月、考核编码（空值不限）查询主记录；
        /// 任务的 cMonth 可带批次（如 "0301"），按其前两位的月份比较
        /// </summary>
        public static List<NDBRecord_Model> SelectMain(NDBQuery_ManualCheckMain q)
        {
            string sql = "SELECT * FROM manualcheckmain WHERE 1=1";
            // Filter names are read by reflection, so the query type must expose these four as
            // string properties, and each non-empty one adds a condition. For the month, "0301"
            // pads to itself and LEFT gives "03", while "3" pads to "03"; both cast to 3 and match
            // a query of "3" or "03".
            foreach (string name in new[] { "WorkID", "cYear", "cMonth", "cCode" })
                if (!string.IsNullOrEmpty((string)q.GetType().GetProperty(name).GetValue(q, null)))
                    sql += name == "cMonth" ? " AND CAST(LEFT(LPAD(cMonth,2,'0'),2) AS UNSIGNED)=CAST(@cMonth AS UNSIGNED)" : string.Format(" AND {0}=@{0}", name);
            return DBAccess.Run(t => Models<NDBRecord_ManualCheckMain>(DBAccess.Table(t, sql + " ORDER BY OnlyKey", q)), new List<NDBRecord_Model>());
        }

        /// <summary>
        /// 按考核编码查询抽样记录；该编码下没有抽样时按编码前缀查询（月份编码取到该月各批次的任务抽样）
        /// </summary>
        public static List<NDBRecord_Model> SelectSample(NDBQuery_ManualCheckSample q)
        {
            // If any sample has exactly this code, only those are returned; otherwise samples
            // whose code starts with it are returned, e.g. "M03" returns "M0301" and "M0302".
            return DBAccess.Run(t => Models<NDBRecord_ManualCheckSample>(DBAccess.Table(t, "SELECT * FROM manualchecksample WHERE cCode=@cCode OR (LEFT(cCode,CHAR_LENGTH(@cCode))=@cCode "
                + "AND NOT EXISTS (SELECT 1 FROM manualchecksample WHERE cCode=@cCode)) ORDER BY cCode,cIndex", q)),
                new List<NDBRecord_Model>());
        }

        /// <summary>
        /// 按主记录 OnlyKey 查询评分明细，cSubScore 还原为 21 项（不足补 "0"）
        /// </summary>
        public static List<NDBRecord_Model> SelectDetail(NDBQuery_Model q)
        {
            return DBAccess.Run(t =>
            {
                // The raw cSubScore text is selected under another name so the loop below can
                // split it into the model's array.
                DataTable dt = DBAccess.Table(t, "SELECT cMainKey,cSampleIndex,cCheckman,cNumber,cSubScoreTotal,cSubScore AS SubScoreText "
                    + "FROM manualcheckdetail WHERE cMainKey=@cMainKey ORDER BY cSampleIndex", q);
                List<NDBRecord_Model> list = Models<NDBRecord_ManualCheckDetail>(dt);
                for (int i = 0; i < list.Count; i++)
                {
                    string[] parts = (dt.Rows[i]["SubScoreText"] as string ?? "").Split(';');
                    // The model's existing array is filled in place, so its length decides how
                    // many items are kept; e.g. "5;3;" into 21 slots gives 5, 3 and "0" for the
                    // rest.
                    string[] scores = ((NDBRecord_ManualCheckDetail)list[i]).cSubScore;
                    for (int j = 0; j < scores.Length; j++)
                        scores[j] = j < parts.Length && parts[j] != "" ? parts[j] : "0";
                }
                return list;
            }, new List<NDBRecord_Model>());
        }

        /// <summary>
        /// 查询考核任务：cCode 为编码前缀，OnlyKey 与 Status 有值时一并过滤
        /// </summary>
        public static DataTable SelectCheckTaskdt(NDBQuery_ManualCheckTask q)
        {
            // cCode is a prefix match, and a null code becomes "", whose zero-length prefix
            // matches every task.
            string sql = "SELECT * FROM manualchecktask WHERE LEFT(cCode,CHAR_LENGTH(@cCode))=@cCode";
            // An OnlyKey of 0 or less means no key filter.
            if (q.OnlyKey > 0)
                sql += " AND OnlyKey=@OnlyKey";
            if (!string.IsNullOrEmpty(q.Status))
                sql += " AND Status=@Status";
            return DBAccess.Run(t => DBAccess.Table(t, sql + " ORDER BY OnlyKey", new { cCode = q.cCode ?? "", q.OnlyKey, q.Status }), new DataTable());
        }

        public static bool UpdateCheckTaskStatus(NDBQuery_ManualCheckTask q)
        {
            // Returns false both when no task has that key and when the update throws.
            return DBAccess.Run(t => DBAccess.Command(t, "UPDATE manualchecktask SET Status=@Status WHERE OnlyKey=@OnlyKey", q).ExecuteNonQuery() > 0, false);
        }
    }
}
