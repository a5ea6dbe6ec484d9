/*
 * Sets, reads, lists and deletes values through RegistryHelper under HKCU. Each test writes below
 * its own GUID subkey of Root. Dispose removes the whole Root tree, passing false so a missing
 * tree raises no error.
 */
using System;
using Microsoft.Win32;
using PeldaNo.Utility.Win32;
using Xunit;

namespace PeldaNo.Tests
{
    /// <summary>
    /// Works under HKCU in a test-only key that is deleted afterwards.
    /// </summary>
    public class RegistryHelperTests : IDisposable
    {
        private const string Root = @"Software\PeldaNoTests";
        /// <summary>
        /// A fresh GUID per instance keeps the tests from seeing each other's values.
        /// </summary>
        private readonly string path = Root + @"\" + Guid.NewGuid().ToString("N");

        public void Dispose()
        {
            Registry.CurrentUser.DeleteSubKeyTree(Root, false);
        }

        [Fact]
        public void SetAndGet()
        {
            // The value is written under HKCU at the full path, which the three checks below read
            // back by hive and path.
            RegistryHelper.SetRegistryValue(Root, path, "VIZZARD.1234", "server-id");

            Assert.True(RegistryHelper.ExistKey(Registry.CurrentUser, path));
            Assert.Equal("server-id", RegistryHelper.GetRegistryValue(path, "VIZZARD.1234"));
            Assert.Equal(new[] { "VIZZARD.1234" }, RegistryHelper.GetValueNames(Registry.CurrentUser, path));
        }

        [Fact]
        public void SetAndGet_Encoded_StoresCompressedText()
        {
            RegistryHelper.SetRegistryValue(Root, path, "Config", "값 = 1", true);

            // With encoding on, the stored text is the compressed form, so a plain read differs
            // and only a read with decoding gives the original.
            Assert.NotEqual("값 = 1", RegistryHelper.GetRegistryValue(path, "Config"));
            Assert.Equal("값 = 1", RegistryHelper.GetRegistryValue(path, "Config", true));
        }

        [Fact]
        public void Delete_RemovesValue_AndMissingValueGivesFalse()
        {
            RegistryHelper.SetRegistryValue(Root, path, "Key", "v");

            // The first delete succeeds. A second delete of the same name, or any delete on a
            // missing key, returns false instead of throwing.
            Assert.True(RegistryHelper.DeleteRegistryValue(Registry.CurrentUser, path, "Key"));
            Assert.Equal(string.Empty, RegistryHelper.GetRegistryValue(path, "Key"));
            Assert.False(RegistryHelper.DeleteRegistryValue(Registry.CurrentUser, path, "Key"));
            Assert.False(RegistryHelper.DeleteRegistryValue(Registry.CurrentUser, path + @"\Missing", "Key"));
        }

        [Fact]
        public void EmptyKeyName_IsNotWrittenAndReadsEmpty()
        {
            // An empty value name is skipped, so the key gets no values at all.
            RegistryHelper.SetRegistryValue(Root, path, "", "v");

            Assert.Empty(RegistryHelper.GetValueNames(Registry.CurrentUser, path));
            Assert.Equal(string.Empty, RegistryHelper.GetRegistryValue(path, ""));
        }

        [Fact]
        public void Get_NonStringValueOrMissingKey_GivesEmpty()
        {
            // A DWORD is written directly so the read meets a value that is not text.
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(path))
                key.SetValue("Number", 5, RegistryValueKind.DWord);

            Assert.Equal(string.Empty, RegistryHelper.GetRegistryValue(path, "Number"));
            Assert.Equal(string.Empty, RegistryHelper.GetRegistryValue(path + @"\Missing", "Number"));
        }
    }
}
