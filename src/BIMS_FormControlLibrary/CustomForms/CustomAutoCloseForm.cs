/*
 * Message window that closes itself on the first tick of its timer, which starts when the form
 * loads. The delay is whatever interval the timer is configured with. The message property reads
 * and writes the label directly.
 */
using System;
using System.Windows.Forms;

namespace BIMS_FormControlLibrary.CustomForms
{
    /// <summary>
    /// 自动关闭的提示窗口
    /// </summary>
    public partial class CustomAutoCloseForm : Form
    {
        /// <summary>
        /// 提示内容
        /// </summary>
        public string strMessageContext
        {
            get
            {
                return this.labelMessage.Text;
            }
            set
            {
                this.labelMessage.Text = value;
            }
        }

        public CustomAutoCloseForm()
        {
            InitializeComponent();
        }

        private void CustomAutoCloseForm_Load(object sender, EventArgs e)
        {
            this.timerAutoClose.Start();
        }

        private void timerAutoClose_Tick(object sender, EventArgs e)
        {
            // Stop first so a second tick cannot call Close again.
            this.timerAutoClose.Stop();
            this.Close();
        }
    }
}
