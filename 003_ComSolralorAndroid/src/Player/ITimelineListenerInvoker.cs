/*
 * Lets C# code call a Java object's TimelineListener callbacks through JNI, and lets Java calls
 * into those callbacks reach a managed ITimelineListener. The constructor first checks the
 * incoming handle against the registered Java type. It then keeps a global reference to the
 * object's runtime class, and each callback's method ID is looked up against that class on first
 * use and cached per instance. The static n_ methods are the native entry points: they wrap the
 * raw JNI handles as managed objects without taking ownership and forward the call to the managed
 * listener bound to the Java this. Dispose releases the class reference before base disposal.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Com.Google.Android.Exoplayer2;

namespace Com.Solralor.Android.Player
{
	[Register ("com/solralor/android/player/TimelineListener", DoNotGenerateAcw=true)]
	internal class ITimelineListenerInvoker : Java.Lang.Object, ITimelineListener
	{
		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, not the interface; it
		/// stays zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The transfer flag decides whether the returned wrapper takes over the JNI reference that
		/// the caller passed in.
		/// </summary>
		public static new ITimelineListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<ITimelineListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs inside the base constructor call, so a handle of the wrong Java type throws
			// InvalidCastException before any wrapper is bound to it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				  JNIEnv.GetClassNameFromInstance (handle), "com.solralor.android.player.TimelineListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete stops a second Dispose from releasing the same global
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public unsafe ITimelineListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class comes back as a local reference, which is only valid for the current JNI
			// frame, so it is promoted to a global reference and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef(local_ref);
		}

		/// <summary>
		/// The delegate is static and shared by all instances, while the method ID field below is
		/// per instance and stays zero until the first outgoing call.
		/// </summary>
		static Delegate cb_onPeriodChanged_Lcom_google_android_exoplayer2_Timeline_Period_;
		IntPtr id_onPeriodChanged_Lcom_google_android_exoplayer2_Timeline_Period_;
#pragma warning disable 0169
		static Delegate GetOnPeriodChanged_Lcom_google_android_exoplayer2_Timeline_Period_Handler ()
		{
			// The delegate is built on the first request and the same one is returned on every
			// later request.
			if (cb_onPeriodChanged_Lcom_google_android_exoplayer2_Timeline_Period_ == null)
				cb_onPeriodChanged_Lcom_google_android_exoplayer2_Timeline_Period_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnPeriodChanged_Lcom_google_android_exoplayer2_Timeline_Period_);
			return cb_onPeriodChanged_Lcom_google_android_exoplayer2_Timeline_Period_;
		}

		/// <summary>
		/// DoNotTransfer is used because the caller owns the incoming this and argument references,
		/// so the wrappers must not free them.
		/// </summary>
		static void n_OnPeriodChanged_Lcom_google_android_exoplayer2_Timeline_Period_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solralor.Android.Player.ITimelineListener __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.ITimelineListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Timeline.Period p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Timeline.Period> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPeriodChanged (p0);
		}
#pragma warning restore 0169

		public unsafe void OnPeriodChanged (Timeline.Period p0)
		{
			// The signature string must match the Java method exactly: one Timeline$Period
			// argument and a void return.
			if (id_onPeriodChanged_Lcom_google_android_exoplayer2_Timeline_Period_ == IntPtr.Zero)
				id_onPeriodChanged_Lcom_google_android_exoplayer2_Timeline_Period_ = JNIEnv.GetMethodID (class_ref, "onPeriodChanged", "(Lcom/google/android/exoplayer2/Timeline$Period;)V");
			JValue* __args = stackalloc JValue [1];
			// A null period is passed as IntPtr.Zero, which Java receives as null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The call dispatches virtually on the Java object, so whichever Java implementation
			// the handle refers to runs.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onPeriodChanged_Lcom_google_android_exoplayer2_Timeline_Period_, __args);
		}

		static Delegate cb_onTimelineChanged_Lcom_google_android_exoplayer2_Timeline_Ljava_lang_Object_;
		IntPtr id_onTimelineChanged_Lcom_google_android_exoplayer2_Timeline_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetOnTimelineChanged_Lcom_google_android_exoplayer2_Timeline_Ljava_lang_Object_Handler ()
		{
			if (cb_onTimelineChanged_Lcom_google_android_exoplayer2_Timeline_Ljava_lang_Object_ == null)
				cb_onTimelineChanged_Lcom_google_android_exoplayer2_Timeline_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnTimelineChanged_Lcom_google_android_exoplayer2_Timeline_Ljava_lang_Object_);
			return cb_onTimelineChanged_Lcom_google_android_exoplayer2_Timeline_Ljava_lang_Object_;
		}

		static void n_OnTimelineChanged_Lcom_google_android_exoplayer2_Timeline_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// The Java this is mapped back to its managed ITimelineListener, which gets both
			// converted arguments.
			global::Com.Solralor.Android.Player.ITimelineListener __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.ITimelineListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Timeline p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Timeline> (native_p0, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnTimelineChanged (p0, p1);
		}
#pragma warning restore 0169

		public unsafe void OnTimelineChanged (Timeline p0, Java.Lang.Object p1)
		{
			if (id_onTimelineChanged_Lcom_google_android_exoplayer2_Timeline_Ljava_lang_Object_ == IntPtr.Zero)
				id_onTimelineChanged_Lcom_google_android_exoplayer2_Timeline_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onTimelineChanged", "(Lcom/google/android/exoplayer2/Timeline;Ljava/lang/Object;)V");
			// The slots are filled in the same order as the signature, Timeline then Object, and
			// either argument may be null.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onTimelineChanged_Lcom_google_android_exoplayer2_Timeline_Ljava_lang_Object_, __args);
		}

		/// <summary>
		/// Gets the raw JNI type reference for this instance.
		/// </summary>
		/// <value>The raw JNI type reference.</value>
		static IntPtr java_class_ref {
			// This is the class registered for the TimelineListener type itself, which Validate
			// checks against, unlike class_ref, which is the object's runtime class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <inheritdoc />
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		/// <inheritdoc />
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the runtime class held in class_ref, which is zero once the object is
			// disposed.
			get { return class_ref; }
		}

		/// <inheritdoc />
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Binds the Java type name to this managed type, and java_class_ref and ThresholdType are
		/// read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/player/TimelineListener", typeof (ITimelineListenerInvoker));
	}
}
