using System;
using System.IO;
using System.Text;
using System.Threading.Tasks;

namespace PeldaNo.Utility.IPC.Utilities
{
    /// <summary>
    /// How one text message travels on a pipe: its UTF-8 byte count as four bytes, then the bytes.
    /// The pipe is a byte stream (message mode is Windows only), so the count marks where each
    /// message ends.
    /// </summary>
    internal static class PipeMessage
    {
        public static async Task WriteAsync(Stream stream, string message)
        {
            byte[] data = Encoding.UTF8.GetBytes(message ?? string.Empty);
            byte[] frame = new byte[4 + data.Length];
            BitConverter.GetBytes(data.Length).CopyTo(frame, 0);
            data.CopyTo(frame, 4);

            await stream.WriteAsync(frame, 0, frame.Length).ConfigureAwait(false);
            await stream.FlushAsync().ConfigureAwait(false);
        }

        /// <summary>
        /// Returns null when the other side has closed the pipe.
        /// </summary>
        public static async Task<string> ReadAsync(Stream stream)
        {
            byte[] header = await ReadExactAsync(stream, 4).ConfigureAwait(false);
            if (header == null)
                return null;

            int length = BitConverter.ToInt32(header, 0);
            if (length < 0)
                throw new InvalidDataException("Negative message length on the pipe.");

            byte[] data = await ReadExactAsync(stream, length).ConfigureAwait(false);
            if (data == null)
                return null;

            return Encoding.UTF8.GetString(data);
        }

        private static async Task<byte[]> ReadExactAsync(Stream stream, int count)
        {
            byte[] buffer = new byte[count];
            int offset = 0;
            while (offset < count)
            {
                int read = await stream.ReadAsync(buffer, offset, count - offset).ConfigureAwait(false);
                if (read == 0)
                    return null;
                offset += read;
            }
            return buffer;
        }
    }
}
