/*
 * Draws a bar chart of average scores, one bar per dictionary entry, into a fixed 1280×720 bitmap
 * and stretches it over the client area on every paint. The constructor seeds ten sample entries
 * keyed by year. FillData replaces them with the caller's dictionary, and OnPaint calls
 * UpdateMainCartogram to rebuild the bitmap from it. Bars are coloured red, yellow or green by
 * score band to match the legend. Bar heights follow a scale where 60 to 100 fills most of the
 * plot and 0 to 60 is squeezed into a thin bottom band.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Collections.Generic;
using BIMS_FormControlLibrary.UIObjects;
using BIMS_DBA.BLL;

using BIMS_Global;

namespace BraraVia.CartogramControls
{
    //月份一个柱状图
    public class CartogramMonthMulti : System.Windows.Forms.Control 
    {
        /// <summary>
        /// Plot area in bitmap pixels, set by CalcDrawRect; with the default layout it is X=65,
        /// Y=65, Width=1150, Height=526.
        /// </summary>
        protected Rectangle DrawRect;
    
        /// <summary>
        /// Rebuilt from mDataDate's year and month on each UpdateMainCartogram call.
        /// </summary>
        protected string mTitleName = "数据统计图";

        /// <summary>
        /// Legend captions for the red, yellow and green bands. They are text only; the band limits
        /// themselves are fixed in UpdateMainCartogram.
        /// </summary>
        protected readonly string mDataName1 = "<65分";
        protected readonly string mDataName2 = "<85分";
        protected readonly string mDataName3 = ">85分";

        protected Random mRandom = new Random();

        protected int iDrawWidth = 1280;    //绘制宽度
        protected int iDrawHeight = 720;    //绘制高度
        protected int iTopHeight = 64;      //顶部高度
        protected int iTitleY = 6;          //标题的偏移量
        protected int iBottomHeight = 128;  //底部高度
        protected int iLRWidth = 64;        //左右宽度
        /// <summary>
        /// iYStart 6 makes 60 the lowest gridline, and iYIgnore 1 reserves one tenth of the plot
        /// height below it for 0 to 60. The bar mapping uses 60 and 40 directly, so it matches the
        /// grid only while iYStart is 6.
        /// </summary>
        protected int iYStart = 6;            //60分以下
        protected int iYIgnore = 1;         //忽视的高度倍数  

        protected Bitmap mDrawMainMap = null;        //绘制图像
        /// <summary>
        /// Only its year and month are read, for the title; it is set once when the control is
        /// created.
        /// </summary>
        protected DateTime mDataDate = DateTime.Now;
        /// <summary>
        /// Keys become the labels under the bars and values their scores. Bars are laid out in the
        /// dictionary's enumeration order.
        /// </summary>
        protected Dictionary<string, float> mMainData = null;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Double buffering and repainting on resize keep the stretched bitmap from flickering. The
        /// sample entries let the chart show bars before FillData is called.
        /// </summary>
        public CartogramMonthMulti()
        {
            InitializeComponent();

            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);

            // Runs before any drawing because UpdateMainCartogram reads DrawRect for every
            // position.
            CalcDrawRect();

            this.mDrawMainMap = new Bitmap(iDrawWidth, iDrawHeight);
            
            mMainData = new Dictionary<string, float>();

            mMainData.Add("2010", 66.5f);
            mMainData.Add("2011", 62.5f);
            mMainData.Add("2012", 61.5f);
            mMainData.Add("2013", 62.5f);
            mMainData.Add("2014", 95.5f);
            mMainData.Add("2015", 86.5f);
            mMainData.Add("2016", 85.7f);
            mMainData.Add("2017", 92.15f);
            mMainData.Add("2018", 93.45f);
            mMainData.Add("2019",72.5f);
        }

        public virtual void CalcDrawRect()
        {
            DrawRect.X = iLRWidth + 1;
            DrawRect.Y = iTopHeight + 1;
            DrawRect.Width = iDrawWidth - 2 * iLRWidth - 2;
            DrawRect.Height = iDrawHeight - iTopHeight - iBottomHeight - 2;
        }

        /// <summary>
        /// Keeps the caller's dictionary itself, not a copy, so later changes to it show on the
        /// next paint. Null or empty shows a prompt instead of bars. Nothing is invalidated here.
        /// </summary>
        public virtual void FillData(Dictionary<string, float> dc)
        {
            mMainData = dc;
        }

 
        /// <summary>
        /// Rebuilds the whole bitmap on each paint in this order: frame, score grid, axis captions,
        /// legend, then one bar per entry.
        /// </summary>
        public virtual void UpdateMainCartogram()
        {
           
            mTitleName = string.Format("{0}年{1}月考核情况柱状图", mDataDate.Year, mDataDate.Month);
            
            Graphics Drawer = Graphics.FromImage(this.mDrawMainMap);
            Drawer.Clear(Color.White);

            using (Pen BlackPen = new Pen(Brushes.Black, 2.5f))
            {
                using (Pen Valid = new Pen(Brushes.Black, 1.5f))
                {
                    using (Font font = new Font("Courier New", 16, FontStyle.Regular))
                    {
                        //边线、图形区 
                        Drawer.DrawRectangle(BlackPen, 0, 0, iDrawWidth, iDrawHeight);
                        Drawer.DrawLine(BlackPen, new Point(DrawRect.X, DrawRect.Y), new Point(DrawRect.X, DrawRect.Y + DrawRect.Height));
                        Drawer.DrawLine(BlackPen, new Point(DrawRect.X, DrawRect.Y + DrawRect.Height), new Point(DrawRect.X + DrawRect.Width, DrawRect.Y + DrawRect.Height));
                        Drawer.DrawLine(BlackPen, new Point(DrawRect.X, DrawRect.Y), new Point(DrawRect.X + DrawRect.Width, DrawRect.Y));
                        Drawer.DrawLine(BlackPen, new Point(DrawRect.X + DrawRect.Width, DrawRect.Y), new Point(DrawRect.X + DrawRect.Width, DrawRect.Y + DrawRect.Height));

                        // yCount is 4 intervals from 60 to 100. ignoreY = (526/10)*1 = 52, and
                        // gapy = (526-52)/4 truncates to 118. Labels therefore run from 100 at
                        // Y=65 down to 60 at Y=537.
                        int yCount = 10 - iYStart;
                        int   ignoreY = DrawRect.Height / 10 * iYIgnore;
                        int   gapy = (DrawRect.Height - ignoreY) / yCount;
                        for (int i = yCount; i >= 0; i--)
                        {
                            Drawer.DrawString(string.Format("{0}", (iYStart + i) * 10), Font, Brushes.Black, new System.Drawing.Point(DrawRect.X - 20,DrawRect.Y + (yCount-i) * gapy));
                            Drawer.DrawLine(Pens.Black, new Point(DrawRect.X, DrawRect.Y + (yCount - i) * gapy), new Point(DrawRect.X + DrawRect.Width, DrawRect.Y + (yCount - i) * gapy));
                        }

                        // Captions for the score axis above its top-left corner and for the key
                        // axis past its right end.
                        Drawer.DrawString("平均分",Font, Brushes.Black, new Point(DrawRect.X-15,DrawRect.Y -20));
                        Drawer.DrawString("工号", Font, Brushes.Black, new Point(DrawRect.X + DrawRect.Width+2, DrawRect.Y + DrawRect.Height - 10));

                        //左右下分开

                        SizeF size1 = Drawer.MeasureString(mDataName1, Font);
                        SizeF size2 = Drawer.MeasureString(mDataName2, Font);
                        SizeF size3 = Drawer.MeasureString(mDataName3, Font);

                        // Swatches start at the widest of the three captions so all three line up.
                        int maxWidth = (size1.Width > size2.Width ? (int)size1.Width : (int)size2.Width);
                        maxWidth     = (maxWidth> size3.Width ? maxWidth : (int)size3.Width);

                        Drawer.DrawString(mDataName1, Font, Brushes.Black, new Point(DrawRect.X, iDrawHeight - iBottomHeight + 30));
                        Drawer.DrawString(mDataName2, Font, Brushes.Black, new Point(DrawRect.X, iDrawHeight - iBottomHeight + 50));
                        Drawer.DrawString(mDataName3, Font, Brushes.Black, new Point(DrawRect.X, iDrawHeight - iBottomHeight + 70));
                    
                        Drawer.FillRectangle(Brushes.Red,    DrawRect.X + maxWidth, iDrawHeight - iBottomHeight + 30,30, (int)size1.Height); 
                        Drawer.FillRectangle(Brushes.Yellow, DrawRect.X + maxWidth, iDrawHeight - iBottomHeight + 50,30, (int)size2.Height);   
                        Drawer.FillRectangle(Brushes.Green,  DrawRect.X + maxWidth, iDrawHeight - iBottomHeight + 70, 30, (int)size3.Height);   

                        // With no data, the prompt is centred in the plot while the grid and
                        // legend are still drawn.
                        if (mMainData == null || mMainData.Count == 0)
                        {
                            Drawer.DrawString("请填充数据", font, Brushes.Black, DrawRect, UIObject_StringFormat.sfCenter);
                        }
                        else
                        {
                            //绘制基础柱子
                            float Sumw = DrawRect.Width * 1.0f / this.mMainData.Count;

                            // Each entry gets an equal slot of Sumw pixels, split into a 10% gap,
                            // an 80% bar and a 10% gap. With 10 entries Sumw = 115, so the bar at
                            // index 2 starts at 65 + 5*11.5 + 2*92 = 306.5.
                            float width = 0.8f * Sumw;
                            float gapw = 0.1f * Sumw;

                            float pluswidth = width;

                            float x;
                            float y;
                            float h;

                            int index = 0;
                            Brush dishBrush;
                            foreach (KeyValuePair<string, float> pair in this.mMainData)
                            {
                                dishBrush = null;
                                // The thresholds sit just under 65 and 85, so exactly 65 is yellow
                                // and exactly 85 is green, matching the legend captions.
                                if (pair.Value < 64.9999f)
                                {
                                    dishBrush = Brushes.Red;
                                }
                                else if (pair.Value < 84.9999f)
                                {
                                    dishBrush = Brushes.Yellow;
                                }
                                else
                                {
                                    dishBrush = Brushes.Green;
                                }

                                x = DrawRect.X + (2 * index + 1) * gapw + index * width;

                                // Below 60 the bar scales into the bottom ignoreY band; from 60 it
                                // fills that band plus its share of the rest. For 80: h = 52 +
                                // (20/40)*474 = 289 and y = 591 - 289 = 302, so each bar's bottom
                                // stays on the x axis at 591.
                                if (pair.Value < 59.9999f)
                                {
                                    y = DrawRect.Y + DrawRect.Height - pair.Value / 60 * ignoreY;
                                    h = pair.Value / 60 * ignoreY;
                                }
                                else
                                {
                                    y = DrawRect.Y + DrawRect.Height - ignoreY - (pair.Value - 60.0f) / 40.0f * (DrawRect.Height-ignoreY);
                                    h = ignoreY + (pair.Value - 60.0f) / 40.0f * (DrawRect.Height - ignoreY);
                                }

                                Drawer.FillRectangle(dishBrush, x, y, width, h);

                                // The key is written just below the axis, starting at the bar's
                                // left edge.
                                Drawer.DrawString(pair.Key, Font, Brushes.Black, new System.Drawing.PointF(x, DrawRect.Y + DrawRect.Height + 1));
                       
                                ++index;
                            }
                        }
                    }
                }

            }
            // Released explicitly because the Graphics is not in a using block.
            Drawer.Dispose();
        }

        /// <summary>
        /// Rebuilds the bitmap on every paint and scales all of it onto the client area. The
        /// chart's own coordinates stay at 1280×720 whatever the control size.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            UpdateMainCartogram();
            
            pe.Graphics.DrawImage(this.mDrawMainMap, this.ClientRectangle, //绘制范围
                            new Rectangle(0, 0, this.iDrawWidth, this.iDrawHeight),     //绘制图形
                            GraphicsUnit.Pixel);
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
                mDrawMainMap.Dispose();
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
