using System.Windows.Forms;

namespace BraraVia.ApplicationForms
{
    /// <summary>
    /// 统计报表（ELSALOR）：HARFSReportForm_Default 的设计器经本类读取其资源（HARFSReportForm_ELSALOR.resx）
    /// </summary>
    public class HARFSReportForm_ELSALOR : Form
    {
    }
}
