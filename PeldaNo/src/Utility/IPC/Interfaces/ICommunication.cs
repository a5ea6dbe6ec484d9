/*
 * Minimal lifecycle contract for IPC endpoints, consisting of Start and Stop.
 */
namespace PeldaNo.Utility.IPC.Interfaces
{
    public interface ICommunication
    {
        void Start();
        void Stop();
    }
}
