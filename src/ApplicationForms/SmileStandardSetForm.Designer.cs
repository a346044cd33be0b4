namespace BraraVia.ApplicationForms
{
    partial class SmileStandardSetForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.cbx_ShowType = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tbx_Desc1 = new System.Windows.Forms.TextBox();
            this.tbx_Range1 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbx_Desc2 = new System.Windows.Forms.TextBox();
            this.tbx_Range2 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbx_Desc3 = new System.Windows.Forms.TextBox();
            this.tbx_Range3 = new System.Windows.Forms.TextBox();
            this.btn_submit = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Text = "分数显示方式：";
            this.label1.TabIndex = 0;
            // 
            // cbx_ShowType
            // 
            this.cbx_ShowType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_ShowType.FormattingEnabled = true;
            this.cbx_ShowType.Items.AddRange(new object[] {
            "显示得分",
            "显示评价文本"});
            this.cbx_ShowType.Location = new System.Drawing.Point(110, 14);
            this.cbx_ShowType.Name = "cbx_ShowType";
            this.cbx_ShowType.Size = new System.Drawing.Size(150, 20);
            this.cbx_ShowType.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(110, 50);
            this.label2.Name = "label2";
            this.label2.Text = "评价文本";
            this.label2.TabIndex = 2;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(200, 50);
            this.label6.Name = "label6";
            this.label6.Text = "分数区间（最低,最高）";
            this.label6.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 76);
            this.label3.Name = "label3";
            this.label3.Text = "差评区域：";
            this.label3.TabIndex = 4;
            // 
            // tbx_Desc1
            // 
            this.tbx_Desc1.Location = new System.Drawing.Point(110, 72);
            this.tbx_Desc1.Name = "tbx_Desc1";
            this.tbx_Desc1.Size = new System.Drawing.Size(80, 21);
            this.tbx_Desc1.TabIndex = 5;
            // 
            // tbx_Range1
            // 
            this.tbx_Range1.Location = new System.Drawing.Point(200, 72);
            this.tbx_Range1.Name = "tbx_Range1";
            this.tbx_Range1.Size = new System.Drawing.Size(110, 21);
            this.tbx_Range1.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 108);
            this.label4.Name = "label4";
            this.label4.Text = "中评区域：";
            this.label4.TabIndex = 7;
            // 
            // tbx_Desc2
            // 
            this.tbx_Desc2.Location = new System.Drawing.Point(110, 104);
            this.tbx_Desc2.Name = "tbx_Desc2";
            this.tbx_Desc2.Size = new System.Drawing.Size(80, 21);
            this.tbx_Desc2.TabIndex = 8;
            // 
            // tbx_Range2
            // 
            this.tbx_Range2.Location = new System.Drawing.Point(200, 104);
            this.tbx_Range2.Name = "tbx_Range2";
            this.tbx_Range2.Size = new System.Drawing.Size(110, 21);
            this.tbx_Range2.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 140);
            this.label5.Name = "label5";
            this.label5.Text = "好评区域：";
            this.label5.TabIndex = 10;
            // 
            // tbx_Desc3
            // 
            this.tbx_Desc3.Location = new System.Drawing.Point(110, 136);
            this.tbx_Desc3.Name = "tbx_Desc3";
            this.tbx_Desc3.Size = new System.Drawing.Size(80, 21);
            this.tbx_Desc3.TabIndex = 11;
            // 
            // tbx_Range3
            // 
            this.tbx_Range3.Location = new System.Drawing.Point(200, 136);
            this.tbx_Range3.Name = "tbx_Range3";
            this.tbx_Range3.Size = new System.Drawing.Size(110, 21);
            this.tbx_Range3.TabIndex = 12;
            // 
            // btn_submit
            // 
            this.btn_submit.Location = new System.Drawing.Point(154, 178);
            this.btn_submit.Name = "btn_submit";
            this.btn_submit.Size = new System.Drawing.Size(75, 25);
            this.btn_submit.Text = "提交";
            this.btn_submit.UseVisualStyleBackColor = true;
            this.btn_submit.Click += new System.EventHandler(this.btn_submit_Click);
            this.btn_submit.TabIndex = 13;
            // 
            // btn_cancel
            // 
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_cancel.Location = new System.Drawing.Point(235, 178);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(75, 25);
            this.btn_cancel.Text = "取消";
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.TabIndex = 14;
            // 
            // SmileStandardSetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new System.Drawing.Size(330, 218);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_submit);
            this.Controls.Add(this.tbx_Range3);
            this.Controls.Add(this.tbx_Desc3);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tbx_Range2);
            this.Controls.Add(this.tbx_Desc2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbx_Range1);
            this.Controls.Add(this.tbx_Desc1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbx_ShowType);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SmileStandardSetForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "考核标准设置";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbx_ShowType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbx_Desc1;
        private System.Windows.Forms.TextBox tbx_Range1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbx_Desc2;
        private System.Windows.Forms.TextBox tbx_Range2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbx_Desc3;
        private System.Windows.Forms.TextBox tbx_Range3;
        private System.Windows.Forms.Button btn_submit;
        private System.Windows.Forms.Button btn_cancel;
    }
}
