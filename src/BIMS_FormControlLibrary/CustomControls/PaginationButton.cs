/*
 * Pager control with first, previous, next and last buttons and a label showing "page/count", both
 * 1-based. Both index properties clamp their values. Setting MaxPageIndex re-applies the current
 * index, so the current page never exceeds the last page. Setting CurrentPageIndex directly raises
 * no event. Only button clicks raise PageIndexChanged, and only when the page actually changes.
 */
using System;
using System.Windows.Forms;

namespace BIMS_FormControlLibrary.CustomControls
{
    /// <summary>
    /// 分页按钮（页码从0开始）
    /// </summary>
    public partial class PaginationButton : UserControl
    {
        private int m_currentPageIndex = 0;
        private int m_maxPageIndex = 0;

        /// <summary>
        /// 翻页（点击按钮使当前页改变）
        /// </summary>
        public event EventHandler PageIndexChanged = null;

        /// <summary>
        /// 当前页，限定在 0 到 MaxPageIndex 之间
        /// </summary>
        public int CurrentPageIndex
        {
            get
            {
                return m_currentPageIndex;
            }
            set
            {
                // E.g. with max 4, a value of -1 becomes 0 and a value of 9 becomes 4.
                m_currentPageIndex = Math.Max(0, Math.Min(value, m_maxPageIndex));
                // E.g. index 2 with max 4 shows "3/5".
                this.labelPage.Text = string.Format("{0}/{1}", m_currentPageIndex + 1, m_maxPageIndex + 1);
            }
        }

        /// <summary>
        /// 最后一页
        /// </summary>
        public int MaxPageIndex
        {
            get
            {
                return m_maxPageIndex;
            }
            set
            {
                m_maxPageIndex = Math.Max(0, value);
                // Re-applies the clamp and refreshes the label. E.g. current 7 and new max 3 gives
                // current 3.
                this.CurrentPageIndex = m_currentPageIndex;
            }
        }

        public PaginationButton()
        {
            InitializeComponent();
        }

        private void gotoPage(int pageIndex)
        {
            int oldIndex = m_currentPageIndex;
            this.CurrentPageIndex = pageIndex;
            // Comparing with the old index suppresses the event when clamping leaves the page
            // unchanged, such as Next on the last page.
            if (oldIndex != m_currentPageIndex && null != this.PageIndexChanged)
            {
                this.PageIndexChanged(this, EventArgs.Empty);
            }
        }

        private void btFirst_Click(object sender, EventArgs e)
        {
            gotoPage(0);
        }

        private void btPrevious_Click(object sender, EventArgs e)
        {
            gotoPage(m_currentPageIndex - 1);
        }

        private void btNext_Click(object sender, EventArgs e)
        {
            gotoPage(m_currentPageIndex + 1);
        }

        private void btLast_Click(object sender, EventArgs e)
        {
            gotoPage(m_maxPageIndex);
        }
    }
}
