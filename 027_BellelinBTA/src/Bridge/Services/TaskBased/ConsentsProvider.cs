/*
 * Decides whether the user has opted in to both targeted ads and recommendations by asking the
 * consent management service, and raises ConsentRequired when either is missing. getConsent first
 * picks a request-parameter factory through the selector, then builds the network-specific
 * parameters from it, then issues the consent query. Each await uses ConfigureAwait(false), so the
 * event may be raised off the caller's synchronization context.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core;
using Bellelin.Core.FactoryPattern.TaskBased;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
	public class ConsentsProvider : IConsentsProvider
	{
		public event ConsentRequiredHandler ConsentRequired;
		private readonly IConsentManagementService _consentManagementService;
		private readonly IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> _NetworkTypeAwareRequestParamsFactorySelector;


		public ConsentsProvider( IConsentManagementService consentManagementService, IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> networkTypeAwareRequestParamsFactorySelector)
		{
			_consentManagementService = consentManagementService ?? throw new ArgumentNullException(nameof(consentManagementService));
			_NetworkTypeAwareRequestParamsFactorySelector = networkTypeAwareRequestParamsFactorySelector ?? throw new ArgumentNullException(nameof(networkTypeAwareRequestParamsFactorySelector));
		}

		public async Task<bool> getConsent() 
        {
			IFactory<INetworkTypeSpecificRequestParameters> networkTypeSpecificRequestParameterFactory
                = await _NetworkTypeAwareRequestParamsFactorySelector.SelectComponent().ConfigureAwait(false);

			GetConsentsRequestParameters requestParameters
                = new GetConsentsRequestParameters(await networkTypeSpecificRequestParameterFactory.Create().ConfigureAwait(false));

			// Response is read without a null check; a missing BTAResponse or consentList leaves
			// consentList null, which makes both flags below false.
			var consentList = (await _consentManagementService.GetConsents(requestParameters).ConfigureAwait(false)).Response.BTAResponse?.consentList;

			// The == true turns a null list into false. Example: a list holding only TargetedAds
			// with OPTIN gives marketing true and recommendation false, so the event fires and
			// false is returned.
			var marketing = consentList?.Any(c => c.ConsentType == Fc_ConsentTypes.TargetedAds.Name && c.ConsentValue == T_ConsentValue.OPTIN) == true;
			var recommendation = consentList?.Any(c => c.ConsentType == Fc_ConsentTypes.Recommendation.Name && c.ConsentValue == T_ConsentValue.OPTIN) == true;

			if (!(marketing && recommendation)) {
				// if consent required, then raise the ConsentRequired event
				ConsentRequired?.Invoke(this, new ConsentsRequiredEventArgs());
			}

			return marketing && recommendation;
        }

		public delegate void ConsentRequiredHandler(object sender, ConsentsRequiredEventArgs args);
	}

	public class ConsentsRequiredEventArgs
	{
        public ConsentsRequiredEventArgs()
        {
        }
	}
}
