/*
 * Dialog that adds or edits a communication device, either serial (type 0) or TCP (type 1). Before
 * showing it, the caller sets uiMode, and in edit mode also strCOMConfig. Load copies that config
 * into the controls and locks the type, serial and TCP groups, so only auto-open and the polling
 * interval can change. On OK, strCOMConfig is read, updated from the controls and assigned back;
 * the caller reads it after DialogResult.OK.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using BIMS_HardwareDevice.CommDevices;

namespace BraraVia.ApplicationForms
{
    /// <summary>
    /// 上位机通讯设备（串口/TCP模块）配置
    /// </summary>
    public partial class COMConfigForm : Form
    {
        /// <summary>
        /// 界面模式（0：添加；1：修改，只能修改自动开启与轮询间隔）
        /// </summary>
        public uint uiMode { get; set; }

        /// <summary>
        /// 配置（修改模式下为初始值，确定后为新值）
        /// </summary>
        public UpperCommConfig strCOMConfig { get; set; }

        public COMConfigForm()
        {
            InitializeComponent();
            // Add mode starts as serial at 9600 baud, and the type handler switches which settings
            // group is visible.
            comboBoxType.SelectedIndex = 0;
            comboBoxBaudRate.SelectedItem = "9600";
        }

        private void COMConfigForm_Load(object sender, EventArgs e)
        {
            if (1 == uiMode)
            {
                UpperCommConfig cfg = strCOMConfig;
                this.Text = "修改通讯设备配置";
                comboBoxType.SelectedIndex = cfg._Type;
                if (cfg._Type == 1)
                {
                    textBoxIP.Text = cfg.tcpModelParam.device_IP;
                    numericUpDownTCPPort.Value = cfg.tcpModelParam.device_Port;
                }
                else
                {
                    numericUpDownCOM.Value = cfg._COMPort;
                    comboBoxBaudRate.SelectedItem = cfg._BaudRate.ToString();
                }
                checkBoxAutoOpen.Checked = cfg._IsAutoOpen;
                // Assigning a Value below Minimum throws, so the stored interval is raised to the
                // minimum; e.g. a stored 0 with Minimum 100 shows as 100.
                numericUpDownPolling.Value = Math.Max(numericUpDownPolling.Minimum, cfg._PollingInterval);
                comboBoxType.Enabled = false;
                groupBoxCOM.Enabled = false;
                groupBoxTCP.Enabled = false;
            }
        }

        private void comboBoxType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 shows only the serial group and index 1 only the TCP group.
            groupBoxCOM.Visible = comboBoxType.SelectedIndex == 0;
            groupBoxTCP.Visible = comboBoxType.SelectedIndex == 1;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            UpperCommConfig cfg = strCOMConfig;
            // Type, port and baud come from the controls only when adding; in edit mode they keep
            // their existing values.
            if (0 == uiMode)
            {
                cfg._Type = comboBoxType.SelectedIndex;
                if (cfg._Type == 1)
                {
                    IPAddress ip;
                    if (!IPAddress.TryParse(textBoxIP.Text.Trim(), out ip) || ip.AddressFamily != AddressFamily.InterNetwork)
                    {
                        MessageBox.Show("IP地址格式错误", "错误提示");
                        return;
                    }
                    cfg.tcpModelParam.device_IP = ip.ToString();
                    cfg.tcpModelParam.device_Port = (int)numericUpDownTCPPort.Value;
                }
                else
                {
                    cfg._COMPort = (int)numericUpDownCOM.Value;
                    cfg._BaudRate = int.Parse(comboBoxBaudRate.Text);
                }
            }
            // These two settings are written in both modes.
            cfg._IsAutoOpen = checkBoxAutoOpen.Checked;
            cfg._PollingInterval = (int)numericUpDownPolling.Value;
            // The updated cfg is assigned back so the property holds the new values for the
            // caller.
            strCOMConfig = cfg;
            this.DialogResult = DialogResult.OK;
        }
    }
}
