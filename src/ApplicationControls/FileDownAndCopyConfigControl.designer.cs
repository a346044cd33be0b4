namespace BraraVia.ApplicationControls
{
    partial class FileDownAndCopyConfigControl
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonSelectSrcFile = new System.Windows.Forms.Button();
            this.textBoxFileName = new System.Windows.Forms.TextBox();
            this.radioButtonLocalURI = new System.Windows.Forms.RadioButton();
            this.radioButtonNetURI = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btSelectDstPath = new System.Windows.Forms.Button();
            this.textBoxSavePath = new System.Windows.Forms.TextBox();
            this.btMake = new System.Windows.Forms.Button();
            this.btCancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.buttonSelectSrcFile);
            this.groupBox1.Controls.Add(this.textBoxFileName);
            this.groupBox1.Controls.Add(this.radioButtonLocalURI);
            this.groupBox1.Controls.Add(this.radioButtonNetURI);
            this.groupBox1.Location = new System.Drawing.Point(4, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(489, 75);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "原始文件";
            // 
            // buttonSelectSrcFile
            // 
            this.buttonSelectSrcFile.Location = new System.Drawing.Point(403, 42);
            this.buttonSelectSrcFile.Name = "buttonSelectSrcFile";
            this.buttonSelectSrcFile.Size = new System.Drawing.Size(75, 23);
            this.buttonSelectSrcFile.TabIndex = 3;
            this.buttonSelectSrcFile.Text = "选择";
            this.buttonSelectSrcFile.UseVisualStyleBackColor = true;
            this.buttonSelectSrcFile.Visible = false;
            this.buttonSelectSrcFile.Click += new System.EventHandler(this.buttonSelectSrcFile_Click);
            // 
            // textBoxFileName
            // 
            this.textBoxFileName.Location = new System.Drawing.Point(7, 44);
            this.textBoxFileName.Name = "textBoxFileName";
            this.textBoxFileName.Size = new System.Drawing.Size(390, 21);
            this.textBoxFileName.TabIndex = 2;
            this.textBoxFileName.Text = string.Format(@"net.tcp;{0};{1};{2};",@"192.168.1.1",@"38889",@"c:/test.txt");
            
            
            
            // 
            // radioButtonLocalURI
            // 
            this.radioButtonLocalURI.AutoSize = true;
            this.radioButtonLocalURI.Location = new System.Drawing.Point(84, 21);
            this.radioButtonLocalURI.Name = "radioButtonLocalURI";
            this.radioButtonLocalURI.Size = new System.Drawing.Size(71, 16);
            this.radioButtonLocalURI.TabIndex = 1;
            this.radioButtonLocalURI.TabStop = true;
            this.radioButtonLocalURI.Text = "本地资源";
            this.radioButtonLocalURI.UseVisualStyleBackColor = true;
            // 
            // radioButtonNetURI
            // 
            this.radioButtonNetURI.AutoSize = true;
            this.radioButtonNetURI.Checked = true;
            this.radioButtonNetURI.Location = new System.Drawing.Point(7, 21);
            this.radioButtonNetURI.Name = "radioButtonNetURI";
            this.radioButtonNetURI.Size = new System.Drawing.Size(71, 16);
            this.radioButtonNetURI.TabIndex = 0;
            this.radioButtonNetURI.TabStop = true;
            this.radioButtonNetURI.Text = "网络资源";
            this.radioButtonNetURI.UseVisualStyleBackColor = true;
            this.radioButtonNetURI.CheckedChanged += new System.EventHandler(this.radioButtonNetURI_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.btSelectDstPath);
            this.groupBox2.Controls.Add(this.textBoxSavePath);
            this.groupBox2.Location = new System.Drawing.Point(4, 85);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(489, 54);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "存储路径";
            // 
            // btSelectDstPath
            // 
            this.btSelectDstPath.Location = new System.Drawing.Point(403, 19);
            this.btSelectDstPath.Name = "btSelectDstPath";
            this.btSelectDstPath.Size = new System.Drawing.Size(75, 23);
            this.btSelectDstPath.TabIndex = 1;
            this.btSelectDstPath.Text = "选择";
            this.btSelectDstPath.UseVisualStyleBackColor = true;
            this.btSelectDstPath.Click += new System.EventHandler(this.btSelectDstPath_Click);
            // 
            // textBoxSavePath
            // 
            this.textBoxSavePath.Location = new System.Drawing.Point(7, 21);
            this.textBoxSavePath.Name = "textBoxSavePath";
            this.textBoxSavePath.Size = new System.Drawing.Size(390, 21);
            this.textBoxSavePath.TabIndex = 0;
            // 
            // btMake
            // 
            this.btMake.Location = new System.Drawing.Point(4, 145);
            this.btMake.Name = "btMake";
            this.btMake.Size = new System.Drawing.Size(75, 23);
            this.btMake.TabIndex = 2;
            this.btMake.Text = "确定";
            this.btMake.UseVisualStyleBackColor = true;
            this.btMake.Click += new System.EventHandler(this.btMake_Click);
            // 
            // btCancel
            // 
            this.btCancel.Location = new System.Drawing.Point(84, 145);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(75, 23);
            this.btCancel.TabIndex = 3;
            this.btCancel.Text = "取消";
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // FileDownAndCopyConfigControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btMake);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "FileDownAndCopyConfigControl";
            this.Size = new System.Drawing.Size(496, 178);
            this.Load += new System.EventHandler(this.FileDownAndCopyConfigControl_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button buttonSelectSrcFile;
        private System.Windows.Forms.TextBox textBoxFileName;
        private System.Windows.Forms.RadioButton radioButtonLocalURI;
        private System.Windows.Forms.RadioButton radioButtonNetURI;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btSelectDstPath;
        private System.Windows.Forms.TextBox textBoxSavePath;
        private System.Windows.Forms.Button btMake;
        private System.Windows.Forms.Button btCancel;
    }
}
