/*
 * Registers a task-based string logging service under a fixed key, plus a logger for task
 * timeouts. It also registers four TimeSpan timeout providers, each under its own string key: 90
 * seconds for the event bus and for domain services, 50 seconds for value providers and 20 seconds
 * for HTTP. All register and factory methods are virtual, so a derived initializer can change any
 * single timeout or logger.
 */
using System;
using Bellelin.Core.Diagnostics;
using Bellelin.Core.InversionOfControl;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TaskBased;

namespace Bellelin.TV.Application
{
    /// <summary>
    /// Initializer for the logging services.
    /// </summary>
    /// <remarks>
    /// This initializer registers the diagnostic logging services and the timeout providers in the IoC container.
    /// </remarks>
    public class DiagnosticLoggingInitializer
    {
        #region Public constants

        /// <summary>
        /// Callers need this key to resolve the task-based ILogService&lt;string&gt; registered in
        /// RegisterLoggingService.
        /// </summary>
        public const string DIAGNOSTICS_LOGGINGSERVICE_KEY = "DiagnosticsLoggingService";

        #endregion

        #region Constructors

        public DiagnosticLoggingInitializer(IIoCService iocService)
        {
            IocService = iocService ?? throw new ArgumentNullException(nameof(iocService));
        }

        #endregion

        #region Public properties

        /// <summary>
        /// The getter is virtual and get-only. The constructor sets it, and Initialize reads it
        /// once and hands it to each register method.
        /// </summary>
        protected virtual IIoCService IocService { get; }

        #endregion

        #region Initialize methods

        public virtual void Initialize()
        {
            var iocService = IocService;
            RegisterLoggingService(iocService);
            RegisterTimeoutExceptionLogger(iocService);
            RegisterEventBusTimeoutProvider(iocService);
            RegisterDomainModelServiceTimeoutProvider(iocService);
            RegisterValueProviderTimeoutProvider(iocService);
            RegisterHttpTimeoutProvider(iocService);
        }

        protected virtual void RegisterTimeoutExceptionLogger(IIoCService iocService)
        {
            // The explicit type argument fixes the registration to
            // ILogService<TaskTimeoutException>. It uses Register, not RegisterSingleton.
            iocService.Register<ILogService<TaskTimeoutException>>(GetConcreteInstanceOfTimeoutExceptionLogger);
        }

        protected virtual ILogService<TaskTimeoutException> GetConcreteInstanceOfTimeoutExceptionLogger()
        {
            return null;
        }

        #endregion

        #region EventBus

        protected virtual void RegisterEventBusTimeoutProvider(IIoCService iocService)
        {
            // All four timeout providers share the type IValueProvider<TimeSpan>, so only the key
            // string tells them apart. The resolving side must use exactly the same key.
            iocService.RegisterSingleton(GetConcreteInstanceOfEventBusTimeoutProvider, "TIMEOUT_TIME_EVENTBUS_PROVIDER");
        }

        protected virtual IValueProvider<TimeSpan> GetConcreteInstanceOfEventBusTimeoutProvider()
        {
            // The provider wraps a fixed 90-second value. An override can return a different span
            // or provider.
            return new ValueProvider<TimeSpan>(TimeSpan.FromSeconds(90));
        }

        #endregion

        #region Domain Models services

        protected virtual void RegisterDomainModelServiceTimeoutProvider(IIoCService iocService)
        {
            iocService.RegisterSingleton(GetConcreteInstanceOfDomainModelServiceTimeoutProvider, "TIMEOUT_TIME_DOMAINSERVICES_PROVIDER");
        }

        protected virtual IValueProvider<TimeSpan> GetConcreteInstanceOfDomainModelServiceTimeoutProvider()
        {
            // This matches the event bus timeout of 90 seconds.
            return new ValueProvider<TimeSpan>(TimeSpan.FromSeconds(90));
        }

        #endregion

        #region Converters

        protected virtual void RegisterValueProviderTimeoutProvider(IIoCService iocService)
        {
            iocService.RegisterSingleton(GetConcreteInstanceOfValueProviderTimeoutProvider, "TIMEOUT_TIME_VALUEPROVIDER_PROVIDER");
        }

        protected virtual IValueProvider<TimeSpan> GetConcreteInstanceOfValueProviderTimeoutProvider()
        {
            // At 50 seconds, this is shorter than the two 90-second service timeouts.
            return new ValueProvider<TimeSpan>(TimeSpan.FromSeconds(50));
        }

        #endregion

        #region Http

        protected virtual void RegisterHttpTimeoutProvider(IIoCService iocService)
        {
            iocService.RegisterSingleton(GetConcreteInstanceOfHttpTimeoutProvider, "TIMEOUT_TIME_HTTP_PROVIDER");
        }

        protected virtual IValueProvider<TimeSpan> GetConcreteInstanceOfHttpTimeoutProvider()
        {
            // At 20 seconds, this is the shortest of the four timeouts.
            return new ValueProvider<TimeSpan>(TimeSpan.FromSeconds(20));
        }
        
        #endregion


        #region Logging

        protected virtual void RegisterLoggingService(IIoCService iocService)
        {
            // Registers with DIAGNOSTICS_LOGGINGSERVICE_KEY through Register rather than
            // RegisterSingleton. The registered type is inferred from the factory's return type,
            // the task-based ILogService<string>.
            iocService.Register(GetConcreteInstanceOfLoggingService, DIAGNOSTICS_LOGGINGSERVICE_KEY);
        }

        protected virtual Bellelin.Core.Diagnostics.TaskBased.ILogService<string> GetConcreteInstanceOfLoggingService()
        {
            return null;
        }

        #endregion
    }
}
