using Bellelin.TV.Application.Providers;
using Bellelin.TV.Application.Services;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Application
{
    /// <summary>
    /// Registers the adult content and non-DASH content filter flags as boolean value providers,
    /// each under its own key.
    /// </summary>
    public class FiltersInitializer
    {
        /// <summary>
        /// The IoC Service
        /// </summary>
        protected IIocService IocService;
        /// <summary>
        /// Throws ArgumentNullException when iocService is null.
        /// </summary>
        public FiltersInitializer(IIocService iocService)
        {
            IocService = iocService ?? throw new System.ArgumentNullException(paramName: nameof(iocService));
        }

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        /// <returns></returns>
        public virtual Task Initialize()
        {
            //Should always be kept in the same order.
            RegisterFilterOutAdultContentProvider(iocService: IocService);
            // Both filters share the IValueProvider of bool type and differ only by key, so the
            // keys must stay distinct or one registration would replace the other.
            RegisterFilterOutNonDashContentProvider(iocService: IocService);

            return Task.FromResult<bool>(result: true);
        }

        /// <summary>
        /// Key for FilterOutAdultContentProvider instance
        /// </summary>
        public const string FilterOutAdultContentProviderKey = "FilterOutAdultContentProvider";
        /// <summary>
        /// Initialize and register the filter out adult content provider
        /// </summary>
        /// <param name="iocService">The ioc service.</param>
        protected virtual void RegisterFilterOutAdultContentProvider(IIocService iocService)
        {
            RegisterFilterOutAdultContentProvider
            (
                iocService: iocService,
                key: FilterOutAdultContentProviderKey,
                concreteTypes: GetConcreteTypesOfFilterOutAdultContentProvider()
            );
        }

        /// <summary>
        /// Initialize and register the filter out adult content provider
        /// </summary>
        /// <param name="iocService">The ioc service.</param>
        /// <param name="key">The key.</param>
        /// <param name="concreteTypes">The concrete types.</param>
        protected virtual void RegisterFilterOutAdultContentProvider(IIocService iocService, string key, params Type[] concreteTypes)
        {
            // The positional true is the resolveEvenIfNotRegistered flag used by the named calls
            // elsewhere.
            iocService.RegisterSingletonType
            (
                typeof(Bellelin.Core.Providers.TaskBased.IValueProvider<bool>),
                key,
                true,
                concreteTypes
            );
        }

        /// <summary>
        /// Gets the type of the concrete types of filter out adult content provider.
        /// </summary>
        /// <returns></returns>
        protected virtual Type[] GetConcreteTypesOfFilterOutAdultContentProvider()
        {
            return new Type[]
            {
                typeof(FilterOutAdultContentProvider),
            };
        }

        /// <summary>
        /// Key for FilterOutNonDashContentProvider instance
        /// </summary>
        public const string FilterOutNonDashContentProviderKey = "FilterOutNonDashContentProvider";
        /// <summary>
        /// Initialize and register the filter out non dash content provider
        /// </summary>
        /// <param name="iocService">The ioc service.</param>
        protected virtual void RegisterFilterOutNonDashContentProvider(IIocService iocService)
        {
            RegisterFilterOutNonDashContentProvider
            (
                iocService: iocService,
                key: FilterOutNonDashContentProviderKey,
                concreteTypes: GetConcreteTypesOfFilterOutNonDashContentProvider()
            );
        }

        /// <summary>
        /// Initialize and register the filter out non dash content provider
        /// </summary>
        /// <param name="iocService">The ioc service.</param>
        /// <param name="key">The key.</param>
        /// <param name="concreteTypes">The concrete types.</param>
        protected virtual void RegisterFilterOutNonDashContentProvider(IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Same contract as the adult filter; only FilterOutNonDashContentProviderKey tells it
            // apart when resolving.
            iocService.RegisterSingletonType
            (
                typeof(Bellelin.Core.Providers.TaskBased.IValueProvider<bool>),
                key,
                true,
                concreteTypes
            );
        }

        /// <summary>
        /// Gets the type of the concrete types of filter out non dash content provider.
        /// </summary>
        /// <returns></returns>
        protected virtual Type[] GetConcreteTypesOfFilterOutNonDashContentProvider()
        {
            return new Type[]
            {
                typeof(FilterOutNonDashContentProvider),
            };
        }
    }
}
