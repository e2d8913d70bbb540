using System;
using System.Linq;
using System.Threading.Tasks;
using Bellelin.SELTANEX.Model;
using Bellelin.SELTANEX.Services;
using Bellelin.SELTANEX.Services.TaskBased;
using Bellelin.Core;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.Core.Lowlevel;
using GetConsentsRequestParameters = Bellelin.SELTANEX.Services.TaskBased.GetConsentsRequestParameters;

namespace Bellelin.SELTANEX.Bridge.Services.TaskBased
{
    /// <summary>
    /// Provides methods to interact with the consent definitions and consent states
    /// </summary>
    public class ConsentsProvider : IConsentsProvider
    {
        /// <summary>
        /// The definition for an Event Handler
        /// </summary>
        /// <param name="sender">The consent provider</param>
        /// <param name="args">The event's arguments</param>
        public delegate void ConsentRequiredHandler(object sender, ConsentsRequiredEventArgs args);

        /// <summary>
        /// Both dependencies are required; the constructor throws on null so getConsent can use
        /// them unchecked.
        /// </summary>
        private readonly IConsentManagementService _consentManagementService;
        private readonly IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>>
            _NetworkTypeAwareRequestParamsFactorySelector;
        /// <summary>
        /// Creates a new instance
        /// </summary>
        /// <param name="consentManagementService">The object to retrieve consents and consent values for customers</param>
        /// <param name="networkTypeAwareRequestParamsFactorySelector">A factory to create the current request parameters</param>
        public ConsentsProvider(IConsentManagementService consentManagementService,
            IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>>
                networkTypeAwareRequestParamsFactorySelector)
        {
            _consentManagementService = consentManagementService ??
                                        throw new ArgumentNullException(nameof(consentManagementService));

            _NetworkTypeAwareRequestParamsFactorySelector = networkTypeAwareRequestParamsFactorySelector ??
                                                            throw new ArgumentNullException(
                                                                nameof(networkTypeAwareRequestParamsFactorySelector));
        }
        
        /// <summary>
        /// Event raised when a consent is required
        /// </summary>
        public event ConsentRequiredHandler ConsentRequired;

        /// <summary>
        /// Gets the consent values and specifies if both the targeted ads and the recommendation consents are opted-in
        /// </summary>
        /// <returns>True if the targeted ads and recommendation consents are opted-in else False</returns>
        public async Task<bool> getConsent()
        {
            // The selector is awaited first to pick a factory, then the factory's Create is
            // awaited; both steps must finish before the request parameters can be built.
            var getConsentsRequestParameters = new GetConsentsRequestParameters(
                await (await _NetworkTypeAwareRequestParamsFactorySelector.SelectComponent()
                    .ConfigureAwait(false)).Create().ConfigureAwait(false));
            // Get consent values
            var consents = (await _consentManagementService.GetConsents(getConsentsRequestParameters).ConfigureAwait(false)).Response.SELTANEXResponse?.consentList;
            // First condition is to know if TargetAds consent is existing and is OptIn
            var targetedAdsConsentOptedIn = consents?.Any(c =>
                c.ConsentType == Fc_ConsentTypes.TargetedAds.Name && c.ConsentValue == T_ConsentValue.OPTIN) ?? false;
            // Second condition to know if Recommendation consent is existing and is OptIn
            var recommendationConsentOptedIn = consents?.Any(c =>
                c.ConsentType == Fc_ConsentTypes.Recommendation.Name && c.ConsentValue == T_ConsentValue.OPTIN) ?? false;
            // The event fires when either consent is missing or not opted in, including when the
            // response carries no consent list at all.
            if (!targetedAdsConsentOptedIn || !recommendationConsentOptedIn)
            {
                ConsentRequired?.Invoke(this, new ConsentsRequiredEventArgs());
            }
            // Both consents must be opted in; a missing list, a missing entry or any other value
            // gives false.
            return targetedAdsConsentOptedIn && recommendationConsentOptedIn;
        }
    }

    /// <summary>
    /// Arguments of the event raised when a consent is required
    /// </summary>
    public class ConsentsRequiredEventArgs
    {
    }
}
