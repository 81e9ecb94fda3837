/*
 * Shows the welcome guide to the menu buttons and the channel list, keyed to the nonmostrarepiu2
 * setting. Load fills the read-only text and overlays a label carrying the fullscreen-button
 * picture inside the text box. It then colours the menu names through
 * CollegamentoForm.changecolor. Closing saves the flag when ticked, keeps the instance alive by
 * cancelling the close except on application exit or system shutdown, and hides the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CyraLin.Properties;

namespace CyraLin
{
    public partial class Tutorialstart : Form
    {
        public Tutorialstart()
        {
            InitializeComponent();
        }

        private void bt_ok_Click(object sender, EventArgs e)
        {

        }

        private void addimgintotext()
        {
            // The picture is shown by a child label over the text, not inside it; its size equals
            // the image and it has no text, so only the picture is drawn.
            Label lbl = new Label();
            lbl.Image = Properties.Resources.BTvlcfullscreen;
            lbl.AutoSize = false;
            lbl.Size = lbl.Image.Size;
            lbl.ImageAlign = ContentAlignment.MiddleCenter;
            lbl.Text = "";
            lbl.BackColor = Color.Transparent;

            lbl.Parent = richtxtbox_testo;
            // The point (475, 180) is in pixels of the text box and not tied to a character
            // position. It lines up with the gap in the fullscreen sentence only for this wording,
            // font and box size; changing any of them moves the gap but not the picture.
            lbl.Location = new Point(475, 180);
        }

        private void Tutorialstart_Load(object sender, EventArgs e)
        {
            ck_nonmostrarepiu.Checked = Properties.Settings.Default.nonmostrarepiu2;
            string personalusername = CollegamentoForm.Lista.email.ToString();

            this.Text = "Benvenuto! (" + personalusername + ")";

            string t = "Lo Staff di \"https://tvportal.example\" le da il benvenuto!" + Environment.NewLine;
            t += "A sinistra vedrà i pulsanti del menu (con pulsanti cliccabili):" + Environment.NewLine;
            t += "HOME -  Reindirizzamento alla pagina iniziale del nostro sito." + Environment.NewLine;
            t += "CONTATTI -  Reindirizzamento alla pagina dove poter inviare qualsiasi eventuale informazione di cui avere necessità." + Environment.NewLine;
            t += "FACEBOOK - Reindirizzamneto al nostro contatto facebook." + Environment.NewLine;
            t += "REGISTRA - Qui sarà possibile registrare i vostri canali preferiti, basta impostare canale, data inizio, data fine." + Environment.NewLine;
            t += "NB: se si registra non sarà possibile vedere lo streaming." + Environment.NewLine;
            t += "GUIDA TV - Qui potrà vedere i canali in questo momento in programmazione sulle principali reti." + Environment.NewLine;
            t += "A destra troverà la lista canali, basta o cliccarci 2 volte oppure una volta più tasto play in fondo." + Environment.NewLine;
            // The trailing spaces reserve the gap where the picture label sits, and the sentence
            // then continues on the same line.
            t += "E' possibile vedere il video a schermo intero, basta premere il tasto:          ";
            t += "e poi per uscire il tasto \"F\" oppure doppio click sullo schermo." + Environment.NewLine + Environment.NewLine;
            t += "Le auguriamo una buona visione!" + Environment.NewLine;
            richtxtbox_testo.Text = t;

            // Called after Text is set; the label is a child control, so it is not part of Text
            // and stays in place whatever text is assigned later.
            addimgintotext();

            string[] words = new string[] { "HOME", "CONTATTI", "FACEBOOK", "REGISTRA", "GUIDA TV" };

            CollegamentoForm.changecolor(richtxtbox_testo, words);

            // Runs after changecolor, so whatever selection is left at that point is cleared
            // before the form appears.
            richtxtbox_testo.DeselectAll();
        }

        private void Tutorialstart_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (ck_nonmostrarepiu.Checked == true)
            {
                Properties.Settings.Default.nonmostrarepiu2 = true;
                Properties.Settings.Default.Save();
            }
            // Cancelling on any other reason, such as the user pressing X, keeps the form and its
            // loaded text for the next show; on exit or shutdown the close goes ahead.
            e.Cancel = e.CloseReason != CloseReason.ApplicationExitCall && e.CloseReason != CloseReason.WindowsShutDown;
            this.Hide();
            // Mono re-enables the windows that ShowDialog disabled only when the dialog really
            // closes, so they are enabled here.
            foreach (Form form in Application.OpenForms)
                form.Enabled = true;
        }
    }
}
