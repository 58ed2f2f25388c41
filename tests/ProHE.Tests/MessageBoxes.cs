using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace ProHE.Tests
{
    /// <summary>
    /// Runs code that may show a MessageBox, closing each box as it opens (no one answers it under
    /// Xvfb) and giving back the texts that were shown. Mono's box is a form, MessageBoxForm,
    /// that keeps its text in msgbox_text.
    /// </summary>
    internal static class MessageBoxes
    {
        public static List<string> Dismissed(Action action)
        {
            List<string> shown = new List<string>();
            using (Timer timer = new Timer())
            {
                timer.Interval = 50;
                timer.Tick += delegate
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        shown.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                        box.Close();
                    }
                };
                timer.Start();
                action();
            }
            return shown;
        }
    }
}
