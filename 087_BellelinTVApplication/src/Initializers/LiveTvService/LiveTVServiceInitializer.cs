/*
 * Registers Live TV capability factories in an IoC container, and each capability is built from
 * the consumption contexts a subclass declares. Initialize first registers the subclass's
 * consumption-context provider, then one singleton factory per capability interface. Each Register
 * method reads SupportedLiveTvConsumptionContexts when it runs, and its factory lambda captures
 * that list. With exactly one context, the factory builds the matching capability directly. With
 * any other count, it builds a switching wrapper whose selector maps each context to a builder and
 * consults the registered context provider. Per-context builders resolve shared services plus
 * either a MAC-address provider, adapted to synchronous, or an account-and-device-id provider.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.Core.InversionOfControl;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TaskBased;
using Bellelin.LiveTV.API.InformationModel;
using Bellelin.LiveTV.API.Service.TaskBased;
using Bellelin.LiveTV.Implementation.TaskBased.Bridge;
using Bellelin.LiveTV.Implementation.TaskBased.InformationModel;
using Bellelin.LiveTV.Implementation.TaskBased.Services;

using SyncProviders = Bellelin.Core.Providers;

namespace Bellelin.TV.Application.Initializers.LiveTvService
{
	/// <remarks>
	/// Contains concrete implementation dependencies
	/// </remarks>
	public abstract class LiveTVServiceInitializer
	{
		/// <summary>
		/// The count of this list decides between direct and switching capabilities. Only the OTT
		/// and IPTV contexts from ConsumptionContext are accepted; any other makes capability
		/// construction throw NotSupportedException. Five Register methods each read it separately
		/// during Initialize.
		/// </summary>
		protected abstract IReadOnlyList<IConsumptionContext> SupportedLiveTvConsumptionContexts { get; }

		/// <summary>
		/// Initialize registers this method itself as the singleton factory for the
		/// consumption-context provider, which the switching capabilities resolve to pick the
		/// current context.
		/// </summary>
		protected abstract IValueProvider<IConsumptionContext> GetConcreteInstanceOfLiveTvConsumptionContextProvider();
		/// <summary>
		/// Set once by the constructor and read by Initialize through this virtual getter, so an
		/// override changes which container every registration goes to.
		/// </summary>
		protected virtual IIoCService IocService { get; }

		/// <summary>
		/// A null container is rejected here because every Register method and builder calls into
		/// it without checking.
		/// </summary>
		public LiveTVServiceInitializer(IIoCService iocService)
		{
			if (iocService is null)
				throw new ArgumentNullException(nameof(iocService));

			IocService = iocService;
		}

		/// <summary>
		/// Registers all Live TV dependencies into the IoCService.
		/// </summary>
		public virtual void Initialize()
		{
			IIoCService iocService = IocService;

			// The context provider is registered first because the switching factories resolve it
			// from the container when they run. The capability factories do not resolve one
			// another, so the order of the remaining calls does not affect them.
			RegisterLiveTvConsumptionContextProvider(iocService);
			RegisterContentDiscoveryCapability(iocService);
			RegisterEntitlementCapability(iocService);
			RegisterContentConsumptionCapability(iocService);
			RegisterDrmConfigurationCapability(iocService);
			RegisterMulticastConfigurationCapability(iocService);
		}

		protected virtual void RegisterLiveTvConsumptionContextProvider(IIoCService iocService)
		{
			// The abstract method is passed as a method group, so the container creates the
			// subclass's provider instead of this method calling it.
			iocService.RegisterSingleton<IValueProvider<IConsumptionContext>>(GetConcreteInstanceOfLiveTvConsumptionContextProvider);
		}

		protected virtual void RegisterContentDiscoveryCapability(IIoCService iocService)
		{
			// The branch is chosen now from the current count, so a list that changes later cannot
			// move an already registered factory between direct and switching construction.
			IReadOnlyList<IConsumptionContext> supportedContext = SupportedLiveTvConsumptionContexts;
			// Exactly one context gets a direct capability. Zero, two or more contexts take the
			// switching path; an empty list yields a selector with an empty lookup.
			if (supportedContext.Count == 1)
			{
				// The lambda defers construction, so Initialize itself never runs it. A
				// NotSupportedException for an unknown context is raised only when the container
				// invokes this factory.
				iocService.RegisterSingleton<IContentDiscoveryCapability>(() => CreateBridgedContentDiscoveryCapability(supportedContext, iocService));
			}
			else
			{
				iocService.RegisterSingleton<IContentDiscoveryCapability>(() => CreateSelectingContentDiscoveryCapability(supportedContext, iocService));
			}
		}

		/// <summary>
		/// Builds a lookup from each supported context to a builder, then wraps a selector over
		/// that lookup and the registered context provider in a switching capability. For example,
		/// with OTT and IPTV supported, the lookup holds two entries: OTT calls the
		/// account-and-device-id builder and IPTV calls the MAC-address builder.
		/// </summary>
		private IContentDiscoveryCapability CreateSelectingContentDiscoveryCapability(IReadOnlyList<IConsumptionContext> supportedContext, IIoCService iocService)
		{
			Dictionary<IConsumptionContext, Func<CancellationToken?, Task<IContentDiscoveryCapability>>> capabilityLookup = new Dictionary<IConsumptionContext, Func<CancellationToken?, Task<IContentDiscoveryCapability>>>();
			foreach (IConsumptionContext context in supportedContext) // !! Consumption contexts should be unique; however, this foreach loop will throw exceptions if not
			{
				if (context == ConsumptionContext.ConsumptionContextForOTT)
				{
					// The token is ignored. Task.FromResult returns an already completed task, so
					// each time this entry runs it builds a new capability synchronously on the
					// caller's thread.
					capabilityLookup.Add(context, (CancellationToken? token) => Task.FromResult<IContentDiscoveryCapability>(CreateAccountIdAndDeviceIdBasedContentDiscoveryCapability(iocService)));
				}
				else if (context == ConsumptionContext.ConsumptionContextForIPTV)
				{
					capabilityLookup.Add(context, (CancellationToken? token) => Task.FromResult<IContentDiscoveryCapability>(CreateMacAddressBasedContentDiscoveryCapability(iocService)));
				}
				else
				{
					// Any context other than OTT or IPTV aborts the whole construction before the
					// context provider is resolved.
					throw new NotSupportedException();
				}
			}

			// This resolves the provider registered by RegisterLiveTvConsumptionContextProvider;
			// only the switching path needs it.
			IValueProvider<IConsumptionContext> consumptionContextProvider = iocService.ResolveToInstance<IValueProvider<IConsumptionContext>>();

			return new SwitchingContentDiscoveryCapability(
				new ConsumptionContextBasedComponentSelector<IContentDiscoveryCapability>(capabilityLookup, consumptionContextProvider));
		}

		/// <summary>
		/// Called only from the single-context branch. The one context decides whether the
		/// capability is keyed by account and device id (OTT) or by MAC address (IPTV); no selector
		/// or context provider is involved.
		/// </summary>
		private IContentDiscoveryCapability CreateBridgedContentDiscoveryCapability(IReadOnlyList<IConsumptionContext> supportedContext, IIoCService iocService)
		{
			IConsumptionContext supportedContextForOTT = supportedContext.First(); // !! There should be only 1 supported consumption context
			if (supportedContextForOTT == ConsumptionContext.ConsumptionContextForOTT)
			{
				return CreateAccountIdAndDeviceIdBasedContentDiscoveryCapability(iocService);
			}
			else if (supportedContextForOTT == ConsumptionContext.ConsumptionContextForIPTV)
			{
				return CreateMacAddressBasedContentDiscoveryCapability(iocService);
			}
			else
			{
				throw new NotSupportedException();
			}
		}

		/// <summary>
		/// Registers the IEntitlementCapability factory, using the same split as content discovery:
		/// exactly one context builds directly, any other count builds a switching capability.
		/// </summary>
		protected virtual void RegisterContentConsumptionCapability(IIoCService iocService)
		{
			IReadOnlyList<IConsumptionContext> supportedContext = SupportedLiveTvConsumptionContexts;
			if (supportedContext.Count == 1)
			{
				iocService.RegisterSingleton<IEntitlementCapability>(() => CreateBridgedEntitlementCapability(supportedContext, iocService));
			}
			else
			{
				iocService.RegisterSingleton<IEntitlementCapability>(() => CreateSelectingEntitlementCapability(supportedContext, iocService));
			}
		}

		/// <summary>
		/// Same lookup-and-selector construction as content discovery, producing a
		/// SwitchingEntitlementCapability whose OTT and IPTV entries build account-and-device-id
		/// and MAC-address entitlement capabilities.
		/// </summary>
		private IEntitlementCapability CreateSelectingEntitlementCapability(IReadOnlyList<IConsumptionContext> supportedContext, IIoCService iocService)
		{
			Dictionary<IConsumptionContext, Func<CancellationToken?, Task<IEntitlementCapability>>> capabilityLookup = new Dictionary<IConsumptionContext, Func<CancellationToken?, Task<IEntitlementCapability>>>();
			foreach (IConsumptionContext context in supportedContext) // !! Consumption contexts should be unique; however, this foreach loop will throw exceptions if not
			{
				if (context == ConsumptionContext.ConsumptionContextForOTT)
				{
					capabilityLookup.Add(context, (CancellationToken? token) => Task.FromResult<IEntitlementCapability>(CreateAccountIdAndDeviceIdBasedEntitlementCapability(iocService)));
				}
				else if (context == ConsumptionContext.ConsumptionContextForIPTV)
				{
					capabilityLookup.Add(context, (CancellationToken? token) => Task.FromResult<IEntitlementCapability>(CreateMacAddressBasedEntitlementCapability(iocService)));
				}
				else
				{
					throw new NotSupportedException();
				}
			}

			IValueProvider<IConsumptionContext> consumptionContextProvider = iocService.ResolveToInstance<IValueProvider<IConsumptionContext>>();

			return new SwitchingEntitlementCapability(
				new ConsumptionContextBasedComponentSelector<IEntitlementCapability>(capabilityLookup, consumptionContextProvider));
		}

		/// <summary>
		/// Direct entitlement construction for the one supported context, throwing
		/// NotSupportedException for anything but OTT or IPTV.
		/// </summary>
		private IEntitlementCapability CreateBridgedEntitlementCapability(IReadOnlyList<IConsumptionContext> supportedContext, IIoCService iocService)
		{
			IConsumptionContext supportedContextForOTT = supportedContext.First(); // !! There should be only 1 supported consumption context
			if (supportedContextForOTT == ConsumptionContext.ConsumptionContextForOTT)
			{
				return CreateAccountIdAndDeviceIdBasedEntitlementCapability(iocService);
			}
			else if (supportedContextForOTT == ConsumptionContext.ConsumptionContextForIPTV)
			{
				return CreateMacAddressBasedEntitlementCapability(iocService);
			}
			else
			{
				throw new NotSupportedException();
			}
		}

		/// <summary>
		/// Registers the IContentConsumptionCapability factory with the same one-versus-many split
		/// as the other capabilities.
		/// </summary>
		protected virtual void RegisterEntitlementCapability(IIoCService iocService)
		{
			IReadOnlyList<IConsumptionContext> supportedContext = SupportedLiveTvConsumptionContexts;
			if (supportedContext.Count == 1)
			{
				iocService.RegisterSingleton<IContentConsumptionCapability>(() => CreateBridgedContentConsumptionCapability(supportedContext, iocService));
			}
			else
			{
				iocService.RegisterSingleton<IContentConsumptionCapability>(() => CreateSelectingContentConsumptionCapability(supportedContext, iocService));
			}
		}

		/// <summary>
		/// Builds a SwitchingContentConsumptionCapability over a per-context lookup, exactly as the
		/// discovery and entitlement variants do.
		/// </summary>
		private IContentConsumptionCapability CreateSelectingContentConsumptionCapability(IReadOnlyList<IConsumptionContext> supportedContext, IIoCService iocService)
		{
			Dictionary<IConsumptionContext, Func<CancellationToken?, Task<IContentConsumptionCapability>>> capabilityLookup = new Dictionary<IConsumptionContext, Func<CancellationToken?, Task<IContentConsumptionCapability>>>();
			foreach (IConsumptionContext context in supportedContext) // !! Consumption contexts should be unique; however, this foreach loop will throw exceptions if not
			{
				if (context == ConsumptionContext.ConsumptionContextForOTT)
				{
					capabilityLookup.Add(context, (CancellationToken? token) => Task.FromResult<IContentConsumptionCapability>(CreateAccountIdAndDeviceIdBasedContentConsumptionCapability(iocService)));
				}
				else if (context == ConsumptionContext.ConsumptionContextForIPTV)
				{
					capabilityLookup.Add(context, (CancellationToken? token) => Task.FromResult<IContentConsumptionCapability>(CreateMacAddressBasedContentConsumptionCapability(iocService)));
				}
				else
				{
					throw new NotSupportedException();
				}
			}

			IValueProvider<IConsumptionContext> consumptionContextProvider = iocService.ResolveToInstance<IValueProvider<IConsumptionContext>>();

			return new SwitchingContentConsumptionCapability(
				new ConsumptionContextBasedComponentSelector<IContentConsumptionCapability>(capabilityLookup, consumptionContextProvider));
		}

		/// <summary>
		/// Direct content-consumption construction for the single supported context.
		/// </summary>
		private IContentConsumptionCapability CreateBridgedContentConsumptionCapability(IReadOnlyList<IConsumptionContext> supportedContext, IIoCService iocService)
		{
			IConsumptionContext supportedContextForOTT = supportedContext.First(); // !! There should be only 1 supported consumption context
			if (supportedContextForOTT == ConsumptionContext.ConsumptionContextForOTT)
			{
				return CreateAccountIdAndDeviceIdBasedContentConsumptionCapability(iocService);
			}
			else if (supportedContextForOTT == ConsumptionContext.ConsumptionContextForIPTV)
			{
				return CreateMacAddressBasedContentConsumptionCapability(iocService);
			}
			else
			{
				throw new NotSupportedException();
			}
		}

		/// <summary>
		/// Registers the IDrmConfigurationCapability factory; the split between direct and
		/// switching construction matches the other Register methods.
		/// </summary>
		protected virtual void RegisterDrmConfigurationCapability(IIoCService iocService)
		{
			IReadOnlyList<IConsumptionContext> supportedContext = SupportedLiveTvConsumptionContexts;
			if (supportedContext.Count == 1)
			{
				iocService.RegisterSingleton<IDrmConfigurationCapability>(() => CreateBridgedDrmConfigurationCapability(supportedContext, iocService));
			}
			else
			{
				iocService.RegisterSingleton<IDrmConfigurationCapability>(() => CreateSelectingDrmConfigurationCapability(supportedContext, iocService));
			}
		}

		/// <summary>
		/// Builds a SwitchingDrmConfigurationCapability whose selector chooses between the
		/// account-and-device-id and MAC-address DRM builders.
		/// </summary>
		private IDrmConfigurationCapability CreateSelectingDrmConfigurationCapability(IReadOnlyList<IConsumptionContext> supportedContext, IIoCService iocService)
		{
			Dictionary<IConsumptionContext, Func<CancellationToken?, Task<IDrmConfigurationCapability>>> capabilityLookup = new Dictionary<IConsumptionContext, Func<CancellationToken?, Task<IDrmConfigurationCapability>>>();
			foreach (IConsumptionContext context in supportedContext) // !! Consumption contexts should be unique; however, this foreach loop will throw exceptions if not
			{
				if (context == ConsumptionContext.ConsumptionContextForOTT)
				{
					capabilityLookup.Add(context, (CancellationToken? token) => Task.FromResult<IDrmConfigurationCapability>(CreateAccountIdAndDeviceIdBasedDrmConfigurationCapability(iocService)));
				}
				else if (context == ConsumptionContext.ConsumptionContextForIPTV)
				{
					capabilityLookup.Add(context, (CancellationToken? token) => Task.FromResult<IDrmConfigurationCapability>(CreateMacAddressBasedDrmConfigurationCapability(iocService)));
				}
				else
				{
					throw new NotSupportedException();
				}
			}

			IValueProvider<IConsumptionContext> consumptionContextProvider = iocService.ResolveToInstance<IValueProvider<IConsumptionContext>>();

			return new SwitchingDrmConfigurationCapability(
				new ConsumptionContextBasedComponentSelector<IDrmConfigurationCapability>(capabilityLookup, consumptionContextProvider));
		}

		/// <summary>
		/// Direct DRM configuration construction for the single supported context.
		/// </summary>
		private IDrmConfigurationCapability CreateBridgedDrmConfigurationCapability(IReadOnlyList<IConsumptionContext> supportedContext, IIoCService iocService)
		{
			IConsumptionContext supportedContextForOTT = supportedContext.First(); // !! There should be only 1 supported consumption context
			if (supportedContextForOTT == ConsumptionContext.ConsumptionContextForOTT)
			{
				return CreateAccountIdAndDeviceIdBasedDrmConfigurationCapability(iocService);
			}
			else if (supportedContextForOTT == ConsumptionContext.ConsumptionContextForIPTV)
			{
				return CreateMacAddressBasedDrmConfigurationCapability(iocService);
			}
			else
			{
				throw new NotSupportedException();
			}
		}

		/// <summary>
		/// Registers the IMulticastConfigurationCapability factory with the same one-versus-many
		/// split.
		/// </summary>
		protected virtual void RegisterMulticastConfigurationCapability(IIoCService iocService)
		{
			IReadOnlyList<IConsumptionContext> supportedContext = SupportedLiveTvConsumptionContexts;
			if (supportedContext.Count == 1)
			{
				iocService.RegisterSingleton<IMulticastConfigurationCapability>(() => CreateBridgedMulticastConfigurationCapability(supportedContext, iocService));
			}
			else
			{
				iocService.RegisterSingleton<IMulticastConfigurationCapability>(() => CreateSelectingMulticastConfigurationCapability(supportedContext, iocService));
			}
		}

		/// <summary>
		/// Builds a SwitchingMulticastConfigurationCapability; its IPTV entry uses the builder
		/// spelled MacAddressBase.
		/// </summary>
		private IMulticastConfigurationCapability CreateSelectingMulticastConfigurationCapability(IReadOnlyList<IConsumptionContext> supportedContext, IIoCService iocService)
		{
			Dictionary<IConsumptionContext, Func<CancellationToken?, Task<IMulticastConfigurationCapability>>> capabilityLookup = new Dictionary<IConsumptionContext, Func<CancellationToken?, Task<IMulticastConfigurationCapability>>>();
			foreach (IConsumptionContext context in supportedContext) // !! Consumption contexts should be unique; however, this foreach loop will throw exceptions if not
			{
				if (context == ConsumptionContext.ConsumptionContextForOTT)
				{
					capabilityLookup.Add(context, (CancellationToken? token) => Task.FromResult<IMulticastConfigurationCapability>(CreateAccountIdAndDeviceIdBasedMulticastConfigurationCapability(iocService)));
				}
				else if (context == ConsumptionContext.ConsumptionContextForIPTV)
				{
					capabilityLookup.Add(context, (CancellationToken? token) => Task.FromResult<IMulticastConfigurationCapability>(CreateMacAddressBaseMulticastConfigurationCapability(iocService)));
				}
				else
				{
					throw new NotSupportedException();
				}
			}

			IValueProvider<IConsumptionContext> consumptionContextProvider = iocService.ResolveToInstance<IValueProvider<IConsumptionContext>>();

			return new SwitchingMulticastConfigurationCapability(
				new ConsumptionContextBasedComponentSelector<IMulticastConfigurationCapability>(capabilityLookup, consumptionContextProvider));
		}

		/// <summary>
		/// Direct multicast construction for the single supported context.
		/// </summary>
		private IMulticastConfigurationCapability CreateBridgedMulticastConfigurationCapability(IReadOnlyList<IConsumptionContext> supportedContext, IIoCService iocService)
		{
			IConsumptionContext supportedContextForOTT = supportedContext.First(); // !! There should be only 1 supported consumption context
			if (supportedContextForOTT == ConsumptionContext.ConsumptionContextForOTT)
			{
				return CreateAccountIdAndDeviceIdBasedMulticastConfigurationCapability(iocService);
			}
			else if (supportedContextForOTT == ConsumptionContext.ConsumptionContextForIPTV)
			{
				return CreateMacAddressBaseMulticastConfigurationCapability(iocService);
			}
			else
			{
				throw new NotSupportedException();
			}
		}

		/// <summary>
		/// Combines the global data service with the container's asynchronous MacAddressProvider,
		/// adapted so reads are scheduled on a different thread-pool thread. It then wraps the
		/// capability in a bridge that exposes it as IContentDiscoveryCapability.
		/// </summary>
		private IContentDiscoveryCapability CreateMacAddressBasedContentDiscoveryCapability(IIoCService iocService)
		{
			IGlobalDataService globalDataService = iocService.ResolveToInstance<IGlobalDataService>();

			SyncProviders.IValueProvider<string> macAddressProvider = new AsyncToSyncValueProviderAdapter<string>(iocService.ResolveToInstance<IValueProvider<string>>("MacAddressProvider"), AsyncToSyncAdapter.ScheduleMode.OnADifferentThreadPoolThread); // !! We acquire the TV provider and convert it to sync because the BTA providers must be sync providers

			var capabilityImpl = new ContentDiscoveryCapability(globalDataService, macAddressProvider);

			return new ContentDiscoveryCapabilityBridge(capabilityImpl);
		}

		/// <summary>
		/// The account-and-device-id provider is already resolved as a synchronous provider, so no
		/// adapter is needed, unlike the MAC-address path.
		/// </summary>
		private IContentDiscoveryCapability CreateAccountIdAndDeviceIdBasedContentDiscoveryCapability(IIoCService iocService)
		{
			IGlobalDataService globalDataService = iocService.ResolveToInstance<IGlobalDataService>();

			// Resolved by the key AccountIdAndDeviceIdProvider, so a synchronous Tuple provider
			// must be registered under that exact name before any OTT builder runs.
			SyncProviders.IValueProvider<Tuple<string, string>> accountIdAndDeviceIdProvider = iocService.ResolveToInstance<SyncProviders.IValueProvider<Tuple<string, string>>>("AccountIdAndDeviceIdProvider");

			var capabilityImpl = new ContentDiscoveryCapability(globalDataService, accountIdAndDeviceIdProvider);

			return new ContentDiscoveryCapabilityBridge(capabilityImpl);
		}

		/// <summary>
		/// Entitlement needs the account info service in addition to global data. Otherwise it
		/// mirrors the MAC-address discovery builder, including the bridge wrapper.
		/// </summary>
		private IEntitlementCapability CreateMacAddressBasedEntitlementCapability(IIoCService iocService)
		{
			IGlobalDataService globalDataService = iocService.ResolveToInstance<IGlobalDataService>();
			IAccountInfoService accountInfoService = iocService.ResolveToInstance<IAccountInfoService>();

			SyncProviders.IValueProvider<string> macAddressProvider = new AsyncToSyncValueProviderAdapter<string>(iocService.ResolveToInstance<IValueProvider<string>>("MacAddressProvider"), AsyncToSyncAdapter.ScheduleMode.OnADifferentThreadPoolThread); // !! We acquire the TV provider and convert it to sync because the BTA providers must be sync providers

			var capabilityImpl = new EntitlementCapability(accountInfoService, globalDataService, macAddressProvider);

			return new EntitlementCapabilityBridge(capabilityImpl);
		}

		/// <summary>
		/// OTT entitlement: account info and global data plus the synchronous account-and-device-id
		/// provider, wrapped in an EntitlementCapabilityBridge.
		/// </summary>
		private IEntitlementCapability CreateAccountIdAndDeviceIdBasedEntitlementCapability(IIoCService iocService)
		{
			IGlobalDataService globalDataService = iocService.ResolveToInstance<IGlobalDataService>();
			IAccountInfoService accountInfoService = iocService.ResolveToInstance<IAccountInfoService>();

			SyncProviders.IValueProvider<Tuple<string, string>> accountIdAndDeviceIdProvider = iocService.ResolveToInstance<SyncProviders.IValueProvider<Tuple<string, string>>>("AccountIdAndDeviceIdProvider");

			var capabilityImpl = new EntitlementCapability(accountInfoService, globalDataService, accountIdAndDeviceIdProvider);

			return new EntitlementCapabilityBridge(capabilityImpl);
		}

		/// <summary>
		/// Content consumption also resolves ITMInfoService. Every service is resolved on each
		/// call, so each built capability gets whatever instances the container returns at that
		/// moment.
		/// </summary>
		private IContentConsumptionCapability CreateMacAddressBasedContentConsumptionCapability(IIoCService iocService)
		{
			IGlobalDataService globalDataService = iocService.ResolveToInstance<IGlobalDataService>();
			IAccountInfoService accountInfoService = iocService.ResolveToInstance<IAccountInfoService>();
			ITMInfoService tmInfoService = iocService.ResolveToInstance<ITMInfoService>();

			SyncProviders.IValueProvider<string> macAddressProvider = new AsyncToSyncValueProviderAdapter<string>(iocService.ResolveToInstance<IValueProvider<string>>("MacAddressProvider"), AsyncToSyncAdapter.ScheduleMode.OnADifferentThreadPoolThread); // !! We acquire the TV provider and convert it to sync because the BTA providers must be sync providers

			var capabilityImpl = new ContentConsumptionCapability(accountInfoService, globalDataService, tmInfoService, macAddressProvider);

			return new ContentConsumptionCapabilityBridge(capabilityImpl);
		}

		/// <summary>
		/// OTT content consumption: the same three services as the MAC-address variant, with the
		/// account-and-device-id provider instead.
		/// </summary>
		private IContentConsumptionCapability CreateAccountIdAndDeviceIdBasedContentConsumptionCapability(IIoCService iocService)
		{
			IGlobalDataService globalDataService = iocService.ResolveToInstance<IGlobalDataService>();
			IAccountInfoService accountInfoService = iocService.ResolveToInstance<IAccountInfoService>();
			ITMInfoService tmInfoService = iocService.ResolveToInstance<ITMInfoService>();

			SyncProviders.IValueProvider<Tuple<string, string>> accountIdAndDeviceIdProvider = iocService.ResolveToInstance<SyncProviders.IValueProvider<Tuple<string, string>>>("AccountIdAndDeviceIdProvider");

			var capabilityImpl = new ContentConsumptionCapability(accountInfoService, globalDataService, tmInfoService, accountIdAndDeviceIdProvider);

			return new ContentConsumptionCapabilityBridge(capabilityImpl);
		}

		/// <summary>
		/// DRM configuration uses account info and ITMInfoService but not the global data service.
		/// </summary>
		private IDrmConfigurationCapability CreateMacAddressBasedDrmConfigurationCapability(IIoCService iocService)
		{
			IAccountInfoService accountInfoService = iocService.ResolveToInstance<IAccountInfoService>();
			ITMInfoService tmInfoService = iocService.ResolveToInstance<ITMInfoService>();

			SyncProviders.IValueProvider<string> macAddressProvider = new AsyncToSyncValueProviderAdapter<string>(iocService.ResolveToInstance<IValueProvider<string>>("MacAddressProvider"), AsyncToSyncAdapter.ScheduleMode.OnADifferentThreadPoolThread); // !! We acquire the TV provider and convert it to sync because the BTA providers must be sync providers

			var capabilityImpl = new DrmConfigurationCapability(accountInfoService, tmInfoService, macAddressProvider);

			return new DrmConfigurationCapabilityBridge(capabilityImpl);
		}

		/// <summary>
		/// OTT DRM configuration: account info and ITMInfoService with the synchronous
		/// account-and-device-id provider, wrapped in a DrmConfigurationCapabilityBridge.
		/// </summary>
		private IDrmConfigurationCapability CreateAccountIdAndDeviceIdBasedDrmConfigurationCapability(IIoCService iocService)
		{
			IAccountInfoService accountInfoService = iocService.ResolveToInstance<IAccountInfoService>();
			ITMInfoService tmInfoService = iocService.ResolveToInstance<ITMInfoService>();

			SyncProviders.IValueProvider<Tuple<string, string>> accountIdAndDeviceIdProvider = iocService.ResolveToInstance<SyncProviders.IValueProvider<Tuple<string, string>>>("AccountIdAndDeviceIdProvider");

			var capabilityImpl = new DrmConfigurationCapability(accountInfoService, tmInfoService, accountIdAndDeviceIdProvider);

			return new DrmConfigurationCapabilityBridge(capabilityImpl);
		}

		/// <summary>
		/// Multicast configuration returns the capability instance itself with no bridge wrapper,
		/// unlike the other four capability kinds.
		/// </summary>
		private IMulticastConfigurationCapability CreateMacAddressBaseMulticastConfigurationCapability(IIoCService iocService)
		{
			IGlobalDataService globalDataService = iocService.ResolveToInstance<IGlobalDataService>();

			SyncProviders.IValueProvider<string> macAddressProvider = new AsyncToSyncValueProviderAdapter<string>(iocService.ResolveToInstance<IValueProvider<string>>("MacAddressProvider"), AsyncToSyncAdapter.ScheduleMode.OnADifferentThreadPoolThread); // !! We acquire the TV provider and convert it to sync because the BTA providers must be sync providers

			return new MulticastConfigurationCapability(globalDataService, macAddressProvider);
		}

		/// <summary>
		/// OTT multicast configuration: global data plus the account-and-device-id provider, again
		/// returned without a bridge.
		/// </summary>
		private IMulticastConfigurationCapability CreateAccountIdAndDeviceIdBasedMulticastConfigurationCapability(IIoCService iocService)
		{
			IGlobalDataService globalDataService = iocService.ResolveToInstance<IGlobalDataService>();

			SyncProviders.IValueProvider<Tuple<string, string>> accountIdAndDeviceIdProvider = iocService.ResolveToInstance<SyncProviders.IValueProvider<Tuple<string, string>>>("AccountIdAndDeviceIdProvider");

			return new MulticastConfigurationCapability(globalDataService, accountIdAndDeviceIdProvider);
		}
	}
}
