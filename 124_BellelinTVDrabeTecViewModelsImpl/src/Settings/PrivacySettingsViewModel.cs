/*
 * View model for the privacy screen: it loads the user's consents for every consent type and wraps
 * each one as a ConsentSetting bound to the same consent service. Consents stays null until the
 * first successful RefreshData. A failed or empty response leaves the previous list in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bellelin.Core.ObserverPattern;
using Bellelin.TV.DomainModel.EnumTypes;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.DrabeTec.ViewModels.API.Settings;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.Settings
{
    public class PrivacySettingsViewModel : BaseNotifyPropertyChanged, IPrivacySettingsViewModel
    {
        protected virtual IConsentManagementService ConsentManagementService { get; }

        public PrivacySettingsViewModel(IConsentManagementService consentManagementService)
        {
            ConsentManagementService = consentManagementService ?? throw new ArgumentNullException(nameof(consentManagementService));
        }

        protected virtual async Task RefreshData()
        {
            // The request asks for all values of ConsentType at once. The await has no
            // ConfigureAwait(false), so assigning Consents runs back on the captured context.
            var consentResult = await ConsentManagementService.GetConsents(ConsentType.Values.ToList());
            if (consentResult.IsSuccessful && consentResult.Result != null)
            {
                // Each wrapper gets the service so that it can apply its own changes.
                Consents = consentResult.Result?.Select(c => new ConsentSetting(c, ConsentManagementService)).ToList<IConsentSetting>();
            }
        }

        /// <summary>
        /// This is a plain auto-property, so reassigning it raises no property-change notification.
        /// </summary>
        protected virtual List<IConsentSetting> Consents { get; set; }

        Task IPrivacySettingsViewModel.RefreshData()
            => RefreshData();

        List<IConsentSetting> IPrivacySettingsViewModel.Consents
            => Consents;
    }
}
