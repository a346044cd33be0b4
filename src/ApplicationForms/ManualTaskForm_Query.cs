/*
 * Shows the detail report for one manual etiquette check. The caller passes a task, its result and
 * the sample and detail records through SetManualDetailData before the form loads. The Load
 * handler then fills the header labels, the sample list and the score grid, whose fixed rows the
 * constructor has already built. Double-clicking a sample plays its video, either from a local
 * file or through a net.tcp URL. The same local-or-net choice is used when downloading selected
 * videos. The grid can be exported to Excel, and the task can be confirmed, but only by its
 * handout person.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BIMS_DBA.BLL;
using BIMS_DBA.Model;
using BIMS_FormControlLibrary;
using BIMS_GlobalHelper.GHelper_File;
using BIMS_GlobalHelper.GHelper_Excel;
using BIMS_MediaControls;
using BIMS_RuntimeObject;
using BIMS_RuntimeService;

namespace BraraVia.ApplicationForms
{
    public partial class ManualTaskForm_Query : Form
    {

        //人工考核录像明细
        public void SetManualDetailData(NDBRecord_ManualCheckTask task, NDBRecord_ManualCheckMain result, List<NDBRecord_Model> list_sample, List<NDBRecord_Model> list_detail)
        {
            // Only references are stored and nothing is redrawn, so this must run before the form
            // is shown for Load to pick the data up. Items in list_sample must be
            // NDBRecord_ManualCheckSample and items in list_detail must be
            // NDBRecord_ManualCheckDetail, or the casts further down throw.
            m_task = task;
            m_result = result;
            m_list_samples = list_sample;
            m_list_details = list_detail;
        }

        #region 私有定义

        /// <summary>
        /// The task supplies the header labels, the export file name and the key used by
        /// btnConfirm; the result supplies the overall score.
        /// </summary>
        private NDBRecord_ManualCheckTask m_task = null;
        private NDBRecord_ManualCheckMain m_result = null;
        private List<NDBRecord_Model> m_list_samples = null;
        private List<NDBRecord_Model> m_list_details = null;

        #endregion
                        

        public ManualTaskForm_Query()
        {
            // The designer call must come first because every control used below is created inside
            // it.
            InitializeComponent();

            // The player is initialised once here; later calls only switch its source and play
            // state.
            mMediaPlayer.InitializePlayer();

            //允许datagrid自动换行
            this.dataGridViewCheckReport.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            //根据内容自动调整行高
            this.dataGridViewCheckReport.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells; 

            // The report rows are built once, before any data arrives, and update_detailList later
            // writes only into their score cells.
            init_dataGridViewModel();
        }

        #region 窗口事件响应

        //窗口加载事件
        private void ManualTaskForm_Query_Load(object sender, EventArgs e)
        {
            // The order is not significant, since the three updates read separate fields and write
            // separate controls.
            update_resultInfo();
            update_sampleList();
            update_detailList();
        }

        private void ManualTaskForm_Query_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The player is stopped before the cached data is released, and update_sampleList is
            // called so the list view is emptied and the count label reads zero.
            mMediaPlayer.SetPlayState(0);
            m_task = null;
            m_result = null;

            //清除缓存
            m_list_samples = null;
            update_sampleList();
            m_list_details = null;
        }

        #endregion

        //根据导出格式修改controls
        private void init_dataGridViewModel()
        {
            // The grid is built as 11 fixed rows. Columns 0 to 2 hold the item, the points and the
            // rule text, and columns 3 to 12 (headers 1 to 10) hold one score per sample. Rows 0
            // to 2 make up item 1: 6+6+3 = 15 points. Rows 3 to 9 make up item 2: 10+6+4+3+10+10+2
            // = 45 points. Row 10 holds the totals, 15+45 = 60. Each row's Tag keeps that row's
            // full score as a string.
            dataGridViewCheckReport.Rows.Clear();
            dataGridViewCheckReport.Rows.Add();
            dataGridViewCheckReport.Rows.Add();
            dataGridViewCheckReport.Rows.Add();
            dataGridViewCheckReport.Rows[0].Cells[0].Value = "1、仪容仪表";
            dataGridViewCheckReport.Rows[0].Cells[1].Value = "15";
            dataGridViewCheckReport.Rows[0].Cells[2].Value = "着装（0-6分）：服装混穿-3分；领带、领花、头花未带-2分；佩戴不标准-1分。";
            dataGridViewCheckReport.Rows[0].Tag = "6"; //满分分值
            dataGridViewCheckReport.Rows[1].Cells[2].Value = "仪容仪表（0-6分）：发式不标准-2分；着装不整洁-2分；佩戴首饰-2分；未佩证上岗-3分。";
            dataGridViewCheckReport.Rows[1].Tag = "6"; //满分分值
            dataGridViewCheckReport.Rows[2].Cells[2].Value = "其他（0-3分）：违规一项-1分。";
            dataGridViewCheckReport.Rows[2].Tag = "3"; //满分分值            

            dataGridViewCheckReport.Rows.Add();
            dataGridViewCheckReport.Rows.Add();
            dataGridViewCheckReport.Rows.Add();
            dataGridViewCheckReport.Rows.Add();
            dataGridViewCheckReport.Rows.Add();
            dataGridViewCheckReport.Rows.Add();
            dataGridViewCheckReport.Rows.Add();
            dataGridViewCheckReport.Rows[3].Cells[0].Value = "2、动作规范";
            dataGridViewCheckReport.Rows[3].Cells[1].Value = "45";
            dataGridViewCheckReport.Rows[3].Cells[2].Value = "保持标准坐姿（0-10分）：身体随意、松弛、不端正-5分，未立腰挺胸收腹-3分，背部松弛-1分；胳膊搭靠在窗口或抽屉上-2分；身体抖动-2分；其他-1分。";
            dataGridViewCheckReport.Rows[3].Tag = "10"; //满分分值
            dataGridViewCheckReport.Rows[4].Cells[2].Value = "行标准举手礼（0-6分）：手臂松弛倾斜-2分；手腕未立起-1分；手掌未绷直-1分；其他-1分。";
            dataGridViewCheckReport.Rows[4].Tag = "6"; //满分分值
            dataGridViewCheckReport.Rows[5].Cells[2].Value = "致标准点头礼（0-4分）：点头礼不规范-1分；未目视司机-1分；其他-1分。";
            dataGridViewCheckReport.Rows[5].Tag = "4"; //满分分值
            dataGridViewCheckReport.Rows[6].Cells[2].Value = "递卡动作规范（0-3分）：掉卡-2分；夹卡-1分；其他-1分。";
            dataGridViewCheckReport.Rows[6].Tag = "3"; //满分分值
            dataGridViewCheckReport.Rows[7].Cells[2].Value = "转体面向司机，提供面对面服务（0-10分）：未面对司机服务少一次-2分；转体不到位-1分；其他-1分。";
            dataGridViewCheckReport.Rows[7].Tag = "10"; //满分分值
            dataGridViewCheckReport.Rows[8].Cells[2].Value = "文明用语及唱收唱付（0-10分）：未使用文明用语-2分；未唱收唱付-5分；未使用普通话-3分；声音过小-2分；声音拖沓不利索-2分；声音含糊不清-2分；其他-1分。";
            dataGridViewCheckReport.Rows[8].Tag = "10"; //满分分值            
            dataGridViewCheckReport.Rows[9].Cells[2].Value = "及时关闭抽屉（车辆排除除外）（0-2分）：长时间不关抽屉-2分；其他-1分";
            dataGridViewCheckReport.Rows[9].Tag = "2"; //满分分值
            dataGridViewCheckReport.Rows.Add();

            // Row 10's cell 1 holds the overall label, its cell 2 later receives m_result.cScore,
            // and cells 3 to 12 receive each sample's total.
            dataGridViewCheckReport.Rows[10].Cells[0].Value = "得分";
            dataGridViewCheckReport.Rows[10].Cells[1].Value = "总分(60分)";
        }

        /// <summary>
        /// The name is used both as the default file name in the save dialog and as two further
        /// arguments to ExcelHelper.ExportToExcel.
        /// </summary>
        private string autoExcelName()
        {
            if (null == m_task)
                return labelTitle.Text;
            else
                return string.Format("{0}年{1}月第{2}次文明礼仪考核明细表-被考核人{3}-考核人{4}", 
                    m_task.cYear, m_task.cMonth, m_task.cTurn, m_task.WorkName, m_task.CheckMan);
        }

        //更新考核信息
        private void update_resultInfo()
        {
            // With no task loaded, each label is reset to its bare prefix, so the form still opens
            // showing empty fields.
            if (null == m_task)
            {
                labelTaskCode.Text = "考核批号：";
                labelCheckedManInfo.Text = "被考核人：";
                labelCheckManInfo.Text = "考 核 人：";
                labelHandoutMan.Text = "分 发 人：";
                labelCheckTime.Text = "考核日期：";
            }
            else
            {
                labelTaskCode.Text = string.Format("考核批号：{0}年{1}月第{2}次考核", m_task.cYear, m_task.cMonth, m_task.cTurn);
                labelCheckedManInfo.Text = string.Format("被考核人：{0},{1}", m_task.WorkID, m_task.WorkName);
                labelCheckManInfo.Text = string.Format("考 核 人：{0},{1}", m_task.CheckManID, m_task.CheckMan);
                labelHandoutMan.Text = string.Format("分 发 人：{0},{1}", m_task.HandoutManID, m_task.HandoutMan);
                // The check time is formatted as, for example, 2020/03/05 14:07:09, with the hour
                // shown on a 24-hour clock.
                labelCheckTime.Text = string.Format("考核日期：{0}", m_task.CheckTime.ToString("yyyy/MM/dd HH:mm:ss"));
                labelTitle.Text = string.Format("{0}年{1}月第{2}次文明礼仪考核明细表", m_task.cYear, m_task.cMonth, m_task.cTurn);
            }

            if (null == m_result)
                labelScore.Text = "考核得分：";
            else
                labelScore.Text = string.Format("考核得分：{0}", m_result.cScore);
        }

        //更新抽样记录列表
        private void update_sampleList()
        {
            // The first subitem belongs to the zero-width column and stays empty, so the visible
            // columns are the running number, the record time and TotalScore. The running number
            // starts at 1.
            listViewSamples.Items.Clear();
            listViewSamples.BeginUpdate();
            int count = 0;
            if (null != m_list_samples)
            { 
                NDBRecord_ManualCheckSample NDBHandle;
                ListViewItem lvi;
                foreach (NDBRecord_Model model in m_list_samples)
                {
                    count++;
                    NDBHandle = (NDBRecord_ManualCheckSample)model;

                    lvi = new ListViewItem(); //第1个Item  
                    // The sample record is kept in Tag so that the double-click and download
                    // handlers can read its path and server later.
                    lvi.Tag = NDBHandle;
                    lvi.SubItems.Add(count.ToString()); //第二个子item  
                    lvi.SubItems.Add(NDBHandle.RecordTime.ToString("yyyy/MM/dd HH:mm:ss"));
                    lvi.SubItems.Add(NDBHandle.TotalScore.ToString());
                    this.listViewSamples.Items.Add(lvi);
                }
            }
            listViewSamples.EndUpdate();

            //更新总数统计
            labelSampleCount.Text = string.Format("抽取记录（共{0}条）", count);            
        }

        //更新抽样记录明细列表
        private void update_detailList()
        {
            // The method returns early when no samples were set, which leaves the grid's score
            // cells blank.
            if (null == m_list_samples)
                return;
            
            int row_index = 0;
            int col_index=0;

            //填充明细分数
            NDBRecord_ManualCheckDetail DetailHandle;
            foreach (NDBRecord_Model model in m_list_details)
            {
                DetailHandle = (NDBRecord_ManualCheckDetail)model;
                // The sample index is offset by the three fixed text columns. For example,
                // cSampleIndex 2 gives column 5, the one with header 3. The indexer throws unless
                // cSampleIndex is between 0 and 9.
                col_index = DetailHandle.cSampleIndex + 3; //序号

                row_index = 0;
                // Rows 0 to 9 take cSubScore[0] to cSubScore[9] in order, so cSubScore must hold
                // at least ten entries that line up with the rule rows built in
                // init_dataGridViewModel.
                for (; row_index <= 9; row_index++)
                    this.dataGridViewCheckReport.Rows[row_index].Cells[col_index].Value = DetailHandle.cSubScore[row_index];

                this.dataGridViewCheckReport.Rows[10].Cells[col_index].Value = DetailHandle.cSubScoreTotal;
            }

            if (null != m_result)
                this.dataGridViewCheckReport.Rows[10].Cells[2].Value = m_result.cScore;
        }

        //双击记录项目改变播放
        private void listViewSamples_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // GetItemAt returns null when the click falls outside any item, and that case is
            // ignored.
            ListViewItem lvi = this.listViewSamples.GetItemAt(e.X, e.Y);
            if (null == lvi || null == lvi.Tag)
                return;

            NDBRecord_ManualCheckSample NDBHandle = (NDBRecord_ManualCheckSample)lvi.Tag; //人工考核结果

            // The player's state is set to 0 before a new source is assigned, and set to 1 once
            // the source is in place.
            mMediaPlayer.SetPlayState(0);

            //判断文件是否已经缓存
            if (System.IO.File.Exists(NDBHandle.RecordPath))
            {
                mMediaPlayer.SetMediaURL_Local(NDBHandle.RecordPath);
                mMediaPlayer.SetPlayState(1);
            }
            else
            {
                //仅当录像文件不存在时采用网络预览
                string bimsnetURL = string.Format("net.tcp;{0};{1};{2};",
                                  NDBHandle.ServerIP,
                                  "38889", //唯一默认端口服务地址
                                  NDBHandle.RecordPath);
                // The URL is a semicolon-separated string in the form
                // net.tcp;<ServerIP>;38889;<RecordPath>;, using the fixed port from the literal
                // above.
                mMediaPlayer.SetMediaURL_BIMSNet(bimsnetURL);
                mMediaPlayer.SetPlayState(1);
            }
        }

        //保持文件 
        private void tsMenuItemDownVideo_Click(object sender, EventArgs e)
        {
            // Each selected item adds one task to the list: the local path if that file exists,
            // otherwise a net.tcp URL built in the same form as for playback. The mixed list and
            // the chosen folder are then handed to FileDownAndCopyForm.
            FolderBrowserDialog FolderDlg = new FolderBrowserDialog();
            if (FolderDlg.ShowDialog() == DialogResult.OK)
            {
                List<string> DownTasks = new List<string>();
                string dir = FolderDlg.SelectedPath;

                NDBRecord_ManualCheckSample NDBHandle;
                foreach (ListViewItem lvi in
                             this.listViewSamples.SelectedItems)
                {
                    if (null == lvi.Tag)
                        continue;
                    NDBHandle = (NDBRecord_ManualCheckSample)lvi.Tag;
                    //判断文件是否已经缓存
                    if (System.IO.File.Exists(NDBHandle.RecordPath))
                        DownTasks.Add(NDBHandle.RecordPath);
                    else
                        DownTasks.Add(string.Format("net.tcp;{0};{1};{2};",
                            NDBHandle.ServerIP,
                            "38889", //唯一默认端口服务地址
                            NDBHandle.RecordPath));
                }

                //检测任务完整性
                if (DownTasks.Count > 0)
                {
                    // The copy form is modal and is disposed by using once it closes.
                    using (FileDownAndCopyForm copy_form = new FileDownAndCopyForm())
                    {
                        copy_form.SetDownAndCopyTasks(DownTasks, dir);
                        copy_form.ShowDialog();
                    }
                }
                else
                    MessageBox.Show("请选择将要下载的抽样录像", "操作提示");
            }
        }

        //数据模型导出到excel
        private void buttonEmport_Click(object sender, EventArgs e)
        {
            try
            {
                // The save dialog opens in the application's base directory, with the file name
                // taken from autoExcelName.
                SaveFileDialog dlg = new SaveFileDialog();
                dlg.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory;
                dlg.Filter = "Excel文件(*.xlsx)|*.xlsx";
                dlg.FileName = autoExcelName();
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    this.Cursor = Cursors.WaitCursor;
                    string fname = dlg.FileName;
                    using (System.Data.DataTable dt = new System.Data.DataTable())
                    {
                        //表格头训
                        for (int j = 0; j < this.dataGridViewCheckReport.Columns.Count; j++)
                        {
                            // DataTable columns take the grid columns' Name, not their HeaderText,
                            // so the exported header row shows names such as col_1.
                            System.Data.DataColumn dc = new System.Data.DataColumn(this.dataGridViewCheckReport.Columns[j].Name.ToString());
                            dt.Columns.Add(dc);
                        }
                        //数据内容
                        for (int i = 0; i < this.dataGridViewCheckReport.Rows.Count; i++)
                        {
                            DataRow dr = dt.NewRow();
                            for (int j = 0; j < this.dataGridViewCheckReport.Columns.Count; j++)
                            {
                                // Convert.ToString turns a null cell into an empty string, so
                                // blank grid cells export as empty text rather than failing.
                                dr[j] = Convert.ToString(this.dataGridViewCheckReport.Rows[i].Cells[j].Value);
                            }
                            dt.Rows.Add(dr);
                        }

                        // A return value of 0 counts as success. Any other value shows the message
                        // from ExcelHelper.GetLastError.
                        if (0 == ExcelHelper.ExportToExcel(fname, autoExcelName(), autoExcelName(), dt))
                            MessageBox.Show("导出成功!", "操作提示");
                        else
                            MessageBox.Show(string.Format("导出失败[提示:{0}]", ExcelHelper.GetLastError()), "操作提示");

                        this.Cursor = Cursors.Default;
                    }
                }
            }
            catch (System.Exception exiii)
            {
                // The cursor is reset here as well, because an exception skips the reset on the
                // success path.
                this.Cursor = Cursors.Default;
                MessageBox.Show(exiii.ToString(), "异常提示");
                return;
            }
        }

        /// <summary>
        /// Only the user whose ConfigManager.WorkID equals the task's HandoutManID may confirm. The
        /// task's status is then set to 已确认 by OnlyKey through ManualCheckBLL.
        /// </summary>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            //检测是否是分发人
            if (m_task.HandoutManID != ConfigManager.WorkID)
            {
                MessageBox.Show("非分发人无法确认考核结果", "操作提示");
                return;
            }
            NDBQuery_ManualCheckTask TaskQuery = new NDBQuery_ManualCheckTask();
            TaskQuery.OnlyKey = m_task.OnlyKey;
            TaskQuery.Status = "已确认";
            if (!ManualCheckBLL.UpdateCheckTaskStatus(TaskQuery))
            {
                MessageBox.Show("考核结果确认失败，请检查数据库连接选项并重试", "操作提示");
                return;
            }
            MessageBox.Show("考核结果确认成功", "操作提示");

            // When the form was opened with ShowDialog, setting DialogResult closes it and returns
            // OK to the caller.
            this.DialogResult = DialogResult.OK;
        }
    }
}
