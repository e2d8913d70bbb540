/*
 * Lets managed code drive a Java object that implements the VelreViaPlayerWrapper interface, by
 * turning each interface member into a JNI call on that object. The constructor checks that the
 * handle is an instance of the Java type and then pins the object's runtime class in a global
 * reference, class_ref. Every forwarding member resolves its JNI method ID against class_ref on
 * first use, caches it in an instance field and then calls through the object's Handle. The paired
 * static n_ methods run the other way: they take a JNI environment and a Java `this`, find the
 * managed implementation and call the same member on it. Dispose releases class_ref before base
 * disposal.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.UI.Player {
	/// <summary>
	/// DoNotGenerateAcw=true means no Android callable wrapper is emitted for this class, so it
	/// only binds to the Java type named here and never defines a new Java class.
	/// </summary>
	[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/player/VelreViaPlayerWrapper", DoNotGenerateAcw=true)]
	internal class IVelreViaPlayerWrapperInvoker : global::Java.Lang.Object, global::Com.Fenviren.Velrevia.UI.Player.IVelreViaPlayerWrapper {
		/// <summary>
		/// Global reference to the runtime class of the wrapped object, which may be a subclass of
		/// the interface type. Method IDs are looked up against it so that they resolve on the
		/// object's actual class. It is set once in the constructor and zeroed in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// JNI class reference for the registered interface name, taken from _members rather than
		/// from the instance. Only Validate uses it, to type-check incoming handles before any
		/// instance state exists.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes the shared _members table, so base-class member lookups use the interface's JNI
		/// name and this invoker type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Hands the base class the per-instance class_ref instead of the static interface class.
		/// Base-class dispatch therefore targets the object's real class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Resolves to typeof(IVelreViaPlayerWrapperInvoker) through _members, as passed at its
		/// construction.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Hides the base GetObject so callers get the interface type directly. The transfer
		/// argument decides whether the given JNI reference is taken over or left with the caller.
		/// </summary>
		public static new IVelreViaPlayerWrapper GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Fenviren.Velrevia.UI.Player.IVelreViaPlayerWrapper> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument, so a handle of the wrong Java type throws before
		/// the base class records it or any global reference is made. A valid handle is returned
		/// unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The exception message carries the actual Java class name of the instance next to the
			// expected interface name, so a failed cast shows both.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.fenviren.velrevia.ui.player.VelreViaPlayerWrapper"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference owned by this instance and then lets the base class
		/// release the object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check plus the reset below make a second Dispose call skip DeleteGlobalRef
			// instead of deleting the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// Base disposal runs last, so class_ref is already released and zeroed by the time the
			// object handle goes away.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate(handle) runs before the base constructor, so Handle below is a checked instance
		/// of the Java interface.
		/// </summary>
		public IVelreViaPlayerWrapperInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid during the current
			// native frame, so it cannot be stored as it is.
			IntPtr c = JNIEnv.GetObjectClass (Handle);
			// Promotes the class to a global reference so it stays valid across calls and threads
			// until Dispose deletes it.
			class_ref = JNIEnv.NewGlobalRef (c);
			// The local reference is no longer needed once the global one exists. Deleting it
			// keeps the JNI local-reference table from filling up when many invokers are made.
			JNIEnv.DeleteLocalRef (c);
		}

		/// <summary>
		/// Static cache for the Java-to-managed retry callback. Holding it in a field keeps the
		/// delegate reachable, so the garbage collector does not collect it while native code holds
		/// a pointer to it.
		/// </summary>
		static Delegate cb_retry;
		/// <summary>
		/// Per-instance cache of the JNI method ID. Zero means it has not been resolved yet against
		/// this instance's class_ref.
		/// </summary>
		IntPtr id_retry;

		/// <summary>
		/// Creates the delegate lazily on the first request and returns the same instance
		/// afterwards. JNINativeWrapper.CreateDelegate wraps n_Retry so it can be called across the
		/// JNI boundary.
		/// </summary>
		static Delegate GetRetryHandler ()
		{
			if (cb_retry == null)
				cb_retry = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Retry);
			return cb_retry;
		}

		/// <summary>
		/// Entry point with the JNI native-method shape (environment, this). DoNotTransfer leaves
		/// ownership of native__this with the caller, and the lookup returns the managed
		/// implementation whose Retry is then invoked.
		/// </summary>
		static void n_Retry (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<Com.Fenviren.Velrevia.UI.Player.IVelreViaPlayerWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Retry ();
		}

		/// <summary>
		/// The resolve-once, call-many pattern used by every forwarding member: the first call
		/// resolves the "retry" method with descriptor ()V (no arguments, void) and caches the ID;
		/// later calls only make the virtual call on Handle.
		/// </summary>
		public unsafe void Retry ()
		{
			if (id_retry == IntPtr.Zero)
				id_retry = JNIEnv.GetMethodID (class_ref, "retry", "()V");
			JNIEnv.CallVoidMethod (Handle, id_retry);
		}

		static Delegate cb_isPlaybackSpeedSupported;
		IntPtr id_isPlaybackSpeedSupported;

		static Delegate GetIsPlaybackSpeedSupportedHandler ()
		{
			if (cb_isPlaybackSpeedSupported == null)
				cb_isPlaybackSpeedSupported = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPlaybackSpeedSupported);
			return cb_isPlaybackSpeedSupported;
		}

		/// <summary>
		/// Returns the managed implementation's property value straight back to Java as a JNI
		/// boolean.
		/// </summary>
		static bool n_IsPlaybackSpeedSupported (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Com.Fenviren.Velrevia.UI.Player.IVelreViaPlayerWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsPlaybackSpeedSupported;
		}

		/// <summary>
		/// Read-only on both sides: the getter forwards to isPlaybackSpeedSupported, with
		/// descriptor ()Z meaning no arguments and a boolean result.
		/// </summary>
		public unsafe bool IsPlaybackSpeedSupported {
			get {
				if (id_isPlaybackSpeedSupported == IntPtr.Zero)
					id_isPlaybackSpeedSupported = JNIEnv.GetMethodID (class_ref, "isPlaybackSpeedSupported", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isPlaybackSpeedSupported);
			}
		}

		static Delegate cb_isMuted;
#pragma warning disable 0169
		/// <summary>
		/// Gives out the cached delegate over n_GetMuted, which reads the Muted property of the
		/// managed implementation for a Java caller.
		/// </summary>
		static Delegate GetGetMutedHandler ()
		{
			if (cb_isMuted == null)
				cb_isMuted = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetMuted);
			return cb_isMuted;
		}

		static bool n_GetMuted (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Com.Fenviren.Velrevia.UI.Player.IVelreViaPlayerWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Muted;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the Java isMuted getter, resolved on the first read of Muted.
		/// </summary>
		IntPtr id_isMuted;
		/// <summary>
		/// The getter reads state from Java through isMuted. Writes from managed code go through
		/// SetMuted below instead.
		/// </summary>
		public unsafe bool Muted {
			get {
				if (id_isMuted == IntPtr.Zero)
					id_isMuted = JNIEnv.GetMethodID (class_ref, "isMuted", "()Z");
				// CallBooleanMethod makes a virtual call, so an override in the object's Java
				// class is the one that runs.
				return JNIEnv.CallBooleanMethod (Handle, id_isMuted);
			}
			set {
			}
		}

		static Delegate cb_getPlaybackSpeed;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the delegate over n_GetPlaybackSpeed, which returns a Java
		/// float.
		/// </summary>
		static Delegate GetGetPlaybackSpeedHandler ()
		{
			if (cb_getPlaybackSpeed == null)
				cb_getPlaybackSpeed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetPlaybackSpeed);
			return cb_getPlaybackSpeed;
		}

		static float n_GetPlaybackSpeed (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Com.Fenviren.Velrevia.UI.Player.IVelreViaPlayerWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PlaybackSpeed;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getPlaybackSpeed, whose descriptor ()F means no arguments and a float
		/// result.
		/// </summary>
		IntPtr id_getPlaybackSpeed;
		/// <summary>
		/// The getter reads the speed from Java. Changes from managed code are sent with
		/// SetPlaybackSpeed.
		/// </summary>
		public unsafe float PlaybackSpeed {
			get {
				if (id_getPlaybackSpeed == IntPtr.Zero)
					id_getPlaybackSpeed = JNIEnv.GetMethodID (class_ref, "getPlaybackSpeed", "()F");
				return JNIEnv.CallFloatMethod (Handle, id_getPlaybackSpeed);
			}
			set {
			}
		}

		static Delegate cb_getPlayerView;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate over n_GetPlayerView in the same way as the other handler getters in
		/// this class.
		/// </summary>
		static Delegate GetGetPlayerViewHandler ()
		{
			if (cb_getPlayerView == null)
				cb_getPlayerView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlayerView);
			return cb_getPlayerView;
		}

		static IntPtr n_GetPlayerView (IntPtr jnienv, IntPtr native__this)
		{
			// ToLocalJniHandle produces a new local reference for the managed View, which is what
			// a JNI native method must return for an object result.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Fenviren.Velrevia.UI.Player.IVelreViaPlayerWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PlayerView);
		}
#pragma warning restore 0169

		IntPtr id_getPlayerView;
		/// <summary>
		/// Returns a managed View wrapper for the object that the Java getPlayerView returns. The
		/// descriptor ()Landroid/view/View; declares an android.view.View result.
		/// </summary>
		public unsafe global::Android.Views.View PlayerView {
			get {
				if (id_getPlayerView == IntPtr.Zero)
					id_getPlayerView = JNIEnv.GetMethodID (class_ref, "getPlayerView", "()Landroid/view/View;");
				// TransferLocalRef hands the local reference returned by CallObjectMethod to the
				// wrapper, which takes ownership of it. No separate DeleteLocalRef is needed here.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod (Handle, id_getPlayerView), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_setMuted_Z;
#pragma warning disable 0169
		static Delegate GetSetMuted_ZHandler ()
		{
			if (cb_setMuted_Z == null)
				cb_setMuted_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetMuted_Z);
			return cb_setMuted_Z;
		}

		/// <summary>
		/// Receives a JNI boolean as a managed bool, together with the Java `this`.
		/// </summary>
		static void n_SetMuted_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			global::Java.Lang.Object.GetObject<Com.Fenviren.Velrevia.UI.Player.IVelreViaPlayerWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for setMuted, whose descriptor (Z)V means one boolean argument and no result.
		/// </summary>
		IntPtr id_setMuted_Z;
		public unsafe void SetMuted (bool value)
		{
			if (id_setMuted_Z == IntPtr.Zero)
				id_setMuted_Z = JNIEnv.GetMethodID (class_ref, "setMuted", "(Z)V");
			// The argument buffer lives on the stack for this call only. JNI reads it during
			// CallVoidMethod, so no heap allocation is needed.
			JValue* __args = stackalloc JValue [1];
			// The JValue slot takes the boolean form that the Z in the descriptor expects. The
			// slot type and the descriptor have to agree.
			__args [0] = new JValue (value);
			JNIEnv.CallVoidMethod (Handle, id_setMuted_Z, __args);
		}

		static Delegate cb_setPlaybackSpeed_F;
#pragma warning disable 0169
		static Delegate GetSetPlaybackSpeed_FHandler ()
		{
			if (cb_setPlaybackSpeed_F == null)
				cb_setPlaybackSpeed_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetPlaybackSpeed_F);
			return cb_setPlaybackSpeed_F;
		}

		/// <summary>
		/// Receives the JNI float argument with the Java `this`.
		/// </summary>
		static void n_SetPlaybackSpeed_F (IntPtr jnienv, IntPtr native__this, float value)
		{
			global::Java.Lang.Object.GetObject<Com.Fenviren.Velrevia.UI.Player.IVelreViaPlayerWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		}
#pragma warning restore 0169

		IntPtr id_setPlaybackSpeed_F;
		/// <summary>
		/// Sends a new speed to Java through setPlaybackSpeed (F)V. The float is passed as it is,
		/// with no range check on this side; for example, 1.5f arrives in Java as 1.5.
		/// </summary>
		public unsafe void SetPlaybackSpeed (float value)
		{
			if (id_setPlaybackSpeed_F == IntPtr.Zero)
				id_setPlaybackSpeed_F = JNIEnv.GetMethodID (class_ref, "setPlaybackSpeed", "(F)V");
			// One JValue slot, matching the single F parameter in the descriptor.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (value);
			JNIEnv.CallVoidMethod (Handle, id_setPlaybackSpeed_F, __args);
		}

		static Delegate cb_goLive_Lcom_fenviren_dioptra_wrapper_OnSeekCompletedListener_;
#pragma warning disable 0169
		static Delegate GetGoLive_Lcom_fenviren_dioptra_wrapper_OnSeekCompletedListener_Handler ()
		{
			if (cb_goLive_Lcom_fenviren_dioptra_wrapper_OnSeekCompletedListener_ == null)
				cb_goLive_Lcom_fenviren_dioptra_wrapper_OnSeekCompletedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GoLive_Lcom_fenviren_dioptra_wrapper_OnSeekCompletedListener_);
			return cb_goLive_Lcom_fenviren_dioptra_wrapper_OnSeekCompletedListener_;
		}

		/// <summary>
		/// Converts both JNI references to managed objects without taking ownership, then forwards
		/// the call to the managed GoLive.
		/// </summary>
		static void n_GoLive_Lcom_fenviren_dioptra_wrapper_OnSeekCompletedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Fenviren.Velrevia.UI.Player.IVelreViaPlayerWrapper __this = global::Java.Lang.Object.GetObject<Com.Fenviren.Velrevia.UI.Player.IVelreViaPlayerWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener is looked up with DoNotTransfer as well, so the reference Java passed
			// in stays owned by the JNI frame.
			global::Com.Fenviren.Dioptra.Wrapper.IOnSeekCompletedListener listener = global::Java.Lang.Object.GetObject<Com.Fenviren.Dioptra.Wrapper.IOnSeekCompletedListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.GoLive (listener);
		}
#pragma warning restore 0169

		IntPtr id_goLive_Lcom_fenviren_dioptra_wrapper_OnSeekCompletedListener_;
		/// <summary>
		/// Forwards to Java goLive with a seek-completion listener. The descriptor takes one
		/// OnSeekCompletedListener object and returns void.
		/// </summary>
		public unsafe void GoLive (global::Com.Fenviren.Dioptra.Wrapper.IOnSeekCompletedListener listener)
		{
			if (id_goLive_Lcom_fenviren_dioptra_wrapper_OnSeekCompletedListener_ == IntPtr.Zero)
				id_goLive_Lcom_fenviren_dioptra_wrapper_OnSeekCompletedListener_ = JNIEnv.GetMethodID (class_ref, "goLive", "(Lcom/fenviren/dioptra/wrapper/OnSeekCompletedListener;)V");
			JValue* __args = stackalloc JValue [1];
			// A null listener is sent as IntPtr.Zero, which Java receives as null. Otherwise the
			// listener's existing Java handle is passed, and no new reference is created.
			__args [0] = new JValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			JNIEnv.CallVoidMethod (Handle, id_goLive_Lcom_fenviren_dioptra_wrapper_OnSeekCompletedListener_, __args);
		}

		static Delegate cb_seek_JLcom_fenviren_dioptra_wrapper_OnSeekCompletedListener_;
#pragma warning disable 0169
		static Delegate GetSeek_JLcom_fenviren_dioptra_wrapper_OnSeekCompletedListener_Handler ()
		{
			if (cb_seek_JLcom_fenviren_dioptra_wrapper_OnSeekCompletedListener_ == null)
				cb_seek_JLcom_fenviren_dioptra_wrapper_OnSeekCompletedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr>) n_Seek_JLcom_fenviren_dioptra_wrapper_OnSeekCompletedListener_);
			return cb_seek_JLcom_fenviren_dioptra_wrapper_OnSeekCompletedListener_;
		}

		/// <summary>
		/// The long progress arrives as a JNI jlong and is passed on unchanged with the converted
		/// listener.
		/// </summary>
		static void n_Seek_JLcom_fenviren_dioptra_wrapper_OnSeekCompletedListener_ (IntPtr jnienv, IntPtr native__this, long progress, IntPtr native_listener)
		{
			global::Com.Fenviren.Velrevia.UI.Player.IVelreViaPlayerWrapper __this = global::Java.Lang.Object.GetObject<Com.Fenviren.Velrevia.UI.Player.IVelreViaPlayerWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Fenviren.Dioptra.Wrapper.IOnSeekCompletedListener listener = global::Java.Lang.Object.GetObject<Com.Fenviren.Dioptra.Wrapper.IOnSeekCompletedListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.Seek (progress, listener);
		}
#pragma warning restore 0169

		IntPtr id_seek_JLcom_fenviren_dioptra_wrapper_OnSeekCompletedListener_;
		/// <summary>
		/// Calls Java seek with descriptor (JL...OnSeekCompletedListener;)V: a long followed by a
		/// listener object. The argument slots below must follow that order.
		/// </summary>
		public unsafe void Seek (long progress, global::Com.Fenviren.Dioptra.Wrapper.IOnSeekCompletedListener listener)
		{
			if (id_seek_JLcom_fenviren_dioptra_wrapper_OnSeekCompletedListener_ == IntPtr.Zero)
				id_seek_JLcom_fenviren_dioptra_wrapper_OnSeekCompletedListener_ = JNIEnv.GetMethodID (class_ref, "seek", "(JLcom/fenviren/dioptra/wrapper/OnSeekCompletedListener;)V");
			// Two slots, one for each parameter in the descriptor.
			JValue* __args = stackalloc JValue [2];
			// Slot 0 is the J (long) argument. For example, Seek(5000, l) puts 5000L here and l's
			// handle in slot 1.
			__args [0] = new JValue (progress);
			// Slot 1 is the object argument. A null listener becomes a Java null, as in GoLive.
			__args [1] = new JValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			JNIEnv.CallVoidMethod (Handle, id_seek_JLcom_fenviren_dioptra_wrapper_OnSeekCompletedListener_, __args);
		}

		static Delegate cb_selectAudioTrack_Lcom_fenviren_dioptra_core_AudioTrack_;
#pragma warning disable 0169
		static Delegate GetSelectAudioTrack_Lcom_fenviren_dioptra_core_AudioTrack_Handler ()
		{
			if (cb_selectAudioTrack_Lcom_fenviren_dioptra_core_AudioTrack_ == null)
				cb_selectAudioTrack_Lcom_fenviren_dioptra_core_AudioTrack_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SelectAudioTrack_Lcom_fenviren_dioptra_core_AudioTrack_);
			return cb_selectAudioTrack_Lcom_fenviren_dioptra_core_AudioTrack_;
		}

		/// <summary>
		/// Resolves the Java audio-track object to its managed AudioTrack wrapper without taking
		/// ownership, then calls the managed SelectAudioTrack.
		/// </summary>
		static void n_SelectAudioTrack_Lcom_fenviren_dioptra_core_AudioTrack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_audioTrack)
		{
			global::Com.Fenviren.Velrevia.UI.Player.IVelreViaPlayerWrapper __this = global::Java.Lang.Object.GetObject<Com.Fenviren.Velrevia.UI.Player.IVelreViaPlayerWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Fenviren.Dioptra.Core.AudioTrack audioTrack = global::Java.Lang.Object.GetObject<Com.Fenviren.Dioptra.Core.AudioTrack> (native_audioTrack, JniHandleOwnership.DoNotTransfer);
			__this.SelectAudioTrack (audioTrack);
		}
#pragma warning restore 0169

		IntPtr id_selectAudioTrack_Lcom_fenviren_dioptra_core_AudioTrack_;
		/// <summary>
		/// Passes the track's Java handle to selectAudioTrack. A null track is sent as a Java null.
		/// </summary>
		public unsafe void SelectAudioTrack (global::Com.Fenviren.Dioptra.Core.AudioTrack audioTrack)
		{
			if (id_selectAudioTrack_Lcom_fenviren_dioptra_core_AudioTrack_ == IntPtr.Zero)
				id_selectAudioTrack_Lcom_fenviren_dioptra_core_AudioTrack_ = JNIEnv.GetMethodID (class_ref, "selectAudioTrack", "(Lcom/fenviren/dioptra/core/AudioTrack;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (audioTrack == null ? IntPtr.Zero : ((global::Java.Lang.Object) audioTrack).Handle);
			JNIEnv.CallVoidMethod (Handle, id_selectAudioTrack_Lcom_fenviren_dioptra_core_AudioTrack_, __args);
		}

		static Delegate cb_selectVideoTrack_Lcom_fenviren_dioptra_core_VideoTrack_;
#pragma warning disable 0169
		static Delegate GetSelectVideoTrack_Lcom_fenviren_dioptra_core_VideoTrack_Handler ()
		{
			if (cb_selectVideoTrack_Lcom_fenviren_dioptra_core_VideoTrack_ == null)
				cb_selectVideoTrack_Lcom_fenviren_dioptra_core_VideoTrack_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SelectVideoTrack_Lcom_fenviren_dioptra_core_VideoTrack_);
			return cb_selectVideoTrack_Lcom_fenviren_dioptra_core_VideoTrack_;
		}

		/// <summary>
		/// Same conversion as the audio path, for VideoTrack arguments.
		/// </summary>
		static void n_SelectVideoTrack_Lcom_fenviren_dioptra_core_VideoTrack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_videoTrack)
		{
			global::Com.Fenviren.Velrevia.UI.Player.IVelreViaPlayerWrapper __this = global::Java.Lang.Object.GetObject<Com.Fenviren.Velrevia.UI.Player.IVelreViaPlayerWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Fenviren.Dioptra.Core.VideoTrack videoTrack = global::Java.Lang.Object.GetObject<Com.Fenviren.Dioptra.Core.VideoTrack> (native_videoTrack, JniHandleOwnership.DoNotTransfer);
			__this.SelectVideoTrack (videoTrack);
		}
#pragma warning restore 0169

		IntPtr id_selectVideoTrack_Lcom_fenviren_dioptra_core_VideoTrack_;
		/// <summary>
		/// Sends the video track's handle to selectVideoTrack, mapping null to IntPtr.Zero.
		/// </summary>
		public unsafe void SelectVideoTrack (global::Com.Fenviren.Dioptra.Core.VideoTrack videoTrack)
		{
			if (id_selectVideoTrack_Lcom_fenviren_dioptra_core_VideoTrack_ == IntPtr.Zero)
				id_selectVideoTrack_Lcom_fenviren_dioptra_core_VideoTrack_ = JNIEnv.GetMethodID (class_ref, "selectVideoTrack", "(Lcom/fenviren/dioptra/core/VideoTrack;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (videoTrack == null ? IntPtr.Zero : ((global::Java.Lang.Object) videoTrack).Handle);
			JNIEnv.CallVoidMethod (Handle, id_selectVideoTrack_Lcom_fenviren_dioptra_core_VideoTrack_, __args);
		}

		static Delegate cb_setOnAudioTracksListener_Lcom_fenviren_dioptra_wrapper_OnAudioTracksListener_;
#pragma warning disable 0169
		static Delegate GetSetOnAudioTracksListener_Lcom_fenviren_dioptra_wrapper_OnAudioTracksListener_Handler ()
		{
			if (cb_setOnAudioTracksListener_Lcom_fenviren_dioptra_wrapper_OnAudioTracksListener_ == null)
				cb_setOnAudioTracksListener_Lcom_fenviren_dioptra_wrapper_OnAudioTracksListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnAudioTracksListener_Lcom_fenviren_dioptra_wrapper_OnAudioTracksListener_);
			return cb_setOnAudioTracksListener_Lcom_fenviren_dioptra_wrapper_OnAudioTracksListener_;
		}

		/// <summary>
		/// Java-side entry point for registering an audio-tracks listener on a managed
		/// implementation.
		/// </summary>
		static void n_SetOnAudioTracksListener_Lcom_fenviren_dioptra_wrapper_OnAudioTracksListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Fenviren.Velrevia.UI.Player.IVelreViaPlayerWrapper __this = global::Java.Lang.Object.GetObject<Com.Fenviren.Velrevia.UI.Player.IVelreViaPlayerWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Fenviren.Dioptra.Wrapper.IOnAudioTracksListener listener = global::Java.Lang.Object.GetObject<Com.Fenviren.Dioptra.Wrapper.IOnAudioTracksListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetOnAudioTracksListener (listener);
		}
#pragma warning restore 0169

		IntPtr id_setOnAudioTracksListener_Lcom_fenviren_dioptra_wrapper_OnAudioTracksListener_;
		/// <summary>
		/// Registers the listener on the Java object. Only the Java handle crosses over, so the
		/// listener must already be backed by a Java object to have one.
		/// </summary>
		public unsafe void SetOnAudioTracksListener (global::Com.Fenviren.Dioptra.Wrapper.IOnAudioTracksListener listener)
		{
			if (id_setOnAudioTracksListener_Lcom_fenviren_dioptra_wrapper_OnAudioTracksListener_ == IntPtr.Zero)
				id_setOnAudioTracksListener_Lcom_fenviren_dioptra_wrapper_OnAudioTracksListener_ = JNIEnv.GetMethodID (class_ref, "setOnAudioTracksListener", "(Lcom/fenviren/dioptra/wrapper/OnAudioTracksListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			JNIEnv.CallVoidMethod (Handle, id_setOnAudioTracksListener_Lcom_fenviren_dioptra_wrapper_OnAudioTracksListener_, __args);
		}

		static Delegate cb_setOnPlayerStateListener_Lcom_fenviren_dioptra_wrapper_OnPlayerStateListener_;
#pragma warning disable 0169
		static Delegate GetSetOnPlayerStateListener_Lcom_fenviren_dioptra_wrapper_OnPlayerStateListener_Handler ()
		{
			if (cb_setOnPlayerStateListener_Lcom_fenviren_dioptra_wrapper_OnPlayerStateListener_ == null)
				cb_setOnPlayerStateListener_Lcom_fenviren_dioptra_wrapper_OnPlayerStateListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnPlayerStateListener_Lcom_fenviren_dioptra_wrapper_OnPlayerStateListener_);
			return cb_setOnPlayerStateListener_Lcom_fenviren_dioptra_wrapper_OnPlayerStateListener_;
		}

		static void n_SetOnPlayerStateListener_Lcom_fenviren_dioptra_wrapper_OnPlayerStateListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Fenviren.Velrevia.UI.Player.IVelreViaPlayerWrapper __this = global::Java.Lang.Object.GetObject<Com.Fenviren.Velrevia.UI.Player.IVelreViaPlayerWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Fenviren.Dioptra.Wrapper.IOnPlayerStateListener listener = global::Java.Lang.Object.GetObject<Com.Fenviren.Dioptra.Wrapper.IOnPlayerStateListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetOnPlayerStateListener (listener);
		}
#pragma warning restore 0169

		IntPtr id_setOnPlayerStateListener_Lcom_fenviren_dioptra_wrapper_OnPlayerStateListener_;
		/// <summary>
		/// Registers a player-state listener on the Java side. Passing null sends a Java null, with
		/// the same handle mapping as the other setters.
		/// </summary>
		public unsafe void SetOnPlayerStateListener (global::Com.Fenviren.Dioptra.Wrapper.IOnPlayerStateListener listener)
		{
			if (id_setOnPlayerStateListener_Lcom_fenviren_dioptra_wrapper_OnPlayerStateListener_ == IntPtr.Zero)
				id_setOnPlayerStateListener_Lcom_fenviren_dioptra_wrapper_OnPlayerStateListener_ = JNIEnv.GetMethodID (class_ref, "setOnPlayerStateListener", "(Lcom/fenviren/dioptra/wrapper/OnPlayerStateListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			JNIEnv.CallVoidMethod (Handle, id_setOnPlayerStateListener_Lcom_fenviren_dioptra_wrapper_OnPlayerStateListener_, __args);
		}

		static Delegate cb_setOnProgressUpdateListener_Lcom_fenviren_dioptra_wrapper_OnProgressUpdateListener_;
#pragma warning disable 0169
		static Delegate GetSetOnProgressUpdateListener_Lcom_fenviren_dioptra_wrapper_OnProgressUpdateListener_Handler ()
		{
			if (cb_setOnProgressUpdateListener_Lcom_fenviren_dioptra_wrapper_OnProgressUpdateListener_ == null)
				cb_setOnProgressUpdateListener_Lcom_fenviren_dioptra_wrapper_OnProgressUpdateListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnProgressUpdateListener_Lcom_fenviren_dioptra_wrapper_OnProgressUpdateListener_);
			return cb_setOnProgressUpdateListener_Lcom_fenviren_dioptra_wrapper_OnProgressUpdateListener_;
		}

		static void n_SetOnProgressUpdateListener_Lcom_fenviren_dioptra_wrapper_OnProgressUpdateListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Fenviren.Velrevia.UI.Player.IVelreViaPlayerWrapper __this = global::Java.Lang.Object.GetObject<Com.Fenviren.Velrevia.UI.Player.IVelreViaPlayerWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Fenviren.Dioptra.Wrapper.IOnProgressUpdateListener listener = global::Java.Lang.Object.GetObject<Com.Fenviren.Dioptra.Wrapper.IOnProgressUpdateListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetOnProgressUpdateListener (listener);
		}
#pragma warning restore 0169

		IntPtr id_setOnProgressUpdateListener_Lcom_fenviren_dioptra_wrapper_OnProgressUpdateListener_;
		/// <summary>
		/// Forwards a progress-update listener to setOnProgressUpdateListener on the Java object.
		/// </summary>
		public unsafe void SetOnProgressUpdateListener (global::Com.Fenviren.Dioptra.Wrapper.IOnProgressUpdateListener listener)
		{
			if (id_setOnProgressUpdateListener_Lcom_fenviren_dioptra_wrapper_OnProgressUpdateListener_ == IntPtr.Zero)
				id_setOnProgressUpdateListener_Lcom_fenviren_dioptra_wrapper_OnProgressUpdateListener_ = JNIEnv.GetMethodID (class_ref, "setOnProgressUpdateListener", "(Lcom/fenviren/dioptra/wrapper/OnProgressUpdateListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			JNIEnv.CallVoidMethod (Handle, id_setOnProgressUpdateListener_Lcom_fenviren_dioptra_wrapper_OnProgressUpdateListener_, __args);
		}

		static Delegate cb_setOnVideoTracksListener_Lcom_fenviren_dioptra_wrapper_OnVideoTracksListener_;
#pragma warning disable 0169
		static Delegate GetSetOnVideoTracksListener_Lcom_fenviren_dioptra_wrapper_OnVideoTracksListener_Handler ()
		{
			if (cb_setOnVideoTracksListener_Lcom_fenviren_dioptra_wrapper_OnVideoTracksListener_ == null)
				cb_setOnVideoTracksListener_Lcom_fenviren_dioptra_wrapper_OnVideoTracksListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnVideoTracksListener_Lcom_fenviren_dioptra_wrapper_OnVideoTracksListener_);
			return cb_setOnVideoTracksListener_Lcom_fenviren_dioptra_wrapper_OnVideoTracksListener_;
		}

		static void n_SetOnVideoTracksListener_Lcom_fenviren_dioptra_wrapper_OnVideoTracksListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Fenviren.Velrevia.UI.Player.IVelreViaPlayerWrapper __this = global::Java.Lang.Object.GetObject<Com.Fenviren.Velrevia.UI.Player.IVelreViaPlayerWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Fenviren.Dioptra.Wrapper.IOnVideoTracksListener listener = global::Java.Lang.Object.GetObject<Com.Fenviren.Dioptra.Wrapper.IOnVideoTracksListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetOnVideoTracksListener (listener);
		}
#pragma warning restore 0169

		IntPtr id_setOnVideoTracksListener_Lcom_fenviren_dioptra_wrapper_OnVideoTracksListener_;
		/// <summary>
		/// Forwards a video-tracks listener to setOnVideoTracksListener, passing its handle, or a
		/// Java null for null.
		/// </summary>
		public unsafe void SetOnVideoTracksListener (global::Com.Fenviren.Dioptra.Wrapper.IOnVideoTracksListener listener)
		{
			if (id_setOnVideoTracksListener_Lcom_fenviren_dioptra_wrapper_OnVideoTracksListener_ == IntPtr.Zero)
				id_setOnVideoTracksListener_Lcom_fenviren_dioptra_wrapper_OnVideoTracksListener_ = JNIEnv.GetMethodID (class_ref, "setOnVideoTracksListener", "(Lcom/fenviren/dioptra/wrapper/OnVideoTracksListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			JNIEnv.CallVoidMethod (Handle, id_setOnVideoTracksListener_Lcom_fenviren_dioptra_wrapper_OnVideoTracksListener_, __args);
		}

		static Delegate cb_setPlaybackState_Lcom_fenviren_dioptra_core_PlaybackState_;
#pragma warning disable 0169
		static Delegate GetSetPlaybackState_Lcom_fenviren_dioptra_core_PlaybackState_Handler ()
		{
			if (cb_setPlaybackState_Lcom_fenviren_dioptra_core_PlaybackState_ == null)
				cb_setPlaybackState_Lcom_fenviren_dioptra_core_PlaybackState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPlaybackState_Lcom_fenviren_dioptra_core_PlaybackState_);
			return cb_setPlaybackState_Lcom_fenviren_dioptra_core_PlaybackState_;
		}

		/// <summary>
		/// Converts the Java PlaybackState argument to its managed wrapper without taking ownership
		/// before calling the managed SetPlaybackState.
		/// </summary>
		static void n_SetPlaybackState_Lcom_fenviren_dioptra_core_PlaybackState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_state)
		{
			global::Com.Fenviren.Velrevia.UI.Player.IVelreViaPlayerWrapper __this = global::Java.Lang.Object.GetObject<Com.Fenviren.Velrevia.UI.Player.IVelreViaPlayerWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Fenviren.Dioptra.Core.PlaybackState state = global::Java.Lang.Object.GetObject<Com.Fenviren.Dioptra.Core.PlaybackState> (native_state, JniHandleOwnership.DoNotTransfer);
			__this.SetPlaybackState (state);
		}
#pragma warning restore 0169

		IntPtr id_setPlaybackState_Lcom_fenviren_dioptra_core_PlaybackState_;
		/// <summary>
		/// Passes a PlaybackState object to Java setPlaybackState. The descriptor expects exactly
		/// one object of that class and no result.
		/// </summary>
		public unsafe void SetPlaybackState (global::Com.Fenviren.Dioptra.Core.PlaybackState state)
		{
			if (id_setPlaybackState_Lcom_fenviren_dioptra_core_PlaybackState_ == IntPtr.Zero)
				id_setPlaybackState_Lcom_fenviren_dioptra_core_PlaybackState_ = JNIEnv.GetMethodID (class_ref, "setPlaybackState", "(Lcom/fenviren/dioptra/core/PlaybackState;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (state == null ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
			JNIEnv.CallVoidMethod (Handle, id_setPlaybackState_Lcom_fenviren_dioptra_core_PlaybackState_, __args);
		}

		/// <summary>
		/// Static delegate cache and per-instance method ID for onCreate. The remaining callbacks
		/// follow the same pairing.
		/// </summary>
		static Delegate cb_onCreate;
		IntPtr id_onCreate;

		static Delegate GetOnCreateHandler ()
		{
			if (cb_onCreate == null)
				cb_onCreate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCreate);
			return cb_onCreate;
		}

		/// <summary>
		/// Java-to-managed entry for onCreate. Like the other n_ methods, it looks up the managed
		/// implementation without taking ownership of native__this.
		/// </summary>
		static void n_OnCreate (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<Com.Fenviren.Velrevia.UI.Player.IVelreViaPlayerWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnCreate ();
		}

		/// <summary>
		/// Forwards onCreate to the Java object with descriptor ()V. The ID is resolved on the
		/// first call only.
		/// </summary>
		public unsafe void OnCreate ()
		{
			if (id_onCreate == IntPtr.Zero)
				id_onCreate = JNIEnv.GetMethodID (class_ref, "onCreate", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onCreate);
		}

		static Delegate cb_onDestroy;
		IntPtr id_onDestroy;

		static Delegate GetOnDestroyHandler ()
		{
			if (cb_onDestroy == null)
				cb_onDestroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDestroy);
			return cb_onDestroy;
		}

		static void n_OnDestroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<Com.Fenviren.Velrevia.UI.Player.IVelreViaPlayerWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnDestroy ();
		}

		/// <summary>
		/// Forwards to Java onDestroy. It does not dispose this invoker, so class_ref and Handle
		/// stay valid until Dispose runs.
		/// </summary>
		public unsafe void OnDestroy ()
		{
			if (id_onDestroy == IntPtr.Zero)
				id_onDestroy = JNIEnv.GetMethodID (class_ref, "onDestroy", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onDestroy);
		}

		static Delegate cb_onPause;
		IntPtr id_onPause;

		static Delegate GetOnPauseHandler ()
		{
			if (cb_onPause == null)
				cb_onPause = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPause);
			return cb_onPause;
		}

		static void n_OnPause (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<Com.Fenviren.Velrevia.UI.Player.IVelreViaPlayerWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnPause ();
		}

		/// <summary>
		/// Forwards to Java onPause using the cached method ID.
		/// </summary>
		public unsafe void OnPause ()
		{
			if (id_onPause == IntPtr.Zero)
				id_onPause = JNIEnv.GetMethodID (class_ref, "onPause", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onPause);
		}

		static Delegate cb_onResume;
		IntPtr id_onResume;

		static Delegate GetOnResumeHandler ()
		{
			if (cb_onResume == null)
				cb_onResume = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnResume);
			return cb_onResume;
		}

		static void n_OnResume (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<Com.Fenviren.Velrevia.UI.Player.IVelreViaPlayerWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnResume ();
		}

		/// <summary>
		/// Forwards to Java onResume in the same resolve-once way.
		/// </summary>
		public unsafe void OnResume ()
		{
			if (id_onResume == IntPtr.Zero)
				id_onResume = JNIEnv.GetMethodID (class_ref, "onResume", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onResume);
		}

		static Delegate cb_onStart;
		IntPtr id_onStart;

		static Delegate GetOnStartHandler ()
		{
			if (cb_onStart == null)
				cb_onStart = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStart);
			return cb_onStart;
		}

		static void n_OnStart (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<Com.Fenviren.Velrevia.UI.Player.IVelreViaPlayerWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnStart ();
		}

		/// <summary>
		/// Forwards to Java onStart. The ID is cached per instance because it is resolved against
		/// this instance's class_ref.
		/// </summary>
		public unsafe void OnStart ()
		{
			if (id_onStart == IntPtr.Zero)
				id_onStart = JNIEnv.GetMethodID (class_ref, "onStart", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onStart);
		}

		static Delegate cb_onStop;
		IntPtr id_onStop;

		static Delegate GetOnStopHandler ()
		{
			if (cb_onStop == null)
				cb_onStop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStop);
			return cb_onStop;
		}

		static void n_OnStop (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<Com.Fenviren.Velrevia.UI.Player.IVelreViaPlayerWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnStop ();
		}

		/// <summary>
		/// Forwards to Java onStop.
		/// </summary>
		public unsafe void OnStop ()
		{
			if (id_onStop == IntPtr.Zero)
				id_onStop = JNIEnv.GetMethodID (class_ref, "onStop", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onStop);
		}

		/// <summary>
		/// Shared peer-member table built at type initialization from the JNI interface name and
		/// this invoker type. java_class_ref, JniPeerMembers and ThresholdType all read from it, so
		/// it is ready before any constructor calls Validate.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/player/VelreViaPlayerWrapper", typeof (IVelreViaPlayerWrapperInvoker));
	}

}
