namespace VelraTo
{
    partial class FirstStart
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.Message_lbl = new System.Windows.Forms.Label();
            this.Deutsch_btn = new System.Windows.Forms.Button();
            this.English_btn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Message_lbl
            // 
            this.Message_lbl.Location = new System.Drawing.Point(12, 9);
            this.Message_lbl.Name = "Message_lbl";
            this.Message_lbl.Size = new System.Drawing.Size(260, 40);
            this.Message_lbl.TabIndex = 0;
            this.Message_lbl.Text = "Bitte wählen Sie Ihre Sprache.\nPlease choose your language.";
            // 
            // Deutsch_btn
            // 
            this.Deutsch_btn.Location = new System.Drawing.Point(56, 56);
            this.Deutsch_btn.Name = "Deutsch_btn";
            this.Deutsch_btn.Size = new System.Drawing.Size(80, 23);
            this.Deutsch_btn.TabIndex = 1;
            this.Deutsch_btn.Text = "Deutsch";
            this.Deutsch_btn.UseVisualStyleBackColor = true;
            this.Deutsch_btn.Click += new System.EventHandler(this.Deutsch_btn_Click);
            // 
            // English_btn
            // 
            this.English_btn.Location = new System.Drawing.Point(148, 56);
            this.English_btn.Name = "English_btn";
            this.English_btn.Size = new System.Drawing.Size(80, 23);
            this.English_btn.TabIndex = 2;
            this.English_btn.Text = "English";
            this.English_btn.UseVisualStyleBackColor = true;
            this.English_btn.Click += new System.EventHandler(this.English_btn_Click);
            // 
            // FirstStart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 91);
            this.Controls.Add(this.Message_lbl);
            this.Controls.Add(this.Deutsch_btn);
            this.Controls.Add(this.English_btn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FirstStart";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VelraTo";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FirstStart_FormClosed);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label Message_lbl;
        private System.Windows.Forms.Button Deutsch_btn;
        private System.Windows.Forms.Button English_btn;
    }
}
