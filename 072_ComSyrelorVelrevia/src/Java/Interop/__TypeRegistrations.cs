/*
 * Hands TypeManager empty arrays of package names and lookup functions, and defines a helper that
 * resolves a Java type name to a managed Type through a mapping table.
 */
using System;
using Android.Runtime;

namespace Java.Interop {

	internal class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new string[]{
					},
					new Converter<string, Type> [] {
					}
			);
		}

		[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage ("Trimming", "IL2057")]
		static Type? Lookup (string[] mappings, string javaType)
		{
			var managedType = TypeManager.LookupTypeMapping (mappings, javaType);
			if (managedType == null) {
				return null;
			}

			return Type.GetType (managedType);
		}

	}
}
