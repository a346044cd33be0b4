/*
 * Converts images for face registration into raw 24-bit BGR pixel buffers, JPEG bytes or
 * proportional thumbnails. Each method draws or saves through a new Bitmap, so the source image is
 * not changed.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;

namespace BIMS_HLFaceSDK
{
    /// <summary>
    /// 人脸注册用的图片转换
    /// </summary>
    public static class ImageHelper
    {
        /// <summary>
        /// 图片转为 24 位 BGR 像素数据（宽*高*3 字节，自上而下逐行，无行对齐填充）
        /// </summary>
        public static byte[] ImageToBRGBytes(Image img)
        {
            using (Bitmap bmp = new Bitmap(img.Width, img.Height, PixelFormat.Format24bppRgb))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    // Drawing into a Format24bppRgb bitmap converts any source pixel format,
                    // including ones with alpha, before the bits are read.
                    g.DrawImage(img, 0, 0, img.Width, img.Height);
                }
                BitmapData data = bmp.LockBits(new Rectangle(0, 0, bmp.Width, bmp.Height), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
                try
                {
                    int rowBytes = bmp.Width * 3;
                    byte[] bytes = new byte[rowBytes * bmp.Height];
                    for (int y = 0; y < bmp.Height; y++)
                    {
                        // Stride is padded to a multiple of 4 bytes, so rows are copied one at a
                        // time; a width of 5 gives 15 data bytes per row inside a 16-byte stride.
                        // Each pixel is stored in memory as blue, green, red.
                        Marshal.Copy(data.Scan0 + y * data.Stride, bytes, y * rowBytes, rowBytes);
                    }
                    return bytes;
                }
                finally
                {
                    bmp.UnlockBits(data);
                }
            }
        }

        /// <summary>
        /// 图片编码为 JPEG 字节
        /// </summary>
        public static byte[] ImageToBytes(Image img)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                using (Bitmap bmp = new Bitmap(img))
                {
                    bmp.Save(ms, ImageFormat.Jpeg);
                }
                return ms.ToArray();
            }
        }

        /// <summary>
        /// 等比例缩略图，长边为 size 像素
        /// </summary>
        public static Image ImageZoom(Bitmap bmp, int size)
        {
            // The scale comes from the longer side: 640x480 with size 120 gives 0.1875 and a
            // 120x90 thumbnail, and a size larger than that side enlarges the image.
            double scale = (double)size / Math.Max(bmp.Width, bmp.Height);
            // Math.Max(1, ...) keeps thin images drawable, so 1000x2 at size 100 would round its
            // height to 0 and gets 1 instead; the caller owns the returned bitmap.
            Bitmap thumb = new Bitmap(Math.Max(1, (int)Math.Round(bmp.Width * scale)), Math.Max(1, (int)Math.Round(bmp.Height * scale)));
            using (Graphics g = Graphics.FromImage(thumb))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(bmp, 0, 0, thumb.Width, thumb.Height);
            }
            return thumb;
        }
    }
}
