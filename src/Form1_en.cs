/*
 * Shows the used, free and total space of ready removable drives, a size breakdown by file type,
 * and the drive icon named in the drive's autorun.inf. The constructor starts GetDevices_bgw,
 * whose completion fills Drives_cmb. Selecting an entry starts DeviceInfo_bgw for capacity and
 * icon, and its completion chains into DeviceInfo_Details_bgw, which scans every file. The workers
 * share DeviceInfo, Drives_cmb__index and ThisBytesOnDevices, and they reach controls only through
 * Invoke. A timer keeps the drive list disabled while either scan runs. Menu handlers edit
 * autorun.inf and the icon copy kept in a SYSTEM folder on the drive.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using VelraTo.Properties;

namespace VelraTo
{
    public class Form1_en : Form
    {
        #region Delegates

        /// <summary>
        /// The delegates below wrap UI methods so the background workers can pass them to Invoke
        /// with matching parameter lists.
        /// </summary>
        protected delegate void DeviceInfo_Details_Delegate(ListViewItem[] items);

        protected delegate void DeviceInfo_SetLabels_Delegate(string Kapazität, string Belegung, string FreierSpeicher,
                                                              int Belegung_Max_prg, int Belegung_Val_prg);

        protected delegate void SetDriveIconCMS_Delegate();
        protected delegate void SetDriveIcon_Delegate(Image DriveImage);
        protected delegate void SetForm_Visible__Delegate(bool isVisible);
        protected delegate void SetProgressbar_Details__Delegate(int Files);
        protected delegate void UpdateProgessCallback2__DeviceInfo_Details_Delegate(long finishedBytes);
        protected delegate void UpdateProgessCallback__DeviceInfo_Details_Delegate(long finishedBytes);

        #endregion

        #region Public

        public DirectoryInfo[] dirs;

        /// <summary>
        /// Reads the AssemblyTitleAttribute of the running assembly and uses it only when it is
        /// present and non-empty.
        /// </summary>
        public string AssemblyTitle
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof (AssemblyTitleAttribute),
                                                                                          false);
                if (attributes.Length > 0)
                {
                    AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute) attributes[0];
                    if (titleAttribute.Title != "")
                    {
                        return titleAttribute.Title;
                    }
                }
                // The fallback takes the assembly's CodeBase, a file URI, and keeps only the file
                // name without its extension.
                return Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
            }
        }

        #endregion

        #region Private

        /// <summary>
        /// The drive currently selected in Drives_cmb. It is set before each scan and read by both
        /// workers and the icon menu handlers.
        /// </summary>
        private DriveInfo DeviceInfo;
        /// <summary>
        /// Ready removable drives, in the same order as the entries of Drives_cmb, so a combo index
        /// is also an index here.
        /// </summary>
        private DriveInfo[] Devices;
        /// <summary>
        /// Starts at -1 so that the first selection, index 0, differs from it and starts a scan.
        /// </summary>
        private int Drives_cmb__index = -1;
        /// <summary>
        /// Set to false while the volume label entry is replaced, so the removal and re-selection
        /// in the combo start no rescan.
        /// </summary>
        private bool Drives_cmb__index_changed = true;
        /// <summary>
        /// The list width minus the first column's width, kept so the first column can absorb every
        /// resize.
        /// </summary>
        private int Details_lstv__otherColumnsWidth;
        /// <summary>
        /// Byte totals per drive, indexed like Devices. It divides the running byte count when
        /// progress is computed.
        /// </summary>
        private long[] ThisBytesOnDevices;

        #endregion

        #region Controls

        private IContainer components;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem programToolStripMenuItem;
        private ToolStripMenuItem beendenToolStripMenuItem;
        private ToolStripMenuItem überToolStripMenuItem;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private Label Kapazität_nonlbl;
        private Label Belegung_nonlbl;
        private Label FreierSpeicher_nonlbl;
        private Label Kapazität_lbl;
        private Label FreierSpeicher_lbl;
        private Label Belegung_lbl;
        private ProgressBar Belegung_prg;
        private BackgroundWorker DeviceInfo_bgw;
        private Label label1;
        private BackgroundWorker DeviceInfo_Details_bgw;
        private Panel panel1;
        private ListView Details_lstv;
        private ColumnHeader OrdnerCol;
        private ColumnHeader GrößeCol;
        private ColumnHeader AnteilCol;
        private ComboBox Drives_cmb;
        private Button DriveIcon_btn;
        private ToolStrip toolStrip1;
        private ToolStripLabel Anzahl_Elemente_lbl;
        private Panel panel2;
        private ToolStripLabel Elemente_lbl;
        private BackgroundWorker GetDevices_bgw;
        private System.Windows.Forms.Timer CheckBGWs_tmr;
        private OpenFileDialog DriveIcon_ofd;
        private Panel panel3;
        private Label Details_Status__lbl;
        private ContextMenuStrip DriveIcon_cms;
        private ToolStripMenuItem DriveIcon_ändern__cms;
        private ToolStripMenuItem DriveIcon_löschen__cms;
        private Button DeviceName_btn;
        private ToolStripButton RefreshInfos_btn;
        private Panel panel4;
        private Panel panel5;
        private ProgressBar Details_prg;
        private Panel Details_pnl;
        private ToolStripMenuItem spracheToolStripMenuItem;
        private ToolStripMenuItem englishToolStripMenuItem;
        private ToolStripMenuItem deutschToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;

        #endregion

        /// <summary>
        /// BytesOnDevices holds one byte total per drive from the caller. It is used as the divisor
        /// for progress until a scan overwrites this drive's entry.
        /// </summary>
        public Form1_en(long[] BytesOnDevices)
        {
            InitializeComponent();
            // The handle is created before the first worker starts, so that InvokeRequired and
            // Invoke from that worker can reach this window.
            CreateHandle();
            Text = AssemblyTitle;

            GetDevices_bgw.RunWorkerAsync();

            // The four state images are added in the order music, videos, pictures, other, which
            // matches StateImageIndex 0 to 3 set on the detail rows.
            Details_lstv.StateImageList = new ImageList();
            Details_lstv.StateImageList.ImageSize = new Size(16, 16);
            Details_lstv.StateImageList.ColorDepth = ColorDepth.Depth32Bit;
            Details_lstv.StateImageList.TransparentColor = Color.Transparent;
            Details_lstv.StateImageList.Images.Add(Resources.music);
            Details_lstv.StateImageList.Images.Add(Resources.videos);
            Details_lstv.StateImageList.Images.Add(Resources.pictures);
            Details_lstv.StateImageList.Images.Add(Resources.other);

            Details_lstv.FullRowSelect = true;
            // Taken after the designer has sized the list. With the designer widths, 409 - 180
            // gives 229.
            Details_lstv__otherColumnsWidth = Details_lstv.Width - Details_lstv.Columns[0].Width;

            ThisBytesOnDevices = BytesOnDevices;
        }

        /// <summary>
        /// Returns value/total as a percentage with places decimals, in the current culture's
        /// format. For example, 50 of 200 with places 2 gives 25 and formats as "25.00" or "25,00".
        /// </summary>
        public static string GetPercentage(int value, int total, int places)
        {
            decimal ratio = 0;
            string result = String.Empty;
            string zeros = new string('0', places);

            // A zero value or total skips the division, so a zero total never divides. The format
            // then has no decimal separator.
            if ((value == 0) || (total == 0))
            {
                ratio = 0;
            }
            else
            {
                ratio = (Decimal.Divide(value, total))*100;

                // With places 2, the format becomes "#.00". Because "#" prints no digit for a zero
                // integer part, 0.42 formats as ".42" and the callers must add the leading zero.
                if (places > 0) zeros = "." + zeros;
            }

            // In the zero case the format is "#00" for places 2, which gives "00", and "#" for
            // places 0, which gives an empty string.
            result = ratio.ToString("#" + zeros);
            return result;
        }

        /// <summary>
        /// Same as GetPercentage but for long byte counts, which may exceed int. Decimal.Divide
        /// keeps the ratio exact before it is formatted.
        /// </summary>
        public static string GetPercentageByLong(long value, long total, int places)
        {
            decimal ratio = 0;
            string result = String.Empty;
            string zeros = new string('0', places);

            if ((value == 0) || (total == 0))
            {
                ratio = 0;
            }
            else
            {
                ratio = (Decimal.Divide(value, total))*100;

                if (places > 0) zeros = "." + zeros;
            }

            result = ratio.ToString("#" + zeros);
            return result;
        }

        /// <summary>
        /// Returns a whole percentage that can always be parsed as an int. For example, 1 of 300
        /// gives 0.33, which "#" formats as "", and this is mapped to "0". The places parameter is
        /// ignored.
        /// </summary>
        public static string GetPercentageByLongAsInt(long value, long total, int places)
        {
            decimal ratio = 0;
            string result = String.Empty;

            if ((value == 0) || (total == 0))
            {
                ratio = 0;
            }
            else
            {
                ratio = (Decimal.Divide(value, total))*100;
            }

            // "#" rounds to the nearest whole number, so 99.6 becomes "100" and 0.4 becomes "".
            result = ratio.ToString("#");

            switch (result)
            {
                case null:
                    return "0";

                case "":
                    return "0";

                default:
                    return result;
            }
        }

        /// <summary>
        /// Picks the largest binary unit, up to TB, that keeps the number at or above 1, and rounds
        /// it to two decimals. For example, 1536 gives 1.5 KB and 1073741824 gives 1 GB.
        /// </summary>
        public static string FormatSize(long size)
        {
            double number = size;

            if (size < 1024)
            {
                return size.ToString() + " B";
            }
            if (size < 1048576)
            {
                number = number/1024;
                number = Math.Round(number, 2);
                return number.ToString() + " KB";
            }
            if (size < 1073741824)
            {
                number = number/1048576;
                number = Math.Round(number, 2);
                return number.ToString() + " MB";
            }
            // The limits are powers of 1024: 2^40 for TB and 2^50 for the upper bound.
            if (size < 1099511627776)
            {
                number = number/1073741824;
                number = Math.Round(number, 2);
                return number.ToString() + " GB";
            }
            if (size < 1125899906842624)
            {
                number = number/1099511627776;
                number = Math.Round(number, 2);
                return number.ToString() + " TB";
            }

            // Sizes of 2^50 bytes or more fall back to a plain byte count.
            return size.ToString() + " B";
        }

        /// <summary>
        /// Runs on a worker thread. It keeps only drives that are ready and removable, so a card
        /// reader without a card is left out.
        /// </summary>
        private void GetDevices_bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            ArrayList tempDrivesList = new ArrayList();

            foreach (DriveInfo drive in DriveInfo.GetDrives())
            {
                if (drive.IsReady && drive.DriveType == DriveType.Removable)
                {
                    tempDrivesList.Add(drive);
                }
            }

            if (tempDrivesList.Count == 0) // If there is no device connected...
            {
                if (InvokeRequired)
                {
                    Invoke(new SetForm_Visible__Delegate(SetForm_Visible), new object[] {false});
                }
                else
                {
                    SetForm_Visible(false);
                }

                // The NoDevice dialog is shown modally while the main form is hidden. OK scans the
                // drives once more, and any other result ends the application.
                NoDevice noDevice = new NoDevice();
                DialogResult noDevice_DialogResult = noDevice.ShowDialog();

                if (noDevice_DialogResult == DialogResult.OK)
                {
                    foreach (DriveInfo drive in DriveInfo.GetDrives())
                    {
                        if (drive.IsReady && drive.DriveType == DriveType.Removable)
                        {
                            tempDrivesList.Add(drive);
                        }
                    }
                    // The Splash found no drive, so there is one entry to make per drive found now.
                    ThisBytesOnDevices = new long[tempDrivesList.Count];
                }
                else
                {
                    // Application.Exit does not stop this method, so the code below still runs
                    // with an empty drive list.
                    Application.Exit();
                }
            }
            // Devices is stored before the form is shown again. The completion handler reads it to
            // fill the combo.
            Devices = (DriveInfo[]) tempDrivesList.ToArray(typeof (DriveInfo));
            if (InvokeRequired)
            {
                Invoke(new SetForm_Visible__Delegate(SetForm_Visible), new object[] {true});
            }
            else
            {
                SetForm_Visible(true);
            }
        }

        /// <summary>
        /// Runs on the UI thread after the drive search, so the combo can be filled directly.
        /// </summary>
        private void GetDevices_bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            SetCombobox();
        }

        private void SetForm_Visible(bool isVisible)
        {
            Visible = isVisible;
        }

        /// <summary>
        /// Each entry shows the volume label and the first two characters of the root path. For
        /// example, label "STICK" on root "E:\" gives "STICK (E:)".
        /// </summary>
        private void SetCombobox()
        {
            foreach (DriveInfo drive in Devices)
            {
                Drives_cmb.Items.Add(drive.VolumeLabel + " (" + drive.Name.Substring(0, 2) + ")");
            }

            // Setting index 0 raises SelectedIndexChanged, and that starts the first scan. An
            // empty Devices array leaves the combo unselected and starts nothing.
            if (Drives_cmb.Items.Count > 0)
                Drives_cmb.SelectedIndex = 0;
        }

        /// <summary>
        /// Runs on a worker thread for the drive in DeviceInfo. It computes the capacity, usage and
        /// free texts, loads the drive icon, and then sends everything to the UI.
        /// </summary>
        private void DeviceInfo_bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            // Both progress values are in KiB, so they fit in an int for drives below 2^31 KiB.
            // Above that, Convert.ToInt32 throws an OverflowException.
            int Belegung_Max_prg = Convert.ToInt32(DeviceInfo.TotalSize/1024);
            int Belegung_Val_prg = Convert.ToInt32((DeviceInfo.TotalSize/1024) - (DeviceInfo.TotalFreeSpace/1024));

            string Kapazität = FormatSize(DeviceInfo.TotalSize);
            string Belegung;

            // A leading decimal separator means the usage is below 1%, so a "0" is put in front.
            // For example, ",42" is shown as "0,42%".
            if (GetPercentage(Belegung_Val_prg, Belegung_Max_prg, 2).StartsWith(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator))
            {
                Belegung = FormatSize(DeviceInfo.TotalSize - DeviceInfo.TotalFreeSpace) + " (0" +
                           GetPercentage(Belegung_Val_prg, Belegung_Max_prg, 2) + "%)";
            }
            else
            {
                Belegung = FormatSize(DeviceInfo.TotalSize - DeviceInfo.TotalFreeSpace) + " (" +
                           GetPercentage(Belegung_Val_prg, Belegung_Max_prg, 2) + "%)";
            }

            string FreierSpeicher = FormatSize(DeviceInfo.TotalFreeSpace);

            // The icon is read from the ICON key of autorun.inf in the drive root. It is scaled to
            // 64x64 to fit the 68x68 button. If the file or the icon named in it is missing, or
            // that file is not an icon, the built-in image is used.
            Image DriveImage;
            if (File.Exists(DeviceInfo.RootDirectory + "\\autorun.inf"))
            {
                IniFile autorun_ini = new IniFile(DeviceInfo.RootDirectory + "autorun.inf");

                if (File.Exists(DeviceInfo.RootDirectory + "\\" + autorun_ini.getValue("AutoRun", "ICON", false)))
                {
                    try
                    {
                        Icon DriveIcon = new Icon(DeviceInfo.RootDirectory + "\\" + autorun_ini.getValue("AutoRun", "ICON", false));
                        // The icon is re-created at 64x64, so a multi-size icon gives its nearest
                        // size instead of being stretched.
                        Icon resizedIcon = new Icon(DriveIcon, 64, 64);
                        DriveImage = resizedIcon.ToBitmap();
                        DriveIcon.Dispose();
                        resizedIcon.Dispose();
                    }
                    catch (ArgumentException)
                    {
                        DriveImage = Resources.DriveIcon_Alternative;
                    }
                }
                else
                {
                    DriveImage = Resources.DriveIcon_Alternative;
                }
            }
            else
            {
                DriveImage = Resources.DriveIcon_Alternative;
            }

            // The image and the context menu text are set before the labels. All calls are
            // marshalled to the UI thread because they touch controls.
            if (InvokeRequired)
            {
                Invoke(new SetDriveIcon_Delegate(SetDriveIcon), new object[] {DriveImage});
                Invoke(new SetDriveIconCMS_Delegate(SetDriveIconCMS));
                Invoke(new DeviceInfo_SetLabels_Delegate(DeviceInfo_SetLabels), new object[]
                                                                                    {
                                                                                        Kapazität, Belegung,
                                                                                        FreierSpeicher, Belegung_Max_prg,
                                                                                        Belegung_Val_prg
                                                                                    });
            }
            else
            {
                SetDriveIcon(DriveImage);
                SetDriveIconCMS();
                DeviceInfo_SetLabels(Kapazität, Belegung, FreierSpeicher, Belegung_Max_prg, Belegung_Val_prg);
            }
        }

        /// <summary>
        /// Runs on the UI thread. It replaces the button's image without disposing of the earlier
        /// one.
        /// </summary>
        private void SetDriveIcon(Image DriveImage)
        {
            DriveIcon_btn.BackgroundImage = DriveImage;
        }

        /// <summary>
        /// Matches the icon menu to autorun.inf: "Add icon" with delete disabled when there is no
        /// ICON value, and "Change icon" with delete enabled otherwise. It is called after every
        /// scan and every icon change.
        /// </summary>
        private void SetDriveIconCMS()
        {
            if (!File.Exists(DeviceInfo.RootDirectory + "autorun.inf"))
            {
                DriveIcon_löschen__cms.Enabled = false;
                DriveIcon_ändern__cms.Text = "Add icon";
            }
            else
            {
                IniFile autorun_ini = new IniFile(DeviceInfo.RootDirectory + "autorun.inf");
                if (autorun_ini.getValue("AutoRun", "ICON", false) == "")
                {
                    DriveIcon_löschen__cms.Enabled = false;
                    DriveIcon_ändern__cms.Text = "Add icon";
                }
                else
                {
                    DriveIcon_löschen__cms.Enabled = true;
                    DriveIcon_ändern__cms.Text = "Change icon";
                }
            }
        }

        /// <summary>
        /// The detail scan starts only after the capacity pass ends, so the two workers never run
        /// for the same drive at the same time.
        /// </summary>
        private void DeviceInfo_bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            DeviceInfo_Details_bgw.RunWorkerAsync();
        }

        /// <summary>
        /// The maximum is set before the value, so that a value above the old maximum is not
        /// rejected when the bar is set.
        /// </summary>
        private void DeviceInfo_SetLabels(string Kapazität, string Belegung, string FreierSpeicher,
                                          int Belegung_Max_prg, int Belegung_Val_prg)
        {
            Kapazität_lbl.Text = Kapazität;
            Belegung_lbl.Text = Belegung;
            FreierSpeicher_lbl.Text = FreierSpeicher;
            Belegung_prg.Maximum = Belegung_Max_prg;
            Belegung_prg.Value = Belegung_Val_prg;
        }

        /// <summary>
        /// Runs on a worker thread. It totals file bytes by extension over the whole drive and
        /// builds four list rows: label, formatted size and share of the drive's capacity.
        /// </summary>
        private void DeviceInfo_Details_bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            ArrayList tempListViewItems = new ArrayList();

            long SizeMusic = 0;
            long SizeMovies = 0;
            long SizeImages = 0;
            long SizeOthers = 0;

            DirectoryInfo di = DeviceInfo.RootDirectory;
                                            //Speichert das Ziel der Arbeit [in diesem Fall Laufwerk in DeviceInfo.Name angegeben]

            ListViewItem lvi = new ListViewItem();
            ListViewItem lvi2 = new ListViewItem();
            ListViewItem lvi3 = new ListViewItem();
            ListViewItem lvi4 = new ListViewItem();

            ListViewItem.ListViewSubItem lvi_subitem = new ListViewItem.ListViewSubItem();
            ListViewItem.ListViewSubItem lvi_subitem2 = new ListViewItem.ListViewSubItem();
            ListViewItem.ListViewSubItem lvi_subitem3 = new ListViewItem.ListViewSubItem();
            ListViewItem.ListViewSubItem lvi_subitem4 = new ListViewItem.ListViewSubItem();

            lvi.Text = "Music";
            lvi2.Text = "Videos";
            lvi3.Text = "Pictures";
            lvi4.Text = "Miscellaneous";

            // These indexes point into the StateImageList built in the constructor.
            lvi.StateImageIndex = 0;
            lvi2.StateImageIndex = 1;
            lvi3.StateImageIndex = 2;
            lvi4.StateImageIndex = 3;

            long path_size = 0;

            // Reads every file in every folder in one call. A folder that cannot be read throws
            // here, and the scan ends with e.Error set for the completion handler.
            FileInfo[] Files = di.GetFiles("*.*", SearchOption.AllDirectories);

            // The total is taken from this same list, so files added since the Splash counted
            // can't take the progress past 100 %.
            long Total = 0;
            foreach (FileInfo fi in Files)
                Total += fi.Length;
            // This drive's entry is replaced by the fresh total before the loop, so the progress
            // handlers divide by it.
            ThisBytesOnDevices[Drives_cmb__index] = Total;

            foreach (FileInfo fi in Files)
            {
                // The comparison is exact and case-sensitive, so ".MP3" or ".jpeg" is counted as
                // miscellaneous.
                if (fi.Extension == ".mp3" || fi.Extension == ".wma" || fi.Extension == ".ogg" ||
                    fi.Extension == ".wav")
                {
                    SizeMusic += fi.Length;
                }
                else if (fi.Extension == ".avi")
                {
                    SizeMovies += fi.Length;
                }
                else if (fi.Extension == ".jpg" || fi.Extension == ".png" || fi.Extension == ".gif")
                {
                    SizeImages += fi.Length;
                }
                else
                {
                    SizeOthers += fi.Length;
                }

                // path_size is the running byte total that drives both progress displays. It
                // is compared against ThisBytesOnDevices for this drive.
                path_size += fi.Length;

                // Each file costs two synchronous Invoke calls, so the worker waits for the UI to
                // update the label and the bar.
                Invoke(new UpdateProgessCallback__DeviceInfo_Details_Delegate(UpdateProgress__DeviceInfo_Details),
                       new object[] {path_size});
                Invoke(new UpdateProgessCallback2__DeviceInfo_Details_Delegate(UpdateProgress2__DeviceInfo_Details),
                       new object[] {path_size});
            }

            lvi_subitem.Text = FormatSize(SizeMusic);
            lvi_subitem2.Text = FormatSize(SizeMovies);
            lvi_subitem3.Text = FormatSize(SizeImages);
            lvi_subitem4.Text = FormatSize(SizeOthers);

            lvi.SubItems.Add(lvi_subitem);
            lvi2.SubItems.Add(lvi_subitem2);
            lvi3.SubItems.Add(lvi_subitem3);
            lvi4.SubItems.Add(lvi_subitem4);

            // The shares are taken from the drive's total size, not from the used bytes, so the
            // four rows add up to the used share and not to 100 %.
            string Prozent1 = GetPercentageByLong(SizeMusic, DeviceInfo.TotalSize, 2);
            string Prozent2 = GetPercentageByLong(SizeMovies, DeviceInfo.TotalSize, 2);
            string Prozent3 = GetPercentageByLong(SizeImages, DeviceInfo.TotalSize, 2);
            string Prozent4 = GetPercentageByLong(SizeOthers, DeviceInfo.TotalSize, 2);

            // With 2 decimals, a zero share formats as "00" and a share that rounds to
            // zero formats as ",00" or ".00". Both are shown as "0%". Any other leading
            // decimal separator gets a "0" added in front.
            string Separator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            if (Prozent1.StartsWith(Separator + "00"))
            {
                lvi.SubItems.Add("0%");
            }
            else if (Prozent1.StartsWith(Separator))
            {
                lvi.SubItems.Add("0" + Prozent1 + "%");
            }
            else if (Prozent1.StartsWith("0"))
            {
                lvi.SubItems.Add("0%");
            }
            else
            {
                lvi.SubItems.Add(Prozent1 + "%");
            }

            if (Prozent2.StartsWith(Separator + "00"))
            {
                lvi2.SubItems.Add("0%");
            }
            else if (Prozent2.StartsWith(Separator))
            {
                lvi2.SubItems.Add("0" + Prozent2 + "%");
            }
            else if (Prozent2.StartsWith("0"))
            {
                lvi2.SubItems.Add("0%");
            }
            else
            {
                lvi2.SubItems.Add(Prozent2 + "%");
            }

            if (Prozent3.StartsWith(Separator + "00"))
            {
                lvi3.SubItems.Add("0%");
            }
            else if (Prozent3.StartsWith(Separator))
            {
                lvi3.SubItems.Add("0" + Prozent3 + "%");
            }
            else if (Prozent3.StartsWith("0"))
            {
                lvi3.SubItems.Add("0%");
            }
            else
            {
                lvi3.SubItems.Add(Prozent3 + "%");
            }

            if (Prozent4.StartsWith(Separator + "00"))
            {
                lvi4.SubItems.Add("0%");
            }
            else if (Prozent4.StartsWith(Separator))
            {
                lvi4.SubItems.Add("0" + Prozent4 + "%");
            }
            else if (Prozent4.StartsWith("0"))
            {
                lvi4.SubItems.Add("0%");
            }
            else
            {
                lvi4.SubItems.Add(Prozent4 + "%");
            }

            // The rows are added in the same fixed order as their image indexes: music, videos,
            // pictures, miscellaneous.
            tempListViewItems.Add(lvi);
            tempListViewItems.Add(lvi2);
            tempListViewItems.Add(lvi3);
            tempListViewItems.Add(lvi4);

            ListViewItem[] listViewItems = (ListViewItem[]) tempListViewItems.ToArray(typeof (ListViewItem));

            // All rows are added to the list at once on the UI thread.
            if (InvokeRequired)
            {
                Invoke(new DeviceInfo_Details_Delegate(Details__Add_ListViewItems), new object[] {listViewItems});
            }
            else
            {
                Details__Add_ListViewItems(listViewItems);
            }
        }

        /// <summary>
        /// Adds the rows and sets the item count text. The scan always passes four rows, so the "No
        /// items" and "1 item" branches serve only other callers.
        /// </summary>
        private void Details__Add_ListViewItems(ListViewItem[] items)
        {
            Details_lstv.Items.AddRange(items);

            if (Details_lstv.Items.Count == 0)
            {
                Elemente_lbl.Text = "No items";
            }
            else if (Details_lstv.Items.Count == 1)
            {
                Elemente_lbl.Text = Details_lstv.Items.Count.ToString() + " item";
            }
            else
            {
                Elemente_lbl.Text = Details_lstv.Items.Count.ToString() + " items";
            }
        }

        /// <summary>
        /// Shows the whole-number percentage of bytes read so far. An empty result from a zero
        /// value shows as "%".
        /// </summary>
        private void UpdateProgress__DeviceInfo_Details(long finishedBytes)
        {
            Details_Status__lbl.Text = "Current progress: " +
                                       GetPercentageByLong(finishedBytes, ThisBytesOnDevices[Drives_cmb__index], 0) +
                                       "%";
        }

        /// <summary>
        /// Uses the int-safe percentage because the bar's Maximum is 100 and a value above it would
        /// throw.
        /// </summary>
        private void UpdateProgress2__DeviceInfo_Details(long finishedBytes)
        {
            Details_prg.Value =
                Convert.ToInt32(GetPercentageByLongAsInt(finishedBytes,
                                                         ThisBytesOnDevices[Drives_cmb__index], 0));
        }

        private void DeviceInfo_Details_bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // This resets the progress display for the next scan. It then swaps the progress panel
            // back for the list and enables refresh again. A scan that failed, for example on a
            // folder that denies access, says why.
            if (e.Error != null)
                Elemente_lbl.Text = e.Error.Message;
            Details_prg.Value = 0;
            Details_Status__lbl.Text = "Current progress: 0%";
            Details_pnl.Visible = false;
            Details_lstv.Visible = true;
            RefreshInfos_btn.Enabled = true;
        }

        /// <summary>
        /// Starts a scan only when the selection really changes and no label edit is in progress.
        /// This also ignores the -1 index raised while an entry is replaced.
        /// </summary>
        private void Drives_cmb_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Drives_cmb__index_changed && Drives_cmb__index != Drives_cmb.SelectedIndex)
            {
                DoWork_OnSelectedIndexChanged();
            }
        }

        /// <summary>
        /// The index is stored first, because the progress handlers read ThisBytesOnDevices through
        /// it while the scan runs.
        /// </summary>
        private void DoWork_OnSelectedIndexChanged()
        {
            Drives_cmb__index = Drives_cmb.SelectedIndex;
            DeviceInfo = Devices[Drives_cmb__index];

            // The list is cleared and hidden and the progress panel shown before the worker
            // starts. Refresh stays disabled until the detail scan completes.
            Details_prg.Maximum = 100;
            Details_lstv.Items.Clear();
            Details_lstv.Visible = false;
            Elemente_lbl.Text = "Information are collecting...";
            RefreshInfos_btn.Enabled = false;
            Details_pnl.Visible = true;
            DeviceInfo_bgw.RunWorkerAsync();
        }

        /// <summary>
        /// Polled every millisecond. It disables drive selection while either scan runs, so
        /// Drives_cmb__index cannot change under the progress handlers.
        /// </summary>
        private void CheckBGWs_tmr_Tick(object sender, EventArgs e)
        {
            if (DeviceInfo_bgw.IsBusy || DeviceInfo_Details_bgw.IsBusy)
            {
                Drives_cmb.Enabled = false;
            }
            else
            {
                Drives_cmb.Enabled = true;
            }
        }

        /// <summary>
        /// Clears every selection at once, so the list only displays data.
        /// </summary>
        private void Details_lstv_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            if (e.IsSelected)
            {
                e.Item.Selected = false;
            }
        }

        /// <summary>
        /// Lets the first column take all width the other columns do not use. Setting its width
        /// raises ColumnWidthChanged, which computes the same difference again.
        /// </summary>
        private void Details_lstv_Resize(object sender, EventArgs e)
        {
            OrdnerCol.Width = Details_lstv.Width - Details_lstv__otherColumnsWidth;
        }

        /// <summary>
        /// Only a change to the first column updates the stored width of the other columns.
        /// </summary>
        private void Details_lstv_ColumnWidthChanged(object sender, ColumnWidthChangedEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                Details_lstv__otherColumnsWidth = Details_lstv.Width - Details_lstv.Columns[e.ColumnIndex].Width;
            }
        }

        /// <summary>
        /// Copies a chosen file to SYSTEM\M6.ico on the drive and keeps the earlier one as "M6
        /// (backup).ico". Both are hidden, and ICON in autorun.inf points to the copy. The steps
        /// run only when the dialog returns OK.
        /// </summary>
        private void laufwerkSymbolToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult Dresult = DriveIcon_ofd.ShowDialog();

            if (Dresult == DialogResult.OK)
            {
                // CreateDirectory does nothing when the folder already exists, so repeated changes
                // reuse it.
                Directory.CreateDirectory(DeviceInfo.RootDirectory + "\\SYSTEM");
                try
                {
                    // A hidden file can't be overwritten, so the earlier backup and icon are
                    // unhidden first.
                    if (File.Exists(DeviceInfo.RootDirectory + "\\SYSTEM\\M6 (backup).ico"))
                        File.SetAttributes(DeviceInfo.RootDirectory + "\\SYSTEM\\M6 (backup).ico", FileAttributes.Normal);
                    // With no earlier icon this copy throws, and the empty catch lets the change
                    // go on without a backup.
                    File.Copy(DeviceInfo.RootDirectory + "\\SYSTEM\\M6.ico",
                              DeviceInfo.RootDirectory + "\\SYSTEM\\M6 (backup).ico", true);
                }
                catch
                {
                }
                if (File.Exists(DeviceInfo.RootDirectory + "\\SYSTEM\\M6.ico"))
                    File.SetAttributes(DeviceInfo.RootDirectory + "\\SYSTEM\\M6.ico", FileAttributes.Normal);
                // Copying over a hidden target would fail, which is why the current icon is
                // unhidden just before.
                File.Copy(DriveIcon_ofd.FileName, DeviceInfo.RootDirectory + "\\SYSTEM\\M6.ico", true);
                try
                {
                    File.SetAttributes(DeviceInfo.RootDirectory + "\\SYSTEM\\M6 (backup).ico",
                                       File.GetAttributes(DeviceInfo.RootDirectory + "\\SYSTEM\\M6 (backup).ico") |
                                       FileAttributes.Hidden);
                }
                catch
                {
                }
                // The Hidden flag is added to the existing attributes instead of replacing them.
                File.SetAttributes(DeviceInfo.RootDirectory + "\\SYSTEM\\M6.ico",
                                   File.GetAttributes(DeviceInfo.RootDirectory + "\\SYSTEM\\M6.ico") |
                                   FileAttributes.Hidden);

                StreamWriter streamWriter;

                // An empty autorun.inf is created first when there is none, so IniFile has a file
                // to load and save.
                if (!File.Exists(DeviceInfo.RootDirectory + "autorun.inf"))
                {
                    streamWriter = new StreamWriter(DeviceInfo.RootDirectory + "autorun.inf");
                    streamWriter.Close();
                }

                IniFile autorun_ini = new IniFile(DeviceInfo.RootDirectory + "autorun.inf");
                // The path is stored relative to the drive root, which is how the scan resolves
                // it.
                autorun_ini.setValue("AutoRun", "ICON", @"SYSTEM\M6.ico", false);
                autorun_ini.Save();

                try
                {
                    Icon DriveIcon = new Icon(DeviceInfo.RootDirectory + "\\" + autorun_ini.getValue("AutoRun", "ICON", false));
                    Icon resizedIcon = new Icon(DriveIcon, 64, 64);
                    DriveIcon_btn.BackgroundImage = resizedIcon.ToBitmap();
                    DriveIcon.Dispose();
                    resizedIcon.Dispose();
                }
                catch (ArgumentException)
                {
                    // A chosen file that is not an icon shows the built-in image, as the next scan
                    // does.
                    DriveIcon_btn.BackgroundImage = Resources.DriveIcon_Alternative;
                }
                // Refreshes the menu text and the delete item, since an ICON value now exists.
                SetDriveIconCMS();
            }
        }

        /// <summary>
        /// Both the left and the right button open the icon menu at the pointer.
        /// </summary>
        private void DriveIcon_btn_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left || e.Button == MouseButtons.Right)
            {
                DriveIcon_cms.Show(MousePosition);
            }
        }

        /// <summary>
        /// Removes the ICON key from autorun.inf and shows the built-in image. The backup copy
        /// stays on the drive.
        /// </summary>
        private void DriveIcon_löschen__cms_Click(object sender, EventArgs e)
        {
            IniFile autorun_ini = new IniFile(DeviceInfo.RootDirectory + "autorun.inf");
            autorun_ini.deleteValue("AutoRun", "ICON", false);
            autorun_ini.Save();

            DriveIcon_btn.BackgroundImage = Resources.DriveIcon_Alternative;
            // File.Delete does not throw when the file is missing.
            File.Delete(DeviceInfo.RootDirectory.FullName + "\\SYSTEM\\M6.ico");
            SetDriveIconCMS();
        }

        private void beendenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void überToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows the assembly title and version in a message box.
            MessageBox.Show(AssemblyTitle + "\nVersion " + Assembly.GetExecutingAssembly().GetName().Version, "About...");
        }

        /// <summary>
        /// Asks for a new volume label and writes it to the drive. The combo entry is then rebuilt
        /// in place without starting a scan.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            DeviceName_en deviceName = new DeviceName_en(DeviceInfo.VolumeLabel);
            DialogResult deviceName_DialogResult = deviceName.ShowDialog();

            if (deviceName_DialogResult == DialogResult.OK)
            {
                DeviceInfo.VolumeLabel = deviceName.resultText;

                int ComboBox_SelectedIndex = Drives_cmb.SelectedIndex;

                // Removing the selected entry raises SelectedIndexChanged with -1, and this flag
                // keeps that event from starting a scan.
                Drives_cmb__index_changed = false;
                Drives_cmb.Items.RemoveAt(ComboBox_SelectedIndex);
                Drives_cmb.Items.Insert(ComboBox_SelectedIndex,
                                        DeviceInfo.VolumeLabel + " (" + DeviceInfo.Name.Substring(0, 2) + ")");
                // The stored index already equals this one, so re-selecting starts no scan.
                Drives_cmb.SelectedIndex = ComboBox_SelectedIndex;
                Drives_cmb__index_changed = true;
            }
        }

        /// <summary>
        /// The refresh button rescans the selected drive even though the index is unchanged.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            DoWork_OnSelectedIndexChanged();
        }

        /// <summary>
        /// Ends the message loop as well as the current thread's loop once the main form closes.
        /// </summary>
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
            Application.ExitThread();
        }

        /// <summary>
        /// Writes language=de to section Main of data\settings.ini under the program folder, then
        /// restarts the application.
        /// </summary>
        private void deutschToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IniFile settings = new IniFile(Application.StartupPath + "\\data\\settings.ini");
            settings.setValue("Main", "language", "de", false);
            settings.Save();

            Application.Restart();
        }

        /// <summary>
        /// Returns the first running process with that name, or null when there is none.
        /// </summary>
        private Process GetProcess(string processname)
        {
            var process = Process.GetProcessesByName(processname);

            if (process.Length > 0)
            {
                return process[0];
            }
            return null;
        }

        /// <summary>
        /// Disposes of the designer components, which include the timer and the icon menu.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. The detail list starts hidden and refresh starts disabled until the
        /// first scan completes, the timer starts at once with a 1 ms interval, and every handler
        /// in this form is wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof (Form1_en));
            this.menuStrip1 = new MenuStrip();
            this.programToolStripMenuItem = new ToolStripMenuItem();
            this.spracheToolStripMenuItem = new ToolStripMenuItem();
            this.englishToolStripMenuItem = new ToolStripMenuItem();
            this.deutschToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem1 = new ToolStripSeparator();
            this.beendenToolStripMenuItem = new ToolStripMenuItem();
            this.überToolStripMenuItem = new ToolStripMenuItem();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.panel3 = new Panel();
            this.panel2 = new Panel();
            this.DeviceName_btn = new Button();
            this.DriveIcon_btn = new Button();
            this.Kapazität_nonlbl = new Label();
            this.Drives_cmb = new ComboBox();
            this.Belegung_nonlbl = new Label();
            this.FreierSpeicher_nonlbl = new Label();
            this.Belegung_prg = new ProgressBar();
            this.Kapazität_lbl = new Label();
            this.FreierSpeicher_lbl = new Label();
            this.Belegung_lbl = new Label();
            this.panel1 = new Panel();
            this.Details_pnl = new Panel();
            this.Details_prg = new ProgressBar();
            this.Details_Status__lbl = new Label();
            this.panel4 = new Panel();
            this.panel5 = new Panel();
            this.toolStrip1 = new ToolStrip();
            this.Anzahl_Elemente_lbl = new ToolStripLabel();
            this.Elemente_lbl = new ToolStripLabel();
            this.RefreshInfos_btn = new ToolStripButton();
            this.label1 = new Label();
            this.Details_lstv = new ListView();
            this.OrdnerCol = new ColumnHeader();
            this.GrößeCol = new ColumnHeader();
            this.AnteilCol = new ColumnHeader();
            this.DeviceInfo_bgw = new BackgroundWorker();
            this.DeviceInfo_Details_bgw = new BackgroundWorker();
            this.GetDevices_bgw = new BackgroundWorker();
            this.CheckBGWs_tmr = new System.Windows.Forms.Timer(this.components);
            this.DriveIcon_ofd = new OpenFileDialog();
            this.DriveIcon_cms = new ContextMenuStrip(this.components);
            this.DriveIcon_ändern__cms = new ToolStripMenuItem();
            this.DriveIcon_löschen__cms = new ToolStripMenuItem();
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
            this.menuStrip1.BackColor = Color.Transparent;
            this.menuStrip1.Items.AddRange(new ToolStripItem[]
                                               {
                                                   this.programToolStripMenuItem,
                                                   this.überToolStripMenuItem
                                               });
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RenderMode = ToolStripRenderMode.Professional;
            this.menuStrip1.Size = new Size(453, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            //
            // programToolStripMenuItem
            //
            this.programToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[]
                                                                     {
                                                                         this.spracheToolStripMenuItem,
                                                                         this.toolStripMenuItem1,
                                                                         this.beendenToolStripMenuItem
                                                                     });
            this.programToolStripMenuItem.Name = "programToolStripMenuItem";
            this.programToolStripMenuItem.Size = new Size(65, 20);
            this.programToolStripMenuItem.Text = "Program";
            //
            // spracheToolStripMenuItem
            //
            this.spracheToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[]
                                                                     {
                                                                         this.englishToolStripMenuItem,
                                                                         this.deutschToolStripMenuItem
                                                                     });
            this.spracheToolStripMenuItem.Name = "spracheToolStripMenuItem";
            this.spracheToolStripMenuItem.Size = new Size(152, 22);
            this.spracheToolStripMenuItem.Text = "Language";
            //
            // englishToolStripMenuItem
            //
            this.englishToolStripMenuItem.Checked = true;
            this.englishToolStripMenuItem.CheckState = CheckState.Checked;
            this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
            this.englishToolStripMenuItem.Size = new Size(152, 22);
            this.englishToolStripMenuItem.Text = "English";
            //
            // deutschToolStripMenuItem
            //
            this.deutschToolStripMenuItem.Name = "deutschToolStripMenuItem";
            this.deutschToolStripMenuItem.Size = new Size(152, 22);
            this.deutschToolStripMenuItem.Text = "Deutsch";
            this.deutschToolStripMenuItem.Click += new EventHandler(this.deutschToolStripMenuItem_Click);
            //
            // toolStripMenuItem1
            //
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(149, 6);
            //
            // beendenToolStripMenuItem
            //
            this.beendenToolStripMenuItem.Image = ((Image) (resources.GetObject("beendenToolStripMenuItem.Image")));
            this.beendenToolStripMenuItem.Name = "beendenToolStripMenuItem";
            this.beendenToolStripMenuItem.Size = new Size(152, 22);
            this.beendenToolStripMenuItem.Text = "Exit";
            this.beendenToolStripMenuItem.Click += new EventHandler(this.beendenToolStripMenuItem_Click);
            //
            // überToolStripMenuItem
            //
            this.überToolStripMenuItem.Name = "überToolStripMenuItem";
            this.überToolStripMenuItem.Size = new Size(61, 20);
            this.überToolStripMenuItem.Text = "About...";
            this.überToolStripMenuItem.Click += new EventHandler(this.überToolStripMenuItem_Click);
            //
            // tabControl1
            //
            this.tabControl1.Anchor = ((AnchorStyles) ((((AnchorStyles.Top | AnchorStyles.Bottom)
                                                         | AnchorStyles.Left)
                                                        | AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Location = new Point(12, 27);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(429, 367);
            this.tabControl1.TabIndex = 2;
            //
            // tabPage1
            //
            this.tabPage1.BackColor = SystemColors.ControlLightLight;
            this.tabPage1.Controls.Add(this.panel3);
            this.tabPage1.Controls.Add(this.panel2);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(421, 341);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Overview";
            this.tabPage1.UseVisualStyleBackColor = true;
            //
            // panel3
            //
            this.panel3.Anchor = ((AnchorStyles) (((AnchorStyles.Top | AnchorStyles.Left)
                                                   | AnchorStyles.Right)));
            this.panel3.BackColor = SystemColors.ControlLight;
            this.panel3.Location = new Point(6, 103);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(409, 1);
            this.panel3.TabIndex = 12;
            //
            // panel2
            //
            this.panel2.Anchor = ((AnchorStyles) (((AnchorStyles.Top | AnchorStyles.Left)
                                                   | AnchorStyles.Right)));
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
            this.panel2.Location = new Point(6, 6);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(409, 87);
            this.panel2.TabIndex = 3;
            //
            // DeviceName_btn
            //
            this.DeviceName_btn.Anchor = ((AnchorStyles) ((AnchorStyles.Top | AnchorStyles.Right)));
            this.DeviceName_btn.BackgroundImage = Resources.CP051_008;
            this.DeviceName_btn.BackgroundImageLayout = ImageLayout.Center;
            this.DeviceName_btn.Location = new Point(385, 0);
            this.DeviceName_btn.Name = "DeviceName_btn";
            this.DeviceName_btn.Size = new Size(24, 24);
            this.DeviceName_btn.TabIndex = 14;
            this.DeviceName_btn.UseVisualStyleBackColor = true;
            this.DeviceName_btn.Click += new EventHandler(this.button1_Click);
            //
            // DriveIcon_btn
            //
            this.DriveIcon_btn.BackgroundImageLayout = ImageLayout.Center;
            this.DriveIcon_btn.Location = new Point(0, 0);
            this.DriveIcon_btn.Name = "DriveIcon_btn";
            this.DriveIcon_btn.Size = new Size(68, 68);
            this.DriveIcon_btn.TabIndex = 13;
            this.DriveIcon_btn.UseVisualStyleBackColor = true;
            this.DriveIcon_btn.MouseClick += new MouseEventHandler(this.DriveIcon_btn_MouseClick);
            //
            // Kapazität_nonlbl
            //
            this.Kapazität_nonlbl.AutoSize = true;
            this.Kapazität_nonlbl.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.Kapazität_nonlbl.ForeColor = SystemColors.GrayText;
            this.Kapazität_nonlbl.Location = new Point(75, 34);
            this.Kapazität_nonlbl.Name = "Kapazität_nonlbl";
            this.Kapazität_nonlbl.Size = new Size(53, 13);
            this.Kapazität_nonlbl.TabIndex = 1;
            this.Kapazität_nonlbl.Text = "Capacity:";
            //
            // Drives_cmb
            //
            this.Drives_cmb.Anchor = ((AnchorStyles) (((AnchorStyles.Top | AnchorStyles.Left)
                                                       | AnchorStyles.Right)));
            this.Drives_cmb.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Drives_cmb.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point,
                                            ((byte) (0)));
            this.Drives_cmb.FormattingEnabled = true;
            this.Drives_cmb.Location = new Point(78, 0);
            this.Drives_cmb.Name = "Drives_cmb";
            this.Drives_cmb.Size = new Size(301, 24);
            this.Drives_cmb.TabIndex = 12;
            this.Drives_cmb.SelectedIndexChanged += new EventHandler(this.Drives_cmb_SelectedIndexChanged);
            //
            // Belegung_nonlbl
            //
            this.Belegung_nonlbl.AutoSize = true;
            this.Belegung_nonlbl.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.Belegung_nonlbl.ForeColor = SystemColors.GrayText;
            this.Belegung_nonlbl.Location = new Point(81, 54);
            this.Belegung_nonlbl.Name = "Belegung_nonlbl";
            this.Belegung_nonlbl.Size = new Size(47, 13);
            this.Belegung_nonlbl.TabIndex = 2;
            this.Belegung_nonlbl.Text = "Seizure:";
            //
            // FreierSpeicher_nonlbl
            //
            this.FreierSpeicher_nonlbl.AutoSize = true;
            this.FreierSpeicher_nonlbl.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point,
                                                       ((byte) (0)));
            this.FreierSpeicher_nonlbl.ForeColor = SystemColors.GrayText;
            this.FreierSpeicher_nonlbl.Location = new Point(96, 74);
            this.FreierSpeicher_nonlbl.Name = "FreierSpeicher_nonlbl";
            this.FreierSpeicher_nonlbl.Size = new Size(32, 13);
            this.FreierSpeicher_nonlbl.TabIndex = 3;
            this.FreierSpeicher_nonlbl.Text = "Free:";
            //
            // Belegung_prg
            //
            this.Belegung_prg.Anchor = ((AnchorStyles) (((AnchorStyles.Top | AnchorStyles.Left)
                                                         | AnchorStyles.Right)));
            this.Belegung_prg.Location = new Point(141, 54);
            this.Belegung_prg.Name = "Belegung_prg";
            this.Belegung_prg.Size = new Size(113, 13);
            this.Belegung_prg.TabIndex = 7;
            //
            // Kapazität_lbl
            //
            this.Kapazität_lbl.AutoSize = true;
            this.Kapazität_lbl.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.Kapazität_lbl.Location = new Point(138, 34);
            this.Kapazität_lbl.Name = "Kapazität_lbl";
            this.Kapazität_lbl.Size = new Size(11, 13);
            this.Kapazität_lbl.TabIndex = 4;
            this.Kapazität_lbl.Text = "-";
            //
            // FreierSpeicher_lbl
            //
            this.FreierSpeicher_lbl.AutoSize = true;
            this.FreierSpeicher_lbl.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point,
                                                    ((byte) (0)));
            this.FreierSpeicher_lbl.Location = new Point(138, 74);
            this.FreierSpeicher_lbl.Name = "FreierSpeicher_lbl";
            this.FreierSpeicher_lbl.Size = new Size(11, 13);
            this.FreierSpeicher_lbl.TabIndex = 6;
            this.FreierSpeicher_lbl.Text = "-";
            //
            // Belegung_lbl
            //
            this.Belegung_lbl.Anchor = ((AnchorStyles) ((AnchorStyles.Top | AnchorStyles.Right)));
            this.Belegung_lbl.AutoSize = true;
            this.Belegung_lbl.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.Belegung_lbl.Location = new Point(259, 54);
            this.Belegung_lbl.Name = "Belegung_lbl";
            this.Belegung_lbl.Size = new Size(11, 13);
            this.Belegung_lbl.TabIndex = 5;
            this.Belegung_lbl.Text = "-";
            //
            // panel1
            //
            this.panel1.Anchor = ((AnchorStyles) ((((AnchorStyles.Top | AnchorStyles.Bottom)
                                                    | AnchorStyles.Left)
                                                   | AnchorStyles.Right)));
            this.panel1.Controls.Add(this.Details_pnl);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.Details_lstv);
            this.panel1.Location = new Point(6, 115);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(409, 220);
            this.panel1.TabIndex = 11;
            //
            // Details_pnl
            //
            this.Details_pnl.Anchor = AnchorStyles.None;
            this.Details_pnl.BackColor = SystemColors.Window;
            this.Details_pnl.Controls.Add(this.Details_prg);
            this.Details_pnl.Controls.Add(this.Details_Status__lbl);
            this.Details_pnl.Location = new Point(123, 96);
            this.Details_pnl.Name = "Details_pnl";
            this.Details_pnl.Size = new Size(162, 29);
            this.Details_pnl.TabIndex = 3;
            //
            // Details_prg
            //
            this.Details_prg.Location = new Point(0, 0);
            this.Details_prg.Name = "Details_prg";
            this.Details_prg.Size = new Size(162, 13);
            this.Details_prg.TabIndex = 14;
            //
            // Details_Status__lbl
            //
            this.Details_Status__lbl.AutoSize = true;
            this.Details_Status__lbl.ForeColor = SystemColors.GrayText;
            this.Details_Status__lbl.Location = new Point(-3, 16);
            this.Details_Status__lbl.Name = "Details_Status__lbl";
            this.Details_Status__lbl.Size = new Size(104, 13);
            this.Details_Status__lbl.TabIndex = 3;
            this.Details_Status__lbl.Text = "Current progress: 0%";
            //
            // panel4
            //
            this.panel4.BackColor = Color.Transparent;
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Controls.Add(this.toolStrip1);
            this.panel4.Dock = DockStyle.Bottom;
            this.panel4.Location = new Point(0, 194);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(409, 26);
            this.panel4.TabIndex = 13;
            //
            // panel5
            //
            this.panel5.BackColor = Color.Transparent;
            this.panel5.Dock = DockStyle.Top;
            this.panel5.Location = new Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(409, 1);
            this.panel5.TabIndex = 13;
            //
            // toolStrip1
            //
            this.toolStrip1.BackColor = Color.Transparent;
            this.toolStrip1.Dock = DockStyle.Bottom;
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[]
                                               {
                                                   this.Anzahl_Elemente_lbl,
                                                   this.Elemente_lbl,
                                                   this.RefreshInfos_btn
                                               });
            this.toolStrip1.Location = new Point(0, 1);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = ToolStripRenderMode.System;
            this.toolStrip1.Size = new Size(409, 25);
            this.toolStrip1.TabIndex = 12;
            this.toolStrip1.Text = "toolStrip1";
            //
            // Anzahl_Elemente_lbl
            //
            this.Anzahl_Elemente_lbl.Name = "Anzahl_Elemente_lbl";
            this.Anzahl_Elemente_lbl.Size = new Size(0, 22);
            //
            // Elemente_lbl
            //
            this.Elemente_lbl.ForeColor = SystemColors.GrayText;
            this.Elemente_lbl.Name = "Elemente_lbl";
            this.Elemente_lbl.Size = new Size(153, 22);
            this.Elemente_lbl.Text = "Information are collecting...";
            //
            // RefreshInfos_btn
            //
            this.RefreshInfos_btn.Alignment = ToolStripItemAlignment.Right;
            this.RefreshInfos_btn.BackgroundImageLayout = ImageLayout.Center;
            this.RefreshInfos_btn.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.RefreshInfos_btn.Enabled = false;
            this.RefreshInfos_btn.Image = Resources.Tray091_002;
            this.RefreshInfos_btn.ImageTransparentColor = Color.Magenta;
            this.RefreshInfos_btn.Name = "RefreshInfos_btn";
            this.RefreshInfos_btn.Size = new Size(23, 22);
            this.RefreshInfos_btn.Text = "toolStripButton1";
            this.RefreshInfos_btn.ToolTipText = "Refresh information...";
            this.RefreshInfos_btn.Click += new EventHandler(this.toolStripButton1_Click);
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.label1.Location = new Point(-4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(60, 21);
            this.label1.TabIndex = 9;
            this.label1.Text = "Details:";
            //
            // Details_lstv
            //
            this.Details_lstv.Anchor = ((AnchorStyles) ((((AnchorStyles.Top | AnchorStyles.Bottom)
                                                          | AnchorStyles.Left)
                                                         | AnchorStyles.Right)));
            this.Details_lstv.Columns.AddRange(new ColumnHeader[]
                                                   {
                                                       this.OrdnerCol,
                                                       this.GrößeCol,
                                                       this.AnteilCol
                                                   });
            this.Details_lstv.Location = new Point(0, 24);
            this.Details_lstv.MultiSelect = false;
            this.Details_lstv.Name = "Details_lstv";
            this.Details_lstv.ShowGroups = false;
            this.Details_lstv.Size = new Size(409, 168);
            this.Details_lstv.TabIndex = 11;
            this.Details_lstv.UseCompatibleStateImageBehavior = false;
            this.Details_lstv.View = View.Details;
            this.Details_lstv.Visible = false;
            this.Details_lstv.ColumnWidthChanged += new ColumnWidthChangedEventHandler(this.Details_lstv_ColumnWidthChanged);
            this.Details_lstv.Resize += new EventHandler(this.Details_lstv_Resize);
            this.Details_lstv.ItemSelectionChanged +=
                new ListViewItemSelectionChangedEventHandler(this.Details_lstv_ItemSelectionChanged);
            //
            // OrdnerCol
            //
            this.OrdnerCol.Text = "Type";
            this.OrdnerCol.Width = 180;
            //
            // GrößeCol
            //
            this.GrößeCol.Text = "Size";
            this.GrößeCol.Width = 100;
            //
            // AnteilCol
            //
            this.AnteilCol.Text = "Percentage";
            this.AnteilCol.Width = 100;
            //
            // DeviceInfo_bgw
            //
            this.DeviceInfo_bgw.WorkerReportsProgress = true;
            this.DeviceInfo_bgw.WorkerSupportsCancellation = true;
            this.DeviceInfo_bgw.DoWork += new DoWorkEventHandler(this.DeviceInfo_bgw_DoWork);
            this.DeviceInfo_bgw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.DeviceInfo_bgw_RunWorkerCompleted);
            //
            // DeviceInfo_Details_bgw
            //
            this.DeviceInfo_Details_bgw.WorkerReportsProgress = true;
            this.DeviceInfo_Details_bgw.WorkerSupportsCancellation = true;
            this.DeviceInfo_Details_bgw.DoWork += new DoWorkEventHandler(this.DeviceInfo_Details_bgw_DoWork);
            this.DeviceInfo_Details_bgw.RunWorkerCompleted +=
                new RunWorkerCompletedEventHandler(this.DeviceInfo_Details_bgw_RunWorkerCompleted);
            //
            // GetDevices_bgw
            //
            this.GetDevices_bgw.WorkerReportsProgress = true;
            this.GetDevices_bgw.WorkerSupportsCancellation = true;
            this.GetDevices_bgw.DoWork += new DoWorkEventHandler(this.GetDevices_bgw_DoWork);
            this.GetDevices_bgw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.GetDevices_bgw_RunWorkerCompleted);
            //
            // CheckBGWs_tmr
            //
            this.CheckBGWs_tmr.Enabled = true;
            this.CheckBGWs_tmr.Interval = 1;
            this.CheckBGWs_tmr.Tick += new EventHandler(this.CheckBGWs_tmr_Tick);
            //
            // DriveIcon_ofd
            //
            this.DriveIcon_ofd.DefaultExt = "*.ico";
            this.DriveIcon_ofd.Filter = "Icons (.ico)|*.ico|All files|*.*";
            //
            // DriveIcon_cms
            //
            this.DriveIcon_cms.Items.AddRange(new ToolStripItem[]
                                                  {
                                                      this.DriveIcon_ändern__cms,
                                                      this.DriveIcon_löschen__cms
                                                  });
            this.DriveIcon_cms.Name = "DriveIcon_cms";
            this.DriveIcon_cms.Size = new Size(142, 48);
            //
            // DriveIcon_ändern__cms
            //
            this.DriveIcon_ändern__cms.Image = Resources.Tray043_001;
            this.DriveIcon_ändern__cms.Name = "DriveIcon_ändern__cms";
            this.DriveIcon_ändern__cms.Size = new Size(141, 22);
            this.DriveIcon_ändern__cms.Text = "Change icon";
            this.DriveIcon_ändern__cms.Click += new EventHandler(this.laufwerkSymbolToolStripMenuItem_Click);
            //
            // DriveIcon_löschen__cms
            //
            this.DriveIcon_löschen__cms.Image = Resources.Sign007_008;
            this.DriveIcon_löschen__cms.Name = "DriveIcon_löschen__cms";
            this.DriveIcon_löschen__cms.Size = new Size(141, 22);
            this.DriveIcon_löschen__cms.Text = "Delete icon";
            this.DriveIcon_löschen__cms.Click += new EventHandler(this.DriveIcon_löschen__cms_Click);
            //
            // Form1_en
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(453, 406);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((Icon) (resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new Size(469, 442);
            this.Name = "Form1_en";
            this.Text = "VelraTo";
            this.FormClosed += new FormClosedEventHandler(this.Form1_FormClosed);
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
    }
}
