/*
 * Runs a batch upload of local files through a FileUploader and shows per-file and overall
 * progress. SetUploadTask parses each "fts;keep day;localpath" string, registers it with the
 * uploader and adds a list row whose Name is the whole task string. That same string is the key of
 * m_list_uploadtask and m_dic_newpath and is matched against the file_key of progress reports. The
 * uploader reports from another thread through OnProcessChange and OnTaskThreadStop, and both
 * handlers marshal to the UI thread before touching controls. A completed upload stores its new
 * path in m_dic_newpath, which Dic_TaskInfo exposes and which Reload uses to pick tasks not yet
 * done.
 */
#region using
using BIMS_DBA;
using BIMS_DBA.DBEntity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.XPath;
using BIMS_GlobalHelper;
using BIMS_FTSObjects;
#endregion


namespace BraraVia.ApplicationForms
{
    public partial class FileUploadForm : Form
    {
        #region 字段
        /// <summary>
        /// 任务列表，保存任务路径
        /// </summary>
        List<string> m_list_uploadtask = null;
        //保存任务的新路径
        Dictionary<string, string> m_dic_newpath = null;
        /// <summary>
        /// 文件上传器
        /// </summary>
        FileUploader m_fileUploader = null;
        #endregion

        #region 属性
        /// <summary>
        /// 执行上传任务
        /// </summary>
        public bool bAutoExecuteTask 
        {
            // Backed directly by the menu item's check state, so ticking the menu and setting this
            // property change the same value; it is read by Load, task editing and Reload.
            get { return tsMenuItem_AutoExecute.Checked; }
            set { tsMenuItem_AutoExecute.Checked = value; }
        }
        /// <summary>
        /// 上传后自动关闭
        /// </summary>
        public bool bAutoClose
        {
            get { return tsMenuItemAutoClose.Checked; }
            set { tsMenuItemAutoClose.Checked = value; }
        }
        /// <summary>
        /// 上传任务  原始路径；新的路径
        /// 上传失败后，newpath为null
        /// </summary>
        public Dictionary<string, string> Dic_TaskInfo
        {
            // Returns the live dictionary, not a copy; a value stays null until a data_flag 12
            // report stores the new path, and SetUploadTask and the Clear button empty it.
            get { return m_dic_newpath; }
        }
        #endregion

        private IContainer components = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FileUploadForm()
        {
            // InitializeComponent must run first because the following lines set properties on the
            // controls it creates; index 0 selects the first designer entry of each combo, which
            // is current task for Stop and failed only for Reload.
            InitializeComponent();
            tsComboBoxReloadParam.SelectedIndex = 0;
            tsComboBoxStopParam.SelectedIndex = 0;
            bAutoExecuteTask = true;
            bAutoClose = false;

            //初始化文件上传器
            m_fileUploader = new FileUploader();
            //添加事件
            m_fileUploader.OnProcessChange += new DEUploadProcessReport(m_fileUploader_OnProcessChange);
            // Both handlers are attached before any StartUpload call, so no report from the
            // uploader thread is missed.
            m_fileUploader.OnTaskThreadStop += new EventHandler(m_fileUploader_OnTaskThreadStop);

            // 文件列表
            m_list_uploadtask = new List<string>();
            // These collections are created once and later only cleared, so a reference taken from
            // Dic_TaskInfo stays valid for the life of the form.
            m_dic_newpath = new Dictionary<string, string>();
        }

