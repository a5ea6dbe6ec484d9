/*
 * Round-trips text through CompressionHelper, both as a packed string list and as gzip bytes. It
 * also checks that bad or empty input gives empty output instead of an exception.
 */
using System.Collections.Generic;
using PeldaNo.Utility.Win32;
using Xunit;

namespace PeldaNo.Tests
{
    public class CompressionHelperTests
    {
        [Fact]
        public void PackAndUnpack_RoundTrip()
        {
            // Korean text, an empty item and a non-ASCII symbol check that packing keeps every
            // item in order, including empty ones.
            List<string> items = new List<string> { "첫째 항목", "second", "", "third ↕ row" };

            string packed = CompressionHelper.PackageString(items);
            Assert.NotEqual(string.Empty, packed);

            Assert.Equal(items, CompressionHelper.UnpackString(packed));
        }

        [Fact]
        public void CompressBytes_RoundTrip()
        {
            byte[] gzip = CompressionHelper.CompressString("VIZZARD 모델");
            // 0x1f and 0x8b are the gzip magic bytes, so the output is a real gzip stream.
            Assert.Equal(0x1f, gzip[0]);
            Assert.Equal(0x8b, gzip[1]);
            Assert.Equal("VIZZARD 모델", CompressionHelper.DecompressString(gzip));
        }

        [Fact]
        public void Decompress_TextThatIsNotBase64Gzip_GivesEmpty()
        {
            Assert.Equal(string.Empty, CompressionHelper.DecompressString("not base64!"));
            Assert.Equal(string.Empty, CompressionHelper.DecompressString(new byte[] { 1, 2, 3 }));
            // Unpacking text that does not decode gives a list holding one empty string, not an
            // empty list.
            Assert.Equal(new List<string> { "" }, CompressionHelper.UnpackString("not base64!"));
        }

        [Fact]
        public void Compress_NullOrEmpty_GivesEmptyText()
        {
            // With the second argument true, null or empty input gives empty text; the
            // one-argument overload returns null for null.
            Assert.Equal(string.Empty, CompressionHelper.CompressString(null, true));
            Assert.Equal(string.Empty, CompressionHelper.CompressString(string.Empty, true));
            Assert.Null(CompressionHelper.CompressString(null));
        }
    }
}
