/*
 * Holds the data-collection reporting settings. The constructor seeds most of them from the public
 * default constants, which turns the numeric defaults into TimeSpan values. BaseUri and Timeout
 * are left unset by the constructor.
 */
using System;
using System.Collections.Generic;
using Bellelin.TV.BOOT.SDK.Model;

namespace Bellelin.TVBoot.SDK.Model
{
    public class DataCollection
    {
        public const bool IS_REPORTING_ENABLED_DEFAULT = false;
        /// <summary>
        /// The constructor reads this as seconds, so 604800 gives a retention age of seven days.
        /// </summary>
        public const int RETENTION_MAX_AGE_DEFAULT = 604800;
        public const long RETENTION_MAX_NUM_DEFAULT = 1000;
        public const int STANDARD_WAIT_TIME_DEFAULT = 1;
        public const int RETRY_WAIT_INITIAL_DEFAULT = 30;
        /// <summary>
        /// Read as seconds, so 43200 caps the retry wait at twelve hours.
        /// </summary>
        public const int RETRY_WAIT_MAX_DEFAULT = 43200;
        public const int SENDING_RANDOMIZER_DEFAULT = 0;
        public const string METRICS_GATHERING_INTERVAL_DEFAULT = "0 * * * * 2099";
        public const int MAX_MESSAGES_PER_REQUEST_DEFAULT = 10;

        public virtual Uri BaseUri { get; set; }
        public virtual TimeSpan Timeout { get; set; }
        public virtual bool? IsReportingEnabled { get; set; }
        public virtual TimeSpan RetentionMaxAge { get; set; }
        public virtual long? RetentionMaxNum { get; set; }
        public virtual TimeSpan StandardWaitTime { get; set; }
        public virtual TimeSpan RetryWaitInitial { get; set; }
        public virtual TimeSpan RetryWaitMax { get; set; }
        public virtual TimeSpan SendingRandomizer { get; set; }
        public virtual string MetricsGatheringInterval { get; set; }
        public virtual int? MaxMessagesPerRequest { get; set; }
        public virtual List<ServicePath> ServicePaths { get; set; }

        /// <summary>
        /// Timeout isn't set here, so it stays TimeSpan.Zero, and BaseUri stays null.
        /// </summary>
        public DataCollection()
        {
            IsReportingEnabled = IS_REPORTING_ENABLED_DEFAULT;
            RetentionMaxAge = TimeSpan.FromSeconds(RETENTION_MAX_AGE_DEFAULT);
            RetentionMaxNum = RETENTION_MAX_NUM_DEFAULT;
            StandardWaitTime = TimeSpan.FromSeconds(STANDARD_WAIT_TIME_DEFAULT);

            RetryWaitInitial = TimeSpan.FromSeconds(RETRY_WAIT_INITIAL_DEFAULT);
            RetryWaitMax = TimeSpan.FromSeconds(RETRY_WAIT_MAX_DEFAULT);
            // Unlike the other wait defaults, this one is read as milliseconds; with the value 0
            // both readings give zero.
            SendingRandomizer = TimeSpan.FromMilliseconds(SENDING_RANDOMIZER_DEFAULT);

            MetricsGatheringInterval = METRICS_GATHERING_INTERVAL_DEFAULT;
            MaxMessagesPerRequest = MAX_MESSAGES_PER_REQUEST_DEFAULT;

            // Starting with an empty list lets callers add service paths without a null check.
            ServicePaths = new List<ServicePath>();
        }
    }
}
