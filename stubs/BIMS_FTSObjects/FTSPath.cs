// 替代件：代替文件传输服务器（FTS，WCF net.tcp 服务）的地址解析。服务器上的文件以本地目录 ConfigManager.FTSRootPath 代替
using System.IO;
using BIMS_RuntimeObject;

namespace BIMS_FTSObjects
{
    internal static class FTSPath
    {
        /// <summary>
        /// net.tcp;IP;端口;路径; 解析为 FTSRootPath/IP/路径（去掉盘符）；其它字符串即本地路径
        /// </summary>
        public static string ToLocal(string uri)
        {
            string[] parts = uri.Split(';');
            if (parts.Length != 5 || parts[0] != "net.tcp")
            {
                return uri;
            }
            string path = parts[3].Replace('\\', '/');
            if (path.Length > 1 && path[1] == ':')
            {
                path = path.Substring(2);
            }
            return Path.Combine(ConfigManager.FTSRootPath, parts[1], path.TrimStart('/'));
        }

        /// <summary>
        /// 文件名（Windows 与 Unix 路径分隔符都认）
        /// </summary>
        public static string FileName(string path)
        {
            return path.Substring(path.LastIndexOfAny(new char[] { '/', '\\' }) + 1);
        }

        /// <summary>
        /// 分块复制，每块后回报已复制字节数；回报返回 false 时中止并返回 false
        /// </summary>
        public static bool Copy(Stream src, Stream dst, System.Func<long, bool> report)
        {
            byte[] buffer = new byte[64 * 1024];
            long done = 0;
            int n;
            while ((n = src.Read(buffer, 0, buffer.Length)) > 0)
            {
                dst.Write(buffer, 0, n);
                done += n;
                if (!report(done))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
