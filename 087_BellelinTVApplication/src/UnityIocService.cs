/*
 * Adapts a Unity container to two IoC service interfaces. The generic calls register instances,
 * factories or singletons, and resolve by type with an optional name. The Type-based calls all
 * pass through one Register routine, which either maps types directly in the container or hands
 * multi-type cases to a NestedTypesResolver. The service is also a container extension: the
 * constructor adds it to the container, and the container then installs the nested resolver as a
 * build strategy at the type-mapping stage. Type-based resolution asks the nested resolver first
 * and falls back to the container.
 */
using Unity;
using Unity.Extension;
using Unity.Injection;
using Unity.Lifetime;
using Unity.Resolution;
using Bellelin.Core.InversionOfControl;
using Bellelin.TV.Application.Services;
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using ArgumentNullException = System.ArgumentNullException;
using IUnityContainer = Unity.IUnityContainer;
using UnityBuildStage = Unity.Builder.UnityBuildStage;
using UnityContainer = Unity.UnityContainer;

namespace Bellelin.TV.Application
{
	/// <summary>
	/// Unity implementation of an IoC service.
	/// </summary>
	public class UnityIocService : UnityContainerExtension, IIocService, IIoCService
	{
		#region Properties

		/// <summary>
		/// The Unity container.
		/// </summary>
		[DebuggerNonUserCode]
		protected virtual IUnityContainer IocContainer { get; }

		/// <summary>
		/// Receives registrations that the container cannot map directly. These are several
		/// concrete types for one abstract side, or a singleton over several abstract types. It is
		/// asked first in Resolve and IsRegistered.
		/// </summary>
		[DebuggerNonUserCode]
		protected virtual NestedTypesResolver NestedTypesResolver { get; }

		#endregion Properties

		#region Ctor

		/// <summary>
		/// Either argument may be null. A new container is created if none is given, and the
		/// default resolver is bound to the same container, so the registrations it makes land
		/// there.
		/// </summary>
		[DebuggerNonUserCode]
		public UnityIocService(UnityContainer unityContainer = null,
			NestedTypesResolver nestedTypesResolver = null)
		{
			var container = unityContainer ?? new UnityContainer();
			IocContainer = container;
			NestedTypesResolver = nestedTypesResolver ?? new UnityNestedTypesResolver(container);
			// This must stay last. Adding the extension runs Initialize, which reads
			// NestedTypesResolver, so that property has to be set before this call.
			container.AddExtension(this);
		}

		#endregion Ctor

		#region Methods

		#region Resolve

		/// <summary>
		/// Resolves an instance of a generic type.
		/// </summary>
		/// <typeparam name="T">The generic type.</typeparam>
		/// <returns>An instance of the specified generic type.</returns>
		/// <exception cref="ResolutionNotRegisteredException">When no resolution is registered for the given type.</exception>
		[DebuggerNonUserCode]
		protected virtual T ResolveToInstance<T>()
		{
			var container = IocContainer;
			// Checks before resolving, so an unregistered T raises
			// ResolutionNotRegisteredException rather than letting the container try to build T
			// itself.
			if (!container.IsRegistered<T>())
				throw new ResolutionNotRegisteredException();
			return container.Resolve<T>();
		}

		/// <summary>
		/// Resolves an instance of a generic type registered using the registration name.
		/// </summary>
		/// <typeparam name="T">The generic type.</typeparam>
		/// <param name="resolutionName">The registration name.</param>
		/// <returns>An instance of the specified generic type.</returns>
		/// <exception cref="ResolutionNotRegisteredException">When no resolution is registered for the given type and name.</exception>
		[DebuggerNonUserCode]
		protected virtual T ResolveToInstance<T>(string resolutionName)
		{
			var container = IocContainer;
			if (resolutionName == null)
				throw new ArgumentNullException(nameof(resolutionName));
			// The check is per name: a default registration of T does not satisfy a named lookup.
			if (!container.IsRegistered<T>(resolutionName))
				throw new ResolutionNotRegisteredException();
			return container.Resolve<T>(resolutionName);
		}

		#endregion Resolve

		#region Register

