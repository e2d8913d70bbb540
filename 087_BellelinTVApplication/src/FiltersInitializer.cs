/*
 * Registers two keyed boolean providers as container singletons, each built around the container's
 * client-profile provider. Initialize passes factory methods rather than instances, so the
 * providers are built whenever the container calls those factories, and each factory reads its
 * dependency from IocService.
 */
using System;
using Bellelin.Core.InversionOfControl;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.Application.Models;
using Bellelin.TV.Application.Providers;

namespace Bellelin.TV.Application
{
    /// <summary>
    /// Initializer for the Filter related services and values.
    /// </summary>
    public class FiltersInitializer
    {
        protected IIoCService IocService;

        /// <summary>
        /// Both providers are registered as IValueProvider&lt;bool&gt;, so consumers tell them
        /// apart only by these keys.
        /// </summary>
        public const string FilterOutAdultContentProviderKey = "FilterOutAdultContentProvider";

        public const string FilterOutNonDashContentProviderKey = "FilterOutNonDashContentProvider";

        public FiltersInitializer(IIoCService iocService)
        {
            // Rejecting null here lets every register and factory method use IocService without
            // checks.
            IocService = iocService ?? throw new ArgumentNullException(nameof(iocService));
        }

        public virtual void Initialize()
        {
            var iocService = IocService;

            RegisterFilterOutAdultContentProvider(iocService);

            RegisterFilterOutNonDashContentProvider(iocService);
        }

        protected virtual void RegisterFilterOutAdultContentProvider(IIoCService iocService)
        {
            // The factory uses IocService, not the iocService argument, so an override passing
            // another container still resolves from this one.
            iocService.RegisterSingleton(GetConcreteInstanceOfFilterOutAdultContentProvider, FilterOutAdultContentProviderKey);
        }

        protected virtual IValueProvider<bool> GetConcreteInstanceOfFilterOutAdultContentProvider()
        {
            // An IValueProvider<ClientProfile> must be registered before this factory runs, or the
            // resolution fails.
            return new FilterOutAdultContentProvider(IocService.ResolveToInstance<IValueProvider<ClientProfile>>());
        }

        protected virtual void RegisterFilterOutNonDashContentProvider(IIoCService iocService)
        {
            iocService.RegisterSingleton(GetConcreteInstanceOfFilterOutNonDashContentProvider, FilterOutNonDashContentProviderKey);
        }

        protected virtual IValueProvider<bool> GetConcreteInstanceOfFilterOutNonDashContentProvider()
        {
            return new FilterOutNonDashContentProvider(IocService.ResolveToInstance<IValueProvider<ClientProfile>>());
        }
    }
}
