namespace BraraVia.ApplicationForms
{
    partial class COMConfigForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelType = new System.Windows.Forms.Label();
            this.comboBoxType = new System.Windows.Forms.ComboBox();
            this.groupBoxCOM = new System.Windows.Forms.GroupBox();
            this.labelCOM = new System.Windows.Forms.Label();
            this.numericUpDownCOM = new System.Windows.Forms.NumericUpDown();
            this.labelBaudRate = new System.Windows.Forms.Label();
            this.comboBoxBaudRate = new System.Windows.Forms.ComboBox();
            this.groupBoxTCP = new System.Windows.Forms.GroupBox();
            this.labelIP = new System.Windows.Forms.Label();
            this.textBoxIP = new System.Windows.Forms.TextBox();
            this.labelTCPPort = new System.Windows.Forms.Label();
            this.numericUpDownTCPPort = new System.Windows.Forms.NumericUpDown();
            this.checkBoxAutoOpen = new System.Windows.Forms.CheckBox();
            this.labelPolling = new System.Windows.Forms.Label();
            this.numericUpDownPolling = new System.Windows.Forms.NumericUpDown();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBoxCOM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCOM)).BeginInit();
            this.groupBoxTCP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTCPPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPolling)).BeginInit();
            this.SuspendLayout();
            // 
            // labelType
            // 
            this.labelType.AutoSize = true;
            this.labelType.Location = new System.Drawing.Point(20, 18);
            this.labelType.Name = "labelType";
            this.labelType.Size = new System.Drawing.Size(65, 12);
            this.labelType.TabIndex = 0;
            this.labelType.Text = "设备类型：";
            // 
            // comboBoxType
            // 
            this.comboBoxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxType.Items.AddRange(new object[] {
            "串口",
            "TCP模块"});
            this.comboBoxType.Location = new System.Drawing.Point(110, 14);
            this.comboBoxType.Name = "comboBoxType";
            this.comboBoxType.Size = new System.Drawing.Size(150, 20);
            this.comboBoxType.TabIndex = 1;
            this.comboBoxType.SelectedIndexChanged += new System.EventHandler(this.comboBoxType_SelectedIndexChanged);
            // 
            // groupBoxCOM
            // 
            this.groupBoxCOM.Controls.Add(this.labelCOM);
            this.groupBoxCOM.Controls.Add(this.numericUpDownCOM);
            this.groupBoxCOM.Controls.Add(this.labelBaudRate);
            this.groupBoxCOM.Controls.Add(this.comboBoxBaudRate);
            this.groupBoxCOM.Location = new System.Drawing.Point(12, 44);
            this.groupBoxCOM.Name = "groupBoxCOM";
            this.groupBoxCOM.Size = new System.Drawing.Size(260, 80);
            this.groupBoxCOM.TabIndex = 2;
            this.groupBoxCOM.TabStop = false;
            this.groupBoxCOM.Text = "串口";
            // 
            // labelCOM
            // 
            this.labelCOM.AutoSize = true;
            this.labelCOM.Location = new System.Drawing.Point(8, 24);
            this.labelCOM.Name = "labelCOM";
            this.labelCOM.Size = new System.Drawing.Size(53, 12);
            this.labelCOM.TabIndex = 0;
            this.labelCOM.Text = "串口号：";
            // 
            // numericUpDownCOM
            // 
            this.numericUpDownCOM.Location = new System.Drawing.Point(98, 20);
            this.numericUpDownCOM.Maximum = new decimal(new int[] {
            256,
            0,
            0,
            0});
            this.numericUpDownCOM.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownCOM.Name = "numericUpDownCOM";
            this.numericUpDownCOM.Size = new System.Drawing.Size(150, 21);
            this.numericUpDownCOM.TabIndex = 1;
            this.numericUpDownCOM.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelBaudRate
            // 
            this.labelBaudRate.AutoSize = true;
            this.labelBaudRate.Location = new System.Drawing.Point(8, 52);
            this.labelBaudRate.Name = "labelBaudRate";
            this.labelBaudRate.Size = new System.Drawing.Size(53, 12);
            this.labelBaudRate.TabIndex = 2;
            this.labelBaudRate.Text = "波特率：";
            // 
            // comboBoxBaudRate
            // 
            this.comboBoxBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBaudRate.Items.AddRange(new object[] {
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.comboBoxBaudRate.Location = new System.Drawing.Point(98, 48);
            this.comboBoxBaudRate.Name = "comboBoxBaudRate";
            this.comboBoxBaudRate.Size = new System.Drawing.Size(150, 20);
            this.comboBoxBaudRate.TabIndex = 3;
            // 
            // groupBoxTCP
            // 
            this.groupBoxTCP.Controls.Add(this.labelIP);
            this.groupBoxTCP.Controls.Add(this.textBoxIP);
            this.groupBoxTCP.Controls.Add(this.labelTCPPort);
            this.groupBoxTCP.Controls.Add(this.numericUpDownTCPPort);
            this.groupBoxTCP.Location = new System.Drawing.Point(12, 44);
            this.groupBoxTCP.Name = "groupBoxTCP";
            this.groupBoxTCP.Size = new System.Drawing.Size(260, 80);
            this.groupBoxTCP.TabIndex = 3;
            this.groupBoxTCP.TabStop = false;
            this.groupBoxTCP.Text = "TCP模块";
            this.groupBoxTCP.Visible = false;
            // 
            // labelIP
            // 
            this.labelIP.AutoSize = true;
            this.labelIP.Location = new System.Drawing.Point(8, 24);
            this.labelIP.Name = "labelIP";
            this.labelIP.Size = new System.Drawing.Size(53, 12);
            this.labelIP.TabIndex = 0;
            this.labelIP.Text = "IP地址：";
            // 
            // textBoxIP
            // 
            this.textBoxIP.Location = new System.Drawing.Point(98, 20);
            this.textBoxIP.Name = "textBoxIP";
            this.textBoxIP.Size = new System.Drawing.Size(150, 21);
            this.textBoxIP.TabIndex = 1;
            // 
            // labelTCPPort
            // 
            this.labelTCPPort.AutoSize = true;
            this.labelTCPPort.Location = new System.Drawing.Point(8, 52);
            this.labelTCPPort.Name = "labelTCPPort";
            this.labelTCPPort.Size = new System.Drawing.Size(41, 12);
            this.labelTCPPort.TabIndex = 2;
            this.labelTCPPort.Text = "端口：";
            // 
            // numericUpDownTCPPort
            // 
            this.numericUpDownTCPPort.Location = new System.Drawing.Point(98, 48);
            this.numericUpDownTCPPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownTCPPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownTCPPort.Name = "numericUpDownTCPPort";
            this.numericUpDownTCPPort.Size = new System.Drawing.Size(150, 21);
            this.numericUpDownTCPPort.TabIndex = 3;
            this.numericUpDownTCPPort.Value = new decimal(new int[] {
            502,
            0,
            0,
            0});
            // 
            // checkBoxAutoOpen
            // 
            this.checkBoxAutoOpen.AutoSize = true;
            this.checkBoxAutoOpen.Location = new System.Drawing.Point(20, 136);
            this.checkBoxAutoOpen.Name = "checkBoxAutoOpen";
            this.checkBoxAutoOpen.Size = new System.Drawing.Size(108, 16);
            this.checkBoxAutoOpen.TabIndex = 4;
            this.checkBoxAutoOpen.Text = "启动时自动开启";
            this.checkBoxAutoOpen.UseVisualStyleBackColor = true;
            // 
            // labelPolling
            // 
            this.labelPolling.AutoSize = true;
            this.labelPolling.Location = new System.Drawing.Point(20, 166);
            this.labelPolling.Name = "labelPolling";
            this.labelPolling.Size = new System.Drawing.Size(89, 12);
            this.labelPolling.TabIndex = 5;
            this.labelPolling.Text = "轮询间隔(毫秒)：";
            // 
            // numericUpDownPolling
            // 
            this.numericUpDownPolling.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownPolling.Location = new System.Drawing.Point(122, 162);
            this.numericUpDownPolling.Maximum = new decimal(new int[] {
            60000,
            0,
            0,
            0});
            this.numericUpDownPolling.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDownPolling.Name = "numericUpDownPolling";
            this.numericUpDownPolling.Size = new System.Drawing.Size(138, 21);
            this.numericUpDownPolling.TabIndex = 6;
            this.numericUpDownPolling.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(116, 200);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(197, 200);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // COMConfigForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(284, 235);
            this.Controls.Add(this.labelType);
            this.Controls.Add(this.comboBoxType);
            this.Controls.Add(this.groupBoxCOM);
            this.Controls.Add(this.groupBoxTCP);
            this.Controls.Add(this.checkBoxAutoOpen);
            this.Controls.Add(this.labelPolling);
            this.Controls.Add(this.numericUpDownPolling);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "COMConfigForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "添加通讯设备";
            this.Load += new System.EventHandler(this.COMConfigForm_Load);
            this.groupBoxCOM.ResumeLayout(false);
            this.groupBoxCOM.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCOM)).EndInit();
            this.groupBoxTCP.ResumeLayout(false);
            this.groupBoxTCP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTCPPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPolling)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label labelType;
        private System.Windows.Forms.ComboBox comboBoxType;
        private System.Windows.Forms.GroupBox groupBoxCOM;
        private System.Windows.Forms.Label labelCOM;
        private System.Windows.Forms.NumericUpDown numericUpDownCOM;
        private System.Windows.Forms.Label labelBaudRate;
        private System.Windows.Forms.ComboBox comboBoxBaudRate;
        private System.Windows.Forms.GroupBox groupBoxTCP;
        private System.Windows.Forms.Label labelIP;
        private System.Windows.Forms.TextBox textBoxIP;
        private System.Windows.Forms.Label labelTCPPort;
        private System.Windows.Forms.NumericUpDown numericUpDownTCPPort;
        private System.Windows.Forms.CheckBox checkBoxAutoOpen;
        private System.Windows.Forms.Label labelPolling;
        private System.Windows.Forms.NumericUpDown numericUpDownPolling;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
