/*
 * Lets managed code call setResult on a Java object of the AsyncTaskResult type, and lets Java
 * calls of setResult reach a managed implementation. The constructor checks the handle against the
 * Java type before the base class takes it, then keeps the object's runtime class as a global
 * reference. SetResult resolves its method ID against that class on first use and calls through
 * JNI. n_SetResult goes the other way: it wraps both handles and forwards to the managed peer.
 * Dispose releases the kept class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Drm {
	// IAsyncTaskResult: declared (public, same member) in AsyncTaskResult.cs; only its invoker stands here.

	[global::Android.Runtime.RegisterAttribute ("mobi/valrora/bellelin/pxtvui/ui/features/player/drm/AsyncTaskResult", DoNotGenerateAcw=true)]
	internal class IAsyncTaskResultInvoker : global::Java.Lang.Object, IAsyncTaskResult {
		/// <summary>
		/// Global reference to the wrapped object's own runtime class, which can be a subclass of
		/// the declared type; it backs ThresholdClass and the method-ID lookup, and it stays valid
		/// until Dispose clears it.
		/// </summary>
		IntPtr class_ref;

		internal static readonly JniPeerMembers _members = new JniPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/drm/AsyncTaskResult", typeof (IAsyncTaskResultInvoker));

		static IntPtr java_class_ref {
			// The declared Java type, resolved through the peer members; Validate tests against
			// this, while class_ref holds the object's concrete class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static IAsyncTaskResult GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAsyncTaskResult> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor call, before the handle is stored, so a wrong-typed
		/// object fails with InvalidCastException naming its real class instead of becoming a
		/// wrapper that cannot be called.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.ui.features.player.drm.AsyncTaskResult"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete makes a second Dispose skip the release instead of freeing
			// the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAsyncTaskResultInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that dies with the current JNI frame, so it
			// is promoted to a global one and the local slot is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_setResult_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetSetResult_Ljava_lang_Object_Handler ()
		{
			if (cb_setResult_Ljava_lang_Object_ == null)
				cb_setResult_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetResult_Ljava_lang_Object_);
			return cb_setResult_Ljava_lang_Object_;
		}

		static void n_SetResult_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both handles are borrowed from the Java caller, hence DoNotTransfer; the managed
			// peer found for native__this receives the call.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Drm.IAsyncTaskResult __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Drm.IAsyncTaskResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetResult (p0);
		}
#pragma warning restore 0169

		IntPtr id_setResult_Ljava_lang_Object_;
		public unsafe void SetResult (global::Java.Lang.Object p0)
		{
			// The ID is cached per instance on the first call and looked up on this object's
			// concrete class rather than on the declared type.
			if (id_setResult_Ljava_lang_Object_ == IntPtr.Zero)
				id_setResult_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "setResult", "(Ljava/lang/Object;)V");
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_setResult_Ljava_lang_Object_, __args);
			// The argument's local reference is freed only after the Java call returns, so the
			// callee always sees a live handle.
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}

}
