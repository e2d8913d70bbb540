using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Permissions {

	// Written for the build: BaseActivity.PermissionResponseCallback names PermissionUtils$PermissionGrantedCallback and
	// 146's GeoLocationService implements it (OnPermissionGranted(bool)), but neither binding copy holds the nested type.
	public sealed partial class PermissionUtils {

		// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.permissions']/interface[@name='PermissionUtils.PermissionGrantedCallback']"
		[Register ("mobi/valrora/bellelin/pxtvui/utils/permissions/PermissionUtils$PermissionGrantedCallback", "", "Mobi.Valrora.Bellelin.Pxtvui.Utils.Permissions.PermissionUtils/IPermissionGrantedCallbackInvoker")]
		public partial interface IPermissionGrantedCallback : IJavaObject, IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.permissions']/interface[@name='PermissionUtils.PermissionGrantedCallback']/method[@name='onPermissionGranted' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("onPermissionGranted", "(Z)V", "GetOnPermissionGranted_ZHandler:Mobi.Valrora.Bellelin.Pxtvui.Utils.Permissions.PermissionUtils/IPermissionGrantedCallbackInvoker, DrabeTec.UI.Bindings")]
			void OnPermissionGranted (bool isGranted);

		}

		/// <summary>
		/// Wraps a Java PermissionGrantedCallback so managed code can report the answer of a permission request.
		/// </summary>
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/permissions/PermissionUtils$PermissionGrantedCallback", DoNotGenerateAcw=true)]
		internal partial class IPermissionGrantedCallbackInvoker : global::Java.Lang.Object, IPermissionGrantedCallback {

			static readonly JniPeerMembers _members_IPermissionGrantedCallback = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/permissions/PermissionUtils$PermissionGrantedCallback", typeof (IPermissionGrantedCallbackInvoker));

			static IntPtr java_class_ref {
				get { return _members_IPermissionGrantedCallback.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members_IPermissionGrantedCallback; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members_IPermissionGrantedCallback.ManagedPeerType; }
			}

			IntPtr class_ref;

			public static IPermissionGrantedCallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IPermissionGrantedCallback> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.utils.permissions.PermissionUtils.PermissionGrantedCallback"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IPermissionGrantedCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate? cb_onPermissionGranted_Z;
#pragma warning disable 0169
			static Delegate GetOnPermissionGranted_ZHandler ()
			{
				if (cb_onPermissionGranted_Z == null)
					cb_onPermissionGranted_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_OnPermissionGranted_Z);
				return cb_onPermissionGranted_Z;
			}

			static void n_OnPermissionGranted_Z (IntPtr jnienv, IntPtr native__this, bool isGranted)
			{
				var __this = global::Java.Lang.Object.GetObject<IPermissionGrantedCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnPermissionGranted (isGranted);
			}
#pragma warning restore 0169

			IntPtr id_onPermissionGranted_Z;
			public unsafe void OnPermissionGranted (bool isGranted)
			{
				if (id_onPermissionGranted_Z == IntPtr.Zero)
					id_onPermissionGranted_Z = JNIEnv.GetMethodID (class_ref, "onPermissionGranted", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (isGranted);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onPermissionGranted_Z, __args);
			}
		}
	}
}
