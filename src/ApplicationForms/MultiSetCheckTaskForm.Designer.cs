namespace BraraVia.ApplicationForms
{
    partial class MultiSetCheckTaskForm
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelTime = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.listViewCheck = new System.Windows.Forms.ListView();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.listViewChecked = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelTotalProcess = new System.Windows.Forms.Label();
            this.labelCurrentChecked = new System.Windows.Forms.Label();
            this.progressBarTotal = new System.Windows.Forms.ProgressBar();
            this.mBGWorker = new System.ComponentModel.BackgroundWorker();
            this.checkBoxReviewSamples = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelTime);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.listViewCheck);
            this.groupBox1.Controls.Add(this.listViewChecked);
            this.groupBox1.Location = new System.Drawing.Point(12, 140);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(791, 417);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "详细列表";
            // 
            // labelTime
            // 
            this.labelTime.AutoSize = true;
            this.labelTime.Location = new System.Drawing.Point(17, 27);
            this.labelTime.Name = "labelTime";
            this.labelTime.Size = new System.Drawing.Size(41, 12);
            this.labelTime.TabIndex = 4;
            this.labelTime.Text = "时间：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 235);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "稽查员列表";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 57);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "被考核人列表";
            // 
            // listViewCheck
            // 
            this.listViewCheck.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10});
            this.listViewCheck.FullRowSelect = true;
            this.listViewCheck.GridLines = true;
            this.listViewCheck.Location = new System.Drawing.Point(15, 247);
            this.listViewCheck.Name = "listViewCheck";
            this.listViewCheck.Size = new System.Drawing.Size(757, 163);
            this.listViewCheck.TabIndex = 1;
            this.listViewCheck.UseCompatibleStateImageBehavior = false;
            this.listViewCheck.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Width = 0;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "工号";
            this.columnHeader8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader8.Width = 100;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "姓名";
            this.columnHeader9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader9.Width = 100;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "所站";
            this.columnHeader10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader10.Width = 120;
            // 
            // listViewChecked
            // 
            this.listViewChecked.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader11,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6});
            this.listViewChecked.FullRowSelect = true;
            this.listViewChecked.GridLines = true;
            this.listViewChecked.Location = new System.Drawing.Point(15, 69);
            this.listViewChecked.MultiSelect = false;
            this.listViewChecked.Name = "listViewChecked";
            this.listViewChecked.Size = new System.Drawing.Size(757, 161);
            this.listViewChecked.TabIndex = 0;
            this.listViewChecked.UseCompatibleStateImageBehavior = false;
            this.listViewChecked.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 0;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "工号";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader2.Width = 100;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "姓名";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader3.Width = 100;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "所站";
            this.columnHeader11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader11.Width = 120;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "指定抽样数";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader4.Width = 100;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "实际抽样数";
            this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader5.Width = 120;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "执行进度";
            this.columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader6.Width = 120;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelTotalProcess);
            this.groupBox2.Controls.Add(this.labelCurrentChecked);
            this.groupBox2.Controls.Add(this.progressBarTotal);
            this.groupBox2.Location = new System.Drawing.Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(791, 100);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "进度信息";
            // 
            // labelTotalProcess
            // 
            this.labelTotalProcess.AutoSize = true;
            this.labelTotalProcess.Location = new System.Drawing.Point(17, 53);
            this.labelTotalProcess.Name = "labelTotalProcess";
            this.labelTotalProcess.Size = new System.Drawing.Size(35, 12);
            this.labelTotalProcess.TabIndex = 4;
            this.labelTotalProcess.Text = "0/100";
            // 
            // labelCurrentChecked
            // 
            this.labelCurrentChecked.AutoSize = true;
            this.labelCurrentChecked.Location = new System.Drawing.Point(17, 26);
            this.labelCurrentChecked.Name = "labelCurrentChecked";
            this.labelCurrentChecked.Size = new System.Drawing.Size(155, 12);
            this.labelCurrentChecked.TabIndex = 3;
            this.labelCurrentChecked.Text = "当前：工号=xxx；姓名=xxx;";
            // 
            // progressBarTotal
            // 
            this.progressBarTotal.Location = new System.Drawing.Point(17, 68);
            this.progressBarTotal.Name = "progressBarTotal";
            this.progressBarTotal.Size = new System.Drawing.Size(757, 11);
            this.progressBarTotal.TabIndex = 0;
            // 
            // mBGWorker
            // 
            this.mBGWorker.WorkerReportsProgress = true;
            this.mBGWorker.WorkerSupportsCancellation = true;
            this.mBGWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.mBGWorker_DoWork);
            this.mBGWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.mBGWorker_ProgressChanged);
            this.mBGWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.mBGWorker_RunWorkerCompleted);
            // 
            // checkBoxReviewSamples
            // 
            this.checkBoxReviewSamples.AutoSize = true;
            this.checkBoxReviewSamples.Location = new System.Drawing.Point(12, 118);
            this.checkBoxReviewSamples.Name = "checkBoxReviewSamples";
            this.checkBoxReviewSamples.Size = new System.Drawing.Size(96, 16);
            this.checkBoxReviewSamples.TabIndex = 5;
            this.checkBoxReviewSamples.Text = "抽样记录复查";
            this.checkBoxReviewSamples.UseVisualStyleBackColor = true;
            this.checkBoxReviewSamples.CheckedChanged += new System.EventHandler(this.checkBoxReviewSamples_CheckedChanged);
            // 
            // MultiSetCheckTaskForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(815, 566);
            this.Controls.Add(this.checkBoxReviewSamples);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MultiSetCheckTaskForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "考核任务自动分发窗口";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MultiSetCheckTaskForm_FormClosed);
            this.Load += new System.EventHandler(this.MultiSetCheckTaskForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ListView listViewChecked;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ProgressBar progressBarTotal;
        private System.Windows.Forms.ListView listViewCheck;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.Label labelTime;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.ComponentModel.BackgroundWorker mBGWorker;
        private System.Windows.Forms.Label labelTotalProcess;
        private System.Windows.Forms.Label labelCurrentChecked;
        private System.Windows.Forms.CheckBox checkBoxReviewSamples;
    }
}
