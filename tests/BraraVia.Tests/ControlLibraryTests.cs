using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using BIMS_FormControlLibrary.CustomControls;
using BraraVia.ApplicationForms;

namespace BraraVia.Tests
{
    public class ControlLibraryTests
    {
        static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true)[0];
        }

        static void Click(Control root, string name)
        {
            Find<Button>(root, name).PerformClick();
        }

        // 在下一个模态窗口（T 类型）的消息循环中执行 action
        static void OnModal(string formTypeName, Action<Form> action)
        {
            EventHandler h = null;
            h = (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().Name == formTypeName && x.Visible);
                if (f == null)
                    return;
                Application.Idle -= h;
                action(f);
            };
            Application.Idle += h;
        }

        // 在 Mono 的打开文件对话框中输入文件并确认
        static void PickFiles(params string[] paths)
        {
            OnModal("DialogForm", f =>
            {
                f.Controls.OfType<ComboBox>().Where(c => c.GetType() == typeof(ComboBox)).ElementAt(1).Text = string.Join(" ", paths.Select(p => "\"" + p + "\""));
                f.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
            });
        }

        [Fact]
        public void PaginationButton_StepsStayInRangeAndRaiseThePageEvent()
        {
            using (Form form = new Form())
            {
                PaginationButton pb = new PaginationButton();
                form.Controls.Add(pb);
                form.Show();
                int raised = 0;
                pb.PageIndexChanged += (s, e) => raised++;
                pb.MaxPageIndex = 2;

                Click(pb, "btPrevious");
                Assert.Equal(0, pb.CurrentPageIndex);
                Assert.Equal(0, raised);
                Click(pb, "btNext");
                Click(pb, "btNext");
                Click(pb, "btNext");
                Assert.Equal(2, pb.CurrentPageIndex);
                Assert.Equal(2, raised);
                Assert.Equal("3/3", Find<Label>(pb, "labelPage").Text);
                Click(pb, "btFirst");
                Click(pb, "btLast");
                Assert.Equal(2, pb.CurrentPageIndex);
                Assert.Equal(4, raised);

                pb.MaxPageIndex = 1;
                Assert.Equal(1, pb.CurrentPageIndex);
                pb.CurrentPageIndex = -3;
                Assert.Equal(0, pb.CurrentPageIndex);
                pb.MaxPageIndex = -1;
                Assert.Equal("1/1", Find<Label>(pb, "labelPage").Text);
            }
        }

        [Fact]
        public void FileUploadTaskEdit_AddsAndRemovesTasksWithoutTouchingTheCallersList()
        {
            string dir = Path.Combine(Path.GetTempPath(), "bims_uploadedit");
            Directory.CreateDirectory(dir);
            string a = Path.Combine(dir, "a.avi"), b = Path.Combine(dir, "b.avi");
            File.WriteAllText(a, "a");
            File.WriteAllText(b, "b");
            List<string> callerList = new List<string> { "10.0.0.1;7;" + a };

            using (FileUploadTaskEditForm form = new FileUploadTaskEditForm())
            {
                form.SetUploadTask(callerList);
                form.Show();
                Find<ListView>(form, "listViewTask").Items[0].Selected = true;
                Click(form, "btRemove");
                Find<TextBox>(form, "textBoxFTS").Text = "10.0.0.2";
                Find<NumericUpDown>(form, "numericUpDownKeepDays").Value = 15;
                PickFiles(a, b);
                Click(form, "btAddFile");
                PickFiles(a);
                Click(form, "btAddFile");

                Assert.Equal(new[] { "10.0.0.2;15;" + a, "10.0.0.2;15;" + b }, form.TaskList);
                Assert.Equal(new[] { "10.0.0.1;7;" + a }, callerList);
            }
        }
    }
}
