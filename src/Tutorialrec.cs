/*
 * Shows a recording guide in a read-only rich text box. Load sets the checkbox from the saved
 * nonmostrarepiu flag and puts the email of CollegamentoForm.Lista into the title. It then builds
 * the numbered steps and passes the text box with a list of marker words to
 * CollegamentoForm.changecolor. Closing saves the flag when ticked and hides the form rather than
 * disposing it, so the same instance can be shown again.
 */
using System;
using System.Windows.Forms;
using CyraLin.Properties;

namespace CyraLin
{
    public partial class Tutorialrec : Form
    {
        public Tutorialrec()
        {
            InitializeComponent();
        }

        private void bt_ok_Click(object sender, EventArgs e)
        {
           
        }

        private void Tutorialrec_Load(object sender, EventArgs e)
        {
            // Reading the saved flag here means that a guide closed once with the box ticked opens
            // with it ticked on later starts.
            ck_nonmostrarepiu.Checked = Properties.Settings.Default.nonmostrarepiu;
            string personalusername = CollegamentoForm.Lista.email.ToString();

            this.Text = "Benvenuto! (" + personalusername + ")";

            // Every line except the last ends with Environment.NewLine, so the text has no
            // trailing empty line. The step numbers and the "NB:" and "RACCOMANDAZIONE:" prefixes
            // written here are the same strings later passed as markers.
            string t = "1) Selezionare il canale che si vuole registrare." + Environment.NewLine;
            t += "2) Inserire la data di inizio registrazione" + Environment.NewLine;
            t += "3) Inserire la data di fine registrazione" + Environment.NewLine;
            t += "4) Premere il pulsante \"Aggiungi la registrazione alla coda\"" + Environment.NewLine;
            t += "- A questo punto si può anche chiudere con la X la finestra chiamata \"Registra\"" + Environment.NewLine;
            t += "attenzione non quella dove si vede il video, chiamata con il nome della vostra email" + Environment.NewLine;
            t += "- E' possibile  aggiungere più registrazioni di seguito, ma il programma supporta solo" + Environment.NewLine;
            t += "date che non si sovrappongano esempio Inizio: 20.00 Fine: 20.05, Inizio 20.06 Fine: 20.08" + Environment.NewLine;
            t += "- Mentre si registra non è possibile guardare, visto che la lista è utilizzata per la registrazione" + Environment.NewLine;
            t += "- Per registrare si aprire in automatico una finestra di VLC, che poi in automatico verrà spostata" + Environment.NewLine;
            t += "nella barra inferiore delle applicazioni, poi ci penserà il programma a chiuderla in base alla data di fine scelta" + Environment.NewLine;
            t += "NB: non chiudere quella finestra altrimenti si stopperà la registrazione" + Environment.NewLine;
            t += "RACCOMANDAZIONE: controllare soltanto che vlc che viene aperto non faccia messaggi tipo di aggiornamento" + Environment.NewLine;
            t += "in quel caso fare no xk il programma supporta solo questa versione di vlc le successive provocano errori." + Environment.NewLine;
            t += "5) Cliccare su \"Apri la cartella delle registrazioni\" li sono salvate le vostre registrazione.";

            richtxtbox_testo.Text = t;

            // Clears any selection left after the text was replaced, before the markers are
            // coloured.
            richtxtbox_testo.DeselectAll();

            // Each marker keeps its bracket or colon exactly as it appears in the text above, so
            // editing a prefix there means editing it here too.
            string[] words = new string[] { "1)", "2)", "3)", "4)", "5)", "NB:", "RACCOMANDAZIONE:" };

            CollegamentoForm.changecolor(richtxtbox_testo,words);
        }

        private void Tutorialrec_FormClosing(object sender, FormClosingEventArgs e)
        {
            // An unticked box writes nothing, so unticking never clears a flag saved earlier.
            if (ck_nonmostrarepiu.Checked == true)
            {
                Properties.Settings.Default.nonmostrarepiu = true;
                Properties.Settings.Default.Save();
            }
            // Unless the program exits or the system shuts down, the close is cancelled and the
            // window hidden, so the instance survives. Load runs only on first show, so the text
            // and the checkbox are not refreshed later. The setting is only ever set to true here.
            e.Cancel = e.CloseReason != CloseReason.ApplicationExitCall && e.CloseReason != CloseReason.WindowsShutDown;
            this.Hide();
            // Mono re-enables the windows that ShowDialog disabled only when the dialog really
            // closes, so they are enabled here.
            foreach (Form form in Application.OpenForms)
                form.Enabled = true;
        }
    }
}
