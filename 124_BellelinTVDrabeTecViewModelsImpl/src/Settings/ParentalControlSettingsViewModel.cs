/*
 * View model for the parental-control settings screen: it loads the account's parental-control
 * settings, exposes them as editable properties, and saves them back. RefreshData fetches the
 * stored account PIN and the server settings, and keeps the settings only when the caller skips
 * the PIN check or the two PINs match. The property setters change that held settings object in
 * place, so a successful RefreshData must come before any edit. UpdateSettings then sends the
 * edited object, authorised by the stored account PIN, and on success stores its PIN locally. Load
 * failures are added to Errors with a retry action.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Bellelin.Core.ObserverPattern;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Storage;
using Bellelin.TV.Client.Models;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using Bellelin.TV.DrabeTec.ViewModels.API.Settings;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.Error;
using System.Threading;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.Settings
{
    public class ParentalControlSettingsViewModel : BaseNotifyPropertyChanged, IParentalControlSettingsViewModel, IErrorAware
    {
        /// <summary>
        /// Null until RefreshData succeeds; the getters below then fall back to defaults, while the
        /// setters dereference it directly.
        /// </summary>
        private IParentalControlSettings _settings;

        protected virtual IParentalControlService ParentalControlService { get; }

        protected virtual IValueProvider<PinType, string> PinValueProvider { get; }

        protected virtual IValueStorage<PinType, string> PinValueStorage { get; }

        public ParentalControlSettingsViewModel(
            IParentalControlService parentalControlService,
            IValueProvider<PinType, string> pinValueProvider,
            IValueStorage<PinType, string> pinValueStorage)
        {
            ParentalControlService = parentalControlService ?? throw new ArgumentNullException(nameof(parentalControlService));
            PinValueProvider = pinValueProvider ?? throw new ArgumentNullException(nameof(pinValueProvider));
            PinValueStorage = pinValueStorage ?? throw new ArgumentNullException(nameof(pinValueStorage));
        }

        /// <summary>
        /// A null value is stored as false; with nothing loaded the getter reports false.
        /// </summary>
        protected virtual bool? IsParentalControlEnabled
        {
            get { return _settings?.Enabled ?? false; }
            set { _settings.Enabled = value.GetValueOrDefault(); }
        }

        protected virtual ParentalRating AgeRestriction
        {
            get { return _settings?.ProgramRating ?? ParentalRating.Undefined; }
            set { _settings.ProgramRating = value; }
        }

        /// <summary>
        /// Inverts ShowTitles: with nothing loaded ShowTitles counts as true, so this reads false,
        /// and setting null stores ShowTitles = true.
        /// </summary>
        protected virtual bool? ShouldHideContentTitles
        {
            get { return !(_settings?.ShowTitles ?? true); }
            set { _settings.ShowTitles = !value.GetValueOrDefault(); }
        }

        protected virtual string Pin
        {
            get { return _settings?.PIN; }
            set { _settings.PIN = value; }
        }

        /// <summary>
        /// The account PIN is read before the settings request, so a PIN mismatch is known without
        /// a second round trip.
        /// </summary>
        protected virtual async Task<bool> RefreshData(bool ignorePin, CancellationToken? cancellationToken)
        {
            var pin = await GetAccountPin().ConfigureAwait(false);
            var settingsResult = await ParentalControlService.GetParentalControlSettings(cancellationToken).ConfigureAwait(false);

            if (!settingsResult.IsSuccessful)
            {
                // The retry delegate re-runs the same call with the same ignorePin and token, so a
                // retry applies the same PIN rule.
                Errors.Add(new Error.Error("could_not_get_pc_settings", ErrorType.PopupError,
                                           new Exception(settingsResult.Error?.Details),
                                           () => RefreshData(ignorePin, cancellationToken)));
                return false;
            }

            // For example, a stored PIN "1234" and a server PIN "1234" load the settings; "1234"
            // against "0000" returns false and keeps whatever _settings already held.
            if (ignorePin || settingsResult?.Result?.PIN == pin)
            {
                _settings = settingsResult?.Result;
                return true;
            }

            return false;
        }

        /// <summary>
        /// The PIN sent with the request is the stored account PIN, not _settings.PIN. If the user
        /// changed Pin, the old PIN authorises the save and the new one is then stored.
        /// </summary>
        protected virtual async Task<bool> UpdateSettings(CancellationToken? cancellationToken)
        {
            string pin = await GetAccountPin().ConfigureAwait(false);
            var saved = await ParentalControlService.SetParentalControlSettings(_settings, pin, cancellationToken).ConfigureAwait(false);
            if (saved)
            {
                // Runs only after the server accepted the save, so local storage never holds a PIN
                // the server rejected.
                PinValueStorage.SetValue(PinTypes.AccountPin, _settings.PIN);
            }

            return saved;
        }

        private ObservableCollection<IError> _errors = new ObservableCollection<IError>();

        /// <summary>
        /// Replacing the whole collection goes through SetValue; adding items changes only the
        /// existing collection.
        /// </summary>
        protected virtual ObservableCollection<IError> Errors
        {
            get { return _errors; }
            set { SetValue(ref _errors, value); }
        }

        private async Task<string> GetAccountPin()
            => await PinValueProvider.GetValue(PinTypes.AccountPin).ConfigureAwait(false);

        /// <summary>
        /// The explicit interface members forward to the protected virtual ones, so a subclass can
        /// override behaviour without changing the public contract.
        /// </summary>
        bool? IParentalControlSettingsViewModel.IsParentalControlEnabled
        {
            get => IsParentalControlEnabled;
            set => IsParentalControlEnabled = value;
        }

        ParentalRating IParentalControlSettingsViewModel.AgeRestriction
        {
            get => AgeRestriction;
            set => AgeRestriction = value;
        }

        bool? IParentalControlSettingsViewModel.ShouldHideContentTitles
        {
            get => ShouldHideContentTitles;
            set => ShouldHideContentTitles = value;
        }

        string IParentalControlSettingsViewModel.Pin
        {
            get => Pin;
            set => Pin = value;
        }

        Task<bool> IParentalControlSettingsViewModel.RefreshData(bool ignorePin, CancellationToken? cancellationToken)
            => RefreshData(ignorePin, cancellationToken);

        Task<bool> IParentalControlSettingsViewModel.UpdateSettings(CancellationToken? cancellationToken)
            => UpdateSettings(cancellationToken);

        ObservableCollection<IError> IErrorAware.Errors
            => Errors;
    }
}
