namespace Bellelin.TV.Application.Services.IocService
{
    using Bellelin.Core.DecoratorPattern;
    using System;

    /// <summary>
    /// Base for container decorators. Each interface member is implemented explicitly and forwards
    /// to a protected virtual method, so a subclass overrides only the operations it wants to
    /// change and every other call goes to the inner container.
    /// </summary>
    public abstract class DecoratingIoCService : IIocService, IDecorator<IIocService>
    {
        /// <summary>
        /// Gets the decorated object.
        /// </summary>
        /// <value>
        /// The decorated object.
        /// </value>
        protected virtual IIocService DecoratedObject { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="DecoratingIoCService"/> class.
        /// </summary>
        /// <param name="decoratedObject">The decorated object.</param>
        /// <exception cref="ArgumentNullException">decoratedObject</exception>
        public DecoratingIoCService(IIocService decoratedObject)
        {
            // The decorated container is required; a decorator without an inner container throws
            // ArgumentNullException on construction.
            DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
        }

        /// <summary>
        /// Determines whether the specified type is registered.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <returns>
        ///   <c>true</c> if the specified type is registered; otherwise, <c>false</c>.
        /// </returns>
        protected virtual bool IsRegistered(Type type)
        {
            // Registration queries are not changed by decoration; a type counts as registered
            // exactly when the inner container has it.
            return DecoratedObject.IsRegistered(type);
        }

        /// <summary>
        /// Registers the instance.
        /// </summary>
        /// <param name="abstractType">Type of the abstract.</param>
        /// <param name="instance">The instance.</param>
        /// <param name="key">The key.</param>
        /// <param name="throwOnError">if set to <c>true</c> [throw on error].</param>
        protected virtual void RegisterInstance(Type abstractType, object instance, string key, bool throwOnError)
        {
            // Registrations always land in the inner container, so every decorator in a chain
            // shares one set of registrations.
            DecoratedObject.RegisterInstance(abstractType, instance, key, throwOnError);
        }

        /// <summary>
        /// Registers the instance.
        /// </summary>
        /// <param name="abstractTypes">The abstract types.</param>
        /// <param name="instance">The instance.</param>
        /// <param name="key">The key.</param>
        /// <param name="throwOnError">if set to <c>true</c> [throw on error].</param>
        protected virtual void RegisterInstance(Type[] abstractTypes, object instance, string key, bool throwOnError)
        {
            DecoratedObject.RegisterInstance(abstractTypes, instance, key, throwOnError);
        }

        /// <summary>
        /// Registers the singleton type.
        /// </summary>
        /// <param name="abstractType">Type of the abstract.</param>
        /// <param name="key">The key.</param>
        /// <param name="throwOnError">if set to <c>true</c> [throw on error].</param>
        /// <param name="types">The types.</param>
        protected virtual void RegisterSingletonType(Type abstractType, string key, bool throwOnError, Type[] types)
        {
            // The params arrays of the interface arrive here as plain arrays, so an override
            // receives the same array the caller passed.
            DecoratedObject.RegisterSingletonType(abstractType, key, throwOnError, types);
        }

        /// <summary>
        /// Registers the type of the singleton.
        /// </summary>
        /// <param name="abstractType">Type of the abstract.</param>
        /// <param name="concreteType">Type of the concrete.</param>
        /// <param name="key">The key.</param>
        /// <param name="throwOnError">if set to <c>true</c> [throw on error].</param>
        protected virtual void RegisterSingletonType(Type abstractType, Type concreteType, string key, bool throwOnError)
        {
            DecoratedObject.RegisterSingletonType(abstractType, concreteType, key, throwOnError);
        }

        /// <summary>
        /// Registers the type of the singleton.
        /// </summary>
        /// <param name="abstractTypes">The abstract types.</param>
        /// <param name="key">The key.</param>
        /// <param name="throwOnError">if set to <c>true</c> [throw on error].</param>
        /// <param name="types">The types.</param>
        protected virtual void RegisterSingletonType(Type[] abstractTypes, string key, bool throwOnError, Type[] types)
        {
            DecoratedObject.RegisterSingletonType(abstractTypes, key, throwOnError, types);
        }

        /// <summary>
        /// Registers the type of the singleton.
        /// </summary>
        /// <param name="abstractTypes">The abstract types.</param>
        /// <param name="concreteType">Type of the concrete.</param>
        /// <param name="key">The key.</param>
        /// <param name="throwOnError">if set to <c>true</c> [throw on error].</param>
        protected virtual void RegisterSingletonType(Type[] abstractTypes, Type concreteType, string key, bool throwOnError)
        {
            DecoratedObject.RegisterSingletonType(abstractTypes, concreteType, key, throwOnError);
        }

        /// <summary>
        /// Registers the type.
        /// </summary>
        /// <param name="abstractType">Type of the abstract.</param>
        /// <param name="key">The key.</param>
        /// <param name="throwOnError">if set to <c>true</c> [throw on error].</param>
        /// <param name="types">The types.</param>
        protected virtual void RegisterType(Type abstractType, string key, bool throwOnError, Type[] types)
        {
            DecoratedObject.RegisterType(abstractType, key, throwOnError, types);
        }

        /// <summary>
        /// Registers the type.
        /// </summary>
        /// <param name="abstractType">Type of the abstract.</param>
        /// <param name="concreteType">Type of the concrete.</param>
        /// <param name="key">The key.</param>
        /// <param name="throwOnError">if set to <c>true</c> [throw on error].</param>
        protected virtual void RegisterType(Type abstractType, Type concreteType, string key, bool throwOnError)
        {
            DecoratedObject.RegisterType(abstractType, concreteType, key, throwOnError);
        }

        /// <summary>
        /// Registers the type.
        /// </summary>
        /// <param name="abstractTypes">The abstract types.</param>
        /// <param name="concreteType">Type of the concrete.</param>
        /// <param name="key">The key.</param>
        /// <param name="throwOnError">if set to <c>true</c> [throw on error].</param>
        protected virtual void RegisterType(Type[] abstractTypes, Type concreteType, string key, bool throwOnError)
        {
            DecoratedObject.RegisterType(abstractTypes, concreteType, key, throwOnError);
        }

        /// <summary>
        /// Registers the type.
        /// </summary>
        /// <param name="abstractTypes">The abstract types.</param>
        /// <param name="key">The key.</param>
        /// <param name="throwOnError">if set to <c>true</c> [throw on error].</param>
        /// <param name="types">The types.</param>
        protected virtual void RegisterType(Type[] abstractTypes, string key, bool throwOnError, Type[] types)
        {
            DecoratedObject.RegisterType(abstractTypes, key, throwOnError, types);
        }

        /// <summary>
        /// Resolves the object of the given type and key.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="key">The key.</param>
        /// <param name="throwOnError">if set to <c>true</c> [throw on error].</param>
        protected virtual object Resolve(Type type, string key, bool throwOnError)
        {
            // This is the main hook for subclasses. Calling base from an override keeps resolution
            // in the inner container, and the subclass then adjusts the result.
            return DecoratedObject.Resolve(type, key, throwOnError);
        }

        #region explicit interface implementation, which simply delegates to our current object state...
        /// <summary>
        /// Exposes the inner container through the decorator interface, so code can walk down a
        /// chain of decorators.
        /// </summary>
        IIocService IDecorator<IIocService>.DecoratedObject => DecoratedObject;

        bool IIocService.IsRegistered(Type type)
        {
            return IsRegistered(type);
        }

        void IIocService.RegisterInstance(Type abstractType, object instance, string key, bool throwOnError)
        {
            RegisterInstance(abstractType, instance, key, throwOnError);
        }

        void IIocService.RegisterInstance(Type[] abstractTypes, object instance, string key, bool throwOnError)
        {
            RegisterInstance(abstractTypes, instance, key, throwOnError);
        }

        void IIocService.RegisterSingletonType(Type abstractType, string key, bool throwOnError, params Type[] types)
        {
            RegisterSingletonType(abstractType, key, throwOnError, types);
        }

        void IIocService.RegisterSingletonType(Type abstractType, Type concreteType, string key, bool throwOnError)
        {
            RegisterSingletonType(abstractType, concreteType, key, throwOnError);
        }

        void IIocService.RegisterSingletonType(Type[] abstractTypes, string key, bool throwOnError, params Type[] types)
        {
            RegisterSingletonType(abstractTypes, key, throwOnError, types);
        }

        void IIocService.RegisterSingletonType(Type[] abstractTypes, Type concreteType, string key, bool throwOnError)
        {
            RegisterSingletonType(abstractTypes, concreteType, key, throwOnError);
        }

        void IIocService.RegisterType(Type abstractType, string key, bool throwOnError, params Type[] types)
        {
            RegisterType(abstractType, key, throwOnError, types);
        }

        void IIocService.RegisterType(Type abstractType, Type concreteType, string key, bool throwOnError)
        {
            RegisterType(abstractType, concreteType, key, throwOnError);
        }

        void IIocService.RegisterType(Type[] abstractTypes, Type concreteType, string key, bool throwOnError)
        {
            RegisterType(abstractTypes, concreteType, key, throwOnError);
        }

        void IIocService.RegisterType(Type[] abstractTypes, string key, bool throwOnError, params Type[] types)
        {
            RegisterType(abstractTypes, key, throwOnError, types);
        }

        /// <summary>
        /// Interface callers always reach the virtual Resolve, so overrides apply even when the
        /// decorator is used only as IIocService.
        /// </summary>
        object IIocService.Resolve(Type type, string key, bool throwOnError)
        {
            return Resolve(type, key, throwOnError);
        }
        #endregion
    }
}
