/*
 * Wraps a Java PlayerControlsListener so managed code can fire its five callbacks through JNI, and
 * holds the static entry points Java uses to reach a managed listener. Each callback has three
 * parts: a cached delegate created on first request, a static n_ method that finds the managed
 * object for the Java handle and calls it, and an instance method that resolves the Java method ID
 * on first use and invokes it on Handle. All method IDs are looked up on class_ref, which the
 * constructor pins as a global reference and Dispose frees.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player {
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/PlayerControlsListener", DoNotGenerateAcw=true)]
	internal class IPlayerControlsListenerInvoker : global::Java.Lang.Object, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerControlsListener {
		/// <summary>
		/// Binds this type to the Java interface name. Validate checks handles against its class
		/// reference, while ThresholdClass reports the object's own runtime class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/PlayerControlsListener", typeof (IPlayerControlsListenerInvoker));

		static IntPtr java_class_ref {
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

		IntPtr class_ref;

		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerControlsListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerControlsListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle whose object does not implement the interface is rejected here, before the
			// base constructor takes ownership of it, and the message carries the Java class name.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.ui.features.player.PlayerControlsListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// class_ref is zeroed after deletion, so a repeated Dispose does not free the same
			// global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPlayerControlsListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference from GetObjectClass is valid only in the current JNI
			// frame, so it is copied to a global reference and the local one is deleted right
			// away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onFullScreenStateChangeRequested_Z;
#pragma warning disable 0169
		static Delegate GetOnFullScreenStateChangeRequested_ZHandler ()
		{
			// The delegate is built once and then reused on later calls. Its parameters are the
			// JNI environment, the Java this and the boolean argument.
			if (cb_onFullScreenStateChangeRequested_Z == null)
				cb_onFullScreenStateChangeRequested_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnFullScreenStateChangeRequested_Z);
			return cb_onFullScreenStateChangeRequested_Z;
		}

		static void n_OnFullScreenStateChangeRequested_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// DoNotTransfer leaves the native reference owned by the JNI caller. The managed peer
			// for native__this is found or created, and the null-forgiving operator assumes one
			// exists.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerControlsListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerControlsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFullScreenStateChangeRequested (p0);
		}
#pragma warning restore 0169

		IntPtr id_onFullScreenStateChangeRequested_Z;
		public unsafe void OnFullScreenStateChangeRequested (bool p0)
		{
			// (Z)V names a method that takes one boolean and returns void. The ID stays zero until
			// this first call fills it in.
			if (id_onFullScreenStateChangeRequested_Z == IntPtr.Zero)
				id_onFullScreenStateChangeRequested_Z = JNIEnv.GetMethodID (class_ref, "onFullScreenStateChangeRequested", "(Z)V");
			// JNI takes arguments as a JValue array, so one slot is allocated on the stack for the
			// boolean, with no heap allocation per call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onFullScreenStateChangeRequested_Z, __args);
		}

		static Delegate? cb_onPauseClicked;
#pragma warning disable 0169
		static Delegate GetOnPauseClickedHandler ()
		{
			if (cb_onPauseClicked == null)
				cb_onPauseClicked = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPauseClicked);
			return cb_onPauseClicked;
		}

		static void n_OnPauseClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerControlsListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerControlsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnPauseClicked ();
		}
#pragma warning restore 0169

		IntPtr id_onPauseClicked;
		public void OnPauseClicked ()
		{
			// The ()V signature takes no arguments, so CallVoidMethod is called without an
			// argument array.
			if (id_onPauseClicked == IntPtr.Zero)
				id_onPauseClicked = JNIEnv.GetMethodID (class_ref, "onPauseClicked", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onPauseClicked);
		}

		static Delegate? cb_onPlayClicked;
#pragma warning disable 0169
		static Delegate GetOnPlayClickedHandler ()
		{
			if (cb_onPlayClicked == null)
				cb_onPlayClicked = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPlayClicked);
			return cb_onPlayClicked;
		}

		static void n_OnPlayClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerControlsListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerControlsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnPlayClicked ();
		}
#pragma warning restore 0169

		IntPtr id_onPlayClicked;
		public void OnPlayClicked ()
		{
			if (id_onPlayClicked == IntPtr.Zero)
				id_onPlayClicked = JNIEnv.GetMethodID (class_ref, "onPlayClicked", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onPlayClicked);
		}

		static Delegate? cb_onScrubbingStarted;
#pragma warning disable 0169
		static Delegate GetOnScrubbingStartedHandler ()
		{
			if (cb_onScrubbingStarted == null)
				cb_onScrubbingStarted = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnScrubbingStarted);
			return cb_onScrubbingStarted;
		}

		static void n_OnScrubbingStarted (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerControlsListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerControlsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnScrubbingStarted ();
		}
#pragma warning restore 0169

		IntPtr id_onScrubbingStarted;
		public void OnScrubbingStarted ()
		{
			if (id_onScrubbingStarted == IntPtr.Zero)
				id_onScrubbingStarted = JNIEnv.GetMethodID (class_ref, "onScrubbingStarted", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onScrubbingStarted);
		}

		static Delegate? cb_onScrubbingStopped;
#pragma warning disable 0169
		static Delegate GetOnScrubbingStoppedHandler ()
		{
			if (cb_onScrubbingStopped == null)
				cb_onScrubbingStopped = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnScrubbingStopped);
			return cb_onScrubbingStopped;
		}

		static void n_OnScrubbingStopped (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerControlsListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerControlsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnScrubbingStopped ();
		}
#pragma warning restore 0169

		IntPtr id_onScrubbingStopped;
		public void OnScrubbingStopped ()
		{
			// As with the other methods, the lookup runs against the object's runtime class, not
			// the interface class.
			if (id_onScrubbingStopped == IntPtr.Zero)
				id_onScrubbingStopped = JNIEnv.GetMethodID (class_ref, "onScrubbingStopped", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onScrubbingStopped);
		}

	}
}
