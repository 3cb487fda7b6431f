using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>What the tests use to drive the program's forms: controls and fields by their designer names, the message loop, the spool files.</summary>
    public static class FormDriver
    {
        /// <summary>The first control of that name under root.</summary>
        public static T C<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true)[0];
        }

        /// <summary>A field of a form, declared on its class or a base class.</summary>
        public static T Field<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        /// <summary>Raises a control's event through its On-method, as the user's focus change, key or pick does.</summary>
        public static void Raise(Control c, string onEvent, EventArgs e)
        {
            c.GetType().GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { e });
        }

        /// <summary>
        /// Shows a window modally and plays the steps in its message loop, one each half second, as
        /// a user does; Click and Xdo go through the X server, so focus and keys take their real
        /// path. An exception in the loop ends it and is thrown.
        /// </summary>
        public static void AsUser(Form window, params Action[] steps)
        {
            Timer timer = new Timer { Interval = 500 };
            int step = 0;
            timer.Tick += delegate
            {
                if (step == steps.Length) { timer.Stop(); window.Close(); }
                else steps[step++]();
            };
            timer.Start();
            try { window.ShowDialog(); }
            finally { timer.Dispose(); }
        }

        /// <summary>Clicks a control at a point of its own through the X server.</summary>
        public static void Click(Control c, Point at)
        {
            Point p = c.PointToScreen(at);
            Xdo("mousemove " + p.X + " " + p.Y + " click 1");
        }

        /// <summary>Runs xdotool (keys, typing, the mouse) on the display.</summary>
        public static void Xdo(string args)
        {
            Process.Start(new ProcessStartInfo("xdotool", args) { UseShellExecute = false }).WaitForExit();
        }

        /// <summary>
        /// Each visible label with text draws some of it in its text colour (Mono leaves out a line
        /// of text that is taller than the label).
        /// </summary>
        public static void AssertCaptionsDrawn(Control root)
        {
            foreach (Control c in root.Controls)
            {
                AssertCaptionsDrawn(c);
                if (!(c is Label) || !c.Visible || c.Text.Trim() == "") continue;
                using (Bitmap b = new Bitmap(c.Width, c.Height))
                {
                    Color ink = c.ForeColor;
                    using (Graphics g = Graphics.FromImage(b)) g.Clear(Color.FromArgb(255 - ink.R, 255 - ink.G, 255 - ink.B));
                    c.DrawToBitmap(b, new Rectangle(Point.Empty, c.Size));
                    bool drawn = false;
                    for (int x = 0; x < b.Width && !drawn; x++)
                        for (int y = 0; y < b.Height && !drawn; y++)
                        {
                            Color p = b.GetPixel(x, y);
                            drawn = Math.Abs(p.R - ink.R) + Math.Abs(p.G - ink.G) + Math.Abs(p.B - ink.B) < 120;
                        }
                    Assert.True(drawn, c.Name + " (" + c.Text + ") draws no text");
                }
            }
        }

        public static void Pump()
        {
            for (int i = 0; i < 5; i++) Application.DoEvents();
        }

        public static void CloseAll()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
        }

        /// <summary>The file the winspool stand-in spools a printer's jobs to.</summary>
        public static string SpoolFile(string printer)
        {
            return Path.Combine(Environment.GetEnvironmentVariable("YST_SPOOL") ?? Path.Combine(Session.OutDir, "spool"), printer);
        }
    }
}
