/*
 * Produces the VCAS DRM configuration for an account by first checking that the subscriber behind
 * the device identity matches the requested account and then looking up the VCAS server address.
 * Like the channel capability, each instance has one identity source, either a MAC address
 * provider or an account-and-device-id provider, and both providers are passed to each
 * ServiceHelper call. GetVCASConfiguration fetches account info, compares subscriber ids and then
 * calls GetVCasServer to read the TM info server list. A BTAException from either backend call is
 * turned into an error response through the error converter.
 */
namespace Bellelin.LiveTV.Implementation.TaskBased.Services
{
    using System;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using Bellelin.BTA.Services;
    using BTAException = Bellelin.LiveTV.Implementation.TaskBased.InformationModel.BTAException;
    using Bellelin.BTA.Bridge.Services.TaskBased;
    using Bellelin.Core.Conversion;
    using Bellelin.Core.Providers;
    using Bellelin.LiveTV.API.InformationModel;
    using Bellelin.LiveTV.API.Service.Models.GetVCASConfiguration;
    using Bellelin.LiveTV.Implementation.TaskBased.InformationModel;
    using Bellelin.LiveTV.Implementation.TaskBased.FactoryPattern;
    using Bellelin.LiveTV.Implementation.TaskBased.Services.Integration.BTA;
    using Bellelin.LiveTV.Implementation.TaskBased.Services.Models.GetVCASConfiguration;

    public class DrmConfigurationCapability
    {
        /// <summary>
        /// Shared by every public overload: both BTA services and the error converter must be
        /// non-null, and the provider that the calling overload does not use arrives as null.
        /// </summary>
        private DrmConfigurationCapability(IAccountInfoService btaAccountInfoService,
                                           ITMInfoService btaTmInfoService,
                                           IValueProvider<string> macAddressProvider,
                                           IValueProvider<Tuple<string, string>> accountIdAndDeviceIdProvider,
                                           IConverter<Bellelin.BTA.Model.Error, Error> btaErrorToErrorConverter)
        {
            this.BTAAccountInfoService = btaAccountInfoService ?? throw new ArgumentNullException(nameof(btaAccountInfoService));
            this.BTATMInfoService = btaTmInfoService ?? throw new ArgumentNullException(nameof(btaTmInfoService));
            this.MacAddressProvider = macAddressProvider;
            this.AccountIdAndDeviceIdProvider = accountIdAndDeviceIdProvider;
            this.BtaErrorToErrorConverter = btaErrorToErrorConverter ?? throw new ArgumentNullException(nameof(btaErrorToErrorConverter));
        }

        /// <summary>
        /// Identity comes from the MAC provider, and the caller supplies the error converter.
        /// </summary>
        public DrmConfigurationCapability(IAccountInfoService btaAccountInfoService,
                                          ITMInfoService btaTmInfoService,
                                          IValueProvider<string> macAddressProvider,
                                          IConverter<Bellelin.BTA.Model.Error, Error> btaErrorToErrorConverter)
            : this(btaAccountInfoService, btaTmInfoService, macAddressProvider, null, btaErrorToErrorConverter)
        {
            if (macAddressProvider == null) { throw new ArgumentNullException(nameof(macAddressProvider)); }
        }

        public DrmConfigurationCapability(IAccountInfoService btaAccountInfoService,
                                          ITMInfoService btaTmInfoService,
                                          IValueProvider<Tuple<string, string>> accountIdAndDeviceIdProvider,
                                          IConverter<Bellelin.BTA.Model.Error, Error> btaErrorToErrorConverter)
            : this(btaAccountInfoService, btaTmInfoService, null, accountIdAndDeviceIdProvider, btaErrorToErrorConverter)
        {
            if (accountIdAndDeviceIdProvider == null) { throw new ArgumentNullException(nameof(accountIdAndDeviceIdProvider)); }
        }

        /// <summary>
        /// Uses the shared SingletonFactory error converter; a null MAC provider throws only after
        /// the private constructor's own checks pass.
        /// </summary>
        public DrmConfigurationCapability(IAccountInfoService btaAccountInfoService,
                                          ITMInfoService btaTmInfoService,
                                          IValueProvider<string> macAddressProvider)
            : this(btaAccountInfoService, 
                   btaTmInfoService,
                   macAddressProvider,
                   null,
                   SingletonFactory.BTAErrorToErrorConverter)
        {
            if (macAddressProvider == null) { throw new ArgumentNullException(nameof(macAddressProvider)); }
        }

