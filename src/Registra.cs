/*
 * Schedules recordings. The user picks a channel added through AddNamesCombo and sets a start and
 * an end from the date pickers and the hour and minute spinners; a booking that passes the checks
 * goes into both the grid and the "rec" table of the shared CollegamentoForm.DSrec. Every add,
 * delete or stop rewrites the whole data set to rec.xml in the startup folder. Other parts of the
 * program reach this form through static members of CollegamentoForm: timer5start blocks deletions
 * during a recording, refreshdgrec asks timer1_Tick to rebuild the grid, and Lista holds the
 * recording that bt_stoprec_Click ends.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CyraLin
{
    /// <summary>
    /// Scheduling form. Rows are appended to the grid and to the "rec" table in
    /// CollegamentoForm.DSrec in the same order; the grid can be sorted, so a deletion finds the
    /// table row by the grid row's channel and start.
    /// </summary>
    public class Registra : Form
    {
        private ListBox listBox1;
        private DateTimePicker dtp_iniziorec;
        private DateTimePicker dtp_endrec;
        private Label lb_recstart;
        private Label lb_recend;
        private Button bt_addrec;
        private Label lb_myrec;
        private DataGridViewTextBoxColumn namechannel;
        private DataGridViewTextBoxColumn date_start;
        private DataGridViewTextBoxColumn date_end;
        private DataGridViewButtonColumn delete;
        private NumericUpDown nupinizioH;
        private NumericUpDown nupinizioM;
        private NumericUpDown nupendH;
        private NumericUpDown nupendM;
        private Label lb_i_h;
        private Label lb_i_m;
        private Label lb_e_h;
        private Label lb_e_m;
        public DataGridView dg_myrec;
        public Timer timer1;
        private Button bt_tutorial;
        public Button bt_openrecfolder;
        public Button bt_stoprec;
        /// <summary>
        /// Owns timer1, so Dispose releases the timer together with the form.
        /// </summary>
        private IContainer components = null;

        public Registra()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the channel list. Names can repeat, and the chosen item's text becomes the
        /// booking's namechannel and the argument passed to Function.getLink.
        /// </summary>
        public void AddNamesCombo(string Name)
        {
            this.listBox1.Items.Add(Name);
        }

        private void Registra_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only hidden, like the help windows, so that REGISTRA shows it again; the program's
            // exit and the system's shutdown close it.
            e.Cancel = e.CloseReason != CloseReason.ApplicationExitCall && e.CloseReason != CloseReason.WindowsShutDown;
            // Hide runs for every close reason, including the ones where the close goes ahead.
            this.Hide();
        }

        /// <summary>
        /// Refuses a start from an existing booking's start up to and including its end. Only
        /// the new start is compared. With 20:00–21:00 booked, 20:00, 20:30 and 21:00 are
        /// refused. Any exception, such as an unparseable stored date, is logged and counts as a
        /// refusal.
        /// </summary>
        private bool checkdateinmyrec(DateTime inizio, ref string err)
        {
            try
            {
                // The stored dates are the strings DateTime.ToString wrote in bt_addrec_Click,
                // parsed back with the current culture; a string that culture can't parse throws
                // and ends in the catch.
                foreach (DataRow row in CollegamentoForm.DSrec.Tables["rec"].Rows)
                {
                    DateTime iniziorec = Convert.ToDateTime(row["date_start"]);
                    DateTime finerec = Convert.ToDateTime(row["date_end"]);
                    if (inizio >= iniziorec && inizio <= finerec)
                    {
                        err = "Esiste già una registrazione che rientra nella data di inizio selezionata!";
                        return false;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // The exception message goes both to CollegamentoForm.logerror and back to the
                // caller, which shows it.
                CollegamentoForm.logerror(ex.Message.ToString());
                err = ex.Message.ToString();
                return false;
            }
        }

        private void bt_addrec_Click(object sender, EventArgs e)
        {
            string err = "";
            if (this.listBox1.SelectedItem == null)
            {
                MessageBox.Show("Seleziona un canale!!", "Avviso!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                // Only the picker's date is used; hour and minute come from the spinners and
                // seconds are zero, so day D with 20 and 30 gives D 20:30:00.
                DateTime inizio = new DateTime(this.dtp_iniziorec.Value.Year, this.dtp_iniziorec.Value.Month, this.dtp_iniziorec.Value.Day, Convert.ToInt32(this.nupinizioH.Value), Convert.ToInt32(this.nupinizioM.Value), 0);
                DateTime fine = new DateTime(this.dtp_endrec.Value.Year, this.dtp_endrec.Value.Month, this.dtp_endrec.Value.Day, Convert.ToInt32(this.nupendH.Value), Convert.ToInt32(this.nupendM.Value), 0);
                // Checks run in this order: a start in the past, then the length, then an overlap.
                // Because seconds are zero, at 20:30:15 a 20:30 start is refused, and a 20:31
                // start needs an end of at least 20:32.
                if (inizio < DateTime.Now)
                {
                    MessageBox.Show("La data di inizio dei essere maggiorne dell'ora attuale!", "Avviso!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else if (inizio.AddMinutes(1.0) > fine)
                {
                    MessageBox.Show("La data di fine deve essere almeno maggiore di 1 minuto rispotto alla data di inizio!", "Avviso!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else if (!this.checkdateinmyrec(inizio, ref err))
                {
                    MessageBox.Show(err);
                }
                else
                {
                    // The grid and the table get the same channel text and the same ToString
                    // strings, which lets the deletion handler match a grid row to its table row.
                    dg_myrec.Rows.Add(new object[] { listBox1.GetItemText(listBox1.SelectedItem), inizio.ToString(), fine.ToString(), "ELIMINA" });
                    string link = Function.getLink(listBox1.GetItemText(listBox1.SelectedItem));
                    DataRow row = CollegamentoForm.DSrec.Tables["rec"].NewRow();
                    row["namechannel"] = listBox1.GetItemText(listBox1.SelectedItem);
                    row["date_start"] = inizio.ToString();
                    row["date_end"] = fine.ToString();
                    row["pathlinkchannel"] = link;
                    CollegamentoForm.DSrec.Tables["rec"].Rows.Add(row);
                    // The whole data set is written out after each booking, replacing rec.xml.
                    CollegamentoForm.DSrec.WriteXml(Application.StartupPath + "\\rec.xml");
                    dg_myrec.Refresh();
                    dg_myrec.RefreshEdit();
                }
            }
        }

        private void Registra_Load(object sender, EventArgs e)
        {
            // The three text columns can't be edited; the delete column stays a button.
            dg_myrec.Columns[0].ReadOnly = true;
            dg_myrec.Columns[1].ReadOnly = true;
            dg_myrec.Columns[2].ReadOnly = true;
            // The spinners start at the current hour and minute, overwriting the designer's value
            // of 1.
            nupinizioH.Value = DateTime.Now.Hour;
            nupendH.Value = DateTime.Now.Hour;
            nupinizioM.Value = DateTime.Now.Minute;
            nupendM.Value = DateTime.Now.Minute;
            // The grid is rebuilt from the table in table order, as timer1_Tick also does.
            dg_myrec.Rows.Clear();
            foreach (DataRow row in CollegamentoForm.DSrec.Tables["rec"].Rows)
                dg_myrec.Rows.Add(new object[] { row["namechannel"].ToString(), row["date_start"].ToString(), row["date_end"].ToString(), "ELIMINA" });
        }

        private void dg_myrec_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int columnIndex = e.ColumnIndex;
                // Deleting is refused while CollegamentoForm.timer5start is set, and only the
                // ELIMINA button column deletes.
                if (!CollegamentoForm.timer5start)
                {
                    if (columnIndex != delete.Index)
                        return;
                    int rowIndex = e.RowIndex;
                    // A header click gives RowIndex -1; the lookup throws and the empty catch
                    // ignores it. No two bookings share a start, so channel and start find the row.
                    DataGridViewRow riga = dg_myrec.Rows[rowIndex];
                    CollegamentoForm.DSrec.Tables["rec"].Rows.Remove(CollegamentoForm.DSrec.Tables["rec"].Rows.Cast<DataRow>().First(r => r["namechannel"].ToString() == riga.Cells[0].Value.ToString() && r["date_start"].ToString() == riga.Cells[1].Value.ToString()));
                    // The table row is removed first. If First finds no match it throws, the catch
                    // swallows the exception, and the grid row stays as well.
                    dg_myrec.Rows.RemoveAt(rowIndex);
                    CollegamentoForm.DSrec.WriteXml(Application.StartupPath + "\\rec.xml");
                    // The data set is emptied and read back from the file just written, so it
                    // holds the rows as stored in rec.xml.
                    CollegamentoForm.DSrec.Clear();
                    CollegamentoForm.DSrec.ReadXml(Application.StartupPath + "\\rec.xml");
                }
                else
                    MessageBox.Show("Stiamo utilizzando questi dati, cancellare quando non ci sono registrazioni in corso.");
            }
            catch (Exception)
            {
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The grid is rebuilt once each time refreshdgrec is set.
            if (!CollegamentoForm.refreshdgrec)
                return;
            // The flag is cleared first, so each request rebuilds the grid once.
            CollegamentoForm.refreshdgrec = false;
            dg_myrec.Rows.Clear();
            foreach (DataRow row in CollegamentoForm.DSrec.Tables["rec"].Rows)
                dg_myrec.Rows.Add(new object[] { row["namechannel"].ToString(), row["date_start"].ToString(), row["date_end"].ToString(), "ELIMINA" });
        }

        private void bt_openrecfolder_Click(object sender, EventArgs e)
        {
            // Personal is the user's Documents folder. The platform's separator: Mono reads a
            // backslash in the arguments as an escape, and a trailing one fails the start.
            Process.Start("explorer.exe", System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "RECIPTV") + System.IO.Path.DirectorySeparatorChar);
        }

        private void bt_tutorial_Click(object sender, EventArgs e)
        {
            CollegamentoForm.Tutorialrec.ShowDialog();
        }

        /// <summary>
        /// Shown is raised only on the first display, so the tutorial check and the button layout
        /// run once even though closing only hides the form. With a recording on, the folder button
        /// takes half the width, 252 of 504, beside the stop button.
        /// </summary>
        private void Registra_Shown(object sender, EventArgs e)
        {
            if (!Properties.Settings.Default.nonmostrarepiu)
            {
                CollegamentoForm.Tutorialrec.ShowDialog();
            }
            if (CollegamentoForm.Lista.recon)
            {
                bt_openrecfolder.Width = 252;
                bt_stoprec.Visible = true;
            }
            else
            {
                bt_stoprec.Visible = false;
                bt_openrecfolder.Width = 504;
            }
        }

        /// <summary>
        /// Ends the recording described by Lista.registering. timer5 is stopped before VLC is
        /// closed, and the report reads registering while that row is still in the table.
        /// </summary>
        public void bt_stoprec_Click(object sender, EventArgs e)
        {
            CollegamentoForm.Lista.timer5.Stop();
            // CloseMainWindow only asks the process to close its window; Close and Dispose release
            // the handle. When VLC has already exited (no such id, or an id whose process has
            // exited), the recording ends all the same.
            try
            {
                Process vlc = Process.GetProcessById(CollegamentoForm.Lista.vlcprocessid);
                vlc.CloseMainWindow();
                vlc.Close();
                vlc.Dispose();
            }
            catch (ArgumentException)
            {
            }
            catch (InvalidOperationException)
            {
            }
            CollegamentoForm.Lista.txt_report.Text = "La registrazione è terminata :" + Environment.NewLine + "Canale: " + CollegamentoForm.Lista.registering["namechannel"].ToString() + Environment.NewLine + "Inizio: " + CollegamentoForm.Lista.registering["date_start"].ToString() + Environment.NewLine + "Fine: " + DateTime.Now.ToString();
            // Clearing timer5start lets the grid's delete button work again.
            CollegamentoForm.Lista.recon = false;
            CollegamentoForm.timer5start = false;
            // The finished booking leaves the queue and rec.xml is rewritten; refreshdgrec then
            // makes timer1_Tick show the change.
            CollegamentoForm.DSrec.Tables["rec"].Rows.Remove(CollegamentoForm.Lista.registering);
            CollegamentoForm.DSrec.WriteXml(Application.StartupPath + "\\rec.xml");
            CollegamentoForm.refreshdgrec = true;
            CollegamentoForm.Lista.timer4.Start();
            CollegamentoForm.Lista.starcanaleprecedenteelserai1();
            // Gives the same layout as Registra_Shown with no recording: the stop button is hidden
            // and the folder button is full width.
            bt_stoprec.Visible = false;
            bt_openrecfolder.Width = 504;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Hour spinners stop at 23 and minute spinners at 59, which keeps the DateTime constructor
        /// in bt_addrec_Click in range. Users can't add or delete grid rows, so rows come only from
        /// code. timer1 ticks every 1000 ms.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof (Registra));
            this.listBox1 = new ListBox();
            this.dtp_iniziorec = new DateTimePicker();
            this.dtp_endrec = new DateTimePicker();
            this.lb_recstart = new Label();
            this.lb_recend = new Label();
            this.bt_addrec = new Button();
            this.lb_myrec = new Label();
            this.dg_myrec = new DataGridView();
            this.namechannel = new DataGridViewTextBoxColumn();
            this.date_start = new DataGridViewTextBoxColumn();
            this.date_end = new DataGridViewTextBoxColumn();
            this.delete = new DataGridViewButtonColumn();
            this.nupinizioH = new NumericUpDown();
            this.nupinizioM = new NumericUpDown();
            this.nupendH = new NumericUpDown();
            this.nupendM = new NumericUpDown();
            this.lb_i_h = new Label();
            this.lb_i_m = new Label();
            this.lb_e_h = new Label();
            this.lb_e_m = new Label();
            this.timer1 = new Timer(this.components);
            this.bt_openrecfolder = new Button();
            this.bt_tutorial = new Button();
            this.bt_stoprec = new Button();
            ((ISupportInitialize) this.dg_myrec).BeginInit();
            this.nupinizioH.BeginInit();
            this.nupinizioM.BeginInit();
            this.nupendH.BeginInit();
            this.nupendM.BeginInit();
            this.SuspendLayout();
            this.listBox1.BackColor = Color.Black;
            this.listBox1.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Underline);
            this.listBox1.ForeColor = Color.White;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 18;
            this.listBox1.Location = new Point(13, 13);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new Size(196, 490);
            this.listBox1.TabIndex = 0;
            this.dtp_iniziorec.CustomFormat = "";
            this.dtp_iniziorec.Location = new Point(234, 44);
            this.dtp_iniziorec.Name = "dtp_iniziorec";
            this.dtp_iniziorec.Size = new Size(200, 20);
            this.dtp_iniziorec.TabIndex = 1;
            this.dtp_endrec.CustomFormat = "";
            this.dtp_endrec.Location = new Point(532, 44);
            this.dtp_endrec.Name = "dtp_endrec";
            this.dtp_endrec.Size = new Size(200, 20);
            this.dtp_endrec.TabIndex = 2;
            this.lb_recstart.AutoSize = true;
            this.lb_recstart.BackColor = Color.Transparent;
            this.lb_recstart.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold);
            this.lb_recstart.ForeColor = Color.White;
            this.lb_recstart.Location = new Point(231, 13);
            this.lb_recstart.Name = "lb_recstart";
            this.lb_recstart.Size = new Size(222, 20);
            this.lb_recstart.TabIndex = 3;
            this.lb_recstart.Text = "Data di inizio registrazione";
            this.lb_recend.AutoSize = true;
            this.lb_recend.BackColor = Color.Transparent;
            this.lb_recend.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold);
            this.lb_recend.ForeColor = Color.White;
            this.lb_recend.Location = new Point(528, 13);
            this.lb_recend.Name = "lb_recend";
            this.lb_recend.Size = new Size(211, 20);
            this.lb_recend.TabIndex = 4;
            this.lb_recend.Text = "Data di fine registrazione";
            this.bt_addrec.BackColor = Color.Goldenrod;
            this.bt_addrec.FlatStyle = FlatStyle.Flat;
            this.bt_addrec.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, (byte) 0);
            this.bt_addrec.ForeColor = Color.White;
            this.bt_addrec.Location = new Point(234, 147);
            this.bt_addrec.Name = "bt_addrec";
            this.bt_addrec.Size = new Size(289, 33);
            this.bt_addrec.TabIndex = 5;
            this.bt_addrec.Text = "Aggiungi la registrazione alla coda";
            this.bt_addrec.UseVisualStyleBackColor = false;
            this.bt_addrec.Click += new EventHandler(this.bt_addrec_Click);
            this.lb_myrec.AutoSize = true;
            this.lb_myrec.BackColor = Color.Transparent;
            this.lb_myrec.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold);
            this.lb_myrec.ForeColor = Color.White;
            this.lb_myrec.Location = new Point(234, 208);
            this.lb_myrec.Name = "lb_myrec";
            this.lb_myrec.Size = new Size(246, 20);
            this.lb_myrec.TabIndex = 6;
            this.lb_myrec.Text = "Le mia lista delle registrazioni";
            this.dg_myrec.AllowUserToAddRows = false;
            this.dg_myrec.AllowUserToDeleteRows = false;
            this.dg_myrec.AllowUserToResizeRows = false;
            this.dg_myrec.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_myrec.Columns.AddRange(this.namechannel, this.date_start, this.date_end, this.delete);
            this.dg_myrec.Location = new Point(234, 250);
            this.dg_myrec.MultiSelect = false;
            this.dg_myrec.Name = "dg_myrec";
            this.dg_myrec.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dg_myrec.Size = new Size(505, 160);
            this.dg_myrec.TabIndex = 7;
            this.dg_myrec.CellContentClick += new DataGridViewCellEventHandler(this.dg_myrec_CellContentClick);
            this.namechannel.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.namechannel.HeaderText = "Nome Canale";
            this.namechannel.Name = "namechannel";
            this.date_start.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.date_start.HeaderText = "Data di inizio";
            this.date_start.Name = "date_start";
            this.date_start.Width = 92;
            this.date_end.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.date_end.HeaderText = "Data di fine";
            this.date_end.Name = "date_end";
            this.date_end.Width = 86;
            this.delete.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.delete.HeaderText = "Elimina";
            this.delete.Name = "delete";
            this.delete.Width = 46;
            this.nupinizioH.Location = new Point(292, 70);
            this.nupinizioH.Maximum = new decimal(new int[] { 23, 0, 0, 0 });
            this.nupinizioH.Name = "nupinizioH";
            this.nupinizioH.Size = new Size(142, 20);
            this.nupinizioH.TabIndex = 8;
            this.nupinizioH.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nupinizioM.Location = new Point(292, 98);
            this.nupinizioM.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            this.nupinizioM.Name = "nupinizioM";
            this.nupinizioM.Size = new Size(142, 20);
            this.nupinizioM.TabIndex = 9;
            this.nupinizioM.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nupendH.Location = new Point(591, 71);
            this.nupendH.Maximum = new decimal(new int[] { 23, 0, 0, 0 });
            this.nupendH.Name = "nupendH";
            this.nupendH.Size = new Size(141, 20);
            this.nupendH.TabIndex = 10;
            this.nupendH.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nupendM.Location = new Point(591, 98);
            this.nupendM.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            this.nupendM.Name = "nupendM";
            this.nupendM.Size = new Size(141, 20);
            this.nupendM.TabIndex = 11;
            this.nupendM.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.lb_i_h.AutoSize = true;
            this.lb_i_h.BackColor = Color.Transparent;
            this.lb_i_h.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold);
            this.lb_i_h.ForeColor = Color.White;
            this.lb_i_h.Location = new Point(235, 72);
            this.lb_i_h.Name = "lb_i_h";
            this.lb_i_h.Size = new Size(33, 16);
            this.lb_i_h.TabIndex = 12;
            this.lb_i_h.Text = "Ore";
            this.lb_i_m.AutoSize = true;
            this.lb_i_m.BackColor = Color.Transparent;
            this.lb_i_m.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold);
            this.lb_i_m.ForeColor = Color.White;
            this.lb_i_m.Location = new Point(235, 100);
            this.lb_i_m.Name = "lb_i_m";
            this.lb_i_m.Size = new Size(48, 16);
            this.lb_i_m.TabIndex = 13;
            this.lb_i_m.Text = "Minuti";
            this.lb_e_h.AutoSize = true;
            this.lb_e_h.BackColor = Color.Transparent;
            this.lb_e_h.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.lb_e_h.ForeColor = Color.White;
            this.lb_e_h.Location = new Point(531, 73);
            this.lb_e_h.Name = "lb_e_h";
            this.lb_e_h.Size = new Size(33, 16);
            this.lb_e_h.TabIndex = 14;
            this.lb_e_h.Text = "Ore";
            this.lb_e_m.AutoSize = true;
            this.lb_e_m.BackColor = Color.Transparent;
            this.lb_e_m.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold);
            this.lb_e_m.ForeColor = Color.White;
            this.lb_e_m.Location = new Point(532, 100);
            this.lb_e_m.Name = "lb_e_m";
            this.lb_e_m.Size = new Size(48, 16);
            this.lb_e_m.TabIndex = 15;
            this.lb_e_m.Text = "Minuti";
            this.timer1.Interval = 1000;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            this.bt_openrecfolder.BackColor = Color.DodgerBlue;
            this.bt_openrecfolder.FlatStyle = FlatStyle.Flat;
            this.bt_openrecfolder.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, (byte) 0);
            this.bt_openrecfolder.ForeColor = Color.White;
            this.bt_openrecfolder.Location = new Point(235, 431);
            this.bt_openrecfolder.Name = "bt_openrecfolder";
            this.bt_openrecfolder.Size = new Size(504, 33);
            this.bt_openrecfolder.TabIndex = 16;
            this.bt_openrecfolder.Text = "Apri la cartella delle registrazioni";
            this.bt_openrecfolder.UseVisualStyleBackColor = false;
            this.bt_openrecfolder.Click += new EventHandler(this.bt_openrecfolder_Click);
            this.bt_tutorial.BackColor = Color.Gray;
            this.bt_tutorial.FlatStyle = FlatStyle.Flat;
            this.bt_tutorial.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, (byte) 0);
            this.bt_tutorial.ForeColor = Color.White;
            this.bt_tutorial.Location = new Point(637, 147);
            this.bt_tutorial.Name = "bt_tutorial";
            this.bt_tutorial.Size = new Size(95, 33);
            this.bt_tutorial.TabIndex = 18;
            this.bt_tutorial.Text = "Tutorial";
            this.bt_tutorial.UseVisualStyleBackColor = false;
            this.bt_tutorial.Click += new EventHandler(this.bt_tutorial_Click);
            this.bt_stoprec.BackColor = Color.Yellow;
            this.bt_stoprec.FlatStyle = FlatStyle.Flat;
            this.bt_stoprec.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, (byte) 0);
            this.bt_stoprec.ForeColor = Color.Black;
            this.bt_stoprec.Location = new Point(493, 431);
            this.bt_stoprec.Name = "bt_stoprec";
            this.bt_stoprec.Size = new Size(246, 33);
            this.bt_stoprec.TabIndex = 19;
            this.bt_stoprec.Text = "Ferma la registrazione in corso";
            this.bt_stoprec.UseVisualStyleBackColor = false;
            this.bt_stoprec.Visible = false;
            this.bt_stoprec.Click += new EventHandler(this.bt_stoprec_Click);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = Properties.Resources.black_abstract_wallpaper_images;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(754, 523);
            this.Controls.Add(this.bt_stoprec);
            this.Controls.Add(this.bt_tutorial);
            this.Controls.Add(this.bt_openrecfolder);
            this.Controls.Add(this.lb_e_m);
            this.Controls.Add(this.lb_e_h);
            this.Controls.Add(this.lb_i_m);
            this.Controls.Add(this.lb_i_h);
            this.Controls.Add(this.nupendM);
            this.Controls.Add(this.nupendH);
            this.Controls.Add(this.nupinizioM);
            this.Controls.Add(this.nupinizioH);
            this.Controls.Add(this.dg_myrec);
            this.Controls.Add(this.lb_myrec);
            this.Controls.Add(this.bt_addrec);
            this.Controls.Add(this.lb_recend);
            this.Controls.Add(this.lb_recstart);
            this.Controls.Add(this.dtp_endrec);
            this.Controls.Add(this.dtp_iniziorec);
            this.Controls.Add(this.listBox1);
            this.Icon = (Icon) resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.Name = "Registra";
            this.Text = "Registra";
            this.FormClosing += new FormClosingEventHandler(this.Registra_FormClosing);
            this.Load += new EventHandler(this.Registra_Load);
            this.Shown += new EventHandler(this.Registra_Shown);
            ((ISupportInitialize) this.dg_myrec).EndInit();
            this.nupinizioH.EndInit();
            this.nupinizioM.EndInit();
            this.nupendH.EndInit();
            this.nupendM.EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
