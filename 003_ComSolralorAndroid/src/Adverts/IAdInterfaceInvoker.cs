/*
 * Lets managed code drive a Java object that implements the Java AdInterface through JNI, and lets
 * Java call into managed implementations of the same interface. The constructor checks the handle
 * against the interface class and then keeps a global reference to the object's own runtime class.
 * Each property or method looks up its JNI method ID against that class on first use, caches it
 * per instance, packs any argument into a stack-allocated JValue array and makes the call. In the
 * other direction, each static n_ method resolves the managed peer from Java's this handle and
 * forwards to the matching interface member. Its Get...Handler method wraps it in a delegate and
 * caches it in a static field. Dispose releases the class reference before the base object lets go
 * of the instance handle.
 */
using System;
using Android.Runtime;

namespace Com.Solralor.Android.Adverts {

	/// <summary>
	/// Binds this type to the Java interface name; DoNotGenerateAcw=true stops an Android callable
	/// wrapper from being built for this wrapper type.
	/// </summary>
	[global::Android.Runtime.Register ("com/solralor/android/adverts/AdInterface", DoNotGenerateAcw=true)]
	internal class IAdInterfaceInvoker : global::Java.Lang.Object, global::Com.Solralor.Android.Adverts.IAdInterface {

		/// <summary>
		/// Global reference to the concrete runtime class of the wrapped instance, not to the
		/// interface. It is set in the constructor and zeroed in Dispose, and every method ID
		/// lookup below depends on it staying valid until then.
		/// </summary>
		nint class_ref;

		/// <summary>
		/// Reference to the interface class itself, taken from the shared peer members; only
		/// Validate uses it, for the instance-of check.
		/// </summary>
		static nint java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// One static instance shared by every wrapper of this type; it carries the Java type name
		/// and the managed peer type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/solralor/android/adverts/AdInterface", typeof (IAdInterfaceInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get {
				return class_ref;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type? ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// The transfer argument decides who owns the JNI reference in handle once the managed
		/// wrapper exists.
		/// </summary>
		public static new global::Com.Solralor.Android.Adverts.IAdInterface? GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Adverts.IAdInterface> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle whose object does not implement the
		/// interface throws InvalidCastException before any wrapper state or global reference is
		/// created. The message names the actual Java class of the instance.
		/// </summary>
		static nint Validate (nint handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (global::System.String.Concat ("Unable to convert instance of type '", global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "' to type '", "com.solralor.android.adverts.AdInterface", "'."));
			return handle;
		}

		/// <summary>
		/// The zero check keeps a second Dispose from deleting the global reference twice. The base
		/// is disposed last, after the class reference it does not own has been released.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != System.IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = System.IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validation happens first, then the base takes the handle according to transfer, and only
		/// then is base.Handle read to find the class.
		/// </summary>
		public IAdInterfaceInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global one so later calls from other frames or threads
			// can still use it.
			IntPtr local_ref = JNIEnv.GetObjectClass (base.Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local copy is deleted at once so it does not occupy a slot in the JNI local
			// reference table.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static, so a single delegate serves all instances; it starts null and is filled on the
		/// first request.
		/// </summary>
		static Delegate? cb_getAdApi;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate through which Java reaches n_GetAdApi, creating it through
		/// JNINativeWrapper on the first call and reusing it afterwards.
		/// </summary>
		static Delegate GetGetAdApiHandler ()
		{
			if (cb_getAdApi is null)
				cb_getAdApi = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAdApi);
			return cb_getAdApi;
		}

		/// <summary>
		/// Java keeps ownership of native__this, hence DoNotTransfer. The result goes back as a new
		/// local JNI handle, which the Java side receives as the return value.
		/// </summary>
		static nint n_GetAdApi (nint jnienv, nint native__this)
		{
			global::Com.Solralor.Android.Adverts.IAdInterface __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Adverts.IAdInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer) !;
			return JNIEnv.ToLocalJniHandle (__this.AdApi);
		}
#pragma warning restore 0169

