/*
 * Lets managed code call a Java OnProgressUpdateListener through IOnProgressUpdateListener,
 * covering three callbacks that each carry one long: buffer, duration and progress. Outbound calls
 * resolve each Java method ID lazily against the concrete class kept at construction, and pass the
 * long unchanged in a single JValue. Inbound, each n_ method maps the receiver handle back to its
 * managed listener and forwards the value; the three delegates are built once and kept in static
 * fields. The values are primitives, so no per-call JNI references are created or freed.
 */
using System;

using Android.Runtime;

namespace Com.Syrelor.Velrevia.UI.Player.Wrapper
{
	[global::Android.Runtime.Register("com/syrelor/velrevia/ui/player/wrapper/OnProgressUpdateListener", DoNotGenerateAcw=true)]
	internal class IOnProgressUpdateListenerInvoker : global::Java.Lang.Object, IOnProgressUpdateListener
	{
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/ui/player/wrapper/OnProgressUpdateListener", typeof (IOnProgressUpdateListenerInvoker));

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class; all three method-ID
		/// lookups depend on it, and Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		static Delegate? cb_onBufferUpdated_J;

		/// <summary>
		/// _JniMarshal_PPJ_V matches (env, this, long) with a void return, the shape of all three
		/// callbacks here.
		/// </summary>
		static Delegate GetOnBufferUpdated_JHandler ()
		{
			if (cb_onBufferUpdated_J == null)
				cb_onBufferUpdated_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_OnBufferUpdated_J);
			return cb_onBufferUpdated_J;
		}

		/// <summary>
		/// The long arrives by value, so only the receiver needs resolving; the ! adds no check if
		/// no managed listener is found.
		/// </summary>
		static void n_OnBufferUpdated_J (IntPtr jnienv, IntPtr native__this, long buffer)
		{
			global::Com.Syrelor.Velrevia.UI.Player.Wrapper.IOnProgressUpdateListener __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.UI.Player.Wrapper.IOnProgressUpdateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnBufferUpdated (buffer);
		}

		static Delegate? cb_onDurationUpdated_J;

		/// <summary>
		/// Built on first request and reused afterwards, the same way as the buffer delegate.
		/// </summary>
		static Delegate GetOnDurationUpdated_JHandler ()
		{
			if (cb_onDurationUpdated_J == null)
				cb_onDurationUpdated_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_OnDurationUpdated_J);
			return cb_onDurationUpdated_J;
		}

		static void n_OnDurationUpdated_J (IntPtr jnienv, IntPtr native__this, long duration)
		{
			global::Com.Syrelor.Velrevia.UI.Player.Wrapper.IOnProgressUpdateListener __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.UI.Player.Wrapper.IOnProgressUpdateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnDurationUpdated (duration);
		}

		static Delegate? cb_onProgressUpdated_J;

		/// <summary>
		/// Lazily creates and caches the progress delegate in its own static field.
		/// </summary>
		static Delegate GetOnProgressUpdated_JHandler ()
		{
			if (cb_onProgressUpdated_J == null)
				cb_onProgressUpdated_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_OnProgressUpdated_J);
			return cb_onProgressUpdated_J;
		}

		static void n_OnProgressUpdated_J (IntPtr jnienv, IntPtr native__this, long progress)
		{
			global::Com.Syrelor.Velrevia.UI.Player.Wrapper.IOnProgressUpdateListener __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.UI.Player.Wrapper.IOnProgressUpdateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnProgressUpdated (progress);
		}

		/// <summary>
		/// Interface class handle from _members, which Validate checks against.
		/// </summary>
		private static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static new IOnProgressUpdateListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOnProgressUpdateListener> (handle, transfer);
		}

		/// <summary>
		/// Rejects any Java object that is not an OnProgressUpdateListener before the base
		/// constructor adopts the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.syrelor.velrevia.ui.player.wrapper.OnProgressUpdateListener"));
			return handle;
		}

		/// <summary>
		/// Releases and zeroes class_ref so a repeated Dispose does not delete it twice, then
		/// disposes the base.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Promotes the local class reference from GetObjectClass to a global one and frees the
		/// local one straight away.
		/// </summary>
		public IOnProgressUpdateListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Each of the three method IDs is cached separately and looked up by name with the
		/// signature (J)V: one long argument and a void return.
		/// </summary>
		IntPtr id_onBufferUpdated_J;
		public unsafe void OnBufferUpdated (long buffer)
		{
			if (id_onBufferUpdated_J == IntPtr.Zero)
				id_onBufferUpdated_J = JNIEnv.GetMethodID (class_ref, "onBufferUpdated", "(J)V");
			JValue* __args = stackalloc JValue [1];
			// The long is copied into the JValue as it is, with no scaling or range check.
			__args [0] = new JValue (buffer);
			JNIEnv.CallVoidMethod (Handle, id_onBufferUpdated_J, __args);
		}

		IntPtr id_onDurationUpdated_J;
		public unsafe void OnDurationUpdated (long duration)
		{
			if (id_onDurationUpdated_J == IntPtr.Zero)
				id_onDurationUpdated_J = JNIEnv.GetMethodID (class_ref, "onDurationUpdated", "(J)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (duration);
			JNIEnv.CallVoidMethod (Handle, id_onDurationUpdated_J, __args);
		}

		IntPtr id_onProgressUpdated_J;
		public unsafe void OnProgressUpdated (long progress)
		{
			if (id_onProgressUpdated_J == IntPtr.Zero)
				id_onProgressUpdated_J = JNIEnv.GetMethodID (class_ref, "onProgressUpdated", "(J)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (progress);
			JNIEnv.CallVoidMethod (Handle, id_onProgressUpdated_J, __args);
		}

	}
}
