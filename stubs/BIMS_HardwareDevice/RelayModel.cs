// 替代件：代替继电器（状态保存在内存中；写输出继电器状态即视为已下发命令，触发 hEventStatusChange）
using System;

namespace BIMS_HardwareDevice.CommDevices
{
    public class RelayModel
    {
        private byte mStatus = 255;

        public byte _btIOFlag;          //0：输入，1：输出
        public byte _btIndex;
        public int _CommPort;
        public int _BoardAddr;

        public bool _bStatusReverse { get; set; }
        public string _strDescribe { get; set; } = "";

        /// <summary>
        /// 状态改变（sender 为本继电器）
        /// </summary>
        public event EventHandler hEventStatusChange;

        public RelayModel(int commPort, int boardAddr, byte ioFlag, byte index)
        {
            _CommPort = commPort;
            _BoardAddr = boardAddr;
            _btIOFlag = ioFlag;
            _btIndex = index;
        }

        /// <summary>
        /// 0：断开，1：闭合，其它：未知
        /// </summary>
        public byte _btStatus
        {
            get { return mStatus; }
            set
            {
                mStatus = value;
                EventHandler handler = hEventStatusChange;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }
        }

        public string GetStatusDescribe()
        {
            if (mStatus > 1)
            {
                return "未知";
            }
            return (mStatus == 1) != _bStatusReverse ? "闭合" : "断开";
        }

        internal void ClearEvents()
        {
            hEventStatusChange = null;
        }
    }
}
