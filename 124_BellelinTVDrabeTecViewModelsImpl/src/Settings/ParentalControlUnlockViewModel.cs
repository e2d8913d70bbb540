using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.ObserverPattern;
using Bellelin.Core.Storage;
using Bellelin.TV.Client.Models;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.DrabeTec.ViewModels.API.ParentalControl;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.Settings
{
    /// <summary>
    /// Backs the parental control unlock dialog: checks the entered PIN against the parental control
    /// settings and, when asked to, turns parental control off with it. A matching PIN is kept as the
    /// account PIN.
    /// </summary>
    public class ParentalControlUnlockViewModel : BaseNotifyPropertyChanged, IParentalControlUnlockViewModel
    {
        protected virtual IParentalControlService ParentalControlService { get; }

        protected virtual IValueStorage<PinType, string> PinValueStorage { get; }

        public ParentalControlUnlockViewModel(
            IParentalControlService parentalControlService,
            IValueStorage<PinType, string> pinValueStorage)
        {
            ParentalControlService = parentalControlService ?? throw new ArgumentNullException(nameof(parentalControlService));
            PinValueStorage = pinValueStorage ?? throw new ArgumentNullException(nameof(pinValueStorage));
        }

        private string _Pin;
        protected virtual string Pin
        {
            get => _Pin;
            set => SetValue(ref _Pin, value);
        }

        private bool _IsParentalControlEnabled;
        /// <summary>
        /// The parental control state as last read by RefreshData or changed by an unlock.
        /// </summary>
        protected virtual bool IsParentalControlEnabled
        {
            get => _IsParentalControlEnabled;
            set => SetValue(ref _IsParentalControlEnabled, value);
        }

        /// <summary>
        /// True when the entered PIN equals the PIN of the parental control settings. With
        /// shouldUnlock the PIN is then used to disable parental control, and the result of that
        /// request is returned.
        /// </summary>
        protected virtual async Task<bool> IsMatch(bool shouldUnlock, CancellationToken? cancellationToken)
        {
            var pin = Pin;
            if (string.IsNullOrEmpty(pin))
                return false;

            var settingsResult = await ParentalControlService.GetParentalControlSettings(cancellationToken).ConfigureAwait(false);
            if (settingsResult?.IsSuccessful != true || settingsResult.Result?.PIN != pin)
                return false;

            PinValueStorage.SetValue(PinTypes.AccountPin, pin);

            if (!shouldUnlock)
                return true;

            var disabled = await ParentalControlService.Disable(pin, cancellationToken).ConfigureAwait(false);
            if (disabled)
                IsParentalControlEnabled = false;

            return disabled;
        }

        protected virtual async Task RefreshData(CancellationToken? cancellationToken)
        {
            IsParentalControlEnabled = await ParentalControlService.GetStatus(cancellationToken).ConfigureAwait(false);
        }

        string IParentalControlUnlockViewModel.Pin
        {
            get => Pin;
            set => Pin = value;
        }

        Task<bool> IParentalControlUnlockViewModel.IsMatch(bool shouldUnlock, CancellationToken? cancellationToken)
            => IsMatch(shouldUnlock, cancellationToken);

        Task IParentalControlUnlockViewModel.RefreshData(CancellationToken? cancellationToken)
            => RefreshData(cancellationToken);
    }
}
