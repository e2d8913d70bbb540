/*
 * Forwards every IoC registration and resolution call to a wrapped IIocService, so that a subclass
 * can change one kind of call while the rest passes through untouched. Each interface method, of
 * both the older IIocService and Bellelin.Core.InversionOfControl.IIoCService, is implemented
 * explicitly. Each one routes to a protected virtual method of the same shape, and that method
 * calls the matching member of DecoratedObject. A subclass intercepts a call by overriding the
 * protected method, and the override reaches the wrapped behaviour through base. The class is
 * abstract, so it is only usable through such a subclass.
 */
using Bellelin.Core.DecoratorPattern;
using System;

namespace Bellelin.TV.Application.Services.IocService
{
  /// <summary>
  /// Implements both IoC interfaces and IDecorator&lt;IIocService&gt; on one object, so the same
  /// decorator can be handed to code written against either interface.
  /// </summary>
  [Obsolete("30/06/2020: Not required after the full migration of the IoC to Bellelin.Core.InversionOfControl.IIoCService. Use that instead after the migration.")]
  public abstract class DecoratingIoCService : IIocService, Bellelin.Core.InversionOfControl.IIoCService, Bellelin.Core.DecoratorPattern.IDecorator<IIocService>
  {
    /// <summary>
    /// The wrapped container, which the constructor stores only when it is not null. Because the
    /// property is virtual, a subclass may return another object, and every forwarding method below
    /// then uses that object instead.
    /// </summary>
    protected virtual IIocService DecoratedObject { get; }
    /// <summary>
    /// Rejects a null container with ArgumentNullException, so a missing container fails at
    /// construction rather than on the first forwarded call.
    /// </summary>
    public DecoratingIoCService(IIocService decoratedObject)
    {
      DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
    }


    #region Obsolete
    /// <summary>
    /// Generic calls of the newer API go straight to the wrapped container's generic members and do
    /// not pass through the Type-based methods further down. An override of Resolve(Type, String,
    /// Boolean) therefore does not see them.
    /// </summary>
    protected virtual T ResolveToInstance<T>() => DecoratedObject.ResolveToInstance<T>();
    protected virtual T ResolveToInstance<T>(string resolutionName) => DecoratedObject.ResolveToInstance<T>(resolutionName);
    protected virtual void RegisterInstance<T>(T instance) => DecoratedObject.RegisterInstance<T>(instance);
    /// <summary>
    /// Unlike its neighbours, this overload casts DecoratedObject to
    /// Bellelin.Core.InversionOfControl.IIoCService before calling it. The wrapped object must
    /// implement that interface too, or the cast throws InvalidCastException when this overload is
    /// used.
    /// </summary>
    protected virtual void RegisterInstance<T>(T instance, string resolutionName) => ((Bellelin.Core.InversionOfControl.IIoCService)DecoratedObject).RegisterInstance<T>(instance, resolutionName);
    protected virtual void Register<T>(Func<T> factoryDelegate) => DecoratedObject.Register<T>(factoryDelegate);
    protected virtual void Register<T>(Func<T> factoryDelegate, string resolutionName) => DecoratedObject.Register<T>(factoryDelegate, resolutionName);
    protected virtual void RegisterSingleton<T>(Func<T> factoryDelegate) => DecoratedObject.RegisterSingleton<T>(factoryDelegate);
    protected virtual void RegisterSingleton<T>(Func<T> factoryDelegate, string resolutionName) => DecoratedObject.RegisterSingleton<T>(factoryDelegate, resolutionName);
    #endregion

