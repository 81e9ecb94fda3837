namespace CyraLin
{
    partial class Rinnovo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rinnovo));
            this.lb_select = new System.Windows.Forms.Label();
            this.cb_prodotti = new System.Windows.Forms.ComboBox();
            this.lb_pagamento = new System.Windows.Forms.Label();
            this.lb_head = new System.Windows.Forms.Label();
            this.bt_send_codice = new System.Windows.Forms.Button();
            this.panel_prodotto = new System.Windows.Forms.Panel();
            this.cb_metodopagamento = new System.Windows.Forms.ComboBox();
            this.pnl_insertcode = new System.Windows.Forms.Panel();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.lb_importo_codice = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lb_metodo = new System.Windows.Forms.Label();
            this.txt_codice = new System.Windows.Forms.TextBox();
            this.pnl_paypal = new System.Windows.Forms.Panel();
            this.lb_importo_paypal = new System.Windows.Forms.Label();
            this.btn_paypal = new System.Windows.Forms.Button();
            this.btn_checkcoupon = new System.Windows.Forms.Button();
            this.txt_coupon = new System.Windows.Forms.TextBox();
            this.lb_coupon = new System.Windows.Forms.Label();
            this.txt_log = new System.Windows.Forms.TextBox();
            this.panel_prodotto.SuspendLayout();
            this.pnl_insertcode.SuspendLayout();
            this.pnl_paypal.SuspendLayout();
            this.SuspendLayout();
            // 
            // lb_select
            // 
            this.lb_select.AutoSize = true;
            this.lb_select.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lb_select.ForeColor = System.Drawing.Color.White;
            this.lb_select.Location = new System.Drawing.Point(11, 26);
            this.lb_select.Name = "lb_select";
            this.lb_select.Size = new System.Drawing.Size(184, 20);
            this.lb_select.TabIndex = 1;
            this.lb_select.Text = "Seleziona il prodotto: ";
            // 
            // cb_prodotti
            // 
            this.cb_prodotti.FormattingEnabled = true;
            this.cb_prodotti.Location = new System.Drawing.Point(242, 25);
            this.cb_prodotti.Name = "cb_prodotti";
            this.cb_prodotti.Size = new System.Drawing.Size(240, 21);
            this.cb_prodotti.TabIndex = 2;
            this.cb_prodotti.SelectedIndexChanged += new System.EventHandler(this.cb_prodotti_SelectedIndexChanged);
            // 
            // lb_pagamento
            // 
            this.lb_pagamento.AutoSize = true;
            this.lb_pagamento.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lb_pagamento.ForeColor = System.Drawing.Color.White;
            this.lb_pagamento.Location = new System.Drawing.Point(13, 64);
            this.lb_pagamento.Name = "lb_pagamento";
            this.lb_pagamento.Size = new System.Drawing.Size(182, 20);
            this.lb_pagamento.TabIndex = 3;
            this.lb_pagamento.Text = "Metodi di pagamento:";
            // 
            // lb_head
            // 
            this.lb_head.AutoSize = true;
            this.lb_head.BackColor = System.Drawing.Color.Transparent;
            this.lb_head.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lb_head.ForeColor = System.Drawing.Color.Yellow;
            this.lb_head.Location = new System.Drawing.Point(61, 9);
            this.lb_head.Name = "lb_head";
            this.lb_head.Size = new System.Drawing.Size(440, 20);
            this.lb_head.TabIndex = 14;
            this.lb_head.Text = "La lista è scaduta, puoi rinnovare direttamente da qui!";
            // 
            // bt_send_codice
            // 
            this.bt_send_codice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.bt_send_codice.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.bt_send_codice.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Yellow;
            this.bt_send_codice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_send_codice.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_send_codice.ForeColor = System.Drawing.Color.White;
            this.bt_send_codice.Location = new System.Drawing.Point(201, 88);
            this.bt_send_codice.Name = "bt_send_codice";
            this.bt_send_codice.Size = new System.Drawing.Size(139, 36);
            this.bt_send_codice.TabIndex = 15;
            this.bt_send_codice.Text = "Invia il codice";
            this.bt_send_codice.UseVisualStyleBackColor = false;
            this.bt_send_codice.Visible = false;
            this.bt_send_codice.Click += new System.EventHandler(this.bt_send_codice_Click);
            // 
            // panel_prodotto
            // 
            this.panel_prodotto.BackColor = System.Drawing.Color.Transparent;
            this.panel_prodotto.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_prodotto.Controls.Add(this.lb_pagamento);
            this.panel_prodotto.Controls.Add(this.cb_metodopagamento);
            this.panel_prodotto.Controls.Add(this.lb_select);
            this.panel_prodotto.Controls.Add(this.cb_prodotti);
            this.panel_prodotto.Location = new System.Drawing.Point(12, 32);
            this.panel_prodotto.Name = "panel_prodotto";
            this.panel_prodotto.Size = new System.Drawing.Size(533, 101);
            this.panel_prodotto.TabIndex = 16;
            // 
            // cb_metodopagamento
            // 
            this.cb_metodopagamento.FormattingEnabled = true;
            this.cb_metodopagamento.Location = new System.Drawing.Point(242, 64);
            this.cb_metodopagamento.Name = "cb_metodopagamento";
            this.cb_metodopagamento.Size = new System.Drawing.Size(240, 21);
            this.cb_metodopagamento.TabIndex = 3;
            // 
            // pnl_insertcode
            // 
            this.pnl_insertcode.BackColor = System.Drawing.Color.Transparent;
            this.pnl_insertcode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnl_insertcode.Controls.Add(this.comboBox1);
            this.pnl_insertcode.Controls.Add(this.lb_importo_codice);
            this.pnl_insertcode.Controls.Add(this.label1);
            this.pnl_insertcode.Controls.Add(this.lb_metodo);
            this.pnl_insertcode.Controls.Add(this.txt_codice);
            this.pnl_insertcode.Controls.Add(this.bt_send_codice);
            this.pnl_insertcode.Location = new System.Drawing.Point(12, 307);
            this.pnl_insertcode.Name = "pnl_insertcode";
            this.pnl_insertcode.Size = new System.Drawing.Size(533, 142);
            this.pnl_insertcode.TabIndex = 18;
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(201, 56);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(104, 21);
            this.comboBox1.TabIndex = 4;
            // 
            // lb_importo_codice
            // 
            this.lb_importo_codice.AutoSize = true;
            this.lb_importo_codice.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lb_importo_codice.ForeColor = System.Drawing.Color.White;
            this.lb_importo_codice.Location = new System.Drawing.Point(34, 58);
            this.lb_importo_codice.Name = "lb_importo_codice";
            this.lb_importo_codice.Size = new System.Drawing.Size(162, 20);
            this.lb_importo_codice.TabIndex = 18;
            this.lb_importo_codice.Text = "Importo del codice:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(16, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(180, 20);
            this.label1.TabIndex = 17;
            this.label1.Text = "Inserisci qui il codice:";
            // 
            // lb_metodo
            // 
            this.lb_metodo.AutoSize = true;
            this.lb_metodo.Location = new System.Drawing.Point(21, 24);
            this.lb_metodo.Name = "lb_metodo";
            this.lb_metodo.Size = new System.Drawing.Size(0, 13);
            this.lb_metodo.TabIndex = 1;
            // 
            // txt_codice
            // 
            this.txt_codice.Location = new System.Drawing.Point(201, 24);
            this.txt_codice.Name = "txt_codice";
            this.txt_codice.Size = new System.Drawing.Size(324, 20);
            this.txt_codice.TabIndex = 0;
            // 
            // pnl_paypal
            // 
            this.pnl_paypal.BackColor = System.Drawing.Color.Transparent;
            this.pnl_paypal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnl_paypal.Controls.Add(this.lb_importo_paypal);
            this.pnl_paypal.Controls.Add(this.btn_paypal);
            this.pnl_paypal.Controls.Add(this.btn_checkcoupon);
            this.pnl_paypal.Controls.Add(this.txt_coupon);
            this.pnl_paypal.Controls.Add(this.lb_coupon);
            this.pnl_paypal.Location = new System.Drawing.Point(12, 145);
            this.pnl_paypal.Name = "pnl_paypal";
            this.pnl_paypal.Size = new System.Drawing.Size(533, 151);
            this.pnl_paypal.TabIndex = 19;
            // 
            // lb_importo_paypal
            // 
            this.lb_importo_paypal.AutoSize = true;
            this.lb_importo_paypal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lb_importo_paypal.ForeColor = System.Drawing.Color.Yellow;
            this.lb_importo_paypal.Location = new System.Drawing.Point(203, 82);
            this.lb_importo_paypal.Name = "lb_importo_paypal";
            this.lb_importo_paypal.Size = new System.Drawing.Size(76, 20);
            this.lb_importo_paypal.TabIndex = 4;
            this.lb_importo_paypal.Text = "Importo:";
            // 
            // btn_paypal
            // 
            this.btn_paypal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btn_paypal.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_paypal.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Yellow;
            this.btn_paypal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_paypal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_paypal.ForeColor = System.Drawing.Color.White;
            this.btn_paypal.Location = new System.Drawing.Point(127, 105);
            this.btn_paypal.Name = "btn_paypal";
            this.btn_paypal.Size = new System.Drawing.Size(281, 36);
            this.btn_paypal.TabIndex = 17;
            this.btn_paypal.Text = "Procedi al pagamento con Paypal";
            this.btn_paypal.UseVisualStyleBackColor = false;
            this.btn_paypal.Visible = false;
            // 
            // btn_checkcoupon
            // 
            this.btn_checkcoupon.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btn_checkcoupon.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_checkcoupon.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Yellow;
            this.btn_checkcoupon.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_checkcoupon.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_checkcoupon.ForeColor = System.Drawing.Color.White;
            this.btn_checkcoupon.Location = new System.Drawing.Point(366, 29);
            this.btn_checkcoupon.Name = "btn_checkcoupon";
            this.btn_checkcoupon.Size = new System.Drawing.Size(139, 32);
            this.btn_checkcoupon.TabIndex = 16;
            this.btn_checkcoupon.Text = "Verifica";
            this.btn_checkcoupon.UseVisualStyleBackColor = false;
            this.btn_checkcoupon.Visible = false;
            // 
            // txt_coupon
            // 
            this.txt_coupon.Location = new System.Drawing.Point(15, 37);
            this.txt_coupon.Name = "txt_coupon";
            this.txt_coupon.Size = new System.Drawing.Size(339, 20);
            this.txt_coupon.TabIndex = 16;
            // 
            // lb_coupon
            // 
            this.lb_coupon.AutoSize = true;
            this.lb_coupon.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lb_coupon.ForeColor = System.Drawing.Color.Yellow;
            this.lb_coupon.Location = new System.Drawing.Point(197, 9);
            this.lb_coupon.Name = "lb_coupon";
            this.lb_coupon.Size = new System.Drawing.Size(145, 20);
            this.lb_coupon.TabIndex = 4;
            this.lb_coupon.Text = "Hai un coupon??";
            // 
            // txt_log
            // 
            this.txt_log.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_log.Location = new System.Drawing.Point(0, 455);
            this.txt_log.Name = "txt_log";
            this.txt_log.ReadOnly = true;
            this.txt_log.Size = new System.Drawing.Size(557, 20);
            this.txt_log.TabIndex = 18;
            // 
            // Rinnovo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::CyraLin.Properties.Resources.black_abstract_wallpaper_images;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(557, 475);
            this.Controls.Add(this.txt_log);
            this.Controls.Add(this.pnl_paypal);
            this.Controls.Add(this.pnl_insertcode);
            this.Controls.Add(this.panel_prodotto);
            this.Controls.Add(this.lb_head);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Rinnovo";
            this.Text = "Rinnovo";
            this.Load += new System.EventHandler(this.Rinnovo_Load);
            this.panel_prodotto.ResumeLayout(false);
            this.panel_prodotto.PerformLayout();
            this.pnl_insertcode.ResumeLayout(false);
            this.pnl_insertcode.PerformLayout();
            this.pnl_paypal.ResumeLayout(false);
            this.pnl_paypal.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lb_select;
        private System.Windows.Forms.ComboBox cb_prodotti;
        private System.Windows.Forms.Label lb_pagamento;
        private System.Windows.Forms.Label lb_head;
        private System.Windows.Forms.Button bt_send_codice;
        private System.Windows.Forms.Panel panel_prodotto;
        private System.Windows.Forms.Panel pnl_insertcode;
        private System.Windows.Forms.Label lb_metodo;
        private System.Windows.Forms.TextBox txt_codice;
        private System.Windows.Forms.ComboBox cb_metodopagamento;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel pnl_paypal;
        private System.Windows.Forms.Label lb_importo_paypal;
        private System.Windows.Forms.Button btn_paypal;
        private System.Windows.Forms.Button btn_checkcoupon;
        private System.Windows.Forms.TextBox txt_coupon;
        private System.Windows.Forms.Label lb_coupon;
        private System.Windows.Forms.TextBox txt_log;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label lb_importo_codice;
    }
}
