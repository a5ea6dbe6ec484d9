using System;
using System.IO;
using System.Net;

namespace PeldaNo.Utility.Net
{
    /// <summary>
    /// Static helpers that fetch a URI with WebClient. Exceptions from WebClient reach the caller
    /// unchanged.
    /// </summary>
    public class NetworkClient
    {
        /// <summary>
        /// 문서를 다운 받는다.
        /// </summary>
        /// <param name="Uri"></param>
        /// <returns></returns>
        public static byte[] DownloadData(string Uri)
        {
            WebClient wc = new WebClient();

            return wc.DownloadData(Uri);
        }

        /// <summary>
        /// 모델명을 구한다.
        /// </summary>
        /// <param name="Uri"></param>
        /// <returns></returns>
        public static string GetModelName(string Uri)
        {
            // Takes the last path segment without its extension, e.g. "models/Plant01.rev" gives
            // "Plant01".
            return Path.GetFileNameWithoutExtension(Uri);
        }

        /// <summary>
        /// 파일을 다운 받는다.
        /// </summary>
        /// <param name="Uri"></param>
        /// <param name="FileName"></param>
        /// <returns></returns>
        public static bool DownloadFile(string Uri, string FileName)
        {
            // The old copy is deleted first so that the File.Exists result below reflects this
            // download and not an earlier one.
            if (File.Exists(FileName))
            {
                //지우고 다운로드 한다.
                File.Delete(FileName);
            }

            WebClient wc = new WebClient();
            wc.DownloadFile(Uri, FileName);

            return File.Exists(FileName);
        }

        /// <summary>
        /// 모델을 다운 받아서 Cache 폴더에 넣는다.
        /// </summary>
        /// <param name="Uri"></param>
        /// <returns></returns>
        public static string DownloadFile(string Uri)
        {
            // The cache file is named after the last URI segment, so two URIs ending in the same
            // name write to the same cache file.
            string FileName = Path.GetFileName(Uri);
            string Folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.InternetCache);
            string FullFileName = string.Format(@"{0}\{1}", Folder, FileName);

            if (DownloadFile(Uri, FullFileName))
            {
                return FullFileName;
            }

            return string.Empty;
        }

        /// <summary>
        /// 원하는 이름으로 파일을 다운 받는다.
        /// </summary>
        /// <param name="Uri"></param>
        /// <param name="FileName"></param>
        /// <returns></returns>
        public static string DownloadFileByName(string Uri, string FileName)
        {
            // The caller's name goes straight into the Internet cache folder, and an existing file
            // of that name is replaced.
            string Folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.InternetCache);
            string FullFileName = string.Format(@"{0}\{1}", Folder, FileName);

            if (DownloadFile(Uri, FullFileName))
            {
                return FullFileName;
            }

            return string.Empty;
        }
    }
}
