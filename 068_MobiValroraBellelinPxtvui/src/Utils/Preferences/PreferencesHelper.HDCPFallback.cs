using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Preferences {

	public sealed partial class PreferencesHelper {

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.preferences']/class[@name='PreferencesHelper']/method[@name='cacheHDCPFallbackState' and count(parameter)=2]"
		[Register ("cacheHDCPFallbackState", "(Landroid/content/Context;Z)V", "")]
		public static unsafe void CacheHDCPFallbackState (global::Android.Content.Context? context, bool shouldUseFallbackStream)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (shouldUseFallbackStream);
				_members.StaticMethods.InvokeVoidMethod ("cacheHDCPFallbackState.(Landroid/content/Context;Z)V", __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.preferences']/class[@name='PreferencesHelper']/method[@name='shouldUseHDCPFallbackStream' and count(parameter)=1]"
		[Register ("shouldUseHDCPFallbackStream", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool ShouldUseHDCPFallbackStream (global::Android.Content.Context? context)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				return _members.StaticMethods.InvokeBooleanMethod ("shouldUseHDCPFallbackStream.(Landroid/content/Context;)Z", __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}
	}
}
