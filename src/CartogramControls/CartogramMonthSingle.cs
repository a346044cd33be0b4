/*
 * Draws a fixed-size 1280×720 line chart into an off-screen bitmap and scales it onto the control,
 * comparing one month's per-day scores with the previous month's. FillData loads both months'
 * per-day series and a 24-hour series for every day from the business layer into shared arrays,
 * and each paint rebuilds the chart from those arrays. The control has two views switched by
 * mCurrentDate: -1 shows the month chart, and a day index 0–30 shows that day's hourly chart
 * against the same day of the previous month. In the month view, a left-button drag selects a day,
 * and the mouse wheel returns to the month view.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BraraVia.CartogramControls
{
    /// <summary>
    /// The layout fields are in bitmap pixels, not control pixels, and the view state is the pair
    /// mCurrentDate/m_bSelectDate. The month and day drawing methods share DrawRect, the Y scaling
    /// rule and the title and legend fields, so a layout change must be made in both.
    /// </summary>
    public class CartogramMonthSingle : System.Windows.Forms.Control
    {
        // 统计图绘制区域
        protected Rectangle DrawRect;

        // 标题名称
        protected string mTitleName = "数据统计图";
        // 随机数产生
        protected Random mRandom = new Random();

        // 绘图宽度
        protected int iDrawWidth = 1280;
        // 绘图高度
        protected int iDrawHeight = 720;

        // 顶部高度
        protected int iTopHeight = 64;

        // 标题部分Y坐标
        protected int iTitleY = 6;

        // 底部高度
        protected int iBottomHeight = 128;
        // 绘图左右部分宽度
        protected int iLRWidth = 64;
        // Y坐标开始值
        protected int iYStart = 5;
        // Y坐标忽略部分
        protected int iYIgnore = 3;

        // 数据列名
        public string mDataName1 = "本周数据";
        public string mDataName2 = "上周数据";

        // 数据日期
        public DateTime mDataDate = DateTime.Now;

        // 生成的统计图（月统计）
        protected Bitmap mDrawMonthMap = null;
        // 用来显示统计图数据（月统计）
        protected float[] mMonthData1 = null;
        /// <summary>
        /// Each month series holds 31 entries indexed by day-of-month minus one. Series 1 is the
        /// month of mDataDate and series 2 is the month before it, drawn green and red
        /// respectively.
        /// </summary>
        protected float[] mMonthData2 = null;

        // 生成的统计图（日统计）
        protected Bitmap mDrawDateMap = null;
        // 用来显示统计图数据（日统计）
        protected float[,] mDateData1 = null;
        /// <summary>
        /// Each day series is indexed [day-of-month − 1, hour 0–23], so one row is one day's 24
        /// hourly scores. The current and previous month are stored the same way as the month
        /// series.
        /// </summary>
        protected float[,] mDateData2 = null;


        // 当前窗口鼠标左键开始位置
        private Point mStartPoint;
        // 当前窗口鼠标左键结束位置
        private Point mEndPoint;
        // 当前窗口包含的起始位置和长度
        private Rectangle mLocalRect;
        // 当前月日期
        protected int mCurrentDate = -1;
        // 日期选择标志
        private bool m_bSelectDate = false;

        /// <summary>
        /// Created in InitializeComponent; Dispose uses its presence to decide whether to release
        /// the chart bitmaps as well.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public CartogramMonthSingle()
        {
            // CalcDrawRect must run before either bitmap is drawn, because both Update methods
            // read DrawRect for every coordinate. The bitmaps have the fixed
            // iDrawWidth×iDrawHeight size, so resizing the control never reallocates them.
            this.InitializeComponent();

            // 这两个控件样式很重要
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            // AllPaintingInWmPaint with OptimizedDoubleBuffer stops background erasing and buffers
            // the paint, so the per-paint redraw does not flicker. ResizeRedraw repaints on every
            // resize so the bitmap is rescaled to the new client size.
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            // 这个控件样式必不可少
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);

            // 绘图区域
            CalcDrawRect();

            // 生成的统计图（月）
            mDrawMonthMap = new Bitmap(iDrawWidth, iDrawHeight);
            // 统计图数据（月）
            mMonthData1 = new float[31];
            // Every score starts at 60, so the control can paint a flat line at 60 before FillData
            // has ever run.
            mMonthData2 = new float[31];
            for (int i = 0; i < 31; i++)
            {
                mMonthData1[i] = 60;
                mMonthData2[i] = 60;
            }

            // 统计图（日）
            mDrawDateMap = new Bitmap(iDrawWidth, iDrawHeight);
            // 统计图数据（日）
            mDateData1 = new float[31, 24];
            mDateData2 = new float[31, 24];
            // Each of the 31×24 hourly slots also starts at 60, which keeps the day view drawable
            // for any day index before data is loaded.
            for (int i = 0; i < 31; i++)
            {
                for (int j = 0; j < 24; j++)
                {
                    mDateData1[i, j] = 60;
                    mDateData2[i, j] = 60;
                }
            }
        }

        /// <summary>
        /// 填充统计图数据
        /// </summary>
        public virtual void FillData(DateTime _Time, string WorkID)
        {
            try
            {
                mDataDate = _Time;
                // The month arrays go by ref to the business layer, once for the month of _Time
                // and once for the month before it. mDataDate is set first so the month title
                // matches the data.
                BIMS_DBA.BLL.EmployeeBLL.GetMonthScore(_Time, WorkID, ref mMonthData1);
                BIMS_DBA.BLL.EmployeeBLL.GetMonthScore(_Time.AddMonths(-1), WorkID, ref mMonthData2);

                // 添加日统计数据
                DateTime tmpTimeBegin1 = DateTime.Parse(_Time.ToString("yyyy-MM") + "-01");
                // Finds the last day of _Time's month by taking the first day of the following
                // month and stepping back one day. For a 30-day month the loop below runs over
                // days 1–30.
                DateTime tmpTimeEnd1 = _Time.AddMonths(1);
                tmpTimeEnd1 = DateTime.Parse(tmpTimeEnd1.ToString("yyyy-MM") + "-01");
                tmpTimeEnd1 = tmpTimeEnd1.AddDays(-1);
                // The string round trip keeps only the date, so the end bound compares at
                // midnight, the same time of day as tmpTimeBegin1.
                DateTime tmpTimeEnd3 = DateTime.Parse(tmpTimeEnd1.ToString("yyyy-MM-dd"));
                for (; tmpTimeBegin1 <= tmpTimeEnd3; tmpTimeBegin1 = tmpTimeBegin1.AddDays(1))
                {
                    // A fresh 24-slot buffer is filled with 60 before each call, so any hour the
                    // call leaves untouched keeps the default score.
                    float[] tmpScoreData = new float[24];
                    for (int i = 0; i < 24; i++)
                    {
                        tmpScoreData[i] = 60;
                    }
                    BIMS_DBA.BLL.EmployeeBLL.GetDayScore(tmpTimeBegin1, WorkID, ref tmpScoreData);
                    for (int i = 0; i < 24; i++)
                    {
                        // Only rows for days that exist in the month are overwritten. In a 30-day
                        // month, row 30 keeps whatever it held before, either 60 from the
                        // constructor or an earlier load.
                        mDateData1[tmpTimeBegin1.Day - 1, i] = tmpScoreData[i];
                    }
                }

                // 添加日统计数据
                DateTime tmpTimeBegin2 = _Time.AddMonths(-1);
                // Same month-bounds logic applied to the previous month: it starts on that month's
                // first day and ends on the day before the first of _Time's month.
                tmpTimeBegin2 = DateTime.Parse(tmpTimeBegin2.ToString("yyyy-MM") + "-01");
                DateTime tmpTimeEnd2 = _Time.AddMonths(-1);
                tmpTimeEnd2 = tmpTimeEnd2.AddMonths(1);
                tmpTimeEnd2 = DateTime.Parse(tmpTimeEnd2.ToString("yyyy-MM") + "-01");
                tmpTimeEnd2 = tmpTimeEnd2.AddDays(-1);
                DateTime tmpTimeEnd4 = DateTime.Parse(tmpTimeEnd2.ToString("yyyy-MM-dd"));
                for (; tmpTimeBegin2 <= tmpTimeEnd4; tmpTimeBegin2 = tmpTimeBegin2.AddDays(1))
                {
                    float[] tmpScoreData = new float[24];
                    for (int i = 0; i < 24; i++)
                    {
                        tmpScoreData[i] = 60;
                    }
                    BIMS_DBA.BLL.EmployeeBLL.GetDayScore(tmpTimeBegin2, WorkID, ref tmpScoreData);
                    for (int i = 0; i < 24; i++)
                    {
                        // Previous-month hourly rows use the same day-minus-one index, so day N of
                        // both months lines up in the day view.
                        mDateData2[tmpTimeBegin2.Day - 1, i] = tmpScoreData[i];
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is only shown to the user. Arrays filled before the failure keep
                // their new values, and the rest keep their old ones.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 计算绘制区域
        /// </summary>
        public virtual void CalcDrawRect()
        {
            // With the defaults, the plot area starts at (65, 65) and is 1280 − 128 − 2 = 1150
            // wide and 720 − 64 − 128 − 2 = 526 high. The top strip holds the title and the bottom
            // strip holds the axis labels and legend.
            DrawRect.X = iLRWidth + 1;
            DrawRect.Y = iTopHeight + 1;
            DrawRect.Width = iDrawWidth - 2 * iLRWidth - 2;
            DrawRect.Height = iDrawHeight - iTopHeight - iBottomHeight - 2;
        }

        /// <summary>
        /// 更新当前统计图
        /// </summary>
        public virtual void UpdateMonthCartogram()
        {
            // The whole month bitmap is rebuilt from scratch on each call, and OnPaint calls it on
            // every paint. The title and legend names are shared fields that UpdateDateCartogram
            // also overwrites, so each view resets them before drawing.
            mTitleName = string.Format("{0}年{1}月与上月数据统计图", mDataDate.Year, mDataDate.Month);
            mDataName1 = string.Format("本月数据");
            mDataName2 = string.Format("上月数据");

            // The Graphics object is released explicitly at the end rather than through using,
            // after all pens and the font have been disposed.
            Graphics tmpGraphics = Graphics.FromImage(mDrawMonthMap);
            // 背景色清空
            tmpGraphics.Clear(Color.White);
            using (Pen tmpForePen1 = new Pen(Brushes.Black, 2.5F))
            {
                using (Pen tmpForePen2 = new Pen(Brushes.Black, 1.5F))
                {
                    using (Font tmpFont = new System.Drawing.Font("Courier New", 16, FontStyle.Regular))
                    {
                        tmpGraphics.DrawString(mTitleName, tmpFont, Brushes.Black, new Rectangle(0, iTitleY, iDrawWidth, iTopHeight), BIMS_FormControlLibrary.UIObjects.UIObject_StringFormat.sfTopCenter);
                        // Frame around the full bitmap, followed by the plot's left and bottom
                        // axes in the thicker pen.
                        tmpGraphics.DrawRectangle(tmpForePen1, 0, 0, iDrawWidth, iDrawHeight);
                        // 绘制主窗口边界
                        tmpGraphics.DrawLine(tmpForePen1, new Point(DrawRect.X, DrawRect.Y), new Point(DrawRect.X, DrawRect.Y + DrawRect.Height));
                        tmpGraphics.DrawLine(tmpForePen1, new Point(DrawRect.X, DrawRect.Y + DrawRect.Height), new Point(DrawRect.X + DrawRect.Width, DrawRect.Y + DrawRect.Height));
                        // 日 坐标绘制
                        int tmpWidthPerDay = DrawRect.Width / 30;
                        for (int i = 0; i < 31; i++)
                        {
                            tmpGraphics.DrawString(string.Format("{0}日", i + 1), this.Font, Brushes.Black, new Point(DrawRect.X + i * tmpWidthPerDay, DrawRect.Y + DrawRect.Height + 1));
                            // 绘制横坐标
                            tmpGraphics.DrawLine(Pens.Black, new Point(DrawRect.X + i * tmpWidthPerDay, DrawRect.Y + DrawRect.Height),
                                new Point(DrawRect.X + i * tmpWidthPerDay, DrawRect.Y));
                        }


                        // 分值 坐标绘制
                        int tmpYMaxCount = 10 - iYStart;
                        int iYIgnoreHeight = DrawRect.Height / 10 * iYIgnore;
                        int tmpHeightPerStep = (DrawRect.Height - iYIgnoreHeight) / tmpYMaxCount;
                        for (int i = tmpYMaxCount; i >= 0; i--)
                        {
                            // Labels are drawn from the top down, so i = tmpYMaxCount (100) lands
                            // on DrawRect.Y, and they sit 20 px left of the axis.
                            tmpGraphics.DrawString(string.Format("{0}", (iYStart + i) * 10), this.Font, Brushes.Black, new Point(DrawRect.X - 20, DrawRect.Y + (tmpYMaxCount - i) * tmpHeightPerStep));
                            // 绘制纵坐标
                            tmpGraphics.DrawLine(Pens.Black, new Point(DrawRect.X, DrawRect.Y + (tmpYMaxCount - i) * tmpHeightPerStep),
                                new Point(DrawRect.X + DrawRect.Width, DrawRect.Y + (tmpYMaxCount - i) * tmpHeightPerStep));
                        }

                        // 绘制数据说明
                        SizeF tmpSize1 = tmpGraphics.MeasureString(mDataName1, this.Font);
                        SizeF tmpSize2 = tmpGraphics.MeasureString(mDataName2, this.Font);
                        // Both legend swatches start after the wider of the two names, so the
                        // green and red lines line up vertically.
                        int maxSize = (int)((tmpSize1.Width > tmpSize2.Width) ? tmpSize1.Width : tmpSize2.Width);
                        // 第一个数据
                        tmpGraphics.DrawString(mDataName1, this.Font, Brushes.Black, new Point(DrawRect.X, iDrawHeight - iBottomHeight + 30));
                        // The legend rows sit 30 and 50 px below the start of the bottom strip,
                        // with each swatch 50 px long and centred on its text height.
                        tmpGraphics.DrawLine(Pens.Green, new Point(DrawRect.X + maxSize, iDrawHeight - iBottomHeight + 30 + (int)tmpSize1.Height / 2), new Point(DrawRect.X + maxSize + 50, iDrawHeight - iBottomHeight + 30 + (int)tmpSize1.Height / 2));
                        // 第二个数据
                        tmpGraphics.DrawString(mDataName2, this.Font, Brushes.Black, new Point(DrawRect.X, iDrawHeight - iBottomHeight + 50));
                        tmpGraphics.DrawLine(Pens.Red, new Point(DrawRect.X + maxSize, iDrawHeight - iBottomHeight + 50 + (int)tmpSize2.Height / 2), new Point(DrawRect.X + maxSize + 50, iDrawHeight - iBottomHeight + 50 + (int)tmpSize1.Height / 2));



                        // 绘制第一组的数据
                        int tmpLastPointWidth = 0;
                        int tmpLastPointHeight = 0;
                        int tmpPointWidth = 0;
                        int tmpPointHeight = 0;

                        int tmpPointWidth2 = 0;
                        int tmpPointHeight2 = 0;
                        int tmpLastPointWidth2 = 0;
                        int tmpLastPointHeight2 = 0;

                        // Both series are walked in one loop. Each keeps its own previous point so
                        // it can be joined to the next day with a line.
                        for (int i = 0; i < 31; i++)
                        {
                            tmpPointWidth = DrawRect.X + i * tmpWidthPerDay;

                            // Scores below 50 are squeezed into the reserved bottom band and
                            // scores of 50 or more use the labelled band. For example, 25 maps to
                            // 591 − 25 / 50 × 156 = 513, 60 maps to 591 − 156 − 10 / 50 × 370 =
                            // 361, and 100 maps to 65.
                            if (mMonthData1[i] < 50)
                            {
                                tmpPointHeight = (int)(DrawRect.Y + DrawRect.Height - mMonthData1[i] / 50 * iYIgnoreHeight);
                            }
                            else
                            {
                                tmpPointHeight = (int)(DrawRect.Y + DrawRect.Height - iYIgnoreHeight - (mMonthData1[i] - 50) / 50 * (DrawRect.Height - iYIgnoreHeight));
                            }
                            // The 5×5 dot is placed with its top-left corner on the data point, so
                            // it sits slightly right of and below the line vertex.
                            tmpGraphics.FillEllipse(Brushes.Green, tmpPointWidth, tmpPointHeight, 5, 5);
                            // The first day has no predecessor, so lines start from day 2 back to
                            // the stored previous point.
                            if (i > 0)
                            {
                                tmpGraphics.DrawLine(Pens.Green, new Point(tmpLastPointWidth, tmpLastPointHeight)
                                    , new Point(tmpPointWidth, tmpPointHeight));
                            }
                            // 纪录当前值，方便连线
                            tmpLastPointWidth = tmpPointWidth;
                            tmpLastPointHeight = tmpPointHeight;

                            // 绘制第二组的数据
                            tmpPointWidth2 = DrawRect.X + i * tmpWidthPerDay;
                            // The second series uses exactly the same piecewise mapping, so both
                            // lines share one Y scale.
                            if (mMonthData2[i] < 50)
                            {
                                tmpPointHeight2 = (int)(DrawRect.Y + DrawRect.Height - mMonthData2[i] / 50 * iYIgnoreHeight);
                            }
                            else
                            {
                                tmpPointHeight2 = (int)(DrawRect.Y + DrawRect.Height - iYIgnoreHeight - (mMonthData2[i] - 50) / 50 * (DrawRect.Height - iYIgnoreHeight));
                            }
                            tmpGraphics.FillEllipse(Brushes.Red, tmpPointWidth2, tmpPointHeight2, 5, 5);
                            if (i > 0)
                            {
                                tmpGraphics.DrawLine(Pens.Red, new Point(tmpLastPointWidth2, tmpLastPointHeight2)
                                    , new Point(tmpPointWidth2, tmpPointHeight2));
                            }
                            // 纪录当前值，方便连线
                            tmpLastPointWidth2 = tmpPointWidth2;
                            tmpLastPointHeight2 = tmpPointHeight2;
                        }
                    }
                }
            }
            tmpGraphics.Dispose();
        }

        /// <summary>
        /// 更新日统计数据
        /// </summary>
        public virtual void UpdateDateCartogram()
        {
            // 更新当前界面数据
            mTitleName = string.Format("{0}年{1}月{2}日与上月{2}日数据统计图", mDataDate.Year, mDataDate.Month, mCurrentDate + 1);
            // mCurrentDate is a zero-based day index, so +1 gives the day number shown in the
            // title and legend. This method reads row mCurrentDate directly and needs it to be
            // between 0 and 30; within this class it is only ever -1 or a loop index from
            // OnMouseUp.
            mDataName1 = string.Format("本月{0}日数据", mCurrentDate + 1);
            mDataName2 = string.Format("上月{0}日数据", mCurrentDate + 1);
            // 更新统计图数据
            Graphics tmpGraphics = Graphics.FromImage(mDrawDateMap);
            // 背景色清空
            tmpGraphics.Clear(Color.White);
            using (Pen tmpForePen1 = new Pen(Brushes.Black, 2.5F))
            {
                using (Pen tmpForePen2 = new Pen(Brushes.Black, 1.5F))
                {
                    using (Font tmpFont = new System.Drawing.Font("Courier New", 16, FontStyle.Regular))
                    {
                        tmpGraphics.DrawString(mTitleName, tmpFont, Brushes.Black, new Rectangle(0, iTitleY, iDrawWidth, iTopHeight), BIMS_FormControlLibrary.UIObjects.UIObject_StringFormat.sfTopCenter);
                        tmpGraphics.DrawRectangle(tmpForePen1, 0, 0, iDrawWidth, iDrawHeight);
                        // 绘制主窗口边界
                        tmpGraphics.DrawLine(tmpForePen1, new Point(DrawRect.X, DrawRect.Y), new Point(DrawRect.X, DrawRect.Y + DrawRect.Height));
                        tmpGraphics.DrawLine(tmpForePen1, new Point(DrawRect.X, DrawRect.Y + DrawRect.Height), new Point(DrawRect.X + DrawRect.Width, DrawRect.Y + DrawRect.Height));
                        // 时 坐标绘制
                        int tmpWidthPerHour = DrawRect.Width / 23;
                        // 24 hours need 23 intervals, so the spacing is 1150 / 23 = 50 px. Hour 23
                        // lands at 65 + 23 × 50 = 1215, exactly on the right edge of the plot.
                        for (int i = 0; i < 24; i++)
                        {
                            tmpGraphics.DrawString(string.Format("{0:00}时", i), this.Font, Brushes.Black, new Point(DrawRect.X + i * tmpWidthPerHour, DrawRect.Y + DrawRect.Height + 1));
                            // 绘制横坐标
                            tmpGraphics.DrawLine(Pens.Black, new Point(DrawRect.X + i * tmpWidthPerHour, DrawRect.Y + DrawRect.Height),
                                new Point(DrawRect.X + i * tmpWidthPerHour, DrawRect.Y));
                        }


                        // 分值 坐标绘制
                        int tmpYMaxCount = 10 - iYStart;
                        // The Y axis is built identically to the month chart, with a 156 px band
                        // for scores under 50 and 74 px steps from 50 to 100.
                        int iYIgnoreHeight = DrawRect.Height / 10 * iYIgnore;
                        int tmpHeightPerStep = (DrawRect.Height - iYIgnoreHeight) / tmpYMaxCount;
                        for (int i = tmpYMaxCount; i >= 0; i--)
                        {
                            tmpGraphics.DrawString(string.Format("{0}", (iYStart + i) * 10), this.Font, Brushes.Black, new Point(DrawRect.X - 20, DrawRect.Y + (tmpYMaxCount - i) * tmpHeightPerStep));
                            // 绘制纵坐标
                            tmpGraphics.DrawLine(Pens.Black, new Point(DrawRect.X, DrawRect.Y + (tmpYMaxCount - i) * tmpHeightPerStep),
                                new Point(DrawRect.X + DrawRect.Width, DrawRect.Y + (tmpYMaxCount - i) * tmpHeightPerStep));
                        }

                        // 绘制数据说明
                        SizeF tmpSize1 = tmpGraphics.MeasureString(mDataName1, this.Font);
                        SizeF tmpSize2 = tmpGraphics.MeasureString(mDataName2, this.Font);
                        int maxSize = (int)((tmpSize1.Width > tmpSize2.Width) ? tmpSize1.Width : tmpSize2.Width);
                        // 第一个数据
                        tmpGraphics.DrawString(mDataName1, this.Font, Brushes.Black, new Point(DrawRect.X, iDrawHeight - iBottomHeight + 30));
                        tmpGraphics.DrawLine(Pens.Green, new Point(DrawRect.X + maxSize, iDrawHeight - iBottomHeight + 30 + (int)tmpSize1.Height / 2), new Point(DrawRect.X + maxSize + 50, iDrawHeight - iBottomHeight + 30 + (int)tmpSize1.Height / 2));
                        // 第二个数据
                        tmpGraphics.DrawString(mDataName2, this.Font, Brushes.Black, new Point(DrawRect.X, iDrawHeight - iBottomHeight + 50));
                        tmpGraphics.DrawLine(Pens.Red, new Point(DrawRect.X + maxSize, iDrawHeight - iBottomHeight + 50 + (int)tmpSize2.Height / 2), new Point(DrawRect.X + maxSize + 50, iDrawHeight - iBottomHeight + 50 + (int)tmpSize1.Height / 2));



                        // 绘制第一组的数据
                        int tmpLastPointWidth = 0;
                        int tmpLastPointHeight = 0;
                        int tmpPointWidth = 0;
                        int tmpPointHeight = 0;

                        int tmpPointWidth2 = 0;
                        int tmpPointHeight2 = 0;
                        int tmpLastPointWidth2 = 0;
                        int tmpLastPointHeight2 = 0;

                        for (int i = 0; i < 24; i++)
                        {
                            tmpPointWidth = DrawRect.X + i * tmpWidthPerHour;

                            // Only the selected day's row is plotted, with the same below-50 and
                            // 50-or-above split used in the month chart.
                            if (mDateData1[mCurrentDate, i] < 50)
                            {
                                tmpPointHeight = (int)(DrawRect.Y + DrawRect.Height - mDateData1[mCurrentDate, i] / 50 * iYIgnoreHeight);
                            }
                            else
                            {
                                tmpPointHeight = (int)(DrawRect.Y + DrawRect.Height - iYIgnoreHeight - (mDateData1[mCurrentDate, i] - 50) / 50 * (DrawRect.Height - iYIgnoreHeight));
                            }
                            tmpGraphics.FillEllipse(Brushes.Green, tmpPointWidth, tmpPointHeight, 5, 5);
                            if (i > 0)
                            {
                                tmpGraphics.DrawLine(Pens.Green, new Point(tmpLastPointWidth, tmpLastPointHeight)
                                    , new Point(tmpPointWidth, tmpPointHeight));
                            }
                            // 纪录当前值，方便连线
                            tmpLastPointWidth = tmpPointWidth;
                            tmpLastPointHeight = tmpPointHeight;

                            // 绘制第二组的数据
                            tmpPointWidth2 = DrawRect.X + i * tmpWidthPerHour;
                            if (mDateData2[mCurrentDate, i] < 50)
                            {
                                tmpPointHeight2 = (int)(DrawRect.Y + DrawRect.Height - mDateData2[mCurrentDate, i] / 50 * iYIgnoreHeight);
                            }
                            else
                            {
                                tmpPointHeight2 = (int)(DrawRect.Y + DrawRect.Height - iYIgnoreHeight - (mDateData2[mCurrentDate, i] - 50) / 50 * (DrawRect.Height - iYIgnoreHeight));
                            }
                            tmpGraphics.FillEllipse(Brushes.Red, tmpPointWidth2, tmpPointHeight2, 5, 5);
                            if (i > 0)
                            {
                                tmpGraphics.DrawLine(Pens.Red, new Point(tmpLastPointWidth2, tmpLastPointHeight2)
                                    , new Point(tmpPointWidth2, tmpPointHeight2));
                            }
                            // 纪录当前值，方便连线
                            tmpLastPointWidth2 = tmpPointWidth2;
                            tmpLastPointHeight2 = tmpPointHeight2;
                        }
                    }
                }
            }
            tmpGraphics.Dispose();
        }
        #region 绘制和鼠标事件响应
        /// <summary>
        /// The chart is regenerated and then stretched to the client area on every paint, so
        /// non-uniform resizing distorts it. A negative mCurrentDate selects the month view.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            if (mCurrentDate < 0)
            {
                // 加载月统计数据
                UpdateMonthCartogram();
                pe.Graphics.DrawImage(mDrawMonthMap, ClientRectangle, new Rectangle(0, 0, iDrawWidth, iDrawHeight), GraphicsUnit.Pixel);
                // 绘制区域框
                if (m_bSelectDate)
                {
                    // The selection box is in client coordinates and is drawn after scaling, so it
                    // matches the mouse position rather than bitmap pixels.
                    pe.Graphics.DrawRectangle(Pens.Green, mLocalRect);
                }
            }
            else
            {
                // 加载日统计数据
                UpdateDateCartogram();
                pe.Graphics.DrawImage(mDrawDateMap, ClientRectangle, new Rectangle(0, 0, iDrawWidth, iDrawHeight), GraphicsUnit.Pixel);
            }
        }
        /// <summary>
        /// 鼠标进入窗口
        /// </summary>
        protected override void OnMouseEnter(EventArgs e)
        {
            // The cross cursor is shown only in the month view, where dragging selects a day.
            if (mCurrentDate == -1)
            {
                this.Cursor = Cursors.Cross;
            }
        }
        /// <summary>
        /// 鼠标离开窗口
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (mCurrentDate == -1)
            {
                // The drag origin is recorded only in the month view; OnMouseMove uses it to build
                // the selection rectangle.
                mStartPoint = e.Location;
            }
        }
        protected override void OnMouseMove(MouseEventArgs e)
        {
            // Only a left-button drag in the month view starts or updates the selection, and
            // m_bSelectDate marks that a drag is in progress for OnPaint and OnMouseUp.
            if (mCurrentDate == -1 && e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                if (!m_bSelectDate)
                {
                    m_bSelectDate = true;
                }
                // 这里主要是算出当前用户所选区域
                mEndPoint = e.Location;
                // The rectangle is normalised so its corner is the smaller coordinate. Start.X +
                // End.X − 2 × min equals |Start.X − End.X|, so starting at 300 and ending at 200
                // gives X = 200 and Width = 100.
                mLocalRect.X = mStartPoint.X < mEndPoint.X ? mStartPoint.X : mEndPoint.X;
                mLocalRect.Y = mStartPoint.Y < mEndPoint.Y ? mStartPoint.Y : mEndPoint.Y;
                mLocalRect.Width = mStartPoint.X + mEndPoint.X - mLocalRect.X - mLocalRect.X;
                mLocalRect.Height = mStartPoint.Y + mEndPoint.Y - mLocalRect.Y - mLocalRect.Y;
                // 显示出当前选择框
                Invalidate();
            }
        }
        protected override void OnMouseUp(MouseEventArgs e)
        {
            // A plain click without movement never sets m_bSelectDate, so it does not change the
            // view.
            if (m_bSelectDate)
            {
                m_bSelectDate = false;
                // 当前宽度比例
                float fScaleWidth = iDrawWidth * 1.0F / ClientRectangle.Width;
                // 日 坐标计算
                int tmpWidthPerDay = DrawRect.Width / 30;
                // The selection is converted to bitmap pixels by scaling its X edges with
                // iDrawWidth / client width, and the first day grid line strictly inside it
                // becomes the selected day. If no grid line falls inside, mCurrentDate stays -1
                // and the month view is repainted without the box.
                for (int i = 0; i < 31; i++)
                {
                    int iLoc = DrawRect.X + i * tmpWidthPerDay;
                    // In a 640 px wide control the scale is 2. A box from 40 to 60 covers bitmap x
                    // 80–120, which contains only day 2's line at 65 + 38 = 103, so mCurrentDate
                    // becomes 1.
                    if ((int)(fScaleWidth * mLocalRect.X) < iLoc && iLoc < (int)(fScaleWidth * (mLocalRect.X + mLocalRect.Width)))
                    {
                        mCurrentDate = i;
                        break;
                    }
                }
                Invalidate();
            }
        }
        /// <summary>
        /// 鼠标滚轮事件
        /// </summary>
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            // The wheel always returns to the month view, whichever view is showing.
            mCurrentDate = -1;
            Invalidate();
        }
        #endregion

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The two chart bitmaps are released in the managed-disposal branch alongside the
            // component container.
            if (disposing && (components != null))
            {
                components.Dispose();
                mDrawMonthMap.Dispose();
                mDrawDateMap.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
