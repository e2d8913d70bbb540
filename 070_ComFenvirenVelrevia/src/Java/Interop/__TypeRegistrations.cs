/*
 * Maps Java class names in two packages to the managed types that bind them, for use in the
 * runtime's type lookup. Each lookup method builds its string table on its first call. It then
 * passes that table, together with the requested Java name, to Lookup.
 */
using System;

namespace Java.Interop
{
	internal partial class __TypeRegistrations {
		static string[] package_com_fenviren_velrevia_mediacontroller_mappings;
		static string[] package_com_fenviren_velrevia_ui_widget_mappings;

		static global::System.Type lookup_com_fenviren_velrevia_mediacontroller_package (string klass)
		{
			if (package_com_fenviren_velrevia_mediacontroller_mappings == null) {
				// Each entry has the form "java/name:Managed.Type". Nested Java classes are joined
				// with '$', and nested managed types with '/', as in the widget entry below.
				package_com_fenviren_velrevia_mediacontroller_mappings = new string[]{
					"com/fenviren/velrevia/mediacontroller/IconStorage$Companion:Com.Fenviren.Velrevia.Mediacontroller.IconStorageCompanion",
					"com/fenviren/velrevia/mediacontroller/IconStorage$DefaultImpls:Com.Fenviren.Velrevia.Mediacontroller.IconStorageDefaultImpls",
				};
			}
			return Lookup (package_com_fenviren_velrevia_mediacontroller_mappings, klass);
		}

		static global::System.Type lookup_com_fenviren_velrevia_ui_widget_package (string klass)
		{
			if (package_com_fenviren_velrevia_ui_widget_mappings == null) {
				package_com_fenviren_velrevia_ui_widget_mappings = new string[]{
					"com/fenviren/velrevia/ui/widget/VelreViaCirclePageIndicator$SavedState$Companion:Com.Fenviren.Velrevia.UI.Widget.VelreViaCirclePageIndicator/SavedState/Companion",
				};
			}
			return Lookup (package_com_fenviren_velrevia_ui_widget_mappings, klass);
		}
	}
}
