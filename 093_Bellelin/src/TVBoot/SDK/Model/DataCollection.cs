/*
 * Holds data-collection settings, with most of them preset in the constructor so that an instance
 * carries usable values before any are assigned. Each public constant is the default for the
 * nearby property, and its unit follows only from the conversion the constructor applies to it.
 */
using System;
using System.Collections.Generic;
using Bellelin.TV.BOOT.SDK.Model;

namespace Bellelin.TVBoot.SDK.Model
{
    /// <summary>
    /// Represents data-collection configurations from the TV Boot API.
    /// </summary>
    public class DataCollection
    {
        #region Properties

        public const bool IS_REPORTING_ENABLED_DEFAULT = false;
        public virtual Uri BaseUri { get; set; }
        public virtual TimeSpan Timeout { get; set; }
        public virtual bool? IsReportingEnabled { get; set; }
        /// <summary>
        /// In seconds: TimeSpan.FromSeconds(604800) is 7 days.
        /// </summary>
        public const int RETENTION_MAX_AGE_DEFAULT = 604800;
        public const long RETENTION_MAX_NUM_DEFAULT = 1000L;
        public const int STANDARD_WAIT_TIME_DEFAULT = 1;
        public virtual TimeSpan RetentionMaxAge { get; set; }
        public virtual long? RetentionMaxNum { get; set; }
        public virtual TimeSpan StandardWaitTime { get; set; }
        public const int RETRY_WAIT_INITIAL_DEFAULT = 30;
        /// <summary>
        /// In seconds: 43200 s is 12 hours, while the initial wait of 30 s above is half a minute.
        /// </summary>
        public const int RETRY_WAIT_MAX_DEFAULT = 43200;
        /// <summary>
        /// Unlike the other numeric defaults, this one is converted with FromMilliseconds, so it is
        /// in milliseconds; 0 gives TimeSpan.Zero.
        /// </summary>
        public const int SENDING_RANDOMIZER_DEFAULT = 0;
        public virtual TimeSpan RetryWaitInitial { get; set; }
        public virtual TimeSpan RetryWaitMax { get; set; }
        public virtual TimeSpan SendingRandomizer { get; set; }
        /// <summary>
        /// The constructor copies this string unchanged; it is not parsed anywhere in this class.
        /// </summary>
        public const string METRICS_GATHERING_INTERVAL_DEFAULT = "0 * * * * 2099";
        public virtual string MetricsGatheringInterval { get; set; }
        public const int MAX_MESSAGES_PER_REQUEST_DEFAULT = 10;
        public virtual int? MaxMessagesPerRequest { get; set; }
        public virtual List<ServicePath> ServicePaths { get; set; }
        public Uri HeartbeatEndpoint { get; set; }
        /// <summary>
        /// This is static readonly rather than const because a TimeSpan cannot be a compile-time
        /// constant.
        /// </summary>
        public static readonly TimeSpan HEARTBEAT_INTERVAL_DEFAULT = TimeSpan.FromMinutes(1D);
        public TimeSpan HeartbeatIntervalTime { get; set; }
        public const bool HEARTBEAT_ENABLED_DEFAULT = false;
        public bool HeartbeatEnabled { get; set; }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DataCollection"/> class.
        /// </summary>
        public DataCollection()
        {
            // BaseUri, Timeout and HeartbeatEndpoint are not set here, so they start as null,
            // TimeSpan.Zero and null.
            this.IsReportingEnabled = IS_REPORTING_ENABLED_DEFAULT;
            this.RetentionMaxAge = TimeSpan.FromSeconds(RETENTION_MAX_AGE_DEFAULT);
            this.RetentionMaxNum = RETENTION_MAX_NUM_DEFAULT;
            this.StandardWaitTime = TimeSpan.FromSeconds(STANDARD_WAIT_TIME_DEFAULT);
            this.RetryWaitInitial = TimeSpan.FromSeconds(RETRY_WAIT_INITIAL_DEFAULT);
            this.RetryWaitMax = TimeSpan.FromSeconds(RETRY_WAIT_MAX_DEFAULT);
            this.SendingRandomizer = TimeSpan.FromMilliseconds(SENDING_RANDOMIZER_DEFAULT);
            this.MetricsGatheringInterval = METRICS_GATHERING_INTERVAL_DEFAULT;
            this.MaxMessagesPerRequest = MAX_MESSAGES_PER_REQUEST_DEFAULT;
            // ServicePaths starts as an empty list rather than null, so items can be added to it
            // directly.
            this.ServicePaths = new List<ServicePath>();

            this.HeartbeatIntervalTime = HEARTBEAT_INTERVAL_DEFAULT;
            this.HeartbeatEnabled = HEARTBEAT_ENABLED_DEFAULT;
        }

        #endregion Constructors
    }
}
