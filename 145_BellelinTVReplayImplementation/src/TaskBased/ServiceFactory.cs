/*
 * Builds the replay capabilities used from outside: content discovery, entitlement discovery and
 * media consumption. Each one starts as a core capability built from the given services and
 * providers. A bridge wraps that core to expose the public interface. Overloads that take an
 * ITraceListener wrap the bridge once more in a tracing decorator. Every capability has two
 * identity variants, one with a MAC-address string provider and one with an account-id/device-id
 * tuple provider, and the chosen provider is passed unchanged to each inner object. Media
 * consumption also collects stream-info sources from whichever replay services are supplied and
 * hands them, in a fixed order, to a FallbackReplayStreamInfoService.
 */
namespace Bellelin.TVReplay.Implementation.TaskBased
{
    using System;

    using Bellelin.BTA.Bridge.Services.TaskBased;
    using Bellelin.Core.Diagnostics.Tracing.TaskBased;
    using Bellelin.Core.Providers.TaskBased;
    using Bellelin.Core.Time.TaskBased;
    using Bellelin.TVCDN.Bridge.TaskBased;
    using Bellelin.TVReplay.API.Service.TaskBased;
    using Bellelin.TVReplay.Implementation.TaskBased.Bridge;
    using Bellelin.TVReplay.Implementation.TaskBased.Capabilities;
    using Bellelin.TVReplay.Implementation.TaskBased.FactoryPattern;
    using Bellelin.TVReplay.Implementation.TaskBased.Services.Integration;
    using Bellelin.TVReplay.Implementation.TaskBased.Services.Integration.µService;
    using TVReplayIntegrationService = Bellelin.TVReplay.Implementation.TaskBased.Services.Integration;
    using Bellelin.TV.Replay.SDK.API.Service;

    /// <summary>
    /// Holds no fields, so calls can come in any order. Each call builds new wrapper objects, and
    /// graphs built by separate calls share only the caller's services and the converters read from
    /// SingletonFactory.
    /// </summary>
    public static class ServiceFactory
    {
        #region Content Discovery Capability

        /// <summary>
        /// Content discovery keyed by a MAC-address provider, with no tracing. It builds the core
        /// capability through the internal helper and returns it inside a
        /// ContentDiscoveryCapabilityBridge, so the caller gets two layers: bridge over core.
        /// </summary>
        public static IContentDiscoveryCapability CreateContentDiscoveryCapability(IGlobalDataService globalDataService,
                                                        IAccountInfoService accountInfoService,
                                                        IEPGService epgService,
                                                        ITimeService timeService,
                                                        IValueProvider<string> macAddressProvider,
                                                        IValueProvider<UInt32> maxNumberOfSimultaneousEPGCallsProvider,
                                                        IValueProvider<UInt32> maxCountOfChannelRequestsBeforeAllChannelsAreFetchedProvider)
        {
            // macAddressProvider is passed by name because the helper's provider parameters are
            // optional and come after the two UInt32 providers. Passed by position, it would land
            // in the wrong slot. The tuple provider stays null, which makes the helper take its
            // MAC branch.
            return CreateContentDiscoveryCapabilityBridge(
                CreateInternalContentDiscoveryCapability(
                    globalDataService,
                    accountInfoService,
                    epgService,
                    timeService,
                    maxNumberOfSimultaneousEPGCallsProvider,
                    maxCountOfChannelRequestsBeforeAllChannelsAreFetchedProvider,
                    macAddressProvider: macAddressProvider));
        }

        /// <summary>
        /// Same as the MAC overload above, plus tracing. The result has three layers: a
        /// Bridge.TracingContentDiscoveryCapability outside, a ContentDiscoveryCapabilityBridge
        /// inside it, and the core capability innermost. ignoreFailuresDueToTracing defaults to
        /// true. Its value goes to the tracing wrapper untouched, and this factory never reads it.
        /// </summary>
        public static IContentDiscoveryCapability CreateContentDiscoveryCapability(IGlobalDataService globalDataService,
                                                                                   IAccountInfoService accountInfoService,
                                                                                   IEPGService epgService,
                                                                                   ITimeService timeService,
                                                                                   IValueProvider<String> macAddressProvider,
                                                                                   IValueProvider<UInt32> maxNumberOfSimultaneousEPGCallsProvider,
                                                                                   IValueProvider<UInt32> maxCountOfChannelRequestsBeforeAllChannelsAreFetchedProvider,
                                                                                   ITraceListener traceListener,
                                                                                   Bellelin.Core.Providers.IValueProvider<Int32> currentManagedThreadIdProvider,
                                                                                   Boolean ignoreFailuresDueToTracing = true)
        {
            // The trace listener is not given to the internal helper here. The helper therefore
            // returns the plain core capability, and tracing is added only by the outer wrapper
            // from CreateTracingContentDiscoveryCapability.
            return CreateTracingContentDiscoveryCapability(
                CreateInternalContentDiscoveryCapability(
                    globalDataService,
                    accountInfoService,
                    epgService,
                    timeService,
                    maxNumberOfSimultaneousEPGCallsProvider,
                    maxCountOfChannelRequestsBeforeAllChannelsAreFetchedProvider,
                    macAddressProvider: macAddressProvider),
                traceListener,
                currentManagedThreadIdProvider,
                ignoreFailuresDueToTracing);
        }

