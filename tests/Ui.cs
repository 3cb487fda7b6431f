using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>
    /// Drives the program's forms in tests: runs a test body on its own STA thread (WinForms wants one
    /// thread for a form's whole life) and closes the modal dialogs the forms open, keeping their texts.
    /// </summary>
    public static class Ui
    {
        /// <summary>Runs body on a fresh STA thread and rethrows what it threw.</summary>
        public static void Run(Action body, int timeoutSeconds = 120)
        {
            Exception error = null;
            var t = new Thread(() =>
            {
                try { body(); }
                catch (Exception e) { error = e; }
            });
            t.SetApartmentState(ApartmentState.STA);
            t.IsBackground = true;
            t.Start();
            if (!t.Join(TimeSpan.FromSeconds(timeoutSeconds)))
                throw new TimeoutException("UI test body did not finish (a dialog left open?)");
            if (error != null)
                throw new Exception(error.Message, error);
        }

        /// <summary>Lets the message loop run queued events (paints, focus changes, timers).</summary>
        public static void Pump(int times = 5)
        {
            for (int i = 0; i < times; i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>The open form of type T (the last one opened).</summary>
        public static T Find<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().LastOrDefault();
        }

        /// <summary>The text a modal dialog shows: a message box's message, otherwise the title.</summary>
        public static string TextOf(Form f)
        {
            FieldInfo msg = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return msg != null ? (string)msg.GetValue(f) : f.Text;
        }
    }

    /// <summary>
    /// While alive, closes every modal dialog that opens on this thread (message boxes, ShowDialog
    /// forms) and records "caption|text" for each. Answer may handle a dialog itself (fill it in and
    /// close it) by returning true.
    /// </summary>
    public sealed class Dialogs : IDisposable
    {
        public readonly List<string> Seen = new List<string>();
        public Func<Form, bool> Answer;
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };

        public Dialogs()
        {
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Modal && x.Visible).ToList())
                {
                    Seen.Add(f.Text + "|" + Ui.TextOf(f));
                    if (Answer == null || !Answer(f))
                        f.Close();
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }
}
