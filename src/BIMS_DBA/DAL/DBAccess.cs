using System;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.Linq;
using System.Text.RegularExpressions;
using MySql.Data.MySqlClient;

namespace BIMS_DBA.DAL
{
    /// <summary>
    /// 命令的建立与执行：SQL 中的 @名称 取自参数对象的同名属性（MySql 与 SqlClient 通用）
    /// </summary>
    internal static class DBAccess
    {
        public static DbCommand Command(DbTransaction t, string sql, object args)
        {
            DbCommand cmd = t.Connection.CreateCommand();
            cmd.Transaction = t;
            cmd.CommandText = sql;
            foreach (Match m in Regex.Matches(sql, @"@(\w+)"))
            {
                if (cmd.Parameters.Contains(m.Value))
                    continue;
                object value = args.GetType().GetProperty(m.Groups[1].Value).GetValue(args, null);
                string[] parts = value as string[];
                DbParameter p = cmd.CreateParameter();
                p.ParameterName = m.Value;
                p.Value = parts != null ? string.Join(";", parts.Select(s => s ?? "0")) : value ?? DBNull.Value;
                cmd.Parameters.Add(p);
            }
            return cmd;
        }

        public static DataTable Table(DbTransaction t, string sql, object args)
        {
            DataTable dt = new DataTable();
            using (DbDataReader reader = Command(t, sql, args).ExecuteReader())
            {
                for (int i = 0; i < reader.FieldCount; i++)
                    dt.Columns.Add(reader.GetName(i), reader.GetFieldType(i));
                object[] values = new object[reader.FieldCount];
                while (reader.Read())
                {
                    reader.GetValues(values);
                    dt.Rows.Add(values);
                }
            }
            return dt;
        }

        /// <summary>
        /// 在中心库上以一个事务执行 work 并提交；出错时记录并返回 onError
        /// </summary>
        public static T Run<T>(Func<DbTransaction, T> work, T onError)
        {
            try
            {
                using (MySqlConnection conn = new MySqlConnection(ConnectionString.connectionString))
                {
                    conn.Open();
                    using (MySqlTransaction t = conn.BeginTransaction())
                    {
                        T result = work(t);
                        t.Commit();
                        return result;
                    }
                }
            }
            catch (Exception ex)
            {
                Trace.TraceError(ex.ToString());
                return onError;
            }
        }
    }
}
