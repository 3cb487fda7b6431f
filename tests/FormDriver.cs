using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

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
