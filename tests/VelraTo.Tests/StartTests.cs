/*
 * Drives FirstStart and Splash, which choose the language and count the drives before opening a
 * main window. Each test starts and ends without the data folder beside the test host, because the
 * constructor and Dispose both delete it. A settings.ini with language=en makes the Splash open
 * Form1_en; without a settings file it opens Form1.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace VelraTo.Tests
{
    /// <summary>
    /// The start windows read and write data\settings.ini beside the program, which under the test
    /// host is the host's folder: each test removes what it wrote there.
    /// </summary>
    public class StartTests : IDisposable
    {
        string data = Path.Combine(Application.StartupPath, "data");
        string settings = Path.Combine(Application.StartupPath, "data", "settings.ini");

        public StartTests()
        {
            // Clears a data folder left over from an earlier run, so each test starts without
            // settings.
            Dispose();
        }

        public void Dispose()
        {
            if (Directory.Exists(data))
                Directory.Delete(data, true);
        }

        [Fact]
        public void FirstStartWritesTheEnglishChoiceAndWritesNothingWhenClosed()
        {
            Ui.WriteFile(Path.Combine(Ui.Stick(), "a.txt"), 10);
            Ui.Run(() =>
            {
                FirstStart first = new FirstStart();
                first.Show();
                // The choice is written at once, and the English main window opens and scans the
                // stick.
                Ui.Find<Button>(first, "English_btn").PerformClick();

                Assert.Equal(new[] { "[Main]", "language=en" }, File.ReadAllLines(settings));
                Ui.PumpUntil(() => Ui.OpenForm<Form1_en>() != null && Ui.Count(Ui.OpenForm<Form1_en>()) == "4 items");

                // With the folder gone, a FirstStart that is closed without a choice must not
                // write settings again.
                Directory.Delete(data, true);
                FirstStart closed = new FirstStart();
                closed.Show();
                closed.Close();
                Assert.False(Directory.Exists(data));
            });
        }

        [Fact]
        public void SplashCountsEachReadyDriveWithSubfolders()
        {
            string stick = Ui.Stick();
            Ui.WriteFile(Path.Combine(stick, "a.mp3"), 3000);
            Ui.WriteFile(Path.Combine(stick, "Fotos", "2024", "b.jpg"), 5000);
            Ui.WriteFile(Path.Combine(stick, "noextension"), 7);
            // The first entry names a folder that does not exist, so only the second drive is
            // ready.
            Environment.SetEnvironmentVariable("VELRATO_DRIVES", stick + "-unplugged" + Path.PathSeparator + stick);

            // One entry per ready drive: 3000 + 5000 + 7 = 8007 bytes. Files in nested folders and
            // a file without an extension are counted too.
            Assert.Equal(new long[] { 8007 }, Splash.GetBytesOnDevices());
        }

        [Fact]
        public void SplashOpensTheMainWindowInTheSetLanguage()
        {
            Ui.WriteFile(Path.Combine(Ui.Stick(), "a.txt"), 10);
            Ui.Run(() =>
            {
                new Splash().Show();
                // Without a settings file, the German window opens and the Splash closes itself.
                Ui.PumpUntil(() => Ui.OpenForm<Form1>() != null && Ui.OpenForm<Splash>() == null);
                Assert.Null(Ui.OpenForm<Form1_en>());
                Ui.PumpUntil(() => Ui.Count(Ui.OpenForm<Form1>()) == "4 Elemente");
                // Disposed so that the next lookups find only the English window.
                Ui.OpenForm<Form1>().Dispose();

                IniFile Config = new IniFile(settings);
                Directory.CreateDirectory(data);
                Config.setValue("Main", "language", "en", false);
                Config.Save();
                new Splash().Show();
                // With language=en saved, the Splash opens Form1_en instead.
                Ui.PumpUntil(() => Ui.OpenForm<Form1_en>() != null && Ui.OpenForm<Splash>() == null);
                Assert.Null(Ui.OpenForm<Form1>());
                Ui.PumpUntil(() => Ui.Count(Ui.OpenForm<Form1_en>()) == "4 items");
            });
        }
    }
}
