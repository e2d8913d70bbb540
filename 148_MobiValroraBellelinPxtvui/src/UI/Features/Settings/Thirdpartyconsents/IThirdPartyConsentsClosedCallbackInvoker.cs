/*
 * Wraps a Java object that implements the ThirdPartyConsentsClosedCallback interface so that
 * managed code can use it as IThirdPartyConsentsClosedCallback. The constructor checks the handle
 * against the interface class and keeps a global reference to the object's concrete class.
 * ThirdPartyConsentsAreClosed resolves its method ID on that class once and then calls it through
 * JNI. In the other direction, n_ThirdPartyConsentsAreClosed turns an incoming JNI call into a
 * call on the managed peer, using a delegate that GetThirdPartyConsentsAreClosedHandler builds
 * lazily. Dispose frees the class reference before the base disposal runs.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents {
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents']/interface[@name='ThirdPartyConsentsClosedCallback']"
	[Register ("mobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsClosedCallback", DoNotGenerateAcw=true)]
	internal class IThirdPartyConsentsClosedCallbackInvoker : global::Java.Lang.Object, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.IThirdPartyConsentsClosedCallback {

		/// <summary>
		/// Ties the JNI type name of the interface to this invoker; java_class_ref reads the
		/// interface's class handle from it, and Validate uses that handle for its instance check.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsClosedCallback", typeof (IThirdPartyConsentsClosedCallbackInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the concrete runtime class captured in the constructor, not the interface
			// class held by _members.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class, used for every method
		/// lookup; it becomes zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new IThirdPartyConsentsClosedCallback? GetObject (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.IThirdPartyConsentsClosedCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs inside the base constructor call, before the handle is adopted, so a Java
			// object that does not implement the interface raises InvalidCastException naming its
			// real class instead of yielding a wrapper.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents.ThirdPartyConsentsClosedCallback'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset below make a repeated Dispose harmless, because the
			// global reference is deleted only once and is cleared before the base releases the
			// object handle.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IThirdPartyConsentsClosedCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame, so it is promoted to a global reference that lasts as long as this wrapper,
			// and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_thirdPartyConsentsAreClosed;
		IntPtr id_thirdPartyConsentsAreClosed;

		public void ThirdPartyConsentsAreClosed ()
		{
			// The method ID is looked up on the first call and cached per instance; the signature
			// "()V" means no arguments and no return value.
			if (id_thirdPartyConsentsAreClosed == IntPtr.Zero)
				id_thirdPartyConsentsAreClosed = JNIEnv.GetMethodID (class_ref, "thirdPartyConsentsAreClosed", "()V");
			JNIEnv.CallVoidMethod (Handle, id_thirdPartyConsentsAreClosed);
		}

		static void n_ThirdPartyConsentsAreClosed (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves ownership of the incoming reference with the JNI caller, so
			// wrapping it here takes nothing away from Java.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.IThirdPartyConsentsClosedCallback? __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.IThirdPartyConsentsClosedCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ThirdPartyConsentsAreClosed ();
		}

		private static global::System.Delegate GetThirdPartyConsentsAreClosedHandler ()
		{
			if (cb_thirdPartyConsentsAreClosed is null)
				cb_thirdPartyConsentsAreClosed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ThirdPartyConsentsAreClosed);
			return cb_thirdPartyConsentsAreClosed;
		}
	}
}
