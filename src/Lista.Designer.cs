namespace CyraLin
{
    partial class Lista
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bt_registra = new System.Windows.Forms.Button();
            this.txt_report = new System.Windows.Forms.TextBox();
            this.axVLCPlugin1 = new AXVLC.AxVLCPlugin();
            this.txt_search = new System.Windows.Forms.TextBox();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.bt_play = new System.Windows.Forms.Button();
            this.timer4 = new System.Windows.Forms.Timer(this.components);
            this.timer5 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // bt_registra
            // 
            this.bt_registra.BackColor = System.Drawing.Color.Goldenrod;
            this.bt_registra.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_registra.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.bt_registra.ForeColor = System.Drawing.Color.White;
            this.bt_registra.Image = global::CyraLin.Properties.Resources.recimg;
            this.bt_registra.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_registra.Location = new System.Drawing.Point(12, 12);
            this.bt_registra.Name = "bt_registra";
            this.bt_registra.Size = new System.Drawing.Size(180, 40);
            this.bt_registra.TabIndex = 0;
            this.bt_registra.Text = "REGISTRA";
            this.bt_registra.UseVisualStyleBackColor = false;
            this.bt_registra.Click += new System.EventHandler(this.bt_registra_Click);
            // 
            // txt_report
            // 
            this.txt_report.Location = new System.Drawing.Point(12, 64);
            this.txt_report.Multiline = true;
            this.txt_report.Name = "txt_report";
            this.txt_report.ReadOnly = true;
            this.txt_report.Size = new System.Drawing.Size(180, 120);
            this.txt_report.TabIndex = 1;
            // 
            // axVLCPlugin1
            // 
            this.axVLCPlugin1.Location = new System.Drawing.Point(204, 12);
            this.axVLCPlugin1.Name = "axVLCPlugin1";
            this.axVLCPlugin1.Size = new System.Drawing.Size(560, 500);
            this.axVLCPlugin1.TabIndex = 2;
            // 
            // txt_search
            // 
            this.txt_search.Location = new System.Drawing.Point(776, 12);
            this.txt_search.Name = "txt_search";
            this.txt_search.Size = new System.Drawing.Size(212, 20);
            this.txt_search.TabIndex = 3;
            this.txt_search.TextChanged += new System.EventHandler(this.txt_search_TextChanged);
            // 
            // listBox1
            // 
            this.listBox1.BackColor = System.Drawing.Color.Black;
            this.listBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Underline);
            this.listBox1.ForeColor = System.Drawing.Color.White;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 18;
            this.listBox1.Location = new System.Drawing.Point(776, 40);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(212, 436);
            this.listBox1.TabIndex = 4;
            this.listBox1.DoubleClick += new System.EventHandler(this.bt_play_Click);
            // 
            // bt_play
            // 
            this.bt_play.BackColor = System.Drawing.Color.DodgerBlue;
            this.bt_play.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_play.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.bt_play.ForeColor = System.Drawing.Color.White;
            this.bt_play.Location = new System.Drawing.Point(776, 480);
            this.bt_play.Name = "bt_play";
            this.bt_play.Size = new System.Drawing.Size(212, 32);
            this.bt_play.TabIndex = 5;
            this.bt_play.Text = "PLAY";
            this.bt_play.UseVisualStyleBackColor = false;
            this.bt_play.Click += new System.EventHandler(this.bt_play_Click);
            // 
            // timer4
            // 
            this.timer4.Interval = 1000;
            this.timer4.Tick += new System.EventHandler(this.timer4_Tick);
            // 
            // timer5
            // 
            this.timer5.Interval = 1000;
            this.timer5.Tick += new System.EventHandler(this.timer5_Tick);
            // 
            // Lista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::CyraLin.Properties.Resources.black_abstract_wallpaper_images;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1000, 524);
            this.Controls.Add(this.bt_play);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.txt_search);
            this.Controls.Add(this.axVLCPlugin1);
            this.Controls.Add(this.txt_report);
            this.Controls.Add(this.bt_registra);
            this.Name = "Lista";
            this.Text = "Lista";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Lista_FormClosed);
            this.Load += new System.EventHandler(this.Lista_Load);
            this.Shown += new System.EventHandler(this.Lista_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button bt_registra;
        public System.Windows.Forms.TextBox txt_report;
        private AXVLC.AxVLCPlugin axVLCPlugin1;
        private System.Windows.Forms.TextBox txt_search;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Button bt_play;
        public System.Windows.Forms.Timer timer4;
        public System.Windows.Forms.Timer timer5;
    }
}
