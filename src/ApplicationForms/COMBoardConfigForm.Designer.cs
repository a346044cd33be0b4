namespace BraraVia.ApplicationForms
{
    partial class COMBoardConfigForm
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
            this.labelDevice = new System.Windows.Forms.Label();
            this.labelBoardNum = new System.Windows.Forms.Label();
            this.numericUpDownBoardNum = new System.Windows.Forms.NumericUpDown();
            this.labelStartAddr = new System.Windows.Forms.Label();
            this.numericUpDownStartAddr = new System.Windows.Forms.NumericUpDown();
            this.labelRelayIn = new System.Windows.Forms.Label();
            this.numericUpDownRelayIn = new System.Windows.Forms.NumericUpDown();
            this.labelRelayOut = new System.Windows.Forms.Label();
            this.numericUpDownRelayOut = new System.Windows.Forms.NumericUpDown();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBoardNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStartAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRelayIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRelayOut)).BeginInit();
            this.SuspendLayout();
            // 
            // labelDevice
            // 
            this.labelDevice.AutoSize = true;
            this.labelDevice.Location = new System.Drawing.Point(20, 16);
            this.labelDevice.Name = "labelDevice";
            this.labelDevice.Size = new System.Drawing.Size(53, 12);
            this.labelDevice.TabIndex = 0;
            this.labelDevice.Text = "串口设备";
            // 
            // labelBoardNum
            // 
            this.labelBoardNum.AutoSize = true;
            this.labelBoardNum.Location = new System.Drawing.Point(20, 48);
            this.labelBoardNum.Name = "labelBoardNum";
            this.labelBoardNum.Size = new System.Drawing.Size(89, 12);
            this.labelBoardNum.TabIndex = 1;
            this.labelBoardNum.Text = "板子数量：";
            // 
            // numericUpDownBoardNum
            // 
            this.numericUpDownBoardNum.Location = new System.Drawing.Point(120, 44);
            this.numericUpDownBoardNum.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.numericUpDownBoardNum.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownBoardNum.Name = "numericUpDownBoardNum";
            this.numericUpDownBoardNum.Size = new System.Drawing.Size(140, 21);
            this.numericUpDownBoardNum.TabIndex = 2;
            this.numericUpDownBoardNum.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelStartAddr
            // 
            this.labelStartAddr.AutoSize = true;
            this.labelStartAddr.Location = new System.Drawing.Point(20, 78);
            this.labelStartAddr.Name = "labelStartAddr";
            this.labelStartAddr.Size = new System.Drawing.Size(89, 12);
            this.labelStartAddr.TabIndex = 3;
            this.labelStartAddr.Text = "起始地址：";
            // 
            // numericUpDownStartAddr
            // 
            this.numericUpDownStartAddr.Location = new System.Drawing.Point(120, 74);
            this.numericUpDownStartAddr.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownStartAddr.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownStartAddr.Name = "numericUpDownStartAddr";
            this.numericUpDownStartAddr.Size = new System.Drawing.Size(140, 21);
            this.numericUpDownStartAddr.TabIndex = 4;
            this.numericUpDownStartAddr.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelRelayIn
            // 
            this.labelRelayIn.AutoSize = true;
            this.labelRelayIn.Location = new System.Drawing.Point(20, 108);
            this.labelRelayIn.Name = "labelRelayIn";
            this.labelRelayIn.Size = new System.Drawing.Size(89, 12);
            this.labelRelayIn.TabIndex = 5;
            this.labelRelayIn.Text = "输入继电器数：";
            // 
            // numericUpDownRelayIn
            // 
            this.numericUpDownRelayIn.Location = new System.Drawing.Point(120, 104);
            this.numericUpDownRelayIn.Maximum = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.numericUpDownRelayIn.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownRelayIn.Name = "numericUpDownRelayIn";
            this.numericUpDownRelayIn.Size = new System.Drawing.Size(140, 21);
            this.numericUpDownRelayIn.TabIndex = 6;
            this.numericUpDownRelayIn.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            // 
            // labelRelayOut
            // 
            this.labelRelayOut.AutoSize = true;
            this.labelRelayOut.Location = new System.Drawing.Point(20, 138);
            this.labelRelayOut.Name = "labelRelayOut";
            this.labelRelayOut.Size = new System.Drawing.Size(89, 12);
            this.labelRelayOut.TabIndex = 7;
            this.labelRelayOut.Text = "输出继电器数：";
            // 
            // numericUpDownRelayOut
            // 
            this.numericUpDownRelayOut.Location = new System.Drawing.Point(120, 134);
            this.numericUpDownRelayOut.Maximum = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.numericUpDownRelayOut.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownRelayOut.Name = "numericUpDownRelayOut";
            this.numericUpDownRelayOut.Size = new System.Drawing.Size(140, 21);
            this.numericUpDownRelayOut.TabIndex = 8;
            this.numericUpDownRelayOut.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(104, 170);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 9;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(185, 170);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // COMBoardConfigForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(284, 205);
            this.Controls.Add(this.labelDevice);
            this.Controls.Add(this.labelBoardNum);
            this.Controls.Add(this.numericUpDownBoardNum);
            this.Controls.Add(this.labelStartAddr);
            this.Controls.Add(this.numericUpDownStartAddr);
            this.Controls.Add(this.labelRelayIn);
            this.Controls.Add(this.numericUpDownRelayIn);
            this.Controls.Add(this.labelRelayOut);
            this.Controls.Add(this.numericUpDownRelayOut);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "COMBoardConfigForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "添加板子";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBoardNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStartAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRelayIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRelayOut)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label labelDevice;
        private System.Windows.Forms.Label labelBoardNum;
        private System.Windows.Forms.NumericUpDown numericUpDownBoardNum;
        private System.Windows.Forms.Label labelStartAddr;
        private System.Windows.Forms.NumericUpDown numericUpDownStartAddr;
        private System.Windows.Forms.Label labelRelayIn;
        private System.Windows.Forms.NumericUpDown numericUpDownRelayIn;
        private System.Windows.Forms.Label labelRelayOut;
        private System.Windows.Forms.NumericUpDown numericUpDownRelayOut;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
