using System;
using System.Threading;
using System.Threading.Tasks;
//
using Selberio.Core;
//
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.Core.FactoryPattern.TaskBased;
//
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Bridge.TaskBased;
using Bellelin.BTA.Services;
//
using Bellelin.TV.DataModel;
using Bellelin.TV.Services.LanguageSettingsService;

namespace Bellelin.TV.BTAIntegration.Services.LanguageSettingsService
{
    /// <summary>
    /// Represents a language settings service implementation.
    /// </summary>
    public class LanguageSettingsService : BaseBTAServiceForClientProfileNetworkTypeSpecificBasedServices, Bellelin.TV.Services.LanguageSettingsService.ILanguageSettingsService
    {
        /// <summary>
        /// Represents the BTA account information service.
        /// </summary>
        private readonly IAccountInfoService BTAAccountInfoService;

        #region Constructor & Destructor

        /// <summary>
        /// Initializes a new instance of <see cref="LanguageSettingsService"/> with specific BTA service reference.
        /// </summary>
        public LanguageSettingsService(IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> networkSpecificRequestParameterFactoryComponentSelector, IAccountInfoService btaAccountInfoService) : base(networkSpecificRequestParameterFactoryComponentSelector) {
            // Fails at construction so a missing account service is not first noticed on a
            // request.
            BTAAccountInfoService = btaAccountInfoService ?? throw new ArgumentNullException(nameof(btaAccountInfoService));
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Creates a request parameters for getting the account info from BTA.
        /// </summary>
        /// <param name="account">The account.</param>
        protected virtual Task<GetAccountInfoRequestParameters> CreateGetAccountInfoRequestParameters(IAccount account, CancellationToken? cancellationToken) {
            // The account and token are not passed on; the request targets whatever the
            // network-specific parameters identify.
            return CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters => new GetAccountInfoRequestParameters(networkSpecificRequestParameters), null);
        }

        /// <summary>
        /// Creates a request parameters for updating the account info from BTA.
        /// </summary>
        /// <param name="account">The account.</param>
        protected virtual Task<UpdateAccountInfoRequestParameters> CreateUpdateAccountInfoRequestParameters(IAccount account, string accountPin, Language language, CancellationToken? cancellationToken) {
            // The ISO name is sent twice, once as the request language and once as the stored UI
            // language, so both stay in step. The PIN travels in the auth parameters.
            return CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters => new UpdateAccountInfoRequestParameters(networkSpecificRequestParameters) {
                Language        = language.ISOName,
                AuthParameters  = new AuthParameters {
                    APIN    = accountPin
                },
                AccountInfoDoc  = new BTA.Model.BTADocUpdateAccountInfo {
                    UILanguageType  = language.ISOName
                }
            }, null);
        }

        #endregion

        #region ILanguageSettingsService Members

        /// <summary>
        /// Gets the preferred language.
        /// </summary>
        /// <param name="account">The account.</param>
        /// <remarks>
        /// Asynchronous patterns advices must be applied on this method.
        /// </remarks>
        async Task<IGetPreferredLanguageResult> ILanguageSettingsService.GetPreferredLanguage(IAccount account, CancellationToken? cancellationToken) {
            // ConfigureAwait(false) keeps continuations off the caller's context; the .NET
            // Standard library has no UI thread to return to.
            var requestParameters = await CreateGetAccountInfoRequestParameters(account, cancellationToken).ConfigureAwait(false);
            var result = await BTAAccountInfoService.GetAccountInfo(requestParameters, null).ConfigureAwait(false);
            return new GetPreferredLanguageSetting(result);
        }

        /// <summary>
        /// Sets the preferred language.
        /// </summary>
        /// <param name="account">The account.</param>
        /// <remarks>
        /// Asynchronous patterns advices must be applied on this method.
        /// </remarks>
        async Task<ISetPreferredLanguageResult> ILanguageSettingsService.SetPreferredLanguage(IAccount account, string accountPin, Language language, CancellationToken? cancellationToken) {
            // The cancellation token is accepted but the back-end call below receives null, so
            // cancelling does not stop the request.
            var requestParameters = await CreateUpdateAccountInfoRequestParameters(account, accountPin, language, cancellationToken).ConfigureAwait(false);
            var result = await BTAAccountInfoService.UpdateAccountInfo(requestParameters, null).ConfigureAwait(false);
            return new SetPreferredLanguageSetting(result);
        }
        #endregion
    }
    /// The end of the class
}