        /// <summary>
        /// Content discovery keyed by an account-id/device-id tuple provider, with no tracing. It
        /// differs from the MAC overload only in which provider reaches the core capability, and
        /// the layers are the same: bridge over core.
        /// </summary>
        public static IContentDiscoveryCapability CreateContentDiscoveryCapability(IGlobalDataService globalDataService,
                                                                                   IAccountInfoService accountInfoService,
                                                                                   IEPGService epgService,
                                                                                   ITimeService timeService,
                                                                                   IValueProvider<Tuple<String,String>> accountIdAndDeviceIdProvider,
                                                                                   IValueProvider<UInt32> maxNumberOfSimultaneousEPGCallsProvider,
                                                                                   IValueProvider<UInt32> maxCountOfChannelRequestsBeforeAllChannelsAreFetchedProvider)
        {
            // With the tuple provider passed by name and macAddressProvider left null, the helper
            // skips its MAC branch and builds the core capability from the tuple provider.
            return CreateContentDiscoveryCapabilityBridge(
                CreateInternalContentDiscoveryCapability(
                    globalDataService,
                    accountInfoService,
                    epgService,
                    timeService,
                    maxNumberOfSimultaneousEPGCallsProvider,
                    maxCountOfChannelRequestsBeforeAllChannelsAreFetchedProvider,
                    accountIdAndDeviceIdProvider: accountIdAndDeviceIdProvider));
        }

        /// <summary>
        /// Tuple-keyed content discovery with tracing. The layering matches the MAC tracing
        /// overload: tracing wrapper, then bridge, then core. The listener, thread-id provider and
        /// ignore flag all go only to the outer wrapper.
        /// </summary>
        public static IContentDiscoveryCapability CreateContentDiscoveryCapability(IGlobalDataService globalDataService,
                                                                                   IAccountInfoService accountInfoService,
                                                                                   IEPGService epgService,
                                                                                   ITimeService timeService,
                                                                                   IValueProvider<Tuple<String, String>> accountIdAndDeviceIdProvider,
                                                                                   IValueProvider<UInt32> maxNumberOfSimultaneousEPGCallsProvider,
                                                                                   IValueProvider<UInt32> maxCountOfChannelRequestsBeforeAllChannelsAreFetchedProvider,
                                                                                   ITraceListener traceListener,
                                                                                   Bellelin.Core.Providers.IValueProvider<Int32> currentManagedThreadIdProvider,
                                                                                   Boolean ignoreFailuresDueToTracing = true)
        {
            // Again the listener is withheld from the helper, so the core object is the plain
            // capability and the tracing comes from the bridge-level wrapper.
            return CreateTracingContentDiscoveryCapability(
                CreateInternalContentDiscoveryCapability(
                    globalDataService,
                    accountInfoService,
                    epgService,
                    timeService,
                    maxNumberOfSimultaneousEPGCallsProvider,
                    maxCountOfChannelRequestsBeforeAllChannelsAreFetchedProvider,
                    accountIdAndDeviceIdProvider: accountIdAndDeviceIdProvider),
                traceListener,
                currentManagedThreadIdProvider,
                ignoreFailuresDueToTracing);
        }

