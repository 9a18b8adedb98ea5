using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace GraphControl.Tests
{
    /// <summary>
    /// Test helpers: count a bitmap's pixels, reach a form's controls, and answer the modal windows it opens from a timer,
    /// as a user would.
    /// </summary>
    static class Ui
    {
        /// <summary>The pixels of exactly this colour in the area.</summary>
        public static int Count(Bitmap bitmap, Color color, Rectangle area)
        {
            int count = 0;
            for (int x = area.Left; x < area.Right; x++)
                for (int y = area.Top; y < area.Bottom; y++)
                    if (bitmap.GetPixel(x, y).ToArgb() == color.ToArgb()) count++;
            return count;
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Calls answer on each open modal window until it returns true; the timer stops once that
        /// window is gone, or when the caller disposes of it.
        /// </summary>
        public static Timer Answer(Func<Form, bool> answer)
        {
            Timer timer = new Timer();
            timer.Interval = 50;
            bool busy = false;
            Form answered = null;
            timer.Tick += delegate
            {
                // Ticks go on until the answered window is gone: they wake the modal loop that
                // has to see the answer.
                if (answered != null)
                {
                    if (answered.IsDisposed || !answered.Visible)
                        timer.Stop();
                    return;
                }
                // An answer may open a modal window itself, whose loop ticks this timer again.
                if (busy)
                    return;
                busy = true;
                // Only a window already in its modal loop can be answered: one that is still
                // being shown would lose the answer.
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToArray())
                {
                    if (answer(form))
                    {
                        answered = form;
                        return;
                    }
                }
                busy = false;
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// Answers every message box with result until disposed of, handing each text to shown.
        /// Under Mono a failed validation may show its message more than once.
        /// </summary>
        public static Timer AnswerMessages(DialogResult result, Action<string> shown)
        {
            return Answer(form =>
            {
                if (form.GetType().Name == "MessageBoxForm")
                {
                    shown(Get<string>(form, "msgbox_text"));
                    form.DialogResult = result;
                }
                return false;
            });
        }
    }
}
