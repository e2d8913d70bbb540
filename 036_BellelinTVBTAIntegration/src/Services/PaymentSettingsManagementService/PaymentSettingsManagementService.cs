/*
 * Reads and updates payment settings held in the backend's account info. Reading fetches account
 * info and converts its AccountInfo section into IPaymentSettings. Writing converts the settings
 * into an update document sent with the account PIN. The protected virtual methods do the work,
 * and the explicit interface members only forward to them, so overrides in subclasses also apply
 * to interface callers. Cancellation tokens are passed on to the account-info service calls.
 */
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Bridge.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.TV.DataModel;
using Bellelin.TV.Services.PaymentSettingsManagementService;

namespace Bellelin.TV.BTAIntegration.Services.PaymentSettingsManagementService
{
    public class PaymentSettingsManagementService : BaseBTAServiceForClientProfileNetworkTypeSpecificBasedServices, Bellelin.TV.Services.PaymentSettingsManagementService.IPaymentSettingsManagementService
    {
        protected virtual IAccountInfoService BTAAccountInfoService { get; }
        protected virtual IConverter<IPaymentSettings, BTADocUpdateAccountInfo> PaymentSettingsToAccountInfoConverter { get; }
        protected virtual IConverter<T_AccountInfo, IPaymentSettings> AccountInfoToPaymentSettingsConverter { get; }

        public PaymentSettingsManagementService(IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> networkSpecificRequestParameterFactoryComponentSelector, IAccountInfoService btaAccountInfoService, IConverter<IPaymentSettings, BTADocUpdateAccountInfo> paymentSettingsToAccountInfoConverter, IConverter<T_AccountInfo, IPaymentSettings> accountInfoToPaymentSettingsConverter) : base(networkSpecificRequestParameterFactoryComponentSelector)
        {
            // All three dependencies are required, and a null one throws ArgumentNullException at
            // construction.
            BTAAccountInfoService = btaAccountInfoService ?? throw new ArgumentNullException(nameof(btaAccountInfoService));
            PaymentSettingsToAccountInfoConverter = paymentSettingsToAccountInfoConverter ?? throw new ArgumentNullException(nameof(paymentSettingsToAccountInfoConverter));
            AccountInfoToPaymentSettingsConverter = accountInfoToPaymentSettingsConverter ?? throw new ArgumentNullException(nameof(accountInfoToPaymentSettingsConverter));
        }

        protected virtual Task<GetAccountInfoRequestParameters> CreateGetAccountInfoRequestParameters()
        {
            return CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters => new GetAccountInfoRequestParameters(networkSpecificRequestParameters));
        }

        /// <summary>
        /// The settings are converted into the update document inside the callback passed to the
        /// base class's parameter factory.
        /// </summary>
        protected virtual Task<UpdateAccountInfoRequestParameters> CreateUpdateAccountInfoRequestParameters(IPaymentSettings settings, string accountPin)
        {
            return CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters =>
            {
                var requestParameters = new UpdateAccountInfoRequestParameters(networkSpecificRequestParameters)
                {
                    AccountInfoDoc = PaymentSettingsToAccountInfoConverter.Convert(settings)
                };
                // The PIN travels in AuthParameters.APIN, separate from the document being
                // updated.
                requestParameters.AuthParameters = new AuthParameters { APIN = accountPin };

                return requestParameters;
            });
        }

        /// <summary>
        /// Returns the raw account-info response wrapped in GetPaymentSettingsResult, with
        /// PaymentSettings filled in by the injected converter.
        /// </summary>
        protected virtual async Task<IGetPaymentSettingsResult> GetPaymentSettings(CancellationToken? token)
        {
            var requestParameters = await CreateGetAccountInfoRequestParameters().ConfigureAwait(false);

            var result = await BTAAccountInfoService.GetAccountInfo(requestParameters, token).ConfigureAwait(false);

            // result.Response is dereferenced directly, and only BTAResponse is null-guarded. When
            // BTAResponse is missing, the converter receives null, and its handling decides what
            // PaymentSettings holds.
            return new GetPaymentSettingsResult(result)
            {
                PaymentSettings = AccountInfoToPaymentSettingsConverter.Convert(result.Response.BTAResponse?.AccountInfo)
            };
        }

        /// <summary>
        /// Sends the converted settings as an account-info update authenticated with accountPin,
        /// and wraps the raw response in SetPaymentSettingsResult.
        /// </summary>
        protected virtual async Task<ISetPaymentSettingsResult> SetPaymentSettings(IPaymentSettings settings, string accountPin, CancellationToken? token)
        {
            var requestParameters = await CreateUpdateAccountInfoRequestParameters(settings, accountPin).ConfigureAwait(false);

            return new SetPaymentSettingsResult(await BTAAccountInfoService.UpdateAccountInfo(requestParameters, token).ConfigureAwait(false));
        }

        #region Bellelin.TV.Services.PaymentSettingsManagementService.IPaymentSettingsManagementService

        /// <summary>
        /// Forwards to the protected virtual method, so any override applies to interface callers
        /// as well.
        /// </summary>
        Task<Bellelin.TV.Services.PaymentSettingsManagementService.IGetPaymentSettingsResult> Bellelin.TV.Services.PaymentSettingsManagementService.IPaymentSettingsManagementService.GetPaymentSettings(CancellationToken? token)
        {
            return GetPaymentSettings(token);
        }

        Task<Bellelin.TV.Services.PaymentSettingsManagementService.ISetPaymentSettingsResult> Bellelin.TV.Services.PaymentSettingsManagementService.IPaymentSettingsManagementService.SetPaymentSettings(IPaymentSettings settings, string accountPin, CancellationToken? token)
        {
            return SetPaymentSettings(settings, accountPin, token);
        }
        #endregion
    }
}
