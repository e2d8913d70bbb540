/*
 * Reflection helpers for choosing and invoking a type's constructor. The GetConstructor and
 * GetConstructors overloads filter constructors with a predicate and order them by a key,
 * defaulting to parameter count so the constructor with the fewest parameters comes first. The
 * Construct overloads take the first such constructor and build each argument through a callback,
 * given either the parameter's type or its ParameterInfo. Most overloads return null for a null
 * type or when no constructor matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Bellelin.TV.Application.Services.IocService
{
	internal static class TypeExtensions
	{
		/// <summary>
		/// This overload binds to the built-in Type.GetConstructors, so it sees only public
		/// constructors, with no predicate and no ordering by parameter count.
		/// </summary>
		public static ConstructorInfo GetConstructor( this Type type )
		{
			if (type == null) return null;
			var constructors = type.GetConstructors();
			if (constructors == null) return null;
			return constructors.FirstOrDefault();
		}

		public static ConstructorInfo GetConstructor<TKey>( this Type type, Func<ConstructorInfo, TKey> orderSelector )
		{
			if (type == null) return null;
			var constructors = type.GetConstructors(orderSelector);
			if (constructors == null) return null;
			return constructors.FirstOrDefault();
		}

		public static ConstructorInfo GetConstructor<TKey>( this Type type, Func<ConstructorInfo, bool> whereSelector, Func<ConstructorInfo, TKey> orderSelector )
		{
			if (type == null) return null;
			var constructors = type.GetConstructors( whereSelector, orderSelector );
			if (constructors == null) return null;
			return constructors.FirstOrDefault();
		}

		public static ConstructorInfo[] GetConstructors<TKey>( this Type type, Func<ConstructorInfo, TKey> orderSelector )
		{
			if (type == null) return null;
			return type.GetConstructors(info => true, orderSelector);
		}

		/// <summary>
		/// TKey appears in no parameter, so callers must name it explicitly, as in
		/// GetConstructors&lt;int&gt;(pred). Its value has no effect on the parameter-count
		/// ordering.
		/// </summary>
		public static ConstructorInfo[] GetConstructors<TKey>( this Type type, Func<ConstructorInfo, bool> whereSelector )
		{
			if (type == null) return null;
			return type.GetConstructors(whereSelector, ci => ci.GetParameters().Count());
		}

		/// <summary>
		/// Uses DeclaredConstructors, so non-public constructors can be included, unlike the
		/// single-argument overload; static constructors are left out. A null type throws here
		/// instead of returning null.
		/// </summary>
		public static ConstructorInfo[] GetConstructors<TKey>( this Type type, Func<ConstructorInfo, bool> whereSelector, Func<ConstructorInfo, TKey> orderSelector )
		{
			return type.GetTypeInfo().DeclaredConstructors.Where(ci => !ci.IsStatic).Where(whereSelector).OrderBy(orderSelector).ToArray();
		}

		public static object Construct( this Type type, Func<Type, object> getParameterFunction )
		{
			if (type == null) return null;
			// Adapts the by-type callback to the per-ParameterInfo form by passing each
			// parameter's ParameterType. A constructor taking two strings therefore calls the
			// callback twice with typeof(string).
			return type.Construct(info => getParameterFunction(info.ParameterType));
		}

		public static object Construct( this Type type, Func<Type, object> getParameterFunction, Func<ConstructorInfo, bool> whereSelector )
		{
			if (type == null) return null;
			return type.Construct(info => getParameterFunction(info.ParameterType), whereSelector);
		}

		public static object Construct<TKey>( this Type type, Func<Type, object> getParameterFunction, Func<ConstructorInfo, TKey> orderSelector)
		{
			if (type == null) return null;
			return type.Construct(info => getParameterFunction(info.ParameterType), orderSelector);
		}

		public static object Construct<TKey>( this Type type, Func<Type, object> getParameterFunction, Func<ConstructorInfo, bool> whereSelector, Func<ConstructorInfo, TKey> orderSelector )
		{
			if (type == null) return null;
			return type.Construct(info => getParameterFunction(info.ParameterType), whereSelector, orderSelector);
		}

		public static object Construct( this Type type, Func<ParameterInfo, object> getParameterFunction )
		{
			if (type == null) return null;
			return type.Construct(getParameterFunction, ci => true);
		}

		public static object Construct( this Type type, Func<ParameterInfo, object> getParameterFunction, Func<ConstructorInfo, bool> whereSelector )
		{
			if (type == null) return null;
			// Example: for constructors (string) and (string, int), both pass ci => true, and
			// ordering by parameter count picks the one-parameter constructor, so the callback
			// runs once. Since DeclaredConstructors is used, non-public constructors compete too.
			return type.Construct(getParameterFunction, whereSelector, ci => ci.GetParameters().Count());
		}

		public static object Construct<TKey>( this Type type, Func<ParameterInfo, object> getParameterFunction, Func<ConstructorInfo, TKey> orderSelector )
		{
			if (type == null) return null;
			return type.Construct(getParameterFunction, ci => true, orderSelector);
		}

		public static object Construct<TKey>( this Type type, Func<ParameterInfo, object> getParameterFunction, Func<ConstructorInfo, bool> whereSelector, Func<ConstructorInfo, TKey> orderSelector )
		{
			var constructor = type?.GetConstructor(whereSelector, orderSelector);
			if (constructor == null) return null;

			var parameters = constructor.GetParameters();
			var parameterObjects = new List<object>();

			foreach (var parameter in parameters)
				parameterObjects.Add(getParameterFunction(parameter));

			// Arguments are built in declaration order, one callback per parameter. An exception
			// thrown inside the constructor surfaces wrapped in TargetInvocationException.
			return constructor.Invoke(parameterObjects.ToArray());
		}

		/// <summary>
		/// Returns true only if every given type is assignable to abstractType, and true for an
		/// empty list. For IDisposable with {MemoryStream, string}, string fails, so the result is
		/// false.
		/// </summary>
		public static bool CheckTypesAreOfAbstractType( this Type abstractType, params Type[] types )
		{
			var abstractTypeInfo = abstractType.GetTypeInfo();
			foreach (var type in types)
				if (!abstractTypeInfo.IsAssignableFrom(type.GetTypeInfo()))
					return false;
			return true;
		}
	}
}
