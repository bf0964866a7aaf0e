/*
 * Each test writes files into fresh temp folders, sets VELRATO_DRIVES to name them as removable
 * drives, and then, inside Ui.Run on the shared UI thread, builds the German Form1 or the English
 * Form1_en from Splash.GetBytesOnDevices() as the Splash does. Scanned pumps the message loop
 * until the count label shows its final text, and only then are the controls read by name through
 * Ui.Find, or through reflection for private menu items. Dialogs that block the test's call are
 * answered from WinForms timers that poll Ui.OpenForm. Because each Ui.Stick call replaces
 * VELRATO_DRIVES with its own folder alone, tests with two drives set the variable again
 * afterwards.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace VelraTo.Tests
{
    /// <summary>
    /// The drive jobs, run through Form1 and Form1_en as the Splash creates them, on folders that
    /// VELRATO_DRIVES names as removable drives.
    /// </summary>
    public class DriveJobTests
    {
        /// <summary>
        /// Waits until the count label reads count, which happens once the scan has finished, and
        /// returns the same form so a constructor call can be wrapped inline.
        /// </summary>
        static T Scanned<T>(T main, string count) where T : Form
        {
            Ui.PumpUntil(() => Ui.Count(main) == count);
            return main;
        }

        [Fact]
        public void OverviewListsTheDrivesAndShowsTheFirstOnesFigures()
        {
            // Neither call creates its folder; the files written below do.
            string first = Ui.Stick(), second = Ui.Stick();
            Ui.WriteFile(Path.Combine(first, "a.txt"), 10);
            // An autorun.inf whose icon is no .ico file must not keep the figures from showing.
            Ui.WriteFile(Path.Combine(first, "start.exe"), 100);
            File.WriteAllLines(Path.Combine(first, "autorun.inf"), new[] { "[autorun]", "icon=start.exe" });
            // The second folder gets no files, so it is created here; otherwise the DriveInfo
            // class would report it as not ready.
            Directory.CreateDirectory(second);
            // Set after both Stick calls, since the second call left only its own folder in the
            // variable; the order makes first E: and second F:.
            Environment.SetEnvironmentVariable("VELRATO_DRIVES", first + Path.PathSeparator + second);
            Ui.Run(() =>
            {
                Form1 main = Scanned(new Form1(Splash.GetBytesOnDevices()), "4 Elemente");

                ComboBox drives = Ui.Find<ComboBox>(main, "Drives_cmb");
                // Each entry is the volume label, which defaults to the folder's name, followed by
                // the drive letter in brackets.
                Assert.Equal(new object[] { Path.GetFileName(first) + " (E:)", Path.GetFileName(second) + " (F:)" }, drives.Items.Cast<object>());
                Assert.Equal(0, drives.SelectedIndex);
                System.IO.DriveInfo fileSystem = new System.IO.DriveInfo(first);
                // The capacity comes from the file system that the temp folder lies on, as the
                // DriveInfo class reads System.IO.DriveInfo for it.
                Assert.Equal(Form1.FormatSize(fileSystem.TotalSize), Ui.Find<Label>(main, "Kapazität_lbl").Text);
                // Only the shape is checked, because used and free space depend on the machine: a
                // size with an optional unit, then a percentage with two decimals, such as "12.3
                // GB (45.67%)".
                Assert.Matches(@"^[\d.]+ [KMGT]?B \(\d*\.\d\d%\)$", Ui.Find<Label>(main, "Belegung_lbl").Text);
                Assert.Matches(@"^[\d.]+ [KMGT]?B$", Ui.Find<Label>(main, "FreierSpeicher_lbl").Text);
                ProgressBar usage = Ui.Find<ProgressBar>(main, "Belegung_prg");
                // The bar counts kilobytes, with the total truncated by integer division.
                Assert.Equal(fileSystem.TotalSize / 1024, usage.Maximum);
                // Strictly inside the range, so the bar is neither empty nor full on a file system
                // that holds some data.
                Assert.InRange(usage.Value, 1, usage.Maximum - 1);
            });
        }

        [Fact]
        public void DetailsSumTheFilesByExtension()
        {
            // The only drive, E:, so the details show this folder.
            string stick = Ui.Stick();
            // A file two folders deep must be counted too, so the scan descends into subfolders.
            Ui.WriteFile(Path.Combine(stick, "Musik", "Album", "a.mp3"), 3000);
            Ui.WriteFile(Path.Combine(stick, "b.wav"), 1000);
            Ui.WriteFile(Path.Combine(stick, "c.avi"), 2000);
            Ui.WriteFile(Path.Combine(stick, "d.png"), 5000);
            Ui.WriteFile(Path.Combine(stick, "e.txt"), 700);
            // Extensions are compared case-sensitively, so this counts as Miscellaneous.
            Ui.WriteFile(Path.Combine(stick, "f.MP3"), 300);
            Ui.Run(() =>
            {
                Form1_en main = Scanned(new Form1_en(Splash.GetBytesOnDevices()), "4 items");

                ListView details = Ui.Find<ListView>(main, "Details_lstv");
                // Music is a.mp3 3000 + b.wav 1000 = 4000 B, and 4000 / 1024 gives 3.91 KB. Videos
                // is c.avi 2000 B, giving 1.95 KB. Pictures is d.png 5000 B, giving 4.88 KB.
                // Miscellaneous is e.txt 700 + f.MP3 300 = 1000 B, which stays in bytes because it
                // is below 1024.
                Assert.Equal(new[] { "Music 3.91 KB", "Videos 1.95 KB", "Pictures 4.88 KB", "Miscellaneous 1000 B" },
                    details.Items.Cast<ListViewItem>().Select(row => row.Text + " " + row.SubItems[1].Text));
                Assert.True(details.Visible);
                // The capacity label must hold a figure rather than "-".
                Assert.NotEqual("-", Ui.Find<Label>(main, "Kapazität_lbl").Text);
            });
        }

        [Fact]
        public void SwitchingDrivesAndRefreshScanFilesAddedSinceTheStart()
        {
            string first = Ui.Stick(), second = Ui.Stick();
            Ui.WriteFile(Path.Combine(first, "a.txt"), 10);
            Ui.WriteFile(Path.Combine(second, "a.txt"), 500);
            Environment.SetEnvironmentVariable("VELRATO_DRIVES", first + Path.PathSeparator + second);
            Ui.Run(() =>
            {
                Form1 main = Scanned(new Form1(Splash.GetBytesOnDevices()), "4 Elemente");
                ComboBox drives = Ui.Find<ComboBox>(main, "Drives_cmb");
                ListView details = Ui.Find<ListView>(main, "Details_lstv");
                // Written after the Splash counted the drives, so it only shows if a later scan
                // reads the folder again.
                Ui.WriteFile(Path.Combine(first, "b.avi"), 2000);

                // Switching to F: starts a scan of the second folder; that scan must finish before
                // switching back.
                drives.SelectedIndex = 1;
                Scanned(main, "4 Elemente");
                drives.SelectedIndex = 0;
                // Checked before any pumping: the new scan puts this text into the count label at
                // once.
                Assert.Equal("Informationen werden gesammelt...", Ui.Count(main));
                Scanned(main, "4 Elemente");
                // Row 1 is Videos, and b.avi's 2000 B gives 1.95 KB.
                Assert.Equal("1.95 KB", details.Items[1].SubItems[1].Text);

                Ui.WriteFile(Path.Combine(first, "c.png"), 5000);
                // The refresh button scans the selected drive again without switching.
                Ui.Find<ToolStrip>(main, "toolStrip1").Items["RefreshInfos_btn"].PerformClick();
                Scanned(main, "4 Elemente");
                // Row 2 is Pictures, and c.png's 5000 B gives 4.88 KB.
                Assert.Equal("4.88 KB", details.Items[2].SubItems[1].Text);

                // Pulled out: the scan's error is shown instead of an empty list.
                Directory.Delete(first, true);
                Ui.Find<ToolStrip>(main, "toolStrip1").Items["RefreshInfos_btn"].PerformClick();
                // The list is hidden while a scan runs, so waiting for it to be visible waits for
                // the failed scan to end.
                Ui.PumpUntil(() => details.Visible);
                // The error text in the count label names the missing folder.
                Assert.Contains(Path.GetFileName(first), Ui.Count(main));
            });
        }

        [Fact]
        public void DeletingTheIconRemovesKeyAndFileAndShowsTheAlternative()
        {
            string stick = Ui.Stick();
            // The icon lies in a subfolder, and autorun.inf points to it by a relative path with a
            // backslash.
            string icon = Path.Combine(stick, "SYSTEM", "M6.ico");
            string autorun = Path.Combine(stick, "autorun.inf");
            WriteRedIcon(icon);
            // The open line must survive when the icon is deleted.
            File.WriteAllLines(autorun, new[] { "[autorun]", "open=start.exe", "icon=SYSTEM\\M6.ico" });
            Ui.Run(() =>
            {
                Form1 main = Scanned(new Form1(Splash.GetBytesOnDevices()), "4 Elemente");
                Button drive = Ui.Find<Button>(main, "DriveIcon_btn");
                // The context menu items are not in the Controls tree that Ui.Find searches, so
                // they are read from Form1's private fields.
                ToolStripMenuItem change = MenuItem(main, "DriveIcon_ändern__cms");
                ToolStripMenuItem delete = MenuItem(main, "DriveIcon_löschen__cms");
                // A red centre pixel shows that the button displays the icon named by autorun.inf.
                Assert.Equal(Color.Red.ToArgb(), ((Bitmap)drive.BackgroundImage).GetPixel(16, 16).ToArgb());
                Assert.Equal("Laufwerk-Symbol ändern", change.Text);
                Assert.True(delete.Enabled);

                delete.PerformClick();

                // Only the icon line is removed; the section and the other key keep their order.
                Assert.Equal(new[] { "[autorun]", "open=start.exe" }, File.ReadAllLines(autorun));
                Assert.False(File.Exists(icon));
                // The button now shows a different image, no longer the red icon.
                Assert.NotEqual(Color.Red.ToArgb(), ((Bitmap)drive.BackgroundImage).GetPixel(16, 16).ToArgb());
                // Without an icon, the menu entry offers to add one, and deleting is disabled.
                Assert.Equal("Laufwerk-Symbol hinzufügen", change.Text);
                Assert.False(delete.Enabled);
            });
        }

        [Fact]
        public void RenameTakesTheNewLabelOnOkOnlyAndDoesNotRescan()
        {
            string stick = Ui.Stick();
            Ui.WriteFile(Path.Combine(stick, "a.txt"), 10);
            Ui.Run(() =>
            {
                Form1_en main = Scanned(new Form1_en(Splash.GetBytesOnDevices()), "4 items");
                ComboBox drives = Ui.Find<ComboBox>(main, "Drives_cmb");

                // Cancel gives back the shown label, the folder's name, and leaves the drive list
                // as it was.
                Assert.Equal(Path.GetFileName(stick), Rename(main, "Ignored", "Cancel_btn"));
                Assert.Equal(Path.GetFileName(stick) + " (E:)", drives.Items[0]);

                // The dialog still showed the old label; after OK, the new one appears in the
                // drive list.
                Assert.Equal(Path.GetFileName(stick), Rename(main, "Holiday", "OK_btn"));
                Assert.Equal("Holiday (E:)", drives.Items[0]);
                Assert.Equal(0, drives.SelectedIndex);
                // The selection stays and the count label keeps its final text, so renaming
                // started no new scan.
                Assert.Equal("4 items", Ui.Count(main));
                // The next dialog opens with the new label, which the DriveInfo class keeps for
                // the folder for the rest of the run.
                Assert.Equal("Holiday", Rename(main, "Holiday", "Cancel_btn"));
            });
        }

        [Fact]
        public void NoDeviceOkFindsTheDrivePluggedInMeanwhileAndScansItToTheEnd()
        {
            // The folder is only named, not created, so no drive is ready yet.
            string stick = Ui.Stick();
            Ui.Run(() =>
            {
                // Polls every 50 ms until the NoDevice dialog is open, then stops, so that it acts
                // only once.
                Timer plugIn = new Timer { Interval = 50 };
                plugIn.Tick += (sender, e) =>
                {
                    NoDevice dialog = Ui.OpenForm<NoDevice>();
                    if (dialog == null)
                        return;
                    plugIn.Stop();
                    // Creating the folder with a file plugs the drive in before OK is pressed.
                    Ui.WriteFile(Path.Combine(stick, "Musik", "a.mp3"), 3000);
                    // The dialog runs on the worker's thread.
                    dialog.BeginInvoke(new Action(() => Ui.Find<Button>(dialog, "OK_btn").PerformClick()));
                };
                plugIn.Start();
                long[] none = Splash.GetBytesOnDevices();
                // No drive is ready, so there are no byte counts for Form1 to start from.
                Assert.Empty(none);

                // The dialog's button belongs to the worker's thread, and Mono's X11 driver reads
                // it from this thread while pumping, which the check would report now and then.
                Control.CheckForIllegalCrossThreadCalls = false;
                Form1 main;
                // The flag is set back in finally, so a failed scan cannot leave the check
                // switched off for later tests.
                try { main = Scanned(new Form1(none), "4 Elemente"); }
                finally { Control.CheckForIllegalCrossThreadCalls = true; }

                Assert.True(main.Visible);
                // Row 0 is Music, and the 3000 B of a.mp3 gives 3000 / 1024 = 2.93 KB, so the
                // drive was scanned to the end after OK.
                Assert.Equal("2.93 KB", Ui.Find<ListView>(main, "Details_lstv").Items[0].SubItems[1].Text);
            });
        }

        /// <summary>
        /// Answers the rename dialog from a timer, as a user would, and gives the label it showed.
        /// </summary>
        static string Rename(Form1_en main, string label, string button)
        {
            // Stays null if the timer never found the dialog before the click returned.
            string shown = null;
            Timer answer = new Timer { Interval = 50 };
            answer.Tick += (sender, e) =>
            {
                // Ticks until the rename dialog is open; stopping first makes sure it is answered
                // only once.
                DeviceName_en dialog = Ui.OpenForm<DeviceName_en>();
                if (dialog == null)
                    return;
                answer.Stop();
                TextBox text = Ui.Find<TextBox>(dialog, "Label_txt");
                shown = text.Text;
                text.Text = label;
                Ui.Find<Button>(dialog, button).PerformClick();
            };
            answer.Start();
            // The test goes on only after the dialog has been answered, so shown is set when it is
            // returned.
            Ui.Find<Button>(main, "DeviceName_btn").PerformClick();
            return shown;
        }

        static ToolStripMenuItem MenuItem(Form1 main, string name)
        {
            // Throws if Form1 has no private instance field with that name.
            return (ToolStripMenuItem)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
        }

        /// <summary>
        /// A 32x32 icon filled with red, in the .ico format: header, one entry, a 32-bit bitmap.
        /// </summary>
        static void WriteRedIcon(string path)
        {
            // Creates the folder the icon goes into, such as SYSTEM.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (BinaryWriter writer = new BinaryWriter(File.Create(path)))
            {
                // The icon header: a reserved zero, type 1 for an icon, and one image, each as a
                // two-byte value in the machine's byte order.
                writer.Write(new short[] { 0, 1, 1 }.SelectMany(BitConverter.GetBytes).ToArray());
                // The entry: width 32, height 32, no palette and a reserved zero.
                writer.Write(new byte[] { 32, 32, 0, 0 });
                // One plane and 32 bits per pixel. The image has 40 header bytes + 4096 pixel
                // bytes + 128 mask bytes = 4264 bytes, and it starts at 22 = 6 header bytes + 16
                // entry bytes.
                writer.Write((short)1); writer.Write((short)32); writer.Write(40 + 32 * 32 * 4 + 32 * 4); writer.Write(22);
                // The bitmap header gives height 64, because in an icon the height covers both the
                // colour rows and the mask rows.
                writer.Write(40); writer.Write(32); writer.Write(64); writer.Write((short)1); writer.Write((short)32);
                // The other 24 header bytes are zero: no compression, no resolution and no
                // palette.
                writer.Write(new byte[24]);
                for (int i = 0; i < 32 * 32; i++)
                    writer.Write(new byte[] { 0, 0, 255, 255 });
                // The mask has one bit per pixel, 4 bytes per row, and all zeros, so every pixel
                // is drawn.
                writer.Write(new byte[32 * 4]);
            }
        }
    }
}
