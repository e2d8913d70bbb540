/*
 * Supplies multicast settings for live TV: a fixed IGMP rejoin delay and per-channel multicast
 * configurations built from BTA data. A channels-configuration call starts two BTA requests at
 * once, one for all channels and one for global data whose media type profile list is sorted by
 * numeric priority, then waits for both and hands the pair to an injected or singleton converter.
 * The client is identified to BTA either by a MAC address provider or by an account-and-device-id
 * provider. Each public constructor requires one of them and leaves the other null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers;
using Bellelin.LiveTV.API.InformationModel;
using Bellelin.LiveTV.API.Service.Models.GetChannelsConfiguration;
using Bellelin.LiveTV.API.Service.Models.GetIGMPRejoinConfiguration;
using Bellelin.LiveTV.API.Service.TaskBased;
using Bellelin.LiveTV.Implementation.TaskBased.FactoryPattern;
using Bellelin.LiveTV.Implementation.TaskBased.Services.Integration.BTA;

namespace Bellelin.LiveTV.Implementation.TaskBased.Services
{
    public class MulticastConfigurationCapability : IMulticastConfigurationCapability
    {
        #region Constructors
        /// <summary>
        /// Shared initializer that null-checks only the global data service and the converter. Each
        /// public overload passes null for the identity provider it does not use and checks the one
        /// it does.
        /// </summary>
        private MulticastConfigurationCapability(
            IGlobalDataService btaGlobalDataService,
            IValueProvider<string> macAddressProvider,
            IValueProvider<Tuple<string, string>> accountIdAndDeviceIdProvider,
            IConverter<Tuple<GetChannelsResult, IEnumerable<T_MediaTypeProfile>>, IEnumerable<IMulticastChannelConfiguration>> getChannelsResultToMulticastChannelConfigurationConverter)
        {
            BTAGlobalDataService =
                btaGlobalDataService
                ??
                throw new ArgumentNullException(nameof(btaGlobalDataService));
            MacAddressProvider =
                macAddressProvider;
            AccountIdAndDeviceIdProvider =
                accountIdAndDeviceIdProvider;
            GetChannelsResultToMulticastChannelConfigurationConverter =
                getChannelsResultToMulticastChannelConfigurationConverter
                ??
                throw new ArgumentNullException(nameof(getChannelsResultToMulticastChannelConfigurationConverter));
        }

        /// <summary>
        /// The MAC-provider null check runs after the chained constructor, so a null service or
        /// converter is reported first.
        /// </summary>
        public MulticastConfigurationCapability(
            IGlobalDataService btaGlobalDataService,
            IValueProvider<string> macAddressProvider,
            IConverter<Tuple<GetChannelsResult, IEnumerable<T_MediaTypeProfile>>, IEnumerable<IMulticastChannelConfiguration>> getChannelsResultToMulticastChannelConfigurationConverter)
            :
            this(
                btaGlobalDataService,
                macAddressProvider,
                null,
                getChannelsResultToMulticastChannelConfigurationConverter)
        {
            if (macAddressProvider == null)
                throw new ArgumentNullException(nameof(macAddressProvider));
        }

        /// <summary>
        /// MAC-address variant that falls back to the shared converter from SingletonFactory.
        /// </summary>
        public MulticastConfigurationCapability(
            IGlobalDataService btaGlobalDataService,
            IValueProvider<string> macAddressProvider)
            :
            this(
                btaGlobalDataService,
                macAddressProvider,
                null,
                SingletonFactory
                .BTAGetChannelsResultToMutlicastChannelConfigurationsConverter)
        {
            if (macAddressProvider == null)
                throw new ArgumentNullException(nameof(macAddressProvider));
        }

        /// <summary>
        /// Account/device variant with an explicit converter. The MAC provider is left null, and
        /// both providers are still passed to every ServiceHelper call.
        /// </summary>
        public MulticastConfigurationCapability(
            IGlobalDataService btaGlobalDataService,
            IValueProvider<Tuple<string, string>> accountIdAndDeviceIdProvider,
            IConverter<Tuple<GetChannelsResult, IEnumerable<T_MediaTypeProfile>>, IEnumerable<IMulticastChannelConfiguration>> getChannelsResultToMulticastChannelConfigurationConverter)
            :
            this(
                btaGlobalDataService,
                null,
                accountIdAndDeviceIdProvider,
                getChannelsResultToMulticastChannelConfigurationConverter)
        {
            if (accountIdAndDeviceIdProvider == null)
                throw new ArgumentNullException(nameof(accountIdAndDeviceIdProvider));
        }

        /// <summary>
        /// Account/device variant using the SingletonFactory converter.
        /// </summary>
        public MulticastConfigurationCapability(
            IGlobalDataService btaGlobalDataService,
            IValueProvider<Tuple<string, string>> accountIdAndDeviceIdProvider)
            :
            this(
                btaGlobalDataService,
                null,
                accountIdAndDeviceIdProvider,
                SingletonFactory
                .BTAGetChannelsResultToMutlicastChannelConfigurationsConverter)
        {
            if (accountIdAndDeviceIdProvider == null)
                throw new ArgumentNullException(nameof(accountIdAndDeviceIdProvider));
        }
        #endregion

        #region Properties
        protected virtual IGlobalDataService BTAGlobalDataService { get; }
        protected virtual IValueProvider<string> MacAddressProvider { get; }
        /// <summary>
        /// After public construction, exactly one of MacAddressProvider and this property is
        /// non-null.
        /// </summary>
        protected virtual IValueProvider<Tuple<string, string>> AccountIdAndDeviceIdProvider { get; }

        protected virtual IConverter<Tuple<GetChannelsResult, IEnumerable<T_MediaTypeProfile>>, IEnumerable<IMulticastChannelConfiguration>> GetChannelsResultToMulticastChannelConfigurationConverter
        { get; }
        #endregion

        #region Methods
        /// <summary>
        /// Makes no BTA call and ignores the token. It always returns
        /// Constants.DEFAULT_DELAY_BETWEEN_IGMP_REJOIN_ATTEMPS in a completed task.
        /// </summary>
        protected virtual async Task<API.Service.Models.GetIGMPRejoinConfiguration.IResponseModel> GetIGMPRejoinConfiguration(
            CancellationToken? cancellationToken)
        {
            return new Models.GetIGMPRejoinConfiguration.ResponseModel(Constants.DEFAULT_DELAY_BETWEEN_IGMP_REJOIN_ATTEMPS);
        }

        protected virtual async Task<API.Service.Models.GetChannelsConfiguration.IResponseModel> GetChannelsConfiguration(
            CancellationToken? cancellationToken)
        {
            // Both tasks are created before any await, so the all-channels request and the
            // global-data request run concurrently.
            var btaGetChannelsResultTask =
                ServiceHelper.GetAllChannels(
                    BTAGlobalDataService,
                    MacAddressProvider,
                    AccountIdAndDeviceIdProvider);
            var mtpListTask =
                GetSortedMtpList();
            // WhenAll surfaces a failure from either task. ConfigureAwait(false) lets the
            // continuation run off the captured context.
            await
                Task.WhenAll(btaGetChannelsResultTask, mtpListTask)
                .ConfigureAwait(false);
            // Result does not block here because both tasks have completed. The converter receives
            // the channel result paired with the priority-ordered profiles.
            return
                new Models.GetChannelsConfiguration.ResponseModel(
                    GetChannelsResultToMulticastChannelConfigurationConverter
                    .Convert(
                        Tuple.Create(
                            btaGetChannelsResultTask.Result,
                            mtpListTask.Result)));
        }

        /// <summary>
        /// Fetches BTA global data and returns its media type profiles ordered by ascending numeric
        /// Priority. For example, priorities "10", "2", "1" come out as 1, 2, 10 rather than in
        /// string order.
        /// </summary>
        private async Task<IEnumerable<T_MediaTypeProfile>> GetSortedMtpList()
        {
            var btaGetGlobalDataResult =
                (await
                    ServiceHelper.GetGlobalData(
                        BTAGlobalDataService,
                        MacAddressProvider,
                        AccountIdAndDeviceIdProvider)
                    .ConfigureAwait(false));
            // OrderBy is deferred, so int.Parse runs, and throws for a non-numeric Priority, only
            // when the sequence is enumerated, for example inside the converter. Equal priorities
            // keep their list order because OrderBy is stable.
            return
                btaGetGlobalDataResult
                .Response
                .BTAResponse
                .MTPList
                .OrderBy((o) => int.Parse(o.Priority));
        }
        #endregion
        #region Implementation of interfaces
        /// <summary>
        /// Explicit members forward to the protected virtual methods, so subclasses change
        /// behaviour by overriding those methods.
        /// </summary>
        Task<API.Service.Models.GetIGMPRejoinConfiguration.IResponseModel> IMulticastConfigurationCapability.GetIGMPRejoinConfiguration(CancellationToken? cancellationToken)
        {
            return
                GetIGMPRejoinConfiguration(cancellationToken);
        }
        Task<API.Service.Models.GetChannelsConfiguration.IResponseModel> IMulticastConfigurationCapability.GetChannelsConfiguration(CancellationToken? cancellationToken)
        {
            return
                GetChannelsConfiguration(cancellationToken);
        }
        #endregion
    }
}
