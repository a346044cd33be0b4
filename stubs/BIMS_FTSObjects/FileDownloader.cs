// 替代件：代替文件传输服务器客户端的下载器（net.tcp;IP;端口;路径; 由 FTSPath 解析到本地目录，在工作线程中分块复制）
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace BIMS_FTSObjects
{
    /// <summary>
    /// 文件下载进度回调
    /// </summary>
    /// <param name="_fileURI">下载文件URI</param>
    /// <param name="_dataFlag">消息类型（10：开始，11：进度，12：成功，13：文件不存在，19：读写失败，-100：已停止）</param>
    /// <param name="_downloadValue">已下载字节数</param>
    /// <param name="_totalValue">总字节数</param>
    public delegate void DEDownloadProcessReport(string _fileURI, int _dataFlag, long _downloadValue, long _totalValue);

    public class FileDownloader
    {
        public event DEDownloadProcessReport hDownloadProcess;

        /// <summary>
        /// 下载目标目录（添加任务前设置）
        /// </summary>
        public string FileDownloadPath { get; set; }

        //任务队列：URI，目标目录
        private readonly Queue<KeyValuePair<string, string>> mTasks = new Queue<KeyValuePair<string, string>>();
        private volatile bool mRun = false;

        public bool AddDownloadURI(string uri, ref string downloadID)
        {
            string[] parts = uri.Split(';');
            if (parts.Length != 5 || parts[0] != "net.tcp" || string.IsNullOrEmpty(FileDownloadPath))
            {
                return false;
            }
            downloadID = Guid.NewGuid().ToString("N");
            lock (mTasks)
            {
                mTasks.Enqueue(new KeyValuePair<string, string>(uri, FileDownloadPath));
            }
            return true;
        }

        /// <summary>
        /// 下载线程运行标记：置 true 启动线程，置 false 通知线程结束（不等待）
        /// </summary>
        public bool bDownloadThreadRun
        {
            get { return mRun; }
            set
            {
                if (value && !mRun)
                {
                    mRun = true;
                    new Thread(DownloadThread) { IsBackground = true }.Start();
                }
                mRun = value;
            }
        }

        public void ClearDownloadList()
        {
            lock (mTasks)
            {
                mTasks.Clear();
            }
        }

        private void DownloadThread()
        {
            while (mRun)
            {
                KeyValuePair<string, string> task;
                lock (mTasks)
                {
                    if (mTasks.Count == 0)
                    {
                        task = new KeyValuePair<string, string>();
                    }
                    else
                    {
                        task = mTasks.Dequeue();
                    }
                }
                if (task.Key == null)
                {
                    Thread.Sleep(20);
                }
                else if (!Download(task.Key, task.Value))
                {
                    mRun = false;
                }
            }
        }

        /// <summary>
        /// 下载一个文件；回调方出错（如窗口已关闭）时返回 false
        /// </summary>
        private bool Download(string uri, string dir)
        {
            string src = FTSPath.ToLocal(uri);
            if (!File.Exists(src))
            {
                return Report(uri, 13, 0, 0);
            }
            string dst = Path.Combine(dir, FTSPath.FileName(uri.Split(';')[3]));
            int flag = 12;
            long total = 0;
            try
            {
                using (FileStream fin = File.OpenRead(src))
                using (FileStream fout = File.Create(dst))
                {
                    total = fin.Length;
                    if (!Report(uri, 10, 0, total) || !FTSPath.Copy(fin, fout, done => mRun && Report(uri, 11, done, total)))
                    {
                        flag = -100;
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
            return Report(uri, flag, flag == 12 ? total : 0, total) && flag != -100;
        }

        private bool Report(string uri, int flag, long done, long total)
        {
            try
            {
                DEDownloadProcessReport handler = hDownloadProcess;
                if (handler != null)
                {
                    handler(uri, flag, done, total);
                }
                return true;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.TraceError("下载进度回调失败：{0}", ex.Message);
                return false;
            }
        }
    }
}
