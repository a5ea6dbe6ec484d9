/*
 * Writes and reads values in a temp INI file through IniFile; each test instance has its own file,
 * deleted in Dispose.
 */
using System;
using System.IO;
using PeldaNo.Utility.Win32;
using Xunit;

namespace PeldaNo.Tests
{
    public class IniFileTests : IDisposable
    {
        private readonly string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".ini");

        public void Dispose()
        {
            File.Delete(path);
        }

        [Fact]
        public void WriteThenRead_KeepsEachSectionsValues()
        {
            IniFile ini = new IniFile(path);
            ini.IniWriteValue("View", "Background", "Black");
            ini.IniWriteValue("Clash", "Tolerance", "0.5");
            // Writing the same key again replaces the value rather than adding a second one.
            ini.IniWriteValue("View", "Background", "White");

            Assert.Equal("White", ini.IniReadValue("View", "Background"));
            // A second IniFile on the same path reads the value, so writes reach the file itself.
            Assert.Equal("0.5", new IniFile(path).IniReadValue("Clash", "Tolerance"));
        }

        [Fact]
        public void Read_MissingFileOrKey_GivesEmptyText()
        {
            IniFile ini = new IniFile(path);
            // Nothing has been written yet, so the file does not exist and the read gives empty
            // text.
            Assert.Equal("", ini.IniReadValue("View", "Background"));

            ini.IniWriteValue("View", "Background", "Black");
            Assert.Equal("", ini.IniReadValue("View", "Missing"));
            Assert.Equal("", ini.IniReadValue("Other", "Background"));
        }
    }
}
