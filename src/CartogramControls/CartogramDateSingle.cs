/*
 * Draws a two-series, 24-hour line chart of scores into a fixed 1280×720 bitmap and stretches that
 * bitmap over the control's client area on every paint. FillData loads one day into mData1 and the
 * day before into mData2 through EmployeeBLL.GetDayScore. OnPaint then calls UpdateCartogram,
 * which redraws the whole bitmap from the two arrays and the layout fields. Dragging with the left
 * mouse button marks a rectangle, and releasing it makes OnPaint show only that horizontal slice
 * of the bitmap. Turning the mouse wheel returns to the full view.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using BIMS_FormControlLibrary.UIObjects;
using BIMS_DBA.BLL;

using BIMS_Global;

namespace BraraVia.CartogramControls
{
    //一天统计
    public class CartogramDateSingle : System.Windows.Forms.Control 
    {
        /// <summary>
        /// Plot area inside the bitmap, in bitmap pixels, derived by CalcDrawRect from the layout
        /// fields. With a 1280×720 bitmap, 64-pixel side margins, a 64-pixel top and a 128-pixel
        /// bottom it is X=65, Y=65, Width=1150, Height=526.
        /// </summary>
        protected Rectangle DrawRect;
        //定位框
        private Point mStartPoint;
        /// <summary>
        /// mStartPoint and mEndPoint are the drag start and current end, in client coordinates.
        /// mLocalRect is the normalized rectangle between them and serves both as the on-screen
        /// selection outline and as the zoom range.
        /// </summary>
        private Point mEndPoint;
        private Rectangle mLocalRect;

        /// <summary>
        /// Hourly score series indexed 0 to 23. mData1 is drawn green and mData2 red.
        /// UpdateCartogram reads exactly 24 entries from each array, so a shorter array fails while
        /// drawing.
        /// </summary>
        public float[] mData1 = null;
        public float[] mData2 = null;
        /// <summary>
        /// Legend captions drawn below the plot, each beside its series' sample line.
        /// </summary>
        public string mDataName1 = "本日数据";
        public string mDataName2 = "昨日数据";

        protected int iDrawWidth = 1280;    //绘制宽度
        protected int iDrawHeight = 720;    //绘制高度
        protected int iTopHeight = 64;      //顶部高度
        protected int iTitleY = 6;          //标题的偏移量
        protected int iBottomHeight = 128;  //底部高度
        protected int iLRWidth = 64;        //左右宽度
        /// <summary>
        /// iYStart*10 is the lowest labelled grid value (50 here). iYIgnore tenths of the plot
        /// height below it are reserved for the whole 0-to-50 range. The point mapping in
        /// UpdateCartogram uses 50 directly, so grid and points line up only while iYStart is 5.
        /// </summary>
        protected int iYStart = 5;
        protected int iYIgnore = 3;         //忽视的高度倍数  

        protected Bitmap mDrawMap= null;        //绘制图像

        protected Random mRandom = null;

        //Target Rect
        private bool mbMoving = false;
        /// <summary>
        /// mbMoving is true while a left-button drag is in progress. mbLocalSeek is set when such a
        /// drag ends and makes OnPaint show only the selected horizontal slice until the wheel
        /// clears it.
        /// </summary>
        private bool mbLocalSeek = false;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Double buffering plus repainting on resize keep the control from flickering, since every
        /// paint rebuilds and stretches the whole bitmap. Both series start at 60, so before
        /// FillData the chart shows two flat lines on the 60 gridline.
        /// </summary>
        public CartogramDateSingle()
        {
            InitializeComponent();

            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);

            mRandom = new Random();
            // The bitmap is allocated once at the fixed drawing size, and OnPaint scales it to
            // whatever size the control has.
            mDrawMap = new Bitmap(iDrawWidth, iDrawHeight);

            CalcDrawRect();

            mData1 = new float[24];
            mData2 = new float[24];
            
            for (int i = 0; i < 24;i++ )
            {
                mData1[i] = 60;
                mData2[i] = 60;
            }
        }

        /// <summary>
        /// Loads scores for _Time into mData1 and for the previous day into mData2. Both arrays are
        /// passed by ref, so GetDayScore may replace them. An exception is shown in a message box,
        /// and the arrays keep whatever state the calls reached. Nothing is invalidated here, so
        /// the new values appear on the next paint.
        /// </summary>
        public virtual void FillData(DateTime _Time,string WorkID)
        {
            try
            {
                EmployeeBLL.GetDayScore(_Time, WorkID, ref mData1);
                EmployeeBLL.GetDayScore(_Time.AddDays(-1), WorkID, ref mData2);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
          
        }

        /// <summary>
        /// Insets the plot by one pixel inside the margins. It must run before UpdateCartogram,
        /// since that method reads DrawRect for every position it draws.
        /// </summary>
        public virtual void CalcDrawRect()
        {
            DrawRect.X = iLRWidth + 1;
            DrawRect.Y = iTopHeight + 1;
            DrawRect.Width = iDrawWidth - 2 * iLRWidth - 2;
            DrawRect.Height = iDrawHeight - iTopHeight - iBottomHeight - 2;
        }

        /// <summary>
        /// Rebuilds the entire bitmap each time in this order: title, frame, hour grid, score grid,
        /// legend, then both series. Because OnPaint calls it on every paint, any change to the
        /// data or layout fields shows on the next repaint.
        /// </summary>
        public virtual void UpdateCartogram()
        {
            Graphics Drawer = Graphics.FromImage(mDrawMap);
            Drawer.Clear(Color.White);

            using (Pen BlackPen = new Pen(Brushes.Black, 2.5f))
            {
                using (Pen Valid = new Pen(Brushes.Black, 1.5f))
                {
                    using (Font font = new Font("Courier New", 16, FontStyle.Regular))
                    {
                        // An empty Text falls back to a fixed default title. Only the title uses
                        // the local 16-point font; grid labels and legend use the control's Font
                        // property.
                        if (!string.IsNullOrEmpty(this.Text))
                        {
                            //标题
                            Drawer.DrawString(Text, font, Brushes.Black, new Rectangle(0, iTitleY, iDrawWidth, iTopHeight),
                                UIObject_StringFormat.sfTopCenter);
                        }
                        else
                        {
                            //标题
                            Drawer.DrawString("统计图-折线", font, Brushes.Black, new Rectangle(0, iTitleY, iDrawWidth, iTopHeight), UIObject_StringFormat.sfTopCenter);
                        }


                        Drawer.DrawRectangle(BlackPen, 0, 0, iDrawWidth, iDrawHeight);

                        //边线、图形区 
                        Drawer.DrawLine(BlackPen, new Point(DrawRect.X, DrawRect.Y), new Point(DrawRect.X, DrawRect.Y + DrawRect.Height));
                        Drawer.DrawLine(BlackPen, new Point(DrawRect.X, DrawRect.Y + DrawRect.Height), new Point(DrawRect.X + DrawRect.Width, DrawRect.Y + DrawRect.Height));
                        Drawer.DrawLine(BlackPen, new Point(DrawRect.X, DrawRect.Y), new Point(DrawRect.X + DrawRect.Width, DrawRect.Y));
                        Drawer.DrawLine(BlackPen, new Point(DrawRect.X + DrawRect.Width, DrawRect.Y), new Point(DrawRect.X + DrawRect.Width, DrawRect.Y + DrawRect.Height));

                        // Spreads 24 hour ticks over 23 intervals so hour 23 lands on the right
                        // edge: 1150 / 23 = 50 pixels per hour.
                        int gapw = DrawRect.Width / 23;
                        for (int i = 0; i < 24; i++)
                        {
                            Drawer.DrawString(string.Format("{0:00}", i), Font, Brushes.Black, new System.Drawing.Point(DrawRect.X + i * gapw, DrawRect.Y + DrawRect.Height + 1));
                            Drawer.DrawLine(Pens.Black, new Point(DrawRect.X + i * gapw, DrawRect.Y + DrawRect.Height), new Point(DrawRect.X + i * gapw, DrawRect.Y));
                        }

                        // With iYStart 5 there are 5 intervals from 50 to 100. Integer division
                        // gives ignoreY = (526/10)*3 = 156, leaving (526-156)/5 = 74 pixels per 10
                        // points. Labels run from 100 at Y=65 down to 50 at Y=435, and the 156
                        // pixels below 435 hold 0 to 50.
                        int yCount = 10 - iYStart;
                        int ignoreY = DrawRect.Height / 10 * iYIgnore;
                        int gapy = (DrawRect.Height - ignoreY) / yCount;
                        for (int i = yCount; i >= 0; i--)
                        {
                            Drawer.DrawString(string.Format("{0}", (iYStart + i) * 10), Font, Brushes.Black, new System.Drawing.Point(DrawRect.X - 20, DrawRect.Y + (yCount - i) * gapy));
                            Drawer.DrawLine(Pens.Black, new Point(DrawRect.X, DrawRect.Y + (yCount - i) * gapy), new Point(DrawRect.X + DrawRect.Width, DrawRect.Y + (yCount - i) * gapy));
                        }

                        //左右下分开

                        SizeF size1 = Drawer.MeasureString(mDataName1, Font);
                        // The wider caption sets where both legend sample lines start, so the two
                        // lines align.
                        SizeF size2 = Drawer.MeasureString(mDataName2, Font);

                        int maxWidth = (size1.Width > size2.Width ? (int)size1.Width : (int)size2.Width);

                        Drawer.DrawString(mDataName1, Font, Brushes.Black, new Point(DrawRect.X, iDrawHeight - iBottomHeight + 30));
                        Drawer.DrawLine(Pens.Green, new Point(DrawRect.X + maxWidth, iDrawHeight - iBottomHeight + 30 + (int)size1.Height / 2), new Point(DrawRect.X + maxWidth+50, iDrawHeight - iBottomHeight + 30 + (int)size1.Height / 2));
                
                        Drawer.DrawString(mDataName2, Font, Brushes.Black, new Point(DrawRect.X, iDrawHeight - iBottomHeight + 50));
                        Drawer.DrawLine(Pens.Red, new Point(DrawRect.X + maxWidth, iDrawHeight - iBottomHeight + 50 + (int)size2.Height / 2), new Point(DrawRect.X + maxWidth+50, iDrawHeight - iBottomHeight + 50 + (int)size1.Height / 2));
                            
                            
                        //绘制背影的折线
                        int lastX1 = 0;
                        int lastY1 = 0;

                        int curX1 = 0;
                        int curY1 = 0;

                        int lastX2 = 0;
                        int lastY2 = 0;

                        int curX2 = 0;
                        int curY2 = 0;

                        // Each hour's value is mapped piecewise. Below 50 it scales linearly into
                        // the bottom ignoreY band; from 50 up it scales over the gridded part. For
                        // 60: 435 - (10/50)*370 = 361, exactly the 60 gridline at 65 + 4*74.
                        for (int i = 0; i < 24; i++)
                        {
                            curX1 = DrawRect.X + i * gapw;
                            if (mData1[i] < 50)
                            {
                                curY1 = (int)(DrawRect.Y + DrawRect.Height - mData1[i] / 50.0f * ignoreY);

                            }
                            else
                            {
                                curY1 = (int)(DrawRect.Y + DrawRect.Height - ignoreY -(mData1[i] - 50.0f) / 50.0f * (DrawRect.Height - ignoreY));

                            }

                            // The 5×5 dot has its top-left corner at the data point, so it sits
                            // below and right of the line vertex.
                            Drawer.FillEllipse(Brushes.Green, curX1, curY1, 5, 5);

                            // The first hour gets only a dot; each later hour is also joined to
                            // the previous point.
                            if (i > 0)
                            {
                                Drawer.DrawLine(Pens.Green, new System.Drawing.Point(lastX1, lastY1), new System.Drawing.Point(curX1, curY1));
                            }

                            lastX1 = curX1;
                            lastY1 = curY1;

                            // The second series uses the same x positions and the same piecewise
                            // mapping as the first.
                            curX2 = DrawRect.X + i * gapw;
                            if (mData2[i] < 50)
                            {
                                curY2 = (int)(DrawRect.Y + DrawRect.Height - mData2[i] / 50.0f * ignoreY);

                            }
                            else
                            {
                                curY2 = (int)(DrawRect.Y + DrawRect.Height - ignoreY - (mData2[i] - 50.0f) / 50.0f * (DrawRect.Height - ignoreY));

                            }

                            Drawer.FillEllipse(Brushes.Red, curX2, curY2, 5, 5);

                            if (i > 0)
                            {
                                Drawer.DrawLine(Pens.Red, new System.Drawing.Point(lastX2, lastY2), new System.Drawing.Point(curX2, curY2));
                            }

                            lastX2 = curX2;
                            lastY2 = curY2;
                        }
                    }
                }

            }
            // The Graphics is released explicitly because it is not in a using block.
            Drawer.Dispose();
        }

        /// <summary>
        /// Without a bitmap, only the base painting runs. Otherwise the bitmap is rebuilt and
        /// scaled. In zoom mode, the selection's client x and width are converted to bitmap pixels,
        /// and that strip at full height fills the control. With a 640-wide client, xs = 1280/640 =
        /// 2, so a selection at X=100, Width=50 shows bitmap columns 200 to 300.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            if (null == mDrawMap)
            {
                base.OnPaint(pe);
                return;
            }

            UpdateCartogram();

            if (!mbLocalSeek)
            {
                pe.Graphics.DrawImage(mDrawMap, this.ClientRectangle, //绘制范围
                                new Rectangle(0, 0, this.iDrawWidth, this.iDrawHeight),     //绘制图形
                                GraphicsUnit.Pixel);
            }
            else
            {
                float xs = iDrawWidth * 1.0f / this.ClientRectangle.Width;
                float ys = iDrawHeight * 1.0f / this.ClientRectangle.Height;
                pe.Graphics.DrawImage(mDrawMap, this.ClientRectangle, //绘制范围
                                new Rectangle((int)(mLocalRect.X * xs), 0, (int)(mLocalRect.Width * xs), this.iDrawHeight),     //绘制图形
                                GraphicsUnit.Pixel);
            }

            // The live selection outline is drawn in client coordinates on top of the scaled
            // chart, not into the bitmap.
            if (mbMoving)
            {
                pe.Graphics.DrawRectangle(Pens.Green, mLocalRect);
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            this.Cursor = Cursors.Cross;
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Records the start point for any button, but only left-button moves turn it into a
        /// selection.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            mStartPoint = e.Location;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (!mbMoving)
                {
                    mbMoving = true;
                }

                mEndPoint = e.Location;

                // Normalizes the rectangle for drags in any direction. X is the smaller
                // coordinate, and width is start + end - 2*min, the absolute difference. Start 200
                // and end 120 give X=120, Width=80.
                mLocalRect.X = (mStartPoint.X < mEndPoint.X ? mStartPoint.X : mEndPoint.X);
                mLocalRect.Y = (mStartPoint.Y < mEndPoint.Y ? mStartPoint.Y : mEndPoint.Y);
                mLocalRect.Width = mStartPoint.X + mEndPoint.X - mLocalRect.X - mLocalRect.X;
                mLocalRect.Height = mStartPoint.Y + mEndPoint.Y - mLocalRect.Y - mLocalRect.Y;

                Invalidate();
            }
        }

        /// <summary>
        /// Only a completed drag enters zoom mode; a click without movement changes nothing.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (mbMoving)
            {
                mbMoving = false;
                mbLocalSeek = true;

                Invalidate();
            }
        } 

        /// <summary>
        /// Wheel movement in either direction returns to the full view.
        /// </summary>
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            this.mbLocalSeek = false;

            Invalidate();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is always created in InitializeComponent, so a disposing call also
            // releases the bitmap.
            if (disposing && (components != null))
            {
                components.Dispose();
                mDrawMap.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
