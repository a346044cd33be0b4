/*
 * Runs the main management window, where each tab page loads its own data when it is selected and
 * is gated by the logged-in user's permission codes and `ConfigManager.PermitRange`. It covers
 * binding card IDs to employees, paging the employee list, server monitor status, electronic badge
 * content and score-to-text mapping. Writes that belong to a station go to the central database
 * first and then to the station database found by IP. When the station cannot be pinged or the
 * write fails, the statement is queued in the failed-SQL table. `QueryHARFSRecordForm_Load` must
 * run first: it loads `m_permission`, fills the management/station combos that the loaders read,
 * and starts the card polling worker. `FormClosed` clears `ConfigManager.Login_Status`, which ends
 * that worker's loop.
 */
using System;
using System.IO;
using System.Data;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using System.Diagnostics;
using System.ComponentModel;
using System.Collections.Generic;
using BIMS_RuntimeObject;
using BIMS_GlobalSTR;
using BIMS_GlobalHelper;
using GHelper_NetBase = BIMS_GlobalHelper.GHelper_NetBase;
using BIMS_GlobalHelper.GHelper_IO;
using BIMS_GlobalHelper.GHelper_Image;
using BIMS_DBA.Model;
using BIMS_DBA.BLL;
using BIMS_DBA.DAL;
using BIMS_DBA.Helper;
using BIMS_FormControlLibrary.CustomControls;
using BIMS_FormControlLibrary.ApplicationForms;

namespace BraraVia.ApplicationForms
{
    /// <summary>
    /// 数据查询功能窗体
    /// </summary>
    public partial class HARFSRecordQueryForm : Form
    {
        #region 字段
        /// <summary>
        /// Static, so every instance of the form shares it. It is true when scores are shown as
        /// numbers, and it is re-read in btSetStandard_Click after the standard dialog returns OK.
        /// </summary>
        private static bool smileScoreShow = (ConfigManager.i_SmileScoreShowType == 0);//笑脸图标显示类型(0、显示得分；1、显示笑脸)
        /// <summary>
        /// Entries 0, 1 and 2 are the texts for the three score bands. Entry 0 also serves as the
        /// fallback when a score fits no band or conversion throws.
        /// </summary>
        private static string[] smileScoreShowList = ConfigManager.i_SmileScoreDesc.Split(';');//笑脸下的文本列表
        /// <summary>
        /// Each band is a "low,high" pair split on the comma and parsed with Convert.ToInt32 at
        /// lookup time; for example "0,59" covers scores 0 to 59 inclusive.
        /// </summary>
        private static string[] i_Smile1ScoreRange = ConfigManager.i_Smile1ScoreRange.Split(',');//差评区域
        private static string[] i_Smile2ScoreRange = ConfigManager.i_Smile2ScoreRange.Split(',');//中评区域
        private static string[] i_Smile3ScoreRange = ConfigManager.i_Smile3ScoreRange.Split(',');//好评区域

        /// <summary>
        /// Refilled from the card info table by loadCardManagerPage, which clears it first;
        /// updateListViewCard renders it.
        /// </summary>
        private List<NDBRecord_Model> m_resultList_Card = new List<NDBRecord_Model>();    //未绑定卡号列表
        /// <summary>
        /// Overwritten on every mouse click in listViewCard and null when the click hits empty
        /// space. The delete menu item reads it and resets it to null after a successful delete.
        /// </summary>
        private ListViewItem clickItem;                 //卡号列表中最近点击的行
        /// <summary>
        /// Raw bytes of the chosen background file, submitted unchanged by btn_submit_Click. The
        /// picture box shows a scaled copy with text drawn on it, not these bytes.
        /// </summary>
        private byte[] dianzigonghaopai_bg_img;         //电子工号牌背景图片
        /// <summary>
        /// Only assigned when the chosen file is no larger than ConfigManager.MaxADFileSize; a
        /// rejected file leaves the previous value in place.
        /// </summary>
        private byte[] ad_videoDATA;                    //宣传视频
        /// <summary>
        /// Created once, on first use in btnServerMonitorQuery_Click. The same two bitmaps are
        /// shared by every status cell of every row.
        /// </summary>
        private Bitmap p1, p2;                          //服务端监控的红、绿状态灯
        private int width = 16, height = 16;            //状态灯大小
        /// <summary>
        /// DoWork runs LoadNoBindingDataThread on a pool thread. QueryHARFSRecordForm_Load starts
        /// it only when it is not already busy.
        /// </summary>
        private BackgroundWorker mCardPollingWorker = new BackgroundWorker();   //轮询新增卡号

        /// <summary>
        /// Used both for the page count in showEmployees and for the row slice in showEmployeePage,
        /// so the two stay consistent.
        /// </summary>
        private const int EmployeePageSize = 20;        //员工列表每页行数
        /// <summary>
        /// Full employee set for the selected management and station, reloaded by
        /// btUpdateEmployeeList_Click; searches filter this list.
        /// </summary>
        private List<NDBRecord_EmployeeDetails> m_employeeList = new List<NDBRecord_EmployeeDetails>();  //已载入的员工
        /// <summary>
        /// Holds the list being paged, which may be the same instance as m_employeeList or a search
        /// result, because showEmployees stores the reference without copying.
        /// </summary>
        private List<NDBRecord_EmployeeDetails> m_employeeView = new List<NDBRecord_EmployeeDetails>();  //列表中显示（分页）的员工
        /// <summary>
        /// Set by showEmployeeDetails and reset to null whenever a new list is shown. The delete,
        /// save and permission buttons act on it and refuse to run while it is null.
        /// </summary>
        private NDBRecord_EmployeeDetails m_selectedEmployee;                   //选中的员工
        /// <summary>
        /// Loaded in QueryHARFSRecordForm_Load; while it is null, hasRight returns false for every
        /// code.
        /// </summary>
        private NDBRecord_PermissionDistribution m_permission;                  //登录用户的权限
        #endregion

        /// <summary>
        /// Wires the handlers that are not set in the designer and adds two toolbar entries. The
        /// pagination handlers only re-render or re-query the current page and do not reload the
        /// employee list.
        /// </summary>
        public HARFSRecordQueryForm()
        {
            InitializeComponent();
            this.mMediaPlayer.InitializePlayer();
            this.comboBoxWorkID_Card.DropDown += new EventHandler(this.comboBoxWorkID_Card_DropDown);
            this.mCardPollingWorker.DoWork += new DoWorkEventHandler(this.LoadNoBindingDataThread);
            this.paginationBtn.PageIndexChanged += (s, e) => this.showEmployeePage();
            this.paginationBtn_ServerMonitor.PageIndexChanged += (s, e) => this.QueryServerMonitorData2Render();
            // Changing the toolbar station filter reloads whichever tab is currently selected,
            // through the same dispatch used on tab change.
            this.btn_selectstation.SelectedIndexChanged += (s, e) => this.tabControlMain_SelectedIndexChanged(s, e);
            // The employee page's management combo repopulates its own station combo; the employee
            // list itself is reloaded only by btUpdateEmployeeList_Click.
            this.btn_selectmanagement1.SelectedIndexChanged += (s, e) => this.fillStationOfManagement(this.btn_selectmanagement1.Text, this.btn_selectstation1);
            // Clears the badge text inputs and both byte arrays, so the next submit sends null
            // image and video data unless new files are chosen.
            this.btn_cancel.Click += (s, e) =>
            {
                this.tbx_companyName.Text = this.tbx_monitorHotline.Text = this.tbx_ADText.Text = this.lb_videoFile_path.Text = string.Empty;
                this.dianzigonghaopai_bg_img = this.ad_videoDATA = null;
            };
            this.toolStrip1.Items.Add("串口设备管理", null, (s, e) => { using (var f = new COMDeviceManageForm()) f.ShowDialog(); });
            this.toolStrip1.Items.Add("文件上传", null, (s, e) => { using (var f = new FileUploadForm()) f.ShowDialog(); });
        }

