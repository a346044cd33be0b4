/*
 * Shows a per-employee assessment grid of ten deduction items, a system smile score and a total,
 * each scored across up to ten sampled recordings. It lets the user play each sample's recording
 * and saves the scores to an MSSQL or MySQL database, chosen by ConfigManager.DBSqlType. SetEMInfo
 * must be called before the form loads, because Load, SetRecordItem and HasChecked build the
 * examinee code from the labels and year/month fields it sets. On load, HasChecked looks for a
 * stored main record that has detail rows. When one is found, ReadSelfCheckRecord fills the grid
 * and the form switches from first submission (button1, which inserts details and may notify
 * checkers) to either a read-only view for the examinee or a checker confirmation (button2, which
 * updates details after a login check). Every edit in a sample column is clamped and re-totalled
 * in dataGridView1_CellValidated, and the resulting grand total cell gates both submit paths.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using BIMS_MediaControls;
using BIMS_DBA;
using BIMS_DBA.BLL;
using BIMS_DBA.DAL;
using BIMS_DBA.Model;
using BIMS_RuntimeObject;
using BIMS_GlobalHelper.GHelper_Excel;

namespace BraraVia.ApplicationForms
{
    public class HARFSRecordManualCheckForm_MELNORIO : Form
    {
        /// <summary>
        /// Upper bound for each deduction cell in rows 0–9. CellValidated clamps larger entries
        /// down to it, and initValue shows it as the item maximum in column 2.
        /// </summary>
        const float CF_MAX_VALUE = 0.5f;
        /// <summary>
        /// Set by SetEMInfo. The work ID, an underscore, then year and month joined with no
        /// separator form the examinee code used by every query and save in this form.
        /// </summary>
        private string strYear, strMonth;
        /// <summary>
        /// Number of sample columns to save. button1 and button2 loop n from 0 up to it over grid
        /// columns 3+n, and CellMouseClick only maps columns below iCount+3 to list items.
        /// </summary>
        public int iCount;
        /// <summary>
        /// The period is copied into the main record as cStartTime and cEndTime when button1
        /// submits.
        /// </summary>
        public DateTime StartTime;
        public DateTime EndTime;
        /// <summary>
        /// Decides which record type the list item Tags are cast to when a recording is played.
        /// SetRecordItem sets it to true before filling the list.
        /// </summary>
        private bool ifsampleexist;
        /// <summary>
        /// Main key that HasChecked found to have detail rows. ReadSelfCheckRecord loads details
        /// under it, so it is only meaningful after HasChecked has returned true.
        /// </summary>
        private int iCheckedKey;
        /// <summary>
        /// Checkers to notify after a self-assessment. It is filled by SetEMInfo and read by
        /// UploadCheckNote, which treats null or empty as nothing to send.
        /// </summary>
        public List<NDBRecord_Model> list_checkers;

        /// <summary>
        /// Connection and transaction are kept as fields shared by SetEMInfo, HasChecked,
        /// button1_Click and button2_Click. Each of these opens a fresh pair and disposes it in its
        /// own finally block, so a pair never outlives one call.
        /// </summary>
        DbConnection conn = null;
        DbTransaction trans = null;

        /// <summary>
        /// 设置被考核员工信息
        /// </summary>
        /// <param name="_name"></param>
        /// <param name="_id"></param>
        /// <param name="_year"></param>
        /// <param name="_month"></param>
        /// <param name="_count"></param>
        public void SetEMInfo(string _name, string _id, string _year, string _month, int _count, DateTime _startTime, DateTime _endTime,List<NDBRecord_Model> _list)
        {
            // These labels and the year/month fields feed the examinee code built later in Load,
            // SetRecordItem and HasChecked, so this call must come before the form is shown.
            labelEMName.Text = _name;
            labelEMID.Text = _id;
            strYear = _year;
            strMonth = _month;
            iCount = _count;
            StartTime = _startTime;
            EndTime = _endTime;
            // Same code format as the one built in HasChecked, button1_Click and button2_Click, so
            // all of them address the same main records.
            string strExamineeID = string.Format("{0}_{1}{2}", _id, _year, _month);
            // A caller that already holds the checker list passes it in. Only a null list triggers
            // the database lookup.
            if(_list == null)
            {
                try
                {
                    // DBSqlType 0 opens an MSSQL connection and 1 a MySQL one. A transaction is
                    // begun on it and handed to the BLL call.
                    switch (ConfigManager.DBSqlType)
                    {
                        case 0:
                                //连接MSSQL数据库
                            this.conn = new SqlConnection(BIMS_DBA.DAL.ConnectionString.connectionString);
                            this.conn.Open();
                            this.trans = conn.BeginTransaction();
                            break;
                        case 1:
                                //连接MYSQL数据库
                            this.conn = new MySqlConnection(BIMS_DBA.DAL.ConnectionString.connectionString);
                            this.conn.Open();
                            this.trans = conn.BeginTransaction();
                            break;
                    }
                    list_checkers = ManualCheckBLL.SelectCheckersInMain(strExamineeID, trans);
                }
                catch (Exception ex)
                {
                    // On failure the message is shown and list_checkers keeps whatever it held
                    // before, so a later UploadCheckNote may find it null and send no notes.
                    MessageBox.Show(ex.Message);
                    return;
                }
                finally
                {
                    // The transaction is disposed without a Commit call. This finally block also
                    // runs after the early return in catch.
                    if (trans != null)
                    {
                        trans.Dispose();
                    }
                    conn.Dispose();
                }
            }
            else
            {
                list_checkers = _list;
            }
        }

        /// <summary>
        /// Column-0 regions painted as one cell, each given as (start column, start row, end
        /// column, end row). They cover rows 1–2, 3–5 and 6–7, the groups whose later rows
        /// drawDataGrid leaves blank in column 0.
        /// </summary>
        MergeCellsParam[] mMergeCells = new MergeCellsParam[]
        { 
            new MergeCellsParam(0, 1, 0, 2),
            new MergeCellsParam(0, 3, 0, 5),
            new MergeCellsParam(0, 6, 0, 7)
        };

        /// <summary>
        /// 当前高亮的抽取记录项
        /// </summary>
        ListViewItem mSelectItme = null;

        /// <summary>
        /// 初始化单元
        /// </summary>
        public HARFSRecordManualCheckForm_MELNORIO()
        {
            InitializeComponent();
            //Mono 在提交编辑值之前引发 CellValidated：提交后（结束编辑时）再计算一次
            this.dataGridView1.CellEndEdit += new DataGridViewCellEventHandler(this.dataGridView1_CellValidated);

            // Rows are added here in the constructor, so they already exist when Load runs
            // initValue and ReadSelfCheckRecord, which index rows 0–11 directly.
            drawDataGrid();

            mMediaPlayer.InitializePlayer();
        }

        private void HARFSRecordManualCheckForm_MELNORIO_Load(object sender, EventArgs e)
        {
            // Shows the moment the form loads as the assessment date.
            labelDateTime.Text = DateTime.Now.ToString();
            // Maximums are written first and the sample list is filled next. Only then does
            // HasChecked decide whether stored scores overwrite the sample columns.
            this.initValue();
            SetRecordItem();
            // When a stored main record already has detail rows, the saved scores are shown and
            // the form leaves first-submission mode.
            if(this.HasChecked())
            {
                ReadSelfCheckRecord();
                label8.Visible = true;
                label9.Visible = true;
                textBox1.Visible = true;

                // The examinee viewing their own checked record gets a read-only grid and a
                // disabled signature box. Any other user is treated as a checker and gets the
                // confirm button and the password box.
                if(ConfigManager.WorkID == labelEMID.Text)
                {
                    dataGridView1.ReadOnly = true;
                    textBox1.Enabled = false;
                    textBox2.Visible = false;
                }
                else
                {
                    button2.Visible = true;
                    textBox2.Visible = true;
                }
                // button1 inserts new detail rows, so it is disabled once details exist. That
                // leaves button2 as the only submit path, and only for a checker.
                button1.Enabled = false;
            } 
        }

        private void initValue()
        {
            // Column 2 holds each row's maximum: 0.5 for the ten deduction rows, 5 for the system
            // smile score, and 10 for the total row (10 × 0.5 + 5).
            for (int j = 0; j < 10; j++)
            {
                dataGridView1.Rows[j].Cells[2].Value = CF_MAX_VALUE;
            }
            dataGridView1.Rows[10].Cells[2].Value = 5;
            dataGridView1.Rows[11].Cells[2].Value = 10;
        }

        private void drawDataGrid()
        {
           // Adds the twelve fixed rows: 0–9 are deduction items, 10 is the system smile score and
           // 11 is the total. Column 0 names a group only on the group's first row; mMergeCells
           // paints the blank rows below it as part of the same cell.
           int i= dataGridView1.Rows.Add();
            dataGridView1.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomCenter;
            dataGridView1.Rows[i].Cells[0].Value = "接车准备";
            dataGridView1.Rows[i].Cells[1].Value = "全程未保持标准坐姿（立腰挺胸收腹）";
            i=dataGridView1.Rows.Add();
            dataGridView1.Rows[i].Cells[0].Value = "扬手相迎";
            dataGridView1.Rows[i].Cells[1].Value = "未扬手迎车";
            i=dataGridView1.Rows.Add();
            dataGridView1.Rows[i].Cells[1].Value = "迎车手势不规范（与上臂形成120°，手指并拢，手心向车）";
            i=dataGridView1.Rows.Add();
            dataGridView1.Rows[i].Cells[0].Value = "接卡操作";
            dataGridView1.Rows[i].Cells[1].Value = "未目视司机";
            i=dataGridView1.Rows.Add();
            dataGridView1.Rows[i].Cells[1].Value = "未转体或转体不到位";
            i=dataGridView1.Rows.Add();
            dataGridView1.Rows[i].Cells[1].Value = "接卡手势不规范（右手平放、左手接卡）";
            i=dataGridView1.Rows.Add();
            dataGridView1.Rows[i].Cells[0].Value = "唱收唱付";
            dataGridView1.Rows[i].Cells[1].Value = "未使用普通话";
            i=dataGridView1.Rows.Add();
            dataGridView1.Rows[i].Cells[1].Value = "唱收唱付为面朝司机";
            i=dataGridView1.Rows.Add();
            dataGridView1.Rows[i].Cells[0].Value = "挥手相送";
            dataGridView1.Rows[i].Cells[1].Value = "递卡、票和找零时，手势不规范";
            i=dataGridView1.Rows.Add();
            dataGridView1.Rows[i].Cells[0].Value = "服务态度";
            dataGridView1.Rows[i].Cells[1].Value = "语言、服务不规范（司机咨询时，使用文明用语，并及时解答）";
            i=dataGridView1.Rows.Add();
            dataGridView1.Rows[i].Cells[0].Value = "系统微笑评分";
            dataGridView1.Rows[i].Cells[1].Value = "全程微笑，态度友善，富有亲和力";
            i=dataGridView1.Rows.Add();
            dataGridView1.Rows[i].Cells[1].Value = "合计（满分100）";
            // The total row is filled only by CellValidated and ReadSelfCheckRecord, so the user
            // cannot edit it.
            dataGridView1.Rows[11].ReadOnly = true;
        }

        private void dataGridView1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Only cells inside a merge region are custom-painted. The break after a match stops
            // the search, so each cell is handled by at most one region.
            for (int j = 0; j < mMergeCells.Length; j++)
            {
                MergeCellsParam mergeCell = mMergeCells[j];
                if (e.ColumnIndex >= mergeCell.iStartCellColumn && e.ColumnIndex <= mergeCell.iEndCellColumn &&
                    e.RowIndex >= mergeCell.iStartCellRow && e.RowIndex <= mergeCell.iEndCellRow)
                {
                    // Picks the row that draws the region's text: the middle row when the span is
                    // even, otherwise the lower of the two middle rows. For rows 1–2 the span 1 is
                    // odd, so 3/2+1 = 2; for rows 3–5 the span 2 is even, so 8/2 = 4.
                    int textRow = ((mergeCell.iEndCellRow - mergeCell.iStartCellRow) % 2 == 0) ?
                        (mergeCell.iStartCellRow + mergeCell.iEndCellRow) / 2 : (mergeCell.iStartCellRow + mergeCell.iEndCellRow) / 2 + 1;

                    using (Brush borderColor = new SolidBrush(this.dataGridView1.GridColor))
                    using (Brush cellColor = new SolidBrush(e.CellStyle.BackColor))
                    using (Pen borderLine = new Pen(borderColor))
                    {
                        // Fills the cell with its back colour, then draws grid-colour lines only
                        // on the region's outer edges. This hides the borders between merged rows.
                        e.Graphics.FillRectangle(cellColor, e.CellBounds);
                        if (e.ColumnIndex == mergeCell.iStartCellColumn)
                        {
                            e.Graphics.DrawLine(borderLine,
                                          e.CellBounds.Left + 1, e.CellBounds.Top + 1,
                                          e.CellBounds.Left + 1, e.CellBounds.Bottom - 1);
                        }

                        if (e.ColumnIndex == mergeCell.iEndCellColumn)
                        {
                            e.Graphics.DrawLine(borderLine,
                                          e.CellBounds.Right - 1, e.CellBounds.Top + 1,
                                          e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                        }

                        if (e.RowIndex == mergeCell.iStartCellRow)
                        {
                            e.Graphics.DrawLine(borderLine,
                                          e.CellBounds.Left + 1, e.CellBounds.Top + 1,
                                          e.CellBounds.Right - 1, e.CellBounds.Top + 1);
                        }

                        if (e.RowIndex == mergeCell.iEndCellRow)
                        {
                            e.Graphics.DrawLine(borderLine,
                                          e.CellBounds.Left + 1, e.CellBounds.Bottom - 1,
                                          e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                        }

                        // The region's text is taken from the first painted cell in it that has a
                        // value, and is then kept. Only the start row holds text in these regions,
                        // so no text is drawn until that row has been painted once.
                        if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                        {
                            if (mergeCell.strText == null)
                            {
                                mergeCell.strText = string.Format("{0}", e.Value.ToString());
                            }
                        }

                        // Text appears only in textRow, at an x of a quarter of Left+Right and 2
                        // pixels above the cell top, so it sits over the boundary with the row
                        // above.
                        if (e.RowIndex == textRow && !string.IsNullOrEmpty(mergeCell.strText))
                        {
                            e.Graphics.DrawString(mergeCell.strText, e.CellStyle.Font, Brushes.Black,
                                (e.CellBounds.Left + e.CellBounds.Right) / 4,
                                e.CellBounds.Top - 2);
                        }

                        // Handled suppresses the grid's default painting, which would otherwise
                        // redraw each cell's own border and value over the merged look.
                        e.Handled = true;
                    }
                    break;
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The grand total in row 11, column 13 is filled only by CellValidated or
            // ReadSelfCheckRecord. A grid that was never edited therefore cannot be submitted.
            if (null == dataGridView1.Rows[11].Cells[13].Value)
            {
                MessageBox.Show("数据提交失败：没有可以提交的数据", "错误提示");
                return;
            }
            // Reset so that if opening the connection fails, catch and finally see null instead of
            // a transaction left over from an earlier call.
            this.trans = null;
            try
            {
            switch (ConfigManager.DBSqlType)
            {
                case 0:
                    //连接MSSQL数据库
                    this.conn = new SqlConnection(BIMS_DBA.DAL.ConnectionString.connectionString);
                    this.conn.Open();
                    this.trans = conn.BeginTransaction();
                    break;
                case 1:

                    //连接MYSQL数据库
                    this.conn = new MySqlConnection(BIMS_DBA.DAL.ConnectionString.connectionString);
                    this.conn.Open();
                    this.trans = conn.BeginTransaction();
                    break;
            }
                #region 初始化参数
                NDBRecord_ManualCheckMain m_main = new NDBRecord_ManualCheckMain();
                NDBRecord_ManualCheckDetail m_detail = new NDBRecord_ManualCheckDetail();

                string strExamineeID = labelEMID.Text + "_" + strYear + strMonth;
                #endregion

                #region 更新数据库
                m_main.WorkID = labelEMID.Text;
                m_main.WorkName = labelEMName.Text;
                m_main.cYear = strYear;
                m_main.cMonth = strMonth;
                m_main.cCount = iCount;
                m_main.cStartTime = this.StartTime;
                m_main.cEndTime = this.EndTime;
                m_main.cCheckman = ConfigManager.WorkID;
                m_main.cCode = strExamineeID;
                // The stored score is the grand total as text. For example, two samples totalling
                // 9.5 and 10 store "19.5".
                m_main.cScore = dataGridView1.Rows[11].Cells[13].Value.ToString();

                // UpdateMain returns main keys as strings. One detail row per sample is inserted
                // under each key, all inside this transaction.
                List<string> list_keys = ManualCheckBLL.UpdateMain(m_main, trans);
                foreach (string key in list_keys)
                {
                    for (int n = 0; n < m_main.cCount; n++)
                    {
                        // m_detail is one object reused for every insert. Each field is reassigned
                        // for the current sample before InsertDetail is called.
                        m_detail.cCheckman = ConfigManager.WorkID;
                        m_detail.cMainKey = Convert.ToInt32(key);
                        m_detail.cSampleIndex = n;
                        m_detail.cNumber = "0";
                        // Rows 0–10 of sample column 3+n map to cSubScore[0..10]. Null or empty
                        // cells are stored as "0".
                        for (int j = 0; j < 11; j++)
                        {
                            if (dataGridView1.Rows[j].Cells[3 + n].Value == null)
                            {
                                m_detail.cSubScore[j] = "0";
                            }
                            else if (dataGridView1.Rows[j].Cells[3 + n].Value.ToString() == String.Empty)
                            {
                                m_detail.cSubScore[j] = "0";
                            }
                            else
                            {
                                m_detail.cSubScore[j] = dataGridView1.Rows[j].Cells[3 + n].Value.ToString();
                            }
                        }
                        // Row 11 holds the sample total computed by CellValidated. A column never
                        // totalled is stored as "0".
                        if (dataGridView1.Rows[11].Cells[3 + n].Value == null)
                        {
                            m_detail.cSubScoreTotal = "0";
                        }
                        else
                        {
                            m_detail.cSubScoreTotal = dataGridView1.Rows[11].Cells[3 + n].Value.ToString();
                        }
                        ManualCheckBLL.InsertDetail(m_detail, trans);
                    }
                    
                }
                #endregion
                // Commit runs only after every insert succeeds. Any throw before it goes to catch,
                // which rolls back the main update and all details.
                trans.Commit();

                // When the user is the examinee, checkers are notified after the commit. If
                // notifying fails, the scores stay saved but the dialog stays open, because
                // DialogResult is only set on success.
                if (ConfigManager.WorkID == labelEMID.Text)
                {
                    if (UploadCheckNote())
                    {
                        MessageBox.Show("数据提交成功！", "操作提示");
                        this.DialogResult = DialogResult.OK;
                    }

                }
                else
                {
                    MessageBox.Show("数据提交成功", "操作提示");
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                if (trans != null)
                {
                    // Rollback is attempted only when a transaction was begun. The finally block
                    // disposes it and the connection afterwards.
                    trans.Rollback();
                }
                MessageBox.Show("数据提交错误，请检查数据库连接选项并重试" + ex.Message, "操作提示");
            }
            finally
            {
                if (trans != null)
                {
                    trans.Dispose();
                }
                conn.Dispose();
            }
        }

        /// <summary>
        /// 编辑前的单元格值
        /// </summary>
        object oBefore;
        /// <summary>
        /// Records the cell's value before the edit, so CellValidated can restore it when the typed
        /// text does not parse as a float. The filter admits sample columns 3–12 of rows 0–11, the
        /// same range CellValidated uses.
        /// </summary>
        private void dataGridView1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (e.RowIndex > 11 || e.ColumnIndex <= 2 || e.ColumnIndex >= 13)
            {
                return;
            }
            oBefore = dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            float val;
            if (!float.TryParse(e.FormattedValue.ToString(), out val))
            {
            }
        }

        /// <summary>
        /// Clamps the edited sample cell, then recomputes that column's sample total, the row's sum
        /// and the grand total.
        /// </summary>
        private void dataGridView1_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > 11 || e.ColumnIndex <= 2 || e.ColumnIndex >= 13)
            {
                return;
            }

            float val;
            DataGridViewCell cell = dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex];
            // Parses the edited text rather than Value, since Value may not yet hold the committed
            // edit. Text that does not parse puts back the value saved in oBefore.
            if (!float.TryParse(cell.EditedFormattedValue.ToString(), out val))
            {
                cell.Value = oBefore;
                return;
            }
            if (e.ColumnIndex >= 3 && e.ColumnIndex <= 12)
            {
                float colHj = 0.0f;
                float lineHj = 0.0f;
                // Deduction rows cap at 0.5 and the smile-score row at 5; for example, typing 2 in
                // row 3 stores 0.5. Only values above the cap change, so negatives pass through.
                if (e.RowIndex < 10)
                {
                    if (dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null && val > CF_MAX_VALUE)
                    {
                        dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = CF_MAX_VALUE;
                    }
                }
                else
                {
                    if (dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null && val > 5)
                    {
                        dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 5f;
                    }
                }

                // colHj sums rows 0–9 of this column, and lineHj sums this row across sample
                // columns 3–12. Empty cells count as 0.
                for (int j = 0; j < 10; j++)
                {
                    if (dataGridView1.Rows[j].Cells[e.ColumnIndex].Value != null)
                    {
                        colHj += float.Parse((dataGridView1.Rows[j].Cells[e.ColumnIndex].Value).ToString());
                    }
                    if (dataGridView1.Rows[e.RowIndex].Cells[3 + j].Value != null)
                    {
                        lineHj += float.Parse((dataGridView1.Rows[e.RowIndex].Cells[3 + j].Value).ToString());
                    }
                }
                float fMinusBaseValue = dataGridView1.Rows[10].Cells[e.ColumnIndex].Value != null ? float.Parse((dataGridView1.Rows[10].Cells[e.ColumnIndex].Value).ToString()) : 0;
                // Sample total = smile score + 5 − deductions. For example, a smile score of 4.5
                // with deductions 0.5 + 0.5 gives 4.5 + 5 − 1 = 8.5; a column with no smile score
                // and no deductions gives 5.
                dataGridView1.Rows[11].Cells[e.ColumnIndex].Value = fMinusBaseValue + 5 - colHj;
                // The row sum goes into column 13 of the edited row, including row 10, where it
                // sums the smile scores.
                dataGridView1.Rows[e.RowIndex].Cells[13].Value = lineHj;

                float samplingCount = 0.0f;
                // The grand total in row 11, column 13 adds up all ten sample totals, counting
                // columns with no total as 0. This is the cell both submit buttons check before
                // saving.
                for (int j = 0; j < 10; j++)
                {
                    float hj = dataGridView1.Rows[11].Cells[3 + j].Value != null ? float.Parse(dataGridView1.Rows[11].Cells[3 + j].Value.ToString()) : 0;
                    samplingCount += hj;
                }
                dataGridView1.Rows[11].Cells[13].Value = samplingCount;
            }
        }

        /// <summary>
        /// 点击抽取微笑记录列表选项时选中左边DataGridView的相应单元
        /// </summary>
        private void listViewSelectItem_MouseClick(object sender, MouseEventArgs e)
        {
            // Clears the highlight left by CellMouseClick before acting on the clicked item.
            if (null != mSelectItme)
            {
                mSelectItme.BackColor = this.listViewSelectItem.BackColor;
            }

            ListViewItem item = this.listViewSelectItem.GetItemAt(e.X, e.Y);
            if (null == item)
            {
                return;
            }

            int i = item.Index;
            // List item i corresponds to grid column 3+i. Selecting its row-0 cell points the user
            // at that sample's scores.
            this.dataGridView1.Rows[0].Cells[3 + i].Selected = true;
        }

        /// <summary>
        /// 根据鼠标选中的单元格高亮对应的抽取记录
        /// </summary>
        private void dataGridView1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (null != this.mSelectItme)
            {
                this.mSelectItme.BackColor = this.listViewSelectItem.BackColor;
            }

            // Only columns 3 to iCount+2 map to list items, at index column−3. A click elsewhere
            // just clears the previous highlight.
            if (e.ColumnIndex >= 3 && e.ColumnIndex < iCount+3)
            {
                this.listViewSelectItem.Items[e.ColumnIndex - 3].BackColor = Color.CadetBlue;
                this.mSelectItme = this.listViewSelectItem.Items[e.ColumnIndex - 3];
            }
        }

        private void btEmport_Click(object sender, EventArgs e)
        {
            try
            {
                // Export requires a signature in textBox1 and a textBox2 value equal to a fixed
                // literal. Both boxes start hidden, and textBox2 is shown only on a checker's view
                // of an already checked record.
                if (string.IsNullOrEmpty(this.textBox1.Text))
                {
                    MessageBox.Show("数据提交失败：请输入稽查员签名", "错误提示");
                    this.textBox1.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(this.textBox2.Text)|| this.textBox2.Text!="<EXPORT_PASSWORD>")
                {
                    MessageBox.Show("数据提交失败：签名密码错误", "错误提示");
                    this.textBox2.Focus();
                    return;
                }
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory;
                sfd.Filter = "Excel文件(*.xlsx)|*.xlsx";
                sfd.FileName = autoExcelName();
                if (DialogResult.OK == sfd.ShowDialog())
                {
                    this.Cursor = Cursors.WaitCursor;
                    string excelPath = sfd.FileName;
                    // Copies the grid into a DataTable with one column per grid column Name. Every
                    // cell is stored as a string, with null becoming empty, and the group and
                    // description text is included.
                    using (DataTable dt = new DataTable())
                    {
                        for (int i = 0; i < this.dataGridView1.Columns.Count; i++)
                        {
                            DataColumn dc = new DataColumn(this.dataGridView1.Columns[i].Name.ToString());
                            dt.Columns.Add(dc);
                        }
                        for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
                        {
                            DataRow dr = dt.NewRow();
                            for (int j = 0; j < this.dataGridView1.Columns.Count; j++)
                            {
                                dr[j] = Convert.ToString(this.dataGridView1.Rows[i].Cells[j].Value);
                            }
                            dt.Rows.Add(dr);
                        }
                        // ExcelHelper signals success with 0, and the generated name is passed for
                        // both text arguments. On any other result its last error text is shown.
                        if (0 == ExcelHelper.ExportToExcel(excelPath, autoExcelName(), this.autoExcelName(), dt))
                        {
                            MessageBox.Show("导出成功!", "操作提示");
                        }
                        else
                        {
                            MessageBox.Show(string.Format("导出失败[提示:{0}]", ExcelHelper.GetLastError()), "操作提示");
                        }
                        this.Cursor = Cursors.Default;
                    }
                }
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("导出失败!" + ex.Message, "异常提示");
            }
        }
        private string autoExcelName()
        {
            // Produces "{year}年{month}月人工考核表_{name}_{id}" from the current fields. It is the
            // default file name in the save dialog and is also passed to the export.
            return string.Format("{0}年{1}月人工考核表_{2}_{3}", this.strYear, this.strMonth, this.labelEMName.Text, this.labelEMID.Text);
        }

        private void mARPlayControl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Hit-tests the sample list at the mouse point, and acts only on a left-button
            // double-click that lands on an item.
            ListViewItem item = this.listViewSelectItem.GetItemAt(e.X, e.Y);
            if (null == item) return;

            if (e.Button == MouseButtons.Left)
            {
                if(ifsampleexist)
                {
                    NDBRecord_ManualCheckSample m_recordItem = (NDBRecord_ManualCheckSample)item.Tag;
                    // A path equal to its own file name has no directory part, so it is rejected
                    // before playback.
                    if (string.Equals(Path.GetFileName(m_recordItem.RecordPath), m_recordItem.RecordPath))
                    {
                        MessageBox.Show("播放录像失败:不是有效的录像文件", "错误提示");
                        return;
                    }
                    // The player is set to state 0 before loading a new source and to 1
                    // afterwards. A file that exists locally plays directly; otherwise a
                    // semicolon-separated net.tcp address of server IP, fixed second field and
                    // path is handed to the player.
                    this.mMediaPlayer.SetPlayState(0);
                    if (File.Exists(m_recordItem.RecordPath))
                    {
                        this.mMediaPlayer.SetMediaURL_Local(m_recordItem.RecordPath);
                        this.mMediaPlayer.SetPlayState(1);
                    }
                    else
                    {
                        string strURL = string.Format("net.tcp;{0};{1};{2};", m_recordItem.ServerIP, "38889", m_recordItem.RecordPath);

                        this.mMediaPlayer.SetMediaURL_BIMSNet(strURL);
                        this.mMediaPlayer.SetPlayState(1);
                    }
                }
                else
                {
                    NDBRecord_HARFSObjectAssessment m_recordItem = (NDBRecord_HARFSObjectAssessment)item.Tag;
                    if (string.Equals(Path.GetFileName(m_recordItem.RecordPath), m_recordItem.RecordPath))
                    {
                        MessageBox.Show("播放录像失败:不是有效的录像文件", "错误提示");
                        return;
                    }
                    this.mMediaPlayer.SetPlayState(0);
                    if (File.Exists(m_recordItem.RecordPath))
                    {
                        this.mMediaPlayer.SetMediaURL_Local(m_recordItem.RecordPath);
                        this.mMediaPlayer.SetPlayState(1);
                    }
                    else
                    {
                        string strURL = string.Format("net.tcp;{0};{1};{2};", m_recordItem.ServerIP, "38889", m_recordItem.RecordPath);

                        this.mMediaPlayer.SetMediaURL_BIMSNet(strURL);
                        this.mMediaPlayer.SetPlayState(1);
                    }
                }
                
            }
        }
        /// <summary>
        /// 初始化抽取记录列表
        /// </summary>
        public void SetRecordItem()
        {

            #region 初始化稽查记录控件

            // Fills the sample list for the examinee code. BeginUpdate and EndUpdate batch the
            // additions into one redraw.
            this.listViewSelectItem.BeginUpdate();
            string strExamineeID = string.Format("{0}_{1}{2}", labelEMID.Text, this.strYear, this.strMonth);

            NDBQuery_ManualCheckSample m_query = new NDBQuery_ManualCheckSample();
            m_query.cCode = strExamineeID;

            List<NDBRecord_Model> list_Records = null;

            list_Records = ManualCheckBLL.SelectSample(m_query);

            ifsampleexist = true;

            int iSampleCount = 0;
            foreach (NDBRecord_Model item in list_Records)
            {

                iSampleCount++;

                NDBRecord_ManualCheckSample mSampleItem = (NDBRecord_ManualCheckSample)item;

                ListViewItem nItem = new ListViewItem();
                nItem.Tag = mSampleItem;

                // The item's own text stays empty under columnHeader1, whose width is 0. The three
                // subitems fill the sequence number (from 1), record time and smile-score columns.
                nItem.SubItems.Add(iSampleCount.ToString());
                nItem.SubItems.Add(mSampleItem.RecordTime.ToString());
                nItem.SubItems.Add(mSampleItem.TotalScore.ToString());
                this.listViewSelectItem.Items.Add(nItem);
            }
            this.listViewSelectItem.EndUpdate();
            // The count shown equals the number of rows SelectSample returned.
            this.labelSelectCount.Text = string.Format("抽取记录（共{0}条）", iSampleCount);

            #endregion
        }

        /// <summary>
        /// Fills the grid from the detail rows under iCheckedKey. It returns false, leaving the
        /// grid untouched, when there are none.
        /// </summary>
        private bool ReadSelfCheckRecord()
        {
            List<NDBRecord_Model> ls = new List<NDBRecord_Model>();
            NDBQuery_Model m_query = new NDBQuery_ManualCheckDetail { cMainKey = iCheckedKey };
            ls = ManualCheckBLL.SelectDetail(m_query);

            if (ls.Count == 0)
            {
                return false;
            }
            float hj = 0;
            foreach (NDBRecord_Model item in ls)
            {
                NDBRecord_ManualCheckDetail detail = (NDBRecord_ManualCheckDetail)item;
                for (int i = 0; i < 11; i++)
                {
                    // Each detail's cSubScore[0..10] fills rows 0–10, and its cSubScoreTotal fills
                    // row 11, in column 3+cSampleIndex.
                    dataGridView1.Rows[i].Cells[3 + detail.cSampleIndex].Value = detail.cSubScore[i];
                }
                dataGridView1.Rows[11].Cells[3 + detail.cSampleIndex].Value = detail.cSubScoreTotal;
            }
            // Row sums in column 13 are recomputed for all twelve rows from the loaded strings.
            // Row 11's sum becomes the grand total that lets button2 submit.
            for (int i = 0; i < 12; i++)
            {
                hj = 0;
                for (int j = 0; j < 10; j++)
                {
                    hj += dataGridView1.Rows[i].Cells[3 + j].Value != null ? float.Parse(dataGridView1.Rows[i].Cells[3 + j].Value.ToString()) : 0;
                }
                dataGridView1.Rows[i].Cells[13].Value = hj;
            }
            return true;
        }

        private bool UploadCheckNote()
        {
            try
            {
                // Returning true here lets button1 treat an empty checker list as a successful
                // notification.
                if (list_checkers == null || this.list_checkers.Count == 0)
                {
                    //没有需要通知的稽查员
                    return true;
                }
                foreach (NDBRecord_Model checker in list_checkers)
                {
                    #region 通知列表反馈
                    NDBRecord_NoteDetails iNoteItem = new NDBRecord_NoteDetails();

                    // Every checker entry is cast to the employee details type to read its WorkID.
                    NDBRecord_EmployeeDetails me = (NDBRecord_EmployeeDetails)checker;

                    iNoteItem.NoteClass = "1";
                    // NoteDetail starts with a key part, ID-year-month, then a '|' and a readable
                    // message naming the examinee and period.
                    StringBuilder sb = new StringBuilder();
                    sb.Append(labelEMID.Text);
                    sb.Append("-");
                    sb.Append(strYear);
                    sb.Append("-");
                    sb.Append(this.strMonth);
                    sb.Append("|");
                    sb.Append("员工已完成自我考评,点击查看。被考核人:");
                    sb.Append(labelEMName.Text);
                    sb.Append(",考核时间:");
                    sb.Append(strYear);
                    sb.Append("/");
                    sb.Append(this.strMonth);
                    iNoteItem.NoteDetail = sb.ToString();
                    iNoteItem.NoteWorkID = me.WorkID;
                    iNoteItem.NoteTime = DateTime.Now;
                    // Each note is written with class "1" and state "0", one note per checker.
                    iNoteItem.state = "0";
                    //上传数据库
                    PermissionBLL.InsertNote(iNoteItem, ConnectionString.connectionString);
                    #endregion
                }

            }
            catch (Exception ex)
            {
                // Any failure shows a message and traces the exception, and the false return keeps
                // button1 from closing the dialog.
                MessageBox.Show(string.Format("对不起,上传消息发生错误{0}", ex.Message), "错误提示");
                Trace.TraceError(ex.ToString());
                return false;
            }
            return true;
        }

        private bool HasChecked()
        {
            string strExamineeID = labelEMID.Text + "_" + strYear + strMonth;

            NDBQuery_ManualCheckMain query_m = new NDBQuery_ManualCheckMain();
            query_m.cCode = strExamineeID;
            this.trans = null;
            try
            {

                switch (ConfigManager.DBSqlType)
                {
                    case 0:
                        //连接MSSQL数据库
                        this.conn = new SqlConnection(BIMS_DBA.DAL.ConnectionString.connectionString);
                        this.conn.Open();
                        this.trans = conn.BeginTransaction();
                        break;
                    case 1:
                        //连接MYSQL数据库
                        this.conn = new MySqlConnection(BIMS_DBA.DAL.ConnectionString.connectionString);
                        this.conn.Open();
                        this.trans = conn.BeginTransaction();
                        break;
                }

                // Returns true at the first main key that has detail rows and remembers that key
                // in iCheckedKey. The finally block still disposes the transaction and connection
                // on this early return.
                List<int> list_key = ManualCheckBLL.SelectOnlyKeysInMain(strExamineeID, trans);
                foreach(int key in list_key)
                {
                    if(ManualCheckBLL.bExistInDetail(key, trans))
                    {
                        iCheckedKey = key;
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are only traced. A database failure therefore reads as not checked and
                // leaves the form in first-submission mode.
                if (trans != null)
                {
                    trans.Rollback();
                }
                Trace.TraceError(ex.ToString());
            }
            finally
            {
                if (trans != null)
                {
                    trans.Dispose();
                }
                conn.Dispose();
            }
            return false;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Confirmation by a checker needs a grand total, a non-empty signature, and a
            // CheckLogin result with at least one row for the typed work ID and password.
            if (null == dataGridView1.Rows[11].Cells[13].Value)
            {
                MessageBox.Show("数据提交失败：没有可以提交的数据", "错误提示");
                return;
            }
            if(string.Empty == this.textBox1.Text)
            {
                MessageBox.Show("稽查员请输入工号进行签名,签名后才方可提交", "操作提示");
                return;
            }

            if(PermissionBLL.CheckLogin(this.textBox1.Text, this.textBox2.Text).Rows.Count == 0)
            {
                MessageBox.Show("稽查员身份无法通过,无权限提交审核！", "错误提示");
                return;
            }

            #region 初始化参数
            string strExamineeID = labelEMID.Text + "_" + strYear + strMonth;
            int key;
            // Details are updated under the first main record with this examinee code. When none
            // is found, the key is -1.
            List<NDBRecord_Model> list_main = ManualCheckBLL.SelectMain(new NDBQuery_ManualCheckMain
            {
                cCode = strExamineeID
            });
            key = list_main.Count != 0 ? ((NDBRecord_ManualCheckMain)list_main[0]).OnlyKey : -1;
            this.trans = null;
            try
            {
            switch (ConfigManager.DBSqlType)
            {
                case 0:
                    //连接MSSQL数据库
                    this.conn = new SqlConnection(BIMS_DBA.DAL.ConnectionString.connectionString);
                    this.conn.Open();
                    this.trans = conn.BeginTransaction();
                    break;
                case 1:

                    //连接MYSQL数据库
                    this.conn = new MySqlConnection(BIMS_DBA.DAL.ConnectionString.connectionString);
                    this.conn.Open();
                    this.trans = conn.BeginTransaction();
                    break;
            }
            NDBRecord_ManualCheckDetail m_detail = new NDBRecord_ManualCheckDetail();

            #endregion

                #region 更新数据库

                for (int n = 0; n < this.iCount; n++)
                {
                    m_detail.cCheckman = ConfigManager.WorkID;
                    m_detail.cMainKey = key;
                    m_detail.cSampleIndex = n;
                    // cCheckman is assigned twice, and this second assignment wins, so the stored
                    // checker is the typed signature rather than ConfigManager.WorkID.
                    m_detail.cCheckman=this.textBox1.Text;
                    for (int j = 0; j < 11; j++)
                    {
                        if (dataGridView1.Rows[j].Cells[3 + n].Value == null)
                        {
                            m_detail.cSubScore[j] = "0";
                        }
                        else if (dataGridView1.Rows[j].Cells[3 + n].Value.ToString() == String.Empty)
                        {
                            m_detail.cSubScore[j] = "0";
                        }
                        else
                        {
                            m_detail.cSubScore[j] = dataGridView1.Rows[j].Cells[3 + n].Value.ToString();
                        }
                    }
                    if (dataGridView1.Rows[11].Cells[3 + n].Value == null)
                    {
                        m_detail.cSubScoreTotal = "0";
                    }
                    else
                    {
                        m_detail.cSubScoreTotal = dataGridView1.Rows[11].Cells[3 + n].Value.ToString();
                    }
                    // One UpdateDetail call per sample, all in one transaction that is committed
                    // only after every sample succeeds.
                    ManualCheckBLL.UpdateDetail(m_detail, trans);
                }

                #endregion
                trans.Commit();
                MessageBox.Show("数据提交成功", "操作提示");
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                if (trans != null)
                {
                    trans.Rollback();
                }
                MessageBox.Show("数据提交错误，请检查数据库连接选项并重试" + ex.Message, "操作提示");
            }
            finally
            {
                if (trans != null)
                {
                    trans.Dispose();
                }
                conn.Dispose();
            }
        }

        /// <summary>
        /// Plays the double-clicked sample's recording. Only left-button double-clicks that land on
        /// an item do anything.
        /// </summary>
        private void listViewSelectItem_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ListViewItem item = this.listViewSelectItem.GetItemAt(e.X, e.Y);
            if (null == item) return;

            if (e.Button == MouseButtons.Left)
            {
                if (ifsampleexist)
                {
                    // SetRecordItem always sets ifsampleexist, so Tags are read as sample records
                    // in this branch.
                    NDBRecord_ManualCheckSample m_recordItem = (NDBRecord_ManualCheckSample)item.Tag;
                    if (string.Equals(Path.GetFileName(m_recordItem.RecordPath), m_recordItem.RecordPath))
                    {
                        MessageBox.Show("播放录像失败:不是有效的录像文件", "错误提示");
                        return;
                    }
                    this.mMediaPlayer.SetPlayState(0);
                    if (File.Exists(m_recordItem.RecordPath))
                    {
                        this.mMediaPlayer.SetMediaURL_Local(m_recordItem.RecordPath);
                        this.mMediaPlayer.SetPlayState(1);
                    }
                    else
                    {
                        string strURL = string.Format("net.tcp;{0};{1};{2};", m_recordItem.ServerIP, "38889", m_recordItem.RecordPath);

                        this.mMediaPlayer.SetMediaURL_BIMSNet(strURL);
                        this.mMediaPlayer.SetPlayState(1);
                    }
                }
                else
                {
                    // This branch casts Tags to the assessment record type and otherwise plays
                    // them the same way.
                    NDBRecord_HARFSObjectAssessment m_recordItem = (NDBRecord_HARFSObjectAssessment)item.Tag;
                    if (string.Equals(Path.GetFileName(m_recordItem.RecordPath), m_recordItem.RecordPath))
                    {
                        MessageBox.Show("播放录像失败:不是有效的录像文件", "错误提示");
                        return;
                    }
                    this.mMediaPlayer.SetPlayState(0);
                    if (File.Exists(m_recordItem.RecordPath))
                    {
                        this.mMediaPlayer.SetMediaURL_Local(m_recordItem.RecordPath);
                        this.mMediaPlayer.SetPlayState(1);
                    }
                    else
                    {
                        string strURL = string.Format("net.tcp;{0};{1};{2};", m_recordItem.ServerIP, "38889", m_recordItem.RecordPath);

                        this.mMediaPlayer.SetMediaURL_BIMSNet(strURL);
                        this.mMediaPlayer.SetPlayState(1);
                    }
                }

            }
        }

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a split container with the scoring grid on the left and the player
        /// and sample list on the right, with signature boxes and three buttons below. The grid's
        /// fourteen columns are, by index: 0 group, 1 item description, 2 maximum, 3–12 samples
        /// 1–10, and 13 row sum. Every index used in this form depends on this order. Sample and
        /// sum columns display with N1 formatting.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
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
            this.button2 = new Button();
            this.mMediaPlayer = new MediaCTL_Player();
            ((ISupportInitialize)(this.splitContainer1)).BeginInit();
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
            this.labelDateTime.Font = new Font("SimSun", 9F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(134)));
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
            this.labelEMID.Font = new Font("SimSun", 9F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(134)));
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
            this.labelEMName.Font = new Font("SimSun", 9F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(134)));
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
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridView1.BackgroundColor = SystemColors.GradientInactiveCaption;
            this.dataGridView1.BorderStyle = BorderStyle.Fixed3D;
            this.dataGridView1.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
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
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.BottomCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.Location = new Point(9, 96);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new Size(878, 594);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.TabStop = false;
            this.dataGridView1.CellMouseClick += new DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseClick);
            this.dataGridView1.CellPainting += new DataGridViewCellPaintingEventHandler(this.dataGridView1_CellPainting);
            this.dataGridView1.CellValidated += new DataGridViewCellEventHandler(this.dataGridView1_CellValidated);
            this.dataGridView1.CellValidating += new DataGridViewCellValidatingEventHandler(this.dataGridView1_CellValidating);
            // 
            // ColumnItemTotal
            // 
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.ColumnItemTotal.DefaultCellStyle = dataGridViewCellStyle4;
            this.ColumnItemTotal.HeaderText = "";
            this.ColumnItemTotal.Name = "ColumnItemTotal";
            this.ColumnItemTotal.ReadOnly = true;
            this.ColumnItemTotal.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // col_Des
            // 
            this.col_Des.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.col_Des.HeaderText = "考核项分解";
            this.col_Des.Name = "col_Des";
            this.col_Des.ReadOnly = true;
            this.col_Des.SortMode = DataGridViewColumnSortMode.NotSortable;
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
            dataGridViewCellStyle5.Format = "N1";
            dataGridViewCellStyle5.NullValue = null;
            this.col_1.DefaultCellStyle = dataGridViewCellStyle5;
            this.col_1.HeaderText = "1";
            this.col_1.Name = "col_1";
            this.col_1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.col_1.Width = 32;
            // 
            // col_2
            // 
            dataGridViewCellStyle6.Format = "N1";
            dataGridViewCellStyle6.NullValue = null;
            this.col_2.DefaultCellStyle = dataGridViewCellStyle6;
            this.col_2.HeaderText = "2";
            this.col_2.Name = "col_2";
            this.col_2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.col_2.Width = 32;
            // 
            // col_3
            // 
            dataGridViewCellStyle7.Format = "N1";
            dataGridViewCellStyle7.NullValue = null;
            this.col_3.DefaultCellStyle = dataGridViewCellStyle7;
            this.col_3.HeaderText = "3";
            this.col_3.Name = "col_3";
            this.col_3.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.col_3.Width = 32;
            // 
            // col_4
            // 
            dataGridViewCellStyle8.Format = "N1";
            dataGridViewCellStyle8.NullValue = null;
            this.col_4.DefaultCellStyle = dataGridViewCellStyle8;
            this.col_4.HeaderText = "4";
            this.col_4.Name = "col_4";
            this.col_4.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.col_4.Width = 32;
            // 
            // col_5
            // 
            dataGridViewCellStyle9.Format = "N1";
            dataGridViewCellStyle9.NullValue = null;
            this.col_5.DefaultCellStyle = dataGridViewCellStyle9;
            this.col_5.HeaderText = "5";
            this.col_5.Name = "col_5";
            this.col_5.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.col_5.Width = 32;
            // 
            // col_6
            // 
            dataGridViewCellStyle10.Format = "N1";
            dataGridViewCellStyle10.NullValue = null;
            this.col_6.DefaultCellStyle = dataGridViewCellStyle10;
            this.col_6.HeaderText = "6";
            this.col_6.Name = "col_6";
            this.col_6.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.col_6.Width = 32;
            // 
            // col_7
            // 
            dataGridViewCellStyle11.Format = "N1";
            dataGridViewCellStyle11.NullValue = null;
            this.col_7.DefaultCellStyle = dataGridViewCellStyle11;
            this.col_7.HeaderText = "7";
            this.col_7.Name = "col_7";
            this.col_7.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.col_7.Width = 32;
            // 
            // col_8
            // 
            dataGridViewCellStyle12.Format = "N1";
            dataGridViewCellStyle12.NullValue = null;
            this.col_8.DefaultCellStyle = dataGridViewCellStyle12;
            this.col_8.HeaderText = "8";
            this.col_8.Name = "col_8";
            this.col_8.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.col_8.Width = 32;
            // 
            // col_9
            // 
            dataGridViewCellStyle13.Format = "N1";
            dataGridViewCellStyle13.NullValue = null;
            this.col_9.DefaultCellStyle = dataGridViewCellStyle13;
            this.col_9.HeaderText = "9";
            this.col_9.Name = "col_9";
            this.col_9.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.col_9.Width = 32;
            // 
            // col_10
            // 
            dataGridViewCellStyle14.Format = "N1";
            dataGridViewCellStyle14.NullValue = null;
            this.col_10.DefaultCellStyle = dataGridViewCellStyle14;
            this.col_10.HeaderText = "10";
            this.col_10.Name = "col_10";
            this.col_10.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.col_10.Width = 32;
            // 
            // col_Sum
            // 
            dataGridViewCellStyle15.Format = "N1";
            dataGridViewCellStyle15.NullValue = null;
            this.col_Sum.DefaultCellStyle = dataGridViewCellStyle15;
            this.col_Sum.HeaderText = "合计";
            this.col_Sum.Name = "col_Sum";
            this.col_Sum.ReadOnly = true;
            this.col_Sum.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.col_Sum.Width = 46;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("SimSun", 14.25F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(134)));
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
            this.label8.Visible = false;
            // 
            // textBox1
            // 
            this.textBox1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.textBox1.Location = new Point(86, 720);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(100, 21);
            this.textBox1.TabIndex = 2;
            this.textBox1.Visible = false;
            // 
            // label9
            // 
            this.label9.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.label9.AutoSize = true;
            this.label9.Location = new Point(192, 724);
            this.label9.Name = "label9";
            this.label9.Size = new Size(65, 12);
            this.label9.TabIndex = 3;
            this.label9.Text = "签名密码：";
            this.label9.Visible = false;
            // 
            // textBox2
            // 
            this.textBox2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.textBox2.Location = new Point(263, 720);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new Size(100, 21);
            this.textBox2.TabIndex = 4;
            this.textBox2.UseSystemPasswordChar = true;
            this.textBox2.Visible = false;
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
            // button2
            // 
            this.button2.Location = new Point(655, 713);
            this.button2.Name = "button2";
            this.button2.Size = new Size(75, 23);
            this.button2.TabIndex = 7;
            this.button2.Text = "确认审核";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // mMediaPlayer
            // 
            this.mMediaPlayer.BackColor = Color.Black;
            this.mMediaPlayer.ForeColor = Color.White;
            this.mMediaPlayer.iMediaDataMissThresh = 50;
            this.mMediaPlayer.iRTMsgDisplayMSeconds = 2000;
            this.mMediaPlayer.Location = new Point(6, 18);
            this.mMediaPlayer.Name = "mMediaPlayer";
            this.mMediaPlayer.Size = new Size(352, 288);
            this.mMediaPlayer.strBGText = "BIMS-媒体播放器";
            this.mMediaPlayer.strMissVideoText = "视频信号中断";
            this.mMediaPlayer.strSubInfo = "";
            this.mMediaPlayer.TabIndex = 4;
            this.mMediaPlayer.Text = "mediaCTL_Player1";
            // 
            // HARFSRecordManualCheckForm_MELNORIO
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.GradientInactiveCaption;
            this.ClientSize = new Size(1273, 742);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.btEmport);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.splitContainer1);
            this.Name = "HARFSRecordManualCheckForm_MELNORIO";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "文明礼仪考评记录稽查窗口";
            this.Load += new EventHandler(this.HARFSRecordManualCheckForm_MELNORIO_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private SplitContainer splitContainer1;
        private Label labelSelectCount;
        private Label labelARPlay;
        private ListView listViewSelectItem;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnCount;
        private ColumnHeader columnRecordTime;
        private ColumnHeader columnSmileScore;
        /// <summary>
        /// Rows and columns are indexed directly throughout the form: twelve rows from drawDataGrid
        /// and fourteen columns from InitializeComponent.
        /// </summary>
        private DataGridView dataGridView1;
        private Label label8;
        /// <summary>
        /// textBox1 takes the checker's signature work ID and textBox2 its password, typed with the
        /// system password character. Both start hidden and are shown by Load.
        /// </summary>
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
        private Button button2;
        private MediaCTL_Player mMediaPlayer;

        /// <summary>
        /// One rectangular block of grid cells painted as a single cell by
        /// dataGridView1_CellPainting. Its bounds are inclusive on both ends.
        /// </summary>
        private class MergeCellsParam
        {
            public int iStartCellColumn;
            public int iStartCellRow;
            public int iEndCellColumn;
            public int iEndCellRow;
            /// <summary>
            /// Text drawn for the whole region. It is captured from the first painted cell that has
            /// a value and then reused on later paints.
            /// </summary>
            public string strText;

            public MergeCellsParam(int _iStartColumn, int _iStartRow, int _iEndColumn, int _iEndRow)
            {
                iStartCellColumn = _iStartColumn;
                iStartCellRow = _iStartRow;
                iEndCellColumn = _iEndColumn;
                iEndCellRow = _iEndRow;
                strText = null;
            }
        }
    }
}
