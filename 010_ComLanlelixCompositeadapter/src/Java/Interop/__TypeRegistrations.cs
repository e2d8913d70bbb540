/*
 * Maps Java class names in two of the library's packages to the C# types that stand for them. Each
 * package's table is built on its first lookup, stored in a static field and reused afterwards.
 * Each entry is a JNI class name, then a colon, then a C# type name. A lookup passes the class
 * name and that table on to Lookup.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;

namespace Java.Interop {
	internal partial class __TypeRegistrations {

		static string[] package_com_lanlelix_compositeadapter_cell_mappings;

		static Type? lookup_com_lanlelix_compositeadapter_cell_package (string klass)
		{
			if (package_com_lanlelix_compositeadapter_cell_mappings == null) {
				package_com_lanlelix_compositeadapter_cell_mappings = new string[] {
					"com/lanlelix/compositeadapter/cell/Cell$Companion:Com.Lanlelix.Compositeadapter.Cell.ICell/Companion",
					"com/lanlelix/compositeadapter/cell/Cell$DefaultImpls:Com.Lanlelix.Compositeadapter.Cell.ICell/DefaultImpls",
				};
			}

			return Lookup (package_com_lanlelix_compositeadapter_cell_mappings, klass);
		}


		static string[] package_com_lanlelix_compositeadapter_decoration_mappings;

		static Type? lookup_com_lanlelix_compositeadapter_decoration_package (string klass)
		{
			if (package_com_lanlelix_compositeadapter_decoration_mappings == null) {
				package_com_lanlelix_compositeadapter_decoration_mappings = new string[] {
					"com/lanlelix/compositeadapter/decoration/ItemDecoration$DefaultImpls:Com.Lanlelix.Compositeadapter.Decoration.IItemDecoration/DefaultImpls",
				};
			}

			return Lookup (package_com_lanlelix_compositeadapter_decoration_mappings, klass);
		}
	}
}
