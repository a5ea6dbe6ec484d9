using System;

namespace PeldaNo.Utility.IPC.Interfaces
{
    /// <summary>
    /// One text message that a client sent to the server.
    /// </summary>
    public class MessageReceivedEventArgs : EventArgs
    {
        public string Message { get; set; }
    }

    /// <summary>
    /// A client connected; ClientId names its connection until it disconnects.
    /// </summary>
    public class ClientConnectedEventArgs : EventArgs
    {
        public string ClientId { get; set; }
    }

    public class ClientDisconnectedEventArgs : EventArgs
    {
        public string ClientId { get; set; }
    }
}
