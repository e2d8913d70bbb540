/*
 * Lets managed code call a Java object that implements the remove-recording callback, and routes
 * Java calls into a managed implementation. Construction checks that the handle is an instance of
 * the Java interface and keeps a global reference to the object's concrete class. The first call
 * to OnRemoveCurrentRecordingSelected looks up and caches the method ID, then passes the single
 * boolean argument through a one-slot JNI value array. Java calls go the other way through a
 * lazily created static delegate that finds the managed peer and forwards the boolean unchanged.
 */
using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Dialogs {
	public partial class ConfirmRemoveCurrentRecordingDialog : global::Java.Lang.Object {

		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/common/dialogs/ConfirmRemoveCurrentRecordingDialog$ConfirmRemoveCurrentRecordingCallback", DoNotGenerateAcw=true)]
		internal class IConfirmRemoveCurrentRecordingCallbackInvoker : global::Java.Lang.Object, IConfirmRemoveCurrentRecordingCallback {
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/common/dialogs/ConfirmRemoveCurrentRecordingDialog$ConfirmRemoveCurrentRecordingCallback", typeof (IConfirmRemoveCurrentRecordingCallbackInvoker));

			/// <summary>
			/// Global reference to the wrapped object's concrete class. The method ID lookup and
			/// ThresholdClass use it until Dispose deletes it.
			/// </summary>
			IntPtr class_ref;


			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static IConfirmRemoveCurrentRecordingCallback? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IConfirmRemoveCurrentRecordingCallback> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Checked before the base constructor keeps the handle, so a foreign object fails
				// at once with InvalidCastException naming both Java class names.
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.ui.common.dialogs.ConfirmRemoveCurrentRecordingDialog.ConfirmRemoveCurrentRecordingCallback"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Deleting only a non-zero reference and then resetting it makes repeated Dispose
				// calls harmless for this field.
				if (this.class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IConfirmRemoveCurrentRecordingCallbackInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The class reference from GetObjectClass is local to the current JNI frame. It is
				// made global to outlive the constructor, and the local copy is freed straight
				// away.
				IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
				class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate? cb_onRemoveCurrentRecordingSelected_Z;
#pragma warning disable 0169
			static Delegate GetOnRemoveCurrentRecordingSelected_ZHandler ()
			{
				// The delegate shape takes the JNI environment, the object handle and one boolean,
				// and returns void. It is built once and cached, and the interface's Register
				// attribute names this handler.
				if (cb_onRemoveCurrentRecordingSelected_Z == null)
					cb_onRemoveCurrentRecordingSelected_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_OnRemoveCurrentRecordingSelected_Z);
				return cb_onRemoveCurrentRecordingSelected_Z;
			}

			/// <summary>
			/// Resolves the managed peer without taking ownership of the handle and passes p0
			/// straight through.
			/// </summary>
			static void n_OnRemoveCurrentRecordingSelected_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Java.Lang.Object.GetObject<IConfirmRemoveCurrentRecordingCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.OnRemoveCurrentRecordingSelected (p0);
			}
#pragma warning restore 0169

			IntPtr id_onRemoveCurrentRecordingSelected_Z;
			public unsafe void OnRemoveCurrentRecordingSelected (bool p0)
			{
				// "(Z)V" means one boolean parameter and a void result. The ID is cached per
				// instance after the first lookup.
				if (id_onRemoveCurrentRecordingSelected_Z == IntPtr.Zero)
					id_onRemoveCurrentRecordingSelected_Z = JNIEnv.GetMethodID (class_ref, "onRemoveCurrentRecordingSelected", "(Z)V");
				// A single stack slot is enough for the one argument; JValue carries the C# bool
				// as a JNI boolean.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onRemoveCurrentRecordingSelected_Z, __args);
			}
		}
	}
}
