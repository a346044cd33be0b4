/*
 * Lets the user tick employees in a dialog whose behaviour follows uiSelectType: 0 lists people to
 * be assessed with a spot-check status column, and 1 lists inspectors. On load, the management and
 * station combo boxes are filled according to ConfigManager.PermitRange. fillData then queries
 * employees for the chosen station, drops any whose station is not offered in the station box, and
 * adds checked ListView rows tagged with each record. Changing the management refills the station
 * box, and changing the station clears and reloads the rows. The OK button copies the records of
 * the checked rows into SelectList.
 */
using BIMS_DBA.BLL;
using BIMS_DBA.Model;
using BIMS_RuntimeObject;

using System.Collections.Generic;
using System.Windows.Forms;

namespace BraraVia.ApplicationForms
{
    public partial class SelectEmployeeForm : Form
    {
        /// <summary>
        /// Employee records from the last fillData query, minus those whose station is not in the
        /// station box; cb_ifchecked_CheckedChanged rebuilds the rows from this list rather than
        /// querying again.
        /// </summary>
        private List<NDBRecord_Model> mlist = new List<NDBRecord_Model>();
        /// <summary>
        /// Reused by every loop as the current record cast from mlist.
        /// </summary>
        private NDBRecord_EmployeeDetails mdetails = new NDBRecord_EmployeeDetails();
        /// <summary>
        /// 构造函数
        /// </summary>
        public SelectEmployeeForm()
        {
            InitializeComponent();
            // Defaults are an empty result list and mode 0; Load and fillData both read
            // uiSelectType, so any change must happen before the form loads.
            SelectList = new List<NDBRecord_Model>();
            uiSelectType = 0;

            //设置为下拉菜单形式
            btn_selectstation.DropDownStyle = btn_selectmanagement.DropDownStyle = ComboBoxStyle.DropDownList;
        }
        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelectEmployeeForm_Load(object sender, System.EventArgs e)
        {
            btn_selectmanagement.Items.Clear();
            btn_selectstation.Items.Clear();
            // Stays true for 宁国北线, 全线 and mode 1, so every station and management is loaded into
            // the boxes below.
            bool fillAllLists = true;

            if (0 == uiSelectType)
            {
                this.Text = "请选择被考核人员";
                labelStation.Text = "被考核所站：";
                cb_ifchecked.Visible = true;
                if (ConfigManager.PermitRange == ConfigManager.PermitRangeClass.宁国北线 || ConfigManager.PermitRange == ConfigManager.PermitRangeClass.全线)
                {

                }
                else if (ConfigManager.PermitRange == ConfigManager.PermitRangeClass.宁国东线)
                {
                    btn_selectmanagement.Items.Add(ConfigManager.Management);
                    btn_selectmanagement.Text = ConfigManager.Management;
                    System.Data.DataTable mdt = PermissionBLL.SelectManagement(ConfigManager.Management);
                    if (mdt != null && mdt.Rows.Count > 0)
                    {
                        string mstation = mdt.Rows[0]["StationList"].ToString();
                        string[] mstations = mstation.Split(';');

                        // The loop stops one short of the split length, so "A;B;" splits into A, B
                        // and an empty string, and only A and B are added.
                        for (int i = 0; i < mstations.Length - 1; i++)
                        {
                            string station = mstations[i];
                            btn_selectstation.Items.Add(station);
                        }
                        // 不限 is the no-filter entry; fillData turns it into an empty station
                        // string.
                        btn_selectstation.Items.Add("不限");
                        btn_selectstation.Text = "不限";
                    }
                    fillAllLists = false;
                }
                else if (ConfigManager.PermitRange == ConfigManager.PermitRangeClass.宁国工务段 || ConfigManager.PermitRange == ConfigManager.PermitRangeClass.本站)
                {
                    btn_selectmanagement.Items.Add(ConfigManager.Management);
                    btn_selectmanagement.Text = ConfigManager.Management;
                    btn_selectstation.Items.Add(ConfigManager.Station);
                    btn_selectstation.Text = ConfigManager.Station;
                    // Only the configured management and station are offered, and the management
                    // box is locked so the range cannot be widened.
                    btn_selectmanagement.Enabled = false;
                    fillAllLists = false;
                }
            }
            else if (1 == uiSelectType)
            {
                this.Text = "请选择稽查人员";
                labelStation.Text = "  发送所站：";
                cb_ifchecked.Visible = false;

            }

            if (fillAllLists)
            {
                List<string> stationlist = PermissionBLL.SelectStation(BIMS_DBA.DAL.ConnectionString.connectionString);
                // Empty station names are skipped so no blank entry appears in the box.
                stationlist.ForEach(x => { if (!string.IsNullOrEmpty(x)) btn_selectstation.Items.Add(x); });
                btn_selectstation.Items.Add("不限");
                btn_selectstation.Text = "不限";

                System.Data.DataTable managementdt = PermissionBLL.SelectManagement("");
                for (int i = 0; i < managementdt.Rows.Count; i++)
                {
                    btn_selectmanagement.Items.Add(managementdt.Rows[i]["ManageName"].ToString());
                }
                btn_selectmanagement.Items.Add("不限");
                btn_selectmanagement.Text = "不限";
            }
            // The list is loaded once before the handlers are attached, so the Text assignments
            // above do not cause extra reloads.
            fillData();
            btn_selectstation.TextChanged += new System.EventHandler(btn_selectstation_TextChanged);
            btn_selectmanagement.TextChanged += new System.EventHandler(btn_selectmanagement_TextChanged);
            ComboBoxTextChanged.OnSelect(btn_selectstation, btn_selectstation_TextChanged);
            ComboBoxTextChanged.OnSelect(btn_selectmanagement, btn_selectmanagement_TextChanged);
        }

