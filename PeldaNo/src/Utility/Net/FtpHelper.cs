/*
 * Creates FTP directories and uploads files, using the user name and password held in its two
 * properties, which must be set before either call. Both methods report success as a boolean and
 * turn any exception into false.
 */
using System;
using System.Net;
using System.IO;

namespace PeldaNo.Utility.Net
{
    public class FtpHelper
    {
        public string FtpUserId
        { 
            get; set;
        }

        public string FtpUserPwd
        {
            get; set;
        }


        public FtpHelper()
        { 
        
        }

        public FtpHelper(string ftpUserId, string ftpUserPwd)
        {
            this.FtpUserId = ftpUserId;
            this.FtpUserPwd = ftpUserPwd;
        }

        public bool MakeDirectory(string targetUri)
        {
            try
            {
                FtpWebRequest ftpWebRequest = WebRequest.Create(new Uri(targetUri)) as FtpWebRequest;
                ftpWebRequest.Credentials = new NetworkCredential(FtpUserId, FtpUserPwd);
                ftpWebRequest.Method = WebRequestMethods.Ftp.MakeDirectory;


                // Getting the response sends the command; a server error surfaces as an exception
                // and so returns false.
                using (FtpWebResponse response = ftpWebRequest.GetResponse() as FtpWebResponse)
                {
                    response.Close();
                }

            }
            catch 
            {
                return false;
            }

            return true;

        }

        public bool UploadFile(string sourceFilePath, string targetFileUri)
        {
            try
            {
                FtpWebRequest ftpWebRequest = WebRequest.Create(new Uri(targetFileUri)) as FtpWebRequest;
                ftpWebRequest.Credentials = new NetworkCredential(FtpUserId, FtpUserPwd);
                ftpWebRequest.Method = WebRequestMethods.Ftp.UploadFile;

                // Copies the file into the request stream in 1024-byte chunks until Read returns 0
                // at end of file.
                FileStream fileStream = new FileStream(sourceFilePath, FileMode.Open, FileAccess.Read);

                Stream uploadStream = ftpWebRequest.GetRequestStream();

                byte[] buffers = new byte[1024];

                while(true)
                {
                    int readSize = fileStream.Read(buffers, 0, buffers.Length);

                    if(readSize ==0)
                    { 
                        break;
                    }

                    uploadStream.Write(buffers, 0, readSize);
                }

                // Closing the upload stream finishes sending the data written above.
                uploadStream.Close();
                fileStream.Close();

            }
            catch (Exception ex)
            {
                string msg = ex.Message.ToString();
                return false;
            }

            return true;
        }

    }
}
