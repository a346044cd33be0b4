/*
 * Dialog for reviewing one employee's assessment samples and replacing unsuitable ones. Before
 * showing it, the caller fills the public fields: employee, query filter, target count and the
 * sample list. The list is edited in place, so the caller sees every removal and replacement. Each
 * replace removes the selected record and remembers its OnlyKey. It then draws a random batch from
 * the database, adds the first record that is neither dropped nor already held, and redraws the
 * list view.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BIMS_DBA.BLL;
using BIMS_DBA.DAL;
using BIMS_DBA.Helper;
using BIMS_DBA.Model;

namespace BraraVia.ApplicationForms
{
    /// <summary>
    /// 抽样复查：剔除不合适的样本并重新抽取，直接修改调用者的样本列表
    /// </summary>
    public partial class ManualTaskForm_SampleReview : Form
    {
        public NDBRecord_EmployeeDetails _SampleEmployee = null;
        public NDBQuery_HARFSObjectAssessment _SampleFilter = null;
        public int _SampleCount = 0;
        /// <summary>
        /// Items must be NDBRecord_HARFSObjectAssessment instances, because the display loop and
        /// isUsed cast them to that type.
        /// </summary>
        public List<NDBRecord_Model> _SampleList = null;

        // 已剔除的记录
        private List<int> m_dropKeys = new List<int>();

        public ManualTaskForm_SampleReview()
        {
            InitializeComponent();
        }

        private void ManualTaskForm_SampleReview_Load(object sender, EventArgs e)
        {
            showSamples();
        }

        private void showSamples()
        {
            // Shows the current count against the target, e.g. 9/10 after a drop that found no
            // replacement.
            this.labelInfo.Text = string.Format("工号：{0}  姓名：{1}  样本数：{2}/{3}", _SampleEmployee.WorkID, _SampleEmployee.WorkName, _SampleList.Count, _SampleCount);
            listViewSample.BeginUpdate();
            listViewSample.Items.Clear();
            foreach (NDBRecord_HARFSObjectAssessment x in _SampleList)
            {
                // Row numbers follow the running item count (1, 2, 3…), and the record is kept in
                // Tag so a replace can find and remove it.
                ListViewItem lvItem = new ListViewItem((listViewSample.Items.Count + 1).ToString());
                lvItem.SubItems.Add(x.RecordTime.ToString("yyyy-MM-dd HH:mm:ss"));
                lvItem.SubItems.Add(x.TotalScore.ToString());
                lvItem.SubItems.Add(x.ServerIP);
                lvItem.SubItems.Add(x.RecordPath);
                lvItem.Tag = x;
                listViewSample.Items.Add(lvItem);
            }
            listViewSample.EndUpdate();
        }

        private bool isUsed(NDBRecord_HARFSObjectAssessment x)
        {
            // Matches by OnlyKey, so a freshly loaded object still counts as used when an equal
            // record is already held or was dropped.
            return m_dropKeys.Contains(x.OnlyKey) || _SampleList.Exists(s => ((NDBRecord_HARFSObjectAssessment)s).OnlyKey == x.OnlyKey);
        }

        private void btReplace_Click(object sender, EventArgs e)
        {
            if (listViewSample.SelectedItems.Count == 0)
            {
                MessageBox.Show("请选择要剔除的样本", "操作提示");
                return;
            }
            NDBRecord_HARFSObjectAssessment drop = (NDBRecord_HARFSObjectAssessment)listViewSample.SelectedItems[0].Tag;
            _SampleList.Remove(drop);
            // The drop is recorded before fetching, so the fetch size counts it; e.g. 9 remaining
            // samples and 2 drops request 12 rows.
            m_dropKeys.Add(drop.OnlyKey);

            //多抽取已用数量的记录，保证其中有未用过的
            DataTable recTable = PermissionBLL.SelectRandomNumEmployeeAssess(_SampleFilter, _SampleEmployee.WorkID,
                _SampleList.Count + m_dropKeys.Count + 1, ConnectionString.connectionString);
            List<NDBRecord_HARFSObjectAssessment> list = null;
            using (ModelHandler<NDBRecord_HARFSObjectAssessment> modelHandler = new ModelHandler<NDBRecord_HARFSObjectAssessment>())
            {
                list = modelHandler.FillModel(recTable);
            }
            NDBRecord_HARFSObjectAssessment newSample = list.Find(x => !isUsed(x));
            if (null == newSample)
            {
                // The list stays one short, and the label shows the shortfall.
                MessageBox.Show("没有可替换的考核记录", "操作提示");
            }
            else
            {
                _SampleList.Add(newSample);
            }
            showSamples();
        }
    }
}