        /// <summary>
        /// 设置上传任务
        /// </summary>
        /// <param name="list_task">任务列表  "fts;keep day;localpath"</param>
        public void SetUploadTask(List<string> list_task)
        {
            // Replaces the local task set rather than appending to it: the list, the dictionary
            // and the rows are all emptied first.
            m_list_uploadtask.Clear();
            m_dic_newpath.Clear();
            listViewTaskInfo.Items.Clear();

            string[] parts = null;
            string strKey = null;
            ListViewItem lvItem;
            foreach (string strTask in list_task)
            {
                // A count of 3 keeps any further ';' inside the local path, e.g. "a;7;C:\x;y.txt"
                // gives "a", "7" and "C:\x;y.txt"; a string with fewer than two ';' leaves
                // parts[1] or parts[2] missing and indexing throws, and UInt16.Parse throws on
                // text that is not a number from 0 to 65535.
                parts = strTask.Split(new char[] { ';' }, 3);

                //过滤重复任务
                if (!m_list_uploadtask.Contains(strTask))
                {
                    strKey = null;
                    //去除重复任务
                    if (0 == m_fileUploader.AddTask(ref strKey, parts[0], UInt16.Parse(parts[1]), parts[2], null))
                    {
                        m_list_uploadtask.Add(strTask);
                        // A null value marks the task as not yet uploaded; Reload treats null or
                        // empty as waiting, failed or cancelled.
                        m_dic_newpath.Add(strTask, null);

                        lvItem = new ListViewItem();
                        // The progress handler finds the row with Items.ContainsKey(file_key), so
                        // a row updates only when the uploader's key equals this whole task
                        // string.
                        lvItem.Name = strTask;
                        // Subitem 0 is the item text under the zero-width first column, so the
                        // added ones land at 1 file name, 2 directory, 3 target (parts[0], later
                        // replaced by the new path) and 4 status.
                        lvItem.SubItems.Add(Path.GetFileName(parts[2]));
                        lvItem.SubItems.Add(Path.GetDirectoryName(parts[2]));
                        lvItem.SubItems.Add(parts[0]);
                        lvItem.SubItems.Add("等待");
                        listViewTaskInfo.Items.Add(lvItem);
                    }

                }

            }
        }

