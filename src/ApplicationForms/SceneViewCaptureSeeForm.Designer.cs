namespace BraraVia.ApplicationForms
{
    partial class SceneViewCaptureSeeForm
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
            this.label1 = new System.Windows.Forms.Label();
            this.tbx_Station = new System.Windows.Forms.TextBox();
            this.tbx_Scene = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tbx_Time1 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pictureDisplay1 = new BraraVia.ApplicationControls.PictureDisplay();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tbx_Time2 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.pictureDisplay2 = new BraraVia.ApplicationControls.PictureDisplay();
            this.tbx_viewCount = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.rtbx_SerialStatusDesc = new System.Windows.Forms.RichTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbx_SerialRecordTime = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.rtbx_PipadStatusDesc = new System.Windows.Forms.RichTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tbx_PipadRecordTime = new System.Windows.Forms.TextBox();
            this.pictureBox_SerialStatus = new System.Windows.Forms.PictureBox();
            this.pictureBox_PIpadStatus = new System.Windows.Forms.PictureBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_SerialStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_PIpadStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(28, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "所站：";
            // 
            // tbx_Station
            // 
            this.tbx_Station.Location = new System.Drawing.Point(75, 21);
            this.tbx_Station.Name = "tbx_Station";
            this.tbx_Station.Size = new System.Drawing.Size(143, 21);
            this.tbx_Station.TabIndex = 1;
            // 
            // tbx_Scene
            // 
            this.tbx_Scene.Location = new System.Drawing.Point(313, 21);
            this.tbx_Scene.Name = "tbx_Scene";
            this.tbx_Scene.Size = new System.Drawing.Size(143, 21);
            this.tbx_Scene.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(266, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "场景：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(492, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "视角数量：";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tbx_Time1);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.pictureDisplay1);
            this.groupBox1.Location = new System.Drawing.Point(21, 303);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(426, 374);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "外视角";
            // 
            // tbx_Time1
            // 
            this.tbx_Time1.Location = new System.Drawing.Point(103, 339);
            this.tbx_Time1.Name = "tbx_Time1";
            this.tbx_Time1.Size = new System.Drawing.Size(143, 21);
            this.tbx_Time1.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(32, 342);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 1;
            this.label4.Text = "截图时间：";
            // 
            // pictureDisplay1
            // 
            this.pictureDisplay1.BackColor = System.Drawing.Color.Black;
            this.pictureDisplay1.Location = new System.Drawing.Point(34, 30);
            this.pictureDisplay1.Name = "pictureDisplay1";
            this.pictureDisplay1.Size = new System.Drawing.Size(352, 288);
            this.pictureDisplay1.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tbx_Time2);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.pictureDisplay2);
            this.groupBox2.Location = new System.Drawing.Point(471, 303);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(426, 374);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "内视角";
            // 
            // tbx_Time2
            // 
            this.tbx_Time2.Location = new System.Drawing.Point(103, 339);
            this.tbx_Time2.Name = "tbx_Time2";
            this.tbx_Time2.Size = new System.Drawing.Size(143, 21);
            this.tbx_Time2.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(32, 342);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 1;
            this.label5.Text = "截图时间：";
            // 
            // pictureDisplay2
            // 
            this.pictureDisplay2.BackColor = System.Drawing.Color.Black;
            this.pictureDisplay2.Location = new System.Drawing.Point(34, 30);
            this.pictureDisplay2.Name = "pictureDisplay2";
            this.pictureDisplay2.Size = new System.Drawing.Size(352, 288);
            this.pictureDisplay2.TabIndex = 0;
            // 
            // tbx_viewCount
            // 
            this.tbx_viewCount.Location = new System.Drawing.Point(563, 21);
            this.tbx_viewCount.Name = "tbx_viewCount";
            this.tbx_viewCount.Size = new System.Drawing.Size(143, 21);
            this.tbx_viewCount.TabIndex = 4;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.pictureBox_SerialStatus);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.rtbx_SerialStatusDesc);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.tbx_SerialRecordTime);
            this.groupBox3.Location = new System.Drawing.Point(30, 61);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(417, 182);
            this.groupBox3.TabIndex = 9;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "串口设备运行状态";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(23, 58);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 11;
            this.label7.Text = "状态描述：";
            // 
            // rtbx_SerialStatusDesc
            // 
            this.rtbx_SerialStatusDesc.Location = new System.Drawing.Point(142, 62);
            this.rtbx_SerialStatusDesc.Name = "rtbx_SerialStatusDesc";
            this.rtbx_SerialStatusDesc.Size = new System.Drawing.Size(235, 101);
            this.rtbx_SerialStatusDesc.TabIndex = 10;
            this.rtbx_SerialStatusDesc.Text = "";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(23, 31);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(113, 12);
            this.label6.TabIndex = 9;
            this.label6.Text = "最近一次运行时间：";
            // 
            // tbx_SerialRecordTime
            // 
            this.tbx_SerialRecordTime.Location = new System.Drawing.Point(142, 28);
            this.tbx_SerialRecordTime.Name = "tbx_SerialRecordTime";
            this.tbx_SerialRecordTime.Size = new System.Drawing.Size(143, 21);
            this.tbx_SerialRecordTime.TabIndex = 8;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.pictureBox_PIpadStatus);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.rtbx_PipadStatusDesc);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.tbx_PipadRecordTime);
            this.groupBox4.Location = new System.Drawing.Point(471, 61);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(417, 182);
            this.groupBox4.TabIndex = 12;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "读卡器设备运行状态";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(23, 58);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 11;
            this.label8.Text = "状态描述：";
            // 
            // rtbx_PipadStatusDesc
            // 
            this.rtbx_PipadStatusDesc.Location = new System.Drawing.Point(142, 61);
            this.rtbx_PipadStatusDesc.Name = "rtbx_PipadStatusDesc";
            this.rtbx_PipadStatusDesc.Size = new System.Drawing.Size(235, 101);
            this.rtbx_PipadStatusDesc.TabIndex = 10;
            this.rtbx_PipadStatusDesc.Text = "";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(23, 31);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(113, 12);
            this.label9.TabIndex = 9;
            this.label9.Text = "最近一次运行时间：";
            // 
            // tbx_PipadRecordTime
            // 
            this.tbx_PipadRecordTime.Location = new System.Drawing.Point(142, 28);
            this.tbx_PipadRecordTime.Name = "tbx_PipadRecordTime";
            this.tbx_PipadRecordTime.Size = new System.Drawing.Size(143, 21);
            this.tbx_PipadRecordTime.TabIndex = 8;
            // 
            // pictureBox_SerialStatus
            // 
            this.pictureBox_SerialStatus.BackColor = System.Drawing.Color.Red;
            this.pictureBox_SerialStatus.Location = new System.Drawing.Point(25, 86);
            this.pictureBox_SerialStatus.Name = "pictureBox_SerialStatus";
            this.pictureBox_SerialStatus.Size = new System.Drawing.Size(36, 29);
            this.pictureBox_SerialStatus.TabIndex = 12;
            this.pictureBox_SerialStatus.TabStop = false;
            // 
            // pictureBox_PIpadStatus
            // 
            this.pictureBox_PIpadStatus.BackColor = System.Drawing.Color.Red;
            this.pictureBox_PIpadStatus.Location = new System.Drawing.Point(25, 86);
            this.pictureBox_PIpadStatus.Name = "pictureBox_PIpadStatus";
            this.pictureBox_PIpadStatus.Size = new System.Drawing.Size(36, 29);
            this.pictureBox_PIpadStatus.TabIndex = 13;
            this.pictureBox_PIpadStatus.TabStop = false;
            // 
            // SceneViewCaptureSeeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(918, 702);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbx_viewCount);
            this.Controls.Add(this.tbx_Scene);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbx_Station);
            this.Controls.Add(this.label1);
            this.Name = "SceneViewCaptureSeeForm";
            this.Text = "视角摄像头截图";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SceneViewCaptureSeeForm_FormClosing);
            this.Load += new System.EventHandler(this.SceneViewCaptureSeeForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_SerialStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_PIpadStatus)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbx_Station;
        private System.Windows.Forms.TextBox tbx_Scene;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox1;
        private BraraVia.ApplicationControls.PictureDisplay pictureDisplay1;
        private System.Windows.Forms.TextBox tbx_Time1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox tbx_Time2;
        private System.Windows.Forms.Label label5;
        private BraraVia.ApplicationControls.PictureDisplay pictureDisplay2;
        private System.Windows.Forms.TextBox tbx_viewCount;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.RichTextBox rtbx_SerialStatusDesc;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tbx_SerialRecordTime;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.RichTextBox rtbx_PipadStatusDesc;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tbx_PipadRecordTime;
        private System.Windows.Forms.PictureBox pictureBox_SerialStatus;
        private System.Windows.Forms.PictureBox pictureBox_PIpadStatus;
    }
}
