/*
 * Two network helpers. One pings a host after stripping any suffix from the host string and turns
 * every error into false. The other is a strict check of the IPv4 dotted format.
 */
using System;
using System.Net;
using System.Net.NetworkInformation;

namespace BIMS_GlobalHelper.GHelper_NetBase
{
    /// <summary>
    /// 网络辅助方法
    /// </summary>
    public static class NetBaseHelper
    {
        /// <summary>
        /// 在超时时间内能否 Ping 通主机（可带 ,端口 / :端口 / \实例 后缀）；出错返回 false，不抛异常
        /// </summary>
        public static bool PingIP(string ip, int timeoutMs)
        {
            try
            {
                string host = ip.Split(',', ':', '\\')[0].Trim();
                using (Ping ping = new Ping())
                {
                    return ping.Send(host, timeoutMs).Status == IPStatus.Success;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 是否为点分十进制的 IPv4 地址（4 段，每段 0-255）
        /// </summary>
        public static bool IsValidIPV4(string ip)
        {
            if (string.IsNullOrEmpty(ip))
            {
                return false;
            }
            string[] parts = ip.Split('.');
            if (parts.Length != 4)
            {
                return false;
            }
            foreach (string part in parts)
            {
                byte b;
                // NumberStyles.None rejects signs and spaces, and the length limit rejects parts
                // such as "0000". E.g. "010" passes as 10, but "256" fails the byte range.
                if (part.Length == 0 || part.Length > 3 || !byte.TryParse(part, System.Globalization.NumberStyles.None, null, out b))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
