/*
 * Holds process-wide, lazily created converters that translate BTA model and service results into
 * API information-model types. Each converter sits in a Lazy<T> with ExecutionAndPublication mode,
 * so it is constructed once on first access even with concurrent callers. Each is exposed through
 * an internal property typed as the IConverter interface. The two list converters are built from
 * the matching single-item converter properties, so they share the same single-item instances that
 * other callers receive.
 */
namespace Bellelin.LiveTV.Implementation.TaskBased.FactoryPattern
{
    using Core.Conversion;
    using Core.Identification;
    using System;
    using System.Collections.Generic;
    internal static class SingletonFactory
    {
        #region Lazy Properties
        /// <summary>
        /// Without a factory delegate, Lazy&lt;T&gt; builds the value with the type's parameterless
        /// constructor when Value is first read.
        /// </summary>
        private static readonly Lazy<Services.Converters.BTAChannelToChannelConverter> _LazyBTAChannelToChannelConverter = new Lazy<Services.Converters.BTAChannelToChannelConverter>(System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);
        /// <summary>
        /// The single-channel converter is read inside the delegate, so it is resolved only when
        /// this Value is first requested, after all static fields are initialized. Reading this
        /// converter therefore also creates the channel converter if it does not exist yet.
        /// </summary>
        private static readonly Lazy<Services.Converters.BTAGetChannelsResultToChannelsConverter> _LazyBTAGetChannelsResultToChannelsConverter = new Lazy<Services.Converters.BTAGetChannelsResultToChannelsConverter>(() => new Services.Converters.BTAGetChannelsResultToChannelsConverter(BTAChannelToChannelConverterConverter), System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);
        private static readonly Lazy<Services.Converters.BTAErrorToErrorConverter> _LazyBTAErrorToErrorConverter = new Lazy<Services.Converters.BTAErrorToErrorConverter>(System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);
        private static readonly Lazy<Services.Converters.ClientTypeAndNetworkTypeToConsumptionContextConverter> _LazyClientTypeAndNetworkTypeToConsumptionContextConverter = new Lazy<Services.Converters.ClientTypeAndNetworkTypeToConsumptionContextConverter>(System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);
        private static readonly Lazy<Services.Converters.BTAGetAccountInfoResultToEntitlementsConverter> _LazyBTAGetAccountInfoResultToEntitlementsConverter = new Lazy<Services.Converters.BTAGetAccountInfoResultToEntitlementsConverter>(System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);


        private static readonly Lazy<Services.Converters.BTAChannelToMulticastChannelConfigurationConverter> _LazyBTAChannelToMulticastChannelConfigurationConverter = new Lazy<Services.Converters.BTAChannelToMulticastChannelConfigurationConverter>(System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);
        /// <summary>
        /// Like the channel-list converter, this wraps the shared single-item instance from
        /// BTAChannelToMulticastChannelConfigurationConverter, which is created on first use if
        /// needed.
        /// </summary>
        private static readonly Lazy<Services.Converters.BTAGetChannelsResultToMutlicastChannelConfigurationsConverter> _LazyBTAGetChannelsResultToMutlicastChannelConfigurationsConverter = new Lazy<Services.Converters.BTAGetChannelsResultToMutlicastChannelConfigurationsConverter>(() => new Services.Converters.BTAGetChannelsResultToMutlicastChannelConfigurationsConverter(BTAChannelToMulticastChannelConfigurationConverter), System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);
        #endregion

        #region Properties
        /// <summary>
        /// Every read returns the same instance, shared by all callers in the process.
        /// </summary>
        internal static IConverter<BTA.Model.T_Channel, API.InformationModel.IChannel> BTAChannelToChannelConverterConverter
        {
            get
            {
                return _LazyBTAChannelToChannelConverter.Value;
            }
        }

        internal static IConverter<BTA.Services.GetChannelsResult, IEnumerable<API.InformationModel.IChannel>> BTAGetChannelsResultToChannelsConverter
        {
            get
            {
                return _LazyBTAGetChannelsResultToChannelsConverter.Value;
            }
        }

        internal static IConverter<BTA.Model.Error, API.InformationModel.Error> BTAErrorToErrorConverter
        {
            get
            {
                return _LazyBTAErrorToErrorConverter.Value;
            }
        }

        /// <summary>
        /// Takes a client type and a network type paired in a Tuple and yields the consumption
        /// context for that pair.
        /// </summary>
        internal static IConverter<Tuple<API.InformationModel.ClientType, API.InformationModel.NetworkType>, API.InformationModel.IConsumptionContext> ClientTypeAndNetworkTypeToConsumptionContextConverter
        {
            get
            {
                return _LazyClientTypeAndNetworkTypeToConsumptionContextConverter.Value;
            }
        }

        internal static IConverter<BTA.Services.GetAccountInfoResult, IEnumerable<API.InformationModel.IEntitlement>> BTAGetAccountInfoResultToEntitlementsConverter
        {
            get
            {
                return _LazyBTAGetAccountInfoResultToEntitlementsConverter.Value;
            }
        }


        /// <summary>
        /// Input pairs one channel with a sequence of media type profiles, and the output is a
        /// single multicast configuration.
        /// </summary>
        internal static IConverter<Tuple<BTA.Model.T_Channel, IEnumerable<BTA.Model.T_MediaTypeProfile>>, API.InformationModel.IMulticastChannelConfiguration> BTAChannelToMulticastChannelConfigurationConverter
        {
            get
            {
                return _LazyBTAChannelToMulticastChannelConfigurationConverter.Value;
            }
        }

        /// <summary>
        /// Input pairs a whole channels result with a sequence of media type profiles, and the
        /// output is one sequence of multicast configurations.
        /// </summary>
        internal static IConverter<Tuple<BTA.Services.GetChannelsResult, IEnumerable<BTA.Model.T_MediaTypeProfile>>, IEnumerable<API.InformationModel.IMulticastChannelConfiguration>> BTAGetChannelsResultToMutlicastChannelConfigurationsConverter
        {
            get
            {
                return _LazyBTAGetChannelsResultToMutlicastChannelConfigurationsConverter.Value;
            }
        }
        #endregion
    }
}
