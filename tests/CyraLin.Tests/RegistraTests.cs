/*
 * Drives the Registra booking window through its controls inside Ui.Run, so each test body runs on
 * the one WinForms thread that Ui owns. Tests are never run in parallel. Mostra empties the shared
 * "rec" table and its XML file, then opens Registra from Lista's REGISTRA button. Prenota fills
 * the channel and the start and end controls, clicks add, and returns the texts of any dialogs
 * that opened. Because state lives in CollegamentoForm's statics, every test starts with Mostra.
 * The recording and folder tests put fake vlc and explorer.exe scripts first on PATH, and each
 * script writes its arguments to a file.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace CyraLin.Tests
{
    public class RegistraTests
    {
        /// <summary>
        /// Mostra overwrites this file with the emptied table, so each test starts with a file that
        /// holds no bookings. The tests read it back to check what was saved.
        /// </summary>
        private static readonly string recxml = Application.StartupPath + "/rec.xml";
        /// <summary>
        /// Read on every access rather than cached, so it follows whatever CollegamentoForm holds
        /// at that moment.
        /// </summary>
        private static DataTable Rec { get { return CollegamentoForm.DSrec.Tables["rec"]; } }
        private static Registra Registra { get { return CollegamentoForm.Registra; } }
        /// <summary>
        /// Find uses Single, so this throws unless exactly one control is named dg_myrec.
        /// </summary>
        private static DataGridView Griglia { get { return Ui.Find<DataGridView>(Registra, "dg_myrec"); } }

        /// <summary>
        /// Lista and, through its REGISTRA button, Registra shown with no bookings.
        /// </summary>
        private static Lista Mostra()
        {
            Lista lista = Ui.Lista();
            string err = "";
            // These run before Rec is used, because Tables["rec"] gives null when the table is
            // absent. Any error text they report is ignored.
            CollegamentoForm.tablecheck(CollegamentoForm.DSrec, ref err);
            CollegamentoForm.columncheck(Rec, ref err);
            Rec.Clear();
            CollegamentoForm.DSrec.WriteXml(recxml);
            Ui.Find<Button>(lista, "bt_registra").PerformClick();
            // Emptying Rec does not touch the grid, so rows left from an earlier test are removed
            // here.
            Griglia.Rows.Clear();
            return lista;
        }

        private static string[] Prenota(string canale, DateTime inizio, DateTime fine)
        {
            // Passing null clears the selection, which the no-channel case relies on.
            Ui.Find<ListBox>(Registra, "listBox1").SelectedItem = canale;
            Ui.Find<DateTimePicker>(Registra, "dtp_iniziorec").Value = inizio.Date;
            Ui.Find<NumericUpDown>(Registra, "nupinizioH").Value = inizio.Hour;
            Ui.Find<NumericUpDown>(Registra, "nupinizioM").Value = inizio.Minute;
            Ui.Find<DateTimePicker>(Registra, "dtp_endrec").Value = fine.Date;
            Ui.Find<NumericUpDown>(Registra, "nupendH").Value = fine.Hour;
            Ui.Find<NumericUpDown>(Registra, "nupendM").Value = fine.Minute;
            // No answers are given, so every dialog is cancelled. An empty array means the booking
            // was accepted without any message.
            return Ui.Answer(Ui.Find<Button>(Registra, "bt_addrec").PerformClick).ToArray();
        }

        /// <summary>
        /// Drops seconds so a time survives the minute-only pickers. For example, 14:37:52 plus 10
        /// minutes gives 14:47:00, which then compares equal after being saved.
        /// </summary>
        private static DateTime Fra(int minuti)
        {
            DateTime ora = DateTime.Now.AddMinutes(minuti);
            return new DateTime(ora.Year, ora.Month, ora.Day, ora.Hour, ora.Minute, 0);
        }

        private static string[] Elimina()
        {
            // The handler is protected, so it is reached by reflection. Column 3 of row 0 acts on
            // whichever booking is first in the grid.
            MethodInfo click = typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance);
            return Ui.Answer(() => click.Invoke(Griglia, new object[] { new DataGridViewCellEventArgs(3, 0) })).ToArray();
        }

        [Fact]
        public void A_booking_lands_in_grid_table_and_file_and_is_read_back()
        {
            Ui.Run(() =>
            {
                Mostra();
                DateTime inizio = Fra(10), fine = Fra(15);
                Assert.Empty(Prenota("1)RETE 4", inizio, fine));
                Assert.Equal("1)RETE 4", Griglia.Rows[0].Cells[0].Value);
                // The row stores the channel's stream link, not only its name.
                Assert.Equal(Ui.rete4, Assert.Single(Rec.Rows.Cast<DataRow>())["pathlinkchannel"]);
                DataSet letto = new DataSet();
                letto.ReadXml(recxml);
                DataRow riga = letto.Tables["rec"].Rows.Cast<DataRow>().Single();
                Assert.Equal(inizio, Convert.ToDateTime(riga["date_start"]));
                Assert.Equal(fine, Convert.ToDateTime(riga["date_end"]));
            });
        }

        [Fact]
        public void Wrong_bookings_are_refused_and_add_nothing()
        {
            Ui.Run(() =>
            {
                Mostra();
                DateTime inizio = Fra(10);
                // This is the only booking meant to be accepted: Rai 1 from inizio to inizio+10.
                Assert.Empty(Prenota("0)RAI 1", inizio, inizio.AddMinutes(10)));
                Assert.Equal(new[] { "Seleziona un canale!!" }, Prenota(null, Fra(30), Fra(40)));
                // The start is five minutes in the past.
                Assert.StartsWith("La data di inizio dei essere", Prenota("0)RAI 1", Fra(-5), Fra(40)).Single());
                // The end equals the start.
                Assert.StartsWith("La data di fine deve essere", Prenota("0)RAI 1", Fra(30), Fra(30)).Single());
                Assert.StartsWith("Esiste già una registrazione", Prenota("1)RETE 4", inizio, Fra(40)).Single());
                // This starts at inizio+10, exactly where the Rai 1 booking ends. It is still
                // refused, even though the channel differs.
                Assert.StartsWith("Esiste già una registrazione", Prenota("1)RETE 4", inizio.AddMinutes(10), Fra(40)).Single());
                Assert.Equal(1, Griglia.Rows.Count);
                Assert.Equal(1, Rec.Rows.Count);
            });
        }

        [Fact]
        public void ELIMINA_deletes_unless_a_recording_runs()
        {
            Ui.Run(() =>
            {
                Mostra();
                Assert.Empty(Prenota("0)RAI 1", Fra(10), Fra(20)));
                Assert.Empty(Prenota("1)RETE 4", Fra(30), Fra(40)));
                // While this flag is set, deleting is refused. It is static, so finally clears it
                // even if the assert fails.
                CollegamentoForm.timer5start = true;
                try { Assert.StartsWith("Stiamo utilizzando questi dati", Elimina().Single()); }
                finally { CollegamentoForm.timer5start = false; }
                Assert.Equal(2, Rec.Rows.Count);
                // Sorting descending puts "1)RETE 4" on row 0, so Rete 4 is deleted first.
                Griglia.Sort(Griglia.Columns[0], ListSortDirection.Descending);
                Assert.Empty(Elimina());
                Assert.Equal("0)RAI 1", Assert.Single(Rec.Rows.Cast<DataRow>())["namechannel"]);
                Assert.Empty(Elimina());
                Assert.Equal(0, Griglia.Rows.Count);
                Assert.Equal(0, Rec.Rows.Count);
                DataSet letto = new DataSet();
                letto.ReadXml(recxml);
                // A fresh DataSet finds no table in the saved file once both bookings are gone.
                Assert.Equal(0, letto.Tables.Count);
            });
        }

        [Fact]
        public void REGISTRA_brings_the_open_Registra_to_the_front()
        {
            Ui.Run(() =>
            {
                Lista lista = Mostra();
                Assert.True(Ui.Until(() => Form.ActiveForm == Registra));
                lista.Activate();
                Assert.True(Ui.Until(() => Form.ActiveForm == lista));
                // Clicking REGISTRA a second time must reach the Registra already open.
                Ui.Find<Button>(lista, "bt_registra").PerformClick();
                Assert.True(Ui.Until(() => Form.ActiveForm == Registra));
                Assert.True(Ui.Annulla(Registra, CloseReason.UserClosing));
                // A user close is cancelled, but an application exit is let through.
                Assert.False(Ui.Annulla(Registra, CloseReason.ApplicationExitCall));
            });
        }

        [Fact]
        public void Tutorial_button_shows_the_recording_help()
        {
            Ui.Run(() =>
            {
                Mostra();
                Assert.StartsWith("Benvenuto!", Assert.Single(Ui.Answer(Ui.Find<Button>(Registra, "bt_tutorial").PerformClick)));
                Assert.True(Registra.Enabled);
                Assert.True(Ui.Annulla(CollegamentoForm.Tutorialrec, CloseReason.UserClosing));
                Assert.False(Ui.Annulla(CollegamentoForm.Tutorialrec, CloseReason.ApplicationExitCall));
            });
        }

        [Fact]
        public void A_booking_is_recorded_at_its_start_and_ends_at_its_end()
        {
            // The fake vlc sleeps, so it stays alive until the program ends it.
            string argomenti = Ui.Finto("vlc", "exec sleep 60");
            Ui.Run(() =>
            {
                Lista lista = Mostra();
                Ui.Find<ListBox>(lista, "listBox1").SelectedItem = "1)RETE 4";
                // Rete 4 is played live first, so the check near the end can see playback return
                // to it afterwards.
                Ui.Find<Button>(lista, "bt_play").PerformClick();
                // Added straight to Rec, which skips Prenota's checks. The booking starts now and
                // ends three seconds later.
                Rec.Rows.Add("0)RAI 1", DateTime.Now.ToString(), DateTime.Now.AddSeconds(3).ToString(), Ui.rai1);
                Registra.timer1.Start();
                lista.timer4.Start();
                Assert.True(Ui.Until(() => lista.recon && File.Exists(argomenti)));
                // The process is taken now, while it still exists, so its exit can be checked
                // later.
                Process vlc = Process.GetProcessById(lista.vlcprocessid);
                Assert.True(Ui.Until(() => File.ReadAllText(argomenti).Contains("RECIPTV")));
                string cartella = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "RECIPTV");
                // The file name drops ")" and the space, so "0)RAI 1" becomes "0RAI1_".
                Assert.StartsWith(Ui.rai1 + " --sout #std{access=file,mux=ts,dst=" + cartella + "/0RAI1_", File.ReadAllText(argomenti));
                Assert.Contains("Canale: 0)RAI 1", lista.txt_report.Text);
                Assert.True(Registra.bt_stoprec.Visible);
                Assert.False(lista.timer4.Enabled);
                Assert.True(CollegamentoForm.timer5start);

                Assert.True(Ui.Until(() => !lista.recon));
                // Without being ended, the fake would sleep for 60 seconds.
                Assert.True(Ui.Until(() => vlc.HasExited));
                Assert.StartsWith("La registrazione è terminata", lista.txt_report.Text);
                Assert.Equal(0, Rec.Rows.Count);
                Assert.True(lista.timer4.Enabled);
                Assert.False(CollegamentoForm.timer5start);
                Assert.False(Registra.bt_stoprec.Visible);
                Assert.Equal(Ui.rete4, Ui.Find<AXVLC.AxVLCPlugin>(lista, "axVLCPlugin1").Text);
                // The grid is checked only after the refresh flag clears.
                Assert.True(Ui.Until(() => !CollegamentoForm.refreshdgrec));
                Assert.Equal(0, Griglia.Rows.Count);

                // Ended by its button after VLC has already exited.
                string uscito = Ui.Finto("vlc", "");
                Rec.Rows.Add("1)RETE 4", DateTime.Now.ToString(), DateTime.Now.AddMinutes(5).ToString(), Ui.rete4);
                Assert.True(Ui.Until(() => lista.recon && File.Exists(uscito)));
                // GetProcessById throws ArgumentException once no process has that id, which
                // counts here as exited.
                Assert.True(Ui.Until(() => { try { return Process.GetProcessById(lista.vlcprocessid).HasExited; } catch (ArgumentException) { return true; } }));
                Registra.bt_stoprec.PerformClick();
                Assert.False(lista.recon);
                Assert.StartsWith("La registrazione è terminata", lista.txt_report.Text);
                Assert.Equal(0, Rec.Rows.Count);
                // Stopped so the timer does not keep firing after the test.
                lista.timer4.Stop();
            });
        }

        [Fact]
        public void Folder_button_runs_explorer_on_the_recordings_folder()
        {
            string argomenti = Ui.Finto("explorer.exe", "");
            Ui.Run(() =>
            {
                Mostra();
                Registra.bt_openrecfolder.PerformClick();
                Assert.True(Ui.Until(() => File.Exists(argomenti)));
                // echo adds the trailing newline, and the folder argument ends with "/".
                Assert.Equal(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "RECIPTV") + "/\n", File.ReadAllText(argomenti));
            });
        }
    }
}
