/*
 * Form for the monthly score curve; InitializeComponent builds its controls.
 */
using System.Windows.Forms;

namespace BraraVia.CartogramControls
{
    /// <summary>
    /// 月数据曲线
    /// </summary>
    public partial class CartogramMonth : Form
    {
        public CartogramMonth()
        {
            InitializeComponent();
        }
    }
}
