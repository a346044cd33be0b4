// 替代件：代替 BIMS 媒体播放器控件（解码与渲染不重做）。解析录像地址，画出正在播放的文件、状态与时长，找不到文件时画 strMissVideoText
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BIMS_FTSObjects;

namespace BIMS_MediaControls
{
    /// <summary>
    /// Tracks a resolved local file, a play state and a short-lived message, and paints them as
    /// centred text, with strSubInfo at the bottom and the message in yellow at the top left. A 100
    /// ms timer runs while playing or while a message is shown. It expires the message after
    /// iRTMsgDisplayMSeconds and flags signal loss once the file has been absent for
    /// iMediaDataMissThresh ticks in a row.
    /// </summary>
    public class MediaCTL_Player : UserControl
    {
        private string mFile = null;            //解析后的本地文件
        private int mPlayState = 0;             //0：停止，1：播放
        private bool mMissVideo = false;
        private int mMissCount = 0;
        private DateTime mPlayStart;
        private string mRTMsg = null;           //即时消息
        private DateTime mRTMsgTime;
        private readonly Timer mTimer = new Timer();

        [Category("BIMS"), Description("即时消息显示时长(毫秒)")]
        public int iRTMsgDisplayMSeconds { get; set; } = 2000;

        [Category("BIMS"), Description("连续多少次取不到数据后显示信号中断")]
        public int iMediaDataMissThresh { get; set; } = 50;

        [Category("BIMS"), Description("空闲时显示的文本")]
        public string strBGText { get; set; } = "BIMS-媒体播放器";

        [Category("BIMS"), Description("视频信号中断时显示的文本")]
        public string strMissVideoText { get; set; } = "视频信号中断";

        [Category("BIMS"), Description("字幕信息")]
        public string strSubInfo { get; set; } = "";

        public MediaCTL_Player()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            mTimer.Interval = 100;
            mTimer.Tick += new EventHandler(mTimer_Tick);
        }

        public void InitializePlayer()
        {
            mPlayState = 0;
            mMissVideo = false;
            Invalidate();
        }

        public void SetMediaURL_Local(string path)
        {
            mFile = path;
            ShowRTMsg("载入：" + FTSPath.FileName(path));
        }

        /// <summary>
        /// net.tcp;IP;端口;路径; 形式的录像地址
        /// </summary>
        public void SetMediaURL_BIMSNet(string url)
        {
            mFile = FTSPath.ToLocal(url);
            ShowRTMsg("载入：" + FTSPath.FileName(mFile));
        }

        /// <param name="state">0：停止，1：播放</param>
        public void SetPlayState(int state)
        {
            mPlayState = state == 1 && !string.IsNullOrEmpty(mFile) ? 1 : 0;
            mMissVideo = mPlayState == 1 && !File.Exists(mFile);
            mMissCount = 0;
            mPlayStart = DateTime.Now;
            mTimer.Enabled = mPlayState == 1 || mRTMsg != null;
            Invalidate();
        }

        private void ShowRTMsg(string msg)
        {
            mRTMsg = msg;
            mRTMsgTime = DateTime.Now;
            mTimer.Enabled = true;
            Invalidate();
        }

        private void mTimer_Tick(object sender, EventArgs e)
        {
            if (mRTMsg != null && (DateTime.Now - mRTMsgTime).TotalMilliseconds >= iRTMsgDisplayMSeconds)
            {
                mRTMsg = null;
            }
            //播放中文件消失：连续 iMediaDataMissThresh 次取不到数据后显示信号中断
            if (mPlayState == 1 && !mMissVideo)
            {
                mMissCount = File.Exists(mFile) ? 0 : mMissCount + 1;
                mMissVideo = mMissCount >= iMediaDataMissThresh;
            }
            mTimer.Enabled = mPlayState == 1 || mRTMsg != null;
            Invalidate();
        }

        /// <summary>
        /// 当前显示的主文本
        /// </summary>
        private string StateText()
        {
            if (mPlayState == 0)
            {
                return string.IsNullOrEmpty(mFile) ? strBGText : string.Format("{0}\r\n已停止", FTSPath.FileName(mFile));
            }
            if (mMissVideo)
            {
                return strMissVideoText;
            }
            return string.Format("{0}\r\n正在播放 {1:mm\\:ss}", FTSPath.FileName(mFile), DateTime.Now - mPlayStart);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (StringFormat sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            using (Brush brush = new SolidBrush(ForeColor))
            {
                e.Graphics.DrawString(StateText(), Font, brush, ClientRectangle, sf);
                sf.LineAlignment = StringAlignment.Far;
                e.Graphics.DrawString(strSubInfo, Font, brush, ClientRectangle, sf);
                if (mRTMsg != null)
                {
                    sf.Alignment = StringAlignment.Near;
                    sf.LineAlignment = StringAlignment.Near;
                    e.Graphics.DrawString(mRTMsg, Font, Brushes.Yellow, ClientRectangle, sf);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                mTimer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
