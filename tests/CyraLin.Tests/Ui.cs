using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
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

        /// <summary>
        /// Whether form's closing handler cancels a close for this reason.
        /// </summary>
        public static bool Annulla(Form form, CloseReason motivo)
        {
            FormClosingEventArgs e = new FormClosingEventArgs(motivo, false);
            typeof(Form).GetMethod("OnFormClosing", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { e });
            return e.Cancel;
        }

        public static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Writes an m3u list of name/link pairs and gives back its file:// link.
        /// </summary>
        public static string M3u(params string[] nomilink)
        {
            string file = Path.GetTempFileName();
            List<string> righe = new List<string> { "#EXTM3U" };
            for (int i = 0; i < nomilink.Length; i += 2)
                righe.AddRange(new[] { "#EXTINF:-1," + nomilink[i], nomilink[i + 1] });
            File.WriteAllLines(file, righe);
            return new Uri(file).AbsoluteUri;
        }

        /// <summary>
        /// Loads a list into Lista, Registra and dt_listaload as a first sign-in of the run does.
        /// </summary>
        public static void Carica(string link)
        {
            File.Delete("mylist.m3u");
            CollegamentoForm.dt_listaload = new DataTable();
            CollegamentoForm.Lista.ClearItems();
            Find<ListBox>(CollegamentoForm.Registra, "listBox1").Items.Clear();
            string err = "";
            Assert.True(Function.CallLinks(link, ref err), err);
        }

        public static readonly string rai1 = "http://stream.example/rai1", rete4 = "http://stream.example/rete4";

        /// <summary>
        /// Lista shown with the list Rai 1, Rete 4, and the help windows skipped.
        /// </summary>
        public static Lista Lista()
        {
            Properties.Settings.Default.nonmostrarepiu = true;
            Properties.Settings.Default.nonmostrarepiu2 = true;
            Carica(M3u("Rai 1", rai1, "Rete 4", rete4));
            CollegamentoForm.Lista.Show();
            return CollegamentoForm.Lista;
        }

        /// <summary>
        /// Puts a script named nome first on PATH; it writes its arguments into the returned file.
        /// </summary>
        public static string Finto(string nome, string coda)
        {
            string cartella = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(cartella);
            string script = Path.Combine(cartella, nome);
            File.WriteAllText(script, "#!/bin/sh\necho \"$@\" > \"$0.args\"\n" + coda + "\n");
            Process.Start("chmod", "+x " + script).WaitForExit();
            Environment.SetEnvironmentVariable("PATH", cartella + ":" + Environment.GetEnvironmentVariable("PATH"));
            return script + ".args";
        }
    }
}
