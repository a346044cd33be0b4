namespace BIMS_FormControlLibrary.CustomControls
{
    partial class PaginationButton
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
            this.btFirst = new System.Windows.Forms.Button();
            this.btPrevious = new System.Windows.Forms.Button();
            this.labelPage = new System.Windows.Forms.Label();
            this.btNext = new System.Windows.Forms.Button();
            this.btLast = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btFirst
            // 
            this.btFirst.Location = new System.Drawing.Point(0, 5);
            this.btFirst.Name = "btFirst";
            this.btFirst.Size = new System.Drawing.Size(55, 23);
            this.btFirst.TabIndex = 0;
            this.btFirst.Text = "首页";
            this.btFirst.UseVisualStyleBackColor = true;
            this.btFirst.Click += new System.EventHandler(this.btFirst_Click);
            // 
            // btPrevious
            // 
            this.btPrevious.Location = new System.Drawing.Point(58, 5);
            this.btPrevious.Name = "btPrevious";
            this.btPrevious.Size = new System.Drawing.Size(60, 23);
            this.btPrevious.TabIndex = 1;
            this.btPrevious.Text = "上一页";
            this.btPrevious.UseVisualStyleBackColor = true;
            this.btPrevious.Click += new System.EventHandler(this.btPrevious_Click);
            // 
            // labelPage
            // 
            this.labelPage.Location = new System.Drawing.Point(121, 5);
            this.labelPage.Name = "labelPage";
            this.labelPage.Size = new System.Drawing.Size(90, 23);
            this.labelPage.TabIndex = 2;
            this.labelPage.Text = "1/1";
            this.labelPage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btNext
            // 
            this.btNext.Location = new System.Drawing.Point(214, 5);
            this.btNext.Name = "btNext";
            this.btNext.Size = new System.Drawing.Size(60, 23);
            this.btNext.TabIndex = 3;
            this.btNext.Text = "下一页";
            this.btNext.UseVisualStyleBackColor = true;
            this.btNext.Click += new System.EventHandler(this.btNext_Click);
            // 
            // btLast
            // 
            this.btLast.Location = new System.Drawing.Point(277, 5);
            this.btLast.Name = "btLast";
            this.btLast.Size = new System.Drawing.Size(55, 23);
            this.btLast.TabIndex = 4;
            this.btLast.Text = "尾页";
            this.btLast.UseVisualStyleBackColor = true;
            this.btLast.Click += new System.EventHandler(this.btLast_Click);
            // 
            // PaginationButton
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.btLast);
            this.Controls.Add(this.btNext);
            this.Controls.Add(this.labelPage);
            this.Controls.Add(this.btPrevious);
            this.Controls.Add(this.btFirst);
            this.Name = "PaginationButton";
            this.Size = new System.Drawing.Size(333, 33);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btFirst;
        private System.Windows.Forms.Button btPrevious;
        private System.Windows.Forms.Label labelPage;
        private System.Windows.Forms.Button btNext;
        private System.Windows.Forms.Button btLast;
    }
}
