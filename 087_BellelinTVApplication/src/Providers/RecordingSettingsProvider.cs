using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    /// <summary>
    /// <see cref="IRecordingSettingsProvider"/> implementation using static values.
    /// </summary>
    public class RecordingSettingsProvider : IRecordingSettingsProvider
    {
        // Controlling the delay between the moment that we receive a PUSH-notification and doing a refresh
        // This to prevent sending refresh request before BTA recording service has handled the act request and updated BOOT data
        const int _PushNotificationRefreshDelayInMinutes = 5; //The refresh should be done 5' to avoid refreshing where BTA hasn't handled the recordingActResult and seen the end of the recording edit
        /// <summary>
        /// With the 5-minute push delay below, the settings always hold 5 and 15 minutes, as
        /// nothing changes these constants.
        /// </summary>
        const int _CacheInvalidationPeriodInMinutes = 15; // In case of offline: reduce polling to 15 min (even though we come offline because of a BOOT error)

        /// <summary>
        /// Gets the recording settings.
        /// </summary>
        /// <returns>An instance of a <see cref="IRecordingSettings"/> object wrapped by an <see cref="IDomainModelResult{T}"/> that's wrapped by a <see cref="Task{TResult}"/>.</returns>
        protected virtual Task<IDomainModelResult<RecordingSettings>> GetRecordingSettings()
        {
            // Every caller gets the same completed task and the same RecordingSettings instance,
            // so a caller that changes it changes it for all.
            return _RecordingSettingsResultTask;
        }
        #region IRecordingSettingsProvider

        /// <summary>
        /// <see cref="IRecordingSettingsProvider.GetRecordingSettings"/>.
        /// </summary>
        /// <returns><see cref="IDomainModelResult{T}"/>.</returns>
        Task<IDomainModelResult<RecordingSettings>> IRecordingSettingsProvider.GetRecordingSettings()
        {
            // Explicit interface member that forwards to the virtual method so subclasses can
            // change the values.
            return GetRecordingSettings();
        }
        #endregion

        /// <summary>
        /// Declared after the constants it uses; constants are fixed when compiled, so the order of
        /// static fields does not matter here.
        /// </summary>
        static readonly Task<IDomainModelResult<RecordingSettings>> _RecordingSettingsResultTask = Task.FromResult<IDomainModelResult<RecordingSettings>>(new DomainModelResult<RecordingSettings>(
            new RecordingSettings
            {
                PushNotificationRefreshDelay = TimeSpan.FromMinutes(_PushNotificationRefreshDelayInMinutes),
                CacheInvalidationPeriod = TimeSpan.FromMinutes(_CacheInvalidationPeriodInMinutes)
            }
        ));
    }
}
