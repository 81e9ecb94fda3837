using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AXVLC;

namespace CyraLin
{
    /// <summary>
    /// Main window, titled with the email: the menu on the left, the video in the middle, the
    /// channel list on the right. timer4 starts the booking whose start has come, timer5 ends it.
    /// </summary>
    public partial class Lista : Form
    {
        public string email = "";
        public bool recon = false;
        public int vlcprocessid;
        public DataRow registering;
        // The channel playing, or played before the recording; null until one is chosen.
        private string canaleprecedente;

        public Lista()
        {
            InitializeComponent();
        }

        public void ClearItems()
        {
            listBox1.Items.Clear();
        }

        public void AddNamesCombo(string Name)
        {
            listBox1.Items.Add(Name);
        }

        private void Lista_Load(object sender, EventArgs e)
        {
            Text = email;
        }

        private void Lista_Shown(object sender, EventArgs e)
        {
            if (!Properties.Settings.Default.nonmostrarepiu2)
            {
                CollegamentoForm.Tutorialstart.ShowDialog();
            }
        }

        private void Lista_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The sign-in window is only hidden, so closing this window ends the program.
            Application.ExitThread();
        }

        private void txt_search_TextChanged(object sender, EventArgs e)
        {
            Function.filterbysearch(txt_search.Text);
        }

        private void bt_play_Click(object sender, EventArgs e)
        {
            if (listBox1.SelectedItem == null)
                MessageBox.Show("Seleziona un canale!!", "Avviso!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            else
                guardacanale(listBox1.SelectedItem.ToString());
        }

        private void bt_registra_Click(object sender, EventArgs e)
        {
            CollegamentoForm.Registra.Show();
            CollegamentoForm.Registra.Activate();
        }

        /// <summary>
        /// Plays a list item ("id)NAME"), unless a recording is using the list.
        /// </summary>
        private void guardacanale(string canale)
        {
            if (recon)
            {
                MessageBox.Show("E' in corso una registrazione: si potrà guardare di nuovo alla sua fine.", "Avviso!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            axVLCPlugin1.addTarget(Function.getLink(canale), null, VLCPlaylistMode.VLCPlayListReplaceAndGo, 0);
            axVLCPlugin1.play();
            canaleprecedente = canale;
        }

        /// <summary>
        /// After a recording: the channel that played before it, else the list's Rai 1.
        /// </summary>
        public void starcanaleprecedenteelserai1()
        {
            if (canaleprecedente == null)
            {
                DataRow[] rai1 = CollegamentoForm.dt_listaload.Select("Name = 'Rai 1'");
                if (rai1.Length == 0)
                    return;
                canaleprecedente = rai1[0]["Id"] + ")" + rai1[0]["Name"].ToString().ToUpper();
            }
            guardacanale(canaleprecedente);
        }

        private void timer4_Tick(object sender, EventArgs e)
        {
            foreach (DataRow row in CollegamentoForm.DSrec.Tables["rec"].Rows)
            {
                DateTime inizio = Convert.ToDateTime(row["date_start"]);
                if (inizio > DateTime.Now)
                    continue;
                // Stopped first, so that a failing start is reported once, not every second.
                timer4.Stop();
                try
                {
                    axVLCPlugin1.stop();
                    string cartella = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "RECIPTV");
                    Directory.CreateDirectory(cartella);
                    string nomefile = new string(row["namechannel"].ToString().Where(char.IsLetterOrDigit).ToArray()) + "_" + inizio.ToString("yyyyMMdd_HHmm") + ".ts";
                    vlcprocessid = Process.Start("vlc", "\"" + row["pathlinkchannel"] + "\" --sout \"#std{access=file,mux=ts,dst=" + Path.Combine(cartella, nomefile) + "}\"").Id;
                    registering = row;
                    recon = true;
                    CollegamentoForm.timer5start = true;
                    txt_report.Text = "Registrazione in corso :" + Environment.NewLine + "Canale: " + row["namechannel"] + Environment.NewLine + "Inizio: " + row["date_start"] + Environment.NewLine + "Fine: " + row["date_end"];
                    CollegamentoForm.Registra.bt_openrecfolder.Width = 252;
                    CollegamentoForm.Registra.bt_stoprec.Visible = true;
                    timer5.Start();
                }
                catch (Exception ex)
                {
                    CollegamentoForm.logerror(ex.Message.ToString());
                }
                return;
            }
        }

        private void timer5_Tick(object sender, EventArgs e)
        {
            if (DateTime.Now >= Convert.ToDateTime(registering["date_end"]))
                CollegamentoForm.Registra.bt_stoprec_Click(sender, e);
        }
    }
}
