/*
 * Holds settable properties for concurrent streaming: a base address, a retry limit, retry and
 * keep-alive intervals, and a stop-after-pause delay, none of them validated.
 */
using System;
using SELTEREL.JSON;
using Bellelin.Core.Providers;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Specifications.W3C.XmlSchema;
using Bellelin.TV.DrabeTec.ConfigurationService;

namespace Bellelin.TV.Application.Providers
{
    public class ConcurrentStreamingConfigurationSettings
    {
        public System.Uri BaseUri { get; set; }
        public System.UInt32 MaximumNumberOfAllowedAttempts { get; set; }
        public System.TimeSpan RetryInterval { get; set; }
        public System.TimeSpan RetryRandomizationInterval { get; set; }
        public System.TimeSpan KeepAliveInterval { get; set; }
        public System.TimeSpan KeepAliveRandomizationInterval { get; set; }
        /// <summary>
        /// This is an Int32, unlike the other durations, so its unit is fixed by the code that
        /// reads it.
        /// </summary>
        public System.Int32 StopAfterPauseDelay { get; set; }
    }
}
