namespace CyraLin
{
    partial class Accedi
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
            this.lb_email = new System.Windows.Forms.Label();
            this.txt_email = new System.Windows.Forms.TextBox();
            this.bt_accedi = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lb_email
            // 
            this.lb_email.AutoSize = true;
            this.lb_email.BackColor = System.Drawing.Color.Transparent;
            this.lb_email.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lb_email.ForeColor = System.Drawing.Color.White;
            this.lb_email.Location = new System.Drawing.Point(12, 20);
            this.lb_email.Name = "lb_email";
            this.lb_email.Size = new System.Drawing.Size(60, 20);
            this.lb_email.TabIndex = 0;
            this.lb_email.Text = "Email:";
            // 
            // txt_email
            // 
            this.txt_email.Location = new System.Drawing.Point(90, 20);
            this.txt_email.Name = "txt_email";
            this.txt_email.Size = new System.Drawing.Size(280, 20);
            this.txt_email.TabIndex = 1;
            // 
            // bt_accedi
            // 
            this.bt_accedi.BackColor = System.Drawing.Color.Goldenrod;
            this.bt_accedi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_accedi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.bt_accedi.ForeColor = System.Drawing.Color.White;
            this.bt_accedi.Location = new System.Drawing.Point(90, 56);
            this.bt_accedi.Name = "bt_accedi";
            this.bt_accedi.Size = new System.Drawing.Size(280, 33);
            this.bt_accedi.TabIndex = 2;
            this.bt_accedi.Text = "Accedi";
            this.bt_accedi.UseVisualStyleBackColor = false;
            this.bt_accedi.Click += new System.EventHandler(this.bt_accedi_Click);
            // 
            // Accedi
            // 
            this.AcceptButton = this.bt_accedi;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::CyraLin.Properties.Resources.black_abstract_wallpaper_images;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(390, 105);
            this.Controls.Add(this.bt_accedi);
            this.Controls.Add(this.txt_email);
            this.Controls.Add(this.lb_email);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Accedi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Accedi";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lb_email;
        private System.Windows.Forms.TextBox txt_email;
        private System.Windows.Forms.Button bt_accedi;
    }
}
