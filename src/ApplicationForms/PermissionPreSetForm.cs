/*
 * A Windows Forms dialog that edits permission flags, either as a preset for a duty or for a
 * single employee. On load the duty list fills the combo box; picking a duty reads its preset and
 * maps each numbered permission field to a checkbox. Submit turns the boxes back into 1/0 fields,
 * derives a permit range and inserts the preset. SetEmployeePermission reuses the same layout but
 * rewires submit to write into a record the caller passes in and then saves itself.
 */
#region

using System;
using System.Windows.Forms;
using BIMS_DBA.BLL;
using BIMS_DBA.DAL;
using BIMS_DBA.Model;

#endregion

namespace BraraVia.ApplicationForms
{
    public partial class PermissionPreSetForm : Form
    {
        #region 构造

        public PermissionPreSetForm()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it relabels and moves controls that the
            // designer creates.
            InitAdminServiceHall();
            // Hooks cb_Duty_TextChanged to the duty box through OnSelect, so changing the selected
            // duty reloads the checkboxes.
            ComboBoxTextChanged.OnSelect(cb_Duty, cb_Duty_TextChanged);
        }

        #endregion

        #region 供表单方法执

        private void InitAdminServiceHall()
        {
            ck_companyadmin.Text = "地区管理员";
            // The box is only hidden, not removed. fillpermit still sets it from PS002, and submit
            // still writes it back, so a stored 1 survives a save unseen.
            ck_manageadmin.Visible = false;
            ck_stationadmin.Text = "服务大厅管理员";
            // Moves the station-admin box into the hidden box's position, so no gap is left in the
            // layout.
            ck_stationadmin.Location = ck_manageadmin.Location;
        }

        private void fillpermit()

        {
            // Unchecks every box before the lookup, so boxes start unchecked rather than keeping
            // the previous duty's state.
            ck_login.Checked = ck_companyadmin.Checked = ck_stationadmin.Checked = ck_manualchecktake.Checked = ck_manualcheckscore.Checked = ck_addperson.Checked = ck_delperson.Checked = ck_modifyperson.Checked = ck_query.Checked = ck_queryreport.Checked = ck_querymanualcheck.Checked = ck_modifyrule.Checked = ck_delradio.Checked = ck_addradio.Checked = ck_communication.Checked = ck_alarm.Checked = ck_close.Checked = ck_realdisplay.Checked = ck_standardset.Checked = ck_manageadmin.Checked = ckx_cardBinding.Checked = false;
            NDBRecord_PermissionPreSet record = new NDBRecord_PermissionPreSet();
            // The preset is looked up by the combo box's text, so typed text that matches no duty
            // still triggers a lookup.
            record = (NDBRecord_PermissionPreSet) PermissionBLL.SelectPermissionPreSet(cb_Duty.Text);
            // Only a stored value of exactly 1 checks a box; 0 or any other number leaves it
            // unchecked.
            ck_login.Checked = (record.P1001 == 1);
            ck_companyadmin.Checked = (record.P1002 == 1);
            ck_stationadmin.Checked = (record.P1003 == 1);
            ck_manualchecktake.Checked = (record.P1004 == 1);
            ck_manualcheckscore.Checked = (record.P1005 == 1);
            ck_addperson.Checked = (record.P2001 == 1);
            ck_delperson.Checked = (record.P2002 == 1);
            ck_modifyperson.Checked = (record.P2003 == 1);
            ck_query.Checked = (record.P2004 == 1);
            ck_queryreport.Checked = (record.P2005 == 1);
            ck_querymanualcheck.Checked = (record.P2006 == 1);
            ck_modifyrule.Checked = (record.P3001 == 1);
            ck_delradio.Checked = (record.P3002 == 1);
            ck_addradio.Checked = (record.P3003 == 1);
            ck_communication.Checked = (record.P3004 == 1);
            ck_alarm.Checked = (record.P3005 == 1);
            ck_close.Checked = (record.P3006 == 1);
            ck_realdisplay.Checked = (record.P3007 == 1);
            ck_standardset.Checked = (record.PS001 == 1);
            ck_manageadmin.Checked = (record.PS002 == 1);
            ckx_cardBinding.Checked = (record.PS003 == 1);
        }

        #endregion

        #region 窗体事件处理

