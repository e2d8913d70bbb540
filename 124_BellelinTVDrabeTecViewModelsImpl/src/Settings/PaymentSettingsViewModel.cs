/*
 * View model that changes the payment PIN. UpdatePaymentPin reads the stored account PIN through
 * the value provider and passes it with the new payment PIN to the payment settings service, which
 * decides whether the change is accepted. The service's boolean result is returned unchanged, and
 * no local state is kept.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.Client.Models;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.DrabeTec.ViewModels.API.Settings;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.Settings
{
    public class PaymentSettingsViewModel : IPaymentSettingsViewModel
    {
        protected virtual IPaymentSettingsManagementService PaymentSettingsManagementService { get; }

        protected virtual IValueProvider<PinType, string> PinValueProvider { get; }

        protected virtual async Task<bool> UpdatePaymentPin(string pin)
        {
            var accountPin = await GetAccountPin().ConfigureAwait(false);
            // The call passes CancellationToken.None, so once it starts it cannot be cancelled.
            var saved = await PaymentSettingsManagementService.SetPaymentPin(pin, accountPin, CancellationToken.None).ConfigureAwait(false);

            return saved;
        }

        public PaymentSettingsViewModel(IPaymentSettingsManagementService paymentSettingsManagementService, IValueProvider<PinType, string> pinValueProvider)
        {
            PaymentSettingsManagementService = paymentSettingsManagementService ?? throw new ArgumentNullException(nameof(paymentSettingsManagementService));
            PinValueProvider = pinValueProvider ?? throw new ArgumentNullException(nameof(pinValueProvider));
        }

        /// <summary>
        /// Explicit interface member forwarding to the protected virtual method, so subclasses can
        /// override it.
        /// </summary>
        Task<bool> IPaymentSettingsViewModel.UpdatePaymentPin(string pin)
            => UpdatePaymentPin(pin);

        private async Task<string> GetAccountPin()
            => await PinValueProvider.GetValue(PinTypes.AccountPin).ConfigureAwait(false);
    }
}
