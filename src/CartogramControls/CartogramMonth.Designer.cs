namespace BraraVia.CartogramControls
{
    partial class CartogramMonth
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
            this.CartogramControl = new BraraVia.CartogramControls.CartogramMonthSingle();
            this.SuspendLayout();
            // 
            // CartogramControl
            // 
            this.CartogramControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CartogramControl.Location = new System.Drawing.Point(0, 0);
            this.CartogramControl.Name = "CartogramControl";
            this.CartogramControl.Size = new System.Drawing.Size(960, 540);
            this.CartogramControl.TabIndex = 0;
            // 
            // CartogramMonth
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(960, 540);
            this.Controls.Add(this.CartogramControl);
            this.Name = "CartogramMonth";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "月数据曲线";
            this.ResumeLayout(false);

        }

        #endregion

        public BraraVia.CartogramControls.CartogramMonthSingle CartogramControl;
    }
}
