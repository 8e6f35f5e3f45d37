using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using HsCipherSDK_DemoCS;
using Xunit;

// Windows Forms under Mono: forms opened by tests in parallel crash the test host.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace HsCipherTests
{
    /// <summary>
    /// Drives Form1 as a user would: controls by their designer names, and the modal forms that a
    /// click opens (message boxes, the file dialog) answered from a timer, since under Mono each
    /// is a form in Application.OpenForms.
    /// </summary>
    static class Demo
    {
        public static Form1 Open()
        {
            var form = new Form1();
            form.Show();
            return form;
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Clicks the button and closes the message box that it shows; returns the message, or
        /// null where none was shown.
        /// </summary>
        public static string Click(Form1 form, string button)
        {
            string message = null;
            Click(form, button, open =>
            {
                if (open.GetType().Name != "MessageBoxForm")
                    return false;
                message = Field<string>(open, "msgbox_text");
                open.Close();
                return true;
            });
            return message;
        }

        /// <summary>
        /// The private field name of owner, such as Form1's designer fields or Mono's own.
        /// </summary>
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Clicks the button; while it runs, answer is offered every form opened besides form,
        /// until it returns true.
        /// </summary>
        public static void Click(Form1 form, string button, Func<Form, bool> answer)
        {
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    var open = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form && f.Visible);
                    if (open != null && answer(open))
                        timer.Stop();
                };
                timer.Start();
                Find<Button>(form, button).PerformClick();
            }
        }
    }
}
