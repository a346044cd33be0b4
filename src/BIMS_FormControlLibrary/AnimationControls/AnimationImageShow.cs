/*
 * Draws an image stretched over the client area and animates it through ImageAnimator when
 * playback is on. Changing the image or the play flag first stops animation on the current image.
 * Animation then restarts only if play is on and the image has frames. ImageAnimator raises frame
 * events on its own thread. The handler posts Invalidate to the UI thread, and OnPaint advances
 * the frame before drawing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BIMS_FormControlLibrary.AnimationControls
{
    /// <summary>
    /// 动画图片（GIF）显示控件
    /// </summary>
    public class AnimationImageShow : Control
    {
        private Image m_animationImage = null;
        private bool m_bAnimationPlay = false;

        public AnimationImageShow()
        {
            // Double buffering avoids flicker on each frame repaint. ResizeRedraw repaints on
            // resize, because the image is stretched to fit.
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
        }

        /// <summary>
        /// 动画图片
        /// </summary>
        public Image AnimationImage
        {
            get
            {
                return m_animationImage;
            }
            set
            {
                // Stop before replacing the field, because StopAnimate must be given the same
                // image and handler that were registered.
                stopAnimate();
                m_animationImage = value;
                startAnimate();
                this.Invalidate();
            }
        }

        /// <summary>
        /// 是否播放动画
        /// </summary>
        public bool bAnimationPlay
        {
            get
            {
                return m_bAnimationPlay;
            }
            set
            {
                stopAnimate();
                m_bAnimationPlay = value;
                startAnimate();
            }
        }

        private void startAnimate()
        {
            if (m_bAnimationPlay && null != m_animationImage && ImageAnimator.CanAnimate(m_animationImage))
            {
                ImageAnimator.Animate(m_animationImage, onFrameChanged);
            }
        }

        private void stopAnimate()
        {
            if (null != m_animationImage)
            {
                ImageAnimator.StopAnimate(m_animationImage, onFrameChanged);
            }
        }

        // 动画线程回调：切到界面线程重绘
        private void onFrameChanged(object sender, EventArgs e)
        {
            // Checking the handle first avoids BeginInvoke on a control that has no window yet or
            // has been destroyed.
            if (this.IsHandleCreated && !this.IsDisposed)
            {
                this.BeginInvoke(new MethodInvoker(this.Invalidate));
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (null != m_animationImage)
            {
                if (m_bAnimationPlay)
                {
                    // Advances the image to the current frame; without this, the same frame would
                    // be redrawn on every tick.
                    ImageAnimator.UpdateFrames(m_animationImage);
                }
                e.Graphics.DrawImage(m_animationImage, this.ClientRectangle);
            }
            base.OnPaint(e);
        }

        protected override void Dispose(bool disposing)
        {
            // Unregister the handler so the animator stops calling into this control.
            stopAnimate();
            base.Dispose(disposing);
        }
    }
}
