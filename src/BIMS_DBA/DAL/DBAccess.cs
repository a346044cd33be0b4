/*
 * Builds and runs MySQL commands for the data layer. Command binds each @name in the SQL to the
 * first argument object that has a property of that name. Table reads a command's result into a
 * DataTable, using the reader's column names and types. Run opens a connection and transaction per
 * call and commits on success; on any exception it traces the error and returns the fallback
 * value.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using MySql.Data.MySqlClient;

namespace BIMS_DBA.DAL
{
    /// <summary>
    /// 命令的建立与执行：SQL 中的 @名称 取自参数对象的同名属性，同名时先出现的对象优先；
    /// 没有同名属性的 @名称（如字符串常量中的 @）不成为参数（MySql 与 SqlClient 通用）
    /// </summary>
    internal static class DBAccess
    {
        public static DbCommand Command(DbTransaction t, string sql, params object[] args)
        {
            DbCommand cmd = t.Connection.CreateCommand();
            cmd.Transaction = t;
            cmd.CommandText = sql;
            foreach (Match m in Regex.Matches(sql, @"@(\w+)"))
            {
                PropertyInfo property = null;
                // property is captured by the lambda, so after FirstOrDefault it holds the
                // property found on the chosen object. A name repeated in the SQL is added only
                // once.
                object arg = args.FirstOrDefault(a => (property = a.GetType().GetProperty(m.Groups[1].Value)) != null);
                if (arg == null || cmd.Parameters.Contains(m.Value))
                    continue;
                object value = property.GetValue(arg, null);
                string[] parts = value as string[];
                DbParameter p = cmd.CreateParameter();
                p.ParameterName = m.Value;
                // String arrays are stored ';'-joined with null items written as "0", e.g. {"5",
                // null, "3"} becomes "5;0;3"; other null values become DBNull.
                p.Value = parts != null ? string.Join(";", parts.Select(s => s ?? "0")) : value ?? DBNull.Value;
                cmd.Parameters.Add(p);
            }
            return cmd;
        }

        public static DataTable Table(DbTransaction t, string sql, params object[] args)
        {
            DataTable dt = new DataTable();
            using (DbDataReader reader = Command(t, sql, args).ExecuteReader())
            {
                // Columns come from the reader's schema, so an empty result still has its columns
                // and types.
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
        /// 在 connStr（null 或 "" 为中心库）上以一个事务执行 work 并提交；出错时记录并返回 onError
        /// </summary>
        public static T Run<T>(Func<DbTransaction, T> work, T onError, string connStr = null)
        {
            try
            {
                using (MySqlConnection conn = new MySqlConnection(string.IsNullOrEmpty(connStr) ? ConnectionString.connectionString : connStr))
                {
                    conn.Open();
                    using (MySqlTransaction t = conn.BeginTransaction())
                    {
                        T result = work(t);
                        // Commit runs only after work returns; an exception skips it, and
                        // disposing the uncommitted transaction rolls it back.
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
