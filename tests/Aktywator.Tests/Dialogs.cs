using System;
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
        // the text of the message box that the action shows, closed as it opens (Mono's MessageBox holds it in msgbox_text)
        public static string Shown(Action action)
        {
            string text = null;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                    box.Close();
                }
            };
            timer.Start();
            action();
            timer.Stop();
            return text;
        }
    }
}
