/*
 * Manages parental control on top of IParentalControlService: temporary unlocking with a PIN,
 * permanent settings changes, and deciding whether a channel, airing, recording or VOD variant is
 * locked. One timer drives temporary unlocking: a successful temporary disable arms it, and when
 * it fires it re-enables parental control and raises NotifyParentalControlChanged with true. A
 * successful permanent update stops the timer and raises the event with the new Enabled value.
 * Interface members are explicit and forward to protected virtual methods.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Enumeration;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.VODCatalog.API;
using DrabeTec.Host.Common.Services.ParentalControl.Interfaces;
using ParentalRating = Bellelin.TV.DomainModel.ParentalRating;
using VODCatalogParentalRating = Bellelin.TV.VODCatalog.API.ParentalRating;
using IVOD = Bellelin.TV.DomainModel.IVOD;

namespace DrabeTec.Host.Common.Services.ParentalControl
{
    public class ParentalControlManagingService : IParentalControlManagingService
    {
        protected virtual IParentalControlService ParentalControlService { get; }

        /// <summary>
        /// Created stopped, with infinite due time and period. Every Change call passes
        /// Timeout.Infinite as the period, so each arming fires at most once.
        /// </summary>
        private readonly Timer _ParentalControlDisableTimer;
        /// <summary>
        /// Holds milliseconds, as Timer.Change expects: 10 * 60 * 1000 = 600000.
        /// </summary>
        private readonly int _MinutesToUnlockParentalControl;

        public ParentalControlManagingService(IParentalControlService parentalControlService)
        {
            ParentalControlService = parentalControlService ?? throw new ArgumentNullException(nameof(parentalControlService));

            _MinutesToUnlockParentalControl = 10 * 60 * 1000; // 10 minutes

            _ParentalControlDisableTimer = new Timer(TriggerNotifyParentalControlChangedEvent, null, Timeout.Infinite, Timeout.Infinite);
        }

        #region IParentalControlManagingService

        /// <summary>
        /// When parental control is already off locally, no disable call is made. The stored
        /// settings decide instead: the result is whether the given PIN matches the stored PIN, or
        /// false when the settings cannot be loaded. When control is on locally, the PIN goes to
        /// the service's Disable call.
        /// </summary>
        protected virtual async Task<bool> DisableParentalControlTemporarilyIfNeeded(string pin)
        {
            if (!await IsParentalControlEnabledLocally().ConfigureAwait(false))
            {
                var parentalControlSettings = await GetParentalControlSettings().ConfigureAwait(false);
                if (parentalControlSettings is null)
                    return false;

                // Arms the timer for 600000 ms when the stored settings have control enabled, so
                // control is switched back on later; otherwise it stops any pending timer.
                _ParentalControlDisableTimer.Change(parentalControlSettings.Enabled ? _MinutesToUnlockParentalControl : Timeout.Infinite, Timeout.Infinite);

                return parentalControlSettings.PIN == pin;
            }

            return await DisableParentalControlTemporarily(pin).ConfigureAwait(false);
        }

        /// <summary>
        /// The settings' own PIN is passed as the PIN argument. Only a successful save cancels a
        /// pending re-enable and notifies listeners; after a failure the timer and listeners are
        /// left as they were.
        /// </summary>
        protected virtual async Task<bool> UpdateParentalControlStatusPermanently(IParentalControlSettings parentalControlSettings)
        {
            var result = await SetParentalControlSettings(parentalControlSettings, parentalControlSettings.PIN).ConfigureAwait(false);

            if (result)
            {
                _ParentalControlDisableTimer.Change(Timeout.Infinite, Timeout.Infinite);
                NotifyParentalControlChangedEvent?.Invoke(this, parentalControlSettings.Enabled);
            }

            return result;
        }

        protected virtual Task<bool> IsParentalControlEnabledLocally()
        {
            return ParentalControlService.GetStatus();
        }

        protected virtual async Task<IParentalControlSettings> GetParentalControlSettings()
        {
            var result = await ParentalControlService.GetParentalControlSettings().ConfigureAwait(false);
            // A failed service result becomes null, which callers treat as settings being
            // unavailable.
            return result.IsSuccessful ? result.Result : null;
        }

        protected virtual Task<bool> SetParentalControlSettings(IParentalControlSettings parentalControlSettings, string pin)
        {
            return ParentalControlService.SetParentalControlSettings(parentalControlSettings, pin);
        }

        protected virtual event EventHandler<bool> NotifyParentalControlChangedEvent;

        #endregion

        #region Private

        /// <summary>
        /// Timer callback. It starts the async re-enable and does not wait for it, because a
        /// TimerCallback returns void.
        /// </summary>
        private void TriggerNotifyParentalControlChangedEvent(object state)
        {
            TriggerNotifyParentalControlChangedEventAsync();
        }

        /// <summary>
        /// Listeners are notified only after the service's Enable task completes; if that task
        /// throws, no event is raised.
        /// </summary>
        private async Task TriggerNotifyParentalControlChangedEventAsync()
        {
            await EnableParentalControlAfterTemporarilyDisabling().ConfigureAwait(false);

            NotifyParentalControlChangedEvent?.Invoke(this, true);
        }

        private Task EnableParentalControlAfterTemporarilyDisabling()
        {
            return ParentalControlService.Enable();
        }

        /// <summary>
        /// The false notification and the timer arming happen only when the service accepts the
        /// PIN. Each success restarts the full 600000 ms countdown.
        /// </summary>
        private async Task<bool> DisableParentalControlTemporarily(string pin)
        {
            var result = await ParentalControlService.Disable(pin).ConfigureAwait(false);

            if (result)
            {
                NotifyParentalControlChangedEvent?.Invoke(this, false);
                _ParentalControlDisableTimer.Change(_MinutesToUnlockParentalControl, Timeout.Infinite);
            }

            return result;
        }

        /// <summary>
        /// Cases are tried in order and the first match wins. A channel is judged by the program of
        /// its current airing. An item whose airing has no program, or an item of any other type,
        /// is reported as not locked.
        /// </summary>
        protected virtual Task<bool> CheckIfItemIsParentallyLocked<T>(T itemToCheck)
        {
            switch (itemToCheck)
            {
                case IChannel channel when channel.CurrentAiring?.Program != null:
                    return CheckParentalControl(channel.CurrentAiring.Program.ParentalRating);
                case IAiring airing when airing.Program != null:
                    return CheckParentalControl(airing.Program.ParentalRating);
                case IRecording recording when recording.Airing?.Program != null:
                    return CheckParentalControl(recording.Airing.Program.ParentalRating);
                case IVODVariant variant when variant != null:
                    return CheckParentalControl(variant.ParentalRating);
                default:
                    return Task.FromResult(false);
            }
        }
        /// <summary>
        /// Not locked when the rating is null, when control is off locally, or when the loaded
        /// settings have it disabled. If the settings cannot be loaded, the local status decides,
        /// and at that point it is true, so the item counts as locked. Otherwise the item is locked
        /// when its rating is at or above the threshold: with a threshold of 3, items rated 3 or 4
        /// are locked and an item rated 2 is not. Domain ratings are compared with ProgramRating,
        /// VOD catalog ratings with VODRating, and any other rating type is not locked.
        /// </summary>
        private async Task<bool> CheckParentalControl(EnumerationValue<int> parentalRating)
        {
            if (parentalRating == null)
                return false;

            var isCurrentParentalControlStatusEnabled = await IsParentalControlEnabledLocally();
            var parentalControlSettings = await GetParentalControlSettings().ConfigureAwait(false);

            if (!isCurrentParentalControlStatusEnabled || parentalControlSettings is not null && !parentalControlSettings.Enabled)
                return false;

            if (parentalControlSettings is null)
                return isCurrentParentalControlStatusEnabled;

            return parentalRating switch
            {
                ParentalRating programParentalRating => parentalControlSettings.ProgramRating.Value <= programParentalRating.Value,
                VODCatalogParentalRating vodParentalRating => parentalControlSettings.VODRating.Value <= vodParentalRating.Value,
                _ => false
            };
        }

        #region ILiveExperiencePageViewModelService

        /// <summary>
        /// Metadata visibility for programs, VOD items and VOD variants comes straight from the
        /// service, with no local checks.
        /// </summary>
        protected virtual Task<ProgramMetadataVisibility> GetProgramMetadataVisibility(IProgram program)
        {
            return ParentalControlService.GetMetadataVisibilityForProgram(program);
        }

        protected virtual Task<VODMetadataVisibility> GetVodMetadataVisibility(IVOD vod)
        {
            return ParentalControlService.GetMetadataVisibilityForVOD(vod);
        }

        #endregion ILiveExperiencePageViewModelService

        #endregion Private

        #region Private parental control enabled
        protected virtual Task<VODMetadataVisibility> GetVodVariantMetadataVisibility(IVODVariant vodVariant)
        {
            return ParentalControlService.GetMetadataVisibilityForVODVariant(vodVariant);
        }

        #endregion

        #region IParentalControlManagingService Explicit Interface Implementation

        Task<bool> IParentalControlManagingService.DisableParentalControlTemporarilyIfNeeded(string pin)
        {
            return DisableParentalControlTemporarilyIfNeeded(pin);
        }

        Task<bool> IParentalControlManagingService.UpdateParentalControlStatusPermanently(IParentalControlSettings parentalControlSettings)
        {
            return UpdateParentalControlStatusPermanently(parentalControlSettings);
        }

        Task<bool> IParentalControlManagingService.IsParentalControlEnabledLocally()
        {
            return IsParentalControlEnabledLocally();
        }

        Task<IParentalControlSettings> IParentalControlManagingService.GetParentalControlSettings()
        {
            return GetParentalControlSettings();
        }

        Task<bool> IParentalControlManagingService.SetParentalControlSettings(IParentalControlSettings parentalControlSettings, string pin)
        {
            return SetParentalControlSettings(parentalControlSettings, pin);
        }

        event EventHandler<bool> IParentalControlManagingService.NotifyParentalControlChanged
        {
            add => NotifyParentalControlChangedEvent += value;
            remove => NotifyParentalControlChangedEvent -= value;
        }

        Task<bool> IParentalControlManagingService.CheckIfItemIsParentallyLocked<T>(T itemToCheck)
        {
            return CheckIfItemIsParentallyLocked(itemToCheck);
        }

        Task<ProgramMetadataVisibility> IParentalControlManagingService.GetProgramMetadataVisibility(IProgram program)
        {
            return GetProgramMetadataVisibility(program);
        }

        Task<VODMetadataVisibility> IParentalControlManagingService.GetVodMetadataVisibility(IVOD vod)
        {
            return GetVodMetadataVisibility(vod);
        }
        Task<VODMetadataVisibility> IParentalControlManagingService.GetVodVariantMetadataVisibility(IVODVariant vodVariant)
        {
            return GetVodVariantMetadataVisibility(vodVariant);
        }

        #endregion IParentalControlManagingService Explicit Interface Implementation
    }
}