		/// <summary>
		/// Registers an instance with the IoC service.
		/// </summary>
		/// <typeparam name="T">The generic type.</typeparam>
		/// <param name="instance">The instance of type <typeparamref name="T"/> to register with the IoC service.</param>
		/// <exception cref="DuplicateRegistrationException">When a registration already exists for the given type.</exception>
		/// <remarks>If <paramref name="instance"/> is null, then the result of the <see cref="ResolveToInstance()"/> will be null.</remarks>
		[DebuggerNonUserCode]
		protected virtual void RegisterInstance<T>(T instance)
		{
			var container = IocContainer;
			// Refuses a second registration of T, so an instance registered here cannot be
			// replaced through this method.
			if (container.IsRegistered<T>())
				throw new DuplicateRegistrationException();
			// A null instance is stored as a factory returning null. The type then counts as
			// registered, and a later resolve yields null.
			if (instance == null)
				container.RegisterType<T>(
						new InjectionFactory(c => null));
			else container.RegisterInstance(instance);
		}

		/// <summary>
		/// Registers an instance with the IoC service using a resolution name.
		/// </summary>
		/// <typeparam name="T">The generic type.</typeparam>
		/// <param name="instance">The instance of type <typeparamref name="T"/> to register with the IoC service.</param>
		/// <param name="resolutionName">The registration name.</param>
		/// <exception cref="ArgumentNullException">When the given name is null.</exception>
		/// <exception cref="DuplicateRegistrationException">When a registration already exists for the given type or name.</exception>
		/// <remarks>If <paramref name="instance"/> is null, then the result of the <see cref="ResolveToInstance()"/> will be null.</remarks>
		[DebuggerNonUserCode]
		protected virtual void RegisterInstance<T>(
			T instance,
			string resolutionName)
		{
			var container = IocContainer;
			if (resolutionName == null)
				throw new ArgumentNullException(nameof(resolutionName));
			// Duplicates are checked only for this name. A default registration of T does not
			// block a named one, and the reverse also holds.
			if (container.IsRegistered<T>(resolutionName))
				throw new DuplicateRegistrationException();
			if (instance == null)
				container.RegisterType<T>(resolutionName,
						new InjectionFactory(c => null));
			else container.RegisterInstance(resolutionName, instance);
		}

		[DebuggerNonUserCode]
		protected virtual void Register<T>(Func<T> retrievalDelegate)
		{
			var container = IocContainer;
			if (retrievalDelegate == null)
				throw new ArgumentNullException(nameof(retrievalDelegate));
			if (container.IsRegistered<T>())
				throw new DuplicateRegistrationException();
			// No lifetime manager is given, so the delegate runs on each resolve and each call can
			// return a different object.
			container.RegisterType<T>(
				new InjectionFactory(c => retrievalDelegate())
			);
		}

		[DebuggerNonUserCode]
		protected virtual void Register<T>(
			Func<T> retrievalDelegate,
			string resolutionName)
		{
			var container = IocContainer;
			if (retrievalDelegate == null)
				throw new ArgumentNullException(nameof(retrievalDelegate));
			if (resolutionName == null)
				throw new ArgumentNullException(nameof(resolutionName));
			if (container.IsRegistered<T>(resolutionName))
				throw new DuplicateRegistrationException();
			container.RegisterType<T>(resolutionName,
				new InjectionFactory(c => retrievalDelegate())
			);
		}

		[DebuggerNonUserCode]
		protected virtual void RegisterSingleton<T>(Func<T> retrievalDelegate)
		{
			var container = IocContainer;
			if (retrievalDelegate == null)
				throw new ArgumentNullException(nameof(retrievalDelegate));
			if (container.IsRegistered<T>())
				throw new DuplicateRegistrationException();
			// ContainerControlledLifetimeManager keeps the first result. The delegate runs on the
			// first resolve only, and every later resolve returns that object.
			container.RegisterType<T>(
				new ContainerControlledLifetimeManager(),
				new InjectionFactory(c => retrievalDelegate()));
		}

		[DebuggerNonUserCode]
		protected virtual void RegisterSingleton<T>(Func<T> retrievalDelegate, string resolutionName)
		{
			var container = IocContainer;
			if (retrievalDelegate == null)
				throw new ArgumentNullException(nameof(retrievalDelegate));
			if (resolutionName == null)
				throw new ArgumentNullException(nameof(resolutionName));
			if (container.IsRegistered<T>(resolutionName))
				throw new DuplicateRegistrationException();
			container.RegisterType<T>(
				resolutionName,
				new ContainerControlledLifetimeManager(),
				new InjectionFactory(c => retrievalDelegate()));
		}

