/*
 * Binds a Java class with two static checks on an Android Context, IsPhone and IsTablet. Each
 * calls its Java static method over JNI and returns the Java boolean directly. The class is sealed
 * and has only an internal handle constructor, so callers use the static methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Device {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.device']/class[@name='DeviceUtils']"
	[global::Android.Runtime.RegisterAttribute ("mobi/valrora/bellelin/pxtvui/utils/device/DeviceUtils", DoNotGenerateAcw=true)]
	public sealed class DeviceUtils : global::Java.Lang.Object {
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override global::System.IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		internal DeviceUtils (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Shared table that resolves and caches the ids of the two static methods.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/device/DeviceUtils", typeof (DeviceUtils));
		
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.device']/class[@name='DeviceUtils']/method[@name='isPhone' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("isPhone", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsPhone (global::Android.Content.Context? context)
		{
			const string __id = "isPhone.(Landroid/content/Context;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// InvokeBooleanMethod returns the JNI boolean as a bool. Unlike the
				// string-returning helpers, there is no local reference to convert or release.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				// Keeps the context wrapper alive until Java returns, so its handle stays valid
				// for the whole call.
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.device']/class[@name='DeviceUtils']/method[@name='isTablet' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("isTablet", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsTablet (global::Android.Content.Context? context)
		{
			const string __id = "isTablet.(Landroid/content/Context;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// This is a separate Java call from IsPhone. Nothing here ties the two results
				// together, so a caller who needs both pays for two JNI crossings.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

	}
}
