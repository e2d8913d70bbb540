/*
 * Binds a Java class of permission helpers into C#. Each public static method packs its arguments
 * into a stack-allocated JNI argument block and turns a null managed peer into a zero handle. It
 * then calls the matching Java static method through the shared _members table, keyed by method
 * name plus JNI signature. A string or string array is converted to a Java local reference before
 * the call and released in a finally block afterwards, and each Java-object argument is kept alive
 * until the call returns. The class holds no managed state, so this code imposes no call order.
 */
using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Permissions
{
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.permissions']/class[@name='PermissionUtils']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/permissions/PermissionUtils", DoNotGenerateAcw=true)]
	public sealed partial class PermissionUtils : global::Java.Lang.Object {
		/// <summary>
		/// Java class handle taken from _members; new hides the base member of the same name, so
		/// this type reports its own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the Java.Lang.Object base this class's member table, so its lookups run against
		/// this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// This and ThresholdType report this binding's Java class and managed type to the base
		/// binding, both taken from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java instance; transfer states how the given
		/// reference is owned by the wrapper.
		/// </summary>
		internal PermissionUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.permissions']/class[@name='PermissionUtils']/method[@name='canRequestLocationPermission' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("canRequestLocationPermission", "(Landroid/app/Activity;)Z", "")]
		public static unsafe bool CanRequestLocationPermission (global::Android.App.Activity? activity)
		{
			try {
				// One slot per Java parameter, on the stack, so it needs no freeing and lives only
				// for this call.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null activity is sent as a zero handle, which Java receives as null.
				__args [0] = new global::Java.Interop.JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				// The key is the Java name, a dot, and its JNI signature;
				// (Landroid/app/Activity;)Z means one Activity parameter returning a Java boolean,
				// which arrives as bool.
				bool __result = _members.StaticMethods.InvokeBooleanMethod ("canRequestLocationPermission.(Landroid/app/Activity;)Z", __args);
				return __result;
			} finally {
				// Keeps the managed peer reachable until the JNI call returns, so the collector
				// cannot release its Java reference while Java still uses the handle.
				global::System.GC.KeepAlive (activity);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.permissions']/class[@name='PermissionUtils']/method[@name='hasLocationPermission' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("hasLocationPermission", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool HasLocationPermission (global::Android.Content.Context? context)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				bool __result = _members.StaticMethods.InvokeBooleanMethod ("hasLocationPermission.(Landroid/content/Context;)Z", __args);
				return __result;
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.permissions']/class[@name='PermissionUtils']/method[@name='requestLocationPermission' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("requestLocationPermission", "(Landroid/app/Activity;)V", "")]
		public static unsafe void RequestLocationPermission (global::Android.App.Activity? activity)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				_members.StaticMethods.InvokeVoidMethod ("requestLocationPermission.(Landroid/app/Activity;)V", __args);
			} finally {
				global::System.GC.KeepAlive (activity);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.permissions']/class[@name='PermissionUtils']/method[@name='requestPermissions' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String[]'] and parameter[3][@type='int']]"
		[Register ("requestPermissions", "(Landroid/app/Activity;[Ljava/lang/String;I)V", "")]
		public static unsafe void RequestPermissions (global::Android.App.Activity? activity, string[] permissionsArray, int requestCode)
		{
			// Creates a Java String[] local reference filled from the managed strings; it is made
			// before the try so the finally can release it.
			IntPtr native_permissionsArray = JNIEnv.NewArray (permissionsArray);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_permissionsArray);
				__args [2] = new global::Java.Interop.JniArgumentValue (requestCode);
				_members.StaticMethods.InvokeVoidMethod ("requestPermissions.(Landroid/app/Activity;[Ljava/lang/String;I)V", __args);
			} finally {
				// After the call, the Java array's elements are copied back into permissionsArray
				// and then its local reference is deleted; both steps are skipped when the managed
				// array is null.
				if (permissionsArray != null) {
					JNIEnv.CopyArray (native_permissionsArray, permissionsArray);
					JNIEnv.DeleteLocalRef (native_permissionsArray);
				}
				global::System.GC.KeepAlive (activity);
				global::System.GC.KeepAlive (permissionsArray);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.permissions']/class[@name='PermissionUtils']/method[@name='shouldShowRequestPermissionRationale' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String']]"
		[Register ("shouldShowRequestPermissionRationale", "(Landroid/app/Activity;Ljava/lang/String;)Z", "")]
		public static unsafe bool ShouldShowRequestPermissionRationale (global::Android.App.Activity? activity, string permission)
		{
			// The permission name becomes a Java string local reference that this method owns.
			IntPtr native_permission = JNIEnv.NewString (permission);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_permission);
				bool __result = _members.StaticMethods.InvokeBooleanMethod ("shouldShowRequestPermissionRationale.(Landroid/app/Activity;Ljava/lang/String;)Z", __args);
				return __result;
			} finally {
				// Deleted in finally so the Java string is released even if the Java method
				// throws.
				JNIEnv.DeleteLocalRef (native_permission);
				global::System.GC.KeepAlive (activity);
			}
		}

		/// <summary>
		/// Member table for the Java class named in the string; every static call above resolves
		/// through it, and typeof ties it to this managed type.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members =
			new Android.Runtime.XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/permissions/PermissionUtils", typeof (PermissionUtils));
	}
}
