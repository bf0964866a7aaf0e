namespace VelraTo
{
    partial class Splash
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
            this.Title_lbl = new System.Windows.Forms.Label();
            this.Status_lbl = new System.Windows.Forms.Label();
            this.Count_bgw = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // Title_lbl
            // 
            this.Title_lbl.AutoSize = true;
            this.Title_lbl.Font = new System.Drawing.Font("Segoe UI", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Title_lbl.Location = new System.Drawing.Point(12, 20);
            this.Title_lbl.Name = "Title_lbl";
            this.Title_lbl.Size = new System.Drawing.Size(110, 37);
            this.Title_lbl.TabIndex = 0;
            this.Title_lbl.Text = "VelraTo";
            // 
            // Status_lbl
            // 
            this.Status_lbl.AutoSize = true;
            this.Status_lbl.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Status_lbl.Location = new System.Drawing.Point(16, 70);
            this.Status_lbl.Name = "Status_lbl";
            this.Status_lbl.Size = new System.Drawing.Size(250, 13);
            this.Status_lbl.TabIndex = 1;
            this.Status_lbl.Text = "Laufwerke werden gelesen... / Reading drives...";
            // 
            // Count_bgw
            // 
            this.Count_bgw.DoWork += new System.ComponentModel.DoWorkEventHandler(this.Count_bgw_DoWork);
            this.Count_bgw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.Count_bgw_RunWorkerCompleted);
            // 
            // Splash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(300, 100);
            this.Controls.Add(this.Title_lbl);
            this.Controls.Add(this.Status_lbl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Splash";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VelraTo";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label Title_lbl;
        private System.Windows.Forms.Label Status_lbl;
        private System.ComponentModel.BackgroundWorker Count_bgw;
    }
}
