/*
 * Dialog that defines a management office and the stations it covers. Load fills the office combo
 * from all management rows and the checklist from every station. Choosing or typing an office name
 * re-checks that office's stations from its ';'-separated StationList. Submit joins the checked
 * stations back into that format and calls InsertManagement.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BIMS_DBA.BLL;
using BIMS_DBA.DAL;

namespace BraraVia.ApplicationForms
{
    /// <summary>
    /// 管理处设置：管理处及其所辖所站
    /// </summary>
    public partial class ManagementSetForm : Form
    {
        public ManagementSetForm()
        {
            InitializeComponent();
        }

        private void ManagementSetForm_Load(object sender, EventArgs e)
        {
            foreach (DataRow row in PermissionBLL.SelectManagement("").Rows)
                cbx_Management.Items.Add(row["ManageName"].ToString());
            // Checklist items are matched later by their ToString text against the StationList
            // entries, so the two must use the same station names.
            PermissionBLL.SelectStation(ConnectionString.connectionString).ForEach(x => clb_Station.Items.Add(x));
        }

        /// <summary>
        /// 选择已有管理处时勾选其所站
        /// </summary>
        private void cbx_Management_TextChanged(object sender, EventArgs e)
        {
            string name = cbx_Management.Text.Trim();
            DataTable dt = PermissionBLL.SelectManagement(name);
            // An empty or unknown name gives no stations, which unchecks every item; a StationList
            // of "A;B;" splits into "A", "B" and "", which checks A and B.
            string[] stations = (name.Length > 0 && dt.Rows.Count > 0) ? dt.Rows[0]["StationList"].ToString().Split(';') : new string[0];
            for (int i = 0; i < clb_Station.Items.Count; i++)
                clb_Station.SetItemChecked(i, Array.IndexOf(stations, clb_Station.Items[i].ToString()) >= 0);
        }

        private void btn_submit_Click(object sender, EventArgs e)
        {
            string name = cbx_Management.Text.Trim();
            if (string.IsNullOrEmpty(name))
            {
                MessageBox.Show("请输入管理处名称！", "错误提示");
                return;
            }
            // Each checked station gets a trailing ';', e.g. A and B give "A;B;", the same format
            // that the TextChanged handler splits.
            string stationList = string.Empty;
            foreach (object station in clb_Station.CheckedItems)
                stationList += station + ";";
            if (!PermissionBLL.InsertManagement(name, stationList))
            {
                MessageBox.Show("管理处数据提交错误!", "错误提示");
                return;
            }
            MessageBox.Show("管理处设置成功！", "操作提示");
            DialogResult = DialogResult.OK;
        }
    }
}
