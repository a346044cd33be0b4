/*
 * Keeps one process-wide cache of a single employee's face feature rows, loaded from the
 * facerecord table. FaceRegisterAndDelete keeps it current when it registers or deletes with
 * template updates turned on.
 */
using System.Collections.Generic;
using System.Data;
using BIMS_DBA.DAL;
using BIMS_HLFaceSDK.Model;

namespace BIMS_HLFaceSDK
{
    /// <summary>
    /// 当前员工已注册的人脸特征模板
    /// </summary>
    public static class FaceFeatureTemplate
    {
        /// <summary>
        /// 模板所属员工
        /// </summary>
        public static string EmployeeId { get; private set; }

        public static List<FaceTemplate> EmFeatureTemplates { get; } = new List<FaceTemplate>();

        /// <summary>
        /// 从人脸底库加载员工的模板
        /// </summary>
        public static void loadEmFaceTemplate(string employeeId)
        {
            EmployeeId = employeeId;
            // The list is cleared before the query runs, so a failed query (null table) leaves the
            // cache empty but already tagged with the new employee.
            EmFeatureTemplates.Clear();
            DataTable table = DBAccess.Run(t => DBAccess.Table(t, "SELECT OnlyKey,Feature FROM facerecord WHERE EmployeeId=@employeeId", new { employeeId }), null);
            if (null != table)
            {
                foreach (DataRow row in table.Rows)
                {
                    EmFeatureTemplates.Add(new FaceTemplate { OnlyKey = (int)row[0], EmployeeId = employeeId, Feature = (byte[])row[1] });
                }
            }
        }
    }
}
