/*
 * Carries a model name, raw bytes, a password and a result; the constructor starts both strings
 * empty, the success flag false and the result OK.
 */
namespace PeldaNo
{
    // Data class for transferring streamed SCAD3DViewer client instance and Scad3DSrbServer instance
    public class StreamDataVO
    {
        public string ModelName
        {
            get;
            set;
        }

        /// <summary>
        /// Data has no default and stays null until assigned.
        /// </summary>
        public byte[] Data
        {
            get;
            set;
        }

        public string Password
        {
            get;
            set;
        }

        public bool IsSuccessed
        {
            get;
            set;
        }

        public ResultMessageType Result
        {
            get;
            set;
        }

        public StreamDataVO()
        {
            this.ModelName = string.Empty;
            this.Password = string.Empty;
            this.IsSuccessed = false;
            this.Result = ResultMessageType.OK;
        }
    }
}
