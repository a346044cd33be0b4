/*
 * Loads an employee sheet from Excel into a grid, then writes each row to the central database
 * and, where a station IP is found, to that station's own database, and marks every grid row with
 * its outcome. btn_Scan_Click reads the first sheet, checks the required column names, drops rows
 * without a work ID and binds the table to dgvStockOut. btn_Import_Click reads the grid back into
 * employee and photo records and then processes them with Parallel.ForEach; the parallel bodies
 * share failDic, which is locked on every write, and cardDic, which is only read once the
 * sequential loop has filled it. When a station cannot be pinged or throws, InsertFailSQLtoDB
 * stores the generated SQL with its connection details in a failed-SQL table on the central
 * database. The link labels copy template files, and the hidden button1 creates assess tables for
 * employees already in the central database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BIMS_GlobalHelper;
using BIMS_RuntimeObject;
using BIMS_DBA.Model;
using BIMS_DBA.BLL;
using System.IO;
using System.Threading.Tasks;
using System.Diagnostics;
using BIMS_DBA.Helper;
using BIMS_DBA.DAL;
namespace BraraVia.ApplicationForms
{
    public partial class HARFSEmployeeLoadIn : Form
    {
        public HARFSEmployeeLoadIn()
        {
            InitializeComponent();
            // This must run after InitializeComponent, because it changes columns that
            // InitializeComponent creates.
            InitAdminServiceHall();
            button1.Visible = false;
            // btn_loading is made 5 px larger than the form and moved to (-5,-5), so that when it
            // is shown and brought to the front during import it covers the whole form. It starts
            // hidden.
            btn_loading.Width = this.Width + 5;
            btn_loading.Height = this.Height + 5;
            btn_loading.Location = new Point(-5, -5);
            btn_loading.Hide();
            // The grid is pushed to the back so that btn_loading, once shown, sits above it.
            dgvStockOut.SendToBack();
        }
        
        // 初始化管理员的服务大厅
        private void InitAdminServiceHall()
        {
            // The columns are only retitled or hidden, not unbound, so hidden cells such as
            // col_cardNum still receive sheet values and are still read by the import.
            col_company.HeaderText = "地区";
            col_management.Visible = false;
            col_class.HeaderText = "窗口";

            col_station.HeaderText = "服务大厅";

            col_cardNum.Visible = false;
        }

        private void btn_Scan_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog file = new OpenFileDialog();
                // This relative path resolves against the process's current directory.
                file.InitialDirectory = ".\\";
                file.Title = "选择导入的文件";
                file.Filter = "Excel|*.xls;*.xlsx";
                DataTable dt;
                if (file.ShowDialog() == DialogResult.OK)
                {
                    textBox1.Text = file.FileName;
                    // Only the first table of the returned DataSet is used; any other sheets are
                    // ignored.
                    DataSet ds = BIMS_GlobalHelper.GHelper_Excel.ExcelHelper.ReadExcelToDataSet(file.FileName);
                    if (ds.Tables.Count > 0)
                    {
                        dt = ds.Tables[0];
                        // All eleven names must be present in the sheet; extra columns are not
                        // rejected. The grid's col_status has no DataPropertyName, so the sheet
                        // never supplies it.
                        if (dt.Columns.Contains("公司")
                            && dt.Columns.Contains("管理处")
                            && dt.Columns.Contains("所站")
                            && dt.Columns.Contains("班组")
                            && dt.Columns.Contains("工号")
                            && dt.Columns.Contains("姓名")
                            && dt.Columns.Contains("卡号")
                            && dt.Columns.Contains("性别")
                            && dt.Columns.Contains("职务")
                            && dt.Columns.Contains("联系方式")
                            && dt.Columns.Contains("头像路径"))
                        {
                            // 清除空行
                            for (int i = 0; i < dt.Rows.Count;i++ )
                            {
                                // The i-- after a removal rechecks the row that moved into slot i.
                                // For rows [A, "", "", B], index 1 is removed, i drops to 0 and
                                // then returns to 1, so the second blank row is also removed;
                                // without the decrement it would be skipped. A work ID made only
                                // of spaces passes this IsNullOrEmpty test.
                                if (string.IsNullOrEmpty(dt.Rows[i]["工号"].ToString()))
                                {
                                    dt.Rows.RemoveAt(i);
                                    i--;
                                }
                            }
                        }
                        else
                        {
                            // On this path the previously bound data stays in the grid, while
                            // textBox1 already shows the new file path.
                            MessageBox.Show("数据格式不正确，请检查列名", "提示");
                            return;
                        }

                        dgvStockOut.DataSource = dt;
                        // Setting CurrentCell to null clears the selection that binding places on
                        // the first cell.
                        dgvStockOut.CurrentCell = null;
                        dt.Dispose();
                        ds.Dispose();
                    }
                    else
                    {
                        MessageBox.Show("未读取到任何数据", "提示");
                    }
                }
            }
            catch(Exception ex)
            {
                // Failures from the dialog, the Excel reader or the binding all end up in this
                // handler.
                MessageBox.Show("执行员工导入时导入失败!"+ex.Message);
            }
            
        }

        private void btn_Import_Click(object sender, EventArgs ex)
        {
            // Answering No returns before btn_loading or btn_Import are touched.
            if (MessageBox.Show("导入数据前请确保所站信息已经导入到数据库,否则会无法获取所站IP而导致本地数据库插入失败,是否要继续？", "操作提示", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }
            btn_loading.BringToFront();
            btn_loading.Show();
            btn_Import.Enabled = false;
            try
            {
                // This early return also skips the restore steps after the catch, so it re-enables
                // the button and hides btn_loading itself, and the re-login message is not shown.
                if (dgvStockOut.RowCount == 0)
                {
                    btn_Import.Enabled = true;
                    btn_loading.Hide();
                    MessageBox.Show("没有可以导入的内容，请查看！");
                    return;
                }

                // 工号 -- 卡号
                Dictionary<string, string> cardDic = new Dictionary<string, string>();

                // 导入失败的员工集合
                Dictionary<string, string> failDic = new Dictionary<string, string>();

                List<NDBRecord_EmployeePhoto> employeePhotoList = new List<NDBRecord_EmployeePhoto>();
                // fs is declared once but reassigned for every photo; each record receives the new
                // array returned by ReadBytes.
                byte[] fs = null;
                List<NDBRecord_EmployeeDetails> employeeList = new List<NDBRecord_EmployeeDetails>();
                string company_ = "";
                string management_ = "";
                string station_ = "";
                string class_ = "";
                string workID_ = "";
                string cardNum_ = "";
                string name_ = "";
                string sex_ = "";
                string duty_ = "";
                string email_ = "";
                // Blank cells bound to a DataTable hold DBNull, whose ToString is empty, so blank
                // sheet cells become empty strings here.
                for (int i = 0; i < dgvStockOut.RowCount; i++)
                {
                    DataGridViewCellCollection dgvCell = dgvStockOut.Rows[i].Cells;
                    company_ = dgvCell["col_company"].Value.ToString();
                    management_ = dgvCell["col_management"].Value.ToString();
                    station_ = dgvCell["col_station"].Value.ToString();
                    class_ = dgvCell["col_class"].Value.ToString();
                    workID_ = dgvCell["col_workid"].Value.ToString();
                    cardNum_ = dgvCell["col_cardNum"].Value.ToString();
                    name_ = dgvCell["col_name"].Value.ToString();
                    sex_ = dgvCell["col_sex"].Value.ToString();
                    duty_ = dgvCell["col_duty"].Value.ToString();
                    email_ = dgvCell["col_email"].Value.ToString();
                    // For a repeated work ID, only the first row's card number is kept. Every row
                    // still yields an employee record: two rows with work ID 1001 and cards X and
                    // Y give cardDic[1001] = X and two entries in employeeList.
                    if (!cardDic.ContainsKey(workID_))
                        cardDic.Add(workID_, cardNum_);
                    // 生成数据实体
                    NDBRecord_EmployeeDetails employee = new NDBRecord_EmployeeDetails
                    {
                        WorkID = workID_,
                        WorkName = name_.Replace(" ",""),
                        Management = management_,
                        Station = station_,
                        Class = class_,
                        Gender = sex_,
                        Duty = duty_,
                        Email = email_,
                        Company = company_,
                        CreateMan = ConfigManager.WorkID,
                        CreateTime = DateTime.Now
                    };
                    // WorkName has every space removed in this record, while the photo record
                    // below keeps the name as it was read. CreateMan is taken from
                    // ConfigManager.WorkID.
                    employeeList.Add(employee);

                    //获取员工照片信息并保存到数据库
                    string fPath = dgvCell["col_photopath"].Value == null ? string.Empty : dgvCell["col_photopath"].Value.ToString().Trim();
                    // A blank path or a path to a missing file is skipped without a message, and
                    // that employee gets no photo record.
                    if (!string.IsNullOrEmpty(fPath) && File.Exists(fPath))
                    {
                        using (FileStream fstream = new FileStream(fPath, FileMode.Open, FileAccess.Read))
                        {
                            // The whole file is read into memory. Convert.ToInt32 throws
                            // OverflowException for a file longer than int.MaxValue bytes, and
                            // that exception reaches the outer catch and stops the import.
                            fs = new byte[fstream.Length];
                            BinaryReader fbinaryReader = new BinaryReader(fstream);
                            fs = fbinaryReader.ReadBytes(Convert.ToInt32(fstream.Length));
                            fbinaryReader.Close();
                        }
                        NDBRecord_EmployeePhoto photoModel = new NDBRecord_EmployeePhoto { WorkID = workID_, WorkName = name_, ImgDATA = fs, CreatedTime = DateTime.Now };
                        employeePhotoList.Add(photoModel);
                    }
                }

                // 更新数据库中的人员信息
                Parallel.ForEach(employeeList, item =>
                {
                    // This body runs concurrently for each employee. Rows with an empty company
                    // are only recorded in failDic, with "导入失败", in the else branch.
                    if (item.Company != string.Empty)
                    {
                        // If the work ID already exists centrally, the employee is marked "已存在"
                        // and nothing further is done for it, including the station write.
                        if (PermissionBLL.SelectEmployeeWorkID(item.WorkID, ConnectionString.connectionString))
                        {
                            lock (failDic)
                            {
                                if (!failDic.ContainsKey(item.WorkID))
                                    failDic.Add(item.WorkID, "已存在");
                            }
                        }
                        else
                        {
                            NDBRecord_PermissionPreSet preSet = new NDBRecord_PermissionPreSet();
                            // The permission preset is looked up by duty. A PermitRange of 0 sets
                            // IfCheck to "1", and the permission record copies every P and PS flag
                            // from the preset.
                            preSet = (NDBRecord_PermissionPreSet)PermissionBLL.SelectPermissionPreSet(item.Duty);
                            item.PermitRange = Convert.ToInt32(preSet.PermitRange);
                            if (item.PermitRange == 0)
                            {
                                item.IfCheck = "1";
                            }
                            NDBRecord_PermissionDistribution permission = new NDBRecord_PermissionDistribution
                            {
                                WorkID = item.WorkID,
                                P1001 = preSet.P1001,
                                P1002 = preSet.P1002,
                                P1003 = preSet.P1003,
                                P1004 = preSet.P1004,
                                P1005 = preSet.P1005,
                                P2001 = preSet.P2001,
                                P2002 = preSet.P2002,
                                P2003 = preSet.P2003,
                                P2004 = preSet.P2004,
                                P2005 = preSet.P2005,
                                P2006 = preSet.P2006,
                                P3001 = preSet.P3001,
                                P3002 = preSet.P3002,
                                P3003 = preSet.P3003,
                                P3004 = preSet.P3004,
                                P3005 = preSet.P3005,
                                P3006 = preSet.P3006,
                                P3007 = preSet.P3007,
                                PS001 = preSet.PS001,
                                PS002 = preSet.PS002,
                                PS003 = preSet.PS003,
                                PS004 = preSet.PS004,
                                PS005 = preSet.PS005,
                                PS006 = preSet.PS006,
                                PS007 = preSet.PS007,
                                PS008 = preSet.PS008,
                                PS009 = preSet.PS009,
                                PS010 = preSet.PS010
                            };
                            // If the central insert fails, the employee is marked "导入失败" and the
                            // return leaves only this lambda iteration. The assess table,
                            // permission, binding and station steps are skipped for it, while
                            // other employees carry on.
                            if (!PermissionBLL.InsertEmployeeDetails(item,BIMS_DBA.DAL.ConnectionString.connectionString))
                            {
                                lock (failDic)
                                {
                                    if (!failDic.ContainsKey(item.WorkID))
                                        failDic.Add(item.WorkID, "导入失败");
                                }
                                Trace.TraceError("员工数据提交错误--员工信息导入功能");
                                return;
                            }
                            // Failures of the assess-table and permission steps are only traced.
                            // failDic is not updated, so the row still shows success.
                            if (!PermissionBLL.AddEmployeeAssessTable(item.WorkID, BIMS_DBA.DAL.ConnectionString.connectionString))
                            {
                                Trace.TraceError("为员工创建考核表失败--员工信息导入功能");
                            }
                            if (!PermissionBLL.InsertPermission(permission, BIMS_DBA.DAL.ConnectionString.connectionString))
                            {
                                Trace.TraceError("权限数据提交错误--员工信息导入功能");
                            }

                            // 删除原来的工号与卡号绑定
                            PermissionBLL.RemoveIDBindingByWorkID(item.WorkID, BIMS_DBA.DAL.ConnectionString.connectionString);
                            // 如果卡号不为空则，则发送绑定操作
                            if (!string.IsNullOrEmpty(cardDic[item.WorkID]))
                                PermissionBLL.InsertIDBinding(cardDic[item.WorkID], item.WorkID, item.Station, BIMS_DBA.DAL.ConnectionString.connectionString);

                            // 生成所站的IP地址和数据库连接   因为所站的IP可以动态修改
                            string departSQLIP = PermissionBLL.SelectStationIPByName(item.Station, BIMS_DBA.DAL.ConnectionString.connectionString);
                            
                            if (!string.IsNullOrEmpty(departSQLIP))
                            {
                                try
                                {
                                    // An unreachable station gets its statements queued through
                                    // InsertFailSQLtoDB. A reachable one gets a connection string
                                    // built from its IP and the configured SQL user and password,
                                    // and is written directly.
                                    if (!BIMS_GlobalHelper.GHelper_NetBase.NetBaseHelper.PingIP(departSQLIP, 120))
                                    {
                                        InsertFailSQLtoDB(item, permission, departSQLIP, cardDic[item.WorkID]);
                                        Trace.TraceError(string.Format("向分站{0}提交数据失败:{1}", item.Station, "网络连接中断--员工信息导入功能"));
                                    }
                                    else
                                    {
                                        string sqlConn = ConnectionString.GenerateConnectStr(departSQLIP, ConnectionString.DBName, ConfigManager.SQLUser, ConfigManager.SQLPassword);
                                        // The station is written only if it lacks the work ID, and
                                        // the results of these calls are not checked. The
                                        // permission step runs before the assess table here, the
                                        // reverse of the central order.
                                        if (!PermissionBLL.SelectEmployeeWorkID(item.WorkID, sqlConn))
                                        {
                                            PermissionBLL.InsertEmployeeDetails(item, sqlConn);
                                            PermissionBLL.InsertPermission(permission, sqlConn);
                                            PermissionBLL.AddEmployeeAssessTable(item.WorkID, sqlConn);
                                            PermissionBLL.RemoveIDBindingByWorkID(item.WorkID, sqlConn);
                                            if (!string.IsNullOrEmpty(cardDic[item.WorkID]))
                                                PermissionBLL.InsertIDBinding(cardDic[item.WorkID], item.WorkID, item.Station, sqlConn);
                                        }
                                    }
                                }
                                catch (Exception sqle)
                                {
                                    // Any exception on the station path, including a failed
                                    // connection, queues the same four statements as an
                                    // unreachable station.
                                    Trace.TraceError(sqle.ToString());
                                    InsertFailSQLtoDB(item, permission, departSQLIP, cardDic[item.WorkID]);
                                    Trace.TraceError(string.Format("向分站{0}提交数据失败:{1}", item.Station, "网络连接中断--员工信息导入功能"));
                                }
                            }
                        }
                    }
                    else
                    {
                        //公司为空的行不导入
                        lock (failDic)
                        {
                            if (!failDic.ContainsKey(item.WorkID))
                                failDic.Add(item.WorkID, "导入失败");
                        }
                    }
                });

                // 插入员工照片
                Parallel.ForEach(employeePhotoList, item =>
                {
                    // 人员信息可以照常导入，但是插入头像失败
                    if (!PermissionBLL.InsertEmployeePhotoInfo(item, BIMS_DBA.DAL.ConnectionString.connectionString))
                        Trace.TraceError("上传工号为" + item.WorkID + "的员工头像失败--员工信息导入功能");
                });
                // This loop runs after both parallel loops have finished. Rows with a non-blank
                // work ID show the failDic reason on red or "导入成功" on green, so rows that share a
                // work ID share a status. Photo failures never reach failDic.
                for (int i = 0; i < dgvStockOut.RowCount; i++)
                {
                    workID_ = dgvStockOut.Rows[i].Cells["col_workid"].Value.ToString();
                    if (!string.IsNullOrWhiteSpace(workID_))
                    {
                        if (failDic.ContainsKey(workID_))
                        {
                            dgvStockOut.Rows[i].Cells["col_status"].Value = failDic[workID_];
                            dgvStockOut.Rows[i].DefaultCellStyle.BackColor = Color.Red;
                        }
                        else
                        {
                            dgvStockOut.Rows[i].Cells["col_status"].Value = "导入成功";
                            dgvStockOut.Rows[i].DefaultCellStyle.BackColor = Color.Green;
                        }
                    }
                }
            }
            catch (Exception ez)
            {
                // After a caught exception, control still falls through to re-enable the button
                // and show the re-login message below.
                btn_loading.Hide();
                MessageBox.Show("导入失败!"+ez.Message);
            }
            btn_loading.Hide();
            btn_Import.Enabled = true;
            // This message appears after both a completed import and a caught failure, but not
            // after the empty-grid return.
            MessageBox.Show("请重新登录以便加载最新数据！", "操作提示");
        }

        /// <summary>
        /// Builds four failed-SQL records aimed at the station (employee details insert, permission
        /// insert, assess-table statement and binding statements) and saves each to the central
        /// database. The four run concurrently through Parallel.Invoke, which returns once all have
        /// finished and wraps any thrown exception in an AggregateException. Called inside a
        /// Parallel.ForEach body, that exception propagates to the import's outer catch.
        /// </summary>
        public void InsertFailSQLtoDB(NDBRecord_EmployeeDetails ed, NDBRecord_PermissionDistribution pd, string departSQLIP, string cardNumber)
        {
            Parallel.Invoke(() =>
            {
                string sqlStr = ConnectionString.InsertEmployeeDetailsSql(ed);
                NDBRecord_FAILEDSQL fail = new NDBRecord_FAILEDSQL
                {
                    Sql_IP = departSQLIP,
                    Sql_DBName = ConnectionString.DBName,
                    Sql_DBUser = ConfigManager.SQLUser,
                    Sql_DBPassword = ConfigManager.SQLPassword,
                    Sql_StrDetail = sqlStr,
                    CreateDate = DateTime.Now
                };
                PermissionBLL.InsertFailedSql(fail, BIMS_DBA.DAL.ConnectionString.connectionString);
            }, () =>
            {
                string sqlStr = ConnectionString.InsertPermissionSql(pd);
                NDBRecord_FAILEDSQL fail = new NDBRecord_FAILEDSQL
                {
                    Sql_IP = departSQLIP,
                    Sql_DBName = ConnectionString.DBName,
                    Sql_DBUser = ConfigManager.SQLUser,
                    Sql_DBPassword = ConfigManager.SQLPassword,
                    Sql_StrDetail = sqlStr,
                    CreateDate = DateTime.Now
                };
                PermissionBLL.InsertFailedSql(fail, BIMS_DBA.DAL.ConnectionString.connectionString);
            }, () =>
            {
                string sqlStr = ConnectionString.CreateEmployeeAssessTableSql(ed.WorkID);
                NDBRecord_FAILEDSQL fail = new NDBRecord_FAILEDSQL
                {
                    Sql_IP = departSQLIP,
                    Sql_DBName = ConnectionString.DBName,
                    Sql_DBUser = ConfigManager.SQLUser,
                    Sql_DBPassword = ConfigManager.SQLPassword,
                    Sql_StrDetail = sqlStr,
                    CreateDate = DateTime.Now
                };
                PermissionBLL.InsertFailedSql(fail, BIMS_DBA.DAL.ConnectionString.connectionString);
            }, () =>
            {
                string idbindingsql = ConnectionString.RemoveIDBindingSql(ed.WorkID);
                // The insert statement is built even for an empty card number but used only when
                // one exists. With cardNumber "" the record holds just the removal SQL; otherwise
                // it holds the removal and the insert joined by ";", in that order.
                string sqlStr = ConnectionString.InsertIDBindingSql(cardNumber, ed.WorkID, ed.Station);
                NDBRecord_FAILEDSQL fail = new NDBRecord_FAILEDSQL
                {
                    Sql_IP = departSQLIP,
                    Sql_DBName = ConnectionString.DBName,
                    Sql_DBUser = ConfigManager.SQLUser,
                    Sql_DBPassword = ConfigManager.SQLPassword,
                    Sql_StrDetail = string.IsNullOrEmpty(cardNumber) ? idbindingsql : idbindingsql + ";" + sqlStr,
                    CreateDate = DateTime.Now
                };
                PermissionBLL.InsertFailedSql(fail, BIMS_DBA.DAL.ConnectionString.connectionString);
            });
        }
        
        // 下载模板文件  
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string path = ConfigManager.m_employeesImport_TemplateFile_xls;
            // The template path comes from ConfigManager. File.Copy with true overwrites an
            // existing file at the chosen destination, and the dialog is disposed whether or not
            // the user saved.
            if (File.Exists(path))
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "Excel 工作簿(*.xls)|*.xls";
                saveFileDialog.RestoreDirectory = true;
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string saveToPath = saveFileDialog.FileName;
                    File.Copy(path, saveToPath, true);
                    MessageBox.Show("保存成功!");
                }
                saveFileDialog.Dispose();
            }
            else
            {
                MessageBox.Show("文件不存在!");
            }
        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // This works the same as linkLabel1_LinkClicked, but for the .xlsx template and
            // filter.
            string path = ConfigManager.m_employeesImport_TemplateFile_xlsx;
            if (File.Exists(path))
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "Excel 工作簿(*.xlsx)|*.xlsx";
                saveFileDialog.RestoreDirectory = true;
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string saveToPath = saveFileDialog.FileName;
                    File.Copy(path, saveToPath, true);
                    MessageBox.Show("保存成功!");
                }
                saveFileDialog.Dispose();
            }
            else
            {
                MessageBox.Show("文件不存在!");
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // The query object is passed freshly constructed, and the returned rows are mapped
                // to employee models by ModelHandler. An empty result shows no message at all.
                DataTable dt = PermissionBLL.SelectEmployeeBaseInfo(new NDBQuery_HARFSObjectBaseInfo(), BIMS_DBA.DAL.ConnectionString.connectionString);
                if (dt.Rows.Count > 0)
                {
                    ModelHandler<NDBRecord_EmployeeDetails> modelHandler = new ModelHandler<NDBRecord_EmployeeDetails>();
                    List<NDBRecord_EmployeeDetails> details = modelHandler.FillModel(dt);
                    // The central assess-table step runs for each employee concurrently.
                    // Individual failures are only traced, so the success message below appears
                    // even if some of them failed.
                    Parallel.ForEach(details, item =>
                    {
                        if (!PermissionBLL.AddEmployeeAssessTable(item.WorkID, BIMS_DBA.DAL.ConnectionString.connectionString))
                        {
                            Trace.TraceError("为员工考核表创建触发器失败--员工信息导入功能");
                        }
                    });
                    details.Clear();
                    dt.Clear();
                    modelHandler.Dispose();
                    MessageBox.Show("向中心数据库个人表插入触发器成功！");
                }
            }
            catch (Exception)
            {
                // The exception is rethrown unchanged, so this catch has the same effect as having
                // no try. The button itself is hidden by the constructor.
                throw;
            }
        }
    }
}
