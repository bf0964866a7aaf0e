using System;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace VelraTo
{
    /// <summary>
    /// Shown on a normal start. It sums the bytes on each removable drive, then opens the main
    /// window in the language of data\settings.ini and closes itself.
    /// </summary>
    public partial class Splash : Form
    {
        public Splash()
        {
            InitializeComponent();
            Count_bgw.RunWorkerAsync();
        }

        /// <summary>
        /// One byte total per ready removable drive, in the order of Form1.GetDevices_bgw_DoWork,
        /// so that each entry belongs to the drive at that combo box index. Each details scan
        /// replaces its drive's entry with the total of the files it lists.
        /// </summary>
        public static long[] GetBytesOnDevices()
        {
            ArrayList Totals = new ArrayList();
            foreach (DriveInfo drive in DriveInfo.GetDrives())
            {
                if (drive.IsReady && drive.DriveType == DriveType.Removable)
                {
                    Totals.Add(GetBytesOnDevice(drive));
                }
            }
            return (long[])Totals.ToArray(typeof(long));
        }

        /// <summary>
        /// The bytes of every file on the drive, subfolders included.
        /// </summary>
        public static long GetBytesOnDevice(DriveInfo drive)
        {
            long Size = 0;
            try
            {
                foreach (FileInfo file in drive.RootDirectory.GetFiles("*.*", SearchOption.AllDirectories))
                {
                    Size += file.Length;
                }
            }
            catch (UnauthorizedAccessException)
            {
                // A folder that denies access, or a drive pulled out since, ends the count. The
                // details scan then meets the same error and shows it.
            }
            catch (IOException)
            {
            }
            return Size;
        }

        private void Count_bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            e.Result = GetBytesOnDevices();
        }

        private void Count_bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            long[] BytesOnDevices = (long[])e.Result;
            IniFile Config = new IniFile(Application.StartupPath + "\\data\\settings.ini");
            if (Config.getValue("Main", "language", false) == "en")
                new Form1_en(BytesOnDevices).Show();
            else
                new Form1(BytesOnDevices).Show();
            Close();
        }
    }
}
