/*
 * Lets a checker score a set of chosen recordings for one employee, play each recording, and save
 * the scores in one database transaction. SetEMInfo stores the employee and period values first.
 * SetRecordItem then fills a list and a grid with one row per selected record, setting each score
 * column to its maximum. Ending a cell edit clamps and rounds the value, re-sums that row, and
 * recomputes the average over all rows. Double-clicking a list entry plays its recording, from a
 * local file or through a network string. The submit button writes a main record, then a sample
 * record and a detail record per row, and commits or rolls back all of them together.
 */
using System;
using System.Windows.Forms;
using BIMS_DBA.Model;
using BIMS_DBA.BLL;
using System.IO;
using BIMS_DBA.DAL;
using System.Data.SqlClient;
using System.Data.Common;
using BIMS_RuntimeObject;
namespace BraraVia.ApplicationForms
{
    public partial class HARFSRecordManualCheckForm_LANRERIX : Form
    {
        /// <summary>
        /// Period and count values set by SetEMInfo. cCount bounds the row loop when submitting,
        /// and cStartTime and cEndTime fill grid columns 1 and 2, so SetEMInfo must run before
        /// SetRecordItem.
        /// </summary>
        public String cYear;
        public String cMonth;
        public Int32 cCount;
        public DateTime cStartTime;
        public DateTime cEndTime;
        /// <summary>
        /// Chooses which record type the double-click handler expects in a list item's Tag.
        /// SetRecordItem sets it to false, which matches the assessment records it stores.
        /// </summary>
        Boolean ifsampleexist;
        /// <summary>
        /// Updated at the end of each cell edit and read by the scoring steps that follow in that
        /// handler.
        /// </summary>
        int colIndex=0;             //当前用户操作的列索引
        int rowIndex=0;             //当前用户操作的行索引
        /// <summary>
        /// Scores occupy eight columns starting here (3 to 10), and column 11 holds the row total.
        /// </summary>
        int colIndex_BeginScore=3;    //分值开始的列

        /// <summary>
        /// Sum of all row totals, rebuilt from zero on every edit. avg_Score starts at 10 to match
        /// the initial label, so a submit without any edits stores 10.
        /// </summary>
        decimal total_Score=0;
        decimal avg_Score=10;

        public HARFSRecordManualCheckForm_LANRERIX()
        {
            InitializeComponent();
            // The player is initialised here so that the double-click handler can load and play
            // recordings.
            this.mMediaPlayer.InitializePlayer();
            labelDateTime.Text = DateTime.Now.ToString();

            this.lb_AvgScore.Text = "10.0";
        }
        
