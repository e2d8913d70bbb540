using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Factory;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.DeviceManagement;

namespace Bellelin.TV.BTAIntegration.Providers
{
    /// <summary>
    /// <see cref="IValueProvider{TValue}"/> for a <see cref="T_RegisteredDevice2"/> based on the BTA v51.
    /// </summary>
    public class BTARegisteredDeviceProvider
        : BaseValueProvider<T_RegisteredDevice2>
    {
         /// <summary>
        /// Creates a new instance of <see cref="BTARegisteredDeviceProvider"/>
        /// </summary>
        /// <param name="networkParameterFactorySelector">The selector for the factory determining the correct network specific action type.</param>
        /// <param name="accountInfoService">The BTA account information service.</param>
        /// <param name="systemInformationValueProvider">The system information value provider.</param>
        public BTARegisteredDeviceProvider(IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> networkParameterFactorySelector, IAccountInfoService accountInfoService, IValueProvider<ISystemInformation> systemInformationValueProvider)
        {
            // Guard clauses reject null dependencies up front; GetValue relies on all three being
            // set.
            _NetworkParameterFactory = networkParameterFactorySelector ?? throw new ArgumentNullException(nameof(networkParameterFactorySelector));
            _AccountInfoService = accountInfoService ?? throw new ArgumentNullException(nameof(accountInfoService));
            _SystemInformationValueProvider = systemInformationValueProvider ?? throw new ArgumentNullException(nameof(systemInformationValueProvider));
        }

        /// <inheritdoc />
        protected override async Task<T_RegisteredDevice2> GetValue(CancellationToken? cancellationToken)
        {
            // Get network specific request parameters
            var accountInfoSelectionCriteria = await _NetworkParameterFactory.SelectComponent().ConfigureAwait(false);
            // The 'as' cast yields null for any parameter type other than
            // InternetSpecificRequestParameters, including the no-account-id wrapper.
            var networkSpecificParameters = (await accountInfoSelectionCriteria.Create(cancellationToken)
                                                                .ConfigureAwait(false)) as InternetSpecificRequestParameters;
            
            // Without internet parameters there is no account id and device id to build the
            // request context from, so no device can be looked up.
            if (networkSpecificParameters == null)
            {
                return null;
            }

            // The request is built from the account id and device id of the internet parameters
            // rather than by wrapping the parameters directly.
            var accountInfoRequestParameters =
                ApplicationAreaSpecificRequestParameterFactory.Create<GetAccountInfoRequestParameters>(
                    new CPDAreaSpecificRequestContext(networkSpecificParameters.AccountId, networkSpecificParameters.DeviceId));

            // The account request and the system information lookup are started before either is
            // awaited, so both run concurrently.
            Task<GetAccountInfoResult> accountInfoTask =
                _AccountInfoService.GetAccountInfo(accountInfoRequestParameters, cancellationToken);

            Task<ISystemInformation> systemInformationTask = _SystemInformationValueProvider.GetValue(cancellationToken);

            // After WhenAll both tasks have completed, so reading Result below does not block; if
            // either faulted, WhenAll rethrows and the lookup fails.
            await Task.WhenAll(accountInfoTask, systemInformationTask).ConfigureAwait(false);


            BTAHttpResponseGetAccountInfo btaHttpResponse = accountInfoTask.Result.Response;
            // An error response maps to null, the same as for a missing registered device.
            if (btaHttpResponse?.IsError ?? false)
            {
                return null;
            }

            ISystemInformation systemInformation = systemInformationTask.Result;

            // SingleOrDefault returns null when no registered device matches the unique device id,
            // and throws if more than one does. RegisteredDevices itself is not null-guarded.
            return btaHttpResponse?.BTAResponse?.RegisteredDevices.SingleOrDefault(
                registeredDevice => registeredDevice.DeviceId == systemInformation.UniqueDeviceId);
        }

        /// <summary>
        /// The selector for the factory determining the correct network specific action type.
        /// </summary>
        private IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> _NetworkParameterFactory;
        /// <summary>
        /// The BTA account information service.
        /// </summary>
        private IAccountInfoService _AccountInfoService;
        /// <summary>
        /// The system information value provider.
        /// </summary>
        private IValueProvider<ISystemInformation> _SystemInformationValueProvider;
    }
}
