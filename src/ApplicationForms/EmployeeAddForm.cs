/*
 * Provides a WinForms dialog that adds one employee to the main database and then copies the new
 * record to the database of the employee's station. The constructor rearranges the layout, fills
 * the combo boxes through PermissionBLL and narrows them by the logged-in user's
 * ConfigManager.PermitRange. Choosing a management entry refills the station list. On confirm,
 * btn_ok_Click validates the input and builds an employee record plus a permission record copied
 * from the duty's preset. It writes both, with the optional photo bytes from btnUploadImg_Click,
 * to the main database and then to the station server; when that copy cannot be made,
 * InsertFailSQLtoDB stores the generated SQL in the main database.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.IO;
using BIMS_DBA.Model;
using BIMS_DBA.BLL;
using BIMS_GlobalHelper.GHelper_NetBase;
using BIMS_DBA.DAL;
using BIMS_RuntimeObject;
using System.Drawing;

namespace BraraVia.ApplicationForms
{
    public class EmployeeAddForm : Form
    {
        private Label label24;
        private ComboBox cbBoxEMClass;
        private ComboBox cbBoxEMStation;
        private Label label23;
        private TextBox txBoxEMEmail;
        private Label label12;
        private Label label11;
        private ComboBox cbBoxEMGender;
        private Label label10;
        private Label label9;
        private ComboBox cbBoxEMDuty;
        private Label label6;
        private TextBox tbxWorkID;
        private TextBox tbxName;
        private TextBox tbxPwd;
        private Label label1;
        private ComboBox cbxManageList;
        private Label label2;
        private Button btn_ok;
        private Button btn_cancel;
        private PictureBox pictureBox1;
        private Button btnUploadImg;
        /// <summary>
        /// Raw bytes of the chosen photo file; null means no photo was chosen, and btn_ok_Click
        /// then skips the photo insert.
        /// </summary>
        public Byte[] img = null;//用于上传图片的二级制数组
        private System.ComponentModel.IContainer components = null;

        public EmployeeAddForm()
        {
            // InitAdminServiceHall must run after InitializeComponent, because it moves controls
            // relative to the designer positions set there.
            InitializeComponent();
            InitAdminServiceHall();
            ComboBoxTextChanged.OnSelect(cbxManageList, cbxManageList_TextChanged);
            // Runs after the TextChanged handler is wired, so setting cbxManageList.Text inside
            // LoadInitData already triggers the station reload in cbxManageList_TextChanged.
            LoadInitData();
        }

        /// <summary>
        /// Hides the management selector and moves each label/control pair into the slot of the
        /// pair above it, closing the gap. The order matters: each step reads its target slot
        /// before that slot's own pair is moved away. Labels are right-aligned to the label they
        /// replace: with the designer sizes, label12 (width 59) takes label24's slot at X 387 and
        /// gets 387 - (59 - 35) = 363.
        /// </summary>
        private void InitAdminServiceHall()
        {
            label2.Visible = false;
            cbxManageList.Visible = false;
            //隐藏管理处选择框
            label12.Location = new System.Drawing.Point(label24.Location.X - (label12.Width - label24.Width), label24.Location.Y);
            // The contact box takes the class box's slot, and the class box then takes the duty
            // box's slot, and so on up to the station box, which ends in the management box's
            // slot.
            txBoxEMEmail.Location = cbBoxEMClass.Location;
            label24.Text = "窗口:";
            label24.Location = new System.Drawing.Point(label11.Location.X - (label24.Width - label11.Width), label11.Location.Y);
            cbBoxEMClass.Location = cbBoxEMDuty.Location;

            label11.Location = new System.Drawing.Point(label10.Location.X - (label11.Width - label10.Width), label10.Location.Y);
            cbBoxEMDuty.Location = cbBoxEMGender.Location;

            label10.Location = new System.Drawing.Point(label1.Location.X - (label10.Width - label1.Width), label1.Location.Y);
            cbBoxEMGender.Location = tbxPwd.Location;

            label1.Location = new System.Drawing.Point(label23.Location.X - (label1.Width - label23.Width), label23.Location.Y);
            tbxPwd.Location = cbBoxEMStation.Location;

            label23.Text = "服务大厅:";
            label23.Location = new System.Drawing.Point(label2.Location.X - (label23.Width - label2.Width), label2.Location.Y);
            cbBoxEMStation.Location = cbxManageList.Location;
        }

        /// <summary>
        /// Fills the station, duty, management and class lists, using Items.Contains to skip
        /// duplicate names. It then restricts the boxes by the logged-in user's permission range
        /// and preselects that user's own management and station.
        /// </summary>
        public void LoadInitData()
        {
            //载入站点
            List<string> stationList = PermissionBLL.SelectStation(ConnectionString.connectionString);
            stationList.ForEach(x =>
                {
                    if (!cbBoxEMStation.Items.Contains(x))
                    {
                        cbBoxEMStation.Items.Add(x);
                    }
                });

            //载入职务
            List<string> DutyList = PermissionBLL.SelectDuty(ConnectionString.connectionString);
            DutyList.ForEach(x =>
            {
                if (!cbBoxEMDuty.Items.Contains(x))
                {
                    cbBoxEMDuty.Items.Add(x);
                }
            });

            // Management rows are read by their ManageName column; the same query with a name
            // returns that management's StationList in cbxManageList_TextChanged.
            DataTable dt = PermissionBLL.SelectManagement("");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string managename = dt.Rows[i]["ManageName"].ToString();
                if (!cbxManageList.Items.Contains(managename))
                    cbxManageList.Items.Add(managename);
            }

            //载入班组信息
            List<string> classGroupList = PermissionBLL.SelectClassGroup(ConnectionString.connectionString);
            classGroupList.ForEach(x =>
            {
                if (!cbBoxEMClass.Items.Contains(x))
                {
                    cbBoxEMClass.Items.Add(x);
                }
            });


            // Details of the logged-in user (ConfigManager.WorkID); they drive the restrictions
            // and defaults below, and the cast assumes the call returns this record type.
            NDBRecord_EmployeeDetails emDetail = (NDBRecord_EmployeeDetails)PermissionBLL.SelectEmployeeDetails(ConfigManager.WorkID);
            //根据权限，确定站点的值只有当前登录人的站点，无法自行更改
            if (ConfigManager.PermitRange == ConfigManager.PermitRangeClass.Station)
            {
                //根据权限，确定站点的值只有当前登录人的站点，无法自行更改
                cbxManageList.Enabled = false;
                cbBoxEMStation.Items.Clear();
                cbBoxEMStation.Items.Add(emDetail.Station);
            }
            //如果用户权限是管理处权限，那么只能添加自己管理处的员工，不可修改管理处
            else if (ConfigManager.PermitRange == ConfigManager.PermitRangeClass.Management)
            {
                cbxManageList.Enabled = false;
                cbxManageList.Items.Clear();
                cbxManageList.Items.Add(emDetail.Management);
            }
            else if (ConfigManager.PermitRange == ConfigManager.PermitRangeClass.Employee)
            {
                // Employee range: every selector except gender is locked. The lists stay full, so
                // the defaults set below decide management and station.
                cbxManageList.Enabled = false;
                cbBoxEMStation.Enabled = false;
                cbBoxEMClass.Enabled = false;
                cbBoxEMDuty.Enabled = false;
            }

            if (!string.IsNullOrEmpty(emDetail.Management))
                cbxManageList.Text = emDetail.Management;

            if (!string.IsNullOrEmpty(emDetail.Station))
                cbBoxEMStation.Text = emDetail.Station;
        }

        /// <summary>
        /// Checks the fields in a fixed order and stops at the first failure, showing a message and
        /// focusing that control. Email, class and password are not checked.
        /// </summary>
        private bool checkEmployeeInput()
        {
            if (string.IsNullOrEmpty(tbxWorkID.Text))
            {
                MessageBox.Show("请输入员工工号!", "错误提示");
                tbxWorkID.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(tbxName.Text))
            {
                MessageBox.Show("请输入员工姓名!", "错误提示");
                tbxName.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(cbBoxEMStation.Text))
            {
                MessageBox.Show("请选择员工所站!", "错误提示");
                cbBoxEMStation.Focus();
                return false;
            }
            else
            {
                //中文名格式
                if (Regex.IsMatch(tbxName.Text, "^[\u4e00-\u9fa5]+$"))
                {
                    if (tbxName.Text.Length < 2 || tbxName.Text.Length > 5)
                    {
                        MessageBox.Show("中文格式的姓名不能少于2个汉字或多于5个汉字!", "错误提示");
                        tbxName.Focus();
                        return false;
                    }
                }
                //英文名格式
                else if (Regex.IsMatch(tbxName.Text, "^[a-zA-Z]+$"))
                {
                    if (tbxName.Text.Length < 4 || tbxName.Text.Length > 20)
                    {
                        MessageBox.Show("英文格式的姓名不能少于4个字符或多于20个字符!", "错误提示");
                        tbxName.Focus();
                        return false;
                    }
                }
                else
                {
                    MessageBox.Show("姓名必须为汉字或英文格式", "错误提示");
                    tbxName.Focus();
                    return false;
                }

                if (string.IsNullOrEmpty(cbBoxEMGender.Text))
                {
                    MessageBox.Show("请选择员工性别!", "错误提示");
                    cbBoxEMGender.Focus();
                    return false;
                }
                else if (string.IsNullOrEmpty(cbBoxEMDuty.Text))
                {
                    MessageBox.Show("请选择员工职务!", "错误提示");
                    cbBoxEMDuty.Focus();
                    return false;
                }
                else
                    return true;
            }
        }

        /// <summary>
        /// Validates the input, rejects a work ID that already exists in the main database, and
        /// writes to the main database first, then to the station database. Only a failed main
        /// employee insert stops everything; the later failures only show messages.
        /// </summary>
        private void btn_ok_Click(object sender, EventArgs e)
        {
            if (!checkEmployeeInput())
                return;

            if (PermissionBLL.SelectEmployeeWorkID(tbxWorkID.Text, ""))
            {
                MessageBox.Show("此工号已存在!", "错误提示");
                return;
            }

            NDBRecord_EmployeeDetails emDetail = new NDBRecord_EmployeeDetails();
            emDetail.WorkID = tbxWorkID.Text;
            emDetail.WorkName = tbxName.Text.Replace(" ", "");
            emDetail.Gender = cbBoxEMGender.Text;
            emDetail.Email = txBoxEMEmail.Text;
            emDetail.CreateTime = DateTime.Now;
            emDetail.CreateMan = ConfigManager.WorkID;
            emDetail.Password = tbxPwd.Text;
            emDetail.Company = ConfigManager.CompanyName;
            // The management is set only when one is selected; otherwise the record keeps its
            // default.
            if(!string.IsNullOrEmpty(cbxManageList.Text))
            {
                emDetail.Management = cbxManageList.Text;
            }
            emDetail.Station = cbBoxEMStation.Text;
            emDetail.Duty = cbBoxEMDuty.Text;
            emDetail.Class = cbBoxEMClass.Text;

            //根据职务读取预设权限，决定权限管理范围
            NDBRecord_PermissionPreSet preSetPermit = new NDBRecord_PermissionPreSet();
            // The permission preset is looked up by the duty text, and its range becomes the
            // employee's PermitRange.
            preSetPermit = (NDBRecord_PermissionPreSet)PermissionBLL.SelectPermissionPreSet(cbBoxEMDuty.Text);
            emDetail.PermitRange = Convert.ToInt32(preSetPermit.PermitRange);

            // A preset range of 0 is the only case that sets IfCheck to "1".
            if (emDetail.PermitRange == 0)
            {
                emDetail.IfCheck = "1";
            }

            // Every permission flag is copied one by one from the preset, so a flag added to both
            // record types must also be copied here.
            NDBRecord_PermissionDistribution permitDistributed = new NDBRecord_PermissionDistribution();
            permitDistributed.WorkID = tbxWorkID.Text;
            permitDistributed.P1001 = preSetPermit.P1001;
            permitDistributed.P1002 = preSetPermit.P1002;
            permitDistributed.P1003 = preSetPermit.P1003;
            permitDistributed.P1004 = preSetPermit.P1004;
            permitDistributed.P1005 = preSetPermit.P1005;
            permitDistributed.P2001 = preSetPermit.P2001;
            permitDistributed.P2002 = preSetPermit.P2002;
            permitDistributed.P2003 = preSetPermit.P2003;
            permitDistributed.P2004 = preSetPermit.P2004;
            permitDistributed.P2005 = preSetPermit.P2005;
            permitDistributed.P2006 = preSetPermit.P2006;
            permitDistributed.P3001 = preSetPermit.P3001;
            permitDistributed.P3002 = preSetPermit.P3002;
            permitDistributed.P3003 = preSetPermit.P3003;
            permitDistributed.P3004 = preSetPermit.P3004;
            permitDistributed.P3005 = preSetPermit.P3005;
            permitDistributed.P3006 = preSetPermit.P3006;
            permitDistributed.P3007 = preSetPermit.P3007;
            permitDistributed.PS001 = preSetPermit.PS001;
            permitDistributed.PS002 = preSetPermit.PS002;
            permitDistributed.PS003 = preSetPermit.PS003;
            permitDistributed.PS004 = preSetPermit.PS004;
            permitDistributed.PS005 = preSetPermit.PS005;
            permitDistributed.PS006 = preSetPermit.PS006;
            permitDistributed.PS007 = preSetPermit.PS007;
            permitDistributed.PS008 = preSetPermit.PS008;
            permitDistributed.PS009 = preSetPermit.PS009;
            permitDistributed.PS010 = preSetPermit.PS010;

            // If this insert fails, the method returns before the photo, assessment table,
            // permissions or station copy are written, and the form stays open.
            if (!PermissionBLL.InsertEmployeeDetails(emDetail, ConnectionString.connectionString))
            {
                MessageBox.Show("员工数据提交错误!");
                return;
            }
            else
            {
                // The photo, the assessment table and the permissions are written only after the
                // employee row exists; their failures show a message but do not stop the station
                // copy.
                if (null != img)
                {
                    NDBRecord_EmployeePhoto em_Photo = new NDBRecord_EmployeePhoto()
                    {
                        WorkID = emDetail.WorkID,
                        WorkName = emDetail.WorkName,
                        ImgDATA = img,
                        CreatedTime = DateTime.Now,
                    };
                    PermissionBLL.InsertEmployeePhotoInfo(em_Photo, ConnectionString.connectionString); 
                }

                if (!PermissionBLL.AddEmployeeAssessTable(emDetail.WorkID, ConnectionString.connectionString))
                {
                    MessageBox.Show("为员工创建考核表失败", "错误提示");
                }

                if (!PermissionBLL.InsertPermission(permitDistributed, ConnectionString.connectionString))
                {
                    MessageBox.Show("权限数据提交错误!");
                }
            }

            //向分站提交信息
            string departSQLIP = PermissionBLL.SelectStationIPByName(cbBoxEMStation.Text, ConnectionString.connectionString);
            try
            {
                if (!string.IsNullOrEmpty(departSQLIP))
                {
                    //如果分站地址无法连通，将失败的SQL语句写入主数据库
                    if (!NetBaseHelper.PingIP(departSQLIP, 120))
                    {
                        //更新数据库
                        InsertFailSQLtoDB(emDetail, permitDistributed, departSQLIP);

                        MessageBox.Show(string.Format("向分站{0}数据库提交数据失败:{1}", cbBoxEMStation.Text, "网络连接中断"), "错误提示");
                    }
                    else
                    {
                        string stationSQLConnectStr = ConnectionString.GenerateConnectStr(departSQLIP,
                            ConnectionString.DBName, ConfigManager.SQLUser, ConfigManager.SQLPassword);
                        // If the work ID already exists on the station server, the method returns
                        // with the form open and nothing queued, while the main database already
                        // holds the new employee.
                        if (PermissionBLL.SelectEmployeeWorkID(tbxWorkID.Text, stationSQLConnectStr))
                        {
                            MessageBox.Show("此工号在本地数据库已存在!", "错误提示");
                            return;
                        }
                        // The && chain stops at the first failed station write. The else branch
                        // then queues all three statements, including any that had already
                        // succeeded.
                        if (PermissionBLL.InsertEmployeeDetails(emDetail, stationSQLConnectStr)
                            && PermissionBLL.InsertPermission(permitDistributed, stationSQLConnectStr)
                            && PermissionBLL.AddEmployeeAssessTable(tbxWorkID.Text, stationSQLConnectStr))
                        {
                            MessageBox.Show("添加新员工成功！", "成功提示");
                        }
                        else
                        {
                            //更新数据库
                            InsertFailSQLtoDB(emDetail, permitDistributed, departSQLIP);

                            MessageBox.Show("插入本地数据库失败！", "错误提示");
                        }
                    }
                }
                // Reached after a successful copy, an unreachable server, a failed station insert,
                // or an empty station address. Only the exception path and the station-duplicate
                // return keep the form open.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // Any exception in the try block is traced, the three statements are queued, and
                // the dialog stays open with DialogResult unchanged.
                Trace.TraceError(ex.ToString());

                //更新数据库
                InsertFailSQLtoDB(emDetail, permitDistributed, departSQLIP);
                MessageBox.Show(string.Format("向分站{0}数据库提交数据失败:{1}", cbBoxEMStation.Text, ex.Message), "错误提示");
            }
        }

        /// <summary>
        /// 写入Sql语句到MasterSql
        /// </summary>
        public void InsertFailSQLtoDB(NDBRecord_EmployeeDetails ed, NDBRecord_PermissionDistribution pd, string departSQLIP)
        {
            // Runs three independent delegates through Parallel.Invoke, which returns only when
            // all have finished and wraps any exceptions in an AggregateException. Each delegate
            // builds one SQL string (employee insert, permission insert, assessment table
            // creation) and stores it as its own FAILEDSQL row with the station address, database
            // name, SQL credentials and time. The rows may be written in any order, and no state
            // is shared between the delegates.
            Parallel.Invoke(
                () =>
                {
                    //记录向分站提交失败的sql语句
                    string insertEmployeeDetailsSql = ConnectionString.InsertEmployeeDetailsSql(ed);
                    NDBRecord_FAILEDSQL failSql = new NDBRecord_FAILEDSQL()
                    {
                        Sql_IP = departSQLIP,
                        Sql_DBName = ConnectionString.DBName,
                        Sql_DBUser = ConfigManager.SQLUser,
                        Sql_DBPassword = ConfigManager.SQLPassword,
                        Sql_StrDetail = insertEmployeeDetailsSql,
                        CreateDate = DateTime.Now,
                    };

                    PermissionBLL.InsertFailedSql(failSql,
                                 ConnectionString.connectionString);
                },
                () =>
                {
                    string insertPermiSql = ConnectionString.InsertPermissionSql(pd);
                    NDBRecord_FAILEDSQL failSql = new NDBRecord_FAILEDSQL()
                    {
                        Sql_IP = departSQLIP,
                        Sql_DBName = ConnectionString.DBName,
                        Sql_DBUser = ConfigManager.SQLUser,
                        Sql_DBPassword = ConfigManager.SQLPassword,
                        Sql_StrDetail = insertPermiSql,
                        CreateDate = DateTime.Now,
                    };

                    PermissionBLL.InsertFailedSql(failSql,
                                 ConnectionString.connectionString);
                },
                () =>
                {
                    string AddEmployeeAssessTableSql = ConnectionString.CreateEmployeeAssessTableSql(ed.WorkID);
                    NDBRecord_FAILEDSQL failSql = new NDBRecord_FAILEDSQL()
                    {
                        Sql_IP = departSQLIP,
                        Sql_DBName = ConnectionString.DBName,
                        Sql_DBUser = ConfigManager.SQLUser,
                        Sql_DBPassword = ConfigManager.SQLPassword,
                        Sql_StrDetail = AddEmployeeAssessTableSql,
                        CreateDate = DateTime.Now,
                    };

                    PermissionBLL.InsertFailedSql(failSql,
                                 ConnectionString.connectionString);
                }
                );
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            // Closes the dialog and then disposes it explicitly.
            Close();
            this.Dispose();
        }

        private void tbxWorkID_TextChanged(object sender, EventArgs e)
        {
            // The password follows the work ID on every edit, so a password typed earlier is
            // overwritten whenever the ID changes afterwards.
            tbxPwd.Text = tbxWorkID.Text;
        }

        /// <summary>
        /// Reloads the station list from the first matching management row. StationList is split on
        /// ';' and empty pieces are dropped, so "A;B;" gives A and B. The list is cleared even when
        /// no row matches, which leaves it empty.
        /// </summary>
        private void cbxManageList_TextChanged(object sender, EventArgs e)
        {
            string m = cbxManageList.Text;
            //所站权限只能添加本站的员工，不按管理处重新载入站点
            if (!string.IsNullOrEmpty(m) && ConfigManager.PermitRange != ConfigManager.PermitRangeClass.Station)
            {
                cbBoxEMStation.Items.Clear();
                //载入自己的管理处的站点
                DataTable dt = PermissionBLL.SelectManagement(m);
                if (dt.Rows.Count > 0)
                {
                    List<string> stationList = dt.Rows[0]["StationList"].ToString().Split(';').ToList();
                    stationList.ForEach(x =>
                    {
                        if (!string.IsNullOrEmpty(x))
                        {
                            if (!cbBoxEMStation.Items.Contains(x))
                            {
                                cbBoxEMStation.Items.Add(x);
                            }
                        }
                    });
                }
            }
        }

        private void btnUploadImg_Click(object sender, EventArgs e)
        {
            var imgDlg = new OpenFileDialog();
            imgDlg.Filter = "(图片文件)|*.jpg;*.JPG;.jpeg;*.JPEG;.png;*.PNG;.bmp;*.BMP";
            if (imgDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                var fileName = imgDlg.FileName;
                // The whole file is read into img, which btn_ok_Click later stores as the photo.
                using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))//读取图片文件
                {
                    img = new Byte[fs.Length];
                    BinaryReader bin = new BinaryReader(fs);
                    img = bin.ReadBytes(Convert.ToInt32(fs.Length));//转换为二进制数据
                }
                // The stream is left open because a GDI+ Bitmap built from a stream needs that
                // stream for the bitmap's lifetime.
                MemoryStream stream = new MemoryStream(img);
                Bitmap bmp = new Bitmap(stream);
                this.pictureBox1.Image = bmp;
            }
        }

        /// <summary>
        /// Disposes the designer component container when one exists, then runs the base Form
        /// disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates and places the controls at their starting positions, which InitAdminServiceHall
        /// then rearranges. It also wires the TextChanged handlers for the work ID and management
        /// boxes and the Click handlers for the three buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.label24 = new System.Windows.Forms.Label();
            this.cbBoxEMClass = new System.Windows.Forms.ComboBox();
            this.cbBoxEMStation = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txBoxEMEmail = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.cbBoxEMGender = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.cbBoxEMDuty = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbxWorkID = new System.Windows.Forms.TextBox();
            this.tbxName = new System.Windows.Forms.TextBox();
            this.tbxPwd = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbxManageList = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btn_ok = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnUploadImg = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(387, 188);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(35, 12);
            this.label24.TabIndex = 46;
            this.label24.Text = "班组:";
            // 
            // cbBoxEMClass
            // 
            this.cbBoxEMClass.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbBoxEMClass.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbBoxEMClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBoxEMClass.FormattingEnabled = true;
            this.cbBoxEMClass.Location = new System.Drawing.Point(428, 185);
            this.cbBoxEMClass.Name = "cbBoxEMClass";
            this.cbBoxEMClass.Size = new System.Drawing.Size(102, 20);
            this.cbBoxEMClass.TabIndex = 45;
            // 
            // cbBoxEMStation
            // 
            this.cbBoxEMStation.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbBoxEMStation.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbBoxEMStation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBoxEMStation.FormattingEnabled = true;
            this.cbBoxEMStation.Location = new System.Drawing.Point(428, 82);
            this.cbBoxEMStation.Name = "cbBoxEMStation";
            this.cbBoxEMStation.Size = new System.Drawing.Size(140, 20);
            this.cbBoxEMStation.TabIndex = 41;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(387, 86);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(35, 12);
            this.label23.TabIndex = 44;
            this.label23.Text = "所站:";
            // 
            // txBoxEMEmail
            // 
            this.txBoxEMEmail.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txBoxEMEmail.Location = new System.Drawing.Point(213, 241);
            this.txBoxEMEmail.Name = "txBoxEMEmail";
            this.txBoxEMEmail.Size = new System.Drawing.Size(133, 21);
            this.txBoxEMEmail.TabIndex = 39;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(148, 244);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(59, 12);
            this.label12.TabIndex = 43;
            this.label12.Text = "联系方式:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(172, 188);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(35, 12);
            this.label11.TabIndex = 42;
            this.label11.Text = "职务:";
            // 
            // cbBoxEMGender
            // 
            this.cbBoxEMGender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBoxEMGender.FormattingEnabled = true;
            this.cbBoxEMGender.Items.AddRange(new object[] {
            "女",
            "男"});
            this.cbBoxEMGender.Location = new System.Drawing.Point(428, 140);
            this.cbBoxEMGender.Name = "cbBoxEMGender";
            this.cbBoxEMGender.Size = new System.Drawing.Size(102, 20);
            this.cbBoxEMGender.TabIndex = 36;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(387, 143);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(35, 12);
            this.label10.TabIndex = 40;
            this.label10.Text = "性别:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(387, 41);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(35, 12);
            this.label9.TabIndex = 37;
            this.label9.Text = "姓名:";
            // 
            // cbBoxEMDuty
            // 
            this.cbBoxEMDuty.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbBoxEMDuty.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbBoxEMDuty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBoxEMDuty.FormattingEnabled = true;
            this.cbBoxEMDuty.Location = new System.Drawing.Point(213, 184);
            this.cbBoxEMDuty.Name = "cbBoxEMDuty";
            this.cbBoxEMDuty.Size = new System.Drawing.Size(140, 20);
            this.cbBoxEMDuty.TabIndex = 38;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(172, 40);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 12);
            this.label6.TabIndex = 35;
            this.label6.Text = "工号:";
            // 
            // tbxWorkID
            // 
            this.tbxWorkID.Location = new System.Drawing.Point(213, 37);
            this.tbxWorkID.Name = "tbxWorkID";
            this.tbxWorkID.Size = new System.Drawing.Size(140, 21);
            this.tbxWorkID.TabIndex = 47;
            this.tbxWorkID.TextChanged += new System.EventHandler(this.tbxWorkID_TextChanged);
            // 
            // tbxName
            // 
            this.tbxName.Location = new System.Drawing.Point(428, 37);
            this.tbxName.Name = "tbxName";
            this.tbxName.Size = new System.Drawing.Size(140, 21);
            this.tbxName.TabIndex = 48;
            // 
            // tbxPwd
            // 
            this.tbxPwd.Location = new System.Drawing.Point(213, 139);
            this.tbxPwd.Name = "tbxPwd";
            this.tbxPwd.Size = new System.Drawing.Size(140, 21);
            this.tbxPwd.TabIndex = 49;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(172, 142);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 12);
            this.label1.TabIndex = 50;
            this.label1.Text = "密码:";
            // 
            // cbxManageList
            // 
            this.cbxManageList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbxManageList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxManageList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxManageList.FormattingEnabled = true;
            this.cbxManageList.Location = new System.Drawing.Point(213, 83);
            this.cbxManageList.Name = "cbxManageList";
            this.cbxManageList.Size = new System.Drawing.Size(140, 20);
            this.cbxManageList.TabIndex = 51;
            this.cbxManageList.TextChanged += new System.EventHandler(this.cbxManageList_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(166, 87);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 12);
            this.label2.TabIndex = 52;
            this.label2.Text = "管理处:";
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(292, 296);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(114, 30);
            this.btn_ok.TabIndex = 53;
            this.btn_ok.Text = "确定";
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.Location = new System.Drawing.Point(428, 296);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(114, 30);
            this.btn_cancel.TabIndex = 54;
            this.btn_cancel.Text = "取消";
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.BlanchedAlmond;
            this.pictureBox1.BackgroundImage = global::BraraVia.ResourceImage._UserImage;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Location = new System.Drawing.Point(24, 37);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(123, 133);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 55;
            this.pictureBox1.TabStop = false;
            // 
            // btnUploadImg
            // 
            this.btnUploadImg.Location = new System.Drawing.Point(24, 199);
            this.btnUploadImg.Name = "btnUploadImg";
            this.btnUploadImg.Size = new System.Drawing.Size(123, 23);
            this.btnUploadImg.TabIndex = 56;
            this.btnUploadImg.Text = "点击上传头像";
            this.btnUploadImg.UseVisualStyleBackColor = true;
            this.btnUploadImg.Click += new System.EventHandler(this.btnUploadImg_Click);
            // 
            // EmployeeAddForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(584, 342);
            this.Controls.Add(this.btnUploadImg);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.cbxManageList);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbxPwd);
            this.Controls.Add(this.tbxName);
            this.Controls.Add(this.tbxWorkID);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.cbBoxEMClass);
            this.Controls.Add(this.cbBoxEMStation);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.txBoxEMEmail);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.cbBoxEMGender);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.cbBoxEMDuty);
            this.Controls.Add(this.label6);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(600, 600);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(600, 304);
            this.Name = "EmployeeAddForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "新增员工";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
