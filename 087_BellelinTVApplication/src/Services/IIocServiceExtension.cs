/*
 * Adds generic extension methods to IIocService that turn type arguments into Type values or Type
 * arrays and forward them to the service's own non-generic Resolve, IsRegistered, RegisterType,
 * RegisterSingletonType and RegisterInstance calls. Each registration family comes in arities of
 * one to ten abstractions. The shorter overloads fill in defaults before handing on: a missing key
 * is sent as null and a missing throwOnError as false, so a call ends with the key, flag and Type
 * lists the service receives. Each abstraction array is built in the order the type arguments are
 * written, so RegisterType<IA, IB>(...) sends { typeof(IA), typeof(IB) }. Nothing is stored here;
 * all registration and lookup state lives in the IIocService passed as the receiver.
 */
using Bellelin.Core.InversionOfControl;
using System;

namespace Bellelin.TV.Application.Services
{
	/// <summary>
	/// Being static with a this-parameter on every method, the class is reached through extension
	/// syntax on any IIocService value. ObsoleteAttribute with only a message yields a warning
	/// rather than an error, so callers that still use these members keep building.
	/// </summary>
	[Obsolete("16/06/2020: Use Bellelin.Core.InversionOfControl.IIocService instead.")]
	public static class IIocServiceExtension
	{
		/// <summary>
		/// Resolves by typeof(ResultType) and casts the returned object. A null result stays null
		/// when ResultType is a reference or nullable type, but the cast throws
		/// NullReferenceException for a non-nullable value type such as int. A result of any other
		/// type throws InvalidCastException. What a null key or a false throwOnError does on a
		/// missing registration is decided inside IIocService.Resolve.
		/// </summary>
		[Obsolete("16/06/2020: Use Bellelin.Core.InversionOfControl.IIocService.Resolve<T> or Bellelin.Core.InversionOfControl.IIocService.Resolve<T>(string  instead.")]
		public static ResultType Resolve<ResultType>(this IIocService iocService, string key = null, bool throwOnError = false)
		{
			return (ResultType)iocService.Resolve(typeof(ResultType), key, throwOnError);
		}

		/// <summary>
		/// Looks up by the Type argument but casts to ResultType, so the two may differ:
		/// Resolve&lt;IFoo&gt;(typeof(Foo)) asks the service for whatever is registered under Foo
		/// and then returns it seen as IFoo. The cast only succeeds if the resolved object really
		/// is an IFoo; otherwise InvalidCastException is thrown here, after the service call has
		/// already returned.
		/// </summary>
		[Obsolete("16/06/2020: Use Bellelin.Core.InversionOfControl.IIocService.Resolve<T> or Bellelin.Core.InversionOfControl.IIocService.Resolve<T>(string  instead.")]
		public static ResultType Resolve<ResultType>(this IIocService iocService, Type type, string key = null, bool throwOnError = false)
		{
			// The type argument plays no part in the lookup itself; only type, key and
			// throwOnError reach the service.
			return (ResultType)iocService.Resolve(type, key, throwOnError);
		}

		/// <summary>
		/// Checks by typeof(T) alone. There is no key parameter, so this cannot ask about a keyed
		/// registration; use the service's non-generic member with a key for that.
		/// </summary>
		[Obsolete("16/06/2020: This shouldn't be used. Please re-consider how you're using the IoC.")]
		public static bool IsRegistered<T>(this IIocService iocService)
		{
			return iocService.IsRegistered(typeof(T));
		}

		#region RegisterType



		/// <summary>
		/// Unkeyed form for one abstraction. The implementation types are plain Type values, so
		/// nothing at build time checks that they implement TAbstract, unlike the TClass overloads
		/// further down. Calling RegisterType&lt;IFoo&gt;() with no types passes an empty array on,
		/// and what an empty list means is left to the service.
		/// </summary>
		[Obsolete("16/06/2020: Use Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate) or Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate, string resolutionName)")]
		public static void RegisterType<TAbstract>(this IIocService iocService, params Type[] types)
		{
			// Passing null first binds it to the string key parameter, and types goes in normal
			// form, so the caller's array reference is handed on as is rather than wrapped in a
			// new array.
			iocService.RegisterType<TAbstract>(null, types);
		}

		/// <summary>
		/// Two-abstraction unkeyed form; both abstractions later end up in one Type array next to
		/// the same implementation types.
		/// </summary>
		[Obsolete("16/06/2020: Use Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate) or Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate, string resolutionName)")]
		public static void RegisterType<TAbstract1, TAbstract2>(this IIocService iocService, params Type[] types)
        {
			// Only the key is filled in here; throwOnError is supplied one step later by the keyed
			// overload.
			iocService.RegisterType<TAbstract1, TAbstract2>(null, types);
		}

		/// <summary>
		/// For RegisterType&lt;IA, IB, IC&gt;(typeof(Impl)) the call continues as key null,
		/// throwOnError false, abstractions { IA, IB, IC }, implementations { Impl }.
		/// </summary>
		[Obsolete("16/06/2020: Use Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate) or Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate, string resolutionName)")]
		public static void RegisterType<TAbstract1, TAbstract2, TAbstract3>(this IIocService iocService, params Type[] types)
        {
			iocService.RegisterType<TAbstract1, TAbstract2, TAbstract3>(null, types);
		}

