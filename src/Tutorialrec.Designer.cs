namespace CyraLin
{
    partial class Tutorialrec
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Tutorialrec));
            this.ck_nonmostrarepiu = new System.Windows.Forms.CheckBox();
            this.richtxtbox_testo = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // ck_nonmostrarepiu
            // 
            this.ck_nonmostrarepiu.AutoSize = true;
            this.ck_nonmostrarepiu.Location = new System.Drawing.Point(769, 354);
            this.ck_nonmostrarepiu.Name = "ck_nonmostrarepiu";
            this.ck_nonmostrarepiu.Size = new System.Drawing.Size(106, 17);
            this.ck_nonmostrarepiu.TabIndex = 1;
            this.ck_nonmostrarepiu.Text = "Non mostrare più";
            this.ck_nonmostrarepiu.UseVisualStyleBackColor = true;
            // 
            // richtxtbox_testo
            // 
            this.richtxtbox_testo.Dock = System.Windows.Forms.DockStyle.Top;
            this.richtxtbox_testo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.richtxtbox_testo.Location = new System.Drawing.Point(0, 0);
            this.richtxtbox_testo.Name = "richtxtbox_testo";
            this.richtxtbox_testo.ReadOnly = true;
            this.richtxtbox_testo.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.richtxtbox_testo.Size = new System.Drawing.Size(887, 333);
            this.richtxtbox_testo.TabIndex = 2;
            this.richtxtbox_testo.Text = "";
            // 
            // Tutorialrec
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(887, 390);
            this.Controls.Add(this.richtxtbox_testo);
            this.Controls.Add(this.ck_nonmostrarepiu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Tutorialrec";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Tutorialrec_FormClosing);
            this.Load += new System.EventHandler(this.Tutorialrec_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.CheckBox ck_nonmostrarepiu;
        private System.Windows.Forms.RichTextBox richtxtbox_testo;
    }
}