        /// <summary>
        /// Picks the core content-discovery class by two null checks. macAddressProvider is tested
        /// first, then traceListener. A non-null MAC provider takes precedence even if a tuple
        /// provider is also given, and then the tuple provider is ignored. If neither provider is
        /// given, the tuple branch runs with a null provider. For example, mac=null, tuple=P,
        /// listener=null gives a plain ContentDiscoveryCapability built with P. The return type is
        /// the base class, so the tracing subclass also fits it.
        /// </summary>
        internal static Capabilities.ContentDiscoveryCapability CreateInternalContentDiscoveryCapability(IGlobalDataService globalDataService,
                                                                                                         IAccountInfoService accountInfoService,
                                                                                                         IEPGService epgService,
                                                                                                         ITimeService timeService,
                                                                                                         IValueProvider<UInt32> maxNumberOfSimultaneousEPGCallsProvider,
                                                                                                         IValueProvider<UInt32> maxCountOfChannelRequestsBeforeAllChannelsAreFetchedProvider,
                                                                                                         IValueProvider<String> macAddressProvider = null,
                                                                                                         IValueProvider<Tuple<String, String>> accountIdAndDeviceIdProvider = null,
                                                                                                         ITraceListener traceListener = null,
                                                                                                         Bellelin.Core.Providers.IValueProvider<Int32> currentManagedThreadIdProvider = null,
                                                                                                         Boolean? ignoreFailuresDueToTracing = null)
        {
            // The MAC branch. Every return inside this block passes macAddressProvider, so
            // accountIdAndDeviceIdProvider is not used on this path.
            if (macAddressProvider != null)
            {
                // With no listener, no tracing is needed at the core level, and
                // currentManagedThreadIdProvider and ignoreFailuresDueToTracing are ignored.
                if (traceListener == null)
                {
                    // Core capability for MAC-based identity. The two UInt32 providers are passed
                    // as the same objects, not read, so their values are looked up later by the
                    // capability itself.
                    return new Capabilities.ContentDiscoveryCapability(
                        globalDataService,
                        accountInfoService,
                        epgService,
                        timeService,
                        macAddressProvider,
                        maxNumberOfSimultaneousEPGCallsProvider,
                        maxCountOfChannelRequestsBeforeAllChannelsAreFetchedProvider);
                }

                // Core-level tracing variant for the MAC path. It receives the listener twice:
                // once as given, and once wrapped in a new AsyncToSyncTraceListenerAdapter built
                // from that same listener. A null ignoreFailuresDueToTracing becomes true, the
                // same default the public overloads use.
                return new Capabilities.TracingContentDiscoveryCapability(
                                globalDataService,
                                accountInfoService,
                                epgService,
                                timeService,
                                macAddressProvider,
                                maxNumberOfSimultaneousEPGCallsProvider,
                                maxCountOfChannelRequestsBeforeAllChannelsAreFetchedProvider,
                                traceListener,
                                new AsyncToSyncTraceListenerAdapter(traceListener) ,
                                currentManagedThreadIdProvider,
                                ignoreFailuresDueToTracing ?? true);
            }

            // Reached only when macAddressProvider is null, so the tuple-keyed variants below are
            // built. Their provider may itself be null if the caller passed neither provider.
            if (traceListener == null)
            {
                // Plain tuple-keyed core capability. The other arguments are in the same order as
                // the MAC constructor, with the tuple provider in the MAC provider's slot.
                return new Capabilities.ContentDiscoveryCapability(
                    globalDataService,
                    accountInfoService,
                    epgService,
                    timeService,
                    accountIdAndDeviceIdProvider,
                    maxNumberOfSimultaneousEPGCallsProvider,
                    maxCountOfChannelRequestsBeforeAllChannelsAreFetchedProvider);
            }

            // Tuple-keyed core tracing variant. As on the MAC path, it gets the listener both
            // directly and through a fresh AsyncToSyncTraceListenerAdapter, and null
            // ignoreFailuresDueToTracing becomes true.
            return new Capabilities.TracingContentDiscoveryCapability(
                            globalDataService,
                            accountInfoService,
                            epgService,
                            timeService,
                            accountIdAndDeviceIdProvider,
                            maxNumberOfSimultaneousEPGCallsProvider,
                            maxCountOfChannelRequestsBeforeAllChannelsAreFetchedProvider,
                            traceListener,
                            new AsyncToSyncTraceListenerAdapter(traceListener),
                            currentManagedThreadIdProvider,
                            ignoreFailuresDueToTracing ?? true);
        }

        /// <summary>
        /// Adds tracing on the outside. It first wraps the given core capability in a bridge, then
        /// wraps that bridge in the tracing class from the Bridge namespace. The tracing decorator
        /// therefore sees calls on the public interface, not on the core class.
        /// </summary>
        internal static IContentDiscoveryCapability CreateTracingContentDiscoveryCapability(Capabilities.ContentDiscoveryCapability contentDiscoveryCapability,
                                                                                            ITraceListener traceListener,
                                                                                            Bellelin.Core.Providers.IValueProvider<Int32> currentManagedThreadIdProvider,
                                                                                            Boolean ignoreFailuresDueToTracing)
        {
            // The type is qualified with Bridge because a type with the same short name,
            // TracingContentDiscoveryCapability, also exists in Capabilities. Using the other one
            // here would build the core-level tracer instead of the interface-level wrapper.
            return new Bridge.TracingContentDiscoveryCapability(
                CreateContentDiscoveryCapabilityBridge(contentDiscoveryCapability), 
                traceListener, 
                currentManagedThreadIdProvider,
                ignoreFailuresDueToTracing);
        }

