/*
 * Declares a managed view of a Java preferences type with one property, which reads and replaces
 * the collection of tutorial screen identifiers already seen. Each accessor maps to a Java method
 * by the name and signature in its registration.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Fenviren.Velrevia.Domain.Preferences {
	/// <summary>
	/// <para>Program preferences</para>
	/// </summary>
	/// <java-name>com/fenviren/velrevia/domain/preferences/VelreViaPreferences</java-name>
	[global::Android.Runtime.Register ("com/fenviren/velrevia/domain/preferences/VelreViaPreferences", "", "Com.Fenviren.Velrevia.Domain.Preferences.IVelreViaPreferencesInvoker")]
	public interface IVelreViaPreferences : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// The Java side declares java.util.Set, so a screen identifier appears at most once.
		/// </summary>
		ICollection<string> SeenTutorialScreens {
			[Register ("getSeenTutorialScreens", "()Ljava/util/Set;", "GetGetSeenTutorialScreensHandler:Com.Fenviren.Velrevia.Domain.Preferences.IVelreViaPreferencesInvoker, VelreVia.Bindings")] get;
			[Register ("setSeenTutorialScreens", "(Ljava/util/Set;)V", "GetSetSeenTutorialScreens_Ljava_util_Set_Handler:Com.Fenviren.Velrevia.Domain.Preferences.IVelreViaPreferencesInvoker, VelreVia.Bindings")] set;
		}
	}
}
