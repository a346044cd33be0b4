namespace BraraVia.ApplicationForms
{
    partial class HARFSFaceManageForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label14 = new System.Windows.Forms.Label();
            this.btn_OpenPicture = new System.Windows.Forms.Button();
            this.txtThreShold = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtEmployeeName = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtEmployeeId = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.btn_Register = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label17 = new System.Windows.Forms.Label();
            this.txt_UFIFactor = new System.Windows.Forms.TextBox();
            this.lab_UFIPageNum = new System.Windows.Forms.Label();
            this.btn_UFINext = new System.Windows.Forms.Button();
            this.btn_UFIPrevious = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.btn_GetUserFaceInfo = new System.Windows.Forms.Button();
            this.dateTimePicker_ue = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_ub = new System.Windows.Forms.DateTimePicker();
            this.dataGridView_FaceInfo = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItem_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_FaceInfo)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(508, 108);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(59, 12);
            this.label14.TabIndex = 24;
            this.label14.Text = "阈值(0~1)";
            // 
            // btn_OpenPicture
            // 
            this.btn_OpenPicture.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btn_OpenPicture.Location = new System.Drawing.Point(277, 181);
            this.btn_OpenPicture.Name = "btn_OpenPicture";
            this.btn_OpenPicture.Size = new System.Drawing.Size(135, 23);
            this.btn_OpenPicture.TabIndex = 23;
            this.btn_OpenPicture.Text = "打开图片";
            this.btn_OpenPicture.UseVisualStyleBackColor = true;
            this.btn_OpenPicture.Click += new System.EventHandler(this.btn_OpenPicture_Click);
            // 
            // txtThreShold
            // 
            this.txtThreShold.Location = new System.Drawing.Point(510, 123);
            this.txtThreShold.Name = "txtThreShold";
            this.txtThreShold.Size = new System.Drawing.Size(147, 21);
            this.txtThreShold.TabIndex = 22;
            this.txtThreShold.Text = "0.7";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(445, 126);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(59, 12);
            this.label11.TabIndex = 21;
            this.label11.Text = "注册阈值:";
            // 
            // txtEmployeeName
            // 
            this.txtEmployeeName.Location = new System.Drawing.Point(510, 76);
            this.txtEmployeeName.Name = "txtEmployeeName";
            this.txtEmployeeName.Size = new System.Drawing.Size(147, 21);
            this.txtEmployeeName.TabIndex = 20;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(445, 79);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(35, 12);
            this.label10.TabIndex = 19;
            this.label10.Text = "姓名:";
            // 
            // txtEmployeeId
            // 
            this.txtEmployeeId.Enabled = false;
            this.txtEmployeeId.Location = new System.Drawing.Point(510, 37);
            this.txtEmployeeId.Name = "txtEmployeeId";
            this.txtEmployeeId.Size = new System.Drawing.Size(147, 21);
            this.txtEmployeeId.TabIndex = 18;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(445, 40);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(35, 12);
            this.label9.TabIndex = 17;
            this.label9.Text = "工号:";
            // 
            // btn_Register
            // 
            this.btn_Register.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btn_Register.Location = new System.Drawing.Point(482, 181);
            this.btn_Register.Name = "btn_Register";
            this.btn_Register.Size = new System.Drawing.Size(135, 23);
            this.btn_Register.TabIndex = 16;
            this.btn_Register.Text = "注册";
            this.btn_Register.UseVisualStyleBackColor = true;
            this.btn_Register.Click += new System.EventHandler(this.btn_Register_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.BlanchedAlmond;
            this.pictureBox1.BackgroundImage = ResourceImage._UserImage;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Location = new System.Drawing.Point(277, 20);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(135, 145);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 58;
            this.pictureBox1.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pictureBox1);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.btn_Register);
            this.groupBox1.Controls.Add(this.btn_OpenPicture);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.txtThreShold);
            this.groupBox1.Controls.Add(this.txtEmployeeId);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.txtEmployeeName);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(936, 215);
            this.groupBox1.TabIndex = 59;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "人脸注册";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.panel1);
            this.groupBox2.Controls.Add(this.dataGridView_FaceInfo);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 215);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(936, 385);
            this.groupBox2.TabIndex = 60;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "人脸注册管理";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.txt_UFIFactor);
            this.panel1.Controls.Add(this.lab_UFIPageNum);
            this.panel1.Controls.Add(this.btn_UFINext);
            this.panel1.Controls.Add(this.btn_UFIPrevious);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.btn_GetUserFaceInfo);
            this.panel1.Controls.Add(this.dateTimePicker_ue);
            this.panel1.Controls.Add(this.dateTimePicker_ub);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(3, 344);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(930, 38);
            this.panel1.TabIndex = 3;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(404, 13);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(53, 12);
            this.label17.TabIndex = 30;
            this.label17.Text = "工号查询";
            // 
            // txt_UFIFactor
            // 
            this.txt_UFIFactor.Location = new System.Drawing.Point(457, 10);
            this.txt_UFIFactor.Name = "txt_UFIFactor";
            this.txt_UFIFactor.Size = new System.Drawing.Size(100, 21);
            this.txt_UFIFactor.TabIndex = 29;
            // 
            // lab_UFIPageNum
            // 
            this.lab_UFIPageNum.AutoSize = true;
            this.lab_UFIPageNum.Location = new System.Drawing.Point(758, 13);
            this.lab_UFIPageNum.Name = "lab_UFIPageNum";
            this.lab_UFIPageNum.Size = new System.Drawing.Size(23, 12);
            this.lab_UFIPageNum.TabIndex = 28;
            this.lab_UFIPageNum.Text = "0/0";
            // 
            // btn_UFINext
            // 
            this.btn_UFINext.Location = new System.Drawing.Point(803, 8);
            this.btn_UFINext.Name = "btn_UFINext";
            this.btn_UFINext.Size = new System.Drawing.Size(75, 23);
            this.btn_UFINext.TabIndex = 27;
            this.btn_UFINext.Text = "下一页";
            this.btn_UFINext.UseVisualStyleBackColor = true;
            this.btn_UFINext.Click += new System.EventHandler(this.btn_UFINext_Click);
            // 
            // btn_UFIPrevious
            // 
            this.btn_UFIPrevious.Location = new System.Drawing.Point(659, 8);
            this.btn_UFIPrevious.Name = "btn_UFIPrevious";
            this.btn_UFIPrevious.Size = new System.Drawing.Size(75, 23);
            this.btn_UFIPrevious.TabIndex = 26;
            this.btn_UFIPrevious.Text = "上一页";
            this.btn_UFIPrevious.UseVisualStyleBackColor = true;
            this.btn_UFIPrevious.Click += new System.EventHandler(this.btn_UFIPrevious_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(262, 16);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(11, 12);
            this.label16.TabIndex = 25;
            this.label16.Text = "~";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(53, 13);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(77, 12);
            this.label13.TabIndex = 24;
            this.label13.Text = "注册时间范围";
            // 
            // btn_GetUserFaceInfo
            // 
            this.btn_GetUserFaceInfo.Location = new System.Drawing.Point(563, 8);
            this.btn_GetUserFaceInfo.Name = "btn_GetUserFaceInfo";
            this.btn_GetUserFaceInfo.Size = new System.Drawing.Size(75, 23);
            this.btn_GetUserFaceInfo.TabIndex = 23;
            this.btn_GetUserFaceInfo.Text = "查询";
            this.btn_GetUserFaceInfo.UseVisualStyleBackColor = true;
            this.btn_GetUserFaceInfo.Click += new System.EventHandler(this.btn_GetUserFaceInfo_Click);
            // 
            // dateTimePicker_ue
            // 
            this.dateTimePicker_ue.Location = new System.Drawing.Point(279, 10);
            this.dateTimePicker_ue.Name = "dateTimePicker_ue";
            this.dateTimePicker_ue.Size = new System.Drawing.Size(121, 21);
            this.dateTimePicker_ue.TabIndex = 21;
            // 
            // dateTimePicker_ub
            // 
            this.dateTimePicker_ub.Location = new System.Drawing.Point(138, 10);
            this.dateTimePicker_ub.Name = "dateTimePicker_ub";
            this.dateTimePicker_ub.Size = new System.Drawing.Size(121, 21);
            this.dateTimePicker_ub.TabIndex = 22;
            this.dateTimePicker_ub.Value = new System.DateTime(2018, 1, 1, 0, 0, 0, 0);
            // 
            // dataGridView_FaceInfo
            // 
            this.dataGridView_FaceInfo.AllowUserToAddRows = false;
            this.dataGridView_FaceInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView_FaceInfo.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_FaceInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_FaceInfo.ColumnHeadersHeight = 20;
            this.dataGridView_FaceInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column2,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewImageColumn2,
            this.dataGridViewTextBoxColumn3,
            this.Column1,
            this.dataGridViewTextBoxColumn4});
            this.dataGridView_FaceInfo.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridView_FaceInfo.Location = new System.Drawing.Point(3, 17);
            this.dataGridView_FaceInfo.Name = "dataGridView_FaceInfo";
            this.dataGridView_FaceInfo.ReadOnly = true;
            this.dataGridView_FaceInfo.RowHeadersVisible = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView_FaceInfo.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView_FaceInfo.RowTemplate.Height = 50;
            this.dataGridView_FaceInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_FaceInfo.Size = new System.Drawing.Size(930, 328);
            this.dataGridView_FaceInfo.TabIndex = 2;
            this.dataGridView_FaceInfo.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_FaceInfo_CellClick);
            this.dataGridView_FaceInfo.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView_FaceInfo_CellMouseDown);
            this.dataGridView_FaceInfo.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_FaceInfo_RowEnter);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_Delete});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(101, 26);
            // 
            // ToolStripMenuItem_Delete
            // 
            this.ToolStripMenuItem_Delete.Name = "ToolStripMenuItem_Delete";
            this.ToolStripMenuItem_Delete.Size = new System.Drawing.Size(100, 22);
            this.ToolStripMenuItem_Delete.Text = "删除";
            this.ToolStripMenuItem_Delete.Click += new System.EventHandler(this.ToolStripMenuItem_Delete_Click);
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "OnlyKey";
            this.Column2.HeaderText = "Id";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Visible = false;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "EmployeeId";
            this.dataGridViewTextBoxColumn1.HeaderText = "人员工号";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 150;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "EmployeeName";
            this.dataGridViewTextBoxColumn2.HeaderText = "人员姓名";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewImageColumn2
            // 
            this.dataGridViewImageColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewImageColumn2.DataPropertyName = "UserImage";
            this.dataGridViewImageColumn2.FillWeight = 150F;
            this.dataGridViewImageColumn2.HeaderText = "底库图片";
            this.dataGridViewImageColumn2.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            this.dataGridViewImageColumn2.ReadOnly = true;
            this.dataGridViewImageColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "CreateTime";
            this.dataGridViewTextBoxColumn3.HeaderText = "注册时间";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "UpdateTime";
            this.Column1.HeaderText = "更新时间";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "ContextReserve";
            this.dataGridViewTextBoxColumn4.HeaderText = "备注";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Visible = false;
            // 
            // HARFSFaceManageForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(936, 600);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "HARFSFaceManageForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "人脸注册管理";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.HARFSFaceRegisterMAGEForm_FormClosed);
            this.Load += new System.EventHandler(this.HARFSFaceRegisterForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_FaceInfo)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button btn_OpenPicture;
        private System.Windows.Forms.TextBox txtThreShold;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtEmployeeName;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtEmployeeId;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btn_Register;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txt_UFIFactor;
        private System.Windows.Forms.Label lab_UFIPageNum;
        private System.Windows.Forms.Button btn_UFINext;
        private System.Windows.Forms.Button btn_UFIPrevious;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button btn_GetUserFaceInfo;
        private System.Windows.Forms.DateTimePicker dateTimePicker_ue;
        private System.Windows.Forms.DateTimePicker dateTimePicker_ub;
        private System.Windows.Forms.DataGridView dataGridView_FaceInfo;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Delete;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
    }
}
