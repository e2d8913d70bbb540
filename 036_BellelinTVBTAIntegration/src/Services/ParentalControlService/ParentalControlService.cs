/*
 * Reads and writes parental control settings through the account-info backend service. Reads
 * request the full account info and hand the raw response to GetParentalControlSettingsResult for
 * interpretation. Writes convert the settings into an account-info update document and send it
 * with the PIN as authentication. Both build their request parameters through the base class's
 * network-specific parameter factory before calling the service.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Bridge.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.TV.DataModel;
using Bellelin.TV.Services.ParentalControlService;

namespace Bellelin.TV.BTAIntegration.Services.ParentalControlService
{
    public class ParentalControlService : BaseBTAServiceForClientProfileNetworkTypeSpecificBasedServices, Bellelin.TV.Services.ParentalControlService.IParentalControlService
    {
        protected virtual IAccountInfoService BTAAccountInfoService { get; }
        protected virtual IConverter<IParentalControlSettings, BTADocUpdateAccountInfo> ParentalControlSettingsToAccountInfoConverter { get; }

        public ParentalControlService(IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> networkSpecificRequestParameterFactoryComponentSelector, IAccountInfoService btaAccountInfoService, IConverter<IParentalControlSettings, BTADocUpdateAccountInfo> parentalControlSettingsToAccountInfoConverter) : base(networkSpecificRequestParameterFactoryComponentSelector)
        {
            // Both dependencies are required, and a null one throws at construction.
            BTAAccountInfoService = btaAccountInfoService ?? throw new ArgumentNullException(nameof(btaAccountInfoService));
            ParentalControlSettingsToAccountInfoConverter = parentalControlSettingsToAccountInfoConverter ?? throw new ArgumentNullException(nameof(parentalControlSettingsToAccountInfoConverter));
        }

        protected virtual Task<GetAccountInfoRequestParameters> CreateGetAccountInfoRequestParameters()
        {
            return CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters => new GetAccountInfoRequestParameters(networkSpecificRequestParameters));
        }
        /// <summary>
        /// Builds an update request whose document comes from the injected converter and whose auth
        /// parameters carry the PIN as APIN. The conversion runs inside the callback handed to the
        /// base class.
        /// </summary>
        protected virtual Task<UpdateAccountInfoRequestParameters> CreateUpdateAccountInfoRequestParameters(IParentalControlSettings settings, string pin)
        {
            return CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters =>
            {
                var requestParameters = new UpdateAccountInfoRequestParameters(networkSpecificRequestParameters)
                {
                    AccountInfoDoc = ParentalControlSettingsToAccountInfoConverter.Convert(settings)
                };
                requestParameters.AuthParameters = new AuthParameters { APIN = pin };

                return requestParameters;
            });
        }
        
        #region Bellelin.TV.Services.ParentalControlService.IParentalControlService

        /// <summary>
        /// This explicit interface member is callable only through IParentalControlService. The
        /// service response is wrapped as returned, with no status check here.
        /// </summary>
        async Task<Bellelin.TV.Services.ParentalControlService.IGetParentalControlSettingsResult> Bellelin.TV.Services.ParentalControlService.IParentalControlService.GetParentalControlSettings()
        {
            var requestParameters = await CreateGetAccountInfoRequestParameters().ConfigureAwait(false);

            return new GetParentalControlSettingsResult(await BTAAccountInfoService.GetAccountInfo(requestParameters).ConfigureAwait(false));
        }

        /// <summary>
        /// The settings are converted, the request is authenticated with the pin, and the update is
        /// sent. The result object wraps the raw update response.
        /// </summary>
        async Task<Bellelin.TV.Services.ParentalControlService.ISetParentalControlSettingsResult> Bellelin.TV.Services.ParentalControlService.IParentalControlService.SetParentalControlSettings(IParentalControlSettings settings, string pin)
        {
            var requestParameters = await CreateUpdateAccountInfoRequestParameters(settings, pin).ConfigureAwait(false);

            return new SetParentalControlSettingsResult(await BTAAccountInfoService.UpdateAccountInfo(requestParameters).ConfigureAwait(false));
        }
        #endregion
    }
}