        /// <summary>
        /// The single place a core content-discovery capability is turned into the public
        /// interface. Both the plain and the tracing paths go through it, so every
        /// content-discovery result has exactly one bridge layer.
        /// </summary>
        internal static IContentDiscoveryCapability CreateContentDiscoveryCapabilityBridge(Capabilities.ContentDiscoveryCapability contentDiscoveryCapability)
        {
            return new ContentDiscoveryCapabilityBridge(contentDiscoveryCapability);
        }
        #endregion
        #region EntitlementDiscovery Capability
        /// <summary>
        /// Entitlement discovery keyed by a MAC-address provider, with no tracing. Unlike content
        /// discovery there is no internal helper: the core EntitlementDiscoveryCapability is built
        /// right here from the same seven inputs and then wrapped in its bridge.
        /// </summary>
        public static IEntitlementDiscoveryCapability CreateEntitlementDiscoveryCapabilityBridge(IGlobalDataService globalDataService, 
                                                                                                 IAccountInfoService accountInfoService,
                                                                                                 IEPGService epgService,
                                                                                                 ITimeService timeService,
                                                                                                 IValueProvider<String> macAddressProvider,
                                                                                                 IValueProvider<UInt32> maxNumberOfSimultaneousEPGCallsProvider,
                                                                                                 IValueProvider<UInt32> maxCountOfChannelRequestsBeforeAllChannelsAreFetchedProvider)
        {
            // The provider arguments go in constructor order: MAC provider, then the
            // simultaneous-EPG-calls limit provider, then the channel-request count provider.
            // Swapping the two UInt32 providers would still compile, so their order is kept only
            // by position.
            var capability = new Capabilities.EntitlementDiscoveryCapability(globalDataService,
                                    accountInfoService,
                                    epgService,
                                    timeService,
                                    macAddressProvider,
                                    maxNumberOfSimultaneousEPGCallsProvider,
                                    maxCountOfChannelRequestsBeforeAllChannelsAreFetchedProvider);
            // The bridge is the only thing returned. The caller cannot reach the core capability
            // through this factory.
            return new EntitlementDiscoveryCapabilityBridge(capability);
        }

        /// <summary>
        /// MAC-keyed entitlement discovery with tracing. It calls the seven-argument overload
        /// above, chosen because the first seven argument types match it exactly. It then wraps the
        /// resulting bridge in TracingEntitlementDiscoveryCapability, giving the layers: tracing,
        /// bridge, core.
        /// </summary>
        public static IEntitlementDiscoveryCapability CreateEntitlementDiscoveryCapabilityBridge(IGlobalDataService globalDataService, 
                                                                                                 IAccountInfoService accountInfoService,
                                                                                                 IEPGService epgService,
                                                                                                 ITimeService timeService,
                                                                                                 IValueProvider<String> macAddressProvider,
                                                                                                 IValueProvider<UInt32> maxNumberOfSimultaneousEPGCallsProvider,
                                                                                                 IValueProvider<UInt32> maxCountOfChannelRequestsBeforeAllChannelsAreFetchedProvider,
                                                                                                 ITraceListener traceListener,
                                                                                                 Bellelin.Core.Providers.IValueProvider<Int32> currentManagedThreadIdProvider,
                                                                                                 Boolean ignoreFailuresDueToTracing = true)
        {
            // The tracing wrapper is built around the already-bridged object, so it decorates the
            // public interface. The listener never reaches the core capability.
            return new TracingEntitlementDiscoveryCapability(
                                            CreateEntitlementDiscoveryCapabilityBridge(
                                                            globalDataService,
                                                            accountInfoService,
                                                            epgService,
                                                            timeService,
                                                            macAddressProvider,
                                                            maxNumberOfSimultaneousEPGCallsProvider,
                                                            maxCountOfChannelRequestsBeforeAllChannelsAreFetchedProvider),
                                            traceListener,
                                            currentManagedThreadIdProvider,
                                            ignoreFailuresDueToTracing);
        }

