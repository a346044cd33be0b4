/*
 * Combo-box item identified by Text: ToString shows Text in the list, and Equals and GetHashCode
 * use only Text. Two items with the same work ID but different Value therefore count as equal in
 * lookups.
 */
namespace BraraVia.ApplicationForms
{
    /// <summary>
    /// 工号下拉框的项：Text 为工号，Value 为姓名；按工号判断相同
    /// </summary>
    public class comboBoxWorkID_CardItem
    {
        public string Text { get; set; }

        public object Value { get; set; }

        public override string ToString()
        {
            return Text;
        }

        public override bool Equals(object obj)
        {
            comboBoxWorkID_CardItem other = obj as comboBoxWorkID_CardItem;
            return other != null && other.Text == Text;
        }

        public override int GetHashCode()
        {
            return Text == null ? 0 : Text.GetHashCode();
        }
    }
}
