/*
 * Implements the application's IoC service over a Unity container and, as a container extension,
 * plugs a NestedTypesResolver into the build pipeline. A registration of one abstract type to one
 * concrete type goes straight to Unity. Several abstract types sharing a singleton, or several
 * concrete types forming a chain, go to the nested resolver instead. Resolution asks the nested
 * resolver first and falls back to the container. Interface members are explicit and forward to
 * protected virtuals, and registration and resolution failures are swallowed unless throwOnError
 * is set.
 */
using System.Linq;
using System.Reflection;

namespace Bellelin.TV.Application
{
    //! Default IocService using Unity library.
    public class UnityIocService : Microsoft.Practices.Unity.UnityContainerExtension, Services.IIocService
    {
        protected virtual Microsoft.Practices.Unity.UnityContainer IocContainer { get; }
        protected virtual NestedTypesResolver NestedTypesResolver { get; }

        /// <summary>
        /// Both arguments are optional; without them, a new container and a
        /// UnityNestedTypesResolver bound to it are created.
        /// </summary>
        public UnityIocService(Microsoft.Practices.Unity.UnityContainer unityContainer = null, NestedTypesResolver nestedTypesResolver = null) : base()
        {
            IocContainer = unityContainer ?? new Microsoft.Practices.Unity.UnityContainer();
            NestedTypesResolver = nestedTypesResolver ?? new UnityNestedTypesResolver(IocContainer);

            // This must run after both properties are set, because adding the extension makes
            // Unity call Initialize, which adds NestedTypesResolver to the build strategies.
            IocContainer.AddExtension(this);
        }

        protected virtual bool IsRegistered(System.Type type)
        {
            // The nested check covers only entries stored under the null key.
            return NestedTypesResolver.IsRegistered(type) ||
                   IocContainer.IsRegistered(type);
        }

        protected virtual void RegisterInstance(System.Type abstractType, object instance, string key, bool throwOnError)
        {
            Register(abstractType, key, throwOnError, instance);
        }

        /// <summary>
        /// Registers the same object separately under each abstract type, with the same key.
        /// </summary>
        protected virtual void RegisterInstance(System.Type[] abstractTypes, object instance, string key, bool throwOnError)
        {
            foreach (var t in abstractTypes)
            {
                Register(t, key, throwOnError, instance);
            }
        }

        protected virtual void RegisterSingletonType(System.Type abstractType, string key, bool throwOnError, params System.Type[] types)
        {
            Register(abstractType, key, throwOnError, true, types);
        }

        protected virtual void RegisterSingletonType(System.Type abstractType, System.Type concreteType, string key, bool throwOnError)
        {
            RegisterSingletonType(abstractType, key, throwOnError, concreteType);
        }

        protected virtual void RegisterSingletonType(System.Type[] abstractTypes, string key, bool throwOnError, params System.Type[] types)
        {
            Register(abstractTypes, key, throwOnError, true, types);
        }

        protected virtual void RegisterSingletonType(System.Type[] abstractTypes, System.Type concreteType, string key, bool throwOnError)
        {
            RegisterSingletonType(abstractTypes, key, throwOnError, concreteType);
        }

        protected virtual void RegisterType(System.Type abstractType, string key, bool throwOnError, params System.Type[] types)
        {
            Register(abstractType, key, throwOnError, false, types);
        }

        protected virtual void RegisterType(System.Type abstractType, System.Type concreteType, string key, bool throwOnError)
        {
            Register(abstractType, key, throwOnError, false, concreteType);
        }

        protected virtual void RegisterType(System.Type[] abstractTypes, System.Type concreteType, string key, bool throwOnError)
        {
            RegisterType(abstractTypes, key, throwOnError, concreteType);
        }

        protected virtual void RegisterType(System.Type[] abstractTypes, string key, bool throwOnError, params System.Type[] types)
        {
            Register(abstractTypes, key, throwOnError, false, types);
        }

        protected virtual void Register(System.Type abstractType, string key, bool throwOnError, bool singleton, params System.Type[] types)
        {
            Register(new[] { abstractType }, key, throwOnError, singleton, types);
        }

        protected virtual void Register(System.Type[] abstractTypes, string key, bool throwOnError, bool singleton, params System.Type[] types)
        {
            // If either list is empty, this throws ArgumentOutOfRangeException when throwOnError
            // is set; otherwise nothing is registered.
            if (types.Length == 0)
            {
                if (throwOnError)
                    throw new System.ArgumentOutOfRangeException("types");

                return;
            }
            if (abstractTypes.Length == 0)
            {
                if (throwOnError)
                    throw new System.ArgumentOutOfRangeException("abstractTypes");

                return;
            }
            foreach (var t in abstractTypes)
            {
                // Only the last concrete type, the outermost of a chain, must be assignable to
                // every abstract type; inner chain types are not checked. For [IA] with [Inner,
                // Outer], only Outer must implement IA.
                if (!CheckTypesAreOfAbstractType(t, types[types.Length - 1]))
                {
                    if (throwOnError)
                        throw new System.ArgumentException("Not of type " + t);

                    return;
                }
            }

            try
            {
                if (types.Length == 1)
                {
                    if (singleton)
                    {
                        // no nesting
                        if (abstractTypes.Length == 1)
                        {
                            // Unnamed: a plain container-controlled singleton. Named: the factory
                            // resolves types[0] without a name, so the named mapping yields
                            // whatever an unnamed build of that concrete type gives.
                            if (key == null)
                            {
                                // no exception, if already registered
                                IocContainer.RegisterType(abstractTypes[0], types[0], new Microsoft.Practices.Unity.ContainerControlledLifetimeManager());
                            }
                            else
                            {
                                // no exception, if already registered
                                IocContainer.RegisterType(
                                    abstractTypes[0],
                                    types[0],
                                    key,
                                    new Microsoft.Practices.Unity.ContainerControlledLifetimeManager(),
                                    new Microsoft.Practices.Unity.InjectionFactory((container) => container.Resolve(types[0]))
                                );
                            }
                        }
                        // nesting
                        else
                        {
                            // When several abstract types share one singleton, the nested resolver
                            // builds it on first resolution and registers that object under each
                            // abstract type.
                            NestedTypesResolver.Register(abstractTypes, types, singleton, key);
                        }
                    }
                    else
                    {
                        // no nesting necessary
                        foreach (var t in abstractTypes)
                        {
                            // Transient mappings: each abstract type maps directly to the same
                            // concrete type, with no lifetime manager.
                            IocContainer.RegisterType(t, types[0], key);
                        }
                    }
                }
                // nesting
                else
                {
                    // More than one concrete type forms a chain that only the nested resolver
                    // builds, whether singleton or not.
                    NestedTypesResolver.Register(abstractTypes, types, singleton, key);
                }
            }
            catch (System.Exception)
            {
                // Container failures are rethrown only with throwOnError; otherwise the
                // registration is silently skipped.
                if (throwOnError)
                    throw;
            }
        }