		#endregion Register

		/// <summary>
		/// These explicit interface members only forward to the protected virtual methods, so a
		/// subclass changes behaviour by overriding those methods.
		/// </summary>
		bool IIocService.IsRegistered(Type type)
		{
			return IsRegistered(type);
		}

		[DebuggerNonUserCode]
		protected virtual bool IsRegistered(Type type)
		{
			// Returns true if the nested resolver (asked with no key) or the container knows the
			// type; named registrations are not consulted here.
			return NestedTypesResolver.IsRegistered(type, null)
				|| IocContainer.IsRegistered(type);
		}

		[DebuggerNonUserCode]
		void IIocService.RegisterInstance(Type abstractType, object instance, string key, bool throwOnError)
		{
			RegisterInstance(abstractType, instance, key, throwOnError);
		}

		[DebuggerNonUserCode]
		void IIocService.RegisterInstance(Type[] abstractTypes, object instance, string key, bool throwOnError)
		{
			RegisterInstance(abstractTypes, instance, key, throwOnError);
		}

		[DebuggerNonUserCode]
		protected virtual void RegisterInstance(Type abstractType, object instance, string key, bool throwOnError)
		{
			Register(abstractType, key, throwOnError, instance);
		}

		[DebuggerNonUserCode]
		protected virtual void RegisterInstance(Type[] abstractTypes, object instance, string key, bool throwOnError)
		{
			// Registers the same instance under each abstract type. With throwOnError false, a
			// failing type is skipped and the loop goes on to the next one.
			foreach (var abstractType in abstractTypes)
				Register(abstractType, key, throwOnError, instance);
		}

		[DebuggerNonUserCode]
		void IIocService.RegisterSingletonType(Type abstractType, string key, bool throwOnError, params Type[] types)
		{
			RegisterSingletonType(abstractType, key, throwOnError, types);
		}

		[DebuggerNonUserCode]
		void IIocService.RegisterSingletonType(Type abstractType, Type concreteType, string key, bool throwOnError)
		{
			RegisterSingletonType(abstractType, concreteType, key, throwOnError);
		}

		[DebuggerNonUserCode]
		void IIocService.RegisterSingletonType(Type[] abstractTypes, string key, bool throwOnError, params Type[] types)
		{
			RegisterSingletonType(abstractTypes, key, throwOnError, types);
		}

		[DebuggerNonUserCode]
		void IIocService.RegisterSingletonType(Type[] abstractTypes, Type concreteType, string key, bool throwOnError)
		{
			RegisterSingletonType(abstractTypes, concreteType, key, throwOnError);
		}

		[DebuggerNonUserCode]
		protected virtual void RegisterSingletonType(Type abstractType, string key, bool throwOnError, params Type[] types)
		{
			Register(abstractType, key, throwOnError, true, types);
		}

		[DebuggerNonUserCode]
		protected virtual void RegisterSingletonType(Type abstractType, Type concreteType, string key, bool throwOnError)
		{
			// Wraps the one concrete type into the params array; for example, (IFoo, Foo) becomes
			// types [Foo].
			RegisterSingletonType(abstractType, key, throwOnError, concreteType);
		}

		[DebuggerNonUserCode]
		protected virtual void RegisterSingletonType(Type[] abstractTypes, string key, bool throwOnError, params Type[] types)
		{
			Register(abstractTypes, key, throwOnError, true, types);
		}

		[DebuggerNonUserCode]
		protected virtual void RegisterSingletonType(Type[] abstractTypes, Type concreteType, string key, bool throwOnError)
		{
			RegisterSingletonType(abstractTypes, key, throwOnError, concreteType);
		}

		[DebuggerNonUserCode]
		void IIocService.RegisterType(Type abstractType, string key, bool throwOnError, params Type[] types)
		{
			RegisterType(abstractType, key, throwOnError, types);
		}

		[DebuggerNonUserCode]
		void IIocService.RegisterType(Type abstractType, Type concreteType, string key, bool throwOnError)
		{
			RegisterType(abstractType, concreteType, key, throwOnError);
		}

		[DebuggerNonUserCode]
		void IIocService.RegisterType(Type[] abstractTypes, Type concreteType, string key, bool throwOnError)
		{
			RegisterType(abstractTypes, concreteType, key, throwOnError);
		}

