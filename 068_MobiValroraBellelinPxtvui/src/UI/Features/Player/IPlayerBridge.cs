/*
 * Exposes player commands (go live, pause, play, resume, seek, stop, volume down and volume up)
 * from a Java interface to .NET through JNI. Each interface member's Register attribute gives the
 * Java method name, its JNI signature and, as a string, the name of a handler method in the
 * invoker. The runtime matches that string by name. The invoker serves both directions: managed
 * calls become void Java calls through cached method IDs, and Java calls reach the managed
 * implementation through static n_ callbacks. Arguments pass as one-slot JValue arrays for the two
 * methods that take a parameter.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player {
	/// <java-name>
	/// mobi/valrora/bellelin/pxtvui/ui/features/player/PlayerBridge
	/// </java-name>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/PlayerBridge", DoNotGenerateAcw=true)]
	public partial interface IPlayerBridge : global::Java.Lang.IObject {
		/// <java-name>
		/// goLive
		/// </java-name>
		[global::Android.Runtime.Register ("goLive", "()V", "GetGoLiveHandler")]
		void GoLive ();

		/// <java-name>
		/// pause
		/// </java-name>
		[global::Android.Runtime.Register ("pause", "(Z)V", "GetPause_ZHandler")]
		void Pause (bool p0);

		/// <java-name>
		/// play
		/// </java-name>
		[global::Android.Runtime.Register ("play", "()V", "GetPlayHandler")]
		void Play ();

		/// <java-name>
		/// resume
		/// </java-name>
		[global::Android.Runtime.Register ("resume", "()V", "GetResumeHandler")]
		void Resume ();

		/// <java-name>
		/// seekToPosition
		/// </java-name>
		[global::Android.Runtime.Register ("seekToPosition", "(I)V", "GetSeekToPosition_IHandler")]
		void SeekToPosition (int p0);

		/// <java-name>
		/// stop
		/// </java-name>
		[global::Android.Runtime.Register ("stop", "()V", "GetStopHandler")]
		void Stop ();

		/// <java-name>
		/// volumeDown
		/// </java-name>
		[global::Android.Runtime.Register ("volumeDown", "()V", "GetVolumeDownHandler")]
		void VolumeDown ();

		/// <java-name>
		/// volumeUp
		/// </java-name>
		[global::Android.Runtime.Register ("volumeUp", "()V", "GetVolumeUpHandler")]
		void VolumeUp ();

	}

	/// <summary>
	/// Wraps a Java object implementing the interface so managed code can send it the player
	/// commands. Its lifetime rules for class_ref match those of the other invoker.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/PlayerBridge", DoNotGenerateAcw=true)]
	internal class IPlayerBridgeInvoker : global::Java.Lang.Object, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerBridge {

		/// <summary>
		/// Global reference to the wrapped object's runtime class, used for every method ID lookup.
		/// It is created in the constructor and freed in Dispose.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public static new global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerBridge GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerBridge> (handle, transfer);
		}

		/// <summary>
		/// Evaluated before the base constructor runs. A handle whose object does not implement the
		/// Java interface throws InvalidCastException naming its actual class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.ui.features.player.PlayerBridge"));
			return handle;
		}

		/// <summary>
		/// Frees the class reference once and zeroes it, so a repeated Dispose does not delete it
		/// again, then lets the base release the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		internal static readonly JniPeerMembers _members = new JniPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/PlayerBridge", typeof (IPlayerBridgeInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Turns the local class reference from GetObjectClass into a global one that outlives the
		/// current JNI frame, then deletes the local.
		/// </summary>
		public IPlayerBridgeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			var type = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (type);
			JNIEnv.DeleteLocalRef (type);
		}

		/// <summary>
		/// Holds the delegate that GetGoLiveHandler hands out, so it is built only once.
		/// </summary>
		static Delegate cb_goLive;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on GoLive names this method by string; the delegate type
		/// Action&lt;IntPtr, IntPtr&gt; matches a Java method with no arguments and no result.
		/// </summary>
		static Delegate GetGoLiveHandler ()
		{
			if (cb_goLive == null)
				cb_goLive = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_GoLive);
			return cb_goLive;
		}

		/// <summary>
		/// Runs when Java calls goLive on a managed implementation. The Java reference stays owned
		/// by the caller.
		/// </summary>
		static void n_GoLive (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerBridge __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GoLive ();
		}
#pragma warning restore 0169

		IntPtr id_goLive;
		/// <summary>
		/// Looks up "goLive" with signature "()V" on the first call only, then makes a void call
		/// with no arguments.
		/// </summary>
		public void GoLive ()
		{
			if (id_goLive == IntPtr.Zero)
				id_goLive = JNIEnv.GetMethodID (class_ref, "goLive", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_goLive);
		}

		static Delegate cb_pause_Z;
#pragma warning disable 0169
		/// <summary>
		/// The extra bool in the delegate type carries the Java boolean from signature "(Z)V".
		/// </summary>
		static Delegate GetPause_ZHandler ()
		{
			if (cb_pause_Z == null)
				cb_pause_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_Pause_Z);
			return cb_pause_Z;
		}

		/// <summary>
		/// Passes Java's boolean argument straight through to the managed Pause.
		/// </summary>
		static void n_Pause_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerBridge __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Pause (p0);
		}
#pragma warning restore 0169

		IntPtr id_pause_Z;
		/// <summary>
		/// Marked unsafe because the argument lives in stack memory for the duration of the call.
		/// </summary>
		public unsafe void Pause (bool p0)
		{
			if (id_pause_Z == IntPtr.Zero)
				id_pause_Z = JNIEnv.GetMethodID (class_ref, "pause", "(Z)V");
			// One JValue slot for the single boolean. For example, Pause(true) sends a JValue
			// holding true to "pause" with signature "(Z)V".
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_pause_Z, __args);
		}

		static Delegate cb_play;
#pragma warning disable 0169
		static Delegate GetPlayHandler ()
		{
			if (cb_play == null)
				cb_play = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Play);
			return cb_play;
		}

		static void n_Play (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerBridge __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Play ();
		}
#pragma warning restore 0169

		IntPtr id_play;
		/// <summary>
		/// No-argument void call; the method ID is cached in id_play after the first lookup.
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
				cb_resume = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Resume);
			return cb_resume;
		}

		static void n_Resume (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerBridge __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Resume ();
		}
#pragma warning restore 0169

		IntPtr id_resume;
		/// <summary>
		/// Same pattern as Play, for resume.
		/// </summary>
		public void Resume ()
		{
			if (id_resume == IntPtr.Zero)
				id_resume = JNIEnv.GetMethodID (class_ref, "resume", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_resume);
		}

		static Delegate cb_seekToPosition_I;
#pragma warning disable 0169
		/// <summary>
		/// The int in the delegate type matches signature "(I)V", so Java's int reaches
		/// n_SeekToPosition_I unchanged.
		/// </summary>
		static Delegate GetSeekToPosition_IHandler ()
		{
			if (cb_seekToPosition_I == null)
				cb_seekToPosition_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SeekToPosition_I);
			return cb_seekToPosition_I;
		}

		static void n_SeekToPosition_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerBridge __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SeekToPosition (p0);
		}
#pragma warning restore 0169

		IntPtr id_seekToPosition_I;
		/// <summary>
		/// The int is passed as-is in one JValue, with no range check here. For example,
		/// SeekToPosition(5000) calls seekToPosition with the value 5000.
		/// </summary>
		public unsafe void SeekToPosition (int p0)
		{
			if (id_seekToPosition_I == IntPtr.Zero)
				id_seekToPosition_I = JNIEnv.GetMethodID (class_ref, "seekToPosition", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_seekToPosition_I, __args);
		}

		static Delegate cb_stop;
#pragma warning disable 0169
		static Delegate GetStopHandler ()
		{
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Stop);
			return cb_stop;
		}

		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerBridge __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Stop ();
		}
#pragma warning restore 0169

		IntPtr id_stop;
		/// <summary>
		/// No-argument void call to stop, looked up once per instance.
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
				cb_volumeDown = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_VolumeDown);
			return cb_volumeDown;
		}

		static void n_VolumeDown (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerBridge __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.VolumeDown ();
		}
#pragma warning restore 0169

		IntPtr id_volumeDown;
		/// <summary>
		/// No-argument void call to volumeDown.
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
				cb_volumeUp = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_VolumeUp);
			return cb_volumeUp;
		}

		static void n_VolumeUp (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerBridge __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.VolumeUp ();
		}
#pragma warning restore 0169

		IntPtr id_volumeUp;
		/// <summary>
		/// No-argument void call to volumeUp, the last command; it follows the same
		/// lookup-then-call steps as GoLive.
		/// </summary>
		public void VolumeUp ()
		{
			if (id_volumeUp == IntPtr.Zero)
				id_volumeUp = JNIEnv.GetMethodID (class_ref, "volumeUp", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_volumeUp);
		}

	}

}
