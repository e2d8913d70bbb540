/*
 * Registers the account services in the IoC container, in the fixed order that Initialize follows.
 * It first registers the data-layer account service, then the domain account service type. It then
 * wraps persistent storage in a change-publishing layer, which is registered for both
 * IAccountStorage and IReadOnlyAccountProvider, and keys the offline provider and the account-id
 * provider. Next it registers the synchronized account manager for the same interfaces plus
 * AccountManager. Last, it links a network-type-based data service selector and the domain service
 * to that manager. Each step is a virtual method, with an overload taking explicit types, keys or
 * instances, so subclasses can swap them.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA;
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.Core.Diagnostics;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.PublishSubscribePattern.Messages;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.Application.Providers;
using Bellelin.TV.Application.Services;
using Bellelin.TV.BTAIntegration.Services.AccountService;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.InstrumentationDefinition.Messages;
using Bellelin.TV.Services.AccountService;
using Task = System.Threading.Tasks.Task;

namespace Bellelin.TV.Application
{
    public class AccountServicesInitializer
    {
        /// <summary>
        /// Key for the IValueProvider&lt;string&gt; account-id singleton; anyone resolving that
        /// provider must pass this same key.
        /// </summary>
        public const string AccountIdProviderKey = "AccountIdProvider";
        /// <summary>
        /// Key for the offline IReadOnlyAccountProvider instance registered by
        /// RegisterOfflineAccountProvider.
        /// </summary>
        public const string OfflineAccountProviderKey = "OfflineAccountProvider";

        /// <summary>
        /// Container shared by every registration step; the constructor guarantees it is non-null.
        /// </summary>
        protected Services.IIocService IocService;

        public AccountServicesInitializer(Services.IIocService iocService)
        {
            IocService = iocService ?? throw new ArgumentNullException(nameof(iocService));
        }

        /// <summary>
        /// Runs all steps synchronously and returns an already-completed task. The order is
        /// load-bearing. CreateOfflineAccountProvider resolves IReadOnlyAccountProvider while the
        /// change-publishing storage is the registration for it, before RegisterAccountManager
        /// registers the manager for that interface. LinkAccountServiceToAccountManager resolves
        /// AccountManager and the domain AccountService, which the earlier steps registered.
        /// </summary>
        public virtual Task Initialize()
        {
            RegisterDataAccountService(IocService);
            RegisterDomainAccountService(IocService);
            RegisterAccountStorageAndProvider(IocService);
            RegisterOfflineAccountProvider(IocService);
            RegisterAccountIdProvider(IocService);
            RegisterAccountManager(IocService);
            RegisterBTAAccountProvider(IocService);
            LinkAccountServiceToAccountManager();
            return Task.FromResult(true);
        }

        /// <summary>
        /// Only two connection types are mapped. NotReachable yields the unkeyed data
        /// IAccountService registered by RegisterDataAccountService, and LocalNetwork yields
        /// ManagedNetworkAccountService. Each lambda resolves from the container when the selector
        /// invokes it and ignores the cancellation token.
        /// </summary>
        protected virtual void LinkAccountServiceToAccountManager()
        {
            //AccountService
            var accountServiceSelector = new NetworkConnectionTypeBasedComponentSelector<TV.Services.AccountService.IAccountService>(
                new System.Collections.Generic.Dictionary<NetworkConnectionType, Func<CancellationToken?, Task<TV.Services.AccountService.IAccountService>>>
                {
                    { NetworkConnectionType.NotReachable, token => Task.FromResult(IocService.Resolve<TV.Services.AccountService.IAccountService>())},
                    { NetworkConnectionType.LocalNetwork, token => Task.FromResult(IocService.Resolve<ManagedNetworkAccountService>() as TV.Services.AccountService.IAccountService)}
                },
                IocService.Resolve<IValueProvider<NetworkConnectionType>>());
            // The selector is registered before the domain AccountService is resolved on the next
            // line, so it is already in the container when that service is built.
            IocService.RegisterInstance((IComponentSelector<TV.Services.AccountService.IAccountService>)accountServiceSelector);
            var accountService = IocService.Resolve<DomainModelServices.AccountService>();
            // Registers the resolved object itself for the domain IAccountService interface, so
            // that interface and the account manager below share this one object.
            IocService.RegisterInstance((DomainModelServices.IAccountService)accountService);
            // Property injection: AccountManager resolves to the synchronized manager instance
            // registered in RegisterAccountManager.
            IocService.Resolve<AccountManager>().AccountService = accountService;
        }

        protected virtual void RegisterBTAAccountProvider(Services.IIocService iocService)
        {
            RegisterBTAAccountProvider(iocService, concreteTypes: GetConcreteTypesOfBTAIReadOnlyAccountProvider());
        }

        protected virtual void RegisterBTAAccountProvider(Services.IIocService iocService, params Type[] concreteTypes)
        {
            // Registered as a singleton type, so the container builds the concrete provider rather
            // than this class.
            iocService.RegisterSingletonType(typeof(BTAIntegration.Model.IReadOnlyAccountProvider), concreteTypes: concreteTypes);
        }

        protected virtual Type[] GetConcreteTypesOfBTAIReadOnlyAccountProvider()
        {
            // Default concrete type; override this to substitute another provider without touching
            // the registration code.
            return new Type[] {typeof(ReadOnlyBTAAccountProvider)};
        }

        protected virtual void RegisterAccountIdProvider(Services.IIocService iocService)
        {
            RegisterAccountIdProvider(iocService, key: AccountIdProviderKey, concreteTypes: GetConcreteInstanceOfAccountIdProvider());
        }

        protected virtual void RegisterAccountIdProvider(Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Registered under the given key, so an unkeyed IValueProvider<string> resolve will
            // not reach this provider.
            iocService.RegisterSingletonType<IValueProvider<string>>(key, concreteTypes: concreteTypes);
        }

        protected virtual Type[] GetConcreteInstanceOfAccountIdProvider()
        {
            return new Type[]{typeof(AccountIdProvider)};
        }

        protected virtual void RegisterAccountStorageAndProvider(Services.IIocService iocService)
        {
            // The concrete persistent storage must already be registered before Initialize runs.
            var concreteAccountStorage = iocService.Resolve<AccountPersistentStorage>(mandatory: true);
            // The same storage object fills both of the first two constructor arguments, and the
            // resolved IPublisher is handed in alongside it.
            var changePublishingAccountStorage = new ChangePublishingAccountStorage(concreteAccountStorage, concreteAccountStorage, iocService.Resolve<IPublisher>());
            // One instance is registered for both interfaces, so reads and writes through either
            // go through the same wrapper.
            iocService.RegisterInstance<IAccountStorage, IReadOnlyAccountProvider>(changePublishingAccountStorage, mandatory: true);
        }

        protected virtual void RegisterOfflineAccountProvider(Services.IIocService iocService)
        {
            RegisterOfflineAccountProvider(iocService, key: OfflineAccountProviderKey, accountProvider: CreateOfflineAccountProvider());
        }

        protected virtual void RegisterOfflineAccountProvider(Services.IIocService iocService, string key, IReadOnlyAccountProvider accountProvider)
        {
            iocService.RegisterInstance(accountProvider, key, mandatory: true);
        }

        protected virtual IReadOnlyAccountProvider CreateOfflineAccountProvider()
        {
            // Returns whatever IReadOnlyAccountProvider is registered at call time; within
            // Initialize that is the change-publishing storage from
            // RegisterAccountStorageAndProvider.
            var accountProvider = IocService.Resolve<IReadOnlyAccountProvider>(mandatory: true);
            return accountProvider;
        }

        protected virtual void RegisterAccountManager(Services.IIocService iocService)
        {
            var synchronizedAccountManager = iocService.Resolve<SynchronizedAccountManager>(mandatory: true);
            var application = iocService.Resolve<Application.Application>(mandatory: true);
            // Subscribes the application's handler before the manager is registered, so the event
            // is wired before anything can resolve the manager from the container.
            synchronizedAccountManager.AccountSelectionRequired += application.HandleAccountSelectionRequired;
            // Registers the synchronized manager for IAccountStorage and IReadOnlyAccountProvider,
            // the same interfaces the change-publishing storage was registered for earlier, plus
            // AccountManager.
            iocService.RegisterInstance<IAccountStorage, IReadOnlyAccountProvider, AccountManager>(synchronizedAccountManager, mandatory: true);
        }

        protected virtual void RegisterDomainAccountService(Services.IIocService iocService)
        {
            RegisterDomainAccountService(iocService, concreteTypes: GetConcreteTypesOfDomainIAccountService());
        }

        protected virtual void RegisterDomainAccountService(Services.IIocService iocService, params Type[] concreteTypes)
        {
            iocService.RegisterSingletonType(typeof(DomainModelServices.IAccountService), concreteTypes: concreteTypes);
        }

        protected virtual Type[] GetConcreteTypesOfDomainIAccountService()
        {
            return new Type[]{typeof(DomainModelServices.AccountService)};
        }

        protected virtual void RegisterDataAccountService(Services.IIocService iocService)
        {
            // A null key makes this the unkeyed registration, which the NotReachable branch of the
            // selector resolves.
            RegisterDataAccountService(iocService, key: null, concreteInstance: GetConcreteInstanceOfDataIAccountService());
        }

        protected virtual void RegisterDataAccountService(Services.IIocService iocService, string key, TV.Services.AccountService.IAccountService concreteInstance)
        {
            iocService.RegisterInstance(concreteInstance, key: key, mandatory: true);
        }


        protected virtual TV.Services.AccountService.IAccountService GetConcreteInstanceOfDataIAccountService()
        {
            // The keyed factory selector and both bridge services are required here, so they must
            // be registered before Initialize runs.
            var offlineNetworkSpecificParametersFactory =
                IocService.Resolve<IComponentSelector<Bellelin.Core.FactoryPattern.TaskBased.IFactory<Bellelin.BTA.Services.INetworkTypeSpecificRequestParameters>>>(key: "OfflineNetworkSpecificParametersFactory", mandatory: true);
            var accountInfoService = IocService.Resolve<Bellelin.BTA.Bridge.Services.TaskBased.IAccountInfoService>(mandatory: true);
            var userInformationManagementService = IocService.Resolve<Bellelin.BTA.Bridge.Services.TaskBased.IUserInformationManagementService>(mandatory: true);
            return new BTAIntegration.Services.AccountService.AccountService(
                offlineNetworkSpecificParametersFactory,
                accountInfoService,
                userInformationManagementService
            );
        }
    }
}
