/*
 * Gives callers of an IIocService generic shorthand for resolving, checking and registering
 * components by turning type arguments into System.Type values, and every path ends in a call on
 * iocService that takes those Type values. The registration overloads form a three-step chain: the
 * form without a key passes a null key, the keyed form fixes throwOnError to false, and the fully
 * specified form builds the Type or Type[] of abstractions and calls the service. Plain
 * registrations, singleton registrations and instances each accept one to ten abstractions, and
 * every abstraction array keeps the order of the type arguments. No state is held here, so all
 * registry state and error handling live behind iocService.
 */
using System;

namespace Bellelin.TV.Application.Services
{   

    /// <summary>
    /// Holds only static forwarding wrappers, so every IIocService implementation gets the same
    /// generic surface without implementing it itself. RegisterType, RegisterSingletonType and
    /// RegisterInstance each cover one to ten abstractions, and the two registration groups also
    /// accept an implementation type argument. Each wrapper hard-codes the parameter order of the
    /// service member it calls, so changing a service signature means changing every wrapper in the
    /// matching group.
    /// </summary>
    public static class IIocServiceExtension
    {
        /// <summary>
        /// Resolves by the type argument alone: typeof(ResultType) is both what the service is
        /// asked for and what the result is cast to. key and throwOnError default to null and false
        /// and pass through unchanged, so whatever they mean is decided by the service.
        /// </summary>
        public static ResultType Resolve<ResultType>(this IIocService iocService, string key = null, bool throwOnError = false)
        {
            // The cast runs after the service returns, so throwOnError has no effect on it. A null
            // result stays null for reference types, and an object of another type throws
            // InvalidCastException. For a non-nullable value type, a null result throws
            // NullReferenceException during unboxing. For example, Resolve<int>() throws when the
            // service returns null, even with throwOnError false.
            return (ResultType)iocService.Resolve(typeof(ResultType), key, throwOnError);
        }
        /// <summary>
        /// Separates the type asked for from the type handed back: the service is queried with the
        /// given Type, and the result is cast to ResultType. For example,
        /// Resolve&lt;IFoo&gt;(typeof(Foo)) asks for typeof(Foo) and returns that object typed as
        /// IFoo.
        /// </summary>
        public static ResultType Resolve<ResultType>(this IIocService iocService, Type type, string key = null, bool throwOnError = false)
        {
            // Nothing ties type to ResultType at compile time. The cast succeeds only if the
            // object returned for type is assignable to ResultType; otherwise InvalidCastException
            // follows, and throwOnError does not cover it. A null type is forwarded as it is.
            return (ResultType)iocService.Resolve(type, key, throwOnError);
        }
        /// <summary>
        /// Asks with the Type only. There is no key argument, so this wrapper cannot ask about one
        /// particular keyed registration, and the service decides how keyed entries affect the
        /// answer.
        /// </summary>
        public static Boolean IsRegistered<T>(this IIocService iocService)
        {
            return iocService.IsRegistered(typeof(T));
        }
        /// <summary>
        /// Unkeyed entry point for one abstraction with any number of implementation types. Trace:
        /// RegisterType&lt;IFoo&gt;(typeof(Foo)) calls RegisterType&lt;IFoo&gt;(null, [Foo]), which
        /// calls RegisterType&lt;IFoo&gt;(null, false, [Foo]), which calls
        /// iocService.RegisterType(typeof(IFoo), null, false, [Foo]). When no types are listed, C#
        /// passes an empty array, not null.
        /// </summary>
        public static void RegisterType<TAbstract>(this IIocService iocService, params Type[] types)
        {
            // With a null key in front, the call matches the keyed overload further down. The
            // array is handed on as the same instance, so the service receives the array the
            // caller built, or the one C# built from the listed arguments, without a copy.
            iocService.RegisterType<TAbstract>(null, types);
        }
        /// <summary>
        /// Follows the same path as the one-abstraction form. Both abstractions reach the service
        /// as one Type[] in type-argument order, TAbstract1 first and then TAbstract2.
        /// </summary>
        public static void RegisterType<TAbstract1, TAbstract2>(this IIocService iocService, params Type[] types)
        {
            iocService.RegisterType<TAbstract1, TAbstract2>(null, types);
        }
        /// <summary>
        /// The order of the type arguments becomes the order of the array the service receives. For
        /// example, RegisterType&lt;IA, IB, IC&gt;(typeof(C)) ends as iocService.RegisterType([IA,
        /// IB, IC], null, false, [C]).
        /// </summary>
        public static void RegisterType<TAbstract1, TAbstract2, TAbstract3>(this IIocService iocService, params Type[] types)
        {
            iocService.RegisterType<TAbstract1, TAbstract2, TAbstract3>(null, types);
        }
        public static void RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4>(this IIocService iocService, params Type[] types)
        {
            iocService.RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4>(null, types);
        }
        public static void RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5>(this IIocService iocService, params Type[] types)
        {
            iocService.RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5>(null, types);
        }
        /// <summary>
        /// Each arity in this group differs only in how many type arguments it collects and adds no
        /// logic. A change in behaviour therefore belongs in the three-argument overloads below or
        /// in the service itself.
        /// </summary>
        public static void RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6>(this IIocService iocService, params Type[] types)
        {
            iocService.RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6>(null, types);
        }
        public static void RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7>(this IIocService iocService, params Type[] types)
        {
            iocService.RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7>(null, types);
        }
        public static void RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8>(this IIocService iocService, params Type[] types)
        {
            iocService.RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8>(null, types);
        }
        public static void RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8, TAbstract9>(this IIocService iocService, params Type[] types)
        {
            iocService.RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8, TAbstract9>(null, types);
        }
        /// <summary>
        /// Ten abstractions is the most this group accepts. A registration that needs more has to
        /// call iocService.RegisterType with a Type[] directly, as the three-argument overloads
        /// below do.
        /// </summary>
        public static void RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8, TAbstract9, TAbstract10>(this IIocService iocService, params Type[] types)
        {
            iocService.RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8, TAbstract9, TAbstract10>(null, types);
        }
        /// <summary>
        /// Keyed form without throwOnError: it always passes false, so the only way to get
        /// throwOnError true from this group is the overload that takes it explicitly. The key is
        /// not checked here and reaches the service unchanged, whatever its value.
        /// </summary>
        public static void RegisterType<TAbstract>(this IIocService iocService, string key, params Type[] types)
        {
            iocService.RegisterType<TAbstract>(key, false, types);
        }
        /// <summary>
        /// Two abstractions with a key; it matches the one-abstraction version apart from the
        /// type-argument count and still forces throwOnError to false.
        /// </summary>
        public static void RegisterType<TAbstract1, TAbstract2>(this IIocService iocService, string key, params Type[] types)
        {
            iocService.RegisterType<TAbstract1, TAbstract2>(key, false, types);
        }
        public static void RegisterType<TAbstract1, TAbstract2, TAbstract3>(this IIocService iocService, string key, params Type[] types)
        {
            iocService.RegisterType<TAbstract1, TAbstract2, TAbstract3>(key, false, types);
        }
        public static void RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4>(this IIocService iocService, string key, params Type[] types)
        {
            iocService.RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4>(key, false, types);
        }
        public static void RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5>(this IIocService iocService, string key, params Type[] types)
        {
            iocService.RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5>(key, false, types);
        }
        public static void RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6>(this IIocService iocService, string key, params Type[] types)
        {
            iocService.RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6>(key, false, types);
        }
        public static void RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7>(this IIocService iocService, string key, params Type[] types)
        {
            iocService.RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7>(key, false, types);
        }
        public static void RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8>(this IIocService iocService, string key, params Type[] types)
        {
            iocService.RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8>(key, false, types);
        }
        public static void RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8, TAbstract9>(this IIocService iocService, string key, params Type[] types)
        {
            iocService.RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8, TAbstract9>(key, false, types);
        }
        /// <summary>
        /// Upper end of the keyed group; like the rest, it leaves array building to the matching
        /// three-argument overload.
        /// </summary>
        public static void RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8, TAbstract9, TAbstract10>(this IIocService iocService, string key, params Type[] types)
        {
            iocService.RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8, TAbstract9, TAbstract10>(key, false, types);
        }
        /// <summary>
        /// The only step in the RegisterType chain that reaches the service with the implementation
        /// types. A single abstraction goes as a bare Type rather than a one-element array.
        /// One-abstraction and multi-abstraction registrations therefore go to different service
        /// members: (Type, key, throwOnError, Type[]) here, and (Type[], key, throwOnError, Type[])
        /// in the overloads after it.
        /// </summary>
        public static void RegisterType<TAbstract>(this IIocService iocService, string key, bool throwOnError, params Type[] types)
        {
            iocService.RegisterType(typeof(TAbstract), key, throwOnError, types);
        }
        /// <summary>
        /// Builds a new Type[] from the type arguments on each call. For example,
        /// RegisterType&lt;IA, IB&gt;("k", true, typeof(C)) calls iocService.RegisterType([IA, IB],
        /// "k", true, [C]).
        /// </summary>
        public static void RegisterType<TAbstract1, TAbstract2>(this IIocService iocService, string key, bool throwOnError, params Type[] types)
        {
            iocService.RegisterType(new Type[] { typeof(TAbstract1), typeof(TAbstract2) }, key, throwOnError, types);
        }
        public static void RegisterType<TAbstract1, TAbstract2, TAbstract3>(this IIocService iocService, string key, bool throwOnError, params Type[] types)
        {
            iocService.RegisterType(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3) }, key, throwOnError, types);
        }
        /// <summary>
        /// There is no duplicate check here: RegisterType&lt;IA, IA, IB, IC&gt; yields an array
        /// that holds IA twice, and the service decides what that means.
        /// </summary>
        public static void RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4>(this IIocService iocService, string key, bool throwOnError, params Type[] types)
        {
            iocService.RegisterType(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3), typeof(TAbstract4) }, key, throwOnError, types);
        }
        public static void RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5>(this IIocService iocService, string key, bool throwOnError, params Type[] types)
        {
            iocService.RegisterType(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3), typeof(TAbstract4), typeof(TAbstract5) }, key, throwOnError, types);
        }
        public static void RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6>(this IIocService iocService, string key, bool throwOnError, params Type[] types)
        {
            iocService.RegisterType(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3), typeof(TAbstract4), typeof(TAbstract5), typeof(TAbstract6) }, key, throwOnError, types);
        }
        public static void RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7>(this IIocService iocService, string key, bool throwOnError, params Type[] types)
        {
            iocService.RegisterType(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3), typeof(TAbstract4), typeof(TAbstract5), typeof(TAbstract6), typeof(TAbstract7) }, key, throwOnError, types);
        }
        /// <summary>
        /// None of the params-based overloads checks the implementation types against the
        /// abstractions at compile time. Whether each entry in types fits the listed abstractions
        /// can only be checked by the service.
        /// </summary>
        public static void RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8>(this IIocService iocService, string key, bool throwOnError, params Type[] types)
        {
            iocService.RegisterType(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3), typeof(TAbstract4), typeof(TAbstract5), typeof(TAbstract6), typeof(TAbstract7), typeof(TAbstract8) }, key, throwOnError, types);
        }
        public static void RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8, TAbstract9>(this IIocService iocService, string key, bool throwOnError, params Type[] types)
        {
            iocService.RegisterType(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3), typeof(TAbstract4), typeof(TAbstract5), typeof(TAbstract6), typeof(TAbstract7), typeof(TAbstract8), typeof(TAbstract9) }, key, throwOnError, types);
        }
        public static void RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8, TAbstract9, TAbstract10>(this IIocService iocService, string key, bool throwOnError, params Type[] types)
        {
            // Ten abstractions: the array has ten elements, still listed in type-argument order.
            iocService.RegisterType(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3), typeof(TAbstract4), typeof(TAbstract5), typeof(TAbstract6), typeof(TAbstract7), typeof(TAbstract8), typeof(TAbstract9), typeof(TAbstract10) }, key, throwOnError, types);
        }
        /// <summary>
        /// Generic-implementation form: the where clause makes the compiler reject an
        /// implementation that does not derive from or implement TAbstract, which the Type[]-based
        /// overloads cannot do. key and throwOnError are optional here, unlike in the params forms,
        /// because no params array has to follow them.
        /// </summary>
        public static void RegisterType<TAbstract, TClass>(this IIocService iocService, string key = null, bool throwOnError = false) where TClass : TAbstract
        {
            // This service member takes the implementation Type second and the key after it,
            // whereas in the params forms the implementation types come last.
            iocService.RegisterType(typeof(TAbstract), typeof(TClass), key, throwOnError);
        }
        /// <summary>
        /// With several abstractions, the where clause lists each one, so TClass must satisfy all
        /// of them. The abstractions go to the service as a Type[] and TClass as a single Type. For
        /// example, with type arguments IA, IB and C, this calls iocService.RegisterType([IA, IB],
        /// typeof(C), key, throwOnError).
        /// </summary>
        public static void RegisterType<TAbstract1, TAbstract2, TClass>(this IIocService iocService, string key = null, bool throwOnError = false) where TClass : TAbstract1, TAbstract2
        {
            iocService.RegisterType(new Type[] { typeof(TAbstract1), typeof(TAbstract2) }, typeof(TClass), key, throwOnError);
        }
        public static void RegisterType<TAbstract1, TAbstract2, TAbstract3, TClass>(this IIocService iocService, string key = null, bool throwOnError = false) where TClass : TAbstract1, TAbstract2, TAbstract3
        {
            iocService.RegisterType(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3) }, typeof(TClass), key, throwOnError);
        }
        public static void RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TClass>(this IIocService iocService, string key = null, bool throwOnError = false) where TClass : TAbstract1, TAbstract2, TAbstract3, TAbstract4
        {
            iocService.RegisterType(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3), typeof(TAbstract4) }, typeof(TClass), key, throwOnError);
        }
        public static void RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TClass>(this IIocService iocService, string key = null, bool throwOnError = false) where TClass : TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5
        {
            iocService.RegisterType(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3), typeof(TAbstract4), typeof(TAbstract5) }, typeof(TClass), key, throwOnError);
        }
        /// <summary>
        /// The type-argument count is one more than the abstraction count, because the last type
        /// argument is always the implementation.
        /// </summary>
        public static void RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TClass>(this IIocService iocService, string key = null, bool throwOnError = false) where TClass : TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6
        {
            iocService.RegisterType(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3), typeof(TAbstract4), typeof(TAbstract5), typeof(TAbstract6) }, typeof(TClass), key, throwOnError);
        }
        public static void RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TClass>(this IIocService iocService, string key = null, bool throwOnError = false) where TClass : TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7
        {
            iocService.RegisterType(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3), typeof(TAbstract4), typeof(TAbstract5), typeof(TAbstract6), typeof(TAbstract7) }, typeof(TClass), key, throwOnError);
        }
        public static void RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8, TClass>(this IIocService iocService, string key = null, bool throwOnError = false) where TClass : TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8
        {
            iocService.RegisterType(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3), typeof(TAbstract4), typeof(TAbstract5), typeof(TAbstract6), typeof(TAbstract7), typeof(TAbstract8) }, typeof(TClass), key, throwOnError);
        }
        public static void RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8, TAbstract9, TClass>(this IIocService iocService, string key = null, bool throwOnError = false) where TClass : TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8, TAbstract9
        {
            iocService.RegisterType(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3), typeof(TAbstract4), typeof(TAbstract5), typeof(TAbstract6), typeof(TAbstract7), typeof(TAbstract8), typeof(TAbstract9) }, typeof(TClass), key, throwOnError);
        }
        /// <summary>
        /// Largest form: eleven type arguments, ten abstractions plus TClass, with a ten-entry
        /// constraint list.
        /// </summary>
        public static void RegisterType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8, TAbstract9, TAbstract10, TClass>(this IIocService iocService, string key = null, bool throwOnError = false) where TClass : TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8, TAbstract9, TAbstract10
        {
            iocService.RegisterType(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3), typeof(TAbstract4), typeof(TAbstract5), typeof(TAbstract6), typeof(TAbstract7), typeof(TAbstract8), typeof(TAbstract9), typeof(TAbstract10) }, typeof(TClass), key, throwOnError);
        }
        /// <summary>
        /// Singleton counterpart of the unkeyed RegisterType chain: a null key, then false for
        /// throwOnError, then iocService.RegisterSingletonType. Trace:
        /// RegisterSingletonType&lt;IFoo&gt;(typeof(Foo)) ends as
        /// iocService.RegisterSingletonType(typeof(IFoo), null, false, [Foo]). The service member
        /// it reaches decides what the singleton lifetime means.
        /// </summary>
        public static void RegisterSingletonType<TAbstract>(this IIocService iocService, params Type[] types)
        {
            iocService.RegisterSingletonType<TAbstract>(null, types);
        }
        /// <summary>
        /// Two abstractions, unkeyed; they become one Type[] only in the three-argument overload at
        /// the end of the chain.
        /// </summary>
        public static void RegisterSingletonType<TAbstract1, TAbstract2>(this IIocService iocService, params Type[] types)
        {
            iocService.RegisterSingletonType<TAbstract1, TAbstract2>(null, types);
        }
        public static void RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3>(this IIocService iocService, params Type[] types)
        {
            iocService.RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3>(null, types);
        }
        public static void RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4>(this IIocService iocService, params Type[] types)
        {
            iocService.RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4>(null, types);
        }
        public static void RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5>(this IIocService iocService, params Type[] types)
        {
            iocService.RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5>(null, types);
        }
        public static void RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6>(this IIocService iocService, params Type[] types)
        {
            iocService.RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6>(null, types);
        }
        public static void RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7>(this IIocService iocService, params Type[] types)
        {
            iocService.RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7>(null, types);
        }
        public static void RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8>(this IIocService iocService, params Type[] types)
        {
            iocService.RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8>(null, types);
        }
        public static void RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8, TAbstract9>(this IIocService iocService, params Type[] types)
        {
            iocService.RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8, TAbstract9>(null, types);
        }
        /// <summary>
        /// Ten abstractions is the most the unkeyed singleton group accepts.
        /// </summary>
        public static void RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8, TAbstract9, TAbstract10>(this IIocService iocService, params Type[] types)
        {
            iocService.RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8, TAbstract9, TAbstract10>(null, types);
        }
        /// <summary>
        /// Keyed singleton form; throwOnError is pinned to false, exactly as in the keyed
        /// RegisterType overloads.
        /// </summary>
        public static void RegisterSingletonType<TAbstract>(this IIocService iocService, string key, params Type[] types)
        {
            iocService.RegisterSingletonType<TAbstract>(key, false, types);
        }
        public static void RegisterSingletonType<TAbstract1, TAbstract2>(this IIocService iocService, string key, params Type[] types)
        {
            iocService.RegisterSingletonType<TAbstract1, TAbstract2>(key, false, types);
        }
        public static void RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3>(this IIocService iocService, string key, params Type[] types)
        {
            iocService.RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3>(key, false, types);
        }
        public static void RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4>(this IIocService iocService, string key, params Type[] types)
        {
            iocService.RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4>(key, false, types);
        }
        public static void RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5>(this IIocService iocService, string key, params Type[] types)
        {
            iocService.RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5>(key, false, types);
        }
        public static void RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6>(this IIocService iocService, string key, params Type[] types)
        {
            iocService.RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6>(key, false, types);
        }
        public static void RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7>(this IIocService iocService, string key, params Type[] types)
        {
            iocService.RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7>(key, false, types);
        }
        public static void RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8>(this IIocService iocService, string key, params Type[] types)
        {
            iocService.RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8>(key, false, types);
        }
        public static void RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8, TAbstract9>(this IIocService iocService, string key, params Type[] types)
        {
            iocService.RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8, TAbstract9>(key, false, types);
        }
        public static void RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8, TAbstract9, TAbstract10>(this IIocService iocService, string key, params Type[] types)
        {
            iocService.RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8, TAbstract9, TAbstract10>(key, false, types);
        }
        /// <summary>
        /// A single abstraction reaches the service as a bare Type, in the same layout as
        /// RegisterType: (Type, key, throwOnError, Type[]).
        /// </summary>
        public static void RegisterSingletonType<TAbstract>(this IIocService iocService, string key, bool throwOnError, params Type[] types)
        {
            iocService.RegisterSingletonType(typeof(TAbstract), key, throwOnError, types);
        }
        /// <summary>
        /// Multiple abstractions go to the service as a new Type[]. For example,
        /// RegisterSingletonType&lt;IA, IB&gt;("k", false, typeof(C)) calls
        /// iocService.RegisterSingletonType([IA, IB], "k", false, [C]).
        /// </summary>
        public static void RegisterSingletonType<TAbstract1, TAbstract2>(this IIocService iocService, string key, bool throwOnError, params Type[] types)
        {
            iocService.RegisterSingletonType(new Type[] { typeof(TAbstract1), typeof(TAbstract2) }, key, throwOnError, types);
        }
        public static void RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3>(this IIocService iocService, string key, bool throwOnError, params Type[] types)
        {
            iocService.RegisterSingletonType(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3) }, key, throwOnError, types);
        }
        public static void RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4>(this IIocService iocService, string key, bool throwOnError, params Type[] types)
        {
            iocService.RegisterSingletonType(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3), typeof(TAbstract4) }, key, throwOnError, types);
        }
        public static void RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5>(this IIocService iocService, string key, bool throwOnError, params Type[] types)
        {
            iocService.RegisterSingletonType(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3), typeof(TAbstract4), typeof(TAbstract5) }, key, throwOnError, types);
        }
        public static void RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6>(this IIocService iocService, string key, bool throwOnError, params Type[] types)
        {
            iocService.RegisterSingletonType(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3), typeof(TAbstract4), typeof(TAbstract5), typeof(TAbstract6) }, key, throwOnError, types);
        }
        public static void RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7>(this IIocService iocService, string key, bool throwOnError, params Type[] types)
        {
            iocService.RegisterSingletonType(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3), typeof(TAbstract4), typeof(TAbstract5), typeof(TAbstract6), typeof(TAbstract7) }, key, throwOnError, types);
        }
        public static void RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8>(this IIocService iocService, string key, bool throwOnError, params Type[] types)
        {
            iocService.RegisterSingletonType(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3), typeof(TAbstract4), typeof(TAbstract5), typeof(TAbstract6), typeof(TAbstract7), typeof(TAbstract8) }, key, throwOnError, types);
        }
        public static void RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8, TAbstract9>(this IIocService iocService, string key, bool throwOnError, params Type[] types)
        {
            iocService.RegisterSingletonType(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3), typeof(TAbstract4), typeof(TAbstract5), typeof(TAbstract6), typeof(TAbstract7), typeof(TAbstract8), typeof(TAbstract9) }, key, throwOnError, types);
        }
        public static void RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8, TAbstract9, TAbstract10>(this IIocService iocService, string key, bool throwOnError, params Type[] types)
        {
            iocService.RegisterSingletonType(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3), typeof(TAbstract4), typeof(TAbstract5), typeof(TAbstract6), typeof(TAbstract7), typeof(TAbstract8), typeof(TAbstract9), typeof(TAbstract10) }, key, throwOnError, types);
        }
        /// <summary>
        /// A single abstraction with a generic implementation reaches the service member shaped
        /// (Type, Type, key, throwOnError), as in the RegisterType counterpart.
        /// </summary>
        public static void RegisterSingletonType<TAbstract, TClass>(this IIocService iocService, string key = null, bool throwOnError = false) where TClass : TAbstract
        {
            iocService.RegisterSingletonType(typeof(TAbstract), typeof(TClass), key, throwOnError);
        }
        /// <summary>
        /// From two abstractions on, TClass is not passed as a separate Type: it is wrapped in a
        /// one-element array and placed last. These overloads therefore reach the same service
        /// member as the params-based singleton overloads above. For example, with IA, IB and C and
        /// key "k", this calls iocService.RegisterSingletonType([IA, IB], "k", false, [C]). The
        /// RegisterType counterparts use the (Type[], Type, key, throwOnError) member instead, so
        /// the two groups depend on different service signatures.
        /// </summary>
        public static void RegisterSingletonType<TAbstract1, TAbstract2, TClass>(this IIocService iocService, string key = null, bool throwOnError = false) where TClass : TAbstract1, TAbstract2
        {
            iocService.RegisterSingletonType(new Type[] { typeof(TAbstract1), typeof(TAbstract2) }, key, throwOnError, new Type[] { typeof(TClass) });
        }
        public static void RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TClass>(this IIocService iocService, string key = null, bool throwOnError = false) where TClass : TAbstract1, TAbstract2, TAbstract3
        {
            iocService.RegisterSingletonType(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3) }, key, throwOnError, new Type[] { typeof(TClass) });
        }
        public static void RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TClass>(this IIocService iocService, string key = null, bool throwOnError = false) where TClass : TAbstract1, TAbstract2, TAbstract3, TAbstract4
        {
            iocService.RegisterSingletonType(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3), typeof(TAbstract4) }, key, throwOnError, new Type[] { typeof(TClass) });
        }
        public static void RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TClass>(this IIocService iocService, string key = null, bool throwOnError = false) where TClass : TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5
        {
            iocService.RegisterSingletonType(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3), typeof(TAbstract4), typeof(TAbstract5) }, key, throwOnError, new Type[] { typeof(TClass) });
        }
        /// <summary>
        /// The where clause still lists every abstraction, so TClass keeps its compile-time check
        /// even though the service receives it inside an array.
        /// </summary>
        public static void RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TClass>(this IIocService iocService, string key = null, bool throwOnError = false) where TClass : TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6
        {
            iocService.RegisterSingletonType(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3), typeof(TAbstract4), typeof(TAbstract5), typeof(TAbstract6) }, key, throwOnError, new Type[] { typeof(TClass) });
        }
        public static void RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TClass>(this IIocService iocService, string key = null, bool throwOnError = false) where TClass : TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7
        {
            iocService.RegisterSingletonType(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3), typeof(TAbstract4), typeof(TAbstract5), typeof(TAbstract6), typeof(TAbstract7) }, key, throwOnError, new Type[] { typeof(TClass) });
        }
        public static void RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8, TClass>(this IIocService iocService, string key = null, bool throwOnError = false) where TClass : TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8
        {
            iocService.RegisterSingletonType(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3), typeof(TAbstract4), typeof(TAbstract5), typeof(TAbstract6), typeof(TAbstract7), typeof(TAbstract8) }, key, throwOnError, new Type[] { typeof(TClass) });
        }
        public static void RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8, TAbstract9, TClass>(this IIocService iocService, string key = null, bool throwOnError = false) where TClass : TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8, TAbstract9
        {
            iocService.RegisterSingletonType(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3), typeof(TAbstract4), typeof(TAbstract5), typeof(TAbstract6), typeof(TAbstract7), typeof(TAbstract8), typeof(TAbstract9) }, key, throwOnError, new Type[] { typeof(TClass) });
        }
        /// <summary>
        /// Largest singleton form: ten abstractions plus TClass.
        /// </summary>
        public static void RegisterSingletonType<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8, TAbstract9, TAbstract10, TClass>(this IIocService iocService, string key = null, bool throwOnError = false) where TClass : TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8, TAbstract9, TAbstract10
        {
            iocService.RegisterSingletonType(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3), typeof(TAbstract4), typeof(TAbstract5), typeof(TAbstract6), typeof(TAbstract7), typeof(TAbstract8), typeof(TAbstract9), typeof(TAbstract10) }, key, throwOnError, new Type[] { typeof(TClass) });
        }
        /// <summary>
        /// Registers an existing object. The instance is typed TAbstract, so the compiler checks
        /// it, and typeof(TAbstract) is sent rather than the object's runtime type. With type
        /// inference, the static type decides: for a variable Foo f, RegisterInstance(f) registers
        /// typeof(Foo), while RegisterInstance&lt;IFoo&gt;(f) registers typeof(IFoo). A null
        /// instance is passed on without a check.
        /// </summary>
        public static void RegisterInstance<TAbstract>(this IIocService iocService, TAbstract instance, string key = null, bool throwOnError = false)
        {
            // The argument order for this service member is abstraction, instance, key,
            // throwOnError.
            iocService.RegisterInstance(typeof(TAbstract), instance, key, throwOnError);
        }
        /// <summary>
        /// From two abstractions on, the instance is typed Object, so nothing checks at compile
        /// time that it implements TAbstract1 or TAbstract2; any such check is left to the service.
        /// For example, RegisterInstance&lt;IA, IB&gt;(obj, "k") calls
        /// iocService.RegisterInstance([IA, IB], obj, "k", false).
        /// </summary>
        public static void RegisterInstance<TAbstract1, TAbstract2>(this IIocService iocService, Object instance, string key = null, bool throwOnError = false)
        {
            iocService.RegisterInstance(new Type[] { typeof(TAbstract1), typeof(TAbstract2) }, instance, key, throwOnError);
        }
        public static void RegisterInstance<TAbstract1, TAbstract2, TAbstract3>(this IIocService iocService, Object instance, string key = null, bool throwOnError = false)
        {
            iocService.RegisterInstance(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3) }, instance, key, throwOnError);
        }
        public static void RegisterInstance<TAbstract1, TAbstract2, TAbstract3, TAbstract4>(this IIocService iocService, Object instance, string key = null, bool throwOnError = false)
        {
            iocService.RegisterInstance(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3), typeof(TAbstract4) }, instance, key, throwOnError);
        }
        public static void RegisterInstance<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5>(this IIocService iocService, Object instance, string key = null, bool throwOnError = false)
        {
            iocService.RegisterInstance(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3), typeof(TAbstract4), typeof(TAbstract5) }, instance, key, throwOnError);
        }
        public static void RegisterInstance<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6>(this IIocService iocService, Object instance, string key = null, bool throwOnError = false)
        {
            iocService.RegisterInstance(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3), typeof(TAbstract4), typeof(TAbstract5), typeof(TAbstract6) }, instance, key, throwOnError);
        }
        public static void RegisterInstance<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7>(this IIocService iocService, Object instance, string key = null, bool throwOnError = false)
        {
            iocService.RegisterInstance(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3), typeof(TAbstract4), typeof(TAbstract5), typeof(TAbstract6), typeof(TAbstract7) }, instance, key, throwOnError);
        }
        public static void RegisterInstance<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8>(this IIocService iocService, Object instance, string key = null, bool throwOnError = false)
        {
            iocService.RegisterInstance(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3), typeof(TAbstract4), typeof(TAbstract5), typeof(TAbstract6), typeof(TAbstract7), typeof(TAbstract8) }, instance, key, throwOnError);
        }
        public static void RegisterInstance<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8, TAbstract9>(this IIocService iocService, Object instance, string key = null, bool throwOnError = false)
        {
            iocService.RegisterInstance(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3), typeof(TAbstract4), typeof(TAbstract5), typeof(TAbstract6), typeof(TAbstract7), typeof(TAbstract8), typeof(TAbstract9) }, instance, key, throwOnError);
        }
        /// <summary>
        /// Ten abstractions is the most an instance can be registered under through these wrappers.
        /// </summary>
        public static void RegisterInstance<TAbstract1, TAbstract2, TAbstract3, TAbstract4, TAbstract5, TAbstract6, TAbstract7, TAbstract8, TAbstract9, TAbstract10>(this IIocService iocService, Object instance, string key = null, bool throwOnError = false)
        {
            iocService.RegisterInstance(new Type[] { typeof(TAbstract1), typeof(TAbstract2), typeof(TAbstract3), typeof(TAbstract4), typeof(TAbstract5), typeof(TAbstract6), typeof(TAbstract7), typeof(TAbstract8), typeof(TAbstract9), typeof(TAbstract10) }, instance, key, throwOnError);
        }
    }


}
