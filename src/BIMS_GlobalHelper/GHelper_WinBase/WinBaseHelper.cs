/*
 * Changes a window's parent through user32 SetParent and, where that library or entry point is
 * missing, does the same with WinForms parent changes, hosting controls moved to the desktop in a
 * private borderless form.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace BIMS_GlobalHelper.GHelper_WinBase
{
    /// <summary>
    /// Windows 基础 API
    /// </summary>
    public static class WinBaseHelper
    {
        [DllImport("user32.dll", EntryPoint = "SetParent")]
        private static extern IntPtr NativeSetParent(IntPtr hWndChild, IntPtr hWndNewParent);

        /// <summary>
        /// 更换窗口的父窗口（IntPtr.Zero 表示桌面），返回原父窗口句柄。
        /// 没有 user32 时（Mono）改用 Control.Parent：摘到桌面即放入一个无边框的顶层窗体，按控件当前位置大小显示
        /// </summary>
        public static IntPtr SetParent(IntPtr hWndChild, IntPtr hWndNewParent)
        {
            try
            {
                return NativeSetParent(hWndChild, hWndNewParent);
            }
            catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException)
            {
            }
            // The fallback works only for handles of WinForms controls in this process; for any
            // other handle it returns IntPtr.Zero and nothing moves.
            Control child = Control.FromHandle(hWndChild);
            if (child == null)
            {
                return IntPtr.Zero;
            }
            Control oldParent = child.Parent;
            // A control hosted by DesktopForm counts as parented to the desktop, so it reports
            // IntPtr.Zero just like a control with no parent.
            IntPtr oldHandle = oldParent is DesktopForm || oldParent == null ? IntPtr.Zero : oldParent.Handle;
            if (hWndNewParent == IntPtr.Zero)
            {
                if (!(oldParent is DesktopForm))
                {
                    DesktopForm form = new DesktopForm();
                    form.Bounds = child.Bounds;
                    // With a manual start position the form takes the child's old bounds, and the
                    // child sits at the form's top-left corner.
                    child.Location = new System.Drawing.Point(0, 0);
                    form.Controls.Add(child);
                    form.Show();
                }
            }
            else
            {
                Control.FromHandle(hWndNewParent).Controls.Add(child);
                // The old host form is disposed only after the child has been added elsewhere,
                // because disposing a form also disposes any controls still inside it.
                if (oldParent is DesktopForm)
                {
                    oldParent.Dispose();
                }
            }
            return oldHandle;
        }

        /// <summary>
        /// 摘到桌面的控件所在的无边框窗体
        /// </summary>
        private class DesktopForm : Form
        {
            public DesktopForm()
            {
                FormBorderStyle = FormBorderStyle.None;
                StartPosition = FormStartPosition.Manual;
                ShowInTaskbar = false;
            }
        }
    }
}
