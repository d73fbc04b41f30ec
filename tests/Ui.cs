using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>Runs the message loop for the window tests, and reads and closes the modal message box (caption 系统提示).</summary>
    public static class Ui
    {
        /// <summary>Pumps window messages until the condition holds; fails the test after the timeout.</summary>
        public static void Pump(Func<bool> until, int timeoutMs = 15000)
        {
            var watch = Stopwatch.StartNew();
            while (!until())
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
                if (watch.ElapsedMilliseconds > timeoutMs) throw new TimeoutException("condition not met in " + timeoutMs + " ms");
            }
        }

        /// <summary>Runs the action; the first message box it opens is read and closed. Returns its text, or null if none opened.</summary>
        public static string CaptureMessage(Action act, int timeoutMs = 15000)
        {
            string text = null;
            var timer = new Timer { Interval = 50 };
            var watch = Stopwatch.StartNew();
            timer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "系统提示" && f.Modal);
                if (box != null)
                {
                    text = string.Join("\n", box.Controls.OfType<Label>().Select(l => l.Text));
                    box.DialogResult = DialogResult.OK;
                    box.Close();
                    timer.Stop();
                }
                else if (watch.ElapsedMilliseconds > timeoutMs) timer.Stop();
            };
            timer.Start();
            act();
            Pump(() => text != null || !timer.Enabled, timeoutMs + 1000);
            timer.Stop();
            return text;
        }
    }
}
