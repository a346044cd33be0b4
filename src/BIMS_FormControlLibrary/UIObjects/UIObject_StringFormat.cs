using System.Drawing;

namespace BIMS_FormControlLibrary.UIObjects
{
    /// <summary>
    /// 常用文字对齐格式
    /// </summary>
    public static class UIObject_StringFormat
    {
        // 水平居中、顶部对齐
        public static readonly StringFormat sfTopCenter = new StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Near };
        // 水平、垂直居中
        public static readonly StringFormat sfCenter = new StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
    }
}
