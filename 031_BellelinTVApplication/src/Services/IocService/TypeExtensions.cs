/*
 * Reflection helpers that pick a constructor of a type and invoke it with arguments supplied per
 * parameter by a callback, plus an assignability check. Every Construct overload funnels into the
 * four-argument ParameterInfo-based Construct<TKey>. That method filters the non-static declared
 * constructors (public or not) with a where predicate, sorts them ascending by an order key and
 * takes the first. It then asks the callback for each argument and invokes the constructor. The
 * default order key is parameter count, so the constructor with the fewest parameters wins. A null
 * type or no matching constructor yields null instead of an exception.
 */
namespace Bellelin.TV.Application.Services.IocService
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Reflection;

    internal static partial class TypeExtensions
    {
        /// <summary>
        /// Considers only the public instance constructors returned by Type.GetConstructors and
        /// takes the first in reflection order without sorting; returns null for a null type or a
        /// type without public constructors.
        /// </summary>
        public static ConstructorInfo GetConstructor(this Type type)
        {
            if (type == null)
            {
                return null;
            }

            var constructors = type.GetConstructors();
            if (constructors == null)
            {
                return null;
            }

            return constructors.FirstOrDefault();
        }

        /// <summary>
        /// Sorts all non-static declared constructors, non-public ones included, ascending by
        /// orderSelector and returns the first, or null when the type is null or declares none.
        /// </summary>
        public static ConstructorInfo GetConstructor<TKey>(this Type type, Func<ConstructorInfo, TKey> orderSelector)
        {
            if (type == null)
            {
                return null;
            }

            var constructors = type.GetConstructors(orderSelector);
            if (constructors == null)
            {
                return null;
            }

            return constructors.FirstOrDefault();
        }

        /// <summary>
        /// Constructors failing whereSelector are dropped before sorting, so the result is null
        /// when nothing passes the filter.
        /// </summary>
        public static ConstructorInfo GetConstructor<TKey>(this Type type, Func<ConstructorInfo, bool> whereSelector, Func<ConstructorInfo, TKey> orderSelector)
        {
            if (type == null)
            {
                return null;
            }

            var constructors = type.GetConstructors(whereSelector, orderSelector);
            if (constructors == null)
            {
                return null;
            }

            return constructors.FirstOrDefault();
        }

        public static ConstructorInfo[] GetConstructors<TKey>(this Type type, Func<ConstructorInfo, TKey> orderSelector)
        {
            if (type == null)
            {
                return null;
            }

            return type.GetConstructors(info => true, orderSelector);
        }

        public static ConstructorInfo[] GetConstructors<TKey>(this Type type, Func<ConstructorInfo, bool> whereSelector)
        {
            if (type == null)
            {
                return null;
            }

            // Orders by parameter count ascending, so the constructor with the fewest parameters
            // comes first; TKey cannot be inferred from any argument, so callers must name it
            // explicitly.
            return type.GetConstructors<int>(whereSelector, (ci) => ci.GetParameters().Count());
        }

        public static ConstructorInfo[] GetConstructors<TKey>(this Type type, Func<ConstructorInfo, bool> whereSelector, Func<ConstructorInfo, TKey> orderSelector)
        {
            // OrderBy is stable, so constructors with equal keys keep their reflection order; for
            // example, of two one-parameter constructors the one listed first wins.
            return type.GetTypeInfo().DeclaredConstructors.Where(ci => !ci.IsStatic).Where(whereSelector).OrderBy(orderSelector).ToArray();
        }

        public static object Construct(this Type type, Func<Type, object> getParameterFunction)
        {
            if (type == null)
            {
                return null;
            }

            // Reading info.ParameterType binds the lambda to the ParameterInfo-based overload, so
            // the Type callback receives each parameter's declared type.
            return type.Construct((info) => getParameterFunction(info.ParameterType));
        }

        public static object Construct(this Type type, Func<Type, object> getParameterFunction, Func<ConstructorInfo, bool> whereSelector)
        {
            if (type == null)
            {
                return null;
            }

            return type.Construct((info) => getParameterFunction(info.ParameterType), whereSelector);
        }

        public static object Construct<TKey>(this Type type, Func<Type, object> getParameterFunction, Func<ConstructorInfo, TKey> orderSelector)
        {
            if (type == null)
            {
                return null;
            }

            return type.Construct<TKey>((info) => getParameterFunction(info.ParameterType), orderSelector);
        }

        public static object Construct<TKey>(this Type type, Func<Type, object> getParameterFunction, Func<ConstructorInfo, bool> whereSelector, Func<ConstructorInfo, TKey> orderSelector)
        {
            if (type == null)
            {
                return null;
            }

            return type.Construct<TKey>((info) => getParameterFunction(info.ParameterType), whereSelector, orderSelector);
        }

        public static object Construct(this Type type, Func<ParameterInfo, object> getParameterFunction)
        {
            if (type == null)
            {
                return null;
            }

            // No filter and the default parameter-count ordering, so the fewest-parameter
            // constructor is used.
            return type.Construct(getParameterFunction, ci => true);
        }

        public static object Construct(this Type type, Func<ParameterInfo, object> getParameterFunction, Func<ConstructorInfo, bool> whereSelector)
        {
            if (type == null)
            {
                return null;
            }

            return type.Construct<int>(getParameterFunction, whereSelector, (ci) => ci.GetParameters().Count());
        }

        public static object Construct<TKey>(this Type type, Func<ParameterInfo, object> getParameterFunction, Func<ConstructorInfo, TKey> orderSelector)
        {
            if (type == null)
            {
                return null;
            }

            return type.Construct<TKey>(getParameterFunction, ci => true, orderSelector);
        }

        public static object Construct<TKey>(this Type type, Func<ParameterInfo, object> getParameterFunction, Func<ConstructorInfo, bool> whereSelector, Func<ConstructorInfo, TKey> orderSelector)
        {
            // Yields the first constructor after filtering and sorting; null arises either from a
            // null type or when no constructor passes the filter.
            var constructor = type?.GetConstructor(whereSelector, orderSelector);
            if (constructor == null)
            {
                return null;
            }

            var parameterInfo = constructor.GetParameters();

            List<object> parameterObjects = new List<object>();
            // Arguments are requested in the constructor's parameter order, one callback call per
            // parameter, and whatever the callback returns, null included, is passed on unchanged.
            foreach (var info in parameterInfo)
            {
                parameterObjects.Add(getParameterFunction(info));
            }

            // An exception thrown inside the constructor surfaces wrapped in
            // TargetInvocationException, as with any reflection Invoke.
            return constructor.Invoke(parameterObjects.ToArray());
        }

        /// <summary>
        /// Checks the types are of abstract type.
        /// </summary>
        /// <param name="abstractType">Type of the abstract.</param>
        /// <param name="types">The types.</param>
        public static bool CheckTypesAreOfAbstractType(this Type abstractType, params Type[] types)
        {
            // Returns true only if every given type is assignable to abstractType; an empty array
            // yields true, and the first non-assignable type ends the loop with false.
            var infoAbstractType = abstractType.GetTypeInfo();
            foreach (var type in types)
            {
                if (!infoAbstractType.IsAssignableFrom(type.GetTypeInfo()))
                {
                    return false;
                }
            }

            return true;
        }
    }
}
