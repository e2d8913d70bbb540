/*
 * Reads and writes the account's UI language through a bridge account-info service. Each operation
 * builds network-specific request parameters via the base class, awaits the bridge call, and wraps
 * the raw outcome in GetPreferredLanguageSetting or SetPreferredLanguageSetting, which turn bridge
 * errors into client Errors. Reading sends a bare account-info request. Writing sends the
 * language's ISO name both as the request Language and inside the update document, with the
 * account PIN as authentication.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Selberio.Core;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Bridge.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.TV.DataModel;
using Bellelin.TV.Services.LanguageSettingsService;

namespace Bellelin.TV.BTAIntegration.Services.LanguageSettingsService
{
    public class LanguageSettingsService : BaseBTAServiceForClientProfileNetworkTypeSpecificBasedServices, ILanguageSettingsService
    {
        /// <summary>
        /// Bridge account-info service; the constructor rejects null, so both operations call it
        /// unchecked.
        /// </summary>
        private readonly IAccountInfoService BTAAccountInfoService;

        public LanguageSettingsService(IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> networkSpecificRequestParameterFactoryComponentSelector, IAccountInfoService btaAccountInfoService) : base(networkSpecificRequestParameterFactoryComponentSelector)
        {
            BTAAccountInfoService = btaAccountInfoService ?? throw new ArgumentNullException(nameof(btaAccountInfoService));
        }

        protected virtual Task<GetAccountInfoRequestParameters> CreateGetAccountInfoRequestParameters(IAccount account, CancellationToken? cancellationToken)
        {
            // The request carries only the network-specific parameters that the base helper passes
            // to this lambda.
            return CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters => new GetAccountInfoRequestParameters(networkSpecificRequestParameters));
        }

        protected virtual Task<UpdateAccountInfoRequestParameters> CreateUpdateAccountInfoRequestParameters(IAccount account, string accountPin, Language language, CancellationToken? cancellationToken)
        {
            // The same ISOName goes into both the request Language and the document's
            // UILanguageType. GetPreferredLanguageSetting later matches the stored UILanguageType
            // against each known language's Name or ISOName, so a value written here reads back as
            // the same language.
            return CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters => {
                var requestParameters = new UpdateAccountInfoRequestParameters(networkSpecificRequestParameters)
                {
                    Language = language.ISOName,
                    AuthParameters = new AuthParameters
                    {
                        APIN = accountPin,
                    },
                    AccountInfoDoc = new BTADocUpdateAccountInfo
                    {
                        UILanguageType = language.ISOName
                    }
                };

                return requestParameters;
            });
        }

        async Task<IGetPreferredLanguageResult> ILanguageSettingsService.GetPreferredLanguage(IAccount account, CancellationToken? cancellationToken)
        {
            var requestParameters = await CreateGetAccountInfoRequestParameters(account, cancellationToken).ConfigureAwait(false);
            return new GetPreferredLanguageSetting(await BTAAccountInfoService.GetAccountInfo(requestParameters).ConfigureAwait(false));
        }

        async Task<ISetPreferredLanguageResult> ILanguageSettingsService.SetPreferredLanguage(IAccount account, string accountPin, Language language, CancellationToken? cancellationToken)
        {
            var requestParameters = await CreateUpdateAccountInfoRequestParameters(account, accountPin, language, cancellationToken).ConfigureAwait(false);
            return new SetPreferredLanguageSetting(await BTAAccountInfoService.UpdateAccountInfo(requestParameters).ConfigureAwait(false));
        }
    }
}