		/// <summary>
		/// Nothing limits how many implementation types follow; passing typeof(A) and typeof(B)
		/// sends both under the same four abstractions, and how several implementations are treated
		/// is decided by the service.
		/// </summary>
		[Obsolete("16/06/2020: Use Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate) or Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate, string resolutionName)")]
		public static void RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4>(this IIocService iocService, params Type[] types)
        {
			iocService.RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4>(null, types);
		}

		/// <summary>
		/// The number of type arguments, not the array length, selects the overload: five type
		/// arguments pick this one, and exactly five abstractions are later sent on.
		/// </summary>
		[Obsolete("16/06/2020: Use Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate) or Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate, string resolutionName)")]
		public static void RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5>(this IIocService iocService, params Type[] types)
        {
			iocService.RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5>(null, types);
		}

		/// <summary>
		/// Six-abstraction unkeyed form; the types array is forwarded unchanged with a null key.
		/// </summary>
		[Obsolete("16/06/2020: Use Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate) or Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate, string resolutionName)")]
		public static void RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6>(this IIocService iocService, params Type[] types)
        {
			iocService.RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6>(null, types);
		}

		[Obsolete("16/06/2020: Use Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate) or Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate, string resolutionName)")]
		public static void RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7>(this IIocService iocService, params Type[] types)
        {
			iocService.RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7>(null, types);
		}

		/// <summary>
		/// The eight type arguments are not compared with each other, so repeating one, as in
		/// &lt;IA, IA, ...&gt;, sends the duplicate on to the service unfiltered.
		/// </summary>
		[Obsolete("16/06/2020: Use Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate) or Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate, string resolutionName)")]
		public static void RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8>(this IIocService iocService, params Type[] types)
        {
			iocService.RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8>(null, types);
		}

		[Obsolete("16/06/2020: Use Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate) or Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate, string resolutionName)")]
		public static void RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8, TAbstract9>(this IIocService iocService, params Type[] types)
        {
			iocService.RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8, TAbstract9>(null, types);
		}

		/// <summary>
		/// Ten is the largest arity in this family; a registration needing more abstractions must
		/// call the service's array-taking member directly.
		/// </summary>
		[Obsolete("16/06/2020: Use Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate) or Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate, string resolutionName)")]
		public static void RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8, TAbstract9, TAbstract10>(this IIocService iocService, params Type[] types)
        {
			iocService.RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8, TAbstract9, TAbstract10>(null, types);
		}

		/// <summary>
		/// Keyed form: supplies false for throwOnError and hands the key and types to the overload
		/// taking all three. RegisterType&lt;IFoo&gt;("main", typeof(Foo)) therefore registers Foo
		/// under IFoo with the key "main" and the flag off.
		/// </summary>
		[Obsolete("16/06/2020: Use Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate) or Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate, string resolutionName)")]
		public static void RegisterType<TAbstract>(this IIocService iocService, string key, params Type[] types)
		{
			// The literal false here is the only place in this chain where the single-abstraction
			// throwOnError default is set.
			iocService.RegisterType<TAbstract>(key, false, types);
		}

		/// <summary>
		/// Two-abstraction keyed form; key and types pass straight through and throwOnError is
		/// fixed to false.
		/// </summary>
		[Obsolete("16/06/2020: Use Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate) or Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate, string resolutionName)")]
		public static void RegisterType<TAbstract1, TAbstract2>(this IIocService iocService, string key, params Type[] types)
        {
			// The key is not validated here, so null or an empty string reaches the service
			// exactly as given.
			iocService.RegisterType<TAbstract1, TAbstract2>(key, false, types);
		}

		[Obsolete("16/06/2020: Use Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate) or Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate, string resolutionName)")]
		public static void RegisterType<TAbstract1, TAbstract2, TAbstract3>(this IIocService iocService, string key, params Type[] types)
        {
			iocService.RegisterType<TAbstract1, TAbstract2, TAbstract3>(key, false, types);
		}

		/// <summary>
		/// Four abstractions under one key; the call later sends all four together, so they share
		/// that key and one set of implementations.
		/// </summary>
		[Obsolete("16/06/2020: Use Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate) or Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate, string resolutionName)")]
		public static void RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4>(this IIocService iocService, string key, params Type[] types)
        {
			iocService.RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4>(key, false, types);
		}

		[Obsolete("16/06/2020: Use Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate) or Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate, string resolutionName)")]
		public static void RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5>(this IIocService iocService, string key, params Type[] types)
        {
			iocService.RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5>(key, false, types);
		}

		/// <summary>
		/// Six-abstraction keyed form; same defaulting as the smaller arities, only the generic
		/// count differs.
		/// </summary>
		[Obsolete("16/06/2020: Use Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate) or Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate, string resolutionName)")]
		public static void RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6>(this IIocService iocService, string key, params Type[] types)
        {
			iocService.RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6>(key, false, types);
		}

		[Obsolete("16/06/2020: Use Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate) or Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate, string resolutionName)")]
		public static void RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7>(this IIocService iocService, string key, params Type[] types)
        {
			iocService.RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7>(key, false, types);
		}

