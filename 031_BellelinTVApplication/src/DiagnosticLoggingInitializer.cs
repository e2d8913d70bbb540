/*
 * Registers diagnostic logging and named timeout providers in the IoC container. If the container
 * can be seen as a TimeoutValueProviderWrappingIoCService, it then gives that decorator a timeout
 * provider and a timeout logger. Initialize runs every step in a fixed order. Each step has three
 * virtual parts: a register method with no extra arguments, an overload that takes the key and the
 * instance or types, and a GetConcrete... factory method. A subclass can replace any of them. A
 * null from a factory method skips that registration.
 */
using Bellelin.Core.Diagnostics;
using Bellelin.Core.Diagnostics.Formatters;
using Bellelin.Core.Diagnostics.Sinks;
using Bellelin.Core.Diagnostics.TaskBased.Sinks;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TaskBased;
using Bellelin.TV.Application.Services;
using Bellelin.TV.Core;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Application
{
    public class DiagnosticLoggingInitializer
    {

        /// <summary>
        /// Key that the parameterless RegisterLoggingService uses for the ILogService&lt;string&gt;
        /// registration.
        /// </summary>
        public const string DIAGNOSTICS_LOGGINGSERVICE_KEY = "DiagnosticsLoggingService";

        public DiagnosticLoggingInitializer(IIocService iocService)
        {
            // The null check fails fast here, so every Register step below can use IocService
            // without checking it.
            IocService = iocService ?? throw new ArgumentNullException(nameof(iocService));
        }


        /// <summary>
        /// Virtual, so a subclass can supply another container; Initialize passes this value to
        /// each sub-initializer.
        /// </summary>
        protected virtual IIocService IocService { get; }

        public virtual Task Initialize()
        {
            RegisterLoggingService(IocService);
            // The timeout logger is registered before the decorator step below, which resolves
            // ILogService<TaskTimeoutException>.
            RegisterTimeoutExceptionLogger(IocService);

            RegisterEventBusTimeoutProvider(IocService);
            RegisterDomainModelServiceTimeoutProvider(IocService);
            RegisterValueProviderTimeoutProvider(IocService);
            RegisterHttpTimeoutProvider(IocService);


            // When ConvertDecorating returns null, the decorator wiring is skipped and only the
            // registrations above stay in effect.
            var decoratingIocService = IocService.ConvertDecorating<IIocService, IocService.TimeoutValueProviderWrappingIoCService>();
            if (decoratingIocService != null)
            {
                // Resolves by the same key that RegisterValueProviderTimeoutProvider registered
                // under, so that step must run first. With the default factory this is the
                // 50-second provider.
                decoratingIocService.TimeoutValueProvider = IocService.Resolve<IValueProvider<TimeSpan>>("TIMEOUT_TIME_VALUEPROVIDER_PROVIDER", false);
                // Resolved with a null key, matching the unkeyed registration in
                // RegisterTimeoutExceptionLogger. By default nothing is registered under it,
                // because GetConcreteInstanceOfTimeoutExceptionLogger returns null.
                decoratingIocService.TimeoutLogService = IocService.Resolve<ILogService<TaskTimeoutException>>(null, false);
            }

            // All the work is synchronous, so an already completed task is returned.
            return Task.FromResult(true);
        }

        #region sub initializers
        protected virtual void RegisterTimeoutExceptionLogger(IIocService iocService)
        {
            // Unkeyed registration. The default instance is null, so no timeout logger is
            // registered unless a subclass overrides the factory method.
            RegisterTimeoutExceptionLogger(iocService, null, GetConcreteInstanceOfTimeoutExceptionLogger());
        }
        protected virtual void RegisterTimeoutExceptionLogger(IIocService iocService, string key, ILogService<TaskTimeoutException> provider)
        {
            if (provider != null)
            {
                IocService.RegisterInstance(provider, key, false);
            }
        }
        protected virtual ILogService<TaskTimeoutException> GetConcreteInstanceOfTimeoutExceptionLogger() => null;


        protected virtual void RegisterEventBusTimeoutProvider(IIocService iocService)
        {
            // All four timeout providers share the service type IValueProvider<TimeSpan> and
            // differ only by key. Each default is a fixed-value ValueProvider: event bus 90 s,
            // domain services 90 s, value providers 50 s, HTTP 20 s.
            RegisterEventBusTimeoutProvider(iocService, "TIMEOUT_TIME_EVENTBUS_PROVIDER", GetConcreteInstanceOfEventBusTimeoutProvider());
        }
        protected virtual void RegisterEventBusTimeoutProvider(IIocService iocService, string key, IValueProvider<TimeSpan> provider)
        {
            if (provider != null)
            {
                IocService.RegisterInstance(provider, key, true);
            }
        }
        protected virtual IValueProvider<TimeSpan> GetConcreteInstanceOfEventBusTimeoutProvider() => new ValueProvider<TimeSpan>(TimeSpan.FromSeconds(90));


        protected virtual void RegisterDomainModelServiceTimeoutProvider(IIocService iocService)
        {
            RegisterDomainModelServiceTimeoutProvider(iocService, "TIMEOUT_TIME_DOMAINSERVICES_PROVIDER", GetConcreteInstanceOfDomainModelServiceTimeoutProvider());
        }
        protected virtual void RegisterDomainModelServiceTimeoutProvider(IIocService iocService, string key, IValueProvider<TimeSpan> provider)
        {
            if (provider != null)
            {
                IocService.RegisterInstance(provider, key, true);
            }
        }
        protected virtual IValueProvider<TimeSpan> GetConcreteInstanceOfDomainModelServiceTimeoutProvider() => new ValueProvider<TimeSpan>(TimeSpan.FromSeconds(90));


        protected virtual void RegisterValueProviderTimeoutProvider(IIocService iocService)
        {
            RegisterValueProviderTimeoutProvider(iocService, "TIMEOUT_TIME_VALUEPROVIDER_PROVIDER", GetConcreteInstanceOfValueProviderTimeoutProvider());
        }
        protected virtual void RegisterValueProviderTimeoutProvider(IIocService iocService, string key, IValueProvider<TimeSpan> provider)
        {
            if (provider != null)
            {
                IocService.RegisterInstance(provider, key, true);
            }
        }
        protected virtual IValueProvider<TimeSpan> GetConcreteInstanceOfValueProviderTimeoutProvider() => new ValueProvider<TimeSpan>(TimeSpan.FromSeconds(50));


        protected virtual void RegisterHttpTimeoutProvider(IIocService iocService)
        {
            RegisterHttpTimeoutProvider(iocService, "TIMEOUT_TIME_HTTP_PROVIDER", GetConcreteInstanceOfHttpTimeoutProvider());
        }
        protected virtual void RegisterHttpTimeoutProvider(IIocService iocService, string key, IValueProvider<TimeSpan> provider)
        {
            if (provider != null)
            {
                IocService.RegisterInstance(provider, key, true);
            }
        }
        protected virtual IValueProvider<TimeSpan> GetConcreteInstanceOfHttpTimeoutProvider() => new ValueProvider<TimeSpan>(TimeSpan.FromSeconds(20));


        protected virtual void RegisterLoggingService(IIocService iocService)
        {
            // The default type list is null, so no string log service is registered unless
            // GetConcreteTypesOfLoggingService is overridden.
            RegisterLoggingService(iocService, DIAGNOSTICS_LOGGINGSERVICE_KEY, GetConcreteTypesOfLoggingService());
        }
        protected virtual void RegisterLoggingService(IIocService iocService, string key, params Type[] concreteTypes)
        {
            // The argument already has type Type[], so params passes a null array through
            // unchanged and this check catches it.
            if (concreteTypes != null)
            {
                // All the given types go into one ILogService<string> registration under the key.
                // How several types are combined is up to RegisterType.
                iocService.RegisterType<Bellelin.Core.Diagnostics.TaskBased.ILogService<string>>(key, true, concreteTypes);
            }
        }
        protected virtual Type[] GetConcreteTypesOfLoggingService() => null;
        #endregion
    }
}
