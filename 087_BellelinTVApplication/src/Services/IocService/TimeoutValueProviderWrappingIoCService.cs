/*
 * Decorates an IoC container so that an IValueProvider with one or two type arguments, resolved
 * through the Type-based Resolve, comes back wrapped in a LoggingTimeoutValueProvider with the
 * same type arguments. Wrap decides whether an instance qualifies, and Construct builds the
 * wrapper from the original provider, the two properties below and any other arguments taken from
 * the wrapped container. Until both properties are set, every instance passes through unchanged.
 */
using Bellelin.Core.Diagnostics;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TaskBased;
using Bellelin.TV.Core;
using Bellelin.TV.Core.TaskTimeouts;
using System;
using System.Linq;
using System.Reflection;

namespace Bellelin.TV.Application.Services.IocService
{
  public class TimeoutValueProviderWrappingIoCService : DecoratingIoCService
  {
    public TimeoutValueProviderWrappingIoCService(IIocService decoratedObject) : base(decoratedObject)
    {

    }

    public virtual IValueProvider<TimeSpan> TimeoutValueProvider { get; set; }
    public virtual ILogService<TaskTimeoutException> TimeoutLogService { get; set; }


    protected override object Resolve(Type type, string key, bool throwOnError) => Wrap(type, base.Resolve(type, key, throwOnError));
    protected virtual object Wrap(Type type, object instance)
    {
      if (TimeoutLogService != null && TimeoutValueProvider != null && type != null && instance != null)
      {
        // For example, Resolve(typeof(IValueProvider<string>)) gives genericTypes = { string } and
        // wrapType = IValueProvider<string>, which equals the requested type, so the instance is
        // wrapped. A request for IList<int> builds IValueProvider<int>, which differs from
        // IList<int>, so nothing is wrapped.
        var genericTypes = type.GetTypeInfo().GenericTypeArguments;
        Type wrapType = null;
        Func<object, object> constructAction = null;
        if (genericTypes.Length == 1)
        {
          wrapType = typeof(IValueProvider<>).MakeGenericType(genericTypes);
          if (wrapType == type)
          {
            var makeType = typeof(LoggingTimeoutValueProvider<>).MakeGenericType(genericTypes);
            // An instance that already is this exact logging wrapper type is not wrapped a second
            // time.
            if (instance.GetType() != makeType)
            {
              constructAction = (object obj) => Construct(makeType, wrapType, obj);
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
              constructAction = (object obj) => Construct(typeof(LoggingTimeoutValueProvider<,>).MakeGenericType(genericTypes), wrapType, obj);
            }
          }
        }
        if (constructAction != null && wrapType.CheckTypesAreOfAbstractType(new Type[] { instance.GetType() }))
        {
          instance = constructAction(instance);
        }
      }
      return instance;
    }
    protected virtual object Construct(Type constructingType, Type useType, object obj)
    {
      return constructingType.Construct(type =>
      {
        // This check comes first, so when the wrapped type is itself IValueProvider<TimeSpan>, a
        // parameter of that type receives the original instance rather than TimeoutValueProvider.
        if (useType == type)
        {
          return obj;
        }
        else if (type == typeof(IValueProvider<TimeSpan>))
        {
          return TimeoutValueProvider;
        }
        else if (type == typeof(ILogService<TaskTimeoutException>))
        {
          return TimeoutLogService;
        }
        else
        {
          // Any other parameter is resolved from the wrapped container with no key and
          // throwOnError false, which bypasses Wrap.
          return DecoratedObject.Resolve(type, null, false);
        }
      }, info => info.GetParameters().Count());
    }
  }
}
