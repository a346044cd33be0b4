namespace BraraVia.ApplicationForms
{
    partial class SelectEmployeeForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region 属性
        public System.Collections.Generic.List<BIMS_DBA.Model.NDBRecord_Model> SelectList
        {
            get;
            private set;
        }
        [System.ComponentModel.DefaultValue(0)]
        public ushort uiSelectType
        {
            get;
            set;
        }
        /// <summary>
        /// cCode
        /// </summary>
        public string cCode
        {
            get;
            set;
        }
        #endregion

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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.labelStation = new System.Windows.Forms.Label();
            this.btn_selectstation = new System.Windows.Forms.ComboBox();
            this.listViewCheckerInfo = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelManagement = new System.Windows.Forms.Label();
            this.btn_selectmanagement = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cb_ifchecked = new System.Windows.Forms.CheckBox();
            this.checkBoxSelectAll = new System.Windows.Forms.CheckBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelStation
            // 
            this.labelStation.AutoSize = true;
            this.labelStation.Location = new System.Drawing.Point(244, 24);
            this.labelStation.Name = "labelStation";
            this.labelStation.Size = new System.Drawing.Size(77, 12);
            this.labelStation.TabIndex = 12;
            this.labelStation.Text = "被考核所站：";
            // 
            // btn_selectstation
            // 
            this.btn_selectstation.FormattingEnabled = true;
            this.btn_selectstation.Location = new System.Drawing.Point(323, 20);
            this.btn_selectstation.Name = "btn_selectstation";
            this.btn_selectstation.Size = new System.Drawing.Size(121, 20);
            this.btn_selectstation.TabIndex = 11;
            // 
            // listViewCheckerInfo
            // 
            this.listViewCheckerInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewCheckerInfo.CheckBoxes = true;
            this.listViewCheckerInfo.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader3,
            this.columnHeader2,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6});
            this.listViewCheckerInfo.FullRowSelect = true;
            this.listViewCheckerInfo.GridLines = true;
            this.listViewCheckerInfo.Location = new System.Drawing.Point(12, 49);
            this.listViewCheckerInfo.MultiSelect = false;
            this.listViewCheckerInfo.Name = "listViewCheckerInfo";
            this.listViewCheckerInfo.Size = new System.Drawing.Size(543, 379);
            this.listViewCheckerInfo.TabIndex = 13;
            this.listViewCheckerInfo.UseCompatibleStateImageBehavior = false;
            this.listViewCheckerInfo.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "序号";
            this.columnHeader1.Width = 50;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "工号";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader3.Width = 100;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "姓名";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader2.Width = 100;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "职务";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader4.Width = 100;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "所站";
            this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "是否抽查";
            this.columnHeader6.Width = 80;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelManagement);
            this.groupBox1.Controls.Add(this.btn_selectmanagement);
            this.groupBox1.Controls.Add(this.labelStation);
            this.groupBox1.Controls.Add(this.btn_selectstation);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(567, 64);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "筛选";
            // 
            // labelManagement
            // 
            this.labelManagement.AutoSize = true;
            this.labelManagement.Location = new System.Drawing.Point(12, 24);
            this.labelManagement.Name = "labelManagement";
            this.labelManagement.Size = new System.Drawing.Size(89, 12);
            this.labelManagement.TabIndex = 16;
            this.labelManagement.Text = "被考核管理处：";
            // 
            // btn_selectmanagement
            // 
            this.btn_selectmanagement.FormattingEnabled = true;
            this.btn_selectmanagement.Location = new System.Drawing.Point(109, 20);
            this.btn_selectmanagement.Name = "btn_selectmanagement";
            this.btn_selectmanagement.Size = new System.Drawing.Size(121, 20);
            this.btn_selectmanagement.TabIndex = 15;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.cb_ifchecked);
            this.groupBox2.Controls.Add(this.checkBoxSelectAll);
            this.groupBox2.Controls.Add(this.listViewCheckerInfo);
            this.groupBox2.Location = new System.Drawing.Point(0, 70);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(567, 431);
            this.groupBox2.TabIndex = 15;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "员工列表";
            // 
            // cb_ifchecked
            // 
            this.cb_ifchecked.AutoSize = true;
            this.cb_ifchecked.Location = new System.Drawing.Point(74, 20);
            this.cb_ifchecked.Name = "cb_ifchecked";
            this.cb_ifchecked.Size = new System.Drawing.Size(156, 16);
            this.cb_ifchecked.TabIndex = 17;
            this.cb_ifchecked.Text = "不选择已被抽查过的人员";
            this.cb_ifchecked.UseVisualStyleBackColor = true;
            this.cb_ifchecked.CheckedChanged += new System.EventHandler(this.cb_ifchecked_CheckedChanged);
            // 
            // checkBoxSelectAll
            // 
            this.checkBoxSelectAll.AutoSize = true;
            this.checkBoxSelectAll.Location = new System.Drawing.Point(11, 20);
            this.checkBoxSelectAll.Name = "checkBoxSelectAll";
            this.checkBoxSelectAll.Size = new System.Drawing.Size(48, 16);
            this.checkBoxSelectAll.TabIndex = 16;
            this.checkBoxSelectAll.Text = "全选";
            this.checkBoxSelectAll.UseVisualStyleBackColor = true;
            this.checkBoxSelectAll.CheckedChanged += new System.EventHandler(this.checkBoxSelectAll_CheckedChanged);
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.Location = new System.Drawing.Point(480, 507);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 16;
            this.buttonOK.Text = "确定";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // SelectEmployeeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(567, 536);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectEmployeeForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "请选择将要被抽取记录的员工";
            this.Load += new System.EventHandler(this.SelectEmployeeForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelStation;
        private System.Windows.Forms.ComboBox btn_selectstation;
        private System.Windows.Forms.ListView listViewCheckerInfo;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Label labelManagement;
        private System.Windows.Forms.ComboBox btn_selectmanagement;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.CheckBox cb_ifchecked;
        private System.Windows.Forms.CheckBox checkBoxSelectAll;
    }
}
