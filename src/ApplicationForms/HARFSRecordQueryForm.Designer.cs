using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BIMS_FTSObjects;
using BIMS_FormControlLibrary;
using BIMS_FormControlLibrary.OverrideControls;
using BIMS_DBA;
using BIMS_RuntimeObject;
using BIMS_MediaControls;
using BIMS_GlobalSTR;
using BIMS_HLFaceSDK;
using BIMS_GlobalHelper;
using BIMS_FormControlLibrary.CustomControls;
using BIMS_RuntimeService;
using BraraVia.Properties;
namespace BraraVia.ApplicationForms
{
    /// <summary>
    /// 高速收费服务考核记录查询及相关功能显示界面
    /// </summary>
    public partial class HARFSRecordQueryForm : Form
    {
        /// <summary>
        /// InitializeComponent
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HARFSRecordQueryForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ContextMenuStripHARFSRecord = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItemCaptureShow = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemRecordPlay = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemRecordDownload = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btn_selectstation = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.btn_selectmanagement = new System.Windows.Forms.ToolStripComboBox();
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.tabPageDBSourceConfig = new System.Windows.Forms.TabPage();
            this.groupBoxDBInfo = new System.Windows.Forms.GroupBox();
            this.txBoxDBIP = new System.Windows.Forms.TextBox();
            this.btOpenDB = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.tabPageEmployeeInfoManager = new System.Windows.Forms.TabPage();
            this.groupBoxEmployeeListView = new System.Windows.Forms.GroupBox();
            this.paginationBtn = new BIMS_FormControlLibrary.CustomControls.PaginationButton();
            this.listViewEmployeeInfo = new System.Windows.Forms.ListView();
            this.colHeader = new System.Windows.Forms.ColumnHeader();
            this.colManagement = new System.Windows.Forms.ColumnHeader();
            this.colStation = new System.Windows.Forms.ColumnHeader();
            this.colClass = new System.Windows.Forms.ColumnHeader();
            this.colWorkID = new System.Windows.Forms.ColumnHeader();
            this.colName = new System.Windows.Forms.ColumnHeader();
            this.colGender = new System.Windows.Forms.ColumnHeader();
            this.colDuty = new System.Windows.Forms.ColumnHeader();
            this.colEmail = new System.Windows.Forms.ColumnHeader();
            this.colRegisterTime = new System.Windows.Forms.ColumnHeader();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btUpdateEmployeeList = new System.Windows.Forms.Button();
            this.radioBTQueryEmployeeByName = new System.Windows.Forms.RadioButton();
            this.radioBTQueryEmployeeByWorkID = new System.Windows.Forms.RadioButton();
            this.btGotoQueryEmployee = new System.Windows.Forms.Button();
            this.txBoxQueryEmployeeConfig = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tbx_class = new System.Windows.Forms.TextBox();
            this.tbx_duty = new System.Windows.Forms.TextBox();
            this.tbx_station = new System.Windows.Forms.TextBox();
            this.tbx_management = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnImportStationInfo = new System.Windows.Forms.Button();
            this.btn_ManagentSet = new System.Windows.Forms.Button();
            this.btn_QuanXianSheZhi = new System.Windows.Forms.Button();
            this.btn_selectstation1 = new System.Windows.Forms.ComboBox();
            this.label50 = new System.Windows.Forms.Label();
            this.btn_selectmanagement1 = new System.Windows.Forms.ComboBox();
            this.label51 = new System.Windows.Forms.Label();
            this.btImportStandard = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.btn_QuanXianYuShe = new System.Windows.Forms.Button();
            this.btn_ImportEmployee = new System.Windows.Forms.Button();
            this.txBoxEMEmail = new System.Windows.Forms.TextBox();
            this.btn_DetailInfo = new System.Windows.Forms.Button();
            this.btSetStandard = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.btDelEmployee = new System.Windows.Forms.Button();
            this.btAddEmployee = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.cbBoxEMGender = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cbBoxEMName = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cbBoxEMWorkID = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.StatusStripEmployeeInfoManagePage = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelEmployeeInfoManage = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabPageHARFSRecordQuery = new System.Windows.Forms.TabPage();
            this.btn_selectstation2 = new System.Windows.Forms.ComboBox();
            this.groupBoxReport = new System.Windows.Forms.GroupBox();
            this.btnReportRank = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.label29 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label30 = new System.Windows.Forms.Label();
            this.comboBoxWeekOfDay = new System.Windows.Forms.ComboBox();
            this.comboBoxReportDate = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.comboBoxReportMonth = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.comboBoxReportYear = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.dateTimePickerCount2 = new System.Windows.Forms.DateTimePicker();
            this.btReport = new System.Windows.Forms.Button();
            this.comboBoxReportType = new System.Windows.Forms.ComboBox();
            this.dateTimePickerCount1 = new System.Windows.Forms.DateTimePicker();
            this.label13 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.groupBoxRecordQuery = new System.Windows.Forms.GroupBox();
            this.btQuery = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.datePickerEnd = new System.Windows.Forms.DateTimePicker();
            this.checkBoxQueryNotLimitTime = new System.Windows.Forms.CheckBox();
            this.timePickerStart = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.timePickerEnd = new System.Windows.Forms.DateTimePicker();
            this.datePickerStart = new System.Windows.Forms.DateTimePicker();
            this.btn_selectmanagement2 = new System.Windows.Forms.ComboBox();
            this.groupBoxEMAssess = new System.Windows.Forms.GroupBox();
            this.splitContainerMain = new System.Windows.Forms.SplitContainer();
            this.mMediaPlayer = new BIMS_MediaControls.MediaCTL_Player();
            this.paginationbtn_checkRecord = new BIMS_FormControlLibrary.CustomControls.PaginationButton();
            this.listViewHARFSRecord = new BIMS_FormControlLibrary.OverrideControls.CustomListView();
            this.label49 = new System.Windows.Forms.Label();
            this.StatusStripHARFSRecordPage = new System.Windows.Forms.StatusStrip();
            this.tsStatusLabelStatusInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.groupBoxQueryConditions = new System.Windows.Forms.GroupBox();
            this.btNext = new System.Windows.Forms.Button();
            this.btPrevID = new System.Windows.Forms.Button();
            this.labelSameNameIDInfo = new System.Windows.Forms.Label();
            this.comboBoxSameNameID = new System.Windows.Forms.ComboBox();
            this.radioButtonQueryAssessByEmployeeName = new System.Windows.Forms.RadioButton();
            this.radioButtonQueryAssessByEmployeeID = new System.Windows.Forms.RadioButton();
            this.cbBoxHARFSRecordObjectName = new System.Windows.Forms.ComboBox();
            this.cbBoxHARFSRecordObjectID = new System.Windows.Forms.ComboBox();
            this.tabPageManualAssess = new System.Windows.Forms.TabPage();
            this.groupBoxManualCheckConfig = new System.Windows.Forms.GroupBox();
            this.dataGridViewManualTask = new System.Windows.Forms.DataGridView();
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.radioButtonByName_ManualTask = new System.Windows.Forms.RadioButton();
            this.radioButtonByID_ManualTask = new System.Windows.Forms.RadioButton();
            this.comboBoxStation_ManualTask = new System.Windows.Forms.ComboBox();
            this.comboBoxCheck_ManualTask = new System.Windows.Forms.ComboBox();
            this.label41 = new System.Windows.Forms.Label();
            this.comboBoxChecker_ManualTask = new System.Windows.Forms.ComboBox();
            this.label43 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.checkBoxDone_ManualTask = new System.Windows.Forms.CheckBox();
            this.comboBoxManager_ManualTask = new System.Windows.Forms.ComboBox();
            this.checkBoxNotDone_ManualTask = new System.Windows.Forms.CheckBox();
            this.checkBoxPublish_ManualTask = new System.Windows.Forms.CheckBox();
            this.label42 = new System.Windows.Forms.Label();
            this.checkBoxTask_ManualTask = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btn_rengongCheckBatchConfirm = new System.Windows.Forms.Button();
            this.ckx_pici = new System.Windows.Forms.CheckBox();
            this.checkBoxifrecheck = new System.Windows.Forms.CheckBox();
            this.btManualCheckReport = new System.Windows.Forms.Button();
            this.comboBoxManualCheckOrder = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.btQueryManualTask = new System.Windows.Forms.Button();
            this.buttonPostManualTask = new System.Windows.Forms.Button();
            this.dateTimePickerManualCheck2 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerManualCheck1 = new System.Windows.Forms.DateTimePicker();
            this.label21 = new System.Windows.Forms.Label();
            this.textBoxManualCheckCount = new System.Windows.Forms.TextBox();
            this.comboBoxManualCheckMonth = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.comboBoxManualCheckYear = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.tabPageMultiAssess = new System.Windows.Forms.TabPage();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.textBoxManualScorePer = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.textBoxSmileScorePer = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.comboBoxStation_Multi = new System.Windows.Forms.ComboBox();
            this.label46 = new System.Windows.Forms.Label();
            this.comboBoxManager_Multi = new System.Windows.Forms.ComboBox();
            this.label47 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dateTimePickerReportDate2_Multi = new System.Windows.Forms.DateTimePicker();
            this.label32 = new System.Windows.Forms.Label();
            this.dateTimePickerReportDate1_Multi = new System.Windows.Forms.DateTimePicker();
            this.label33 = new System.Windows.Forms.Label();
            this.comboBoxReportWeek_Multi = new System.Windows.Forms.ComboBox();
            this.comboBoxReportDay_Multi = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.comboBoxReportMonth_Multi = new System.Windows.Forms.ComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.comboBoxReportYear_Multi = new System.Windows.Forms.ComboBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.dateTimePickerReportTime2_Multi = new System.Windows.Forms.DateTimePicker();
            this.comboBoxReportMode_Multi = new System.Windows.Forms.ComboBox();
            this.dateTimePickerReportTime1_Multi = new System.Windows.Forms.DateTimePicker();
            this.label44 = new System.Windows.Forms.Label();
            this.btReport_Multi = new System.Windows.Forms.Button();
            this.tabPageNewCardIDManager = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.btn_querybindCard = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.bindCardNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindWorkID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Action = new System.Windows.Forms.DataGridViewButtonColumn();
            this.tbx_workid = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.listViewCard = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.pictureBoxShow = new System.Windows.Forms.PictureBox();
            this.textBoxWorkName_Card = new System.Windows.Forms.TextBox();
            this.comboBoxWorkID_Card = new System.Windows.Forms.ComboBox();
            this.buttonBinding = new System.Windows.Forms.Button();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.textBoxID_Card = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.tabPageCompanyInfo = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cbx_showType = new System.Windows.Forms.ComboBox();
            this.label53 = new System.Windows.Forms.Label();
            this.lb_videoFile_path = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.dtpicker_adTxtTime = new System.Windows.Forms.DateTimePicker();
            this.label25 = new System.Windows.Forms.Label();
            this.dtpicker_videoTime = new System.Windows.Forms.DateTimePicker();
            this.label45 = new System.Windows.Forms.Label();
            this.lb22 = new System.Windows.Forms.Label();
            this.tbx_ADText = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.btn_uploadVideoFile = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.btn_submit = new System.Windows.Forms.Button();
            this.tbx_monitorHotline = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbx_companyName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.pbox_bg = new System.Windows.Forms.PictureBox();
            this.tabPageServerMonitor = new System.Windows.Forms.TabPage();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.paginationBtn_ServerMonitor = new BIMS_FormControlLibrary.CustomControls.PaginationButton();
            this.dataGridViewServerMonitor = new System.Windows.Forms.DataGridView();
            this.colSStation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSSceneViewCount = new System.Windows.Forms.DataGridViewImageColumn();
            this.colSDescb = new System.Windows.Forms.DataGridViewImageColumn();
            this.colSRecordTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAction = new System.Windows.Forms.DataGridViewButtonColumn();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btnServerMonitorQuery = new System.Windows.Forms.Button();
            this.label54 = new System.Windows.Forms.Label();
            this.cbxServerMonitorPageStation = new System.Windows.Forms.ComboBox();
            this.contextMenuStripListviewCard = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.delToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenuStripHARFSRecord.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.tabControlMain.SuspendLayout();
            this.tabPageDBSourceConfig.SuspendLayout();
            this.groupBoxDBInfo.SuspendLayout();
            this.tabPageEmployeeInfoManager.SuspendLayout();
            this.groupBoxEmployeeListView.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.StatusStripEmployeeInfoManagePage.SuspendLayout();
            this.tabPageHARFSRecordQuery.SuspendLayout();
            this.groupBoxReport.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBoxRecordQuery.SuspendLayout();
            this.groupBoxEMAssess.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).BeginInit();
            this.splitContainerMain.Panel1.SuspendLayout();
            this.splitContainerMain.Panel2.SuspendLayout();
            this.splitContainerMain.SuspendLayout();
            this.StatusStripHARFSRecordPage.SuspendLayout();
            this.groupBoxQueryConditions.SuspendLayout();
            this.tabPageManualAssess.SuspendLayout();
            this.groupBoxManualCheckConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewManualTask)).BeginInit();
            this.groupBox8.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabPageMultiAssess.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabPageNewCardIDManager.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxShow)).BeginInit();
            this.tabPageCompanyInfo.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_bg)).BeginInit();
            this.tabPageServerMonitor.SuspendLayout();
            this.groupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewServerMonitor)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.contextMenuStripListviewCard.SuspendLayout();
            this.SuspendLayout();
            // 
            // ContextMenuStripHARFSRecord
            // 
            this.ContextMenuStripHARFSRecord.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemCaptureShow,
            this.ToolStripMenuItemRecordPlay,
            this.ToolStripMenuItemRecordDownload});
            this.ContextMenuStripHARFSRecord.Name = "ContextMenuStripHARFSRecord";
            this.ContextMenuStripHARFSRecord.Size = new System.Drawing.Size(149, 70);
            // 
            // ToolStripMenuItemCaptureShow
            // 
            this.ToolStripMenuItemCaptureShow.Name = "ToolStripMenuItemCaptureShow";
            this.ToolStripMenuItemCaptureShow.Size = new System.Drawing.Size(148, 22);
            this.ToolStripMenuItemCaptureShow.Text = "服务截图比对";
            this.ToolStripMenuItemCaptureShow.Visible = false;
            this.ToolStripMenuItemCaptureShow.Click += new System.EventHandler(this.ToolStripMenuItemCaptureShow_Click);
            // 
            // ToolStripMenuItemRecordPlay
            // 
            this.ToolStripMenuItemRecordPlay.Name = "ToolStripMenuItemRecordPlay";
            this.ToolStripMenuItemRecordPlay.Size = new System.Drawing.Size(148, 22);
            this.ToolStripMenuItemRecordPlay.Text = "播放服务录像";
            this.ToolStripMenuItemRecordPlay.Click += new System.EventHandler(this.ToolStripMenuItemRecordPlay_Click);
            // 
            // ToolStripMenuItemRecordDownload
            // 
            this.ToolStripMenuItemRecordDownload.Name = "ToolStripMenuItemRecordDownload";
            this.ToolStripMenuItemRecordDownload.Size = new System.Drawing.Size(148, 22);
            this.ToolStripMenuItemRecordDownload.Text = "下载服务录像";
            this.ToolStripMenuItemRecordDownload.Click += new System.EventHandler(this.ToolStripMenuItemRecordDownload_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.toolStrip1);
            this.splitContainer1.Panel1.Resize += new System.EventHandler(this.splitContainer1_Panel1_Resize);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tabControlMain);
            this.splitContainer1.Size = new System.Drawing.Size(1191, 731);
            this.splitContainer1.SplitterDistance = 25;
            this.splitContainer1.TabIndex = 1;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripLabel4,
            this.toolStripLabel2,
            this.toolStripSeparator1,
            this.btn_selectstation,
            this.toolStripButton2,
            this.toolStripLabel3,
            this.btn_selectmanagement});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1191, 25);
            this.toolStrip1.TabIndex = 28;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.ForeColor = System.Drawing.Color.Purple;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(68, 22);
            this.toolStripLabel1.Text = "无登录用户";
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.DropDownWidth = 300;
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(104, 25);
            this.toolStripLabel4.Text = "                        ";
            this.toolStripLabel4.Visible = false;
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.ForeColor = System.Drawing.Color.Purple;
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(80, 22);
            this.toolStripLabel2.Text = "选择筛选所站";
            this.toolStripLabel2.Visible = false;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btn_selectstation
            // 
            this.btn_selectstation.Name = "btn_selectstation";
            this.btn_selectstation.Size = new System.Drawing.Size(121, 25);
            this.btn_selectstation.Visible = false;
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton2.ForeColor = System.Drawing.Color.Purple;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(76, 22);
            this.toolStripButton2.Text = "切换用户";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.ForeColor = System.Drawing.Color.Purple;
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(68, 22);
            this.toolStripLabel3.Text = "选择管理处";
            this.toolStripLabel3.Visible = false;
            // 
            // btn_selectmanagement
            // 
            this.btn_selectmanagement.Name = "btn_selectmanagement";
            this.btn_selectmanagement.Size = new System.Drawing.Size(121, 25);
            this.btn_selectmanagement.Visible = false;
            this.btn_selectmanagement.SelectedIndexChanged += new System.EventHandler(this.btn_selectmanagement_SelectedIndexChanged);
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.tabPageDBSourceConfig);
            this.tabControlMain.Controls.Add(this.tabPageEmployeeInfoManager);
            this.tabControlMain.Controls.Add(this.tabPageHARFSRecordQuery);
            this.tabControlMain.Controls.Add(this.tabPageManualAssess);
            this.tabControlMain.Controls.Add(this.tabPageMultiAssess);
            this.tabControlMain.Controls.Add(this.tabPageNewCardIDManager);
            this.tabControlMain.Controls.Add(this.tabPageCompanyInfo);
            this.tabControlMain.Controls.Add(this.tabPageServerMonitor);
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.Location = new System.Drawing.Point(0, 0);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(1191, 702);
            this.tabControlMain.TabIndex = 5;
            this.tabControlMain.SelectedIndexChanged += new System.EventHandler(this.tabControlMain_SelectedIndexChanged);
            this.tabControlMain.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControlMain_Selecting);
            // 
            // tabPageDBSourceConfig
            // 
            this.tabPageDBSourceConfig.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tabPageDBSourceConfig.Controls.Add(this.groupBoxDBInfo);
            this.tabPageDBSourceConfig.Location = new System.Drawing.Point(4, 22);
            this.tabPageDBSourceConfig.Name = "tabPageDBSourceConfig";
            this.tabPageDBSourceConfig.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDBSourceConfig.Size = new System.Drawing.Size(1183, 676);
            this.tabPageDBSourceConfig.TabIndex = 0;
            this.tabPageDBSourceConfig.Text = "数据库配置";
            // 
            // groupBoxDBInfo
            // 
            this.groupBoxDBInfo.Controls.Add(this.txBoxDBIP);
            this.groupBoxDBInfo.Controls.Add(this.btOpenDB);
            this.groupBoxDBInfo.Controls.Add(this.label2);
            this.groupBoxDBInfo.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBoxDBInfo.Location = new System.Drawing.Point(390, 226);
            this.groupBoxDBInfo.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxDBInfo.Name = "groupBoxDBInfo";
            this.groupBoxDBInfo.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxDBInfo.Size = new System.Drawing.Size(385, 160);
            this.groupBoxDBInfo.TabIndex = 1;
            this.groupBoxDBInfo.TabStop = false;
            this.groupBoxDBInfo.Text = "数据库配置";
            // 
            // txBoxDBIP
            // 
            this.txBoxDBIP.Location = new System.Drawing.Point(118, 40);
            this.txBoxDBIP.Name = "txBoxDBIP";
            this.txBoxDBIP.Size = new System.Drawing.Size(214, 26);
            this.txBoxDBIP.TabIndex = 7;
            // 
            // btOpenDB
            // 
            this.btOpenDB.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btOpenDB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btOpenDB.Location = new System.Drawing.Point(27, 89);
            this.btOpenDB.Name = "btOpenDB";
            this.btOpenDB.Size = new System.Drawing.Size(307, 55);
            this.btOpenDB.TabIndex = 5;
            this.btOpenDB.Text = "连接";
            this.btOpenDB.UseVisualStyleBackColor = true;
            this.btOpenDB.Click += new System.EventHandler(this.btOpenDB_Click);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(24, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 16);
            this.label2.TabIndex = 1;
            this.label2.Text = "数据库IP：";
            // 
            // tabPageEmployeeInfoManager
            // 
            this.tabPageEmployeeInfoManager.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tabPageEmployeeInfoManager.Controls.Add(this.groupBoxEmployeeListView);
            this.tabPageEmployeeInfoManager.Controls.Add(this.groupBox2);
            this.tabPageEmployeeInfoManager.Controls.Add(this.groupBox1);
            this.tabPageEmployeeInfoManager.Controls.Add(this.StatusStripEmployeeInfoManagePage);
            this.tabPageEmployeeInfoManager.Location = new System.Drawing.Point(4, 22);
            this.tabPageEmployeeInfoManager.Name = "tabPageEmployeeInfoManager";
            this.tabPageEmployeeInfoManager.Size = new System.Drawing.Size(1183, 676);
            this.tabPageEmployeeInfoManager.TabIndex = 2;
            this.tabPageEmployeeInfoManager.Text = "员工信息管理";
            this.tabPageEmployeeInfoManager.UseVisualStyleBackColor = true;
            // 
            // groupBoxEmployeeListView
            // 
            this.groupBoxEmployeeListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxEmployeeListView.Controls.Add(this.paginationBtn);
            this.groupBoxEmployeeListView.Controls.Add(this.listViewEmployeeInfo);
            this.groupBoxEmployeeListView.Location = new System.Drawing.Point(0, 191);
            this.groupBoxEmployeeListView.Name = "groupBoxEmployeeListView";
            this.groupBoxEmployeeListView.Size = new System.Drawing.Size(1183, 460);
            this.groupBoxEmployeeListView.TabIndex = 5;
            this.groupBoxEmployeeListView.TabStop = false;
            this.groupBoxEmployeeListView.Text = "员工信息列表-共0条记录";
            // 
            // paginationBtn
            // 
            this.paginationBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.paginationBtn.CurrentPageIndex = 0;
            this.paginationBtn.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.paginationBtn.Location = new System.Drawing.Point(840, 3);
            this.paginationBtn.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.paginationBtn.MaxPageIndex = 0;
            this.paginationBtn.Name = "paginationBtn";
            this.paginationBtn.Size = new System.Drawing.Size(344, 33);
            this.paginationBtn.TabIndex = 3;
            // 
            // listViewEmployeeInfo
            // 
            this.listViewEmployeeInfo.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.listViewEmployeeInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewEmployeeInfo.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.listViewEmployeeInfo.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colHeader,
            this.colManagement,
            this.colStation,
            this.colClass,
            this.colWorkID,
            this.colName,
            this.colGender,
            this.colDuty,
            this.colEmail,
            this.colRegisterTime});
            this.listViewEmployeeInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.listViewEmployeeInfo.FullRowSelect = true;
            this.listViewEmployeeInfo.GridLines = true;
            this.listViewEmployeeInfo.Location = new System.Drawing.Point(3, 39);
            this.listViewEmployeeInfo.MultiSelect = false;
            this.listViewEmployeeInfo.Name = "listViewEmployeeInfo";
            this.listViewEmployeeInfo.Size = new System.Drawing.Size(1177, 421);
            this.listViewEmployeeInfo.SmallImageList = this.imageList1;
            this.listViewEmployeeInfo.TabIndex = 2;
            this.listViewEmployeeInfo.UseCompatibleStateImageBehavior = false;
            this.listViewEmployeeInfo.View = System.Windows.Forms.View.Details;
            this.listViewEmployeeInfo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listViewEmployeeInfo_MouseClick);
            this.listViewEmployeeInfo.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listViewEmployeeInfo_MouseDoubleClick);
            this.listViewEmployeeInfo.Resize += new System.EventHandler(this.listViewEmployeeInfo_Resize);
            // 
            // colHeader
            // 
            this.colHeader.Width = 0;
            // 
            // colManagement
            // 
            this.colManagement.Text = "管理处";
            this.colManagement.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colManagement.Width = 130;
            // 
            // colStation
            // 
            this.colStation.Text = "所站";
            this.colStation.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colStation.Width = 120;
            // 
            // colClass
            // 
            this.colClass.Text = "班组";
            this.colClass.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colClass.Width = 100;
            // 
            // colWorkID
            // 
            this.colWorkID.Text = "工号";
            this.colWorkID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colWorkID.Width = 100;
            // 
            // colName
            // 
            this.colName.Text = "姓名";
            this.colName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colName.Width = 120;
            // 
            // colGender
            // 
            this.colGender.Text = "性别";
            this.colGender.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colGender.Width = 80;
            // 
            // colDuty
            // 
            this.colDuty.Text = "职务";
            this.colDuty.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colDuty.Width = 100;
            // 
            // colEmail
            // 
            this.colEmail.Text = "联系方式";
            this.colEmail.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colEmail.Width = 135;
            // 
            // colRegisterTime
            // 
            this.colRegisterTime.Text = "注册时间";
            this.colRegisterTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colRegisterTime.Width = 250;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(1, 25);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.btUpdateEmployeeList);
            this.groupBox2.Controls.Add(this.radioBTQueryEmployeeByName);
            this.groupBox2.Controls.Add(this.radioBTQueryEmployeeByWorkID);
            this.groupBox2.Controls.Add(this.btGotoQueryEmployee);
            this.groupBox2.Controls.Add(this.txBoxQueryEmployeeConfig);
            this.groupBox2.Location = new System.Drawing.Point(3, 129);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1172, 57);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "员工信息查询";
            // 
            // btUpdateEmployeeList
            // 
            this.btUpdateEmployeeList.Location = new System.Drawing.Point(456, 20);
            this.btUpdateEmployeeList.Name = "btUpdateEmployeeList";
            this.btUpdateEmployeeList.Size = new System.Drawing.Size(75, 21);
            this.btUpdateEmployeeList.TabIndex = 0;
            this.btUpdateEmployeeList.Text = "刷新列表";
            this.btUpdateEmployeeList.UseVisualStyleBackColor = true;
            this.btUpdateEmployeeList.Click += new System.EventHandler(this.btUpdateEmployeeList_Click);
            // 
            // radioBTQueryEmployeeByName
            // 
            this.radioBTQueryEmployeeByName.AutoSize = true;
            this.radioBTQueryEmployeeByName.Location = new System.Drawing.Point(93, 22);
            this.radioBTQueryEmployeeByName.Name = "radioBTQueryEmployeeByName";
            this.radioBTQueryEmployeeByName.Size = new System.Drawing.Size(83, 16);
            this.radioBTQueryEmployeeByName.TabIndex = 4;
            this.radioBTQueryEmployeeByName.Text = "按姓名查询";
            this.radioBTQueryEmployeeByName.UseVisualStyleBackColor = true;
            // 
            // radioBTQueryEmployeeByWorkID
            // 
            this.radioBTQueryEmployeeByWorkID.AutoSize = true;
            this.radioBTQueryEmployeeByWorkID.Checked = true;
            this.radioBTQueryEmployeeByWorkID.Location = new System.Drawing.Point(10, 22);
            this.radioBTQueryEmployeeByWorkID.Name = "radioBTQueryEmployeeByWorkID";
            this.radioBTQueryEmployeeByWorkID.Size = new System.Drawing.Size(83, 16);
            this.radioBTQueryEmployeeByWorkID.TabIndex = 3;
            this.radioBTQueryEmployeeByWorkID.TabStop = true;
            this.radioBTQueryEmployeeByWorkID.Text = "按工号查询";
            this.radioBTQueryEmployeeByWorkID.UseVisualStyleBackColor = true;
            this.radioBTQueryEmployeeByWorkID.CheckedChanged += new System.EventHandler(this.radioBTQueryEmployeeByWorkID_CheckedChanged);
            // 
            // btGotoQueryEmployee
            // 
            this.btGotoQueryEmployee.Location = new System.Drawing.Point(375, 20);
            this.btGotoQueryEmployee.Name = "btGotoQueryEmployee";
            this.btGotoQueryEmployee.Size = new System.Drawing.Size(75, 21);
            this.btGotoQueryEmployee.TabIndex = 2;
            this.btGotoQueryEmployee.Text = "查询";
            this.btGotoQueryEmployee.UseVisualStyleBackColor = true;
            this.btGotoQueryEmployee.Click += new System.EventHandler(this.btGotoQueryEmployee_Click);
            // 
            // txBoxQueryEmployeeConfig
            // 
            this.txBoxQueryEmployeeConfig.Location = new System.Drawing.Point(176, 20);
            this.txBoxQueryEmployeeConfig.Name = "txBoxQueryEmployeeConfig";
            this.txBoxQueryEmployeeConfig.Size = new System.Drawing.Size(186, 21);
            this.txBoxQueryEmployeeConfig.TabIndex = 1;
            this.txBoxQueryEmployeeConfig.Text = "请在此输入将要查询的员工工号";
            this.txBoxQueryEmployeeConfig.Click += new System.EventHandler(this.txBoxQueryEmployeeConfig_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.tbx_class);
            this.groupBox1.Controls.Add(this.tbx_duty);
            this.groupBox1.Controls.Add(this.tbx_station);
            this.groupBox1.Controls.Add(this.tbx_management);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btnImportStationInfo);
            this.groupBox1.Controls.Add(this.btn_ManagentSet);
            this.groupBox1.Controls.Add(this.btn_QuanXianSheZhi);
            this.groupBox1.Controls.Add(this.btn_selectstation1);
            this.groupBox1.Controls.Add(this.label50);
            this.groupBox1.Controls.Add(this.btn_selectmanagement1);
            this.groupBox1.Controls.Add(this.label51);
            this.groupBox1.Controls.Add(this.btImportStandard);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.btn_QuanXianYuShe);
            this.groupBox1.Controls.Add(this.btn_ImportEmployee);
            this.groupBox1.Controls.Add(this.txBoxEMEmail);
            this.groupBox1.Controls.Add(this.btn_DetailInfo);
            this.groupBox1.Controls.Add(this.btSetStandard);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.btDelEmployee);
            this.groupBox1.Controls.Add(this.btAddEmployee);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.cbBoxEMGender);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.cbBoxEMName);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.cbBoxEMWorkID);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Location = new System.Drawing.Point(3, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1172, 118);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "收费员信息管理";
            // 
            // tbx_class
            // 
            this.tbx_class.Enabled = false;
            this.tbx_class.Font = new System.Drawing.Font("宋体", 9F);
            this.tbx_class.Location = new System.Drawing.Point(891, 52);
            this.tbx_class.Name = "tbx_class";
            this.tbx_class.Size = new System.Drawing.Size(95, 21);
            this.tbx_class.TabIndex = 88;
            // 
            // tbx_duty
            // 
            this.tbx_duty.Enabled = false;
            this.tbx_duty.Font = new System.Drawing.Font("宋体", 9F);
            this.tbx_duty.Location = new System.Drawing.Point(754, 52);
            this.tbx_duty.Name = "tbx_duty";
            this.tbx_duty.Size = new System.Drawing.Size(95, 21);
            this.tbx_duty.TabIndex = 87;
            // 
            // tbx_station
            // 
            this.tbx_station.Enabled = false;
            this.tbx_station.Font = new System.Drawing.Font("宋体", 9F);
            this.tbx_station.Location = new System.Drawing.Point(603, 52);
            this.tbx_station.Name = "tbx_station";
            this.tbx_station.Size = new System.Drawing.Size(110, 21);
            this.tbx_station.TabIndex = 86;
            // 
            // tbx_management
            // 
            this.tbx_management.Enabled = false;
            this.tbx_management.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbx_management.Location = new System.Drawing.Point(455, 52);
            this.tbx_management.Name = "tbx_management";
            this.tbx_management.Size = new System.Drawing.Size(110, 21);
            this.tbx_management.TabIndex = 85;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(406, 57);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 12);
            this.label1.TabIndex = 84;
            this.label1.Text = "管理处:";
            // 
            // btnImportStationInfo
            // 
            this.btnImportStationInfo.Enabled = false;
            this.btnImportStationInfo.ForeColor = System.Drawing.Color.Red;
            this.btnImportStationInfo.Location = new System.Drawing.Point(754, 83);
            this.btnImportStationInfo.Name = "btnImportStationInfo";
            this.btnImportStationInfo.Size = new System.Drawing.Size(117, 23);
            this.btnImportStationInfo.TabIndex = 82;
            this.btnImportStationInfo.Text = "导入所站信息";
            this.btnImportStationInfo.UseVisualStyleBackColor = true;
            this.btnImportStationInfo.Click += new System.EventHandler(this.btnImportStationInfo_Click);
            // 
            // btn_ManagentSet
            // 
            this.btn_ManagentSet.Enabled = false;
            this.btn_ManagentSet.Location = new System.Drawing.Point(553, 83);
            this.btn_ManagentSet.Name = "btn_ManagentSet";
            this.btn_ManagentSet.Size = new System.Drawing.Size(92, 23);
            this.btn_ManagentSet.TabIndex = 81;
            this.btn_ManagentSet.Text = "管理处设置";
            this.btn_ManagentSet.UseVisualStyleBackColor = true;
            this.btn_ManagentSet.Click += new System.EventHandler(this.btn_ManagentSet_Click);
            // 
            // btn_QuanXianSheZhi
            // 
            this.btn_QuanXianSheZhi.Enabled = false;
            this.btn_QuanXianSheZhi.Location = new System.Drawing.Point(265, 83);
            this.btn_QuanXianSheZhi.Name = "btn_QuanXianSheZhi";
            this.btn_QuanXianSheZhi.Size = new System.Drawing.Size(85, 23);
            this.btn_QuanXianSheZhi.TabIndex = 80;
            this.btn_QuanXianSheZhi.Text = "权限设置";
            this.btn_QuanXianSheZhi.UseVisualStyleBackColor = true;
            this.btn_QuanXianSheZhi.Click += new System.EventHandler(this.btn_QuanXianSheZhi_Click);
            // 
            // btn_selectstation1
            // 
            this.btn_selectstation1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.btn_selectstation1.FormattingEnabled = true;
            this.btn_selectstation1.Location = new System.Drawing.Point(236, 20);
            this.btn_selectstation1.Name = "btn_selectstation1";
            this.btn_selectstation1.Size = new System.Drawing.Size(152, 20);
            this.btn_selectstation1.TabIndex = 79;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(203, 24);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(29, 12);
            this.label50.TabIndex = 78;
            this.label50.Text = "所站";
            // 
            // btn_selectmanagement1
            // 
            this.btn_selectmanagement1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.btn_selectmanagement1.FormattingEnabled = true;
            this.btn_selectmanagement1.Location = new System.Drawing.Point(52, 20);
            this.btn_selectmanagement1.Name = "btn_selectmanagement1";
            this.btn_selectmanagement1.Size = new System.Drawing.Size(143, 20);
            this.btn_selectmanagement1.TabIndex = 77;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(7, 24);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(41, 12);
            this.label51.TabIndex = 76;
            this.label51.Text = "管理处";
            // 
            // btImportStandard
            // 
            this.btImportStandard.Enabled = false;
            this.btImportStandard.Location = new System.Drawing.Point(877, 83);
            this.btImportStandard.Name = "btImportStandard";
            this.btImportStandard.Size = new System.Drawing.Size(111, 23);
            this.btImportStandard.TabIndex = 35;
            this.btImportStandard.Text = "批量设置考核标准";
            this.btImportStandard.UseVisualStyleBackColor = true;
            this.btImportStandard.Visible = false;
            this.btImportStandard.Click += new System.EventHandler(this.btImportStandard_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(855, 57);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(35, 12);
            this.label24.TabIndex = 34;
            this.label24.Text = "班组:";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(571, 57);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(35, 12);
            this.label23.TabIndex = 32;
            this.label23.Text = "所站:";
            // 
            // btn_QuanXianYuShe
            // 
            this.btn_QuanXianYuShe.Enabled = false;
            this.btn_QuanXianYuShe.Location = new System.Drawing.Point(456, 83);
            this.btn_QuanXianYuShe.Name = "btn_QuanXianYuShe";
            this.btn_QuanXianYuShe.Size = new System.Drawing.Size(91, 23);
            this.btn_QuanXianYuShe.TabIndex = 31;
            this.btn_QuanXianYuShe.Text = "权限预设";
            this.btn_QuanXianYuShe.UseVisualStyleBackColor = true;
            this.btn_QuanXianYuShe.Click += new System.EventHandler(this.btn_QuanXianYuShe_Click);
            // 
            // btn_ImportEmployee
            // 
            this.btn_ImportEmployee.Enabled = false;
            this.btn_ImportEmployee.Location = new System.Drawing.Point(657, 83);
            this.btn_ImportEmployee.Name = "btn_ImportEmployee";
            this.btn_ImportEmployee.Size = new System.Drawing.Size(91, 23);
            this.btn_ImportEmployee.TabIndex = 30;
            this.btn_ImportEmployee.Text = "导入员工";
            this.btn_ImportEmployee.UseVisualStyleBackColor = true;
            this.btn_ImportEmployee.Click += new System.EventHandler(this.btn_ImportEmployee_Click);
            // 
            // txBoxEMEmail
            // 
            this.txBoxEMEmail.Font = new System.Drawing.Font("宋体", 9F);
            this.txBoxEMEmail.Location = new System.Drawing.Point(1060, 53);
            this.txBoxEMEmail.Name = "txBoxEMEmail";
            this.txBoxEMEmail.Size = new System.Drawing.Size(99, 21);
            this.txBoxEMEmail.TabIndex = 4;
            // 
            // btn_DetailInfo
            // 
            this.btn_DetailInfo.Enabled = false;
            this.btn_DetailInfo.Location = new System.Drawing.Point(169, 83);
            this.btn_DetailInfo.Name = "btn_DetailInfo";
            this.btn_DetailInfo.Size = new System.Drawing.Size(91, 23);
            this.btn_DetailInfo.TabIndex = 29;
            this.btn_DetailInfo.Text = "员工信息";
            this.btn_DetailInfo.UseVisualStyleBackColor = true;
            this.btn_DetailInfo.Click += new System.EventHandler(this.btn_DetailInfo_Click);
            // 
            // btSetStandard
            // 
            this.btSetStandard.Enabled = false;
            this.btSetStandard.Location = new System.Drawing.Point(354, 83);
            this.btSetStandard.Name = "btSetStandard";
            this.btSetStandard.Size = new System.Drawing.Size(91, 23);
            this.btSetStandard.TabIndex = 27;
            this.btSetStandard.Text = "考核标准设置";
            this.btSetStandard.UseVisualStyleBackColor = true;
            this.btSetStandard.Click += new System.EventHandler(this.btSetStandard_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(1001, 57);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(59, 12);
            this.label12.TabIndex = 10;
            this.label12.Text = "联系方式:";
            // 
            // btDelEmployee
            // 
            this.btDelEmployee.Enabled = false;
            this.btDelEmployee.Location = new System.Drawing.Point(90, 83);
            this.btDelEmployee.Name = "btDelEmployee";
            this.btDelEmployee.Size = new System.Drawing.Size(75, 23);
            this.btDelEmployee.TabIndex = 7;
            this.btDelEmployee.Text = "员工删除";
            this.btDelEmployee.UseVisualStyleBackColor = true;
            this.btDelEmployee.Click += new System.EventHandler(this.btDelEmployee_Click);
            // 
            // btAddEmployee
            // 
            this.btAddEmployee.Enabled = false;
            this.btAddEmployee.Location = new System.Drawing.Point(11, 83);
            this.btAddEmployee.Name = "btAddEmployee";
            this.btAddEmployee.Size = new System.Drawing.Size(75, 23);
            this.btAddEmployee.TabIndex = 5;
            this.btAddEmployee.Text = "员工增加";
            this.btAddEmployee.UseVisualStyleBackColor = true;
            this.btAddEmployee.Click += new System.EventHandler(this.btAddEmployee_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(719, 57);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(35, 12);
            this.label11.TabIndex = 6;
            this.label11.Text = "职务:";
            // 
            // cbBoxEMGender
            // 
            this.cbBoxEMGender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBoxEMGender.FormattingEnabled = true;
            this.cbBoxEMGender.Items.AddRange(new object[] {
            "女",
            "男"});
            this.cbBoxEMGender.Location = new System.Drawing.Point(330, 53);
            this.cbBoxEMGender.Name = "cbBoxEMGender";
            this.cbBoxEMGender.Size = new System.Drawing.Size(62, 20);
            this.cbBoxEMGender.TabIndex = 2;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(295, 57);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(35, 12);
            this.label10.TabIndex = 4;
            this.label10.Text = "性别:";
            // 
            // cbBoxEMName
            // 
            this.cbBoxEMName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbBoxEMName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbBoxEMName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBoxEMName.FormattingEnabled = true;
            this.cbBoxEMName.Location = new System.Drawing.Point(191, 53);
            this.cbBoxEMName.Name = "cbBoxEMName";
            this.cbBoxEMName.Size = new System.Drawing.Size(92, 20);
            this.cbBoxEMName.TabIndex = 1;
            this.cbBoxEMName.SelectedIndexChanged += new System.EventHandler(this.cbBoxEMName_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(156, 57);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(35, 12);
            this.label9.TabIndex = 2;
            this.label9.Text = "姓名:";
            // 
            // cbBoxEMWorkID
            // 
            this.cbBoxEMWorkID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbBoxEMWorkID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbBoxEMWorkID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBoxEMWorkID.FormattingEnabled = true;
            this.cbBoxEMWorkID.Location = new System.Drawing.Point(44, 53);
            this.cbBoxEMWorkID.Name = "cbBoxEMWorkID";
            this.cbBoxEMWorkID.Size = new System.Drawing.Size(100, 20);
            this.cbBoxEMWorkID.Sorted = true;
            this.cbBoxEMWorkID.TabIndex = 0;
            this.cbBoxEMWorkID.SelectedIndexChanged += new System.EventHandler(this.cbBoxEMWorkID_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(9, 57);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "工号:";
            // 
            // StatusStripEmployeeInfoManagePage
            // 
            this.StatusStripEmployeeInfoManagePage.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelEmployeeInfoManage});
            this.StatusStripEmployeeInfoManagePage.Location = new System.Drawing.Point(0, 654);
            this.StatusStripEmployeeInfoManagePage.Name = "StatusStripEmployeeInfoManagePage";
            this.StatusStripEmployeeInfoManagePage.Size = new System.Drawing.Size(1183, 22);
            this.StatusStripEmployeeInfoManagePage.TabIndex = 0;
            this.StatusStripEmployeeInfoManagePage.Text = "statusStrip1";
            // 
            // toolStripStatusLabelEmployeeInfoManage
            // 
            this.toolStripStatusLabelEmployeeInfoManage.Name = "toolStripStatusLabelEmployeeInfoManage";
            this.toolStripStatusLabelEmployeeInfoManage.Size = new System.Drawing.Size(140, 17);
            this.toolStripStatusLabelEmployeeInfoManage.Text = "高速收费站员工信息管理";
            // 
            // tabPageHARFSRecordQuery
            // 
            this.tabPageHARFSRecordQuery.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tabPageHARFSRecordQuery.Controls.Add(this.btn_selectstation2);
            this.tabPageHARFSRecordQuery.Controls.Add(this.groupBoxReport);
            this.tabPageHARFSRecordQuery.Controls.Add(this.label48);
            this.tabPageHARFSRecordQuery.Controls.Add(this.groupBoxRecordQuery);
            this.tabPageHARFSRecordQuery.Controls.Add(this.btn_selectmanagement2);
            this.tabPageHARFSRecordQuery.Controls.Add(this.groupBoxEMAssess);
            this.tabPageHARFSRecordQuery.Controls.Add(this.label49);
            this.tabPageHARFSRecordQuery.Controls.Add(this.StatusStripHARFSRecordPage);
            this.tabPageHARFSRecordQuery.Controls.Add(this.groupBoxQueryConditions);
            this.tabPageHARFSRecordQuery.Location = new System.Drawing.Point(4, 22);
            this.tabPageHARFSRecordQuery.Name = "tabPageHARFSRecordQuery";
            this.tabPageHARFSRecordQuery.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageHARFSRecordQuery.Size = new System.Drawing.Size(1183, 676);
            this.tabPageHARFSRecordQuery.TabIndex = 1;
            this.tabPageHARFSRecordQuery.Text = "微笑考核";
            // 
            // btn_selectstation2
            // 
            this.btn_selectstation2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.btn_selectstation2.FormattingEnabled = true;
            this.btn_selectstation2.Location = new System.Drawing.Point(237, 9);
            this.btn_selectstation2.Name = "btn_selectstation2";
            this.btn_selectstation2.Size = new System.Drawing.Size(138, 20);
            this.btn_selectstation2.TabIndex = 75;
            // 
            // groupBoxReport
            // 
            this.groupBoxReport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxReport.Controls.Add(this.btnReportRank);
            this.groupBoxReport.Controls.Add(this.panel1);
            this.groupBoxReport.Controls.Add(this.comboBoxWeekOfDay);
            this.groupBoxReport.Controls.Add(this.comboBoxReportDate);
            this.groupBoxReport.Controls.Add(this.label17);
            this.groupBoxReport.Controls.Add(this.comboBoxReportMonth);
            this.groupBoxReport.Controls.Add(this.label16);
            this.groupBoxReport.Controls.Add(this.comboBoxReportYear);
            this.groupBoxReport.Controls.Add(this.label15);
            this.groupBoxReport.Controls.Add(this.label14);
            this.groupBoxReport.Controls.Add(this.dateTimePickerCount2);
            this.groupBoxReport.Controls.Add(this.btReport);
            this.groupBoxReport.Controls.Add(this.comboBoxReportType);
            this.groupBoxReport.Controls.Add(this.dateTimePickerCount1);
            this.groupBoxReport.Controls.Add(this.label13);
            this.groupBoxReport.Location = new System.Drawing.Point(5, 128);
            this.groupBoxReport.Name = "groupBoxReport";
            this.groupBoxReport.Size = new System.Drawing.Size(1172, 66);
            this.groupBoxReport.TabIndex = 30;
            this.groupBoxReport.TabStop = false;
            this.groupBoxReport.Text = "报表统计";
            // 
            // btnReportRank
            // 
            this.btnReportRank.Location = new System.Drawing.Point(876, 17);
            this.btnReportRank.Name = "btnReportRank";
            this.btnReportRank.Size = new System.Drawing.Size(75, 23);
            this.btnReportRank.TabIndex = 39;
            this.btnReportRank.Text = "所站排名";
            this.btnReportRank.UseVisualStyleBackColor = true;
            this.btnReportRank.Click += new System.EventHandler(this.btnReportRank_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dateTimePicker2);
            this.panel1.Controls.Add(this.label29);
            this.panel1.Controls.Add(this.dateTimePicker1);
            this.panel1.Controls.Add(this.label30);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(3, 40);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1166, 23);
            this.panel1.TabIndex = 38;
            this.panel1.Visible = false;
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Location = new System.Drawing.Point(478, 2);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(139, 21);
            this.dateTimePicker2.TabIndex = 9;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(413, 6);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(59, 12);
            this.label29.TabIndex = 10;
            this.label29.Text = "结束时间:";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(256, 2);
            this.dateTimePicker1.MaxDate = new System.DateTime(2085, 12, 31, 0, 0, 0, 0);
            this.dateTimePicker1.MinDate = new System.DateTime(2015, 1, 1, 0, 0, 0, 0);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(140, 21);
            this.dateTimePicker1.TabIndex = 10;
            this.dateTimePicker1.Value = new System.DateTime(2015, 1, 1, 0, 0, 0, 0);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(197, 6);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(59, 12);
            this.label30.TabIndex = 11;
            this.label30.Text = "开始时间:";
            // 
            // comboBoxWeekOfDay
            // 
            this.comboBoxWeekOfDay.Enabled = false;
            this.comboBoxWeekOfDay.FormattingEnabled = true;
            this.comboBoxWeekOfDay.Location = new System.Drawing.Point(450, 18);
            this.comboBoxWeekOfDay.Name = "comboBoxWeekOfDay";
            this.comboBoxWeekOfDay.Size = new System.Drawing.Size(82, 20);
            this.comboBoxWeekOfDay.TabIndex = 36;
            // 
            // comboBoxReportDate
            // 
            this.comboBoxReportDate.FormattingEnabled = true;
            this.comboBoxReportDate.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31"});
            this.comboBoxReportDate.Location = new System.Drawing.Point(412, 18);
            this.comboBoxReportDate.Name = "comboBoxReportDate";
            this.comboBoxReportDate.Size = new System.Drawing.Size(38, 20);
            this.comboBoxReportDate.TabIndex = 34;
            this.comboBoxReportDate.Text = "1";
            this.comboBoxReportDate.SelectedIndexChanged += new System.EventHandler(this.comboBoxReportDate_SelectedIndexChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(371, 22);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(41, 12);
            this.label17.TabIndex = 33;
            this.label17.Text = "日期：";
            // 
            // comboBoxReportMonth
            // 
            this.comboBoxReportMonth.FormattingEnabled = true;
            this.comboBoxReportMonth.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12"});
            this.comboBoxReportMonth.Location = new System.Drawing.Point(333, 18);
            this.comboBoxReportMonth.Name = "comboBoxReportMonth";
            this.comboBoxReportMonth.Size = new System.Drawing.Size(38, 20);
            this.comboBoxReportMonth.TabIndex = 32;
            this.comboBoxReportMonth.Text = "1";
            this.comboBoxReportMonth.SelectedIndexChanged += new System.EventHandler(this.comboBoxReportMonth_SelectedIndexChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(292, 22);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(41, 12);
            this.label16.TabIndex = 31;
            this.label16.Text = "月份：";
            // 
            // comboBoxReportYear
            // 
            this.comboBoxReportYear.FormattingEnabled = true;
            this.comboBoxReportYear.Location = new System.Drawing.Point(231, 18);
            this.comboBoxReportYear.Name = "comboBoxReportYear";
            this.comboBoxReportYear.Size = new System.Drawing.Size(61, 20);
            this.comboBoxReportYear.TabIndex = 30;
            this.comboBoxReportYear.Text = "2017";
            this.comboBoxReportYear.SelectedIndexChanged += new System.EventHandler(this.comboBoxReportYear_SelectedIndexChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(190, 22);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(41, 12);
            this.label15.TabIndex = 29;
            this.label15.Text = "年份：";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(16, 22);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 28;
            this.label14.Text = "统计方式：";
            // 
            // dateTimePickerCount2
            // 
            this.dateTimePickerCount2.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePickerCount2.Location = new System.Drawing.Point(690, 18);
            this.dateTimePickerCount2.Name = "dateTimePickerCount2";
            this.dateTimePickerCount2.ShowUpDown = true;
            this.dateTimePickerCount2.Size = new System.Drawing.Size(105, 21);
            this.dateTimePickerCount2.TabIndex = 3;
            this.dateTimePickerCount2.Value = new System.DateTime(2010, 1, 1, 20, 0, 0, 0);
            // 
            // btReport
            // 
            this.btReport.Location = new System.Drawing.Point(798, 17);
            this.btReport.Name = "btReport";
            this.btReport.Size = new System.Drawing.Size(75, 23);
            this.btReport.TabIndex = 24;
            this.btReport.Text = "全部统计";
            this.btReport.UseVisualStyleBackColor = true;
            this.btReport.Click += new System.EventHandler(this.btReport_Click);
            // 
            // comboBoxReportType
            // 
            this.comboBoxReportType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxReportType.FormattingEnabled = true;
            this.comboBoxReportType.Items.AddRange(new object[] {
            "按月统计",
            "按周统计",
            "按天统计",
            "按自定义时间统计"});
            this.comboBoxReportType.Location = new System.Drawing.Point(81, 18);
            this.comboBoxReportType.Name = "comboBoxReportType";
            this.comboBoxReportType.Size = new System.Drawing.Size(109, 20);
            this.comboBoxReportType.TabIndex = 25;
            this.comboBoxReportType.SelectedIndexChanged += new System.EventHandler(this.comboBoxReportType_SelectedIndexChanged);
            // 
            // dateTimePickerCount1
            // 
            this.dateTimePickerCount1.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePickerCount1.Location = new System.Drawing.Point(585, 18);
            this.dateTimePickerCount1.MinDate = new System.DateTime(2015, 1, 1, 0, 0, 0, 0);
            this.dateTimePickerCount1.Name = "dateTimePickerCount1";
            this.dateTimePickerCount1.ShowUpDown = true;
            this.dateTimePickerCount1.Size = new System.Drawing.Size(105, 21);
            this.dateTimePickerCount1.TabIndex = 1;
            this.dateTimePickerCount1.Value = new System.DateTime(2016, 12, 8, 8, 30, 0, 0);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(532, 22);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 12);
            this.label13.TabIndex = 27;
            this.label13.Text = "时间段：";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(203, 13);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(29, 12);
            this.label48.TabIndex = 74;
            this.label48.Text = "所站";
            // 
            // groupBoxRecordQuery
            // 
            this.groupBoxRecordQuery.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxRecordQuery.Controls.Add(this.btQuery);
            this.groupBoxRecordQuery.Controls.Add(this.label7);
            this.groupBoxRecordQuery.Controls.Add(this.datePickerEnd);
            this.groupBoxRecordQuery.Controls.Add(this.checkBoxQueryNotLimitTime);
            this.groupBoxRecordQuery.Controls.Add(this.timePickerStart);
            this.groupBoxRecordQuery.Controls.Add(this.label8);
            this.groupBoxRecordQuery.Controls.Add(this.timePickerEnd);
            this.groupBoxRecordQuery.Controls.Add(this.datePickerStart);
            this.groupBoxRecordQuery.Location = new System.Drawing.Point(5, 79);
            this.groupBoxRecordQuery.Name = "groupBoxRecordQuery";
            this.groupBoxRecordQuery.Size = new System.Drawing.Size(1172, 44);
            this.groupBoxRecordQuery.TabIndex = 28;
            this.groupBoxRecordQuery.TabStop = false;
            this.groupBoxRecordQuery.Text = "普通查询";
            // 
            // btQuery
            // 
            this.btQuery.BackColor = System.Drawing.Color.Transparent;
            this.btQuery.Location = new System.Drawing.Point(669, 12);
            this.btQuery.Name = "btQuery";
            this.btQuery.Size = new System.Drawing.Size(75, 23);
            this.btQuery.TabIndex = 8;
            this.btQuery.Text = "开始查询";
            this.btQuery.UseVisualStyleBackColor = false;
            this.btQuery.Click += new System.EventHandler(this.btQuery_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(9, 17);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 12);
            this.label7.TabIndex = 2;
            this.label7.Text = "开始时间:";
            // 
            // datePickerEnd
            // 
            this.datePickerEnd.Location = new System.Drawing.Point(371, 13);
            this.datePickerEnd.Name = "datePickerEnd";
            this.datePickerEnd.Size = new System.Drawing.Size(139, 21);
            this.datePickerEnd.TabIndex = 2;
            // 
            // checkBoxQueryNotLimitTime
            // 
            this.checkBoxQueryNotLimitTime.AutoSize = true;
            this.checkBoxQueryNotLimitTime.Location = new System.Drawing.Point(615, 15);
            this.checkBoxQueryNotLimitTime.Name = "checkBoxQueryNotLimitTime";
            this.checkBoxQueryNotLimitTime.Size = new System.Drawing.Size(48, 16);
            this.checkBoxQueryNotLimitTime.TabIndex = 4;
            this.checkBoxQueryNotLimitTime.Text = "不限";
            this.checkBoxQueryNotLimitTime.UseVisualStyleBackColor = true;
            // 
            // timePickerStart
            // 
            this.timePickerStart.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.timePickerStart.Location = new System.Drawing.Point(207, 13);
            this.timePickerStart.MinDate = new System.DateTime(2015, 1, 1, 0, 0, 0, 0);
            this.timePickerStart.Name = "timePickerStart";
            this.timePickerStart.ShowUpDown = true;
            this.timePickerStart.Size = new System.Drawing.Size(105, 21);
            this.timePickerStart.TabIndex = 1;
            this.timePickerStart.Value = new System.DateTime(2015, 1, 1, 0, 0, 0, 0);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(312, 17);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(59, 12);
            this.label8.TabIndex = 2;
            this.label8.Text = "结束时间:";
            // 
            // timePickerEnd
            // 
            this.timePickerEnd.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.timePickerEnd.Location = new System.Drawing.Point(510, 13);
            this.timePickerEnd.Name = "timePickerEnd";
            this.timePickerEnd.ShowUpDown = true;
            this.timePickerEnd.Size = new System.Drawing.Size(105, 21);
            this.timePickerEnd.TabIndex = 3;
            // 
            // datePickerStart
            // 
            this.datePickerStart.Location = new System.Drawing.Point(68, 13);
            this.datePickerStart.MaxDate = new System.DateTime(2085, 12, 31, 0, 0, 0, 0);
            this.datePickerStart.MinDate = new System.DateTime(2015, 1, 1, 0, 0, 0, 0);
            this.datePickerStart.Name = "datePickerStart";
            this.datePickerStart.Size = new System.Drawing.Size(139, 21);
            this.datePickerStart.TabIndex = 0;
            this.datePickerStart.Value = new System.DateTime(2015, 1, 1, 0, 0, 0, 0);
            // 
            // btn_selectmanagement2
            // 
            this.btn_selectmanagement2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.btn_selectmanagement2.FormattingEnabled = true;
            this.btn_selectmanagement2.Location = new System.Drawing.Point(56, 8);
            this.btn_selectmanagement2.Name = "btn_selectmanagement2";
            this.btn_selectmanagement2.Size = new System.Drawing.Size(138, 20);
            this.btn_selectmanagement2.TabIndex = 73;
            // 
            // groupBoxEMAssess
            // 
            this.groupBoxEMAssess.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxEMAssess.Controls.Add(this.splitContainerMain);
            this.groupBoxEMAssess.Location = new System.Drawing.Point(5, 200);
            this.groupBoxEMAssess.Name = "groupBoxEMAssess";
            this.groupBoxEMAssess.Size = new System.Drawing.Size(1172, 448);
            this.groupBoxEMAssess.TabIndex = 7;
            this.groupBoxEMAssess.TabStop = false;
            this.groupBoxEMAssess.Text = "考评记录";
            // 
            // splitContainerMain
            // 
            this.splitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerMain.Location = new System.Drawing.Point(3, 17);
            this.splitContainerMain.Name = "splitContainerMain";
            this.splitContainerMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerMain.Panel1
            // 
            this.splitContainerMain.Panel1.Controls.Add(this.mMediaPlayer);
            this.splitContainerMain.Panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.splitContainer1_Panel1_Paint);
            this.splitContainerMain.Panel1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.splitContainer1_Panel1_MouseClick);
            this.splitContainerMain.Panel1.Resize += new System.EventHandler(this.splitContainer1_Panel1_Resize);
            // 
            // splitContainerMain.Panel2
            // 
            this.splitContainerMain.Panel2.Controls.Add(this.paginationbtn_checkRecord);
            this.splitContainerMain.Panel2.Controls.Add(this.listViewHARFSRecord);
            this.splitContainerMain.Size = new System.Drawing.Size(1166, 428);
            this.splitContainerMain.SplitterDistance = 275;
            this.splitContainerMain.TabIndex = 6;
            // 
            // mMediaPlayer
            // 
            this.mMediaPlayer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.mMediaPlayer.BackColor = System.Drawing.Color.Black;
            this.mMediaPlayer.ForeColor = System.Drawing.Color.White;
            this.mMediaPlayer.iMediaDataMissThresh = 50;
            this.mMediaPlayer.iRTMsgDisplayMSeconds = 2000;
            this.mMediaPlayer.Location = new System.Drawing.Point(330, 6);
            this.mMediaPlayer.Name = "mMediaPlayer";
            this.mMediaPlayer.Size = new System.Drawing.Size(512, 266);
            this.mMediaPlayer.strBGText = "BIMS-媒体播放器";
            this.mMediaPlayer.strMissVideoText = "视频信号中断";
            this.mMediaPlayer.strSubInfo = "";
            this.mMediaPlayer.TabIndex = 0;
            // 
            // paginationbtn_checkRecord
            // 
            this.paginationbtn_checkRecord.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.paginationbtn_checkRecord.CurrentPageIndex = 0;
            this.paginationbtn_checkRecord.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.paginationbtn_checkRecord.Location = new System.Drawing.Point(830, 1);
            this.paginationbtn_checkRecord.MaxPageIndex = 0;
            this.paginationbtn_checkRecord.Name = "paginationbtn_checkRecord";
            this.paginationbtn_checkRecord.Size = new System.Drawing.Size(333, 33);
            this.paginationbtn_checkRecord.TabIndex = 7;
            // 
            // listViewHARFSRecord
            // 
            this.listViewHARFSRecord.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.listViewHARFSRecord.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewHARFSRecord.CheckBoxes = true;
            this.listViewHARFSRecord.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.listViewHARFSRecord.FullRowSelect = true;
            this.listViewHARFSRecord.GridLines = true;
            this.listViewHARFSRecord.Location = new System.Drawing.Point(0, 36);
            this.listViewHARFSRecord.Name = "listViewHARFSRecord";
            this.listViewHARFSRecord.Size = new System.Drawing.Size(1166, 113);
            this.listViewHARFSRecord.SmallImageList = this.imageList1;
            this.listViewHARFSRecord.TabIndex = 5;
            this.listViewHARFSRecord.UseCompatibleStateImageBehavior = false;
            this.listViewHARFSRecord.View = System.Windows.Forms.View.Details;
            this.listViewHARFSRecord.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listViewHARFSRecord_MouseDoubleClick);
            this.listViewHARFSRecord.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listViewHARFSRecord_MouseDown);
            this.listViewHARFSRecord.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.listViewHARFSRecord_PreviewKeyDown);
            this.listViewHARFSRecord.Resize += new System.EventHandler(this.listViewRecord_Resize);
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(11, 11);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(41, 12);
            this.label49.TabIndex = 72;
            this.label49.Text = "管理处";
            // 
            // StatusStripHARFSRecordPage
            // 
            this.StatusStripHARFSRecordPage.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsStatusLabelStatusInfo});
            this.StatusStripHARFSRecordPage.Location = new System.Drawing.Point(3, 651);
            this.StatusStripHARFSRecordPage.Name = "StatusStripHARFSRecordPage";
            this.StatusStripHARFSRecordPage.Size = new System.Drawing.Size(1177, 22);
            this.StatusStripHARFSRecordPage.TabIndex = 6;
            // 
            // tsStatusLabelStatusInfo
            // 
            this.tsStatusLabelStatusInfo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsStatusLabelStatusInfo.Name = "tsStatusLabelStatusInfo";
            this.tsStatusLabelStatusInfo.Size = new System.Drawing.Size(68, 17);
            this.tsStatusLabelStatusInfo.Text = "状态：就绪";
            // 
            // groupBoxQueryConditions
            // 
            this.groupBoxQueryConditions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxQueryConditions.Controls.Add(this.btNext);
            this.groupBoxQueryConditions.Controls.Add(this.btPrevID);
            this.groupBoxQueryConditions.Controls.Add(this.labelSameNameIDInfo);
            this.groupBoxQueryConditions.Controls.Add(this.comboBoxSameNameID);
            this.groupBoxQueryConditions.Controls.Add(this.radioButtonQueryAssessByEmployeeName);
            this.groupBoxQueryConditions.Controls.Add(this.radioButtonQueryAssessByEmployeeID);
            this.groupBoxQueryConditions.Controls.Add(this.cbBoxHARFSRecordObjectName);
            this.groupBoxQueryConditions.Controls.Add(this.cbBoxHARFSRecordObjectID);
            this.groupBoxQueryConditions.Location = new System.Drawing.Point(5, 33);
            this.groupBoxQueryConditions.Name = "groupBoxQueryConditions";
            this.groupBoxQueryConditions.Size = new System.Drawing.Size(1172, 46);
            this.groupBoxQueryConditions.TabIndex = 3;
            this.groupBoxQueryConditions.TabStop = false;
            this.groupBoxQueryConditions.Text = "职员信息";
            // 
            // btNext
            // 
            this.btNext.Location = new System.Drawing.Point(297, 17);
            this.btNext.Name = "btNext";
            this.btNext.Size = new System.Drawing.Size(75, 23);
            this.btNext.TabIndex = 25;
            this.btNext.Text = "下一个";
            this.btNext.UseVisualStyleBackColor = true;
            this.btNext.Click += new System.EventHandler(this.btNext_Click);
            // 
            // btPrevID
            // 
            this.btPrevID.Location = new System.Drawing.Point(222, 17);
            this.btPrevID.Name = "btPrevID";
            this.btPrevID.Size = new System.Drawing.Size(75, 23);
            this.btPrevID.TabIndex = 24;
            this.btPrevID.Text = "上一个";
            this.btPrevID.UseVisualStyleBackColor = true;
            this.btPrevID.Click += new System.EventHandler(this.btPrevID_Click);
            // 
            // labelSameNameIDInfo
            // 
            this.labelSameNameIDInfo.AutoSize = true;
            this.labelSameNameIDInfo.Location = new System.Drawing.Point(716, 22);
            this.labelSameNameIDInfo.Name = "labelSameNameIDInfo";
            this.labelSameNameIDInfo.Size = new System.Drawing.Size(281, 12);
            this.labelSameNameIDInfo.TabIndex = 23;
            this.labelSameNameIDInfo.Text = "当存在多个同名员工时，需按具体工号查询考核记录";
            // 
            // comboBoxSameNameID
            // 
            this.comboBoxSameNameID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSameNameID.FormattingEnabled = true;
            this.comboBoxSameNameID.Location = new System.Drawing.Point(583, 18);
            this.comboBoxSameNameID.Name = "comboBoxSameNameID";
            this.comboBoxSameNameID.Size = new System.Drawing.Size(133, 20);
            this.comboBoxSameNameID.Sorted = true;
            this.comboBoxSameNameID.TabIndex = 7;
            this.comboBoxSameNameID.SelectedIndexChanged += new System.EventHandler(this.comboBoxSameNameID_SelectedIndexChanged);
            // 
            // radioButtonQueryAssessByEmployeeName
            // 
            this.radioButtonQueryAssessByEmployeeName.AutoSize = true;
            this.radioButtonQueryAssessByEmployeeName.Location = new System.Drawing.Point(372, 20);
            this.radioButtonQueryAssessByEmployeeName.Name = "radioButtonQueryAssessByEmployeeName";
            this.radioButtonQueryAssessByEmployeeName.Size = new System.Drawing.Size(71, 16);
            this.radioButtonQueryAssessByEmployeeName.TabIndex = 22;
            this.radioButtonQueryAssessByEmployeeName.Text = "职员姓名";
            this.radioButtonQueryAssessByEmployeeName.UseVisualStyleBackColor = true;
            this.radioButtonQueryAssessByEmployeeName.CheckedChanged += new System.EventHandler(this.radioButtonQueryAssessByEmployeeName_CheckedChanged);
            // 
            // radioButtonQueryAssessByEmployeeID
            // 
            this.radioButtonQueryAssessByEmployeeID.AutoSize = true;
            this.radioButtonQueryAssessByEmployeeID.Checked = true;
            this.radioButtonQueryAssessByEmployeeID.Location = new System.Drawing.Point(11, 20);
            this.radioButtonQueryAssessByEmployeeID.Name = "radioButtonQueryAssessByEmployeeID";
            this.radioButtonQueryAssessByEmployeeID.Size = new System.Drawing.Size(71, 16);
            this.radioButtonQueryAssessByEmployeeID.TabIndex = 21;
            this.radioButtonQueryAssessByEmployeeID.TabStop = true;
            this.radioButtonQueryAssessByEmployeeID.Text = "职员工号";
            this.radioButtonQueryAssessByEmployeeID.UseVisualStyleBackColor = true;
            this.radioButtonQueryAssessByEmployeeID.CheckedChanged += new System.EventHandler(this.radioButtonQueryAssessByEmployeeID_CheckedChanged);
            // 
            // cbBoxHARFSRecordObjectName
            // 
            this.cbBoxHARFSRecordObjectName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBoxHARFSRecordObjectName.FormattingEnabled = true;
            this.cbBoxHARFSRecordObjectName.Location = new System.Drawing.Point(443, 18);
            this.cbBoxHARFSRecordObjectName.Name = "cbBoxHARFSRecordObjectName";
            this.cbBoxHARFSRecordObjectName.Size = new System.Drawing.Size(140, 20);
            this.cbBoxHARFSRecordObjectName.TabIndex = 6;
            this.cbBoxHARFSRecordObjectName.SelectedIndexChanged += new System.EventHandler(this.cbBoxHARFSRecordObjectName_SelectedIndexChanged);
            // 
            // cbBoxHARFSRecordObjectID
            // 
            this.cbBoxHARFSRecordObjectID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBoxHARFSRecordObjectID.FormattingEnabled = true;
            this.cbBoxHARFSRecordObjectID.Location = new System.Drawing.Point(82, 18);
            this.cbBoxHARFSRecordObjectID.Name = "cbBoxHARFSRecordObjectID";
            this.cbBoxHARFSRecordObjectID.Size = new System.Drawing.Size(140, 20);
            this.cbBoxHARFSRecordObjectID.Sorted = true;
            this.cbBoxHARFSRecordObjectID.TabIndex = 5;
            this.cbBoxHARFSRecordObjectID.SelectedIndexChanged += new System.EventHandler(this.cbBoxHARFSRecordObjectID_SelectedIndexChanged);
            // 
            // tabPageManualAssess
            // 
            this.tabPageManualAssess.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tabPageManualAssess.Controls.Add(this.groupBoxManualCheckConfig);
            this.tabPageManualAssess.Location = new System.Drawing.Point(4, 22);
            this.tabPageManualAssess.Name = "tabPageManualAssess";
            this.tabPageManualAssess.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageManualAssess.Size = new System.Drawing.Size(1183, 676);
            this.tabPageManualAssess.TabIndex = 4;
            this.tabPageManualAssess.Text = "人工考核";
            // 
            // groupBoxManualCheckConfig
            // 
            this.groupBoxManualCheckConfig.Controls.Add(this.dataGridViewManualTask);
            this.groupBoxManualCheckConfig.Controls.Add(this.groupBox8);
            this.groupBoxManualCheckConfig.Controls.Add(this.groupBox4);
            this.groupBoxManualCheckConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxManualCheckConfig.Location = new System.Drawing.Point(3, 3);
            this.groupBoxManualCheckConfig.Name = "groupBoxManualCheckConfig";
            this.groupBoxManualCheckConfig.Size = new System.Drawing.Size(1177, 670);
            this.groupBoxManualCheckConfig.TabIndex = 0;
            this.groupBoxManualCheckConfig.TabStop = false;
            this.groupBoxManualCheckConfig.Text = "考核任务管理";
            // 
            // dataGridViewManualTask
            // 
            this.dataGridViewManualTask.AllowUserToAddRows = false;
            this.dataGridViewManualTask.AllowUserToDeleteRows = false;
            this.dataGridViewManualTask.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewManualTask.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridViewManualTask.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dataGridViewManualTask.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewManualTask.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column12,
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column9,
            this.Column10,
            this.Column11});
            this.dataGridViewManualTask.Enabled = false;
            this.dataGridViewManualTask.Location = new System.Drawing.Point(2, 194);
            this.dataGridViewManualTask.Name = "dataGridViewManualTask";
            this.dataGridViewManualTask.ReadOnly = true;
            this.dataGridViewManualTask.RowTemplate.Height = 23;
            this.dataGridViewManualTask.Size = new System.Drawing.Size(1166, 470);
            this.dataGridViewManualTask.TabIndex = 61;
            this.dataGridViewManualTask.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewManualTask_CellContentClick);
            this.dataGridViewManualTask.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridViewManualTask_CellPainting);
            this.dataGridViewManualTask.RowHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewManualTask_RowHeaderMouseDoubleClick);
            // 
            // Column12
            // 
            this.Column12.HeaderText = "序号";
            this.Column12.Name = "Column12";
            this.Column12.ReadOnly = true;
            this.Column12.Width = 51;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "考核批号";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 61;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "被考核人工号";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 72;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "被考核人姓名";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 72;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "考核人工号";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Width = 72;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "考核人姓名";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Width = 72;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "发布者工号";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Width = 72;
            // 
            // Column7
            // 
            this.Column7.HeaderText = "发布者姓名";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.Width = 72;
            // 
            // Column8
            // 
            this.Column8.HeaderText = "考核状态";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            this.Column8.Width = 61;
            // 
            // Column9
            // 
            this.Column9.HeaderText = "考核明细";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            this.Column9.Width = 42;
            // 
            // Column10
            // 
            this.Column10.HeaderText = "考核";
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            this.Column10.Width = 32;
            // 
            // Column11
            // 
            this.Column11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column11.HeaderText = "备注";
            this.Column11.Name = "Column11";
            this.Column11.ReadOnly = true;
            // 
            // groupBox8
            // 
            this.groupBox8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox8.Controls.Add(this.radioButtonByName_ManualTask);
            this.groupBox8.Controls.Add(this.radioButtonByID_ManualTask);
            this.groupBox8.Controls.Add(this.comboBoxStation_ManualTask);
            this.groupBox8.Controls.Add(this.comboBoxCheck_ManualTask);
            this.groupBox8.Controls.Add(this.label41);
            this.groupBox8.Controls.Add(this.comboBoxChecker_ManualTask);
            this.groupBox8.Controls.Add(this.label43);
            this.groupBox8.Controls.Add(this.label40);
            this.groupBox8.Controls.Add(this.checkBoxDone_ManualTask);
            this.groupBox8.Controls.Add(this.comboBoxManager_ManualTask);
            this.groupBox8.Controls.Add(this.checkBoxNotDone_ManualTask);
            this.groupBox8.Controls.Add(this.checkBoxPublish_ManualTask);
            this.groupBox8.Controls.Add(this.label42);
            this.groupBox8.Controls.Add(this.checkBoxTask_ManualTask);
            this.groupBox8.Location = new System.Drawing.Point(3, 107);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(1174, 81);
            this.groupBox8.TabIndex = 60;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "结果筛选";
            // 
            // radioButtonByName_ManualTask
            // 
            this.radioButtonByName_ManualTask.AutoSize = true;
            this.radioButtonByName_ManualTask.Location = new System.Drawing.Point(694, 21);
            this.radioButtonByName_ManualTask.Name = "radioButtonByName_ManualTask";
            this.radioButtonByName_ManualTask.Size = new System.Drawing.Size(83, 16);
            this.radioButtonByName_ManualTask.TabIndex = 65;
            this.radioButtonByName_ManualTask.Text = "按姓名查询";
            this.radioButtonByName_ManualTask.UseVisualStyleBackColor = true;
            // 
            // radioButtonByID_ManualTask
            // 
            this.radioButtonByID_ManualTask.AutoSize = true;
            this.radioButtonByID_ManualTask.Checked = true;
            this.radioButtonByID_ManualTask.Location = new System.Drawing.Point(608, 21);
            this.radioButtonByID_ManualTask.Name = "radioButtonByID_ManualTask";
            this.radioButtonByID_ManualTask.Size = new System.Drawing.Size(83, 16);
            this.radioButtonByID_ManualTask.TabIndex = 64;
            this.radioButtonByID_ManualTask.TabStop = true;
            this.radioButtonByID_ManualTask.Text = "按工号查询";
            this.radioButtonByID_ManualTask.UseVisualStyleBackColor = true;
            this.radioButtonByID_ManualTask.CheckedChanged += new System.EventHandler(this.radioButtonByID_ManualTask_CheckedChanged);
            // 
            // comboBoxStation_ManualTask
            // 
            this.comboBoxStation_ManualTask.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStation_ManualTask.FormattingEnabled = true;
            this.comboBoxStation_ManualTask.Location = new System.Drawing.Point(177, 20);
            this.comboBoxStation_ManualTask.Name = "comboBoxStation_ManualTask";
            this.comboBoxStation_ManualTask.Size = new System.Drawing.Size(94, 20);
            this.comboBoxStation_ManualTask.TabIndex = 63;
            this.comboBoxStation_ManualTask.SelectedIndexChanged += new System.EventHandler(this.comboBoxStation_ManualTask_SelectedIndexChanged);
            // 
            // comboBoxCheck_ManualTask
            // 
            this.comboBoxCheck_ManualTask.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBoxCheck_ManualTask.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxCheck_ManualTask.FormattingEnabled = true;
            this.comboBoxCheck_ManualTask.Location = new System.Drawing.Point(480, 19);
            this.comboBoxCheck_ManualTask.Name = "comboBoxCheck_ManualTask";
            this.comboBoxCheck_ManualTask.Size = new System.Drawing.Size(121, 20);
            this.comboBoxCheck_ManualTask.TabIndex = 61;
            this.comboBoxCheck_ManualTask.SelectedIndexChanged += new System.EventHandler(this.comboBoxCheck_ManualTask_SelectedIndexChanged);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(433, 23);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(41, 12);
            this.label41.TabIndex = 60;
            this.label41.Text = "考核人";
            // 
            // comboBoxChecker_ManualTask
            // 
            this.comboBoxChecker_ManualTask.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBoxChecker_ManualTask.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxChecker_ManualTask.FormattingEnabled = true;
            this.comboBoxChecker_ManualTask.Location = new System.Drawing.Point(330, 20);
            this.comboBoxChecker_ManualTask.Name = "comboBoxChecker_ManualTask";
            this.comboBoxChecker_ManualTask.Size = new System.Drawing.Size(97, 20);
            this.comboBoxChecker_ManualTask.TabIndex = 59;
            this.comboBoxChecker_ManualTask.SelectedIndexChanged += new System.EventHandler(this.comboBoxChecker_ManualTask_SelectedIndexChanged);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(148, 24);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(29, 12);
            this.label43.TabIndex = 62;
            this.label43.Text = "所站";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(277, 24);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(53, 12);
            this.label40.TabIndex = 58;
            this.label40.Text = "被考核人";
            // 
            // checkBoxDone_ManualTask
            // 
            this.checkBoxDone_ManualTask.AutoSize = true;
            this.checkBoxDone_ManualTask.Location = new System.Drawing.Point(168, 50);
            this.checkBoxDone_ManualTask.Name = "checkBoxDone_ManualTask";
            this.checkBoxDone_ManualTask.Size = new System.Drawing.Size(60, 16);
            this.checkBoxDone_ManualTask.TabIndex = 52;
            this.checkBoxDone_ManualTask.Text = "已完成";
            this.checkBoxDone_ManualTask.UseVisualStyleBackColor = true;
            this.checkBoxDone_ManualTask.CheckedChanged += new System.EventHandler(this.checkBoxDone_ManualTask_CheckedChanged);
            // 
            // comboBoxManager_ManualTask
            // 
            this.comboBoxManager_ManualTask.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxManager_ManualTask.FormattingEnabled = true;
            this.comboBoxManager_ManualTask.Location = new System.Drawing.Point(51, 20);
            this.comboBoxManager_ManualTask.Name = "comboBoxManager_ManualTask";
            this.comboBoxManager_ManualTask.Size = new System.Drawing.Size(91, 20);
            this.comboBoxManager_ManualTask.TabIndex = 61;
            // 
            // checkBoxNotDone_ManualTask
            // 
            this.checkBoxNotDone_ManualTask.AutoSize = true;
            this.checkBoxNotDone_ManualTask.Checked = true;
            this.checkBoxNotDone_ManualTask.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxNotDone_ManualTask.Location = new System.Drawing.Point(228, 50);
            this.checkBoxNotDone_ManualTask.Name = "checkBoxNotDone_ManualTask";
            this.checkBoxNotDone_ManualTask.Size = new System.Drawing.Size(60, 16);
            this.checkBoxNotDone_ManualTask.TabIndex = 53;
            this.checkBoxNotDone_ManualTask.Text = "未完成";
            this.checkBoxNotDone_ManualTask.UseVisualStyleBackColor = true;
            this.checkBoxNotDone_ManualTask.CheckedChanged += new System.EventHandler(this.checkBoxNotDone_ManualTask_CheckedChanged);
            // 
            // checkBoxPublish_ManualTask
            // 
            this.checkBoxPublish_ManualTask.AutoSize = true;
            this.checkBoxPublish_ManualTask.Checked = true;
            this.checkBoxPublish_ManualTask.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxPublish_ManualTask.Location = new System.Drawing.Point(12, 50);
            this.checkBoxPublish_ManualTask.Name = "checkBoxPublish_ManualTask";
            this.checkBoxPublish_ManualTask.Size = new System.Drawing.Size(84, 16);
            this.checkBoxPublish_ManualTask.TabIndex = 56;
            this.checkBoxPublish_ManualTask.Text = "已发布任务";
            this.checkBoxPublish_ManualTask.UseVisualStyleBackColor = true;
            this.checkBoxPublish_ManualTask.CheckedChanged += new System.EventHandler(this.checkBoxPublish_ManualTask_CheckedChanged);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(10, 24);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(41, 12);
            this.label42.TabIndex = 60;
            this.label42.Text = "管理处";
            // 
            // checkBoxTask_ManualTask
            // 
            this.checkBoxTask_ManualTask.AutoSize = true;
            this.checkBoxTask_ManualTask.Checked = true;
            this.checkBoxTask_ManualTask.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxTask_ManualTask.Location = new System.Drawing.Point(96, 50);
            this.checkBoxTask_ManualTask.Name = "checkBoxTask_ManualTask";
            this.checkBoxTask_ManualTask.Size = new System.Drawing.Size(72, 16);
            this.checkBoxTask_ManualTask.TabIndex = 55;
            this.checkBoxTask_ManualTask.Text = "考核任务";
            this.checkBoxTask_ManualTask.UseVisualStyleBackColor = true;
            this.checkBoxTask_ManualTask.CheckedChanged += new System.EventHandler(this.checkBoxTask_ManualTask_CheckedChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.btn_rengongCheckBatchConfirm);
            this.groupBox4.Controls.Add(this.ckx_pici);
            this.groupBox4.Controls.Add(this.checkBoxifrecheck);
            this.groupBox4.Controls.Add(this.btManualCheckReport);
            this.groupBox4.Controls.Add(this.comboBoxManualCheckOrder);
            this.groupBox4.Controls.Add(this.label31);
            this.groupBox4.Controls.Add(this.btQueryManualTask);
            this.groupBox4.Controls.Add(this.buttonPostManualTask);
            this.groupBox4.Controls.Add(this.dateTimePickerManualCheck2);
            this.groupBox4.Controls.Add(this.dateTimePickerManualCheck1);
            this.groupBox4.Controls.Add(this.label21);
            this.groupBox4.Controls.Add(this.textBoxManualCheckCount);
            this.groupBox4.Controls.Add(this.comboBoxManualCheckMonth);
            this.groupBox4.Controls.Add(this.label18);
            this.groupBox4.Controls.Add(this.label20);
            this.groupBox4.Controls.Add(this.comboBoxManualCheckYear);
            this.groupBox4.Controls.Add(this.label19);
            this.groupBox4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.groupBox4.Location = new System.Drawing.Point(2, 20);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(1172, 81);
            this.groupBox4.TabIndex = 30;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "人工考核";
            // 
            // btn_rengongCheckBatchConfirm
            // 
            this.btn_rengongCheckBatchConfirm.Location = new System.Drawing.Point(662, 44);
            this.btn_rengongCheckBatchConfirm.Name = "btn_rengongCheckBatchConfirm";
            this.btn_rengongCheckBatchConfirm.Size = new System.Drawing.Size(92, 23);
            this.btn_rengongCheckBatchConfirm.TabIndex = 63;
            this.btn_rengongCheckBatchConfirm.Text = "考核批量确认";
            this.btn_rengongCheckBatchConfirm.UseVisualStyleBackColor = true;
            this.btn_rengongCheckBatchConfirm.Click += new System.EventHandler(this.btn_rengongCheckBatchConfirm_Click);
            // 
            // ckx_pici
            // 
            this.ckx_pici.AutoSize = true;
            this.ckx_pici.Location = new System.Drawing.Point(344, 18);
            this.ckx_pici.Name = "ckx_pici";
            this.ckx_pici.Size = new System.Drawing.Size(72, 16);
            this.ckx_pici.TabIndex = 62;
            this.ckx_pici.Text = "不限批次";
            this.ckx_pici.UseVisualStyleBackColor = true;
            // 
            // checkBoxifrecheck
            // 
            this.checkBoxifrecheck.AutoSize = true;
            this.checkBoxifrecheck.Checked = true;
            this.checkBoxifrecheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxifrecheck.Location = new System.Drawing.Point(458, 49);
            this.checkBoxifrecheck.Name = "checkBoxifrecheck";
            this.checkBoxifrecheck.Size = new System.Drawing.Size(72, 16);
            this.checkBoxifrecheck.TabIndex = 61;
            this.checkBoxifrecheck.Text = "是否复查";
            this.checkBoxifrecheck.UseVisualStyleBackColor = true;
            // 
            // btManualCheckReport
            // 
            this.btManualCheckReport.Location = new System.Drawing.Point(530, 14);
            this.btManualCheckReport.Name = "btManualCheckReport";
            this.btManualCheckReport.Size = new System.Drawing.Size(64, 23);
            this.btManualCheckReport.TabIndex = 51;
            this.btManualCheckReport.Text = "生成报表";
            this.btManualCheckReport.UseVisualStyleBackColor = true;
            this.btManualCheckReport.Click += new System.EventHandler(this.btManualCheckReport_Click);
            // 
            // comboBoxManualCheckOrder
            // 
            this.comboBoxManualCheckOrder.FormattingEnabled = true;
            this.comboBoxManualCheckOrder.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.comboBoxManualCheckOrder.Location = new System.Drawing.Point(272, 15);
            this.comboBoxManualCheckOrder.Name = "comboBoxManualCheckOrder";
            this.comboBoxManualCheckOrder.Size = new System.Drawing.Size(57, 20);
            this.comboBoxManualCheckOrder.TabIndex = 54;
            this.comboBoxManualCheckOrder.Text = "1";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(207, 19);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(65, 12);
            this.label31.TabIndex = 53;
            this.label31.Text = "考核批次：";
            // 
            // btQueryManualTask
            // 
            this.btQueryManualTask.Location = new System.Drawing.Point(436, 14);
            this.btQueryManualTask.Name = "btQueryManualTask";
            this.btQueryManualTask.Size = new System.Drawing.Size(72, 23);
            this.btQueryManualTask.TabIndex = 52;
            this.btQueryManualTask.Text = "查询任务";
            this.btQueryManualTask.UseVisualStyleBackColor = true;
            this.btQueryManualTask.Click += new System.EventHandler(this.btQueryManualTask_Click);
            // 
            // buttonPostManualTask
            // 
            this.buttonPostManualTask.Location = new System.Drawing.Point(566, 44);
            this.buttonPostManualTask.Name = "buttonPostManualTask";
            this.buttonPostManualTask.Size = new System.Drawing.Size(71, 23);
            this.buttonPostManualTask.TabIndex = 44;
            this.buttonPostManualTask.Text = "发布任务";
            this.buttonPostManualTask.UseVisualStyleBackColor = true;
            this.buttonPostManualTask.Click += new System.EventHandler(this.buttonPostManualTask_Click);
            // 
            // dateTimePickerManualCheck2
            // 
            this.dateTimePickerManualCheck2.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePickerManualCheck2.Location = new System.Drawing.Point(334, 46);
            this.dateTimePickerManualCheck2.Name = "dateTimePickerManualCheck2";
            this.dateTimePickerManualCheck2.ShowUpDown = true;
            this.dateTimePickerManualCheck2.Size = new System.Drawing.Size(105, 21);
            this.dateTimePickerManualCheck2.TabIndex = 40;
            this.dateTimePickerManualCheck2.Value = new System.DateTime(2010, 1, 1, 20, 0, 0, 0);
            // 
            // dateTimePickerManualCheck1
            // 
            this.dateTimePickerManualCheck1.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePickerManualCheck1.Location = new System.Drawing.Point(229, 46);
            this.dateTimePickerManualCheck1.MinDate = new System.DateTime(2015, 1, 1, 0, 0, 0, 0);
            this.dateTimePickerManualCheck1.Name = "dateTimePickerManualCheck1";
            this.dateTimePickerManualCheck1.ShowUpDown = true;
            this.dateTimePickerManualCheck1.Size = new System.Drawing.Size(105, 21);
            this.dateTimePickerManualCheck1.TabIndex = 39;
            this.dateTimePickerManualCheck1.Value = new System.DateTime(2016, 12, 8, 8, 30, 0, 0);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(116, 50);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(113, 12);
            this.label21.TabIndex = 41;
            this.label21.Text = "抽样记录时间区间：";
            // 
            // textBoxManualCheckCount
            // 
            this.textBoxManualCheckCount.Location = new System.Drawing.Point(81, 46);
            this.textBoxManualCheckCount.Name = "textBoxManualCheckCount";
            this.textBoxManualCheckCount.Size = new System.Drawing.Size(35, 21);
            this.textBoxManualCheckCount.TabIndex = 38;
            this.textBoxManualCheckCount.Text = "10";
            // 
            // comboBoxManualCheckMonth
            // 
            this.comboBoxManualCheckMonth.FormattingEnabled = true;
            this.comboBoxManualCheckMonth.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12"});
            this.comboBoxManualCheckMonth.Location = new System.Drawing.Point(159, 16);
            this.comboBoxManualCheckMonth.Name = "comboBoxManualCheckMonth";
            this.comboBoxManualCheckMonth.Size = new System.Drawing.Size(38, 20);
            this.comboBoxManualCheckMonth.TabIndex = 36;
            this.comboBoxManualCheckMonth.Text = "1";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(118, 20);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(41, 12);
            this.label18.TabIndex = 35;
            this.label18.Text = "月份：";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(16, 50);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(65, 12);
            this.label20.TabIndex = 37;
            this.label20.Text = "抽样数量：";
            // 
            // comboBoxManualCheckYear
            // 
            this.comboBoxManualCheckYear.FormattingEnabled = true;
            this.comboBoxManualCheckYear.Location = new System.Drawing.Point(57, 16);
            this.comboBoxManualCheckYear.Name = "comboBoxManualCheckYear";
            this.comboBoxManualCheckYear.Size = new System.Drawing.Size(61, 20);
            this.comboBoxManualCheckYear.TabIndex = 34;
            this.comboBoxManualCheckYear.Text = "2017";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(16, 20);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(41, 12);
            this.label19.TabIndex = 33;
            this.label19.Text = "年份：";
            // 
            // tabPageMultiAssess
            // 
            this.tabPageMultiAssess.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tabPageMultiAssess.Controls.Add(this.groupBox9);
            this.tabPageMultiAssess.Controls.Add(this.groupBox10);
            this.tabPageMultiAssess.Controls.Add(this.btReport_Multi);
            this.tabPageMultiAssess.Location = new System.Drawing.Point(4, 22);
            this.tabPageMultiAssess.Name = "tabPageMultiAssess";
            this.tabPageMultiAssess.Size = new System.Drawing.Size(1183, 676);
            this.tabPageMultiAssess.TabIndex = 5;
            this.tabPageMultiAssess.Text = "综合考核";
            // 
            // groupBox9
            // 
            this.groupBox9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox9.Controls.Add(this.textBoxManualScorePer);
            this.groupBox9.Controls.Add(this.label37);
            this.groupBox9.Controls.Add(this.textBoxSmileScorePer);
            this.groupBox9.Controls.Add(this.label36);
            this.groupBox9.Location = new System.Drawing.Point(3, 9);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(1169, 49);
            this.groupBox9.TabIndex = 35;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "参数设置";
            // 
            // textBoxManualScorePer
            // 
            this.textBoxManualScorePer.Location = new System.Drawing.Point(312, 17);
            this.textBoxManualScorePer.Name = "textBoxManualScorePer";
            this.textBoxManualScorePer.Size = new System.Drawing.Size(100, 21);
            this.textBoxManualScorePer.TabIndex = 3;
            this.textBoxManualScorePer.Text = "100";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(217, 21);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(89, 12);
            this.label37.TabIndex = 2;
            this.label37.Text = "人工考核权重：";
            // 
            // textBoxSmileScorePer
            // 
            this.textBoxSmileScorePer.Location = new System.Drawing.Point(111, 17);
            this.textBoxSmileScorePer.Name = "textBoxSmileScorePer";
            this.textBoxSmileScorePer.Size = new System.Drawing.Size(100, 21);
            this.textBoxSmileScorePer.TabIndex = 1;
            this.textBoxSmileScorePer.Text = "40";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(16, 21);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(89, 12);
            this.label36.TabIndex = 0;
            this.label36.Text = "微笑得分权重：";
            // 
            // groupBox10
            // 
            this.groupBox10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox10.Controls.Add(this.comboBoxStation_Multi);
            this.groupBox10.Controls.Add(this.label46);
            this.groupBox10.Controls.Add(this.comboBoxManager_Multi);
            this.groupBox10.Controls.Add(this.label47);
            this.groupBox10.Controls.Add(this.panel2);
            this.groupBox10.Controls.Add(this.comboBoxReportWeek_Multi);
            this.groupBox10.Controls.Add(this.comboBoxReportDay_Multi);
            this.groupBox10.Controls.Add(this.label34);
            this.groupBox10.Controls.Add(this.comboBoxReportMonth_Multi);
            this.groupBox10.Controls.Add(this.label35);
            this.groupBox10.Controls.Add(this.comboBoxReportYear_Multi);
            this.groupBox10.Controls.Add(this.label38);
            this.groupBox10.Controls.Add(this.label39);
            this.groupBox10.Controls.Add(this.dateTimePickerReportTime2_Multi);
            this.groupBox10.Controls.Add(this.comboBoxReportMode_Multi);
            this.groupBox10.Controls.Add(this.dateTimePickerReportTime1_Multi);
            this.groupBox10.Controls.Add(this.label44);
            this.groupBox10.Location = new System.Drawing.Point(3, 73);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(1172, 106);
            this.groupBox10.TabIndex = 34;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "统计条件";
            // 
            // comboBoxStation_Multi
            // 
            this.comboBoxStation_Multi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStation_Multi.FormattingEnabled = true;
            this.comboBoxStation_Multi.Location = new System.Drawing.Point(183, 16);
            this.comboBoxStation_Multi.Name = "comboBoxStation_Multi";
            this.comboBoxStation_Multi.Size = new System.Drawing.Size(120, 20);
            this.comboBoxStation_Multi.TabIndex = 71;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(154, 20);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(29, 12);
            this.label46.TabIndex = 70;
            this.label46.Text = "所站";
            // 
            // comboBoxManager_Multi
            // 
            this.comboBoxManager_Multi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxManager_Multi.FormattingEnabled = true;
            this.comboBoxManager_Multi.Location = new System.Drawing.Point(57, 16);
            this.comboBoxManager_Multi.Name = "comboBoxManager_Multi";
            this.comboBoxManager_Multi.Size = new System.Drawing.Size(91, 20);
            this.comboBoxManager_Multi.TabIndex = 69;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(16, 20);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(41, 12);
            this.label47.TabIndex = 68;
            this.label47.Text = "管理处";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.dateTimePickerReportDate2_Multi);
            this.panel2.Controls.Add(this.label32);
            this.panel2.Controls.Add(this.dateTimePickerReportDate1_Multi);
            this.panel2.Controls.Add(this.label33);
            this.panel2.Location = new System.Drawing.Point(3, 73);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1166, 27);
            this.panel2.TabIndex = 37;
            this.panel2.Visible = false;
            // 
            // dateTimePickerReportDate2_Multi
            // 
            this.dateTimePickerReportDate2_Multi.Location = new System.Drawing.Point(478, 3);
            this.dateTimePickerReportDate2_Multi.Name = "dateTimePickerReportDate2_Multi";
            this.dateTimePickerReportDate2_Multi.Size = new System.Drawing.Size(139, 21);
            this.dateTimePickerReportDate2_Multi.TabIndex = 9;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(401, 6);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(59, 12);
            this.label32.TabIndex = 10;
            this.label32.Text = "结束时间:";
            // 
            // dateTimePickerReportDate1_Multi
            // 
            this.dateTimePickerReportDate1_Multi.Location = new System.Drawing.Point(256, 2);
            this.dateTimePickerReportDate1_Multi.MaxDate = new System.DateTime(2085, 12, 31, 0, 0, 0, 0);
            this.dateTimePickerReportDate1_Multi.MinDate = new System.DateTime(2015, 1, 1, 0, 0, 0, 0);
            this.dateTimePickerReportDate1_Multi.Name = "dateTimePickerReportDate1_Multi";
            this.dateTimePickerReportDate1_Multi.Size = new System.Drawing.Size(140, 21);
            this.dateTimePickerReportDate1_Multi.TabIndex = 10;
            this.dateTimePickerReportDate1_Multi.Value = new System.DateTime(2015, 1, 1, 0, 0, 0, 0);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(197, 6);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(59, 12);
            this.label33.TabIndex = 11;
            this.label33.Text = "开始时间:";
            // 
            // comboBoxReportWeek_Multi
            // 
            this.comboBoxReportWeek_Multi.Enabled = false;
            this.comboBoxReportWeek_Multi.FormattingEnabled = true;
            this.comboBoxReportWeek_Multi.Location = new System.Drawing.Point(461, 44);
            this.comboBoxReportWeek_Multi.Name = "comboBoxReportWeek_Multi";
            this.comboBoxReportWeek_Multi.Size = new System.Drawing.Size(82, 20);
            this.comboBoxReportWeek_Multi.TabIndex = 36;
            // 
            // comboBoxReportDay_Multi
            // 
            this.comboBoxReportDay_Multi.FormattingEnabled = true;
            this.comboBoxReportDay_Multi.Location = new System.Drawing.Point(423, 44);
            this.comboBoxReportDay_Multi.Name = "comboBoxReportDay_Multi";
            this.comboBoxReportDay_Multi.Size = new System.Drawing.Size(38, 20);
            this.comboBoxReportDay_Multi.TabIndex = 34;
            this.comboBoxReportDay_Multi.Text = "1";
            this.comboBoxReportDay_Multi.SelectedIndexChanged += new System.EventHandler(this.comboBoxReportDay_Multi_SelectedIndexChanged);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(382, 48);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(41, 12);
            this.label34.TabIndex = 33;
            this.label34.Text = "日期：";
            // 
            // comboBoxReportMonth_Multi
            // 
            this.comboBoxReportMonth_Multi.FormattingEnabled = true;
            this.comboBoxReportMonth_Multi.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12"});
            this.comboBoxReportMonth_Multi.Location = new System.Drawing.Point(344, 44);
            this.comboBoxReportMonth_Multi.Name = "comboBoxReportMonth_Multi";
            this.comboBoxReportMonth_Multi.Size = new System.Drawing.Size(38, 20);
            this.comboBoxReportMonth_Multi.TabIndex = 32;
            this.comboBoxReportMonth_Multi.Text = "1";
            this.comboBoxReportMonth_Multi.SelectedIndexChanged += new System.EventHandler(this.comboBoxReportMonth_Multi_SelectedIndexChanged);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(303, 48);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(41, 12);
            this.label35.TabIndex = 31;
            this.label35.Text = "月份：";
            // 
            // comboBoxReportYear_Multi
            // 
            this.comboBoxReportYear_Multi.FormattingEnabled = true;
            this.comboBoxReportYear_Multi.Location = new System.Drawing.Point(242, 44);
            this.comboBoxReportYear_Multi.Name = "comboBoxReportYear_Multi";
            this.comboBoxReportYear_Multi.Size = new System.Drawing.Size(61, 20);
            this.comboBoxReportYear_Multi.TabIndex = 30;
            this.comboBoxReportYear_Multi.Text = "2017";
            this.comboBoxReportYear_Multi.SelectedIndexChanged += new System.EventHandler(this.comboBoxReportYear_Multi_SelectedIndexChanged);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(201, 48);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(41, 12);
            this.label38.TabIndex = 29;
            this.label38.Text = "年份：";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(16, 48);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(65, 12);
            this.label39.TabIndex = 28;
            this.label39.Text = "统计方式：";
            // 
            // dateTimePickerReportTime2_Multi
            // 
            this.dateTimePickerReportTime2_Multi.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePickerReportTime2_Multi.Location = new System.Drawing.Point(701, 44);
            this.dateTimePickerReportTime2_Multi.Name = "dateTimePickerReportTime2_Multi";
            this.dateTimePickerReportTime2_Multi.ShowUpDown = true;
            this.dateTimePickerReportTime2_Multi.Size = new System.Drawing.Size(105, 21);
            this.dateTimePickerReportTime2_Multi.TabIndex = 3;
            this.dateTimePickerReportTime2_Multi.Value = new System.DateTime(2010, 1, 1, 20, 0, 0, 0);
            // 
            // comboBoxReportMode_Multi
            // 
            this.comboBoxReportMode_Multi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxReportMode_Multi.FormattingEnabled = true;
            this.comboBoxReportMode_Multi.Items.AddRange(new object[] {
            "按月统计",
            "按周统计",
            "按天统计",
            "自定义时间段统计"});
            this.comboBoxReportMode_Multi.Location = new System.Drawing.Point(81, 44);
            this.comboBoxReportMode_Multi.Name = "comboBoxReportMode_Multi";
            this.comboBoxReportMode_Multi.Size = new System.Drawing.Size(109, 20);
            this.comboBoxReportMode_Multi.TabIndex = 25;
            this.comboBoxReportMode_Multi.SelectedIndexChanged += new System.EventHandler(this.comboBoxReportMode_Multi_SelectedIndexChanged);
            // 
            // dateTimePickerReportTime1_Multi
            // 
            this.dateTimePickerReportTime1_Multi.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePickerReportTime1_Multi.Location = new System.Drawing.Point(596, 44);
            this.dateTimePickerReportTime1_Multi.MinDate = new System.DateTime(2015, 1, 1, 0, 0, 0, 0);
            this.dateTimePickerReportTime1_Multi.Name = "dateTimePickerReportTime1_Multi";
            this.dateTimePickerReportTime1_Multi.ShowUpDown = true;
            this.dateTimePickerReportTime1_Multi.Size = new System.Drawing.Size(105, 21);
            this.dateTimePickerReportTime1_Multi.TabIndex = 1;
            this.dateTimePickerReportTime1_Multi.Value = new System.DateTime(2016, 12, 8, 8, 30, 0, 0);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(543, 48);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(53, 12);
            this.label44.TabIndex = 27;
            this.label44.Text = "时间段：";
            // 
            // btReport_Multi
            // 
            this.btReport_Multi.Location = new System.Drawing.Point(9, 185);
            this.btReport_Multi.Name = "btReport_Multi";
            this.btReport_Multi.Size = new System.Drawing.Size(75, 23);
            this.btReport_Multi.TabIndex = 33;
            this.btReport_Multi.Text = "生成报表";
            this.btReport_Multi.UseVisualStyleBackColor = true;
            this.btReport_Multi.Click += new System.EventHandler(this.btReport_Multi_Click);
            // 
            // tabPageNewCardIDManager
            // 
            this.tabPageNewCardIDManager.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tabPageNewCardIDManager.Controls.Add(this.tableLayoutPanel1);
            this.tabPageNewCardIDManager.Location = new System.Drawing.Point(4, 22);
            this.tabPageNewCardIDManager.Name = "tabPageNewCardIDManager";
            this.tabPageNewCardIDManager.Size = new System.Drawing.Size(1183, 676);
            this.tabPageNewCardIDManager.TabIndex = 3;
            this.tabPageNewCardIDManager.Text = "卡号管理";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.groupBox7, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox6, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 676F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1183, 676);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.btn_querybindCard);
            this.groupBox7.Controls.Add(this.dataGridView1);
            this.groupBox7.Controls.Add(this.tbx_workid);
            this.groupBox7.Controls.Add(this.label3);
            this.groupBox7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox7.Location = new System.Drawing.Point(594, 3);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(586, 670);
            this.groupBox7.TabIndex = 1;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "卡号管理";
            // 
            // btn_querybindCard
            // 
            this.btn_querybindCard.Location = new System.Drawing.Point(239, 39);
            this.btn_querybindCard.Name = "btn_querybindCard";
            this.btn_querybindCard.Size = new System.Drawing.Size(103, 27);
            this.btn_querybindCard.TabIndex = 9;
            this.btn_querybindCard.Text = "查询对应卡号";
            this.btn_querybindCard.UseVisualStyleBackColor = true;
            this.btn_querybindCard.Click += new System.EventHandler(this.btn_querybindCard_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.bindCardNum,
            this.bindWorkID,
            this.Action});
            this.dataGridView1.Location = new System.Drawing.Point(22, 87);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(558, 577);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            // 
            // bindCardNum
            // 
            this.bindCardNum.HeaderText = "已绑定卡号";
            this.bindCardNum.Name = "bindCardNum";
            this.bindCardNum.ReadOnly = true;
            // 
            // bindWorkID
            // 
            this.bindWorkID.HeaderText = "已绑定工号";
            this.bindWorkID.Name = "bindWorkID";
            this.bindWorkID.ReadOnly = true;
            // 
            // Action
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle9.NullValue = "解除绑定";
            dataGridViewCellStyle9.Padding = new System.Windows.Forms.Padding(15, 1, 15, 1);
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.Black;
            this.Action.DefaultCellStyle = dataGridViewCellStyle9;
            this.Action.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Action.HeaderText = "操作";
            this.Action.Name = "Action";
            this.Action.ReadOnly = true;
            this.Action.Text = "解除绑定";
            // 
            // tbx_workid
            // 
            this.tbx_workid.Location = new System.Drawing.Point(55, 43);
            this.tbx_workid.Name = "tbx_workid";
            this.tbx_workid.Size = new System.Drawing.Size(154, 21);
            this.tbx_workid.TabIndex = 8;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 8;
            this.label3.Text = "工号：";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.listViewCard);
            this.groupBox6.Controls.Add(this.pictureBoxShow);
            this.groupBox6.Controls.Add(this.textBoxWorkName_Card);
            this.groupBox6.Controls.Add(this.comboBoxWorkID_Card);
            this.groupBox6.Controls.Add(this.buttonBinding);
            this.groupBox6.Controls.Add(this.label28);
            this.groupBox6.Controls.Add(this.label27);
            this.groupBox6.Controls.Add(this.textBoxID_Card);
            this.groupBox6.Controls.Add(this.label26);
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox6.Location = new System.Drawing.Point(3, 3);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(585, 670);
            this.groupBox6.TabIndex = 0;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "卡号绑定";
            // 
            // listViewCard
            // 
            this.listViewCard.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewCard.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader5,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.listViewCard.FullRowSelect = true;
            this.listViewCard.GridLines = true;
            this.listViewCard.Location = new System.Drawing.Point(3, 309);
            this.listViewCard.MultiSelect = false;
            this.listViewCard.Name = "listViewCard";
            this.listViewCard.Size = new System.Drawing.Size(576, 355);
            this.listViewCard.SmallImageList = this.imageList1;
            this.listViewCard.TabIndex = 0;
            this.listViewCard.UseCompatibleStateImageBehavior = false;
            this.listViewCard.View = System.Windows.Forms.View.Details;
            this.listViewCard.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listViewCard_MouseClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 0;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "所站";
            this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader5.Width = 150;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "未绑定卡号";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader2.Width = 300;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "未绑定工号";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader3.Width = 187;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "创建时间";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader4.Width = 160;
            // 
            // pictureBoxShow
            // 
            this.pictureBoxShow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxShow.BackgroundImage = global::BraraVia.ResourceImage._UserImage;
            this.pictureBoxShow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxShow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxShow.ErrorImage = global::BraraVia.ResourceImage._UserImage;
            this.pictureBoxShow.InitialImage = global::BraraVia.ResourceImage._UserImage;
            this.pictureBoxShow.Location = new System.Drawing.Point(227, 15);
            this.pictureBoxShow.Name = "pictureBoxShow";
            this.pictureBoxShow.Size = new System.Drawing.Size(352, 288);
            this.pictureBoxShow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxShow.TabIndex = 5;
            this.pictureBoxShow.TabStop = false;
            // 
            // textBoxWorkName_Card
            // 
            this.textBoxWorkName_Card.Location = new System.Drawing.Point(59, 110);
            this.textBoxWorkName_Card.Name = "textBoxWorkName_Card";
            this.textBoxWorkName_Card.Size = new System.Drawing.Size(184, 21);
            this.textBoxWorkName_Card.TabIndex = 7;
            // 
            // comboBoxWorkID_Card
            // 
            this.comboBoxWorkID_Card.FormattingEnabled = true;
            this.comboBoxWorkID_Card.Location = new System.Drawing.Point(59, 74);
            this.comboBoxWorkID_Card.Name = "comboBoxWorkID_Card";
            this.comboBoxWorkID_Card.Size = new System.Drawing.Size(184, 20);
            this.comboBoxWorkID_Card.TabIndex = 6;
            this.comboBoxWorkID_Card.SelectedIndexChanged += new System.EventHandler(this.comboBoxWorkID_Card_SelectedIndexChanged);
            // 
            // buttonBinding
            // 
            this.buttonBinding.Location = new System.Drawing.Point(59, 142);
            this.buttonBinding.Name = "buttonBinding";
            this.buttonBinding.Size = new System.Drawing.Size(184, 29);
            this.buttonBinding.TabIndex = 4;
            this.buttonBinding.Text = "绑定";
            this.buttonBinding.UseVisualStyleBackColor = true;
            this.buttonBinding.Click += new System.EventHandler(this.buttonBinding_Click);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(12, 113);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(41, 12);
            this.label28.TabIndex = 3;
            this.label28.Text = "姓名：";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(12, 77);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(41, 12);
            this.label27.TabIndex = 2;
            this.label27.Text = "工号：";
            // 
            // textBoxID_Card
            // 
            this.textBoxID_Card.Location = new System.Drawing.Point(59, 37);
            this.textBoxID_Card.Name = "textBoxID_Card";
            this.textBoxID_Card.Size = new System.Drawing.Size(184, 21);
            this.textBoxID_Card.TabIndex = 1;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(12, 40);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(41, 12);
            this.label26.TabIndex = 0;
            this.label26.Text = "卡号：";
            // 
            // tabPageCompanyInfo
            // 
            this.tabPageCompanyInfo.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tabPageCompanyInfo.Controls.Add(this.groupBox3);
            this.tabPageCompanyInfo.Location = new System.Drawing.Point(4, 22);
            this.tabPageCompanyInfo.Name = "tabPageCompanyInfo";
            this.tabPageCompanyInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCompanyInfo.Size = new System.Drawing.Size(1183, 676);
            this.tabPageCompanyInfo.TabIndex = 6;
            this.tabPageCompanyInfo.Text = "公司信息设置";
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.cbx_showType);
            this.groupBox3.Controls.Add(this.label53);
            this.groupBox3.Controls.Add(this.lb_videoFile_path);
            this.groupBox3.Controls.Add(this.label52);
            this.groupBox3.Controls.Add(this.dtpicker_adTxtTime);
            this.groupBox3.Controls.Add(this.label25);
            this.groupBox3.Controls.Add(this.dtpicker_videoTime);
            this.groupBox3.Controls.Add(this.label45);
            this.groupBox3.Controls.Add(this.lb22);
            this.groupBox3.Controls.Add(this.tbx_ADText);
            this.groupBox3.Controls.Add(this.label22);
            this.groupBox3.Controls.Add(this.btn_uploadVideoFile);
            this.groupBox3.Controls.Add(this.pictureBox1);
            this.groupBox3.Controls.Add(this.btn_cancel);
            this.groupBox3.Controls.Add(this.btn_submit);
            this.groupBox3.Controls.Add(this.tbx_monitorHotline);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.tbx_companyName);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.button1);
            this.groupBox3.Controls.Add(this.pbox_bg);
            this.groupBox3.Location = new System.Drawing.Point(115, 87);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(900, 421);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "信息设置";
            // 
            // cbx_showType
            // 
            this.cbx_showType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbx_showType.FormattingEnabled = true;
            this.cbx_showType.Items.AddRange(new object[] {
            "全屏电子工号牌",
            "电子工号牌+视频+文字",
            "电子工号牌+文字"});
            this.cbx_showType.Location = new System.Drawing.Point(580, 280);
            this.cbx_showType.Name = "cbx_showType";
            this.cbx_showType.Size = new System.Drawing.Size(121, 20);
            this.cbx_showType.TabIndex = 30;
            // 
            // label53
            // 
            this.label53.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(461, 283);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(101, 12);
            this.label53.TabIndex = 29;
            this.label53.Text = "显示屏布局类型：";
            // 
            // lb_videoFile_path
            // 
            this.lb_videoFile_path.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_videoFile_path.AutoSize = true;
            this.lb_videoFile_path.Location = new System.Drawing.Point(578, 73);
            this.lb_videoFile_path.Name = "lb_videoFile_path";
            this.lb_videoFile_path.Size = new System.Drawing.Size(53, 12);
            this.lb_videoFile_path.TabIndex = 28;
            this.lb_videoFile_path.Text = "D:\\a.avi";
            // 
            // label52
            // 
            this.label52.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label52.AutoSize = true;
            this.label52.Enabled = false;
            this.label52.Location = new System.Drawing.Point(599, 39);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(161, 12);
            this.label52.TabIndex = 27;
            this.label52.Text = "(分辨率=253*288,大小<=20M)";
            this.label52.Visible = false;
            // 
            // dtpicker_adTxtTime
            // 
            this.dtpicker_adTxtTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpicker_adTxtTime.CustomFormat = "yyyy/MM/dd HH:mm:ss";
            this.dtpicker_adTxtTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpicker_adTxtTime.Location = new System.Drawing.Point(580, 235);
            this.dtpicker_adTxtTime.Name = "dtpicker_adTxtTime";
            this.dtpicker_adTxtTime.Size = new System.Drawing.Size(203, 21);
            this.dtpicker_adTxtTime.TabIndex = 26;
            // 
            // label25
            // 
            this.label25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(461, 239);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(113, 12);
            this.label25.TabIndex = 25;
            this.label25.Text = "广告文字消失日期：";
            // 
            // dtpicker_videoTime
            // 
            this.dtpicker_videoTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpicker_videoTime.CustomFormat = "yyyy/MM/dd HH:mm:ss";
            this.dtpicker_videoTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpicker_videoTime.Location = new System.Drawing.Point(580, 99);
            this.dtpicker_videoTime.Name = "dtpicker_videoTime";
            this.dtpicker_videoTime.Size = new System.Drawing.Size(203, 21);
            this.dtpicker_videoTime.TabIndex = 24;
            // 
            // label45
            // 
            this.label45.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(461, 103);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(89, 12);
            this.label45.TabIndex = 23;
            this.label45.Text = "视频消失日期：";
            // 
            // lb22
            // 
            this.lb22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb22.AutoSize = true;
            this.lb22.Location = new System.Drawing.Point(461, 73);
            this.lb22.Name = "lb22";
            this.lb22.Size = new System.Drawing.Size(89, 12);
            this.lb22.TabIndex = 22;
            this.lb22.Text = "视频文件路径：";
            // 
            // tbx_ADText
            // 
            this.tbx_ADText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbx_ADText.Location = new System.Drawing.Point(580, 142);
            this.tbx_ADText.Multiline = true;
            this.tbx_ADText.Name = "tbx_ADText";
            this.tbx_ADText.Size = new System.Drawing.Size(310, 74);
            this.tbx_ADText.TabIndex = 21;
            // 
            // label22
            // 
            this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(461, 163);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(65, 12);
            this.label22.TabIndex = 20;
            this.label22.Text = "广告文字：";
            // 
            // btn_uploadVideoFile
            // 
            this.btn_uploadVideoFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_uploadVideoFile.Location = new System.Drawing.Point(463, 30);
            this.btn_uploadVideoFile.Name = "btn_uploadVideoFile";
            this.btn_uploadVideoFile.Size = new System.Drawing.Size(130, 30);
            this.btn_uploadVideoFile.TabIndex = 19;
            this.btn_uploadVideoFile.Text = "上传宣传视频文件";
            this.btn_uploadVideoFile.UseVisualStyleBackColor = true;
            this.btn_uploadVideoFile.Click += new System.EventHandler(this.btn_uploadVideoFile_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::BraraVia.ResourceImage.photo;
            this.pictureBox1.Location = new System.Drawing.Point(301, 83);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(93, 113);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 17;
            this.pictureBox1.TabStop = false;
            // 
            // btn_cancel
            // 
            this.btn_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_cancel.Location = new System.Drawing.Point(778, 376);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(103, 30);
            this.btn_cancel.TabIndex = 8;
            this.btn_cancel.Text = "取消";
            this.btn_cancel.UseVisualStyleBackColor = true;
            // 
            // btn_submit
            // 
            this.btn_submit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_submit.Location = new System.Drawing.Point(655, 376);
            this.btn_submit.Name = "btn_submit";
            this.btn_submit.Size = new System.Drawing.Size(103, 30);
            this.btn_submit.TabIndex = 7;
            this.btn_submit.Text = "提交";
            this.btn_submit.UseVisualStyleBackColor = true;
            this.btn_submit.Click += new System.EventHandler(this.btn_submit_Click);
            // 
            // tbx_monitorHotline
            // 
            this.tbx_monitorHotline.Location = new System.Drawing.Point(99, 385);
            this.tbx_monitorHotline.Name = "tbx_monitorHotline";
            this.tbx_monitorHotline.Size = new System.Drawing.Size(272, 21);
            this.tbx_monitorHotline.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(18, 388);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 4;
            this.label5.Text = "监督电话：";
            // 
            // tbx_companyName
            // 
            this.tbx_companyName.Location = new System.Drawing.Point(99, 346);
            this.tbx_companyName.Name = "tbx_companyName";
            this.tbx_companyName.Size = new System.Drawing.Size(272, 21);
            this.tbx_companyName.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(18, 349);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 2;
            this.label4.Text = "公司名称：";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(20, 274);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(200, 30);
            this.button1.TabIndex = 1;
            this.button1.Text = "上传电子工号牌背景图片";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // pbox_bg
            // 
            this.pbox_bg.BackColor = System.Drawing.Color.Silver;
            this.pbox_bg.Image = global::BraraVia.Properties.Resources.dzghp_bg;
            this.pbox_bg.Location = new System.Drawing.Point(20, 30);
            this.pbox_bg.Name = "pbox_bg";
            this.pbox_bg.Size = new System.Drawing.Size(392, 223);
            this.pbox_bg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbox_bg.TabIndex = 0;
            this.pbox_bg.TabStop = false;
            // 
            // tabPageServerMonitor
            // 
            this.tabPageServerMonitor.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.tabPageServerMonitor.Controls.Add(this.groupBox11);
            this.tabPageServerMonitor.Controls.Add(this.groupBox5);
            this.tabPageServerMonitor.Location = new System.Drawing.Point(4, 22);
            this.tabPageServerMonitor.Name = "tabPageServerMonitor";
            this.tabPageServerMonitor.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageServerMonitor.Size = new System.Drawing.Size(1183, 676);
            this.tabPageServerMonitor.TabIndex = 7;
            this.tabPageServerMonitor.Text = "服务端设备实时监控";
            // 
            // groupBox11
            // 
            this.groupBox11.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox11.Controls.Add(this.paginationBtn_ServerMonitor);
            this.groupBox11.Controls.Add(this.dataGridViewServerMonitor);
            this.groupBox11.Location = new System.Drawing.Point(20, 105);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(1131, 551);
            this.groupBox11.TabIndex = 1;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "实时数据";
            // 
            // paginationBtn_ServerMonitor
            // 
            this.paginationBtn_ServerMonitor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.paginationBtn_ServerMonitor.CurrentPageIndex = 0;
            this.paginationBtn_ServerMonitor.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.paginationBtn_ServerMonitor.Location = new System.Drawing.Point(783, 20);
            this.paginationBtn_ServerMonitor.MaxPageIndex = 0;
            this.paginationBtn_ServerMonitor.Name = "paginationBtn_ServerMonitor";
            this.paginationBtn_ServerMonitor.Size = new System.Drawing.Size(333, 33);
            this.paginationBtn_ServerMonitor.TabIndex = 8;
            // 
            // dataGridViewServerMonitor
            // 
            this.dataGridViewServerMonitor.AllowUserToAddRows = false;
            this.dataGridViewServerMonitor.AllowUserToDeleteRows = false;
            this.dataGridViewServerMonitor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewServerMonitor.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewServerMonitor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewServerMonitor.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSStation,
            this.colSSceneViewCount,
            this.colSDescb,
            this.colSRecordTime,
            this.colAction});
            this.dataGridViewServerMonitor.Location = new System.Drawing.Point(6, 59);
            this.dataGridViewServerMonitor.Name = "dataGridViewServerMonitor";
            this.dataGridViewServerMonitor.RowTemplate.Height = 32;
            this.dataGridViewServerMonitor.Size = new System.Drawing.Size(1119, 486);
            this.dataGridViewServerMonitor.TabIndex = 0;
            this.dataGridViewServerMonitor.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewServerMonitor_CellContentClick);
            // 
            // colSStation
            // 
            this.colSStation.HeaderText = "所站";
            this.colSStation.Name = "colSStation";
            this.colSStation.ReadOnly = true;
            this.colSStation.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSStation.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colSSceneViewCount
            // 
            this.colSSceneViewCount.HeaderText = "考核软件运行状态";
            this.colSSceneViewCount.Name = "colSSceneViewCount";
            this.colSSceneViewCount.ReadOnly = true;
            this.colSSceneViewCount.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSSceneViewCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colSDescb
            // 
            this.colSDescb.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colSDescb.HeaderText = "文件传输软件运行状态";
            this.colSDescb.Name = "colSDescb";
            this.colSDescb.ReadOnly = true;
            this.colSDescb.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSDescb.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colSDescb.Width = 150;
            // 
            // colSRecordTime
            // 
            this.colSRecordTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle10.Format = "G";
            dataGridViewCellStyle10.NullValue = null;
            this.colSRecordTime.DefaultCellStyle = dataGridViewCellStyle10;
            this.colSRecordTime.HeaderText = "记录时间";
            this.colSRecordTime.Name = "colSRecordTime";
            this.colSRecordTime.ReadOnly = true;
            this.colSRecordTime.Width = 120;
            // 
            // colAction
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.Padding = new System.Windows.Forms.Padding(100, 3, 100, 3);
            this.colAction.DefaultCellStyle = dataGridViewCellStyle14;
            this.colAction.HeaderText = "查看场景运行状态";
            this.colAction.Name = "colAction";
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.Controls.Add(this.btnServerMonitorQuery);
            this.groupBox5.Controls.Add(this.label54);
            this.groupBox5.Controls.Add(this.cbxServerMonitorPageStation);
            this.groupBox5.Location = new System.Drawing.Point(20, 15);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(1131, 73);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "查询条件";
            // 
            // btnServerMonitorQuery
            // 
            this.btnServerMonitorQuery.BackColor = System.Drawing.Color.Transparent;
            this.btnServerMonitorQuery.Location = new System.Drawing.Point(249, 27);
            this.btnServerMonitorQuery.Name = "btnServerMonitorQuery";
            this.btnServerMonitorQuery.Size = new System.Drawing.Size(92, 23);
            this.btnServerMonitorQuery.TabIndex = 9;
            this.btnServerMonitorQuery.Text = "开始查询";
            this.btnServerMonitorQuery.UseVisualStyleBackColor = false;
            this.btnServerMonitorQuery.Click += new System.EventHandler(this.btnServerMonitorQuery_Click);
            // 
            // label54
            // 
            this.label54.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(18, 32);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(65, 12);
            this.label54.TabIndex = 1;
            this.label54.Text = "选择所站：";
            // 
            // cbxServerMonitorPageStation
            // 
            this.cbxServerMonitorPageStation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.cbxServerMonitorPageStation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxServerMonitorPageStation.FormattingEnabled = true;
            this.cbxServerMonitorPageStation.Location = new System.Drawing.Point(86, 29);
            this.cbxServerMonitorPageStation.Name = "cbxServerMonitorPageStation";
            this.cbxServerMonitorPageStation.Size = new System.Drawing.Size(121, 20);
            this.cbxServerMonitorPageStation.TabIndex = 0;
            // 
            // contextMenuStripListviewCard
            // 
            this.contextMenuStripListviewCard.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.delToolStripMenuItem});
            this.contextMenuStripListviewCard.Name = "contextMenuStripListviewCard";
            this.contextMenuStripListviewCard.Size = new System.Drawing.Size(101, 26);
            // 
            // delToolStripMenuItem
            // 
            this.delToolStripMenuItem.Name = "delToolStripMenuItem";
            this.delToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.delToolStripMenuItem.Text = "删除";
            this.delToolStripMenuItem.Click += new System.EventHandler(this.delToolStripMenuItem_Click);
            // 
            // HARFSRecordQueryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(1191, 731);
            this.Controls.Add(this.splitContainer1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1080, 704);
            this.Name = "HARFSRecordQueryForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " ";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.QueryHARFSRecordForm_FormClosed);
            this.Load += new System.EventHandler(this.QueryHARFSRecordForm_Load);
            this.Resize += new System.EventHandler(this.QueryHARFSRecordForm_Resize);
            this.ContextMenuStripHARFSRecord.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tabControlMain.ResumeLayout(false);
            this.tabPageDBSourceConfig.ResumeLayout(false);
            this.groupBoxDBInfo.ResumeLayout(false);
            this.groupBoxDBInfo.PerformLayout();
            this.tabPageEmployeeInfoManager.ResumeLayout(false);
            this.tabPageEmployeeInfoManager.PerformLayout();
            this.groupBoxEmployeeListView.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.StatusStripEmployeeInfoManagePage.ResumeLayout(false);
            this.StatusStripEmployeeInfoManagePage.PerformLayout();
            this.tabPageHARFSRecordQuery.ResumeLayout(false);
            this.tabPageHARFSRecordQuery.PerformLayout();
            this.groupBoxReport.ResumeLayout(false);
            this.groupBoxReport.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBoxRecordQuery.ResumeLayout(false);
            this.groupBoxRecordQuery.PerformLayout();
            this.groupBoxEMAssess.ResumeLayout(false);
            this.splitContainerMain.Panel1.ResumeLayout(false);
            this.splitContainerMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).EndInit();
            this.splitContainerMain.ResumeLayout(false);
            this.StatusStripHARFSRecordPage.ResumeLayout(false);
            this.StatusStripHARFSRecordPage.PerformLayout();
            this.groupBoxQueryConditions.ResumeLayout(false);
            this.groupBoxQueryConditions.PerformLayout();
            this.tabPageManualAssess.ResumeLayout(false);
            this.groupBoxManualCheckConfig.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewManualTask)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabPageMultiAssess.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabPageNewCardIDManager.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxShow)).EndInit();
            this.tabPageCompanyInfo.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_bg)).EndInit();
            this.tabPageServerMonitor.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewServerMonitor)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.contextMenuStripListviewCard.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ContextMenuStrip ContextMenuStripHARFSRecord;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemCaptureShow;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemRecordPlay;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemRecordDownload;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripComboBox toolStripLabel4;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripComboBox btn_selectstation;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripComboBox btn_selectmanagement;
        private System.Windows.Forms.TabControl tabControlMain;
        private System.Windows.Forms.TabPage tabPageDBSourceConfig;
        private System.Windows.Forms.GroupBox groupBoxDBInfo;
        private System.Windows.Forms.TextBox txBoxDBIP;
        private System.Windows.Forms.Button btOpenDB;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabPage tabPageEmployeeInfoManager;
        private System.Windows.Forms.GroupBox groupBoxEmployeeListView;
        private BIMS_FormControlLibrary.CustomControls.PaginationButton paginationBtn;
        private System.Windows.Forms.ListView listViewEmployeeInfo;
        private System.Windows.Forms.ColumnHeader colHeader;
        private System.Windows.Forms.ColumnHeader colManagement;
        private System.Windows.Forms.ColumnHeader colStation;
        private System.Windows.Forms.ColumnHeader colClass;
        private System.Windows.Forms.ColumnHeader colWorkID;
        private System.Windows.Forms.ColumnHeader colName;
        private System.Windows.Forms.ColumnHeader colGender;
        private System.Windows.Forms.ColumnHeader colDuty;
        private System.Windows.Forms.ColumnHeader colEmail;
        private System.Windows.Forms.ColumnHeader colRegisterTime;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btUpdateEmployeeList;
        private System.Windows.Forms.RadioButton radioBTQueryEmployeeByName;
        private System.Windows.Forms.RadioButton radioBTQueryEmployeeByWorkID;
        private System.Windows.Forms.Button btGotoQueryEmployee;
        private System.Windows.Forms.TextBox txBoxQueryEmployeeConfig;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox tbx_class;
        private System.Windows.Forms.TextBox tbx_duty;
        private System.Windows.Forms.TextBox tbx_station;
        private System.Windows.Forms.TextBox tbx_management;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnImportStationInfo;
        private System.Windows.Forms.Button btn_ManagentSet;
        private System.Windows.Forms.Button btn_QuanXianSheZhi;
        private System.Windows.Forms.ComboBox btn_selectstation1;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.ComboBox btn_selectmanagement1;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Button btImportStandard;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Button btn_QuanXianYuShe;
        private System.Windows.Forms.Button btn_ImportEmployee;
        private System.Windows.Forms.TextBox txBoxEMEmail;
        private System.Windows.Forms.Button btn_DetailInfo;
        private System.Windows.Forms.Button btSetStandard;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button btDelEmployee;
        private System.Windows.Forms.Button btAddEmployee;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cbBoxEMGender;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cbBoxEMName;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cbBoxEMWorkID;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.StatusStrip StatusStripEmployeeInfoManagePage;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelEmployeeInfoManage;
        private System.Windows.Forms.TabPage tabPageHARFSRecordQuery;
        private System.Windows.Forms.ComboBox btn_selectstation2;
        private System.Windows.Forms.GroupBox groupBoxReport;
        private System.Windows.Forms.Button btnReportRank;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.ComboBox comboBoxWeekOfDay;
        private System.Windows.Forms.ComboBox comboBoxReportDate;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox comboBoxReportMonth;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox comboBoxReportYear;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.DateTimePicker dateTimePickerCount2;
        private System.Windows.Forms.Button btReport;
        private System.Windows.Forms.ComboBox comboBoxReportType;
        private System.Windows.Forms.DateTimePicker dateTimePickerCount1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.GroupBox groupBoxRecordQuery;
        private System.Windows.Forms.Button btQuery;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DateTimePicker datePickerEnd;
        private System.Windows.Forms.CheckBox checkBoxQueryNotLimitTime;
        private System.Windows.Forms.DateTimePicker timePickerStart;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DateTimePicker timePickerEnd;
        private System.Windows.Forms.DateTimePicker datePickerStart;
        private System.Windows.Forms.ComboBox btn_selectmanagement2;
        private System.Windows.Forms.GroupBox groupBoxEMAssess;
        private System.Windows.Forms.SplitContainer splitContainerMain;
        private BIMS_MediaControls.MediaCTL_Player mMediaPlayer;
        private BIMS_FormControlLibrary.CustomControls.PaginationButton paginationbtn_checkRecord;
        private BIMS_FormControlLibrary.OverrideControls.CustomListView listViewHARFSRecord;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.StatusStrip StatusStripHARFSRecordPage;
        private System.Windows.Forms.ToolStripStatusLabel tsStatusLabelStatusInfo;
        private System.Windows.Forms.GroupBox groupBoxQueryConditions;
        private System.Windows.Forms.Button btNext;
        private System.Windows.Forms.Button btPrevID;
        private System.Windows.Forms.Label labelSameNameIDInfo;
        private System.Windows.Forms.ComboBox comboBoxSameNameID;
        private System.Windows.Forms.RadioButton radioButtonQueryAssessByEmployeeName;
        private System.Windows.Forms.RadioButton radioButtonQueryAssessByEmployeeID;
        private System.Windows.Forms.ComboBox cbBoxHARFSRecordObjectName;
        private System.Windows.Forms.ComboBox cbBoxHARFSRecordObjectID;
        private System.Windows.Forms.TabPage tabPageManualAssess;
        private System.Windows.Forms.GroupBox groupBoxManualCheckConfig;
        private System.Windows.Forms.DataGridView dataGridViewManualTask;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column12;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewButtonColumn Column9;
        private System.Windows.Forms.DataGridViewButtonColumn Column10;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.RadioButton radioButtonByName_ManualTask;
        private System.Windows.Forms.RadioButton radioButtonByID_ManualTask;
        private System.Windows.Forms.ComboBox comboBoxStation_ManualTask;
        private System.Windows.Forms.ComboBox comboBoxCheck_ManualTask;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.ComboBox comboBoxChecker_ManualTask;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.CheckBox checkBoxDone_ManualTask;
        private System.Windows.Forms.ComboBox comboBoxManager_ManualTask;
        private System.Windows.Forms.CheckBox checkBoxNotDone_ManualTask;
        private System.Windows.Forms.CheckBox checkBoxPublish_ManualTask;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.CheckBox checkBoxTask_ManualTask;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btn_rengongCheckBatchConfirm;
        private System.Windows.Forms.CheckBox ckx_pici;
        private System.Windows.Forms.CheckBox checkBoxifrecheck;
        private System.Windows.Forms.Button btManualCheckReport;
        private System.Windows.Forms.ComboBox comboBoxManualCheckOrder;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Button btQueryManualTask;
        private System.Windows.Forms.Button buttonPostManualTask;
        private System.Windows.Forms.DateTimePicker dateTimePickerManualCheck2;
        private System.Windows.Forms.DateTimePicker dateTimePickerManualCheck1;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox textBoxManualCheckCount;
        private System.Windows.Forms.ComboBox comboBoxManualCheckMonth;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox comboBoxManualCheckYear;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TabPage tabPageMultiAssess;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.TextBox textBoxManualScorePer;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox textBoxSmileScorePer;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.ComboBox comboBoxStation_Multi;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.ComboBox comboBoxManager_Multi;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DateTimePicker dateTimePickerReportDate2_Multi;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.DateTimePicker dateTimePickerReportDate1_Multi;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.ComboBox comboBoxReportWeek_Multi;
        private System.Windows.Forms.ComboBox comboBoxReportDay_Multi;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.ComboBox comboBoxReportMonth_Multi;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.ComboBox comboBoxReportYear_Multi;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.DateTimePicker dateTimePickerReportTime2_Multi;
        private System.Windows.Forms.ComboBox comboBoxReportMode_Multi;
        private System.Windows.Forms.DateTimePicker dateTimePickerReportTime1_Multi;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Button btReport_Multi;
        private System.Windows.Forms.TabPage tabPageNewCardIDManager;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Button btn_querybindCard;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn bindCardNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn bindWorkID;
        private System.Windows.Forms.DataGridViewButtonColumn Action;
        private System.Windows.Forms.TextBox tbx_workid;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.ListView listViewCard;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.PictureBox pictureBoxShow;
        private System.Windows.Forms.TextBox textBoxWorkName_Card;
        private System.Windows.Forms.ComboBox comboBoxWorkID_Card;
        private System.Windows.Forms.Button buttonBinding;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox textBoxID_Card;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TabPage tabPageCompanyInfo;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox cbx_showType;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label lb_videoFile_path;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.DateTimePicker dtpicker_adTxtTime;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.DateTimePicker dtpicker_videoTime;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label lb22;
        private System.Windows.Forms.TextBox tbx_ADText;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Button btn_uploadVideoFile;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btn_cancel;
        private System.Windows.Forms.Button btn_submit;
        private System.Windows.Forms.TextBox tbx_monitorHotline;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbx_companyName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.PictureBox pbox_bg;
        private System.Windows.Forms.TabPage tabPageServerMonitor;
        private System.Windows.Forms.GroupBox groupBox11;
        private BIMS_FormControlLibrary.CustomControls.PaginationButton paginationBtn_ServerMonitor;
        private System.Windows.Forms.DataGridView dataGridViewServerMonitor;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSStation;
        private System.Windows.Forms.DataGridViewImageColumn colSSceneViewCount;
        private System.Windows.Forms.DataGridViewImageColumn colSDescb;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSRecordTime;
        private System.Windows.Forms.DataGridViewButtonColumn colAction;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button btnServerMonitorQuery;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.ComboBox cbxServerMonitorPageStation;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripListviewCard;
        private System.Windows.Forms.ToolStripMenuItem delToolStripMenuItem;
    }
}
