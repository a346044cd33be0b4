/*
 * Sorts a ListView when a column header is clicked, by changing the ListViewColumnSorter already
 * set as the list's item sorter and then re-sorting; lists with any other sorter are left alone.
 */
using System.Windows.Forms;

namespace BIMS_GlobalHelper.GHelper_UIView
{
    /// <summary>
    /// ListView 辅助方法
    /// </summary>
    public static class ListViewHelper
    {
        /// <summary>
        /// 点击列头排序：同一列切换升序/降序，换列时按升序
        /// </summary>
        public static void ListView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            ListView lv = sender as ListView;
            ListViewColumnSorter sorter = lv == null ? null : lv.ListViewItemSorter as ListViewColumnSorter;
            if (sorter == null)
            {
                return;
            }
            // Only a second click on the column already sorted ascending makes it descending, so
            // clicks on column 2 give ascending, descending, then ascending again.
            if (e.Column == sorter.SortColumn && sorter.Order == SortOrder.Ascending)
            {
                sorter.Order = SortOrder.Descending;
            }
            else
            {
                sorter.SortColumn = e.Column;
                sorter.Order = SortOrder.Ascending;
            }
            lv.Sort();
        }
    }
}
