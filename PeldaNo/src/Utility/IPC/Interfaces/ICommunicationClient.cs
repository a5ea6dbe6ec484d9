/*
 * IPC client contract that adds an asynchronous string send returning a TaskResult.
 */
using System.Threading.Tasks;
using PeldaNo.Utility.IPC.Utilities;

namespace PeldaNo.Utility.IPC.Interfaces
{
    public interface ICommunicationClient : ICommunication
    {
        Task<TaskResult> SendMessage(string message);
    }
}
