/*
 * Drives WinForms forms from tests through reflection: it reads private control fields, calls
 * event handlers directly and replays the mouse messages a grid cell receives. Dialog answers such
 * as Yes and FileName are built as Action<Form> delegates, which the caller runs against a dialog
 * once it is open. Shown and WaitIdle pump the message loop until no BackgroundWorker field of the
 * form is busy, so later assertions see the results of work started on load.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace BraraVia.Tests
{
    /// <summary>
    /// 像用户一样操作窗体：读写私有控件、调用按钮处理函数、在文件对话框中输入文件名、等后台线程结束
    /// </summary>
    public static class FormDriver
    {
        /// <summary>
        /// Reaches instance members only, public or not; static fields and handlers are not found
        /// with these flags.
        /// </summary>
        public const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static T Get<T>(object owner, string name)
        {
            // GetField on the runtime type does not return private fields declared in a base
            // class. An unknown name gives a null FieldInfo and then a NullReferenceException, and
            // a wrong T gives an InvalidCastException.
            return (T)owner.GetType().GetField(name, Any).GetValue(owner);
        }

        public static void Click(object owner, string handler)
        {
            // The handler receives a null sender and EventArgs.Empty, and any exception it throws
            // arrives wrapped in a TargetInvocationException.
            owner.GetType().GetMethod(handler, Any).Invoke(owner, new object[] { null, EventArgs.Empty });
        }

        public static readonly Action<Form> Yes = f => f.DialogResult = DialogResult.Yes;

        /// <summary>
        /// 用鼠标单击或双击（clicks = 2）表格的单元格（按下、松开、单击、双击，如窗口收到的鼠标消息）；表格停用或看不见时点击无效，如用户所见
        /// </summary>
        public static void ClickCell(DataGridView grid, int col, int row, int clicks = 1)
        {
            if (!grid.Enabled || !grid.Visible)
                return;
            // Column -1 addresses the row header. The point used is the centre of the rectangle;
            // for example, X 40 with width 100 gives 90.
            System.Drawing.Rectangle r = grid.GetCellDisplayRectangle(col, row, false);
            var args = new MouseEventArgs(MouseButtons.Left, clicks, r.X + r.Width / 2, r.Y + r.Height / 2, 0);
            // Take(2 + clicks) sends down, up and click for one click, and adds the double click
            // for two.
            foreach (string name in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick", "OnMouseDoubleClick" }.Take(2 + clicks))
                typeof(DataGridView).GetMethod(name, Any).Invoke(grid, new object[] { args });
            if (clicks == 2 && col == -1)      //Mono 的表格不发出行标题双击事件，如 Windows 的表格那样发出
                typeof(DataGridView).GetMethod("OnRowHeaderMouseDoubleClick", Any).Invoke(grid, new object[] { new DataGridViewCellMouseEventArgs(col, row, args.X - r.X, args.Y - r.Y, args) });
        }

        /// <summary>
        /// 点击单元格、键入 text，再点击另一单元格结束编辑
        /// </summary>
        public static void TypeCell(DataGridView grid, int col, int row, string text, int nextCol, int nextRow)
        {
            ClickCell(grid, col, row);
            // BeginEdit acts on the current cell that the click above set; passing true selects
            // the existing text, so the assignment replaces it.
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            // Moving to another cell commits the edit, as leaving a cell does for a user.
            ClickCell(grid, nextCol, nextRow);
        }

        /// <summary>
        /// 在打开/保存文件对话框中输入文件名并按确定
        /// </summary>
        public static Action<Form> FileName(string path)
        {
            return f =>
            {
                // Works through private fields of the runtime's file dialog form: its owner
                // FileDialog, the file name box and the open/save button. A missing field name
                // ends in a NullReferenceException.
                object dialog = f.GetType().GetField("owner", Any).GetValue(f);
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Any).GetValue(dialog)).Text = path;
                ((Button)typeof(FileDialog).GetField("openSaveButton", Any).GetValue(dialog)).PerformClick();
            };
        }

        /// <summary>
        /// 显示窗体并等它加载时启动的后台线程结束
        /// </summary>
        public static T Shown<T>(T form) where T : Form
        {
            form.Show();
            WaitIdle(form);
            return form;
        }

        public static void WaitIdle(Form form)
        {
            // Waits at most 30 seconds, and the loop runs at least once even when the form has no
            // worker.
            DateTime end = DateTime.Now.AddSeconds(30);
            do
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            while (DateTime.Now < end && form.GetType().GetFields(Any).Any(x => x.FieldType == typeof(BackgroundWorker) && ((BackgroundWorker)x.GetValue(form)).IsBusy));
            // One more pump handles messages queued during the final sleep.
            Application.DoEvents();
        }

        /// <summary>
        /// 员工的考核记录（由所站软件写入），每项为 "yyyy-MM-dd HH:mm:ss=得分"
        /// </summary>
        public static void AssessRecords(string id, params string[] records)
        {
            // Each record is split on '=' into RecordTime and an unquoted TotalScore, so "…=70"
            // stores 70; both WorkID and Name receive the id.
            TestDb.Execute(BIMS_DBA.DAL.ConnectionString.CreateEmployeeAssessTableSql(id));
            foreach (string r in records)
                TestDb.Execute(string.Format("INSERT INTO check_{0}(WorkID,Name,RecordTime,TotalScore,ServerIP,RecordPath) VALUES('{0}','{0}','{1}',{2},'127.0.0.1','D:/rec/{0}.avi')",
                    id, r.Split('=')[0], r.Split('=')[1]));
        }

        public static string TempFile(string ext)
        {
            // The "N" format gives 32 hex digits with no hyphens. ext must carry its own dot, and
            // no file is created.
            return Path.Combine(Path.GetTempPath(), "bims_forms_" + Guid.NewGuid().ToString("N") + ext);
        }
    }
}
