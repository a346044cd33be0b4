// 替代件：代替上位机通讯设备（串口或 TCP 继电器模块）。板子与继电器状态保存在内存中；只有本机存在该串口时才真正打开串口
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Net;

namespace BIMS_HardwareDevice.CommDevices
{
    /// <summary>
    /// Keeps a communication device's boards in memory, keyed by board address, and reads its
    /// identity and settings from the UpperCommConfig passed to CreateUpperComm. OpenCOM opens a
    /// real SerialPort only for the serial type when that COM name exists on this machine,
    /// otherwise it just marks IsOpen. CloseCOM and Dispose release the port, and Dispose also
    /// disposes and clears every board.
    /// </summary>
    public class UpperCommModel : IDisposable
    {
        private UpperCommConfig mConfig;
        private SerialPort mSerialPort = null;

        /// <summary>
        /// 板子（键：板子地址）
        /// </summary>
        public Dictionary<int, BoardModel> mBoardDic = new Dictionary<int, BoardModel>();

        public int ID
        {
            get { return mConfig._ID; }
            internal set { mConfig._ID = value; }
        }

        /// <summary>
        /// 0：串口，1：TCP
        /// </summary>
        public int CommType
        {
            get { return mConfig._Type; }
        }

        /// <summary>
        /// 串口号；TCP 时为 IP 的 Int32 值
        /// </summary>
        public int CommPort
        {
            get { return CommType == 1 ? BitConverter.ToInt32(IPAddress.Parse(mConfig.tcpModelParam.device_IP).GetAddressBytes(), 0) : mConfig._COMPort; }
        }

        public bool IsOpen { get; private set; }

        public UpperCommConfig strConfig
        {
            get { return mConfig; }
        }

        public TCPModelParam TCPModelParam
        {
            get { return mConfig.tcpModelParam; }
        }

        public bool IsAutoOpenCOM
        {
            set { mConfig._IsAutoOpen = value; }
        }

        public int PollingInterval
        {
            set { mConfig._PollingInterval = value; }
        }

        /// <returns>板子不存在时为 null</returns>
        public BoardModel this[int boardAddr]
        {
            get
            {
                BoardModel board;
                return mBoardDic.TryGetValue(boardAddr, out board) ? board : null;
            }
        }

        public static UpperCommModel CreateUpperComm(UpperCommConfig cfg)
        {
            return new UpperCommModel { mConfig = cfg };
        }

        public static IPAddress Int32_to_IP(int value)
        {
            return new IPAddress(BitConverter.GetBytes(value));
        }

        public bool OpenCOM()
        {
            string name = "COM" + mConfig._COMPort;
            if (!IsOpen && CommType == 0 && SerialPort.GetPortNames().Contains(name))
            {
                try
                {
                    mSerialPort = new SerialPort(name, mConfig._BaudRate);
                    mSerialPort.Open();
                }
                catch (Exception ex) when (ex is UnauthorizedAccessException || ex is System.IO.IOException)
                {
                    mSerialPort = null;
                    return false;
                }
            }
            IsOpen = true;
            return true;
        }

        public void CloseCOM()
        {
            if (mSerialPort != null)
            {
                mSerialPort.Close();
                mSerialPort = null;
            }
            IsOpen = false;
        }

        /// <summary>
        /// 从 startAddr 起添加 count 块板子（已有的地址跳过），并保存板子配置
        /// </summary>
        /// <returns>添加的板子数</returns>
        public int AddBoards(int count, int startAddr, int relayInCount, int relayOutCount)
        {
            int added = 0;
            for (int addr = startAddr; addr < startAddr + count; addr++)
            {
                if (mBoardDic.ContainsKey(addr))
                {
                    continue;
                }
                mBoardDic.Add(addr, new BoardModel(CommPort, addr, relayInCount, relayOutCount));
                CommConfig.SaveBoardConfig(new BoardConfig { _UpperID = ID, _Addr = addr, _RelayNumIn = relayInCount, _RelayNumOut = relayOutCount });
                added++;
            }
            return added;
        }

        public override string ToString()
        {
            return CommType == 1 ? mConfig.tcpModelParam.device_IP : "COM" + mConfig._COMPort;
        }

        public void Dispose()
        {
            CloseCOM();
            foreach (BoardModel board in mBoardDic.Values)
            {
                board.Dispose();
            }
            mBoardDic.Clear();
        }
    }
}
