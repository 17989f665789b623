using System;
using System.Collections.Concurrent;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using DecoderInterop;

namespace Brimeto.Ssi.DriverCommon
{
    /// <summary>
    /// Queues log lines from any thread and appends them to one per-device file on a single
    /// background thread. If no log folder is available, it stays disabled and drops every message.
    /// </summary>
    public class Logger : IDisposable
    {
        public Logger(string sensorName)
        {
            // The time uses dots instead of colons because colons are not allowed in Windows file
            // names.
            string logFileName = $"SSI-{sensorName}-{DateTime.Now:yyyy-MM-dd-HH.mm.ss}.log";
            string filePathSSILogFile = Path.Combine(Path.GetTempPath(), "SSILogFilePath.txt");
            string logFolderFilePath = "";
            // Any failure here, such as a null first line or an invalid path, is swallowed. The
            // folder check below then fails and logging stays off.
            try
            {
                if (File.Exists(filePathSSILogFile))
                {
                    using (StreamReader reader = new StreamReader(File.Open(filePathSSILogFile, FileMode.Open)))
                    {
                        string folderPath = reader.ReadLine();
                        if (!Directory.Exists(folderPath))
                            Directory.CreateDirectory(folderPath);
                        logFolderFilePath = folderPath;
                    }
                }

            }
            catch (Exception)
            {
            }
            _queue = null;
            if (!Directory.Exists(logFolderFilePath)) return;
            _queue = new BlockingCollection<string>(new ConcurrentQueue<string>());
            _file = Path.Combine(logFolderFilePath, logFileName);
            // This is started only after the queue and file path are set, since the consumer reads
            // both. As a background thread, it does not keep the process alive, so lines still
            // queued at exit can be lost.
            new Thread(ConsumerTask) { IsBackground = true }.Start();
            Log(SelectionKind.Fourth, "Log", $"Log file created for {sensorName}");
        }

        private void Log(SelectionKind logLevel, string tag, string msg)
        {
            string logMsg = $"{DateTime.Now:yyyy-MM-dd HH:mm:ss.fff} {logLevel}| {tag}| {msg}{Environment.NewLine}";
            // After Dispose, or when disabled, messages are silently dropped.
            if ((_queue != null) && !_queue.IsAddingCompleted)
                _queue.Add(logMsg);
        }

        /**
        * Used to write a Error message to the log
        *
        * @param tag The tag for the error message
        * @param format The format string to be used with String.format()
        * @param args The list of arguments to be used with the format string
        */
        public void Error(string tag, string format, params object[] args)
        {
            string msg = string.Format(format, args);
            Log(SelectionKind.First, tag, msg);
            if (_stdLog != null)
                _stdLog.WriteError(tag, msg);
        }

        /**
      * Used to write a Error message to the log, along with the stack trace of the provided exception message
      *
      * @param tag The tag for the error message
      * @param format The format string to be used with String.format()
      * @param args The list of arguments to be used with the format string
      */

        public void Error(string tag, Exception exception, string format, params object[] args)
        {
            string msg = $"Exception:{String.Format(format, args)}{Environment.NewLine}{exception.Message}{Environment.NewLine}{exception.StackTrace}";
            Log(SelectionKind.First, tag, msg);
            if (_stdLog != null)
                _stdLog.WriteError(tag, msg);
        }

        /**
        * Used to write a Info message to the log
        *
        * @param tag The tag for the info message
        * @param format The format string to be used with String.format()
        * @param args The list of arguments to be used with the format string
        */
        public void Info(string tag, string format, params object[] args)
        {
            string msg = string.Format(format, args);
            Log(SelectionKind.Fourth, tag, msg);
            if (_stdLog != null)
                _stdLog.WriteInfo(tag, msg);
        }

        public void Debug(string tag, string format, params object[] args)
        { }

        /**
      * Used to write a Warning message to the log
      *
      * @param tag The tag for the warning message
      * @param format The format string to be used with String.format()
      * @param args The list of arguments to be used with the format string
      */
        public void Warn(string tag, String format, params object[] args)
        {
            string msg = String.Format(format, args);
            Log(SelectionKind.Second, tag, msg);
            if (_stdLog != null)
                _stdLog.WriteWarning(tag, msg);
        }

        /// <summary>
        /// The length must not exceed the buffer length. For example, bytes 0x0A, 0xFF with a
        /// length of 2 give " 0A FF".
        /// </summary>
        private static String ByteArrayToString(byte[] buffer, int length)
        {
            StringBuilder sb = new StringBuilder();

            for (int i = 0; i < length; i++)
            {
                sb.AppendFormat(" {0:X2}", buffer[i]);
            }
            return sb.ToString();
        }

        /**
      * Used to write network traffic messages to the log
      *
      * @param protocol The protocol used for the traffic
      * @param data The data that was transceived
      * @param length The number of bytes in the data
      * @param tx True if the traffic is transmitted, false if it is received
      */
        public void Traffic(string protocol, byte[] data, int length, bool tx)
        {
            // This produces, for example, "Tx [ 0A FF ]".
            string msg = string.Format("{0} [{1} ]", (tx) ? "Tx" : "Rx", ByteArrayToString(data, length));
            Log(SelectionKind.Third, protocol, msg);
            if (_stdLog != null)
                _stdLog.WriteDebug(protocol, msg);
        }

        public bool Enabled()
        {
            return (_queue != null) || (_stdLog != null);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }


        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_queue != null)
                {
                    // Queued lines are still written after this, but Dispose does not wait for
                    // them.
                    _queue.CompleteAdding();
                }
                _queue = null;
            }
        }

        private void ConsumerTask()
        {
            // Takes a local copy because Dispose sets the field to null while this loop may still
            // be draining.
            BlockingCollection<string> queue = _queue;
            if (queue == null)
                return;
            // The loop ends only after CompleteAdding has been called and every queued line has
            // been written.
            while (!queue.IsCompleted)
            {
                try
                {
                    string msg = queue.Take();
                    try
                    {
                        // The file is opened and closed for each message, so nothing stays
                        // buffered between lines.
                        using (StreamWriter sw = File.AppendText(_file))
                        {
                            sw.Write(msg);
                        }
                    }
                    catch (Exception ex)
                    {
                        string msgstr = $"Exception:{"Accessing Log File"}{Environment.NewLine}{ex.Message}{Environment.NewLine}{ex.StackTrace}";
                        if (_stdLog != null)
                            _stdLog.WriteError("Log", msgstr);
                    }
                }
                catch (Exception ex)
                {
                    // Take throws once adding completes while it waits. That is the normal
                    // shutdown path, so it is not reported.
                    if (!queue.IsCompleted)
                    {
                        string msgstr = $"Exception:{"Accessing Log Queue"}{Environment.NewLine}{ex.Message}{Environment.NewLine}{ex.StackTrace}";
                        if (_stdLog != null)
                            _stdLog.WriteError("Log", msgstr);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the caller's member name when called without an argument.
        /// </summary>
        public static string GetMethodName([CallerMemberName] string method = null)
        {
            return method;
        }

        private string _file;
        private static readonly IDeviceStdLog _stdLog = null;
        private BlockingCollection<string> _queue;
    }
}
