/*
 * Signs the user in by email. The button handler asks the subscription service through
 * CollegamentoForm.getHtml and splits its answer at ';'. The expiry part goes through
 * CollegamentoForm.calcolotemposcadenza, which decides between the renewal window and the main
 * window. A missing email, a failed request, an unknown email or an unreadable expiry each stops
 * at a message box and leaves this window open. On a running subscription the email is handed to
 * CollegamentoForm and Lista, the channel list and bookings are loaded, the polling timers start,
 * and Lista replaces this window.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace CyraLin
{
    public partial class Accedi : Form
    {
        public Accedi()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The service answers "0" for an unknown email, otherwise "expiry;list link". An expired
        /// subscription opens the renewal window; a running one loads the channels and the
        /// bookings and moves on to Lista.
        /// </summary>
        private void bt_accedi_Click(object sender, EventArgs e)
        {
            // Trimmed, so an email made only of spaces counts as empty and no request is sent.
            string email = txt_email.Text.Trim();
            string result = "";
            string err = "";
            if (email.Length == 0)
            {
                MessageBox.Show("Inserisci la tua email!", "Avviso!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (!CollegamentoForm.getHtml(email, ref result, ref err))
            {
                MessageBox.Show(err, "ERRORE", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            else if (result == "0")
            {
                MessageBox.Show("L'email inserita non risulta tra i nostri clienti.", "Avviso!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                string[] parti = result.Split(';');
                double tempomancante = 0;
                // tempomancante receives the seconds left until the expiry: about 86400 for one
                // day ahead.
                if (!CollegamentoForm.calcolotemposcadenza(parti[0], ref tempomancante, ref err))
                {
                    MessageBox.Show(err, "ERRORE", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                else if (tempomancante <= 0)
                {
                    // Zero or negative seconds mean the expiry is now or past; Rinnovo opens
                    // modally and this window stays visible.
                    new Rinnovo().ShowDialog();
                }
                else
                {
                    // Both are set before Lista is shown, because Lista_Load copies its email into
                    // the window title.
                    CollegamentoForm.email = email;
                    CollegamentoForm.Lista.email = email;
                    // A failed list load is reported, but the sign-in still goes on to Lista.
                    if (!Function.CallLinks(parti[1], ref err))
                        MessageBox.Show(err, "ERRORE", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    // The bookings survive a restart in rec.xml beside the program.
                    if (File.Exists(Application.StartupPath + "\\rec.xml"))
                        CollegamentoForm.DSrec.ReadXml(Application.StartupPath + "\\rec.xml");
                    // These checks run after ReadXml, so the rec table has its four columns even
                    // when no rec.xml was read.
                    CollegamentoForm.tablecheck(CollegamentoForm.DSrec, ref err);
                    CollegamentoForm.columncheck(CollegamentoForm.DSrec.Tables["rec"], ref err);
                    // The timers start only here. Lista.timer4 checks the bookings every second
                    // and starts a recording once its start time has passed.
                    CollegamentoForm.Registra.timer1.Start();
                    CollegamentoForm.Lista.timer4.Start();
                    Hide();
                    CollegamentoForm.Lista.Show();
                }
            }
        }
    }
}
