// 替代件：代替文件传输服务器客户端的上传器（文件在工作线程中分块复制到 FTSRootPath/服务器IP/yyyyMMdd/ 下）
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace BIMS_FTSObjects
{
    /// <summary>
    /// 文件上传进度回调
    /// </summary>
    /// <param name="file_key">任务（"fts;keep day;localpath"）</param>
    /// <param name="file_newpath">服务器上的新路径（net.tcp;IP;端口;路径;）</param>
    /// <param name="file_index">已处理的任务数</param>
    /// <param name="file_nums">任务总数</param>
    /// <param name="data_flag">消息类型（10：开始，11：进度，12：完成，其它：失败）</param>
    /// <param name="curr_byte">已上传字节数</param>
    /// <param name="total_byte">总字节数</param>
    public delegate void DEUploadProcessReport(string file_key, string file_newpath, int file_index, int file_nums, int data_flag, long curr_byte, long total_byte);

    public class FileUploader
    {
        public event DEUploadProcessReport OnProcessChange;
        public event EventHandler OnTaskThreadStop;

        private readonly List<string> mTasks = new List<string>();
        private volatile bool mBusy = false;
        private volatile bool mStopCurrent = false;
        private volatile bool mStopAll = false;

        public int TaskCount
        {
            get { lock (mTasks) return mTasks.Count; }
        }

        public bool bBusy
        {
            get { return mBusy; }
        }

        /// <summary>
        /// 添加任务，key 返回任务串 "fts;keep day;localpath"（已有相同任务时不重复添加）
        /// </summary>
        /// <returns>0：成功</returns>
        public int AddTask(ref string key, string ftsAddress, ushort keepDays, string localPath, object userData)
        {
            if (string.IsNullOrEmpty(ftsAddress) || string.IsNullOrEmpty(localPath))
            {
                return -1;
            }
            key = string.Format("{0};{1};{2}", ftsAddress, keepDays, localPath);
            lock (mTasks)
            {
                if (!mTasks.Contains(key))
                {
                    mTasks.Add(key);
                }
            }
            return 0;
        }

        public void ClearTask()
        {
            lock (mTasks) mTasks.Clear();
        }

        /// <returns>0：开始上传；1：正在上传或没有任务</returns>
        public int StartUpload()
        {
            if (mBusy || TaskCount == 0)
            {
                return 1;
            }
            mBusy = true;
            mStopAll = false;
            new Thread(UploadThread) { IsBackground = true }.Start();
            return 0;
        }

        /// <summary>
        /// 停止上传（不等待线程结束）
        /// </summary>
        /// <param name="bNotify">保留参数</param>
        /// <param name="mode">0：停止当前任务，1：停止全部任务</param>
        public void StopUpload(bool bNotify, int mode)
        {
            if (mBusy)
            {
                mStopCurrent = true;
                mStopAll = mStopAll || mode == 1;
            }
        }

        private void UploadThread()
        {
            List<string> tasks;
            lock (mTasks) tasks = new List<string>(mTasks);
            for (int i = 0; i < tasks.Count && !mStopAll; i++)
            {
                mStopCurrent = false;
                string[] parts = tasks[i].Split(new char[] { ';' }, 3);
                string[] server = parts[0].Split(':');
                string newpath = string.Format("net.tcp;{0};{1};/{2:yyyyMMdd}/{3};", server[0], server.Length > 1 ? server[1] : "38889", DateTime.Now, FTSPath.FileName(parts[2]));
                string dst = FTSPath.ToLocal(newpath);
                int flag = 12;
                long total = 0;
                try
                {
                    using (FileStream fin = File.OpenRead(parts[2]))
                    {
                        total = fin.Length;
                        Directory.CreateDirectory(Path.GetDirectoryName(dst));
                        using (FileStream fout = File.Create(dst))
                        {
                            if (!Report(tasks[i], newpath, i, tasks.Count, 10, 0, total)
                                || !FTSPath.Copy(fin, fout, done => !mStopCurrent && (total == 0 || Report(tasks[i], newpath, i, tasks.Count, 11, done, total))))
                            {
                                flag = -100;
                            }
                        }
                    }
                }
                catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
                {
                    flag = ex is FileNotFoundException ? 13 : 19;
                }
                if (flag != 12 && File.Exists(dst))
                {
                    File.Delete(dst);
                }
                Report(tasks[i], flag == 12 ? newpath : null, i + 1, tasks.Count, flag, flag == 12 ? total : 0, total);
            }
            mBusy = false;
            try
            {
                EventHandler handler = OnTaskThreadStop;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.TraceError("上传结束回调失败：{0}", ex.Message);
            }
        }

        /// <summary>
        /// 回调；回调方出错（如窗口已关闭）时停止全部任务并返回 false
        /// </summary>
        private bool Report(string key, string newpath, int index, int count, int flag, long curr, long total)
        {
            try
            {
                DEUploadProcessReport handler = OnProcessChange;
                if (handler != null)
                {
                    handler(key, newpath, index, count, flag, curr, total);
                }
                return true;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.TraceError("上传进度回调失败：{0}", ex.Message);
                mStopAll = true;
                return false;
            }
        }
    }
}