		nint id_getAdApi;
		/// <summary>
		/// Calls the Java getAdApi on the wrapped object; the returned local reference is handed to
		/// the new managed wrapper with TransferLocalRef, so it is not leaked.
		/// </summary>
		public unsafe global::Com.Solralor.Android.Adverts.IAdApi? AdApi {
			get {
				// A zero ID means it has not been looked up yet for this instance; after the first
				// call the lookup is skipped.
				if (id_getAdApi == IntPtr.Zero)
					id_getAdApi = JNIEnv.GetMethodID (class_ref, "getAdApi", "()Lcom/solralor/android/adverts/AdApi;");
				return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Adverts.IAdApi> (JNIEnv.CallObjectMethod (Handle, id_getAdApi), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_isPlaying;
#pragma warning disable 0169
		static Delegate GetIsPlayingHandler ()
		{
			if (cb_isPlaying is null)
				cb_isPlaying = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsPlaying);
			return cb_isPlaying;
		}

		/// <summary>
		/// Same pattern as n_GetAdApi, but the bool result crosses JNI directly with no handle
		/// conversion.
		/// </summary>
		static bool n_IsPlaying (nint jnienv, nint native__this)
		{
			global::Com.Solralor.Android.Adverts.IAdInterface __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Adverts.IAdInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer) !;
			return __this.IsPlaying;
		}
#pragma warning restore 0169

		nint id_isPlaying;
		public unsafe bool IsPlaying {
			get {
				if (id_isPlaying == IntPtr.Zero)
					id_isPlaying = JNIEnv.GetMethodID (class_ref, "isPlaying", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isPlaying);
			}
		}

		static Delegate? cb_getPosition;
#pragma warning disable 0169
		static Delegate GetGetPositionHandler ()
		{
			if (cb_getPosition is null)
				cb_getPosition = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetPosition);
			return cb_getPosition;
		}

		/// <summary>
		/// A Java long is 64-bit, so it maps straight to C# long with no conversion.
		/// </summary>
		static long n_GetPosition (nint jnienv, nint native__this)
		{
			global::Com.Solralor.Android.Adverts.IAdInterface __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Adverts.IAdInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer) !;
			return __this.Position;
		}
#pragma warning restore 0169

		nint id_getPosition;
		public unsafe long Position {
			get {
				if (id_getPosition == IntPtr.Zero)
					id_getPosition = JNIEnv.GetMethodID (class_ref, "getPosition", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getPosition);
			}
		}

		static Delegate? cb_adCompleted;
#pragma warning disable 0169
		static Delegate GetAdCompletedHandler ()
		{
			if (cb_adCompleted is null)
				cb_adCompleted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_AdCompleted);
			return cb_adCompleted;
		}

		/// <summary>
		/// Forwards Java's adCompleted to the managed implementation; there is no argument or
		/// return value to marshal.
		/// </summary>
		static void n_AdCompleted (nint jnienv, nint native__this)
		{
			global::Com.Solralor.Android.Adverts.IAdInterface __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Adverts.IAdInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer) !;
			__this.AdCompleted ();
		}
#pragma warning restore 0169

		nint id_adCompleted;
		public unsafe void AdCompleted ()
		{
			if (id_adCompleted == IntPtr.Zero)
				id_adCompleted = JNIEnv.GetMethodID (class_ref, "adCompleted", "()V");
			JNIEnv.CallVoidMethod (Handle, id_adCompleted);
		}

		static Delegate? cb_adError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_;
#pragma warning disable 0169
		static Delegate GetAdError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_Handler ()
		{
			if (cb_adError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_ is null)
				cb_adError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AdError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_);
			return cb_adError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_;
		}

		/// <summary>
		/// The exception argument belongs to Java's calling frame, so it is wrapped with
		/// DoNotTransfer; a null handle leads to a null p0.
		/// </summary>
		static void n_AdError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_ (nint jnienv, nint native__this, nint native_p0)
		{
			global::Com.Solralor.Android.Adverts.IAdInterface __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Adverts.IAdInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer) !;
			// The exception wrapper is resolved as a Java object, so it must be a Java throwable
			// type for this conversion to hold.
			global::Com.Solralor.Android.Player.Exceptions.SolralorPlayerException? p0 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.Exceptions.SolralorPlayerException> (native_p0, JniHandleOwnership.DoNotTransfer) !;
			__this.AdError (p0);
		}
#pragma warning restore 0169

		nint id_adError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_;
		public unsafe void AdError (global::Com.Solralor.Android.Player.Exceptions.SolralorPlayerException? p0)
		{
			if (id_adError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_ == IntPtr.Zero)
				id_adError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_ = JNIEnv.GetMethodID (class_ref, "adError", "(Lcom/solralor/android/player/exceptions/SolralorPlayerException;)V");
			// A single JValue on the stack carries the one argument for the duration of the call
			// only.
			JValue* __args = stackalloc JValue [1];
			// The parameter is handled as a Java.Lang.Throwable to reach its JNI handle; a null
			// argument is sent as a zero handle, which Java receives as null.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_adError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_, __args);
		}

		static Delegate? cb_adSkipped;
