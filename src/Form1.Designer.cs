namespace VelraTo
{
    partial class Form1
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.programToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.spracheToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deutschToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.beendenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.überToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.DeviceName_btn = new System.Windows.Forms.Button();
            this.DriveIcon_btn = new System.Windows.Forms.Button();
            this.Kapazität_nonlbl = new System.Windows.Forms.Label();
            this.Drives_cmb = new System.Windows.Forms.ComboBox();
            this.Belegung_nonlbl = new System.Windows.Forms.Label();
            this.FreierSpeicher_nonlbl = new System.Windows.Forms.Label();
            this.Belegung_prg = new System.Windows.Forms.ProgressBar();
            this.Kapazität_lbl = new System.Windows.Forms.Label();
            this.FreierSpeicher_lbl = new System.Windows.Forms.Label();
            this.Belegung_lbl = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Details_pnl = new System.Windows.Forms.Panel();
            this.Details_prg = new System.Windows.Forms.ProgressBar();
            this.Details_Status__lbl = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Anzahl_Elemente_lbl = new System.Windows.Forms.ToolStripLabel();
            this.Elemente_lbl = new System.Windows.Forms.ToolStripLabel();
            this.RefreshInfos_btn = new System.Windows.Forms.ToolStripButton();
            this.label1 = new System.Windows.Forms.Label();
            this.Details_lstv = new System.Windows.Forms.ListView();
            this.OrdnerCol = new System.Windows.Forms.ColumnHeader();
            this.GrößeCol = new System.Windows.Forms.ColumnHeader();
            this.AnteilCol = new System.Windows.Forms.ColumnHeader();
            this.DeviceInfo_bgw = new System.ComponentModel.BackgroundWorker();
            this.DeviceInfo_Details_bgw = new System.ComponentModel.BackgroundWorker();
            this.GetDevices_bgw = new System.ComponentModel.BackgroundWorker();
            this.CheckBGWs_tmr = new System.Windows.Forms.Timer(this.components);
            this.DriveIcon_ofd = new System.Windows.Forms.OpenFileDialog();
            this.DriveIcon_cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.DriveIcon_ändern__cms = new System.Windows.Forms.ToolStripMenuItem();
            this.DriveIcon_löschen__cms = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.Details_pnl.SuspendLayout();
            this.panel4.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.DriveIcon_cms.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.programToolStripMenuItem,
            this.überToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.menuStrip1.Size = new System.Drawing.Size(453, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // programToolStripMenuItem
            // 
            this.programToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.spracheToolStripMenuItem,
            this.toolStripMenuItem1,
            this.beendenToolStripMenuItem});
            this.programToolStripMenuItem.Name = "programToolStripMenuItem";
            this.programToolStripMenuItem.Size = new System.Drawing.Size(76, 20);
            this.programToolStripMenuItem.Text = "Programm";
            // 
            // spracheToolStripMenuItem
            // 
            this.spracheToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.englishToolStripMenuItem,
            this.deutschToolStripMenuItem});
            this.spracheToolStripMenuItem.Name = "spracheToolStripMenuItem";
            this.spracheToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.spracheToolStripMenuItem.Text = "Sprache";
            // 
            // englishToolStripMenuItem
            // 
            this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
            this.englishToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.englishToolStripMenuItem.Text = "English";
            this.englishToolStripMenuItem.Click += new System.EventHandler(this.englishToolStripMenuItem_Click);
            // 
            // deutschToolStripMenuItem
            // 
            this.deutschToolStripMenuItem.Checked = true;
            this.deutschToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.deutschToolStripMenuItem.Name = "deutschToolStripMenuItem";
            this.deutschToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.deutschToolStripMenuItem.Text = "Deutsch";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(149, 6);
            // 
            // beendenToolStripMenuItem
            // 
            this.beendenToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("beendenToolStripMenuItem.Image")));
            this.beendenToolStripMenuItem.Name = "beendenToolStripMenuItem";
            this.beendenToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.beendenToolStripMenuItem.Text = "Beenden";
            this.beendenToolStripMenuItem.Click += new System.EventHandler(this.beendenToolStripMenuItem_Click);
            // 
            // überToolStripMenuItem
            // 
            this.überToolStripMenuItem.Name = "überToolStripMenuItem";
            this.überToolStripMenuItem.Size = new System.Drawing.Size(53, 20);
            this.überToolStripMenuItem.Text = "Über...";
            this.überToolStripMenuItem.Click += new System.EventHandler(this.überToolStripMenuItem_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Location = new System.Drawing.Point(12, 27);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(429, 367);
            this.tabControl1.TabIndex = 2;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tabPage1.Controls.Add(this.panel3);
            this.tabPage1.Controls.Add(this.panel2);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(421, 341);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Übersicht";
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel3.Location = new System.Drawing.Point(6, 103);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(409, 1);
            this.panel3.TabIndex = 12;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.DeviceName_btn);
            this.panel2.Controls.Add(this.DriveIcon_btn);
            this.panel2.Controls.Add(this.Kapazität_nonlbl);
            this.panel2.Controls.Add(this.Drives_cmb);
            this.panel2.Controls.Add(this.Belegung_nonlbl);
            this.panel2.Controls.Add(this.FreierSpeicher_nonlbl);
            this.panel2.Controls.Add(this.Belegung_prg);
            this.panel2.Controls.Add(this.Kapazität_lbl);
            this.panel2.Controls.Add(this.FreierSpeicher_lbl);
            this.panel2.Controls.Add(this.Belegung_lbl);
            this.panel2.Location = new System.Drawing.Point(6, 6);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(409, 87);
            this.panel2.TabIndex = 3;
            // 
            // DeviceName_btn
            // 
            this.DeviceName_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DeviceName_btn.BackgroundImage = global::VelraTo.Properties.Resources.CP051_008;
            this.DeviceName_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.DeviceName_btn.Location = new System.Drawing.Point(385, 0);
            this.DeviceName_btn.Name = "DeviceName_btn";
            this.DeviceName_btn.Size = new System.Drawing.Size(24, 24);
            this.DeviceName_btn.TabIndex = 14;
            this.DeviceName_btn.UseVisualStyleBackColor = true;
            this.DeviceName_btn.Click += new System.EventHandler(this.button1_Click);
            // 
            // DriveIcon_btn
            // 
            this.DriveIcon_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.DriveIcon_btn.Location = new System.Drawing.Point(0, 0);
            this.DriveIcon_btn.Name = "DriveIcon_btn";
            this.DriveIcon_btn.Size = new System.Drawing.Size(68, 68);
            this.DriveIcon_btn.TabIndex = 13;
            this.DriveIcon_btn.UseVisualStyleBackColor = true;
            this.DriveIcon_btn.MouseClick += new System.Windows.Forms.MouseEventHandler(this.DriveIcon_btn_MouseClick);
            // 
            // Kapazität_nonlbl
            // 
            this.Kapazität_nonlbl.AutoSize = true;
            this.Kapazität_nonlbl.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Kapazität_nonlbl.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Kapazität_nonlbl.Location = new System.Drawing.Point(104, 34);
            this.Kapazität_nonlbl.Name = "Kapazität_nonlbl";
            this.Kapazität_nonlbl.Size = new System.Drawing.Size(57, 13);
            this.Kapazität_nonlbl.TabIndex = 1;
            this.Kapazität_nonlbl.Text = "Kapazität:";
            // 
            // Drives_cmb
            // 
            this.Drives_cmb.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Drives_cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Drives_cmb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Drives_cmb.FormattingEnabled = true;
            this.Drives_cmb.Location = new System.Drawing.Point(78, 0);
            this.Drives_cmb.Name = "Drives_cmb";
            this.Drives_cmb.Size = new System.Drawing.Size(301, 24);
            this.Drives_cmb.TabIndex = 12;
            this.Drives_cmb.SelectedIndexChanged += new System.EventHandler(this.Drives_cmb_SelectedIndexChanged);
            // 
            // Belegung_nonlbl
            // 
            this.Belegung_nonlbl.AutoSize = true;
            this.Belegung_nonlbl.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Belegung_nonlbl.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Belegung_nonlbl.Location = new System.Drawing.Point(101, 54);
            this.Belegung_nonlbl.Name = "Belegung_nonlbl";
            this.Belegung_nonlbl.Size = new System.Drawing.Size(60, 13);
            this.Belegung_nonlbl.TabIndex = 2;
            this.Belegung_nonlbl.Text = "Belegung:";
            // 
            // FreierSpeicher_nonlbl
            // 
            this.FreierSpeicher_nonlbl.AutoSize = true;
            this.FreierSpeicher_nonlbl.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FreierSpeicher_nonlbl.ForeColor = System.Drawing.SystemColors.GrayText;
            this.FreierSpeicher_nonlbl.Location = new System.Drawing.Point(75, 74);
            this.FreierSpeicher_nonlbl.Name = "FreierSpeicher_nonlbl";
            this.FreierSpeicher_nonlbl.Size = new System.Drawing.Size(86, 13);
            this.FreierSpeicher_nonlbl.TabIndex = 3;
            this.FreierSpeicher_nonlbl.Text = "Freier Speicher:";
            // 
            // Belegung_prg
            // 
            this.Belegung_prg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Belegung_prg.Location = new System.Drawing.Point(170, 54);
            this.Belegung_prg.Name = "Belegung_prg";
            this.Belegung_prg.Size = new System.Drawing.Size(113, 13);
            this.Belegung_prg.TabIndex = 7;
            // 
            // Kapazität_lbl
            // 
            this.Kapazität_lbl.AutoSize = true;
            this.Kapazität_lbl.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Kapazität_lbl.Location = new System.Drawing.Point(167, 34);
            this.Kapazität_lbl.Name = "Kapazität_lbl";
            this.Kapazität_lbl.Size = new System.Drawing.Size(11, 13);
            this.Kapazität_lbl.TabIndex = 4;
            this.Kapazität_lbl.Text = "-";
            // 
            // FreierSpeicher_lbl
            // 
            this.FreierSpeicher_lbl.AutoSize = true;
            this.FreierSpeicher_lbl.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FreierSpeicher_lbl.Location = new System.Drawing.Point(167, 74);
            this.FreierSpeicher_lbl.Name = "FreierSpeicher_lbl";
            this.FreierSpeicher_lbl.Size = new System.Drawing.Size(11, 13);
            this.FreierSpeicher_lbl.TabIndex = 6;
            this.FreierSpeicher_lbl.Text = "-";
            // 
            // Belegung_lbl
            // 
            this.Belegung_lbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Belegung_lbl.AutoSize = true;
            this.Belegung_lbl.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Belegung_lbl.Location = new System.Drawing.Point(289, 54);
            this.Belegung_lbl.Name = "Belegung_lbl";
            this.Belegung_lbl.Size = new System.Drawing.Size(11, 13);
            this.Belegung_lbl.TabIndex = 5;
            this.Belegung_lbl.Text = "-";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.Details_pnl);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.Details_lstv);
            this.panel1.Location = new System.Drawing.Point(6, 115);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(409, 220);
            this.panel1.TabIndex = 11;
            // 
            // Details_pnl
            // 
            this.Details_pnl.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Details_pnl.BackColor = System.Drawing.SystemColors.Window;
            this.Details_pnl.Controls.Add(this.Details_prg);
            this.Details_pnl.Controls.Add(this.Details_Status__lbl);
            this.Details_pnl.Location = new System.Drawing.Point(123, 96);
            this.Details_pnl.Name = "Details_pnl";
            this.Details_pnl.Size = new System.Drawing.Size(162, 29);
            this.Details_pnl.TabIndex = 3;
            // 
            // Details_prg
            // 
            this.Details_prg.Location = new System.Drawing.Point(0, 0);
            this.Details_prg.Name = "Details_prg";
            this.Details_prg.Size = new System.Drawing.Size(162, 13);
            this.Details_prg.TabIndex = 14;
            // 
            // Details_Status__lbl
            // 
            this.Details_Status__lbl.AutoSize = true;
            this.Details_Status__lbl.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Details_Status__lbl.Location = new System.Drawing.Point(-3, 16);
            this.Details_Status__lbl.Name = "Details_Status__lbl";
            this.Details_Status__lbl.Size = new System.Drawing.Size(117, 13);
            this.Details_Status__lbl.TabIndex = 3;
            this.Details_Status__lbl.Text = "Aktueller Fortschritt: 0%";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Controls.Add(this.toolStrip1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 194);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(409, 26);
            this.panel4.TabIndex = 13;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Transparent;
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(409, 1);
            this.panel5.TabIndex = 13;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Anzahl_Elemente_lbl,
            this.Elemente_lbl,
            this.RefreshInfos_btn});
            this.toolStrip1.Location = new System.Drawing.Point(0, 1);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(409, 25);
            this.toolStrip1.TabIndex = 12;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Anzahl_Elemente_lbl
            // 
            this.Anzahl_Elemente_lbl.Name = "Anzahl_Elemente_lbl";
            this.Anzahl_Elemente_lbl.Size = new System.Drawing.Size(0, 22);
            // 
            // Elemente_lbl
            // 
            this.Elemente_lbl.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Elemente_lbl.Name = "Elemente_lbl";
            this.Elemente_lbl.Size = new System.Drawing.Size(196, 22);
            this.Elemente_lbl.Text = "Informationen werden gesammelt...";
            // 
            // RefreshInfos_btn
            // 
            this.RefreshInfos_btn.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.RefreshInfos_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.RefreshInfos_btn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.RefreshInfos_btn.Enabled = false;
            this.RefreshInfos_btn.Image = global::VelraTo.Properties.Resources.Tray091_002;
            this.RefreshInfos_btn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.RefreshInfos_btn.Name = "RefreshInfos_btn";
            this.RefreshInfos_btn.Size = new System.Drawing.Size(23, 22);
            this.RefreshInfos_btn.Text = "toolStripButton1";
            this.RefreshInfos_btn.ToolTipText = "Informationen aktualisieren...";
            this.RefreshInfos_btn.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(-4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 21);
            this.label1.TabIndex = 9;
            this.label1.Text = "Details:";
            // 
            // Details_lstv
            // 
            this.Details_lstv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Details_lstv.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.OrdnerCol,
            this.GrößeCol,
            this.AnteilCol});
            this.Details_lstv.Location = new System.Drawing.Point(0, 24);
            this.Details_lstv.MultiSelect = false;
            this.Details_lstv.Name = "Details_lstv";
            this.Details_lstv.ShowGroups = false;
            this.Details_lstv.Size = new System.Drawing.Size(409, 168);
            this.Details_lstv.TabIndex = 11;
            this.Details_lstv.UseCompatibleStateImageBehavior = false;
            this.Details_lstv.View = System.Windows.Forms.View.Details;
            this.Details_lstv.Visible = false;
            this.Details_lstv.ColumnWidthChanged += new System.Windows.Forms.ColumnWidthChangedEventHandler(this.Details_lstv_ColumnWidthChanged);
            this.Details_lstv.Resize += new System.EventHandler(this.Details_lstv_Resize);
            this.Details_lstv.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.Details_lstv_ItemSelectionChanged);
            // 
            // OrdnerCol
            // 
            this.OrdnerCol.Text = "Typ";
            this.OrdnerCol.Width = 180;
            // 
            // GrößeCol
            // 
            this.GrößeCol.Text = "Größe";
            this.GrößeCol.Width = 100;
            // 
            // AnteilCol
            // 
            this.AnteilCol.Text = "Anteil";
            this.AnteilCol.Width = 100;
            // 
            // DeviceInfo_bgw
            // 
            this.DeviceInfo_bgw.WorkerReportsProgress = true;
            this.DeviceInfo_bgw.WorkerSupportsCancellation = true;
            this.DeviceInfo_bgw.DoWork += new System.ComponentModel.DoWorkEventHandler(this.DeviceInfo_bgw_DoWork);
            this.DeviceInfo_bgw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.DeviceInfo_bgw_RunWorkerCompleted);
            // 
            // DeviceInfo_Details_bgw
            // 
            this.DeviceInfo_Details_bgw.WorkerReportsProgress = true;
            this.DeviceInfo_Details_bgw.WorkerSupportsCancellation = true;
            this.DeviceInfo_Details_bgw.DoWork += new System.ComponentModel.DoWorkEventHandler(this.DeviceInfo_Details_bgw_DoWork);
            this.DeviceInfo_Details_bgw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.DeviceInfo_Details_bgw_RunWorkerCompleted);
            // 
            // GetDevices_bgw
            // 
            this.GetDevices_bgw.WorkerReportsProgress = true;
            this.GetDevices_bgw.WorkerSupportsCancellation = true;
            this.GetDevices_bgw.DoWork += new System.ComponentModel.DoWorkEventHandler(this.GetDevices_bgw_DoWork);
            this.GetDevices_bgw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.GetDevices_bgw_RunWorkerCompleted);
            // 
            // CheckBGWs_tmr
            // 
            this.CheckBGWs_tmr.Enabled = true;
            this.CheckBGWs_tmr.Interval = 1;
            this.CheckBGWs_tmr.Tick += new System.EventHandler(this.CheckBGWs_tmr_Tick);
            // 
            // DriveIcon_ofd
            // 
            this.DriveIcon_ofd.DefaultExt = "*.ico";
            this.DriveIcon_ofd.Filter = "Symbole (.ico)|*.ico|Alle Dateien|*.*";
            // 
            // DriveIcon_cms
            // 
            this.DriveIcon_cms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DriveIcon_ändern__cms,
            this.DriveIcon_löschen__cms});
            this.DriveIcon_cms.Name = "DriveIcon_cms";
            this.DriveIcon_cms.Size = new System.Drawing.Size(212, 48);
            // 
            // DriveIcon_ändern__cms
            // 
            this.DriveIcon_ändern__cms.Image = global::VelraTo.Properties.Resources.Tray043_001;
            this.DriveIcon_ändern__cms.Name = "DriveIcon_ändern__cms";
            this.DriveIcon_ändern__cms.Size = new System.Drawing.Size(211, 22);
            this.DriveIcon_ändern__cms.Text = "Laufwerk-Symbol ändern";
            this.DriveIcon_ändern__cms.Click += new System.EventHandler(this.laufwerkSymbolToolStripMenuItem_Click);
            // 
            // DriveIcon_löschen__cms
            // 
            this.DriveIcon_löschen__cms.Image = global::VelraTo.Properties.Resources.Sign007_008;
            this.DriveIcon_löschen__cms.Name = "DriveIcon_löschen__cms";
            this.DriveIcon_löschen__cms.Size = new System.Drawing.Size(211, 22);
            this.DriveIcon_löschen__cms.Text = "Laufwerk-Symbol löschen";
            this.DriveIcon_löschen__cms.Click += new System.EventHandler(this.DriveIcon_löschen__cms_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(453, 406);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(469, 442);
            this.Name = "Form1";
            this.Text = "VelraTo";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.Details_pnl.ResumeLayout(false);
            this.Details_pnl.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.DriveIcon_cms.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem programToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem beendenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem überToolStripMenuItem;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label Kapazität_nonlbl;
        private System.Windows.Forms.Label Belegung_nonlbl;
        private System.Windows.Forms.Label FreierSpeicher_nonlbl;
        private System.Windows.Forms.Label Kapazität_lbl;
        private System.Windows.Forms.Label FreierSpeicher_lbl;
        private System.Windows.Forms.Label Belegung_lbl;
        private System.Windows.Forms.ProgressBar Belegung_prg;
        private System.ComponentModel.BackgroundWorker DeviceInfo_bgw;
        private System.Windows.Forms.Label label1;
        private System.ComponentModel.BackgroundWorker DeviceInfo_Details_bgw;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ListView Details_lstv;
        private System.Windows.Forms.ColumnHeader OrdnerCol;
        private System.Windows.Forms.ColumnHeader GrößeCol;
        private System.Windows.Forms.ColumnHeader AnteilCol;
        private System.Windows.Forms.ComboBox Drives_cmb;
        private System.Windows.Forms.Button DriveIcon_btn;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel Anzahl_Elemente_lbl;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolStripLabel Elemente_lbl;
        private System.ComponentModel.BackgroundWorker GetDevices_bgw;
        private System.Windows.Forms.Timer CheckBGWs_tmr;
        private System.Windows.Forms.OpenFileDialog DriveIcon_ofd;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label Details_Status__lbl;
        private System.Windows.Forms.ContextMenuStrip DriveIcon_cms;
        private System.Windows.Forms.ToolStripMenuItem DriveIcon_ändern__cms;
        private System.Windows.Forms.ToolStripMenuItem DriveIcon_löschen__cms;
        private System.Windows.Forms.Button DeviceName_btn;
        private System.Windows.Forms.ToolStripButton RefreshInfos_btn;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.ProgressBar Details_prg;
        private System.Windows.Forms.Panel Details_pnl;
        private System.Windows.Forms.ToolStripMenuItem spracheToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem englishToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deutschToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;

    }
}
