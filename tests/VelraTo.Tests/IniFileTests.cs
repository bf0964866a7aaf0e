/*
 * xUnit builds a new instance for each test, so each test gets its own temp file from
 * GetTempFileName, and Dispose deletes it.
 */
using System;
using System.IO;
using Xunit;

namespace VelraTo.Tests
{
    public class IniFileTests : IDisposable
    {
        string path = Path.GetTempFileName();

        public void Dispose()
        {
            File.Delete(path);
        }

        [Fact]
        public void GetValueIgnoresCaseAndGivesEmptyForMissingNames()
        {
            File.WriteAllLines(path, new[] { "[autorun]", "icon=SYSTEM\\M6.ico" });
            IniFile ini = new IniFile(path);

            // Section and key names match regardless of case.
            Assert.Equal("SYSTEM\\M6.ico", ini.getValue("AutoRun", "ICON", false));
            // A missing key and a missing section both give an empty string.
            Assert.Equal("", ini.getValue("AutoRun", "label", false));
            Assert.Equal("", ini.getValue("Main", "icon", false));
        }

        [Fact]
        public void SaveKeepsTheOtherEntriesInTheirOrder()
        {
            File.WriteAllLines(path, new[] { "; comment", "[AutoRun]", "open=start.exe", "ICON=old.ico", "label=Stick", "", "[Other]", "a=1" });
            IniFile ini = new IniFile(path);
            ini.setValue("AutoRun", "ICON", "SYSTEM\\M6.ico", false);
            ini.setValue("AutoRun", "action", "Open", false);
            ini.deleteValue("AutoRun", "label", false);
            ini.setValue("Main", "language", "en", false);
            ini.Save();

            // The changed ICON line stays in its place. The new action key follows the section's
            // last entry, ahead of the blank line, and takes the place of the deleted label line.
            // The new Main section goes at the end of the file, and the comment and the blank line
            // are kept.
            Assert.Equal(new[] { "; comment", "[AutoRun]", "open=start.exe", "ICON=SYSTEM\\M6.ico", "action=Open", "", "[Other]", "a=1", "[Main]", "language=en" },
                File.ReadAllLines(path));
        }

        [Fact]
        public void MissingFileLoadsEmptyAndSaveCreatesIt()
        {
            // GetTempFileName creates the file, so it is deleted here to test a missing one.
            File.Delete(path);
            IniFile ini = new IniFile(path);
            Assert.Equal("", ini.getValue("Main", "language", false));
            ini.setValue("Main", "language", "de", false);
            ini.Save();

            Assert.Equal("de", new IniFile(path).getValue("Main", "language", false));
        }
    }
}