#pragma warning disable 0169
		static Delegate GetAdSkippedHandler ()
		{
			if (cb_adSkipped is null)
				cb_adSkipped = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_AdSkipped);
			return cb_adSkipped;
		}

		static void n_AdSkipped (nint jnienv, nint native__this)
		{
			global::Com.Solralor.Android.Adverts.IAdInterface __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Adverts.IAdInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer) !;
			// Forwards Java's adSkipped to the managed implementation with no arguments.
			__this.AdSkipped ();
		}
#pragma warning restore 0169

		nint id_adSkipped;
		public unsafe void AdSkipped ()
		{
			if (id_adSkipped == IntPtr.Zero)
				id_adSkipped = JNIEnv.GetMethodID (class_ref, "adSkipped", "()V");
			JNIEnv.CallVoidMethod (Handle, id_adSkipped);
		}

		static Delegate? cb_adStarted_Lcom_solralor_android_adverts_Ad_;
#pragma warning disable 0169
		static Delegate GetAdStarted_Lcom_solralor_android_adverts_Ad_Handler ()
		{
			if (cb_adStarted_Lcom_solralor_android_adverts_Ad_ is null)
				cb_adStarted_Lcom_solralor_android_adverts_Ad_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AdStarted_Lcom_solralor_android_adverts_Ad_);
			return cb_adStarted_Lcom_solralor_android_adverts_Ad_;
		}

		/// <summary>
		/// The ad argument is wrapped with DoNotTransfer because the reference is owned by Java's
		/// calling frame.
		/// </summary>
		static void n_AdStarted_Lcom_solralor_android_adverts_Ad_ (nint jnienv, nint native__this, nint native_p0)
		{
			global::Com.Solralor.Android.Adverts.IAdInterface __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Adverts.IAdInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer) !;
			global::Com.Solralor.Android.Adverts.Ad? p0 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Adverts.Ad> (native_p0, JniHandleOwnership.DoNotTransfer) !;
			__this.AdStarted (p0);
		}
#pragma warning restore 0169

		nint id_adStarted_Lcom_solralor_android_adverts_Ad_;
		public unsafe void AdStarted (global::Com.Solralor.Android.Adverts.Ad? p0)
		{
			if (id_adStarted_Lcom_solralor_android_adverts_Ad_ == IntPtr.Zero)
				id_adStarted_Lcom_solralor_android_adverts_Ad_ = JNIEnv.GetMethodID (class_ref, "adStarted", "(Lcom/solralor/android/adverts/Ad;)V");
			JValue* __args = stackalloc JValue [1];
			// Ad is a Java-backed class, so its Handle is used directly; null becomes a zero
			// handle.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (Handle, id_adStarted_Lcom_solralor_android_adverts_Ad_, __args);
		}

		static Delegate? cb_addAdListener_Lcom_solralor_android_adverts_AdInterface_Listener_;
#pragma warning disable 0169
		static Delegate GetAddAdListener_Lcom_solralor_android_adverts_AdInterface_Listener_Handler ()
		{
			if (cb_addAdListener_Lcom_solralor_android_adverts_AdInterface_Listener_ is null)
				cb_addAdListener_Lcom_solralor_android_adverts_AdInterface_Listener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddAdListener_Lcom_solralor_android_adverts_AdInterface_Listener_);
			return cb_addAdListener_Lcom_solralor_android_adverts_AdInterface_Listener_;
		}

		/// <summary>
		/// The listener handle is turned into the managed IListener view without taking ownership,
		/// then forwarded.
		/// </summary>
		static void n_AddAdListener_Lcom_solralor_android_adverts_AdInterface_Listener_ (nint jnienv, nint native__this, nint native_p0)
		{
			global::Com.Solralor.Android.Adverts.IAdInterface __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Adverts.IAdInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer) !;
			global::Com.Solralor.Android.Adverts.IAdInterface.IListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Adverts.IAdInterface.IListener> (native_p0, JniHandleOwnership.DoNotTransfer) !;
			__this.AddAdListener (p0);
		}
#pragma warning restore 0169

		nint id_addAdListener_Lcom_solralor_android_adverts_AdInterface_Listener_;
		public unsafe void AddAdListener (global::Com.Solralor.Android.Adverts.IAdInterface.IListener? p0)
		{
			if (id_addAdListener_Lcom_solralor_android_adverts_AdInterface_Listener_ == IntPtr.Zero)
				id_addAdListener_Lcom_solralor_android_adverts_AdInterface_Listener_ = JNIEnv.GetMethodID (class_ref, "addAdListener", "(Lcom/solralor/android/adverts/AdInterface$Listener;)V");
			JValue* __args = stackalloc JValue [1];
			// The explicit cast to Java.Lang.Object throws InvalidCastException if a listener
			// object that does not derive from Java.Lang.Object is passed in; null skips the cast
			// and is sent as a zero handle.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_addAdListener_Lcom_solralor_android_adverts_AdInterface_Listener_, __args);
		}

		static Delegate? cb_removeAdListener_Lcom_solralor_android_adverts_AdInterface_Listener_;
