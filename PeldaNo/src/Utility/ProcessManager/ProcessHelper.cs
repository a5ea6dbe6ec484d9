/*
 * Runs an external program to completion under a time limit, capturing its redirected standard
 * output and error. StartProcess and StartProcessEx configure a ProcessStartInfo that uses the
 * program's own folder as working directory. They then attach the two private handlers, start the
 * process and poll once a second until it exits or the limit passes, killing it in the latter
 * case. The handlers append each non-empty line to ProcessLog or ProcessError and forward it
 * through DataReceived or ErrorReceived. Both buffers are shared by every run of one instance and
 * are never cleared here, so text from successive runs accumulates.
 */
using System;
using System.IO;
using System.Text;
using System.Diagnostics;

namespace PeldaNo.Utility.ProcessManager
{
    /// <summary>
    /// Process 핸들러
    /// </summary>
    public class ProcessHelper
    {
        /// <summary>
        /// Raised once for each non-empty redirected output line. Output is read asynchronously, so
        /// subscribers are called on a thread other than the one that called StartProcess.
        /// </summary>
        public event DataEventHandler DataReceived;
        public event DataEventHandler ErrorReceived;

        /// <summary>
        /// 프로세스의 로그 출력문
        /// </summary>
        public StringBuilder ProcessLog { get; set; }

        /// <summary>
        /// 프로세스의 오류 출력문
        /// </summary>
        public StringBuilder ProcessError { get; set; }
        /// <summary>
        /// 생성자
        /// </summary>
        public ProcessHelper()
        {
            ProcessLog = new StringBuilder();
            ProcessError = new StringBuilder();
        }