        /// <summary>
        /// Entitlement discovery keyed by an account-id/device-id tuple provider, with no tracing.
        /// This overload and the MAC one differ only in the type of the fifth parameter, which is
        /// how C# tells them apart.
        /// </summary>
        public static IEntitlementDiscoveryCapability CreateEntitlementDiscoveryCapabilityBridge(IGlobalDataService globalDataService,
                                                                                                 IAccountInfoService accountInfoService,
                                                                                                 IEPGService epgService,
                                                                                                 ITimeService timeService,
                                                                                                 IValueProvider<Tuple<String, String>> accountIdAndDeviceIdProvider,
                                                                                                 IValueProvider<UInt32> maxNumberOfSimultaneousEPGCallsProvider,
                                                                                                 IValueProvider<UInt32> maxCountOfChannelRequestsBeforeAllChannelsAreFetchedProvider)
        {
            // Same constructor call as the MAC variant, with the tuple provider in the identity
            // slot. The core class must accept both provider types for this to compile.
            var capability = new Capabilities.EntitlementDiscoveryCapability(globalDataService,
                                    accountInfoService,
                                    epgService,
                                    timeService,
                                    accountIdAndDeviceIdProvider,
                                    maxNumberOfSimultaneousEPGCallsProvider,
                                    maxCountOfChannelRequestsBeforeAllChannelsAreFetchedProvider);
            // Bridge over the tuple-keyed core capability, returned as the public interface.
            return new EntitlementDiscoveryCapabilityBridge(capability);
        }

        /// <summary>
        /// Tuple-keyed entitlement discovery with tracing. It reuses the seven-argument tuple
        /// overload for the bridge and core, then adds TracingEntitlementDiscoveryCapability on the
        /// outside with the given listener, thread-id provider and ignore flag.
        /// </summary>
        public static IEntitlementDiscoveryCapability CreateEntitlementDiscoveryCapabilityBridge(IGlobalDataService globalDataService,
                                                                                                 IAccountInfoService accountInfoService,
                                                                                                 IEPGService epgService,
                                                                                                 ITimeService timeService,
                                                                                                 IValueProvider<Tuple<String, String>> accountIdAndDeviceIdProvider,
                                                                                                 IValueProvider<UInt32> maxNumberOfSimultaneousEPGCallsProvider,
                                                                                                 IValueProvider<UInt32> maxCountOfChannelRequestsBeforeAllChannelsAreFetchedProvider,
                                                                                                 ITraceListener traceListener,
                                                                                                 Bellelin.Core.Providers.IValueProvider<Int32> currentManagedThreadIdProvider,
                                                                                                 Boolean ignoreFailuresDueToTracing = true)
        {
            // The inner call resolves to the tuple overload because its fifth argument is typed as
            // the tuple provider. With a MAC provider it would resolve to the MAC overload, so
            // changing a parameter's type here switches which identity variant is built.
            return new TracingEntitlementDiscoveryCapability(
                                            CreateEntitlementDiscoveryCapabilityBridge(
                                                globalDataService,
                                                accountInfoService,
                                                epgService,
                                                timeService,
                                                accountIdAndDeviceIdProvider,
                                                maxNumberOfSimultaneousEPGCallsProvider,
                                                maxCountOfChannelRequestsBeforeAllChannelsAreFetchedProvider),
                                            traceListener,
                                            currentManagedThreadIdProvider,
                                            ignoreFailuresDueToTracing);
        }

        #endregion
        #region MediaConsumption Capability

        /// <summary>
        /// Factory method for creating the IMediaConsumptionCapability
        /// </summary>
        public static IMediaConsumptionCapability CreateMediaConsumptionCapabilityBridge(IGlobalDataService globalDataService,
                                                                                         IAccountInfoService accountInfoService,
                                                                                         IConcurrentStreamCheckingService cscService,
                                                                                         IEPGService epgService,
                                                                                         ITimeService timeService,
                                                                                         IValueProvider<String> macAddressProvider,
                                                                                         IValueProvider<UInt32> maxNumberOfSimultaneousEPGCallsProvider,
                                                                                         IReplayService µServiceReplayService = null,
                                                                                         IEntitlementService entitlementService = null)
        {
            // Builds the core through the private MAC-keyed helper and wraps it in
            // MediaConsumptionCapabilityBridge. The two optional replay services are passed
            // straight through. If both are null, the helper throws InvalidOperationException, so
            // no bridge is ever returned without at least one stream-info source.
            return new MediaConsumptionCapabilityBridge(CreateMediaConsumptionCapability(globalDataService, accountInfoService, cscService, epgService, timeService, macAddressProvider, maxNumberOfSimultaneousEPGCallsProvider, µServiceReplayService, entitlementService));
        }

