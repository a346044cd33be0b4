/*
 * Shows the status of one station's scenes in a paged grid and opens a capture viewer for a chosen
 * scene. The caller sets the station through setStationIP, then loading the form and each page
 * change run QueryScene2Render. That method connects to the station's database, fetches one page
 * of scene rows, updates the pager's maximum index and refills the grid. Clicking a row's view
 * button shows that scene's capture rows in a modal SceneViewCaptureSeeForm.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BIMS_DBA.BLL;
using BIMS_DBA.DAL;
using BIMS_DBA.Helper;
using BIMS_DBA.Model;
using BIMS_RuntimeObject;

namespace BraraVia.ApplicationForms
{
    /// <summary>
    /// 所站场景监控：场景取自所站数据库，显示串口和读卡器状态
    /// </summary>
    public partial class ServerMonitorSceneForm : Form
    {
        private string m_stationIP = "";
        private string m_stationName = "";

        public ServerMonitorSceneForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Call this before the form loads, because Load queries with m_stationIP; otherwise the
        /// query runs with the empty default address.
        /// </summary>
        public void setStationIP(string stationIP, string stationName)
        {
            m_stationIP = stationIP;
            m_stationName = stationName;
            this.labelStation.Text = string.Format("所站：{0}（{1}）", stationName, stationIP);
        }

        private void ServerMonitorSceneForm_Load(object sender, EventArgs e)
        {
            QueryScene2Render();
        }

        private void paginationBtnScene_PageIndexChanged(object sender, EventArgs e)
        {
            QueryScene2Render();
        }

        private void QueryScene2Render()
        {
            int totalRows = 0;
            NDBQuery_ServerMonitor_Station_Scene query = new NDBQuery_ServerMonitor_Station_Scene() { PageIndex = this.paginationBtnScene.CurrentPageIndex };
            string strConn = ConnectionString.GenerateConnectStr(m_stationIP, ConnectionString.DBName, ConfigManager.SQLUser, ConfigManager.SQLPassword);
            DataTable dTable = PermissionBLL.SelectServerMonitorData_Station_Scene(query, strConn, out totalRows);
            // Divides the row count by the page size, rounding up, then subtracts one for a
            // zero-based index. With 10 rows per page, 25 rows gives (25+9)/10-1 = 2 (pages 0 to
            // 2), and 0 rows gives -1.
            this.paginationBtnScene.MaxPageIndex = (totalRows + query.PageSize - 1) / query.PageSize - 1;

            // The grid is cleared before the empty check so that an empty or failed page leaves no
            // stale rows.
            this.dataGridViewScene.Rows.Clear();
            if (null == dTable || dTable.Rows.Count == 0)
            {
                return;
            }
            List<NDBRecord_ServerMonitor_Station_Scene> list = null;
            using (ModelHandler<NDBRecord_ServerMonitor_Station_Scene> handler = new ModelHandler<NDBRecord_ServerMonitor_Station_Scene>())
            {
                list = handler.FillModel(dTable);
            }
            for (int i = 0; i < list.Count; i++)
            {
                var scene = list[i];
                // The scene cell takes UniqueID from dTable.Rows[i] and the other cells come from
                // list[i], so the two are paired by index.
                var addRow = this.dataGridViewScene.Rows[this.dataGridViewScene.Rows.Add(dTable.Rows[i]["UniqueID"],
                    scene.SerialPortStatusDescb, scene.SerialPortCreatedTime.ToString("yyyy-MM-dd HH:mm:ss"),
                    scene.PipadCardReaderStatusDescb, scene.PipadCardReaderStatusCreatedTime.ToString("yyyy-MM-dd HH:mm:ss"))];
                // A status of 0 colours the cell green and any other value colours it red; cells 1
                // and 3 are the two status columns.
                addRow.Cells[1].Style.BackColor = scene.SerialPortStatus == 0 ? Color.Green : Color.Red;
                addRow.Cells[3].Style.BackColor = scene.PipadCardReaderStatus == 0 ? Color.Green : Color.Red;
            }
        }

        private void dataGridViewScene_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have RowIndex -1, and only the button column opens the viewer.
            if (e.RowIndex < 0 || e.ColumnIndex != this.colView.Index)
            {
                return;
            }
            string sceneID = this.dataGridViewScene.Rows[e.RowIndex].Cells[0].Value.ToString();
            NDBQuery_ServerMonitor_Station_Scene_SceneView query = new NDBQuery_ServerMonitor_Station_Scene_SceneView() { StationSceneID = sceneID };
            // Capture rows are read through ConnectionString.connectionString, not through the
            // station connection used for the scene list.
            DataTable dt = PermissionBLL.SelectServerMonitorData_Station_SceneViewCaptureJPG(query, ConnectionString.connectionString);
            using (SceneViewCaptureSeeForm viewForm = new SceneViewCaptureSeeForm())
            {
                viewForm.StartPosition = FormStartPosition.CenterScreen;
                viewForm.SetInfo(m_stationName, sceneID, null == dt ? 0 : dt.Rows.Count, sceneID);
                viewForm.ShowDialog();
            }
        }
    }
}
