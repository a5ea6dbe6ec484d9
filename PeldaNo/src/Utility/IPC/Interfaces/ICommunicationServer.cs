/*
 * IPC server contract built on Start and Stop: it adds a server identifier, events for received
 * messages and for clients connecting and disconnecting, and an asynchronous send returning a
 * TaskResult.
 */
using System;
using System.Threading.Tasks;
using PeldaNo.Utility.IPC.Utilities;

namespace PeldaNo.Utility.IPC.Interfaces
{
    public interface ICommunicationServer : ICommunication
    {
        string ServerId { get; }

        event EventHandler<MessageReceivedEventArgs> MessageReceivedEvent;
        event EventHandler<ClientConnectedEventArgs> ClientConnectedEvent;
        event EventHandler<ClientDisconnectedEventArgs> ClientDisconnectedEvent;

        Task<TaskResult> SendMessage(string Message);
    }
}
