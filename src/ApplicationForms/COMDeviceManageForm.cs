/*
 * Shows the configured serial and TCP upper-communication devices in a three-level tree (root,
 * device, board) and lists the relays of one chosen board in a grid. COMDeviceManager.COMDeviceDic
 * is the source for the tree, and the tree nodes' Tag values carry the device and board models
 * that the context-menu handlers act on. Double-clicking a board fills the grid through
 * UpdateRelayView, which also subscribes the form to each relay's status event.
 * onRelayStatusChange then redraws the status cell from whichever thread raises it. Add, delete,
 * enable and open actions change the models and the saved configuration, then refresh the matching
 * tree nodes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

using BIMS_HardwareDevice.CommDevices;
using BIMS.GlobalResource;

namespace BraraVia.ApplicationForms
{
    public partial class COMDeviceManageForm : Form
    {
        /// <summary>
        /// Serialises writes to the grid's status cells in onRelayStatusChange.
        /// </summary>
        private readonly object mLockObj = new object();
        /// <summary>
        /// Created once in the constructor so that the same delegate instance is added in
        /// UpdateRelayView and removed later; a new delegate each time could not be unsubscribed
        /// with -=.
        /// </summary>
        private EventHandler hCallback_UpdateRelayStatus;
        /// <summary>
        /// Device and board whose relays the grid currently shows. UpdateRelayView sets both only
        /// when the board is found and nulls them otherwise; the row-index maths and the input-row
        /// check read mCurrSeekBoard.
        /// </summary>
        private UpperCommModel mCurrSeekCOM = null;
        private BoardModel mCurrSeekBoard = null;

        /// <summary>
        /// Value of a cell captured in CellBeginEdit so CellEndEdit can put it back when the edited
        /// column may not be changed.
        /// </summary>
        private object mCellValueBeforEdit = null;      //单元格编辑之前的数据备份
        /// <summary>
        /// Set on each tree click (null unless it was the right button). The context-menu handlers
        /// cast its Tag, so they assume a right click opened the menu.
        /// </summary>
        private TreeNode mRightClickNode = null;        //右键点击的树结点


        public COMDeviceManageForm()
        {
            InitializeComponent();
            // Built after InitializeComponent, before Load or any relay subscription can use it.
            hCallback_UpdateRelayStatus = new EventHandler(onRelayStatusChange);
        }

        /// <summary>
        /// Writes a message with the current time to the status bar. A null sender shows the
        /// welcome text; otherwise sender.ToString() is the message, so callers pass a string as
        /// sender and null as e.
        /// </summary>
        private void onUpdateViewStatus(object sender, EventArgs e)
        {
            // Calls from other threads are re-entered on the UI thread with Invoke, which blocks
            // the caller until the label is set.
            if (this.InvokeRequired == true)
            {
                EventHandler invoke_UpdateStatus = new EventHandler(onUpdateViewStatus);
                this.Invoke(invoke_UpdateStatus, new object[] { sender, e });
            }
            else
            {
                if (null == sender)
                {
                    toolStripStatusMain.Text = string.Format("{0}，当前时间 {1} {2}", "欢迎进入串口设备管理界面", DateTime.Now.ToLongTimeString(), DateTime.Now.ToShortDateString());
                }
                else
                {
                    toolStripStatusMain.Text = string.Format("{0}。（信息时间  {1} {2}）", sender.ToString(), DateTime.Now.ToLongTimeString(), DateTime.Now.ToShortDateString());
                }
            }
        }

        //设备状态改变响应的回调函数
        private void onRelayStatusChange(object sender, EventArgs args)
        {
            // Relay events may arrive from a non-UI thread, so the handler re-runs itself through
            // Invoke before touching the grid.
            if (this.InvokeRequired == true)
            {
                EventHandler invoke_Callback = new EventHandler(onRelayStatusChange);
                this.Invoke(invoke_Callback, new object[] { sender, args });
            }
            else
            {
                if (null == sender) throw new ArgumentNullException("无法响应设备状态事件：传入的参数sender值为null");
                // The sender must be the RelayModel that was bound to a grid row in
                // UpdateRelayView.
                RelayModel rm = (RelayModel)sender;

                // Rows hold all inputs first and then all outputs, so an output's row is the input
                // count plus its index. Example: with 8 inputs, output index 2 maps to row 10.
                int iRowIndex = 0;
                if (0 == rm._btIOFlag)
                {
                    iRowIndex = rm._btIndex;
                }
                else
                {
                    iRowIndex = mCurrSeekBoard._iRelayArrayNumInput + rm._btIndex;
                }
                bool bLocked = false;
                try
                {
                    // Monitor.Enter with the ref flag sets bLocked only once the lock is actually
                    // held, so finally releases it only in that case.
                    Monitor.Enter(mLockObj, ref bLocked);
                    dataGridViewRelay.Rows[iRowIndex].Cells["ColStatus"].Value = getRelayStatusImage(rm._btStatus);
                }
                finally 
                {
                    if (bLocked) Monitor.Exit(mLockObj);
                }
                // Every status change is also echoed to the status bar, with port, board address,
                // I/O flag and index.
                string desc = "操作提示：设备(COM={0},BOARD={1},IOFLAG={2},INDEX={3})状态更新：{4}";
                onUpdateViewStatus(string.Format(desc, rm._CommPort, rm._BoardAddr, rm._btIOFlag, rm._btIndex, rm.GetStatusDescribe()), null);
            }
        }

        /// <summary>
        /// Rebuilds every device and board node under the root from COMDeviceDic. BeginUpdate and
        /// EndUpdate hold back redrawing while the nodes are replaced.
        /// </summary>
        private void UpdateCOMTree()
        {
            treeViewCOM.BeginUpdate();
            //先清除串口结点以下的所有结点
            treeViewCOM.Nodes[0].Nodes.Clear();
            //最顶层是串口层
            foreach (KeyValuePair<int, UpperCommModel> kv in COMDeviceManager.COMDeviceDic)
            {
                TreeNode node_com = new TreeNode();
                node_com.Tag = kv.Value;
                node_com.Name = kv.Value.ToString();
                node_com.Text = kv.Value.ToString();
                treeViewCOM.Nodes[0].Nodes.Add(node_com);
                // Image indices follow the order in which Load adds images: 1 open port, 2 closed
                // port, 3 enabled board, 4 disabled board, 0 root.
                if (kv.Value.IsOpen)
                {
                    node_com.ImageIndex = 1;
                    node_com.SelectedImageIndex = 1;
                }
                else
                {
                    node_com.ImageIndex = 2;
                    node_com.SelectedImageIndex = 2;
                }

                //再显示板子层(或TCP子设备)
                foreach (KeyValuePair<int, BoardModel> boardpair in kv.Value.mBoardDic)
                {
                    TreeNode node_board = new TreeNode();
                    node_board.Tag = boardpair.Value;
                    node_board.Name = boardpair.Value.ToString();
                    node_board.Text = boardpair.Value.ToString();
                    node_com.Nodes.Add(node_board);
                    if (boardpair.Value.bEnable)
                    {
                        node_board.ImageIndex = 3;
                        node_board.SelectedImageIndex = 3;
                    }
                    else
                    {
                        node_board.ImageIndex = 4;
                        node_board.SelectedImageIndex = 4;
                    }
                }
            }
            treeViewCOM.ExpandAll();
            treeViewCOM.EndUpdate();
        }

        /// <summary>
        /// Appends one device node and its board children without rebuilding the rest of the tree;
        /// used right after a device is added.
        /// </summary>
        private void AddCOMNodeToCOMTree(UpperCommModel com)
        {
            treeViewCOM.BeginUpdate();
            //添加串口上位机通讯的结点
            TreeNode node_com = new TreeNode();
            node_com.Tag = com;
            node_com.Name = com.ToString();
            node_com.Text = com.ToString();
            treeViewCOM.Nodes[0].Nodes.Add(node_com);
            if (com.IsOpen)
            {
                node_com.ImageIndex = 1;
                node_com.SelectedImageIndex = 1;
            }
            else
            {
                node_com.ImageIndex = 2;
                node_com.SelectedImageIndex = 2;
            }
            //增加子板子(或TCP子设备)结点
            foreach (KeyValuePair<int, BoardModel> boardpair in com.mBoardDic)
            {
                TreeNode node_board = new TreeNode();
                node_board.Tag = boardpair.Value;
                node_board.Name = boardpair.Value.ToString();
                node_board.Text = boardpair.Value.ToString();
                node_com.Nodes.Add(node_board);
                if (boardpair.Value.bEnable)
                {
                    node_board.ImageIndex = 3;
                    node_board.SelectedImageIndex = 3;
                }
                else
                {
                    node_board.ImageIndex = 4;
                    node_board.SelectedImageIndex = 4;
                }
            }
            treeViewCOM.ExpandAll();
            treeViewCOM.EndUpdate();
        }

        /// <summary>
        /// Refreshes one device node in place: its text and Tag are reset and its board children
        /// are dropped and rebuilt from the board dictionary. Used after boards are added.
        /// </summary>
        private void UpdateCOMNode(TreeNode node_com, UpperCommModel com)
        {
            node_com.Tag = com;
            node_com.Name = com.ToString();
            node_com.Text = com.ToString();
            node_com.Nodes.Clear();

            //增加子板子结点
            foreach (KeyValuePair<int, BoardModel> boardpair in com.mBoardDic)
            {
                TreeNode node_board = new TreeNode();
                node_board.Tag = boardpair.Value;
                node_board.Name = boardpair.Value.ToString();
                node_board.Text = boardpair.Value.ToString();
                node_com.Nodes.Add(node_board);
                if (boardpair.Value.bEnable)
                {
                    node_board.ImageIndex = 3;
                    node_board.SelectedImageIndex = 3;
                }
                else
                {
                    node_board.ImageIndex = 4;
                    node_board.SelectedImageIndex = 4;
                }
            }
            node_com.ExpandAll();
        }

        /// <summary>
        /// Clears the grid and, if the port and address resolve, lists that board's input relays
        /// and then its output relays. Old rows are unsubscribed before Rows.Clear, because each
        /// double-click would otherwise add a second handler to the same relay. Passing -1, -1 is
        /// used to empty the view, since the clearing happens before the lookup whatever its
        /// outcome.
        /// </summary>
        private void UpdateRelayView(int port_comm, int addr_board)
        {
            mCurrSeekCOM = null;
            mCurrSeekBoard = null;
            foreach (DataGridViewRow drow in dataGridViewRelay.Rows)
            {
                if (null == drow.Tag) continue;
                RelayModel rm = (RelayModel)drow.Tag;
                rm.hEventStatusChange -= hCallback_UpdateRelayStatus;   //移除状态改变事件的回调函数的绑定（防止点击两次节点时有两个绑定）
            }
            dataGridViewRelay.Rows.Clear();
            UpperCommModel com = COMDeviceManager.GetCOMDeviceByPort(port_comm);
            if (null == com)
            {
                return;
            }
            BoardModel bm = com[addr_board];
            if (null == bm)
            {
                return;
            }
            // Stored only after both lookups succeed, so a failed lookup leaves both fields null.
            mCurrSeekCOM = com;         //保存当前搜索的com（上位机）
            mCurrSeekBoard = bm;        //保存当前搜索的board

            //添加继电器设备列表
            if (bm._iRelayArrayNumInput > 0)
            {
                foreach (RelayModel rm in bm._RelayArrayInput)
                {
                    int iIndex = dataGridViewRelay.Rows.Add();
                    dataGridViewRelay.Rows[iIndex].Tag = rm;
                    dataGridViewRelay.Rows[iIndex].Cells["ColIndex"].Value = rm._btIndex.ToString();
                    dataGridViewRelay.Rows[iIndex].Cells["ColIOFlag"].Value = "输入";
                    dataGridViewRelay.Rows[iIndex].Cells["ColStatus"].Value = getRelayStatusImage(rm._btStatus);
                    dataGridViewRelay.Rows[iIndex].Cells["ColIsStatusReverse"].Value = rm._bStatusReverse;
                    dataGridViewRelay.Rows[iIndex].Cells["ColDescribe"].Value = rm._strDescribe;
                    // Each listed relay now calls onRelayStatusChange when its status event fires,
                    // until the next UpdateRelayView or form closing removes the handler.
                    rm.hEventStatusChange += hCallback_UpdateRelayStatus;
                }
            }
            if (bm._iRelayArrayNumOutput > 0)
            {
                foreach (RelayModel rm in bm._RelayArrayOutput)
                {
                    int iIndex = dataGridViewRelay.Rows.Add();
                    dataGridViewRelay.Rows[iIndex].Tag = rm;
                    dataGridViewRelay.Rows[iIndex].Cells["ColIndex"].Value = rm._btIndex.ToString();
                    dataGridViewRelay.Rows[iIndex].Cells["ColIOFlag"].Value = "输出";
                    dataGridViewRelay.Rows[iIndex].Cells["ColStatus"].Value = getRelayStatusImage(rm._btStatus);
                    dataGridViewRelay.Rows[iIndex].Cells["ColIsStatusReverse"].Value = rm._bStatusReverse;
                    dataGridViewRelay.Rows[iIndex].Cells["ColDescribe"].Value = rm._strDescribe;
                    rm.hEventStatusChange += hCallback_UpdateRelayStatus;
                }
            }
        }

        /// <summary>
        /// Maps a relay status byte to its icon: 0 off, 1 on, and any other value, such as 255, the
        /// unknown icon.
        /// </summary>
        private Image getRelayStatusImage(byte status)
        {
            switch (status)
            {
                case 0:
                    return ResourceImage.RelayOff;
                case 1:
                    return ResourceImage.RelayOn;
                default:
                    return ResourceImage.RelayUnknown;
            }
        }

        /// <summary>
        /// Images must be added in this order because the tree code selects them by index 0 to 4.
        /// The tree is built only once they exist.
        /// </summary>
        private void COMDeviceManageForm_Load(object sender, EventArgs e)
        {
            imageListCOMTree.Images.Add(ResourceImage.COMRoot);
            imageListCOMTree.Images.Add(ResourceImage.COMOpen);
            imageListCOMTree.Images.Add(ResourceImage.COMClose);
            imageListCOMTree.Images.Add(ResourceImage.BoardNorm);
            imageListCOMTree.Images.Add(ResourceImage.BoardDisable);
            UpdateCOMTree();
        }

        /// <summary>
        /// Detaches this form from every relay it is subscribed to, since each relay's event would
        /// otherwise keep a reference to the form and keep calling it after close. Then it empties
        /// the grid, the tree and the image list.
        /// </summary>
        private void COMDeviceManageForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            foreach (DataGridViewRow row in dataGridViewRelay.Rows) //去掉自定义控件上绑定的事件
            {
                if (row.Tag != null)
                {
                    RelayModel rm = (RelayModel)row.Tag;
                    rm.hEventStatusChange -= hCallback_UpdateRelayStatus;
                }
            }
            dataGridViewRelay.Rows.Clear();
            treeViewCOM.BeginUpdate();
            treeViewCOM.Nodes[0].Nodes.Clear();
            treeViewCOM.EndUpdate();
            imageListCOMTree.Images.Clear();
        }

        /// <summary>
        /// Node level decides the action: level 1 (a device) does nothing, level 2 (a board) loads
        /// that board's relays using the parent device's port, and level 0 (the root) empties the
        /// grid.
        /// </summary>
        private void treeViewCOM_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            TreeNode tn = treeViewCOM.GetNodeAt(e.X, e.Y);
            if (null == tn)
            {
            }
            else
            {
                if (tn.Level == 1)
                {
                    return;
                }
                if (tn.Level == 2)
                {
                    UpperCommModel com = (UpperCommModel)tn.Parent.Tag;
                    BoardModel board = (BoardModel)tn.Tag;
                    //点击子板子，列表刷新对应子板子的继电器状态显示
                    UpdateRelayView(com.CommPort, board._Addr);
                }
                else 
                {
                    UpdateRelayView(-1, -1);
                }
            }
        }

        /// <summary>
        /// Keeps the pre-edit value so a disallowed edit can be undone.
        /// </summary>
        private void dataGridViewRelay_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            mCellValueBeforEdit = dataGridViewRelay.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
        }

        /// <summary>
        /// Only the description and normally-open columns are written back to the row's RelayModel.
        /// An edit to any other column is reverted to the backup and reported. The check-box value
        /// is converted through its string form, for example "True" becomes true.
        /// </summary>
        private void dataGridViewRelay_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == dataGridViewRelay.Columns["ColDescribe"].Index)
            {
                RelayModel row_rm_input = (RelayModel)dataGridViewRelay.Rows[e.RowIndex].Tag;
                row_rm_input._strDescribe = Convert.ToString(dataGridViewRelay.Rows[e.RowIndex].Cells["ColDescribe"].Value);
            }
            else if (e.ColumnIndex == dataGridViewRelay.Columns["ColIsStatusReverse"].Index)
            {
                RelayModel row_rm_input = (RelayModel)dataGridViewRelay.Rows[e.RowIndex].Tag;
                row_rm_input._bStatusReverse = Convert.ToBoolean(dataGridViewRelay.Rows[e.RowIndex].Cells["ColIsStatusReverse"].Value.ToString());
            }
            else
            {
                MessageBox.Show("修改了不允许修改的项", "错误提示");
                dataGridViewRelay.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = mCellValueBeforEdit;       //返回到之前值
            }
            mCellValueBeforEdit = null;
        }

        /// <summary>
        /// Double-clicking a status cell cycles an output relay's status 0 to 255 to 1 to 0; any
        /// other value becomes 1. Rows before the input count are inputs and only get a status-bar
        /// notice. The grid image is changed only by onRelayStatusChange, not here.
        /// </summary>
        private void dataGridViewRelay_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            //不能修改输入设备的状态
            RelayModel row_rm = (RelayModel)dataGridViewRelay.Rows[e.RowIndex].Tag;
            if (e.ColumnIndex == dataGridViewRelay.Columns["ColStatus"].Index)
            {
                if (e.RowIndex < mCurrSeekBoard._iRelayArrayNumInput)
                {
                    onUpdateViewStatus("操作提示：不能主动设置输入设备状态", null);
                }
                else
                {
                    switch (row_rm._btStatus)
                    {
                        case 0:
                            row_rm._btStatus = 255;
                            break;
                        case 1:
                            row_rm._btStatus = 0;
                            break;
                        case 255:
                            row_rm._btStatus = 1;
                            break;
                        default:
                            row_rm._btStatus = 1;
                            break;
                    }
                }
            }
        }

        //添加串口
        private void tsMenuItemAddCom_Click(object sender, EventArgs e)
        {
            // uiMode 0 opens the dialog for a new device. For type 1 devices the entered IP must
            // not already be in HasUsedIPList.
            using (COMConfigForm comconfig = new COMConfigForm())
            {
                comconfig.uiMode = 0;
                if (DialogResult.OK == comconfig.ShowDialog())
                {
                    if (comconfig.strCOMConfig._Type == 1 && COMDeviceManager.HasUsedIPList.Contains(comconfig.strCOMConfig.tcpModelParam.device_IP))
                    {
                        MessageBox.Show("此IP地址已被绑定", "错误提示");
                        return;
                    }
                    // The new model is registered with the manager first and then shown as a tree
                    // node. The status text shows the IP for type 1 devices and the port number
                    // otherwise.
                    UpperCommModel com = UpperCommModel.CreateUpperComm(comconfig.strCOMConfig);
                    COMDeviceManager.AddCOMDevice(com);                   //添加新串口设备到设备列表
                    AddCOMNodeToCOMTree(com);                             //添加新串口设备到设备树
                    onUpdateViewStatus(string.Format("添加串口设备(COM-{0})", com.CommType == 1 ? UpperCommModel.Int32_to_IP(com.CommPort).ToString() : com.CommPort.ToString()), null);
                }
            }
        }

        /// <summary>
        /// On a right click, picks the menu by node level: level 1 gets the device menu with Open
        /// or Close text matching IsOpen, level 2 gets the board menu with Disable or Enable text
        /// matching bEnable. The root shows no menu.
        /// </summary>
        private void treeViewCOM_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            mRightClickNode = null;
            if (e.Button == MouseButtons.Right)
            {
                mRightClickNode = e.Node;
                if (null == mRightClickNode) return;
                if (mRightClickNode.Level == 1)
                {
                    UpperCommModel com = (UpperCommModel)mRightClickNode.Tag;
                    if (com.IsOpen)
                    {
                        tsMenuItemOpenCOM.Text = "关闭串口";
                    }
                    else
                    {
                        tsMenuItemOpenCOM.Text = "开启串口";
                    }
                    contextMenuStripCOM.Show(treeViewCOM.PointToScreen(e.Location));
                }
                else if (mRightClickNode.Level == 2)
                {
                    BoardModel board = (BoardModel)mRightClickNode.Tag;
                    if (board.bEnable)
                    {
                        tsMenuItemDisableBoard.Text = "禁用";
                    }
                    else
                    {
                        tsMenuItemDisableBoard.Text = "启用";
                    }
                    contextMenuStripBoard.Show(treeViewCOM.PointToScreen(e.Location));
                }
            } 
        }

        /// <summary>
        /// Toggles the right-clicked port. Closing always updates the icon; opening changes the
        /// icon to open only if OpenCOM returns true, otherwise it only reports failure.
        /// </summary>
        private void tsMenuItemOpenCOM_Click(object sender, EventArgs e)
        {
            UpperCommModel com = (UpperCommModel)mRightClickNode.Tag;
            if (com.IsOpen)
            {
                com.CloseCOM();
                onUpdateViewStatus(string.Format("串口(COM{0})已关闭", com.CommPort), null);
                mRightClickNode.ImageIndex = 2;
                mRightClickNode.SelectedImageIndex = 2;
            }
            else
            {
                if (com.OpenCOM())
                {
                    onUpdateViewStatus(string.Format("串口(COM{0})已开启", com.CommPort), null);
                    mRightClickNode.ImageIndex = 1;
                    mRightClickNode.SelectedImageIndex = 1;
                }
                else
                {
                    onUpdateViewStatus(string.Format("串口(COM{0})开启失败", com.CommPort), null);
                }
            }
        }

        /// <summary>
        /// uiMode 1 edits an existing device, starting from its current config. Only the auto-open
        /// flag and polling interval are applied back before the device's config is saved. The menu
        /// item is hidden in the designer.
        /// </summary>
        private void tsMenuItemModifyConfig_Click(object sender, EventArgs e)
        {
            UpperCommModel com = (UpperCommModel)mRightClickNode.Tag;
            using (COMConfigForm comconfig = new COMConfigForm())
            {
                comconfig.uiMode = 1;
                comconfig.strCOMConfig = com.strConfig;                    //对话框的初始值为当前配置项的值
                if (DialogResult.OK == comconfig.ShowDialog())
                {
                    com.IsAutoOpenCOM = comconfig.strCOMConfig._IsAutoOpen;
                    com.PollingInterval = comconfig.strCOMConfig._PollingInterval;
                    CommConfig.SaveUpperConfig(com.strConfig);
                    onUpdateViewStatus(string.Format("串口设备(COM{0})已更新配置", com.CommPort), null);
                }
            }
        }

        /// <summary>
        /// Type 0 devices hold up to 16 boards and type 1 devices hold one. The count is checked
        /// before the dialog and again with the requested number: 14 existing plus 3 requested is
        /// 17, which is rejected.
        /// </summary>
        private void tsMenuItemAddBoard_Click(object sender, EventArgs e)
        {
            UpperCommModel com = (UpperCommModel)mRightClickNode.Tag;
            if ((com.CommType == 0 && com.mBoardDic.Count >= 16) ||
                (com.CommType == 1 && com.mBoardDic.Count >= 1))
            {
                MessageBox.Show("无法添加板子：板子数量已达到最大值", "错误提示");
                return;
            }
            using (COMBoardConfigForm comboardconfig = new COMBoardConfigForm(com.CommType, com.TCPModelParam))         //只允许添加板子到最大16块
            {
                if (DialogResult.OK == comboardconfig.ShowDialog())
                {
                    if ((com.CommType == 0 && com.mBoardDic.Count + comboardconfig.iBoardNum > 16) ||
                        (com.CommType == 1 && com.mBoardDic.Count + comboardconfig.iBoardNum > 1))
                    {
                        MessageBox.Show("无法添加指定数量的板子：板子数量将达到最大值", "错误提示");
                        return;
                    }
                    // AddBoards returns how many boards it added. The node's board children are
                    // rebuilt only when that count is positive.
                    int iAdd = com.AddBoards(comboardconfig.iBoardNum, comboardconfig.iBoardStartAddr, comboardconfig.iRelayNumIn, comboardconfig.iRelayNumOut);
                    onUpdateViewStatus(string.Format("串口设备(COM{0})，新添加{1}块板子", com.CommPort, iAdd), null);
                    if (iAdd > 0)                                  //如果等于小于0，表示添加板子不成功
                    {
                        UpdateCOMNode(mRightClickNode, com);
                    }
                }
            }
        }

        /// <summary>
        /// Flips the board's enable flag and sets the node icon to match: 4 when disabled, 3 when
        /// enabled.
        /// </summary>
        private void tsMenuItemDisableBoard_Click(object sender, EventArgs e)
        {
            BoardModel board = (BoardModel)mRightClickNode.Tag;
            board.bEnable = !board.bEnable;             //禁用
            if (!board.bEnable)
            {
                mRightClickNode.ImageIndex = 4;         //禁用时的结点阿图标
                mRightClickNode.SelectedImageIndex = 4;
                onUpdateViewStatus(string.Format("板子(COM=COM{0},ADDR={1})，被禁用", board._CommPort, board._Addr), null);
            }
            else
            {
                mRightClickNode.ImageIndex = 3;         //启用时的结点图标
                mRightClickNode.SelectedImageIndex = 3;
                onUpdateViewStatus(string.Format("板子(COM=COM{0},ADDR={1})，被启用", board._CommPort, board._Addr), null);
            }
        }

        /// <summary>
        /// Removes a board from its parent device. The grid is cleared if it shows this board, the
        /// port is closed while the board is disabled, removed from the dictionary and disposed,
        /// and the port is reopened only if it was open before. The tree is then rebuilt and the
        /// board's saved config removed by port and address.
        /// </summary>
        private void tsMenuItemDelBoard_Click(object sender, EventArgs e)
        {
            BoardModel board = (BoardModel)mRightClickNode.Tag;
            UpperCommModel com = (UpperCommModel)mRightClickNode.Parent.Tag;
            bool bOpen = com.IsOpen;
            if (board == mCurrSeekBoard) UpdateRelayView(-1, -1);      //清空正在显示的该板子的继电器列表
            com.CloseCOM();
            board.bEnable = false;
            com.mBoardDic.Remove(board._Addr);
            board.Dispose();
            if (bOpen) com.OpenCOM();
            UpdateCOMTree();

            CommConfig.RemoveBoardConfigByUpperPort(com.CommPort, board._Addr);
        }

        /// <summary>
        /// Removes a whole device. The grid is cleared if it shows this device, the port is closed,
        /// and the device is removed from the manager by ID and disposed. The tree is then rebuilt
        /// and its saved config deleted by the same ID.
        /// </summary>
        private void tsMenuItemDelCOM_Click(object sender, EventArgs e)
        {
            UpperCommModel com = (UpperCommModel)mRightClickNode.Tag;
            if (com == mCurrSeekCOM) UpdateRelayView(-1, -1);          //清空正在显示的该设备板子的继电器列表
            com.CloseCOM();
            COMDeviceManager.COMDeviceDic.Remove(com.ID);
            com.Dispose();
            UpdateCOMTree();

            CommConfig.RemoveUpperConfigByID(com.ID);
        }
    }
}
