using System;
using System.Collections.Generic;
using System.IO.Pipes;
using System.Threading.Tasks;
using PeldaNo.Utility.IPC.Interfaces;
using PeldaNo.Utility.IPC.Utilities;

namespace PeldaNo.Utility.IPC.Server
{
    /// <summary>
    /// A named pipe server. The pipe is named by ServerId, which the program publishes so that
    /// another program can connect. Each client gets its own pipe instance, and every message it
    /// sends is raised as MessageReceivedEvent on a worker thread.
    /// </summary>
    public class PipeServer : ICommunicationServer
    {
        private readonly object _lock = new object();
        private readonly Dictionary<string, NamedPipeServerStream> _clients = new Dictionary<string, NamedPipeServerStream>();
        private NamedPipeServerStream _waitingPipe;
        private bool _isStopping = true;

        public PipeServer()
        {
            this.ServerId = Guid.NewGuid().ToString();
        }

        public string ServerId { get; private set; }

        public event EventHandler<MessageReceivedEventArgs> MessageReceivedEvent;
        public event EventHandler<ClientConnectedEventArgs> ClientConnectedEvent;
        public event EventHandler<ClientDisconnectedEventArgs> ClientDisconnectedEvent;

        public void Start()
        {
            lock (_lock)
            {
                if (!_isStopping)
                    return;
                _isStopping = false;
            }

            Listen();
        }

        /// <summary>
        /// Closes the waiting pipe and every client pipe; each client's loop then ends and raises
        /// ClientDisconnectedEvent.
        /// </summary>
        public void Stop()
        {
            List<NamedPipeServerStream> pipes;
            lock (_lock)
            {
                _isStopping = true;
                pipes = new List<NamedPipeServerStream>(_clients.Values);
                if (_waitingPipe != null)
                    pipes.Add(_waitingPipe);
                _waitingPipe = null;
            }

            foreach (NamedPipeServerStream pipe in pipes)
                pipe.Dispose();
        }

        /// <summary>
        /// Sends the text to every connected client. With no client connected nothing is sent and
        /// the result is a failure.
        /// </summary>
        public async Task<TaskResult> SendMessage(string Message)
        {
            List<NamedPipeServerStream> pipes;
            lock (_lock)
                pipes = new List<NamedPipeServerStream>(_clients.Values);

            if (pipes.Count == 0)
                return new TaskResult { IsSuccess = false, ErrorMessage = "No client is connected." };

            try
            {
                foreach (NamedPipeServerStream pipe in pipes)
                    await PipeMessage.WriteAsync(pipe, Message).ConfigureAwait(false);

                return new TaskResult { IsSuccess = true };
            }
            catch (Exception ex)
            {
                return new TaskResult { IsSuccess = false, ErrorMessage = ex.Message };
            }
        }

        private void Listen()
        {
            NamedPipeServerStream pipe;
            lock (_lock)
            {
                if (_isStopping)
                    return;
                pipe = new NamedPipeServerStream(this.ServerId, PipeDirection.InOut, NamedPipeServerStream.MaxAllowedServerInstances, PipeTransmissionMode.Byte, PipeOptions.Asynchronous);
                _waitingPipe = pipe;
            }

            Task.Run(() => Serve(pipe));
        }

        private async Task Serve(NamedPipeServerStream pipe)
        {
            try
            {
                await pipe.WaitForConnectionAsync().ConfigureAwait(false);
            }
            catch (Exception)
            {
                // Stop closed the waiting pipe.
                pipe.Dispose();
                return;
            }

            string clientId = Guid.NewGuid().ToString();
            lock (_lock)
            {
                if (_waitingPipe == pipe)
                    _waitingPipe = null;
                if (_isStopping)
                {
                    pipe.Dispose();
                    return;
                }
                _clients.Add(clientId, pipe);
            }

            // The next client connects to a new instance while this one is served.
            Listen();

            ClientConnectedEvent?.Invoke(this, new ClientConnectedEventArgs { ClientId = clientId });

            try
            {
                string message;
                while ((message = await PipeMessage.ReadAsync(pipe).ConfigureAwait(false)) != null)
                    MessageReceivedEvent?.Invoke(this, new MessageReceivedEventArgs { Message = message });
            }
            catch (Exception)
            {
                // The pipe broke or was closed by Stop: the client is gone either way.
            }
            finally
            {
                lock (_lock)
                    _clients.Remove(clientId);
                pipe.Dispose();
            }

            ClientDisconnectedEvent?.Invoke(this, new ClientDisconnectedEventArgs { ClientId = clientId });
        }
    }
}