        /// <summary>
        /// 获取指定列的值
        /// </summary>
        /// <param name="colIndex"></param>
        /// <param name="rowIndex"></param>
        /// <returns></returns>
        private Object GetCellValue(Int32 colIndex, Int32 rowIndex)
        {
            return this.dataGridView1.Rows[rowIndex].Cells[colIndex].Value;
        }
        /// <summary>
        /// 赋值指定的列
        /// </summary>
        /// <param name="colIndex"></param>
        /// <param name="rowIndex"></param>
        /// <param name="value"></param>
        private void SetCellValue(Int32 colIndex, Int32 rowIndex, object value)
        {
            this.dataGridView1.Rows[rowIndex].Cells[colIndex].Value = value;
        }
        /// <summary>
        /// 获取当前分值对应的最高分
        /// </summary>
        /// <param name="colIndex">列</param>
        /// <returns>最高分</returns>
        private decimal GetCurrentColumnMaxValue(int colIndex)
        {
            // Any column outside 3 to 10 falls through with 0, so a positive value entered in such
            // a numeric column counts as above the maximum.
            decimal result = 0;
            switch (colIndex)
            {
                case 3://形象标准
                    result = 1;
                    break;
                case 4://坐姿
                    result = 0.5m;
                    break;
                case 5://扬手
                    result = 1.5m;
                    break;
                case 6://注视
                    result = 1;
                    break;
                case 7://微笑
                    result = 2;
                    break;
                case 8://点头
                    result = 1;
                    break;
                case 9://文明用语
                    result = 2;
                    break;
                case 10://精神状态
                    result = 1;
                    break;
            }
            return result;
        }
        /// <summary>
        /// 将指定行的分值列初始化为最大值
        /// </summary>
        private void InitScoreMaxValue(int rowIndex)
        {
            // The eight maxima sum to 1 + 0.5 + 1.5 + 1 + 2 + 1 + 2 + 1 = 10, which is why the
            // total column starts at 10.0 and a fresh row needs no re-sum.
            this.SetCellValue(3, rowIndex, this.GetCurrentColumnMaxValue(3));
            this.SetCellValue(4, rowIndex, this.GetCurrentColumnMaxValue(4));
            this.SetCellValue(5, rowIndex, this.GetCurrentColumnMaxValue(5));
            this.SetCellValue(6, rowIndex, this.GetCurrentColumnMaxValue(6));
            this.SetCellValue(7, rowIndex, this.GetCurrentColumnMaxValue(7));
            this.SetCellValue(8, rowIndex, this.GetCurrentColumnMaxValue(8));
            this.SetCellValue(9, rowIndex, this.GetCurrentColumnMaxValue(9));
            this.SetCellValue(10, rowIndex, this.GetCurrentColumnMaxValue(10));
            this.SetCellValue(11, rowIndex, 10.0);           
        }
        /// <summary>
        /// 设置员工参数
        /// </summary>
        /// <param name="_name"></param>
        /// <param name="_id"></param>
        public void SetEMInfo(String _name, String _id, String _cYear, String _cMonth, Int32 _cCount, DateTime _cStartTime, DateTime _cEndTime)
        {
            // Only fills labels and fields. The labels are read back later as the work ID and name
            // when submitting.
            this.labelEMName.Text = _name;
            this.labelEMID.Text = _id;
            this.cYear = _cYear;
            this.cMonth = _cMonth;
            this.cCount = _cCount;
            this.cStartTime = _cStartTime;
            this.cEndTime = _cEndTime;
        }
        /// <summary>
        /// 检测数据及格式
        /// </summary>
        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {            
            // Validates the edited cell, then recalculates that row's total and the average of all
            // rows. Read-only columns and columns whose format lacks "N" skip both steps.
            decimal outValue = 0;
            this.colIndex = e.ColumnIndex;//获取当前列索引
            this.rowIndex = e.RowIndex;//获取当前行索引

            object currentValue = GetCellValue(colIndex, rowIndex);
            if (!dataGridView1.Columns[colIndex].ReadOnly)
            {
                if (dataGridView1.Columns[colIndex].DefaultCellStyle.Format.Contains("N"))//如果是数字值
                {
                    // An emptied cell counts as 0, which always passes the maximum check.
                    if (currentValue == null)
                        currentValue = "0";
                    if (Decimal.TryParse(currentValue.ToString(), out outValue))//如果转换成功
                    {                        
                        // Example: typing 2 in column 4 (maximum 0.5) shows the warning and stores
                        // 0.5. Typing 1.26 in column 5 (maximum 1.5) stores 1.3.
                        if (outValue > this.GetCurrentColumnMaxValue(colIndex))//转换后的值大于最大值
                        {
                            MessageBox.Show("分数不能超过最高分", "错误提示");
                            this.SetCellValue(colIndex, rowIndex, Math.Round(this.GetCurrentColumnMaxValue(colIndex), 1));//设置本单元格值为最大值                            
                        }
                        else
                            this.SetCellValue(colIndex, rowIndex, Math.Round(outValue, 1, MidpointRounding.AwayFromZero));//获取分数并转换类型为decimal
                    }
                    else//输入不是数字串
                    {
                        MessageBox.Show("请输入数字", "错误提示");
                        // Non-numeric input is replaced with 0 rather than with the previous
                        // value.
                        this.SetCellValue(colIndex, rowIndex, 0.0);
                    }
                }
                else
                    return;

                // Columns 3 to 10 are summed as doubles, each rounded to one decimal with
                // midpoints away from zero. An empty cell adds 0.
                double temp = 0;
                this.total_Score = 0;
                //计算总分
                for (int i = this.colIndex_BeginScore; i < this.colIndex_BeginScore + 8; i++)
                {
                    currentValue = GetCellValue(i, rowIndex) == null ? 0 : GetCellValue(i, rowIndex);
                    temp += Math.Round(Double.Parse(currentValue.ToString()), 1, MidpointRounding.AwayFromZero);
                }
                //设置总分
                dataGridView1.Rows[rowIndex].Cells["TotalScore"].Value = temp;
                //设置平均分
                for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
                {
                    // Reads column 11 from every row, so the average covers all rows and not just
                    // the edited one.
                    currentValue = GetCellValue(11, i) == null ? 0 : GetCellValue(11, i);
                    this.total_Score += Math.Round(Decimal.Parse(currentValue.ToString()), 1, MidpointRounding.AwayFromZero);
                }
                // Example: row totals 10 and 9.5 give 19.5 / 2 = 9.75, which rounds away from zero
                // to 9.8.
                this.avg_Score = Math.Round((this.total_Score / this.dataGridView1.Rows.Count), 1, MidpointRounding.AwayFromZero);
                this.lb_AvgScore.Text = this.avg_Score.ToString();
            }
        }
        /// <summary>
        /// 设置表格数据
        /// </summary>
        /// <param name="_selectItems"></param>
        public void SetRecordItem(ListView.SelectedListViewItemCollection _selectItems)
        {
            // BeginUpdate and EndUpdate bracket the loop, so the list redraws once after all items
            // are added.
            listViewSelectItem.BeginUpdate();
            Int32 count = 0;
            foreach (ListViewItem _item in _selectItems)//循环所选子项
            {
                count++;//表格内序号
                // Each selected item's Tag must be an NDBRecord_HARFSObjectAssessment, or the cast
                // throws. The same object becomes the new item's Tag and is used for playback and
                // submission.
                NDBRecord_HARFSObjectAssessment _data = (NDBRecord_HARFSObjectAssessment)_item.Tag;
                ListViewItem nItem = new ListViewItem();
                nItem.Tag = _data;
                // The item's own text stays empty, so the counter, record time and score follow as
                // sub-items.
                nItem.SubItems.Add(count.ToString());
                nItem.SubItems.Add(_data.RecordTime.ToString());
                nItem.SubItems.Add(_data.TotalScore.ToString());
                listViewSelectItem.Items.Add(nItem);                
                //在dataGridView上展示
                this.dataGridView1.Rows.Add();
                // Grid rows are addressed as count - 1, so the grid is expected to start empty and
                // its rows line up one-to-one with list items. The submit loop relies on that
                // pairing.
                this.SetCellValue(0, count - 1, _data.DeviceIP);
                this.SetCellValue(1, count - 1, this.cStartTime.ToString("HH:mm"));
                this.SetCellValue(2, count - 1, this.cEndTime.ToString("HH:mm"));                
                this.InitScoreMaxValue(count - 1);//初始化分值列的最大值                                              
            }
            ifsampleexist = false;
            listViewSelectItem.EndUpdate();
            labelSelectCount.Text = String.Format("抽取记录（共{0}条）", count);

            // Turning off the blank new row keeps the row count equal to the number of records,
            // which is what the average divides by.
            this.dataGridView1.AllowUserToAddRows = false;
        }
        /// <summary>
        /// ListView控件响应双击事件
        /// </summary>
        private void listViewSelectItem_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Hit-tests the click position. Clicks on empty space return null and are ignored.
            ListViewItem currentItem = listViewSelectItem.GetItemAt(e.X, e.Y);
            if (null != currentItem)
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Left)
                {
                    if (ifsampleexist)
                    {
                        NDBRecord_ManualCheckSample _data = (NDBRecord_ManualCheckSample)currentItem.Tag;
                        string Pathcheck;
                        // A path whose file name equals the whole string has no directory part, so
                        // it is rejected before the player is touched.
                        Pathcheck = Path.GetFileName(_data.RecordPath);
                        if (string.Equals(Pathcheck, _data.RecordPath))
                        {
                            MessageBox.Show("播放录像失败:不是有效的录像文件", "错误提示");
                            return;
                        }
                        // The player is put in state 0 before the source changes and in state 1
                        // after the new source is set.
                        mMediaPlayer.SetPlayState(0);
                        // A file reachable from this machine plays directly. Otherwise the player
                        // gets a semicolon-separated net.tcp string built from the record's server
                        // IP, the fixed value 38889 and the path.
                        if (File.Exists(_data.RecordPath))
                        {
                            mMediaPlayer.SetMediaURL_Local(_data.RecordPath);
                            mMediaPlayer.SetPlayState(1);
                        }
                        else
                        {
                            String bimsURL = String.Format(@"net.tcp;{0};{1};{2};", _data.ServerIP, "38889", _data.RecordPath);
                            mMediaPlayer.SetMediaURL_BIMSNet(bimsURL);
                            mMediaPlayer.SetPlayState(1);
                        }
                    }
                    else
                    {
                        // Same playback steps as the branch above, but reading the assessment
                        // record type that SetRecordItem stores.
                        NDBRecord_HARFSObjectAssessment _data = (NDBRecord_HARFSObjectAssessment)currentItem.Tag;
                        string Pathcheck;
                        Pathcheck = Path.GetFileName(_data.RecordPath);
                        if (string.Equals(Pathcheck, _data.RecordPath))
                        {
                            MessageBox.Show("播放录像失败:不是有效的录像文件", "错误提示");
                            return;
                        }
                        mMediaPlayer.SetPlayState(0);
                        if (File.Exists(_data.RecordPath))
                        {
                            mMediaPlayer.SetMediaURL_Local(_data.RecordPath);
                            mMediaPlayer.SetPlayState(1);
                        }
                        else
                        {
                            String bimsURL = String.Format(@"net.tcp;{0};{1};{2};", _data.ServerIP, "38889", _data.RecordPath);
                            mMediaPlayer.SetMediaURL_BIMSNet(bimsURL);
                            mMediaPlayer.SetPlayState(1);
                        }
                    }
                }
            }
        }
        
        private void btn_submit_Click(object sender, EventArgs e)
        {
            // DBSqlType 0 selects a SQL Server connection and any other value a MySQL connection,
            // both using the same connection string.
            DbConnection myConn = ConfigManager.DBSqlType == 0 ? (DbConnection)new SqlConnection(BIMS_DBA.DAL.ConnectionString.connectionString) : new MySql.Data.MySqlClient.MySqlConnection(BIMS_DBA.DAL.ConnectionString.connectionString);
            myConn.Open();
            // All inserts below share this transaction, so the main, sample and detail rows are
            // either all kept or all discarded.
            DbTransaction myTrans = myConn.BeginTransaction();
            try
            {
                //插入NDBRecord_ManualCheckMain及明细
                NDBRecord_ManualCheckMain mDBMain = new NDBRecord_ManualCheckMain();
                NDBRecord_ManualCheckSample mDBSample = new NDBRecord_ManualCheckSample();
                NDBRecord_ManualCheckDetail mDBDetail = new NDBRecord_ManualCheckDetail();
                //主表
                String cCode = labelEMID.Text + "_" + this.cYear + String.Format("{0:00}", Convert.ToInt32(cMonth));
                mDBMain.WorkID = labelEMID.Text;
                mDBMain.WorkName = labelEMName.Text;
                mDBMain.cYear = this.cYear;
                mDBMain.cMonth = this.cMonth;
                mDBMain.cCode = cCode;
                mDBMain.cCount = this.cCount;
                mDBMain.cStartTime = this.cStartTime;
                mDBMain.cEndTime = this.cEndTime;
                mDBMain.cCheckman = ConfigManager.WorkID;
                mDBMain.cScore = this.avg_Score.ToString();
                // The returned main key is converted to an integer later and stored in every
                // detail row.
                String tmpMainKey = ManualCheckBLL.InsertMain(mDBMain, myTrans);
                //样本以及明细
                for (int i = 0; i < this.cCount; i++)
                {
                    NDBRecord_HARFSObjectAssessment currentSampleItem = (NDBRecord_HARFSObjectAssessment)listViewSelectItem.Items[i].Tag;
                    //样本表
                    mDBSample.cCode = cCode;
                    mDBSample.cIndex = i;
                    mDBSample.SmileOnlyKey = currentSampleItem.OnlyKey;
                    mDBSample.RecordPath = currentSampleItem.RecordPath;
                    mDBSample.RecordTime = currentSampleItem.RecordTime;
                    mDBSample.TotalScore = currentSampleItem.TotalScore.ToString();
                    mDBSample.ServerIP = currentSampleItem.ServerIP;
                    ManualCheckBLL.InsertSample(mDBSample, myTrans);
                    //明细表
                    mDBDetail.cCheckman = ConfigManager.WorkID;
                    mDBDetail.cMainKey = Convert.ToInt32(tmpMainKey);
                    mDBDetail.cSampleIndex = i;
                    mDBDetail.cNumber = "0";

                    //遍历本行所有单元格，并依次保存进对应字段
                    for (int j = this.colIndex_BeginScore; j < this.dataGridView1.Columns.Count; j++)
                    {                        
                        object currentObject = GetCellValue(j, i);
                        if (null == currentObject)
                        {
                            mDBDetail.cSubScore[j - this.colIndex_BeginScore] = "0";
                        }
                        else
                        {
                            if (currentObject.ToString() == string.Empty)
                                mDBDetail.cSubScore[j - this.colIndex_BeginScore] = "0";
                            else
                            {
                                mDBDetail.cSubScore[j - this.colIndex_BeginScore] = currentObject.ToString();
                            }
                        }
                    }
                    // The row total from column 11 is also written to slot 20 and to
                    // cSubScoreTotal. A null total here throws and rolls everything back.
                    mDBDetail.cSubScore[20] = GetCellValue(11, i).ToString();
                    mDBDetail.cSubScoreTotal = GetCellValue(11, i).ToString();
                    ManualCheckBLL.InsertDetail(mDBDetail, myTrans);
                }

                myTrans.Commit();
                MessageBox.Show("数据提交成功", "操作提示");
                // Setting DialogResult closes the form when it is shown modally and reports
                // success to the caller.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // On any failure the whole submission is undone, and the exception message is
                // appended to the prompt.
                myTrans.Rollback();
                MessageBox.Show("数据提交错误，请检查数据库连接选项并重试" + ex.Message, "操作提示");
            }
            finally
            {
                // Runs on success and failure alike, closing the connection and then releasing the
                // transaction and the connection.
                myConn.Close();
                myTrans.Dispose();
                myConn.Dispose();
            }
        }

        private void HARFSRecordManualCheckForm_LANRERIX_Load(object sender, EventArgs e)
        {
        }
    }
}
