/*
 * Rebuilds a test MariaDB database from db/schema.sql, either on the local server or on the
 * station server, and points the program's central connection string at the local copy. It also
 * runs one-off SQL for test assertions. Parallel test runs are turned off because every test
 * shares these databases.
 */
using System.IO;
using MySql.Data.MySqlClient;
using Xunit;
using BIMS_DBA.DAL;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BraraVia.Tests
{
    /// <summary>
    /// 测试数据库：由 db/schema.sql 新建的 bims_test 库（本机 MariaDB；所站库服务器在 127.0.0.2）
    /// </summary>
    public static class TestDb
    {
        /// <summary>
        /// The BIMS_TEST_DB environment variable overrides the default name, and both servers use
        /// the same name.
        /// </summary>
        public static readonly string DBName = System.Environment.GetEnvironmentVariable("BIMS_TEST_DB") ?? "bims_test";

        public const string StationIP = "127.0.0.2";

        public static string ConnStr
        {
            get { return ConnectionString.GenerateConnectStr("127.0.0.1", DBName, "bims", "bims"); }
        }

        /// <summary>
        /// 重建测试库，并把程序的中心库指向它
        /// </summary>
        public static void Reset()
        {
            Reset("127.0.0.1");
            // This is set only after the rebuild, so the program's code connects to the fresh
            // database.
            ConnectionString.connectionString = ConnStr;
        }

        /// <summary>
        /// 重建所站库服务器上的同名库
        /// </summary>
        public static void ResetStation()
        {
            Reset(StationIP);
        }

        private static void Reset(string ip)
        {
            string schema = File.ReadAllText(Path.Combine(RepoRoot, "db", "schema.sql"));
            // The connection names no database, because the target may not exist yet.
            using (var conn = new MySqlConnection(ConnectionString.GenerateConnectStr(ip, "", "bims", "bims")))
            {
                conn.Open();
                // The USE statement makes the schema script create its tables inside the recreated
                // database.
                new MySqlCommand("DROP DATABASE IF EXISTS " + DBName + "; CREATE DATABASE " + DBName + " CHARACTER SET utf8mb4; USE " + DBName + ";", conn).ExecuteNonQuery();
                new MySqlScript(conn, schema).Execute();
            }
        }

        /// <summary>
        /// Each call opens its own connection, and ip lets a test read the station copy.
        /// </summary>
        public static object Scalar(string sql, string ip = "127.0.0.1")
        {
            using (var conn = new MySqlConnection(ConnectionString.GenerateConnectStr(ip, DBName, "bims", "bims")))
            {
                conn.Open();
                return new MySqlCommand(sql, conn).ExecuteScalar();
            }
        }

        public static int Execute(string sql)
        {
            using (var conn = new MySqlConnection(ConnStr))
            {
                conn.Open();
                return new MySqlCommand(sql, conn).ExecuteNonQuery();
            }
        }

        public static string RepoRoot
        {
            get
            {
                string dir = System.AppDomain.CurrentDomain.BaseDirectory;
                // Walks upward from the build output folder. TrimEnd removes the trailing
                // separator so that GetDirectoryName returns the parent folder.
                while (!File.Exists(Path.Combine(dir, "db", "schema.sql")))
                    dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
                return dir;
            }
        }
    }
}
