namespace BraraVia.ApplicationForms
{
    partial class PermissionPreSetForm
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
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.btn_submit = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.ck_realdisplay = new System.Windows.Forms.CheckBox();
            this.ck_close = new System.Windows.Forms.CheckBox();
            this.ck_alarm = new System.Windows.Forms.CheckBox();
            this.ck_communication = new System.Windows.Forms.CheckBox();
            this.ck_addradio = new System.Windows.Forms.CheckBox();
            this.ck_delradio = new System.Windows.Forms.CheckBox();
            this.ck_modifyrule = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.ckx_cardBinding = new System.Windows.Forms.CheckBox();
            this.ck_standardset = new System.Windows.Forms.CheckBox();
            this.ck_manualcheckscore = new System.Windows.Forms.CheckBox();
            this.ck_querymanualcheck = new System.Windows.Forms.CheckBox();
            this.ck_manualchecktake = new System.Windows.Forms.CheckBox();
            this.ck_queryreport = new System.Windows.Forms.CheckBox();
            this.ck_query = new System.Windows.Forms.CheckBox();
            this.ck_modifyperson = new System.Windows.Forms.CheckBox();
            this.ck_delperson = new System.Windows.Forms.CheckBox();
            this.ck_addperson = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.ck_manageadmin = new System.Windows.Forms.CheckBox();
            this.ck_stationadmin = new System.Windows.Forms.CheckBox();
            this.ck_companyadmin = new System.Windows.Forms.CheckBox();
            this.ck_login = new System.Windows.Forms.CheckBox();
            this.cb_Duty = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox3.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBox3.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.groupBox3.Controls.Add(this.btn_cancel);
            this.groupBox3.Controls.Add(this.btn_submit);
            this.groupBox3.Controls.Add(this.groupBox6);
            this.groupBox3.Controls.Add(this.groupBox5);
            this.groupBox3.Controls.Add(this.groupBox4);
            this.groupBox3.Location = new System.Drawing.Point(5, 50);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(730, 345);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "权限设置";
            // 
            // btn_cancel
            // 
            this.btn_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_cancel.Location = new System.Drawing.Point(594, 306);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(92, 32);
            this.btn_cancel.TabIndex = 4;
            this.btn_cancel.Text = "取消";
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // btn_submit
            // 
            this.btn_submit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_submit.Location = new System.Drawing.Point(478, 307);
            this.btn_submit.Name = "btn_submit";
            this.btn_submit.Size = new System.Drawing.Size(92, 32);
            this.btn_submit.TabIndex = 3;
            this.btn_submit.Text = "提交";
            this.btn_submit.UseVisualStyleBackColor = true;
            this.btn_submit.Click += new System.EventHandler(this.btn_submit_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.ck_realdisplay);
            this.groupBox6.Controls.Add(this.ck_close);
            this.groupBox6.Controls.Add(this.ck_alarm);
            this.groupBox6.Controls.Add(this.ck_communication);
            this.groupBox6.Controls.Add(this.ck_addradio);
            this.groupBox6.Controls.Add(this.ck_delradio);
            this.groupBox6.Controls.Add(this.ck_modifyrule);
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox6.Location = new System.Drawing.Point(3, 193);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(724, 107);
            this.groupBox6.TabIndex = 2;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "服务器权限";
            // 
            // ck_realdisplay
            // 
            this.ck_realdisplay.AutoSize = true;
            this.ck_realdisplay.Location = new System.Drawing.Point(160, 65);
            this.ck_realdisplay.Name = "ck_realdisplay";
            this.ck_realdisplay.Size = new System.Drawing.Size(96, 16);
            this.ck_realdisplay.TabIndex = 28;
            this.ck_realdisplay.Text = "实时画面查看";
            this.ck_realdisplay.UseVisualStyleBackColor = true;
            // 
            // ck_close
            // 
            this.ck_close.AutoSize = true;
            this.ck_close.Location = new System.Drawing.Point(25, 65);
            this.ck_close.Name = "ck_close";
            this.ck_close.Size = new System.Drawing.Size(108, 16);
            this.ck_close.TabIndex = 27;
            this.ck_close.Text = "服务器退出权限";
            this.ck_close.UseVisualStyleBackColor = true;
            // 
            // ck_alarm
            // 
            this.ck_alarm.AutoSize = true;
            this.ck_alarm.Location = new System.Drawing.Point(563, 31);
            this.ck_alarm.Name = "ck_alarm";
            this.ck_alarm.Size = new System.Drawing.Size(72, 16);
            this.ck_alarm.TabIndex = 26;
            this.ck_alarm.Text = "报警查看";
            this.ck_alarm.UseVisualStyleBackColor = true;
            // 
            // ck_communication
            // 
            this.ck_communication.AutoSize = true;
            this.ck_communication.Location = new System.Drawing.Point(421, 31);
            this.ck_communication.Name = "ck_communication";
            this.ck_communication.Size = new System.Drawing.Size(102, 16);
            this.ck_communication.TabIndex = 25;
            this.ck_communication.Text = "通讯修改/查看";
            this.ck_communication.UseVisualStyleBackColor = true;
            // 
            // ck_addradio
            // 
            this.ck_addradio.AutoSize = true;
            this.ck_addradio.Location = new System.Drawing.Point(290, 31);
            this.ck_addradio.Name = "ck_addradio";
            this.ck_addradio.Size = new System.Drawing.Size(72, 16);
            this.ck_addradio.TabIndex = 24;
            this.ck_addradio.Text = "视频增加";
            this.ck_addradio.UseVisualStyleBackColor = true;
            // 
            // ck_delradio
            // 
            this.ck_delradio.AutoSize = true;
            this.ck_delradio.Location = new System.Drawing.Point(160, 31);
            this.ck_delradio.Name = "ck_delradio";
            this.ck_delradio.Size = new System.Drawing.Size(72, 16);
            this.ck_delradio.TabIndex = 23;
            this.ck_delradio.Text = "视频删除";
            this.ck_delradio.UseVisualStyleBackColor = true;
            // 
            // ck_modifyrule
            // 
            this.ck_modifyrule.AutoSize = true;
            this.ck_modifyrule.Location = new System.Drawing.Point(26, 31);
            this.ck_modifyrule.Name = "ck_modifyrule";
            this.ck_modifyrule.Size = new System.Drawing.Size(84, 16);
            this.ck_modifyrule.TabIndex = 22;
            this.ck_modifyrule.Text = "规则框修改";
            this.ck_modifyrule.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.ckx_cardBinding);
            this.groupBox5.Controls.Add(this.ck_standardset);
            this.groupBox5.Controls.Add(this.ck_manualcheckscore);
            this.groupBox5.Controls.Add(this.ck_querymanualcheck);
            this.groupBox5.Controls.Add(this.ck_manualchecktake);
            this.groupBox5.Controls.Add(this.ck_queryreport);
            this.groupBox5.Controls.Add(this.ck_query);
            this.groupBox5.Controls.Add(this.ck_modifyperson);
            this.groupBox5.Controls.Add(this.ck_delperson);
            this.groupBox5.Controls.Add(this.ck_addperson);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox5.Location = new System.Drawing.Point(3, 86);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(724, 107);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "客户端权限";
            // 
            // ckx_cardBinding
            // 
            this.ckx_cardBinding.AutoSize = true;
            this.ckx_cardBinding.Location = new System.Drawing.Point(563, 65);
            this.ckx_cardBinding.Name = "ckx_cardBinding";
            this.ckx_cardBinding.Size = new System.Drawing.Size(72, 16);
            this.ckx_cardBinding.TabIndex = 30;
            this.ckx_cardBinding.Text = "卡号管理";
            this.ckx_cardBinding.UseVisualStyleBackColor = true;
            // 
            // ck_standardset
            // 
            this.ck_standardset.AutoSize = true;
            this.ck_standardset.Location = new System.Drawing.Point(160, 65);
            this.ck_standardset.Name = "ck_standardset";
            this.ck_standardset.Size = new System.Drawing.Size(96, 16);
            this.ck_standardset.TabIndex = 29;
            this.ck_standardset.Text = "考核标准设置";
            this.ck_standardset.UseVisualStyleBackColor = true;
            // 
            // ck_manualcheckscore
            // 
            this.ck_manualcheckscore.AutoSize = true;
            this.ck_manualcheckscore.Location = new System.Drawing.Point(421, 65);
            this.ck_manualcheckscore.Name = "ck_manualcheckscore";
            this.ck_manualcheckscore.Size = new System.Drawing.Size(96, 16);
            this.ck_manualcheckscore.TabIndex = 26;
            this.ck_manualcheckscore.Text = "人工考核评分";
            this.ck_manualcheckscore.UseVisualStyleBackColor = true;
            // 
            // ck_querymanualcheck
            // 
            this.ck_querymanualcheck.AutoSize = true;
            this.ck_querymanualcheck.Location = new System.Drawing.Point(25, 65);
            this.ck_querymanualcheck.Name = "ck_querymanualcheck";
            this.ck_querymanualcheck.Size = new System.Drawing.Size(120, 16);
            this.ck_querymanualcheck.TabIndex = 27;
            this.ck_querymanualcheck.Text = "人工考核报表查询";
            this.ck_querymanualcheck.UseVisualStyleBackColor = true;
            // 
            // ck_manualchecktake
            // 
            this.ck_manualchecktake.AutoSize = true;
            this.ck_manualchecktake.Location = new System.Drawing.Point(290, 65);
            this.ck_manualchecktake.Name = "ck_manualchecktake";
            this.ck_manualchecktake.Size = new System.Drawing.Size(120, 16);
            this.ck_manualchecktake.TabIndex = 25;
            this.ck_manualchecktake.Text = "人工考核发布任务";
            this.ck_manualchecktake.UseVisualStyleBackColor = true;
            // 
            // ck_queryreport
            // 
            this.ck_queryreport.AutoSize = true;
            this.ck_queryreport.Location = new System.Drawing.Point(563, 31);
            this.ck_queryreport.Name = "ck_queryreport";
            this.ck_queryreport.Size = new System.Drawing.Size(120, 16);
            this.ck_queryreport.TabIndex = 26;
            this.ck_queryreport.Text = "综合考核报表查询";
            this.ck_queryreport.UseVisualStyleBackColor = true;
            // 
            // ck_query
            // 
            this.ck_query.AutoSize = true;
            this.ck_query.Location = new System.Drawing.Point(421, 31);
            this.ck_query.Name = "ck_query";
            this.ck_query.Size = new System.Drawing.Size(96, 16);
            this.ck_query.TabIndex = 25;
            this.ck_query.Text = "微笑考核查询";
            this.ck_query.UseVisualStyleBackColor = true;
            // 
            // ck_modifyperson
            // 
            this.ck_modifyperson.AutoSize = true;
            this.ck_modifyperson.Location = new System.Drawing.Point(290, 31);
            this.ck_modifyperson.Name = "ck_modifyperson";
            this.ck_modifyperson.Size = new System.Drawing.Size(72, 16);
            this.ck_modifyperson.TabIndex = 24;
            this.ck_modifyperson.Text = "员工信息";
            this.ck_modifyperson.UseVisualStyleBackColor = true;
            // 
            // ck_delperson
            // 
            this.ck_delperson.AutoSize = true;
            this.ck_delperson.Location = new System.Drawing.Point(160, 31);
            this.ck_delperson.Name = "ck_delperson";
            this.ck_delperson.Size = new System.Drawing.Size(72, 16);
            this.ck_delperson.TabIndex = 23;
            this.ck_delperson.Text = "员工删除";
            this.ck_delperson.UseVisualStyleBackColor = true;
            this.ck_delperson.CheckedChanged += new System.EventHandler(this.ck_delperson_CheckedChanged);
            // 
            // ck_addperson
            // 
            this.ck_addperson.AutoSize = true;
            this.ck_addperson.Location = new System.Drawing.Point(26, 31);
            this.ck_addperson.Name = "ck_addperson";
            this.ck_addperson.Size = new System.Drawing.Size(72, 16);
            this.ck_addperson.TabIndex = 22;
            this.ck_addperson.Text = "员工增加";
            this.ck_addperson.UseVisualStyleBackColor = true;
            this.ck_addperson.CheckedChanged += new System.EventHandler(this.ck_addperson_CheckedChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.ck_manageadmin);
            this.groupBox4.Controls.Add(this.ck_stationadmin);
            this.groupBox4.Controls.Add(this.ck_companyadmin);
            this.groupBox4.Controls.Add(this.ck_login);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox4.Location = new System.Drawing.Point(3, 17);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(724, 69);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "角色设置";
            // 
            // ck_manageadmin
            // 
            this.ck_manageadmin.AutoSize = true;
            this.ck_manageadmin.Location = new System.Drawing.Point(325, 30);
            this.ck_manageadmin.Name = "ck_manageadmin";
            this.ck_manageadmin.Size = new System.Drawing.Size(84, 16);
            this.ck_manageadmin.TabIndex = 29;
            this.ck_manageadmin.Text = "处级管理员";
            this.ck_manageadmin.UseVisualStyleBackColor = true;
            this.ck_manageadmin.CheckedChanged += new System.EventHandler(this.ck_manageadmin_CheckedChanged);
            // 
            // ck_stationadmin
            // 
            this.ck_stationadmin.AutoSize = true;
            this.ck_stationadmin.Location = new System.Drawing.Point(446, 30);
            this.ck_stationadmin.Name = "ck_stationadmin";
            this.ck_stationadmin.Size = new System.Drawing.Size(84, 16);
            this.ck_stationadmin.TabIndex = 24;
            this.ck_stationadmin.Text = "所站管理员";
            this.ck_stationadmin.UseVisualStyleBackColor = true;
            this.ck_stationadmin.CheckedChanged += new System.EventHandler(this.ck_stationadmin_CheckedChanged);
            // 
            // ck_companyadmin
            // 
            this.ck_companyadmin.AutoSize = true;
            this.ck_companyadmin.Location = new System.Drawing.Point(209, 30);
            this.ck_companyadmin.Name = "ck_companyadmin";
            this.ck_companyadmin.Size = new System.Drawing.Size(84, 16);
            this.ck_companyadmin.TabIndex = 23;
            this.ck_companyadmin.Text = "公司管理员";
            this.ck_companyadmin.UseVisualStyleBackColor = true;
            this.ck_companyadmin.CheckedChanged += new System.EventHandler(this.ck_companyadmin_CheckedChanged);
            // 
            // ck_login
            // 
            this.ck_login.AutoSize = true;
            this.ck_login.Location = new System.Drawing.Point(7, 30);
            this.ck_login.Name = "ck_login";
            this.ck_login.Size = new System.Drawing.Size(162, 16);
            this.ck_login.TabIndex = 22;
            this.ck_login.Text = "允许登录(客户端+服务端)";
            this.ck_login.UseVisualStyleBackColor = true;
            // 
            // cb_Duty
            // 
            this.cb_Duty.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cb_Duty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Duty.FormattingEnabled = true;
            this.cb_Duty.Items.AddRange(new object[] {
            "收费员"});
            this.cb_Duty.Location = new System.Drawing.Point(84, 11);
            this.cb_Duty.Name = "cb_Duty";
            this.cb_Duty.Size = new System.Drawing.Size(122, 20);
            this.cb_Duty.Sorted = true;
            this.cb_Duty.TabIndex = 26;
            this.cb_Duty.TextChanged += new System.EventHandler(this.cb_Duty_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "职务类型：";
            // 
            // PermissionPreSetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(738, 403);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.cb_Duty);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PermissionPreSetForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "权限预设";
            this.Load += new System.EventHandler(this.PermissionPreSetForm_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btn_cancel;
        private System.Windows.Forms.Button btn_submit;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.CheckBox ck_realdisplay;
        private System.Windows.Forms.CheckBox ck_close;
        private System.Windows.Forms.CheckBox ck_alarm;
        private System.Windows.Forms.CheckBox ck_communication;
        private System.Windows.Forms.CheckBox ck_addradio;
        private System.Windows.Forms.CheckBox ck_delradio;
        private System.Windows.Forms.CheckBox ck_modifyrule;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.CheckBox ck_querymanualcheck;
        private System.Windows.Forms.CheckBox ck_queryreport;
        private System.Windows.Forms.CheckBox ck_query;
        private System.Windows.Forms.CheckBox ck_modifyperson;
        private System.Windows.Forms.CheckBox ck_delperson;
        private System.Windows.Forms.CheckBox ck_addperson;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox ck_manualcheckscore;
        private System.Windows.Forms.CheckBox ck_manualchecktake;
        private System.Windows.Forms.CheckBox ck_stationadmin;
        private System.Windows.Forms.CheckBox ck_companyadmin;
        private System.Windows.Forms.CheckBox ck_login;
        private System.Windows.Forms.ComboBox cb_Duty;
        private System.Windows.Forms.CheckBox ck_standardset;
        private System.Windows.Forms.CheckBox ck_manageadmin;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox ckx_cardBinding;
    }
}
