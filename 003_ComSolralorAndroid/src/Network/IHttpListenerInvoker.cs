/*
 * Wraps a Java listener object so managed code can call its onRedirect, and lets Java call a
 * managed listener through n_OnRedirect. Validate checks the type before the base constructor
 * stores the handle, and the constructor keeps a global reference to the object's class.
 * OnRedirect resolves its method ID against that class on first use, and Dispose frees the
 * reference.
 */
using System;
using Android.Runtime;

namespace Com.Solralor.Android.Network {
	/// <java-name>
	/// com/solralor/android/network/HttpListener
	/// </java-name>
	[global::Android.Runtime.Register ("com/solralor/android/network/HttpListener", DoNotGenerateAcw=true)]
	internal class IHttpListenerInvoker : global::Java.Lang.Object, global::Com.Solralor.Android.Network.IHttpListener {

		static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/network/HttpListener", typeof (IHttpListenerInvoker));

		/// <summary>
		/// Global reference to the wrapped object's concrete class; method IDs come from it, and
		/// Dispose deletes it.
		/// </summary>
		nint class_ref;
		static nint java_class_ref {
			get {
				return global::Com.Solralor.Android.Network.IHttpListenerInvoker._members.JniPeerType.PeerReference.Handle;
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

		public static unsafe global::Com.Solralor.Android.Network.IHttpListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.IHttpListener> (handle, transfer)!;
		}

		/// <summary>
		/// Rejects a handle whose object does not implement the Java HttpListener interface,
		/// throwing InvalidCastException before the base constructor stores it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.solralor.android.network.HttpListener"));
			return handle;
		}

		/// <summary>
		/// Zeroes class_ref after deleting it, so a repeated Dispose does not delete the same
		/// global reference again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The class comes back as a local reference, so it is kept as a global one for the
		/// wrapper's lifetime and the local one is released immediately.
		/// </summary>
		public IHttpListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onRedirect_IILjava_net_URL_Ljava_net_URL_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the native callback delegate once and caches it in a static field, so every
		/// registration gets the same instance.
		/// </summary>
		static Delegate GetOnRedirect_IILjava_net_URL_Ljava_net_URL_Handler ()
		{
			if (cb_onRedirect_IILjava_net_URL_Ljava_net_URL_ is null)
				cb_onRedirect_IILjava_net_URL_Ljava_net_URL_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILL_V) n_OnRedirect_IILjava_net_URL_Ljava_net_URL_);
			return cb_onRedirect_IILjava_net_URL_Ljava_net_URL_;
		}

		/// <summary>
		/// Java-to-managed path: the two ints pass straight through, the URL handles are wrapped
		/// without taking ownership because Java keeps them, and the managed listener's OnRedirect
		/// is called; nothing is returned.
		/// </summary>
		static void n_OnRedirect_IILjava_net_URL_Ljava_net_URL_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Solralor.Android.Network.IHttpListener __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.IHttpListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Net.URL p2 = global::Java.Lang.Object.GetObject<global::Java.Net.URL> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Net.URL p3 = global::Java.Lang.Object.GetObject<global::Java.Net.URL> (native_p3, JniHandleOwnership.DoNotTransfer)!;
			__this.OnRedirect (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		IntPtr id_onRedirect_IILjava_net_URL_Ljava_net_URL_;
		public unsafe void OnRedirect ([global::Android.Runtime.IntDefAttribute (Type="Com.Solralor.Android.Network.Request", Fields = new string [] {"DataTypeManifest","DataTypeOther","DataTypeSegment","DataTypeDrmProvision","DataTypeDrmLicense","DataTypeDashCallback","DataTypeDatagram","DataTypeThumbnail"})] int p0, int p1, global::Java.Net.URL? p2, global::Java.Net.URL? p3)
		{
			// The method ID is resolved on the first call only; zero marks it as unresolved.
			if (id_onRedirect_IILjava_net_URL_Ljava_net_URL_ == IntPtr.Zero)
				id_onRedirect_IILjava_net_URL_Ljava_net_URL_ = JNIEnv.GetMethodID (class_ref, "onRedirect", "(IILjava/net/URL;Ljava/net/URL;)V");
			// Four slots in signature order, two ints then two URLs; the URLs go in by their
			// existing handles, so no local references are left to delete afterwards.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onRedirect_IILjava_net_URL_Ljava_net_URL_, __args);
		}

	}

}
