using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// the licence store is this computer's and the windows share one display: one test at a time
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Aktywator.Tests
{
    static class Dialogs
    {
        // Runs the action and gives the texts of the message boxes it shows, each closed as it opens (Mono's MessageBox
        // holds its text in msgbox_text); any other window that opens meanwhile is handed to onDialog.
        public static List<string> Shown(Action action, Action<Form> onDialog = null)
        {
            List<string> texts = new List<string>();
            // Windows already open are left alone, so only those the action opens are handled.
            List<Form> seen = Application.OpenForms.Cast<Form>().ToList();
            // A Windows Forms timer ticks on this thread only while messages are pumped, which is
            // while the action shows a modal window.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Except(seen).ToList())
                {
                    // It is marked as seen before it is handled, so a later tick never handles it
                    // twice.
                    seen.Add(form);
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        texts.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                        form.Close();
                    }
                    else
                    {
                        // BeginInvoke lets the tick return before onDialog runs, and a window
                        // other than a message box needs onDialog, or it throws when null.
                        form.BeginInvoke(new Action(() => onDialog(form)));
                    }
                }
            };
            timer.Start();
            action();
            timer.Stop();
            return texts;
        }

        // what the control of that name does when it is clicked: its Click handler, a private method of the form
        public static void Click(Form form, string handler)
        {
            // The handler gets a null sender, so it must not use it.
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            // The search includes nested controls, and a missing name throws.
            return (T)form.Controls.Find(name, true)[0];
        }
    }
}
