// 替代件：代替文件传输服务器客户端的流下载器（工作线程中读取文件到内存流，并按 URL 缓存到临时目录）
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace BIMS_FTSObjects
{
    public class StreamDownloader
    {
        /// <summary>
        /// 下载进度（百分比 0~100）
        /// </summary>
        public delegate void PTRFuncProcess(float processvalue);

        /// <summary>
        /// 下载结束（12：完成，datastream 为数据流；其它：失败）
        /// </summary>
        public delegate void PTRFuncEndDownload(int downflag, Stream datastream);

        public event PTRFuncProcess OnProcess;
        public event PTRFuncEndDownload OnEndDownload;

        private static readonly string CacheDir = Path.Combine(Path.GetTempPath(), "BIMS_FTSCache");
        //各通道下载产生的缓存文件
        private readonly Dictionary<int, List<string>> mChannelFiles = new Dictionary<int, List<string>>();
        private readonly HashSet<int> mStopChannels = new HashSet<int>();

        /// <summary>
        /// 已缓存的文件，未缓存时为 null
        /// </summary>
        public string GetCacheFile(string url)
        {
            string file = CacheFileName(url);
            return File.Exists(file) ? file : null;
        }

        /// <returns>0：开始下载；其它：失败标记</returns>
        public int StartDownload(string url, object userData, int channelId)
        {
            if (string.IsNullOrEmpty(url))
            {
                return -200;
            }
            string src = FTSPath.ToLocal(url);
            if (!File.Exists(src))
            {
                return 13;
            }
            lock (mChannelFiles) mStopChannels.Remove(channelId);
            new Thread(() => Download(src, CacheFileName(url), channelId)) { IsBackground = true }.Start();
            return 0;
        }

        public void StopDownload(int channelId)
        {
            lock (mChannelFiles) mStopChannels.Add(channelId);
        }

        /// <summary>
        /// 删除该通道下载的缓存文件
        /// </summary>
        /// <returns>0：成功（含无缓存）；其它：删除失败的文件数</returns>
        public int ClearCacheFile(int channelId)
        {
            List<string> files;
            lock (mChannelFiles)
            {
                if (!mChannelFiles.TryGetValue(channelId, out files))
                {
                    return 0;
                }
                mChannelFiles.Remove(channelId);
            }
            int failed = 0;
            foreach (string file in files)
            {
                try
                {
                    File.Delete(file);
                }
                catch (Exception)
                {
                    failed++;
                }
            }
            return failed;
        }

        public static string FlagID2Str(int flag)
        {
            switch (flag)
            {
                case 12: return "下载完成";
                case 13: return "文件不存在";
                case 19: return "读写文件失败";
                case -100: return "已停止";
                case -200: return "地址无效";
                default: return "未知错误" + flag;
            }
        }

        private static string CacheFileName(string url)
        {
            using (MD5 md5 = MD5.Create())
            {
                string name = BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(url))).Replace("-", "");
                return Path.Combine(CacheDir, name + Path.GetExtension(FTSPath.ToLocal(url)));
            }
        }

        private void Download(string src, string cache, int channelId)
        {
            int flag = 12;
            MemoryStream data = new MemoryStream();
            try
            {
                using (FileStream fin = File.OpenRead(src))
                {
                    long total = fin.Length;
                    if (!FTSPath.Copy(fin, data, done => Progress(channelId, done * 100f / total)))
                    {
                        flag = -100;
                    }
                }
                if (flag == 12)
                {
                    Directory.CreateDirectory(CacheDir);
                    File.WriteAllBytes(cache, data.ToArray());
                    data.Position = 0;
                    lock (mChannelFiles)
                    {
                        if (!mChannelFiles.ContainsKey(channelId))
                        {
                            mChannelFiles.Add(channelId, new List<string>());
                        }
                        mChannelFiles[channelId].Add(cache);
                    }
                }
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                flag = 19;
            }
            try
            {
                PTRFuncEndDownload handler = OnEndDownload;
                if (handler != null)
                {
                    handler(flag, flag == 12 ? data : null);
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.TraceError("下载结束回调失败：{0}", ex.Message);
            }
        }

        private bool Progress(int channelId, float percent)
        {
            lock (mChannelFiles)
            {
                if (mStopChannels.Contains(channelId))
                {
                    return false;
                }
            }
            try
            {
                PTRFuncProcess handler = OnProcess;
                if (handler != null)
                {
                    handler(percent);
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