        /// <summary>
        /// Factory method for creating the IMediaConsumptionCapability with <see cref="TracingMediaConsumptionCapability"/>
        /// </summary>
        public static IMediaConsumptionCapability CreateMediaConsumptionCapabilityBridge(IGlobalDataService globalDataService,
                                                                                         IAccountInfoService accountInfoService,
                                                                                         IConcurrentStreamCheckingService cscService,
                                                                                         IEPGService epgService,
                                                                                         ITimeService timeService,
                                                                                         IValueProvider<String> macAddressProvider,
                                                                                         IValueProvider<UInt32> maxNumberOfSimultaneousEPGCallsProvider,
                                                                                         ITraceListener traceListener,
                                                                                         Bellelin.Core.Providers.IValueProvider<Int32> currentManagedThreadIdProvider,
                                                                                         Boolean ignoreFailuresDueToTracing = true,
                                                                                         IReplayService µServiceReplayService = null,
                                                                                         IEntitlementService entitlementService = null)
        {
            // The inner call goes to the MAC non-tracing overload, passing the two replay services
            // by position. That overload has exactly nine parameters in matching order, so the
            // resulting layers are tracing wrapper, bridge, core.
            var tracingMediaConsumptionCapability = new TracingMediaConsumptionCapability(
                CreateMediaConsumptionCapabilityBridge(globalDataService, accountInfoService, cscService, epgService, timeService, macAddressProvider, maxNumberOfSimultaneousEPGCallsProvider, µServiceReplayService, entitlementService),
                traceListener,
                currentManagedThreadIdProvider,
                ignoreFailuresDueToTracing);
            // If both replay services are null, this line is never reached: the exception from the
            // core helper escapes during the inner call, before the tracing wrapper is built.
            return tracingMediaConsumptionCapability;
        }

        /// <summary>
        /// Factory method for creating the IMediaConsumptionCapability
        /// </summary>
        public static IMediaConsumptionCapability CreateMediaConsumptionCapabilityBridge(IGlobalDataService globalDataService,
                                                                                         IAccountInfoService accountInfoService,
                                                                                         IConcurrentStreamCheckingService cscService,
                                                                                         IEPGService epgService,
                                                                                         ITimeService timeService,
                                                                                         IValueProvider<Tuple<String, String>> accountIdAndDeviceIdProvider,
                                                                                         IValueProvider<UInt32> maxNumberOfSimultaneousEPGCallsProvider,
                                                                                         IReplayService µServiceReplayService = null,
                                                                                         IEntitlementService entitlementService = null)
        {
            // Tuple-keyed counterpart of the MAC bridge overload. Overload resolution picks the
            // private helper whose sixth parameter is the tuple provider, so the identity type
            // decides which core constructor runs.
            return new MediaConsumptionCapabilityBridge(CreateMediaConsumptionCapability(globalDataService, accountInfoService, cscService, epgService, timeService, accountIdAndDeviceIdProvider, maxNumberOfSimultaneousEPGCallsProvider, µServiceReplayService, entitlementService));
        }

        /// <summary>
        /// Factory method for creating the IMediaConsumptionCapability with <see cref="TracingMediaConsumptionCapability"/>
        /// </summary>
        public static IMediaConsumptionCapability CreateMediaConsumptionCapabilityBridge(IGlobalDataService globalDataService,
                                                                                         IAccountInfoService accountInfoService,
                                                                                         IConcurrentStreamCheckingService cscService,
                                                                                         IEPGService epgService,
                                                                                         ITimeService timeService,
                                                                                         IValueProvider<Tuple<String, String>> accountIdAndDeviceIdProvider,
                                                                                         IValueProvider<UInt32> maxNumberOfSimultaneousEPGCallsProvider,
                                                                                         ITraceListener traceListener,
                                                                                         Bellelin.Core.Providers.IValueProvider<Int32> currentManagedThreadIdProvider,
                                                                                         Boolean ignoreFailuresDueToTracing = true,
                                                                                         IReplayService µServiceReplayService = null,
                                                                                         IEntitlementService entitlementService = null)
        {
            // Tuple-keyed tracing overload. It gets its bridge and core from the non-tracing tuple
            // overload and wraps them in TracingMediaConsumptionCapability with the given
            // listener, thread-id provider and ignore flag.
            var tracingMediaConsumptionCapability = new TracingMediaConsumptionCapability(
                CreateMediaConsumptionCapabilityBridge(globalDataService, accountInfoService, cscService, epgService, timeService, accountIdAndDeviceIdProvider, maxNumberOfSimultaneousEPGCallsProvider, µServiceReplayService, entitlementService),
                traceListener,
                currentManagedThreadIdProvider,
                ignoreFailuresDueToTracing);
            return tracingMediaConsumptionCapability;
        }