        /// <summary>
        /// 填充员工列表数据
        /// </summary>
        private void fillData()
        {
            // Selecting 不限 queries with an empty station.
            string station = btn_selectstation.Text == "不限" ? "" : btn_selectstation.Text;

            if (0 == uiSelectType)
            {
                mlist = PermissionBLL.SelectEmployeeDetailsChecked(station);
            }
            else if (1 == uiSelectType)
            {
                mlist = PermissionBLL.SelectEmployeeDetailsCheck(station);
            }
            // Walks backwards so that RemoveAt does not shift indices still to be visited; the
            // station box's items act as the allowed set, so records from stations outside the
            // permit range are dropped.
            for (int i = mlist.Count - 1; i >= 0; i--)
            {

                mdetails = (NDBRecord_EmployeeDetails)mlist[i];
                if (!btn_selectstation.Items.Contains(mdetails.Station))
                {
                    mlist.RemoveAt(i);
                }
            }
            NDBQuery_ManualCheckTask mquery = new NDBQuery_ManualCheckTask();
            string mVagForSO = "";
            for (int i = 0; i < mlist.Count; i++)
            {
                mdetails = (NDBRecord_EmployeeDetails)mlist[i];
                if (0 == uiSelectType)
                {
                    // The task code joins the employee's WorkID and the form's cCode with an
                    // underscore, for example WorkID 1001 and cCode X give 1001_X; any matching
                    // task row marks the employee 已抽查.
                    string cCode = mdetails.WorkID + "_" + this.cCode;
                    mquery.cCode = cCode;
                    System.Data.DataTable mdatatable = ManualCheckBLL.SelectCheckTaskdt(mquery);
                    if (mdatatable.Rows.Count > 0)
                    {
                        mVagForSO = "已抽查";
                    }
                    else
                        mVagForSO = "未抽查";
                }
                else
                {
                    // In mode 1 the status column is hidden and mVagForSO stays empty, so the
                    // sixth subitem is blank.
                    listViewCheckerInfo.Columns[5].Width = 0;

                }
                // Rows are numbered from 1, carry their record in Tag for buttonOK_Click, and
                // start checked.
                ListViewItem mlistItem = new ListViewItem((i + 1).ToString());
                mlistItem.Tag = mdetails;
                mlistItem.SubItems.Add(mdetails.WorkID);
                mlistItem.SubItems.Add(mdetails.WorkName);
                mlistItem.SubItems.Add(mdetails.Duty);
                mlistItem.SubItems.Add(mdetails.Station);
                mlistItem.SubItems.Add(mVagForSO);
                mlistItem.Checked = true;
                listViewCheckerInfo.Items.Add(mlistItem);


            }
            // With cb_ifchecked ticked in mode 0, already-checked employees are removed from the
            // freshly built rows.
            if (0 == uiSelectType )
            {
            if (cb_ifchecked.Checked)
            {

                for (int i = listViewCheckerInfo.Items.Count - 1; i >= 0; i--)
                {
                    if (listViewCheckerInfo.Items[i].SubItems[5].Text == "已抽查")
                    {
                        listViewCheckerInfo.Items.RemoveAt(i);
                    }
                }
                // Renumbers after removals, so rows 1, 2, 3 with row 2 removed become 1 and 2.
                for (int i = 0; i < listViewCheckerInfo.Items.Count; i++)
                {
                    listViewCheckerInfo.Items[i].SubItems[0].Text = (i + 1).ToString();
                }

            }
            }
        }

        /// <summary>
        /// 所站选项框值改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_selectstation_TextChanged(object sender, System.EventArgs e)
        {
            // fillData only appends rows, so the list must be cleared first or earlier rows would
            // remain.
            listViewCheckerInfo.Items.Clear();
            fillData();
        }

