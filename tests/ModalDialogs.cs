using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>
    /// Answers the modal windows (message boxes and ShowDialog forms) that open while a test
    /// drives the program, so nothing waits for a user. Each one is recorded in Seen as
    /// "caption: text" (a message box) or its type name (a form), then handed to the answer
    /// function (which may fill and click it); when that returns false the window is closed with
    /// OK (a message box) or Cancel.
    /// A timer on the test's thread finds them: modal windows run the message loop that fires it.
    /// </summary>
    public sealed class ModalDialogs : IDisposable
    {
        public readonly List<string> Seen = new List<string>();
        readonly Func<Form, bool> answer;
        readonly Timer timer = new Timer { Interval = 50 };
        readonly HashSet<Form> handled = new HashSet<Form>();
        static readonly FieldInfo MessageText = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic)
            .GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);

        public ModalDialogs(Func<Form, bool> answer = null)
        {
            this.answer = answer ?? (f => false);
            timer.Tick += Tick;
            timer.Start();
        }

        /// <summary>The text of a message box, null for other forms.</summary>
        public static string TextOf(Form f)
        {
            return MessageText.DeclaringType.IsInstanceOfType(f) ? (string)MessageText.GetValue(f) : null;
        }

        void Tick(object sender, EventArgs e)
        {
            // A window shown again after it was hidden is answered again.
            handled.RemoveWhere(x => x.IsDisposed || !x.Visible);
            // A window under a newer modal one is disabled; it is answered once it is on top again.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Modal && x.Visible && x.Enabled && !handled.Contains(x)).ToList())
            {
                handled.Add(f);
                string text = TextOf(f);
                Seen.Add(text != null ? f.Text + ": " + text : f.GetType().Name);
                // The answer runs from the window's own message loop, not inside this tick, so
                // the timer can fire again for a window the answer opens.
                f.BeginInvoke(new Action(() => { if (!answer(f)) f.DialogResult = text != null ? DialogResult.OK : DialogResult.Cancel; }));
            }
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }
}
