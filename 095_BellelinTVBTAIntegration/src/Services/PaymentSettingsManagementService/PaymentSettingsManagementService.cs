/*
 * Reads and writes an account's payment settings through the BTA account-info service. Each
 * operation first builds its request through the base class's
 * CreateNetworkSpecificRequestParameters, passing a function that wraps the network-specific
 * parameters in a get or update request. It then calls the account-info service and wraps that
 * service's result. Reads convert the returned account info into payment settings, and writes
 * convert the settings into an update document sent along with the account PIN. The interface
 * methods only forward to protected virtual ones, so a subclass can override each step.
 */
namespace Bellelin.TV.BTAIntegration.Services.PaymentSettingsManagementService
{
    using Bellelin.BTA.Bridge.Services.TaskBased;
    using Bellelin.BTA.Bridge.TaskBased;
    using Bellelin.BTA.Model;
    using Bellelin.BTA.Services;

    using Bellelin.Core.ComponentSelection.TaskBased;
    using Bellelin.Core.Conversion;
    using Bellelin.Core.FactoryPattern.TaskBased;

    using Bellelin.TV.DataModel;
    using Bellelin.TV.Services.PaymentSettingsManagementService;

    using System;
    using System.Threading;
    using System.Threading.Tasks;

    public class PaymentSettingsManagementService : BaseBTAServiceForClientProfileNetworkTypeSpecificBasedServices, IPaymentSettingsManagementService
    {
        protected virtual IAccountInfoService BTAAccountInfoService { get; }
        protected virtual IConverter<IPaymentSettings, BTADocUpdateAccountInfo> PaymentSettingsToAccountInfoConverter { get; }
        protected virtual IConverter<T_AccountInfo, IPaymentSettings> AccountInfoToPaymentSettingsConverter { get; }

        public PaymentSettingsManagementService
        (
            IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> networkSpecificRequestParameterFactoryComponentSelector,
            IAccountInfoService btaAccountInfoService,
            IConverter<IPaymentSettings, BTADocUpdateAccountInfo> paymentSettingsToAccountInfoConverter,
            IConverter<T_AccountInfo, IPaymentSettings> accountInfoToPaymentSettingsConverter
        )
            : base(networkSpecificRequestParameterFactoryComponentSelector)
        {
            // Each dependency is checked here and throws ArgumentNullException if null, so the
            // other methods use these properties without null checks.
            this.BTAAccountInfoService = btaAccountInfoService ?? throw new ArgumentNullException(nameof(btaAccountInfoService));

            this.PaymentSettingsToAccountInfoConverter = paymentSettingsToAccountInfoConverter ?? throw new ArgumentNullException(nameof(paymentSettingsToAccountInfoConverter));
            this.AccountInfoToPaymentSettingsConverter = accountInfoToPaymentSettingsConverter ?? throw new ArgumentNullException(nameof(accountInfoToPaymentSettingsConverter));
        }

        protected virtual Task<GetAccountInfoRequestParameters> CreateGetAccountInfoRequestParameters()
        {
            // The base method receives a function from network-specific parameters to the request,
            // not a finished request. This request adds nothing beyond those parameters.
            Func<INetworkTypeSpecificRequestParameters, GetAccountInfoRequestParameters> createRequestParametersFunc
                = (INetworkTypeSpecificRequestParameters networkSpecificRequestParameters) =>
                {
                    return new GetAccountInfoRequestParameters(networkSpecificRequestParameters);
                };

            return this.CreateNetworkSpecificRequestParameters(createRequestParametersFunc);
        }

        protected virtual Task<UpdateAccountInfoRequestParameters> CreateUpdateAccountInfoRequestParameters(IPaymentSettings settings, string accountPin)
        {
            Func<INetworkTypeSpecificRequestParameters, UpdateAccountInfoRequestParameters> createRequestParametersFunc
                = (INetworkTypeSpecificRequestParameters networkSpecificRequestParameters) =>
                {
                    // The settings are converted when this function runs, not when
                    // CreateUpdateAccountInfoRequestParameters is called. A converter failure
                    // therefore surfaces from the awaited task. The PIN travels only as
                    // AuthParameters.APIN.
                    return
                        new UpdateAccountInfoRequestParameters(networkSpecificRequestParameters)
                        {
                            AccountInfoDoc = this.PaymentSettingsToAccountInfoConverter.Convert(settings),
                            AuthParameters = new AuthParameters() { APIN = accountPin }
                        };
                };

            return this.CreateNetworkSpecificRequestParameters<UpdateAccountInfoRequestParameters>(createRequestParametersFunc);
        }

        protected virtual async Task<IGetPaymentSettingsResult> GetPaymentSettings(CancellationToken? token)
        {
            // Parameter creation is awaited before the service call because the request needs the
            // network-specific parameters. ConfigureAwait(false) keeps the continuations off any
            // captured synchronization context.
            GetAccountInfoRequestParameters getAccountInfoRequestParameters = await this.CreateGetAccountInfoRequestParameters().ConfigureAwait(false);

            GetAccountInfoResult result = await this.BTAAccountInfoService.GetAccountInfo(getAccountInfoRequestParameters, token).ConfigureAwait(false);

            // The ?. means that when BTAResponse is null, the converter receives null and decides
            // what PaymentSettings becomes. The wrapped result keeps the raw service result
            // alongside the converted settings.
            return
                new GetPaymentSettingsResult(result)
                {
                    PaymentSettings = this.AccountInfoToPaymentSettingsConverter.Convert(result.Response.BTAResponse?.AccountInfo)
                };
        }

        protected virtual async Task<ISetPaymentSettingsResult> SetPaymentSettings(IPaymentSettings settings, string accountPin, CancellationToken? token)
        {
            UpdateAccountInfoRequestParameters updateAccountInfoRequestParameters = await this.CreateUpdateAccountInfoRequestParameters(settings, accountPin).ConfigureAwait(false);

            // The token is passed through unchanged. The service receives a null
            // CancellationToken? when the caller supplies none.
            UpdateAccountInfoResult result = await this.BTAAccountInfoService.UpdateAccountInfo(updateAccountInfoRequestParameters, token).ConfigureAwait(false);

            // No response data is converted on writes. The result only wraps what the update call
            // returned.
            return new SetPaymentSettingsResult(result);
        }

        /// <summary>
        /// This is an explicit interface implementation, so interface callers reach the protected
        /// virtual method and any override of it applies.
        /// </summary>
        Task<IGetPaymentSettingsResult> IPaymentSettingsManagementService.GetPaymentSettings(CancellationToken? token)
        {
            return this.GetPaymentSettings(token);
        }

        Task<ISetPaymentSettingsResult> IPaymentSettingsManagementService.SetPaymentSettings(IPaymentSettings settings, string accountPin, CancellationToken? token)
        {
            return SetPaymentSettings(settings, accountPin, token);
        }
    }
}
