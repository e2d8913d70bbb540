/*
 * Implements a dictionary-backed container keyed by the registered type's full name, with named
 * registrations kept in a separate map under "FullName:name". Each entry records how a value is
 * produced: a stored instance, a delegate called on every resolve, or a Lazy that runs its
 * delegate once. Registering the same key twice throws DuplicateRegistrationException, and
 * resolving an absent key throws ResolutionNotRegisteredException. Unnamed and named lookups never
 * see each other's entries.
 */
using System;
using System.Collections.Generic;
using System.Threading;


namespace Bellelin.Core.InversionOfControl
{
	public class IoCService : BaseIoCService
	{
		#region Registration

		/// <summary>
		/// Selects the branch in Resolve and fixes the runtime type of Resolution: T for Instance,
		/// Func&lt;T&gt; for Dynamic, Lazy&lt;T&gt; for Singleton.
		/// </summary>
		private enum RegistrationType
		{
			Dynamic,
			Instance,
			Singleton,
		}

		private struct Registration
		{
			public Registration(RegistrationType type, object resolution)
			{
				Type					= type;
				Resolution				= resolution;
			}

			public RegistrationType					Type
			{
				get;
			}

			public object							Resolution
			{
				get;
			}
		}

		#endregion



		/// <summary>
		/// For example, typeof(string) with the name "a" gives "System.String:a", and with no name
		/// just "System.String". The key comes from the generic T, not from the runtime type of an
		/// instance.
		/// </summary>
		private static string GetKey(Type type, string resolutionName = null)
		{
			if (resolutionName != null)
				return type.FullName + ":" + resolutionName;

			return type.FullName;
		}

		/// <summary>
		/// Checking first means a duplicate raises the library's own exception instead of the
		/// dictionary's ArgumentException, and the first registration stays in place.
		/// </summary>
		private static void RegisterResolution(IDictionary<string, Registration> registrations, string key, Registration registration)
		{
			if (registrations.ContainsKey(key))
				throw new DuplicateRegistrationException();

			registrations.Add(key, registration);
		}

		private static T Resolve<T>(IDictionary<string, Registration> registrations, string key)
		{
			if (!registrations.TryGetValue(key, out Registration resolution))
				throw new ResolutionNotRegisteredException(typeof(T).FullName + " attempted to resolve, but not registered in the IoC container.");

			// Each cast mirrors what the registering method stored under this key for the same T.
			switch (resolution.Type)
				{
					case RegistrationType.Instance:
						return (T) resolution.Resolution;

					case RegistrationType.Singleton:
						var					singleton				= (Lazy<T>) resolution.Resolution;
						// Value runs the delegate only on the first resolve and returns that same
						// object afterwards. ExecutionAndPublication makes concurrent first
						// resolves share a single run.
						return singleton.Value;

					case RegistrationType.Dynamic:
						var					retrievalDelegate		= (Func<T>) resolution.Resolution;
						// The delegate is invoked on every resolve, so a delegate that constructs
						// objects yields a new one each time.
						return retrievalDelegate();

					default:
						throw new NotSupportedException(string.Format("{0} not supported.", resolution.Type));
				}
		}



		/// <summary>
		/// Unnamed and named entries live in separate maps, and each resolve overload consults only
		/// its own.
		/// </summary>
		private IDictionary<string, Registration>			_UnnamedResolutions				= new Dictionary<string, Registration>();
		private IDictionary<string, Registration>			_NamedResolutions				= new Dictionary<string, Registration>();




		protected override void Register<T>(Func<T> retrievalDelegate)
		{
			if (retrievalDelegate == null)
				throw new ArgumentNullException(nameof(retrievalDelegate));

			var							key						= GetKey(typeof(T));
			RegisterResolution(_UnnamedResolutions, key, new Registration(RegistrationType.Dynamic, retrievalDelegate));
		}
		protected override void Register<T>(Func<T> retrievalDelegate, string resolutionName)
		{
			if (retrievalDelegate == null)
				throw new ArgumentNullException(nameof(retrievalDelegate));
			if (resolutionName == null)
				throw new ArgumentNullException(nameof(resolutionName));

			var							key						= GetKey(typeof(T), resolutionName);
			RegisterResolution(_NamedResolutions, key, new Registration(RegistrationType.Dynamic, retrievalDelegate));
		}

		/// <summary>
		/// Unlike the delegate overloads, the instance is not null-checked, so a null reference is
		/// stored and later resolved back as null.
		/// </summary>
		protected override void RegisterInstance<T>(T instance)
		{
			var							key						= GetKey(typeof(T));
			RegisterResolution(_UnnamedResolutions, key, new Registration(RegistrationType.Instance, instance));
		}
		protected override void RegisterInstance<T>(T instance, string resolutionName)
		{
			if (resolutionName == null)
				throw new ArgumentNullException(nameof(resolutionName));

			var							key						= GetKey(typeof(T), resolutionName);
			RegisterResolution(_NamedResolutions, key, new Registration(RegistrationType.Instance, instance));
		}

		protected override void RegisterSingleton<T>(Func<T> retrievalDelegate)
		{
			if (retrievalDelegate == null)
				throw new ArgumentNullException(nameof(retrievalDelegate));

			var							key						= GetKey(typeof(T));
			// Wrapping the delegate in a Lazy defers it until the first resolve; registration
			// itself never runs it.
			RegisterResolution(_UnnamedResolutions, key, new Registration(RegistrationType.Singleton, new Lazy<T>(retrievalDelegate, LazyThreadSafetyMode.ExecutionAndPublication)));
		}
		protected override void RegisterSingleton<T>(Func<T> retrievalDelegate, string resolutionName)
		{
			if (retrievalDelegate == null)
				throw new ArgumentNullException(nameof(retrievalDelegate));
			if (resolutionName == null)
				throw new ArgumentNullException(nameof(resolutionName));

			var							key						= GetKey(typeof(T), resolutionName);
			RegisterResolution(_NamedResolutions, key, new Registration(RegistrationType.Singleton, new Lazy<T>(retrievalDelegate, LazyThreadSafetyMode.ExecutionAndPublication)));
		}

		protected override T ResolveToInstance<T>()
		{
			var							key						= GetKey(typeof(T));
			return Resolve<T>(_UnnamedResolutions, key);
		}
		protected override T ResolveToInstance<T>(string resolutionName)
		{
			// A null name is rejected here; otherwise GetKey would build the unnamed key and
			// search the named map with it.
			if (resolutionName == null)
				throw new ArgumentNullException(nameof(resolutionName));

			var							key						= GetKey(typeof(T), resolutionName);
			return Resolve<T>(_NamedResolutions, key);
		}
	}
}
