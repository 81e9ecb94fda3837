using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using CyraLin.Stubs;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CyraLin.Tests
{
    /// <summary>
    /// Runs each test's body on one WinForms thread, as the program runs, with the service
    /// stand-in on loopback and the address setting pointing at it; answers the dialogs it opens.
    /// </summary>
    static class Ui
    {
        public static readonly Servizio servizio = new Servizio(0);
        private static Form host;

        static Ui()
        {
            Properties.Settings.Default["urlinit"] = servizio.indirizzo;
            ManualResetEvent pronto = new ManualResetEvent(false);
            // The thread must not touch Ui's statics while this constructor runs.
            Form form = null;
            Thread thread = new Thread(() =>
            {
                form = new Form();
                IntPtr handle = form.Handle;
                pronto.Set();
                Application.Run();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            pronto.WaitOne();
            host = form;
        }

        public static void Run(Action body)
        {
            Exception err = null;
            host.Invoke((MethodInvoker)delegate
            {
                try { body(); }
                catch (Exception e) { err = e; }
            });
            if (err != null)
                ExceptionDispatchInfo.Capture(err).Throw();
        }

        /// <summary>
        /// Lets the UI thread work until cond holds, ten seconds at most.
        /// </summary>
        public static bool Until(Func<bool> cond)
        {
            DateTime fine = DateTime.Now.AddSeconds(10);
            while (!cond() && DateTime.Now < fine)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return cond();
        }

        /// <summary>
        /// Runs action and answers each dialog it opens with the next of answers (then Cancel);
        /// gives back each dialog's message, or its title when it is no message box.
        /// </summary>
        public static List<string> Answer(Action action, params DialogResult[] answers)
        {
            List<string> texts = new List<string>();
            Form last = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                if (dialog == null || dialog == last)
                    return;
                last = dialog;
                FieldInfo message = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                texts.Add(message != null ? (string)message.GetValue(dialog) : dialog.Text);
                dialog.DialogResult = texts.Count <= answers.Length ? answers[texts.Count - 1] : DialogResult.Cancel;
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
            return texts;
        }

        public static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }
    }
}
