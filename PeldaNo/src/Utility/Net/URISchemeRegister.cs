/*
 * Registers and removes a custom URL scheme in the Windows registry so the shell launches a given
 * program for links of that scheme. It also pulls the link's target out of the program's
 * command-line arguments. Both registry methods return false without touching the registry unless
 * the process runs as administrator. Scheme names are upper-cased for the registry key and
 * lower-cased for parsing.
 */
using Microsoft.Win32;
using System;
using System.IO;
using System.Linq;
using System.Web;
using PeldaNo.Utility.Environment;

namespace PeldaNo.Utility.Net
{
    public static class URISchemeRegister
    {
        /// <summary>
        /// 관리자 권한으로 실행해야 한다.
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static bool RegisterProtocolHandler(string path, string uri_name)
        {
            //관리자 권한이 없다.
            if (!EnvironmentHelper.IsAdministrator)
            {
                return false;
            }

            try
            {
                string exeName = Path.GetFileName(path);

                // Builds the scheme key under HKEY_CLASSES_ROOT with a description, the empty URL
                // Protocol value, a DefaultIcon entry and a shell, open, command chain.
                using (RegistryKey key = Registry.ClassesRoot.CreateSubKey(uri_name.ToUpper()))
                {
                    key.SetValue(null, string.Format("URL:Run {0} Protocol", uri_name.ToUpper()));
                    key.SetValue(Key_URLProtocol, "");

                    using (RegistryKey subKey = key.CreateSubKey(Key_DefaultIcon))
                    {
                        // Only the file name is used, with icon index 1, e.g. viewer.exe,1.
                        subKey.SetValue(null, string.Format("{0},1", exeName));
                    }

                    using (RegistryKey subKey = key.CreateSubKey(Key_Shell))
                    {
                        using (RegistryKey subkeyOpen = subKey.CreateSubKey(Key_Open))
                        {
                            using (RegistryKey subkeyCommand = subkeyOpen.CreateSubKey(Key_Command))
                            {
                                // Quoting %1 passes the whole link to the program as one argument
                                // after its quoted full path.
                                string cmd = string.Format("\"{0}\" \"%1\"", path);
                                subkeyCommand.SetValue(null, cmd);

                                return true;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Registry errors are rethrown to the caller rather than turned into false.
                throw;
            }
        }

        public static bool UnregisterProtocolHandler(string uri_name)
        {
            //관리자 권한이 없다.
            if (!EnvironmentHelper.IsAdministrator)
            {
                return false;
            }

            try
            {
                // Deletes the key and all its subkeys; with the throw flag true a missing key
                // throws, so the method returns false.
                Registry.ClassesRoot.DeleteSubKeyTree(uri_name.ToUpper(), true);

                return true;
            }
            catch (Exception)
            {
                return false;
            }

        }

        #region Key
        public const string Key_URLProtocol = "URL Protocol";
        public const string Key_DefaultIcon = "DefaultIcon";
        public const string Key_Shell = "shell";
        public const string Key_Open = "open";
        public const string Key_Command = "command";
        #endregion

        public static string GetUrlSchemeParameter(string uri_name, string[] args)
        {
            //모두 소문자로 통일해서 비교해야 한다.
            string protocolName = uri_name;
            string localFileName = string.Empty;

            // Only the last argument is examined; no arguments or an empty last argument give an
            // empty string.
            if (args.Length != 0)
            {
                if (!string.IsNullOrEmpty(args[args.Length - 1]))
                {

                    // The input is lower-cased before parsing, so the returned name is lower-case
                    // too.
                    string input = args[args.Length - 1].ToLower();
                
                    // The prefix may appear anywhere in the argument, and the replacement below
                    // removes every occurrence of it.
                    if(input.Contains(string.Format("{0}://", protocolName.ToLower())))
                    {
                        //URL을 만든다.
                        string url = input.Replace(string.Format("{0}://", protocolName.ToLower()), "");

                        int lastOf = url.LastIndexOf("/");

                        if (lastOf != -1)
                        {
                            // A single trailing slash is dropped, while slashes elsewhere stay, so
                            // a/b/ becomes a/b.
                            if (url.Length == (lastOf + 1))
                            {
                                localFileName = url.Substring(0, lastOf);
                            }
                            else
                            {
                                localFileName = url;
                            }
                        }
                        else
                        {
                            localFileName = url;
                        }

                        //반환하기 전에 디코딩을 한번 해준다.
                        try
                        {
                            if (!string.IsNullOrEmpty(localFileName))
                            {
                                //인코딩 한 문자열을 디코딩
                                localFileName = HttpUtility.UrlDecode(localFileName);
                            }
                        }
                        catch (Exception ex)
                        {
                            System.Console.WriteLine(ex.Message);
                        }
                    }
                    else
                    {
                        localFileName = string.Empty;
                    }

                    return localFileName;
                }
                else
                {
                    return localFileName;
                }
            }
            else
            {
                return localFileName;
            }
        }
    }
}
