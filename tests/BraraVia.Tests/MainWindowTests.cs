using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using BIMS_RuntimeObject;
using BraraVia.ApplicationForms;

namespace BraraVia.Tests
{
    public class MainWindowTests
    {
        public MainWindowTests()
        {
            TestDb.Reset();
        }

        private static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        private static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        private static DialogResult Login(string workID, string password)
        {
            using (LoginForm form = new LoginForm())
            {
                Get<TextBox>(form, "tbxWorkID").Text = workID;
                Get<TextBox>(form, "tbxPassword").Text = password;
                Call(form, "btn_submit_Click", null, EventArgs.Empty);
                return form.DialogResult;
            }
        }

        [Fact]
        public void Login_NeedsPasswordAndLoginRight_ThenFillsSession()
        {
            TestDb.Execute("INSERT INTO employeedetails(WorkID,WorkName,Password,Company,Management,Station,PermitRange) VALUES"
                + "('2001','张三','pw','某公司','一处','一站',1),('2002','李四','pw','某公司','一处','一站',0)");
            TestDb.Execute("INSERT INTO permissiondistribution(WorkID,P1001) VALUES('2001',1),('2002',0)");

            ModalDialogs.Answer(ModalDialogs.OK);
            Assert.Equal(DialogResult.None, Login("2001", "wrong"));
            ModalDialogs.Answer(ModalDialogs.OK);
            Assert.Equal(DialogResult.None, Login("2002", "pw"));     //没有“允许登录”权限
            Assert.Equal(new[] { "MessageBoxForm:登录失败" }, ModalDialogs.Seen);

            Assert.Equal(DialogResult.OK, Login("2001", "pw"));
            Assert.Equal("张三", ConfigManager.WorkName);
            Assert.Equal("一站", ConfigManager.Station);
            Assert.Equal("一处", ConfigManager.Management);
            Assert.Equal("某公司", ConfigManager.CompanyName);
            Assert.Equal(ConfigManager.PermitRangeClass.Station, ConfigManager.PermitRange);
            Assert.True(ConfigManager.Login_Status);
        }
    }
}
