using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Tests
{
    internal static class Gui
    {
        /// <summary>
        /// Reads a private instance field by name. A renamed field makes GetField return null, and
        /// GetValue then throws.
        /// </summary>
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>Runs action, closing each message box it opens; texts gets what they said.</summary>
        public static T CloseBoxes<T>(Func<T> action, out List<string> texts)
        {
            var said = new List<string>();
            // A Windows Forms timer ticks on the UI thread. It keeps firing while a modal message
            // box runs its own message loop.
            var timer = new Timer { Interval = 20 };
            timer.Tick += (s, e) =>
            {
                // Copied with ToList because closing a box changes OpenForms during the loop.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    said.Add(Field<string>(box, "msgbox_text"));
                    box.Close();
                }
            };
            timer.Start();
            try
            {
                return action();
            }
            finally
            {
                timer.Dispose();
                texts = said;
            }
        }
    }
}
