/*
 * Dialog that hosts a single download/copy configuration control and maps that control's OK and
 * Cancel events to the form's DialogResult, which closes it. The caller then reads FileURI and
 * FileSavePath, which pass straight through to the control.
 */
using System;
using System.Windows.Forms;

namespace BraraVia.ApplicationForms
{
    /// <summary>
    /// 下载任务设置
    /// </summary>
    public partial class FileDownAndCopyTaskConfigForm : Form
    {
        /// <summary>
        /// 文件URI
        /// </summary>
        public string FileURI
        {
            get
            {
                return this.fileDownAndCopyConfigControl.FileURI;
            }
        }
        /// <summary>
        /// 文件存储路径
        /// </summary>
        public string FileSavePath
        {
            get
            {
                return this.fileDownAndCopyConfigControl.FileSavePath;
            }
        }

        public FileDownAndCopyTaskConfigForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setting DialogResult on a modal form closes it and returns that result from ShowDialog.
        /// </summary>
        private void fileDownAndCopyConfigControl_hOnOK(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void fileDownAndCopyConfigControl_hOnCancel(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
