/*
 * Form for the daily score curve; InitializeComponent builds its controls.
 */
using System.Windows.Forms;

namespace BraraVia.CartogramControls
{
    /// <summary>
    /// 日数据曲线
    /// </summary>
    public partial class CartogramDate : Form
    {
        public CartogramDate()
        {
            InitializeComponent();
        }
    }
}
