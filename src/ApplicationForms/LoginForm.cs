/*
 * Login dialog that first checks the work ID and password. It then requires a permission record
 * whose P1001 flag is 1 and an employee record. Only then does it fill ConfigManager's static
 * session fields and return OK; any failure shows a message and leaves the dialog open for another
 * try.
 */
using System;
using System.Windows.Forms;
using BIMS_DBA.BLL;
using BIMS_DBA.Model;
using BIMS_RuntimeObject;

namespace BraraVia.ApplicationForms
{
    /// <summary>
    /// 登录窗口：验证工号、密码与“允许登录”权限，成功后填写登录会话信息
    /// </summary>
    public partial class LoginForm : Form
    {
        public LoginForm()
        {
            InitializeComponent();
        }

        private void btn_submit_Click(object sender, EventArgs e)
        {
            // Only the work ID is trimmed; the password is passed exactly as typed.
            string workID = tbxWorkID.Text.Trim();
            if (PermissionBLL.CheckLogin(workID, tbxPassword.Text).Rows.Count == 0)
            {
                MessageBox.Show("工号或密码错误，请重新输入", "登录失败");
                return;
            }
            NDBRecord_PermissionDistribution permission = PermissionBLL.SelectPermission(workID);
            NDBRecord_EmployeeDetails employee = (NDBRecord_EmployeeDetails)PermissionBLL.SelectEmployeeDetails(workID);
            if (null == permission || permission.P1001 != 1 || null == employee)
            {
                MessageBox.Show("对不起，该员工没有登录权限", "登录失败");
                return;
            }
            ConfigManager.WorkID = employee.WorkID;
            ConfigManager.WorkName = employee.WorkName;
            ConfigManager.Station = employee.Station;
            ConfigManager.Management = employee.Management;
            ConfigManager.CompanyName = employee.Company;
            // A PermitRange value with no matching enum member falls back to NoPermit rather than
            // being cast to an undefined value.
            ConfigManager.PermitRange = Enum.IsDefined(typeof(ConfigManager.PermitRangeClass), employee.PermitRange)
                ? (ConfigManager.PermitRangeClass)employee.PermitRange : ConfigManager.PermitRangeClass.NoPermit;
            // Login_Status is set only after every other session field has been filled.
            ConfigManager.Login_Status = true;
            DialogResult = DialogResult.OK;
        }
    }
}
