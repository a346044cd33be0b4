// 替代件：代替厂商的录像播放程序 RecordPlayer.exe（由 ConfigManager.exePath_RecordPlayer 启动）。
// 参数为 "net.tcp;IP;端口;路径;" 或本地路径，其后可跟字幕；窗口中用 MediaCTL_Player 替代件播放该地址
using System;
using System.Drawing;
using System.Windows.Forms;
using BIMS_MediaControls;

namespace RecordPlayer
{
    /// <summary>
    /// Plays a net.tcp address, its trailing fields shown as subtitle, or otherwise the joined
    /// arguments as local path.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            string arg = string.Join(" ", args);
            string[] parts = arg.Split(';');
            MediaCTL_Player player = new MediaCTL_Player { Dock = DockStyle.Fill, BackColor = Color.Black, ForeColor = Color.White };
            if (parts.Length >= 5 && parts[0] == "net.tcp")
            {
                player.SetMediaURL_BIMSNet(string.Join(";", parts, 0, 4) + ";");
                player.strSubInfo = string.Join(";", parts, 4, parts.Length - 4).TrimStart(';');
            }
            else
            {
                player.SetMediaURL_Local(arg);
            }
            Form form = new Form { Text = "录像播放", ClientSize = new Size(800, 600) };
            form.Controls.Add(player);
            form.Shown += (s, e) => player.SetPlayState(1);
            Application.Run(form);
        }
    }
}
