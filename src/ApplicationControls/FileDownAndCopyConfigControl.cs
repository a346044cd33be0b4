/*
 * A user control that collects a source file and a destination folder, checks both when the
 * confirm button is clicked, and raises hOnOK only when every check passes. The source is either a
 * network descriptor typed into the text box or a local file picked through an open-file dialog.
 * The radio buttons switch between these two modes, rewriting the text box and showing or hiding
 * the picker button. FileURI and FileSavePath return the raw text box contents and do no checking
 * themselves, so their values are checked only inside the confirm handler. hOnCancel is raised by
 * the cancel button without any checks.
 */
using System;
using System.IO;
using System.Windows.Forms;
namespace BraraVia.ApplicationControls
{
    public partial class FileDownAndCopyConfigControl : UserControl
    {
        /// <summary>
        /// 文件URI（File URI For Net Object）
        /// </summary>
        public string FileURI
        {
            get
            {
                return this.textBoxFileName.Text;
            }
        }
        /// <summary>
        /// 文件存储路径
        /// </summary>
        public string FileSavePath
        {
            get
            {
                return this.textBoxSavePath.Text;
            }
        }
        /// <summary>
        /// 选中确认
        /// </summary>
        public event EventHandler hOnOK = null;
        /// <summary>
        /// 取消设置
        /// </summary>
        public event EventHandler hOnCancel = null;

        public FileDownAndCopyConfigControl()
        {
            InitializeComponent();
        }

        
        /// <summary>
        /// Forces network mode on load and hides the local-file picker, which only local mode uses.
        /// </summary>
        private void FileDownAndCopyConfigControl_Load(object sender, EventArgs e)
        {
            this.radioButtonNetURI.Checked = true;
            if (this.buttonSelectSrcFile.Visible)
            {
                this.buttonSelectSrcFile.Visible = false;
            }
        }

        
        /// <summary>
        /// Runs on both check and uncheck, so choosing the local radio button lands in the else
        /// branch; each switch overwrites whatever the user had typed.
        /// </summary>
        private void radioButtonNetURI_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButtonNetURI.Checked)
            {
                // Fills a sample descriptor of the form scheme;ip;port;path; which btMake_Click
                // later splits on ';'.
                this.textBoxFileName.Text = string.Format("net.tcp;{0};{1};{2};",@"192.168.1.100",@"38889",@"c:/test.txt");
                this.buttonSelectSrcFile.Visible = false;
            }
            else
            {
                // This prompt text is not an existing file, so the local branch of btMake_Click
                // rejects it until a real file is chosen.
                this.textBoxFileName.Text = @"请选择本地文件";
                this.buttonSelectSrcFile.Visible = true;
            }
        }

        private void buttonSelectSrcFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Multiselect = false;
            if (DialogResult.OK == dlg.ShowDialog())
            {
                this.textBoxFileName.Text = dlg.FileName;
            }
            dlg.Dispose();
        }

        private void btSelectDstPath_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            if (DialogResult.OK == dlg.ShowDialog())
            {
                this.textBoxSavePath.Text = dlg.SelectedPath;
            }
            dlg.Dispose();
        }

        private void btMake_Click(object sender, EventArgs e)
        {
            if (this.radioButtonNetURI.Checked)
            {
                if (string.IsNullOrEmpty(this.textBoxFileName.Text))
                {
                    MessageBox.Show(@"原始文件路径为空，请重新设置", @"错误提示");
                    return;
                }
                string[] uriparam = this.textBoxFileName.Text.Split(';');
                // The trailing ';' makes a well-formed descriptor split into five parts, the last
                // one empty: "net.tcp;host;80;c:/a.txt;" gives five, while dropping the final ';'
                // gives four and is rejected. Only the IP and port are checked after this; the
                // scheme and path are not.
                if (5 != uriparam.Length)
                {
                    MessageBox.Show(@"网络资源URI格式不正确，请重新输入", @"错误提示");
                    return;
                }
                if (false == BIMS_GlobalHelper.GHelper_NetBase.NetBaseHelper.IsValidIPV4(uriparam[1]))
                {
                    MessageBox.Show(@"IP地址非法，请重新输入", @"错误提示");
                    return;
                }
                ushort port = 0;
                // ushort.TryParse accepts 0 to 65535, so "70000" or "abc" fails; the parsed value
                // itself is not used afterwards.
                if(!ushort.TryParse(uriparam[2],out port))
                {
                    MessageBox.Show(@"端口号非法，请重新输入", @"错误提示");
                    return;
                }
            }
            else
            {
                if (string.IsNullOrEmpty(this.textBoxFileName.Text) || (false == System.IO.File.Exists(this.textBoxFileName.Text)))
                {
                    MessageBox.Show(@"原始文件路径为空或不存在，请重新选择或设置", @"错误提示");
                    return;
                }
            }
            // The destination folder must already exist in both modes; this check runs after the
            // mode-specific source checks.
            if (string.IsNullOrEmpty(this.textBoxSavePath.Text) || (false == Directory.Exists(this.textBoxSavePath.Text)))
            {
                MessageBox.Show(@"目标存储路径为空或不存在，请重新选择或设置", @"错误提示");
                return;
            }
            //最后一步
            if (null != this.hOnOK)
            {
                // Subscribers receive the confirm button as sender, not this control.
                this.hOnOK(sender, e);
            }

        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            if (null != this.hOnCancel)
            {
                this.hOnCancel(sender, e);
            }
        }

    }
}
