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
        #region 方法
        /// <summary>
        /// 加载卡管理页
        /// </summary>
        private void loadCardManagerPage()
        {
            NDBQuery_CARD Model = new NDBQuery_CARD();
            string strStation = btn_selectstation.Text;
            if (!string.IsNullOrEmpty(strStation) && !strStation.Equals("不限"))
                Model.StationName = strStation.Trim();
            DataTable table = PermissionBLL.SelectEmployeeCardInfo(Model, ConnectionString.connectionString);
            m_resultList_Card.Clear();
            if (table.Rows.Count > 0)
            {
                var handler = new ModelHandler<NDBRecord_CARD>();
                var list = handler.FillModel(table);
                handler.Dispose();
                list.ForEach(x => this.m_resultList_Card.Add(x));
                list.Clear();
                table.Clear();

                this.updateListViewCard();
                this.tabPageNewCardIDManager.Text = string.Format("新增卡号管理（共{0}条记录）", this.m_resultList_Card.Count);
            }
            else
            {
                this.tabPageNewCardIDManager.Text = "卡号管理";
                this.listViewCard.Items.Clear();
            }
        }
        /// <summary>
        /// 更新数据列表
        /// </summary>
        private void updateListViewCard()
        {
            this.listViewCard.Items.Clear();
            this.listViewCard.BeginUpdate();

            NDBRecord_CARD item;
            foreach (var m in this.m_resultList_Card)
            {
                item = (NDBRecord_CARD)m;
                if (!this.listViewCard.Items.ContainsKey(item.CardID))
                {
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
            comboBoxWorkID_CardItem i = (comboBoxWorkID_CardItem)comboBoxWorkID_Card.SelectedItem;
            textBoxWorkName_Card.Text = i.Value.ToString();//显示姓名
        }

        /// <summary>
        /// listViewCard Mouse Click 事件处理
        /// </summary>
        private void listViewCard_MouseClick(object sender, MouseEventArgs e)
        {
            this.clickItem = this.listViewCard.GetItemAt(e.X, e.Y);
            if (null != this.clickItem)
            {
                if (e.Button == MouseButtons.Left)
                {
                    textBoxID_Card.Text = this.clickItem.Name;
                    try
                    {
                        MemoryStream fs = null;

                        PermissionBLL.DownloadImage(this.clickItem.Name, ref fs, ConnectionString.connectionString);
                        if (null != fs)
                        {
                            this.pictureBoxShow.Image = Image.FromStream(fs);
                            fs.Dispose();
                        }
                        else
                        {
                            this.pictureBoxShow.Image = null;
                        }
                    }
                    catch (Exception ex)
                    {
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
            this.loadWorkIDListFor_ComboBoxWorkID();
        }
        private void loadWorkIDListFor_ComboBoxWorkID()
        {
            this.comboBoxWorkID_Card.Text = string.Empty;
            this.comboBoxWorkID_Card.Items.Clear();

            NDBQuery_HARFSObjectBaseInfo Model = new NDBQuery_HARFSObjectBaseInfo();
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
                    cbitem = new comboBoxWorkID_CardItem() { Text = row["WorkID"].ToString(), Value = row["WorkName"].ToString() };
                    if (!this.comboBoxWorkID_Card.Items.Contains(cbitem))
                        this.comboBoxWorkID_Card.Items.Add(cbitem);
                }
            }
        }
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

            string strSelectedStationConn = ConnectionString.GenerateConnectStr(stationIP, ConnectionString.DBName, ConfigManager.SQLUser, ConfigManager.SQLPassword);
            using (DataTable tableStation = PermissionBLL.SelectIDBinding(this.textBoxID_Card.Text, "", strSelectedStationConn))
            {
                string strWorkID;
                if (tableStation.Rows.Count > 0)
                {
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

                uint deleteFalgAdd = 0;
                deleteFalgAdd += PermissionBLL.DelEmployeeCardInfo(new NDBQuery_CARD() { CardID = this.textBoxID_Card.Text }, ConnectionString.connectionString) ? 1U : 0U;
                deleteFalgAdd += PermissionBLL.DeleteImage(this.textBoxID_Card.Text, ConnectionString.connectionString) ? 1U : 0U;

                MessageBox.Show(string.Format("绑定成功（记录删除标志={0}）", deleteFalgAdd));

                this.textBoxID_Card.Text = string.Empty;
                this.comboBoxWorkID_Card.Text = string.Empty;
                this.textBoxWorkName_Card.Text = string.Empty;
                this.pictureBoxShow.Image = null;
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
            string strWorkID = tbx_workid.Text;
            if (!string.IsNullOrEmpty(strWorkID))
            {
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
            if (dataGridView1.Columns[e.ColumnIndex].Name == "Action")
            {
                string strCardID = dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString();
                string strWorkID = dataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString();
                if (!string.IsNullOrEmpty(strCardID))
                {
                    PermissionBLL.RemoveIDBindingByCardID(strCardID, ConnectionString.connectionString);
                    this.pictureBoxShow.Image = null;
                    this.dataGridView1.Rows.Clear();
                    NDBRecord_EmployeeDetails employeeModel = (NDBRecord_EmployeeDetails)PermissionBLL.SelectEmployeeDetails(strWorkID);
                    string stationName = employeeModel.Station;
                    string stationIP = PermissionBLL.SelectStationIPByName(stationName, ConnectionString.connectionString);
                    if (!string.IsNullOrEmpty(stationIP))
                    {
                        try
                        {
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
                                string strSelectedStationConn = ConnectionString.GenerateConnectStr(stationIP, ConnectionString.DBName, ConfigManager.SQLUser, ConfigManager.SQLPassword);
                                PermissionBLL.RemoveIDBindingByCardID(strCardID, strSelectedStationConn);
                                PermissionBLL.UpdateEmployeeCardInfo(new NDBRecord_CARD() { CardID = strCardID }, ConnectionString.connectionString);
                                MessageBox.Show("解除绑定成功！", "成功提示");
                            }
                        }
                        catch (Exception exep)
                        {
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
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// 轮询卡信息表的修改时间，有变化时刷新卡管理页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LoadNoBindingDataThread(object sender, DoWorkEventArgs e)
        {
            DateTime lastModifiedTime = DateTime.Now;
            while (ConfigManager.Login_Status)
            {
                var dtModifyInfo = PermissionBLL.SelectModifyTime(ConnectionString.connectionString);
                var rows = dtModifyInfo.Select(
                string.Format("TabName='{0}'", ConnectionString.TABCardDetail));
                if (rows.Length > 0)
                {
                    DateTime modifiedTime = Convert.ToDateTime(rows[0]["ModifyTime"].ToString());
                    if (modifiedTime > lastModifiedTime)
                    {
                        this.loadCardManagerPage();
                        lastModifiedTime = modifiedTime;
                    }
                }

                Thread.Sleep(20000);
            }
        }

        private void UpdateWeekControls(string year, string month, string day)
        {
            DateTime dtime = new DateTime(Convert.ToInt32(year), Convert.ToInt32(month), Convert.ToInt32(day));
            this.comboBoxWeekOfDay.Text = CultureInfo.CurrentCulture.DateTimeFormat.GetDayName(dtime.DayOfWeek);
            this.comboBoxReportWeek_Multi.Text = CultureInfo.CurrentCulture.DateTimeFormat.GetDayName(dtime.DayOfWeek);
        }

        #region 电子工号牌

        private void btn_submit_Click(object sender, EventArgs e)
        {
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

        private void button1_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "(图片文件)|*.jpg;";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                string file = dialog.FileName;
                FileStream fileStream = new FileStream(file, FileMode.Open);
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

        private void btn_uploadVideoFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "(视频文件)|*.avi";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                string file = dialog.FileName;
                if (File.Exists(file))
                {
                    lb_videoFile_path.Text = file;
                    FileStream fileStream = new FileStream(file, FileMode.Open);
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

        private void QueryServerMonitorData2Render()
        {
            int totalRows = 0;
            NDBQuery_ServerMonitor_Station queryModel = new NDBQuery_ServerMonitor_Station()
            {
                StationName = this.cbxServerMonitorPageStation.Text,
                PageIndex = this.paginationBtn_ServerMonitor.CurrentPageIndex
            };

            DataTable dTable = PermissionBLL.SelectServerMonitorData_StationSoft(queryModel, ConnectionString.connectionString, out totalRows);

            this.paginationBtn_ServerMonitor.MaxPageIndex = (totalRows + queryModel.PageSize) / queryModel.PageSize - 1;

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
                return smileScoreShowList[0];
            }
            catch (Exception ex)
            {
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
    }
}
