/*
 * Form for the weekly score curve; InitializeComponent builds its controls.
 */
using System.Windows.Forms;

namespace BraraVia.CartogramControls
{
    /// <summary>
    /// 周数据曲线
    /// </summary>
    public partial class CartogramWeek : Form
    {
        public CartogramWeek()
        {
            InitializeComponent();
        }
    }
}
