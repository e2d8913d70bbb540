/*
 * Registers Java package names with the Xamarin type manager, pairing each package with a resolver
 * that turns a Java class name in that package into a managed Type. The two arrays passed to
 * TypeManager.RegisterPackages are matched by position, so the nth package goes with the nth
 * resolver. A resolver builds its "java:managed" mapping table the first time it is called and
 * then reuses it. It passes that table to Lookup, which finds the managed type name and loads the
 * type, or returns null when the class has no mapping.
 */
using System;

namespace Java.Interop
{
	internal partial class __TypeRegistrations
	{

		/// <summary>
		/// Stays null until the first lookup in this package, then holds the mapping table for
		/// later calls.
		/// </summary>
		static string[] package_com_solralor_android_drm_mappings;

		/// <summary>
		/// Tells the type manager which resolver to call for Java types in the
		/// com/solralor/android/drm package.
		/// </summary>
		public static void RegisterPackages ()
		{
			// The package list and the resolver list must stay in the same order and be the same
			// length; adding a package in one list without its resolver at the same position in
			// the other would give packages the wrong resolver.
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
						"com/google/android/exoplayer2/analytics",
						"com/google/android/exoplayer2/audio",
						"com/google/android/exoplayer2/cas",
						"com/google/android/exoplayer2/drm",
						"com/google/android/exoplayer2/extractor",
						"com/google/android/exoplayer2/extractor/ts",
						"com/google/android/exoplayer2/mediacodec",
						"com/google/android/exoplayer2/source",
						"com/google/android/exoplayer2/trackselection",
						"com/google/android/exoplayer2/upstream/cache",
						"com/google/android/exoplayer2/upstream",
						"korlibs/time",
						"korlibs/time/hr",
						"korlibs/time/internal",
						"coil",
						"coil/disk",
						"coil/memory",
						"coil/request",
						"coil/size",
						"coil/target",
						"coil/transition",
						"coil/util",
						"com/syrelor/kmm/gaba/base/feature",
						"com/syrelor/kmm/gaba/base/feature/lifecycle",
						"com/syrelor/kmm/gaba/base/store",
						"com/syrelor/velrevia/domain/analytics",
						"com/syrelor/velrevia/domain/preferences",
						"io/ktor/client/engine",
						"io/ktor/client/plugins",
						"io/ktor/client/request",
						"io/ktor/http/content",
						"io/ktor/http",
						"io/ktor/serialization",
						"io/ktor/util",
						"io/ktor/utils/io",
						"io/ktor/utils/io/pool",
						"kotlinx/serialization/descriptors",
						"kotlinx/serialization",
						"kotlinx/serialization/encoding",
						"kotlinx/serialization/internal",
						"kotlinx/serialization/json",
						"kotlinx/serialization/modules",
						"com/fenviren/velrevia/mediacontroller",
						"com/fenviren/velrevia/ui/widget",
						"mobi/valrora/bellelin/pxtvui/models",
						"mobi/valrora/bellelin/pxtvui/models/program",
						"mobi/valrora/bellelin/pxtvui/ui/features/player",
						"mobi/valrora/bellelin/pxtvui/ui/views/player",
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
						lookup_com_google_android_exoplayer2_analytics_package,
						lookup_com_google_android_exoplayer2_audio_package,
						lookup_com_google_android_exoplayer2_cas_package,
						lookup_com_google_android_exoplayer2_drm_package,
						lookup_com_google_android_exoplayer2_extractor_package,
						lookup_com_google_android_exoplayer2_extractor_ts_package,
						lookup_com_google_android_exoplayer2_mediacodec_package,
						lookup_com_google_android_exoplayer2_source_package,
						lookup_com_google_android_exoplayer2_trackselection_package,
						lookup_com_google_android_exoplayer2_upstream_cache_package,
						lookup_com_google_android_exoplayer2_upstream_package,
						lookup_korlibs_time_package,
						lookup_korlibs_time_hr_package,
						lookup_korlibs_time_internal_package,
						lookup_coil_package,
						lookup_coil_disk_package,
						lookup_coil_memory_package,
						lookup_coil_request_package,
						lookup_coil_size_package,
						lookup_coil_target_package,
						lookup_coil_transition_package,
						lookup_coil_util_package,
						lookup_com_syrelor_kmm_gaba_base_feature_package,
						lookup_com_syrelor_kmm_gaba_base_feature_lifecycle_package,
						lookup_com_syrelor_kmm_gaba_base_store_package,
						lookup_com_syrelor_velrevia_domain_analytics_package,
						lookup_com_syrelor_velrevia_domain_preferences_package,
						lookup_io_ktor_client_engine_package,
						lookup_io_ktor_client_plugins_package,
						lookup_io_ktor_client_request_package,
						lookup_io_ktor_http_content_package,
						lookup_io_ktor_http_package,
						lookup_io_ktor_serialization_package,
						lookup_io_ktor_util_package,
						lookup_io_ktor_utils_io_package,
						lookup_io_ktor_utils_io_pool_package,
						lookup_kotlinx_serialization_descriptors_package,
						lookup_kotlinx_serialization_package,
						lookup_kotlinx_serialization_encoding_package,
						lookup_kotlinx_serialization_internal_package,
						lookup_kotlinx_serialization_json_package,
						lookup_kotlinx_serialization_modules_package,
						lookup_com_fenviren_velrevia_mediacontroller_package,
						lookup_com_fenviren_velrevia_ui_widget_package,
						lookup_mobi_valrora_bellelin_pxtvui_models_package,
						lookup_mobi_valrora_bellelin_pxtvui_models_program_package,
						lookup_mobi_valrora_bellelin_pxtvui_ui_features_player_package,
						lookup_mobi_valrora_bellelin_pxtvui_ui_views_player_package,
					});
		}

		/// <summary>
		/// IL2057 is the trimming warning for Type.GetType with a name that is only known at run
		/// time, which is what Lookup does here.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage ("Trimming", "IL2057")]
		static Type Lookup (string[] mappings, string javaType)
		{
			// TypeManager.LookupTypeMapping searches the mapping entries for javaType and returns
			// the managed name, or null when nothing matches; that null is passed on so the type
			// manager can treat the class as unknown. For example,
			// "Com.Solralor.Android.Drm.IWidevineHeader/WidevineCencHeader" becomes
			// "Com.Solralor.Android.Drm.IWidevineHeader+WidevineCencHeader" before it is loaded.
			string managedType = TypeManager.LookupTypeMapping (mappings, javaType);
			if (managedType == null)
				return null;
			// Nested managed types are listed with '/'; Type.GetType needs '+' between them.
			return Type.GetType (managedType.Replace ('/', '+'));
		}

		/// <summary>
		/// klass is a Java class name in slash form. For example,
		/// "com/solralor/android/drm/WidevineHeader$WidevineCencHeader" maps to the nested managed
		/// class IWidevineHeader.WidevineCencHeader.
		/// </summary>
		static Type lookup_com_solralor_android_drm_package (string klass)
		{
			if (package_com_solralor_android_drm_mappings == null) {
				// Each entry is "javaName:managedName", with '$' for Java nested classes and '/'
				// for managed ones.
				package_com_solralor_android_drm_mappings = new string[] {
					"com/solralor/android/drm/WidevineHeader$WidevineCencHeader:Com.Solralor.Android.Drm.IWidevineHeader/WidevineCencHeader",
				};
			}
			// Type.GetType is given a name without an assembly, so it finds only types visible
			// from the calling assembly or the core library, and returns null otherwise.
			return Lookup (package_com_solralor_android_drm_mappings, klass);
		}
	}
}