        /// <summary>
        /// 确定按钮单击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonOK_Click(object sender, System.EventArgs e)
        {
            // Clears any earlier picks so that only the currently checked rows are returned.
            SelectList.Clear();
            foreach (ListViewItem item in listViewCheckerInfo.CheckedItems)
            {
                SelectList.Add((NDBRecord_Model)item.Tag);
            }
            // Setting DialogResult closes the form when it is shown modally and reports OK to the
            // caller.
            this.DialogResult = DialogResult.OK;

        }
        private void btn_selectmanagement_TextChanged(object sender, System.EventArgs e)
        {
            // Station choices depend on the management, so they are rebuilt from scratch.
            btn_selectstation.Items.Clear();

            string coman = btn_selectmanagement.Text;
            if (coman == "不限")
            {
                // 不限 offers every station, the same as the unrestricted branch of Load.
                List<string> stationlist = PermissionBLL.SelectStation(BIMS_DBA.DAL.ConnectionString.connectionString);
                stationlist.ForEach(x => { if (!string.IsNullOrEmpty(x)) btn_selectstation.Items.Add(x); });
                btn_selectstation.Items.Add("不限");
                // Assigning the station text can raise btn_selectstation_TextChanged, which
                // reloads the employee rows for the new choice.
                btn_selectstation.Text = "不限";

            }
            else
            {
                System.Data.DataTable mdt = PermissionBLL.SelectManagement(coman);
                // An empty management name or no matching row leaves the station box empty.
                if (mdt.Rows.Count > 0 && coman!="")
                {
                    string mstation = mdt.Rows[0]["StationList"].ToString();
                    string[] mstations = mstation.Split(';');

                    // As in Load, the last piece of the split is skipped.
                    for (int i = 0; i < mstations.Length - 1; i++)
                    {
                        string station = mstations[i];
                        btn_selectstation.Items.Add(station);
                    }
                    btn_selectstation.Items.Add("不限");
                    btn_selectstation.Text = "不限";
                }

            }
        }

        private void checkBoxSelectAll_CheckedChanged(object sender, System.EventArgs e)
        {
            foreach (ListViewItem item in listViewCheckerInfo.Items)
            {
                // Applies the select-all box's state to every row currently shown, so rows already
                // removed by the status filter are not affected.
                item.Checked = checkBoxSelectAll.Checked;
            }

        }




        private void cb_ifchecked_CheckedChanged(object sender, System.EventArgs e)
        {
            if (0 == uiSelectType)
            {


            // Only mode 0 has a status column, so the toggle does nothing in mode 1.
            if (cb_ifchecked.Checked)
            {

                // Iterates backwards so that RemoveAt does not skip the row that follows a removed
                // one.
                for (int i = listViewCheckerInfo.Items.Count - 1; i >= 0; i--)
                {
                    if (listViewCheckerInfo.Items[i].SubItems[5].Text == "已抽查")
                    {
                        listViewCheckerInfo.Items.RemoveAt(i);
                    }
                }
                for (int i = 0; i < listViewCheckerInfo.Items.Count; i++)
                {
                    listViewCheckerInfo.Items[i].SubItems[0].Text = (i + 1).ToString();
                }
            }
            else
            {
                // Unticking rebuilds every row from mlist because removed rows no longer exist in
                // the ListView; each employee's status is looked up again with the same WorkID and
                // cCode key as in fillData.
                listViewCheckerInfo.Items.Clear();
                NDBQuery_ManualCheckTask mquery = new NDBQuery_ManualCheckTask();
                string mVagForSO = "";
                for (int i = 0; i < mlist.Count; i++)
                {
                    mdetails = (NDBRecord_EmployeeDetails)mlist[i];
                    string cCode = mdetails.WorkID + "_" + this.cCode;
                    mquery.cCode = cCode;
                    System.Data.DataTable mdatatable = ManualCheckBLL.SelectCheckTaskdt(mquery);
                    if (mdatatable.Rows.Count > 0)
                    {
                        mVagForSO = "已抽查";
                    }
                    else
                        mVagForSO = "未抽查";

                    ListViewItem mlistItem = new ListViewItem((i + 1).ToString());
                    mlistItem.Tag = mdetails;
                    mlistItem.SubItems.Add(mdetails.WorkID);
                    mlistItem.SubItems.Add(mdetails.WorkName);
                    mlistItem.SubItems.Add(mdetails.Duty);
                    mlistItem.SubItems.Add(mdetails.Station);
                    mlistItem.SubItems.Add(mVagForSO);
                    mlistItem.Checked = true;
                    listViewCheckerInfo.Items.Add(mlistItem);

                }
            }
                
            }
        }


    }
}
