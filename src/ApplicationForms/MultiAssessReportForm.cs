/*
 * Report window showing a title and one list row per employee, numbered from 1 by position; each
 * call to SetReportData replaces all earlier rows.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace BraraVia.ApplicationForms
{
    /// <summary>
    /// 综合考核报表：微笑平均分、人工考核得分及其加权综合得分
    /// </summary>
    public partial class MultiAssessReportForm : Form
    {
        public MultiAssessReportForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设置报表标题与各员工的数据行（工号、姓名、微笑平均分、人工考核得分、综合得分）
        /// </summary>
        public void SetReportData(string _title, List<string[]> _rows)
        {
            labelReportTitle.Text = _title;
            listViewReport.BeginUpdate();
            listViewReport.Items.Clear();
            for (int i = 0; i < _rows.Count; i++)
            {
                ListViewItem item = new ListViewItem((i + 1).ToString());
                // Each string array fills the sub-item columns in order after the row number, so
                // its order must match the list view's columns.
                item.SubItems.AddRange(_rows[i]);
                listViewReport.Items.Add(item);
            }
            listViewReport.EndUpdate();
        }
    }
}
