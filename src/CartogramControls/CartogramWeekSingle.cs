/*
 * Draws a week chart comparing daily scores for the chosen week and the week before, using the
 * bitmap, layout fields and title of CartogramMonthSingle. FillData finds the Monday and fills two
 * seven-value arrays from monthly scores, and UpdateMonthCartogram then redraws the axes, grid,
 * legend and both lines. Mouse enter and move handling is turned off.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BIMS_DBA.BLL;
using BIMS_FormControlLibrary.UIObjects;

namespace BraraVia.CartogramControls
{
    /// <summary>
    /// 周统计图：本周与上周每日平均分（沿用月统计图的绘制方式，不提供按日查看）
    /// </summary>
    public class CartogramWeekSingle : CartogramMonthSingle
    {
        // 星期名称
        protected static readonly string[] mWeekDayNames = { "周一", "周二", "周三", "周四", "周五", "周六", "周日" };
        // 本周第一天（周一）
        protected DateTime mWeekBegin = DateTime.Today;
        // 用来显示统计图数据（本周、上周）
        protected float[] mWeekData1 = new float[7];
        /// <summary>
        /// Index 0 is Monday in both arrays.
        /// </summary>
        protected float[] mWeekData2 = new float[7];

        /// <summary>
        /// 填充统计图数据
        /// </summary>
        public override void FillData(DateTime _Time, string WorkID)
        {
            try
            {
                // This steps back to Monday: a Sunday gives (0+6)%7 = 6 and goes back six days,
                // while a Monday goes back none.
                mWeekBegin = _Time.Date.AddDays(-(((int)_Time.DayOfWeek + 6) % 7));
                FillWeekData(mWeekBegin, WorkID, mWeekData1);
                FillWeekData(mWeekBegin.AddDays(-7), WorkID, mWeekData2);
            }
            catch (Exception ex)
            {
                // If loading fails, the user sees the message and the arrays keep whatever was
                // filled before the failure.
                MessageBox.Show(ex.Message);
            }
        }

        // 每日平均分取自所在月的月统计，无数据的日期为60
        private static void FillWeekData(DateTime _WeekBegin, string WorkID, float[] _WeekData)
        {
            float[] tmpMonthData = null;
            for (int i = 0; i < 7; i++)
            {
                DateTime tmpDay = _WeekBegin.AddDays(i);
                // Month scores are loaded for the first day and again when the week reaches a new
                // month, so a week starting on the 29th reads days 29 to 31 from that month and
                // days from the 1st on from the next month's array.
                if (i == 0 || tmpDay.Day == 1)
                {
                    tmpMonthData = new float[31];
                    for (int j = 0; j < 31; j++)
                    {
                        // Each slot starts at 60, so any day that GetMonthScore leaves untouched
                        // shows 60.
                        tmpMonthData[j] = 60;
                    }
                    EmployeeBLL.GetMonthScore(tmpDay, WorkID, ref tmpMonthData);
                }
                _WeekData[i] = tmpMonthData[tmpDay.Day - 1];
            }
        }

        /// <summary>
        /// 更新当前统计图（周）
        /// </summary>
        public override void UpdateMonthCartogram()
        {
            mTitleName = string.Format("{0:yyyy年M月d日}至{1:M月d日}与上周数据统计图", mWeekBegin, mWeekBegin.AddDays(6));
            using (Graphics tmpGraphics = Graphics.FromImage(mDrawMonthMap))
            using (Pen tmpForePen1 = new Pen(Brushes.Black, 2.5F))
            using (Font tmpFont = new Font("Courier New", 16, FontStyle.Regular))
            {
                // 背景色清空
                tmpGraphics.Clear(Color.White);
                tmpGraphics.DrawString(mTitleName, tmpFont, Brushes.Black, new Rectangle(0, iTitleY, iDrawWidth, iTopHeight), UIObject_StringFormat.sfTopCenter);
                tmpGraphics.DrawRectangle(tmpForePen1, 0, 0, iDrawWidth, iDrawHeight);
                // 绘制主窗口边界
                tmpGraphics.DrawLine(tmpForePen1, DrawRect.X, DrawRect.Y, DrawRect.X, DrawRect.Bottom);
                tmpGraphics.DrawLine(tmpForePen1, DrawRect.X, DrawRect.Bottom, DrawRect.Right, DrawRect.Bottom);
                // 星期 坐标绘制
                int tmpWidthPerDay = DrawRect.Width / 6;
                for (int i = 0; i < 7; i++)
                {
                    int x = DrawRect.X + i * tmpWidthPerDay;
                    tmpGraphics.DrawString(string.Format("{0}({1:M.d})", mWeekDayNames[i], mWeekBegin.AddDays(i)), this.Font, Brushes.Black, x, DrawRect.Bottom + 1);
                    tmpGraphics.DrawLine(Pens.Black, x, DrawRect.Bottom, x, DrawRect.Y);
                }
                // 分值 坐标绘制
                int tmpYMaxCount = 10 - iYStart;
                // This is the bottom band used for scores under 50; the division happens before
                // the multiply, so a Height of 405 counts 40 pixels per tenth.
                int iYIgnoreHeight = DrawRect.Height / 10 * iYIgnore;
                int tmpHeightPerStep = (DrawRect.Height - iYIgnoreHeight) / tmpYMaxCount;
                for (int i = tmpYMaxCount; i >= 0; i--)
                {
                    // Lines run from 100 at the top (i equal to tmpYMaxCount) downward,
                    // tmpHeightPerStep apart.
                    int y = DrawRect.Y + (tmpYMaxCount - i) * tmpHeightPerStep;
                    tmpGraphics.DrawString(string.Format("{0}", (iYStart + i) * 10), this.Font, Brushes.Black, DrawRect.X - 20, y);
                    tmpGraphics.DrawLine(Pens.Black, DrawRect.X, y, DrawRect.Right, y);
                }
                // 绘制数据说明和两组数据
                float maxSize = Math.Max(tmpGraphics.MeasureString(mDataName1, this.Font).Width, tmpGraphics.MeasureString(mDataName2, this.Font).Width);
                DrawWeekData(tmpGraphics, mDataName1, mWeekData1, Pens.Green, Brushes.Green, 30, maxSize, tmpWidthPerDay, iYIgnoreHeight);
                DrawWeekData(tmpGraphics, mDataName2, mWeekData2, Pens.Red, Brushes.Red, 50, maxSize, tmpWidthPerDay, iYIgnoreHeight);
            }
        }

        private void DrawWeekData(Graphics tmpGraphics, string strDataName, float[] fData, Pen tmpPen, Brush tmpBrush, int iNameY, float maxSize, int tmpWidthPerDay, int iYIgnoreHeight)
        {
            int y = iDrawHeight - iBottomHeight + iNameY;
            float fLineY = y + tmpGraphics.MeasureString(strDataName, this.Font).Height / 2;
            tmpGraphics.DrawString(strDataName, this.Font, Brushes.Black, DrawRect.X, y);
            tmpGraphics.DrawLine(tmpPen, DrawRect.X + maxSize, fLineY, DrawRect.X + maxSize + 50, fLineY);

            Point[] tmpPoints = new Point[7];
            for (int i = 0; i < 7; i++)
            {
                // 50分以下压缩在底部忽略区域
                int tmpPointHeight = fData[i] < 50
                    ? (int)(DrawRect.Bottom - fData[i] / 50 * iYIgnoreHeight)
                    : (int)(DrawRect.Bottom - iYIgnoreHeight - (fData[i] - 50) / 50 * (DrawRect.Height - iYIgnoreHeight));
                // With Height 400 and an 80-pixel band, a score of 25 sits 40 above Bottom, 50
                // sits at 80, 75 at 80+0.5*320 = 240, and 100 at the top of the plot.
                tmpPoints[i] = new Point(DrawRect.X + i * tmpWidthPerDay, tmpPointHeight);
                // Each dot is drawn with its top-left corner at the point, so it sits slightly
                // right of and below the line vertex.
                tmpGraphics.FillEllipse(tmpBrush, tmpPoints[i].X, tmpPoints[i].Y, 5, 5);
            }
            tmpGraphics.DrawLines(tmpPen, tmpPoints);
        }

        // 周统计图不提供框选日期查看日数据
        protected override void OnMouseEnter(EventArgs e)
        {
        }

        /// <summary>
        /// Like OnMouseEnter above, this skips the base handler, so MouseEnter and MouseMove are
        /// not raised and no day can be picked.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
        }
    }
}
