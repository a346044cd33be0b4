/*
 * Shows the monitoring status of one station scene in a Windows form. SetInfo fills the header
 * text boxes and stores the station-scene ID. The Load handler then uses that ID to query the
 * scene record, which supplies serial-port and card-reader status, and the latest capture image of
 * each scene view. Those images are decoded into two picture displays. SetInfo must run before the
 * form loads, because Load reads the stored ID; closing the form clears both display caches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BIMS_DBA.BLL;
using BIMS_DBA.Helper;
using BIMS_DBA.Model;
using System.IO;
using System.Diagnostics;

namespace BraraVia.ApplicationForms
{
    public partial class SceneViewCaptureSeeForm : Form
    {
        /// <summary>
        /// Key for both queries in Load; stays empty until SetInfo is called, and with an empty key
        /// the capture-image query is skipped.
        /// </summary>
        string id = "";
        public SceneViewCaptureSeeForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only copies values into controls and the ID field; no data is fetched until the form's
        /// Load event fires.
        /// </summary>
        public void SetInfo(string stationName, string sceneName, int sceneViewCount, string stationSceneID)
        {
            this.tbx_Station.Text = stationName;
            this.tbx_Scene.Text = sceneName;
            this.tbx_viewCount.Text = sceneViewCount.ToString();
            this.id = stationSceneID;
           
        }

     


        /// <summary>
        /// Releases whatever the two picture displays cached from the images loaded in Load.
        /// </summary>
        private void SceneViewCaptureSeeForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.pictureDisplay1.ClearCache();
            this.pictureDisplay2.ClearCache();
        }

        /// <summary>
        /// Routes one scene-view record to a panel by SceneViewID. ID 1 goes to panel 1, ID 2 goes
        /// to panel 2, ID 64 also goes to panel 1, and any other ID is ignored. If both 1 and 64
        /// arrive, the later record overwrites panel 1. A null JPG leaves the image and time
        /// untouched, although the group title is still set.
        /// </summary>
        private void DispImg(NDBRecord_ServerMonitor_Station_Scene_SceneView x)
        {
            if (x.SceneViewID == 1)
            {
                this.groupBox1.Text = "外视角";
                if (x.LatestCaptureJPG != null)
                {
                    try
                    {
                        // A decode failure is only traced, so the form keeps loading and the time
                        // box below is still filled.
                        using (MemoryStream mem = new MemoryStream(x.LatestCaptureJPG))
                            this.pictureDisplay1.DisplayImage(new System.Drawing.Bitmap(mem));
                    }
                    catch (Exception e)
                    {
                        Trace.TraceError(e.ToString());
                    }
                    this.tbx_Time1.Text = x.CreatedTime.ToString("yyyy-MM-dd HH:mm:ss");
                }
            }
            else if (x.SceneViewID == 2)
            {
                this.groupBox2.Text = "内视角";
                if (x.LatestCaptureJPG != null)
                {
                    try
                    {
                        using (MemoryStream mem = new MemoryStream(x.LatestCaptureJPG))
                            this.pictureDisplay2.DisplayImage(new System.Drawing.Bitmap(mem));
                    }
                    catch (Exception e)
                    {
                        Trace.TraceError(e.ToString());
                    }
                    this.tbx_Time2.Text = x.CreatedTime.ToString("yyyy-MM-dd HH:mm:ss");
                }
            }
            else if (x.SceneViewID == 64)
            {
                this.groupBox1.Text = "前视角";
                if (x.LatestCaptureJPG != null)
                {
                    try
                    {
                        using (MemoryStream mem = new MemoryStream(x.LatestCaptureJPG))
                            this.pictureDisplay1.DisplayImage(new System.Drawing.Bitmap(mem));
                    }
                    catch (Exception e)
                    {
                        Trace.TraceError(e.ToString());
                    }
                    this.tbx_Time1.Text = x.CreatedTime.ToString("yyyy-MM-dd HH:mm:ss");
                }
            }
        }

        private void SceneViewCaptureSeeForm_Load(object sender, EventArgs e)
        {
            int outTotalCount = 0;
            // Only the first row of the result is read, so page 0 is enough to reach it.
            NDBQuery_ServerMonitor_Station_Scene query = new NDBQuery_ServerMonitor_Station_Scene() { UniqueID = this.id, PageIndex = 0 };
            DataTable dt = PermissionBLL.SelectServerMonitorData_Station_Scene(query, BIMS_DBA.DAL.ConnectionString.connectionString, out outTotalCount);
            // If nothing is found, the status fields keep their designer defaults.
            if (dt != null && dt.Rows.Count > 0)
            {
                ModelHandler<NDBRecord_ServerMonitor_Station_Scene> modelHandler = new ModelHandler<NDBRecord_ServerMonitor_Station_Scene>();
                List<NDBRecord_ServerMonitor_Station_Scene> lstmdl = modelHandler.FillModel(dt);
                modelHandler.Dispose();
                var x = lstmdl[0];
                this.tbx_SerialRecordTime.Text = x.SerialPortCreatedTime.ToString("yyyy-MM-dd HH:mm:ss");
                this.rtbx_SerialStatusDesc.Text = x.SerialPortStatusDescb;
                // Status 0 shows green; every other value shows red.
                this.pictureBox_SerialStatus.BackColor = x.SerialPortStatus == 0 ? Color.Green : Color.Red;

                this.tbx_PipadRecordTime.Text = x.PipadCardReaderStatusCreatedTime.ToString("yyyy-MM-dd HH:mm:ss");
                this.rtbx_PipadStatusDesc.Text = x.PipadCardReaderStatusDescb;
                this.pictureBox_PIpadStatus.BackColor = x.PipadCardReaderStatus == 0 ? Color.Green : Color.Red;
                lstmdl.Clear();
                dt.Clear();
            }
            // Guards only the image query; the status query above runs even with an empty ID.
            if(!string.IsNullOrEmpty(this.id))
            { 
                NDBQuery_ServerMonitor_Station_Scene_SceneView query2 = new NDBQuery_ServerMonitor_Station_Scene_SceneView() { StationSceneID = this.id };
                DataTable dt2 = PermissionBLL.SelectServerMonitorData_Station_SceneViewCaptureJPG(query2, BIMS_DBA.DAL.ConnectionString.connectionString);
                if (dt2 != null && dt2.Rows.Count > 0)
                {
                    ModelHandler<NDBRecord_ServerMonitor_Station_Scene_SceneView> modelHandler = new ModelHandler<NDBRecord_ServerMonitor_Station_Scene_SceneView>();
                    List<NDBRecord_ServerMonitor_Station_Scene_SceneView> lstmdl = modelHandler.FillModel(dt2);
                    modelHandler.Dispose();
                    // Records are handled in list order, which decides which record wins when two
                    // share a panel.
                    lstmdl.ForEach(x =>
                    {
                        DispImg(x);
                    });
                    lstmdl.Clear();
                    dt2.Clear();
                }
            }
        }

        
   
    }
}
