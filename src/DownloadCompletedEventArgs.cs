using System;

namespace AcrylicWiFiDownloader
{
    /// <summary>
    /// Event data holding a true or false result and the exception that occurred, if any. Both are
    /// set once, in the constructor.
    /// </summary>
    internal sealed class DownloadCompletedEventArgs : EventArgs
    {
        public DownloadCompletedEventArgs(bool result, Exception exception)
        {
            this.result = result;
            this.error = exception;
        }

        public bool Result
        {
            get { return this.result; }
        }

        public Exception Error
        {
            get { return this.error; }
        }

        internal bool result;

        internal Exception error;
    }
}