		/// <summary>
		/// Eight abstractions; the key and the types array reference go on untouched.
		/// </summary>
		[Obsolete("16/06/2020: Use Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate) or Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate, string resolutionName)")]
		public static void RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8>(this IIocService iocService, string key, params Type[] types)
        {
			iocService.RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8>(key, false, types);
		}

		[Obsolete("16/06/2020: Use Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate) or Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate, string resolutionName)")]
		public static void RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8, TAbstract9>(this IIocService iocService, string key, params Type[] types)
        {
			iocService.RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8, TAbstract9>(key, false, types);
		}

		/// <summary>
		/// Ten-abstraction keyed form, the largest here; it hands off to the ten-argument overload
		/// that builds the array.
		/// </summary>
		[Obsolete("16/06/2020: Use Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate) or Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate, string resolutionName)")]
		public static void RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8, TAbstract9, TAbstract10>(this IIocService iocService, string key, params Type[] types)
        {
			iocService.RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8, TAbstract9, TAbstract10>(key, false, types);
		}

		/// <summary>
		/// End of the single-abstraction chain. typeof(TAbstract) goes as one Type rather than
		/// inside an array, so it reaches the service's overload taking a single abstraction, while
		/// the multi-abstraction forms below send a Type array.
		/// </summary>
		[Obsolete("16/06/2020: Use Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate) or Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate, string resolutionName)")]
		public static void RegisterType<TAbstract>(this IIocService iocService, string key, bool throwOnError, params Type[] types)
		{
			// throwOnError is passed as the caller gave it; this is the first overload where the
			// caller controls it directly.
			iocService.RegisterType(typeof(TAbstract), key, throwOnError, types);
		}

		/// <summary>
		/// Builds the abstraction array and calls the service's array-taking RegisterType.
		/// </summary>
		[Obsolete("16/06/2020: Use Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate) or Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate, string resolutionName)")]
		public static void RegisterType<TAbstract1, TAbstract2>(this IIocService iocService, string key, bool throwOnError, params Type[] types)
        {
			// A fresh two-element array is created on each call, so the service may keep it
			// without it being shared with other registrations. RegisterType<IA, IB>("k", true,
			// typeof(Impl)) sends { IA, IB }, "k", true, { Impl }.
			iocService.RegisterType(new Type[] { typeof(TAbstract1), typeof(TAbstract2) }, key, throwOnError, types);
		}

