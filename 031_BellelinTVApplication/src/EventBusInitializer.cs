/*
 * Registers a subscription manager and a publisher with the IoC service as unkeyed instances.
 * Building the subscription manager also registers its concrete object under its own class, and
 * the publisher resolves that concrete object, so the subscription manager must be built first.
 * Each result may then be wrapped in decorators, but only when their log and timeout services
 * resolve to non-null values. Everything runs synchronously, and an already completed task is
 * returned.
 */
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.Core.TaskBased;
using Bellelin.TV.Application.Diagnostics;
using Bellelin.TV.Application.Services;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
using System.Threading.Tasks;

namespace Bellelin.TV.Application
{
    public class EventBusInitializer
	{	
		/// <summary>
		/// Gets the IoC service.
		/// </summary>
		/// <value>
		///  The IoC service.
		/// </value>
		protected virtual IIocService IocService { get; }

		/// <summary>
		/// Initializes a new instance of the <see cref="EventBusInitializer"/> class.
		/// </summary>
		/// <param name="iocService">The ioc service.</param>
		/// <exception cref="System.ArgumentNullException">iocService</exception>
		public EventBusInitializer(IIocService iocService)
		{
			// A null IoC service is rejected here, so every later step can use IocService without
			// checking it.
			IocService = iocService ?? throw new System.ArgumentNullException(paramName: nameof(iocService));
		}

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        /// <returns></returns>
        public virtual Task Initialize()
        {
            //Should always be kept in the same order.
            RegisterSubscriptionManager(iocService: IocService);
            // The publisher must come after the subscription manager:
            // GetConcreteInstanceOfPublisher resolves the concrete SubscriptionManager, which is
            // only registered inside GetConcreteInstanceOfSubscriptionManager.
            RegisterPublisher(iocService: IocService);    

            // All registration has already finished, so a completed task with a null result is
            // enough for callers that await it.
            return Task.FromResult<object>(result: null);
        }

        /// <summary>
        /// Registers the publisher.
        /// </summary>
        /// <param name="iocService">The ioc service.</param>
        protected virtual void RegisterPublisher(IIocService iocService)
        {
            // The default (null) key gives an unnamed registration, which is what callers get when
            // they resolve IPublisher without a key.
            RegisterPublisher
            (
                iocService: iocService,
                key: default(string),
                concreteInstance: GetConcreteInstanceOfPublisher()
            );
        }

        /// <summary>
        /// Registers the publisher.
        /// </summary>
        /// <param name="iocService">The ioc service.</param>
        /// <param name="key">The key.</param>
        /// <param name="concreteInstance">The concrete instance.</param>
        protected virtual void RegisterPublisher(IIocService iocService, string key, IPublisher concreteInstance)
        {
            iocService.RegisterInstance<IPublisher>
            (
                instance: concreteInstance,
                key: key,
                resolveEvenIfNotRegistered: true
            );
        }

