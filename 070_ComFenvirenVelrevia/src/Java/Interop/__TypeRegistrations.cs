using System;

namespace Java.Interop
{
	internal class __TypeRegistrations {
		static string[] package_com_fenviren_velrevia_mediacontroller_mappings;
		static string[] package_com_fenviren_velrevia_ui_widget_mappings;

		/// <summary>
		/// Registers one lookup per Java package. The two arrays pair up by position, so a package
		/// prefix and its converter must keep the same index.
		/// </summary>
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (new[]{
				"com/fenviren/velrevia/mediacontroller",
				"com/fenviren/velrevia/ui/widget",
			}, new Converter<string, Type>[]{
				lookup_com_fenviren_velrevia_mediacontroller_package,
				lookup_com_fenviren_velrevia_ui_widget_package,
			});
		}

		/// <summary>
		/// Returns null when the Java name has no entry, so an unmapped class yields no managed
		/// type instead of an exception.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			var type = TypeManager.LookupTypeMapping (mappings, javaType);
			if (type == null)
				return null;
			return global::System.Type.GetType (type);
		}

		static global::System.Type lookup_com_fenviren_velrevia_mediacontroller_package (string klass)
		{
			// The table is filled on first lookup only. Each entry is "javaName:managedName", and
			// "$" in the Java part marks a nested class.
			if (package_com_fenviren_velrevia_mediacontroller_mappings == null) {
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
					"com/fenviren/velrevia/ui/widget/VelreViaCirclePageIndicator$SavedState$Companion:Com.Fenviren.Velrevia.UI.Widget.VelreViaCirclePageIndicator/Companion",
				};
			}
			return Lookup (package_com_fenviren_velrevia_ui_widget_mappings, klass);
		}
	}
}