        #region 方法
        /// <summary>
        /// 加载卡管理页
        /// </summary>
        private void loadCardManagerPage()
        {
            // A station text of "不限" or empty leaves StationName unset, so cards from all stations
            // are returned.
            NDBQuery_CARD Model = new NDBQuery_CARD();
            string strStation = btn_selectstation.Text;
            if (!string.IsNullOrEmpty(strStation) && !strStation.Equals("不限"))
                Model.StationName = strStation.Trim();
            DataTable table = PermissionBLL.SelectEmployeeCardInfo(Model, ConnectionString.connectionString);
            m_resultList_Card.Clear();
            if (table.Rows.Count > 0)
            {
                // ModelHandler maps each DataTable row onto an NDBRecord_CARD; the rows are copied
                // into m_resultList_Card and the temporaries are cleared.
                var handler = new ModelHandler<NDBRecord_CARD>();
                var list = handler.FillModel(table);
                handler.Dispose();
                list.ForEach(x => this.m_resultList_Card.Add(x));
                list.Clear();
                table.Clear();

                this.updateListViewCard();
                // The tab caption carries the number of records loaded, including any that
                // updateListViewCard skips as duplicate card IDs.
                this.tabPageNewCardIDManager.Text = string.Format("新增卡号管理（共{0}条记录）", this.m_resultList_Card.Count);
            }
            else
            {
                // With no rows the list view is emptied here, since updateListViewCard is not
                // called; m_resultList_Card was already cleared above.
                this.tabPageNewCardIDManager.Text = "卡号管理";
                this.listViewCard.Items.Clear();
            }
        }
        /// <summary>
        /// 更新数据列表
        /// </summary>
        private void updateListViewCard()
        {
            // Rebuilds the card list view from m_resultList_Card; the list is cleared before
            // BeginUpdate, and EndUpdate repaints once after all rows are added.
            this.listViewCard.Items.Clear();
            this.listViewCard.BeginUpdate();

            NDBRecord_CARD item;
            foreach (var m in this.m_resultList_Card)
            {
                item = (NDBRecord_CARD)m;
                // The item Name is the card ID, so ContainsKey drops later rows that repeat a card
                // ID already in the view.
                if (!this.listViewCard.Items.ContainsKey(item.CardID))
                {
                    // Item text stays empty, so the first column is blank. The sub-items fill
                    // station, card ID, work ID and register time in that order, and Name later
                    // supplies the card ID for clicks and deletes.
                    var lvi = new ListViewItem();
                    lvi.Name = item.CardID;
                    lvi.SubItems.Add(item.StationName);
                    lvi.SubItems.Add(item.CardID);
                    lvi.SubItems.Add(item.WorkID);
                    lvi.SubItems.Add(item.RegisterTime.ToString());

                    this.listViewCard.Items.Add(lvi);
                }
            }
            this.listViewCard.EndUpdate();
        }
        #endregion

        #region 消息响应方法
        /// <summary>
        /// 选中工号后，姓名跟着变
        /// </summary>
        private void comboBoxWorkID_Card_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedItem is null when the user typed a work ID instead of choosing one, and the
            // name box is then cleared.
            comboBoxWorkID_CardItem i = (comboBoxWorkID_CardItem)comboBoxWorkID_Card.SelectedItem;
            textBoxWorkName_Card.Text = null == i ? string.Empty : i.Value.ToString();//显示姓名（未选中工号时清空）
        }