        protected virtual void Register(System.Type abstractType, string key, bool throwOnError, object instance)
        {
            try
            {
                if (key == null)
                {
                    IocContainer.RegisterInstance(abstractType, instance);
                }
                else
                {
                    IocContainer.RegisterInstance(abstractType, key, instance);
                }
            }
            catch (System.Exception)
            {
                if (throwOnError)
                    throw;
            }
        }

        protected virtual object Resolve(System.Type type, string key, bool throwOnError)
        {
            object returnObject = null;
            try
            {
                // On the first resolution of a nested singleton this returns null after
                // registering the instance, so the container lookup below supplies it.
                returnObject = NestedTypesResolver.Resolve(type, key);
                if (returnObject == null)
                {
                    returnObject = key == null ? IocContainer.Resolve(type) : IocContainer.Resolve(type, key);
                }
            }
            catch
            {
                // Any failure yields null unless throwOnError is set, so callers must handle a
                // null result.
                if (throwOnError)
                    throw;
            }
            return returnObject;
        }

        protected virtual bool CheckTypesAreOfAbstractType(System.Type abstractType, params System.Type[] types)
        {
            // Assignability also accepts the abstract type itself as well as its subtypes and
            // implementers.
            return types.All(t => abstractType.GetTypeInfo().IsAssignableFrom(t.GetTypeInfo()));
        }

        protected override void Initialize()
        {
            // Adds the resolver at Unity's TypeMapping stage so that its PreBuildUp can supply an
            // object during builds of nested-registered types.
            Context.Strategies.Add(NestedTypesResolver, Microsoft.Practices.Unity.ObjectBuilder.UnityBuildStage.TypeMapping );
        }

        /// <summary>
        /// Every explicit member forwards to a protected virtual, so overriding one of those in a
        /// subclass also changes what interface callers get.
        /// </summary>
        bool Services.IIocService.IsRegistered(System.Type type)
        {
            return this.IsRegistered(type);
        }

        void Services.IIocService.RegisterInstance(System.Type abstractType, object instance, string key, bool throwOnError)
        {
            this.RegisterInstance(abstractType, instance, key, throwOnError);
        }

        void Services.IIocService.RegisterInstance(System.Type[] abstractTypes, object instance, string key, bool throwOnError)
        {
            this.RegisterInstance(abstractTypes, instance, key, throwOnError);
        }

        void Services.IIocService.RegisterSingletonType(System.Type abstractType, string key, bool throwOnError, params System.Type[] types)
        {
            this.RegisterSingletonType(abstractType, key, throwOnError, types);
        }

        void Services.IIocService.RegisterSingletonType(System.Type abstractType, System.Type concreteType, string key, bool throwOnError)
        {
            this.RegisterSingletonType(abstractType, concreteType, key: key, throwOnError: throwOnError);
        }

        void Services.IIocService.RegisterSingletonType(System.Type[] abstractTypes, string key, bool throwOnError, params System.Type[] types)
        {
            this.RegisterSingletonType(abstractTypes, key, types: types, throwOnError: throwOnError);
        }

        void Services.IIocService.RegisterSingletonType(System.Type[] abstractTypes, System.Type concreteType, string key, bool throwOnError)
        {
            this.RegisterSingletonType(abstractTypes, concreteType, key, throwOnError: throwOnError);
        }

        void Services.IIocService.RegisterType(System.Type abstractType, string key, bool throwOnError, params System.Type[] types)
        {
            this.RegisterType(abstractType, key, throwOnError, types);
        }

        void Services.IIocService.RegisterType(System.Type abstractType, System.Type concreteType, string key, bool throwOnError)
        {
            this.RegisterType(abstractType, concreteType, key, throwOnError);
        }

        void Services.IIocService.RegisterType(System.Type[] abstractTypes, System.Type concreteType, string key, bool throwOnError)
        {
            this.RegisterType(abstractTypes, concreteType, key, throwOnError);
        }

        void Services.IIocService.RegisterType(System.Type[] abstractTypes, string key, bool throwOnError, params System.Type[] types)
        {
            this.RegisterType(abstractTypes, key, throwOnError, types);
        }

        object Services.IIocService.Resolve(System.Type type, string key, bool throwOnError)
        {
            return this.Resolve(type, key, throwOnError);
        }
    }
}
