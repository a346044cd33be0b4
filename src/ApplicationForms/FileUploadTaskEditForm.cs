/*
 * Lets the user edit a list of upload tasks. Each task is kept as the string "server;keep
 * days;local path" in the Name of a list view row. SetUploadTask loads such strings, the add
 * button builds new ones from the server box, the keep-days spinner and the chosen files, and
 * remove drops the selected rows. TaskList reads the Names back in row order, and an identical
 * task string is added only once.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace BraraVia.ApplicationForms
{
    /// <summary>
    /// 上传任务编辑
    /// </summary>
    public partial class FileUploadTaskEditForm : Form
    {
        /// <summary>
        /// 任务列表  "fts;keep day;localpath"
        /// </summary>
        public List<string> TaskList
        {
            get
            {
                // Builds a new list on each read, so callers get the rows as they stand at that
                // moment.
                List<string> list_task = new List<string>();
                foreach (ListViewItem lvItem in listViewTask.Items)
                {
                    list_task.Add(lvItem.Name);
                }
                return list_task;
            }
        }

        public FileUploadTaskEditForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设置上传任务
        /// </summary>
        /// <param name="list_task">任务列表  "fts;keep day;localpath"</param>
        public void SetUploadTask(List<string> list_task)
        {
            listViewTask.Items.Clear();
            list_task.ForEach(addTask);
        }

        private void addTask(string strTask)
        {
            if (listViewTask.Items.ContainsKey(strTask))
            {
                return;
            }
            // Limiting the split to three parts keeps any ';' inside the path in parts[2]; the
            // string must hold at least two separators.
            string[] parts = strTask.Split(new char[] { ';' }, 3);
            ListViewItem lvItem = new ListViewItem(Path.GetFileName(parts[2]));
            // Name holds the full task string, so TaskList returns it unchanged and ContainsKey
            // finds duplicates.
            lvItem.Name = strTask;
            lvItem.SubItems.Add(parts[2]);
            lvItem.SubItems.Add(parts[0]);
            lvItem.SubItems.Add(parts[1]);
            listViewTask.Items.Add(lvItem);
        }

        private void btAddFile_Click(object sender, EventArgs e)
        {
            string fts = textBoxFTS.Text.Trim();
            // The server text may not contain ';', because that would shift the fields when the
            // string is split again.
            if (string.IsNullOrEmpty(fts) || fts.Contains(";"))
            {
                MessageBox.Show("请输入正确的服务器地址", "操作提示");
                return;
            }
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Multiselect = true;
                if (DialogResult.OK == dlg.ShowDialog())
                {
                    foreach (string fileName in dlg.FileNames)
                    {
                        addTask(string.Format("{0};{1};{2}", fts, numericUpDownKeepDays.Value, fileName));
                    }
                }
            }
        }

        private void btRemove_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem lvItem in listViewTask.SelectedItems)
            {
                listViewTask.Items.Remove(lvItem);
            }
        }
    }
}
