/*
 * Lets managed code call a Java object that implements the dialog's disconnect callback, and lets
 * Java calls reach a managed implementation. The invoker constructor first checks that the handle
 * really is an instance of the Java callback interface, then keeps a global reference to the
 * object's concrete class. The first call to OnDisconnectChromecastNotSupportedSelected looks up
 * the method ID against that class and caches it. In the other direction, a lazily created static
 * delegate turns a native call from Java into a call on the managed object found for the incoming
 * handle. Dispose releases the class reference before the base handle is released.
 */
using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Dialogs {
	public sealed partial class ChromecastNotSupportedDialog : global::Java.Lang.Object {

		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/common/dialogs/ChromecastNotSupportedDialog$DisconnectChromecastNotSupportedCallback", DoNotGenerateAcw=true)]
		internal class IDisconnectChromecastNotSupportedCallbackInvoker : global::Java.Lang.Object, IDisconnectChromecastNotSupportedCallback {
			/// <summary>
			/// Describes the Java interface type; java_class_ref reads the interface's class handle
			/// from it, and only Validate uses that handle.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/common/dialogs/ChromecastNotSupportedDialog$DisconnectChromecastNotSupportedCallback", typeof (IDisconnectChromecastNotSupportedCallbackInvoker));

			/// <summary>
			/// Global reference to the runtime class of the wrapped object, not to the interface.
			/// ThresholdClass and the method ID lookup depend on it, and it stays valid until
			/// Dispose deletes it.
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

			/// <summary>
			/// Returns the managed peer registered for the handle, or creates one, taking over the
			/// reference as transfer says.
			/// </summary>
			public static IDisconnectChromecastNotSupportedCallback? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IDisconnectChromecastNotSupportedCallback> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Runs before the base constructor stores the handle, so an object of the wrong
				// type fails here with an InvalidCastException naming both Java class names, not
				// later at a JNI call.
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.ui.common.dialogs.ChromecastNotSupportedDialog.DisconnectChromecastNotSupportedCallback"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The zero check and reset mean a second Dispose does not delete the same global
				// reference twice.
				if (this.class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IDisconnectChromecastNotSupportedCallbackInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is only valid in the current JNI
				// frame. It is promoted to a global reference so it outlives the constructor, and
				// the local one is freed at once.
				IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
				class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate? cb_onDisconnectChromecastNotSupportedSelected;
#pragma warning disable 0169
			static Delegate GetOnDisconnectChromecastNotSupportedSelectedHandler ()
			{
				// Created on first request and cached in a static field. The Register attribute on
				// the interface method names this handler, so renaming it breaks the
				// Java-to-managed route.
				if (cb_onDisconnectChromecastNotSupportedSelected == null)
					cb_onDisconnectChromecastNotSupportedSelected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnDisconnectChromecastNotSupportedSelected);
				return cb_onDisconnectChromecastNotSupportedSelected;
			}

			/// <summary>
			/// Looks up the managed object for native__this without taking ownership of the handle
			/// and calls its method. If no object comes back, the call throws
			/// NullReferenceException.
			/// </summary>
			static void n_OnDisconnectChromecastNotSupportedSelected (IntPtr jnienv, IntPtr native__this)
			{
				global::Java.Lang.Object.GetObject<IDisconnectChromecastNotSupportedCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.OnDisconnectChromecastNotSupportedSelected ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance cache of the Java method ID; it stays zero until the first call.
			/// </summary>
			IntPtr id_onDisconnectChromecastNotSupportedSelected;
			public void OnDisconnectChromecastNotSupportedSelected ()
			{
				// The lookup is by name and the "()V" signature (no arguments, void result)
				// against the concrete class held in class_ref.
				if (id_onDisconnectChromecastNotSupportedSelected == IntPtr.Zero)
					id_onDisconnectChromecastNotSupportedSelected = JNIEnv.GetMethodID (class_ref, "onDisconnectChromecastNotSupportedSelected", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onDisconnectChromecastNotSupportedSelected);
			}
		}
	}
}