        /// <summary>
        /// 엔진 파일 프로세스 시작 
        /// </summary>
        public bool StartProcess(string StrExcutionProgram, string strArgument, bool UseOutput, bool UseError, int timeoutSeconds = 120)
        {
            try
            {
                FileInfo _fileinfo = new FileInfo(StrExcutionProgram);
                //Process Parameter 초기화 
                ProcessStartInfo parameters = new ProcessStartInfo(_fileinfo.FullName);

                //Process 의 작업디렉토리 설정  
                parameters.WorkingDirectory = _fileinfo.DirectoryName;
                // A leading space is always prepended, so an empty strArgument still yields a
                // one-space argument string.
                parameters.Arguments = " " + strArgument;

                if (UseOutput)
                    parameters.RedirectStandardOutput = true;
                if (UseError)
                    parameters.RedirectStandardError = true;

                // Redirecting the standard streams requires UseShellExecute to be false, which is
                // why it is fixed here.
                parameters.UseShellExecute = false;
                parameters.ErrorDialog = false;
                parameters.CreateNoWindow = true;

                //Process 시작 
                Process myProcess = new Process();
                myProcess.StartInfo = parameters;

                // The handlers are attached even without redirection; they fire only once
                // BeginOutputReadLine or BeginErrorReadLine has been called.
                myProcess.OutputDataReceived += new DataReceivedEventHandler(myProcess_OutputDataReceived);
                myProcess.ErrorDataReceived += new DataReceivedEventHandler(myProcess_ErrorDataReceived);
                myProcess.Start();

                // Asynchronous reading can begin only after Start and only for a stream that was
                // redirected; calling it otherwise throws, which would end up in the outer catch.
                if (UseOutput)
                    myProcess.BeginOutputReadLine();

                if (UseError)
                    myProcess.BeginErrorReadLine();

                int _sec = 0;
                bool _timeout = false;
                // Each pass waits up to one second, and _sec counts the passes in which the
                // process was still running. Example: with timeoutSeconds 120 the check _sec > 120
                // first holds on pass 121, after 120 one-second waits, so the process is killed
                // after about two minutes.
                do
                {
                    if (!myProcess.HasExited)
                    {
                        myProcess.Refresh();
                        _sec++;
                    }
                    if (timeoutSeconds != 0 && _sec > timeoutSeconds)
                    {
                        _timeout = true;
                        break;
                    }

                } while (!myProcess.WaitForExit(1000));
                //Process의 정상 종료 여부
                if (!_timeout)
                {
                    // The parameterless WaitForExit also waits until the asynchronous readers
                    // reach end of stream, so ProcessLog and ProcessError are complete when this
                    // returns.
                    myProcess.WaitForExit();
                    myProcess.Close();
                    return true;
                }
                else
                {
                    // Kill can throw if the process exited between the last poll and this call.
                    // That is ignored, and the result is still false.
                    try
                    {
                        //Process의 강제 종료
                        myProcess.Kill();
                        myProcess.Close();
                    }
                    catch (Exception)
                    { }

                    return false;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return false;
            }
        }

        /// <summary>
        /// Works like StartProcess, but the caller chooses the shell, error dialog and window
        /// options. With UseShellExecute true and either redirect requested, Start throws and the
        /// method returns false. A timeoutSeconds of 0 returns true right after starting, without
        /// waiting and without beginning to read the redirected streams.
        /// </summary>
        public bool StartProcessEx(
            string StrExcutionProgram, string strArgument,
            bool UseOutput, bool UseError,
            bool UseShellExecute = false,
            bool ErrorDialog = false,
            bool CreateNoWindow = true,
            int timeoutSeconds = 120)
        {
            try
            {
                FileInfo _fileinfo = new FileInfo(StrExcutionProgram);
                //Process Parameter 초기화 
                ProcessStartInfo parameters = new ProcessStartInfo(_fileinfo.FullName);

                //Process 의 작업디렉토리 설정  
                parameters.WorkingDirectory = _fileinfo.DirectoryName;
                parameters.Arguments = " " + strArgument;

                if (UseOutput)
                    parameters.RedirectStandardOutput = true;
                if (UseError)
                    parameters.RedirectStandardError = true;

                parameters.UseShellExecute = UseShellExecute;
                parameters.ErrorDialog = ErrorDialog;
                parameters.CreateNoWindow = CreateNoWindow;

                //Process 시작 
                Process myProcess = new Process();
                myProcess.StartInfo = parameters;

                myProcess.OutputDataReceived += new DataReceivedEventHandler(myProcess_OutputDataReceived);
                myProcess.ErrorDataReceived += new DataReceivedEventHandler(myProcess_ErrorDataReceived);
                myProcess.Start();

                if (timeoutSeconds == 0)
                {
                    return true;
                }

                if (UseOutput)
                    myProcess.BeginOutputReadLine();

                if (UseError)
                    myProcess.BeginErrorReadLine();

                int _sec = 0;
                bool _timeout = false;
                do
                {
                    if (!myProcess.HasExited)
                    {
                        myProcess.Refresh();
                        _sec++;
                    }

                    if (timeoutSeconds != 0 && _sec > timeoutSeconds)
                    {
                        _timeout = true;
                        break;
                    }

                } while (!myProcess.WaitForExit(1000));
                //Process의 정상 종료 여부
                if (!_timeout)
                {
                    myProcess.WaitForExit();
                    myProcess.Close();
                    return true;
                }
                else
                {
                    try
                    {
                        //Process의 강제 종료
                        myProcess.Kill();
                        myProcess.Close();
                    }
                    catch (Exception)
                    { }

                    return false;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return false;
            }
        }

        /// <summary>
        /// Error Data Receive Handler
        /// </summary>
        void myProcess_ErrorDataReceived(object sender, DataReceivedEventArgs e)
        {
            // Null Data marks the end of the stream; neither null nor empty lines are stored or
            // forwarded.
            if (!String.IsNullOrEmpty(e.Data))
                ProcessError.AppendLine(e.Data.ToString());
            // Exceptions thrown by ErrorReceived subscribers are swallowed so they do not escape
            // on the reader thread.
            try
            {
                if (sender != null)
                    if (ErrorReceived != null)
                        if (!String.IsNullOrEmpty(e.Data))
                        {
                            DataEventArgs _event = new DataEventArgs();
                            _event.process = (Process)sender;
                            _event.Message = e.Data.ToString();
                            ErrorReceived(this, _event);
                        }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Output Data Receive Handler
        /// </summary>
        void myProcess_OutputDataReceived(object sender, DataReceivedEventArgs e)
        {
            // Same filtering and exception handling as the error handler, but lines go to
            // ProcessLog and DataReceived.
            if (!String.IsNullOrEmpty(e.Data))
                ProcessLog.AppendLine(e.Data.ToString());
            try
            {
                if (sender != null)
                    if (DataReceived != null)
                        if (!String.IsNullOrEmpty(e.Data))
                        {
                            DataEventArgs _event = new DataEventArgs();
                            _event.process = (Process)sender;
                            _event.Message = e.Data.ToString();
                            DataReceived(this, _event);
                        }
            }
            catch (Exception)
            { }
        }
    }

    /// <summary>
    /// Passed to DataReceived and ErrorReceived, carrying the Process that produced the line and
    /// the line text without its line terminator.
    /// </summary>
    public class DataEventArgs : EventArgs
    {
        public Process process { get; set; }
        public string Message { get; set; }
    }
}
