/*
 * Dialog for the smile scoring standard: the show type, three area descriptions and three score
 * ranges. The constructor loads current values from ConfigManager's static fields. Submit first
 * checks all three ranges, then updates those fields and writes each one through
 * ConfigManager.Write under its own key.
 */
using System;
using System.Windows.Forms;
using BIMS_RuntimeObject;

namespace BraraVia.ApplicationForms
{
    /// <summary>
    /// 考核标准设置：微笑得分的显示方式、三个评价区域的文本与分数区间，保存到程序设置
    /// </summary>
    public partial class SmileStandardSetForm : Form
    {
        private TextBox[] m_descs, m_ranges;

        public SmileStandardSetForm()
        {
            InitializeComponent();
            m_descs = new TextBox[] { tbx_Desc1, tbx_Desc2, tbx_Desc3 };
            m_ranges = new TextBox[] { tbx_Range1, tbx_Range2, tbx_Range3 };
            // Descriptions are stored as one ';'-joined string; if it has fewer than three parts
            // the remaining boxes keep their text, and extra parts are ignored.
            string[] descs = ConfigManager.i_SmileScoreDesc.Split(';');
            for (int i = 0; i < 3 && i < descs.Length; i++)
                m_descs[i].Text = descs[i];
            tbx_Range1.Text = ConfigManager.i_Smile1ScoreRange;
            tbx_Range2.Text = ConfigManager.i_Smile2ScoreRange;
            tbx_Range3.Text = ConfigManager.i_Smile3ScoreRange;
            // Any stored show type other than 0 selects index 1.
            cbx_ShowType.SelectedIndex = ConfigManager.i_SmileScoreShowType == 0 ? 0 : 1;
        }

        /// <summary>
        /// 分数区间为“最低分,最高分”，且 0 ≤ 最低分 ≤ 最高分 ≤ 100
        /// </summary>
        private static bool isValidRange(string range)
        {
            string[] parts = range.Split(',');
            int low, high;
            // "60,100" and "0,0" pass, while "100,60", "-5,50" and "60,100,0" fail; "60, 100" also
            // passes because int.TryParse accepts surrounding white space.
            return parts.Length == 2 && int.TryParse(parts[0], out low) && int.TryParse(parts[1], out high) && 0 <= low && low <= high && high <= 100;
        }

        private void btn_submit_Click(object sender, EventArgs e)
        {
            // Checking stops at the first bad range, so nothing is changed or written unless all
            // three pass.
            foreach (TextBox range in m_ranges)
            {
                if (!isValidRange(range.Text.Trim()))
                {
                    MessageBox.Show(string.Format("分数区间\"{0}\"不正确，应为“最低分,最高分”（0-100）", range.Text), "错误提示");
                    return;
                }
            }
            ConfigManager.i_SmileScoreShowType = cbx_ShowType.SelectedIndex;
            ConfigManager.i_SmileScoreDesc = string.Join(";", Array.ConvertAll(m_descs, x => x.Text.Trim()));
            ConfigManager.i_Smile1ScoreRange = tbx_Range1.Text.Trim();
            ConfigManager.i_Smile2ScoreRange = tbx_Range2.Text.Trim();
            ConfigManager.i_Smile3ScoreRange = tbx_Range3.Text.Trim();
            ConfigManager.Write("i_SmileScoreShowType", ConfigManager.i_SmileScoreShowType.ToString());
            ConfigManager.Write("i_SmileScoreDesc", ConfigManager.i_SmileScoreDesc);
            ConfigManager.Write("i_Smile1ScoreRange", ConfigManager.i_Smile1ScoreRange);
            ConfigManager.Write("i_Smile2ScoreRange", ConfigManager.i_Smile2ScoreRange);
            ConfigManager.Write("i_Smile3ScoreRange", ConfigManager.i_Smile3ScoreRange);
            MessageBox.Show("考核标准设置成功！", "操作提示");
            DialogResult = DialogResult.OK;
        }
    }
}
