/*
 * Wraps a parental control service to decide which program and VOD metadata may be shown, to
 * enable or disable control with a PIN, and to report whether control is enabled. The status
 * object is fetched once from the provider, asynchronously, when the manager is built. Its
 * PropertyChanged events are re-raised as this manager's own. Enable and successful disable also
 * raise an IsEnabled change here. A pause time can be recorded in Unix milliseconds.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using Mobi.Valrora.Bellelin.Pxtvui.Models;
using Bellelin.Core.Diagnostics;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.DomainModelServices.ParentalControl.ParentalControlStatus;
using Bellelin.TV.VODCatalog.API;
using DrabeTec.Droid.Converters;

namespace DrabeTec.Droid.Services.ParentalControl
{
    public class ParentalControlManager : IParentalControlManager, INotifyPropertyChanged
    {
        /// <summary>
        /// Expressed in milliseconds, the same unit as the value stored by
        /// CacheApplicationOnPauseTimestamp.
        /// </summary>
        const long ThresholdEnablingParentalControlAfterResume = 60 * 1000;      // 60 seconds

        readonly IParentalControlService _ParentalControlService;
        readonly IValueProvider<IParentalControlStatus> _ParentalControlStatusProvider;
        readonly IProgramVisibilityToUiProgramVisibilityConverter _ProgramVisibilityConverter;

        /// <summary>
        /// Unix time in milliseconds; it stays zero until CacheApplicationOnPauseTimestamp runs.
        /// </summary>
        long _ApplicationOnPauseTimestamp;
        /// <summary>
        /// Null until the provider's value arrives in SubscribeEvents.
        /// </summary>
        IParentalControlStatus _SubscribedParentalControlStatus;

        public ParentalControlManager(IParentalControlService parentalControlService,
            IProgramVisibilityToUiProgramVisibilityConverter programVisibilityConverter,
            IValueProvider<IParentalControlStatus> parentalControlStatusProvider)
        {
            _ParentalControlService = parentalControlService;
            _ProgramVisibilityConverter = programVisibilityConverter;
            _ParentalControlStatusProvider = parentalControlStatusProvider;

            // Not awaited, so the constructor returns before the status object is fetched and the
            // subscription is attached later.
            SubscribeEvents();
        }

        ~ParentalControlManager()
        {
            UnsubscribeEvents();
        }

        protected virtual void UnsubscribeEvents()
        {
            // Guards the case where the finalizer runs before SubscribeEvents has stored a status.
            if (_SubscribedParentalControlStatus != null)
            {
                _SubscribedParentalControlStatus.PropertyChanged -= Status_PropertyChanged;
            }
        }

        protected virtual async void SubscribeEvents()
        {
            // Because of ConfigureAwait(false), the handler may be attached on a thread other than
            // the constructor's.
            IParentalControlStatus status = await this._ParentalControlStatusProvider.GetValue().ConfigureAwait(false);
            _SubscribedParentalControlStatus = status;

            _SubscribedParentalControlStatus.PropertyChanged += Status_PropertyChanged;
        }

        private void Status_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Passes the incoming event args through unchanged, so listeners see the status
            // object's property name but this manager as the sender.
            PropertyChanged?.Invoke(this, e);
        }

        public virtual Task<ProgramMetadataVisibility> GetObfuscatedProgramMetadata(IProgram program)
        {
            // A null program gets metadata with every field shown, without calling the service.
            if (program == null)
            {
                return Task.FromResult(this.CreateUnblockedProgramMetadata());
            }

            return this._ParentalControlService.GetMetadataVisibilityForProgram(program);
        }

        public virtual async Task<ProgramMetaVisibility> GetObfuscatedProgramMeta(IProgram program)
        {
            var metadataVisibility = await this.GetObfuscatedProgramMetadata(program)
                .ConfigureAwait(false);

            // Applies the same null-program fallback as the metadata method above, then maps the
            // domain visibility to the UI model.
            return this._ProgramVisibilityConverter.Convert(metadataVisibility);
        }

        public async Task<VODMetadataVisibility> GetObfuscatedVodMetadata(IVODVariant vod)
        {
            return await this._ParentalControlService.GetMetadataVisibilityForVODVariant(vod)
                .ConfigureAwait(false);
        }

        public virtual async Task<bool> DisableParentalControl(string pin)
        {
            var isParentalControlDisabledSuccessfull = await this._ParentalControlService.Disable(pin)
                .ConfigureAwait(false);

            // IsEnabled is announced only when the PIN was accepted; a rejected PIN raises nothing
            // and returns false.
            if (isParentalControlDisabledSuccessfull)
            {
                Status_PropertyChanged(this, new PropertyChangedEventArgs(nameof(IParentalControlStatus.IsEnabled)));
            }

            return isParentalControlDisabledSuccessfull;
        }

        public virtual async Task EnableParentalControl()
        {
            await this._ParentalControlService.Enable()
                .ConfigureAwait(false);

            // Raised whenever Enable completes, since the service call returns no success flag to
            // check.
            Status_PropertyChanged(this, new PropertyChangedEventArgs(nameof(IParentalControlStatus.IsEnabled)));
        }

        public async Task<bool> IsParentalControlActive()
        {
            var status = await this._ParentalControlStatusProvider.GetValue()
                .ConfigureAwait(false);

            // Reads IsEnabled from the provider on each call rather than from the subscribed
            // status field.
            return status.IsEnabled;
        }

        public void CacheApplicationOnPauseTimestamp()
        {
            _ApplicationOnPauseTimestamp = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        }

        /// <summary>
        /// Fallback for a null program, with all twelve Show flags set to true.
        /// </summary>
        ProgramMetadataVisibility CreateUnblockedProgramMetadata()
        {
            return new ProgramMetadataVisibility
            {
                ShowActors = true,
                ShowDirectors = true,
                ShowEpisodeNumber = true,
                ShowEpisodeTitle = true,
                ShowImages = true,
                ShowStream = true,
                ShowLanguage = true,
                ShowProductionDate = true,
                ShowRuntimeMinutes = true,
                ShowSeasonNumber = true,
                ShowSynopsis = true,
                ShowTitle = true
            };
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
