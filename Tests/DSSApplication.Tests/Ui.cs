using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The forms share one database and one message loop: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DSSApplication.Tests
{
    /// <summary>
    /// Drives the program's forms as a user does: opens them through their tiles, fills their
    /// controls and performs the clicks their designer code registered.
    /// </summary>
    static class Ui
    {
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, Members).GetValue(form);
        }

        public static void Set(object form, string name, string text)
        {
            Get<Control>(form, name).Text = text;
        }

        /// <summary>
        /// Clicks a control that a user can see and use; a hidden or disabled one is refused.
        /// </summary>
        public static void Click(object form, string name)
        {
            Control control = Get<Control>(form, name);
            if (!control.Visible || !control.Enabled) throw new InvalidOperationException(name + " cannot be seen or used");
            typeof(Control).GetMethod("OnClick", Members).Invoke(control, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        public static Form1 OpenMainWindow()
        {
            Form1 main = new Form1();
            main.Show();
            Application.DoEvents();
            return main;
        }

        /// <summary>
        /// Runs the action and closes each message box that it shows, returning their texts.
        /// </summary>
        public static List<string> Messages(Action action)
        {
            List<string> texts = new List<string>();
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().ToList())
                    {
                        FieldInfo text = box.GetType().GetField("msgbox_text", Members);
                        if (text == null) continue;
                        texts.Add((string)text.GetValue(box));
                        box.DialogResult = DialogResult.OK;
                    }
                };
                timer.Start();
                action();
            }
            return texts;
        }

        public static void CloseAll()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
        }
    }
}
