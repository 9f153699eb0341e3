using System;

namespace AcrylicWiFiDownloader
{
    /// <summary>
    /// Event data for a process start. It holds the started process, or the error if the start
    /// failed, and a Handled flag that handlers can set.
    /// </summary>
    internal sealed class ProcessStartEventArgs : EventArgs
    {
        internal ProcessStartEventArgs(System.Diagnostics.Process process, Exception exception)
        {
            // The initial value of Handled is read from the data table rather than fixed in code.
            this.handled = (SelectionLoader.GetInt32(4412) != 0);
            this.process = process;
            this.error = exception;
        }

        public System.Diagnostics.Process StartedProcess
        {
            get { return this.process; }
        }

        public Exception Error
        {
            get { return this.error; }
        }

        public bool Handled
        {
            get { return this.handled; }
            set { this.handled = value; }
        }

        internal System.Diagnostics.Process process;

        internal Exception error;

        internal bool handled;
    }
}
