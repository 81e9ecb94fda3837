/*
 * Checks the main window and the list helpers in Function: loading an M3U list into Lista,
 * Registra and the link table, searching, playing, the fallback after a recording, and the start
 * help with its saved setting. Canali reads a list box, Player reads the link the player shows,
 * and Guarda selects an item and presses PLAY. Ui.Carica loads lists into the windows held by
 * CollegamentoForm, and Ui.Lista gives a window holding "0)RAI 1" and "1)RETE 4". The last test
 * also runs CyraLin in fresh AppDomains, so the saved user setting is read back by a new start.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CyraLin.Tests
{
    public class ListaTests
    {
        private static string[] Canali(Form form)
        {
            return Ui.Find<ListBox>(form, "listBox1").Items.Cast<string>().ToArray();
        }

        private static string Player(Lista lista)
        {
            // The player shows the link it was told to play as its text, and "" after stop.
            return Ui.Find<AXVLC.AxVLCPlugin>(lista, "axVLCPlugin1").Text;
        }

        private static void Guarda(Lista lista, string canale)
        {
            Ui.Find<ListBox>(lista, "listBox1").SelectedItem = canale;
            // The click goes through bt_play_Click exactly as a user's would.
            Ui.Find<Button>(lista, "bt_play").PerformClick();
        }

        [Fact]
        public void CallLinks_fills_both_lists_and_the_table()
        {
            Ui.Run(() =>
            {
                Ui.Carica(Ui.M3u("Rai 1", Ui.rai1, "Rete 4", Ui.rete4));
                // Ids count from 0 in list order and names are upper-cased; the list and the
                // recording window get the same items.
                Assert.Equal(new[] { "0)RAI 1", "1)RETE 4" }, Canali(CollegamentoForm.Lista));
                Assert.Equal(new[] { "0)RAI 1", "1)RETE 4" }, Canali(CollegamentoForm.Registra));
                Assert.Equal(Ui.rete4, Function.getLink("1)RETE 4"));
                string attributi = Path.GetTempFileName();
                // Besides names and links, this list holds a header attribute, quoted attributes
                // with a comma inside a group title, an #EXTVLCOPT line and an empty line. Names
                // and links must still come out as with the plain list.
                File.WriteAllLines(attributi, new[] { "#EXTM3U url-tvg=\"http://epg.example\"", "#EXTINF:-1 tvg-id=\"rai1\" group-title=\"Nazionali, HD\",Rai 1", "#EXTVLCOPT:http-user-agent=Prova", Ui.rai1, "", "#EXTINF:-1 tvg-id=\"rete4\",Rete 4", Ui.rete4 });
                // A file: URI, so the list link may point at a local file.
                Ui.Carica(new Uri(attributi).AbsoluteUri);
                Assert.Equal(new[] { "0)RAI 1", "1)RETE 4" }, Canali(CollegamentoForm.Lista));
                Assert.Equal(Ui.rai1, Function.getLink("0)RAI 1"));
                Assert.Equal(Ui.rete4, Function.getLink("1)RETE 4"));
            });
        }

        [Fact]
        public void CallLinks_keeps_the_cached_list_when_told_no()
        {
            Ui.Run(() =>
            {
                Ui.Carica(Ui.M3u("Rai 1", Ui.rai1));
                // The table and list box are emptied so the result shows whether the cached list
                // was loaded in place of the new link.
                CollegamentoForm.dt_listaload = new System.Data.DataTable();
                CollegamentoForm.Lista.ClearItems();
                string err = "", altra = Ui.M3u("Rai 2", "http://stream.example/rai2");
                // Answering No to the update question must keep the cached Rai 1 list and drop the
                // Rai 2 link.
                Assert.Equal(new[] { "Aggiornare l'elenco della lista?" }, Ui.Answer(() => Function.CallLinks(altra, ref err), DialogResult.No));
                Assert.Equal(new[] { "0)RAI 1" }, Canali(CollegamentoForm.Lista));
            });
        }

        [Fact]
        public void Search_narrows_the_list_and_takes_a_quote()
        {
            Ui.Run(() =>
            {
                Lista lista = Ui.Lista();
                TextBox cerca = Ui.Find<TextBox>(lista, "txt_search");
                cerca.Text = "ete";
                Assert.Equal(new[] { "1)RETE 4" }, Canali(lista));
                // A quote must reach the filter without an error; no channel matches it.
                cerca.Text = "l'a";
                Assert.Empty(Canali(lista));
                // Cleared so the list is whole again afterwards.
                cerca.Text = "";
            });
        }

        [Fact]
        public void Play_hands_the_player_the_channels_link_but_not_while_recording()
        {
            Ui.Run(() =>
            {
                Lista lista = Ui.Lista();
                Guarda(lista, "1)RETE 4");
                Assert.Equal(Ui.rete4, Player(lista));
                // While recon is set, play only warns and the player keeps its link; finally
                // resets the flag even when an assert fails.
                lista.recon = true;
                try
                {
                    string[] testi = Ui.Answer(() => Guarda(lista, "0)RAI 1")).ToArray();
                    Assert.Contains("registrazione", Assert.Single(testi));
                    Assert.Equal(Ui.rete4, Player(lista));
                }
                finally { lista.recon = false; }
            });
        }

        [Fact]
        public void After_a_recording_the_previous_channel_plays_else_Rai_1()
        {
            Ui.Run(() =>
            {
                Lista lista = Ui.Lista();
                Guarda(lista, "1)RETE 4");
                // Stopping blanks the player, so the text checked next proves the previous channel
                // was started again.
                Ui.Find<AXVLC.AxVLCPlugin>(lista, "axVLCPlugin1").stop();
                lista.starcanaleprecedenteelserai1();
                Assert.Equal(Ui.rete4, Player(lista));
                // A new Lista has no previous channel, so it falls back to the 'Rai 1' row of
                // CollegamentoForm.dt_listaload.
                Lista nuova = new Lista();
                nuova.starcanaleprecedenteelserai1();
                Assert.Equal(Ui.rai1, Player(nuova));
            });
        }

        [Fact]
        public void Start_help_shows_unless_set_and_its_box_saves_the_setting()
        {
            Ui.Run(() =>
            {
                // With the setting on, showing Lista must open nothing; DoEvents lets its Shown
                // handler run.
                Properties.Settings.Default.nonmostrarepiu2 = true;
                Lista senza = new Lista();
                Assert.Empty(Ui.Answer(() => { senza.Show(); Application.DoEvents(); }));
                Properties.Settings.Default.nonmostrarepiu2 = false;
                Properties.Settings.Default.Save();
                Lista con = new Lista();
                // With the setting off, Shown opens the help, whose text starts with "Benvenuto!".
                Assert.StartsWith("Benvenuto!", Assert.Single(Ui.Answer(() => { con.Show(); Application.DoEvents(); })));
                Assert.True(con.Enabled);
                // Ui.Annulla must return true for a user close and false for an application exit
                // call.
                Assert.True(Ui.Annulla(CollegamentoForm.Tutorialstart, CloseReason.UserClosing));
                Assert.False(Ui.Annulla(CollegamentoForm.Tutorialstart, CloseReason.ApplicationExitCall));
                senza.Hide();
                con.Hide();
            });
            // In a fresh CyraLin domain the box is ticked and the help closed, which must save the
            // setting; a second fresh domain then reads it back as true.
            Avvia().DoCallBack(() =>
            {
                Properties.Settings.Default.nonmostrarepiu2 = false;
                Properties.Settings.Default.Save();
                Tutorialstart aiuto = CollegamentoForm.Tutorialstart;
                aiuto.Show();
                // Not Ui.Find: Ui's start would run again in this domain.
                ((CheckBox)aiuto.Controls.Find("ck_nonmostrarepiu", true).Single()).Checked = true;
                aiuto.Close();
            });
            AppDomain dopo = Avvia();
            // The lambda runs in the other domain, so the value comes back through that domain's
            // data slot.
            dopo.DoCallBack(() => AppDomain.CurrentDomain.SetData("letto", Properties.Settings.Default.nonmostrarepiu2));
            Assert.True((bool)dopo.GetData("letto"));
        }

        /// <summary>
        /// CyraLin started anew, as its own entry assembly under its own CyraLin.exe.config; its Main
        /// returns at once without -secure.
        /// </summary>
        private static AppDomain Avvia()
        {
            // Same folder, so the new domain finds CyraLin.exe and its config beside the test's
            // files.
            string cartella = AppDomain.CurrentDomain.BaseDirectory;
            AppDomain dominio = AppDomain.CreateDomain("CyraLin", null, new AppDomainSetup { ApplicationBase = cartella, ConfigurationFile = Path.Combine(cartella, "CyraLin.exe.config") });
            // ExecuteAssembly runs Main to its end before the domain is handed back for
            // DoCallBack.
            dominio.ExecuteAssembly(Path.Combine(cartella, "CyraLin.exe"));
            return dominio;
        }
    }
}
