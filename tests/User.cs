using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CaldaRen.JalteRex.Tests
{
    /// <summary>Does a user's part in the windows that an action opens, on their own thread.</summary>
    internal static class User
    {
        /// <summary>
        /// Runs action; each window that it opens gets the next step each time it comes on top.
        /// A window that comes when no step is left is closed, and fails the test.
        /// </summary>
        public static void Run(Action action, params Action<Form>[] steps)
        {
            Queue<Action<Form>> queue = new Queue<Action<Form>>(steps);
            HashSet<Form> before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            List<string> unexpected = new List<string>();
            Form last = null;
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    Form top = Application.OpenForms.Cast<Form>().LastOrDefault();
                    if (top != null && top != last && top.Visible && top.IsHandleCreated && !before.Contains(top))
                    {
                        last = top;
                        Action<Form> step = queue.Count > 0 ? queue.Dequeue() : form => { unexpected.Add(form.Text); form.Close(); };
                        top.BeginInvoke((Action)(() => step(top)));
                    }
                };
                timer.Start();
                action();
            }
            Assert.Empty(queue);
            Assert.Empty(unexpected);
        }

        /// <summary>Closes a message box with answer, keeping its text in messages.</summary>
        public static Action<Form> Answer(DialogResult answer, List<string> messages)
        {
            return form =>
            {
                messages.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                form.DialogResult = answer;
            };
        }

        public static void Click(Control window, string szText)
        {
            All(window).OfType<Button>().First(button => button.Text == szText).PerformClick();
        }

        /// <summary>Types a path into an open-file dialog's File name box and opens it.</summary>
        public static Action<Form> Pick(string szPath)
        {
            return form =>
            {
                All(form).First(control => control.GetType() == typeof(ComboBox) && ((ComboBox)control).DropDownStyle == ComboBoxStyle.DropDown).Text = szPath;
                Click(form, "Open");
            };
        }

        private static IEnumerable<Control> All(Control window)
        {
            return window.Controls.Cast<Control>().SelectMany(control => new[] { control }.Concat(All(control)));
        }
    }
}
