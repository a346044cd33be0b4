// 替代件：代替继电器板子（输入、输出继电器保存在内存中）
using System;

namespace BIMS_HardwareDevice.CommDevices
{
    public class BoardModel : IDisposable
    {
        public int _Addr;
        public int _CommPort;
        public int _iRelayArrayNumInput;
        public int _iRelayArrayNumOutput;
        public RelayModel[] _RelayArrayInput;
        public RelayModel[] _RelayArrayOutput;

        public bool bEnable { get; set; } = true;

        public BoardModel(int commPort, int addr, int relayInCount, int relayOutCount)
        {
            _CommPort = commPort;
            _Addr = addr;
            _iRelayArrayNumInput = relayInCount;
            _iRelayArrayNumOutput = relayOutCount;
            _RelayArrayInput = new RelayModel[relayInCount];
            _RelayArrayOutput = new RelayModel[relayOutCount];
            for (int i = 0; i < relayInCount; i++)
            {
                _RelayArrayInput[i] = new RelayModel(commPort, addr, 0, (byte)i);
            }
            for (int i = 0; i < relayOutCount; i++)
            {
                _RelayArrayOutput[i] = new RelayModel(commPort, addr, 1, (byte)i);
            }
        }

        public override string ToString()
        {
            return string.Format("板子{0}", _Addr);
        }

        public void Dispose()
        {
            bEnable = false;
            foreach (RelayModel relay in _RelayArrayInput)
            {
                relay.ClearEvents();
            }
            foreach (RelayModel relay in _RelayArrayOutput)
            {
                relay.ClearEvents();
            }
        }
    }
}
