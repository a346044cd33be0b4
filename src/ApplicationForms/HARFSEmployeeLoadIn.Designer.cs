namespace BraraVia.ApplicationForms
{
    partial class HARFSEmployeeLoadIn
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.btn_Scan = new System.Windows.Forms.Button();
            this.btn_Import = new System.Windows.Forms.Button();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.lb2 = new System.Windows.Forms.Label();
            this.btn_loading = new System.Windows.Forms.Button();
            this.dgvStockOut = new System.Windows.Forms.DataGridView();
            this.col_company = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_management = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_station = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_class = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_workid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_cardNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_sex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_duty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_email = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_photopath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.button1 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStockOut)).BeginInit();
            this.SuspendLayout();
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(13, 39);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 12);
            this.label6.TabIndex = 1;
            this.label6.Text = "文档位置:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.Enabled = false;
            this.textBox1.Location = new System.Drawing.Point(89, 36);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(747, 21);
            this.textBox1.TabIndex = 2;
            // 
            // btn_Scan
            // 
            this.btn_Scan.Location = new System.Drawing.Point(864, 36);
            this.btn_Scan.Name = "btn_Scan";
            this.btn_Scan.Size = new System.Drawing.Size(75, 23);
            this.btn_Scan.TabIndex = 6;
            this.btn_Scan.Text = "浏览";
            this.btn_Scan.UseVisualStyleBackColor = true;
            this.btn_Scan.Click += new System.EventHandler(this.btn_Scan_Click);
            // 
            // btn_Import
            // 
            this.btn_Import.Location = new System.Drawing.Point(962, 36);
            this.btn_Import.Name = "btn_Import";
            this.btn_Import.Size = new System.Drawing.Size(75, 23);
            this.btn_Import.TabIndex = 7;
            this.btn_Import.Text = "导入";
            this.btn_Import.UseVisualStyleBackColor = true;
            this.btn_Import.Click += new System.EventHandler(this.btn_Import_Click);
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(205, 9);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(107, 12);
            this.linkLabel2.TabIndex = 36;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = ".xlsx文件(07以上)";
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(87, 9);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(95, 12);
            this.linkLabel1.TabIndex = 35;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = ".xls文件(97-03)";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // lb2
            // 
            this.lb2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lb2.AutoSize = true;
            this.lb2.Location = new System.Drawing.Point(12, 9);
            this.lb2.Name = "lb2";
            this.lb2.Size = new System.Drawing.Size(59, 12);
            this.lb2.TabIndex = 34;
            this.lb2.Text = "模板文件:";
            this.lb2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_loading
            // 
            this.btn_loading.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.btn_loading.Font = new System.Drawing.Font("SimSun", 25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_loading.Location = new System.Drawing.Point(398, 2);
            this.btn_loading.Name = "btn_loading";
            this.btn_loading.Size = new System.Drawing.Size(287, 29);
            this.btn_loading.TabIndex = 33;
            this.btn_loading.Text = "正在导入...请稍后";
            this.btn_loading.UseVisualStyleBackColor = false;
            // 
            // dgvStockOut
            // 
            this.dgvStockOut.AllowUserToAddRows = false;
            this.dgvStockOut.AllowUserToDeleteRows = false;
            this.dgvStockOut.AllowUserToResizeRows = false;
            this.dgvStockOut.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvStockOut.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvStockOut.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvStockOut.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvStockOut.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvStockOut.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvStockOut.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_company,
            this.col_management,
            this.col_station,
            this.col_class,
            this.col_workid,
            this.col_name,
            this.col_cardNum,
            this.col_sex,
            this.col_duty,
            this.col_email,
            this.col_photopath,
            this.col_status});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvStockOut.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvStockOut.EnableHeadersVisualStyles = false;
            this.dgvStockOut.Location = new System.Drawing.Point(0, 75);
            this.dgvStockOut.MultiSelect = false;
            this.dgvStockOut.Name = "dgvStockOut";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvStockOut.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvStockOut.RowHeadersVisible = false;
            this.dgvStockOut.RowTemplate.Height = 23;
            this.dgvStockOut.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStockOut.Size = new System.Drawing.Size(1136, 463);
            this.dgvStockOut.TabIndex = 32;
            // 
            // col_company
            // 
            this.col_company.DataPropertyName = "公司";
            this.col_company.HeaderText = "公司";
            this.col_company.Name = "col_company";
            // 
            // col_management
            // 
            this.col_management.DataPropertyName = "管理处";
            this.col_management.HeaderText = "管理处";
            this.col_management.Name = "col_management";
            // 
            // col_station
            // 
            this.col_station.DataPropertyName = "所站";
            this.col_station.HeaderText = "所站";
            this.col_station.Name = "col_station";
            // 
            // col_class
            // 
            this.col_class.DataPropertyName = "班组";
            this.col_class.HeaderText = "班组";
            this.col_class.Name = "col_class";
            // 
            // col_workid
            // 
            this.col_workid.DataPropertyName = "工号";
            this.col_workid.HeaderText = "工号";
            this.col_workid.Name = "col_workid";
            // 
            // col_name
            // 
            this.col_name.DataPropertyName = "姓名";
            this.col_name.HeaderText = "姓名";
            this.col_name.Name = "col_name";
            // 
            // col_cardNum
            // 
            this.col_cardNum.DataPropertyName = "卡号";
            this.col_cardNum.HeaderText = "卡号";
            this.col_cardNum.Name = "col_cardNum";
            // 
            // col_sex
            // 
            this.col_sex.DataPropertyName = "性别";
            this.col_sex.HeaderText = "性别";
            this.col_sex.Name = "col_sex";
            // 
            // col_duty
            // 
            this.col_duty.DataPropertyName = "职务";
            this.col_duty.HeaderText = "职务";
            this.col_duty.Name = "col_duty";
            // 
            // col_email
            // 
            this.col_email.DataPropertyName = "联系方式";
            this.col_email.HeaderText = "联系方式";
            this.col_email.Name = "col_email";
            // 
            // col_photopath
            // 
            this.col_photopath.DataPropertyName = "头像路径";
            this.col_photopath.HeaderText = "头像路径";
            this.col_photopath.Name = "col_photopath";
            // 
            // col_status
            // 
            this.col_status.HeaderText = "状态";
            this.col_status.Name = "col_status";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(776, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(261, 23);
            this.button1.TabIndex = 37;
            this.button1.Text = "向中心数据库个人表插入触发器";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // HARFSEmployeeLoadIn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1137, 538);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.dgvStockOut);
            this.Controls.Add(this.btn_loading);
            this.Controls.Add(this.linkLabel2);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.btn_Import);
            this.Controls.Add(this.lb2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.btn_Scan);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HARFSEmployeeLoadIn";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "人员信息导入";
            ((System.ComponentModel.ISupportInitialize)(this.dgvStockOut)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button btn_Scan;
        private System.Windows.Forms.Button btn_Import;
        private System.Windows.Forms.Button btn_loading;
        private System.Windows.Forms.Label lb2;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.DataGridView dgvStockOut;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_company;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_management;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_station;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_class;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_workid;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_cardNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_sex;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_duty;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_email;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_photopath;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_status;
        private System.Windows.Forms.Button button1;
    }
}