        private void cb_Duty_TextChanged(object sender, EventArgs e)
        {
            fillpermit();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        ///     权限预设
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_submit_Click(object sender, EventArgs e)
        {
            //默认数据
            NDBRecord_PermissionPreSet record = new NDBRecord_PermissionPreSet();
            record.Duty = cb_Duty.Text;
            record.P1001 = ck_login.Checked ? 1 : 0;
            record.P1002 = ck_companyadmin.Checked ? 1 : 0;
            record.P1003 = ck_stationadmin.Checked ? 1 : 0;
            record.P1004 = ck_manualchecktake.Checked ? 1 : 0;
            record.P1005 = ck_manualcheckscore.Checked ? 1 : 0;
            record.P2001 = ck_addperson.Checked ? 1 : 0;
            record.P2002 = ck_delperson.Checked ? 1 : 0;
            record.P2003 = ck_modifyperson.Checked ? 1 : 0;
            record.P2004 = ck_query.Checked ? 1 : 0;
            record.P2005 = ck_queryreport.Checked ? 1 : 0;
            record.P2006 = ck_querymanualcheck.Checked ? 1 : 0;
            record.P3001 = ck_modifyrule.Checked ? 1 : 0;
            record.P3002 = ck_delradio.Checked ? 1 : 0;
            record.P3003 = ck_addradio.Checked ? 1 : 0;
            record.P3004 = ck_communication.Checked ? 1 : 0;
            record.P3005 = ck_alarm.Checked ? 1 : 0;
            record.P3006 = ck_close.Checked ? 1 : 0;
            record.P3007 = ck_realdisplay.Checked ? 1 : 0;
            record.PS001 = ck_standardset.Checked ? 1 : 0;
            record.PS002 = ck_manageadmin.Checked ? 1 : 0;
            record.PS003 = ckx_cardBinding.Checked ? 1 : 0;
            // PS004 to PS010 have no checkboxes, so presets saved here always store 0 for them.
            record.PS004 = record.PS005 = record.PS006 = record.PS007 = record.PS008 = record.PS009 = record.PS010 = 0;
            // The admin flags are tested in order P1002, P1003, PS002. For example, P1002=1 gives
            // "2" even if P1003 is also 1; only P1003 gives "1"; only PS002 gives "11"; none of
            // them gives "0".
            record.PermitRange = (record.P1002 == 1 ? 2 : (record.P1003 == 1 ? 1 : (record.PS002 == 1 ? 11 : 0))).ToString();
            //提交数据
            if (!PermissionBLL.InsertPermissionPreSet(record, ConnectionString.connectionString))
            {
                // The insert reported failure, so the form stays open with the user's choices
                // intact for another try.
                MessageBox.Show("权限数据提交错误!");
            }
            else
            {
                MessageBox.Show("预设成功！");
                Close();
                // Disposes right after closing, so the form instance must not be reused after a
                // successful preset.
                Dispose();
            }
        }

        private void PermissionPreSetForm_Load(object sender, EventArgs e)
        {
            //绑定职位
            var duty = PermissionBLL.SelectDuty(ConnectionString.connectionString);
            // Skips names already in the list, so a duty returned twice shows up only once.
            duty.ForEach(x =>
            {
                if (!cb_Duty.Items.Contains(x))
                    cb_Duty.Items.Add(x);
            });
        }

        #endregion

        private void ck_companyadmin_CheckedChanged(object sender, EventArgs e)
        {
            // The box just checked is unchecked again if another admin box is already on.
            // Unchecking raises this event again with Checked false, which fails the test, so it
            // does not loop.
            if (ck_companyadmin.Checked && (ck_stationadmin.Checked || ck_manageadmin.Checked))
            {
                MessageBox.Show("用户不能同时为多个管理员。");
                ck_companyadmin.Checked = false;
            }
        }

        private void ck_stationadmin_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule as for the area-admin box, applied to the service-hall admin box.
            if ((ck_companyadmin.Checked || ck_manageadmin.Checked) && ck_stationadmin.Checked)
            {
                MessageBox.Show("用户不能同时为多个管理员。");
                ck_stationadmin.Checked = false;
            }
        }

        private void ck_manageadmin_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule again. This box is hidden, so in practice it is only set from loaded data.
            if ((ck_companyadmin.Checked || ck_stationadmin.Checked) && ck_manageadmin.Checked)
            {
                MessageBox.Show("用户不能同时为多个管理员。");
                ck_manageadmin.Checked = false;
            }
        }

        private void ck_addperson_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void ck_delperson_CheckedChanged(object sender, EventArgs e)
        {
        }

        #region 单个员工的权限设置

        /// <summary>
        /// 以本窗体的权限布局编辑一名员工的权限：提交时写回 permission，由调用者保存
        /// </summary>
        public void SetEmployeePermission(NDBRecord_PermissionDistribution permission, string workName)
        {
            Text = "权限设置";
            // Reuses label1 and hides the duty box, because this mode edits one employee, not a
            // duty preset.
            label1.Text = string.Format("员工：{0}（{1}）", workName, permission.WorkID);
            cb_Duty.Visible = false;
            foreach (var x in permissionBoxes())
                x.Value.Checked = (permission.GetPermission(x.Key) == 1);
            // Removes the preset handler, so submit no longer inserts a duty preset and only
            // updates the passed record.
            btn_submit.Click -= btn_submit_Click;
            btn_submit.Click += (s, e) =>
            {
                foreach (var x in permissionBoxes())
                    typeof(NDBRecord_PermissionDistribution).GetProperty(x.Key).SetValue(permission, x.Value.Checked ? 1 : 0, null);
                // When the form is shown with ShowDialog, setting OK closes it and tells the
                // caller to save the updated permission.
                DialogResult = DialogResult.OK;
            };
        }

        private System.Collections.Generic.Dictionary<string, CheckBox> permissionBoxes()
        {
            // A new dictionary is built on each call. It maps field names to their boxes, and
            // fields without a checkbox (PS004 onward) are absent, so they are never read or
            // written here.
            return new System.Collections.Generic.Dictionary<string, CheckBox>
            {
                { "P1001", ck_login }, { "P1002", ck_companyadmin }, { "P1003", ck_stationadmin }, { "P1004", ck_manualchecktake }, { "P1005", ck_manualcheckscore },
                { "P2001", ck_addperson }, { "P2002", ck_delperson }, { "P2003", ck_modifyperson }, { "P2004", ck_query }, { "P2005", ck_queryreport }, { "P2006", ck_querymanualcheck },
                { "P3001", ck_modifyrule }, { "P3002", ck_delradio }, { "P3003", ck_addradio }, { "P3004", ck_communication }, { "P3005", ck_alarm }, { "P3006", ck_close }, { "P3007", ck_realdisplay },
                { "PS001", ck_standardset }, { "PS002", ck_manageadmin }, { "PS003", ckx_cardBinding }
            };
        }

        #endregion
    }
}
