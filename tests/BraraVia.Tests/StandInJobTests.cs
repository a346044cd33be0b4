/*
 * Runs program forms and reaches their private fields and handlers through reflection with Get,
 * Set and Call. Each instance works in its own temporary directory: the constructor points
 * ConfigManager.FTSRootPath there, and Dispose puts that path and CommConfig.ConfigFile back
 * before deleting the directory. Background work is awaited with WaitFor, which pumps the message
 * loop. WithDialogs lets handlers that open modal dialogs run to completion by closing message
 * boxes and filling other dialogs from a timer.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using BIMS_DBA.Model;
using BIMS_HardwareDevice.CommDevices;
using BIMS_RuntimeObject;
using BraraVia.ApplicationForms;

namespace BraraVia.Tests
{
    /// <summary>
    /// 通过程序的窗体测试文件下载/上传、人脸注册与串口设备管理
    /// </summary>
    public class StandInJobTests : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so the two saved values are the
        /// settings in force before this instance changes them; the Guid gives each instance its
        /// own directory.
        /// </summary>
        private readonly string mDir = Path.Combine(Path.GetTempPath(), "bims_standin_" + Guid.NewGuid().ToString("N"));
        private readonly string mFTSRoot = ConfigManager.FTSRootPath;
        private readonly string mCommConfigFile = CommConfig.ConfigFile;

        public StandInJobTests()
        {
            Directory.CreateDirectory(mDir);
            ConfigManager.FTSRootPath = Path.Combine(mDir, "FTSRoot");
        }

        public void Dispose()
        {
            ConfigManager.FTSRootPath = mFTSRoot;
            CommConfig.ConfigFile = mCommConfigFile;
            Directory.Delete(mDir, true);
        }

        private static object Get(object obj, string field)
        {
            return obj.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(obj);
        }

        private static void Set(object obj, string field, object value)
        {
            obj.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(obj, value);
        }

        private static void Call(object obj, string method, params object[] args)
        {
            obj.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(obj, args);
        }

        private static void WaitFor(Func<bool> done)
        {
            // Polls for up to 30 seconds; DoEvents lets timers, progress updates and other queued
            // UI work run on this thread between checks, and the assert ends the test on timeout.
            DateTime until = DateTime.Now.AddSeconds(30);
            while (!done())
            {
                Assert.True(DateTime.Now < until, "等待超时");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// 运行 action；其间弹出的消息框记下文本后关闭，其它模态对话框交给 onDialog
        /// </summary>
        private static List<string> WithDialogs(Action action, Action<Form> onDialog = null)
        {
            List<string> messages = new List<string>();
            // handled remembers each modal form already dealt with, because the timer can tick
            // again before a form finishes closing; ToList takes a snapshot since closing forms
            // changes Application.OpenForms.
            HashSet<Form> handled = new HashSet<Form>();
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && handled.Add(f)).ToList())
                    {
                        // A form with a private msgbox_text field is treated as a message box: its
                        // text is recorded and it is closed.
                        FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        if (text != null)
                        {
                            messages.Add((string)text.GetValue(f));
                            f.Close();
                        }
                        else
                        {
                            // Any other modal dialog goes to onDialog, so callers whose action
                            // opens one must pass a handler.
                            onDialog(f);
                        }
                    }
                };
                // The timer starts before the action because the action blocks inside the dialog's
                // modal loop, which keeps the ticks coming.
                timer.Start();
                action();
            }
            return messages;
        }

        private string WriteFile(string path, int length)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            byte[] data = new byte[length];
            // Seeding Random with the length makes the contents repeatable, and the copies are
            // compared byte for byte.
            new Random(length).NextBytes(data);
            File.WriteAllBytes(path, data);
            return path;
        }

        [Fact]
        public void FileDownAndCopyForm_DownloadsServerAndLocalFiles_MissingSourceFails()
        {
            string server = WriteFile(Path.Combine(ConfigManager.FTSRootPath, "127.0.0.1", "rec", "a.avi"), 300000);
            string local = WriteFile(Path.Combine(mDir, "local", "b.avi"), 5000);
            string netUri = "net.tcp;127.0.0.1;38889;D:\\rec\\a.avi;";
            string missingUri = "net.tcp;127.0.0.1;38889;D:\\rec\\none.avi;";
            string target = Path.Combine(mDir, "save");
            Directory.CreateDirectory(target);
            using (FileDownAndCopyForm form = new FileDownAndCopyForm())
            {
                form.SetDownAndCopyTasks(new List<string> { netUri, local, missingUri }, target);
                form.Show();
                Call(form, "btStartTask_Click", null, EventArgs.Empty);
                Button start = (Button)Get(form, "btStartTask");
                // The start button is enabled again once the run has finished.
                WaitFor(() => start.Enabled);

                ListView list = (ListView)Get(form, "listViewTaskInfo");
                // Items are looked up by the task string, and column 4 holds each task's state.
                Assert.Equal("完成", list.Items[netUri].SubItems[4].Text);
                Assert.Equal("完成", list.Items[local].SubItems[4].Text);
                Assert.Equal("失败", list.Items[missingUri].SubItems[4].Text);

                // 再次开始（目标已存在的本地任务等 1 秒）：取消后、任务停下前添加任务，任务照样取消
                Label total = (Label)Get(form, "labelProgressTotalTask");
                Call(form, "btStartTask_Click", null, EventArgs.Empty);
                WaitFor(() => list.Items[local].SubItems[4].Text == "开始");
                Call(form, "btCancelTask_Click", null, EventArgs.Empty);
                string added = WriteFile(Path.Combine(mDir, "local", "c.avi"), 100);
                // The add-task dialog is filled as a user would: local URI, the new file and the
                // same target folder, then its make button.
                WithDialogs(() => Call(form, "btAddTask_Click", null, EventArgs.Empty), dlg =>
                {
                    object config = Get(dlg, "fileDownAndCopyConfigControl");
                    ((RadioButton)Get(config, "radioButtonLocalURI")).Checked = true;
                    ((TextBox)Get(config, "textBoxFileName")).Text = added;
                    ((TextBox)Get(config, "textBoxSavePath")).Text = target;
                    Call(config, "btMake_Click", null, EventArgs.Empty);
                });
                WaitFor(() => total.Text.StartsWith("总进度：已"));
                Assert.Equal("总进度：已取消", total.Text);
                Assert.Equal("等待", list.Items[added].SubItems[4].Text);
            }
            // Checked after the form is disposed: both copies match their sources and the missing
            // source left no file.
            Assert.Equal(File.ReadAllBytes(server), File.ReadAllBytes(Path.Combine(target, "a.avi")));
            Assert.Equal(File.ReadAllBytes(local), File.ReadAllBytes(Path.Combine(target, "b.avi")));
            Assert.False(File.Exists(Path.Combine(target, "none.avi")));
        }

        [Fact]
        public void FileUploadForm_UploadsTwoFiles_AndReportsTheirServerPaths()
        {
            // Each task is three semicolon-separated fields, the server IP, 7 and the local path;
            // the assertions read the path back with Split(';')[2].
            List<string> tasks = new List<string>
            {
                "127.0.0.1;7;" + WriteFile(Path.Combine(mDir, "up", "a.jpg"), 200000),
                "127.0.0.1;7;" + WriteFile(Path.Combine(mDir, "up", "b.jpg"), 3000)
            };
            using (FileUploadForm form = new FileUploadForm())
            {
                form.SetUploadTask(tasks);
                form.Show();
                // Values are filled with each task's server path, so waiting for both to be
                // non-null waits for both uploads.
                WaitFor(() => form.Dic_TaskInfo.Count == 2 && form.Dic_TaskInfo.Values.All(v => v != null));
                foreach (string task in tasks)
                {
                    string name = Path.GetFileName(task);
                    // Uploads land in a folder named after today's date, yyyyMMdd, under the
                    // server IP in FTSRoot.
                    Assert.Equal(string.Format("net.tcp;127.0.0.1;38889;/{0:yyyyMMdd}/{1};", DateTime.Now, name), form.Dic_TaskInfo[task]);
                    string stored = Path.Combine(ConfigManager.FTSRootPath, "127.0.0.1", DateTime.Now.ToString("yyyyMMdd"), name);
                    Assert.Equal(File.ReadAllBytes(task.Split(';')[2]), File.ReadAllBytes(stored));
                }
            }
        }

        private static Bitmap Face(int eyeY, int mouthWidth, int shade, int shift)
        {
            Bitmap bmp = new Bitmap(240, 240);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                // The skin colour channels are shade, shade - 30 and shade - 60, so shade must be
                // at least 60; eye height, mouth width and shift vary the face.
                g.FillEllipse(new SolidBrush(Color.FromArgb(shade, shade - 30, shade - 60)), 60 + shift, 40, 120, 160);
                g.FillEllipse(Brushes.Black, 85 + shift, eyeY, 20, 12);
                g.FillEllipse(Brushes.Black, 135 + shift, eyeY, 20, 12);
                g.FillRectangle(Brushes.DarkRed, 120 + shift - mouthWidth / 2, 160, mouthWidth, 8);
            }
            return bmp;
        }

        [Fact]
        public void HARFSFaceManageForm_RegistersAFace_RefusesAnotherPersonAndANearDuplicate()
        {
            // This class does not reset the database in its constructor, so the face fact does it
            // here.
            TestDb.Reset();
            FaceManageInfo.registerFaceInfo = new NDBRecord_FaceInfo { EmployeeId = "7001", EmployeeName = "张三" };
            FaceManageInfo.stationname = "一站";
            FaceManageInfo.registerimg = null;
            using (HARFSFaceManageForm form = new HARFSFaceManageForm())
            {
                form.Show();
                Func<Bitmap, List<string>> register = img =>
                {
                    // Features are taken from the image before the register click, whose outcome
                    // comes back as message box text.
                    Call(form, "GetFaceFeature", img);
                    return WithDialogs(() => Call(form, "btn_Register_Click", null, EventArgs.Empty));
                };
                List<string> messages = register(Face(90, 40, 230, 0));
                Assert.StartsWith("注册成功! 底库id:", messages.Single());
                DataGridView grid = (DataGridView)Get(form, "dataGridView_FaceInfo");
                WaitFor(() => grid.Rows.Count == 1);
                Assert.Equal("7001", grid.Rows[0].Cells["dataGridViewTextBoxColumn1"].Value);

                // A face with lower eyes, a wider mouth and darker skin is refused as another
                // person; one nearly equal to the first, shade 222 and shifted 3 pixels, is
                // refused as a duplicate.
                Assert.Equal("无法注册!跟已存在的人脸不是同一人!", register(Face(110, 70, 200, 0)).Single());
                Assert.Equal("重复注册!底库中已存在相同的人脸!", register(Face(90, 40, 222, 3)).Single());
            }
            // Only the first registration is stored, with feature, small image and image all
            // non-empty.
            Assert.Equal(1L, TestDb.Scalar("SELECT COUNT(*) FROM facerecord WHERE EmployeeId='7001' AND EmployeeName='张三' AND LENGTH(Feature)>0 AND LENGTH(SmallImage)>0 AND LENGTH(Image)>0"));
        }

        [Fact]
        public void COMDeviceManageForm_AddsDevicesAndBoards_TogglesARelay_KeepsThemAfterRestart()
        {
            // Devices added below are saved to this file in the test directory, and the second
            // Load reads them back.
            CommConfig.ConfigFile = Path.Combine(mDir, "CommConfig.xml");
            COMDeviceManager.Load();
            using (COMDeviceManageForm form = new COMDeviceManageForm())
            {
                form.Show();
                Func<string, string, decimal, List<string>> addCom = (type, ip, port) => WithDialogs(() => Call(form, "tsMenuItemAddCom_Click", null, EventArgs.Empty), dlg =>
                {
                    ((ComboBox)Get(dlg, "comboBoxType")).SelectedItem = type;
                    ((TextBox)Get(dlg, "textBoxIP")).Text = ip;
                    ((NumericUpDown)Get(dlg, "numericUpDownCOM")).Value = port;
                    Call(dlg, "btnOK_Click", null, EventArgs.Empty);
                });
                addCom("串口", "", 3);
                addCom("TCP模块", "192.168.1.10", 1);
                // Binding the same TCP module IP again yields the single message 此IP地址已被绑定.
                Assert.Equal(new[] { "此IP地址已被绑定" }, addCom("TCP模块", "192.168.1.10", 1));

                TreeView tree = (TreeView)Get(form, "treeViewCOM");
                TreeNode comNode = tree.Nodes[0].Nodes["COM3"];
                // The board menu works on mRightClickNode, so it is set as if COM3 had been
                // right-clicked.
                Set(form, "mRightClickNode", comNode);
                WithDialogs(() => Call(form, "tsMenuItemAddBoard_Click", null, EventArgs.Empty), dlg =>
                {
                    ((NumericUpDown)Get(dlg, "numericUpDownBoardNum")).Value = 2;
                    ((NumericUpDown)Get(dlg, "numericUpDownRelayIn")).Value = 2;
                    ((NumericUpDown)Get(dlg, "numericUpDownRelayOut")).Value = 3;
                    Call(dlg, "btnOK_Click", null, EventArgs.Empty);
                });
                // A board count of 2 adds two boards, 板子1 and 板子2.
                Assert.Equal(new[] { "板子1", "板子2" }, comNode.Nodes.Cast<TreeNode>().Select(n => n.Text));

                Call(form, "UpdateRelayView", 3, 2);
                DataGridView grid = (DataGridView)Get(form, "dataGridViewRelay");
                // The 2 relay-in and 3 relay-out values set above give 5 rows.
                Assert.Equal(5, grid.Rows.Count);
                RelayModel output = (RelayModel)grid.Rows[2].Tag;
                ToolStripStatusLabel status = (ToolStripStatusLabel)Get(form, "toolStripStatusMain");
                DataGridViewCellEventArgs statusCell = new DataGridViewCellEventArgs(grid.Columns["ColStatus"].Index, 2);
                // Each double-click on the status cell flips the relay between 1 (闭合) and 0 (断开)
                // and reports it in the status bar.
                Call(form, "dataGridViewRelay_CellDoubleClick", null, statusCell);
                Assert.Equal(1, output._btStatus);
                Assert.Contains("状态更新：闭合", status.Text);
                Call(form, "dataGridViewRelay_CellDoubleClick", null, statusCell);
                Assert.Equal(0, output._btStatus);
                Assert.Contains("状态更新：断开", status.Text);

                Set(form, "mRightClickNode", comNode.Nodes[0]);
                // Board 1 is deleted, so only 板子2 should come back after the reload.
                Call(form, "tsMenuItemDelBoard_Click", null, EventArgs.Empty);
            }

            COMDeviceManager.Load();
            using (COMDeviceManageForm form = new COMDeviceManageForm())
            {
                form.Show();
                TreeView tree = (TreeView)Get(form, "treeViewCOM");
                // A fresh form after Load shows both devices and the remaining board from the
                // saved file, with the same 5 relay rows.
                Assert.Equal(new[] { "COM3", "192.168.1.10" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal(new[] { "板子2" }, tree.Nodes[0].Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
                Call(form, "UpdateRelayView", 3, 2);
                Assert.Equal(5, ((DataGridView)Get(form, "dataGridViewRelay")).Rows.Count);
            }
        }
    }
}
