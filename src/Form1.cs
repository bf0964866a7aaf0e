/*
 * Lists the ready removable drives and shows, for the drive picked in the combo box, its capacity,
 * used and free space, an icon read from autorun.inf, and a breakdown of file bytes by extension
 * group. Control runs as a chain: the constructor starts GetDevices_bgw, whose completion fills
 * the combo box; selecting index 0 calls DoWork_OnSelectedIndexChanged, which starts
 * DeviceInfo_bgw, and its completion starts DeviceInfo_Details_bgw. Both workers read the shared
 * fields DeviceInfo, Drives_cmb__index and ThisBytesOnDevices, which must be set before a worker
 * starts, and they reach controls only through Invoke. A timer polls the workers' IsBusy flags to
 * lock the combo box, and the icon menu and rename button write the drive's autorun.inf, icon file
 * and volume label.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Collections;
using System.Media;
using System.Runtime;
using Microsoft.Win32;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Reflection;
using System.Globalization;

namespace VelraTo
{
    public partial class Form1 : Form
    {
        public DirectoryInfo[] dirs;

        delegate void SetProgressbar_Details__Delegate(int Files);

        /// <summary>
        /// The drive currently shown. DoWork_OnSelectedIndexChanged sets it before starting
        /// DeviceInfo_bgw, and both workers as well as the icon and rename handlers read it.
        /// </summary>
        DriveInfo DeviceInfo;
        /// <summary>
        /// Filled by GetDevices_bgw_DoWork in the same order as the combo box entries, so a combo
        /// index picks the matching DriveInfo.
        /// </summary>
        DriveInfo[] Devices;

        /// <summary>
        /// Starts at -1 so that selecting index 0 for the first time counts as a change and loads
        /// data. It also indexes ThisBytesOnDevices.
        /// </summary>
        int Drives_cmb__index = -1;
        /// <summary>
        /// While false, Drives_cmb_SelectedIndexChanged starts no reload; button1_Click clears it
        /// while it swaps an entry.
        /// </summary>
        bool Drives_cmb__index_changed = true;

        /// <summary>
        /// List width minus first column width, kept constant on resize so the first column takes
        /// all the growth. With the designer sizes this is 409 - 180 = 229.
        /// </summary>
        int Details_lstv__otherColumnsWidth;

        /// <summary>
        /// These delegates carry the UI updates that the workers send through Invoke.
        /// </summary>
        protected delegate void SetDriveIconCMS_Delegate();
        protected delegate void SetDriveIcon_Delegate(Image DriveImage);
        protected delegate void DeviceInfo_SetLabels_Delegate(string Kapazität, string Belegung, string FreierSpeicher, int Belegung_Max_prg, int Belegung_Val_prg);

        protected delegate void SetForm_Visible__Delegate(bool isVisible);
        /// <summary>
        /// BytesOnDevices holds one total per removable drive, in the same order as Devices. The
        /// detail progress is measured against it by combo box index.
        /// </summary>
        public Form1(long[] BytesOnDevices)
        {
            // The window handle is created up front because Control.Invoke, which the drive worker
            // may call at once, needs an existing handle.
            InitializeComponent();
            this.CreateHandle();

            // Drive enumeration runs on a worker while the rest of the constructor sets up the
            // list view.
            GetDevices_bgw.RunWorkerAsync();

            Details_lstv.StateImageList = new ImageList();
            Details_lstv.StateImageList.ImageSize = new Size(16, 16);
            Details_lstv.StateImageList.ColorDepth = ColorDepth.Depth32Bit;
            Details_lstv.StateImageList.TransparentColor = Color.Transparent;
            // The images are added in this order so that StateImageIndex 0 to 3 in
            // DeviceInfo_Details_bgw_DoWork match music, videos, pictures and other.
            Details_lstv.StateImageList.Images.Add(VelraTo.Properties.Resources.music);
            Details_lstv.StateImageList.Images.Add(VelraTo.Properties.Resources.videos);
            Details_lstv.StateImageList.Images.Add(VelraTo.Properties.Resources.pictures);
            Details_lstv.StateImageList.Images.Add(VelraTo.Properties.Resources.other);

            Details_lstv.FullRowSelect = true;

            Details_lstv__otherColumnsWidth = Details_lstv.Width - Details_lstv.Columns[0].Width;

            // DeviceInfo_Details_bgw_DoWork later replaces the entry for the selected drive with a
            // fresh total.
            ThisBytesOnDevices = BytesOnDevices;
        }

        /// <summary>
        /// Returns value/total*100 as text with the format "#" plus places zeros, with "." put in
        /// front of the zeros only for a non-zero result. "." in a custom format prints the
        /// culture's separator. Example: 45 of 10000 with places 2 gives 0.45 and "#.00", so ",45"
        /// in German. For a zero value or total the format stays "#00", which prints "00".
        /// </summary>
        public static string GetPercentage(int value, int total, int places)
        {
            decimal result = new decimal(0);
            string retval = String.Empty;
            string format = new string('0', places);

            if (value == 0 || total == 0)
            {
                result = new decimal(0);
            }
            else
            {
                result = (decimal.Divide(value, total) * 100);
                if (places > 0)
                    format = "." + format;
            }
            retval = result.ToString("#" + format);

            return retval;
        }
        /// <summary>
        /// Same rules as GetPercentage but for long inputs. It serves the category shares and the
        /// progress label, whose byte counts can exceed int.
        /// </summary>
        public static string GetPercentageByLong(long value, long total, int places)
        {
            decimal result = new decimal(0);
            string retval = String.Empty;
            string format = new string('0', places);

            if (value == 0 || total == 0)
            {
                result = new decimal(0);
            }
            else
            {
                result = (decimal.Divide(value, total) * 100);
                if (places > 0)
                    format = "." + format;
            }
            retval = result.ToString("#" + format);

            return retval;
        }
        /// <summary>
        /// Whole-number percentage for the progress bar. "#" rounds to no decimals and prints
        /// nothing for a result that rounds to zero, so that empty string is turned into "0" and
        /// Convert.ToInt32 in the caller gets a number. Example: 1 of 1000 is 0.1, which gives "",
        /// then "0".
        /// </summary>
        public static string GetPercentageByLongAsInt(long value, long total, int places)
        {
            decimal result = new decimal(0);
            if (value == 0 || total == 0)
            {
                result = new decimal(0);
            }
            else
            {
                result = (decimal.Divide(value, total) * 100);
            }
            string retval = result.ToString("#");
            if (retval == null)
                return "0";
            if (retval == "")
                return "0";
            return retval;
        }

        /// <summary>
        /// Picks the unit by powers of 1024 and rounds to two places. Example: 1536 is 1.5 and
        /// shows as "1.5 KB", or "1,5 KB" under a German culture, because double.ToString uses the
        /// current culture. Negative sizes fall into the first branch.
        /// </summary>
        public static String FormatSize(Int64 size)
        {
            double number = size;
            if (size < 1024)
            {
                return size.ToString() + " B";
            }
            else if (size < 1048576)
            {
                number /= 1024;
                number = Math.Round(number, 2);
                return number.ToString() + " KB";
            }
            else if (size < 1073741824)
            {
                number /= 1048576;
                number = Math.Round(number, 2);
                return number.ToString() + " MB";
            }
            else if (size < 1099511627776)
            {
                number /= 1073741824;
                number = Math.Round(number, 2);
                return number.ToString() + " GB";
            }
            else if (size < 1125899906842624)
            {
                number /= 1099511627776;
                number = Math.Round(number, 2);
                return number.ToString() + " TB";
            }

            // Sizes from 1024^5 bytes upward match no branch and are shown in bytes.
            return size.ToString() + " B";
        }

        /// <summary>
        /// Runs on the worker thread. When no drive qualifies it hides the form and shows the
        /// NoDevice dialog; on OK it scans once more, and on any other result it calls
        /// Application.Exit.
        /// </summary>
        private void GetDevices_bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            ArrayList Drives = new ArrayList();
            foreach (DriveInfo drive in DriveInfo.GetDrives())
            {
                // IsReady skips drives without media, and the type check leaves only removable
                // drives.
                if (drive.IsReady && drive.DriveType == DriveType.Removable)
                {
                    Drives.Add(drive);
                }
            }

            if (Drives.Count == 0)
            {
                if (this.InvokeRequired)
                {
                    // Visible may only be set on the UI thread, so the call is routed through
                    // Invoke.
                    this.Invoke(new SetForm_Visible__Delegate(this.SetForm_Visible), false);
                }
                else
                {
                    this.SetForm_Visible(false);
                }

                NoDevice NoDeviceWindow = new NoDevice();
                // The dialog is shown from this worker thread and blocks it until it closes.
                DialogResult NoDeviceResult = NoDeviceWindow.ShowDialog();
                if (NoDeviceResult == DialogResult.OK)
                {
                    // The rescan adds to the still empty list; if it finds nothing, Devices ends
                    // up empty and SetCombobox selects nothing.
                    foreach (DriveInfo drive in DriveInfo.GetDrives())
                    {
                        if (drive.IsReady && drive.DriveType == DriveType.Removable)
                        {
                            Drives.Add(drive);
                        }
                    }
                    // The Splash found no drive, so there is one entry to make per drive found now.
                    ThisBytesOnDevices = new long[Drives.Count];
                }
                else
                {
                    Application.Exit();
                }
            }

            // Devices keeps the order of the combo box entries. Its index is also used for
            // ThisBytesOnDevices.
            Devices = (DriveInfo[])Drives.ToArray(typeof(DriveInfo));

            if (this.InvokeRequired)
            {
                this.Invoke(new SetForm_Visible__Delegate(this.SetForm_Visible), true);
            }
            else
            {
                this.SetForm_Visible(true);
            }
        }
        /// <summary>
        /// This handler runs on the UI thread, so the combo box can be filled directly.
        /// </summary>
        private void GetDevices_bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.SetCombobox();
        }
        private void SetForm_Visible(bool isVisible)
        {
            this.Visible = isVisible;
        }

        /// <summary>
        /// Each entry reads "label (E:)", where Substring(0, 2) cuts "E:" from a root name such as
        /// "E:\". Setting SelectedIndex to 0 raises SelectedIndexChanged, which starts the first
        /// load because Drives_cmb__index is still -1.
        /// </summary>
        private void SetCombobox()
        {
            foreach (DriveInfo device in Devices)
            {
                this.Drives_cmb.Items.Add(device.VolumeLabel + " (" + device.Name.Substring(0, 2) + ")");
            }
            if (this.Drives_cmb.Items.Count > 0)
                this.Drives_cmb.SelectedIndex = 0;
        }

        private void DeviceInfo_bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            // Capacity and used space are counted in KiB so they fit the int range of the progress
            // bar. Example: 8,000,000,000 bytes gives 7,812,500. Convert.ToInt32 throws
            // OverflowException above int.MaxValue KiB, about 2 TiB.
            int Capacity = Convert.ToInt32(DeviceInfo.TotalSize / 1024);
            int Progress = Convert.ToInt32(DeviceInfo.TotalSize / 1024 - (DeviceInfo.TotalFreeSpace / 1024));

            // Example: with half of that drive used, GetPercentage gives "50.00" and Allocation
            // reads "3.73 GB (50.00%)", or with a comma under a German culture.
            string CapacitySize = FormatSize(DeviceInfo.TotalSize);
            string Allocation;
            // The "#" format drops the leading zero, so 0.45 prints as ",45" or ".45", depending on
            // the culture. The branch adds a "0" to show "0,45%".
            if (GetPercentage(Progress, Capacity, 2).StartsWith(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator))
            {
                Allocation = FormatSize(DeviceInfo.TotalSize - DeviceInfo.TotalFreeSpace) +
                                   " (0" +
                                   GetPercentage(Progress, Capacity, 2) +
                                   "%)";
            }
            else
            {
                Allocation = FormatSize(DeviceInfo.TotalSize - DeviceInfo.TotalFreeSpace) +
                                   " (" +
                                   GetPercentage(Progress, Capacity, 2) +
                                   "%)";
            }
            string FreeSpace = FormatSize(DeviceInfo.TotalFreeSpace);

            // Outside this branch, the drive shows the built-in alternative icon whenever
            // autorun.inf or the icon file it names is missing, or that file is not an icon.
            Image DriveImage;
            if (File.Exists(DeviceInfo.RootDirectory + "\\autorun.inf"))
            {
                IniFile Config = new IniFile(DeviceInfo.RootDirectory + "autorun.inf");
                // The ICON value of section AutoRun is taken as a path relative to the drive root.
                if (File.Exists(DeviceInfo.RootDirectory + "\\" + Config.getValue("AutoRun", "ICON", false)))
                {
                    try
                    {
                        Icon ico = new Icon(DeviceInfo.RootDirectory + "\\" + Config.getValue("AutoRun", "ICON", false));
                        // The icon is rescaled to 64x64 to fit the 68x68 button. Like the labels,
                        // the image is handed to the UI thread below.
                        Icon icon64 = new Icon(ico, 64, 64);
                        DriveImage = icon64.ToBitmap();
                        // ToBitmap creates a new Bitmap, so both icons can be disposed once it
                        // exists.
                        ico.Dispose();
                        icon64.Dispose();
                    }
                    catch (ArgumentException)
                    {
                        DriveImage = VelraTo.Properties.Resources.DriveIcon_Alternative;
                    }
                }
                else
                {
                    DriveImage = VelraTo.Properties.Resources.DriveIcon_Alternative;
                }
            }
            else
            {
                DriveImage = VelraTo.Properties.Resources.DriveIcon_Alternative;
            }

            if (this.InvokeRequired)
            {
                // The image, the context menu and the labels are updated through Invoke, because
                // this method runs on the worker thread.
                this.Invoke(new SetDriveIcon_Delegate(this.SetDriveIcon), DriveImage);
                // The context menu texts are set after the image; this call reads autorun.inf
                // again on the UI thread.
                this.Invoke(new SetDriveIconCMS_Delegate(this.SetDriveIconCMS));
                this.Invoke(new DeviceInfo_SetLabels_Delegate(this.DeviceInfo_SetLabels), CapacitySize, Allocation, FreeSpace, Capacity, Progress);
            }
            else
            {
                this.SetDriveIcon(DriveImage);
                this.SetDriveIconCMS();
                this.DeviceInfo_SetLabels(CapacitySize, Allocation, FreeSpace, Capacity, Progress);
            }
        }
        private void SetDriveIcon(Image DriveImage)
        {
            DriveIcon_btn.BackgroundImage = DriveImage;
        }
        /// <summary>
        /// Shows "add" wording and disables delete when autorun.inf is missing or has no ICON
        /// value, and otherwise shows "change" wording and enables delete. It does not check
        /// whether the icon file itself exists.
        /// </summary>
        private void SetDriveIconCMS()
        {
            if (!File.Exists(DeviceInfo.RootDirectory + "autorun.inf"))
            {
                DriveIcon_löschen__cms.Enabled = false;
                DriveIcon_ändern__cms.Text = "Laufwerk-Symbol hinzufügen";
            }
            else
            {
                IniFile Config = new IniFile(DeviceInfo.RootDirectory + "autorun.inf");

                if (Config.getValue("AutoRun", "ICON", false) == "")
                {
                    DriveIcon_löschen__cms.Enabled = false;
                    DriveIcon_ändern__cms.Text = "Laufwerk-Symbol hinzufügen";
                }
                else
                {
                    DriveIcon_löschen__cms.Enabled = true;
                    DriveIcon_ändern__cms.Text = "Laufwerk-Symbol ändern";
                }
            }
        }
        /// <summary>
        /// Maximum is set before Value because a ProgressBar throws ArgumentOutOfRangeException
        /// when Value exceeds Maximum. Example: with the old maximum of 100, a value of 3,906,250
        /// would fail if set first.
        /// </summary>
        private void DeviceInfo_SetLabels(string Kapazität, string Belegung, string FreierSpeicher, int Belegung_Max_prg, int Belegung_Val_prg)
        {
            Kapazität_lbl.Text = Kapazität;
            Belegung_lbl.Text = Belegung;
            FreierSpeicher_lbl.Text = FreierSpeicher;
            Belegung_prg.Maximum = Belegung_Max_prg;
            Belegung_prg.Value = Belegung_Val_prg;
        }
        private void DeviceInfo_bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Starting the detail scan inside this UI-thread handler leaves no timer tick where
            // neither worker is busy, so the combo box stays disabled across both phases.
            DeviceInfo_Details_bgw.RunWorkerAsync();
        }

        /// <summary>
        /// Byte totals per removable drive, indexed like Devices and the combo box; the progress
        /// label and bar divide by the entry at Drives_cmb__index.
        /// </summary>
        long[] ThisBytesOnDevices;

        /// <summary>
        /// Lists every file below the root once, sums their sizes into four groups by extension,
        /// reports progress after each file, and builds four list items with size and share. When
        /// GetFiles throws, for example UnauthorizedAccessException on a protected folder, the
        /// worker ends and the exception arrives as e.Error.
        /// </summary>
        private void DeviceInfo_Details_bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            ListViewItem[] items;

            ArrayList Items = new ArrayList();

            long SizeMusic = 0;
            long SizeMovies = 0;
            long SizeImages = 0;
            long SizeOthers = 0;

            long Size = 0;

            DirectoryInfo DevicePath = DeviceInfo.RootDirectory;
            // The full list is collected before any progress is sent, so the bar stays at zero
            // while the drive is enumerated.
            FileInfo[] AllFiles = DevicePath.GetFiles("*.*", SearchOption.AllDirectories);

            // The total is taken from this same list, so files added since the Splash counted
            // can't take the progress past 100 %.
            long Total = 0;
            foreach (FileInfo file in AllFiles)
                Total += file.Length;
            // This is written before the loop so that the first progress report already divides by
            // the fresh total. An empty drive gives 0 and no loop runs.
            ThisBytesOnDevices[Drives_cmb__index] = Total;

            ListViewItem Music = new ListViewItem();
            ListViewItem Movies = new ListViewItem();
            ListViewItem Images = new ListViewItem();
            ListViewItem Others = new ListViewItem();

            ListViewItem.ListViewSubItem Music_Size = new ListViewItem.ListViewSubItem();
            ListViewItem.ListViewSubItem Movies_Size = new ListViewItem.ListViewSubItem();
            ListViewItem.ListViewSubItem Images_Size = new ListViewItem.ListViewSubItem();
            ListViewItem.ListViewSubItem Others_Size = new ListViewItem.ListViewSubItem();

            Music.Text = "Musik";
            Movies.Text = "Videos";
            Images.Text = "Bilder";
            Others.Text = "Sonstiges";

            // These indexes match the order of the images added in the constructor.
            Music.StateImageIndex = 0;
            Movies.StateImageIndex = 1;
            Images.StateImageIndex = 2;
            Others.StateImageIndex = 3;

            foreach (FileInfo file in AllFiles)
            {
                // The comparison with == is case-sensitive, so a file ending in ".MP3" or ".JPG"
                // is counted under Sonstiges.
                if (file.Extension == ".mp3" || file.Extension == ".wma" || file.Extension == ".ogg" || file.Extension == ".wav")
                {
                    SizeMusic += file.Length;
                }
                else if (file.Extension == ".avi")
                {
                    SizeMovies += file.Length;
                }
                else if (file.Extension == ".jpg" || file.Extension == ".png" || file.Extension == ".gif")
                {
                    SizeImages += file.Length;
                }
                else
                {
                    SizeOthers += file.Length;
                }
                // After the last file Size equals Total, so the label and bar finish at 100.
                Size += file.Length;

                // The running byte total is reported after each file. The percentage is taken
                // against ThisBytesOnDevices for the selected drive.
                this.Invoke(new UpdateProgessCallback__DeviceInfo_Details_Delegate(UpdateProgress__DeviceInfo_Details), Size);
                // Invoke waits until the UI thread has run the update, so each file costs two
                // round trips to the UI thread.
                this.Invoke(new UpdateProgessCallback2__DeviceInfo_Details_Delegate(UpdateProgress2__DeviceInfo_Details), Size);
            }

            Music_Size.Text = FormatSize(SizeMusic);
            Movies_Size.Text = FormatSize(SizeMovies);
            Images_Size.Text = FormatSize(SizeImages);
            Others_Size.Text = FormatSize(SizeOthers);
            
            Music.SubItems.Add(Music_Size);
            Movies.SubItems.Add(Movies_Size);
            Images.SubItems.Add(Images_Size);
            Others.SubItems.Add(Others_Size);

                
                // Shares are taken against the drive's capacity, not the sum of files, so the four
                // add up to the used percentage at most. Example: 1 GiB of music on 8,000,000,000
                // bytes gives "13.42".
                string PercentMusic  = GetPercentageByLong(SizeMusic,  DeviceInfo.TotalSize, 2);
                string PercentMovies = GetPercentageByLong(SizeMovies, DeviceInfo.TotalSize, 2);
                string PercentImages = GetPercentageByLong(SizeImages, DeviceInfo.TotalSize, 2);
                string PercentOthers = GetPercentageByLong(SizeOthers, DeviceInfo.TotalSize, 2);

                // ",00" means a share under 0.005 %, which is shown as 0%. A leading decimal
                // separator is otherwise given a zero, as in "0,45%".
                string Separator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                if (PercentMusic.StartsWith(Separator + "00"))
                {
                    Music.SubItems.Add("0%");
                }
                else if (PercentMusic.StartsWith(Separator))
                {
                    Music.SubItems.Add("0" + PercentMusic + "%");
                }
                else if (PercentMusic.StartsWith("0"))
                {
                    Music.SubItems.Add("0%");
                }
                else
                {
                    Music.SubItems.Add(PercentMusic + "%");
                }

                if (PercentMovies.StartsWith(Separator + "00"))
                {
                    Movies.SubItems.Add("0%");
                }
                else if (PercentMovies.StartsWith(Separator))
                {
                    Movies.SubItems.Add("0" + PercentMovies + "%");
                }
                else if (PercentMovies.StartsWith("0"))
                {
                    Movies.SubItems.Add("0%");
                }
                else
                {
                    Movies.SubItems.Add(PercentMovies + "%");
                }

                if (PercentImages.StartsWith(Separator + "00"))
                {
                    Images.SubItems.Add("0%");
                }
                else if (PercentImages.StartsWith(Separator))
                {
                    Images.SubItems.Add("0" + PercentImages + "%");
                }
                else if (PercentImages.StartsWith("0"))
                {
                    Images.SubItems.Add("0%");
                }
                else
                {
                    Images.SubItems.Add(PercentImages + "%");
                }

                if (PercentOthers.StartsWith(Separator + "00"))
                {
                    Others.SubItems.Add("0%");
                }
                else if (PercentOthers.StartsWith(Separator))
                {
                    Others.SubItems.Add("0" + PercentOthers + "%");
                }
                else if (PercentOthers.StartsWith("0"))
                {
                    Others.SubItems.Add("0%");
                }
                else
                {
                    Others.SubItems.Add(PercentOthers + "%");
                }

                Items.Add(Music);
                Items.Add(Movies);
                Items.Add(Images);
                Items.Add(Others);
                // The items are built on the worker and only attached to the list on the UI thread
                // below.
                items = (ListViewItem[])Items.ToArray(typeof(ListViewItem));
    

            // This method runs on the worker, so the Invoke branch is the one taken.
            if (this.InvokeRequired)
            {
                this.Invoke(new DeviceInfo_Details_Delegate(Details__Add_ListViewItems), new object[] { items });
            }
            else
            {
                this.Details__Add_ListViewItems(items);
            }
        }
        /// <summary>
        /// Appends to the list that DoWork_OnSelectedIndexChanged cleared. The label uses "Element"
        /// for one item, "Elemente" for more and "Keine Elemente" for none; the scan always passes
        /// four items.
        /// </summary>
        private void Details__Add_ListViewItems(ListViewItem[] items)
        {
            Details_lstv.Items.AddRange(items);
            if (Details_lstv.Items.Count == 0)
            {
                Elemente_lbl.Text = "Keine Elemente";
            }
            else if (Details_lstv.Items.Count == 1)
            {
                Elemente_lbl.Text = Details_lstv.Items.Count.ToString() + " Element";
            }
            else
            {
                Elemente_lbl.Text = Details_lstv.Items.Count.ToString() + " Elemente";
            }
        }

        protected delegate void DeviceInfo_Details_Delegate(ListViewItem[] items);
        protected delegate void UpdateProgessCallback2__DeviceInfo_Details_Delegate(long finishedBytes);
        protected delegate void UpdateProgessCallback__DeviceInfo_Details_Delegate(long finishedBytes);
        /// <summary>
        /// Example: 512 MiB done of 2 GiB gives "25", so the label reads "Aktueller Fortschritt:
        /// 25%".
        /// </summary>
        private void UpdateProgress__DeviceInfo_Details(long finishedBytes)
        {
            Details_Status__lbl.Text = "Aktueller Fortschritt: " + GetPercentageByLong(finishedBytes, ThisBytesOnDevices[Drives_cmb__index], 0) + "%";
        }
        private void UpdateProgress2__DeviceInfo_Details(long finishedBytes)
        {
            // Gives a whole number from 0 to 100, matching the Maximum of 100 set in
            // DoWork_OnSelectedIndexChanged.
            Details_prg.Value = Convert.ToInt32(GetPercentageByLongAsInt(finishedBytes, ThisBytesOnDevices[Drives_cmb__index], 0));
        }
        private void DeviceInfo_Details_bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A scan that failed, for example on a folder that denies access, says why.
            if (e.Error != null)
                Elemente_lbl.Text = e.Error.Message;
            // Runs on the UI thread after success or error; it resets the progress panel for the
            // next scan and shows the list.
            Details_prg.Value = 0;
            Details_Status__lbl.Text = "Aktueller Fortschritt: 0%";
            Details_pnl.Visible = false;
            Details_lstv.Visible = true;
            RefreshInfos_btn.Enabled = true;
        }

        /// <summary>
        /// Re-selecting the same index and swaps made during a rename start no reload.
        /// </summary>
        private void Drives_cmb_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Drives_cmb__index_changed == true && Drives_cmb__index != Drives_cmb.SelectedIndex)
                this.DoWork_OnSelectedIndexChanged();
        }

        /// <summary>
        /// Shared by the combo box and the refresh button. The index and DeviceInfo are set before
        /// RunWorkerAsync because the workers read them; RunWorkerAsync throws
        /// InvalidOperationException while the worker is still busy.
        /// </summary>
        private void DoWork_OnSelectedIndexChanged()
        {
            Drives_cmb__index = Drives_cmb.SelectedIndex;
            DeviceInfo = Devices[Drives_cmb__index];

            Details_prg.Maximum = 100;
            Details_lstv.Items.Clear();
            Details_lstv.Visible = false;
            Elemente_lbl.Text = "Informationen werden gesammelt...";
            // The button stays disabled until DeviceInfo_Details_bgw_RunWorkerCompleted enables it
            // again.
            RefreshInfos_btn.Enabled = false;
            Details_pnl.Visible = true;

            DeviceInfo_bgw.RunWorkerAsync();
        }

        /// <summary>
        /// Polls at the designer's 1 ms interval and locks the combo box while either worker is
        /// busy, so DeviceInfo and the index cannot change under a running scan.
        /// </summary>
        private void CheckBGWs_tmr_Tick(object sender, EventArgs e)
        {
            if (DeviceInfo_bgw.IsBusy || DeviceInfo_Details_bgw.IsBusy)
                Drives_cmb.Enabled = false;
            else
                Drives_cmb.Enabled = true;
        }

        private void Details_lstv_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // Each selection is undone at once, so rows never stay selected.
            if (e.IsSelected)
            {
                e.Item.Selected = false;
            }
        }

        private void Details_lstv_Resize(object sender, EventArgs e)
        {
            // Example: with 229 stored, widening the list to 500 sets the first column to 271.
            OrdnerCol.Width = Details_lstv.Width - Details_lstv__otherColumnsWidth;
        }

        private void Details_lstv_ColumnWidthChanged(object sender, ColumnWidthChangedEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                // After the user drags the first column, the stored remainder is updated so later
                // resizes keep that width offset.
                Details_lstv__otherColumnsWidth = Details_lstv.Width - Details_lstv.Columns[e.ColumnIndex].Width;
            }
        }

        /// <summary>
        /// Copies the chosen file to SYSTEM\M6.ico on the drive, keeps the earlier one as a hidden
        /// backup, sets ICON in autorun.inf and reloads the button image and menu texts. All of
        /// this runs on the UI thread.
        /// </summary>
        private void laufwerkSymbolToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult dlg = DriveIcon_ofd.ShowDialog();
            if (dlg == DialogResult.OK)
            {
                // The SYSTEM folder is created first so the copies below have a target.
                if (!Directory.Exists(DeviceInfo.RootDirectory + "\\SYSTEM"))
                    Directory.CreateDirectory(DeviceInfo.RootDirectory + "\\SYSTEM");
                try
                {
                    // Any existing icon is kept as a hidden backup. A missing source file is
                    // ignored by the empty catch. A hidden file can't be overwritten, so the
                    // earlier backup and icon are unhidden first.
                    if (File.Exists(DeviceInfo.RootDirectory + "\\SYSTEM\\M6 (backup).ico"))
                        File.SetAttributes(DeviceInfo.RootDirectory + "\\SYSTEM\\M6 (backup).ico", FileAttributes.Normal);
                    File.Copy(DeviceInfo.RootDirectory + "\\SYSTEM\\M6.ico", DeviceInfo.RootDirectory + "\\SYSTEM\\M6 (backup).ico", true);
                }
                catch
                {
                }
                if (File.Exists(DeviceInfo.RootDirectory + "\\SYSTEM\\M6.ico"))
                    File.SetAttributes(DeviceInfo.RootDirectory + "\\SYSTEM\\M6.ico", FileAttributes.Normal);
                File.Copy(DriveIcon_ofd.FileName, DeviceInfo.RootDirectory + "\\SYSTEM\\M6.ico", true);
                try
                {
                    // On a first run there is no backup, so the exception from GetAttributes is
                    // swallowed.
                    File.SetAttributes(DeviceInfo.RootDirectory + "\\SYSTEM\\M6 (backup).ico", File.GetAttributes(DeviceInfo.RootDirectory + "\\SYSTEM\\M6 (backup).ico") | FileAttributes.Hidden);
                }
                catch
                {
                }
                File.SetAttributes(DeviceInfo.RootDirectory + "\\SYSTEM\\M6.ico", File.GetAttributes(DeviceInfo.RootDirectory + "\\SYSTEM\\M6.ico") | FileAttributes.Hidden);

                if (!File.Exists(DeviceInfo.RootDirectory + "autorun.inf"))
                {
                    // An empty autorun.inf is created first so the file exists before IniFile
                    // opens it.
                    StreamWriter writer = new StreamWriter(DeviceInfo.RootDirectory + "autorun.inf");
                    writer.Close();
                }

                IniFile Config = new IniFile(DeviceInfo.RootDirectory + "autorun.inf");
                // The path is relative to the root, the same way DeviceInfo_bgw_DoWork resolves
                // ICON.
                Config.setValue("AutoRun", "ICON", "SYSTEM\\M6.ico", false);
                Config.Save();

                try
                {
                    Icon ico = new Icon(DeviceInfo.RootDirectory + "\\" + Config.getValue("AutoRun", "ICON", false));
                    Icon icon64 = new Icon(ico, 64, 64);
                    DriveIcon_btn.BackgroundImage = icon64.ToBitmap();
                    ico.Dispose();
                    icon64.Dispose();
                }
                catch (ArgumentException)
                {
                    // A chosen file that is not an icon shows the alternative, as on the next scan.
                    DriveIcon_btn.BackgroundImage = VelraTo.Properties.Resources.DriveIcon_Alternative;
                }

                // With ICON now set, the menu switches to "change" wording and enables delete.
                SetDriveIconCMS();
            }
        }

        private void DriveIcon_btn_MouseClick(object sender, MouseEventArgs e)
        {
            // Both buttons open the same menu; MousePosition is in screen coordinates, which
            // Show(Point) expects.
            if (e.Button == MouseButtons.Left || e.Button == MouseButtons.Right)
                DriveIcon_cms.Show(MousePosition);
        }

        private void DriveIcon_löschen__cms_Click(object sender, EventArgs e)
        {
            // Removes the ICON key and deletes SYSTEM\M6.ico, whatever path ICON named; the backup
            // file and the other keys of autorun.inf stay.
            IniFile Config = new IniFile(DeviceInfo.RootDirectory + "autorun.inf");
            Config.deleteValue("AutoRun", "ICON", false);
            Config.Save();
            DriveIcon_btn.BackgroundImage = VelraTo.Properties.Resources.DriveIcon_Alternative;
            File.Delete(DeviceInfo.RootDirectory.FullName + "\\SYSTEM\\M6.ico");
            SetDriveIconCMS();
        }

        private void beendenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void überToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AssemblyName Name = Assembly.GetExecutingAssembly().GetName();
            // Shows the assembly name and version taken from the running executable.
            MessageBox.Show(Name.Name + "\nVersion " + Name.Version, "Über...");
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Opens the rename dialog with the current label and, on OK, writes the new label to
            // the drive through DriveInfo.VolumeLabel.
            DeviceName DeviceNameWindow = new DeviceName(DeviceInfo.VolumeLabel);
            DialogResult DeviceNameResult = DeviceNameWindow.ShowDialog();

            if (DeviceNameResult == DialogResult.OK)
            {
                DeviceInfo.VolumeLabel = DeviceNameWindow.resultText;

                int i = Drives_cmb.SelectedIndex;

                // The entry is replaced rather than edited, because a combo box does not refresh a
                // plain string item in place. RemoveAt can change the selection too, so the flag is
                // cleared before it.
                Drives_cmb__index_changed = false;
                Drives_cmb.Items.RemoveAt(i);
                Drives_cmb.Items.Insert(i, DeviceInfo.VolumeLabel + " (" + DeviceInfo.Name.Substring(0, 2) + ")");
                
                // Restoring the selection raises SelectedIndexChanged, which starts no reload
                // while the flag is still false.
                Drives_cmb.SelectedIndex = i;
                Drives_cmb__index_changed = true;
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Called directly because the combo handler would skip the unchanged index.
            this.DoWork_OnSelectedIndexChanged();
        }

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Exit closes the forms and ExitThread ends this thread's message loop, so closing the
            // window ends the program.
            Application.Exit();
            Application.ExitThread();
        }

        private void englishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Writes language=en to section Main of data\settings.ini below the program folder,
            // saves it, then restarts the application.
            IniFile Config = new IniFile(Application.StartupPath + "\\data\\settings.ini");
            Config.setValue("Main", "language", "en", false);
            Config.Save();
            Application.Restart();
        }

        /// <summary>
        /// Returns the first running process with that name, or null when there is none.
        /// </summary>
        private Process GetProcess(string processname)
        {
            Process[] procList;
            procList = System.Diagnostics.Process.GetProcessesByName(processname);
            if (procList.Length > 0)
                return procList[0];
            else return null;
        }
    }
}
