using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Permissions {

	// Written for the build: 146's GeoLocationService asks for the location permission with a callback that is told
	// the answer (requestLocationPermission(Activity, PermissionGrantedCallback)); the bound copy (068) has only the
	// one-argument form, whose answer reaches the Activity instead.
	public sealed partial class PermissionUtils {

		[Register ("requestLocationPermission", "(Landroid/app/Activity;Lmobi/valrora/bellelin/pxtvui/utils/permissions/PermissionUtils$PermissionGrantedCallback;)V", "")]
		public static unsafe void RequestLocationPermission (global::Android.App.Activity? activity, IPermissionGrantedCallback? callback)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod ("requestLocationPermission.(Landroid/app/Activity;Lmobi/valrora/bellelin/pxtvui/utils/permissions/PermissionUtils$PermissionGrantedCallback;)V", __args);
			} finally {
				global::System.GC.KeepAlive (activity);
				global::System.GC.KeepAlive (callback);
			}
		}
	}
}
