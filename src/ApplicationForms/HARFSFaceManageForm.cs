/*
 * Registers face images for one employee and lists, pages and deletes registered face records, in
 * one of two modes chosen on Load by whether FaceManageInfo.registerFaceInfo is set. In
 * single-employee mode an image, from a file or handed in through FaceManageInfo.registerimg, goes
 * to GetFaceFeature, which detects faces, crops the first one and stores its feature in
 * registerfeature. The register button then checks that feature against the per-employee limit and
 * the employee's stored templates before calling FaceRegisterAndDelete.Register. Without an
 * employee, only the date-range query panel with paging is shown. GetFaceRecordHelper loads
 * records and raises Event_GetUserFaceInfo, which rebinds the grid. The SDK handles are static, so
 * all instances share them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BIMS_RuntimeObject;
using BIMS_HLFaceSDK;
using BIMS_HLFaceSDK.Model;

namespace BraraVia.ApplicationForms
{
    public partial class HARFSFaceManageForm : Form
    {
        /// <summary>
        /// Created by initHLFaceSDKHandle or by Load when still zero, and released by
        /// DestroyFaceHandle; every instance uses the same pair.
        /// </summary>
        private static IntPtr faceVerifyHandle;
        private static IntPtr faceDetectHandle;
        /// <summary>
        /// Feature bytes of the last extracted face. A one-byte array marks a failed extraction,
        /// which the Length &gt; 1 test in btn_Register_Click rejects; it is set to null after a
        /// successful registration.
        /// </summary>
        private byte[] registerfeature;
        GetFaceRecordHelper getFaceRecordHelper;
        /// <summary>
        /// Passed to GetEmFaceInfo as the record count to load, and compared with the loaded count
        /// before registering.
        /// </summary>
        int topnum = 10;//人脸注册底库，单个员工的人脸免检底库上限数量
        /// <summary>
        /// Set by the query button and reused by paging, so later pages keep the range of the
        /// original query even if the pickers change.
        /// </summary>
        private DateTime UserFaceInfobdt;
        private DateTime UserFaceInfoedt;
        Thread thread = null;

        /// <summary>
        /// Index of the grid row currently expanded to 150 pixels, or -1 for none; reset to 0 on
        /// each grid reload.
        /// </summary>
        int previousline = -1;
        private delegate void HparametricEvent_Delegate(object sender);
        private delegate void NonparametricEvent_Delegate();

        /// <summary>
        /// Row index captured on a right mouse button press and read by the delete menu item; -1
        /// until the first right click.
        /// </summary>
        int deleteIndex = -1;
        public HARFSFaceManageForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Creates the verify handle from "HLFaceVeri.bin" and, only if that returned 0, the detect
        /// handle; a nonzero result shows a message, and exceptions are logged rather than
        /// rethrown.
        /// </summary>
        public static void initHLFaceSDKHandle()
        {
            try
            {
                //创建算法句柄
                int result = HLFaceAPI.HL_FaceVerify_Create_Handle(out faceVerifyHandle, "HLFaceVeri.bin");
                if (result == 0)
                    result = HLFaceAPI.HL_FaceDetect_Create_Handle(out faceDetectHandle);
                if (result != 0)
                {
                    MessageBox.Show("初始化人脸句柄失败");
                    return;
                }
            }
            catch (Exception ex)
            {
                LogWriter.WriteLogToFile("initHLFaceSDKHandle_error_" + ex.Message + "\r\n" + ex.StackTrace);
            }
        }
        private void HARFSFaceRegisterForm_Load(object sender, EventArgs e)
        {
            //若为底库管理
            if (FaceManageInfo.registerFaceInfo != null)
            {
                try
                {
                    int result = 0;
                    //创建算法句柄
                    if (faceVerifyHandle == IntPtr.Zero)
                        result = HLFaceAPI.HL_FaceVerify_Create_Handle(out faceVerifyHandle, "HLFaceVeri.bin");
                    if (faceDetectHandle == IntPtr.Zero && result == 0)
                        result = HLFaceAPI.HL_FaceDetect_Create_Handle(out faceDetectHandle);
                    if (result != 0)
                    {
                        MessageBox.Show("初始化失败");
                    }
                }
                catch (Exception ex)
                {
                    DialogResult = DialogResult.Retry;//无法初始化的时候退出表单
                    LogWriter.WriteLogToFile("HARFSFaceRegisterForm_Load_error_" + ex.Message + "\r\n" + ex.StackTrace);
                }

                //先加载员工已有的面部模型
                FaceFeatureTemplate.loadEmFaceTemplate(FaceManageInfo.registerFaceInfo.EmployeeId);

                panel1.Visible = false;//参数设置隐藏
                dataGridView_FaceInfo.Dock = DockStyle.Fill;

                txtEmployeeId.Text = FaceManageInfo.registerFaceInfo.EmployeeId;
                txtEmployeeName.Text = FaceManageInfo.registerFaceInfo.EmployeeName;
                //从单人注册框跳转而来
                if (FaceManageInfo.registerimg != null && FaceFeatureTemplate.EmFeatureTemplates.Count <= 0)
                {
                    //加载图片特征
                    pictureBox1.Image = FaceManageInfo.registerimg;
                    // The worker thread only calls GetFaceFeature, which posts itself back to the
                    // UI thread, so detection itself runs on the UI thread.
                    thread = new Thread(new ParameterizedThreadStart(GetFaceFeature));
                    thread.Start(FaceManageInfo.registerimg);
                }
            }
            //双击单人注册跳转而来
            else
            {
                groupBox1.Visible = false;//单人注册隐藏
                groupBox2.Dock = DockStyle.Fill;
                panel1.Visible = true;//参数设置显示
                contextMenuStrip1.Visible = false;
            }
            getFaceRecordHelper = new GetFaceRecordHelper();
            // Subscribing before GetEmFaceInfo ensures the grid-refresh callback is attached when
            // the records arrive.
            getFaceRecordHelper.Event_GetUserFaceInfo += new GetFaceRecordHelper.CallBack_GetUserFaceInfo(GetUserFaceInfo);
            //没有要管理底库的员工时，由参数设置中的查询载入
            if (FaceManageInfo.registerFaceInfo != null)
                getFaceRecordHelper.GetEmFaceInfo(FaceManageInfo.registerFaceInfo.EmployeeId, true, topnum);
        }
        /// <summary>
        /// 打开图片文件
        /// </summary>
        /// <returns></returns>
        private bool GetImageFromFile()
        {
            // Returns true once an image is loaded. The picture box keeps the loaded Image, while
            // FaceManageInfo.registerimg receives a clone, so the two objects are separate.
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Title = "打开图片";
            dlg.Multiselect = false;//不允许同时选择多个文件
            dlg.Filter = "All Image Files|*.bmp;*.ico;*.gif;*.jpeg;*.jpg;*.png;*.tif;*.tiff|\r\n" +
"Windows Bitmap(*.bmp)|*.bmp|\r\n" +
"Windows Icon(*.ico)|*.ico|\r\n" +
"Graphics Interchange Format (*.gif)|*.gif|\r\n" +
"JPEG File Interchange Format (*.jpg)|*.jpg;*.jpeg|\r\n" +
"Portable Network Graphics (*.png)|*.png|\r\n" +
"Tag Image File Format (*.tif)|*.tif;*.tiff\r\n";
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                Image tmpimg = Image.FromFile(dlg.FileName);
                pictureBox1.Image = tmpimg;
                //复制对象
                FaceManageInfo.registerimg = (Image)tmpimg.Clone();
                return true;
            }
            else
                return false;
        }
        //获取特征
        private void GetFaceFeature(object sender)
        {
            // When called from the worker thread, re-posts itself with the same image through
            // BeginInvoke and returns, so the branch below only ever runs on the UI thread.
            if (this.InvokeRequired)
            {
                HparametricEvent_Delegate hpe = new HparametricEvent_Delegate(GetFaceFeature);
                this.BeginInvoke(hpe, sender);
            }
            else
            {
                Image registerimg = (Image)sender;
                byte[] regbytes = ImageHelper.ImageToBRGBytes(registerimg);
                //进行一次人脸检测，以得到人脸检测结果
                IntPtr detectresult;
                int facenum = 0;//检出人脸的人脸数量
                int result = 0;
                DateTime time1 = DateTime.Now;
                // Writes a native detection result and the face count; detectresult is released at
                // the end, or before the early return below.
                result = HLFaceAPI.HL_Face_Detect(faceDetectHandle, regbytes, registerimg.Width, registerimg.Height, out detectresult, out facenum, 100);

                DateTime time2 = DateTime.Now;
                //对检出的第一个人脸提取特征点供注册
                if (facenum > 0)
                {
                    //绘制人脸框
                    List<Image> facelistimgs = null;
                    // Returns the image with face boxes drawn and outputs the cropped faces in
                    // facelistimgs; only the first crop is used for the feature.
                    registerimg = FaceDetectionHelp.getFaceImageAndDrawImage(registerimg, detectresult, out facelistimgs, facenum, true, true);
                    if (registerimg != null)
                    {
                        pictureBox1.Image = registerimg;
                        //提取特征
                        IntPtr temfeature;
                        int templen;
                        Image splitRegisterImg = facelistimgs[0];
                        byte[] spliRegisterBytes = ImageHelper.ImageToBRGBytes(splitRegisterImg);

                        // The feature is taken from the cropped face, together with the detection
                        // result of the full image.
                        result = HLFaceAPI.HL_FaceVerify_Get_Feature(faceVerifyHandle, spliRegisterBytes, splitRegisterImg.Width, splitRegisterImg.Height,
                            detectresult, out temfeature, out templen);
                        if (result != 0)
                        {
                            // The one-byte marker blocks registration. The detection result is
                            // released here because the return skips the release at the end.
                            registerfeature = new byte[1];
                            MessageBox.Show("提取特征失败!");
                            //释放检测结果内存
                            HLFaceAPI.HL_Face_Detect_Release_Result(detectresult);
                            return;
                        }
                        this.registerfeature = new byte[templen];
                        // Copies templen bytes out of the native buffer into a managed array, so
                        // the native feature can be released right after.
                        System.Runtime.InteropServices.Marshal.Copy(temfeature, this.registerfeature, 0, templen);
                        // Replaces the shared image with the crop, so registration stores the
                        // cropped face rather than the whole picture.
                        FaceManageInfo.registerimg = (Image)splitRegisterImg.Clone();
                        //释放特征内存
                        HLFaceAPI.HL_FaceVerify_Release_Feature(temfeature);
                    }
                    else
                    {
                        registerfeature = new byte[1];
                        MessageBox.Show("未找到图片中的人脸!");
                    }
                }
                else
                {
                    registerfeature = new byte[1];
                    MessageBox.Show("未找到图片中的人脸!");
                }
                //释放检测结果内存
                HLFaceAPI.HL_Face_Detect_Release_Result(detectresult);

            }
        }
        /// <summary>
        /// Checks the id and name, then requires an image and a feature longer than one byte. It
        /// builds full-size bytes and a thumbnail zoomed with 100, and refuses when the loaded
        /// record count has reached topnum. When templates exist, it runs two searches before
        /// calling Register, which reports success with a positive record id.
        /// </summary>
        private void btn_Register_Click(object sender, EventArgs e)
        {
            if (txtEmployeeId.Text.Length <= 0)
            {
                MessageBox.Show("请输入工号！");
                return;
            }
            if (txtEmployeeName.Text.Length <= 0)
            {
                MessageBox.Show("请输入姓名！");
                return;
            }
            if (FaceManageInfo.registerimg != null && this.registerfeature != null && this.registerfeature.Length > 1)
            {
                byte[] bytesimg = ImageHelper.ImageToBytes(FaceManageInfo.registerimg);
                //smalliamge，底库展示用的图片，采用缩略图
                Image smallimage = ImageHelper.ImageZoom((Bitmap)FaceManageInfo.registerimg.Clone(), 100);
                byte[] bytessamllimg = ImageHelper.ImageToBytes(smallimage);

                //若底库数量已达到上限返回
                if (getFaceRecordHelper.saveUserFaceInfo.userFaceInfos.Count >= topnum)
                {
                    MessageBox.Show("无法注册!该员工的人脸\r\n在底库中的注册数量\r\n已达到上限!");
                    return;
                }

                //判断该人脸是否符合注册要求
                if (FaceFeatureTemplate.EmFeatureTemplates.Count > 0)
                {
                    LogWriter.WriteLogToFile("判断是否符合注册要求_begin");
                    SearchFaceHelper SFH = new SearchFaceHelper();
                    // Convert.ToSingle throws FormatException for non-numeric text, and nothing
                    // here catches it.
                    float treshold = Convert.ToSingle(txtThreShold.Text);
                    //搜索库是否存在类似的人脸
                    SFH.GetSearchFaceResult(FaceFeatureTemplate.EmFeatureTemplates, this.registerfeature, "picture",
                        bytessamllimg, treshold,
                        false, 10, 1, "", 0, "注册", 2);
                    // Together the two searches accept a face only if it hits at least one
                    // template at the entered threshold and hits none at 0.99, so a different
                    // person or a near-identical face is rejected.
                    if (SFH.searchResult.resultHitDetail.Count == 0)
                    {
                        MessageBox.Show("无法注册!跟已存在的人脸不是同一人!");
                        return;
                    }
                    SFH.GetSearchFaceResult(FaceFeatureTemplate.EmFeatureTemplates, this.registerfeature, "picture",
                        bytessamllimg, 0.99f,
                        false, 10, 1, "", 0, "注册", 2);
                    if (SFH.searchResult.resultHitDetail.Count > 0)
                    {
                        MessageBox.Show("重复注册!底库中已存在相同的人脸!");
                        return;
                    }
                    LogWriter.WriteLogToFile("判断是否符合注册要求_end");
                }

                // On success the feature is cleared, so the same face needs a new image before
                // another registration. Records are reloaded so the limit check sees the new
                // count.
                int result = FaceRegisterAndDelete.Register(FaceManageInfo.stationname, txtEmployeeId.Text, txtEmployeeName.Text, this.registerfeature, bytessamllimg, bytesimg, true, "");
                if (result > 0)
                {
                    MessageBox.Show("注册成功! 底库id:" + result);
                    pictureBox1.Image = null;
                    this.registerfeature = null;
                    //保存成功后刷新值
                    getFaceRecordHelper.GetEmFaceInfo(FaceManageInfo.registerFaceInfo.EmployeeId, true, topnum);
                }
                else
                {
                    MessageBox.Show("注册失败!");
                }
            }
            else
            {
                MessageBox.Show("请先打开有人脸的图片!");
                return;
            }

        }
        /// <summary>
        /// 打开图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_OpenPicture_Click(object sender, EventArgs e)
        {
            // Feature extraction starts only if the user confirmed an image in the dialog.
            if (GetImageFromFile())
            {
                thread = new Thread(new ParameterizedThreadStart(GetFaceFeature));
                thread.Start(FaceManageInfo.registerimg);
            }
        }

        /// <summary>
        /// Runs when the helper raises Event_GetUserFaceInfo; if raised off the UI thread, it posts
        /// itself back first. It shows "PageNumber/PageCount" and rebinds the grid to the loaded
        /// list.
        /// </summary>
        private void GetUserFaceInfo()
        {
            if (this.InvokeRequired)
            {
                NonparametricEvent_Delegate Nonpe = new NonparametricEvent_Delegate(GetUserFaceInfo);
                this.BeginInvoke(Nonpe);
            }
            else
            {
                // Set to 0 rather than -1, so the next click or row entry resets row 0 to 50
                // pixels.
                previousline = 0;
                lab_UFIPageNum.Text = getFaceRecordHelper.saveUserFaceInfo.PageNumber.ToString() + "/"
                   + getFaceRecordHelper.saveUserFaceInfo.PageCount.ToString();
                dataGridView_FaceInfo.DataSource = getFaceRecordHelper.saveUserFaceInfo.userFaceInfos;
                dataGridView_FaceInfo.Refresh();
            }
        }

        /// <summary>
        /// Collapses the previously expanded row to 50 pixels and expands the clicked one to 150;
        /// header clicks, with RowIndex -1, are ignored.
        /// </summary>
        private void dataGridView_FaceInfo_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                if (previousline > -1)
                    dataGridView_FaceInfo.Rows[previousline].Height = 50;

                dataGridView_FaceInfo.Rows[e.RowIndex].Height = 150;
                previousline = e.RowIndex;
            }
        }

        /// <summary>
        /// Works like CellClick, but does not re-expand the recorded row. With previousline 2,
        /// entering row 2 sets it to 50 and leaves it there.
        /// </summary>
        private void dataGridView_FaceInfo_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                if (previousline > -1)
                    dataGridView_FaceInfo.Rows[previousline].Height = 50;//退出之前的行

                if (previousline != e.RowIndex)
                    dataGridView_FaceInfo.Rows[e.RowIndex].Height = 150;//进入当前的行

                previousline = e.RowIndex;
            }

        }

        /// <summary>
        /// The start is moved to midnight and the end to 23:59:59, so both picked days are fully
        /// included; the query asks for page 1 with 20 rows.
        /// </summary>
        private void btn_GetUserFaceInfo_Click(object sender, EventArgs e)
        {
            UserFaceInfobdt = dateTimePicker_ub.Value;
            UserFaceInfobdt = new DateTime(UserFaceInfobdt.Year, UserFaceInfobdt.Month, UserFaceInfobdt.Day, 0, 0, 0);
            UserFaceInfoedt = dateTimePicker_ue.Value;
            UserFaceInfoedt = new DateTime(UserFaceInfoedt.Year, UserFaceInfoedt.Month, UserFaceInfoedt.Day, 23, 59, 59);
            //工号查询条件
            string condition = txt_UFIFactor.Text;
            getFaceRecordHelper.GetUserInfo(UserFaceInfobdt, UserFaceInfoedt, 20, 1, true, condition);

        }
        #region 底库数据分页查询相关函数

        /// <summary>
        /// Returns quietly when PageCount is below 1. Otherwise IfJump checks the bounds, and the
        /// query repeats with the stored range and the current id text.
        /// </summary>
        private void UFI_JumpPage(int pagenum)
        {
            int pagecount = getFaceRecordHelper.saveUserFaceInfo.PageCount;
            if (pagecount < 1)//没有符合条件的搜索记录
                return;
            if (IfJump(pagenum, pagecount))
            {
                //工号查询条件
                string condition = txt_UFIFactor.Text;

                getFaceRecordHelper.GetUserInfo(UserFaceInfobdt, UserFaceInfoedt, 20, pagenum, true, condition);
            }
        }

        /// <summary>
        /// 按页查询(上一页)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_UFIPrevious_Click(object sender, EventArgs e)
        {
            // PageNumber 0 means nothing has been loaded. From page 1 the value becomes 0, and
            // IfJump answers with the first-page message.
            int pagenum = getFaceRecordHelper.saveUserFaceInfo.PageNumber;
            if (pagenum > 0)
            {
                pagenum--;
                UFI_JumpPage(pagenum);
            }
        }
        /// <summary>
        /// 按页查询(下一页)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_UFINext_Click(object sender, EventArgs e)
        {
            // On page 3 of 3 the value becomes 4, which exceeds pagecount, so IfJump shows the
            // last-page message.
            int pagenum = getFaceRecordHelper.saveUserFaceInfo.PageNumber;
            if (pagenum > 0)
            {
                pagenum++;
                UFI_JumpPage(pagenum);
            }
        }

        private bool IfJump(int pagenum, int pagecount)
        {
            if (pagenum < 1)
            {
                MessageBox.Show("已在首页!");
                return false;
            }
            else if (pagenum > pagecount)
            {
                MessageBox.Show("已在尾页!");
                return false;
            }
            return true;
        }
        #endregion



        /// <summary>
        /// Reports OK as the dialog result whenever the form closes.
        /// </summary>
        private void HARFSFaceRegisterMAGEForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 删除底库人脸
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolStripMenuItem_Delete_Click(object sender, EventArgs e)
        {
            // deleteIndex indexes the loaded list directly, so it assumes grid rows are in list
            // order. A right click on the header leaves it at -1, which blocks deletion.
            if (deleteIndex != -1)
            {
                int onlykey = getFaceRecordHelper.saveUserFaceInfo.userFaceInfos[deleteIndex].OnlyKey;
                string employeecode = getFaceRecordHelper.saveUserFaceInfo.userFaceInfos[deleteIndex].EmployeeId;
                DateTime createtime = getFaceRecordHelper.saveUserFaceInfo.userFaceInfos[deleteIndex].CreateTime;
                bool result = FaceRegisterAndDelete.DeleteFaceInfo(FaceManageInfo.stationname, onlykey, employeecode, createtime, true);
                if (result)
                {
                    MessageBox.Show("删除成功!");
                    // Only single-employee mode reloads after deletion; in query mode the grid
                    // keeps the deleted row until the next query.
                    if (FaceManageInfo.registerFaceInfo != null)
                        getFaceRecordHelper.GetEmFaceInfo(FaceManageInfo.registerFaceInfo.EmployeeId, true, topnum);
                }
                else
                {
                    MessageBox.Show("删除失败!");
                }
            }
        }

        private void dataGridView_FaceInfo_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                deleteIndex = e.RowIndex;
            }
        }

        /// <summary>
        /// Releases whichever of the two shared handles is nonzero.
        /// </summary>
        public static void DestroyFaceHandle()
        {
            //释放算法句柄
            if (faceDetectHandle != IntPtr.Zero)
                HLFaceAPI.HL_FaceDetect_Destroy_handle(faceDetectHandle);
            if (faceVerifyHandle != IntPtr.Zero)
                HLFaceAPI.HL_FaceVerify_Destroy_handle(faceVerifyHandle);
        }

    }
}
