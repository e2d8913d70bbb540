/*
 * Wraps a Java request modifier so managed code can pass a Request to its onRequest and get back
 * the Request it returns, and lets Java call a managed modifier through n_OnRequest. The
 * constructor validates the handle and keeps a global reference to the object's class. OnRequest
 * resolves its method ID against that class on the first call, and Dispose frees the class
 * reference.
 */
using System;
using Android.Runtime;

namespace Com.Solralor.Android.Network {
	[global::Android.Runtime.Register ("com/solralor/android/network/RequestModifier", DoNotGenerateAcw=true)]
	internal class IRequestModifierInvoker : global::Java.Lang.Object, global::Com.Solralor.Android.Network.IRequestModifier {

		static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/network/RequestModifier", typeof (IRequestModifierInvoker));

		/// <summary>
		/// Global reference to the concrete class of the wrapped object, used for method ID lookup
		/// and released in Dispose.
		/// </summary>
		nint class_ref;
		static nint java_class_ref {
			get {
				return global::Com.Solralor.Android.Network.IRequestModifierInvoker._members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get => _members;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get => class_ref;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get => _members.ManagedPeerType;
		}

		public static unsafe global::Com.Solralor.Android.Network.IRequestModifier GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.IRequestModifier> (handle, transfer)!;
		}

		/// <summary>
		/// Throws InvalidCastException, naming the actual Java class, when the handle does not
		/// implement RequestModifier; because it runs before the base constructor, no wrapper is
		/// made for a wrong type.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.solralor.android.network.RequestModifier"));
			return handle;
		}

		/// <summary>
		/// Deleting and then zeroing class_ref lets Dispose run more than once without deleting the
		/// reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The local class reference from GetObjectClass is promoted to a global one so it stays
		/// valid after this JNI frame, and the local one is then deleted.
		/// </summary>
		public IRequestModifierInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onRequest_Lcom_solralor_android_network_Request_;
#pragma warning disable 0169
		static Delegate GetOnRequest_Lcom_solralor_android_network_Request_Handler ()
		{
			if (cb_onRequest_Lcom_solralor_android_network_Request_ is null)
				cb_onRequest_Lcom_solralor_android_network_Request_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_OnRequest_Lcom_solralor_android_network_Request_);
			return cb_onRequest_Lcom_solralor_android_network_Request_;
		}

		/// <summary>
		/// Java-to-managed path: the incoming Request handle is wrapped without taking ownership,
		/// the managed modifier's OnRequest runs, and its result goes back as a new local reference
		/// that Java then owns.
		/// </summary>
		static IntPtr n_OnRequest_Lcom_solralor_android_network_Request_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solralor.Android.Network.IRequestModifier __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.IRequestModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solralor.Android.Network.Request p0 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.Request> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solralor.Android.Network.Request __ret = __this.OnRequest (p0)!;
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_onRequest_Lcom_solralor_android_network_Request_;
		public unsafe global::Com.Solralor.Android.Network.Request OnRequest (global::Com.Solralor.Android.Network.Request p0)
		{
			// Resolved once per wrapper and cached; zero means not yet looked up.
			if (id_onRequest_Lcom_solralor_android_network_Request_ == IntPtr.Zero)
				id_onRequest_Lcom_solralor_android_network_Request_ = JNIEnv.GetMethodID (class_ref, "onRequest", "(Lcom/solralor/android/network/Request;)Lcom/solralor/android/network/Request;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The returned local reference is transferred to the wrapper; the result is whatever
			// object Java returns, so it can be a different Request from p0.
			return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.Request> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_onRequest_Lcom_solralor_android_network_Request_, __args), JniHandleOwnership.TransferLocalRef)!;
		}

	}

}
