/*
 * Registers the subscription stack in the injected IoC service: a customer provider, four
 * converters from BTA models to subscription API models, and finally the task-based subscription
 * service. The converters and the service are singletons with a null key, while the provider is
 * registered as a ready-made instance. As in the consent initializer, each registration has a
 * parameterless entry point, a keyed overload and a virtual factory for the concrete types or
 * instance. Subclasses can therefore swap implementations or keys one at a time. Initialize runs
 * synchronously and returns a completed task.
 */
namespace Bellelin.TV.Application
{
    public class SubscriptionServiceInitializer
    {
        protected Services.IIocService IocService;

        public SubscriptionServiceInitializer(Services.IIocService iocService)
        {
            // A missing IoC service is rejected at construction.
            IocService = iocService ?? throw new System.ArgumentNullException("iocService");
        }

        public virtual System.Threading.Tasks.Task Initialize()
        {

            // Each step receives the stored service, but the overloads accept any IIocService, so
            // a subclass can send a single registration elsewhere.
            RegisterCustomerProvider(IocService);
            RegisterBTAModelsToSubscriptionEnumerationConverter(IocService);
            RegisterBTAToSubscriptionConverter(IocService);
            RegisterCategoryToSubscriptionItemConverter(IocService);
            RegisterBTAModelsToSubscriptionOfferConverter(IocService);
            RegisterSubscriptionService(IocService);
            return System.Threading.Tasks.Task.FromResult(true);
        }


        protected virtual void RegisterSubscriptionService(Services.IIocService iocService)
        {
            RegisterSubscriptionService(iocService, default(string), GetConcreteTypesOfISubscriptionService());
        }
        protected virtual void RegisterSubscriptionService(Services.IIocService iocService, string key, params System.Type[] concreteTypes)
        {
            iocService.RegisterSingletonType<Subscription.API.TaskBased.ISubscriptionService>(key, true, concreteTypes);
        }
        protected virtual System.Type[] GetConcreteTypesOfISubscriptionService()
        {
            return new System.Type[] { typeof(Subscription.Implementation.TaskBased.SubscriptionService) };
        }

        /// <summary>
        /// Returns the factory's BTA-to-API error converter member; it is virtual so a subclass can
        /// supply a different error converter.
        /// </summary>
        protected virtual Bellelin.Core.Conversion.IConverter<BTA.Model.Error, Bellelin.Core.IError> CreateErrorConverter()
        {
            return BTAIntegration.Converters.ConverterFactory.BTAErrorToAPIErrorConverter;
        }

        protected virtual void RegisterBTAModelsToSubscriptionEnumerationConverter(Services.IIocService iocService)
        {
            RegisterBTAModelsToSubscriptionEnumerationConverter(iocService, default(string), GetConcreteTypesOfBTAModelsToSubscriptionEnumerationConverter());
        }
        protected virtual void RegisterBTAModelsToSubscriptionEnumerationConverter(Services.IIocService iocService, string key, params System.Type[] concreteTypes)
        {
            // Converts a sequence of (subscribed package, its VOD categories) pairs into a
            // sequence of subscriptions; it is registered separately from the single-pair
            // converter below.
            iocService.RegisterSingletonType<Bellelin.Core.Conversion.IConverter<System.Collections.Generic.IEnumerable<System.Tuple<BTA.Model.T_ItemSubscribedPackageType, System.Collections.Generic.IEnumerable<BTA.Model.T_VODCategoryType>>>, System.Collections.Generic.IEnumerable<Subscription.API.Model.ISubscription>>>(key, true, concreteTypes);
        }
        protected virtual System.Type[] GetConcreteTypesOfBTAModelsToSubscriptionEnumerationConverter()
        {
            return new System.Type[] { typeof(Converters.Subscription.SubscriptionConverter) };
        }