        /// <summary>
        /// Builds the tuple-keyed core media-consumption capability. First it checks that at least
        /// one replay service is present. Then it collects one stream-info service per present
        /// replay service, micro-service first and BTA second, wraps the list in
        /// FallbackReplayStreamInfoService, and passes that wrapper to the capability in place of
        /// the raw services.
        /// </summary>
        private static Capabilities.MediaConsumptionCapability CreateMediaConsumptionCapability(IGlobalDataService globalDataService,
                                                                                                IAccountInfoService accountInfoService,
                                                                                                IConcurrentStreamCheckingService cscService,
                                                                                                IEPGService epgService,
                                                                                                ITimeService timeService,
                                                                                                IValueProvider<Tuple<String, String>> accountIdAndDeviceIdProvider,
                                                                                                IValueProvider<UInt32> maxNumberOfSimultaneousEPGCallsProvider,
                                                                                                IReplayService µServiceReplayService = null,
                                                                                                IEntitlementService entitlementService = null)
        {
            // Guards the only failing input combination. With both services null the list below
            // would be empty, so the method throws InvalidOperationException instead, before any
            // object is built.
            if (µServiceReplayService == null && entitlementService == null)
            {
                throw new InvalidOperationException("At least one 'Replay related'- service is needed, or µServiceReplayService or entitlementService.");
            }

            // Holds 1 or 2 entries, never 0 because of the guard. For example, replay service set
            // and entitlement service null gives [micro-service]; both set gives [micro-service,
            // BTA].
            var combinedStreamInfoServices = new System.Collections.Generic.List<IReplayStreamInfoService>();

            if (µServiceReplayService != null)
            {
                // The tuple provider is passed here, so the three-parameter tuple overload of
                // CreateMicroServiceReplayStreamInfoService is chosen.
                var µserviceReplayStreamInfoService = CreateMicroServiceReplayStreamInfoService(µServiceReplayService, globalDataService, accountIdAndDeviceIdProvider);
                combinedStreamInfoServices.Add(µserviceReplayStreamInfoService);
            }

            // Checked after the micro-service source on purpose: insertion order makes the BTA
            // source the second list entry whenever both are present. Reordering these two blocks
            // changes the order the fallback wrapper receives them in.
            if (entitlementService != null)
            {
                // The entitlement-based source also needs the EPG, account-info, global-data and
                // time services, plus the same identity provider used everywhere else in this
                // graph.
                var btaReplayStreamInfoService = CreateBTAReplayStreamInfoService(
                                entitlementService,
                                epgService,
                                accountInfoService,
                                globalDataService,
                                timeService,
                                accountIdAndDeviceIdProvider);
                combinedStreamInfoServices.Add(btaReplayStreamInfoService);
            }

            // The capability receives this single wrapper as its stream-info source and never sees
            // the individual services in the list.
            var fallbackReplayStreamInfoService = new FallbackReplayStreamInfoService(combinedStreamInfoServices);

            // The fallback wrapper comes first, then cscService. The tuple provider goes in the
            // identity slot between epgService and timeService, the same slot the MAC helper uses
            // for its provider.
            return new Capabilities.MediaConsumptionCapability(
                fallbackReplayStreamInfoService, 
                cscService, 
                globalDataService, 
                accountInfoService, 
                epgService, 
                accountIdAndDeviceIdProvider, 
                timeService,
                maxNumberOfSimultaneousEPGCallsProvider);
        }

        /// <summary>
        /// MAC-keyed twin of the tuple helper above, with the same guard, the same source order
        /// (micro-service then BTA), and the same fallback wrapping. Only the identity provider's
        /// type and the overloads it selects differ.
        /// </summary>
        private static Capabilities.MediaConsumptionCapability CreateMediaConsumptionCapability(IGlobalDataService globalDataService,
                                                                                                IAccountInfoService accountInfoService,
                                                                                                IConcurrentStreamCheckingService cscService,
                                                                                                IEPGService epgService,
                                                                                                ITimeService timeService,
                                                                                                IValueProvider<String> macAddressProvider,
                                                                                                IValueProvider<UInt32> maxNumberOfSimultaneousEPGCallsProvider,
                                                                                                IReplayService µServiceReplayService = null,
                                                                                                IEntitlementService entitlementService = null)
        {
            // Same guard as the tuple helper: both replay services null gives
            // InvalidOperationException before anything is built.
            if (µServiceReplayService == null && entitlementService == null)
            {
                throw new InvalidOperationException("At least one 'Replay related'- service is needed, or µServiceReplayService or entitlementService.");
            }

            var combinedStreamInfoServices = new System.Collections.Generic.List<IReplayStreamInfoService>();

            // The micro-service source is added first when present, so it comes before any BTA
            // source in the list.
            if (µServiceReplayService != null)
            {
                // This call passes three arguments with a MAC provider, so it resolves to the
                // overload with an optional MAC parameter, not the tuple one.
                var µserviceReplayStreamInfoService = CreateMicroServiceReplayStreamInfoService(µServiceReplayService, globalDataService, macAddressProvider);
                combinedStreamInfoServices.Add(µserviceReplayStreamInfoService);
            }

            // The BTA source is appended second, so with both services the list is [micro-service,
            // BTA].
            if (entitlementService != null)
            {
                var btaReplayStreamInfoService = CreateBTAReplayStreamInfoService(
                                entitlementService,
                                epgService,
                                accountInfoService,
                                globalDataService,
                                timeService,
                                macAddressProvider);
                combinedStreamInfoServices.Add(btaReplayStreamInfoService);
            }

            // Wraps the one or two collected sources. The wrapper gets them in the order they were
            // added.
            var fallbackReplayStreamInfoService = new FallbackReplayStreamInfoService(combinedStreamInfoServices);

            // Same argument order as the tuple helper, with macAddressProvider in the identity
            // slot.
            return new Capabilities.MediaConsumptionCapability(
                fallbackReplayStreamInfoService, 
                cscService, 
                globalDataService, 
                accountInfoService, 
                epgService,
                macAddressProvider, 
                timeService,
                maxNumberOfSimultaneousEPGCallsProvider);
        }