    [Obsolete("16/06/2020: This shouldn't be used. Please re-consider how you're using the IoC.")]
    protected virtual Boolean IsRegistered(Type type) => DecoratedObject.IsRegistered(type);
    #region Obsolete(key, throwOnError)
    /// <summary>
    /// The Type-based members below take a key and a throwOnError flag and pass both on unchanged.
    /// How a null key or a false flag is handled is left to the wrapped container.
    /// </summary>
    [Obsolete("16/06/2020: RegisterInstance<T>(T instance, string resolutionName) or RegisterInstance<T>(T instance)")]
    protected virtual void RegisterInstance(Type abstractType, Object instance, String key, Boolean throwOnError) => DecoratedObject.RegisterInstance(abstractType, instance, key, throwOnError);
    [Obsolete("16/06/2020: Use RegisterInstance<T>(T instance, string resolutionName) or RegisterInstance<T>(T instance)")]
    protected virtual void RegisterInstance(Type[] abstractTypes, Object instance, String key, Boolean throwOnError) => DecoratedObject.RegisterInstance(abstractTypes, instance, key, throwOnError);

    [Obsolete("16/06/2020: Use RegisterSingleton<T>(Func<T> factoryDelegate, string resolutionName)")]
    protected virtual void RegisterSingletonType(Type abstractType, String key, Boolean throwOnError, Type[] types) => DecoratedObject.RegisterSingletonType(abstractType, key, throwOnError, types);
    [Obsolete("16/06/2020: Use RegisterSingleton<T>(Func<T> factoryDelegate, string resolutionName) or RegisterSingleton<T>(Func<T> factoryDelegate)")]
    protected virtual void RegisterSingletonType(Type abstractType, Type concreteType, String key, Boolean throwOnError) => DecoratedObject.RegisterSingletonType(abstractType, concreteType, key, throwOnError);
    [Obsolete("16/06/2020: Use RegisterSingleton<T>(Func<T> factoryDelegate, string resolutionName)")]
    protected virtual void RegisterSingletonType(Type[] abstractTypes, String key, Boolean throwOnError, Type[] types) => DecoratedObject.RegisterSingletonType(abstractTypes, key, throwOnError, types);
    [Obsolete("16/06/2020: Use RegisterSingleton<T>(Func<T> factoryDelegate, string resolutionName) or RegisterSingleton<T>(Func<T> factoryDelegate)")]
    protected virtual void RegisterSingletonType(Type[] abstractTypes, Type concreteType, String key, Boolean throwOnError) => DecoratedObject.RegisterSingletonType(abstractTypes, concreteType, key, throwOnError);

    [Obsolete("16/06/2020: Use Register<T>(Func<T> factoryDelegate, string resolutionName)")]
    protected virtual void RegisterType(Type abstractType, String key, Boolean throwOnError, Type[] types) => DecoratedObject.RegisterType(abstractType, key, throwOnError, types);
    [Obsolete("16/06/2020: Use Register<T>(Func<T> factoryDelegate), Register<T>(Func<T> factoryDelegate, string resolutionName)")]
    protected virtual void RegisterType(Type abstractType, Type concreteType, String key, Boolean throwOnError) => DecoratedObject.RegisterType(abstractType, concreteType, key, throwOnError);
    [Obsolete("16/06/2020: Use Register<T>(Func<T> factoryDelegate), Register<T>(Func<T> factoryDelegate, string resolutionName)")]
    protected virtual void RegisterType(Type[] abstractTypes, Type concreteType, String key, Boolean throwOnError) => DecoratedObject.RegisterType(abstractTypes, concreteType, key, throwOnError);
    [Obsolete("16/06/2020: Use Register<T>(Func<T> factoryDelegate, string resolutionName) or RegisterInstance<T>(T instance, string resolutionName)")]
    protected virtual void RegisterType(Type[] abstractTypes, String key, Boolean throwOnError, Type[] types) => DecoratedObject.RegisterType(abstractTypes, key, throwOnError, types);

    /// <summary>
    /// The only Type-based resolve path in this class. An override here can replace the object that
    /// IIocService.Resolve hands back to its caller.
    /// </summary>
    [Obsolete("16/06/2020: Use ResolveToInstance<T>() or ResolveToInstance<T>(string resolutionName) after all registrations migrated to the new API.")]
    protected virtual Object Resolve(Type type, String key, Boolean throwOnError) => DecoratedObject.Resolve(type, key, throwOnError);
    #endregion