        /// <summary>
        /// Gets the concrete instance of publisher.
        /// </summary>
        /// <returns></returns>
        protected virtual IPublisher GetConcreteInstanceOfPublisher()
        {
            // The innermost publisher is built on the undecorated SubscriptionManager, not the
            // ISubscriptionManager registration, which may be the logging wrapper. Weak references
            // for subscribers are turned off.
            IPublisher publisher = new Bellelin.TV.Core.PublishSubscribePattern.TaskBased.Publisher
					(
                    subscriptionManager : IocService.Resolve<SubscriptionManager>(key: null, resolveEvenIfNotRegistered: true), 
                    useWeakReferenceForSubscribers : false
					);   

            // Both lookups use resolveEvenIfNotRegistered false, and the null checks below decide
            // whether the timeout layer is added.
            Bellelin.Core.Diagnostics.ILogService<TaskTimeoutException> timeoutLoggingPublisherLogService = IocService.Resolve<Bellelin.Core.Diagnostics.ILogService<TaskTimeoutException>>(key: null, resolveEvenIfNotRegistered: false);
            Bellelin.Core.Providers.TaskBased.IValueProvider<System.TimeSpan> timeoutLoggingPublisherTimeoutProvider = IocService.Resolve<Bellelin.Core.Providers.TaskBased.IValueProvider<System.TimeSpan>>(key: "TIMEOUT_TIME_EVENTBUS_PROVIDER", resolveEvenIfNotRegistered: false);

            // The timeout wrapper needs both the log service and the timeout provider. If either
            // is null, the publisher stays unwrapped at this step.
            if 
            (
                object.ReferenceEquals(objA: timeoutLoggingPublisherLogService, objB: null) == false
                &&
                object.ReferenceEquals(objA: timeoutLoggingPublisherTimeoutProvider, objB: null) == false
            )
            {
                // The timeout layer wraps whatever publisher exists so far, which at this point is
                // always the base Publisher.
                publisher = new Bellelin.PublishSubscribe.TimeoutLoggingPublisher
                (
                    innerTaskBasedPublisher: publisher,
                    timeoutProvider: timeoutLoggingPublisherTimeoutProvider,
                    logService: timeoutLoggingPublisherLogService   
                );
            }

            // The keyed "DiagnosticsLoggingService" is the same lookup the subscription manager
            // uses for its own logging wrapper.
            Bellelin.Core.Diagnostics.TaskBased.ILogService<string> loggingPublisherPublisherInnerLogService = IocService.Resolve<Bellelin.Core.Diagnostics.TaskBased.ILogService<string>>(key: "DiagnosticsLoggingService", resolveEvenIfNotRegistered: false) ;
            if (loggingPublisherPublisherInnerLogService != null)
            {
                // The logging layer goes outermost. With every service present, the chain is
                // LoggingPublisher, then TimeoutLoggingPublisher, then Publisher. With no timeout
                // services, it is LoggingPublisher, then Publisher.
                publisher = new Bellelin.TV.Application.Diagnostics.LoggingPublisher
                (
                    decoratedObject: publisher,
                    logService: loggingPublisherPublisherInnerLogService,
                    timeService: IocService.Resolve<Bellelin.Core.Time.TaskBased.ITimeService>(key: null, resolveEvenIfNotRegistered: true)
                );
            };

            // The returned object is the outermost layer that was applied, and that object is what
            // gets registered as IPublisher.
            return publisher;
        }

        /// <summary>
        /// Registers the subscription manager.
        /// </summary>
        /// <param name="iocService">The ioc service.</param>
        protected virtual void RegisterSubscriptionManager(IIocService iocService)
        {
            RegisterSubscriptionManager
            (
                iocService: iocService,
                key: default(string),
                concreteInstance: GetConcreteInstanceOfSubscriptionManager()
            );
        }

        /// <summary>
        /// Registers the subscription manager.
        /// </summary>
        /// <param name="iocService">The ioc service.</param>
        /// <param name="key">The key.</param>
        /// <param name="concreteInstance">The concrete instance.</param>
        protected virtual void RegisterSubscriptionManager(IIocService iocService, string key, ISubscriptionManager concreteInstance)
        {
            iocService.RegisterInstance<ISubscriptionManager>
            (
                instance: concreteInstance,
                key: key,
                resolveEvenIfNotRegistered: true
            );
        }

        /// <summary>
        /// Gets the concrete instance of subscription manager.
        /// </summary>
        /// <returns></returns>
        protected virtual ISubscriptionManager GetConcreteInstanceOfSubscriptionManager()
        {
            Bellelin.TV.Core.PublishSubscribePattern.TaskBased.SubscriptionManager subscriptionManager = new Bellelin.TV.Core.PublishSubscribePattern.TaskBased.SubscriptionManager();

            // The undecorated manager is registered under its concrete class. This lets the
            // publisher reach it even when ISubscriptionManager resolves to the logging wrapper.
            IocService.RegisterInstance<Bellelin.TV.Core.PublishSubscribePattern.TaskBased.SubscriptionManager>
            (
                instance: subscriptionManager,
                key: default(string),
                resolveEvenIfNotRegistered: false
            );

            ISubscriptionManager result = subscriptionManager;
            // If this keyed log service resolves to null, the subscription manager is returned
            // without the logging layer.
            Bellelin.Core.Diagnostics.TaskBased.ILogService<string> logginSubScriptionManagerLogService = IocService.Resolve<Bellelin.Core.Diagnostics.TaskBased.ILogService<string>>(key: "DiagnosticsLoggingService", resolveEvenIfNotRegistered: false);
            if (logginSubScriptionManagerLogService != null)
            {
                // The wrapper decorates the concrete manager, and its time service is resolved
                // with resolveEvenIfNotRegistered true.
                result = new Bellelin.TV.Application.Diagnostics.LogginSubscriptionManager
                (
                    decoratedObject: result,
                    logService: logginSubScriptionManagerLogService,
                    timeService: IocService.Resolve<Bellelin.Core.Time.TaskBased.ITimeService>(key: null, resolveEvenIfNotRegistered: true)
                );
            };

            // The result may be the wrapper. In that case the ISubscriptionManager and
            // SubscriptionManager registrations point to different objects that share one
            // underlying manager.
            return result;
        }
    }
}
