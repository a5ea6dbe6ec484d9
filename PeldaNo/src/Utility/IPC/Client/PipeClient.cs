using System;
using System.IO.Pipes;
using System.Threading.Tasks;
using PeldaNo.Utility.IPC.Interfaces;
using PeldaNo.Utility.IPC.Utilities;

namespace PeldaNo.Utility.IPC.Client
{
    /// <summary>
    /// The other program's side of PipeServer: it connects to the pipe named by the server's
    /// ServerId (read from the registry entry the viewer writes) and sends it text messages such
    /// as "OPEN↕path", "ADD↕a§b" or "CLOSE".
    /// </summary>
    public class PipeClient : ICommunicationClient
    {
        private const int ConnectTimeout = 5000;

        private readonly string _serverId;
        private NamedPipeClientStream _pipe;

        public PipeClient(string serverId)
        {
            _serverId = serverId;
        }

        /// <summary>
        /// Connects to the server; throws TimeoutException when no server answers in five seconds.
        /// </summary>
        public void Start()
        {
            NamedPipeClientStream pipe = new NamedPipeClientStream(".", _serverId, PipeDirection.InOut, PipeOptions.Asynchronous);
            try
            {
                pipe.Connect(ConnectTimeout);
            }
            catch
            {
                pipe.Dispose();
                throw;
            }
            _pipe = pipe;
        }

        public void Stop()
        {
            if (_pipe != null)
            {
                _pipe.Dispose();
                _pipe = null;
            }
        }

        public async Task<TaskResult> SendMessage(string message)
        {
            NamedPipeClientStream pipe = _pipe;
            if (pipe == null || !pipe.IsConnected)
                return new TaskResult { IsSuccess = false, ErrorMessage = "Not connected to the server." };

            try
            {
                await PipeMessage.WriteAsync(pipe, message).ConfigureAwait(false);
                return new TaskResult { IsSuccess = true };
            }
            catch (Exception ex)
            {
                return new TaskResult { IsSuccess = false, ErrorMessage = ex.Message };
            }
        }
    }
}