        /// <summary>
        /// listViewCard Mouse Click 事件处理
        /// </summary>
        private void listViewCard_MouseClick(object sender, MouseEventArgs e)
        {
            // GetItemAt returns null when the point is not on a row, which leads to the reset
            // branch below.
            this.clickItem = this.listViewCard.GetItemAt(e.X, e.Y);
            if (null != this.clickItem)
            {
                if (e.Button == MouseButtons.Left)
                {
                    // A left click copies the card ID into the binding box and loads that card's
                    // stored photo. Any other button shows the context menu at the click point.
                    textBoxID_Card.Text = this.clickItem.Name;
                    try
                    {
                        MemoryStream fs = null;

                        // DownloadImage fills fs through the ref parameter; if it leaves fs null
                        // there is no stored image and the picture box is cleared.
                        PermissionBLL.DownloadImage(this.clickItem.Name, ref fs, ConnectionString.connectionString);
                        if (null != fs)
                        {
                            //复制为不依赖流的图片后再释放流
                            using (Image img = Image.FromStream(fs))
                                this.pictureBoxShow.Image = new Bitmap(img);
                            fs.Dispose();
                        }
                        else
                        {
                            this.pictureBoxShow.Image = null;
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure while downloading or decoding the image is traced and leaves
                        // an empty picture rather than a stale one.
                        Trace.TraceError(ex.ToString());
                        this.pictureBoxShow.Image = null;
                    }
                }
                else
                {
                    this.contextMenuStripListviewCard.Show(this.listViewCard.PointToScreen(e.Location));
                }
            }
            else
            {
                // Clicking empty space clears all binding inputs, so a later bind cannot reuse a
                // card that is no longer selected.
                textBoxID_Card.Text = string.Empty;
                comboBoxWorkID_Card.Text = string.Empty;
                textBoxWorkName_Card.Text = string.Empty;
                this.pictureBoxShow.Image = null;
            }
        }
        /// <summary>
        /// Delete 右键菜单响应事件处理
        /// </summary>
        private void delToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Acts only on the row under the last click. The view row and image are removed only
            // after the database delete reports success, and the image delete result is ignored.
            if (null != this.clickItem && !string.IsNullOrEmpty(this.clickItem.Name))
            {
                if (PermissionBLL.DelEmployeeCardInfo(new NDBQuery_CARD() { CardID = this.clickItem.Name }, ConnectionString.connectionString))
                {
                    this.listViewCard.Items.Remove(this.clickItem);
                    PermissionBLL.DeleteImage(this.clickItem.Name, ConnectionString.connectionString);
                    this.clickItem = null;
                }
            }
        }
        private void comboBoxWorkID_Card_DropDown(object sender, EventArgs e)
        {
            // The work ID list is rebuilt on every drop-down, so it follows the current toolbar
            // station filter.
            this.loadWorkIDListFor_ComboBoxWorkID();
        }
        private void loadWorkIDListFor_ComboBoxWorkID()
        {
            // Clears the typed text as well as the items, so any work ID typed before opening the
            // list is discarded.
            this.comboBoxWorkID_Card.Text = string.Empty;
            this.comboBoxWorkID_Card.Items.Clear();

            NDBQuery_HARFSObjectBaseInfo Model = new NDBQuery_HARFSObjectBaseInfo();
            // Monitor-host and Void ranges follow the toolbar station filter, Station is limited
            // to the configured station, and NoPermit returns with the combo empty. Any other
            // range queries with Station unset.
            if (ConfigManager.PermitRange == ConfigManager.PermitRangeClass.UalityMonitorHost || ConfigManager.PermitRange == ConfigManager.PermitRangeClass.Void)
            {
                string strStation = this.btn_selectstation.Text;
                if (!string.IsNullOrEmpty(strStation) && !strStation.Equals("不限"))
                    Model.Station = strStation.Trim();
            }
            else if (ConfigManager.PermitRange == ConfigManager.PermitRangeClass.Station)
            {
                Model.Station = ConfigManager.Station;
            }
            else if (ConfigManager.PermitRange == ConfigManager.PermitRangeClass.NoPermit)
            {
                return;
            }

            DataTable table = PermissionBLL.SelectEmployeeBaseInfo(Model, ConnectionString.connectionString);
            if (null != table && table.Rows.Count > 0)
            {
                comboBoxWorkID_CardItem cbitem;
                foreach (DataRow row in table.Rows)
                {
                    // Text carries the work ID and Value the name shown in textBoxWorkName_Card.
                    // Whether Contains filters repeats depends on how comboBoxWorkID_CardItem
                    // defines equality.
                    cbitem = new comboBoxWorkID_CardItem() { Text = row["WorkID"].ToString(), Value = row["WorkName"].ToString() };
                    if (!this.comboBoxWorkID_Card.Items.Contains(cbitem))
                        this.comboBoxWorkID_Card.Items.Add(cbitem);
                }
            }
        }
        /// <summary>
        /// Binds the selected card to the typed work ID in two places, writing the station database
        /// first and the central one second. A failed station write returns before anything is
        /// changed centrally or any card record is deleted.
        /// </summary>
        private void buttonBinding_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.textBoxID_Card.Text))
            {
                MessageBox.Show("对不起，操作失败（未选择卡号）", "错误提示");
                return;
            }
            if (string.IsNullOrEmpty(this.comboBoxWorkID_Card.Text))
            {
                MessageBox.Show("对不起，操作失败（未选择工号）", "错误提示");
                return;
            }

            // The lookup uses the combo text, so a typed work ID works even when no list item is
            // selected.
            var employeeModel = (NDBRecord_EmployeeDetails)PermissionBLL.SelectEmployeeDetails(this.comboBoxWorkID_Card.Text);
            if (null == employeeModel)
            {
                MessageBox.Show(string.Format("对不起，操作失败（未查询到工号为\"{0}\"的员工详细信息）", this.comboBoxWorkID_Card.Text), "错误提示");
                return;
            }
            if (string.IsNullOrEmpty(employeeModel.Station))
            {
                MessageBox.Show(string.Format("对不起，操作失败（未查询到工号为\"{0}\"的员工所属站所信息）", this.comboBoxWorkID_Card.Text), "错误提示");
                return;
            }
            // The station IP comes from the central database by station name; without it there is
            // nowhere to write the binding.
            string stationIP = PermissionBLL.SelectStationIPByName(employeeModel.Station, ConnectionString.connectionString);
            if (string.IsNullOrEmpty(stationIP))
            {
                MessageBox.Show(string.Format("对不起，操作失败（未查询到工号为\"{0}\"的员工所属站所\"{1}\"的IP地址）", this.comboBoxWorkID_Card.Text, employeeModel.Station), "错误提示");
                return;
            }
            //测试站所IP是否可以访问
            if (!GHelper_NetBase.NetBaseHelper.PingIP(stationIP, 120))
            {
                MessageBox.Show(string.Format("对不起，操作失败（站所数据库IP=\"{0}\"无法访问）", stationIP), "错误提示");
                return;
            }

            // The station connection uses the same database name and SQL credentials as the
            // central one, differing only by host.
            string strSelectedStationConn = ConnectionString.GenerateConnectStr(stationIP, ConnectionString.DBName, ConfigManager.SQLUser, ConfigManager.SQLPassword);
            // Looks up the station's existing binding by card ID, passing an empty work ID
            // argument.
            using (DataTable tableStation = PermissionBLL.SelectIDBinding(this.textBoxID_Card.Text, "", strSelectedStationConn))
            {
                string strWorkID;
                if (tableStation.Rows.Count > 0)
                {
                    // The first matching row decides the current owner of the card. If it already
                    // matches the chosen work ID, nothing is written and the flow goes straight to
                    // cleanup.
                    strWorkID = tableStation.Rows[0]["WorkID"].ToString();
                    //选择的工号与已绑定的不同时才需要更改绑定
                    if (!string.Equals(this.comboBoxWorkID_Card.Text, strWorkID))
                    {
                        //指定的ID号已绑定到其它考生信息
                        if (DialogResult.OK != MessageBox.Show(string.Format("ID号\"{0}\"已绑定到工号\"{1}\"，您确定要更改绑定吗？", this.textBoxID_Card.Text, strWorkID), "操作提示", MessageBoxButtons.OKCancel))
                        {
                            return;
                        }

                        //修改站所数据库的绑定信息
                        if (!PermissionBLL.UpdateIDBinding(this.textBoxID_Card.Text, this.comboBoxWorkID_Card.Text, strSelectedStationConn))
                        {
                            MessageBox.Show(string.Format("对不起，操作失败（向所站数据库IP=\"{0}\"提交数据失败）", stationIP), "错误提示");
                            return;
                        }

                        //修改主控室数据库的绑定信息
                        PermissionBLL.UpdateIDBinding(this.textBoxID_Card.Text, this.comboBoxWorkID_Card.Text, ConnectionString.connectionString);
                    }
                }
                else
                {
                    //增加站所数据库的绑定信息
                    if (!PermissionBLL.InsertIDBinding(this.textBoxID_Card.Text, this.comboBoxWorkID_Card.Text, employeeModel.Station, strSelectedStationConn))
                    {
                        MessageBox.Show(string.Format("对不起，操作失败（向所站数据库IP=\"{0}\"提交数据失败）", stationIP), "错误提示");
                        return;
                    }

                    //增加主控室数据库的绑定信息
                    PermissionBLL.InsertIDBinding(this.textBoxID_Card.Text, this.comboBoxWorkID_Card.Text, employeeModel.Station, ConnectionString.connectionString);
                }

                // Counts successful cleanups of the card record and its image, from 0 to 2; for
                // example, a deleted card row with no stored image shows 1.
                uint deleteFalgAdd = 0;
                deleteFalgAdd += PermissionBLL.DelEmployeeCardInfo(new NDBQuery_CARD() { CardID = this.textBoxID_Card.Text }, ConnectionString.connectionString) ? 1U : 0U;
                deleteFalgAdd += PermissionBLL.DeleteImage(this.textBoxID_Card.Text, ConnectionString.connectionString) ? 1U : 0U;

                MessageBox.Show(string.Format("绑定成功（记录删除标志={0}）", deleteFalgAdd));

                this.textBoxID_Card.Text = string.Empty;
                this.comboBoxWorkID_Card.Text = string.Empty;
                this.textBoxWorkName_Card.Text = string.Empty;
                this.pictureBoxShow.Image = null;
                // Reloading removes the now-bound card from the unbound list and refreshes the tab
                // caption count.
                this.loadCardManagerPage();
            }
        }

        /// <summary>
        /// 查询考生id绑定信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_querybindCard_Click(object sender, EventArgs e)
        {
            // Lists the central bindings for one work ID, with CodeID (the card) in grid column 0
            // and WorkID in column 1. An empty input only shows a message and leaves the grid as
            // it was.
            string strWorkID = tbx_workid.Text;
            if (!string.IsNullOrEmpty(strWorkID))
            {
                // Queried with an empty card argument and the work ID.
                DataTable tBinding = PermissionBLL.SelectIDBinding("",strWorkID, ConnectionString.connectionString);
                //显示查询绑定信息列表（工号和ID号）
                this.dataGridView1.Rows.Clear();
                if (tBinding.Rows.Count > 0)
                {
                    for (int i = 0; i < tBinding.Rows.Count; i++)
                    {
                        int index= dataGridView1.Rows.Add();
                        this.dataGridView1.Rows[index].Cells[0].Value = tBinding.Rows[i]["CodeID"].ToString();
                        this.dataGridView1.Rows[index].Cells[1].Value = tBinding.Rows[i]["WorkID"].ToString();
                    }
                }
                this.dataGridView1.Refresh();
            }
            else
            {
                MessageBox.Show("请输入工号", "错误提示");
            }
        }
        /// <summary>
        /// 删除考生工号下指定的绑定信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only the "Action" column unbinds. It reads the card from cell 0 and the work ID from
            // cell 1 of the clicked row.
            if (dataGridView1.Columns[e.ColumnIndex].Name == "Action")
            {
                string strCardID = dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString();
                string strWorkID = dataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString();
                if (!string.IsNullOrEmpty(strCardID))
                {
                    // The central binding is removed first, regardless of what happens at the
                    // station. The grid is cleared rather than re-queried afterwards.
                    PermissionBLL.RemoveIDBindingByCardID(strCardID, ConnectionString.connectionString);
                    this.pictureBoxShow.Image = null;
                    this.dataGridView1.Rows.Clear();
                    NDBRecord_EmployeeDetails employeeModel = (NDBRecord_EmployeeDetails)PermissionBLL.SelectEmployeeDetails(strWorkID);
                    // The employee's station is looked up only to find the station IP; with no
                    // station IP found, the method ends silently after the central removal.
                    string stationName = null == employeeModel ? null : employeeModel.Station;   //工号已没有员工信息时不知所站
                    string stationIP = PermissionBLL.SelectStationIPByName(stationName, ConnectionString.connectionString);
                    if (!string.IsNullOrEmpty(stationIP))
                    {
                        try
                        {
                            // An unreachable station gets a delete statement queued in the
                            // failed-SQL table, together with the station host, database and
                            // credentials, so it can be replayed later.
                            if (!GHelper_NetBase.NetBaseHelper.PingIP(stationIP, 120))
                            {
                                //若网络不通则记录失败sql到数据库

                                string sql = string.Format("delete from {0} where CodeID='{1}';",
                                    ConnectionString.TABIDBinding, EscapeSqlLiteral(strCardID));
                                var Mymodel = new NDBRecord_FAILEDSQL
                                {
                                    Sql_IP = stationIP,
                                    Sql_DBName = ConnectionString.DBName,
                                    Sql_DBUser = ConfigManager.SQLUser,
                                    Sql_DBPassword = ConfigManager.SQLPassword,
                                    Sql_StrDetail = sql,
                                    CreateDate = DateTime.Now
                                };
                                PermissionBLL.InsertFailedSql(Mymodel, ConnectionString.connectionString);

                                MessageBox.Show(string.Format("向分站{0}数据库提交数据失败:{1}", stationName, "网络连接中断"), "错误提示");
                            }
                            else
                            {
                                // A reachable station has its binding removed directly, and the
                                // card is then updated in the central card table by card ID only.
                                string strSelectedStationConn = ConnectionString.GenerateConnectStr(stationIP, ConnectionString.DBName, ConfigManager.SQLUser, ConfigManager.SQLPassword);
                                PermissionBLL.RemoveIDBindingByCardID(strCardID, strSelectedStationConn);
                                PermissionBLL.UpdateEmployeeCardInfo(new NDBRecord_CARD() { CardID = strCardID }, ConnectionString.connectionString);
                                MessageBox.Show("解除绑定成功！", "成功提示");
                            }
                        }
                        catch (Exception exep)
                        {
                            // An exception while talking to the station is traced and then handled
                            // like an unreachable station, queuing the same delete statement.
                            Trace.TraceError(exep.ToString());
                            //若网络不通则记录失败sql到数据库

                            string sql =string.Format("delete from {0} where CodeID='{1}';",
                                  ConnectionString.TABIDBinding, EscapeSqlLiteral(strCardID));
                            var Mymodel = new NDBRecord_FAILEDSQL
                            {
                                Sql_IP = stationIP,
                                Sql_DBName = ConnectionString.DBName,
                                Sql_DBUser = ConfigManager.SQLUser,
                                Sql_DBPassword = ConfigManager.SQLPassword,
                                Sql_StrDetail = sql,
                                CreateDate = DateTime.Now
                            };
                            PermissionBLL.InsertFailedSql(Mymodel, ConnectionString.connectionString);

                            MessageBox.Show(string.Format("向分站{0}数据库提交数据失败:{1}", stationName, "网络连接中断"), "错误提示");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 转义SQL字符串字面量中的特殊字符
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            // Doubles backslashes, then single quotes, so O'Br\ becomes O''Br\\. A null value
            // throws NullReferenceException from Replace.
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// 轮询卡信息表的修改时间，有变化时刷新卡管理页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LoadNoBindingDataThread(object sender, DoWorkEventArgs e)
        {
            // The baseline is the start time, so only changes made after the worker starts trigger
            // a reload; the first load comes from tab selection.
            DateTime lastModifiedTime = DateTime.Now;
            // The loop lasts while ConfigManager.Login_Status is true; after FormClosed sets it
            // false, the worker exits within one sleep interval.
            while (ConfigManager.Login_Status)
            {
                var dtModifyInfo = PermissionBLL.SelectModifyTime(ConnectionString.connectionString);
                // DataTable.Select filters the modify-time rows in memory down to the one whose
                // TabName is the card detail table.
                var rows = dtModifyInfo.Select(
                string.Format("TabName='{0}'", ConnectionString.TABCardDetail));
                if (rows.Length > 0)
                {
                    // ModifyTime is converted from its string form using the current culture
                    // before comparison.
                    DateTime modifiedTime = Convert.ToDateTime(rows[0]["ModifyTime"].ToString());
                    if (modifiedTime > lastModifiedTime)
                    {
                        // Invoke runs the reload on the UI thread and blocks this worker until it
                        // finishes; the baseline advances only after that.
                        this.Invoke(new MethodInvoker(this.loadCardManagerPage));
                        lastModifiedTime = modifiedTime;
                    }
                }

                // Waits 20000 ms between polls, so a new card can take up to about 20 seconds to
                // appear.
                Thread.Sleep(20000);
            }
        }

        private void UpdateWeekControls(string year, string month, string day)
        {
            // The three strings are parsed as integers; text that is not a number or an impossible
            // date throws from Convert.ToInt32 or the DateTime constructor.
            DateTime dtime = new DateTime(Convert.ToInt32(year), Convert.ToInt32(month), Convert.ToInt32(day));
            // Both week combos get the same localized day name for the current culture.
            this.comboBoxWeekOfDay.Text = CultureInfo.CurrentCulture.DateTimeFormat.GetDayName(dtime.DayOfWeek);
            this.comboBoxReportWeek_Multi.Text = CultureInfo.CurrentCulture.DateTimeFormat.GetDayName(dtime.DayOfWeek);
        }

        #region 电子工号牌

        private void btn_submit_Click(object sender, EventArgs e)
        {
            // The button stays disabled during the synchronous insert so a second click cannot
            // submit twice.
            this.btn_submit.Enabled = false;

            string companyName = this.tbx_companyName.Text;
            string monitorHotline = this.tbx_monitorHotline.Text;
            string adContentText = this.tbx_ADText.Text;
            if (
                !PermissionBLL.InsertWorkNumberCardInfo(new NDBRecord_WorkNumberCard()
                {
                    CompanyName = companyName,
                    MonitorHotline = monitorHotline,
                    BackgroundImageDATA = this.dianzigonghaopai_bg_img,
                    ADVideoDATA = this.ad_videoDATA,
                    ADVideoEndTime = this.dtpicker_videoTime.Value,
                    ShowTypeFlag = this.cbx_showType.SelectedIndex == -1 ? 0 : this.cbx_showType.SelectedIndex,
                    ADContentText = adContentText,
                    ADTextEndTime = this.dtpicker_adTxtTime.Value,
                    CreatedTime = DateTime.Now
                }, ConnectionString.connectionString)
                )
            {
                MessageBox.Show("信息提交失败！", "操作提示");
            }
            else
                MessageBox.Show("信息提交成功！", "操作提示");
            this.btn_submit.Enabled = true;
        }

        /// <summary>
        /// Reads the whole chosen file into dianzigonghaopai_bg_img, then shows a copy scaled to
        /// the picture box with sample text drawn on it.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "(图片文件)|*.jpg;";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                string file = dialog.FileName;
                FileStream fileStream = new FileStream(file, FileMode.Open, FileAccess.Read);
                // This allocation is replaced by the array ReadBytes returns on the next lines.
                dianzigonghaopai_bg_img = new byte[fileStream.Length];
                BinaryReader br = new BinaryReader(fileStream);
                dianzigonghaopai_bg_img = br.ReadBytes(Convert.ToInt32(fileStream.Length));
                MemoryStream stream = new MemoryStream(dianzigonghaopai_bg_img);
                Image img = Image.FromStream(stream);
                //调整图片大小
                pbox_bg.Image = new Bitmap(img, this.pbox_bg.Width, this.pbox_bg.Height);
                writeStringInBitmap();
                //释放
                img.Dispose();
                fileStream.Close();
                br.Close();
                stream.Close();

            }
        }

        /// <summary>
        /// Draws four fixed lines onto pbox_bg.Image in place; the image must not be null. Rows sit
        /// at 2 to 5 units of height/7.7 and at width/30 from the left.
        /// </summary>
        public void writeStringInBitmap()
        {
            //从图片上边界当作0(高刻度)  图片左边界当作刻度0 (宽刻度)

            int fH = Convert.ToInt32(pbox_bg.Image.Height / 7.7);//分割常量
            int fW = pbox_bg.Image.Width / 30;//分割常量
            Font font = new Font("SimSun", 14, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Brush brush = new SolidBrush(Color.Black);
            Graphics g = Graphics.FromImage(pbox_bg.Image);
            g.DrawString("员工工号：122124", font, brush, new Point(fW, fH * 2));
            g.DrawString("员工岗位：收费员", font, brush, new Point(fW, fH * 3));
            g.DrawString("员工星级：★★★★★", font, brush, new Point(fW, fH * 4));
            g.DrawString("监督电话：0000-00000000", font, brush, new Point(fW, fH * 5));
        }

        /// <summary>
        /// Reads the chosen video into ad_videoDATA when it fits the configured size limit.
        /// </summary>
        private void btn_uploadVideoFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "(视频文件)|*.avi";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                string file = dialog.FileName;
                if (File.Exists(file))
                {
                    // The path label is set before the size check, so it shows the file name even
                    // when the file is rejected.
                    lb_videoFile_path.Text = file;
                    FileStream fileStream = new FileStream(file, FileMode.Open, FileAccess.Read);
                    // Compares the file length in bytes against ConfigManager.MaxADFileSize; a
                    // larger file leaves the previous data in place.
                    if (fileStream.Length <= ConfigManager.MaxADFileSize)
                    {
                        ad_videoDATA = new byte[fileStream.Length];
                        BinaryReader br = new BinaryReader(fileStream);
                        ad_videoDATA = br.ReadBytes(Convert.ToInt32(fileStream.Length));
                        br.Close();
                    }
                    else
                        MessageBox.Show("文件最大不超过20M,请重新上传");
                    fileStream.Close();
                }
            }
        }
        #endregion
        #endregion  

        #region 服务器监控

        private void btnServerMonitorQuery_Click(object sender, EventArgs e)
        {
            // Builds the red and green 16 by 16 solid bitmaps once, pixel by pixel, then queries
            // the current page.
            if (this.p1 == null)
            {
                this.p1 = new Bitmap(this.width, this.height);
                for (int i = 0; i < this.p1.Width; i++)
                {
                    for (int j = 0; j < this.p1.Height; j++)
                    {
                        this.p1.SetPixel(i, j, Color.Red);
                    }
                }
            }
            if (this.p2 == null)
            {
                this.p2 = new Bitmap(this.width, this.height);
                for (int i = 0; i < this.p2.Width; i++)
                {
                    for (int j = 0; j < this.p2.Height; j++)
                    {
                        this.p2.SetPixel(i, j, Color.Green);
                    }
                }
            }//页面初始化时添加一个灯的红绿状态（方便动态增加行数据）
            QueryServerMonitorData2Render();
        }

        private void dataGridViewServerMonitor_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            switch (e.ColumnIndex)
            {
                // Column 4 holds the "查看场景" text. The row's Tag, set in
                // QueryServerMonitorData2Render, supplies the station IP and name to the modal
                // scene view.
                case 4:
                    NDBRecord_ServerMonitor_Station datagridModel = this.dataGridViewServerMonitor.Rows[e.RowIndex].Tag as NDBRecord_ServerMonitor_Station;
                    using (ServerMonitorSceneForm viewForm = new ServerMonitorSceneForm())
                    {
                        viewForm.StartPosition = FormStartPosition.CenterScreen;
                        viewForm.setStationIP(datagridModel.StationIP, datagridModel.StationName);
                        viewForm.ShowDialog();
                    }
                    break;
            }
        }

        /// <summary>
        /// Queries one page of station status for the selected station, using the page index from
        /// paginationBtn_ServerMonitor and the query model's PageSize.
        /// </summary>
        private void QueryServerMonitorData2Render()
        {
            int totalRows = 0;
            NDBQuery_ServerMonitor_Station queryModel = new NDBQuery_ServerMonitor_Station()
            {
                StationName = this.cbxServerMonitorPageStation.Text,
                PageIndex = this.paginationBtn_ServerMonitor.CurrentPageIndex
            };

            DataTable dTable = PermissionBLL.SelectServerMonitorData_StationSoft(queryModel, ConnectionString.connectionString, out totalRows);

            // Ceiling division minus one gives the last page index: 45 rows with PageSize 20 gives
            // (45 + 19) / 20 - 1 = 2, meaning pages 0 to 2; 0 rows gives -1.
            this.paginationBtn_ServerMonitor.MaxPageIndex = (totalRows + queryModel.PageSize - 1) / queryModel.PageSize - 1;

            this.dataGridViewServerMonitor.Rows.Clear();
            this.dataGridViewServerMonitor.Refresh();
            if (null != dTable && dTable.Rows.Count > 0)
            {
                var handler = new ModelHandler<NDBRecord_ServerMonitor_Station>();
                var list = handler.FillModel(dTable);
                handler.Dispose();

                list.ForEach(x =>
                {
                    int rowindex = this.dataGridViewServerMonitor.Rows.Add();
                    var addRow = dataGridViewServerMonitor.Rows[rowindex];
                    addRow.Cells[0].Value = x.StationName;
                    // A status of 0 shows the green bitmap; any other value shows red.
                    addRow.Cells[1].Value = x.ServerHostClientStatus == 0 ? this.p2 : this.p1;
                    addRow.Cells[2].Value = x.FTServerHostClientStatus == 0 ? this.p2 : this.p1;
                    addRow.Cells[3].Value = x.CreatedTime;
                    addRow.Cells[4].Value = "查看场景";
                    addRow.Tag = x;
                });
                list.Clear();
                dTable.Clear();
            }
        }

        #endregion

        /// <summary>
        /// Returns the score itself as a double when numeric display is on, otherwise the text of
        /// the first band whose inclusive range contains it, checked in the order bad, middle,
        /// good.
        /// </summary>
        protected object GetShowSmileScore(double score)
        {
            try
            {
                if (smileScoreShow)//如果显示分数的话则直接返回分数值。
                {
                    return score;
                }
                if (Convert.ToInt32(i_Smile1ScoreRange[0]) <= score && score <= Convert.ToInt32(i_Smile1ScoreRange[1]))
                {
                    return smileScoreShowList[0];
                }
                if (Convert.ToInt32(i_Smile2ScoreRange[0]) <= score && score <= Convert.ToInt32(i_Smile2ScoreRange[1]))
                {
                    return smileScoreShowList[1];
                }
                if (Convert.ToInt32(i_Smile3ScoreRange[0]) <= score && score <= Convert.ToInt32(i_Smile3ScoreRange[1]))
                {
                    return smileScoreShowList[2];
                }
                // Scores between bands also fall back to entry 0: with bands 0–59, 60–79 and
                // 80–100, a score of 79.5 fails all three checks and returns the first text.
                return smileScoreShowList[0];
            }
            catch (Exception ex)
            {
                // Parse errors or missing array entries are traced and answered with entry 0.
                System.Diagnostics.Trace.TraceError("ClassPlacingForm_GetShowSmileScore_Error_分数转文本出错");
                System.Diagnostics.Trace.TraceError("ClassPlacingForm_GetShowSmileScore_Error_" + ex.ToString());
                return smileScoreShowList[0];
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 主窗体、工具栏与页签

        /// <summary>
        /// 微笑、人工、综合考核页：窗体载入时的初始化与页签显示时的载入（由考核页的分部类实现）
        /// </summary>
        partial void initAssessPages();
        /// <summary>
        /// loadAssessPage serves every tab not handled in tabControlMain_SelectedIndexChanged.
        /// Under C# rules, a call to a partial method that has no implementing part does nothing.
        /// </summary>
        partial void loadAssessPage(TabPage page);

        /// <summary>
        /// Also re-run after a user switch and after a database change, so each step resets state
        /// rather than adding to it.
        /// </summary>
        private void QueryHARFSRecordForm_Load(object sender, EventArgs e)
        {
            this.Text = "高速收费服务考核管理系统 " + ConfigManager.CompanyName;
            this.toolStripLabel1.Text = string.Format("当前用户：{0}（{1}）", ConfigManager.WorkName, ConfigManager.WorkID);
            // The database box shows the Server part parsed from the current MySQL connection
            // string.
            this.txBoxDBIP.Text = new MySql.Data.MySqlClient.MySqlConnectionStringBuilder(ConnectionString.connectionString).Server;

            //按登录用户的权限启用按钮
            this.m_permission = PermissionBLL.SelectPermission(ConfigManager.WorkID);
            this.btAddEmployee.Enabled = this.btn_ImportEmployee.Enabled = this.hasRight("P2001");
            this.btDelEmployee.Enabled = this.hasRight("P2002");
            this.btn_DetailInfo.Enabled = this.tbx_management.Enabled = this.tbx_station.Enabled = this.tbx_duty.Enabled = this.tbx_class.Enabled = this.hasRight("P2003");
            this.btSetStandard.Enabled = this.hasRight("PS001");
            // Both permission buttons open for any one of the three codes.
            this.btn_QuanXianSheZhi.Enabled = this.btn_QuanXianYuShe.Enabled = this.hasRight("P1002") || this.hasRight("P1003") || this.hasRight("PS002");
            this.btn_ManagentSet.Enabled = this.btnImportStationInfo.Enabled = this.hasRight("P1002");
            this.dataGridViewManualTask.Enabled = this.hasRight("P1004") || this.hasRight("P1005") || this.hasRight("P2006");
            this.buttonPostManualTask.Enabled = this.hasRight("P1004");
            this.Column10.Visible = this.hasRight("P1005");
            this.btManualCheckReport.Enabled = this.hasRight("P2006");
            if (!this.mayView(this.tabControlMain.SelectedTab))
                this.tabControlMain.SelectedTab = this.tabPageDBSourceConfig;     //切换用户后不留下新用户无权查看的页面

            this.toolStripLabel2.Visible = this.toolStripLabel3.Visible = this.btn_selectstation.Visible = this.btn_selectmanagement.Visible = true;
            // The combo lists are filled before initAssessPages and the tab load, because those
            // loaders read the combos' current Text.
            this.loadManagementAndStationLists();
            this.initAssessPages();
            // The current tab is loaded explicitly because setting SelectedTab to the already
            // selected page raises no change event.
            this.tabControlMain_SelectedIndexChanged(sender, e);
            // IsBusy stops a second start when Load runs again for a new user or database.
            if (!this.mCardPollingWorker.IsBusy)
                this.mCardPollingWorker.RunWorkerAsync();
        }

        private void QueryHARFSRecordForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ConfigManager.Login_Status = false;     //结束卡号轮询
            // Stops the media player before the face handle is released.
            this.mMediaPlayer.SetPlayState(0);
            HARFSFaceManageForm.DestroyFaceHandle();
        }

        private void QueryHARFSRecordForm_Resize(object sender, EventArgs e)
        {
            //各页控件由 Anchor/Dock 随窗体调整
        }

        /// <summary>
        /// Shared by two panels. The main panel centres the player horizontally, clamped at 0: a
        /// 800 px panel with a 640 px player gets Left 80. The other panel keeps the splitter at
        /// the toolbar height.
        /// </summary>
        private void splitContainer1_Panel1_Resize(object sender, EventArgs e)
        {
            if (sender == this.splitContainerMain.Panel1)
                this.mMediaPlayer.Left = Math.Max(0, (this.splitContainerMain.Panel1.Width - this.mMediaPlayer.Width) / 2);
            else if (this.splitContainer1.SplitterDistance != this.toolStrip1.Height)
                this.splitContainer1.SplitterDistance = this.toolStrip1.Height;     //工具栏高度不随窗体缩放
        }

        /// <summary>
        /// A cancelled login keeps the current session unchanged; after OK, Load runs again so
        /// title, permissions, lists and current tab reflect the ConfigManager values at that
        /// moment.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            using (LoginForm login = new LoginForm())
            {
                if (login.ShowDialog() != DialogResult.OK)
                    return;
            }
            this.QueryHARFSRecordForm_Load(sender, e);
        }

        private void btn_selectmanagement_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.fillStationOfManagement(this.btn_selectmanagement.Text, this.btn_selectstation.ComboBox);
        }

        private void tabControlMain_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // Cancelling in Selecting keeps the previous tab shown, so SelectedIndexChanged does
            // not load the denied page.
            if (ConfigManager.PermitRange == ConfigManager.PermitRangeClass.NoPermit || !this.mayView(e.TabPage))
            {
                e.Cancel = true;
                MessageBox.Show("对不起，您没有查看该页面的权限", "操作提示");
            }
        }

        /// <summary>
        /// 载入显示的页面
        /// </summary>
        private void tabControlMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Also called directly by Load and by the station filter. NoPermit loads nothing, and
            // pages not matched below go to loadAssessPage.
            TabPage page = this.tabControlMain.SelectedTab;
            if (ConfigManager.PermitRange == ConfigManager.PermitRangeClass.NoPermit)
                return;
            if (page == this.tabPageEmployeeInfoManager)
                this.btUpdateEmployeeList_Click(sender, e);
            else if (page == this.tabPageNewCardIDManager)
                this.loadCardManagerPage();
            else if (page == this.tabPageServerMonitor)
                this.btnServerMonitorQuery_Click(sender, e);
            else
                this.loadAssessPage(page);
        }

        private bool hasRight(string permission)
        {
            // A code counts as granted only when GetPermission returns exactly 1.
            return null != this.m_permission && this.m_permission.GetPermission(permission) == 1;
        }

        /// <summary>
        /// 页面所需的客户端权限（人工考核页需任一人工考核权限）
        /// </summary>
        private bool mayView(TabPage page)
        {
            // Only these four pages need a right; every other page is viewable, and the manual
            // assessment page accepts any of its three codes.
            if (page == this.tabPageHARFSRecordQuery)
                return this.hasRight("P2004");
            if (page == this.tabPageMultiAssess)
                return this.hasRight("P2005");
            if (page == this.tabPageNewCardIDManager)
                return this.hasRight("PS003");
            if (page == this.tabPageManualAssess)
                return this.hasRight("P1004") || this.hasRight("P1005") || this.hasRight("P2006");
            return true;
        }

        /// <summary>
        /// 载入管理处、所站下拉框
        /// </summary>
        private void loadManagementAndStationLists()
        {
            // The toolbar pair and the employee page pair follow the permit range, while the
            // server monitor combo gets the station list for "不限".
            this.fillManagementAndStation(this.btn_selectmanagement.ComboBox, this.btn_selectstation.ComboBox);
            this.fillManagementAndStation(this.btn_selectmanagement1, this.btn_selectstation1);
            this.fillStationOfManagement("不限", this.cbxServerMonitorPageStation);
        }

        /// <summary>
        /// 按登录用户的权限范围填充管理处及其所站（"不限"表示不筛选）
        /// </summary>
        private void fillManagementAndStation(ComboBox management, ComboBox station)
        {
            // NoPermit leaves both combos empty. For wider ranges, "不限" is appended after all
            // managements; other ranges list only the user's own management.
            management.Items.Clear();
            station.Items.Clear();
            if (ConfigManager.PermitRange == ConfigManager.PermitRangeClass.NoPermit)
                return;
            if (ConfigManager.PermitRange == ConfigManager.PermitRangeClass.UalityMonitorHost || ConfigManager.PermitRange == ConfigManager.PermitRangeClass.Void)
            {
                foreach (DataRow row in PermissionBLL.SelectManagement("").Rows)
                    management.Items.Add(row["ManageName"].ToString());
                management.Items.Add("不限");
            }
            else
                management.Items.Add(ConfigManager.Management ?? string.Empty);
            // Selecting the last item defaults to "不限" for the wide ranges, or to the single own
            // management otherwise; the station list is then built from that choice.
            management.SelectedIndex = management.Items.Count - 1;
            this.fillStationOfManagement(management.Text, station);
        }

        private void fillStationOfManagement(string management, ComboBox station)
        {
            station.Items.Clear();
            // Station and Employee ranges see only their configured station with no "不限" entry.
            // Items therefore holds at least one entry on every path, so the final SelectedIndex
            // is valid.
            if (ConfigManager.PermitRange == ConfigManager.PermitRangeClass.Station || ConfigManager.PermitRange == ConfigManager.PermitRangeClass.Employee)
                station.Items.Add(ConfigManager.Station ?? string.Empty);
            else
            {
                if (management.Equals("不限"))
                    PermissionBLL.SelectStation(ConnectionString.connectionString).ForEach(x => station.Items.Add(x));
                else
                    foreach (DataRow row in PermissionBLL.SelectManagement(management).Rows)
                        foreach (string x in row["StationList"].ToString().Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                            station.Items.Add(x);
                station.Items.Add("不限");
            }
            station.SelectedIndex = station.Items.Count - 1;
        }

        /// <summary>
        /// 在所站数据库上执行保存；网络不通或失败时把 SQL 记入失败表待补执行
        /// </summary>
        private void executeOnStation(string stationName, string sql, Func<string, bool> save)
        {
            // Writes to the named station's database through save. If the station has no IP,
            // nothing is written or queued.
            string stationIP = PermissionBLL.SelectStationIPByName(stationName, ConnectionString.connectionString);
            if (string.IsNullOrEmpty(stationIP))
                return;
            // save runs only after a successful ping, and a false result from save falls through
            // to queuing just like an unreachable station.
            if (GHelper_NetBase.NetBaseHelper.PingIP(stationIP, 120)
                && save(ConnectionString.GenerateConnectStr(stationIP, ConnectionString.DBName, ConfigManager.SQLUser, ConfigManager.SQLPassword)))
                return;
            // The queued statement is the caller's sql text, which has to describe the same change
            // that save performs.
            PermissionBLL.InsertFailedSql(new NDBRecord_FAILEDSQL
            {
                Sql_IP = stationIP,
                Sql_DBName = ConnectionString.DBName,
                Sql_DBUser = ConfigManager.SQLUser,
                Sql_DBPassword = ConfigManager.SQLPassword,
                Sql_StrDetail = sql,
                CreateDate = DateTime.Now
            }, ConnectionString.connectionString);
            MessageBox.Show(string.Format("向分站{0}数据库提交数据失败:{1}", stationName, "网络连接中断"), "错误提示");
        }

        #endregion

        #region 数据库配置

        private void btOpenDB_Click(object sender, EventArgs e)
        {
            // The IP must be valid IPv4, answer a ping and hold an employeedetails table before
            // the global connection string is replaced.
            string ip = this.txBoxDBIP.Text.Trim();
            if (!GHelper_NetBase.NetBaseHelper.IsValidIPV4(ip))
            {
                MessageBox.Show("请输入正确的数据库IP地址", "错误提示");
                return;
            }
            string conn = ConnectionString.GenerateConnectStr(ip, ConnectionString.DBName, ConfigManager.SQLUser, ConfigManager.SQLPassword);
            if (!GHelper_NetBase.NetBaseHelper.PingIP(ip, 120) || !PermissionBLL.TableIsExistByTableName("employeedetails", conn))
            {
                MessageBox.Show(string.Format("对不起，无法连接数据库（IP=\"{0}\"）", ip), "错误提示");
                return;
            }
            // Replacing this static value redirects every later query, including the polling
            // worker's, to the new server.
            ConnectionString.connectionString = conn;
            MessageBox.Show("数据库连接成功！", "操作提示");
            this.QueryHARFSRecordForm_Load(sender, e);
        }

        #endregion

        #region 员工信息管理

        private void btUpdateEmployeeList_Click(object sender, EventArgs e)
        {
            // Loads employees for the employee page's own management/station pair, not the toolbar
            // filter.
            this.m_employeeList = selectStationEmployees(this.btn_selectmanagement1, this.btn_selectstation1);
            this.cbBoxEMWorkID.Items.Clear();
            this.cbBoxEMName.Items.Clear();
            foreach (NDBRecord_EmployeeDetails x in this.m_employeeList)
            {
                this.cbBoxEMWorkID.Items.Add(x.WorkID);
                // Work IDs are added as they come, while names are de-duplicated, so employees who
                // share a name share one name entry.
                if (!this.cbBoxEMName.Items.Contains(x.WorkName ?? string.Empty))
                    this.cbBoxEMName.Items.Add(x.WorkName ?? string.Empty);
            }
            this.groupBoxEmployeeListView.Text = string.Format("员工信息列表-共{0}条记录", this.m_employeeList.Count);
            this.showEmployees(this.m_employeeList);
        }

        private void showEmployees(List<NDBRecord_EmployeeDetails> list)
        {
            // Stores the list reference and clears the selection; the edit buttons then need a new
            // pick.
            this.m_employeeView = list;
            this.m_selectedEmployee = null;
            // With 41 employees, (41 - 1) / 20 = 2 gives pages 0 to 2; with 40 it gives pages 0
            // and 1; an empty list gives page 0.
            this.paginationBtn.MaxPageIndex = Math.Max(0, (list.Count - 1) / EmployeePageSize);
            this.paginationBtn.CurrentPageIndex = 0;
            this.showEmployeePage();
        }

        private void showEmployeePage()
        {
            this.listViewEmployeeInfo.BeginUpdate();
            this.listViewEmployeeInfo.Items.Clear();
            // Page 2 shows rows 40 to 59, stopping early at the end of the list.
            int start = this.paginationBtn.CurrentPageIndex * EmployeePageSize;
            for (int i = start; i < this.m_employeeView.Count && i < start + EmployeePageSize; i++)
            {
                NDBRecord_EmployeeDetails x = this.m_employeeView[i];
                // The first column is blank. Name holds the work ID for the lookup in
                // showEmployeeDetails, and Tag holds the model used by click handlers.
                this.listViewEmployeeInfo.Items.Add(new ListViewItem(new string[] { "", x.Management, x.Station, x.Class, x.WorkID, x.WorkName, x.Gender, x.Duty, x.Email, x.CreateTime.ToString() })
                {
                    Name = x.WorkID,
                    Tag = x
                });
            }
            this.listViewEmployeeInfo.EndUpdate();
        }

        /// <summary>
        /// 选中员工，显示其详细信息
        /// </summary>
        private void showEmployeeDetails(NDBRecord_EmployeeDetails employee)
        {
            // Set before the combos change, so their SelectedIndexChanged handlers see this
            // employee as already selected and return without recursing.
            this.m_selectedEmployee = employee;
            // IndexOf returns -1 for a value not in the list, which clears that combo's selection.
            this.cbBoxEMWorkID.SelectedIndex = this.cbBoxEMWorkID.Items.IndexOf(employee.WorkID);
            this.cbBoxEMName.SelectedIndex = this.cbBoxEMName.Items.IndexOf(employee.WorkName ?? string.Empty);
            this.cbBoxEMGender.SelectedIndex = this.cbBoxEMGender.Items.IndexOf(employee.Gender ?? string.Empty);
            this.tbx_management.Text = employee.Management;
            this.tbx_station.Text = employee.Station;
            this.tbx_duty.Text = employee.Duty;
            this.tbx_class.Text = employee.Class;
            this.txBoxEMEmail.Text = employee.Email;
            // The keyed lookup returns null when the employee is not on the current page, and the
            // highlight is then skipped.
            ListViewItem item = this.listViewEmployeeInfo.Items[employee.WorkID];
            if (null != item)
            {
                item.Selected = true;
                item.EnsureVisible();
            }
        }

        private void listViewEmployeeInfo_MouseClick(object sender, MouseEventArgs e)
        {
            ListViewItem item = this.listViewEmployeeInfo.GetItemAt(e.X, e.Y);
            if (null != item)
                this.showEmployeeDetails((NDBRecord_EmployeeDetails)item.Tag);
        }

        /// <summary>
        /// 双击员工：管理其人脸底库
        /// </summary>
        private void listViewEmployeeInfo_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ListViewItem item = this.listViewEmployeeInfo.GetItemAt(e.X, e.Y);
            if (null == item)
                return;
            NDBRecord_EmployeeDetails employee = (NDBRecord_EmployeeDetails)item.Tag;
            // The face form receives the employee through static FaceManageInfo fields, which are
            // set before the form is created; the previous register image is cleared.
            FaceManageInfo.registerFaceInfo = new NDBRecord_FaceInfo() { EmployeeId = employee.WorkID, EmployeeName = employee.WorkName };
            FaceManageInfo.stationname = employee.Station;
            FaceManageInfo.registerimg = null;
            using (HARFSFaceManageForm form = new HARFSFaceManageForm())
            {
                form.ShowDialog();
            }
        }

        private void listViewEmployeeInfo_Resize(object sender, EventArgs e)
        {
            // Column 0 keeps its width and the client width is split evenly over the rest: 900 px
            // with 11 columns gives 90 px each.
            int columnWidth = this.listViewEmployeeInfo.ClientSize.Width / (this.listViewEmployeeInfo.Columns.Count - 1);
            for (int i = 1; i < this.listViewEmployeeInfo.Columns.Count; i++)
                this.listViewEmployeeInfo.Columns[i].Width = columnWidth;
        }

        private void radioBTQueryEmployeeByWorkID_CheckedChanged(object sender, EventArgs e)
        {
            this.txBoxQueryEmployeeConfig.Text = this.radioBTQueryEmployeeByWorkID.Checked ? "请在此输入将要查询的员工工号" : "请在此输入将要查询的员工姓名";
        }

        private void txBoxQueryEmployeeConfig_Click(object sender, EventArgs e)
        {
            // The placeholder is recognised by its prefix, so typed text is never cleared on
            // click.
            if (this.txBoxQueryEmployeeConfig.Text.StartsWith("请在此输入"))
                this.txBoxQueryEmployeeConfig.Text = string.Empty;
        }

        private void btGotoQueryEmployee_Click(object sender, EventArgs e)
        {
            string keyword = this.txBoxQueryEmployeeConfig.Text.Trim();
            // A leftover placeholder counts as an empty keyword, and Contains("") then matches
            // every employee.
            if (keyword.StartsWith("请在此输入"))
                keyword = string.Empty;
            // Loads the list first if it has not been loaded yet.
            if (this.m_employeeList.Count == 0)
                this.btUpdateEmployeeList_Click(sender, e);
            bool byWorkID = this.radioBTQueryEmployeeByWorkID.Checked;
            // Case-sensitive substring match on work ID or name, with a null field treated as
            // empty.
            List<NDBRecord_EmployeeDetails> found = this.m_employeeList.FindAll(x => ((byWorkID ? x.WorkID : x.WorkName) ?? string.Empty).Contains(keyword));
            this.showEmployees(found);
            this.toolStripStatusLabelEmployeeInfoManage.Text = string.Format("查询到{0}名员工", found.Count);
            if (found.Count > 0)
                this.showEmployeeDetails(found[0]);
        }

        private void cbBoxEMWorkID_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Picks the first employee with that work ID; reselecting the employee already shown
            // does nothing.
            NDBRecord_EmployeeDetails employee = this.m_employeeList.Find(x => x.WorkID == (string)this.cbBoxEMWorkID.SelectedItem);
            if (null != employee && employee != this.m_selectedEmployee)
                this.showEmployeeDetails(employee);
        }

        private void cbBoxEMName_SelectedIndexChanged(object sender, EventArgs e)
        {
            string name = (string)this.cbBoxEMName.SelectedItem;
            //同名员工时保留已选的工号
            if (null != this.m_selectedEmployee && name == (this.m_selectedEmployee.WorkName ?? string.Empty))
                return;
            NDBRecord_EmployeeDetails employee = this.m_employeeList.Find(x => (x.WorkName ?? string.Empty) == name);
            if (null != employee)
                this.showEmployeeDetails(employee);
        }

        private void btAddEmployee_Click(object sender, EventArgs e)
        {
            using (EmployeeAddForm form = new EmployeeAddForm())
            {
                // The list is reloaded only when the add dialog returns OK, while the import
                // dialog below always triggers a reload.
                if (form.ShowDialog() == DialogResult.OK)
                    this.btUpdateEmployeeList_Click(sender, e);
            }
        }

        private void btn_ImportEmployee_Click(object sender, EventArgs e)
        {
            using (HARFSEmployeeLoadIn form = new HARFSEmployeeLoadIn())
            {
                form.ShowDialog();
            }
            this.btUpdateEmployeeList_Click(sender, e);
        }

        private void btn_QuanXianYuShe_Click(object sender, EventArgs e)
        {
            using (PermissionPreSetForm form = new PermissionPreSetForm())
            {
                form.ShowDialog();
            }
        }

        /// <summary>
        /// 删除员工及其权限、卡号绑定（中心库与所站库）
        /// </summary>
        private void btDelEmployee_Click(object sender, EventArgs e)
        {
            // Deletes centrally first and stops on failure; the station copy is then deleted or
            // queued through executeOnStation.
            NDBRecord_EmployeeDetails employee = this.m_selectedEmployee;
            if (null == employee)
            {
                MessageBox.Show("请先选择员工", "错误提示");
                return;
            }
            if (DialogResult.OK != MessageBox.Show(string.Format("确定要删除员工\"{0}（{1}）\"吗？", employee.WorkName, employee.WorkID), "操作提示", MessageBoxButtons.OKCancel))
                return;
            if (!PermissionBLL.DeleteEmployee(employee.WorkID, ConnectionString.connectionString))
            {
                MessageBox.Show("员工删除失败！", "错误提示");
                return;
            }
            this.executeOnStation(employee.Station, ConnectionString.DeleteEmployeeSql(employee.WorkID), conn => PermissionBLL.DeleteEmployee(employee.WorkID, conn));
            // The reload rebuilds the list and clears the selection, so the deleted employee
            // cannot be acted on again.
            this.btUpdateEmployeeList_Click(sender, e);
            this.toolStripStatusLabelEmployeeInfoManage.Text = string.Format("已删除员工{0}", employee.WorkID);
        }

        /// <summary>
        /// 保存选中员工修改后的信息
        /// </summary>
        private void btn_DetailInfo_Click(object sender, EventArgs e)
        {
            NDBRecord_EmployeeDetails employee = this.m_selectedEmployee;
            if (null == employee)
            {
                MessageBox.Show("请先选择员工", "错误提示");
                return;
            }
            // The editor values are written into the selected model, which is the same object the
            // list page displays.
            employee.Gender = this.cbBoxEMGender.Text;
            employee.Email = this.txBoxEMEmail.Text;
            employee.Management = this.tbx_management.Text;
            employee.Station = this.tbx_station.Text;
            employee.Duty = this.tbx_duty.Text;
            employee.Class = this.tbx_class.Text;
            this.saveEmployee(employee, null);
        }

        /// <summary>
        /// 选中员工的权限设置
        /// </summary>
        private void btn_QuanXianSheZhi_Click(object sender, EventArgs e)
        {
            NDBRecord_EmployeeDetails employee = this.m_selectedEmployee;
            if (null == employee)
            {
                MessageBox.Show("请先选择员工", "错误提示");
                return;
            }
            using (PermissionPreSetForm form = new PermissionPreSetForm())
            {
                // Falls back to a new permission record carrying only the work ID when the
                // employee has none yet.
                NDBRecord_PermissionDistribution permission = PermissionBLL.SelectPermission(employee.WorkID) ?? new NDBRecord_PermissionDistribution() { WorkID = employee.WorkID };
                form.SetEmployeePermission(permission, employee.WorkName);
                if (form.ShowDialog() != DialogResult.OK)
                    return;
                // The range is derived from the flags after the dialog: P1002 gives 2, else P1003
                // gives 1, else PS002 gives 11, else 0. For example, P1002=0 and P1003=1 give 1.
                employee.PermitRange = permission.P1002 == 1 ? 2 : (permission.P1003 == 1 ? 1 : (permission.PS002 == 1 ? 11 : 0));
                this.saveEmployee(employee, permission);
            }
        }

        /// <summary>
        /// 保存员工信息（及权限）到中心库与员工所属所站库
        /// </summary>
        private void saveEmployee(NDBRecord_EmployeeDetails employee, NDBRecord_PermissionDistribution permission)
        {
            // The same save delegate serves the central and station databases. && skips the
            // permission insert when the details update fails, and a null permission saves details
            // only.
            Func<string, bool> save = conn => PermissionBLL.UpdateEmployeeDetails(employee, conn) && (null == permission || PermissionBLL.InsertPermission(permission, conn));
            if (!save(ConnectionString.connectionString))
            {
                MessageBox.Show("员工信息保存失败！", "错误提示");
                return;
            }
            // The queued text joins the details statement and, when present, the permission
            // statement with ';'.
            this.executeOnStation(employee.Station, ConnectionString.UpdateEmployeeDetailsSql(employee)
                + (null == permission ? string.Empty : ";" + ConnectionString.InsertPermissionSql(permission)), save);
            // Re-renders the current page so the edited values appear.
            this.showEmployeePage();
            MessageBox.Show("员工信息保存成功！", "操作提示");
        }

        private void btn_ManagentSet_Click(object sender, EventArgs e)
        {
            using (ManagementSetForm form = new ManagementSetForm())
            {
                form.ShowDialog();
            }
            // Managements and stations may have changed in the dialog, so all combos are rebuilt.
            this.loadManagementAndStationLists();
        }

        private void btnImportStationInfo_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Title = "选择所站信息文件（列名：所站、IP）";
                dialog.Filter = "Excel|*.xls;*.xlsx";
                if (dialog.ShowDialog() == DialogResult.OK)
                    this.importStationInfo(dialog.FileName);
            }
        }

        /// <summary>
        /// 从 Excel 导入所站及其数据库IP（首行为列名：所站、IP）
        /// </summary>
        private void importStationInfo(string fileName)
        {
            DataTable table;
            try
            {
                // Only the first sheet of the workbook is read; a read error is shown and stops
                // the import.
                DataSet ds = BIMS_GlobalHelper.GHelper_Excel.ExcelHelper.ReadExcelToDataSet(fileName);
                table = ds.Tables.Count > 0 ? ds.Tables[0] : null;
            }
            catch (Exception ex)
            {
                MessageBox.Show("导入所站信息失败!" + ex.Message, "错误提示");
                return;
            }
            if (null == table || !table.Columns.Contains("所站") || !table.Columns.Contains("IP"))
            {
                MessageBox.Show("数据格式不正确，请检查列名（所站、IP）", "提示");
                return;
            }
            int count = 0, failed = 0;
            foreach (DataRow row in table.Rows)
            {
                string station = row["所站"].ToString().Trim(), ip = row["IP"].ToString().Trim();
                // A row fails if the station is blank, the IP is not valid IPv4 or the insert
                // returns false. For example, 10 rows with 2 bad IPs report 8 succeeded and 2
                // failed when all inserts succeed.
                if (station.Length > 0 && GHelper_NetBase.NetBaseHelper.IsValidIPV4(ip) && PermissionBLL.InsertStation(station, ip))
                    count++;
                else
                    failed++;
            }
            this.loadManagementAndStationLists();
            MessageBox.Show(string.Format("所站信息导入完成：成功{0}条，失败{1}条", count, failed), "操作提示");
        }

        private void btSetStandard_Click(object sender, EventArgs e)
        {
            using (SmileStandardSetForm form = new SmileStandardSetForm())
            {
                if (form.ShowDialog() != DialogResult.OK)
                    return;
            }
            // The static display settings are re-read only after OK, so GetShowSmileScore uses the
            // new bands in every instance of the form.
            smileScoreShow = (ConfigManager.i_SmileScoreShowType == 0);
            smileScoreShowList = ConfigManager.i_SmileScoreDesc.Split(';');
            i_Smile1ScoreRange = ConfigManager.i_Smile1ScoreRange.Split(',');
            i_Smile2ScoreRange = ConfigManager.i_Smile2ScoreRange.Split(',');
            i_Smile3ScoreRange = ConfigManager.i_Smile3ScoreRange.Split(',');
        }

        private void btImportStandard_Click(object sender, EventArgs e)
        {
            MessageBox.Show("对不起，默认版本不支持该功能", "操作提示");
        }

        #endregion
    }
}
