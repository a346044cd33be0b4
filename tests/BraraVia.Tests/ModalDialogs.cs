/*
 * Answers modal windows that would otherwise block a test. Answer clears Seen, queues one action
 * per expected dialog and starts a WinForms timer. On each tick the timer finds the newest modal
 * form not yet handled, records it in Seen and runs the next action on it. The timer ticks only
 * while the UI thread pumps messages, as a modal loop does, and it stops itself once the last
 * action is taken.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace BraraVia.Tests
{
    /// <summary>
    /// MessageBox 与 ShowDialog 会阻塞测试：由界面线程上的计时器依次处理接下来出现的模态窗体
    /// </summary>
    public static class ModalDialogs
    {
        /// <summary>
        /// Setting DialogResult ends ShowDialog for that form.
        /// </summary>
        public static readonly Action<Form> OK = f => f.DialogResult = DialogResult.OK;
        public static readonly Action<Form> Cancel = f => f.DialogResult = DialogResult.Cancel;

        /// <summary>
        /// 本次 Answer 以来出现过的模态窗体（标题与类型名）
        /// </summary>
        public static readonly List<string> Seen = new List<string>();

        /// <summary>
        /// 接下来出现的模态窗体依次交给 answers 处理（可能不出现时，用完释放返回的计时器）
        /// </summary>
        public static Timer Answer(params Action<Form>[] answers)
        {
            var queue = new Queue<Action<Form>>(answers);
            var handled = new HashSet<Form>();
            // Polls every 100 ms on the UI thread.
            var timer = new Timer { Interval = 100 };
            Seen.Clear();
            timer.Tick += (s, e) =>
            {
                // Picks the newest open modal form that was not yet answered, so a form that is
                // already answered but still closing is skipped.
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && !handled.Contains(f));
                if (form == null)
                    return;
                handled.Add(form);
                Seen.Add(form.GetType().Name + ":" + form.Text);
                // Stops before the last action is taken, so no tick runs with an empty queue.
                if (queue.Count == 1)
                    timer.Stop();
                Action<Form> answer = queue.Dequeue();
                //在计时器事件之外处理：处理中弹出的模态窗体也能被计时器看到
                form.BeginInvoke(new MethodInvoker(() =>
                {
                    try
                    {
                        answer(form);
                    }
                    catch (Exception ex)
                    {
                        //出错时关闭窗体，避免测试挂起；错误记入 Seen
                        Seen.Add("error:" + ex.Message);
                        // Abort ends the modal loop, so a failing action cannot leave the test
                        // waiting.
                        form.DialogResult = DialogResult.Abort;
                    }
                }));
            };
            timer.Start();
            // Returned so callers can dispose it when fewer dialogs appear than were queued.
            return timer;
        }
    }
}
