using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace OrganizerPro.Tests
{
    /// <summary>
    /// Test helper: runs code that opens modal windows (MessageBox, ShowDialog) and deals with each
    /// window from a timer, so the code behind it goes on as it would after a user's answer.
    /// </summary>
    static class ui
    {
        /// <summary>
        /// Runs act. Each modal window that opens is handed to on_dialog (if given) and then
        /// answered: a message box with answer, any other window by
        /// closing it. Returns "title|text" of every message box and the type name of every other window.
        /// </summary>
        public static List<string> modal(Action act, DialogResult answer = DialogResult.OK, Action<Form> on_dialog = null)
        {
            List<string> seen = new List<string>();
            HashSet<Form> done = new HashSet<Form>();
            Timer t = new Timer();
            t.Interval = 30;
            t.Tick += (s, e) =>
            {
                List<Form> open = new List<Form>();
                foreach (Form f in Application.OpenForms)
                    open.Add(f);
                foreach (Form f in open)
                {
                    if (!f.Modal || !f.Visible || done.Contains(f))
                        continue;
                    done.Add(f);
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        seen.Add(f.Text + "|" + message_text(f));
                        f.DialogResult = answer;
                    }
                    else
                    {
                        seen.Add(f.GetType().Name);
                        // Run outside the tick: Mono fires no tick while one runs, so message
                        // boxes that on_dialog opens would not be answered.
                        Form dlg = f;
                        f.BeginInvoke((Action)(() =>
                        {
                            // A failing on_dialog still closes the window, so the test fails and does not hang.
                            try
                            {
                                if (on_dialog != null)
                                    on_dialog(dlg);
                            }
                            finally
                            {
                                if (!dlg.IsDisposed && dlg.Visible)
                                    dlg.Close();
                            }
                        }));
                    }
                }
            };
            t.Start();
            try
            {
                act();
            }
            finally
            {
                t.Stop();
                t.Dispose();
            }
            return seen;
        }

        static string message_text(Form f)
        {
            // Mono's message box draws its text itself and keeps it in a private field.
            System.Reflection.FieldInfo fi = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            return fi != null ? Convert.ToString(fi.GetValue(f)) : "";
        }

        /// <summary>Calls a private or public instance method (an event handler) by name.</summary>
        public static object call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance).Invoke(target, args);
        }

        /// <summary>Reads a private or public instance field (a control or a flag) by name.</summary>
        public static T field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance).GetValue(target);
        }

        /// <summary>Sets a private or public instance field (e.g. the form's own licence flag) by name.</summary>
        public static void set(object target, string name, object value)
        {
            target.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance).SetValue(target, value);
        }
    }
}