		[DebuggerNonUserCode]
		void IIocService.RegisterType(Type[] abstractTypes, string key, bool throwOnError, params Type[] types)
		{
			RegisterType(abstractTypes, key, throwOnError, types);
		}

		[DebuggerNonUserCode]
		protected virtual void RegisterType(Type abstractType, string key, bool throwOnError, params Type[] types)
		{
			Register(abstractType, key, throwOnError, false, types);
		}

		[DebuggerNonUserCode]
		protected virtual void RegisterType(Type abstractType, Type concreteType, string key, bool throwOnError)
		{
			Register(abstractType, key, throwOnError, false, concreteType);
		}

		[DebuggerNonUserCode]
		protected virtual void RegisterType(Type[] abstractTypes, Type concreteType, string key, bool throwOnError)
		{
			RegisterType(abstractTypes, key, throwOnError, concreteType);
		}

		[DebuggerNonUserCode]
		protected virtual void RegisterType(Type[] abstractTypes, string key, bool throwOnError, params Type[] types)
		{
			Register(abstractTypes, key, throwOnError, false, types);
		}

		[DebuggerNonUserCode]
		protected virtual void Register(
			Type abstractType,
			string key,
			bool throwOnError,
			bool singleton,
			params Type[] types)
		{
			// Wraps the abstract type in a one-element array, so all Type-based registrations
			// share the array overload.
			Register(new[] { abstractType }, key, throwOnError, singleton, types);
		}

		[DebuggerNonUserCode]
		protected virtual void Register(
			Type[] abstractTypes,
			string key,
			bool throwOnError,
			bool singleton,
			params Type[] types)
		{
			// Throws the built exception only when asked to; otherwise the caller simply returns
			// without registering.
			void RaiseException(bool toThrow, Func<Exception> exceptionFactory)
			{
				if (toThrow)
					throw exceptionFactory();
			}

			// An empty types or abstractTypes array stops the call before the container is
			// touched.
			if (types.Length == 0)
			{
				RaiseException(throwOnError, () => new ArgumentOutOfRangeException(nameof(types)));
				return;
			}

			if (abstractTypes.Length == 0)
			{
				RaiseException(throwOnError, () => new ArgumentOutOfRangeException(nameof(abstractTypes)));
				return;
			}

			// Each abstract type is checked against the last entry of types. For example,
			// abstractTypes [IA] with types [X, Y] passes when Y is assignable to IA.
			foreach (var abstractType in abstractTypes)
				if (!CheckTypesAreOfAbstractType(abstractType, types.Last()))
				{
					RaiseException(throwOnError, () => new ArgumentException("Not of type " + abstractType));
					return;
				}

			try
			{
				// With one concrete type, the container is used directly, except for a singleton
				// over several abstract types. Several concrete types always go to
				// NestedTypesResolver.
				if (types.Length == 1)
				{
					// A non-singleton maps each abstract type to types[0] separately under the
					// same key, so [IA, IB] with Foo gives two independent mappings.
					if (singleton)
					{
						if (abstractTypes.Length == 1)
						{
							// Without a key, the abstract type maps straight to the concrete type
							// with a container-controlled lifetime. With a key, a factory resolves
							// the concrete type and the named registration caches that result.
							if (key == null)
								IocContainer.RegisterType(
									abstractTypes[0],
									types[0],
									new ContainerControlledLifetimeManager());
							else
								IocContainer.RegisterType(
									abstractTypes[0],
									key,
									new ContainerControlledLifetimeManager(),
									new InjectionFactory(container => container.Resolve(types[0])));
						}
						else NestedTypesResolver.Register(abstractTypes, types, singleton, key);
					}
					else
						foreach (var abstractType in abstractTypes)
							IocContainer.RegisterType(abstractType, types[0], key);
				}
				else NestedTypesResolver.Register(abstractTypes, types, singleton, key);
			}
			catch (Exception)
			{
				// Container or resolver failures are rethrown only when throwOnError is set;
				// otherwise the exception is dropped and the method returns normally.
				if (throwOnError)
					throw;
			}
		}

		[DebuggerNonUserCode]
		protected virtual void Register(
			Type abstractType,
			string key,
			bool throwOnError,
			object instance)
		{
			try
			{
				// A null key means the default, unnamed registration.
				if (key == null)
					IocContainer.RegisterInstance(abstractType, instance);
				else IocContainer.RegisterInstance(abstractType, key, instance);
			}
			catch (Exception)
			{
				if (throwOnError)
					throw;
			}
		}

