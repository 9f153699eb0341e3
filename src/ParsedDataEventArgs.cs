using System;
using System.Collections.Generic;

namespace AcrylicWiFiDownloader
{
    /// <summary>
    /// Event data holding the parsed key and value pairs together with the exception raised while
    /// producing them. Either one may be null.
    /// </summary>
    internal sealed class ParsedDataEventArgs : EventArgs
    {
        internal ParsedDataEventArgs(Dictionary<string, string> parsedData, Exception exception)
        {
            this.values = parsedData;
            this.error = exception;
        }

        public Dictionary<string, string> Values
        {
            get { return this.values; }
        }

        public Exception Error
        {
            get { return this.error; }
        }

        internal Dictionary<string, string> values;

        internal Exception error;
    }
}
