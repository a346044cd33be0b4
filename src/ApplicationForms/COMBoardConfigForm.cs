/*
 * Dialog that reads board count, start address and input/output relay counts from numeric controls
 * and returns them as int properties, which the caller reads after OK. For TCP (commType 1) the
 * label shows the module's IP and port, and the board count and start address controls are
 * disabled, so the caller gets whatever values those controls already hold.
 */
using System;
using System.Windows.Forms;
using BIMS_HardwareDevice.CommDevices;

namespace BraraVia.ApplicationForms
{
    /// <summary>
    /// 添加板子（串口设备最多16块，TCP模块只有1块）
    /// </summary>
    public partial class COMBoardConfigForm : Form
    {
        public int iBoardNum
        {
            get { return (int)numericUpDownBoardNum.Value; }
        }

        public int iBoardStartAddr
        {
            get { return (int)numericUpDownStartAddr.Value; }
        }

        public int iRelayNumIn
        {
            get { return (int)numericUpDownRelayIn.Value; }
        }

        public int iRelayNumOut
        {
            get { return (int)numericUpDownRelayOut.Value; }
        }

        /// <param name="commType">0：串口，1：TCP</param>
        /// <param name="tcpParam">TCP模块参数</param>
        public COMBoardConfigForm(int commType, TCPModelParam tcpParam)
        {
            InitializeComponent();
            if (commType == 1)
            {
                labelDevice.Text = string.Format("TCP模块：{0}:{1}", tcpParam.device_IP, tcpParam.device_Port);
                numericUpDownBoardNum.Enabled = false;
                numericUpDownStartAddr.Enabled = false;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Either relay count may be zero, but not both; on failure the dialog stays open so
            // the user can correct the values.
            if (iRelayNumIn + iRelayNumOut == 0)
            {
                MessageBox.Show("输入与输出继电器数量不能都为0", "错误提示");
                return;
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
