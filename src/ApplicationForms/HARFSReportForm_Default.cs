/*
 * Builds and shows a per-employee assessment report for one month, week or day, as a table or a
 * bar chart, and lets the user export, print or drill into it. SetReportParam must run before the
 * form loads: it fixes the period and the title, and it chooses whether Load starts the background
 * query. The worker's DoWork fills mReportItemList and mQueryParam. RunWorkerCompleted then turns
 * that list into list view rows. Export, printing, the chart toggle and the detail dialogs all
 * read those rows back by sub-item index, so the column layout is shared state.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Collections.Generic;
using System.ComponentModel;

using BIMS_DBA.Helper;
using BIMS_DBA.BLL;
using BIMS_DBA.Model;
using BIMS_DBA.DAL;
using BIMS_FormControlLibrary.AnimationControls;
using BIMS_GlobalHelper.GHelper_WinBase;
using BIMS_GlobalHelper.GHelper_Excel;
using BIMS_GlobalSTR;

using BraraVia.CartogramControls;

namespace BraraVia.ApplicationForms
{
    public partial class HARFSReportForm_Default : Form
    {
        /// <summary>
        /// Compared against emReportEvaluationAndAttendanceMode values. Any other value keeps the
        /// month-style title and leaves mReportStartTime at its default.
        /// </summary>
        private int mReportMode = 0;                        // 报表模式
        /// <summary>
        /// When true, Load runs the background query behind the loading box. When false, the report
        /// panel is shown at once with the cleared list.
        /// </summary>
        private bool m_bLoadingReport = false;              // 是否加载

        private DateTime mReportEndTime;                    // 统计结束时间
        private DateTime mReportStartTime;                  // 统计起始时间
        /// <summary>
        /// Holds the chosen day at 23:59:59. calcReportTime widens only mReportEndTime, so this
        /// keeps the original day for the chart dialogs.
        /// </summary>
        private DateTime mRptime;                           // 备用统计时间

        // 构造函数
        public HARFSReportForm_Default()
        {
            InitializeComponent();
        }
        // 设置报表的统计时间与统计模式
        public void SetReportParam( DateTime _reportEndTime, int _reportMode, bool _bLoading )
        {
            // Normalizes the end to the last second of the chosen day, so records on that day
            // count in the query's upper bound.
            mReportEndTime = new DateTime( _reportEndTime.Year, _reportEndTime.Month, _reportEndTime.Day, 23, 59, 59 );
            mRptime = new DateTime( _reportEndTime.Year, _reportEndTime.Month, _reportEndTime.Day, 23, 59, 59 );
            mReportMode = _reportMode;
            m_bLoadingReport = _bLoading;
            // The loading box replaces the report panel until RunWorkerCompleted swaps them back.
            if ( m_bLoadingReport == true )
            {
                panelReport.Visible = false;
                groupBoxLoadingInfo.Visible = true;
            }
            // Must run before getReportTitle, because the week title reads mReportStartTime, which
            // is set here.
            calcReportTime();    
            // 生成报表标题   
            labelReportTitle.Text = getReportTitle();
        }

        // 窗体加载事件
        private void HARFSAssessmentReportFormYW_Load( object sender, EventArgs e )
        {
            // Centers the title and loading box horizontally. For example, a client width of 832
            // and a box width of 403 give Left = 214.
            labelReportTitle.Left = (ClientRectangle.Width - labelReportTitle.Width) / 2;

            groupBoxLoadingInfo.Left = (ClientRectangle.Width - groupBoxLoadingInfo.Width) / 2;
            groupBoxLoadingInfo.Top = (ClientRectangle.Height - groupBoxLoadingInfo.Height) / 2;

            // Clears results from any earlier load, so the worker starts from an empty list.
            mReportItemList.Clear();
            listViewReport.Items.Clear();
            if ( true == m_bLoadingReport )
            {
                // Prevents a second RunWorkerAsync call while a run is in progress, which
                // BackgroundWorker would reject.
                if ( false == mBackgroundWorker.IsBusy )
                {
                    mBackgroundWorker.RunWorkerAsync();
                }
            }
            // 直接生成报表
            else
            {
                groupBoxLoadingInfo.Visible = false;
                panelReport.Visible = true;
            }
        }

        // 窗口大小改变时
        private void HARFSAssessmentReportFormYW_Resize( object sender, EventArgs e )
        {
            // Repeats the Load centering so the title and loading box stay centered after the
            // window is resized.
            labelReportTitle.Left = (ClientRectangle.Width - labelReportTitle.Width) / 2;

            groupBoxLoadingInfo.Left = (ClientRectangle.Width - groupBoxLoadingInfo.Width) / 2;
            groupBoxLoadingInfo.Top = (ClientRectangle.Height - groupBoxLoadingInfo.Height) / 2;
        }
        // 获取报表标题
        private string getReportTitle()
        {
            // This month-style title is the fallback for modes the switch does not match.
            string stitle = string.Format( "{0}年{1}月考核报表", mReportEndTime.Year, mReportEndTime.Month );

            switch ( mReportMode )
            {
                case (int)emReportEvaluationAndAttendanceMode.MONTH: // 月报表
                    {
                        stitle = string.Format( "{0}年{1}月考核报表", mReportEndTime.Year, mReportEndTime.Month );
                    }
                    break;
                case (int)emReportEvaluationAndAttendanceMode.WEEK: // 周报表
                    {
                        // Year and month come from the start of the week, while the week number
                        // comes from the end time's GetWeekOfMonth.
                        stitle = string.Format( "{0}年{1}月第{2}周考核报表", mReportStartTime.Year, mReportStartTime.Month, mReportEndTime.GetWeekOfMonth() );
                    }
                    break;
                case (int)emReportEvaluationAndAttendanceMode.DAY: // 日报表
                    {
                        stitle = string.Format( "{0}年{1}月{2}日考核报表", mReportEndTime.Year, mReportEndTime.Month, mReportEndTime.Day );
                    }
                    break;
                default: break;
            }

            return stitle;
        }
        // 计算开始统计时间
        private void calcReportTime()
        {
            // Turns the single chosen day into a start–end range for the mode. The start is at
            // 00:00:00 and the end at 23:59:59, so whole days are covered.
            switch ( mReportMode )
            {
                case (int)emReportEvaluationAndAttendanceMode.MONTH: // 月报表
                    {
                        // Start is midnight of the day FirstDayOfMonth returns, and end is
                        // 23:59:59 of the day LastDayOfMonth returns, both in the chosen month.
                        mReportStartTime = new DateTime( mReportEndTime.Year, mReportEndTime.Month, mReportEndTime.FirstDayOfMonth(), 0, 0, 0 );
                        mReportEndTime = new DateTime( mReportEndTime.Year, mReportEndTime.Month, mReportEndTime.LastDayOfMonth(), 23, 59, 59 );
                    }
                    break;
                case (int)emReportEvaluationAndAttendanceMode.WEEK: // 周报表
                    {
                        // Both bounds are derived from the chosen day before mReportEndTime is
                        // reassigned, so the second call still sees the original day.
                        DateTime dt1 = mReportEndTime.GetMonthWeekFirstDay();
                        mReportStartTime = new DateTime( dt1.Year, dt1.Month, dt1.Day, 0, 0, 0 );

                        DateTime dt2 = mReportEndTime.GetMonthWeekLastDay();
                        mReportEndTime = new DateTime( dt2.Year, dt2.Month, dt2.Day, 23, 59, 59 );
                    }
                    break;
                case (int)emReportEvaluationAndAttendanceMode.DAY: // 日报表
                    {
                        mReportStartTime = new DateTime( mReportEndTime.Year, mReportEndTime.Month, mReportEndTime.Day, 0, 0, 0 );
                        // Uses the day just copied into mReportStartTime, which equals the chosen
                        // day, so the range is that single day.
                        mReportEndTime = new DateTime( mReportEndTime.Year, mReportEndTime.Month, mReportStartTime.Day, 23, 59, 59 );
                    }
                    break;
                default: break;
            }
        }

        #region 查询月报表的相关实现
        
        // 查询数据库是否有正确数据
        private void mBackgroundWorker_DoWork( object sender, DoWorkEventArgs e )
        {
            // 查询员工信息
            DataTable dt = PermissionBLL.SelectEmployeeBaseInfo( new NDBQuery_HARFSObjectBaseInfo(), ConnectionString.connectionString );
            // With no employee rows, a message is shown and mReportItemList stays empty, so the
            // completed handler renders no rows.
            if( dt.Rows.Count > 0 )
            {
                // Copies the employee rows into model objects. The loop below iterates this list,
                // not the DataTable.
                ModelHandler<NDBRecord_EmployeeDetails> EmployeeHandle = new ModelHandler<NDBRecord_EmployeeDetails>();
                List<NDBRecord_EmployeeDetails> EmployeeItemsList = EmployeeHandle.FillModel( dt );
                EmployeeHandle.Dispose();

                foreach ( NDBRecord_EmployeeDetails empItem in EmployeeItemsList )
                {
                    // 查询目标表名是否存在
                    if ( false == PermissionBLL.TableIsExistByTableName( ConnectionString.check_prefix + empItem.WorkID, ConnectionString.connectionString ) )
                    {
                        _ReportItem newRptItem = new _ReportItem();
                        newRptItem._WorkID = empItem.WorkID;
                        newRptItem._Name = empItem.WorkName;
                        newRptItem._bValid = false;
                        mReportItemList.Add( newRptItem );
                    }
                    else
                    {
                        // The shared query object is reused for every employee. After the loop it
                        // holds this period's bounds, and ShowRecordDetail later passes it on.
                        mQueryParam.recordTime1 = mReportStartTime;
                        mQueryParam.recordTime2 = mReportEndTime;
                        mQueryParam.bUseDateTime = true;
                        DataTable dtRecord = PermissionBLL.SelectEmployeeAssess( mQueryParam, empItem.WorkID, ConnectionString.connectionString );
                        if ( dtRecord.Rows.Count > 0 )
                        {
                            _ReportItem newRptItem = new _ReportItem();
                            newRptItem._WorkID = empItem.WorkID;
                            newRptItem._Name = empItem.WorkName;
                            newRptItem._bValid = true;

                            ModelHandler<NDBRecord_HARFSObjectAssessment> ModelHandle = new ModelHandler<NDBRecord_HARFSObjectAssessment>();
                            List<NDBRecord_HARFSObjectAssessment> ModelItemList = ModelHandle.FillModel( dtRecord );
                            ModelHandle.Dispose();
                            // Sorts each positive score into three tiers and sums scores for the
                            // average. For example, scores 70, 75, 85 and 95 give tier counts 2, 1
                            // and 1, a total of 4 and a sum of 325.
                            foreach ( NDBRecord_HARFSObjectAssessment modelItem in ModelItemList )
                            {
                                // 无效数据
                                if ( modelItem.TotalScore <= 0 )
                                {
                                    // Scores of zero or below are left out of the tiers, the count
                                    // and the sum.
                                    continue;
                                }
                                // 一般范围
                                if ( modelItem.TotalScore <= 79 )
                                {
                                    newRptItem._NumberOfGreed1++;
                                }
                                    // 良好范围
                                else if ( modelItem.TotalScore >= 80 && modelItem.TotalScore <= 89 )
                                {
                                    newRptItem._NumberOfGreed2++;
                                }
                                // 优秀范围
                                else 
                                {
                                    newRptItem._NumberOfGreed3++;
                                }
                                newRptItem._TotalNumber++;
                                newRptItem._TotalScore += modelItem.TotalScore;
                            }
                            mReportItemList.Add( newRptItem );
                            ModelItemList.Clear();
                                
                            // The employee rows were already copied into EmployeeItemsList, so
                            // clearing this table does not affect the loop.
                            dt.Clear();
                        }
                        else
                        {
                            // A table with no records in the range gives an invalid row, shown in
                            // yellow with zeros.
                            _ReportItem newRptItem = new _ReportItem();
                            newRptItem._WorkID = empItem.WorkID;
                            newRptItem._Name = empItem.WorkName;
                            newRptItem._bValid = false;
                            mReportItemList.Add( newRptItem );
                        }
                    }
                }
                EmployeeItemsList.Clear();
            }
            else
            {
                MessageBox.Show( "统计报表失败：未查询到员工数据！", "操作提示" );
            }
        }

        private void mBackgroundWorker_ProgressChanged( object sender, ProgressChangedEventArgs e )
        {
            
        }
        // 查询数据库完成
        private void mBackgroundWorker_RunWorkerCompleted( object sender, RunWorkerCompletedEventArgs e )
        {
            // The error is reported, but any rows gathered before the failure are still shown
            // below.
            if ( null != e.Error )
            {
                MessageBox.Show( string.Format( "统计报表失败：{0}", e.Error.Message ), "操作提示" );
            }
            listViewReport.BeginUpdate();
            listViewReport.Items.Clear();
            // The first sub-item is the item's own empty text, which fills the zero-width first
            // column. Index 1 is the work ID, 2 the name, 3–5 the tier percentages, 6 the average
            // and 7 the count; other handlers rely on this order.
            foreach ( _ReportItem item in mReportItemList )
            {
                ListViewItem viewItem = new ListViewItem();
                viewItem.SubItems.Add( item._WorkID );
                viewItem.SubItems.Add( item._Name );
                // The count check also covers a valid employee whose scores were all zero or
                // below: that row shows zeros instead of dividing by zero.
                if ( true == item._bValid && item._TotalNumber > 0 )
                {
                    // With tiers 2, 1 and 1 of 4, the three columns read 50.00%, 25.00% and
                    // 25.00%.
                    float ratio = item._NumberOfGreed1 * 1.0f / item._TotalNumber * 100;
                    viewItem.SubItems.Add( string.Format( "{0:F2}%", ratio ) );
                    ratio = item._NumberOfGreed2 * 1.0f / item._TotalNumber * 100;
                    viewItem.SubItems.Add( string.Format( "{0:F2}%", ratio ) );
                    ratio = item._NumberOfGreed3 * 1.0f / item._TotalNumber * 100;
                    viewItem.SubItems.Add( string.Format( "{0:F2}%", ratio ) );

                    // Average score per counted record. For example, a sum of 325 over 4 records
                    // gives 81.25.
                    ratio = item._TotalScore * 1.0f / item._TotalNumber;
                    viewItem.SubItems.Add( string.Format( "{0:F2}", ratio ) );

                    viewItem.SubItems.Add( string.Format( "{0}", item._TotalNumber ) );
                    viewItem.BackColor = Color.Green;
                    viewItem.ForeColor = Color.White;
                }
                else
                {
                    viewItem.SubItems.Add( string.Format( "0.00%" ) );
                    viewItem.SubItems.Add( string.Format( "0.00%" ) );
                    viewItem.SubItems.Add( string.Format( "0.00%" ) );
                    viewItem.SubItems.Add( string.Format( "0.00" ) );
                    viewItem.SubItems.Add( string.Format( "0" ) );
                    viewItem.BackColor = Color.Yellow;
                }
                listViewReport.Items.Add( viewItem );
            }
            listViewReport.EndUpdate();
            // Swaps the loading box out for the report panel once the rows are in place.
            panelReport.Visible = true;
            groupBoxLoadingInfo.Visible = false;
        }

        #endregion

        #region 导出报表与打印报表的相关操作

        // 导出
        private void btEmportReport_Click( object sender, EventArgs e )
        {
            SaveFileDialog sfDialog = new SaveFileDialog();
            sfDialog.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory;
            sfDialog.Filter = "Excel文件(*.xlsx)|*.xlsx";
            // Suggests the report title as the file name. The title is also passed as the sheet
            // and header text below.
            sfDialog.FileName = getReportTitle();
            if ( DialogResult.OK == sfDialog.ShowDialog() )
            {
                this.Cursor = Cursors.WaitCursor;
                string strFilePath = sfDialog.FileName;
                // ExportToExcel returns 0 on success. Any other value means failure, and
                // GetLastError supplies the message.
                if ( 0 == ExcelHelper.ExportToExcel( strFilePath, getReportTitle(), getReportTitle(), listViewReport ) )
                {
                    MessageBox.Show( "导出成功!", "操作提示" );
                }
                else
                {
                    MessageBox.Show( string.Format("导出失败[提示:{0}]" ,ExcelHelper.GetLastError()), "操作提示" );
                }
                this.Cursor = Cursors.Default;
            }
            sfDialog.Dispose();
        }
        // 直接打印
        private void btPrint_Click( object sender, EventArgs e )
        {
            // The print job name matches the report title. Pages are drawn by
            // mPrintDocument_PrintPage.
            mPrintDocument.DocumentName = getReportTitle();
            if ( DialogResult.OK == mPrintDialog.ShowDialog() )
            {
                mPrintDocument.Print();
            }
        }
        // 打印预览
        private void btPreviewPrint_Click( object sender, EventArgs e )
        {
            mPrintDocument.DocumentName = getReportTitle();
            mPrintPreviewDialog.WindowState = FormWindowState.Maximized;
            try
            {
                // Preview runs the same BeginPrint and PrintPage handlers as a real print. Any
                // exception they raise is shown instead of propagating.
                mPrintPreviewDialog.ShowDialog();
            }
            catch ( Exception ex )
            {
                MessageBox.Show( string.Format( "打印预览失败：{0}", ex ), "错误提示" );
            }
        }
        // 开始打印
        private void mPrintDocument_BeginPrint( object sender, PrintEventArgs e )
        {
            // Each print or preview pass starts again from the first row, even after an earlier
            // pass stopped mid-list.
            mPrintItemIndex = 0;
        }
        // 结束打印
        private void mPrintDocument_EndPrint( object sender, PrintEventArgs e )
        {
        }
        // 绘制每一页文档内容
        private void mPrintDocument_PrintPage( object sender, PrintPageEventArgs e )
        {
            Graphics g = e.Graphics;

            // The three fonts are created for each page and disposed when the page is drawn.
            using ( Font ReportTitleFont = new Font( "宋体", 24, FontStyle.Bold | FontStyle.Underline ) )
            {
                using ( Font ReportHeadFont = new Font( "宋体", 12, FontStyle.Bold ) )
                {
                    using ( Font ReportItemFont = new Font( "宋体", 12 ) )
                    {
                        string stitle = getReportTitle();

                        SizeF titleSize = g.MeasureString( stitle, ReportTitleFont );

                        float width = 0;
                        float height = 20;
                        // Splits the page width equally over every column except the hidden first
                        // one. For example, a page width of 827 over 7 columns gives about 118.1
                        // per column.
                        float user_w = e.PageBounds.Width * 1.0f / (listViewReport.Columns.Count - 1);
                        // The title is centered and starts 20 units from the top of each page.
                        g.DrawString( stitle, ReportTitleFont, Brushes.Black, new PointF( (e.PageBounds.Width - titleSize.Width) / 2, height ) );

                        height += titleSize.Height;

                        SizeF contentSize = new SizeF( 0, 0 );
                        // Column headers are drawn on every page, each text centered within its
                        // equal-width slot.
                        for ( int i = 1; i < listViewReport.Columns.Count; i++ )
                        {
                            contentSize = g.MeasureString( listViewReport.Columns[i].Text, ReportHeadFont );
                            e.Graphics.DrawString( listViewReport.Columns[i].Text, ReportHeadFont, Brushes.Black, new PointF( width + (user_w - contentSize.Width) / 2, height ) );
                            width += user_w;
                        }

                        height += contentSize.Height;

                        foreach ( ListViewItem viewItem in listViewReport.Items )
                        {
                            // 已打印在前面的页
                            if ( viewItem.Index < mPrintItemIndex )
                            {
                                continue;
                            }
                            // 本页已满，其余各行打印在下一页
                            if ( height + contentSize.Height > e.PageBounds.Height )
                            {
                                mPrintItemIndex = viewItem.Index;
                                e.HasMorePages = true;
                                break;
                            }
                            // Each row starts again at the left edge and uses the same column
                            // slots as the headers.
                            width = 0;

                            for ( int i = 1; i < listViewReport.Columns.Count; i++ )
                            {
                                contentSize = g.MeasureString( viewItem.SubItems[i].Text, ReportItemFont );
                                e.Graphics.DrawString( viewItem.SubItems[i].Text, ReportItemFont, Brushes.Black, new PointF( width + (user_w - contentSize.Width) / 2, height ) );
                                width += user_w;
                            }
                            height += contentSize.Height;
                        }
                    }
                }
            }
        }

        // 查询页面设置
        private void mPrintDocument_QueryPageSettings( object sender, QueryPageSettingsEventArgs e )
        {

        }

        #endregion

        // 图表
        private void btChangeView_Click( object sender, EventArgs e )
        {
            // The button text records which view is shown. Any text other than this one switches
            // back to the table.
            if ( btChangeView.Text == "柱状图" )
            {
                Dictionary<string, float> rtList = new Dictionary<string, float>();
                for(int row_ = 0;row_ < listViewReport.Items.Count;row_++)
                {
                    // Charts the average score column, keyed by work ID. A repeated work ID keeps
                    // the first row's value.
                    string name = listViewReport.Items[row_].SubItems[1].Text;
                    // Parses the text written by RunWorkerCompleted. Every row has a numeric value
                    // here, since invalid rows show 0.00.
                    float value = float.Parse(listViewReport.Items[row_].SubItems[6].Text);
                    if ( !rtList.ContainsKey( name ) )
                    {
                        rtList.Add( name, value );
                    }
                }

                reportCartogramView.FillData( rtList );

                btChangeView.Text = "数据表";
                reportCartogramView.Visible = true;
                listViewReport.Visible = false;
            }
            else
            {
                btChangeView.Text = "柱状图";
                reportCartogramView.Visible = false;
                listViewReport.Visible = true;
            }
        }

        // 列表右键菜单
        private void listViewReport_MouseDown( object sender, MouseEventArgs e )
        {
            // The menu opens only for a right-click over a row. Clicks on empty space are ignored.
            if ( e.Button == MouseButtons.Right )
            {
                ListViewItem item = listViewReport.GetItemAt( e.X, e.Y );

                if ( null == item )
                {
                    return;
                }

                contextMenuStripCartogram.Show( listViewReport.PointToScreen( e.Location ) );
            }
        }
        // 月数据曲线
        private void tsMenuItemCartogramMonth_Click( object sender, EventArgs e )
        {
            using ( CartogramMonth monthCartogram = new CartogramMonth() )
            {
                // The chart gets the originally chosen day and the focused row's work ID. The
                // dialog is disposed after it closes.
                monthCartogram.CartogramControl.FillData( mRptime, listViewReport.FocusedItem.SubItems[1].Text );
                monthCartogram.ShowDialog();
            }
        }
        // 周数据曲线
        private void tsMenuItemCartogramWeek_Click( object sender, EventArgs e )
        {
            using ( CartogramWeek weekCartogram = new CartogramWeek() )
            {
                // Same as the month chart: the chosen day and the focused row's work ID.
                weekCartogram.CartogramControl.FillData( mRptime, listViewReport.FocusedItem.SubItems[1].Text );
                weekCartogram.ShowDialog();
            }
        }
        // 日数据曲线
        private void tsMenuItemCartogramDate_Click( object sender, EventArgs e )
        {
            using ( CartogramDate dateCartogram = new CartogramDate() )
            {
                // Same as the month chart: the chosen day and the focused row's work ID.
                dateCartogram.CartogramControl.FillData( mRptime, listViewReport.FocusedItem.SubItems[1].Text );
                dateCartogram.ShowDialog();
            }
        }
        // 记录明细
        private void tsMenuItemRecordDetail_Click( object sender, EventArgs e )
        {
            // The context menu and a double-click share ShowRecordDetail, so both open the same
            // detail view.
            ShowRecordDetail();
        }
        // 双击显示记录明细
        private void listViewReport_MouseDoubleClick( object sender, MouseEventArgs e )
        {
            ShowRecordDetail();
        }
        // 打开所选员工本统计时段的记录明细
        private void ShowRecordDetail()
        {
            // Without a focused row there is no work ID to look up, so nothing opens.
            if ( listViewReport.FocusedItem == null )
            {
                return;
            }
            string workID = listViewReport.FocusedItem.SubItems[1].Text;
            // Keeps the title text after the year marker. Its report label is replaced with the
            // detail-table label plus the employee name from column 2.
            string title = getReportTitle().Split( '年' )[1].Replace( "考核报表", "文明礼仪考核明细表-" + listViewReport.FocusedItem.SubItems[2].Text );
            // The configured variant picks the detail form. Both forms get the work ID and the
            // query object holding this report's period.
            if ( BIMS_RuntimeObject.ConfigManager.ManualCheckVariant == "ELSALOR" )
            {
                using ( HARFSRecordDetailForm_ELSALOR detailForm = new HARFSRecordDetailForm_ELSALOR() )
                {
                    detailForm.SetReportParam( workID, mQueryParam, true );
                    detailForm._TitleText = title;
                    detailForm.ShowDialog();
                }
            }
            else
            {
                using ( ReportDetailForm_SmileAssess detailForm = new ReportDetailForm_SmileAssess() )
                {
                    detailForm.SetReportParam( workID, listViewReport.FocusedItem.SubItems[2].Text, mQueryParam, true );
                    detailForm._TitleText = title;
                    detailForm.ShowDialog();
                }
            }
        }

        // 重置调整列表各列宽度
        private void listViewReport_Resize( object sender, EventArgs e )
        {
            // Splits the list width equally over the seven visible columns, and the first column
            // keeps its zero width. For example, a width of 808 gives 115 each after truncation.
            float col_w = listViewReport.Width * 1.0f / 7;
            listViewReport.Columns[1].Width = (int)col_w;
            listViewReport.Columns[2].Width = (int)col_w;
            listViewReport.Columns[3].Width = (int)col_w;
            listViewReport.Columns[4].Width = (int)col_w;
            listViewReport.Columns[5].Width = (int)col_w;
            listViewReport.Columns[6].Width = (int)col_w;
            listViewReport.Columns[7].Width = (int)col_w;
        }

        // 执行报表相关类的实现
        private class _ReportItem
        {
            /// <summary>
            /// One report row per employee, filled in DoWork and rendered in RunWorkerCompleted.
            /// </summary>
            public string _WorkID = "未知";                 // 统计工号
            public string _Name = "未知";                   // 姓名
            public int _NumberOfGreed1 = 0;                 // 次数(0-79)
            public int _NumberOfGreed2 = 0;                 // 次数(80-89)
            public int _NumberOfGreed3 = 0;                 // 次数(90-100)
            /// <summary>
            /// Uses a long so summing many scores for one employee has more headroom than an int.
            /// </summary>
            public long _TotalScore = 0;                    // 总评分
            public int _TotalNumber = 0;                    // 总业务量
            /// <summary>
            /// Set to true only when the employee's table exists and returned rows for the period.
            /// </summary>
            public bool _bValid = false;                    // 是否有效
        }

        // 报表统计结果列表
        private List<_ReportItem> mReportItemList = new List<_ReportItem>();
        // 查询统计参数
        private NDBQuery_HARFSObjectAssessment mQueryParam = new NDBQuery_HARFSObjectAssessment();
        // 下一页从这一行开始打印
        private int mPrintItemIndex = 0;
    }
}
