// 替代件：代替厂商人脸 SDK 的检测结果辅助类：按检测结果（x, y, w, h 整数组）裁出人脸并画人脸框
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace BIMS_HLFaceSDK
{
    public static class FaceDetectionHelp
    {
        /// <summary>
        /// 返回画了人脸框的图像（无人脸时为 null），faceImages 为裁出的人脸
        /// </summary>
        public static Image getFaceImageAndDrawImage(Image src, IntPtr detectResult, out List<Image> faceImages, int faceNum, bool bDrawRect, bool bCutFace)
        {
            faceImages = new List<Image>();
            if (detectResult == IntPtr.Zero || faceNum <= 0)
            {
                return null;
            }
            int[] rects = new int[faceNum * 4];
            Marshal.Copy(detectResult, rects, 0, rects.Length);
            Bitmap source = new Bitmap(src);
            Bitmap drawn = new Bitmap(src);
            using (Graphics g = Graphics.FromImage(drawn))
            using (Pen pen = new Pen(Color.Red, 2))
            {
                for (int i = 0; i < faceNum; i++)
                {
                    Rectangle rect = new Rectangle(rects[i * 4], rects[i * 4 + 1], rects[i * 4 + 2], rects[i * 4 + 3]);
                    if (bCutFace)
                    {
                        faceImages.Add(source.Clone(rect, PixelFormat.Format24bppRgb));
                    }
                    if (bDrawRect)
                    {
                        g.DrawRectangle(pen, rect);
                    }
                }
            }
            source.Dispose();
            return drawn;
        }
    }
}
