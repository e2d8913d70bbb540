namespace Bellelin.TV.Application.Services.IocService
{
    using Bellelin.Core.Diagnostics;
    using Bellelin.Core.Providers.TaskBased;
    using Bellelin.Core.TaskBased;
    using System;
    using System.Linq;
    using System.Reflection;
    using TV.Core.TaskTimeouts;

    /// <summary>
    /// A very specific IoCService decorator that wraps (and therefore: overwrites) resolved value providers with implementations that log timeout cancellations.
    /// This decorator assumes the resolved object is an implementation of IValueProvider of some type: 
    /// when that is no the case, the resolved object will be returned intact.
    /// </summary>
    public class TimeoutValueProviderWrappingIoCService : DecoratingIoCService
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TimeoutValueProviderWrappingIoCService"/> class.
        /// </summary>
        /// <param name="decoratedObject">The decorated object.</param>
        public TimeoutValueProviderWrappingIoCService(IIocService decoratedObject) : base(decoratedObject)
        {
        }

        /// <summary>
        /// Gets or sets the value provider that provides the value to the internal TimeoutValueProvider implementation.
        /// Note that this can be a constant value provider.
        /// </summary>
        /// <value>
        /// The timeout value provider.
        /// </value>
        public virtual IValueProvider<TimeSpan> TimeoutValueProvider { get; set; }

        /// <summary>
        /// Gets or sets the log service that logs any timeouts.
        /// </summary>
        /// <value>
        /// The timeout log service.
        /// </value>
        public virtual ILogService<TaskTimeoutException> TimeoutLogService { get; set; }

        /// <summary>
        /// Calls the decorated object
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="key">The key.</param>
        /// <param name="throwOnError">if set to <c>true</c> [throw on error].</param>
        protected override object Resolve(Type type, string key, bool throwOnError)
        {
            // The decorated container resolves first, and only the resolved instance is wrapped,
            // so registrations themselves stay unchanged.
            return Wrap(type, base.Resolve(type, key, throwOnError));
        }

        /// <summary>
        /// Wraps the instance with the wrapping type, if any
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="instance">The instance.</param>
        protected virtual object Wrap(Type type, object instance)
        {
            // All four must be present; a failed resolve that returns null passes through
            // untouched.
            if (TimeoutLogService != null && TimeoutValueProvider != null && type != null && instance != null)
            {
                var genericTypes = type.GetTypeInfo().GenericTypeArguments;
                Type wrapType = null;
                Func<object, object> createTimeoutWrappedInstanceFunc = null;

                // The requested type must be exactly IValueProvider<T> or IValueProvider<T1,T2>. A
                // concrete provider type or a subinterface with the same generic arguments fails
                // the equality check and is not wrapped.
                if (genericTypes.Length == 1)
                {
                    wrapType = typeof(IValueProvider<>).MakeGenericType(genericTypes);
                    if (wrapType == type)
                    {
                        var makeType = typeof(LoggingTimeoutValueProvider<>).MakeGenericType(genericTypes);
                        // An instance that is already a LoggingTimeoutValueProvider is left alone,
                        // so resolving the same registration twice does not stack wrappers.
                        if (instance.GetType() != makeType)
                        {
                            createTimeoutWrappedInstanceFunc = (obj) => Construct(makeType, wrapType, obj);
                        }
                    }
                }
                else if (genericTypes.Length == 2)
                {
                    wrapType = typeof(IValueProvider<,>).MakeGenericType(genericTypes);
                    if (wrapType == type)
                    {
                        var makeType = typeof(LoggingTimeoutValueProvider<,>).MakeGenericType(genericTypes);
                        if (instance.GetType() != makeType)
                        {
                            createTimeoutWrappedInstanceFunc = (obj) => Construct(
                                 typeof(LoggingTimeoutValueProvider<,>).MakeGenericType(genericTypes),
                                 wrapType,
                                 obj);
                        }
                    }
                }

                // The instance must actually implement the requested interface before it is handed
                // to the wrapper's constructor.
                if (createTimeoutWrappedInstanceFunc != null &&
                    wrapType.CheckTypesAreOfAbstractType(instance.GetType()))
                {
                    instance = createTimeoutWrappedInstanceFunc(instance);
                }
            }

            return instance;
        }

        /// <summary>
        /// Builds the wrapper through its constructor with the fewest parameters. Each parameter is
        /// filled by type: the wrapped provider, then the timeout provider, then the log service.
        /// Any other parameter type is resolved from the inner container, so this wrapper never
        /// wraps it again.
        /// </summary>
        protected virtual object Construct(Type constructingType, Type useType, object obj)
        {
            // If two constructor parameters share a type, such as a provider of TimeSpan, both
            // receive the same object chosen by the first matching check.
            return constructingType.Construct<int>((type) =>
            {
                if (type == useType)
                {
                    return obj;
                }
                if (type == typeof(IValueProvider<TimeSpan>))
                {
                    return TimeoutValueProvider;
                }
                if (type == typeof(ILogService<TaskTimeoutException>))
                {
                    return TimeoutLogService;
                }
                return DecoratedObject.Resolve(type, null, false);
            },
            (info) => info.GetParameters().Count());
        }
    }
}