        protected virtual void RegisterBTAToSubscriptionConverter(Services.IIocService iocService)
        {
            RegisterBTAToSubscriptionConverter(iocService, default(string), GetConcreteTypesOfBTAToSubscriptionConverter());
        }
        protected virtual void RegisterBTAToSubscriptionConverter(Services.IIocService iocService, string key, params System.Type[] concreteTypes)
        {
            // Single-pair form: one subscribed package with its categories becomes one
            // ISubscription.
            iocService.RegisterSingletonType<Bellelin.Core.Conversion.IConverter<System.Tuple<BTA.Model.T_ItemSubscribedPackageType, System.Collections.Generic.IEnumerable<BTA.Model.T_VODCategoryType>>, Subscription.API.Model.ISubscription>>(key, true, concreteTypes);
        }
        protected virtual System.Type[] GetConcreteTypesOfBTAToSubscriptionConverter()
        {
            return new System.Type[] { typeof(BTAIntegration.Converters.BTAToSubscriptionConverter) };
        }

        protected virtual void RegisterCategoryToSubscriptionItemConverter(Services.IIocService iocService)
        {
            RegisterCategoryToSubscriptionItemConverter(iocService, default(string), GetConcreteTypesOfCategoryToSubscriptionItemConverter());
        }
        protected virtual void RegisterCategoryToSubscriptionItemConverter(Services.IIocService iocService, string key, params System.Type[] concreteTypes)
        {
            // One VOD category becomes one subscription item.
            iocService.RegisterSingletonType<Bellelin.Core.Conversion.IConverter<BTA.Model.T_VODCategoryType, Subscription.API.Model.ISubscriptionItem>>(key, true, concreteTypes);
        }
        protected virtual System.Type[] GetConcreteTypesOfCategoryToSubscriptionItemConverter()
        {
            return new System.Type[] { typeof(BTAIntegration.Converters.SubscriptionConverter) };
        }

        protected virtual void RegisterBTAModelsToSubscriptionOfferConverter(Services.IIocService iocService)
        {
            RegisterBTAModelsToSubscriptionOfferConverter(iocService, default(string), GetConcreteTypesOfBTAModelsToSubscriptionOfferConverter());
        }
        protected virtual void RegisterBTAModelsToSubscriptionOfferConverter(Services.IIocService iocService, string key, params System.Type[] concreteTypes)
        {
            // A triple of package, offered category and full category list becomes one
            // subscription offer.
            iocService.RegisterSingletonType<Bellelin.Core.Conversion.IConverter<System.Tuple<BTA.Model.T_ItemSubscribedPackageType, BTA.Model.T_VODCategoryType, System.Collections.Generic.IEnumerable<BTA.Model.T_VODCategoryType>>, Subscription.API.Model.ISubscriptionOffer>>(key, true, concreteTypes);
        }
        protected virtual System.Type[] GetConcreteTypesOfBTAModelsToSubscriptionOfferConverter()
        {
            return new System.Type[] { typeof(BTAIntegration.Converters.SubscriptionOfferConverter) };
        }

        protected virtual void RegisterCustomerProvider(Services.IIocService iocService)
        {
            RegisterCustomerProvider(iocService, default(string), GetConcreteInstanceOfCustomerProvider());
        }
        protected virtual void RegisterCustomerProvider(Services.IIocService iocService, string key, Bellelin.Core.Providers.TaskBased.IValueProvider<Subscription.API.Model.ICustomer> concreteInstance)
        {
            // Registered as a finished object rather than a type, so the container does not
            // construct the provider.
            iocService.RegisterInstance<Bellelin.Core.Providers.TaskBased.IValueProvider<Subscription.API.Model.ICustomer>>(concreteInstance, key, true);
        }
        protected virtual Bellelin.Core.Providers.TaskBased.IValueProvider<Subscription.API.Model.ICustomer> GetConcreteInstanceOfCustomerProvider()
        {
            // The default provider wraps a delegate that returns null, so no customer is available
            // unless a subclass overrides this method.
            return new Bellelin.Core.Providers.TaskBased.ValueProvider<Subscription.API.Model.ICustomer>(() => null);
        }
    }
}