        /// <summary>
        /// Builds a stream-info source over the micro-service replay service, keyed by MAC address.
        /// macAddressProvider is optional, and a call with only two arguments binds here because
        /// the tuple overload needs all three. The response converter is read from
        /// SingletonFactory, not created here.
        /// </summary>
        internal static IReplayStreamInfoService CreateMicroServiceReplayStreamInfoService(IReplayService µServiceReplayService, IGlobalDataService globalDataService, IValueProvider<String> macAddressProvider = null)
        {
            // This unqualified ReplayStreamInfoService is the micro-service type. The BTA type
            // with the same short name is reached only through the TVReplayIntegrationService
            // alias, so the two do not clash.
            return new ReplayStreamInfoService(
                µServiceReplayService,
                globalDataService,
                macAddressProvider,
                SingletonFactory.ReplayResponseToReplayStreamInfoResponseConverter);
        }

        /// <summary>
        /// Tuple-keyed counterpart of the micro-service source. It uses the same converter from
        /// SingletonFactory and the same ReplayStreamInfoService type, with the tuple provider in
        /// the identity slot.
        /// </summary>
        internal static IReplayStreamInfoService CreateMicroServiceReplayStreamInfoService(IReplayService µServiceReplayService, IGlobalDataService globalDataService, IValueProvider<Tuple<String, String>> accountIdAndDeviceIdProvider)
        {
            return new ReplayStreamInfoService(
                µServiceReplayService,
                globalDataService,
                accountIdAndDeviceIdProvider,
                SingletonFactory.ReplayResponseToReplayStreamInfoResponseConverter);
        }

        /// <summary>
        /// Builds a stream-info source over the entitlement service, keyed by MAC address. The
        /// global data service is renamed btaGlobalDataService here but is the same object the
        /// caller passed as globalDataService.
        /// </summary>
        internal static IReplayStreamInfoService CreateBTAReplayStreamInfoService(
            IEntitlementService entitlementService,
            IEPGService epgService,
            IAccountInfoService accountInfoService,
            IGlobalDataService btaGlobalDataService,
            ITimeService timeService,
            IValueProvider<String> macAddressProvider)
        {
            // Reached through the TVReplayIntegrationService alias, plus .BTA, because that
            // namespace is not imported and its ReplayStreamInfoService shares a short name with
            // the micro-service type. It uses the BTA URL-result converter from SingletonFactory,
            // not the replay-response converter.
            return new TVReplayIntegrationService.BTA.ReplayStreamInfoService(
                entitlementService,
                epgService,
                accountInfoService,
                btaGlobalDataService,
                timeService,
                macAddressProvider,
                SingletonFactory.BTAGetUrlResultToReplayStreamInfoResponseConverter);
        }

        /// <summary>
        /// Tuple-keyed counterpart of the BTA source. The six parameters match the MAC overload
        /// except the last, so the identity provider's type decides which one a call binds to.
        /// </summary>
        internal static IReplayStreamInfoService CreateBTAReplayStreamInfoService(
            IEntitlementService entitlementService,
            IEPGService epgService,
            IAccountInfoService accountInfoService,
            IGlobalDataService btaGlobalDataService,
            ITimeService timeService,
            IValueProvider<Tuple<String, String>> accountIdAndDeviceIdProvider)
        {
            // Same construction as the MAC variant, with the tuple provider in the identity slot
            // and the same BTA converter taken from SingletonFactory.
            return new TVReplayIntegrationService.BTA.ReplayStreamInfoService(
                entitlementService,
                epgService,
                accountInfoService,
                btaGlobalDataService,
                timeService,
                accountIdAndDeviceIdProvider,
                SingletonFactory.BTAGetUrlResultToReplayStreamInfoResponseConverter);
        }

        #endregion
    }
}
