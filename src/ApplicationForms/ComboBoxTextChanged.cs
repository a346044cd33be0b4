using System;
using System.Windows.Forms;

namespace BraraVia.ApplicationForms
{
    /// <summary>
    /// 下拉列表框（DropDownList）选中项或 Text 改变时 .NET 触发 TextChanged，Mono 只触发 SelectedIndexChanged：Mono 下改由后者调用同一处理函数
    /// </summary>
    internal static class ComboBoxTextChanged
    {
        public static void OnSelect(ComboBox combo, EventHandler handler)
        {
            if (Type.GetType("Mono.Runtime") != null)
            {
                combo.SelectedIndexChanged += handler;
            }
        }
    }
}
