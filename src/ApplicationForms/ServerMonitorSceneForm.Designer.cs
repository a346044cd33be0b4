namespace BraraVia.ApplicationForms
{
    partial class ServerMonitorSceneForm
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
            this.labelStation = new System.Windows.Forms.Label();
            this.paginationBtnScene = new BIMS_FormControlLibrary.CustomControls.PaginationButton();
            this.dataGridViewScene = new System.Windows.Forms.DataGridView();
            this.colScene = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSerialStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSerialTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPipadStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPipadTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colView = new System.Windows.Forms.DataGridViewButtonColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewScene)).BeginInit();
            this.SuspendLayout();
            // 
            // labelStation
            // 
            this.labelStation.AutoSize = true;
            this.labelStation.Location = new System.Drawing.Point(12, 20);
            this.labelStation.Name = "labelStation";
            this.labelStation.Size = new System.Drawing.Size(41, 12);
            this.labelStation.TabIndex = 0;
            this.labelStation.Text = "所站：";
            // 
            // paginationBtnScene
            // 
            this.paginationBtnScene.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.paginationBtnScene.CurrentPageIndex = 0;
            this.paginationBtnScene.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.paginationBtnScene.Location = new System.Drawing.Point(439, 6);
            this.paginationBtnScene.MaxPageIndex = 0;
            this.paginationBtnScene.Name = "paginationBtnScene";
            this.paginationBtnScene.Size = new System.Drawing.Size(333, 33);
            this.paginationBtnScene.TabIndex = 1;
            this.paginationBtnScene.PageIndexChanged += new System.EventHandler(this.paginationBtnScene_PageIndexChanged);
            // 
            // dataGridViewScene
            // 
            this.dataGridViewScene.AllowUserToAddRows = false;
            this.dataGridViewScene.AllowUserToDeleteRows = false;
            this.dataGridViewScene.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewScene.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewScene.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewScene.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colScene,
            this.colSerialStatus,
            this.colSerialTime,
            this.colPipadStatus,
            this.colPipadTime,
            this.colView});
            this.dataGridViewScene.Location = new System.Drawing.Point(12, 45);
            this.dataGridViewScene.Name = "dataGridViewScene";
            this.dataGridViewScene.ReadOnly = true;
            this.dataGridViewScene.RowTemplate.Height = 28;
            this.dataGridViewScene.Size = new System.Drawing.Size(760, 404);
            this.dataGridViewScene.TabIndex = 2;
            this.dataGridViewScene.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewScene_CellContentClick);
            // 
            // colScene
            // 
            this.colScene.HeaderText = "场景";
            this.colScene.Name = "colScene";
            // 
            // colSerialStatus
            // 
            this.colSerialStatus.HeaderText = "串口状态";
            this.colSerialStatus.Name = "colSerialStatus";
            // 
            // colSerialTime
            // 
            this.colSerialTime.HeaderText = "串口记录时间";
            this.colSerialTime.Name = "colSerialTime";
            // 
            // colPipadStatus
            // 
            this.colPipadStatus.HeaderText = "读卡器状态";
            this.colPipadStatus.Name = "colPipadStatus";
            // 
            // colPipadTime
            // 
            this.colPipadTime.HeaderText = "读卡器记录时间";
            this.colPipadTime.Name = "colPipadTime";
            // 
            // colView
            // 
            this.colView.HeaderText = "视角截图";
            this.colView.Name = "colView";
            this.colView.Text = "查看";
            this.colView.UseColumnTextForButtonValue = true;
            // 
            // ServerMonitorSceneForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.dataGridViewScene);
            this.Controls.Add(this.paginationBtnScene);
            this.Controls.Add(this.labelStation);
            this.Name = "ServerMonitorSceneForm";
            this.Text = "所站场景监控";
            this.Load += new System.EventHandler(this.ServerMonitorSceneForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewScene)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelStation;
        private BIMS_FormControlLibrary.CustomControls.PaginationButton paginationBtnScene;
        private System.Windows.Forms.DataGridView dataGridViewScene;
        private System.Windows.Forms.DataGridViewTextBoxColumn colScene;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSerialStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSerialTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPipadStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPipadTime;
        private System.Windows.Forms.DataGridViewButtonColumn colView;
    }
}
