// 替代件：代替厂商人脸 SDK（HLFace 动态库与模型 HLFaceVeri.bin）。人脸框为图像中与背景（边缘）灰度不同的区域，
// 特征为人脸图像 16x16 块灰度去均值后归一化的向量（float），放在非托管内存中，由 Release 函数释放
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace BIMS_HLFaceSDK
{
    public static class HLFaceAPI
    {
        public const int FeatureSide = 16;
        private const int ForegroundDiff = 24;      //与背景灰度差超过此值为前景
        private const int MinFaceSize = 16;
        private static int mHandleCount = 0;

        public static int HL_FaceVerify_Create_Handle(out IntPtr handle, string modelFile)
        {
            handle = new IntPtr(Interlocked.Increment(ref mHandleCount));
            return 0;
        }

        public static int HL_FaceDetect_Create_Handle(out IntPtr handle)
        {
            handle = new IntPtr(Interlocked.Increment(ref mHandleCount));
            return 0;
        }

        public static int HL_FaceDetect_Destroy_handle(IntPtr handle)
        {
            return 0;
        }

        public static int HL_FaceVerify_Destroy_handle(IntPtr handle)
        {
            return 0;
        }

        /// <summary>
        /// 人脸检测：detectResult 为 faceNum 个 (x, y, w, h) 整数组
        /// </summary>
        public static int HL_Face_Detect(IntPtr handle, byte[] bgr, int width, int height, out IntPtr detectResult, out int faceNum, int maxFaceNum)
        {
            detectResult = IntPtr.Zero;
            faceNum = 0;
            if (bgr == null || width <= 0 || height <= 0 || bgr.Length < width * height * 3)
            {
                return -1;
            }
            //背景灰度：四周边缘像素的平均
            long sum = 0;
            for (int x = 0; x < width; x++)
            {
                sum += Gray(bgr, width, x, 0) + Gray(bgr, width, x, height - 1);
            }
            for (int y = 0; y < height; y++)
            {
                sum += Gray(bgr, width, 0, y) + Gray(bgr, width, width - 1, y);
            }
            int background = (int)(sum / (2 * (width + height)));
            int left = width, top = height, right = -1, bottom = -1;
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    if (Math.Abs(Gray(bgr, width, x, y) - background) > ForegroundDiff)
                    {
                        left = Math.Min(left, x);
                        right = Math.Max(right, x);
                        top = Math.Min(top, y);
                        bottom = Math.Max(bottom, y);
                    }
                }
            }
            if (right - left + 1 < MinFaceSize || bottom - top + 1 < MinFaceSize)
            {
                return 0;
            }
            detectResult = Marshal.AllocHGlobal(4 * sizeof(int));
            Marshal.Copy(new int[] { left, top, right - left + 1, bottom - top + 1 }, 0, detectResult, 4);
            faceNum = 1;
            return 0;
        }

        public static int HL_Face_Detect_Release_Result(IntPtr detectResult)
        {
            if (detectResult != IntPtr.Zero)
            {
                Marshal.FreeHGlobal(detectResult);
            }
            return 0;
        }

        /// <summary>
        /// 提取人脸图像（BGR）的特征，feature 为 featureLen 字节的非托管内存
        /// </summary>
        public static int HL_FaceVerify_Get_Feature(IntPtr handle, byte[] bgr, int width, int height, IntPtr detectResult, out IntPtr feature, out int featureLen)
        {
            feature = IntPtr.Zero;
            featureLen = 0;
            if (bgr == null || width < FeatureSide || height < FeatureSide || bgr.Length < width * height * 3)
            {
                return -1;
            }
            float[] values = new float[FeatureSide * FeatureSide];
            int[] counts = new int[values.Length];
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    int cell = y * FeatureSide / height * FeatureSide + x * FeatureSide / width;
                    values[cell] += Gray(bgr, width, x, y);
                    counts[cell]++;
                }
            }
            float mean = 0;
            for (int i = 0; i < values.Length; i++)
            {
                values[i] /= counts[i];
                mean += values[i] / values.Length;
            }
            double norm = 0;
            for (int i = 0; i < values.Length; i++)
            {
                values[i] -= mean;
                norm += values[i] * values[i];
            }
            norm = Math.Sqrt(norm);
            byte[] bytes = new byte[values.Length * sizeof(float)];
            for (int i = 0; i < values.Length; i++)
            {
                BitConverter.GetBytes(norm > 0 ? (float)(values[i] / norm) : 0f).CopyTo(bytes, i * sizeof(float));
            }
            featureLen = bytes.Length;
            feature = Marshal.AllocHGlobal(featureLen);
            Marshal.Copy(bytes, 0, feature, featureLen);
            return 0;
        }

        public static int HL_FaceVerify_Release_Feature(IntPtr feature)
        {
            if (feature != IntPtr.Zero)
            {
                Marshal.FreeHGlobal(feature);
            }
            return 0;
        }

        private static int Gray(byte[] bgr, int width, int x, int y)
        {
            int i = (y * width + x) * 3;
            return (bgr[i] * 114 + bgr[i + 1] * 587 + bgr[i + 2] * 299) / 1000;
        }
    }
}
