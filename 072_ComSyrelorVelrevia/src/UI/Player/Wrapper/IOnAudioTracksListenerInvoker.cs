/*
 * Wraps a Java object that implements OnAudioTracksListener so managed code can call it through
 * IOnAudioTracksListener, and routes calls coming from Java back to managed listeners. For
 * outbound calls, the constructor checks the handle's Java type and keeps a global reference to
 * its concrete class. Each interface method then looks up its Java method ID once against that
 * class, puts its argument into one JValue and calls it through JNI. For inbound calls, the static
 * n_ methods turn raw JNI handles into managed objects and forward them; their delegates are built
 * lazily and cached in static fields. Dispose releases the class reference before the base object
 * is torn down.
 */
using System;

using Android.Runtime;

namespace Com.Syrelor.Velrevia.UI.Player.Wrapper
{
	[global::Android.Runtime.Register("com/syrelor/velrevia/ui/player/wrapper/OnAudioTracksListener", DoNotGenerateAcw=true)]
	internal class IOnAudioTracksListenerInvoker : global::Java.Lang.Object, IOnAudioTracksListener
	{
		/// <summary>
		/// Shared by all instances; holds the JNI type name and managed type behind JniPeerMembers,
		/// ThresholdType and java_class_ref.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/ui/player/wrapper/OnAudioTracksListener", typeof (IOnAudioTracksListenerInvoker));

		/// <summary>
		/// Global reference to the runtime class of the wrapped Java object, not the interface
		/// class; method IDs are resolved against it, and it stays valid until Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		static Delegate? cb_onAudioTrackSelected_Lcom_syrelor_velrevia_domain_models_player_AudioTrack_;

		/// <summary>
		/// Returns the native-callable delegate for onAudioTrackSelected, creating it on first
		/// request; the _JniMarshal_PPL_V cast matches an (env, this, object) signature with a void
		/// return. The static field keeps that one delegate referenced and returns it every time.
		/// </summary>
		static Delegate GetOnAudioTrackSelected_Lcom_syrelor_velrevia_domain_models_player_AudioTrack_Handler ()
		{
			if (cb_onAudioTrackSelected_Lcom_syrelor_velrevia_domain_models_player_AudioTrack_ == null)
				cb_onAudioTrackSelected_Lcom_syrelor_velrevia_domain_models_player_AudioTrack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAudioTrackSelected_Lcom_syrelor_velrevia_domain_models_player_AudioTrack_);
			return cb_onAudioTrackSelected_Lcom_syrelor_velrevia_domain_models_player_AudioTrack_;
		}

		/// <summary>
		/// Resolves the receiver handle to its managed listener and the track handle to a managed
		/// AudioTrack, neither taking ownership of the JNI reference, then forwards the call; the !
		/// operators only silence nullable warnings and add no null check.
		/// </summary>
		static void n_OnAudioTrackSelected_Lcom_syrelor_velrevia_domain_models_player_AudioTrack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_track)
		{
			global::Com.Syrelor.Velrevia.UI.Player.Wrapper.IOnAudioTracksListener __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.UI.Player.Wrapper.IOnAudioTracksListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Syrelor.Velrevia.Domain.Models.Player.AudioTrack? track = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Player.AudioTrack> (native_track, JniHandleOwnership.DoNotTransfer);
			__this.OnAudioTrackSelected (track!);
		}

		static Delegate? cb_onAudioTracksAvailable_Ljava_util_List_;

		static Delegate GetOnAudioTracksAvailable_Ljava_util_List_Handler ()
		{
			if (cb_onAudioTracksAvailable_Ljava_util_List_ == null)
				cb_onAudioTracksAvailable_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAudioTracksAvailable_Ljava_util_List_);
			return cb_onAudioTracksAvailable_Ljava_util_List_;
		}

		/// <summary>
		/// Uses the same path for the list callback: the java.util.List handle is wrapped as a
		/// JavaList of AudioTrack without taking ownership and passed to the managed listener.
		/// </summary>
		static void n_OnAudioTracksAvailable_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tracks)
		{
			global::Com.Syrelor.Velrevia.UI.Player.Wrapper.IOnAudioTracksListener __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.UI.Player.Wrapper.IOnAudioTracksListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Domain.Models.Player.AudioTrack>? tracks = global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Domain.Models.Player.AudioTrack>.FromJniHandle (native_tracks, JniHandleOwnership.DoNotTransfer);
			__this.OnAudioTracksAvailable (tracks!);
		}

		/// <summary>
		/// Interface class handle known to _members; Validate uses it for the instance check, while
		/// method lookups use the concrete class_ref.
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

		/// <summary>
		/// Hides the base GetObject so callers get the listener interface type directly.
		/// </summary>
		public static new IOnAudioTracksListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOnAudioTracksListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle, so an object that does not implement
		/// OnAudioTracksListener is rejected with an InvalidCastException naming its actual Java
		/// class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.syrelor.velrevia.ui.player.wrapper.OnAudioTracksListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference and zeroes it, so a second Dispose skips the delete;
		/// the base then releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass yields a local reference that lasts only for the current native frame, so
		/// it is copied to a global reference and the local one is freed at once.
		/// </summary>
		public IOnAudioTracksListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Per-instance cache for the method ID, because the ID depends on class_ref; zero means it
		/// has not been looked up yet.
		/// </summary>
		IntPtr id_onAudioTrackSelected_Lcom_syrelor_velrevia_domain_models_player_AudioTrack_;
		public unsafe void OnAudioTrackSelected (global::Com.Syrelor.Velrevia.Domain.Models.Player.AudioTrack? track)
		{
			if (id_onAudioTrackSelected_Lcom_syrelor_velrevia_domain_models_player_AudioTrack_ == IntPtr.Zero)
				id_onAudioTrackSelected_Lcom_syrelor_velrevia_domain_models_player_AudioTrack_ = JNIEnv.GetMethodID (class_ref, "onAudioTrackSelected", "(Lcom/syrelor/velrevia/domain/models/player/AudioTrack;)V");
			// A null track is sent as a null Java reference; otherwise the peer's existing handle
			// is passed, so no reference is created or freed here.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((track == null) ? IntPtr.Zero : ((global::Java.Lang.Object)track).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onAudioTrackSelected_Lcom_syrelor_velrevia_domain_models_player_AudioTrack_, __args);
		}

		IntPtr id_onAudioTracksAvailable_Ljava_util_List_;
		public unsafe void OnAudioTracksAvailable (global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Domain.Models.Player.AudioTrack>? tracks)
		{
			if (id_onAudioTracksAvailable_Ljava_util_List_ == IntPtr.Zero)
				id_onAudioTracksAvailable_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onAudioTracksAvailable", "(Ljava/util/List;)V");
			// ToLocalJniHandle gives a new local reference to a Java list for the managed list; it
			// is deleted after the call so repeated calls do not pile up local references.
			IntPtr native_tracks = JavaList<global::Com.Syrelor.Velrevia.Domain.Models.Player.AudioTrack>.ToLocalJniHandle (tracks);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_tracks);
			JNIEnv.CallVoidMethod (Handle, id_onAudioTracksAvailable_Ljava_util_List_, __args);
			JNIEnv.DeleteLocalRef (native_tracks);
		}

	}
}
