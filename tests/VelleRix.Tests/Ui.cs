using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace VelleRix.Tests
{
    /// <summary>Drives the program's windows as a user does: finds controls and answers message boxes.</summary>
    static class Ui
    {
        /// <summary>
        /// Runs the action; each message box it shows is answered with the given result. Gives the
        /// texts of the boxes in the order they came.
        /// </summary>
        public static List<string> Answer(Action action, DialogResult answer = DialogResult.OK)
        {
            List<string> texts = new List<string>();
            Timer timer = new Timer { Interval = 30 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f.GetType().Name != "MessageBoxForm" || !f.Visible || f.DialogResult != DialogResult.None)
                        continue;
                    texts.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f));
                    f.DialogResult = answer;
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return texts;
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        /// <summary>Types the text into the box key by key, as a user does.</summary>
        public static void Type(TextBox box, string text)
        {
            box.Text = "";
            foreach (char c in text)
                typeof(TextBox).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(box, new object[] { Message.Create(box.Handle, 0x102, (IntPtr)c, IntPtr.Zero) });
        }

        public static void Click(Control root, string buttonName)
        {
            Find<Button>(root, buttonName).PerformClick();
            Application.DoEvents();
        }

        private static MdiMain main;

        /// <summary>
        /// Opens the form from the main window's menu as a user does, the main window first where
        /// none is open; gives the newest instance of the form.
        /// </summary>
        public static Form OpenFromMenu(string menuItem, string formName)
        {
            if (main == null || main.IsDisposed)
            {
                main = new MdiMain();
                main.Show();
                Application.DoEvents();
            }
            MenuItem(main, menuItem).PerformClick();
            Application.DoEvents();
            return Open(formName).Last();
        }

        /// <summary>The value of a report parameter as the report window shows it.</summary>
        public static string Param(Form report, string name)
        {
            return Find<ListView>(report, "lvParameters").Items[name].SubItems[1].Text;
        }

        public static ToolStripMenuItem MenuItem(Form form, string name)
        {
            return Items(form.MainMenuStrip.Items).Single(i => i.Name == name);
        }

        private static IEnumerable<ToolStripMenuItem> Items(ToolStripItemCollection items)
        {
            foreach (ToolStripMenuItem i in items.OfType<ToolStripMenuItem>())
            {
                yield return i;
                foreach (ToolStripMenuItem c in Items(i.DropDownItems))
                    yield return c;
            }
        }

        /// <summary>The open instances of a form, by its name.</summary>
        public static List<Form> Open(string name)
        {
            return Application.OpenForms.Cast<Form>().Where(f => f.Name == name).ToList();
        }

        /// <summary>Closes every window that a test left open.</summary>
        public static void CloseAll()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Dispose();
            Application.DoEvents();
        }
    }
}
