/*
 * Maps JNI class names in four Java packages to managed type names, with one lookup method per
 * package. Each method builds its table on the first call and caches it in a static field, then
 * passes the table and the requested name to the shared Lookup helper. Each entry has the form
 * "java/name:Managed.Name", with the JNI name before the colon and the managed name after it.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Java.Interop;

namespace Java.Interop {
	partial class __TypeRegistrations {

		/// <summary>
		/// The nested Java class uses $ while the managed side uses /, so CdnTypeParser$Type maps
		/// to ICdnTypeParser/Type.
		/// </summary>
		static Type lookup_com_zentemex_zenrotra_lib6_comm_transform_resourceparse_cdn_package (string klass)
		{
			// The table stays null until the first lookup in this package, and later calls reuse
			// the cached array.
			if (package_com_zentemex_zenrotra_lib6_comm_transform_resourceparse_cdn_mappings == null) {
				package_com_zentemex_zenrotra_lib6_comm_transform_resourceparse_cdn_mappings = new string[]{
					"com/zentemex/zenrotra/lib6/comm/transform/resourceparse/cdn/CdnTypeParser$Type:Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Resourceparse.Cdn.ICdnTypeParser/Type",
				};
			}
			// Lookup decides what is returned for a name that is not in the table.
			return Lookup (package_com_zentemex_zenrotra_lib6_comm_transform_resourceparse_cdn_mappings, klass);
		}

		static Type lookup_com_zentemex_zenrotra_lib6_comm_transform_package (string klass)
		{
			if (package_com_zentemex_zenrotra_lib6_comm_transform_mappings == null) {
				// The Java class Transform maps to ManagedTransform, so the Java and managed names
				// need not match.
				package_com_zentemex_zenrotra_lib6_comm_transform_mappings = new string[]{
					"com/zentemex/zenrotra/lib6/comm/transform/Transform:Com.Zentemex.Zenrotra.Lib6.Comm.Transform.ManagedTransform",
				};
			}
			return Lookup (package_com_zentemex_zenrotra_lib6_comm_transform_mappings, klass);
		}

		static Type lookup_com_zentemex_zenrotra_lib6_flags_package (string klass)
		{
			if (package_com_zentemex_zenrotra_lib6_flags_mappings == null) {
				package_com_zentemex_zenrotra_lib6_flags_mappings = new string[]{
					"com/zentemex/zenrotra/lib6/flags/Flags:Com.Zentemex.Zenrotra.Lib6.Flags.ManagedFlags",
				};
			}
			return Lookup (package_com_zentemex_zenrotra_lib6_flags_mappings, klass);
		}

		static Type lookup_com_zentemex_zenrotra_lib6_infinity_package (string klass)
		{
			if (package_com_zentemex_zenrotra_lib6_infinity_mappings == null) {
				package_com_zentemex_zenrotra_lib6_infinity_mappings = new string[]{
					"com/zentemex/zenrotra/lib6/infinity/Infinity:Com.Zentemex.Zenrotra.Lib6.Infinity.ManagedInfinity",
				};
			}
			return Lookup (package_com_zentemex_zenrotra_lib6_infinity_mappings, klass);
		}

		/// <summary>
		/// Static caches, one per package, each null until its lookup method fills it.
		/// </summary>
		static string[] package_com_zentemex_zenrotra_lib6_comm_transform_resourceparse_cdn_mappings;
		static string[] package_com_zentemex_zenrotra_lib6_comm_transform_mappings;
		static string[] package_com_zentemex_zenrotra_lib6_flags_mappings;
		static string[] package_com_zentemex_zenrotra_lib6_infinity_mappings;
	}
}
