/*
 * Runs a queue of file tasks, each either a local file copy or a download handed to a
 * FileDownloader, and shows per-task and overall progress in a list view with two progress bars.
 * Tasks live in mTasks, keyed by source URI, with the target directory as the value; they come
 * from SetDownAndCopyTasks or from the add dialog. Start hands a snapshot of mTasks to a
 * BackgroundWorker whose DoWork handles one task at a time, polling m_bDownloading while the
 * downloader callback reports progress and clears that flag. Every UI change goes through
 * onUpdateTaskInfo, which marshals to the UI thread and picks its action from a numeric flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BIMS_FormControlLibrary.OverrideControls;
using BIMS_FTSObjects;
using System.IO;
using BIMS_FormControlLibrary.CustomForms;

namespace BraraVia.ApplicationForms
{
    /// <summary>
    /// 历史数据下载表单
    /// </summary>
    public class FileDownAndCopyForm : Form
    {
        /// <summary>
        /// 任务列表
        /// Key：任务文件URI
        /// Value：任务下载目标目录
        /// </summary>
        Dictionary<string, string> mTasks = null;

        /// <summary>
        /// 文件下载器
        /// </summary>
        FileDownloader mFileDownLoader = null;

        #region 任务状态管理

        /// <summary>
        /// 任务正在下载状态标记(true：正在下载，false：下载成功或失败)
        /// </summary>
        bool m_bDownloading = false;

        /// <summary>
        /// 最近下载进度响应时间
        /// </summary>
        DateTime mLastResponseTime = DateTime.MinValue;

        /// <summary>
        /// 进度响应超时时间值
        /// 默认：3分钟
        /// </summary>
        TimeSpan mTimeOutValue = new TimeSpan(0, 3, 0);

        #endregion

        #region 任务列表着色值

        /// <summary>
        /// 任务执行时列着色值
        /// </summary>
        Color mTaskExecuteColor = Color.Orange;

        /// <summary>
        /// 任务执行成功着色值
        /// </summary>
        Color mTaskExecuteOKColor = Color.Green;

        /// <summary>
        /// 任务执行失败着色值
        /// </summary>
        Color mTaskExecuteFailedColor = Color.Red;

        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public FileDownAndCopyForm()
        {
            // InitializeComponent must run first, because the later wiring and every handler rely
            // on the designer-created controls and worker.
            InitializeComponent();

            mTasks = new Dictionary<string, string>();

            mFileDownLoader = new FileDownloader();
            // Every callback from the downloader goes to mFileDownLoader_hDownloadProcess, which
            // refreshes mLastResponseTime and turns the downloader's flags into onUpdateTaskInfo
            // calls.
            mFileDownLoader.hDownloadProcess += new DEDownloadProcessReport(mFileDownLoader_hDownloadProcess);
        }

        /// <summary>
        /// 设置下载/拷贝任务
        /// </summary>
        /// <param name="_taskURI">任务URI列表</param>
        /// <param name="_savePath">任务下载/拷贝目标路径</param>
        public void SetDownAndCopyTasks(List<string> _taskURI, string _savePath)
        {
            // Duplicate URIs are skipped, so the first save path given for a URI is kept. Rows are
            // built from mTasks only in FileDownAndCopyForm_Load, so URIs added after the form has
            // loaded enter mTasks without appearing in the list view.
            foreach (string uri in _taskURI)
            {
                if (!mTasks.ContainsKey(uri))
                {
                    mTasks.Add(uri, _savePath);
                }
            }
        }

        #region 控件更新

        /// <summary>
        /// 更新任务执行视图信息
        /// </summary>
        /// <param name="_dataFlag">任务执行标记(0:总任务列表执行开始;1：当前任务下载或拷贝进度信息;100：总任务执行结束及执行结果;-100：任务执行终止)</param>
        /// <param name="_taskKey"></param>
        /// <param name="_taskProcess"></param>
        /// <param name="_taskTotalValue"></param>
        delegate void UpdateTaskInfo(int _dataFlag, string _taskKey, int _taskProcess, int _taskTotalValue);

        /// <summary>
        /// 更新任务执行视图信息
        /// </summary>
        /// <param name="_dataFlag">任务执行标记(0:总任务列表执行开始;1：当前任务下载或拷贝进度信息;100：总任务执行结束及执行结果;-100：任务执行终止)</param>
        /// <param name="_taskKey"></param>
        /// <param name="_taskProcess"></param>
        /// <param name="_taskTotalValue"></param>
        void onUpdateTaskInfo(int _dataFlag, string _taskKey, int _taskProcess, int _taskTotalValue)
        {
            // Called from the worker and the downloader callback as well as the UI thread. Invoke
            // re-enters this method on the UI thread and blocks the caller until the update is
            // done, so progress reports are applied in order.
            if (this.InvokeRequired)
            {
                UpdateTaskInfo uti = new UpdateTaskInfo(onUpdateTaskInfo);
                this.Invoke(uti, _dataFlag, _taskKey, _taskProcess, _taskTotalValue);
            }
            else
            {
                ListViewItem lstItem;
                // Flag 0 prepares a run, flag 1 reports one task step, and flags 100 and -100 end
                // a run; any other value is ignored.
                switch (_dataFlag)
                {
                    #region 0:总任务列表执行开始

                    case 0:
                        {
                            // The overall bar counts tasks, one step per task that finishes or
                            // fails; for example, 3 queued tasks give a maximum of 3.
                            progressBarTotalTask.Maximum = mTasks.Count;
                            progressBarTotalTask.Value = 0;
                            labelProgressTotalTask.Text = string.Format("总进度:{0}/{1}", 0, progressBarTotalTask.Maximum);

                            progressBarCurrentTask.Maximum = 100;
                            progressBarCurrentTask.Value = 0;
                            labelProgressCurrentTask.Text = string.Format("当前进度：{0}/{1}", "--", "--");
                        }
                        break;

                    #endregion

                    #region 1：当前任务下载或拷贝

                    // Within flag 1, the sign and size of _taskProcess choose the step: negative
                    // means failure, zero means the task starts with _taskTotalValue as its size,
                    // a value below _taskTotalValue is progress, and anything else means
                    // completion. Callers report failure as (-10, -100) and local copies on a
                    // 0..100 scale.
                    case 1:
                        {

                            // A failed task still advances the overall bar, so its count matches
                            // the tasks handled; the overall label keeps the text set when the
                            // task started.
                            if (_taskProcess < 0)
                            {
                                //向导引擎添加下载任务失败或下载失败
                                progressBarTotalTask.Increment(1);

                                listViewTaskInfo.BeginUpdate();
                                // Rows are keyed by URI through ListViewItem.Name, so ContainsKey
                                // finds the row built for this task. SubItems[4] is the status
                                // column, because index 0 is the hidden first column.
                                if (listViewTaskInfo.Items.ContainsKey(_taskKey))
                                {
                                    lstItem = listViewTaskInfo.Items[_taskKey];
                                    lstItem.BackColor = mTaskExecuteFailedColor;
                                    lstItem.SubItems[4].Text = "失败";
                                    lstItem.EnsureVisible();
                                }
                                listViewTaskInfo.EndUpdate();
                            }
                            else if (_taskProcess == 0)
                            {
                                //任务下载或拷贝开始
                                labelProgressTotalTask.Text = string.Format("总进度:{0}/{1}", (progressBarTotalTask.Value + 1), progressBarTotalTask.Maximum);

                                // The overall label set just above shows Value + 1, the ordinal of
                                // the task now starting; with 3 tasks and one handled, it reads
                                // 2/3.
                                labelCurrentTask.Text = string.Format("当前任务：{0}", _taskKey);

                                // The current bar takes the task's own scale: the scaled byte
                                // count for downloads, and 100 for copies and for files that
                                // already exist.
                                progressBarCurrentTask.Maximum = _taskTotalValue;
                                progressBarCurrentTask.Value = 0;
                                labelProgressCurrentTask.Text = string.Format("当前进度:{0}/{1}", progressBarCurrentTask.Value, progressBarCurrentTask.Maximum);

                                listViewTaskInfo.BeginUpdate();
                                if (listViewTaskInfo.Items.ContainsKey(_taskKey))
                                {
                                    lstItem = listViewTaskInfo.Items[_taskKey];
                                    lstItem.BackColor = mTaskExecuteColor;
                                    lstItem.SubItems[4].Text = "开始";
                                    lstItem.EnsureVisible();
                                }
                                listViewTaskInfo.EndUpdate();
                            }
                            else
                            {
                                // Percent example: 250 of 1000 shows 25.00%. Progress equal to or
                                // above the total falls to the completion branch, which is why the
                                // download callback keeps unfinished progress strictly below the
                                // total.
                                if (_taskProcess < _taskTotalValue)
                                {
                                    //自动拷贝文件与下载文件进度
                                    progressBarCurrentTask.Value = _taskProcess;
                                    labelProgressCurrentTask.Text = string.Format("当前进度:{0}/{1}", progressBarCurrentTask.Value, progressBarCurrentTask.Maximum);

                                    listViewTaskInfo.BeginUpdate();
                                    if (listViewTaskInfo.Items.ContainsKey(_taskKey))
                                    {
                                        lstItem = listViewTaskInfo.Items[_taskKey];
                                        lstItem.SubItems[4].Text = string.Format("{0:N2}%", (_taskProcess * 1.0 / _taskTotalValue) * 100);
                                    }
                                    listViewTaskInfo.EndUpdate();
                                }
                                else
                                {
                                    //任务完成
                                    progressBarTotalTask.Increment(1);
                                    // After Increment, Value already counts this task, so with 3
                                    // tasks the second completion reads 2/3.
                                    labelProgressTotalTask.Text = string.Format("总进度:{0}/{1}", progressBarTotalTask.Value, progressBarTotalTask.Maximum);

                                    labelCurrentTask.Text = string.Format("当前任务：{0}", "未开始");
                                    labelProgressCurrentTask.Text = "当前进度：已完成";
                                    // Fills the current bar to its maximum, which was set from the
                                    // same _taskTotalValue when the task started.
                                    progressBarCurrentTask.Value = _taskTotalValue;

                                    listViewTaskInfo.BeginUpdate();
                                    if (listViewTaskInfo.Items.ContainsKey(_taskKey))
                                    {
                                        lstItem = listViewTaskInfo.Items[_taskKey];
                                        lstItem.BackColor = mTaskExecuteOKColor;
                                        lstItem.SubItems[4].Text = "完成";
                                    }
                                    listViewTaskInfo.EndUpdate();
                                }
                            }//if else

                        }
                        break;//case 1

                    #endregion

                    #region 100:任务执行完毕_正常结束

                    case 100:
                        {
                            // Flag 100 comes from RunWorkerCompleted when the run was not
                            // cancelled; it re-enables the buttons that btStartTask_Click
                            // disabled.
                            labelProgressTotalTask.Text = "总进度：已完成";

                            //启用功能按钮
                            btAddTask.Enabled = true;
                            btStartTask.Enabled = true;
                        }
                        break;

                    #endregion

                    #region -100:任务执行取消

                    case -100:
                        {
                            // Flag -100 comes from RunWorkerCompleted after DoWork set e.Cancel;
                            // the buttons may already have been enabled by btCancelTask_Click.
                            labelProgressTotalTask.Text = "总进度：已取消";

                            //启用功能按钮
                            btAddTask.Enabled = true;
                            btStartTask.Enabled = true;
                        }
                        break;

                    #endregion

                    default:
                        break;

                }//swich
            }//if else
        }

        #endregion

        delegate void callCloseForm(string _strContext);

        /// <summary>
        /// Shows a CustomAutoCloseForm carrying the message, marshalled to the UI thread. Show is
        /// non-modal, so the calling worker continues as soon as the form is shown.
        /// </summary>
        void onCallCloseForm(string _strContext)
        {
            if (this.InvokeRequired)
            {
                callCloseForm ccf = onCallCloseForm;
                this.Invoke(ccf, _strContext);
            }
            else
            {
                CustomAutoCloseForm caf = new CustomAutoCloseForm();
                caf.strMessageContext = _strContext;
                caf.Show();
            }
        }

        #region 文件下载委托回调

        /// <summary>
        /// 文件下载委托回调
        /// </summary>
        /// <param name="_fileURI">下载文件URI</param>
        /// <param name="_dataFlag">下载消息类型标记</param>
        /// <param name="_downloadValue">已下载同步数据长度</param>
        /// <param name="_totalValue">总同步数据长度</param>
        void mFileDownLoader_hDownloadProcess(string _fileURI, int _dataFlag, long _downloadValue, long _totalValue)
        {
            // Each callback, whatever its flag, refreshes the time that the wait loop in
            // mTaskExecuteWorker_DoWork compares against mTimeOutValue.
            mLastResponseTime = DateTime.Now;
            //进度条取值为int，超过int范围的文件按比例缩小进度值
            long unit = _totalValue / int.MaxValue + 1;

            // The unit computed just above is _totalValue / int.MaxValue + 1 with integer
            // division, so dividing by it fits any length into an int progress bar. Example:
            // 5,000,000,000 bytes divided by 2,147,483,647 gives 2, so unit is 3 and the scaled
            // total is 1,666,666,666; a 1,000-byte file gives unit 1 and keeps its size.
            switch (_dataFlag)
            {
                // These flags, 13, 19 and any unlisted flag all take the same failure path: pause
                // the calling thread for one second, mark the row failed, and clear m_bDownloading
                // so the wait loop moves on to the next task.
                case -300:
                case -200:
                case -100:
                    {
                        System.Threading.Thread.Sleep(1000);
                        onUpdateTaskInfo(1, _fileURI, -10, -100);
                        m_bDownloading = false;
                    }
                    break;

                // Flag 10 starts the row, using the scaled total as the current bar's maximum.
                case 10:
                    {
                        //添加下载任务成功
                        onUpdateTaskInfo(1, _fileURI, 0, (int)(_totalValue / unit));
                    }
                    break;

                // While bytes remain, progress is capped at the scaled total minus one, so
                // onUpdateTaskInfo cannot treat the task as finished early. Only when
                // _downloadValue reaches _totalValue is the full scaled total sent, which triggers
                // completion. Example with unit 3 and 5,000,000,000 bytes: 4,999,999,999
                // downloaded divides to 1,666,666,666 but is capped to 1,666,666,665.
                case 11:
                    {
                        //下载过程（未下载完时进度值小于总值）
                        onUpdateTaskInfo(1, _fileURI, (int)(_downloadValue < _totalValue ? Math.Min(_downloadValue / unit, _totalValue / unit - 1) : _totalValue / unit), (int)(_totalValue / unit));
                    }
                    break;

                // Flag 12 only releases the wait loop; the row has already turned green from the
                // flag 11 report that reached the total.
                case 12:
                    {
                        //下载成功
                        m_bDownloading = false;
                    }
                    break;

                case 13:
                    {
                        System.Threading.Thread.Sleep(1000);
                        onUpdateTaskInfo(1, _fileURI, -10, -100);
                        m_bDownloading = false;
                    }
                    break;

                case 19:
                    {
                        System.Threading.Thread.Sleep(1000);
                        onUpdateTaskInfo(1, _fileURI, -10, -100);
                        m_bDownloading = false;
                    }
                    break;

                default:
                    {
                        System.Threading.Thread.Sleep(1000);
                        onUpdateTaskInfo(1, _fileURI, -10, -100);
                        m_bDownloading = false;
                    }
                    break;
            }
        }

        #endregion

        #region 窗口事件响应

        /// <summary>
        /// Builds one row per queued task: a hidden subitem 0, then the file name, source
        /// directory, target directory and status text. The row Name is the URI, which is how
        /// onUpdateTaskInfo finds the row.
        /// </summary>
        void FileDownAndCopyForm_Load(object sender, EventArgs e)
        {
            groupBoxTaskList.Visible = true;
            listViewTaskInfo.Items.Clear();
            foreach (KeyValuePair<string, string> kvp in mTasks)
            {
                ListViewItem lvi = new ListViewItem();
                lvi.Name = kvp.Key;
                lvi.SubItems.Add(Path.GetFileName(kvp.Key));
                lvi.SubItems.Add(Path.GetDirectoryName(kvp.Key));
                lvi.SubItems.Add(kvp.Value);
                lvi.SubItems.Add("等待");

                listViewTaskInfo.Items.Add(lvi);
            }//for
        }

        /// <summary>
        /// 窗口关闭前事件响应，回收数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void FileDownAndCopyForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // CancelAsync only sets CancellationPending. The worker checks it at the top of its
            // next task, so the running task and its wait loop carry on.
            if (mTaskExecuteWorker.IsBusy)
            {
                mTaskExecuteWorker.CancelAsync();
            }

            listViewTaskInfo.BeginUpdate();
            listViewTaskInfo.Items.Clear();
            listViewTaskInfo.EndUpdate();
            mTasks.Clear();
            mTasks = null;
        }

        /// <summary>
        /// 开始执行任务事件响应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btStartTask_Click(object sender, EventArgs e)
        {
            // mTasks includes the tasks from SetDownAndCopyTasks and from the add dialog; with
            // none queued, the run is refused.
            if (mTasks.Count == 0)
            {
                MessageBox.Show("无下载项", "操作提示");
                return;
            }

            if (!mTaskExecuteWorker.IsBusy)
            {
                // The worker gets a copy of the task pairs, so it iterates a list that the UI
                // thread does not change. The add and start buttons stay disabled until flag 100
                // or -100, or the cancel button, re-enables them.
                mTaskExecuteWorker.RunWorkerAsync(new List<KeyValuePair<string, string>>(mTasks));

                btAddTask.Enabled = false;
                btStartTask.Enabled = false;
            }
            else
            {
                MessageBox.Show("正在执行任务", "操作提示");
                return;
            }
        }

        /// <summary>
        /// 取消按钮事件响应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btCancelTask_Click(object sender, EventArgs e)
        {
            if (mTaskExecuteWorker.IsBusy)
            {
                // The request is only seen between tasks, so the buttons come back before the
                // worker stops; a start click in the meantime finds the worker busy and shows a
                // message.
                mTaskExecuteWorker.CancelAsync();

                btAddTask.Enabled = true;
                btStartTask.Enabled = true;
            }
            else
            {
                MessageBox.Show("未执行任务", "操作提示");
                return;
            }
        }

        /// <summary>
        /// 添加任务事件响应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btAddTask_Click(object sender, EventArgs e)
        {
            // A URI that is already queued is refused, so each URI has one row and one target. The
            // new row uses the same layout as FileDownAndCopyForm_Load.
            FileDownAndCopyTaskConfigForm fdacForm = new FileDownAndCopyTaskConfigForm();
            if (DialogResult.OK == fdacForm.ShowDialog())
            {
                if (mTasks.ContainsKey(fdacForm.FileURI))
                {
                    MessageBox.Show("任务已存在", "操作提示");
                    return;
                }

                mTasks.Add(fdacForm.FileURI, fdacForm.FileSavePath);

                ListViewItem lvi = new ListViewItem();
                lvi.Name = fdacForm.FileURI;
                lvi.SubItems.Add(Path.GetFileName(fdacForm.FileURI));
                lvi.SubItems.Add(Path.GetDirectoryName(fdacForm.FileURI));
                lvi.SubItems.Add(fdacForm.FileSavePath);
                lvi.SubItems.Add("等待");

                listViewTaskInfo.Items.Add(lvi);
            }
        }

        /// <summary>
        /// 显示/隐藏任务列表视图按钮事件响应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btShowOrHideTaskList_Click(object sender, EventArgs e)
        {
            // Hiding the list also shrinks the form by the group box height, and showing it grows
            // the form again by the same amount.
            if (groupBoxTaskList.Visible)
            {
                groupBoxTaskList.Visible = false;
                this.Height -= groupBoxTaskList.Height;
            }
            else
            {
                groupBoxTaskList.Visible = true;
                this.Height += groupBoxTaskList.Height;
            }
        }

        #endregion

        #region 下载后台任务

        /// <summary>
        /// 下载-拷贝。。。后台任务。。。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void mTaskExecuteWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread; every UI change goes through onUpdateTaskInfo, which
            // marshals it to the UI thread.
            onUpdateTaskInfo(0, null, 0, 0);

            foreach (KeyValuePair<string, string> kvp in (List<KeyValuePair<string, string>>)e.Argument)
            {
                #region 用户取消

                // Cancellation is checked only here, before each task. Setting e.Cancel makes
                // RunWorkerCompleted report flag -100.
                if (mTaskExecuteWorker.CancellationPending)
                {
                    e.Cancel = true;
                    break;
                }

                #endregion

                // The target file is the directory value plus the source file name, with a slash
                // added when the value lacks one and a trailing semicolon removed. Example: the
                // value D:/out and the key C:/data/a.dat give D:/out/a.dat.
                string fileSavePath = null;
                if (kvp.Value.EndsWith("/"))
                {
                    fileSavePath = string.Format("{0}{1}", kvp.Value, Path.GetFileName(kvp.Key));
                }
                else
                {
                    fileSavePath = string.Format("{0}/{1}", kvp.Value, Path.GetFileName(kvp.Key));
                }
                if (fileSavePath.EndsWith(";"))
                {
                    fileSavePath = fileSavePath.Remove(fileSavePath.Length - 1);
                }

                // A file already at the target counts as done: the row shows as started, then
                // after one second as completed on a 0..100 scale, and nothing is copied or
                // downloaded.
                if (File.Exists(fileSavePath))
                {
                    onUpdateTaskInfo(1, kvp.Key, 0, 100);

                    System.Threading.Thread.Sleep(1000);

                    onUpdateTaskInfo(1, kvp.Key, 100, 100);
                }
                else
                {
                    //判断是下载还是文件拷贝
                    string[] strTemp = kvp.Key.Split(new char[] { ';' });
                    // A key that splits on semicolons into exactly five parts goes to the
                    // downloader; any other key is treated as a local path and copied.
                    if (strTemp.Length != 5)
                    {
                        //不是历史数据文件下载
                        onUpdateTaskInfo(1, kvp.Key, 0, 100);

                        // A copy reports on a fixed 0..100 scale. A missing source, or any
                        // exception from File.Copy, marks the row failed without stopping the run.
                        if (File.Exists(kvp.Key))
                        {
                            try
                            {
                                if (kvp.Value.EndsWith("/"))
                                {
                                    File.Copy(kvp.Key, string.Format("{0}{1}", kvp.Value, Path.GetFileName(kvp.Key)));
                                }
                                else
                                {
                                    File.Copy(kvp.Key, string.Format("{0}/{1}", kvp.Value, Path.GetFileName(kvp.Key)));
                                }

                                //文件拷贝完成
                                onUpdateTaskInfo(1, kvp.Key, 100, 100);
                            }
                            catch (Exception ex)
                            {
                                System.Diagnostics.Trace.TraceError("在FileDownAndCopyForm对象中，复制文件(PATH={0})时发生异常：{1}", kvp.Key, ex);
                                onUpdateTaskInfo(1, kvp.Key, -10, -100);
                            }
                        }
                        else
                        {
                            //需要拷贝文件不存在
                            System.Diagnostics.Trace.TraceInformation("在FileDownAndCopyForm对象中，复制文件(PATH={0})失败：文件不存在", kvp.Key);
                            onUpdateTaskInfo(1, kvp.Key, -10, -100);
                        }
                    }
                    else
                    {
                        string downloadID = null;
                        // The target directory is set on the shared downloader before each
                        // AddDownloadURI call.
                        mFileDownLoader.FileDownloadPath = kvp.Value;
                        if (mFileDownLoader.AddDownloadURI(kvp.Key, ref downloadID))
                        {
                            // m_bDownloading keeps the loop below waiting until the callback
                            // clears it, and mLastResponseTime is reset so the timeout counts from
                            // now. The download thread flag is set once and stays on until the run
                            // ends.
                            m_bDownloading = true;
                            mLastResponseTime = DateTime.Now;

                            if (!mFileDownLoader.bDownloadThreadRun)
                            {
                                mFileDownLoader.bDownloadThreadRun = true;
                            }
                        }
                        else
                        {
                            // When the downloader refuses the URI, the row fails at once and
                            // m_bDownloading stays false, so the wait is skipped.
                            onUpdateTaskInfo(1, kvp.Key, -10, -100);
                            //出现异常……  
                        }
                    }
                }

                //等待下载完成
                while (m_bDownloading)
                {
                    // Polls every 10 ms. A task is abandoned after mTimeOutValue, three minutes,
                    // without any callback; any callback, not only a progress report, restarts
                    // that interval.
                    System.Threading.Thread.Sleep(10);

                    if (DateTime.Now.Subtract(mLastResponseTime).CompareTo(mTimeOutValue) >= 0)
                    {
                        //下载超时……
                        System.Diagnostics.Trace.TraceError("下载文件时，等待响应超时");
                        onCallCloseForm("下载文件时，等待响应超时");
                        onUpdateTaskInfo(1, kvp.Key, -10, -100);
                        m_bDownloading = false;
                        break;
                    }
                }
            }

            // Runs after the last task and after a cancel alike, stopping the download thread and
            // clearing its list before the next run.
            mFileDownLoader.bDownloadThreadRun = false;
            mFileDownLoader.ClearDownloadList();
        }

        void mTaskExecuteWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // RunWorkerCompleted is raised through the context captured by RunWorkerAsync, which
            // here is the UI thread. Cancelled reflects the e.Cancel set in DoWork.
            if (e.Cancelled)
            {
                onUpdateTaskInfo(-100, null, 0, 0);
            }
            else
            {
                onUpdateTaskInfo(100, null, 0, 0);
            }
        }

        #endregion

        private void listViewTaskInfo_MouseDown(object sender, MouseEventArgs e)
        {
        }

        #region 窗体设计器生成的代码

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btShowOrHideTaskList;
        private System.Windows.Forms.Button btCancelTask;
        private System.Windows.Forms.ProgressBar progressBarTotalTask;
        private System.Windows.Forms.Label labelProgressTotalTask;
        private System.Windows.Forms.ProgressBar progressBarCurrentTask;
        private System.Windows.Forms.Label labelProgressCurrentTask;
        private System.Windows.Forms.GroupBox groupBoxTaskList;
        private CustomListView listViewTaskInfo;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.Label labelCurrentTask;
        private System.Windows.Forms.Button btStartTask;
        private System.Windows.Forms.Button btAddTask;
        /// <summary>
        /// The designer creates this worker with cancellation enabled, and its DoWork and
        /// RunWorkerCompleted handlers are wired in InitializeComponent.
        /// </summary>
        private System.ComponentModel.BackgroundWorker mTaskExecuteWorker;
        private System.Windows.Forms.ContextMenuStrip mContextMenuStripTaskList;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemTryAgain;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemRemove;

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
            // Disposes the designer container, which holds the context menu; base.Dispose takes
            // care of the controls in the form's Controls collection.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the first column has width 0, so subitem 0 of each row is hidden, and
        /// the visible columns are file name, source path, target path and progress, matching
        /// SubItems[1] to SubItems[4].
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileDownAndCopyForm));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.progressBarTotalTask = new System.Windows.Forms.ProgressBar();
            this.labelProgressTotalTask = new System.Windows.Forms.Label();
            this.progressBarCurrentTask = new System.Windows.Forms.ProgressBar();
            this.labelProgressCurrentTask = new System.Windows.Forms.Label();
            this.labelCurrentTask = new System.Windows.Forms.Label();
            this.btShowOrHideTaskList = new System.Windows.Forms.Button();
            this.btCancelTask = new System.Windows.Forms.Button();
            this.groupBoxTaskList = new System.Windows.Forms.GroupBox();
            this.listViewTaskInfo = new CustomListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.btStartTask = new System.Windows.Forms.Button();
            this.btAddTask = new System.Windows.Forms.Button();
            this.mTaskExecuteWorker = new System.ComponentModel.BackgroundWorker();
            this.mContextMenuStripTaskList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItemRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemTryAgain = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1.SuspendLayout();
            this.groupBoxTaskList.SuspendLayout();
            this.mContextMenuStripTaskList.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.progressBarTotalTask);
            this.groupBox1.Controls.Add(this.labelProgressTotalTask);
            this.groupBox1.Controls.Add(this.progressBarCurrentTask);
            this.groupBox1.Controls.Add(this.labelProgressCurrentTask);
            this.groupBox1.Controls.Add(this.labelCurrentTask);
            this.groupBox1.Location = new System.Drawing.Point(12, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(701, 124);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // progressBarTotalTask
            // 
            this.progressBarTotalTask.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBarTotalTask.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.progressBarTotalTask.Location = new System.Drawing.Point(5, 96);
            this.progressBarTotalTask.Name = "progressBarTotalTask";
            this.progressBarTotalTask.Size = new System.Drawing.Size(689, 23);
            this.progressBarTotalTask.TabIndex = 4;
            // 
            // labelProgressTotalTask
            // 
            this.labelProgressTotalTask.AutoSize = true;
            this.labelProgressTotalTask.Location = new System.Drawing.Point(6, 81);
            this.labelProgressTotalTask.Name = "labelProgressTotalTask";
            this.labelProgressTotalTask.Size = new System.Drawing.Size(41, 12);
            this.labelProgressTotalTask.TabIndex = 3;
            this.labelProgressTotalTask.Text = "总进度";
            // 
            // progressBarCurrentTask
            // 
            this.progressBarCurrentTask.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBarCurrentTask.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.progressBarCurrentTask.Location = new System.Drawing.Point(6, 55);
            this.progressBarCurrentTask.Name = "progressBarCurrentTask";
            this.progressBarCurrentTask.Size = new System.Drawing.Size(689, 23);
            this.progressBarCurrentTask.TabIndex = 2;
            // 
            // labelProgressCurrentTask
            // 
            this.labelProgressCurrentTask.AutoSize = true;
            this.labelProgressCurrentTask.Location = new System.Drawing.Point(6, 40);
            this.labelProgressCurrentTask.Name = "labelProgressCurrentTask";
            this.labelProgressCurrentTask.Size = new System.Drawing.Size(53, 12);
            this.labelProgressCurrentTask.TabIndex = 1;
            this.labelProgressCurrentTask.Text = "当前进度";
            // 
            // labelCurrentTask
            // 
            this.labelCurrentTask.AutoSize = true;
            this.labelCurrentTask.Location = new System.Drawing.Point(6, 17);
            this.labelCurrentTask.Name = "labelCurrentTask";
            this.labelCurrentTask.Size = new System.Drawing.Size(71, 12);
            this.labelCurrentTask.TabIndex = 0;
            this.labelCurrentTask.Text = "当前任务:未开始";
            // 
            // btShowOrHideTaskList
            // 
            this.btShowOrHideTaskList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btShowOrHideTaskList.Location = new System.Drawing.Point(638, 133);
            this.btShowOrHideTaskList.Name = "btShowOrHideTaskList";
            this.btShowOrHideTaskList.Size = new System.Drawing.Size(75, 23);
            this.btShowOrHideTaskList.TabIndex = 4;
            this.btShowOrHideTaskList.Text = "列表";
            this.btShowOrHideTaskList.UseVisualStyleBackColor = true;
            this.btShowOrHideTaskList.Click += new System.EventHandler(this.btShowOrHideTaskList_Click);
            // 
            // btCancelTask
            // 
            this.btCancelTask.Location = new System.Drawing.Point(93, 133);
            this.btCancelTask.Name = "btCancelTask";
            this.btCancelTask.Size = new System.Drawing.Size(75, 23);
            this.btCancelTask.TabIndex = 2;
            this.btCancelTask.Text = "取消";
            this.btCancelTask.UseVisualStyleBackColor = true;
            this.btCancelTask.Click += new System.EventHandler(this.btCancelTask_Click);
            // 
            // groupBoxTaskList
            // 
            this.groupBoxTaskList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxTaskList.Controls.Add(this.listViewTaskInfo);
            this.groupBoxTaskList.Location = new System.Drawing.Point(12, 162);
            this.groupBoxTaskList.Name = "groupBoxTaskList";
            this.groupBoxTaskList.Size = new System.Drawing.Size(701, 368);
            this.groupBoxTaskList.TabIndex = 5;
            this.groupBoxTaskList.TabStop = false;
            this.groupBoxTaskList.Text = "任务列表";
            // 
            // listViewTaskInfo
            // 
            this.listViewTaskInfo.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.listViewTaskInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewTaskInfo.FullRowSelect = true;
            this.listViewTaskInfo.GridLines = true;
            this.listViewTaskInfo.Location = new System.Drawing.Point(3, 17);
            this.listViewTaskInfo.Name = "listViewTaskInfo";
            this.listViewTaskInfo.Size = new System.Drawing.Size(695, 348);
            this.listViewTaskInfo.TabIndex = 0;
            this.listViewTaskInfo.UseCompatibleStateImageBehavior = false;
            this.listViewTaskInfo.View = System.Windows.Forms.View.Details;
            this.listViewTaskInfo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listViewTaskInfo_MouseDown);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 0;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "文件名";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader2.Width = 170;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "原始路径";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader3.Width = 200;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "目标路径";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader4.Width = 200;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "进度";
            this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader5.Width = 120;
            // 
            // btStartTask
            // 
            this.btStartTask.Location = new System.Drawing.Point(12, 133);
            this.btStartTask.Name = "btStartTask";
            this.btStartTask.Size = new System.Drawing.Size(75, 23);
            this.btStartTask.TabIndex = 1;
            this.btStartTask.Text = "开始";
            this.btStartTask.UseVisualStyleBackColor = true;
            this.btStartTask.Click += new System.EventHandler(this.btStartTask_Click);
            // 
            // btAddTask
            // 
            this.btAddTask.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btAddTask.Location = new System.Drawing.Point(557, 133);
            this.btAddTask.Name = "btAddTask";
            this.btAddTask.Size = new System.Drawing.Size(75, 23);
            this.btAddTask.TabIndex = 3;
            this.btAddTask.Text = "添加";
            this.btAddTask.UseVisualStyleBackColor = true;
            this.btAddTask.Click += new System.EventHandler(this.btAddTask_Click);
            // 
            // mTaskExecuteWorker
            // 
            this.mTaskExecuteWorker.WorkerReportsProgress = true;
            this.mTaskExecuteWorker.WorkerSupportsCancellation = true;
            this.mTaskExecuteWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.mTaskExecuteWorker_DoWork);
            this.mTaskExecuteWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.mTaskExecuteWorker_RunWorkerCompleted);
            // 
            // mContextMenuStripTaskList
            // 
            this.mContextMenuStripTaskList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemTryAgain,
            this.ToolStripMenuItemRemove});
            this.mContextMenuStripTaskList.Name = "mContextMenuStripTaskList";
            this.mContextMenuStripTaskList.Size = new System.Drawing.Size(101, 48);
            // 
            // ToolStripMenuItemRemove
            // 
            this.ToolStripMenuItemRemove.Name = "ToolStripMenuItemRemove";
            this.ToolStripMenuItemRemove.Size = new System.Drawing.Size(100, 22);
            this.ToolStripMenuItemRemove.Text = "删除";
            // 
            // ToolStripMenuItemTryAgain
            // 
            this.ToolStripMenuItemTryAgain.Name = "ToolStripMenuItemTryAgain";
            this.ToolStripMenuItemTryAgain.Size = new System.Drawing.Size(100, 22);
            this.ToolStripMenuItemTryAgain.Text = "重试";
            // 
            // FileDownAndCopyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(718, 535);
            this.Controls.Add(this.btAddTask);
            this.Controls.Add(this.btStartTask);
            this.Controls.Add(this.btCancelTask);
            this.Controls.Add(this.groupBoxTaskList);
            this.Controls.Add(this.btShowOrHideTaskList);
            this.Controls.Add(this.groupBox1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(734, 205);
            this.Name = "FileDownAndCopyForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BIMS-文件另存为";
            this.Load += new System.EventHandler(this.FileDownAndCopyForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FileDownAndCopyForm_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBoxTaskList.ResumeLayout(false);
            this.mContextMenuStripTaskList.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
