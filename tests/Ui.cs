using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace gSyncing.Tests
{
    // Plays a user at a modal dialog: a timer starts one step a tick inside the dialog's message loop.
    // A step that opens another modal dialog (a message box, the folder dialog) blocks, and the next
    // step runs inside that dialog's loop.
    static class Ui
    {
        public static DialogResult Show(Form form, params Action[] steps)
        {
            int next = 0;
            Exception failure = null;
            DateTime deadline = DateTime.Now.AddSeconds(20);
            Action<Exception> fail = ex =>
            {
                failure = failure ?? ex;
                next = steps.Length;
                foreach (Form open in Application.OpenForms.Cast<Form>().Reverse().ToList())
                    open.Close();
            };
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    if (next < steps.Length)
                    {
                        Action step = steps[next++];
                        // Mono fires no tick while one runs, so the step runs after this tick returns.
                        form.BeginInvoke((Action)(() =>
                        {
                            try { step(); }
                            catch (Exception ex) { fail(ex); }
                        }));
                    }
                    else if (DateTime.Now > deadline)
                    {
                        fail(new TimeoutException("A dialog was left open."));
                    }
                };
                timer.Start();
                DialogResult result = form.ShowDialog();
                if (failure != null)
                    throw new Exception("A step failed", failure);
                Assert.Equal(steps.Length, next);
                return result;
            }
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public static void Click(Form form, string button)
        {
            Find<Button>(form, button).PerformClick();
        }

        public static Form Top()
        {
            return Application.OpenForms.Cast<Form>().Last();
        }

        // Closes the message box on top and returns its text, which Mono keeps in a private field.
        public static string CloseMessageBox()
        {
            Form box = Top();
            string text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
            box.Close();
            return text;
        }
    }
}
