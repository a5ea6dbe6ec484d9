using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;

namespace PeldaNo.Utility.Win32
{
    /// <summary>
    /// Gzip 압축 Helper
    /// </summary>
    public static class CompressionHelper
    {
        /// <summary>
        /// 문자열을 압축
        /// </summary>
        /// <param name="str">입력 문자열</param>
        /// <returns>Gzip format으로 압축한 결과</returns>
        public static Byte[] CompressString(string str)
        {
            // Any failure, including a null str from Encoding.GetBytes, returns null rather than
            // throwing.
            try
            {
                using (var byteStream = new MemoryStream(Encoding.UTF8.GetBytes(str)))
                {
                    using (var compressedStream = new MemoryStream())
                    {
                        // The GZipStream must be disposed before ToArray so the gzip footer is
                        // flushed into compressedStream; reading inside this block gives a
                        // truncated stream.
                        using (GZipStream zipStream = new GZipStream(compressedStream, CompressionMode.Compress))
                        {
                            byteStream.CopyTo(zipStream);
                        }
                        return compressedStream.ToArray();
                    }
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// 문자열을 압축
        /// </summary>
        /// <param name="str">입력 문자열</param>
        /// <param name="EncodeBase64">Base64 encoding 여부</param>
        /// <returns>Gzip format으로 압축한 결과 문자열</returns>
        public static string CompressString(string str, bool EncodeBase64)
        {
            // Null and empty input both give an empty string, not a compressed empty payload.
            if (string.IsNullOrEmpty(str))
            {
                return string.Empty;
            }
            try
            {
                using (var byteStream = new MemoryStream(Encoding.UTF8.GetBytes(str)))
                {
                    using (var compressedStream = new MemoryStream())
                    {
                        using(GZipStream zipStream = new GZipStream(compressedStream, CompressionMode.Compress))
                        {
                            byteStream.CopyTo(zipStream);
                        }
                        // Without Base64 each compressed byte maps to one char through ISO-8859-1,
                        // so the same encoding gives the compressed bytes back for decompressing.
                        if (EncodeBase64)
                            return Convert.ToBase64String(compressedStream.ToArray());
                        else
                            return Encoding.GetEncoding("iso-8859-1").GetString(compressedStream.ToArray());
                    }
                }
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Gzip format으로 압축한 binary를 해제
        /// </summary>
        /// <param name="buffer">압축한 data</param>
        /// <returns>압축 해제한 문자열</returns>
        public static string DecompressString(Byte[] buffer)
        {
            // Any failure, including a null buffer or data that is not gzip, returns an empty
            // string, so callers cannot tell bad input from an empty payload.
            try
            {
                using (var compressedStream = new MemoryStream(buffer))
                {
                    using (var unzipStream = new MemoryStream())
                    {
                        using (GZipStream zipStream = new GZipStream(compressedStream, CompressionMode.Decompress))
                        {
                            zipStream.CopyTo(unzipStream);
                        }

                        return Encoding.UTF8.GetString(unzipStream.ToArray());
                    }
                }
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Gzip Base64 encoding format으로 압축한 binary를 해제
        /// </summary>
        /// <param name="str">압축한 data</param>
        /// <returns>압축 해제한 문자열</returns>
        public static string DecompressString(string str)
        {
            // Expects Base64 text from CompressString(str, true); an invalid Base64 string also
            // returns empty.
            if (string.IsNullOrEmpty(str))
            {
                return string.Empty;
            }
            try
            {
                return DecompressString(Convert.FromBase64String(str));
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// List<String> item 들을 Gzip Base64 encoding format으로 압축
        /// </summary>
        /// <param name="items">압축할 문자열 리스트</param>
        /// <returns>압축한 문자열</returns>
        public static string PackageString(List<string> items)
        {
            // Joins items with '§', so an item that itself contains '§' splits into several items
            // on unpack. An empty list or a null str gives an empty string.
            string contents = string.Empty;

            for (int i = 0; i < items.Count; i++)
            {
                if (i == 0)
                {
                    contents = items[i];
                }
                else
                {
                    // Repeated string.Format copies the whole string each time, so the cost grows
                    // with the square of the item count.
                    contents = string.Format("{0}§{1}", contents, items[i]);
                }
            }
            return CompressString(contents, true);
        }
        /// <summary>
        /// Gzip base64 format으로 압축된 데이타를 List<string> 으로 변환
        /// </summary>
        /// <param name="data">압축된 문자열</param>
        /// <returns>상세 문자열</returns>
        public static List<string> UnpackString(string data)
        {
            char delimiter = '§';
            // A failed or empty decompress gives one empty item, not an empty list.
            string contents = CompressionHelper.DecompressString(data);
            string[] items = contents.Split(new char[] { delimiter });

            System.Collections.Generic.List<string> result = new List<string>();
            for (int i = 0; i < items.Length; i++)
            {
                string line = items[i];
                result.Add(line);
            }
            return result;
        }
    }
}