        public DrmConfigurationCapability(IAccountInfoService btaAccountInfoService,
                                          ITMInfoService btaTmInfoService,
                                          IValueProvider<Tuple<string, string>> accountIdAndDeviceIdProvider)
            : this(btaAccountInfoService,
                   btaTmInfoService,
                   null,
                   accountIdAndDeviceIdProvider,
                   SingletonFactory.BTAErrorToErrorConverter)
        {
            if (accountIdAndDeviceIdProvider == null) { throw new ArgumentNullException(nameof(accountIdAndDeviceIdProvider)); }
        }

        /// <summary>
        /// Each dependency is get-only and set once by a constructor; being protected virtual, it
        /// can be replaced in a derived class.
        /// </summary>
        protected virtual IAccountInfoService BTAAccountInfoService
        {
            get;
        }

        protected virtual ITMInfoService BTATMInfoService
        {
            get;
        }

        protected virtual IValueProvider<string> MacAddressProvider
        {
            get;
        }

        protected virtual IValueProvider<Tuple<string, string>> AccountIdAndDeviceIdProvider
        {
            get;
        }

        protected virtual IConverter<Bellelin.BTA.Model.Error, Error> BtaErrorToErrorConverter
        {
            get;
        }

        /// <summary>
        /// There are three outcomes: an ErrorResponseModel built from a converted BTA error, an
        /// ErrorResponseModel with Error.Unknown when the subscriber does not match, or a
        /// SuccessResponseModel with the server address and the subscriber id hash. Exceptions
        /// other than BTAException are not caught here.
        /// </summary>
        public virtual async Task<IResponseModel> GetVCASConfiguration(AccountIdentifier accountIdentifier, CancellationToken? cancellationToken)
        {
            if (accountIdentifier == null) { throw new ArgumentNullException(nameof(accountIdentifier)); }

            // Declared outside the try so it stays in scope afterwards; the catch always returns,
            // so result is assigned whenever execution reaches the subscriber check.
            GetAccountInfoResult result;
            try
            {
                // The caller's cancellationToken is forwarded here, so the account lookup can be
                // cancelled as well.
                result = await ServiceHelper.GetAccountInfo(this.BTAAccountInfoService,
                                                            this.MacAddressProvider,
                                                            this.AccountIdAndDeviceIdProvider,
                                                            cancellationToken)
                                            .ConfigureAwait(false);
            }
            catch (BTAException btaException) { return new ErrorResponseModel(this.BtaErrorToErrorConverter.Convert(btaException.Error)); }

            // If the account reports subscriber Y while the request asks for X, the method returns
            // Error.Unknown and never makes the server lookup.
            if (result.Response.BTAResponse.AccountInfo.SubscriberId.Value != accountIdentifier.Value) { return new ErrorResponseModel(Error.Unknown); }

            // The server list is fetched only after the account check passes, so there are two
            // sequential backend calls. A BTAException from the second call also becomes an error response.
            try
            {
                // The server address is awaited first and is then paired with the subscriber id
                // hash from the earlier account info result.
                return new SuccessResponseModel(await this.GetVCasServer(cancellationToken).ConfigureAwait(false),
                                                result.Response.BTAResponse.AccountInfo.SubscriberIdHash);
            }
            catch (BTAException btaException) { return new ErrorResponseModel(this.BtaErrorToErrorConverter.Convert(btaException.Error)); }
        }

        /// <summary>
        /// Takes the first server entry whose Type is exactly "VES" and whose Name is exactly
        /// "VCAS". If no entry matches, First throws InvalidOperationException, which the
        /// BTAException catch in GetVCASConfiguration does not handle, so it reaches the caller.
        /// </summary>
        private async Task<string> GetVCasServer(CancellationToken? cancellationToken)
        {
            return (await ServiceHelper.GetTMInfo(this.BTATMInfoService,
                                                          this.MacAddressProvider,
                                                          this.AccountIdAndDeviceIdProvider,
                                                          cancellationToken)
                                               .ConfigureAwait(false))
                                       .Response.BTAResponse.ServerList
                                       .First(server => server.Type == "VES" &&
                                                        server.Name == "VCAS")
                                       .Address;
        }
    }
}
