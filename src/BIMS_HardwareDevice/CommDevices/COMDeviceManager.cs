/*
 * Holds the in-memory table of upper communication devices keyed by ID. At startup it rebuilds the
 * table and each device's boards from CommConfig, and it saves each newly added device back to
 * that file.
 */
using System.Collections.Generic;
using System.Linq;

namespace BIMS_HardwareDevice.CommDevices
{
    /// <summary>
    /// 上位机通讯设备表
    /// </summary>
    public static class COMDeviceManager
    {
        public static Dictionary<int, UpperCommModel> COMDeviceDic { get; } = new Dictionary<int, UpperCommModel>();

        /// <summary>
        /// 已绑定的 TCP 模块 IP
        /// </summary>
        public static List<string> HasUsedIPList
        {
            // Entries with CommType 1 contribute their TCP module IP, and the list is rebuilt on
            // every read.
            get { return COMDeviceDic.Values.Where(c => c.CommType == 1).Select(c => c.TCPModelParam.device_IP).ToList(); }
        }

        /// <returns>未找到时为 null</returns>
        public static UpperCommModel GetCOMDeviceByPort(int commPort)
        {
            return COMDeviceDic.Values.FirstOrDefault(c => c.CommPort == commPort);
        }

        /// <summary>
        /// 添加新设备：分配ID并保存配置
        /// </summary>
        public static void AddCOMDevice(UpperCommModel com)
        {
            // A new ID is one above the current maximum, so keys 1 and 3 give 4. Load should run
            // first, because otherwise a new ID can repeat one already in the file and
            // SaveUpperConfig would overwrite that entry.
            com.ID = COMDeviceDic.Count == 0 ? 1 : COMDeviceDic.Keys.Max() + 1;
            COMDeviceDic.Add(com.ID, com);
            CommConfig.SaveUpperConfig(com.strConfig);
        }

        /// <summary>
        /// 程序启动时调用：由配置文件重建设备表（设备、板子），自动开启设置了自动开启的设备
        /// </summary>
        public static void Load()
        {
            // Existing device objects are disposed before the table is cleared, so calling Load
            // again replaces them rather than adding to them; duplicate IDs in the file make
            // Dictionary.Add throw.
            foreach (UpperCommModel com in COMDeviceDic.Values)
            {
                com.Dispose();
            }
            COMDeviceDic.Clear();
            CommConfigData data = CommConfig.Read();
            foreach (UpperCommConfig cfg in data.Uppers)
            {
                UpperCommModel com = UpperCommModel.CreateUpperComm(cfg);
                COMDeviceDic.Add(com.ID, com);
                foreach (BoardConfig board in data.Boards.Where(b => b._UpperID == cfg._ID))
                {
                    com.mBoardDic[board._Addr] = new BoardModel(com.CommPort, board._Addr, board._RelayNumIn, board._RelayNumOut);
                }
                if (cfg._IsAutoOpen)
                {
                    com.OpenCOM();
                }
            }
        }
    }
}
