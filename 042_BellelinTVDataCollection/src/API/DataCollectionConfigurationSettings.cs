/*
 * Holds the settings for sending collected messages: whether sending is on, how many messages go
 * in one request, retention limits by age and count, and the wait times between requests.
 */
using System;

namespace Bellelin.TV.DataCollection.API
{
    public class DataCollectionConfigurationSettings
    {
        public virtual bool IsSendEnabled { get; set; }

        public virtual uint MaxMessagesInRequestCount { get; set; }

        public virtual TimeSpan MaxRetentationAge { get; set; }

        public virtual uint MaxRetentedMessageCount { get; set; }

        public virtual TimeSpan WaitTimeAfterSuccessfulRequest { get; set; }

        public virtual TimeSpan InitialWaitTime { get; set; }

        public virtual TimeSpan MaxWaitTimeAfterUnsuccessfulRequest { get; set; }
    }
}
