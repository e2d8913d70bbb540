namespace Bellelin.TV.DataCollection
{
    using System;

    /// <summary>
    /// An immutable object that represents all settings that select/control the behavior and optional features of this SDK.
    /// </summary>
    public sealed class DataCollectionConfigurationSettings
    {
        /// <summary>
        /// Indicates whether this SDK sends/is allowed to send data to one or more remote specialized services.
        /// </summary>
        public bool IsSendEnabled { get; }

        /// <summary>
        /// The maximum amount of messages that can be or are sent in one request.
        /// </summary>
        public uint MaxMessagesInRequestCount { get; }

        /// <summary>
        /// The maximum age that a message can get while it is retained locally by this SDK, no matter if it has been successfully sent out or not.
        /// </summary>
        /// <returns>A <see cref="TimeSpan"/> object that represents the age.</returns>
        public TimeSpan MaxRetentionAge { get; }

        /// <summary>
        /// The maximum amount of messages this SDK retains locally.
        /// </summary>
        public uint MaxRetentedMessageCount { get; }

        /// <summary>
        /// The amount of time that the SDK waits before sending a new bundle of messages to the remote endpoints after a successful request (not only a remote endpoint's interpretation of a request's content) has been made.
        /// </summary>
        /// <returns>A <see cref="TimeSpan"/> that represents the specified time.</returns>
        public TimeSpan WaitTimeAfterSuccessfulRequest { get; }

        /// <summary>
        /// Time to wait before the first request is made; only stored here, with no range check.
        /// </summary>
        public TimeSpan InitialWaitTime { get; }

        /// <summary>
        /// The maximum amount of waiting time the SDK endures after an unsuccessful request has been made before it tries another one.
        /// </summary>
        /// <returns>A <see cref="TimeSpan"/> that represents the specified time.</returns>
        public TimeSpan MaxWaitTimeAfterUnsuccessfulRequest { get;}

        /// <summary>
        /// The exclusive upper bound for the two message counters.
        /// </summary>
        public uint ExclusiveUpperBoundForMessageCounters { get; }

        /// <summary>
        /// An absolute URI that represents the endpoint to which event message should be sent.
        /// </summary>
        public Uri EventEndpoint { get; }

        /// <summary>
        /// An absolute URI that represents the endpoint to which metric message should be sent.
        /// </summary>
        public Uri MetricEndpoint { get; }

        /// <summary>
        /// An absolute URI that represents the endpoint to which heartbeat message should be sent.
        /// </summary>
        public Uri HeartbeatEndpoint { get; }

        /// <summary>
        /// Interval between heartbeats; only stored here, with no range check.
        /// </summary>
        public TimeSpan HeartbeatIntervalTime { get; }
        /// <summary>
        /// Stored independently of HeartbeatEndpoint, which must be non-null even when this is
        /// false.
        /// </summary>
        public bool HeartbeatEnabled { get; }


        /// <summary>
        /// Creates a new instance of the type <see cref="DataCollectionConfigurationSettings"/> with the specified values.
        /// </summary>
        /// <param name="isSendEnabled">A flag that indicates whether this SDK sends/is allowed to send data to any remote endpoint.</param>
        /// <param name="maxMessagesInRequestCount">The maximum amount of messages that can be sent in one request.</param>
        /// <param name="maxRetentionAge">The maximum amount of time a message can remain locally retained.</param>
        /// <param name="maxRetentedMessageCount">The maximum amount of messages that can remain locally retained.</param>
        /// <param name="waitTimeAfterSuccessfulRequest">The amount of time to wait before the next data collection request is made after a successful request.</param>
        /// <param name="maxWaitTimeAfterUnsuccessfulRequest">The amount of time to wait before the next data collection request is made after an unsuccessful request.</param>
        /// <param name="exclusiveUpperBoundForMessageCounters">The exclusive upper bound for the two message counter values.</param>
        /// <param name="eventEndpoint">An absolute URI that represents the endpoint to which event message should be sent.</param>
        /// <param name="metricEndpoint">An absolute URI that represents the endpoint to which metric message should be sent.</param>
        /// <param name="heartbeatEndpoint">An absolute URI that represents the endpoint to which heartbeat message should be sent.</param>

        public DataCollectionConfigurationSettings(bool isSendEnabled, uint maxMessagesInRequestCount, TimeSpan maxRetentionAge, uint maxRetentedMessageCount,
                                                   TimeSpan waitTimeAfterSuccessfulRequest, TimeSpan initialWaitTime, TimeSpan maxWaitTimeAfterUnsuccessfulRequest, uint exclusiveUpperBoundForMessageCounters,
                                                   Uri eventEndpoint, Uri metricEndpoint, Uri heartbeatEndpoint, TimeSpan heartbeatIntervalTime, bool heartbeatEnabled)
        {
            // Numeric and time values are stored as given, with no range checks, so zero or
            // negative spans pass through to callers unchanged.
            this.IsSendEnabled = isSendEnabled;
            this.MaxMessagesInRequestCount = maxMessagesInRequestCount;
            this.MaxRetentionAge = maxRetentionAge;
            this.MaxRetentedMessageCount = maxRetentedMessageCount;

            this.WaitTimeAfterSuccessfulRequest = waitTimeAfterSuccessfulRequest;
            this.InitialWaitTime = initialWaitTime;
            this.MaxWaitTimeAfterUnsuccessfulRequest = maxWaitTimeAfterUnsuccessfulRequest;

            // Stored without validation; a value of zero leaves no counter value below the bound.
            this.ExclusiveUpperBoundForMessageCounters = exclusiveUpperBoundForMessageCounters;

            // Only the three endpoints are null-checked; whether they are absolute URIs is not
            // checked here.
            this.EventEndpoint = eventEndpoint ?? throw new ArgumentNullException(nameof(eventEndpoint));
            this.MetricEndpoint = metricEndpoint ?? throw new ArgumentNullException(nameof(metricEndpoint));

            this.HeartbeatEnabled = heartbeatEnabled;
            this.HeartbeatIntervalTime = heartbeatIntervalTime;
            // Required even when HeartbeatEnabled is false, because a null always throws.
            this.HeartbeatEndpoint = heartbeatEndpoint ?? throw new ArgumentNullException(nameof(heartbeatEndpoint));
        }
    }
}
