using System;
using System.Collections.Generic;
using Bellelin.Core.InversionOfControl;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
using Bellelin.Core.Diagnostics;
using Bellelin.Core.TaskBased;
using Bellelin.TV.Application.Diagnostics;
using Bellelin.Core.Time.TaskBased;
using Bellelin.Core.Runnable.TaskBased;

namespace Bellelin.TV.Application
{
    /// <summary>
    /// Initializer for the entire event bus for publish and subscribe.
    /// </summary>
    public class EventBusInitializer
    {
        /// <summary>
        /// Gets the IoCServide to use for registration.
        /// </summary>
        protected virtual IIoCService IocService
        {
            get;
        }

        /// <summary>
        /// Constructor for the class Event Bus Initializer.
        /// </summary>       
        /// <param name="iocService">IoCServide to use for registration.</param>
        public EventBusInitializer(IIoCService iocService)
        {
            IocService = iocService ?? throw new ArgumentNullException(nameof(iocService));
        }

        /// <summary>
        /// Executes the intialization for the event bus.
        /// </summary>
        public virtual void Initialize()
        {
            var iocService = IocService;

            // The subscription manager is registered first and built immediately, which sets
            // _SubscriptionManager before any call to the publisher factory. Reversing the order
            // could let the publisher create a separate manager that subscribers never register
            // with.
            RegisterSubscriptionManager(iocService);

            RegisterPublisher(iocService);
        }

        /// <summary>
        /// Registers the concrete instance of <see cref="IPublisher"/> in the IoCService.
        /// </summary>
        /// <param name="iocService">The <see cref="IIoCService"/> to use for registration.</param>
        protected virtual void RegisterPublisher(IIoCService iocService)
        {
            // Passes a factory rather than an instance, so the publisher is built when it is first
            // resolved. By then the optional logging and timeout services registered after this
            // initializer may be available.
            iocService.RegisterSingleton(GetConcreteInstanceOfPublisher);
        }

        /// <summary>
        /// Shared between both factory methods so the publisher and the subscription manager use
        /// the same instance. It is set when the subscription manager is created; the publisher
        /// only creates its own if none exists yet.
        /// </summary>
        private SubscriptionManager? _SubscriptionManager;

        /// <summary>
        /// Gets the concrete instance of <see cref="IPublisher"/>
        /// that will be used as a singleton instance.
        /// </summary>
        /// <returns>The concrete instance of <see cref="IPublisher"/>.</returns>
        protected virtual IPublisher GetConcreteInstanceOfPublisher()
        {
            var iocService = IocService;

            // Reuses the manager created during subscription manager registration. A new one is
            // made only if the publisher is resolved before that registration has happened.
            _SubscriptionManager ??= new SubscriptionManager();

            IPublisher publisher = new Publisher(_SubscriptionManager, false);

            IValueProvider<TimeSpan>? timeoutTimeValueProvider;
            ILogService<TaskTimeoutException>? taskTimeoutExceptionLogService;

            // A missing log service is not an error here; it only means the timeout wrapper is
            // left out.
            try
            {
                taskTimeoutExceptionLogService = iocService.ResolveToInstance<ILogService<TaskTimeoutException>>();
            }
            catch (ResolutionNotRegisteredException)
            {
                taskTimeoutExceptionLogService = null;
            }

            try
            {
                // The keyed lookup keeps the event bus timeout apart from other TimeSpan
                // providers, such as the unkeyed grace period provider.
                timeoutTimeValueProvider = iocService.ResolveToInstance<IValueProvider<TimeSpan>>("TIMEOUT_TIME_EVENTBUS_PROVIDER");
            }
            catch (ResolutionNotRegisteredException)
            {
                timeoutTimeValueProvider = null;
            }

            // Both values are needed for the timeout wrapper. If either is missing, the publisher
            // stays unwrapped.
            if (taskTimeoutExceptionLogService != null &&
                timeoutTimeValueProvider != null)
            {
                publisher = new Bellelin.PublishSubscribe.TimeoutLoggingPublisher(publisher, timeoutTimeValueProvider, taskTimeoutExceptionLogService);
            }

            Bellelin.Core.Diagnostics.TaskBased.ILogService<string>? diagnosticsLoggingService;

            try
            {
                diagnosticsLoggingService = iocService.ResolveToInstance<Bellelin.Core.Diagnostics.TaskBased.ILogService<string>>("DiagnosticsLoggingService");
            }
            catch (ResolutionNotRegisteredException)
            {
                diagnosticsLoggingService = null;
            }

            // The logging wrapper is applied after the timeout wrapper, so it is the outermost
            // layer. ITimeService is resolved without a fallback, so it must be registered
            // whenever diagnostics logging is.
            if (diagnosticsLoggingService != null)
            {
                publisher = new Diagnostics.LoggingPublisher(publisher, diagnosticsLoggingService, iocService.ResolveToInstance<ITimeService>());
            }

            return publisher;
        }

        /// <summary>
        /// Registers the concrete instance of <see cref="ISubscriptionManager"/> in the IoCService.
        /// </summary>
        /// <param name="iocService">The <see cref="IIoCService"/> to use for registration.</param>
        protected virtual void RegisterSubscriptionManager(IIoCService iocService)
        {
            // Unlike the publisher, this is built and registered immediately. _SubscriptionManager
            // is therefore set before the publisher factory runs.
            iocService.RegisterInstance(GetConcreteInstanceOfSubscriptionManager());
        }

        /// <summary>
        /// Gets the concrete instance of <see cref="ISubscriptionManager"/>
        /// that will be used as a singleton instance.
        /// </summary>
        /// <returns>The concrete instance of <see cref="ISubscriptionManager"/>.</returns>
        protected virtual ISubscriptionManager GetConcreteInstanceOfSubscriptionManager()
        {
            var iocService = IocService;

            _SubscriptionManager = new SubscriptionManager();

            ISubscriptionManager subscriptionManager = _SubscriptionManager;

            // The raw manager, not the logging wrapper, is added to the runnable list.
            // IList<IRunnable> must already be registered, or this call throws during Initialize.
            iocService.ResolveToInstance<IList<IRunnable>>().Add(_SubscriptionManager);

            // The parts written against Bellelin.Core's subscription manager (091's Orchestrator)
            // resolve the same raw manager through that interface.
            iocService.RegisterInstance<Bellelin.Core.PublishSubscribePattern.TaskBased.ISubscriptionManager>(_SubscriptionManager);

            Bellelin.Core.Diagnostics.TaskBased.ILogService<string>? diagnosticsLoggingService;

            try
            {
                diagnosticsLoggingService = iocService.ResolveToInstance<Bellelin.Core.Diagnostics.TaskBased.ILogService<string>>("DiagnosticsLoggingService");
            }
            catch (ResolutionNotRegisteredException)
            {
                diagnosticsLoggingService = null;
            }

            if (diagnosticsLoggingService != null)
            {
                // The wrapper only affects callers resolving ISubscriptionManager. The publisher
                // and the runnable list hold the unwrapped instance.
                subscriptionManager = new LogginSubscriptionManager(subscriptionManager, diagnosticsLoggingService, iocService.ResolveToInstance<ITimeService>());
            }


            return subscriptionManager;
        }
    }
}