    #region Explicit/Additional interface implementations
    /// <summary>
    /// Returns the same object the protected property returns, so overriding that property also
    /// changes what outside code sees as the decorated object.
    /// </summary>
    IIocService IDecorator<IIocService>.DecoratedObject => DecoratedObject;
    /// <summary>
    /// The explicit implementations keep the forwarding members off the public surface, so callers
    /// reach them only through an interface reference. Each one lands on the protected virtual
    /// method above, where a subclass override takes effect.
    /// </summary>
    Boolean IIocService.IsRegistered(Type type) => IsRegistered(type);
    void IIocService.RegisterInstance(Type abstractType, Object instance, String key, Boolean throwOnError) => RegisterInstance(abstractType, instance, key, throwOnError);
    void IIocService.RegisterInstance(Type[] abstractTypes, Object instance, String key, Boolean throwOnError) => RegisterInstance(abstractTypes, instance, key, throwOnError);
    /// <summary>
    /// The params array is passed on as a single array. For example, RegisterSingletonType(t, key,
    /// true, a, b) reaches the virtual method with types = { a, b }.
    /// </summary>
    void IIocService.RegisterSingletonType(Type abstractType, String key, Boolean throwOnError, params Type[] types) => RegisterSingletonType(abstractType, key, throwOnError, types);
    void IIocService.RegisterSingletonType(Type abstractType, Type concreteType, String key, Boolean throwOnError) => RegisterSingletonType(abstractType, concreteType, key, throwOnError);
    void IIocService.RegisterSingletonType(Type[] abstractTypes, String key, Boolean throwOnError, params Type[] types) => RegisterSingletonType(abstractTypes, key, throwOnError, types);
    void IIocService.RegisterSingletonType(Type[] abstractTypes, Type concreteType, String key, Boolean throwOnError) => RegisterSingletonType(abstractTypes, concreteType, key, throwOnError);
    void IIocService.RegisterType(Type abstractType, String key, Boolean throwOnError, params Type[] types) => RegisterType(abstractType, key, throwOnError, types);
    void IIocService.RegisterType(Type abstractType, Type concreteType, String key, Boolean throwOnError) => RegisterType(abstractType, concreteType, key, throwOnError);
    void IIocService.RegisterType(Type[] abstractTypes, Type concreteType, String key, Boolean throwOnError) => RegisterType(abstractTypes, concreteType, key, throwOnError);
    void IIocService.RegisterType(Type[] abstractTypes, String key, Boolean throwOnError, params Type[] types) => RegisterType(abstractTypes, key, throwOnError, types);
    Object IIocService.Resolve(Type type, String key, Boolean throwOnError) => Resolve(type, key, throwOnError);

    /// <summary>
    /// Members of the newer interface route the same way, to the generic protected methods in the
    /// first region.
    /// </summary>
    T Bellelin.Core.InversionOfControl.IIoCService.ResolveToInstance<T>() => ResolveToInstance<T>();
    T Bellelin.Core.InversionOfControl.IIoCService.ResolveToInstance<T>(string resolutionName) => ResolveToInstance<T>(resolutionName);
    void Bellelin.Core.InversionOfControl.IIoCService.RegisterInstance<T>(T instance) => RegisterInstance<T>(instance);
    void Bellelin.Core.InversionOfControl.IIoCService.RegisterInstance<T>(T instance, string resolutionName) => RegisterInstance<T>(instance, resolutionName);
    void Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate) => Register<T>(factoryDelegate);
    void Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate, string resolutionName) => Register<T>(factoryDelegate, resolutionName);
    void Bellelin.Core.InversionOfControl.IIoCService.RegisterSingleton<T>(Func<T> factoryDelegate) => RegisterSingleton<T>(factoryDelegate);
    void Bellelin.Core.InversionOfControl.IIoCService.RegisterSingleton<T>(Func<T> factoryDelegate, string resolutionName) => RegisterSingleton<T>(factoryDelegate, resolutionName);

    #endregion
  }
}
