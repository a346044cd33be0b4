using System.Windows.Forms;

namespace BIMS_FormControlLibrary.OverrideControls
{
    /// <summary>
    /// 双缓冲列表视图（频繁刷新不闪烁）
    /// </summary>
    public class CustomListView : ListView
    {
        public CustomListView()
        {
            // 即 OptimizedDoubleBuffer 与 AllPaintingInWmPaint
            this.DoubleBuffered = true;
        }
    }
}
