/*
 * Scores up to ten sampled recordings of one toll collector against a fixed etiquette checklist,
 * plays back each recording, saves the result in one database transaction and can export the grid
 * to Excel. A caller first passes the employee and period to SetEMInfo and the sampled records to
 * SetRecordItem; cCount then limits the editable sample columns to 3 through cCount+2.
 * CellBeginEdit remembers a cell's old value. CellEndEdit checks the new value against the row
 * maximum and updates that sample's total in row 21 and the row total in column 13. Any change in
 * row 21 makes CellValueChanged recompute the overall score in row 21, column 13, which the submit
 * button then saves together with the list item tags.
 */
using BIMS_HLFaceSDK;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace BraraVia.ApplicationForms
{
    public class HARFSRecordManualCheckForm_ELSALOR : Form
    {
        /// <summary>
        /// Period and sample data set by SetEMInfo; they are used by the submit key, the export
        /// file name and the column limits for editing and totals.
        /// </summary>
        public string cYear;
        public string cMonth;
        /// <summary>
        /// Number of sampled records, which is also the number of active sample columns (grid
        /// columns 3 to cCount+2). The grid has ten such columns and mSingleTotalScore has ten
        /// slots, so the layout supports at most 10.
        /// </summary>
        public int cCount;
        public DateTime cStartTime;
        public DateTime cEndTime;
        /// <summary>
        /// Picks the record type that double-click playback expects in each list item's Tag.
        /// SetRecordItem sets it to false, so tags are read as NDBRecord_HARFSObjectAssessment.
        /// </summary>
        private bool ifsampleexist;
        private SplitContainer splitContainer1;
        private Label labelSelectCount;
        private Label labelARPlay;
        private ListView listViewSelectItem;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnCount;
        private ColumnHeader columnRecordTime;
        private ColumnHeader columnSmileScore;
        private DataGridView dataGridView1;
        private Label label8;
        private TextBox textBox1;
        private Label label9;
        private TextBox textBox2;
        private Button button1;
        private Label label2;
        private Label labelEMName;
        private Label label10;
        private Label labelDateTime;
        private Label label12;
        private Label labelEMID;
        private Label label11;
        private Button btEmport;
        private DataGridViewTextBoxColumn ColumnItemTotal;
        private DataGridViewTextBoxColumn col_Des;
        private DataGridViewTextBoxColumn col_Score;
        private DataGridViewTextBoxColumn col_1;
        private DataGridViewTextBoxColumn col_2;
        private DataGridViewTextBoxColumn col_3;
        private DataGridViewTextBoxColumn col_4;
        private DataGridViewTextBoxColumn col_5;
        private DataGridViewTextBoxColumn col_6;
        private DataGridViewTextBoxColumn col_7;
        private DataGridViewTextBoxColumn col_8;
        private DataGridViewTextBoxColumn col_9;
        private DataGridViewTextBoxColumn col_10;
        private DataGridViewTextBoxColumn col_Sum;
        private BIMS_MediaControls.MediaCTL_Player mMediaPlayer;
        /// <summary>
        /// Copies the assessed employee's name and ID into the header labels and stores the period
        /// fields. This must be called before editing, because cCount is 0 until then and
        /// CellBeginEdit cancels edits in every column from 3 onward.
        /// </summary>
        public void SetEMInfo(string _name, string _id, string _cYear, string _cMonth, int _cCount, DateTime _cStartTime, DateTime _cEndTime)
        {
            labelEMName.Text = _name;
            labelEMID.Text = _id;
            cYear = _cYear;
            cMonth = _cMonth;
            cCount = _cCount;
            cStartTime = _cStartTime;
            cEndTime = _cEndTime;
        }
        /// <summary>
        /// Rebuilds the right-hand list from the caller's selected items, keeping each source Tag
        /// so playback and submit can read the record. The first subitem is the item text, which
        /// sits under a zero-width column, so the visible columns are the 1-based index, the record
        /// time and the total score. The list's order sets each record's sample column: list item i
        /// is grid column 3+i.
        /// </summary>
        public void SetRecordItem(ListView.SelectedListViewItemCollection _selectItems)
        {
            listViewSelectItem.BeginUpdate();
            int count = 0;
            foreach (ListViewItem item in _selectItems)
            {
                count++;
                BIMS_DBA.Model.NDBRecord_HARFSObjectAssessment _model = (BIMS_DBA.Model.NDBRecord_HARFSObjectAssessment)item.Tag;

                ListViewItem newItem = new ListViewItem();
                newItem.Tag = _model;
                newItem.SubItems.Add(count.ToString());
                newItem.SubItems.Add(_model.RecordTime.ToString());
                newItem.SubItems.Add(_model.TotalScore.ToString());
                listViewSelectItem.Items.Add(newItem);
            }
            ifsampleexist = false;
            listViewSelectItem.EndUpdate();

            // The label shows how many records were copied, e.g. "共3条" for three selected items.
            labelSelectCount.Text = string.Format("抽取记录（共{0}条）", count);
        }
        //是否SQLSERVER
        bool isSqlServer = (BIMS_RuntimeObject.ConfigManager.DBSqlType == 0);
        //conn 数据库 链接
        //trans 事物处理 查询 回滚
        DbConnection conn = null;
        /// <summary>
        /// Both are created and disposed inside button1_Click on each submit and hold no state
        /// between submits.
        /// </summary>
        DbTransaction trans = null;

        #region 表格事件处理
        /// <summary>
        /// Value of the cell that is being edited, captured in CellBeginEdit. CellEndEdit uses it
        /// to apply only the difference of an edit to the running totals, and to restore the cell
        /// when the input is rejected.
        /// </summary>
        decimal mBeforValue = 0;
        /// <summary>
        /// Running deduction per sample column, where index = grid column − 3. Rows 0–19 add to it
        /// and it is capped at 10, so one sample can lose at most 10 points. It is reset to zero on
        /// Load.
        /// </summary>
        decimal[] mSingleTotalScore = new decimal[10];//与抽取记录数全等的向量
        /// <summary>
        /// One rectangular block of cells, given by inclusive start and end column and row, that
        /// CellPainting draws as a single merged area. strText starts as null.
        /// </summary>
        private struct MergeCellsParam
        {
            public int iStartCellColumn;
            public int iStartCellRow;
            public int iEndCellColumn;
            public int iEndCellRow;
            public string strText;
            public MergeCellsParam(int _iStartColumn, int _iStartRow, int _iEndColumn, int _iEndRow)
            {
                this.iStartCellColumn = _iStartColumn;
                this.iStartCellRow = _iStartRow;
                this.iEndCellColumn = _iEndColumn;
                this.iEndCellRow = _iEndRow;
                this.strText = null;
            }
        }
        /// <summary>
        /// The first entry (row -1) merges the header cells of columns 0 and 1. The others merge
        /// column 0 over rows 1–2, 3–7, 8–12 and 13–19, which match the category groups in
        /// fillgrid, where only the first row of each group has a label.
        /// </summary>
        MergeCellsParam[] mMergeCells = new MergeCellsParam[] 
        { 
            new MergeCellsParam(0,-1,1,-1),
            new MergeCellsParam(0,1,0,2),
            new MergeCellsParam(0,3,0,7),
            new MergeCellsParam(0,8,0,12),
            new MergeCellsParam(0,13,0,19)
        };
        /// <summary>
        /// List item currently highlighted because of a grid click. It is restored to the list's
        /// back color before the next highlight.
        /// </summary>
        ListViewItem mSelectItme = null;
        #endregion
        private IContainer components = null;
        /// <summary>
        /// InitializeComponent must run first because fillgrid writes into dataGridView1, and the
        /// media player is initialised after the controls exist.
        /// </summary>
        public HARFSRecordManualCheckForm_ELSALOR()
        {
            InitializeComponent();
            fillgrid();
            mMediaPlayer.InitializePlayer();
        }
        /// <summary>
        /// Builds the fixed 23-row checklist. Rows 0–19 are deduction items, with the maximum
        /// deduction in column 2 and a row total of "0" in column 13. Row 20 is the smile bonus,
        /// with a maximum of 5. Row 21 holds the read-only per-sample totals. Row 22 is a free
        /// remark row. CellEndEdit and button1_Click rely on these exact row numbers.
        /// </summary>
        private void fillgrid()
        {
            dataGridView1.Rows.Clear();
            dataGridView1.Rows.Add();
            dataGridView1.Rows[0].Cells[0].Value = "1、准备及接车";
            dataGridView1.Rows[0].Cells[1].Value = "（全程）未保持标准坐姿（立腰挺胸收腹，双手按要求摆放，身体不抖动）";
            dataGridView1.Rows[0].Cells[2].Value = "1";
            dataGridView1.Rows[0].Cells[13].Value = "0";
            dataGridView1.Rows.Add();
            dataGridView1.Rows[1].Cells[0].Value = "2、行举手礼";
            dataGridView1.Rows[1].Cells[1].Value = "未行举手礼";
            dataGridView1.Rows[1].Cells[2].Value = "1";
            dataGridView1.Rows[1].Cells[13].Value = "0";
            dataGridView1.Rows.Add();
            dataGridView1.Rows[2].Cells[1].Value = "举手礼不标准";
            dataGridView1.Rows[2].Cells[2].Value = "0.5";
            dataGridView1.Rows[2].Cells[13].Value = "0";
            dataGridView1.Rows.Add();
            dataGridView1.Rows[3].Cells[0].Value = string.Format("3、迎车转体、问候接卡");
            dataGridView1.Rows[3].Cells[1].Value = "未问候";
            dataGridView1.Rows[3].Cells[2].Value = "1";
            dataGridView1.Rows[3].Cells[13].Value = "0";
            dataGridView1.Rows.Add();
            dataGridView1.Rows[4].Cells[1].Value = "未目视司机（应面向司机，有目光交流）";
            dataGridView1.Rows[4].Cells[2].Value = "1";
            dataGridView1.Rows[4].Cells[13].Value = "0";
            dataGridView1.Rows.Add();
            dataGridView1.Rows[5].Cells[1].Value = "未保持标准侯卡状态（手应置于窗口挡板上，接卡及时，不伸手讨卡，手肘不上桌，注意力集中，不左顾右盼）";
            dataGridView1.Rows[5].Cells[2].Value = "0.5";
            dataGridView1.Rows[5].Cells[13].Value = "0";
            dataGridView1.Rows.Add();
            dataGridView1.Rows[6].Cells[1].Value = "未转体或转体不到位";
            dataGridView1.Rows[6].Cells[2].Value = "0.5";
            dataGridView1.Rows[6].Cells[13].Value = "0";
            dataGridView1.Rows.Add();
            dataGridView1.Rows[7].Cells[1].Value = "未点头或点头礼不标准";
            dataGridView1.Rows[7].Cells[2].Value = "0.5";
            dataGridView1.Rows[7].Cells[13].Value = "0";
            dataGridView1.Rows.Add();
            dataGridView1.Rows[8].Cells[0].Value = string.Format("4、刷卡、收费、打票");
            dataGridView1.Rows[8].Cells[1].Value = "未目视司机（应面向司机，有目光交流）";
            dataGridView1.Rows[8].Cells[2].Value = "1";
            dataGridView1.Rows[8].Cells[13].Value = "0";
            dataGridView1.Rows.Add();
            dataGridView1.Rows[9].Cells[1].Value = "未保持标准等候收费状态（手应置于窗口挡板上，不伸手讨钱，手肘不上桌，注意力集中，不左顾右盼）";
            dataGridView1.Rows[9].Cells[2].Value = "0.5";
            dataGridView1.Rows[9].Cells[13].Value = "0";
            dataGridView1.Rows.Add();
            dataGridView1.Rows[10].Cells[1].Value = "未转体或转体不到位";
            dataGridView1.Rows[10].Cells[2].Value = "0.5";
            dataGridView1.Rows[10].Cells[13].Value = "0";
            dataGridView1.Rows.Add();
            dataGridView1.Rows[11].Cells[1].Value = "未及时关闭抽屉（车辆排除除外）";
            dataGridView1.Rows[11].Cells[2].Value = "0.5";
            dataGridView1.Rows[11].Cells[13].Value = "0";
            dataGridView1.Rows.Add();
            dataGridView1.Rows[12].Cells[1].Value = "唱收唱付不规范（应目视司机唱收：请付**元，声音清晰响亮干脆）";
            dataGridView1.Rows[12].Cells[2].Value = "0.5";
            dataGridView1.Rows[12].Cells[13].Value = "0";
            dataGridView1.Rows.Add();
            dataGridView1.Rows[13].Cells[0].Value = string.Format("5、找零、告别、送车");
            dataGridView1.Rows[13].Cells[1].Value = "唱收唱付不规范（应目视司机唱收：请付**元，声音清晰响亮干脆）";
            dataGridView1.Rows[13].Cells[2].Value = "0.5";
            dataGridView1.Rows[13].Cells[13].Value = "0";
            dataGridView1.Rows.Add();
            dataGridView1.Rows[14].Cells[1].Value = "未道别";
            dataGridView1.Rows[14].Cells[2].Value = "1";
            dataGridView1.Rows[14].Cells[13].Value = "0";
            dataGridView1.Rows.Add();
            dataGridView1.Rows[15].Cells[1].Value = "道别未目视司机";
            dataGridView1.Rows[15].Cells[2].Value = "0.5";
            dataGridView1.Rows[15].Cells[13].Value = "0";
            dataGridView1.Rows.Add();
            dataGridView1.Rows[16].Cells[1].Value = "未转体或转体不到位";
            dataGridView1.Rows[16].Cells[2].Value = "0.5";
            dataGridView1.Rows[16].Cells[13].Value = "0";
            dataGridView1.Rows.Add();
            dataGridView1.Rows[17].Cells[1].Value = "未点头或点头礼不标准";
            dataGridView1.Rows[17].Cells[2].Value = "0.5";
            dataGridView1.Rows[17].Cells[13].Value = "0";
            dataGridView1.Rows.Add();
            dataGridView1.Rows[18].Cells[1].Value = "手未归位";
            dataGridView1.Rows[18].Cells[2].Value = "0.5";
            dataGridView1.Rows[18].Cells[13].Value = "0";
            dataGridView1.Rows.Add();
            dataGridView1.Rows[19].Cells[1].Value = "服务不规范（收费完毕，司机咨询时不得兼做其他事情）";
            dataGridView1.Rows[19].Cells[2].Value = "0.5";
            dataGridView1.Rows[19].Cells[13].Value = "0";
            dataGridView1.Rows.Add();
            dataGridView1.Rows[20].Cells[0].Value = string.Format("6、微笑感受度加分");
            dataGridView1.Rows[20].Cells[1].Value = string.Format("微笑感受度加分");
            dataGridView1.Rows[20].Cells[2].Value = "5";
            dataGridView1.Rows[20].Cells[13].Value = "0";
            dataGridView1.Rows.Add();
            dataGridView1.Rows[21].Cells[0].Value = string.Format("7、统计");
            dataGridView1.Rows[21].Cells[1].Value = "合计（100分)";
            dataGridView1.Rows[21].Cells[2].Value = "";
            dataGridView1.Rows[21].ReadOnly = true;
            dataGridView1.Rows.Add();
            dataGridView1.Rows[22].Cells[0].Value = string.Format("8、备注");
            dataGridView1.Rows[22].Cells[1].Value = "录像时间";
            dataGridView1.Rows[22].Cells[2].Value = "";
        }

        /// <summary>
        /// Builds the default export name and sheet title from the period and the labels, in the
        /// form "&lt;year&gt;年&lt;month&gt;月人工考核表_&lt;name&gt;_&lt;ID&gt;".
        /// </summary>
        private string autoExcelName()
        {
            return string.Format("{0}年{1}月人工考核表_{2}_{3}", cYear, cMonth, labelEMName.Text, labelEMID.Text);
        }
        /// <summary>
        /// Cancels edits in columns from cCount+3 onward, so unused sample columns and the sum
        /// column cannot be typed into. Otherwise it records the cell's current number. An empty
        /// cell has a null Value, so ToString throws and the catch sets mBeforValue to 0;
        /// non-numeric text also gives 0.
        /// </summary>
        private void dataGridView1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                if (e.ColumnIndex >= cCount + 3)
                {
                    e.Cancel = true;
                    return;
                }
                mBeforValue = Convert.ToDecimal(dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());
            }
            catch
            {
                mBeforValue = 0;
            }
        }

        /// <summary>
        /// Validates one edited score and applies its difference (new − mBeforValue) to two totals:
        /// the sample's total in row 21 and the row's total in column 13. Example: the row 21 cell
        /// is empty, so it counts as 10. Entering 1 in row 0, column 3 raises mSingleTotalScore[0]
        /// from 0 to 1, so row 21 becomes 10 − 1 + 0 = 9. Then entering 5 in row 20 adds 5, giving
        /// 14.
        /// </summary>
        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            //总分行
            int subBaseRow_Sum = 21;
            int subBaseRow_Sum2 = 21;
            int columnIndex = e.ColumnIndex;
            int rowIndex = e.RowIndex;
            int lastColumnIndex = 13;

            //合计行、备注行没有最大分值，不计分
            if (e.RowIndex > 20)
            {
                return;
            }

            decimal dTotal = 0;
            decimal dCurrent = 0;
            // A null cell leaves dCurrent at 0. Empty text also fails TryParse with dCurrent set
            // to 0, so clearing a cell counts as 0 points.
            if (null != dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value)
            {
                //不是数字时恢复编辑前的分数，清空时记 0 分
                if (!decimal.TryParse(dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString(), out dCurrent)
                    && dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() != string.Empty)
                {
                    dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = mBeforValue.ToString();
                    return;
                }
            }

            // Column 2 of the edited row holds that row's maximum, e.g. 0.5 or 1 for deductions
            // and 5 for the smile bonus in row 20.
            if (dCurrent > Convert.ToDecimal(dataGridView1.Rows[e.RowIndex].Cells[2].Value.ToString()))
            {

                dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = mBeforValue.ToString();
                MessageBox.Show("输入的分数不能大于最大值,请重新输入！");
            }
            else
            {
                // A sample's total starts at 10 when its row 21 cell is still empty.
                decimal oldvalue = 10;
                //汇总计算整列的总分
                if (null != dataGridView1.Rows[subBaseRow_Sum].Cells[columnIndex].Value)
                {
                    oldvalue = Convert.ToDecimal(dataGridView1.Rows[subBaseRow_Sum].Cells[columnIndex].Value.ToString());
                }
                // Row 20 is a bonus, so its change is added to the sample total without the
                // 10-point deduction cap.
                if (e.RowIndex == 20)
                {
                    oldvalue += dCurrent - mBeforValue;
                    dataGridView1.Rows[subBaseRow_Sum2].Cells[columnIndex].Value = oldvalue.ToString();
                }
                else if (e.RowIndex >= 0 && e.RowIndex < 20)
                {//1-19
                    // For deduction rows, the sample total changes by the change in the capped
                    // deduction. Example: with a deduction of 9.5, adding 1 caps it at 10, so the
                    // total falls by only 0.5.
                    decimal oldsingle = mSingleTotalScore[e.ColumnIndex - 3];
                    mSingleTotalScore[e.ColumnIndex - 3] += dCurrent - mBeforValue;
                    if (mSingleTotalScore[e.ColumnIndex - 3] > 10)
                    {
                        mSingleTotalScore[e.ColumnIndex - 3] = 10;
                    }
                    oldvalue += -mSingleTotalScore[e.ColumnIndex - 3] + oldsingle;
                    dataGridView1.Rows[subBaseRow_Sum2].Cells[columnIndex].Value = oldvalue.ToString();
                }

                // Keeps the row's total across all samples in column 13, adding the same new − old
                // difference.
                if (null != dataGridView1.Rows[rowIndex].Cells[lastColumnIndex].Value)
                {
                    dTotal = Convert.ToDecimal(dataGridView1.Rows[rowIndex].Cells[lastColumnIndex].Value.ToString());
                }
                dTotal = dTotal - mBeforValue + dCurrent;
                dataGridView1.Rows[rowIndex].Cells[lastColumnIndex].Value = dTotal.ToString();
            }
        }
        //双击抽取列表中的项目进行录像回放
        private void listViewSelectItem_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ListViewItem mItem = listViewSelectItem.GetItemAt(e.X, e.Y);
            if (null == mItem)
            {
                return;
            }
            if (e.Button == MouseButtons.Left)
            {
                if (ifsampleexist)
                {
                    BIMS_DBA.Model.NDBRecord_ManualCheckSample _model = (BIMS_DBA.Model.NDBRecord_ManualCheckSample)mItem.Tag;

                    if (string.Equals(Path.GetFileName(_model.RecordPath), _model.RecordPath))
                    {
                        MessageBox.Show("播放录像失败:不是有效的录像文件", "错误提示");
                    } 
                    else
                    {
                        mMediaPlayer.SetPlayState(0);
                        if (File.Exists(_model.RecordPath))
                        {
                            mMediaPlayer.SetMediaURL_Local(_model.RecordPath);
                            mMediaPlayer.SetPlayState(1);
                        }
                        else
                        {
                            string _url = string.Format("net.tcp;{0};{1};{2};", _model.ServerIP, "38889", _model.RecordPath);
                            mMediaPlayer.SetMediaURL_BIMSNet(_url);
                            mMediaPlayer.SetPlayState(1);
                        }
                    }
                }
                else
                {
                    BIMS_DBA.Model.NDBRecord_HARFSObjectAssessment _model = (BIMS_DBA.Model.NDBRecord_HARFSObjectAssessment)mItem.Tag;

                    if (string.Equals(Path.GetFileName(_model.RecordPath), _model.RecordPath))
                    {
                        MessageBox.Show("播放录像失败:不是有效的录像文件", "错误提示");
                    }
                    else
                    {
                        mMediaPlayer.SetPlayState(0);
                        if (File.Exists(_model.RecordPath))
                        {
                            mMediaPlayer.SetMediaURL_Local(_model.RecordPath);
                            mMediaPlayer.SetPlayState(1);
                        }
                        else
                        {
                            string _url = string.Format("net.tcp;{0};{1};{2};", _model.ServerIP, "38889", _model.RecordPath);
                            mMediaPlayer.SetMediaURL_BIMSNet(_url);
                            mMediaPlayer.SetPlayState(1);
                        }
                    }
                }
            }
        }
        //界面加载时数据加载
        private void HARFSRecordManualCheckForm_ELSALOR_Load(object sender, EventArgs e)
        {
            this.labelDateTime.Text = DateTime.Now.ToString();
            for (int i = 0; i < mSingleTotalScore.Length; i++)
            {
                mSingleTotalScore[i] = 0;
            }
        }
        //提交按钮相应
        //提交存储列表中的数据 错误 回滚
        private void button1_Click(object sender, EventArgs e)
        {
            // The overall score cell is filled only after a row 21 cell has changed, so submitting
            // with no scores entered stops here.
            if (null == dataGridView1.Rows[21].Cells[13].Value)
            {
                MessageBox.Show("数据提交失败：没有可以提交的数据", "错误提示");
                return;
            }
            //按数据库 建立链接与事物处理容器
            #region 数据提交
            trans = null;
            try
            {
            if (isSqlServer)
            {
                conn = new SqlConnection(BIMS_DBA.DAL.ConnectionString.connectionString);
                conn.Open();
                trans = conn.BeginTransaction();
            }
            else
            {
                conn = new MySql.Data.MySqlClient.MySqlConnection(BIMS_DBA.DAL.ConnectionString.connectionString);
                conn.Open();
                trans = conn.BeginTransaction();
            }
                BIMS_DBA.Model.NDBRecord_ManualCheckMain mMain = new BIMS_DBA.Model.NDBRecord_ManualCheckMain();
                BIMS_DBA.Model.NDBRecord_ManualCheckSample mSample = new BIMS_DBA.Model.NDBRecord_ManualCheckSample();
                BIMS_DBA.Model.NDBRecord_ManualCheckDetail mDetail = new BIMS_DBA.Model.NDBRecord_ManualCheckDetail();
                // Key shared by the main and sample rows: employee ID, "_", the year and a
                // two-digit month, e.g. cMonth "3" becomes "03".
                string cCode = labelEMID.Text + "_" + cYear + string.Format("{0:00}", Convert.ToInt32(cMonth));

                mMain.WorkID = labelEMID.Text;
                mMain.WorkName = labelEMName.Text;
                mMain.cYear = cYear;
                mMain.cMonth = cMonth;
                mMain.cCode = cCode;
                mMain.cCount = cCount;
                mMain.cStartTime = cStartTime;
                mMain.cEndTime = cEndTime;
                mMain.cCheckman = BIMS_RuntimeObject.ConfigManager.WorkID;
                mMain.cScore = dataGridView1.Rows[21].Cells[13].Value.ToString();
                // The returned key is converted to int for each detail row, so it has to be
                // numeric.
                string mainKey = BIMS_DBA.BLL.ManualCheckBLL.InsertMain(mMain, trans);

                // mSample and mDetail are single instances whose fields are overwritten and
                // inserted again on each pass. List item i must exist and hold a
                // NDBRecord_HARFSObjectAssessment, because its data fills sample index i.
                for (int i = 0; i < cCount; i++)
                {
                    BIMS_DBA.Model.NDBRecord_HARFSObjectAssessment _model = (BIMS_DBA.Model.NDBRecord_HARFSObjectAssessment)listViewSelectItem.Items[i].Tag;

                    mSample.cCode = cCode;
                    mSample.cIndex = i;
                    mSample.SmileOnlyKey = _model.OnlyKey;
                    mSample.RecordPath = _model.RecordPath;
                    mSample.RecordTime = _model.RecordTime;
                    mSample.TotalScore = _model.TotalScore.ToString();
                    mSample.ServerIP = _model.ServerIP;
                    BIMS_DBA.BLL.ManualCheckBLL.InsertSample(mSample, trans);

                    mDetail.cCheckman = BIMS_RuntimeObject.ConfigManager.WorkID;
                    mDetail.cMainKey = Convert.ToInt32(mainKey);
                    mDetail.cSampleIndex = i;
                    mDetail.cNumber = "0";
                    // Rows 0–20, which are the 20 deductions plus the smile bonus, go into
                    // cSubScore by row index. Null or empty cells are stored as "0".
                    for (int j = 0; j < 21; j++)
                    {
                        if (dataGridView1.Rows[j].Cells[3 + i].Value == null)
                        {
                            mDetail.cSubScore[j] = "0";
                        }
                        else if (dataGridView1.Rows[j].Cells[3 + i].Value.ToString() == string.Empty)
                        {
                            mDetail.cSubScore[j] = "0";
                        }
                        else
                        {
                            mDetail.cSubScore[j] = dataGridView1.Rows[j].Cells[3 + i].Value.ToString();
                        }
                    }
                    // A sample with no total in row 21 was never edited, so it is stored as a full
                    // 10.
                    if (dataGridView1.Rows[21].Cells[3 + i].Value == null)
                    {
                        mDetail.cSubScoreTotal = "10";
                    }
                    else
                    {
                        mDetail.cSubScoreTotal = dataGridView1.Rows[21].Cells[3 + i].Value.ToString();
                    }
                    BIMS_DBA.BLL.ManualCheckBLL.InsertDetail(mDetail, trans);
                }
                trans.Commit();
                MessageBox.Show("数据提交成功", "操作提示");
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // trans is still null if opening the connection failed, so rollback runs only when
                // a transaction was started.
                if (trans != null)
                {
                    trans.Rollback();
                }
                MessageBox.Show("数据提交错误，请检查数据库连接选项并重试" + ex.Message, "操作提示");
            }
            finally
            {
                //关闭事物与数据连接
                if (trans != null)
                {
                    trans.Dispose();
                }
                conn.Dispose();
            }
            #endregion
        }

        /// <summary>
        /// Draws each cell inside a mMergeCells block as one region. It fills the background, draws
        /// grid lines only on the block's outer edges and draws the cell text at the top-left when
        /// the value is non-empty. Inner cells in column 0 hold no text, so only the group's first
        /// row shows its label. param is a copy of the struct, so setting strText does not change
        /// the array. Only the first matching block is painted.
        /// </summary>
        private void dataGridView1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            for (int i = 0; i < mMergeCells.Length; i++)
            {
                MergeCellsParam param = mMergeCells[i];
                if (e.ColumnIndex >= param.iStartCellColumn && e.ColumnIndex <= param.iEndCellColumn
                    && e.RowIndex >= param.iStartCellRow && e.RowIndex <= param.iEndCellRow)
                {
                    using (Brush gridBrush = new SolidBrush(this.dataGridView1.GridColor))
                    using (Brush backColorBrush = new SolidBrush(e.CellStyle.BackColor))
                    using (Pen gridLinePen = new Pen(gridBrush))
                    {
                        e.Graphics.FillRectangle(backColorBrush, e.CellBounds);
                        if (e.ColumnIndex == param.iStartCellColumn)
                        {
                            e.Graphics.DrawLine(gridLinePen, e.CellBounds.Left + 1,
                                e.CellBounds.Top + 1, e.CellBounds.Left + 1,
                                e.CellBounds.Bottom - 1);
                        }
                        if (e.ColumnIndex == param.iEndCellColumn)
                        {
                            e.Graphics.DrawLine(gridLinePen, e.CellBounds.Right - 1,
                                e.CellBounds.Top + 1, e.CellBounds.Right - 1,
                                e.CellBounds.Bottom - 1);
                        }
                        if (e.RowIndex == param.iStartCellRow)
                        {
                            e.Graphics.DrawLine(gridLinePen, e.CellBounds.Left + 1,
                                e.CellBounds.Top + 1, e.CellBounds.Right - 1,
                                e.CellBounds.Top + 1);
                        }
                        if (e.RowIndex == param.iEndCellRow)
                        {
                            e.Graphics.DrawLine(gridLinePen, e.CellBounds.Left + 1,
                                e.CellBounds.Bottom - 1, e.CellBounds.Right - 1,
                                e.CellBounds.Bottom - 1);
                        }

                        if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                        {
                            if (param.strText == null)
                            {
                                param.strText = e.Value.ToString();
                                e.Graphics.DrawString(param.strText, e.CellStyle.Font,
                                    Brushes.Black, e.CellBounds.X + 2,
                                    e.CellBounds.Y + 2);
                            }
                        }
                        e.Handled = true;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Registered for RowPostPaint; the handler body is empty.
        /// </summary>
        private void dataGridView1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
        }
        //抽取列表单击事件 选中数据格中对应的列
        private void listViewSelectItem_MouseClick(object sender, MouseEventArgs e)
        {
            if (null != mSelectItme)
            {
                mSelectItme.BackColor = listViewSelectItem.BackColor;
            }
            ListViewItem mItem = listViewSelectItem.GetItemAt(e.X, e.Y);
            if (null != mItem)
            {
                int iIndex = mItem.Index;
                dataGridView1.Rows[0].Cells[3 + iIndex].Selected = true;
            }
        }
        //单击数据格 抽取列表中对应项高亮
        private void dataGridView1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (null != mSelectItme)
            {
                mSelectItme.BackColor = listViewSelectItem.BackColor;
            }
            if (e.ColumnIndex >= 3 && e.ColumnIndex < cCount + 3)
            {
                listViewSelectItem.Items[e.ColumnIndex - 3].BackColor = Color.CadetBlue;
                mSelectItme = listViewSelectItem.Items[e.ColumnIndex - 3];
            }
        }
        //输入数据格后 合计数据格得分
        private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            //21是总得分的行
            //3-12 是每个人的列 
            if (e.RowIndex == 21 && e.ColumnIndex >= 3 && e.ColumnIndex < cCount + 3)
            {
                int mClm = 0;
                decimal mTotalScore = (10 - cCount) * 10;
                for (int i = 0; i < cCount; i++)
                {
                    if (null != dataGridView1.Rows[21].Cells[3 + i].Value)
                    {
                        mTotalScore += Convert.ToDecimal(dataGridView1.Rows[21].Cells[3 + i].Value.ToString());
                        mClm++;
                    }
                    else
                    {
                        mTotalScore += 10;   //未扣分的样本为满分
                    }
                }
                // The overall score is written only once at least one sample has a total, so
                // button1_Click can use a null cell to mean nothing was scored.
                if (mClm > 0)
                {
                    dataGridView1.Rows[21].Cells[13].Value = Math.Round(mTotalScore, 1).ToString();
                }
            }
        }
        //excel导出
        private void btEmport_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(textBox1.Text))
                {
                    MessageBox.Show("数据提交失败：请输入稽查员签名", "错误提示");
                    textBox1.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(textBox2.Text) || textBox2.Text != "<SIGNATURE_PASSWORD>")
                {
                    MessageBox.Show("数据提交失败：签名密码错误", "错误提示");
                    textBox2.Focus();
                    return;
                }
                SaveFileDialog _saveFileDialog = new System.Windows.Forms.SaveFileDialog();
                _saveFileDialog.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory;
                _saveFileDialog.Filter = "Excel文件(*.xlsx)|*.xlsx";
                _saveFileDialog.FileName = autoExcelName();
                if (DialogResult.OK == _saveFileDialog.ShowDialog())
                {
                    this.Cursor = Cursors.WaitCursor;
                    string _outPutFile = _saveFileDialog.FileName;
                    using (DataTable _dataTable = new DataTable())
                    {
                        for (int j = 0; j < dataGridView1.Columns.Count; j++)
                        {
                            DataColumn _dataColumn = new DataColumn(dataGridView1.Columns[j].Name.ToString());
                            _dataTable.Columns.Add(_dataColumn);
                        }
                        for (int j = 0; j < dataGridView1.Rows.Count; j++)
                        {
                            DataRow _dataRow = _dataTable.NewRow();
                            for (int k = 0; k < dataGridView1.Columns.Count; k++)
                            {
                                _dataRow[k] = Convert.ToString(dataGridView1.Rows[j].Cells[k].Value);
                            }
                            _dataTable.Rows.Add(_dataRow);
                        }
                        if (0 == BIMS_GlobalHelper.GHelper_Excel.ExcelHelper.ExportToExcel(_outPutFile, autoExcelName(), autoExcelName(), _dataTable))
                        {
                            MessageBox.Show("导出成功!", "操作提示");
                        }
                        else
                        {
                            MessageBox.Show(string.Format("导出失败[提示:{0}]", BIMS_GlobalHelper.GHelper_Excel.ExcelHelper.GetLastError()), "操作提示");
                        }
                        this.Cursor = Cursors.Default;
                    }
                }
            }
            catch (System.Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("导出失败!" + ex.Message, "异常提示");
            }
        }

        /// <summary>
        /// Releases the designer components container, then the base form resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the grid, list, button and Load events. The grid has 14
        /// columns: description columns 0–2 and 13 are read-only, and col_1 to col_10 are the
        /// sample columns 3–12 that all the index arithmetic above assumes.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.splitContainer1 = new SplitContainer();
            this.labelDateTime = new Label();
            this.label12 = new Label();
            this.labelEMID = new Label();
            this.label11 = new Label();
            this.labelEMName = new Label();
            this.label10 = new Label();
            this.dataGridView1 = new DataGridView();
            this.ColumnItemTotal = new DataGridViewTextBoxColumn();
            this.col_Des = new DataGridViewTextBoxColumn();
            this.col_Score = new DataGridViewTextBoxColumn();
            this.col_1 = new DataGridViewTextBoxColumn();
            this.col_2 = new DataGridViewTextBoxColumn();
            this.col_3 = new DataGridViewTextBoxColumn();
            this.col_4 = new DataGridViewTextBoxColumn();
            this.col_5 = new DataGridViewTextBoxColumn();
            this.col_6 = new DataGridViewTextBoxColumn();
            this.col_7 = new DataGridViewTextBoxColumn();
            this.col_8 = new DataGridViewTextBoxColumn();
            this.col_9 = new DataGridViewTextBoxColumn();
            this.col_10 = new DataGridViewTextBoxColumn();
            this.col_Sum = new DataGridViewTextBoxColumn();
            this.label2 = new Label();
            this.labelSelectCount = new Label();
            this.labelARPlay = new Label();
            this.listViewSelectItem = new ListView();
            this.columnHeader1 = new ColumnHeader();
            this.columnCount = new ColumnHeader();
            this.columnRecordTime = new ColumnHeader();
            this.columnSmileScore = new ColumnHeader();
            this.label8 = new Label();
            this.textBox1 = new TextBox();
            this.label9 = new Label();
            this.textBox2 = new TextBox();
            this.button1 = new Button();
            this.btEmport = new Button();
            this.mMediaPlayer = new BIMS_MediaControls.MediaCTL_Player();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.splitContainer1.BorderStyle = BorderStyle.Fixed3D;
            this.splitContainer1.FixedPanel = FixedPanel.Panel2;
            this.splitContainer1.Location = new Point(2, 7);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.labelDateTime);
            this.splitContainer1.Panel1.Controls.Add(this.label12);
            this.splitContainer1.Panel1.Controls.Add(this.labelEMID);
            this.splitContainer1.Panel1.Controls.Add(this.label11);
            this.splitContainer1.Panel1.Controls.Add(this.labelEMName);
            this.splitContainer1.Panel1.Controls.Add(this.label10);
            this.splitContainer1.Panel1.Controls.Add(this.dataGridView1);
            this.splitContainer1.Panel1.Controls.Add(this.label2);
            this.splitContainer1.Panel2.Controls.Add(this.mMediaPlayer);
            this.splitContainer1.Panel2.Controls.Add(this.labelSelectCount);
            this.splitContainer1.Panel2.Controls.Add(this.labelARPlay);
            this.splitContainer1.Panel2.Controls.Add(this.listViewSelectItem);
            this.splitContainer1.Size = new Size(1270, 697);
            this.splitContainer1.SplitterDistance = 894;
            this.splitContainer1.TabIndex = 0;
            // 
            // labelDateTime
            // 
            this.labelDateTime.AutoSize = true;
            this.labelDateTime.Font = new Font("宋体", 9F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(134)));
            this.labelDateTime.Location = new Point(293, 69);
            this.labelDateTime.Name = "labelDateTime";
            this.labelDateTime.Size = new Size(17, 12);
            this.labelDateTime.TabIndex = 7;
            this.labelDateTime.Text = "无";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new Point(228, 69);
            this.label12.Name = "label12";
            this.label12.Size = new Size(65, 12);
            this.label12.TabIndex = 6;
            this.label12.Text = "考核日期：";
            // 
            // labelEMID
            // 
            this.labelEMID.AutoSize = true;
            this.labelEMID.Font = new Font("宋体", 9F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(134)));
            this.labelEMID.Location = new Point(174, 69);
            this.labelEMID.Name = "labelEMID";
            this.labelEMID.Size = new Size(17, 12);
            this.labelEMID.TabIndex = 5;
            this.labelEMID.Text = "无";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(133, 69);
            this.label11.Name = "label11";
            this.label11.Size = new Size(41, 12);
            this.label11.TabIndex = 4;
            this.label11.Text = "工号：";
            // 
            // labelEMName
            // 
            this.labelEMName.AutoSize = true;
            this.labelEMName.Font = new Font("宋体", 9F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(134)));
            this.labelEMName.Location = new Point(75, 69);
            this.labelEMName.Name = "labelEMName";
            this.labelEMName.Size = new Size(17, 12);
            this.labelEMName.TabIndex = 3;
            this.labelEMName.Text = "无";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(10, 69);
            this.label10.Name = "label10";
            this.label10.Size = new Size(65, 12);
            this.label10.TabIndex = 2;
            this.label10.Text = "被考核人：";
            // 
            // dataGridView1
            // 
            this.dataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridView1.BackgroundColor = SystemColors.GradientInactiveCaption;
            this.dataGridView1.BorderStyle = BorderStyle.Fixed3D;
            this.dataGridView1.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.ColumnItemTotal,
            this.col_Des,
            this.col_Score,
            this.col_1,
            this.col_2,
            this.col_3,
            this.col_4,
            this.col_5,
            this.col_6,
            this.col_7,
            this.col_8,
            this.col_9,
            this.col_10,
            this.col_Sum});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.Location = new Point(9, 96);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new Size(878, 594);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellBeginEdit += new DataGridViewCellCancelEventHandler(this.dataGridView1_CellBeginEdit);
            this.dataGridView1.CellEndEdit += new DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
            this.dataGridView1.CellMouseClick += new DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseClick);
            this.dataGridView1.CellPainting += new DataGridViewCellPaintingEventHandler(this.dataGridView1_CellPainting);
            this.dataGridView1.CellValueChanged += new DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);
            this.dataGridView1.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.dataGridView1_RowPostPaint);
            // 
            // ColumnItemTotal
            // 
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.ColumnItemTotal.DefaultCellStyle = dataGridViewCellStyle3;
            this.ColumnItemTotal.HeaderText = "";
            this.ColumnItemTotal.Name = "ColumnItemTotal";
            this.ColumnItemTotal.ReadOnly = true;
            this.ColumnItemTotal.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ColumnItemTotal.Width = 156;
            // 
            // col_Des
            // 
            this.col_Des.HeaderText = "考核项分解";
            this.col_Des.Name = "col_Des";
            this.col_Des.ReadOnly = true;
            this.col_Des.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.col_Des.Width = 288;
            // 
            // col_Score
            // 
            this.col_Score.HeaderText = "分值";
            this.col_Score.Name = "col_Score";
            this.col_Score.ReadOnly = true;
            this.col_Score.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.col_Score.Width = 46;
            // 
            // col_1
            // 
            this.col_1.HeaderText = "1";
            this.col_1.Name = "col_1";
            this.col_1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.col_1.Width = 32;
            // 
            // col_2
            // 
            this.col_2.HeaderText = "2";
            this.col_2.Name = "col_2";
            this.col_2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.col_2.Width = 32;
            // 
            // col_3
            // 
            this.col_3.HeaderText = "3";
            this.col_3.Name = "col_3";
            this.col_3.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.col_3.Width = 32;
            // 
            // col_4
            // 
            this.col_4.HeaderText = "4";
            this.col_4.Name = "col_4";
            this.col_4.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.col_4.Width = 32;
            // 
            // col_5
            // 
            this.col_5.HeaderText = "5";
            this.col_5.Name = "col_5";
            this.col_5.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.col_5.Width = 32;
            // 
            // col_6
            // 
            this.col_6.HeaderText = "6";
            this.col_6.Name = "col_6";
            this.col_6.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.col_6.Width = 32;
            // 
            // col_7
            // 
            this.col_7.HeaderText = "7";
            this.col_7.Name = "col_7";
            this.col_7.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.col_7.Width = 32;
            // 
            // col_8
            // 
            this.col_8.HeaderText = "8";
            this.col_8.Name = "col_8";
            this.col_8.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.col_8.Width = 32;
            // 
            // col_9
            // 
            this.col_9.HeaderText = "9";
            this.col_9.Name = "col_9";
            this.col_9.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.col_9.Width = 32;
            // 
            // col_10
            // 
            this.col_10.HeaderText = "10";
            this.col_10.Name = "col_10";
            this.col_10.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.col_10.Width = 32;
            // 
            // col_Sum
            // 
            this.col_Sum.HeaderText = "合计";
            this.col_Sum.Name = "col_Sum";
            this.col_Sum.ReadOnly = true;
            this.col_Sum.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.col_Sum.Width = 46;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("宋体", 14.25F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new Point(294, 18);
            this.label2.Name = "label2";
            this.label2.Size = new Size(289, 19);
            this.label2.TabIndex = 1;
            this.label2.Text = "收费员文明礼仪抽样考核明细表";
            // 
            // labelSelectCount
            // 
            this.labelSelectCount.AutoSize = true;
            this.labelSelectCount.Location = new Point(4, 309);
            this.labelSelectCount.Name = "labelSelectCount";
            this.labelSelectCount.Size = new Size(107, 12);
            this.labelSelectCount.TabIndex = 3;
            this.labelSelectCount.Text = "抽取记录（共0条）";
            // 
            // labelARPlay
            // 
            this.labelARPlay.AutoSize = true;
            this.labelARPlay.BackColor = SystemColors.GradientInactiveCaption;
            this.labelARPlay.ForeColor = Color.Black;
            this.labelARPlay.Location = new Point(4, 3);
            this.labelARPlay.Name = "labelARPlay";
            this.labelARPlay.Size = new Size(53, 12);
            this.labelARPlay.TabIndex = 2;
            this.labelARPlay.Text = "录像回放";
            // 
            // listViewSelectItem
            // 
            this.listViewSelectItem.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.listViewSelectItem.BorderStyle = BorderStyle.FixedSingle;
            this.listViewSelectItem.Columns.AddRange(new ColumnHeader[] {
            this.columnHeader1,
            this.columnCount,
            this.columnRecordTime,
            this.columnSmileScore});
            this.listViewSelectItem.FullRowSelect = true;
            this.listViewSelectItem.GridLines = true;
            this.listViewSelectItem.Location = new Point(6, 324);
            this.listViewSelectItem.MultiSelect = false;
            this.listViewSelectItem.Name = "listViewSelectItem";
            this.listViewSelectItem.Size = new Size(352, 366);
            this.listViewSelectItem.TabIndex = 1;
            this.listViewSelectItem.UseCompatibleStateImageBehavior = false;
            this.listViewSelectItem.View = View.Details;
            this.listViewSelectItem.MouseClick += new MouseEventHandler(this.listViewSelectItem_MouseClick);
            this.listViewSelectItem.MouseDoubleClick += new MouseEventHandler(this.listViewSelectItem_MouseDoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 0;
            // 
            // columnCount
            // 
            this.columnCount.Text = "序号";
            this.columnCount.TextAlign = HorizontalAlignment.Center;
            // 
            // columnRecordTime
            // 
            this.columnRecordTime.Text = "记录时间";
            this.columnRecordTime.TextAlign = HorizontalAlignment.Center;
            this.columnRecordTime.Width = 120;
            // 
            // columnSmileScore
            // 
            this.columnSmileScore.Text = "微笑得分";
            this.columnSmileScore.TextAlign = HorizontalAlignment.Center;
            // 
            // label8
            // 
            this.label8.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.label8.AutoSize = true;
            this.label8.Location = new Point(4, 724);
            this.label8.Name = "label8";
            this.label8.Size = new Size(77, 12);
            this.label8.TabIndex = 1;
            this.label8.Text = "稽查员签名：";
            this.label8.Visible = true;
            // 
            // textBox1
            // 
            this.textBox1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.textBox1.Location = new Point(81, 720);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(100, 21);
            this.textBox1.TabIndex = 2;
            this.textBox1.Visible = true;
            // 
            // label9
            // 
            this.label9.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.label9.AutoSize = true;
            this.label9.Location = new Point(181, 724);
            this.label9.Name = "label9";
            this.label9.Size = new Size(65, 12);
            this.label9.TabIndex = 3;
            this.label9.Text = "签名密码：";
            this.label9.Visible = true;
            // 
            // textBox2
            // 
            this.textBox2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.textBox2.Location = new Point(246, 720);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new Size(100, 21);
            this.textBox2.TabIndex = 4;
            this.textBox2.Visible = true;
            // 
            // button1
            // 
            this.button1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button1.Location = new Point(736, 713);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 23);
            this.button1.TabIndex = 5;
            this.button1.Text = "提交";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // btEmport
            // 
            this.btEmport.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.btEmport.Location = new Point(817, 713);
            this.btEmport.Name = "btEmport";
            this.btEmport.Size = new Size(75, 23);
            this.btEmport.TabIndex = 6;
            this.btEmport.Text = "导出";
            this.btEmport.UseVisualStyleBackColor = true;
            this.btEmport.Click += new EventHandler(this.btEmport_Click);
            // 
            // mMediaPlayer
            // 
            this.mMediaPlayer.BackColor = Color.Black;
            this.mMediaPlayer.ForeColor = Color.White;
            this.mMediaPlayer.iRTMsgDisplayMSeconds = 2000;
            this.mMediaPlayer.Location = new Point(6, 18);
            this.mMediaPlayer.Name = "mMediaPlayer";
            this.mMediaPlayer.Size = new Size(352, 288);
            this.mMediaPlayer.strBGText = "BIMS-媒体播放器";
            this.mMediaPlayer.strMissVideoText = "视频信号中断";
            this.mMediaPlayer.TabIndex = 4;
            // 
            // HARFSRecordManualCheckForm_ELSALOR
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.GradientInactiveCaption;
            this.ClientSize = new Size(1273, 742);
            this.Controls.Add(this.btEmport);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.splitContainer1);
            this.Name = "HARFSRecordManualCheckForm_ELSALOR";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "文明礼仪考评记录稽查窗口";
            this.Load += new EventHandler(this.HARFSRecordManualCheckForm_ELSALOR_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