		[DebuggerNonUserCode]
		object IIocService.Resolve(Type type, string key, bool throwOnError)
		{
			return Resolve(type, key, throwOnError);
		}

		[DebuggerNonUserCode]
		protected virtual object Resolve(Type type, string key, bool throwOnError)
		{
			object resolved = null;
			try
			{
				// The nested resolver is tried first. A null from it, not an exception, triggers
				// the container fallback, using the named overload only when a key is given.
				resolved = NestedTypesResolver.Resolve(type, key);
				if (resolved == null)
					resolved = key == null
						? IocContainer.Resolve(type)
						: IocContainer.Resolve(type, key);
			}
			catch
			{
				// With throwOnError false, any failure returns null, which looks the same as a
				// registered null instance.
				if (throwOnError)
					throw;
			}

			return resolved;
		}

		[DebuggerNonUserCode]
		protected virtual bool CheckTypesAreOfAbstractType(Type abstractType, params Type[] types)
		{
			// A type passes if it equals abstractType, derives from it, or implements it. An empty
			// types list returns true.
			var abstractTypeInfo = abstractType.GetTypeInfo();
			foreach (var type in types)
				if (!abstractTypeInfo.IsAssignableFrom(type.GetTypeInfo()))
					return false;
			return true;
		}

		[DebuggerNonUserCode]
		protected override void Initialize()
		{
			// Runs when the constructor adds this extension, placing the nested resolver among the
			// container's type-mapping build strategies.
			Context.Strategies.Add(NestedTypesResolver, UnityBuildStage.TypeMapping);
		}

		T IIoCService.ResolveToInstance<T>()
		{
			return ResolveToInstance<T>();
		}

		T IIoCService.ResolveToInstance<T>(string resolutionName)
		{
			return ResolveToInstance<T>(resolutionName);
		}

		void IIoCService.RegisterInstance<T>(T instance)
		{
			RegisterInstance(instance);
		}

		void IIoCService.RegisterInstance<T>(T instance, string resolutionName)
		{
			RegisterInstance(instance, resolutionName);
		}

		void IIoCService.Register<T>(Func<T> factoryDelegate)
		{
			Register(factoryDelegate);
		}

		void IIoCService.Register<T>(Func<T> factoryDelegate, string resolutionName)
		{
			Register(factoryDelegate, resolutionName);
		}

		void IIoCService.RegisterSingleton<T>(Func<T> factoryDelegate)
		{
			RegisterSingleton(factoryDelegate);
		}

		void IIoCService.RegisterSingleton<T>(Func<T> factoryDelegate, string resolutionName)
		{
			RegisterSingleton(factoryDelegate, resolutionName);
		}

		#endregion Methods
	}

	/// <summary>
	/// Nested resolver that stores and resolves everything through the single Unity container
	/// passed to its constructor.
	/// </summary>
	public class UnityNestedTypesResolver : NestedTypesResolver
	{
		#region Ctor

		public UnityNestedTypesResolver(UnityContainer parent)
		{
			// A null parent is rejected, since every registration and resolve goes through it.
			Parent = parent ?? throw new ArgumentNullException(nameof(parent));
		}

		#endregion Ctor

		#region Fields

		protected readonly IUnityContainer Parent;

		#endregion Fields

		#region Methods

		[DebuggerNonUserCode]
		protected override void RegisterInstance(Type type, object result, string key = null)
		{
			// A null key gives the default registration; otherwise the instance is stored under
			// that name.
			if (key == null)
				Parent.RegisterInstance(type, result);
			else
				Parent.RegisterInstance(type, key, result);
		}

		[DebuggerNonUserCode]
		protected override object ResolveWithObjects(Type type, System.Collections.Generic.IEnumerable<Tuple<Type, object>> typedObjects)
		{
			// Resolves the type from Parent, passing each (type, value) pair as a
			// DependencyOverride, so that value is injected where that dependency type is needed.
			// Pairs with a null type or value are dropped, and a null sequence passes null as the
			// override array.
			return Parent.Resolve(type,
				typedObjects?.Where(obj => obj?.Item1 != null
					&& obj.Item2 != null)
				?.Select(obj => new DependencyOverride(obj.Item1, obj.Item2))
				?.ToArray());
		}
		#endregion Methods
	}
}
