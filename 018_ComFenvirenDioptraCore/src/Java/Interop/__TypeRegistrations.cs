/*
 * Maps Java class names in this package to managed type names, so the runtime can find a managed
 * wrapper from a Java class name.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	internal partial class __TypeRegistrations {

		static string[] package_com_fenviren_dioptra_core_mappings;
		static global::System.Type  lookup_com_fenviren_dioptra_core_package (string klass)
		{
			// The table is built on the first lookup and reused afterwards. Each entry is a Java
			// class name, a colon, then the managed type name; $ marks a nested Java class.
			if (package_com_fenviren_dioptra_core_mappings == null) {
				package_com_fenviren_dioptra_core_mappings = new string[] {
					"com/fenviren/dioptra/core/Lifecycle$DefaultImpls:Com.Fenviren.Dioptra.Core.LifecycleDefaultImpls",
					"com/fenviren/dioptra/core/MediaControls$DefaultImpls:Com.Fenviren.Dioptra.Core.MediaControlsDefaultImpls",
					"com/fenviren/dioptra/core/VideoPlayback$DefaultImpls:Com.Fenviren.Dioptra.Core.VideoPlaybackDefaultImpls",
				};
			}
			// Matching of klass against the entries is left to Lookup.
			return Lookup (package_com_fenviren_dioptra_core_mappings, klass);
		}
	}
}
