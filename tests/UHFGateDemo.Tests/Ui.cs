using System;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The forms share MainForm.man and the gate stand-in, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace UHFGateDemo.Tests
{
    /// <summary>
    /// Drives the program's forms as a user does: fills their controls, clicks their buttons and
    /// answers the dialogs they open while those are shown.
    /// </summary>
    static class Ui
    {
        const BindingFlags Members = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        public static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, Members).GetValue(form);
        }

        /// <summary>Clicks a button, bringing forward the tab page it stands on first.</summary>
        public static void Click(object form, string button)
        {
            object item = Get<object>(form, button);
            if (item is ToolStripItem)
            {
                ((ToolStripItem)item).PerformClick();
            }
            else
            {
                for (Control parent = ((Control)item).Parent; parent != null; parent = parent.Parent)
                {
                    if (parent is TabPage)
                        ((TabControl)parent.Parent).SelectedTab = (TabPage)parent;
                }
                Application.DoEvents();
                ((Button)item).PerformClick();
            }
            Application.DoEvents();
        }

        public static void WaitFor(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < 10000)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(done(), "timed out");
        }

        public static void Dialog<T>(Action open, Action<T> answer) where T : Form
        {
            Dialog(open, form => form is T, form => answer((T)form));
        }

        /// <summary>
        /// Runs open, which shows a modal dialog; while it is shown, answer gets the first open
        /// form that matches, and the dialog is closed afterwards if answer left it open.
        /// </summary>
        public static void Dialog(Action open, Func<Form, bool> match, Action<Form> answer)
        {
            ExceptionDispatchInfo error = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 20;
            timer.Tick += delegate
            {
                Form found = null;
                foreach (Form form in Application.OpenForms)
                {
                    if (form.Visible && match(form))
                        found = form;
                }
                if (found == null)
                    return;
                timer.Stop();
                try
                {
                    answer(found);
                }
                catch (Exception e)
                {
                    error = ExceptionDispatchInfo.Capture(e);
                }
                if (found.Visible)
                    found.Close();
            };
            timer.Start();
            try
            {
                open();
            }
            finally
            {
                timer.Dispose();
            }
            if (error != null)
                error.Throw();
        }
    }
}
