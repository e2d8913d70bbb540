/*
 * Unicast download settings: host, protocol, port, path and file name, plus a retry count, a retry
 * interval and a time-out.
 */
namespace Bellelin.BTA.Model
{
    public class T_UnicastDownloadParameters
    {
        internal const string PropertyHost = "Host";
        internal const string PropertyProtocol = "Protocol";
        internal const string PropertyPort = "Port";
        internal const string PropertyPath = "Path";
        internal const string PropertyFileName = "FileName";
        internal const string PropertyMaximumUnicastRetries = "MaxUnicastRetries";
        internal const string PropertyUnicastTimeRetryIntervalMilliSeconds = "UnicastTimeRetryIntervalMilliSeconds";
        internal const string PropertyUnicastTimeOutMilliseconds = "UnicastTimeOutMilliseconds";

        [IncomingMandatory]
        public string Host { get; set; }

        /// <summary>
        /// Protocol is the only conditional string here and stays null when not supplied.
        /// </summary>
        [IncomingConditional]
        public string Protocol { get; set; }

        /// <summary>
        /// Port and the three counters are non-nullable uint. An unset value reads as 0 and cannot
        /// be told apart from a supplied 0; the range is 0 to 4,294,967,295.
        /// </summary>
        [IncomingMandatory]
        public uint Port { get; set; }

        [IncomingMandatory]
        public string Path { get; set; }

        [IncomingMandatory]
        public string FileName { get; set; }

        [IncomingConditional]
        public uint MaximumUnicastRetries { get; set; }

        [IncomingConditional]
        public uint UnicastTimeRetryIntervalMilliSeconds { get; set; }

        [IncomingConditional]
        public uint UnicastTimeOutMilliseconds { get; set; }
    }
}
