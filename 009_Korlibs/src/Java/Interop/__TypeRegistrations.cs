/*
 * Maps Java class names in three korlibs time packages to managed type names, with one lookup
 * method per package. Each method builds its table of "javaName:ManagedName" pairs on its first
 * call, keeps it in a static field, and passes it with the requested class name to Lookup.
 */
using System;
using Android.Runtime;

namespace Java.Interop {

	internal partial class __TypeRegistrations {

		static string[] package_korlibs_time_mappings;
		static string[] package_korlibs_time_hr_mappings;
		static string[] package_korlibs_time_internal_mappings;

		static Type lookup_korlibs_time_package (string klass)
		{
			if (package_korlibs_time_mappings == null) {
				// Nested Java classes are written with '$', and their managed counterparts with
				// '/' after the declaring type.
				package_korlibs_time_mappings = new string[] {
					"korlibs/time/DateFormat$Companion:Korlibs.Time.IDateFormat/Companion",
					"korlibs/time/DateFormat$DefaultImpls:Korlibs.Time.IDateFormat/DefaultImpls",
					"korlibs/time/TimeFormat$Companion:Korlibs.Time.ITimeFormat/Companion",
					"korlibs/time/TimeFormat$DefaultImpls:Korlibs.Time.ITimeFormat/DefaultImpls",
					"korlibs/time/TimeProvider$Companion:Korlibs.Time.ITimeProvider/Companion",
				};
			}
			return Lookup (package_korlibs_time_mappings, klass);
		}

		/// <summary>
		/// Same pattern as the method above, with a one-entry table for the hr package.
		/// </summary>
		static Type lookup_korlibs_time_hr_package (string klass)
		{
			if (package_korlibs_time_hr_mappings == null) {
				package_korlibs_time_hr_mappings = new string[] {
					"korlibs/time/hr/HRTimeProvider$Companion:Korlibs.Time.HR.IHRTimeProvider/Companion",
				};
			}
			return Lookup (package_korlibs_time_hr_mappings, klass);
		}

		static Type lookup_korlibs_time_internal_package (string klass)
		{
			if (package_korlibs_time_internal_mappings == null) {
				package_korlibs_time_internal_mappings = new string[] {
					"korlibs/time/internal/KlockInternalJvm$DefaultImpls:Korlibs.Time.Internal.IKlockInternalJvm/DefaultImpls",
				};
			}
			return Lookup (package_korlibs_time_internal_mappings, klass);
		}
	}
}
