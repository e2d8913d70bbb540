/*
 * Resolves a Java class name in this package to a managed type by lazily building a
 * "JavaName:ManagedName" table and passing it, with the requested name, to Lookup.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	internal partial class __TypeRegistrations {
	
		static string[] package_com_fenviren_dioptra_wrapper_mappings;
		private static Type lookup_com_fenviren_dioptra_wrapper_package (string klass)
		{
			// Filled on the first call only; later calls reuse the same one-entry array.
			if (package_com_fenviren_dioptra_wrapper_mappings == null) {
				package_com_fenviren_dioptra_wrapper_mappings = new string[]{
					"com/fenviren/dioptra/wrapper/PlayerWrapper$DefaultImpls:Com.Fenviren.Dioptra.Wrapper.PlayerWrapperDefaultImpls",
				};
			}
			return Lookup (package_com_fenviren_dioptra_wrapper_mappings, klass);
		}
	}
}