		[Obsolete("16/06/2020: Use Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate) or Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate, string resolutionName)")]
		public static void RegisterType<TAbstract1, TAbstract2, TAbstract3>(this IIocService iocService, string key, bool throwOnError, params Type[] types)
        {
			// Element order matches the type arguments: index 0 is TAbstract1, index 2 is
			// TAbstract3.
			iocService.RegisterType(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3) }, key, throwOnError, types);
		}

		[Obsolete("16/06/2020: Use Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate) or Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate, string resolutionName)")]
		public static void RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4>(this IIocService iocService, string key, bool throwOnError, params Type[] types)
        {
			// Four abstractions packed in order, then key, flag and the implementation types as
			// given.
			iocService.RegisterType(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3), typeof(TAbstract4) }, key, throwOnError, types);
		}

		[Obsolete("16/06/2020: Use Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate) or Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate, string resolutionName)")]
		public static void RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5>(this IIocService iocService, string key, bool throwOnError, params Type[] types)
        {
			// Five-element array; the implementation types array is not copied or merged with it.
			iocService.RegisterType(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3), typeof(TAbstract4), typeof(TAbstract5) }, key, throwOnError, types);
		}

		[Obsolete("16/06/2020: Use Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate) or Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate, string resolutionName)")]
		public static void RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6>(this IIocService iocService, string key, bool throwOnError, params Type[] types)
        {
			// Six abstractions in one array; the service receives two separate arrays, this one
			// for abstractions and types for implementations.
			iocService.RegisterType(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3), typeof(TAbstract4), typeof(TAbstract5), typeof(TAbstract6) }, key, throwOnError, types);
		}

		[Obsolete("16/06/2020: Use Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate) or Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate, string resolutionName)")]
		public static void RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7>(this IIocService iocService, string key, bool throwOnError, params Type[] types)
        {
			// Seven abstractions; same packing, only the length grows.
			iocService.RegisterType(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3), typeof(TAbstract4), typeof(TAbstract5), typeof(TAbstract6), typeof(TAbstract7) }, key, throwOnError, types);
		}

		[Obsolete("16/06/2020: Use Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate) or Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate, string resolutionName)")]
		public static void RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8>(this IIocService iocService, string key, bool throwOnError, params Type[] types)
        {
			// Eight-element abstraction array, built fresh per call.
			iocService.RegisterType(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3), typeof(TAbstract4), typeof(TAbstract5), typeof(TAbstract6), typeof(TAbstract7), typeof(TAbstract8) }, key, throwOnError, types);
		}

		[Obsolete("16/06/2020: Use Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate) or Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate, string resolutionName)")]
		public static void RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8, TAbstract9>(this IIocService iocService, string key, bool throwOnError, params Type[] types)
        {
			// Nine abstractions in argument order, then the unchanged key, flag and types.
			iocService.RegisterType(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3), typeof(TAbstract4), typeof(TAbstract5), typeof(TAbstract6), typeof(TAbstract7), typeof(TAbstract8), typeof(TAbstract9) }, key, throwOnError, types);
		}

		[Obsolete("16/06/2020: Use Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate) or Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate, string resolutionName)")]
		public static void RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8, TAbstract9, TAbstract10>(this IIocService iocService, string key, bool throwOnError, params Type[] types)
        {
			// Ten-element array, the largest built by this family.
			iocService.RegisterType(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3), typeof(TAbstract4), typeof(TAbstract5), typeof(TAbstract6), typeof(TAbstract7), typeof(TAbstract8), typeof(TAbstract9), typeof(TAbstract10) }, key, throwOnError, types);
		}

		/// <summary>
		/// Unlike the params overloads, the where clause makes the build fail unless TClass derives
		/// from or implements TAbstract, so a mismatched pair never reaches the service. Key and
		/// throwOnError are optional here, with null and false as defaults.
		/// </summary>
		[Obsolete("16/06/2020: Use Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate) or Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate, string resolutionName)")]
		public static void RegisterType<TAbstract, TClass>(this IIocService iocService, string key = null, bool throwOnError = false)
			where TClass : TAbstract
		{
			// The implementation goes as one Type, not an array, so this reaches the service's
			// overload taking one abstraction and one implementation.
			iocService.RegisterType(typeof(TAbstract), typeof(TClass), key, throwOnError);
		}

		/// <summary>
		/// TClass must satisfy both abstractions at build time; the where clause lists each of
		/// them.
		/// </summary>
		[Obsolete("16/06/2020: Use Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate) or Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate, string resolutionName)")]
		public static void RegisterType<TAbstract1, TAbstract2, TClass>(this IIocService iocService, string key = null, bool throwOnError = false)
			where TClass : TAbstract1, TAbstract2
        {
			// This family passes the implementation as a separate Type argument after the
			// abstraction array, unlike the params families above where implementations arrive as
			// an array.
			iocService.RegisterType(new Type[] { typeof(TAbstract1), typeof(TAbstract2) }, typeof(TClass), key, throwOnError);
		}

		[Obsolete("16/06/2020: Use Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate) or Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate, string resolutionName)")]
		public static void RegisterType<TAbstract1, TAbstract2, TAbstract3, TClass>(this IIocService iocService, string key = null, bool throwOnError = false)
			where TClass : TAbstract1, TAbstract2, TAbstract3
        {
			// Three abstractions in argument order, then typeof(TClass), key and flag.
			iocService.RegisterType(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3) }, typeof(TClass), key, throwOnError);
		}

		[Obsolete("16/06/2020: Use Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate) or Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate, string resolutionName)")]
		public static void RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TClass>(this IIocService iocService, string key = null, bool throwOnError = false)
			where TClass : TAbstract1, TAbstract2, TAbstract3, TAbstract4
        {
			// Four abstractions, each one a constraint TClass must meet.
			iocService.RegisterType(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3), typeof(TAbstract4) }, typeof(TClass), key, throwOnError);
		}

		[Obsolete("16/06/2020: Use Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate) or Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate, string resolutionName)")]
		public static void RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TClass>(this IIocService iocService, string key = null, bool throwOnError = false)
			where TClass : TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5
		{
			// Five-element abstraction array with one checked implementation type.
			iocService.RegisterType(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3), typeof(TAbstract4), typeof(TAbstract5) }, typeof(TClass), key, throwOnError);
		}

		/// <summary>
		/// Six-abstraction form with TClass; it builds the same arguments as its neighbours:
		/// abstraction array, implementation, key, flag.
		/// </summary>
		public static void RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TClass>(this IIocService iocService, string key = null, bool throwOnError = false)
			where TClass : TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6
        {
			// Six abstractions in order, then the single implementation type.
			iocService.RegisterType(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3), typeof(TAbstract4), typeof(TAbstract5), typeof(TAbstract6) }, typeof(TClass), key, throwOnError);
		}

		[Obsolete("16/06/2020: Use Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate) or Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate, string resolutionName)")]
		public static void RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TClass>(this IIocService iocService, string key = null, bool throwOnError = false)
			where TClass : TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7
        {
			// Seven abstractions; TClass is checked against every one of them when the call is
			// compiled.
			iocService.RegisterType(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3), typeof(TAbstract4), typeof(TAbstract5), typeof(TAbstract6), typeof(TAbstract7) }, typeof(TClass), key, throwOnError);
		}

		[Obsolete("16/06/2020: Use Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate) or Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate, string resolutionName)")]
		public static void RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8, TClass>(this IIocService iocService, string key = null, bool throwOnError = false)
			where TClass : TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8
        {
			// Eight-element array plus typeof(TClass).
			iocService.RegisterType(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3), typeof(TAbstract4), typeof(TAbstract5), typeof(TAbstract6), typeof(TAbstract7), typeof(TAbstract8) }, typeof(TClass), key, throwOnError);
		}

		[Obsolete("16/06/2020: Use Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate) or Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate, string resolutionName)")]
		public static void RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8, TAbstract9, TClass>(this IIocService iocService, string key = null, bool throwOnError = false)
			where TClass : TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8, TAbstract9
        {
			// Nine abstractions and one implementation; key and flag pass through with their
			// defaults if omitted.
			iocService.RegisterType(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3), typeof(TAbstract4), typeof(TAbstract5), typeof(TAbstract6), typeof(TAbstract7), typeof(TAbstract8), typeof(TAbstract9) }, typeof(TClass), key, throwOnError);
		}

		[Obsolete("16/06/2020: Use Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate) or Bellelin.Core.InversionOfControl.IIoCService.Register<T>(Func<T> factoryDelegate, string resolutionName)")]
		public static void RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8, TAbstract9, TAbstract10, TClass>(this IIocService iocService, string key = null, bool throwOnError = false)
			where TClass : TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8, TAbstract9, TAbstract10
        {
			// Ten abstractions, the largest in this family; the where clause repeats all ten.
			iocService.RegisterType(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3), typeof(TAbstract4), typeof(TAbstract5), typeof(TAbstract6), typeof(TAbstract7), typeof(TAbstract8), typeof(TAbstract9), typeof(TAbstract10) }, typeof(TClass), key, throwOnError);
		}

		#endregion RegisterType








		#region RegisterSingletonType

		/// <summary>
		/// Singleton counterpart of the unkeyed RegisterType form; it forwards to
		/// RegisterSingletonType, and how instances are shared is decided by the service. The types
		/// are unchecked Type values, as in RegisterType.
		/// </summary>
		public static void RegisterSingletonType<TAbstract>(this IIocService iocService, params Type[] types)
		{
			// Null goes into the key slot; the types array reference is handed on without copying.
			iocService.RegisterSingletonType<TAbstract>(null, types);
		}

		/// <summary>
		/// Two abstractions, no key; the keyed singleton overload adds the false flag next.
		/// </summary>
		public static void RegisterSingletonType<TAbstract1, TAbstract2>(this IIocService iocService, params Type[] types)
		{
			iocService.RegisterSingletonType<TAbstract1, TAbstract2>(null, types);
		}

		public static void RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3>(this IIocService iocService, params Type[] types)
		{
			// RegisterSingletonType<IA, IB, IC>(typeof(Impl)) continues as key null, throwOnError
			// false, abstractions { IA, IB, IC }, implementations { Impl }.
			iocService.RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3>(null, types);
		}

		public static void RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4>(this IIocService iocService, params Type[] types)
		{
			// Four abstractions, null key; the arity of the generic call picks this overload.
			iocService.RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4>(null, types);
		}

		public static void RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5>(this IIocService iocService, params Type[] types)
		{
			iocService.RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5>(null, types);
		}

		public static void RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6>(this IIocService iocService, params Type[] types)
		{
			// Six-abstraction unkeyed singleton form; forwards unchanged apart from the null key.
			iocService.RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6>(null, types);
		}

		public static void RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7>(this IIocService iocService, params Type[] types)
		{
			iocService.RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7>(null, types);
		}

		public static void RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8>(this IIocService iocService, params Type[] types)
		{
			// Eight abstractions; same forwarding as the smaller arities.
			iocService.RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8>(null, types);
		}

		public static void RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8, TAbstract9>(this IIocService iocService, params Type[] types)
		{
			iocService.RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8, TAbstract9>(null, types);
		}

		public static void RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8, TAbstract9, TAbstract10>(this IIocService iocService, params Type[] types)
		{
			// Ten abstractions, the largest unkeyed singleton form.
			iocService.RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8, TAbstract9, TAbstract10>(null, types);
		}

		/// <summary>
		/// Keyed singleton form: fixes throwOnError to false and passes key and types on.
		/// RegisterSingletonType&lt;IFoo&gt;("main", typeof(Foo)) sends "main", false and { Foo }.
		/// </summary>
		public static void RegisterSingletonType<TAbstract>(this IIocService iocService, string key, params Type[] types)
		{
			// The key is not checked here; null or empty values reach the service as given.
			iocService.RegisterSingletonType<TAbstract>(key, false, types);
		}

		public static void RegisterSingletonType<TAbstract1, TAbstract2>(this IIocService iocService, string key, params Type[] types)
		{
			// Two abstractions under one key, flag defaulted to false.
			iocService.RegisterSingletonType<TAbstract1, TAbstract2>(key, false, types);
		}

		public static void RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3>(this IIocService iocService, string key, params Type[] types)
		{
			iocService.RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3>(key, false, types);
		}

		public static void RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4>(this IIocService iocService, string key, params Type[] types)
		{
			// Four abstractions; only the flag is added.
			iocService.RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4>(key, false, types);
		}

		public static void RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5>(this IIocService iocService, string key, params Type[] types)
		{
			iocService.RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5>(key, false, types);
		}

		public static void RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6>(this IIocService iocService, string key, params Type[] types)
		{
			// Six abstractions; key and types pass through unchanged.
			iocService.RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6>(key, false, types);
		}

		public static void RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7>(this IIocService iocService, string key, params Type[] types)
		{
			iocService.RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7>(key, false, types);
		}

		public static void RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8>(this IIocService iocService, string key, params Type[] types)
		{
			// Eight-abstraction keyed singleton form.
			iocService.RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8>(key, false, types);
		}

		public static void RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8, TAbstract9>(this IIocService iocService, string key, params Type[] types)
		{
			iocService.RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8, TAbstract9>(key, false, types);
		}

		public static void RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8, TAbstract9, TAbstract10>(this IIocService iocService, string key, params Type[] types)
		{
			// Ten abstractions, the top of the keyed singleton family.
			iocService.RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8, TAbstract9, TAbstract10>(key, false, types);
		}

		/// <summary>
		/// End of the single-abstraction singleton chain; one Type, not an array, goes to the
		/// service together with the caller's key, flag and types.
		/// </summary>
		public static void RegisterSingletonType<TAbstract>(this IIocService iocService, string key, bool throwOnError, params Type[] types)
		{
			iocService.RegisterSingletonType(typeof(TAbstract), key, throwOnError, types);
		}

		/// <summary>
		/// Packs the abstractions into a new array and calls the service's array-taking
		/// RegisterSingletonType; the same service overload is reused by the TClass forms further
		/// down.
		/// </summary>
		public static void RegisterSingletonType<TAbstract1, TAbstract2>(this IIocService iocService, string key, bool throwOnError, params Type[] types)
		{
			// Order follows the type arguments, so index 0 is TAbstract1 and index 1 is
			// TAbstract2.
			iocService.RegisterSingletonType(new Type[] { typeof(TAbstract1), typeof(TAbstract2) }, key, throwOnError, types);
		}

		public static void RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3>(this IIocService iocService, string key, bool throwOnError, params Type[] types)
		{
			// Three abstractions in order, then key, flag and implementation types.
			iocService.RegisterSingletonType(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3) }, key, throwOnError, types);
		}

		public static void RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4>(this IIocService iocService, string key, bool throwOnError, params Type[] types)
		{
			// Four-element abstraction array built per call.
			iocService.RegisterSingletonType(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3), typeof(TAbstract4) }, key, throwOnError, types);
		}

		public static void RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5>(this IIocService iocService, string key, bool throwOnError, params Type[] types)
		{
			// Five abstractions; the implementation array is passed separately and unchanged.
			iocService.RegisterSingletonType(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3), typeof(TAbstract4), typeof(TAbstract5) }, key, throwOnError, types);
		}

		public static void RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6>(this IIocService iocService, string key, bool throwOnError, params Type[] types)
		{
			// Six abstractions packed in order.
			iocService.RegisterSingletonType(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3), typeof(TAbstract4), typeof(TAbstract5), typeof(TAbstract6) }, key, throwOnError, types);
		}

		public static void RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7>(this IIocService iocService, string key, bool throwOnError, params Type[] types)
		{
			// Seven-element abstraction array.
			iocService.RegisterSingletonType(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3), typeof(TAbstract4), typeof(TAbstract5), typeof(TAbstract6), typeof(TAbstract7) }, key, throwOnError, types);
		}

		public static void RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8>(this IIocService iocService, string key, bool throwOnError, params Type[] types)
		{
			// Eight abstractions, then the caller's key, flag and types.
			iocService.RegisterSingletonType(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3), typeof(TAbstract4), typeof(TAbstract5), typeof(TAbstract6), typeof(TAbstract7), typeof(TAbstract8) }, key, throwOnError, types);
		}

		public static void RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8, TAbstract9>(this IIocService iocService, string key, bool throwOnError, params Type[] types)
		{
			// Nine abstractions in argument order.
			iocService.RegisterSingletonType(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3), typeof(TAbstract4), typeof(TAbstract5), typeof(TAbstract6), typeof(TAbstract7), typeof(TAbstract8), typeof(TAbstract9) }, key, throwOnError, types);
		}

		public static void RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8, TAbstract9, TAbstract10>(this IIocService iocService, string key, bool throwOnError, params Type[] types)
		{
			// Ten-element array, the largest built by this family.
			iocService.RegisterSingletonType(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3), typeof(TAbstract4), typeof(TAbstract5), typeof(TAbstract6), typeof(TAbstract7), typeof(TAbstract8), typeof(TAbstract9), typeof(TAbstract10) }, key, throwOnError, types);
		}

		/// <summary>
		/// The where clause rejects at build time any TClass that is not a TAbstract. Key and flag
		/// are optional, defaulting to null and false.
		/// </summary>
		public static void RegisterSingletonType<TAbstract, TClass>(this IIocService iocService, string key = null, bool throwOnError = false)
			where TClass : TAbstract
		{
			// Uses the service's overload taking one abstraction and one implementation Type, like
			// its RegisterType counterpart.
			iocService.RegisterSingletonType(typeof(TAbstract), typeof(TClass), key, throwOnError);
		}

		/// <summary>
		/// Two checked abstractions with one implementation. Unlike the RegisterType TClass family,
		/// these forms send typeof(TClass) as the trailing params argument of the same array-taking
		/// call the keyed overloads use, so the service sees a one-element implementation list.
		/// </summary>
		public static void RegisterSingletonType<TAbstract1, TAbstract2, TClass>(this IIocService iocService, string key = null, bool throwOnError = false)
			where TClass : TAbstract1, TAbstract2
		{
			// typeof(TClass) becomes a one-element implementation array: { TAbstract1, TAbstract2
			// }, key, flag, { TClass }.
			iocService.RegisterSingletonType(new Type[] { typeof(TAbstract1), typeof(TAbstract2) }, key, throwOnError, typeof(TClass));
		}

		public static void RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TClass>(this IIocService iocService, string key = null, bool throwOnError = false)
			where TClass : TAbstract1, TAbstract2, TAbstract3
		{
			// Three abstractions, one implementation in a single-element list.
			iocService.RegisterSingletonType(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3) }, key, throwOnError, typeof(TClass));
		}

		public static void RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TClass>(this IIocService iocService, string key = null, bool throwOnError = false)
			where TClass : TAbstract1, TAbstract2, TAbstract3, TAbstract4
		{
			// Four abstractions; TClass is checked against each before the call compiles.
			iocService.RegisterSingletonType(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3), typeof(TAbstract4) }, key, throwOnError, typeof(TClass));
		}

		public static void RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TClass>(this IIocService iocService, string key = null, bool throwOnError = false)
			where TClass : TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5
		{
			// Five abstractions and one implementation sent as a list of one.
			iocService.RegisterSingletonType(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3), typeof(TAbstract4), typeof(TAbstract5) }, key, throwOnError, typeof(TClass));
		}

		public static void RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TClass>(this IIocService iocService, string key = null, bool throwOnError = false)
			where TClass : TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6
		{
			// Six abstractions; same shape of call as the smaller arities.
			iocService.RegisterSingletonType(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3), typeof(TAbstract4), typeof(TAbstract5), typeof(TAbstract6) }, key, throwOnError, typeof(TClass));
		}

		public static void RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TClass>(this IIocService iocService, string key = null, bool throwOnError = false)
			where TClass : TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7
		{
			// Seven abstractions with TClass as the sole implementation.
			iocService.RegisterSingletonType(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3), typeof(TAbstract4), typeof(TAbstract5), typeof(TAbstract6), typeof(TAbstract7) }, key, throwOnError, typeof(TClass));
		}

		public static void RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8, TClass>(this IIocService iocService, string key = null, bool throwOnError = false)
			where TClass : TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8
		{
			// Eight-element abstraction array plus { TClass }.
			iocService.RegisterSingletonType(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3), typeof(TAbstract4), typeof(TAbstract5), typeof(TAbstract6), typeof(TAbstract7), typeof(TAbstract8) }, key, throwOnError, typeof(TClass));
		}

		public static void RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8, TAbstract9, TClass>(this IIocService iocService, string key = null, bool throwOnError = false)
			where TClass : TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8, TAbstract9
		{
			// Nine abstractions, one checked implementation.
			iocService.RegisterSingletonType(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3), typeof(TAbstract4), typeof(TAbstract5), typeof(TAbstract6), typeof(TAbstract7), typeof(TAbstract8), typeof(TAbstract9) }, key, throwOnError, typeof(TClass));
		}

		public static void RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8, TAbstract9, TAbstract10, TClass>(this IIocService iocService, string key = null, bool throwOnError = false)
			where TClass : TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8, TAbstract9, TAbstract10
		{
			// Ten abstractions, the largest singleton TClass form.
			iocService.RegisterSingletonType(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3), typeof(TAbstract4), typeof(TAbstract5), typeof(TAbstract6), typeof(TAbstract7), typeof(TAbstract8), typeof(TAbstract9), typeof(TAbstract10) }, key, throwOnError, typeof(TClass));
		}

		#endregion RegisterSingletonType

		#region RegisterInstance

		/// <summary>
		/// Registers an existing object. Because instance is typed TAbstract, the build checks it
		/// fits; but when the type argument is inferred, RegisterInstance(foo) with foo declared as
		/// Foo registers under typeof(Foo), so write RegisterInstance&lt;IFoo&gt;(foo) to register
		/// under IFoo. A null instance still registers under typeof(TAbstract), and what the
		/// service does with null is up to it.
		/// </summary>
		[Obsolete("16/06/2020: Use Bellelin.Core.InversionOfControl.IIoCService.RegisterInstance<T>(T instance, string resolutionName) or Bellelin.Core.InversionOfControl.IIoCService.RegisterInstance<T>(T instance)")]
		public static void RegisterInstance<TAbstract>(this IIocService iocService, TAbstract instance, string key = null, bool throwOnError = false)
		{
			// The Type comes from the generic argument, not from instance.GetType(), so the
			// declared abstraction wins over the runtime type.
			iocService.RegisterInstance(typeof(TAbstract), instance, key, throwOnError);
		}

		/// <summary>
		/// Here instance is typed object, so nothing at build time checks that it implements
		/// TAbstract1 or TAbstract2; RegisterInstance&lt;IA, IB&gt;(x) compiles even if x is only
		/// an IA, and any check is left to the service.
		/// </summary>
		[Obsolete("16/06/2020: Use Bellelin.Core.InversionOfControl.IIoCService.RegisterInstance<T>(T instance, string resolutionName) or Bellelin.Core.InversionOfControl.IIoCService.RegisterInstance<T>(T instance)")]
		public static void RegisterInstance<TAbstract1, TAbstract2>(this IIocService iocService, object instance, string key = null, bool throwOnError = false)
		{
			// One instance is registered under both abstractions, so resolving either yields the
			// same object, as far as the service stores it that way.
			iocService.RegisterInstance(new Type[] { typeof(TAbstract1), typeof(TAbstract2) }, instance, key, throwOnError);
		}

		[Obsolete("16/06/2020: Use Bellelin.Core.InversionOfControl.IIoCService.RegisterInstance<T>(T instance, string resolutionName) or Bellelin.Core.InversionOfControl.IIoCService.RegisterInstance<T>(T instance)")]
		public static void RegisterInstance<TAbstract1, TAbstract2, TAbstract3>(this IIocService iocService, object instance, string key = null, bool throwOnError = false)
		{
			// Three abstractions packed in order with the single instance.
			iocService.RegisterInstance(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3) }, instance, key, throwOnError);
		}

		[Obsolete("16/06/2020: Use Bellelin.Core.InversionOfControl.IIoCService.RegisterInstance<T>(T instance, string resolutionName) or Bellelin.Core.InversionOfControl.IIoCService.RegisterInstance<T>(T instance)")]
		public static void RegisterInstance<TAbstract1, TAbstract2, TAbstract3, TAbstract4>(this IIocService iocService, object instance, string key = null, bool throwOnError = false)
		{
			// Four abstractions share one instance and one key.
			iocService.RegisterInstance(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3), typeof(TAbstract4) }, instance, key, throwOnError);
		}

		[Obsolete("16/06/2020: Use Bellelin.Core.InversionOfControl.IIoCService.RegisterInstance<T>(T instance, string resolutionName) or Bellelin.Core.InversionOfControl.IIoCService.RegisterInstance<T>(T instance)")]
		public static void RegisterInstance<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5>(this IIocService iocService, object instance, string key = null, bool throwOnError = false)
		{
			// Five-element abstraction array; instance, key and flag pass through.
			iocService.RegisterInstance(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3), typeof(TAbstract4), typeof(TAbstract5) }, instance, key, throwOnError);
		}

		[Obsolete("16/06/2020: Use Bellelin.Core.InversionOfControl.IIoCService.RegisterInstance<T>(T instance, string resolutionName) or Bellelin.Core.InversionOfControl.IIoCService.RegisterInstance<T>(T instance)")]
		public static void RegisterInstance<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6>(this IIocService iocService, object instance, string key = null, bool throwOnError = false)
		{
			// Six abstractions for one object, with no build-time type check.
			iocService.RegisterInstance(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3), typeof(TAbstract4), typeof(TAbstract5), typeof(TAbstract6) }, instance, key, throwOnError);
		}

		[Obsolete("16/06/2020: Use Bellelin.Core.InversionOfControl.IIoCService.RegisterInstance<T>(T instance, string resolutionName) or Bellelin.Core.InversionOfControl.IIoCService.RegisterInstance<T>(T instance)")]
		public static void RegisterInstance<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7>(this IIocService iocService, object instance, string key = null, bool throwOnError = false)
		{
			// Seven abstractions in argument order.
			iocService.RegisterInstance(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3), typeof(TAbstract4), typeof(TAbstract5), typeof(TAbstract6), typeof(TAbstract7) }, instance, key, throwOnError);
		}

		[Obsolete("16/06/2020: Use Bellelin.Core.InversionOfControl.IIoCService.RegisterInstance<T>(T instance, string resolutionName) or Bellelin.Core.InversionOfControl.IIoCService.RegisterInstance<T>(T instance)")]
		public static void RegisterInstance<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8>(this IIocService iocService, object instance, string key = null, bool throwOnError = false)
		{
			// Eight abstractions, same packing.
			iocService.RegisterInstance(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3), typeof(TAbstract4), typeof(TAbstract5), typeof(TAbstract6), typeof(TAbstract7), typeof(TAbstract8) }, instance, key, throwOnError);
		}

		[Obsolete("16/06/2020: Use Bellelin.Core.InversionOfControl.IIoCService.RegisterInstance<T>(T instance, string resolutionName) or Bellelin.Core.InversionOfControl.IIoCService.RegisterInstance<T>(T instance)")]
		public static void RegisterInstance<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8, TAbstract9>(this IIocService iocService, object instance, string key = null, bool throwOnError = false)
		{
			// Nine abstractions for the one instance.
			iocService.RegisterInstance(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3), typeof(TAbstract4), typeof(TAbstract5), typeof(TAbstract6), typeof(TAbstract7), typeof(TAbstract8), typeof(TAbstract9) }, instance, key, throwOnError);
		}

		[Obsolete("16/06/2020: Use Bellelin.Core.InversionOfControl.IIoCService.RegisterInstance<T>(T instance, string resolutionName) or Bellelin.Core.InversionOfControl.IIoCService.RegisterInstance<T>(T instance)")]
		public static void RegisterInstance<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8, TAbstract9, TAbstract10>(this IIocService iocService, object instance, string key = null, bool throwOnError = false)
		{
			// Ten abstractions, the largest RegisterInstance form.
			iocService.RegisterInstance(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3), typeof(TAbstract4), typeof(TAbstract5), typeof(TAbstract6), typeof(TAbstract7), typeof(TAbstract8), typeof(TAbstract9), typeof(TAbstract10) }, instance, key, throwOnError);
		}
		#endregion RegisterInstance
	}
}
