using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RandomVideos.Tests
{
    /// <summary>Drives the forms as a user would, and keeps myplaylists.ini where the code reads it.</summary>
    static class Ui
    {
        public static readonly string ConfigFile = Path.Combine(Application.StartupPath, "myplaylists.ini");

        public static void WriteConfig(params string[] lines)
        {
            File.WriteAllText(ConfigFile, string.Join("\r\n", lines) + "\r\n");
        }

        public static string[] ReadConfig()
        {
            return File.ReadAllLines(ConfigFile);
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public static void Click(Form form, string name)
        {
            Find<Button>(form, name).PerformClick();
        }

        /// <summary>Clicks the button that shows this text, as on a message box.</summary>
        public static void ClickText(Form form, string text)
        {
            form.Controls.OfType<Button>().Single(button => button.Text == text).PerformClick();
        }

        /// <summary>Clicks the menu entry File, then the given path of entries.</summary>
        public static void ClickMenu(Form form, params string[] path)
        {
            Menu menu = form.Menu.MenuItems[0];
            foreach (string text in path)
                menu = menu.MenuItems.Cast<MenuItem>().Single(item => item.Text == text);
            ((MenuItem)menu).PerformClick();
        }

        /// <summary>The text of a message box (Mono draws it from this field).</summary>
        public static string MessageText(Form box)
        {
            return (string)box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(box);
        }

        /// <summary>
        /// Runs open, which shows a modal form, and answers each form that comes up on top with the
        /// next step. A step that is left over, or a form that stays on top with no step for it,
        /// fails the test after five seconds.
        /// </summary>
        public static void Drive(Action open, params Action<Form>[] steps)
        {
            var queue = new Queue<Action<Form>>(steps);
            Form last = null;
            Exception error = null;
            int idle = 0;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                Form top = Application.OpenForms.Count == 0 ? null : Application.OpenForms[Application.OpenForms.Count - 1];
                if (top == null)
                    return;
                if (top != last && queue.Count > 0)
                {
                    idle = 0;
                    last = top;
                    Action<Form> step = queue.Dequeue();
                    // Posted, so that a dialog the step opens runs its own loop while this timer ticks on.
                    top.BeginInvoke((MethodInvoker)(() =>
                    {
                        try { step(top); }
                        catch (Exception ex) { error = ex; CloseAll(); }
                    }));
                }
                else if (++idle == 100)
                {
                    error = error ?? new Exception("No step for the form '" + top.Text + "'");
                    CloseAll();
                }
            };
            timer.Start();
            try { open(); }
            finally { timer.Dispose(); }
            if (error != null)
                throw new Exception("A step failed", error);
            Assert.Empty(queue);
        }

        static void CloseAll()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().Reverse().ToList())
                form.Close();
        }
    }
}
