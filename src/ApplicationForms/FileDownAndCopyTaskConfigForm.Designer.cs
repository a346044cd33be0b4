namespace BraraVia.ApplicationForms
{
    partial class FileDownAndCopyTaskConfigForm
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
            this.fileDownAndCopyConfigControl = new BraraVia.ApplicationControls.FileDownAndCopyConfigControl();
            this.SuspendLayout();
            // 
            // fileDownAndCopyConfigControl
            // 
            this.fileDownAndCopyConfigControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fileDownAndCopyConfigControl.Location = new System.Drawing.Point(0, 0);
            this.fileDownAndCopyConfigControl.Name = "fileDownAndCopyConfigControl";
            this.fileDownAndCopyConfigControl.Size = new System.Drawing.Size(496, 178);
            this.fileDownAndCopyConfigControl.TabIndex = 0;
            this.fileDownAndCopyConfigControl.hOnOK += new System.EventHandler(this.fileDownAndCopyConfigControl_hOnOK);
            this.fileDownAndCopyConfigControl.hOnCancel += new System.EventHandler(this.fileDownAndCopyConfigControl_hOnCancel);
            // 
            // FileDownAndCopyTaskConfigForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(496, 178);
            this.Controls.Add(this.fileDownAndCopyConfigControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FileDownAndCopyTaskConfigForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "添加下载任务";
            this.ResumeLayout(false);

        }

        #endregion

        private BraraVia.ApplicationControls.FileDownAndCopyConfigControl fileDownAndCopyConfigControl;
    }
}
