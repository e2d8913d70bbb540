/*
 * Registers account-related services with an IoC container. These are a data account service, a
 * selector that picks one per network connection type, the domain account service built on that
 * selector, an account-selection command, an account manager over persistent change-publishing
 * storage, a BTA read-only account provider, and profile and account-information retrieval
 * services. Each registration hands the container a factory delegate rather than a built instance,
 * so dependencies are resolved from the container when those factories run. Protected virtual
 * members let a subclass replace concrete instances, and optional tracing and timeout-logging
 * decorators are added only when their inputs are present.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Selberio.Core;
using Bellelin.BTA;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Services;
using Bellelin.Core.Collections;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.Core.Diagnostics;
using Bellelin.Core.Diagnostics.Tracing.TaskBased;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.Core.InversionOfControl;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Storage;
using Bellelin.Core.TaskBased;
using Bellelin.TV.Application.Application;
using Bellelin.TV.Application.Initializers.Tracing;
using Bellelin.TV.Application.Providers;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.BTAIntegration.Services.AccountService;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.Instrumentation.Reporting;
using Bellelin.TV.Model;
using Bellelin.TV.Services.AccountService;
using BellelinTVDataAccountService = Bellelin.TV.Services.AccountService;
using BellelinTVSDKAccountService = Bellelin.TV.ServiceDefinition.AccountService;

namespace Bellelin.TV.Application
{
	public class AccountServicesInitializer
	{
		/// <summary>
		/// The container is required. A null tracingTargets list means no tracing decorator is ever
		/// added to the BTA account provider.
		/// </summary>
		public AccountServicesInitializer(IIoCService iocService, IReadOnlyList<TracingTarget> tracingTargets = null)
		{
			this.IocService = iocService ?? throw new ArgumentNullException(nameof(iocService));
			this.TracingTargets = tracingTargets;
		}

		/// <summary>
		/// Read only by CreateReadOnlyAccountProvider, which looks for AllInternalValueProviders or
		/// ReadOnlyBTAAccountProvider in this list.
		/// </summary>
		protected virtual IReadOnlyList<TracingTarget> TracingTargets { get; }
		protected virtual IIoCService IocService { get; }

		/// <summary>
		/// Dependencies between these services are resolved inside factory delegates, not here.
		/// Every service they resolve (network type, line number, publisher, storage and so on)
		/// must therefore be registered before any of these singletons is first resolved.
		/// </summary>
		public virtual void Initialize()
		{
			var ioc = this.IocService;
			this.RegisterDataAccountService(ioc);
			this.RegisterAccountServiceSelectorComponent(ioc);
			this.RegisterDomainAccountService(ioc);
			this.RegisterAccountSelectionHandler(ioc);
			this.RegisterAccountManager(ioc);
			this.RegisterBTAAccountProvider(ioc);
			this.RegisterAccountProfileRetrievalCapability(ioc);
			this.RegisterAccountInformationRetrievalService(ioc);
			// The active account's id, which the BTA request parameters are built from under this name.
			ioc.RegisterSingleton<IValueProvider<string>>(() => new AccountIdProvider(ioc.ResolveToInstance<DomainModel.IReadOnlyAccountProvider>()), "AccountIdProvider");
		}

		protected virtual void RegisterBTAAccountProvider(IIoCService iocService)
		{
			iocService.RegisterSingleton<BTAIntegration.Model.IReadOnlyAccountProvider>(() =>
			{
				return this.CreateReadOnlyAccountProvider(iocService);
			});
		}

		/// <summary>
		/// The tracing wrapper is chosen when either target is listed. For example,
		/// [AllInternalValueProviders] gives TracingReadOnlyBTAAccountProvider around the plain
		/// provider, while null or [] gives the plain provider alone.
		/// </summary>
		private BTAIntegration.Model.IReadOnlyAccountProvider CreateReadOnlyAccountProvider(IIoCService iocService)
		{
			if(this.TracingTargets is { } targets &&
			   (targets.Contains(TracingTarget.AllInternalValueProviders) ||
			   targets.Contains(TracingTarget.ReadOnlyBTAAccountProvider)))
			{
				var decoratedReadOnlyBTAAccountProvider = this.GetConcreteInstanceOfBTAIReadOnlyAccountProvider();
				var traceListener = iocService.ResolveToInstance<ITraceListener>();
				var getCurrentThreadIdProvider = iocService.ResolveToInstance<Bellelin.Core.Providers.IValueProvider<int>>("IOC_KEYNAME_GetCurrentThreadIdProvider");

				return new Providers.TracingReadOnlyBTAAccountProvider(decoratedReadOnlyBTAAccountProvider, traceListener, getCurrentThreadIdProvider);
			}
			else
			{
				return this.GetConcreteInstanceOfBTAIReadOnlyAccountProvider();
			}
		}

		/// <summary>
		/// Adapts the unnamed domain account provider (the AccountManager) to the BTA integration
		/// interface. Overriding this also changes the instance that the tracing wrapper decorates.
		/// </summary>
		protected virtual BTAIntegration.Model.IReadOnlyAccountProvider GetConcreteInstanceOfBTAIReadOnlyAccountProvider()
		{
			return new Providers.ReadOnlyBTAAccountProvider(this.IocService.ResolveToInstance<Bellelin.TV.DomainModel.IReadOnlyAccountProvider>());
		}

		/// <summary>
		/// Context for SynchronizingContextualCommand, keyed by the string from the key provider
		/// built below and holding Task&lt;IAccount&gt; values. As an instance field it is shared
		/// by every selection handler this initializer creates.
		/// </summary>
		private readonly IConcurrentDictionary<string, Task<IAccount>> _AccountSelectionHandler_SynchronizationContext = new ThreadSafeDictionary<string, Task<IAccount>>();

		private void RegisterAccountSelectionHandler(IIoCService ioc)
		{
			ioc.RegisterSingleton<IContextualCommand<IEnumerable<IAccount>, IAccount>>(() => this.CreateAccountSelectionHandler(ioc));
		}

		private IContextualCommand<IEnumerable<IAccount>, IAccount> CreateAccountSelectionHandler(IIoCService ioc)
		{
			// Fails if the Application instance resolves to null, then reads the current line
			// number. It returns the first account whose AccountNumber equals lineNumber.Value, or
			// null if none matches. With accounts numbered "A1" and "B2" and line number "B2", it
			// returns the second account.
			async Task<IAccount> invokeHandler(IEnumerable<IAccount> availableAccounts, CancellationToken? cToken)
			{
				if(ioc.ResolveToInstance<Application.Application>() is null)
				{
					throw new InvalidOperationException("Unable to Resolve the Application instance.");
				}

				var lineNumber = await ioc.ResolveToInstance<IValueProvider<LineNumber>>().GetValue(cToken).ConfigureAwait(false);

				return availableAccounts.FirstOrDefault(acc => acc.AccountNumber == lineNumber.Value);
			}

			var invokeCmd = new DelegateOrientedContextualCommand<IEnumerable<IAccount>, IAccount>(invokeHandler);
			// The synchronization key is the first account's Id. A null sequence maps to the empty
			// string, and a non-null empty sequence makes First throw InvalidOperationException.
			IContextualCommand<IEnumerable<IAccount>, IAccount> synchronizingCmd = new SynchronizingContextualCommand<IEnumerable<IAccount>, IAccount>(this._AccountSelectionHandler_SynchronizationContext, invokeCmd, new Bellelin.Core.Providers.ValueProvider<IEnumerable<IAccount>, string>(acc => acc == null ? string.Empty : acc.First().Id));
			// The registered command only forwards to the synchronizing command, so callers never
			// see the synchronizing type itself.
			return new DelegateOrientedContextualCommand<IEnumerable<IAccount>, IAccount>((accounts, cToken) => synchronizingCmd.Execute(accounts, cToken));
		}

		protected virtual void RegisterAccountManager(IIoCService iocService)
		{
			// ExecutionAndPublication makes concurrent first resolves build exactly one storage
			// and one manager. The storage is created when the manager is first built, or earlier
			// if the offline provider is resolved first.
			var lazyAccountStorage = new Lazy<ChangePublishingAccountStorage>(() => CreateAccountStorage(iocService), LazyThreadSafetyMode.ExecutionAndPublication);
			var lazyAccountManager = new Lazy<AccountManager>(() => CreateAccountManager(iocService, lazyAccountStorage.Value), LazyThreadSafetyMode.ExecutionAndPublication);
			// IAccountStorage, the unnamed domain IReadOnlyAccountProvider and AccountManager
			// itself all resolve to the same manager instance.
			iocService.RegisterSingleton<IAccountStorage>(() => lazyAccountManager.Value);
			iocService.RegisterSingleton<DomainModel.IReadOnlyAccountProvider>(() => lazyAccountManager.Value);
			iocService.RegisterSingleton(() => lazyAccountManager.Value);
			// The stored account (null before the first log-in): the BTA request parameter factories (BTAInitializer) and
			// the cast notification service resolve it under this key.
			iocService.RegisterSingleton<DomainModel.IReadOnlyAccountProvider>(() => new OfflineAccountProvider(lazyAccountStorage.Value), "OfflineAccountProvider");
		}

		/// <summary>
		/// Builds the persistent account storage from a reserved-account-number provider, string
		/// key/value storage, environment type and two account/string converters, then wraps it so
		/// that changes go through the resolved publisher.
		/// </summary>
		private static ChangePublishingAccountStorage CreateAccountStorage(IIoCService iocService)
		{
			var reservedAccountNumberProvider = iocService.ResolveToInstance<Bellelin.Core.Providers.IValueProvider<string, string>>();
			var valueStorage = iocService.ResolveToInstance<IValueStorage<string, string>>();
			var appsEnvironmentTypeProvider = iocService.ResolveToInstance<IValueProvider<EnvironmentType>>();
			var accountIdConvertor = iocService.ResolveToInstance<IConverter<IAccount, string>>();
			var defaultConversionProvider = iocService.ResolveToInstance<IConverter<string, IAccount>>();
			var publisher = iocService.ResolveToInstance<IPublisher>();

			var accountPersistentStorage = new AccountPersistentStorage(reservedAccountNumberProvider, valueStorage, appsEnvironmentTypeProvider, accountIdConvertor, defaultConversionProvider);
			// The same persistent storage object fills both of the first two constructor
			// arguments.
			return new ChangePublishingAccountStorage(accountPersistentStorage, accountPersistentStorage, publisher);
		}

		/// <summary>
		/// Resolving the domain account service here pulls in the network-type selector and,
		/// through it, the data account service. Those registrations must exist when the manager is
		/// first built.
		/// </summary>
		private static AccountManager CreateAccountManager(IIoCService iocService, ChangePublishingAccountStorage managedAccountPersistentStorage)
		{
			var accountService = iocService.ResolveToInstance<DomainModelServices.IAccountService>();
			var linenumberProvider = iocService.ResolveToInstance<IValueProvider<LineNumber>>();
			var accountServiceReportingService = iocService.ResolveToInstance<IReportingService>();
			var clientIdentifier = iocService.ResolveToInstance<IValueProvider<ClientIdentifier>>();

			return new AccountManager(accountService, managedAccountPersistentStorage, linenumberProvider, accountServiceReportingService, clientIdentifier);
		}

		protected virtual void RegisterDomainAccountService(IIoCService iocService)
		{
			iocService.RegisterSingleton(this.GetConcreteInstanceOfDomainIAccountService);
		}

		/// <summary>
		/// Each optional dependency that is not registered is treated as absent. Any other
		/// resolution exception propagates. The timeout-logging decorator is applied only when both
		/// the log service and the "TIMEOUT_TIME_DOMAINSERVICES_PROVIDER" timeout provider resolve;
		/// otherwise the undecorated service is returned.
		/// </summary>
		protected virtual DomainModelServices.IAccountService GetConcreteInstanceOfDomainIAccountService()
		{
			var ioc = this.IocService;
			DomainModelServices.IAccountService res = new DomainModelServices.AccountService(ioc.ResolveToInstance<IComponentSelector<BellelinTVDataAccountService.IAccountService>>());

			ILogService<TaskTimeoutException> loggingService;
			try
			{
				loggingService = ioc.ResolveToInstance<ILogService<TaskTimeoutException>>();
			}
			catch(ResolutionNotRegisteredException)
			{
				loggingService = null;
			}

			IValueProvider<TimeSpan> timeoutProvider;
			try
			{
				timeoutProvider = ioc.ResolveToInstance<IValueProvider<TimeSpan>>("TIMEOUT_TIME_DOMAINSERVICES_PROVIDER");
			}
			catch(ResolutionNotRegisteredException)
			{
				timeoutProvider = null;
			}
			if(loggingService != null && timeoutProvider != null)
			{
				res = new TimeoutLoggingAccountService(res, timeoutProvider, loggingService);
			}

			return res;
		}

		protected virtual void RegisterDataAccountService(IIoCService iocService)
		{
			iocService.RegisterSingleton<BellelinTVDataAccountService.IAccountService>(this.GetConcreteInstanceOfDataIAccountService);
		}

		/// <summary>
		/// Uses the parameters-factory selector registered under
		/// "OfflineNetworkSpecificParametersFactory". ManagedNetworkAccountService and the profile
		/// capability use the unnamed selector instead.
		/// </summary>
		protected virtual BellelinTVDataAccountService.IAccountService GetConcreteInstanceOfDataIAccountService()
		{
			var ioc = this.IocService;
			return new Bellelin.TV.BTAIntegration.Services.AccountService.AccountService(ioc.ResolveToInstance<IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>>>("OfflineNetworkSpecificParametersFactory"), ioc.ResolveToInstance<IAccountInfoService>(), ioc.ResolveToInstance<IUserInformationManagementService>());
		}

		protected virtual void RegisterAccountInformationRetrievalService(IIoCService iocService)
		{
			iocService.RegisterSingleton<BellelinTVSDKAccountService.IAccountInformationRetrievalService>(this.GetConcreteAccountInformationRetrievalService);
		}

		/// <summary>
		/// Depends on the profile retrieval capability that Initialize registers just before this
		/// service.
		/// </summary>
		protected virtual BellelinTVSDKAccountService.IAccountInformationRetrievalService GetConcreteAccountInformationRetrievalService()
		{
			return new AccountInformationRetrievalService(this.IocService.ResolveToInstance<BellelinTVSDKAccountService.IAccountProfileRetrievalCapability>());
		}

		protected virtual void RegisterAccountProfileRetrievalCapability(IIoCService iocService)
		{
			iocService.RegisterSingleton<BellelinTVSDKAccountService.IAccountProfileRetrievalCapability>(this.GetConcreteAccountProfileRetrievalCapability);
		}

		/// <summary>
		/// Combines the account info service, the unnamed network-parameters factory selector, the
		/// AccountManager as account provider and the string provider registered as
		/// "DeviceIdProvider".
		/// </summary>
		protected virtual BellelinTVSDKAccountService.IAccountProfileRetrievalCapability GetConcreteAccountProfileRetrievalCapability()
		{
			var ioc = this.IocService;
			var accountInfoService = ioc.ResolveToInstance<IAccountInfoService>();
			var networkSpecificParametersFactory = ioc.ResolveToInstance<IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>>>();
			var readOnlyAccountProvider = ioc.ResolveToInstance<DomainModel.IReadOnlyAccountProvider>();
			var deviceIdProvider = ioc.ResolveToInstance<IValueProvider<string>>("DeviceIdProvider");
			return new AccountProfileRetrievalCapability(accountInfoService, networkSpecificParametersFactory, deviceIdProvider, readOnlyAccountProvider);
		}

		protected virtual void RegisterAccountServiceSelectorComponent(IIoCService ioc)
		{
			ioc.RegisterSingleton<IComponentSelector<BellelinTVDataAccountService.IAccountService>>(() =>
			{
				return this.CreateNetworkConnectionTypeComponentSelector(ioc);
			});
		}

		/// <summary>
		/// The map entries return tasks that are already complete, and each receives a cancellation
		/// token that it ignores. The current connection type comes from the resolved
		/// IValueProvider&lt;NetworkConnectionType&gt;.
		/// </summary>
		private NetworkConnectionTypeBasedComponentSelector<BellelinTVDataAccountService.IAccountService> CreateNetworkConnectionTypeComponentSelector(IIoCService ioc)
		{
			// Only Internet (the service built with the offline parameters factory, which 031's
			// offline factory selector keys on Internet) and ManagedNetwork have an entry; what
			// happens with other types depends on the selector.
			var networkAccountServiceInstanceDictionary = new Dictionary<NetworkConnectionType, Func<CancellationToken?, Task<BellelinTVDataAccountService.IAccountService>>>
			{
				[NetworkConnectionType.Internet] = token => Task.FromResult(ioc.ResolveToInstance<BellelinTVDataAccountService.IAccountService>()),
				[NetworkConnectionType.ManagedNetwork] = token =>
				{
					// Each time ManagedNetwork is selected, a new ManagedNetworkAccountService is built.
					try
					{
						// Resolved on every ManagedNetwork selection, so a registration added
						// after startup is picked up by the next selection.
						var netSpecificParametersFactory = ioc.ResolveToInstance<IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>>>();
						var accountInfoService = ioc.ResolveToInstance<IAccountInfoService>();
						var userInfoManagementService = ioc.ResolveToInstance<IUserInformationManagementService>();
						return Task.FromResult<BellelinTVDataAccountService.IAccountService>(new Bellelin.TV.BTAIntegration.Services.AccountService.ManagedNetworkAccountService(netSpecificParametersFactory, accountInfoService, userInfoManagementService));
					}
					catch(ResolutionNotRegisteredException)
					{
						// If any of the three dependencies is not registered, the selector yields
						// a null account service instead of throwing, so callers receive null for
						// ManagedNetwork.
						return Task.FromResult<BellelinTVDataAccountService.IAccountService>(null);
					}
				},
			};


			var selectorForLoggedInAccountServiceInstance = new NetworkConnectionTypeBasedComponentSelector<BellelinTVDataAccountService.IAccountService>(networkAccountServiceInstanceDictionary, ioc.ResolveToInstance<IValueProvider<NetworkConnectionType>>());
			return selectorForLoggedInAccountServiceInstance;
		}
	}
}
