/*
 * Runs a manual scoring sheet for sampled assessment records. The caller passes in the employee
 * and the chosen records, and each record becomes one sample column (grid columns 3 to 12) of a
 * fixed checklist whose rows 2 to 15 are deductions in five categories. Ticking a box updates a
 * per-category deduction array, then recomputes that sample's total in row 16 and the average in
 * cell [16,13]. Double-clicking a record plays its video. Submit stores everything in one MySQL
 * transaction, and Export writes the grid to an .xlsx file. SetEMInfo must run before any scoring,
 * because cCount bounds every editable column and the average.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.IO;
using System.Windows.Forms;
using BIMS_DBA.DAL;
using BIMS_DBA.BLL;
using BIMS_DBA.Model;
using BIMS_RuntimeObject;
using BIMS_GlobalHelper;
using BIMS_GlobalHelper.GHelper_Excel;
using MySql.Data.MySqlClient;

namespace BraraVia.ApplicationForms
{
    public partial class HARFSRecordManualCheckForm_MIRIVEX : Form
    {
        //考核年月
        private string cYear;
        /// <summary>
        /// Month as text; it is embedded in the export file name and converted with Convert.ToInt32
        /// when the submit code is built, so it must be numeric there.
        /// </summary>
        private string cMonth;
        /// <summary>
        /// Number of sampled records in use: sample columns 3 to 3+cCount-1 are editable, the
        /// average divides by it, and submit writes that many samples. It must stay within 1 to 10
        /// to fit the ten score columns and arrays, and the list must hold at least cCount items.
        /// </summary>
        private int cCount;
        /// <summary>
        /// Sampling period passed through unchanged to the main record on submit.
        /// </summary>
        private DateTime cStartTime;
        private DateTime cEndTime;

        /// <summary>
        /// Only stores its arguments; the name and ID labels double as the values submitted and
        /// used in the export file name, so they must be set before those actions.
        /// </summary>
        public void SetEMInfo(string _name, string _id, string _cYear, string _cMonth, int _cCount, DateTime _cStartTime, DateTime _cEndTime)
        {
            this.labelEMName.Text = _name;
            this.labelEMID.Text = _id;
            this.cYear = _cYear;
            this.cMonth = _cMonth;
            this.cCount = _cCount;
            this.cStartTime = _cStartTime;
            this.cEndTime = _cEndTime;
        }

        /// <summary>
        /// Appends one list row per selected record, in selection order. The list index i is tied
        /// to grid column 3+i throughout the form, so the order here fixes which column scores
        /// which record.
        /// </summary>
        public void SetRecordItem(ListView.SelectedListViewItemCollection _selectItems)
        {
            // BeginUpdate/EndUpdate suspend redrawing while the items are added one by one.
            this.listViewSelectItem.BeginUpdate();
            int iCount = 0;
            foreach (ListViewItem mItem in _selectItems)
            {
                ++iCount;

                // The source item's Tag must hold an NDBRecord_HARFSObjectAssessment, or this cast
                // throws; the same object is kept in the new item's Tag for playback and submit.
                NDBRecord_HARFSObjectAssessment mRecord = (NDBRecord_HARFSObjectAssessment)mItem.Tag;

                // The item's own text stays empty and sits under the zero-width first column, so
                // the visible columns start with the added subitems.
                ListViewItem lvItem = new ListViewItem();
                lvItem.Tag = mRecord;
                lvItem.SubItems.Add(iCount.ToString());   //序号
                lvItem.SubItems.Add(mRecord.RecordTime.ToString());   //记录时间
                lvItem.SubItems.Add(mRecord.TotalScore.ToString());       //微笑得分
                
                this.listViewSelectItem.Items.Add(lvItem);
            }
            this.listViewSelectItem.EndUpdate();

            // Shows only the number of items added by this call, not the running total if the
            // method is called again.
            this.labelSelectCount.Text = string.Format("抽取记录（共{0}条）",iCount);
        }

        #region 逻辑代码

        //可调整评分
        decimal mBeforValue = 0;

        /// <summary>
        /// Deduction already taken per category (first index 0 to 4, for rows 2-6, 7-10, 11-12,
        /// 13-14 and 15) and per sample (second index = grid column minus 3). A sample's total is
        /// 100 minus the sum of its five entries.
        /// </summary>
        decimal[,] mSubScoreArray = new decimal[5, 10];

        /// <summary>
        /// Current total of each sample, starting at 100, so an untouched sample counts as full
        /// marks in the average.
        /// </summary>
        decimal[] mSampleScore = new decimal[10];

        /// <summary>
        /// Record most recently started for playback by a left double-click.
        /// </summary>
        NDBRecord_HARFSObjectAssessment mMouseRightClickRecord = null;

        /// <summary>
        /// List item currently highlighted because its grid column was clicked; the click handlers
        /// restore its colour before any new highlight.
        /// </summary>
        ListViewItem mSelectItme = null;

        #endregion

        /// <summary>
        /// The checklist rows are built before the player starts, and the deduction and total
        /// arrays start at 0 and 100 for every one of the ten slots.
        /// </summary>
        public HARFSRecordManualCheckForm_MIRIVEX()
        {
            InitializeComponent();
            drawDataGrid();
            this.mMediaPlayer.InitializePlayer();

            for (int i = 0; i < 10; i++)
            {
                for(int j=0;j<5;j++)
                {
                    mSubScoreArray[j, i] = 0;
                }

                mSampleScore[i] = 100;
            }
        }

        /// <summary>
        /// Regions of the grid drawn as one block, given as (start column, start row, end column,
        /// end row), all inclusive. For example (0,2,0,6) joins rows 2 to 6 of column 0, and
        /// (3,0,12,0) spans the header across columns 3 to 12 of row 0.
        /// </summary>
        MergeCellsParam[] mMergeCells = {
                                             //A
                                             #region #A
                                             new MergeCellsParam(0,0,0,1),   //评估项目
                                             new MergeCellsParam(1,0,1,1),   //序号
                                             new MergeCellsParam(2,0,2,1),   //考核条款
                                             new MergeCellsParam(3,0,12,0),   //分值
                                           
                                             new MergeCellsParam(0,2,0,6),   //严重过失（100分）
                                             new MergeCellsParam(0,7,0,10),   //形象整洁（30分）
                                             new MergeCellsParam(0,11,0,12),   //服务专注（30分）
                                             new MergeCellsParam(0,13,0,14),   //亲切自然（25分）
                                             #endregion
                                       };

        /// <summary>
        /// Inclusive rectangle of cells in grid coordinates that CellPainting treats as one merged
        /// area.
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
        /// For a cell inside a merge region, the default painting is replaced: the background is
        /// filled and grid lines are drawn only on the region's outer edges, so inner borders
        /// disappear. Only the first matching region is used.
        /// </summary>
        private void dataGridView1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            for (int i = 0; i < mMergeCells.Length; ++i)
            {
                MergeCellsParam item = mMergeCells[i];
                // The containment test is inclusive on all four bounds, matching how the regions
                // in mMergeCells are written.
                if (e.ColumnIndex >= item.iStartCellColumn && e.ColumnIndex <= item.iEndCellColumn && e.RowIndex >= item.iStartCellRow && e.RowIndex <= item.iEndCellRow)
                {
                    using (Brush gridBrush = new SolidBrush(this.dataGridView1.GridColor))
                    {
                        using (Brush backColorBrush = new SolidBrush(e.CellStyle.BackColor))
                        {
                            using (Pen gridLinePen = new Pen(gridBrush))
                            {
                                // The fill covers the whole cell, erasing any interior grid line
                                // that the default painter would draw.
                                e.Graphics.FillRectangle(backColorBrush, e.CellBounds);
                                if (e.ColumnIndex == item.iStartCellColumn)
                                {
                                    e.Graphics.DrawLine(gridLinePen, e.CellBounds.Left + 1, e.CellBounds.Top + 1, e.CellBounds.Left + 1, e.CellBounds.Bottom - 1);
                                }
                                if (e.ColumnIndex == item.iEndCellColumn)
                                {
                                    e.Graphics.DrawLine(gridLinePen, e.CellBounds.Right - 1, e.CellBounds.Top + 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                                }
                                if (e.RowIndex == item.iStartCellRow)
                                {
                                    e.Graphics.DrawLine(gridLinePen, e.CellBounds.Left + 1, e.CellBounds.Top + 1, e.CellBounds.Right - 1, e.CellBounds.Top + 1);
                                }
                                if (e.RowIndex == item.iEndCellRow)
                                {
                                    e.Graphics.DrawLine(gridLinePen, e.CellBounds.Left + 1, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                                }
                                // Text is drawn only for cells that hold a value; the regions have
                                // a label in their first cell only, so each block shows one label
                                // at its top-left.
                                if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                                {
                                    if (item.strText == null)
                                    {
                                        item.strText = e.Value.ToString();
                                        e.Graphics.DrawString(item.strText, e.CellStyle.Font, Brushes.Black, e.CellBounds.X + 2, e.CellBounds.Y + 2);
                                    }
                                }
                                // Handled = true stops the grid from painting the cell again over
                                // this custom drawing.
                                e.Handled = true;
                            }
                        }
                    }
                    return;
                }
            }
        }

        /// <summary>
        /// Resets every slot to no deduction and full marks each time the form loads, and stamps
        /// the current time as the assessment date.
        /// </summary>
        private void HARFSRecordManualCheckForm_MIRIVEX_Load(object sender, EventArgs e)
        {
            this.labelDateTime.Text = DateTime.Now.ToString();   //日期
            for (int i = 0; i < 10; i++)
            {
                for (int j = 0; j < 5; j++)
                {
                    mSubScoreArray[j, i] = 0;
                }

                mSampleScore[i] = 100;
            }
        }

        /// <summary>
        /// Clicking a record clears the previous highlight and selects the header cell of the
        /// matching sample column. For example, the third item (index 2) selects row 0, column 5.
        /// </summary>
        private void listViewSelectItem_MouseClick(object sender, MouseEventArgs e)
        {
            if (null != mSelectItme)
            {
                mSelectItme.BackColor = listViewSelectItem.BackColor;
            }

            ListViewItem itme = this.listViewSelectItem.GetItemAt(e.X, e.Y);
            if (null!=itme)
            {
                int index = itme.Index;
                // Assumes the list index is below 10, since only columns 3 to 12 are sample
                // columns.
                this.dataGridView1.Rows[0].Cells[3 + index].Selected = true;
            }
        }

        /// <summary>
        /// Only a left double-click on an item starts playback; a click on empty space or with
        /// another button does nothing.
        /// </summary>
        private void listViewSelectItem_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ListViewItem itme = this.listViewSelectItem.GetItemAt(e.X, e.Y);
            if (null == itme) return;

            if (e.Button == MouseButtons.Left)
            {
                //播放
                mMouseRightClickRecord = (NDBRecord_HARFSObjectAssessment)itme.Tag;

                #region 跳过无效记录

                //错误的记录
                if (string.Equals(System.IO.Path.GetFileName(mMouseRightClickRecord.RecordPath), mMouseRightClickRecord.RecordPath))
                {
                    // A path equal to its own file name has no directory part, so the record is
                    // rejected before the player is touched.
                    MessageBox.Show("播放录像失败:不是有效的录像文件", "错误提示");
                    return;
                }

                #endregion

                // The player is set to state 0 before the new source is assigned, and to state 1
                // after it.
                this.mMediaPlayer.SetPlayState(0);

                //本地播放
                if (System.IO.File.Exists(mMouseRightClickRecord.RecordPath))
                {
                    this.mMediaPlayer.SetMediaURL_Local(mMouseRightClickRecord.RecordPath);
                    this.mMediaPlayer.SetPlayState(1);
                }
                else
                {
                    // When the file is not on this machine, the player gets a semicolon-separated
                    // descriptor made of the record's server IP, a fixed second field and the
                    // record path.
                    string StrURL = string.Format("net.tcp;{0};{1};{2};", mMouseRightClickRecord.ServerIP, "38889", mMouseRightClickRecord.RecordPath);
                    this.mMediaPlayer.SetMediaURL_BIMSNet(StrURL);
                    this.mMediaPlayer.SetPlayState(1);
                }
            }
        }

        /// <summary>
        /// Rebuilds the whole checklist from scratch. Rows 0 and 1 are headers, rows 2 to 15 are
        /// the 14 deduction items grouped by category, and row 16 holds the totals. Columns 3 to 12
        /// are the ten sample columns and column 13 the average.
        /// </summary>
        private void drawDataGrid()
        {
            // Clearing first lets the method run again without stacking rows; afterwards the row
            // indexes used below line up exactly with the order of the Add calls.
            dataGridView1.Rows.Clear();

            #region 行

            //第一行
            dataGridView1.Rows.Add();
            dataGridView1.Rows[0].Cells[0].Value = "评估项目";
            dataGridView1.Rows[0].Cells[1].Value = "序号";
            dataGridView1.Rows[0].Cells[2].Value = "考核条款";
            dataGridView1.Rows[0].Cells[3].Value = "分值";

            // Header for the average column; the computed average is written further down the same
            // column, at row 16.
            dataGridView1.Rows[0].Cells[13].Value = "平均分";

            //第二行
            dataGridView1.Rows.Add();
            // Numbers the sample columns 1 to 10 in row 1, matching list items 0 to 9.
            for (int i = 0; i < 10; i++)
            {
                dataGridView1.Rows[1].Cells[3 + i].Value = string.Format("{0}",(i+1));
            }


            #region 严重过失（100分）
            // The category label is placed only in the first row of each group; CellPainting
            // merges it down over the group's other rows.
            dataGridView1.Rows.Add();
            dataGridView1.Rows[2].Cells[0].Value = "严重过失(100分)";
            dataGridView1.Rows[2].Cells[1].Value = "1";
            dataGridView1.Rows[2].Cells[2].Value = "准备工作不充分或无接车意识，让司乘人员久等";

            for (int i = 0; i < 10; i++)
            {
                // The sample cells of each item row are turned into check boxes. A new check box
                // cell has a null value, which Convert.ToBoolean reads as false (unchecked).
                dataGridView1.Rows[2].Cells[i + 3] = new DataGridViewCheckBoxCell();
            }
            
            dataGridView1.Rows.Add();
            dataGridView1.Rows[3].Cells[1].Value = "2";
            dataGridView1.Rows[3].Cells[2].Value = "对司机问询或求助未作回应或服务态度差";

            for (int i = 0; i < 10; i++)
            {
                dataGridView1.Rows[3].Cells[i + 3] = new DataGridViewCheckBoxCell();
            }

            dataGridView1.Rows.Add();
            dataGridView1.Rows[4].Cells[1].Value = "3";
            dataGridView1.Rows[4].Cells[2].Value = "使用服务忌语或与司乘人员发生争吵";

            for (int i = 0; i < 10; i++)
            {
                dataGridView1.Rows[4].Cells[i + 3] = new DataGridViewCheckBoxCell();
            }

            dataGridView1.Rows.Add();
            dataGridView1.Rows[5].Cells[1].Value = "4";
            dataGridView1.Rows[5].Cells[2].Value = "精神面貌明显差，坐姿明显不端正";

            for (int i = 0; i < 10; i++)
            {
                dataGridView1.Rows[5].Cells[i + 3] = new DataGridViewCheckBoxCell();
            }

            dataGridView1.Rows.Add();
            dataGridView1.Rows[6].Cells[1].Value = "5";
            dataGridView1.Rows[6].Cells[2].Value = "面部表情死板，说话语气生硬，交流不顺畅，心不在焉";

            for (int i = 0; i < 10; i++)
            {
                dataGridView1.Rows[6].Cells[i + 3] = new DataGridViewCheckBoxCell();
            }
            #endregion

            #region 形象整洁（30分）
            dataGridView1.Rows.Add();
            dataGridView1.Rows[7].Cells[0].Value = "形象整洁(30分)";
            dataGridView1.Rows[7].Cells[1].Value = "1";
            dataGridView1.Rows[7].Cells[2].Value = "仪容不规范";

            for (int i = 0; i < 10; i++)
            {
                dataGridView1.Rows[7].Cells[i + 3] = new DataGridViewCheckBoxCell();
            }

            dataGridView1.Rows.Add();
            dataGridView1.Rows[8].Cells[1].Value = "2";
            dataGridView1.Rows[8].Cells[2].Value = "着装不规范";

            for (int i = 0; i < 10; i++)
            {
                dataGridView1.Rows[8].Cells[i + 3] = new DataGridViewCheckBoxCell();
            }

            dataGridView1.Rows.Add();
            dataGridView1.Rows[9].Cells[1].Value = "3";
            dataGridView1.Rows[9].Cells[2].Value = "违规佩戴饰物";

            for (int i = 0; i < 10; i++)
            {
                dataGridView1.Rows[9].Cells[i + 3] = new DataGridViewCheckBoxCell();
            }

            dataGridView1.Rows.Add();
            dataGridView1.Rows[10].Cells[1].Value = "4";
            dataGridView1.Rows[10].Cells[2].Value = "亭内形象较差";

            for (int i = 0; i < 10; i++)
            {
                dataGridView1.Rows[10].Cells[i + 3] = new DataGridViewCheckBoxCell();
            }
            #endregion

            #region 服务专注（30分）
            dataGridView1.Rows.Add();
            dataGridView1.Rows[11].Cells[0].Value = "服务专注(30分)";
            // Item numbers continue from the previous group (5, 6, …), while the severe group
            // restarts at 1.
            dataGridView1.Rows[11].Cells[1].Value = "5";
            dataGridView1.Rows[11].Cells[2].Value = "接车意识较差";

            for (int i = 0; i < 10; i++)
            {
                dataGridView1.Rows[11].Cells[i + 3] = new DataGridViewCheckBoxCell();
            }

            dataGridView1.Rows.Add();
            dataGridView1.Rows[12].Cells[1].Value = "6";
            dataGridView1.Rows[12].Cells[2].Value = "收费中有聊天行为";

            for (int i = 0; i < 10; i++)
            {
                dataGridView1.Rows[12].Cells[i + 3] = new DataGridViewCheckBoxCell();
            }
            #endregion

            #region 亲切自然（25分）
            dataGridView1.Rows.Add();
            dataGridView1.Rows[13].Cells[0].Value = "亲切自然(25分)";
            dataGridView1.Rows[13].Cells[1].Value = "7";
            dataGridView1.Rows[13].Cells[2].Value = "未按规定使用手势";

            for (int i = 0; i < 10; i++)
            {
                dataGridView1.Rows[13].Cells[i + 3] = new DataGridViewCheckBoxCell();
            }

            dataGridView1.Rows.Add();
            dataGridView1.Rows[14].Cells[1].Value = "8";
            dataGridView1.Rows[14].Cells[2].Value = "无报价或无唱收唱付";

            for (int i = 0; i < 10; i++)
            {
                dataGridView1.Rows[14].Cells[i + 3] = new DataGridViewCheckBoxCell();
            }
            #endregion

            #region 简捷高效（25分）
            dataGridView1.Rows.Add();
            dataGridView1.Rows[15].Cells[0].Value = "简捷高效(25分)";
            dataGridView1.Rows[15].Cells[1].Value = "9";
            dataGridView1.Rows[15].Cells[2].Value = "收费操作时间超过规定时间（司机因素除外）";

            for (int i = 0; i < 10; i++)
            {
                dataGridView1.Rows[15].Cells[i + 3] = new DataGridViewCheckBoxCell();
            }
            #endregion

            // Totals row; its sample cells and average cell stay empty until the first edit in
            // that column, and submit treats an empty sample total as 100.
            dataGridView1.Rows.Add();
            dataGridView1.Rows[16].Cells[0].Value = "合计（100分)";

            #endregion
        }

        private string autoExcelName()
        {
            // For example, month "7" gives "…7月人工考核表_" followed by the name and ID labels; it is
            // used both as the default save name and as the sheet titles in the export.
            return string.Format("{0}年{1}月人工考核表_{2}_{3}", cYear,cMonth, labelEMName.Text, labelEMID.Text);
        }

        /// <summary>
        /// Clicking a check cell of an active sample column highlights that column's record in the
        /// list. For example, column 4 highlights list item 1, and the previous highlight is
        /// cleared first.
        /// </summary>
        private void dataGridView1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (null != mSelectItme)
            {
                mSelectItme.BackColor = listViewSelectItem.BackColor;
            }

            // Rows 2 to 15 are the checkable items; column indexes of cCount and above are
            // ignored, so no list index past the loaded samples is used.
            if (e.ColumnIndex >= 3 && e.ColumnIndex < 3 + cCount && e.RowIndex >= 2 && e.RowIndex <=15)
            {
                this.listViewSelectItem.Items[e.ColumnIndex - 3].BackColor = Color.CadetBlue;
                mSelectItme = listViewSelectItem.Items[e.ColumnIndex - 3];
            }  
        }

        /// <summary>
        /// Cancels editing anywhere outside the checkable area. For an allowed cell it records in
        /// mBeforValue the deduction that the cell's current tick already stands for, so
        /// CellEndEdit can subtract it and avoid counting a toggle twice.
        /// </summary>
        private void dataGridView1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.RowIndex < 2 || e.RowIndex > 15 || e.ColumnIndex < 3 || e.ColumnIndex >= 3 + cCount)
            {
                e.Cancel = true;
                return;
            }

            bool state = false;
            try
            {
                // A null value (never ticked) reads as false; any value that cannot be converted
                // is also treated as unticked.
                state = Convert.ToBoolean(dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
            }
            catch
            {
                state = false;
            }
            if (state)
            {
                // The deduction per ticked item depends only on the category: 100 for rows 2-6, 30
                // for 7-10 and 11-12, and 25 for 13-14 and 15.
                if (e.RowIndex >= 2 && e.RowIndex <= 6)
                {
                    mBeforValue = 100;
                }
                else if (e.RowIndex >= 7 && e.RowIndex <= 10)
                {
                    mBeforValue = 30;
                }
                else if (e.RowIndex >= 11 && e.RowIndex <= 12)
                {
                    mBeforValue = 30;
                }
                else if (e.RowIndex >= 13 && e.RowIndex <= 14)
                {
                    mBeforValue = 25;
                }
                else if (e.RowIndex >= 15 && e.RowIndex <= 15)
                {
                    mBeforValue = 25;
                }
                else
                {
                    mBeforValue = 0;
                }
            }
            else
            {
                mBeforValue = 0;
            }
        }

        /// <summary>
        /// Applies one toggle. It works out the new deduction for the item's category, locks or
        /// unlocks the sibling cells in that sample column, adjusts mSubScoreArray by the change,
        /// then rewrites the sample total in row 16 and the average in column 13. Cells outside the
        /// editable area leave everything unchanged.
        /// </summary>
        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 2 || e.RowIndex > 15 || e.ColumnIndex < 3 || e.ColumnIndex >= 3 + cCount)
            {
                return;
            }

            bool state = false;
            decimal score=0;
            try
            {
                state = Convert.ToBoolean(dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
            }
            catch
            {
                state = false;
            }

            // Reused as the row cursor for the locking loops and, at the end, as the sample index
            // when summing the average.
            int iOtherIndex = 0;

            // A severe fault zeroes the whole sample: ticking one locks every other item row in
            // that column, so no other deduction can be added while it is ticked.
            if (e.RowIndex >= 2 && e.RowIndex <= 6)
            {
                if (state)
                {
                    score = 100;
                    //联动选项
                    for (iOtherIndex = 2; iOtherIndex <= 15; iOtherIndex++)
                    {
                        if (iOtherIndex != e.RowIndex)
                        {
                            dataGridView1.Rows[iOtherIndex].Cells[e.ColumnIndex].ReadOnly = true;
                        }
                    }
                }
                else
                {
                    // Unticking unlocks all rows in the column, then rebuilds the per-category
                    // locks for any item still ticked in rows 7 to 14. Without this, a category
                    // that already has a tick would accept a second one.
                    score = 0;
                    //联动选项（其他类别已勾选的项，仍锁定该类别的其余选项）
                    for (iOtherIndex = 2; iOtherIndex <= 15; iOtherIndex++)
                    {
                        if (iOtherIndex != e.RowIndex)
                        {
                            dataGridView1.Rows[iOtherIndex].Cells[e.ColumnIndex].ReadOnly = false;
                        }
                    }
                    for (iOtherIndex = 7; iOtherIndex <= 14; iOtherIndex++)
                    {
                        // For each ticked row, iFirst and iLast give its group's bounds. For
                        // example, row 12 gives 11 to 12, so row 11 is locked and row 12 stays
                        // editable.
                        if (Convert.ToBoolean(dataGridView1.Rows[iOtherIndex].Cells[e.ColumnIndex].Value))
                        {
                            int iFirst = iOtherIndex <= 10 ? 7 : (iOtherIndex <= 12 ? 11 : 13);
                            int iLast = iOtherIndex <= 10 ? 10 : (iOtherIndex <= 12 ? 12 : 14);
                            for (int k = iFirst; k <= iLast; k++)
                            {
                                dataGridView1.Rows[k].Cells[e.ColumnIndex].ReadOnly = (k != iOtherIndex);
                            }
                        }
                    }
                }
                // Only the change is applied. For example, ticking an unticked box gives 100 - 0 =
                // +100, and unticking a ticked one gives 0 - 100 = -100, so the slot returns to 0.
                score -= mBeforValue;
                mSubScoreArray[0, e.ColumnIndex - 3] += score;
                // The cap keeps a category's deduction at or below its weight even if the same box
                // is toggled in an unexpected order.
                if (mSubScoreArray[0, e.ColumnIndex - 3] > 100)
                {
                    mSubScoreArray[0, e.ColumnIndex - 3] = 100;
                }
            }
            else if (e.RowIndex >= 7 && e.RowIndex <= 10)
            {
                // In each ordinary category only one item per sample can be ticked; ticking one
                // locks the category's other rows in that column.
                if (state)
                {
                    score = 30;
                    //联动选项
                    for (iOtherIndex = 7; iOtherIndex <= 10; iOtherIndex++)
                    {
                        if (iOtherIndex != e.RowIndex)
                        {
                            dataGridView1.Rows[iOtherIndex].Cells[e.ColumnIndex].ReadOnly = true;
                        }
                    }
                }
                else
                {
                    score = 0;

                    //联动选项
                    for (iOtherIndex = 7; iOtherIndex <= 10; iOtherIndex++)
                    {
                        if (iOtherIndex != e.RowIndex)
                        {
                            dataGridView1.Rows[iOtherIndex].Cells[e.ColumnIndex].ReadOnly = false;
                        }
                    }
                }
                score -= mBeforValue;
                mSubScoreArray[1, e.ColumnIndex - 3] += score;
                if (mSubScoreArray[1, e.ColumnIndex - 3] > 30)
                {
                    mSubScoreArray[1, e.ColumnIndex - 3] = 30;
                }
            }
            else if (e.RowIndex >= 11 && e.RowIndex <= 12)
            {
                if (state)
                {
                    score = 30;
                    //联动选项
                    for (iOtherIndex = 11; iOtherIndex <= 12; iOtherIndex++)
                    {
                        if (iOtherIndex != e.RowIndex)
                        {
                            dataGridView1.Rows[iOtherIndex].Cells[e.ColumnIndex].ReadOnly = true;
                        }
                    }
                }
                else
                {
                    score = 0;
                    //联动选项
                    for (iOtherIndex = 11; iOtherIndex <= 12; iOtherIndex++)
                    {
                        if (iOtherIndex != e.RowIndex)
                        {
                            dataGridView1.Rows[iOtherIndex].Cells[e.ColumnIndex].ReadOnly = false;
                        }
                    }
                }
                score -= mBeforValue;
                mSubScoreArray[2, e.ColumnIndex - 3] += score;
                if (mSubScoreArray[2, e.ColumnIndex - 3] > 30)
                {
                    mSubScoreArray[2, e.ColumnIndex - 3] = 30;
                }
            }
            else if (e.RowIndex >= 13 && e.RowIndex <= 14)
            {
                if (state)
                {
                    score = 30;
                    //联动选项
                    for (iOtherIndex = 13; iOtherIndex <= 14; iOtherIndex++)
                    {
                        if (iOtherIndex != e.RowIndex)
                        {
                            dataGridView1.Rows[iOtherIndex].Cells[e.ColumnIndex].ReadOnly = true;
                        }
                    }
                }
                else
                {
                    score = 0;
                    //联动选项
                    for (iOtherIndex = 13; iOtherIndex <= 14; iOtherIndex++)
                    {
                        if (iOtherIndex != e.RowIndex)
                        {
                            dataGridView1.Rows[iOtherIndex].Cells[e.ColumnIndex].ReadOnly = false;
                        }
                    }
                }
                score -= mBeforValue;
                mSubScoreArray[3, e.ColumnIndex - 3] += score;
                if (mSubScoreArray[3, e.ColumnIndex - 3] > 25)
                {
                    mSubScoreArray[3, e.ColumnIndex - 3] = 25;
                }
            }
            else if (e.RowIndex >= 15 && e.RowIndex <= 15)
            {
                if (state)
                {
                    score = 30;
                    //联动选项
                    for (iOtherIndex = 15; iOtherIndex <= 15; iOtherIndex++)
                    {
                        if (iOtherIndex != e.RowIndex)
                        {
                            dataGridView1.Rows[iOtherIndex].Cells[e.ColumnIndex].ReadOnly = true;
                        }
                    }
                }
                else
                {
                    score = 0;
                    //联动选项
                    for (iOtherIndex = 15; iOtherIndex <= 15; iOtherIndex++)
                    {
                        if (iOtherIndex != e.RowIndex)
                        {
                            dataGridView1.Rows[iOtherIndex].Cells[e.ColumnIndex].ReadOnly = false;
                        }
                    }
                }
                score -= mBeforValue;
                mSubScoreArray[4, e.ColumnIndex - 3] += score;
                if (mSubScoreArray[4, e.ColumnIndex - 3] > 25)
                {
                    mSubScoreArray[4, e.ColumnIndex - 3] = 25;
                }
            }

            // Example: in sample column 3, ticking row 8 adds 30 to mSubScoreArray[1,0], so the
            // total is 100 - 30 = 70. A ticked severe item drives the total below zero, and it is
            // then clamped to 0.
            decimal tmpScore = 100;
            for (int i = 0; i < 5; ++i)
            {
                tmpScore -= mSubScoreArray[i, e.ColumnIndex - 3];
            }
            if (tmpScore < 0)
            {
                tmpScore = 0;
            }

            dataGridView1.Rows[16].Cells[e.ColumnIndex].Value = tmpScore.ToString();

            // The average uses only the first cCount samples, with untouched ones still at 100.
            // For example, totals 70, 100 and 100 with cCount 3 give 270 / 3 = 90. With cCount 0
            // the range check above returns before this division is reached.
            mSampleScore[e.ColumnIndex - 3] = tmpScore;
            decimal All = 0;
            for (iOtherIndex = 0; iOtherIndex < cCount; ++iOtherIndex)
            {
                All += mSampleScore[iOtherIndex];
            }
            All = All / cCount;
            dataGridView1.Rows[16].Cells[13].Value = All.ToString();
            return;
        }

        /// <summary>
        /// Writes the sheet to the database as one main record, then one sample row and one detail
        /// row per sample, all in one transaction, so any failure rolls back every insert.
        /// </summary>
        private void buttonSubmitData_Click(object sender, EventArgs e)
        {
            // An empty average cell means no box has been toggled since the grid was built, so
            // there is nothing to store.
            if (dataGridView1.Rows[16].Cells[13].Value == null || string.IsNullOrEmpty(dataGridView1.Rows[16].Cells[13].Value.ToString()))
            {
                MessageBox.Show("数据提交失败：没有可以提交的数据", "错误提示");
                return;
            }

            using (MySqlConnection mConn = new MySqlConnection(ConnectionString.connectionString))
            {
                mConn.Open();

                using (MySqlTransaction mTransaction = mConn.BeginTransaction())
                {
                    try
                    {
                        NDBRecord_ManualCheckMain cMainModel = new NDBRecord_ManualCheckMain();

                        // The key that links main and sample rows is the employee ID, "_", the
                        // year and the month padded to two digits; for example, month "7" ends the
                        // key with "07". A non-numeric month throws here and goes through the
                        // rollback path.
                        string strCode = labelEMID.Text + "_" + cYear + string.Format("{0:00}",Convert.ToInt32(cMonth));

                        cMainModel.WorkID = labelEMID.Text;
                        cMainModel.WorkName = labelEMName.Text;
                        cMainModel.cYear = cYear;
                        cMainModel.cMonth = cMonth;
                        cMainModel.cCode = strCode;
                        cMainModel.cCount = this.cCount;
                        
                        cMainModel.cStartTime = cStartTime;
                        cMainModel.cEndTime = cEndTime;

                        cMainModel.cCheckman = ConfigManager.WorkID;

                        cMainModel.cScore = dataGridView1.Rows[16].Cells[13].Value.ToString();
                        // The ID returned for the main row is converted to an integer below and
                        // stored in every detail row as its link to the main record.
                        string RecordID = ManualCheckBLL.InsertMain(cMainModel, mTransaction);                      // 插入主数据

                        // One sample model and one detail model are reused for every sample; each
                        // loop pass overwrites all their fields before inserting.
                        NDBRecord_ManualCheckSample cSampleModel = new NDBRecord_ManualCheckSample();
                        NDBRecord_ManualCheckDetail cDetailModel = new NDBRecord_ManualCheckDetail();

                        for (int i = 0; i < cCount; ++i)
                        {
                            // List item i is the record scored in grid column 3+i, so the list
                            // must hold at least cCount items.
                            NDBRecord_HARFSObjectAssessment sRecord = (NDBRecord_HARFSObjectAssessment)listViewSelectItem.Items[i].Tag;

                            cSampleModel.cCode = strCode;
                            cSampleModel.cIndex = i;
                            cSampleModel.SmileOnlyKey = sRecord.OnlyKey;
                            cSampleModel.RecordPath = sRecord.RecordPath;
                            cSampleModel.RecordTime = sRecord.RecordTime;
                            cSampleModel.TotalScore = sRecord.TotalScore.ToString();
                            cSampleModel.ServerIP = sRecord.ServerIP;
                            ManualCheckBLL.InsertSample(cSampleModel, mTransaction);                     // 插入从数据[样本数据]

                            //插入细节
                            cDetailModel.cCheckman = ConfigManager.WorkID;
                            cDetailModel.cMainKey = Convert.ToInt32(RecordID);
                            cDetailModel.cSampleIndex = i;
                            cDetailModel.cNumber = "0";
                            int j = 0;
                            bool state = false;
                            // cSubScore[j] records whether item row j+2 is ticked, as "1" or "0",
                            // covering all 14 checklist rows 2 to 15.
                            for (j = 0; j < 14; ++j)
                            {
                                state = Convert.ToBoolean(dataGridView1.Rows[j + 2].Cells[3 + i].Value);
                                if (state)
                                {
                                    cDetailModel.cSubScore[j] = "1";
                                }
                                else
                                {
                                    cDetailModel.cSubScore[j] = "0";
                                }
                            }
                            // A sample whose column was never edited has no total in row 16 and is
                            // stored with full marks.
                            if (dataGridView1.Rows[16].Cells[3 + i].Value == null)
                            {
                                cDetailModel.cSubScoreTotal = "100";
                            }
                            else
                            {
                                cDetailModel.cSubScoreTotal = dataGridView1.Rows[16].Cells[3 + i].Value.ToString();
                            }
                            ManualCheckBLL.InsertDetail(cDetailModel, mTransaction);                         // 插入从数据[评分数据]
                        }


                        // Commit happens only after every sample and detail insert succeeds; the
                        // dialog result then signals success to the caller.
                        mTransaction.Commit();                                              // 提交事务
                        MessageBox.Show("数据提交成功", "操作提示");

                        this.DialogResult = DialogResult.OK;
                    }
                    catch (Exception err)
                    {
                        // Any exception from the inserts or the conversions undoes every row
                        // written so far, and the error text is shown to the user.
                        mTransaction.Rollback();                                           // 回滚
                        MessageBox.Show("数据提交错误，请检查数据库连接选项并重试" + err.Message, "操作提示");
                    }
                    finally
                    {
                        mConn.Close();
                        mTransaction.Dispose();
                        mConn.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Exports the grid as it looks on screen. A signature name and the matching password are
        /// required first; then every cell, including headers and check boxes, is written as text
        /// to an .xlsx file the user chooses.
        /// </summary>
        private void btEmport_Click(object sender, EventArgs e)
        {
            try
            {
                //验证签名
                if (string.IsNullOrEmpty(textBox1.Text))
                {
                    MessageBox.Show("数据提交失败：请输入稽查员签名", "错误提示");
                    this.textBox1.Focus();
                    return;
                }
                // The password is compared with a fixed string in the code.
                if (string.IsNullOrEmpty(textBox2.Text) || textBox2.Text!="<SIGN_PASSWORD>")
                {
                    MessageBox.Show("数据提交失败：签名密码错误", "错误提示");
                    this.textBox2.Focus();
                    return;
                }

                SaveFileDialog dialog = new SaveFileDialog();
                dialog.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory;
                dialog.Filter = "Excel文件(*.xlsx)|*.xlsx";
                dialog.FileName = autoExcelName();
                if (DialogResult.OK == dialog.ShowDialog())
                {
                    //等待
                    this.Cursor = Cursors.WaitCursor;

                    string _strFilePath = dialog.FileName;

                    //windows控件dataGridView里的数据导出excel  
                    using (DataTable dt = new DataTable())
                    {
                        // One text column per grid column, so the table's shape matches the grid's
                        // 14 columns.
                        for (int k = 0; k < dataGridView1.Columns.Count; k++)
                        {
                            DataColumn dc = new DataColumn("");
                            dt.Columns.Add(dc);
 
                        }
                        for (int k = 0; k < dataGridView1.Rows.Count; k++)
                        {
                            DataRow dr = dt.NewRow();
                            for (int i = 0; i < dataGridView1.Columns.Count; i++)
                            {
                                // Convert.ToString turns a null cell into an empty string, and a
                                // check box value into its Boolean text.
                                dr[i] = Convert.ToString(dataGridView1.Rows[k].Cells[i].Value);
                            }
                            dt.Rows.Add(dr);
                        }

                        //输出Excel
                        if(0==ExcelHelper.ExportToExcel(_strFilePath,autoExcelName(),autoExcelName(),dt))
                        {
                            MessageBox.Show("导出成功!", "操作提示");
                        }
                        else
                        {
                            MessageBox.Show(string.Format("导出失败[提示:{0}]",ExcelHelper.GetLastError()), "操作提示");
                        }

                        //等待
                        this.Cursor = Cursors.Default;
                    }
                }
            }
            catch (Exception ex)
            {
                // The wait cursor is reset here too, so an exception thrown partway through the
                // export does not leave it showing.
                this.Cursor = Cursors.Default;
                MessageBox.Show("导出失败!" + ex.Message, "异常提示");
            }
        }

        /// <summary>
        /// Attaching this handler stops the grid from showing its default error dialog for cell
        /// value errors; the event is otherwise ignored.
        /// </summary>
        private void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }
    }
}
