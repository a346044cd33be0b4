/*
 * Keeps upper-device and board settings in an XML file in the program directory, using
 * XmlSerializer. Every change goes through Update, which under a single lock reads the whole file,
 * applies the edit and rewrites the file. Each Save method therefore replaces the entry with the
 * same key, and each Remove method deletes the matching entries.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace BIMS_HardwareDevice.CommDevices
{
    /// <summary>
    /// TCP 继电器模块参数
    /// </summary>
    public struct TCPModelParam
    {
        public string device_IP;
        public int device_Port;
    }

    /// <summary>
    /// 上位机通讯设备配置（串口或 TCP 模块）
    /// </summary>
    public struct UpperCommConfig
    {
        public int _ID;
        public int _Type;                       //0：串口，1：TCP
        public int _COMPort;                    //串口号（COMn）
        public int _BaudRate;
        public TCPModelParam tcpModelParam;
        public bool _IsAutoOpen;                //启动时自动开启
        public int _PollingInterval;            //轮询间隔（毫秒）
    }

    /// <summary>
    /// 板子配置
    /// </summary>
    public struct BoardConfig
    {
        public int _UpperID;
        public int _Addr;
        public int _RelayNumIn;
        public int _RelayNumOut;
    }

    /// <summary>
    /// 配置文件内容
    /// </summary>
    public class CommConfigData
    {
        public List<UpperCommConfig> Uppers = new List<UpperCommConfig>();
        /// <summary>
        /// Boards are linked to devices only through _UpperID, which matches UpperCommConfig._ID.
        /// </summary>
        public List<BoardConfig> Boards = new List<BoardConfig>();
    }

    /// <summary>
    /// 通讯设备与板子配置的保存（程序目录下的 XML 文件）
    /// </summary>
    public static class CommConfig
    {
        /// <summary>
        /// The field is public and writable, so callers can point reads and writes at another file.
        /// </summary>
        public static string ConfigFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CommConfig.xml");
        private static readonly XmlSerializer mSerializer = new XmlSerializer(typeof(CommConfigData));

        public static CommConfigData Read()
        {
            // Update takes this lock again when it calls Read, and C# locks can be re-entered by
            // the same thread, so that call does not block. A missing file gives empty lists
            // instead of an error.
            lock (mSerializer)
            {
                if (!File.Exists(ConfigFile))
                {
                    return new CommConfigData();
                }
                using (FileStream fs = File.OpenRead(ConfigFile))
                {
                    return (CommConfigData)mSerializer.Deserialize(fs);
                }
            }
        }

        private static void Update(Action<CommConfigData> change)
        {
            lock (mSerializer)
            {
                CommConfigData data = Read();
                change(data);
                using (FileStream fs = File.Create(ConfigFile))
                {
                    mSerializer.Serialize(fs, data);
                }
            }
        }

        public static void SaveUpperConfig(UpperCommConfig cfg)
        {
            Update(data =>
            {
                // Devices are keyed by _ID, so saving an existing ID replaces that entry.
                data.Uppers.RemoveAll(u => u._ID == cfg._ID);
                data.Uppers.Add(cfg);
            });
        }

        public static void SaveBoardConfig(BoardConfig board)
        {
            Update(data =>
            {
                // Boards are keyed by device ID together with address.
                data.Boards.RemoveAll(b => b._UpperID == board._UpperID && b._Addr == board._Addr);
                data.Boards.Add(board);
            });
        }

        /// <summary>
        /// 删除设备配置及其板子配置
        /// </summary>
        public static void RemoveUpperConfigByID(int id)
        {
            Update(data =>
            {
                data.Uppers.RemoveAll(u => u._ID == id);
                // Removing a device also removes its boards, so no board is left pointing at a
                // missing ID.
                data.Boards.RemoveAll(b => b._UpperID == id);
            });
        }

        public static void RemoveBoardConfigByUpperPort(int commPort, int boardAddr)
        {
            // The port is turned into a device ID through the live COMDeviceManager table, and if
            // no loaded device uses that port the file stays unchanged.
            UpperCommModel com = COMDeviceManager.GetCOMDeviceByPort(commPort);
            if (com != null)
            {
                Update(data => data.Boards.RemoveAll(b => b._UpperID == com.ID && b._Addr == boardAddr));
            }
        }
    }
}
