/*
 * Appends timestamped lines to one log file per day in the Log folder of the program directory,
 * serializing writes with a lock and ignoring any I/O error.
 */
using System;
using System.IO;

namespace BIMS_RuntimeObject
{
    /// <summary>
    /// 运行日志：按日期写入程序目录下 Log\yyyyMMdd.log
    /// </summary>
    public static class LogWriter
    {
        private static readonly object m_lock = new object();

        /// <summary>
        /// 追加一行带时间的日志；写入失败时忽略，不抛异常
        /// </summary>
        public static void WriteLogToFile(string message)
        {
            try
            {
                string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");
                lock (m_lock)
                {
                    // CreateDirectory does nothing when the folder already exists, so it can run
                    // on every call; because the file name comes from the current date, a new file
                    // starts at midnight.
                    Directory.CreateDirectory(dir);
                    File.AppendAllText(Path.Combine(dir, DateTime.Now.ToString("yyyyMMdd") + ".log"),
                        DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff ") + message + Environment.NewLine);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