        /// <summary>
        /// 上传任务后，结束任务
        /// </summary>
        private void onTaskExecuteFinish()
        {
            // Reached through OnTaskThreadStop; clearing the uploader's tasks means Start fails
            // until tasks are added again, for example by Reload or task editing; setting
            // DialogResult closes the form when it was shown with ShowDialog.
            tsStatuslable.Text = "全部完成";
            this.labelProgressCurrentTask.Text = "当前进度";
            this.labelProgressTotalTask.Text = "总进度";
            m_fileUploader.ClearTask();

            if (this.bAutoClose)
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        #region File Uploader Event
        private void m_fileUploader_OnProcessChange(string file_key, string file_newpath, int file_index, int file_nums, int data_flag, long curr_byte, long total_byte)
        {
            // Invoke is synchronous, so the uploader thread waits until the UI thread has applied
            // the report and reports are shown in the order they were raised.
            if (this.InvokeRequired)
            {
                DEUploadProcessReport f_deReport = new DEUploadProcessReport(m_fileUploader_OnProcessChange);
                this.Invoke(f_deReport, new object[] { file_key, file_newpath, file_index, file_nums, data_flag, curr_byte, total_byte });
            }
            else
            {
                // 10 marks the start of a file, 11 its byte progress, 12 its completion, and any
                // other value is shown as a failure.
                switch (data_flag)
                {
                    case 10://开始任务
                        tsStatuslable.Text = string.Format("当前任务:{0}", file_key);
                        // Value must lie between Minimum and Maximum or the bar throws; Maximum is
                        // set to the task count before each start.
                        progressBarTotalTask.Value = file_index;
                        progressBarCurrentTask.Value = 0;
                        labelProgressCurrentTask.Text = string.Format("当前进度：{0}/{1}（B）", curr_byte, total_byte);
                        labelProgressTotalTask.Text = string.Format("总进度：{0}/{1}", file_index, file_nums);
                        // Setting Maximum after Value = 0 is safe because 0 is within any range.
                        progressBarCurrentTask.Maximum = 100;
                        listViewTaskInfo.BeginUpdate();
                        if (listViewTaskInfo.Items.ContainsKey(file_key))
                        {
                            ListViewItem lvItem = listViewTaskInfo.Items[file_key];
                            lvItem.SubItems[3].Text = file_newpath;
                            lvItem.SubItems[4].Text = "0.0%";
                            lvItem.EnsureVisible();
                        }
                        listViewTaskInfo.EndUpdate();
                        break;
                    case 11://当前任务的进度
                        labelProgressCurrentTask.Text = string.Format("当前进度：{0}/{1}（B）", curr_byte, total_byte);
                        // Floating division keeps the fraction from truncating to 0: 512 of 2048
                        // bytes gives 0.25 * 100 = 25.
                        this.progressBarCurrentTask.Value = (int)(curr_byte * 1.0 / total_byte * 100);

                        listViewTaskInfo.BeginUpdate();
                        if (listViewTaskInfo.Items.ContainsKey(file_key))
                        {
                            ListViewItem lvItem = listViewTaskInfo.Items[file_key];
                            // Two decimals of the same percentage, e.g. 512 of 2048 shows
                            // "25.00%".
                            lvItem.SubItems[4].Text = string.Format("{0:0.00}%", (curr_byte * 1.0 / total_byte) * 100);
                            lvItem.EnsureVisible();
                        }
                        listViewTaskInfo.EndUpdate();
                        break;
                    case 12://完成当前任务
                        labelProgressCurrentTask.Text = string.Format("当前进度：{0}/{1}（B）", curr_byte, total_byte);
                        labelProgressTotalTask.Text = string.Format("总进度：{0}/{1}", file_index, file_nums);
                        progressBarTotalTask.Value = file_index;
                        listViewTaskInfo.BeginUpdate();
                        if (listViewTaskInfo.Items.ContainsKey(file_key))
                        {
                            ListViewItem lvItem = listViewTaskInfo.Items[file_key];
                            lvItem.SubItems[3].Text = file_newpath;
                            lvItem.SubItems[4].Text = "完成";
                            lvItem.EnsureVisible();
                        }
                        listViewTaskInfo.EndUpdate();
                        // Only this branch stores a non-null path; the failure branch leaves the
                        // value null so Reload retries the task.
                        m_dic_newpath[file_key] = file_newpath;
                        break;
                    default://失败
                        labelProgressTotalTask.Text = string.Format("总进度：{0}/{1}", file_index, file_nums);
                        progressBarTotalTask.Value = file_index;
                        progressBarCurrentTask.Value = 0;
                        listViewTaskInfo.BeginUpdate();
                        if (listViewTaskInfo.Items.ContainsKey(file_key))
                        {
                            ListViewItem lvItem = listViewTaskInfo.Items[file_key];
                            lvItem.SubItems[4].Text = "失败";
                            lvItem.EnsureVisible();
                        }
                        listViewTaskInfo.EndUpdate();
                        break;

                }
            }
        }

        /// <summary>
        /// 调用线程停止
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_fileUploader_OnTaskThreadStop(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                EventHandler f_deReport = new EventHandler(m_fileUploader_OnTaskThreadStop);
                // Same marshalling as the progress handler, so onTaskExecuteFinish always runs on
                // the UI thread.
                this.Invoke(f_deReport, new object[] { sender, e});
            }
            else
            {
                this.onTaskExecuteFinish();
            }
        }
        #endregion

        private void FileUploadForm_Load(object sender, EventArgs e)
        {
            // Load fires when the form is first shown, so tasks must be passed to SetUploadTask
            // before showing for the automatic start to find any.
            groupBoxTaskList.Visible = true;
            //上传任务
            if (this.bAutoExecuteTask && m_fileUploader.TaskCount > 0)
            {
                progressBarTotalTask.Maximum = m_list_uploadtask.Count;
                m_fileUploader.StartUpload();
            }
        }

        private void FileUploadForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Argument 0 is the same value as the stop combo's first entry; m_dic_newpath is not
            // cleared, so Dic_TaskInfo can still be read after the form closes.
            m_fileUploader.StopUpload(true, 0);
            listViewTaskInfo.BeginUpdate();
            listViewTaskInfo.Items.Clear();
            listViewTaskInfo.EndUpdate();
            m_list_uploadtask.Clear();
        }

