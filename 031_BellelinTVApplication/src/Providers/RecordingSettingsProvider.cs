/*
 * Returns fixed recording settings, wrapped in a domain model result and returned as an already
 * completed task. Both the push notification refresh delay and the cache invalidation period are
 * five minutes.
 */
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    public class RecordingSettingsProvider : IRecordingSettingsProvider
    {
        #region Implementation of IRecordingSettingsProvider

        Task<IDomainModelResult<RecordingSettings>> IRecordingSettingsProvider.GetRecordingSettings()
        {
            // A new settings object and result are created on every call, so callers cannot affect
            // each other's values.
            IDomainModelResult<RecordingSettings> result = new DomainModelResult<RecordingSettings>(
                new RecordingSettings() { PushNotificationRefreshDelay = TimeSpan.FromMinutes(5), CacheInvalidationPeriod = TimeSpan.FromMinutes(5) }
            );
            return Task.FromResult(result);
        }

        #endregion
    }
}
