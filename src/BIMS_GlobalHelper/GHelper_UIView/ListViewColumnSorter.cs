/*
 * IComparer for ListView sorting on one column. Ties are broken by an insertion sequence, so equal
 * items keep their relative order.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace BIMS_GlobalHelper.GHelper_UIView
{
    /// <summary>
    /// ListView 按列排序：两值都是数字按数值、都是日期按时间，否则按文本（不分大小写）；
    /// 未设置排序方向时及值相同时按加入顺序（Mono 的排序不稳定，每加一项都会重排）
    /// </summary>
    public class ListViewColumnSorter : IComparer
    {
        /// <summary>
        /// Weak keys let a removed item be collected together with its sequence entry.
        /// </summary>
        private readonly ConditionalWeakTable<ListViewItem, object> m_sequence = new ConditionalWeakTable<ListViewItem, object>();
        private long m_nextSequence;

        public int SortColumn { get; set; }

        public SortOrder Order { get; set; } = SortOrder.None;

        public int Compare(object x, object y)
        {
            ListViewItem itemX = (ListViewItem)x;
            ListViewItem itemY = (ListViewItem)y;
            int result = 0;
            if (Order != SortOrder.None)
            {
                string a = Text(itemX);
                string b = Text(itemY);
                decimal na, nb;
                DateTime da, db;
                // Numbers and dates are parsed with the current culture. A mixed pair, e.g. "12"
                // and "abc", falls back to text comparison for that pair only.
                if (decimal.TryParse(a, out na) && decimal.TryParse(b, out nb))
                {
                    result = na.CompareTo(nb);
                }
                else if (DateTime.TryParse(a, out da) && DateTime.TryParse(b, out db))
                {
                    result = da.CompareTo(db);
                }
                else
                {
                    result = string.Compare(a, b, StringComparison.CurrentCultureIgnoreCase);
                }
                // Only the value comparison is negated, so the sequence tie-break stays ascending
                // in both directions.
                result = Order == SortOrder.Descending ? -result : result;
            }
            // With Order set to None, every comparison falls through to the sequence, which
            // restores insertion order.
            return result != 0 ? result : Sequence(itemX).CompareTo(Sequence(itemY));
        }

        private string Text(ListViewItem item)
        {
            // Items without the sort column compare as empty text.
            return SortColumn < item.SubItems.Count ? item.SubItems[SortColumn].Text : "";
        }

        /// <summary>
        /// 项的加入序号：首次遇到新项时（排序尚未移动任何项），按列表当前顺序给所有新项编号
        /// </summary>
        private long Sequence(ListViewItem item)
        {
            object seq;
            if (!m_sequence.TryGetValue(item, out seq))
            {
                // All unseen items in the list are numbered at once, which fixes their order
                // before the sort moves any of them. An item that is not in a list gets only its
                // own number.
                foreach (ListViewItem i in item.ListView != null ? (IEnumerable)item.ListView.Items : new[] { item })
                {
                    if (!m_sequence.TryGetValue(i, out seq))
                    {
                        m_sequence.Add(i, m_nextSequence++);
                    }
                }
                m_sequence.TryGetValue(item, out seq);
            }
            return (long)seq;
        }
    }
}
