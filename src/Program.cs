/*
 * Starts the desktop app: it loads saved relay device settings, shows a login dialog, and opens
 * the record query form only when that dialog returns OK.
 */
using System;
using System.Windows.Forms;
using BIMS_HardwareDevice.CommDevices;
using BraraVia.ApplicationForms;

namespace BraraVia
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any form is created.
            Application.SetCompatibleTextRenderingDefault(false);
            COMDeviceManager.Load();    //载入已保存的串口/TCP继电器设备
            using (LoginForm login = new LoginForm())
            {
                // Any result other than OK ends the program.
                if (login.ShowDialog() != DialogResult.OK)
                    return;
            }
            Application.Run(new HARFSRecordQueryForm());
        }
    }
}
