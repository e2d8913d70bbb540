using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Unicast download parameters.
    /// </summary>
    public class T_UnicastDownloadParameters
	{
        public const string PropertyHost                                = "Host";
        public const string PropertyProtocol                            = "Protocol";
        /// <summary>
        /// Unsigned; a missing element reads as zero.
        /// </summary>
        public const string PropertyPort                                = "Port";
        public const string PropertyPath                                = "Path";
        public const string PropertyFileName                            = "FileName";
        public const string PropertyMaximumUnicastRetries               = "MaxUnicastRetries";
        /// <summary>
        /// Time values are in milliseconds, as the names state.
        /// </summary>
        public const string PropertyUnicastTimeRetryIntervalMilliSeconds= "UnicastTimeRetryIntervalMilliSeconds";
        public const string PropertyUnicastTimeOutMilliseconds          = "UnicastTimeOutMilliseconds";

        /// <summary>
        /// Gets or sets the host.
        /// </summary>
        [DataMember(Name = PropertyHost)]
        public string Host { get; set; }

        /// <summary>
        /// Gets or sets the protocol.
        /// </summary>
        [DataMember(Name = PropertyProtocol)]
        public string Protocol { get; set; }

        /// <summary>
        /// Gets or sets the port.
        /// </summary>
        [DataMember(Name = PropertyPort)]
        public uint Port { get; set; }

        /// <summary>
        /// Gets or sets the path.
        /// </summary>
        [DataMember(Name = PropertyPath)]
        public string Path { get; set; }

        /// <summary>
        /// Gets or sets the file name.
        /// </summary>
        [DataMember(Name = PropertyFileName)]
        public string FileName { get; set; }

        /// <summary>
        /// Gets or sets the maximum unicast retries
        /// </summary>
        [DataMember(Name = PropertyMaximumUnicastRetries)]
        public uint MaximumUnicastRetries { get; set; }

        /// <summary>
        /// Gets or sets the unicast time retry interval in milliseconds.
        /// </summary>
        [DataMember(Name = PropertyUnicastTimeRetryIntervalMilliSeconds)]
        public uint UnicastTimeRetryIntervalMilliSeconds { get; set; }

        /// <summary>
        /// Gets or sets the unicast time-out in milliseconds
        /// </summary>
        [DataMember(Name = PropertyUnicastTimeOutMilliseconds)]
        public uint UnicastTimeOutMilliseconds { get; set; }
    }
}
