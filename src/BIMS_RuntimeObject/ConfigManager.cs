/*
 * Holds process-wide settings read from appSettings, each with a default, together with the
 * current login session values. Read and ReadInt fall back to the default when a key is missing,
 * empty or unparsable. FullPath anchors relative paths to the program directory, and Write saves a
 * key to the executable's config file.
 */
using System;
using System.Configuration;
using System.IO;

namespace BIMS_RuntimeObject
{
    /// <summary>
    /// 运行时配置：程序设置（App.config）与登录会话信息
    /// </summary>
    public static class ConfigManager
    {
        /// <summary>
        /// 权限范围（数据库中 PermitRange 的值）
        /// </summary>
        public enum PermitRangeClass
        {
            /// <summary>
            /// Several names share each value, so parsing any of them gives the same number, but
            /// turning a shared value back into text may give any of its names.
            /// </summary>
            NoPermit = -2,              //无权限
            Void = -1,                  //未设置
            Employee = 0,               //普通员工
            Station = 1,                //所站管理员
            本站 = 1,
            宁国工务段 = 1,
            全线 = 2,                   //公司管理员
            宁国北线 = 2,
            UalityMonitorHost = 2,
            Management = 11,            //处级管理员
            宁国东线 = 11,
        }

        #region 登录会话
        public static string WorkID { get; set; }
        public static string WorkName { get; set; }
        public static string CompanyName { get; set; }
        public static string Management { get; set; }
        public static string Station { get; set; }
        public static PermitRangeClass PermitRange { get; set; } = PermitRangeClass.Void;
        private static volatile bool _login_Status;
        /// <summary>
        /// The volatile backing field makes a write on one thread visible to reads on other
        /// threads.
        /// </summary>
        public static bool Login_Status { get { return _login_Status; } set { _login_Status = value; } }
        #endregion

        #region 程序设置
        /// <summary>
        /// These initializers run once, when the class is first used, so a later Write changes the
        /// file but not these properties.
        /// </summary>
        public static int DBSqlType { get; set; } = ReadInt("DBSqlType", 1);
        public static string SQLUser { get; set; } = Read("SQLUser", "root");
        public static string SQLPassword { get; set; } = Read("SQLPassword", "");
        /// <summary>
        /// The default is 20 MiB (20971520 bytes); the value is parsed as an int, so anything above
        /// int.MaxValue falls back to the default.
        /// </summary>
        public static long MaxADFileSize { get; set; } = ReadInt("MaxADFileSize", 20 * 1024 * 1024);
        public static string exePath_RecordPlayer { get; set; } = FullPath(Read("exePath_RecordPlayer", "RecordPlayer.exe"));
        public static int i_SmileScoreShowType { get; set; } = ReadInt("i_SmileScoreShowType", 0);    //笑脸图标显示类型(0、显示得分；1、显示笑脸)
        public static string i_SmileScoreDesc { get; set; } = Read("i_SmileScoreDesc", "一般;良好;优秀");   //笑脸下的文本列表
        /// <summary>
        /// These ranges stay as "min,max" text, and nothing in this class parses them.
        /// </summary>
        public static string i_Smile1ScoreRange { get; set; } = Read("i_Smile1ScoreRange", "0,79");      //差评区域
        public static string i_Smile2ScoreRange { get; set; } = Read("i_Smile2ScoreRange", "80,89");     //中评区域
        public static string i_Smile3ScoreRange { get; set; } = Read("i_Smile3ScoreRange", "90,100");    //好评区域
        public static string m_employeesImport_TemplateFile_xls { get; set; } = FullPath(Read("m_employeesImport_TemplateFile_xls", "Template/员工导入模板.xls"));
        public static string m_employeesImport_TemplateFile_xlsx { get; set; } = FullPath(Read("m_employeesImport_TemplateFile_xlsx", "Template/员工导入模板.xlsx"));
        public static string ManualCheckVariant { get; set; } = Read("ManualCheckVariant", "MELNORIO");    //人工考核版本
        public static string FTSRootPath { get; set; } = FullPath(Read("FTSRootPath", "FTSRoot"));        //代替文件传输服务器的根目录
        #endregion

        /// <summary>
        /// 读取 appSettings，键不存在或为空时返回默认值
        /// </summary>
        public static string Read(string key, string defaultValue)
        {
            string value = null;
            try
            {
                // A malformed config file raises ConfigurationErrorsException, which is ignored
                // here so the default is used.
                value = ConfigurationManager.AppSettings[key];
            }
            catch (ConfigurationErrorsException)
            {
            }
            return string.IsNullOrEmpty(value) ? defaultValue : value;
        }

        /// <summary>
        /// 写入 appSettings 并保存到程序的配置文件
        /// </summary>
        public static void Write(string key, string value)
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            // Removing the key before adding it leaves the key holding only the new value.
            config.AppSettings.Settings.Remove(key);
            config.AppSettings.Settings.Add(key, value);
            config.Save(ConfigurationSaveMode.Modified);
            // Refreshing the cached section lets later Read calls see the saved value.
            ConfigurationManager.RefreshSection("appSettings");
        }

        private static int ReadInt(string key, int defaultValue)
        {
            int value;
            // Read with a null default returns null for a missing key, TryParse then fails, and
            // the int default is used.
            return int.TryParse(Read(key, null), out value) ? value : defaultValue;
        }

        private static string FullPath(string path)
        {
            // Path.Combine returns a rooted path unchanged, so absolute settings still work.
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path);
        }
    }
}
