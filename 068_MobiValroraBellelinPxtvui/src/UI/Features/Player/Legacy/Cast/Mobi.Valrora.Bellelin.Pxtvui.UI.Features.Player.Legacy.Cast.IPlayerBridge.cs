/*
 * Wraps a Java object that implements the Java PlayerBridge interface so managed code can send it
 * playback commands over JNI. It also provides static entry points that turn a Java-side call back
 * into a call on a managed IPlayerBridge. The constructor checks the handle against the interface
 * class, then pins the object's own runtime class as a global reference. Each command method looks
 * up its Java method ID on that class the first time it runs, caches the ID on the instance, and
 * invokes it on Handle. Only the pause and seek commands carry an argument, packed as a single
 * JValue. Dispose releases the pinned class reference before handing off to the base wrapper.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast {

	/// <java-name>mobi/valrora/bellelin/pxtvui/ui/features/player/legacy/cast/PlayerBridge</java-name>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/legacy/cast/PlayerBridge", DoNotGenerateAcw=true)]
	internal class IPlayerBridgeInvoker : global::Java.Lang.Object, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerBridge {

		/// <summary>
		/// Class reference of the PlayerBridge interface itself, read from _members. Validate tests
		/// handles against it, whereas class_ref holds the concrete class of the wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the same static peer metadata that every instance of
		/// this wrapper shares.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the concrete class pinned by the constructor rather than the interface class, so
		/// the value is per instance and is zero after Dispose.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete class, created in the constructor and
		/// released in Dispose. Every GetMethodID lookup below resolves against it, so it must be
		/// non-zero whenever a command method looks up its ID for the first time.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed IPlayerBridge for a raw handle. The transfer argument decides
		/// whether the wrapper takes over the caller's reference or leaves it with the caller.
		/// </summary>
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerBridge GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerBridge> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument. A handle whose object is not an instance of the
		/// interface class therefore throws InvalidCastException, naming the object's actual class,
		/// before any wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.ui.features.player.legacy.cast.PlayerBridge"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference once and zeroes the field, so a repeated Dispose
		/// finds zero and skips the delete. After that the base wrapper disposes the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPlayerBridgeInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference for the wrapper's lifetime, and the
			// local one is deleted straight away.
			IntPtr local_ref = Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for n_GoLive, shared by all instances; it stays null until GetGoLiveHandler
		/// first runs.
		/// </summary>
		static Delegate cb_goLive;
#pragma warning disable 0169
		/// <summary>
		/// Builds the wrapped delegate over n_GoLive on the first request and returns that same
		/// cached object on every later request.
		/// </summary>
		static Delegate GetGoLiveHandler ()
		{
			if (cb_goLive == null)
				cb_goLive = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_GoLive);
			return cb_goLive;
		}

		/// <summary>
		/// Static entry with the JNI shape (env, this) returning void. It finds the managed object
		/// behind native__this with DoNotTransfer, because the caller still owns that reference,
		/// and forwards to its GoLive.
		/// </summary>
		static void n_GoLive (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerBridge __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GoLive ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the goLive method ID; zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_goLive;
		public void GoLive ()
		{
			// The descriptor ()V means no arguments and a void result. If it does not match the
			// Java declaration, the lookup fails at the first call, not at construction.
			if (id_goLive == IntPtr.Zero)
				id_goLive = JNIEnv.GetMethodID (class_ref, "goLive", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_goLive);
		}

		static Delegate cb_pause_Z;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as the goLive handler, but the delegate type carries one extra boolean
		/// parameter.
		/// </summary>
		static Delegate GetPause_ZHandler ()
		{
			if (cb_pause_Z == null)
				cb_pause_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_Pause_Z);
			return cb_pause_Z;
		}

		/// <summary>
		/// Receives the Java boolean already converted to bool and passes it on to Pause unchanged.
		/// </summary>
		static void n_Pause_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerBridge __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Pause (p0);
		}
#pragma warning restore 0169

		IntPtr id_pause_Z;
		/// <summary>
		/// (Z)V is the descriptor: one Java boolean and a void result.
		/// </summary>
		public unsafe void Pause (bool p0)
		{
			if (id_pause_Z == IntPtr.Zero)
				id_pause_Z = JNIEnv.GetMethodID (class_ref, "pause", "(Z)V");
			// One JValue slot on the stack holds the single argument and lives only for this call.
			// For example, Pause(true) stores true in slot 0, and Java receives pause(true).
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_pause_Z, __args);
		}

		static Delegate cb_play;
#pragma warning disable 0169
		static Delegate GetPlayHandler ()
		{
			if (cb_play == null)
				cb_play = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Play);
			return cb_play;
		}

		static void n_Play (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerBridge __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Play ();
		}
#pragma warning restore 0169

		IntPtr id_play;
		/// <summary>
		/// Same lookup-then-call steps as GoLive, using the play method ID with no arguments.
		/// </summary>
		public void Play ()
		{
			if (id_play == IntPtr.Zero)
				id_play = JNIEnv.GetMethodID (class_ref, "play", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_play);
		}

		static Delegate cb_resume;
#pragma warning disable 0169
		static Delegate GetResumeHandler ()
		{
			if (cb_resume == null)
				cb_resume = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Resume);
			return cb_resume;
		}

		static void n_Resume (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerBridge __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Resume ();
		}
#pragma warning restore 0169

		IntPtr id_resume;
		/// <summary>
		/// Looks up resume with descriptor ()V on first use, then calls it on the wrapped object.
		/// </summary>
		public void Resume ()
		{
			if (id_resume == IntPtr.Zero)
				id_resume = JNIEnv.GetMethodID (class_ref, "resume", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_resume);
		}

		static Delegate cb_seekToPosition_I;
#pragma warning disable 0169
		static Delegate GetSeekToPosition_IHandler ()
		{
			if (cb_seekToPosition_I == null)
				cb_seekToPosition_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SeekToPosition_I);
			return cb_seekToPosition_I;
		}

		/// <summary>
		/// Receives the Java int as a 32-bit int and forwards it to SeekToPosition without checking
		/// it.
		/// </summary>
		static void n_SeekToPosition_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerBridge __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SeekToPosition (p0);
		}
#pragma warning restore 0169

		IntPtr id_seekToPosition_I;
		/// <summary>
		/// (I)V takes one 32-bit Java int. For example, SeekToPosition(30) puts 30 in slot 0 and
		/// calls seekToPosition(30); no range check happens here, so negative values reach Java as
		/// they are.
		/// </summary>
		public unsafe void SeekToPosition (int p0)
		{
			if (id_seekToPosition_I == IntPtr.Zero)
				id_seekToPosition_I = JNIEnv.GetMethodID (class_ref, "seekToPosition", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_seekToPosition_I, __args);
		}

		static Delegate cb_stop;
#pragma warning disable 0169
		static Delegate GetStopHandler ()
		{
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Stop);
			return cb_stop;
		}

		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerBridge __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Stop ();
		}
#pragma warning restore 0169

		IntPtr id_stop;
		/// <summary>
		/// Argument-free command: stop is looked up once per instance, then called directly on
		/// Handle.
		/// </summary>
		public void Stop ()
		{
			if (id_stop == IntPtr.Zero)
				id_stop = JNIEnv.GetMethodID (class_ref, "stop", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_stop);
		}

		static Delegate cb_volumeDown;
#pragma warning disable 0169
		static Delegate GetVolumeDownHandler ()
		{
			if (cb_volumeDown == null)
				cb_volumeDown = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_VolumeDown);
			return cb_volumeDown;
		}

		static void n_VolumeDown (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerBridge __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.VolumeDown ();
		}
#pragma warning restore 0169

		IntPtr id_volumeDown;
		/// <summary>
		/// Like VolumeUp below, this sends a single call with no argument, so any step size is
		/// decided on the Java side.
		/// </summary>
		public void VolumeDown ()
		{
			if (id_volumeDown == IntPtr.Zero)
				id_volumeDown = JNIEnv.GetMethodID (class_ref, "volumeDown", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_volumeDown);
		}

		static Delegate cb_volumeUp;
#pragma warning disable 0169
		static Delegate GetVolumeUpHandler ()
		{
			if (cb_volumeUp == null)
				cb_volumeUp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_VolumeUp);
			return cb_volumeUp;
		}

		static void n_VolumeUp (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerBridge __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.VolumeUp ();
		}
#pragma warning restore 0169

		IntPtr id_volumeUp;
		/// <summary>
		/// Same pattern as VolumeDown, against the volumeUp method ID.
		/// </summary>
		public void VolumeUp ()
		{
			if (id_volumeUp == IntPtr.Zero)
				id_volumeUp = JNIEnv.GetMethodID (class_ref, "volumeUp", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_volumeUp);
		}

		/// <summary>
		/// Peer metadata built from the interface's JNI name and this managed type. java_class_ref,
		/// JniPeerMembers and ThresholdType all read it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/legacy/cast/PlayerBridge", typeof (IPlayerBridgeInvoker));
	}
}
