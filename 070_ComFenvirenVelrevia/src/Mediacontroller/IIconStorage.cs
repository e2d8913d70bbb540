/*
 * Declares a Java-backed icon cache looked up by string key. HasInCache answers whether an icon
 * exists for a key, and GetCachedIcon returns that icon as an Android Drawable.
 */
using System;
using Android.Runtime;

namespace Com.Fenviren.Velrevia.Mediacontroller {
	/// <java-name>com/fenviren/velrevia/mediacontroller/IconStorage</java-name>
	[global::Android.Runtime.Register ("com/fenviren/velrevia/mediacontroller/IconStorage", "", "Com.Fenviren.Velrevia.Mediacontroller.IIconStorageInvoker")]
	public interface IIconStorage : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// The key is sent as a Java string, and the icon comes back wrapped as a managed Drawable.
		/// </summary>
		[Register ("getCachedIcon", "(Ljava/lang/String;)Landroid/graphics/drawable/Drawable;", "GetGetCachedIcon_Ljava_lang_String_Handler:Com.Fenviren.Velrevia.Mediacontroller.IIconStorageInvoker, VelreVia.Bindings")]
		global::Android.Graphics.Drawables.Drawable GetCachedIcon (string key);
		/// <summary>
		/// Returns the Java boolean directly, with no object wrapping.
		/// </summary>
		[Register ("hasInCache", "(Ljava/lang/String;)Z", "GetHasInCache_Ljava_lang_String_Handler:Com.Fenviren.Velrevia.Mediacontroller.IIconStorageInvoker, VelreVia.Bindings")]
		bool HasInCache (string key);
	}
}
