/*
 * Supplies recording settings in a domain-model result: a push notification refresh delay and a
 * cache invalidation period, both as settable TimeSpans.
 */
using Bellelin.TV.DomainModel;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.DomainModelServices
{
    public interface IRecordingSettingsProvider
    {
        Task<IDomainModelResult<RecordingSettings>> GetRecordingSettings();
    }

    public class RecordingSettings
    {
        public TimeSpan PushNotificationRefreshDelay { get; set; }

        public TimeSpan CacheInvalidationPeriod { get; set; }
    }
}
