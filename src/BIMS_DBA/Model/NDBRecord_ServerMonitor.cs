/*
 * Data classes for station monitoring. They hold each station's software status with its IP; the
 * serial port and card reader status, each with a description and time; and the latest JPEG
 * capture of a scene view. Three query conditions select these by station name, unique ID and
 * scene ID.
 */
using System;

namespace BIMS_DBA.Model
{
    /// <summary>
    /// 所站服务软件状态
    /// </summary>
    public class NDBRecord_ServerMonitor_Station : NDBRecord_Model
    {
        public string StationName { get; set; }
        public string StationIP { get; set; }
        public int ServerHostClientStatus { get; set; }
        public int FTServerHostClientStatus { get; set; }
        public DateTime CreatedTime { get; set; }
    }

    /// <summary>
    /// 所站现场设备状态
    /// </summary>
    public class NDBRecord_ServerMonitor_Station_Scene : NDBRecord_Model
    {
        public int SerialPortStatus { get; set; }
        public string SerialPortStatusDescb { get; set; }
        public DateTime SerialPortCreatedTime { get; set; }
        public int PipadCardReaderStatus { get; set; }
        public string PipadCardReaderStatusDescb { get; set; }
        public DateTime PipadCardReaderStatusCreatedTime { get; set; }
    }

    /// <summary>
    /// 现场视角的最新抓图
    /// </summary>
    public class NDBRecord_ServerMonitor_Station_Scene_SceneView : NDBRecord_Model
    {
        public int SceneViewID { get; set; }
        public byte[] LatestCaptureJPG { get; set; }
        public DateTime CreatedTime { get; set; }
    }

    /// <summary>
    /// 所站状态查询条件（StationName 为空或“不限”表示不限）
    /// </summary>
    public class NDBQuery_ServerMonitor_Station : NDBQuery_Model
    {
        public string StationName { get; set; }
    }

    /// <summary>
    /// Query condition selecting scene device status by a string identifier.
    /// </summary>
    public class NDBQuery_ServerMonitor_Station_Scene : NDBQuery_Model
    {
        public string UniqueID { get; set; }
    }

    /// <summary>
    /// Query condition selecting scene view captures by a string identifier.
    /// </summary>
    public class NDBQuery_ServerMonitor_Station_Scene_SceneView : NDBQuery_Model
    {
        public string StationSceneID { get; set; }
    }
}