#pragma warning disable 0169
		static Delegate GetRemoveAdListener_Lcom_solralor_android_adverts_AdInterface_Listener_Handler ()
		{
			if (cb_removeAdListener_Lcom_solralor_android_adverts_AdInterface_Listener_ is null)
				cb_removeAdListener_Lcom_solralor_android_adverts_AdInterface_Listener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveAdListener_Lcom_solralor_android_adverts_AdInterface_Listener_);
			return cb_removeAdListener_Lcom_solralor_android_adverts_AdInterface_Listener_;
		}

		/// <summary>
		/// Same conversion as the add path, forwarding to RemoveAdListener instead.
		/// </summary>
		static void n_RemoveAdListener_Lcom_solralor_android_adverts_AdInterface_Listener_ (nint jnienv, nint native__this, nint native_p0)
		{
			global::Com.Solralor.Android.Adverts.IAdInterface __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Adverts.IAdInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer) !;
			global::Com.Solralor.Android.Adverts.IAdInterface.IListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Adverts.IAdInterface.IListener> (native_p0, JniHandleOwnership.DoNotTransfer) !;
			__this.RemoveAdListener (p0);
		}
#pragma warning restore 0169

		nint id_removeAdListener_Lcom_solralor_android_adverts_AdInterface_Listener_;
		public unsafe void RemoveAdListener (global::Com.Solralor.Android.Adverts.IAdInterface.IListener? p0)
		{
			if (id_removeAdListener_Lcom_solralor_android_adverts_AdInterface_Listener_ == IntPtr.Zero)
				id_removeAdListener_Lcom_solralor_android_adverts_AdInterface_Listener_ = JNIEnv.GetMethodID (class_ref, "removeAdListener", "(Lcom/solralor/android/adverts/AdInterface$Listener;)V");
			JValue* __args = stackalloc JValue [1];
			// Listeners are passed by their JNI handle, so what Java receives is the Java side of
			// the managed listener.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_removeAdListener_Lcom_solralor_android_adverts_AdInterface_Listener_, __args);
		}

		static Delegate? cb_scheduleAd_Lcom_solralor_android_adverts_AdRequest_;
#pragma warning disable 0169
		static Delegate GetScheduleAd_Lcom_solralor_android_adverts_AdRequest_Handler ()
		{
			if (cb_scheduleAd_Lcom_solralor_android_adverts_AdRequest_ is null)
				cb_scheduleAd_Lcom_solralor_android_adverts_AdRequest_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ScheduleAd_Lcom_solralor_android_adverts_AdRequest_);
			return cb_scheduleAd_Lcom_solralor_android_adverts_AdRequest_;
		}

		/// <summary>
		/// The request argument is wrapped without ownership and handed to the managed ScheduleAd.
		/// </summary>
		static void n_ScheduleAd_Lcom_solralor_android_adverts_AdRequest_ (nint jnienv, nint native__this, nint native_p0)
		{
			global::Com.Solralor.Android.Adverts.IAdInterface __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Adverts.IAdInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer) !;
			global::Com.Solralor.Android.Adverts.AdRequest? p0 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Adverts.AdRequest> (native_p0, JniHandleOwnership.DoNotTransfer) !;
			__this.ScheduleAd (p0);
		}
#pragma warning restore 0169

		nint id_scheduleAd_Lcom_solralor_android_adverts_AdRequest_;
		public unsafe void ScheduleAd (global::Com.Solralor.Android.Adverts.AdRequest? p0)
		{
			if (id_scheduleAd_Lcom_solralor_android_adverts_AdRequest_ == IntPtr.Zero)
				id_scheduleAd_Lcom_solralor_android_adverts_AdRequest_ = JNIEnv.GetMethodID (class_ref, "scheduleAd", "(Lcom/solralor/android/adverts/AdRequest;)V");
			JValue* __args = stackalloc JValue [1];
			// A null request is sent as a zero handle, so Java's scheduleAd receives null.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (Handle, id_scheduleAd_Lcom_solralor_android_adverts_AdRequest_, __args);
		}

	}
}
