/*
 * Renewal form. On load it fills the product box with two subscription lengths. Choosing one shows
 * the choice in the read-only log box and asks for confirmation in a Yes/No/Cancel message box.
 * The log text is then replaced with the name of the button pressed.
 */
using System;
using System.Windows.Forms;
using CyraLin.Properties;

namespace CyraLin
{
    public partial class Rinnovo : Form
    {
        
        public Rinnovo()
        {
            InitializeComponent();
        }

        private void bt_send_codice_Click(object sender, EventArgs e)
        {
            
        }


        private bool loadproduct()
        {
            try
            {
                
            }
            catch (Exception eg)
            {
                CollegamentoForm.logerror(eg.Message.ToString());
            }
            return true;
        }

        private void Rinnovo_Load(object sender, EventArgs e)
        {
            // The items are plain strings, so the selection handler reads them back with ToString;
            // their order gives "1 Mese" index 0 and "3 Mesi" index 1.
            cb_prodotti.Items.Add("1 Mese");
            cb_prodotti.Items.Add("3 Mesi");
        }

        private void cb_prodotti_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The log first shows the item, e.g. "3 Mesi", and after the dialog it is overwritten
            // with the result, e.g. "Yes", so only the button name stays visible.
            txt_log.Text = cb_prodotti.SelectedItem.ToString();

            DialogResult result = MessageBox.Show("Hai selezionato: " + cb_prodotti.SelectedItem.ToString(), "Info!", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information);
            if(result == DialogResult.Yes)
            {
                txt_log.Text = DialogResult.Yes.ToString();
            }
            else if(result == DialogResult.No)
            {
                txt_log.Text = DialogResult.No.ToString();
            }
            else if(result == DialogResult.Cancel)
            {
                txt_log.Text = DialogResult.Cancel.ToString();
            }
            else
            {
                txt_log.Text = "pinga";
            }
        }
    }
}
