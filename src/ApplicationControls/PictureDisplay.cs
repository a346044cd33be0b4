/*
 * A picture viewer control that shows an image from a local file, from a caller-supplied bitmap,
 * or from a URL fetched through a StreamDownloader with a local cache, and that toggles between
 * embedded and full-screen layout. For a URL, any cached copy is decoded first. A download on a
 * fixed channel starts when no cached copy exists or when decoding it fails. Progress and
 * completion arrive through the downloader's events and are marshalled onto the UI thread before
 * they touch label1 or pictureBox1. label1 serves as the status line for loading progress and
 * errors.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using BIMS_FTSObjects;
using BIMS_GlobalSTR;
using BIMS_GlobalHelper;
using BIMS_RuntimeService;

namespace BraraVia.ApplicationControls
{
    /// <summary>
    /// 启动页面显示控件
    /// </summary>
    public partial class PictureDisplay : UserControl
    {
        //异步接收通道
        private const int AsyncRecvChannelID = 300;
        //下载完成标志
        private const int DownFinishFlag = 12;
        //临时文件交流
        private StreamDownloader m_stream_downloader = null;
        /// <summary>
        /// Layout saved by Fullscreen when entering full screen and applied again when leaving;
        /// normParent holds a raw window handle because restoring goes through SetParent rather
        /// than the Controls collection.
        /// </summary>
        private DockStyle normDock;
        private Point normLocation;
        private Size normSize;
        private IntPtr normParent;
        /// <summary>
        /// When set, leaving full screen also clears the cache and disposes this control, so the
        /// instance must not be used afterwards.
        /// </summary>
        public bool m_isDisposeWhenExitFullscreen = false;

        /// <summary>
        /// 0 means embedded and 1 means full screen; only Fullscreen changes it.
        /// </summary>
        private ushort ViewScreen = 0;
        public PictureDisplay()
        {
            InitializeComponent();
            // One downloader per control, with its handlers attached once here, so every
            // DisplayImage(url) reports through the same two callbacks.
            m_stream_downloader = new StreamDownloader();
            m_stream_downloader.OnProcess += new StreamDownloader.PTRFuncProcess(m_stream_downloader_OnProcess);
            m_stream_downloader.OnEndDownload += new StreamDownloader.PTRFuncEndDownload(m_stream_downloader_OnEndDownload);
        }
        public void DisplayImage(string url)
        {
            //从缓存中进行搜索
            string cache = m_stream_downloader.GetCacheFile(url);
            int flag;
            // A non-empty cache path means the file is already stored locally; the current image
            // is disposed before the cached one replaces it.
            if (!string.IsNullOrEmpty(cache))
            {
                if (pictureBox1.Image != null)
                {
                    pictureBox1.Image.Dispose();
                    pictureBox1.Image = null;
                }
                try
                {
                    using (FileStream stream = new FileStream(cache, FileMode.Open, FileAccess.Read))
                    using (Image img = Image.FromStream(stream))
                    {
                        // Copying into a new Bitmap lets the stream and source image close at the
                        // end of the using block, whereas an image read straight from a stream
                        // needs that stream kept open.
                        pictureBox1.Image = new Bitmap(img);
                    }
                    label1.Visible = false;
                }
                catch
                {
                    // Any failure opening or decoding the cached file falls back to a fresh
                    // download, the same as the cache-miss branch.
                    label1.Visible = true;
                    label1.Text = @"开始加载...";
                    flag = m_stream_downloader.StartDownload(url, null, AsyncRecvChannelID);
                    //下载开始失败
                    if (0 != flag)
                    {
                        // A non-zero flag means the download never started; the earlier image was
                        // already disposed above, so only this message remains.
                        label1.Text = string.Format(@"加载失败({0})", StreamDownloader.FlagID2Str(flag));
                    }
                }
            }
            else
            {
                label1.Visible = true;
                label1.Text = @"开始加载...";
                flag = m_stream_downloader.StartDownload(url, null, AsyncRecvChannelID);
                //下载开始失败
                if (0 != flag)
                {
                    label1.Text = string.Format(@"加载失败({0})", StreamDownloader.FlagID2Str(flag));
                }
            }
        }
        /// <summary>
        /// Takes ownership of bp: the next DisplayImage or setPicture call disposes it, so the
        /// caller must not dispose it while it is shown.
        /// </summary>
        public void DisplayImage(Bitmap bp)
        {
            if (pictureBox1.Image != null)
            {
                pictureBox1.Image.Dispose();
                pictureBox1.Image = null;
            }
            pictureBox1.Image = bp;
        }
        public void setPicture(string url)
        {
            label1.Visible = false;
            if (pictureBox1.Image != null)
            {
                pictureBox1.Image.Dispose();
                pictureBox1.Image = null;
            }
            // An empty or missing path leaves the control blank with the status label hidden,
            // rather than throwing.
            if (string.IsNullOrEmpty(url) || !File.Exists(url))
            {
                pictureBox1.Image = null;
                return;
            }

            // FileShare.ReadWrite allows reading a file that another process has open for writing,
            // and the Bitmap copy releases the file once the using block ends.
            using (Stream s = File.Open(url, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (Image img = Image.FromStream(s))
            {
                pictureBox1.Image = new Bitmap(img);
            }
        }
        /// <summary>
        /// 取消加载和显示
        /// </summary>
        public void CancelLoad()
        {
            m_stream_downloader.StopDownload(AsyncRecvChannelID);
        }

        /// <summary>
        /// 清理缓存
        /// </summary>
        public void ClearCache()
        {
            // ClearCacheFile returns 0 on success; any other value shows a prompt asking for
            // manual cleanup.
            if (0 == m_stream_downloader.ClearCacheFile(AsyncRecvChannelID))
            {
                return;
            }
            MessageBox.Show(@"对不起，清理缓存失败，请手动清理", @"操作提示");
        }
        public void ClearCacheNoTip()
        {
            // Clears the cache the same way as ClearCache but ignores the result.
            m_stream_downloader.ClearCacheFile(AsyncRecvChannelID);
        }

        private void m_stream_downloader_OnProcess(float processvalue)
        {
            // Downloader callbacks may arrive off the UI thread; Invoke re-enters this method on
            // the UI thread and blocks the caller until the label is updated, e.g. 42.5 is shown
            // with two decimals as 42.50.
            if (this.InvokeRequired)
            {
                StreamDownloader.PTRFuncProcess del = new StreamDownloader.PTRFuncProcess(m_stream_downloader_OnProcess);
                this.Invoke(del, new object[] { processvalue });
            }
            else
            {
                label1.Text = string.Format(@"已加载{0:0.00}%", processvalue);
            }
        }

        private void m_stream_downloader_OnEndDownload(int downflag, Stream datastream)
        {
            if (this.InvokeRequired)
            {
                StreamDownloader.PTRFuncEndDownload del = new StreamDownloader.PTRFuncEndDownload(m_stream_downloader_OnEndDownload);
                this.Invoke(del, new object[] { downflag, datastream });
            }
            else
            {
                // Only flag 12 counts as a finished download; any other value is shown as a
                // failure through FlagID2Str and leaves the current image in place.
                if (DownFinishFlag == downflag)
                {

                    pictureBox1.Image = Image.FromStream(datastream);
                    label1.Visible = false;
                }
                else
                {
                    label1.Text = string.Format(@"加载失败({0})", StreamDownloader.FlagID2Str(downflag));
                }
            }
        }
        public void Fullscreen()
        {
            this.Focus();
            // Each call flips the state: the first call saves the current layout, and the next
            // call restores it.
            if (0 == ViewScreen)
            {
                this.normDock = this.Dock;
                this.normLocation = this.Location;
                this.normSize = this.Size;
                //保留原始父窗口句柄
                if (null != this.Parent) this.normParent = this.Parent.Handle;
                else this.normParent = IntPtr.Zero;

                this.Dock = DockStyle.None;
                this.Left = 0;
                this.Top = 0;
                // Width comes from the full screen bounds but height from the working area, so the
                // height excludes space taken by taskbars or docked toolbars.
                this.Width = Screen.PrimaryScreen.Bounds.Width;
                this.Height = Screen.PrimaryScreen.WorkingArea.Height;
                //摘除父节点，将自己作为全屏的主窗口
                BIMS_GlobalHelper.GHelper_WinBase.WinBaseHelper.SetParent(this.Handle, IntPtr.Zero);
                ViewScreen = 1;
            }
            else
            {
                // Re-parenting is skipped when no parent handle was recorded; the saved dock and
                // geometry are applied after the parent is restored.
                if (IntPtr.Zero != this.normParent) BIMS_GlobalHelper.GHelper_WinBase.WinBaseHelper.SetParent(this.Handle, this.normParent);
                this.Dock = this.normDock;
                this.Left = this.normLocation.X;
                this.Top = this.normLocation.Y;
                this.Width = this.normSize.Width;
                this.Height = this.normSize.Height;
                ViewScreen = 0;
                if (m_isDisposeWhenExitFullscreen)
                {
                    // ClearCache may show a message box before the control disposes itself.
                    ClearCache();
                    this.Dispose();
                }
            }
        }

        private void pictureBox1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Within this control, double-clicking the image is the only trigger for entering or
            // leaving full screen.
            Fullscreen();
        }
    }
}
