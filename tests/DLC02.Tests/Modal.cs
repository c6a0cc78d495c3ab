using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace DLC02.Tests
{
    /// <summary>
    /// Drives a modal dialog the way a user would: open() shows it (e.g. a menu click); once it is
    /// up (and ready(dialog) holds), drive(dialog) runs; message boxes are read into Messages and closed; when done(dialog)
    /// holds, or after the time limit, the dialog is closed if it has not closed itself.
    /// </summary>
    static class Modal
    {
        public static List<string> Messages = new List<string>();

        public static void Run<T>(Action open, Action<T> drive, Func<T, bool> done = null, Func<T, bool> ready = null, int seconds = 20) where T : Form
        {
            bool driven = false;
            DateTime limit = DateTime.Now.AddSeconds(seconds);
            Timer timer = new Timer() { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault();
                T dialog = Application.OpenForms.OfType<T>().LastOrDefault();
                if (top != null && top.GetType().Name.Contains("MessageBox"))
                {
                    Messages.Add((string)top.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(top));
                    top.DialogResult = DialogResult.OK;
                }
                else if (dialog != null && !driven && (ready == null || ready(dialog)))
                {
                    driven = true;
                    // Later, so that a message box the step opens runs outside this tick.
                    dialog.BeginInvoke(new Action(() => drive(dialog)));
                }
                else if (dialog != null && (DateTime.Now > limit || done != null && done(dialog)))
                {
                    dialog.Close();
                }
            };
            Messages.Clear();
            timer.Start();
            try
            {
                open();
            }
            finally
            {
                timer.Dispose();
            }
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>
        /// Types into a text box and leaves it.
        /// </summary>
        public static void Type(object owner, string textBox, string text)
        {
            TextBox box = Field<TextBox>(owner, textBox);
            box.Text = text;
            typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { EventArgs.Empty });
        }

        public static void Click(object owner, string menuOrButton)
        {
            object item = Field<object>(owner, menuOrButton);
            if (item is ToolStripItem toolItem)
            {
                toolItem.PerformClick();
            }
            else
            {
                ((Button)item).PerformClick();
            }
        }
    }
}
