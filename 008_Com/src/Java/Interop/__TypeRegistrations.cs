using System;

namespace Java.Interop
{
	internal partial class __TypeRegistrations
	{

		static string[] package_com_solralor_android_drm_mappings;

		/// <summary>
		/// Tells the type manager which resolver to call for Java types in the
		/// com/solralor/android/drm package.
		/// </summary>
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new string[] {
						"com/solralor/android/drm",
						"com/fenviren/dioptra/core",
						"com/fenviren/dioptra/wrapper",
						"com/lanlelix/compositeadapter/cell",
						"com/lanlelix/compositeadapter/decoration",
						"com/zentemex/zenrotra/lib6/comm/transform/resourceparse/cdn",
						"com/zentemex/zenrotra/lib6/comm/transform",
						"com/zentemex/zenrotra/lib6/flags",
						"com/zentemex/zenrotra/lib6/infinity",
						"com/fenviren/velrevia/mediacontroller",
						"com/fenviren/velrevia/ui/widget",
					},
					new Converter<string, Type>[] {
						lookup_com_solralor_android_drm_package,
						lookup_com_fenviren_dioptra_core_package,
						lookup_com_fenviren_dioptra_wrapper_package,
						lookup_com_lanlelix_compositeadapter_cell_package,
						lookup_com_lanlelix_compositeadapter_decoration_package,
						lookup_com_zentemex_zenrotra_lib6_comm_transform_resourceparse_cdn_package,
						lookup_com_zentemex_zenrotra_lib6_comm_transform_package,
						lookup_com_zentemex_zenrotra_lib6_flags_package,
						lookup_com_zentemex_zenrotra_lib6_infinity_package,
						lookup_com_fenviren_velrevia_mediacontroller_package,
						lookup_com_fenviren_velrevia_ui_widget_package,
					});
		}

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage ("Trimming", "IL2057")]
		static Type Lookup (string[] mappings, string javaType)
		{
			// Null means the Java name has no managed entry here, so the caller gets null, not an
			// exception.
			string managedType = TypeManager.LookupTypeMapping (mappings, javaType);
			if (managedType == null)
				return null;
			return Type.GetType (managedType);
		}

		static Type lookup_com_solralor_android_drm_package (string klass)
		{
			// The mapping table is built on first lookup only; later lookups reuse the same array.
			if (package_com_solralor_android_drm_mappings == null) {
				// Each entry is "java/name:Managed.Name"; a nested Java class uses '$' and the
				// managed nested type uses '/'.
				package_com_solralor_android_drm_mappings = new string[] {
					"com/solralor/android/drm/WidevineHeader$WidevineCencHeader:Com.Solralor.Android.Drm.IWidevineHeader/WidevineCencHeader",
				};
			}
			return Lookup (package_com_solralor_android_drm_mappings, klass);
		}
	}
}
