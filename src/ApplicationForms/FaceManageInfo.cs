/*
 * Keeps one face record, one image and one station name in static fields behind plain get/set
 * properties, so every caller in the process shares whatever value was last assigned.
 */
using BIMS_DBA.Model;


namespace BraraVia.ApplicationForms
{
    public class FaceManageInfo
    {
        /// <summary>
        /// Starts as null and stays null until a caller sets it.
        /// </summary>
        private static NDBRecord_FaceInfo _registerFaceInfo;
        private static System.Drawing.Image _registerimg;
        private static string _stationname;


        public static NDBRecord_FaceInfo registerFaceInfo
        {
            get { return _registerFaceInfo; }
            set { _registerFaceInfo = value; }
        }

        public static System.Drawing.Image registerimg
        {
            get { return _registerimg; }
            set { _registerimg = value; }
        }

        public static string stationname
        {
            get { return _stationname; }
            set { _stationname = value; }
        }
    }
}