        #region 任务管理
        private void tsButtonTaskEdit_Click(object sender, EventArgs e)
        {
            // The editor opens only while idle, receives the current task strings, and on OK its
            // list replaces the current one through SetUploadTask.
            if (!m_fileUploader.bBusy)
            {
                using (FileUploadTaskEditForm f_taskedit = new FileUploadTaskEditForm())
                {
                    f_taskedit.SetUploadTask(m_list_uploadtask);
                    if (DialogResult.OK == f_taskedit.ShowDialog())
                    {
                        this.SetUploadTask(f_taskedit.TaskList);

                        //上传任务
                        if (this.bAutoExecuteTask && m_fileUploader.TaskCount > 0)
                        {
                            progressBarTotalTask.Maximum = m_list_uploadtask.Count;
                            m_fileUploader.StartUpload();
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("当前正在上传文件，请稍后重试", "操作提示");
            }
        }

        private void tsButtonStart_Click(object sender, EventArgs e)
        {
            if (!m_fileUploader.bBusy)
            {
                //当前任务
                progressBarCurrentTask.Maximum = 100;
                progressBarCurrentTask.Value = 0;
                //总任务
                progressBarTotalTask.Value = 0;
                // Both bars are reset before starting so the values the progress reports set stay
                // within range.
                progressBarTotalTask.Maximum = m_list_uploadtask.Count;

                // A nonzero result means the upload did not start; the message names a busy
                // uploader or an empty task list as causes.
                if (0 != m_fileUploader.StartUpload())
                {
                    MessageBox.Show("开始上传失败（可能正在上传或任务列表数据为0）", "操作提示");
                }
            }
            else
            {
                MessageBox.Show("当前正在上传，请等待完成后再开始", "操作提示");
            }

        }

        private void tsButtonStop_Click(object sender, EventArgs e)
        {
            if (m_fileUploader.bBusy)
            {
                // The combo's selected index (0 current task, 1 all tasks) is passed straight
                // through; the status text changes at once, before the uploader reports its thread
                // stopping.
                m_fileUploader.StopUpload(true, tsComboBoxStopParam.SelectedIndex );
                tsStatuslable.Text = "已取消";
            }
            else
            {
                MessageBox.Show("当前没有上传任务在执行", "操作提示");
            }
        }

        private void tsButtonClear_Click(object sender, EventArgs e)
        {
            if (!m_fileUploader.bBusy)
            {
                // The uploader's tasks are cleared along with the list, dictionary and rows so the
                // four stay consistent.
                m_fileUploader.ClearTask();
                m_list_uploadtask.Clear();
                m_dic_newpath.Clear();
                listViewTaskInfo.BeginUpdate();
                listViewTaskInfo.Items.Clear();
                listViewTaskInfo.EndUpdate();
                //重置进度条
                progressBarCurrentTask.Value = 0;
                progressBarTotalTask.Value = 0;
            }
            else
            {
                MessageBox.Show("当前正在上传，请等待完成后再开始", "操作提示");
            }
        }

        /// <summary>
        /// 重新载入任务
        /// </summary>
        private void tsButtonReload_Click(object sender, EventArgs e)
        {
            if (m_fileUploader.bBusy)
            {
                MessageBox.Show("当前正在上传，请等待完成后再开始", "操作提示");
                return;
            }
            List<string> list_task = new List<string>();
            // The retry list is built first because SetUploadTask clears m_list_uploadtask, which
            // this loop reads.
            foreach(string strTask in m_list_uploadtask)
            {
                // Each task in the list has a dictionary key, since both are added together in
                // SetUploadTask; with A done and B failed, index 0 gives [B] and index 1 gives [A,
                // B].
                if (string.IsNullOrEmpty(m_dic_newpath[strTask]))
                {
                    list_task.Add(strTask);
                }
                else
                {
                    if (tsComboBoxReloadParam.SelectedIndex == 1)
                    {
                        list_task.Add(strTask);
                    }
                }//end if
            }//end foreach
            // Re-adds the chosen tasks to the uploader, which onTaskExecuteFinish emptied, and
            // resets their rows and paths to waiting.
            this.SetUploadTask(list_task);
            list_task.Clear();
            list_task = null;
            //上传任务
            if (this.bAutoExecuteTask && m_fileUploader.TaskCount > 0)
            {
                progressBarTotalTask.Maximum = m_list_uploadtask.Count;
                m_fileUploader.StartUpload();
            }
        }
        #endregion

        #region 释放资源
        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
