/*
 * Hands the type manager package-to-type mappings; both arrays passed are empty. Lookup resolves a
 * Java type name to a managed Type, returning null when no mapping exists.
 */
#pragma warning disable CA1416

using System;
using System.Diagnostics.CodeAnalysis;
using Java.Interop;

namespace Java.Interop {
	internal class __TypeRegistrations
	{
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
				new string[]{

				},
				new Converter<string, Type> [] {

				});
		}

		[UnconditionalSuppressMessage ("Trimming", "IL2057")]
		static Type? Lookup (string[] mappings, string javaType)
		{
			var type = TypeManager.LookupTypeMapping (mappings, javaType);
			if (type == null)
				return null;
			return Type.GetType (type);
		}
	}
}
