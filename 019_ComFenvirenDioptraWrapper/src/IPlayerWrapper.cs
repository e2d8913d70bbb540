/*
 * Lets C# code use a Java player object, and lets Java call into a managed implementation, through
 * JNI. IPlayerWrapper declares the player members and ties each accessor or method to a Java name,
 * a JNI signature and a handler lookup string. IPlayerWrapperInvoker wraps a Java object that
 * implements the interface, so C# calls become JNI calls on it. Outgoing calls look up a method ID
 * on a per-instance class reference the first time they run, cache it, pack arguments into a stack
 * array and call into Java. Incoming calls run the other way: a static Get…Handler builds a
 * delegate over an n_ method, which finds the managed object behind the Java pointer and calls the
 * matching member.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Dioptra.Wrapper {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.fenviren.dioptra.wrapper']/interface[@name='PlayerWrapper']"
	[Register ("com/fenviren/dioptra/wrapper/PlayerWrapper", DoNotGenerateAcw=true)]
	public partial interface IPlayerWrapper : global::Com.Fenviren.Dioptra.Core.ILifecycle {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.wrapper']/interface[@name='PlayerWrapper']/method[@name='isPlaybackSpeedSupported' and count(parameter)=0]"
		[Register ("isPlaybackSpeedSupported", "()Z", "GetIsPlaybackSpeedSupportedHandler:Com.Fenviren.Dioptra.Wrapper.IPlayerWrapperInvoker, fenviren.dioptra_support.player_wrapper", DoNotGenerateAcw=true)]
		bool IsPlaybackSpeedSupported { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.wrapper']/interface[@name='PlayerWrapper']/method[@name='isMuted' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.wrapper']/interface[@name='PlayerWrapper']/method[@name='setMuted' and count(parameter)=1 and parameter[1][@type='boolean']]"
		bool Muted {
			// The getter is bound to Java isMuted with signature ()Z, a no-argument boolean
			// method. The third string names the static method that yields the incoming handler
			// and the type and assembly where it is defined.
			[Register ("isMuted", "()Z", "GetIsMutedHandler:Com.Fenviren.Dioptra.Wrapper.IPlayerWrapperInvoker, fenviren.dioptra_support.player_wrapper", DoNotGenerateAcw=true)] get;
			// The setter is bound to Java setMuted with signature (Z)V: one boolean argument and
			// no result. Its handler string points at GetSetMuted_ZHandler in the invoker below.
			[Register ("setMuted", "(Z)V", "GetSetMuted_ZHandler:Com.Fenviren.Dioptra.Wrapper.IPlayerWrapperInvoker, fenviren.dioptra_support.player_wrapper", DoNotGenerateAcw=true)] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.wrapper']/interface[@name='PlayerWrapper']/method[@name='getPlaybackSpeed' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.wrapper']/interface[@name='PlayerWrapper']/method[@name='setPlaybackSpeed' and count(parameter)=1 and parameter[1][@type='float']]"
		float PlaybackSpeed {
			// The getter is bound to Java getPlaybackSpeed with signature ()F, returning a float.
			[Register ("getPlaybackSpeed", "()F", "GetGetPlaybackSpeedHandler:Com.Fenviren.Dioptra.Wrapper.IPlayerWrapperInvoker, fenviren.dioptra_support.player_wrapper", DoNotGenerateAcw=true)] get;
			// The setter is bound to Java setPlaybackSpeed with signature (F)V, taking one float,
			// so a C# float crosses without conversion.
			[Register ("setPlaybackSpeed", "(F)V", "GetSetPlaybackSpeed_FHandler:Com.Fenviren.Dioptra.Wrapper.IPlayerWrapperInvoker, fenviren.dioptra_support.player_wrapper", DoNotGenerateAcw=true)] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.wrapper']/interface[@name='PlayerWrapper']/method[@name='getPlayerView' and count(parameter)=0]"
		[Register ("getPlayerView", "()Landroid/view/View;", "GetGetPlayerViewHandler:Com.Fenviren.Dioptra.Wrapper.IPlayerWrapperInvoker, fenviren.dioptra_support.player_wrapper", DoNotGenerateAcw=true)]
		global::Android.Views.View? PlayerView { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.wrapper']/interface[@name='PlayerWrapper']/method[@name='goLive' and count(parameter)=1 and parameter[1][@type='com.fenviren.dioptra.wrapper.OnSeekCompletedListener']]"
		[Register ("goLive", "(Lcom/fenviren/dioptra/wrapper/OnSeekCompletedListener;)V", "GetGoLive_Lcom_fenviren_dioptra_wrapper_OnSeekCompletedListener_Handler:Com.Fenviren.Dioptra.Wrapper.IPlayerWrapperInvoker, fenviren.dioptra_support.player_wrapper", DoNotGenerateAcw=true)]
		void GoLive (global::Com.Fenviren.Dioptra.Wrapper.IOnSeekCompletedListener listener);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.wrapper']/interface[@name='PlayerWrapper']/method[@name='seek' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='com.fenviren.dioptra.wrapper.OnSeekCompletedListener']]"
		[Register ("seek", "(JLcom/fenviren/dioptra/wrapper/OnSeekCompletedListener;)V", "GetSeek_JLcom_fenviren_dioptra_wrapper_OnSeekCompletedListener_Handler:Com.Fenviren.Dioptra.Wrapper.IPlayerWrapperInvoker, fenviren.dioptra_support.player_wrapper", DoNotGenerateAcw=true)]
		void Seek (long progress, global::Com.Fenviren.Dioptra.Wrapper.IOnSeekCompletedListener listener);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.wrapper']/interface[@name='PlayerWrapper']/method[@name='selectAudioTrack' and count(parameter)=1 and parameter[1][@type='com.fenviren.dioptra.core.AudioTrack']]"
		[Register ("selectAudioTrack", "(Lcom/fenviren/dioptra/core/AudioTrack;)V", "GetSelectAudioTrack_Lcom_fenviren_dioptra_core_AudioTrack_Handler:Com.Fenviren.Dioptra.Wrapper.IPlayerWrapperInvoker, fenviren.dioptra_support.player_wrapper", DoNotGenerateAcw=true)]
		void SelectAudioTrack (global::Com.Fenviren.Dioptra.Core.AudioTrack audioTrack);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.wrapper']/interface[@name='PlayerWrapper']/method[@name='selectVideoTrack' and count(parameter)=1 and parameter[1][@type='com.fenviren.dioptra.core.VideoTrack']]"
		[Register ("selectVideoTrack", "(Lcom/fenviren/dioptra/core/VideoTrack;)V", "GetSelectVideoTrack_Lcom_fenviren_dioptra_core_VideoTrack_Handler:Com.Fenviren.Dioptra.Wrapper.IPlayerWrapperInvoker, fenviren.dioptra_support.player_wrapper", DoNotGenerateAcw=true)]
		void SelectVideoTrack (global::Com.Fenviren.Dioptra.Core.VideoTrack videoTrack);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.wrapper']/interface[@name='PlayerWrapper']/method[@name='setOnAudioTracksListener' and count(parameter)=1 and parameter[1][@type='com.fenviren.dioptra.wrapper.OnAudioTracksListener']]"
		[Register ("setOnAudioTracksListener", "(Lcom/fenviren/dioptra/wrapper/OnAudioTracksListener;)V", "GetSetOnAudioTracksListener_Lcom_fenviren_dioptra_wrapper_OnAudioTracksListener_Handler:Com.Fenviren.Dioptra.Wrapper.IPlayerWrapperInvoker, fenviren.dioptra_support.player_wrapper", DoNotGenerateAcw=true)]
		void SetOnAudioTracksListener (global::Com.Fenviren.Dioptra.Wrapper.IOnAudioTracksListener? listener);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.wrapper']/interface[@name='PlayerWrapper']/method[@name='setOnPlayerStateListener' and count(parameter)=1 and parameter[1][@type='com.fenviren.dioptra.wrapper.OnPlayerStateListener']]"
		[Register ("setOnPlayerStateListener", "(Lcom/fenviren/dioptra/wrapper/OnPlayerStateListener;)V", "GetSetOnPlayerStateListener_Lcom_fenviren_dioptra_wrapper_OnPlayerStateListener_Handler:Com.Fenviren.Dioptra.Wrapper.IPlayerWrapperInvoker, fenviren.dioptra_support.player_wrapper", DoNotGenerateAcw=true)]
		void SetOnPlayerStateListener (global::Com.Fenviren.Dioptra.Wrapper.IOnPlayerStateListener listener);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.wrapper']/interface[@name='PlayerWrapper']/method[@name='setOnProgressUpdateListener' and count(parameter)=1 and parameter[1][@type='com.fenviren.dioptra.wrapper.OnProgressUpdateListener']]"
		[Register ("setOnProgressUpdateListener", "(Lcom/fenviren/dioptra/wrapper/OnProgressUpdateListener;)V", "GetSetOnProgressUpdateListener_Lcom_fenviren_dioptra_wrapper_OnProgressUpdateListener_Handler:Com.Fenviren.Dioptra.Wrapper.IPlayerWrapperInvoker, fenviren.dioptra_support.player_wrapper", DoNotGenerateAcw=true)]
		void SetOnProgressUpdateListener (global::Com.Fenviren.Dioptra.Wrapper.IOnProgressUpdateListener? listener);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.wrapper']/interface[@name='PlayerWrapper']/method[@name='setOnVideoTracksListener' and count(parameter)=1 and parameter[1][@type='com.fenviren.dioptra.wrapper.OnVideoTracksListener']]"
		[Register ("setOnVideoTracksListener", "(Lcom/fenviren/dioptra/wrapper/OnVideoTracksListener;)V", "GetSetOnVideoTracksListener_Lcom_fenviren_dioptra_wrapper_OnVideoTracksListener_Handler:Com.Fenviren.Dioptra.Wrapper.IPlayerWrapperInvoker, fenviren.dioptra_support.player_wrapper", DoNotGenerateAcw=true)]
		void SetOnVideoTracksListener (global::Com.Fenviren.Dioptra.Wrapper.IOnVideoTracksListener listener);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.dioptra.wrapper']/interface[@name='PlayerWrapper']/method[@name='setPlaybackState' and count(parameter)=1 and parameter[1][@type='com.fenviren.dioptra.core.PlaybackState']]"
		[Register ("setPlaybackState", "(Lcom/fenviren/dioptra/core/PlaybackState;)V", "GetSetPlaybackState_Lcom_fenviren_dioptra_core_PlaybackState_Handler:Com.Fenviren.Dioptra.Wrapper.IPlayerWrapperInvoker, fenviren.dioptra_support.player_wrapper", DoNotGenerateAcw=true)]
		void SetPlaybackState (global::Com.Fenviren.Dioptra.Core.PlaybackState state);

	}

	/// <summary>
	/// The Register name matches the interface's, so a Java object reached through IPlayerWrapper
	/// can be given this class as its managed peer.
	/// </summary>
	[global::Android.Runtime.Register ("com/fenviren/dioptra/wrapper/PlayerWrapper", DoNotGenerateAcw=true)]
	internal class IPlayerWrapperInvoker : global::Java.Lang.Object, global::Com.Fenviren.Dioptra.Wrapper.IPlayerWrapper {
		/// <summary>
		/// Global reference to the runtime class of the wrapped object, set in the constructor and
		/// zeroed by Dispose. It comes from GetObjectClass, so it is the concrete class and not the
		/// interface, and every method ID below is looked up against it.
		/// </summary>
		private IntPtr class_ref;

		/// <summary>
		/// Static and shared by all invokers; it describes the Java interface type, not any one
		/// object.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/dioptra/wrapper/PlayerWrapper", typeof (IPlayerWrapperInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		/// <summary>
		/// Returns this instance's concrete class for the base type's JNI calls, instead of the
		/// class named in _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type paired with the Java type in _members, which is this invoker type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The interface class itself, read through _members. Validate tests instances against it,
		/// so it does not depend on any one wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Turns a raw handle into an IPlayerWrapper. The transfer argument says whether the
		/// caller's reference is kept or handed over to the returned object.
		/// </summary>
		public static IPlayerWrapper? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPlayerWrapper> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor initializer, before the base constructor, so a handle whose
		/// object does not implement the Java interface is rejected with InvalidCastException
		/// before any peer exists. The message puts the object's real class name next to the
		/// interface name.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.fenviren.dioptra.wrapper.PlayerWrapper"));
			// A handle that passes the check is returned unchanged and then goes to the base
			// constructor with the caller's transfer mode.
			return handle;
		}

		/// <summary>
		/// Releases the class reference that the constructor took. Zeroing the field after deleting
		/// it means a second Dispose call skips DeleteGlobalRef instead of freeing the same
		/// reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// Base disposal runs last, after the class reference has been dropped.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate(handle) runs before base(), so Handle is set and known to implement the
		/// interface by the time the body runs.
		/// </summary>
		public IPlayerWrapperInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only in the current JNI
			// frame. It is promoted to a global reference so later calls from other frames can use
			// it, and the local one is deleted at once so it does not use up a local reference
			// slot.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Caches the incoming delegate so CreateDelegate runs only on the first request for it.
		/// Every cb_ field below works the same way.
		/// </summary>
		static Delegate? cb_isPlaybackSpeedSupported;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name in the interface's Register string and calls
		/// it when it binds the Java method to managed code. The cast picks the delegate shape:
		/// _JniMarshal_PP_Z takes the JNI environment and this pointer and returns a boolean.
		/// </summary>
		static Delegate GetIsPlaybackSpeedSupportedHandler ()
		{
			if (cb_isPlaybackSpeedSupported == null)
				cb_isPlaybackSpeedSupported = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsPlaybackSpeedSupported);
			return cb_isPlaybackSpeedSupported;
		}

		/// <summary>
		/// Entry point for a Java call into a managed implementation. GetObject looks up the
		/// managed peer of native__this with DoNotTransfer, because that reference belongs to the
		/// Java caller's frame and must not be freed here. The ! only silences the nullable
		/// warning; it checks nothing.
		/// </summary>
		static bool n_IsPlaybackSpeedSupported (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fenviren.Dioptra.Wrapper.IPlayerWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Wrapper.IPlayerWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsPlaybackSpeedSupported;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache. Zero means not looked up yet, so the first read does a
		/// GetMethodID on class_ref and later reads reuse the ID.
		/// </summary>
		IntPtr id_isPlaybackSpeedSupported;
		public bool IsPlaybackSpeedSupported {
			get {
				if (id_isPlaybackSpeedSupported == IntPtr.Zero)
					id_isPlaybackSpeedSupported = JNIEnv.GetMethodID (class_ref, "isPlaybackSpeedSupported", "()Z");
				// Calls the Java method on the wrapped object and returns its boolean result
				// unchanged.
				return JNIEnv.CallBooleanMethod (Handle, id_isPlaybackSpeedSupported);
			}
		}

		/// <summary>
		/// Delegate cache for the incoming isMuted call. The lazy pattern is the same as for
		/// isPlaybackSpeedSupported.
		/// </summary>
		static Delegate? cb_isMuted;
#pragma warning disable 0169
		static Delegate GetIsMutedHandler ()
		{
			if (cb_isMuted == null)
				cb_isMuted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsMuted);
			return cb_isMuted;
		}

		/// <summary>
		/// Java reading isMuted on a managed implementation ends up at the C# Muted getter.
		/// </summary>
		static bool n_IsMuted (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fenviren.Dioptra.Wrapper.IPlayerWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Wrapper.IPlayerWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Muted;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the incoming setMuted call. Its delegate shape, _JniMarshal_PPZ_V,
		/// adds one boolean argument and returns nothing.
		/// </summary>
		static Delegate? cb_setMuted_Z;
#pragma warning disable 0169
		static Delegate GetSetMuted_ZHandler ()
		{
			if (cb_setMuted_Z == null)
				cb_setMuted_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetMuted_Z);
			return cb_setMuted_Z;
		}

		/// <summary>
		/// Java's boolean argument arrives as p0 and is assigned to the managed Muted setter.
		/// </summary>
		static void n_SetMuted_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Fenviren.Dioptra.Wrapper.IPlayerWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Wrapper.IPlayerWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Muted = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter and the setter each have their own ID cache, because isMuted and setMuted are
		/// separate Java methods.
		/// </summary>
		IntPtr id_isMuted;
		IntPtr id_setMuted_Z;
		public unsafe bool Muted {
			get {
				if (id_isMuted == IntPtr.Zero)
					id_isMuted = JNIEnv.GetMethodID (class_ref, "isMuted", "()Z");
				// Reading Muted calls isMuted on the wrapped Java object each time. No value is
				// cached on the C# side.
				return JNIEnv.CallBooleanMethod (Handle, id_isMuted);
			}
			set  {
				if (id_setMuted_Z == IntPtr.Zero)
					id_setMuted_Z = JNIEnv.GetMethodID (class_ref, "setMuted", "(Z)V");
				// Arguments go in a JValue array on the stack. That memory lasts only until the
				// accessor returns, which is enough because CallVoidMethod is synchronous. The
				// stackalloc is why the property is marked unsafe.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// For example, Muted = true looks up setMuted once, puts true at index 0 and calls
				// setMuted(true) on the Java object.
				JNIEnv.CallVoidMethod (Handle, id_setMuted_Z, __args);
			}
		}

		/// <summary>
		/// Delegate cache for the incoming getPlaybackSpeed call. _JniMarshal_PP_F returns a float.
		/// </summary>
		static Delegate? cb_getPlaybackSpeed;
#pragma warning disable 0169
		static Delegate GetGetPlaybackSpeedHandler ()
		{
			if (cb_getPlaybackSpeed == null)
				cb_getPlaybackSpeed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetPlaybackSpeed);
			return cb_getPlaybackSpeed;
		}

		/// <summary>
		/// Returns the managed implementation's PlaybackSpeed to the Java caller.
		/// </summary>
		static float n_GetPlaybackSpeed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fenviren.Dioptra.Wrapper.IPlayerWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Wrapper.IPlayerWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PlaybackSpeed;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the incoming setPlaybackSpeed call. Its delegate shape takes one
		/// float argument.
		/// </summary>
		static Delegate? cb_setPlaybackSpeed_F;
#pragma warning disable 0169
		static Delegate GetSetPlaybackSpeed_FHandler ()
		{
			if (cb_setPlaybackSpeed_F == null)
				cb_setPlaybackSpeed_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetPlaybackSpeed_F);
			return cb_setPlaybackSpeed_F;
		}

		/// <summary>
		/// The float from Java is assigned to the managed PlaybackSpeed.
		/// </summary>
		static void n_SetPlaybackSpeed_F (IntPtr jnienv, IntPtr native__this, float value)
		{
			global::Com.Fenviren.Dioptra.Wrapper.IPlayerWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Wrapper.IPlayerWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PlaybackSpeed = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate ID caches for the float getter and setter.
		/// </summary>
		IntPtr id_getPlaybackSpeed;
		IntPtr id_setPlaybackSpeed_F;
		public unsafe float PlaybackSpeed {
			get {
				if (id_getPlaybackSpeed == IntPtr.Zero)
					id_getPlaybackSpeed = JNIEnv.GetMethodID (class_ref, "getPlaybackSpeed", "()F");
				// Returns whatever float the Java getter reports. Nothing on this side checks or
				// limits the value.
				return JNIEnv.CallFloatMethod (Handle, id_getPlaybackSpeed);
			}
			set  {
				if (id_setPlaybackSpeed_F == IntPtr.Zero)
					id_setPlaybackSpeed_F = JNIEnv.GetMethodID (class_ref, "setPlaybackSpeed", "(F)V");
				// For example, PlaybackSpeed = 1.5f puts 1.5f at index 0 and calls
				// setPlaybackSpeed(1.5f). The value is passed on unchecked, whatever
				// IsPlaybackSpeedSupported reports.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setPlaybackSpeed_F, __args);
			}
		}

		/// <summary>
		/// Delegate cache for the incoming getPlayerView call. _JniMarshal_PP_L returns an object
		/// handle.
		/// </summary>
		static Delegate? cb_getPlayerView;
#pragma warning disable 0169
		static Delegate GetGetPlayerViewHandler ()
		{
			if (cb_getPlayerView == null)
				cb_getPlayerView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPlayerView);
			return cb_getPlayerView;
		}

		/// <summary>
		/// The result goes back to Java as a raw handle, not as a managed object.
		/// </summary>
		static IntPtr n_GetPlayerView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fenviren.Dioptra.Wrapper.IPlayerWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Wrapper.IPlayerWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle makes a fresh local reference to the managed View's Java object.
			// The Java caller receives it as the method's return value.
			return JNIEnv.ToLocalJniHandle (__this.PlayerView);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the getPlayerView method ID.
		/// </summary>
		IntPtr id_getPlayerView;
		public global::Android.Views.View? PlayerView {
			get {
				if (id_getPlayerView == IntPtr.Zero)
					id_getPlayerView = JNIEnv.GetMethodID (class_ref, "getPlayerView", "()Landroid/view/View;");
				// CallObjectMethod returns a local reference. TransferLocalRef hands it to
				// GetObject, which takes charge of it, so this getter does not delete it. A Java
				// null result becomes a null View, which the nullable return type allows.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod (Handle, id_getPlayerView), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the incoming goLive call. _JniMarshal_PPL_V takes one object handle
		/// and returns nothing.
		/// </summary>
		static Delegate? cb_goLive_Lcom_fenviren_dioptra_wrapper_OnSeekCompletedListener_;
#pragma warning disable 0169
		static Delegate GetGoLive_Lcom_fenviren_dioptra_wrapper_OnSeekCompletedListener_Handler ()
		{
			if (cb_goLive_Lcom_fenviren_dioptra_wrapper_OnSeekCompletedListener_ == null)
				cb_goLive_Lcom_fenviren_dioptra_wrapper_OnSeekCompletedListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GoLive_Lcom_fenviren_dioptra_wrapper_OnSeekCompletedListener_);
			return cb_goLive_Lcom_fenviren_dioptra_wrapper_OnSeekCompletedListener_;
		}

		/// <summary>
		/// native_listener is a raw handle from Java. It is turned into a managed listener before
		/// GoLive is called.
		/// </summary>
		static void n_GoLive_Lcom_fenviren_dioptra_wrapper_OnSeekCompletedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Fenviren.Dioptra.Wrapper.IPlayerWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Wrapper.IPlayerWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer, because the listener reference belongs to the Java caller's frame. A
			// zero handle yields null even with the ! operator.
			global::Com.Fenviren.Dioptra.Wrapper.IOnSeekCompletedListener listener = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Wrapper.IOnSeekCompletedListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.GoLive (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the goLive method ID.
		/// </summary>
		IntPtr id_goLive_Lcom_fenviren_dioptra_wrapper_OnSeekCompletedListener_;
		public unsafe void GoLive (global::Com.Fenviren.Dioptra.Wrapper.IOnSeekCompletedListener listener)
		{
			if (id_goLive_Lcom_fenviren_dioptra_wrapper_OnSeekCompletedListener_ == IntPtr.Zero)
				id_goLive_Lcom_fenviren_dioptra_wrapper_OnSeekCompletedListener_ = JNIEnv.GetMethodID (class_ref, "goLive", "(Lcom/fenviren/dioptra/wrapper/OnSeekCompletedListener;)V");
			JValue* __args = stackalloc JValue [1];
			// A null listener is sent as a zero handle, which Java sees as null. Otherwise the
			// listener must be a Java.Lang.Object to supply a handle, so a managed listener that
			// is not one fails the cast with InvalidCastException before any JNI call.
			__args [0] = new JValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			JNIEnv.CallVoidMethod (Handle, id_goLive_Lcom_fenviren_dioptra_wrapper_OnSeekCompletedListener_, __args);
		}

		/// <summary>
		/// Delegate cache for the incoming seek call. _JniMarshal_PPJL_V takes a long and an object
		/// handle.
		/// </summary>
		static Delegate? cb_seek_JLcom_fenviren_dioptra_wrapper_OnSeekCompletedListener_;
#pragma warning disable 0169
		static Delegate GetSeek_JLcom_fenviren_dioptra_wrapper_OnSeekCompletedListener_Handler ()
		{
			if (cb_seek_JLcom_fenviren_dioptra_wrapper_OnSeekCompletedListener_ == null)
				cb_seek_JLcom_fenviren_dioptra_wrapper_OnSeekCompletedListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJL_V) n_Seek_JLcom_fenviren_dioptra_wrapper_OnSeekCompletedListener_);
			return cb_seek_JLcom_fenviren_dioptra_wrapper_OnSeekCompletedListener_;
		}

		/// <summary>
		/// progress arrives as a Java long and goes straight through. The listener handle is
		/// converted the same way as in goLive.
		/// </summary>
		static void n_Seek_JLcom_fenviren_dioptra_wrapper_OnSeekCompletedListener_ (IntPtr jnienv, IntPtr native__this, long progress, IntPtr native_listener)
		{
			global::Com.Fenviren.Dioptra.Wrapper.IPlayerWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Wrapper.IPlayerWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Fenviren.Dioptra.Wrapper.IOnSeekCompletedListener listener = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Wrapper.IOnSeekCompletedListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.Seek (progress, listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the seek method ID, whose signature (JLcom/…;)V lists a long and
		/// then the listener.
		/// </summary>
		IntPtr id_seek_JLcom_fenviren_dioptra_wrapper_OnSeekCompletedListener_;
		public unsafe void Seek (long progress, global::Com.Fenviren.Dioptra.Wrapper.IOnSeekCompletedListener listener)
		{
			if (id_seek_JLcom_fenviren_dioptra_wrapper_OnSeekCompletedListener_ == IntPtr.Zero)
				id_seek_JLcom_fenviren_dioptra_wrapper_OnSeekCompletedListener_ = JNIEnv.GetMethodID (class_ref, "seek", "(JLcom/fenviren/dioptra/wrapper/OnSeekCompletedListener;)V");
			// Two slots, filled in the order of the Java parameters. Swapping them would send the
			// wrong type to each parameter.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (progress);
			// For example, Seek(30000, l) puts 30000 at index 0 and l's handle at index 1. The
			// null and cast rule is the same as for GoLive.
			__args [1] = new JValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			JNIEnv.CallVoidMethod (Handle, id_seek_JLcom_fenviren_dioptra_wrapper_OnSeekCompletedListener_, __args);
		}

		/// <summary>
		/// Delegate cache for the incoming selectAudioTrack call, with one object argument.
		/// </summary>
		static Delegate? cb_selectAudioTrack_Lcom_fenviren_dioptra_core_AudioTrack_;
#pragma warning disable 0169
		static Delegate GetSelectAudioTrack_Lcom_fenviren_dioptra_core_AudioTrack_Handler ()
		{
			if (cb_selectAudioTrack_Lcom_fenviren_dioptra_core_AudioTrack_ == null)
				cb_selectAudioTrack_Lcom_fenviren_dioptra_core_AudioTrack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SelectAudioTrack_Lcom_fenviren_dioptra_core_AudioTrack_);
			return cb_selectAudioTrack_Lcom_fenviren_dioptra_core_AudioTrack_;
		}

		/// <summary>
		/// The AudioTrack handle is wrapped with DoNotTransfer and passed to the managed
		/// SelectAudioTrack.
		/// </summary>
		static void n_SelectAudioTrack_Lcom_fenviren_dioptra_core_AudioTrack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_audioTrack)
		{
			global::Com.Fenviren.Dioptra.Wrapper.IPlayerWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Wrapper.IPlayerWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Fenviren.Dioptra.Core.AudioTrack audioTrack = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Core.AudioTrack> (native_audioTrack, JniHandleOwnership.DoNotTransfer)!;
			__this.SelectAudioTrack (audioTrack);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the selectAudioTrack method ID.
		/// </summary>
		IntPtr id_selectAudioTrack_Lcom_fenviren_dioptra_core_AudioTrack_;
		public unsafe void SelectAudioTrack (global::Com.Fenviren.Dioptra.Core.AudioTrack audioTrack)
		{
			if (id_selectAudioTrack_Lcom_fenviren_dioptra_core_AudioTrack_ == IntPtr.Zero)
				id_selectAudioTrack_Lcom_fenviren_dioptra_core_AudioTrack_ = JNIEnv.GetMethodID (class_ref, "selectAudioTrack", "(Lcom/fenviren/dioptra/core/AudioTrack;)V");
			JValue* __args = stackalloc JValue [1];
			// A null track is sent as a zero handle, which Java sees as null. Any other track
			// supplies its Java handle.
			__args [0] = new JValue (audioTrack == null ? IntPtr.Zero : ((global::Java.Lang.Object) audioTrack).Handle);
			JNIEnv.CallVoidMethod (Handle, id_selectAudioTrack_Lcom_fenviren_dioptra_core_AudioTrack_, __args);
		}

		/// <summary>
		/// Delegate cache for the incoming selectVideoTrack call, the same shape as the audio-track
		/// one.
		/// </summary>
		static Delegate? cb_selectVideoTrack_Lcom_fenviren_dioptra_core_VideoTrack_;
#pragma warning disable 0169
		static Delegate GetSelectVideoTrack_Lcom_fenviren_dioptra_core_VideoTrack_Handler ()
		{
			if (cb_selectVideoTrack_Lcom_fenviren_dioptra_core_VideoTrack_ == null)
				cb_selectVideoTrack_Lcom_fenviren_dioptra_core_VideoTrack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SelectVideoTrack_Lcom_fenviren_dioptra_core_VideoTrack_);
			return cb_selectVideoTrack_Lcom_fenviren_dioptra_core_VideoTrack_;
		}

		/// <summary>
		/// The VideoTrack handle is wrapped and passed to the managed SelectVideoTrack.
		/// </summary>
		static void n_SelectVideoTrack_Lcom_fenviren_dioptra_core_VideoTrack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_videoTrack)
		{
			global::Com.Fenviren.Dioptra.Wrapper.IPlayerWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Wrapper.IPlayerWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Fenviren.Dioptra.Core.VideoTrack videoTrack = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Core.VideoTrack> (native_videoTrack, JniHandleOwnership.DoNotTransfer)!;
			__this.SelectVideoTrack (videoTrack);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the selectVideoTrack method ID.
		/// </summary>
		IntPtr id_selectVideoTrack_Lcom_fenviren_dioptra_core_VideoTrack_;
		public unsafe void SelectVideoTrack (global::Com.Fenviren.Dioptra.Core.VideoTrack videoTrack)
		{
			if (id_selectVideoTrack_Lcom_fenviren_dioptra_core_VideoTrack_ == IntPtr.Zero)
				id_selectVideoTrack_Lcom_fenviren_dioptra_core_VideoTrack_ = JNIEnv.GetMethodID (class_ref, "selectVideoTrack", "(Lcom/fenviren/dioptra/core/VideoTrack;)V");
			JValue* __args = stackalloc JValue [1];
			// The null-to-zero mapping is the same as for SelectAudioTrack.
			__args [0] = new JValue (videoTrack == null ? IntPtr.Zero : ((global::Java.Lang.Object) videoTrack).Handle);
			JNIEnv.CallVoidMethod (Handle, id_selectVideoTrack_Lcom_fenviren_dioptra_core_VideoTrack_, __args);
		}

		/// <summary>
		/// Delegate cache for the incoming setOnAudioTracksListener call.
		/// </summary>
		static Delegate? cb_setOnAudioTracksListener_Lcom_fenviren_dioptra_wrapper_OnAudioTracksListener_;
#pragma warning disable 0169
		static Delegate GetSetOnAudioTracksListener_Lcom_fenviren_dioptra_wrapper_OnAudioTracksListener_Handler ()
		{
			if (cb_setOnAudioTracksListener_Lcom_fenviren_dioptra_wrapper_OnAudioTracksListener_ == null)
				cb_setOnAudioTracksListener_Lcom_fenviren_dioptra_wrapper_OnAudioTracksListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnAudioTracksListener_Lcom_fenviren_dioptra_wrapper_OnAudioTracksListener_);
			return cb_setOnAudioTracksListener_Lcom_fenviren_dioptra_wrapper_OnAudioTracksListener_;
		}

		/// <summary>
		/// The listener handle is turned into a managed IOnAudioTracksListener and passed on.
		/// </summary>
		static void n_SetOnAudioTracksListener_Lcom_fenviren_dioptra_wrapper_OnAudioTracksListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Fenviren.Dioptra.Wrapper.IPlayerWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Wrapper.IPlayerWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Fenviren.Dioptra.Wrapper.IOnAudioTracksListener listener = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Wrapper.IOnAudioTracksListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.SetOnAudioTracksListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the setOnAudioTracksListener method ID.
		/// </summary>
		IntPtr id_setOnAudioTracksListener_Lcom_fenviren_dioptra_wrapper_OnAudioTracksListener_;
		/// <summary>
		/// The parameter is nullable here, unlike the player-state and video-tracks setters. Null
		/// goes to Java as a zero handle.
		/// </summary>
		public unsafe void SetOnAudioTracksListener (global::Com.Fenviren.Dioptra.Wrapper.IOnAudioTracksListener? listener)
		{
			if (id_setOnAudioTracksListener_Lcom_fenviren_dioptra_wrapper_OnAudioTracksListener_ == IntPtr.Zero)
				id_setOnAudioTracksListener_Lcom_fenviren_dioptra_wrapper_OnAudioTracksListener_ = JNIEnv.GetMethodID (class_ref, "setOnAudioTracksListener", "(Lcom/fenviren/dioptra/wrapper/OnAudioTracksListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			JNIEnv.CallVoidMethod (Handle, id_setOnAudioTracksListener_Lcom_fenviren_dioptra_wrapper_OnAudioTracksListener_, __args);
		}

		/// <summary>
		/// Delegate cache for the incoming setOnPlayerStateListener call.
		/// </summary>
		static Delegate? cb_setOnPlayerStateListener_Lcom_fenviren_dioptra_wrapper_OnPlayerStateListener_;
#pragma warning disable 0169
		static Delegate GetSetOnPlayerStateListener_Lcom_fenviren_dioptra_wrapper_OnPlayerStateListener_Handler ()
		{
			if (cb_setOnPlayerStateListener_Lcom_fenviren_dioptra_wrapper_OnPlayerStateListener_ == null)
				cb_setOnPlayerStateListener_Lcom_fenviren_dioptra_wrapper_OnPlayerStateListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnPlayerStateListener_Lcom_fenviren_dioptra_wrapper_OnPlayerStateListener_);
			return cb_setOnPlayerStateListener_Lcom_fenviren_dioptra_wrapper_OnPlayerStateListener_;
		}

		/// <summary>
		/// The listener handle is wrapped with DoNotTransfer and passed on to the managed
		/// implementation.
		/// </summary>
		static void n_SetOnPlayerStateListener_Lcom_fenviren_dioptra_wrapper_OnPlayerStateListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Fenviren.Dioptra.Wrapper.IPlayerWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Wrapper.IPlayerWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Fenviren.Dioptra.Wrapper.IOnPlayerStateListener listener = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Wrapper.IOnPlayerStateListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.SetOnPlayerStateListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the setOnPlayerStateListener method ID.
		/// </summary>
		IntPtr id_setOnPlayerStateListener_Lcom_fenviren_dioptra_wrapper_OnPlayerStateListener_;
		public unsafe void SetOnPlayerStateListener (global::Com.Fenviren.Dioptra.Wrapper.IOnPlayerStateListener listener)
		{
			if (id_setOnPlayerStateListener_Lcom_fenviren_dioptra_wrapper_OnPlayerStateListener_ == IntPtr.Zero)
				id_setOnPlayerStateListener_Lcom_fenviren_dioptra_wrapper_OnPlayerStateListener_ = JNIEnv.GetMethodID (class_ref, "setOnPlayerStateListener", "(Lcom/fenviren/dioptra/wrapper/OnPlayerStateListener;)V");
			JValue* __args = stackalloc JValue [1];
			// The listener must be a Java.Lang.Object so its handle can be passed. A null listener
			// is sent as a zero handle even though the parameter is not declared nullable.
			__args [0] = new JValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			JNIEnv.CallVoidMethod (Handle, id_setOnPlayerStateListener_Lcom_fenviren_dioptra_wrapper_OnPlayerStateListener_, __args);
		}

		/// <summary>
		/// Delegate cache for the incoming setOnProgressUpdateListener call.
		/// </summary>
		static Delegate? cb_setOnProgressUpdateListener_Lcom_fenviren_dioptra_wrapper_OnProgressUpdateListener_;
#pragma warning disable 0169
		static Delegate GetSetOnProgressUpdateListener_Lcom_fenviren_dioptra_wrapper_OnProgressUpdateListener_Handler ()
		{
			if (cb_setOnProgressUpdateListener_Lcom_fenviren_dioptra_wrapper_OnProgressUpdateListener_ == null)
				cb_setOnProgressUpdateListener_Lcom_fenviren_dioptra_wrapper_OnProgressUpdateListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnProgressUpdateListener_Lcom_fenviren_dioptra_wrapper_OnProgressUpdateListener_);
			return cb_setOnProgressUpdateListener_Lcom_fenviren_dioptra_wrapper_OnProgressUpdateListener_;
		}

		/// <summary>
		/// The progress listener handle is wrapped with DoNotTransfer and passed on.
		/// </summary>
		static void n_SetOnProgressUpdateListener_Lcom_fenviren_dioptra_wrapper_OnProgressUpdateListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Fenviren.Dioptra.Wrapper.IPlayerWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Wrapper.IPlayerWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Fenviren.Dioptra.Wrapper.IOnProgressUpdateListener listener = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Wrapper.IOnProgressUpdateListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.SetOnProgressUpdateListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the setOnProgressUpdateListener method ID.
		/// </summary>
		IntPtr id_setOnProgressUpdateListener_Lcom_fenviren_dioptra_wrapper_OnProgressUpdateListener_;
		public unsafe void SetOnProgressUpdateListener (global::Com.Fenviren.Dioptra.Wrapper.IOnProgressUpdateListener? listener)
		{
			if (id_setOnProgressUpdateListener_Lcom_fenviren_dioptra_wrapper_OnProgressUpdateListener_ == IntPtr.Zero)
				id_setOnProgressUpdateListener_Lcom_fenviren_dioptra_wrapper_OnProgressUpdateListener_ = JNIEnv.GetMethodID (class_ref, "setOnProgressUpdateListener", "(Lcom/fenviren/dioptra/wrapper/OnProgressUpdateListener;)V");
			JValue* __args = stackalloc JValue [1];
			// The parameter is nullable, and null is sent as a zero handle.
			__args [0] = new JValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			JNIEnv.CallVoidMethod (Handle, id_setOnProgressUpdateListener_Lcom_fenviren_dioptra_wrapper_OnProgressUpdateListener_, __args);
		}

		/// <summary>
		/// Delegate cache for the incoming setOnVideoTracksListener call.
		/// </summary>
		static Delegate? cb_setOnVideoTracksListener_Lcom_fenviren_dioptra_wrapper_OnVideoTracksListener_;
#pragma warning disable 0169
		static Delegate GetSetOnVideoTracksListener_Lcom_fenviren_dioptra_wrapper_OnVideoTracksListener_Handler ()
		{
			if (cb_setOnVideoTracksListener_Lcom_fenviren_dioptra_wrapper_OnVideoTracksListener_ == null)
				cb_setOnVideoTracksListener_Lcom_fenviren_dioptra_wrapper_OnVideoTracksListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnVideoTracksListener_Lcom_fenviren_dioptra_wrapper_OnVideoTracksListener_);
			return cb_setOnVideoTracksListener_Lcom_fenviren_dioptra_wrapper_OnVideoTracksListener_;
		}

		/// <summary>
		/// The video-tracks listener handle is wrapped and passed to the managed implementation.
		/// </summary>
		static void n_SetOnVideoTracksListener_Lcom_fenviren_dioptra_wrapper_OnVideoTracksListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Fenviren.Dioptra.Wrapper.IPlayerWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Wrapper.IPlayerWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Fenviren.Dioptra.Wrapper.IOnVideoTracksListener listener = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Wrapper.IOnVideoTracksListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.SetOnVideoTracksListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the setOnVideoTracksListener method ID.
		/// </summary>
		IntPtr id_setOnVideoTracksListener_Lcom_fenviren_dioptra_wrapper_OnVideoTracksListener_;
		public unsafe void SetOnVideoTracksListener (global::Com.Fenviren.Dioptra.Wrapper.IOnVideoTracksListener listener)
		{
			if (id_setOnVideoTracksListener_Lcom_fenviren_dioptra_wrapper_OnVideoTracksListener_ == IntPtr.Zero)
				id_setOnVideoTracksListener_Lcom_fenviren_dioptra_wrapper_OnVideoTracksListener_ = JNIEnv.GetMethodID (class_ref, "setOnVideoTracksListener", "(Lcom/fenviren/dioptra/wrapper/OnVideoTracksListener;)V");
			JValue* __args = stackalloc JValue [1];
			// The null-to-zero and cast rules are the same as for the other listener setters.
			__args [0] = new JValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			JNIEnv.CallVoidMethod (Handle, id_setOnVideoTracksListener_Lcom_fenviren_dioptra_wrapper_OnVideoTracksListener_, __args);
		}

		/// <summary>
		/// Delegate cache for the incoming setPlaybackState call.
		/// </summary>
		static Delegate? cb_setPlaybackState_Lcom_fenviren_dioptra_core_PlaybackState_;
#pragma warning disable 0169
		static Delegate GetSetPlaybackState_Lcom_fenviren_dioptra_core_PlaybackState_Handler ()
		{
			if (cb_setPlaybackState_Lcom_fenviren_dioptra_core_PlaybackState_ == null)
				cb_setPlaybackState_Lcom_fenviren_dioptra_core_PlaybackState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPlaybackState_Lcom_fenviren_dioptra_core_PlaybackState_);
			return cb_setPlaybackState_Lcom_fenviren_dioptra_core_PlaybackState_;
		}

		/// <summary>
		/// The PlaybackState handle from Java is wrapped with DoNotTransfer and passed to the
		/// managed SetPlaybackState.
		/// </summary>
		static void n_SetPlaybackState_Lcom_fenviren_dioptra_core_PlaybackState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_state)
		{
			global::Com.Fenviren.Dioptra.Wrapper.IPlayerWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Wrapper.IPlayerWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Fenviren.Dioptra.Core.PlaybackState state = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Core.PlaybackState> (native_state, JniHandleOwnership.DoNotTransfer)!;
			__this.SetPlaybackState (state);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the setPlaybackState method ID.
		/// </summary>
		IntPtr id_setPlaybackState_Lcom_fenviren_dioptra_core_PlaybackState_;
		public unsafe void SetPlaybackState (global::Com.Fenviren.Dioptra.Core.PlaybackState state)
		{
			if (id_setPlaybackState_Lcom_fenviren_dioptra_core_PlaybackState_ == IntPtr.Zero)
				id_setPlaybackState_Lcom_fenviren_dioptra_core_PlaybackState_ = JNIEnv.GetMethodID (class_ref, "setPlaybackState", "(Lcom/fenviren/dioptra/core/PlaybackState;)V");
			JValue* __args = stackalloc JValue [1];
			// A null state is sent as a zero handle. Otherwise the state's own Java handle is
			// passed.
			__args [0] = new JValue (state == null ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
			JNIEnv.CallVoidMethod (Handle, id_setPlaybackState_Lcom_fenviren_dioptra_core_PlaybackState_, __args);
		}

		/// <summary>
		/// The members from here on come from ILifecycle, which IPlayerWrapper extends, so the
		/// invoker must bind them as well. Each takes no arguments and returns nothing, hence
		/// _JniMarshal_PP_V.
		/// </summary>
		static Delegate? cb_onCreate;
#pragma warning disable 0169
		static Delegate GetOnCreateHandler ()
		{
			if (cb_onCreate == null)
				cb_onCreate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnCreate);
			return cb_onCreate;
		}

		/// <summary>
		/// Forwards a Java onCreate call to the managed OnCreate.
		/// </summary>
		static void n_OnCreate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fenviren.Dioptra.Wrapper.IPlayerWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Wrapper.IPlayerWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnCreate ();
		}
#pragma warning restore 0169

		IntPtr id_onCreate;
		/// <summary>
		/// No arguments, so CallVoidMethod runs without a JValue array and the method needs no
		/// unsafe modifier.
		/// </summary>
		public void OnCreate ()
		{
			if (id_onCreate == IntPtr.Zero)
				id_onCreate = JNIEnv.GetMethodID (class_ref, "onCreate", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onCreate);
		}

		/// <summary>
		/// Delegate cache for the incoming onDestroy call.
		/// </summary>
		static Delegate? cb_onDestroy;
#pragma warning disable 0169
		static Delegate GetOnDestroyHandler ()
		{
			if (cb_onDestroy == null)
				cb_onDestroy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnDestroy);
			return cb_onDestroy;
		}

		/// <summary>
		/// Forwards a Java onDestroy call to the managed OnDestroy.
		/// </summary>
		static void n_OnDestroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fenviren.Dioptra.Wrapper.IPlayerWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Wrapper.IPlayerWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnDestroy ();
		}
#pragma warning restore 0169

		IntPtr id_onDestroy;
		/// <summary>
		/// Calls onDestroy on the Java object. It does not dispose this invoker or release
		/// class_ref; only Dispose does that.
		/// </summary>
		public void OnDestroy ()
		{
			if (id_onDestroy == IntPtr.Zero)
				id_onDestroy = JNIEnv.GetMethodID (class_ref, "onDestroy", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onDestroy);
		}

		/// <summary>
		/// Delegate cache for the incoming onPause call.
		/// </summary>
		static Delegate? cb_onPause;
#pragma warning disable 0169
		static Delegate GetOnPauseHandler ()
		{
			if (cb_onPause == null)
				cb_onPause = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnPause);
			return cb_onPause;
		}

		/// <summary>
		/// Forwards a Java onPause call to the managed OnPause.
		/// </summary>
		static void n_OnPause (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fenviren.Dioptra.Wrapper.IPlayerWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Wrapper.IPlayerWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnPause ();
		}
#pragma warning restore 0169

		IntPtr id_onPause;
		/// <summary>
		/// Calls onPause on the wrapped object, looking up its ID only on first use.
		/// </summary>
		public void OnPause ()
		{
			if (id_onPause == IntPtr.Zero)
				id_onPause = JNIEnv.GetMethodID (class_ref, "onPause", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onPause);
		}

		/// <summary>
		/// Delegate cache for the incoming onResume call.
		/// </summary>
		static Delegate? cb_onResume;
#pragma warning disable 0169
		static Delegate GetOnResumeHandler ()
		{
			if (cb_onResume == null)
				cb_onResume = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnResume);
			return cb_onResume;
		}

		/// <summary>
		/// Forwards a Java onResume call to the managed OnResume.
		/// </summary>
		static void n_OnResume (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fenviren.Dioptra.Wrapper.IPlayerWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Wrapper.IPlayerWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnResume ();
		}
#pragma warning restore 0169

		IntPtr id_onResume;
		/// <summary>
		/// Calls onResume on the wrapped object with no arguments.
		/// </summary>
		public void OnResume ()
		{
			if (id_onResume == IntPtr.Zero)
				id_onResume = JNIEnv.GetMethodID (class_ref, "onResume", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onResume);
		}

		/// <summary>
		/// Delegate cache for the incoming onStart call.
		/// </summary>
		static Delegate? cb_onStart;
#pragma warning disable 0169
		static Delegate GetOnStartHandler ()
		{
			if (cb_onStart == null)
				cb_onStart = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnStart);
			return cb_onStart;
		}

		/// <summary>
		/// Forwards a Java onStart call to the managed OnStart.
		/// </summary>
		static void n_OnStart (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fenviren.Dioptra.Wrapper.IPlayerWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Wrapper.IPlayerWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnStart ();
		}
#pragma warning restore 0169

		IntPtr id_onStart;
		/// <summary>
		/// Calls onStart on the wrapped object. Nothing here enforces an order between the
		/// lifecycle calls.
		/// </summary>
		public void OnStart ()
		{
			if (id_onStart == IntPtr.Zero)
				id_onStart = JNIEnv.GetMethodID (class_ref, "onStart", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onStart);
		}

		/// <summary>
		/// Delegate cache for the incoming onStop call.
		/// </summary>
		static Delegate? cb_onStop;
#pragma warning disable 0169
		static Delegate GetOnStopHandler ()
		{
			if (cb_onStop == null)
				cb_onStop = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnStop);
			return cb_onStop;
		}

		/// <summary>
		/// Forwards a Java onStop call to the managed OnStop.
		/// </summary>
		static void n_OnStop (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fenviren.Dioptra.Wrapper.IPlayerWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Dioptra.Wrapper.IPlayerWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnStop ();
		}
#pragma warning restore 0169

		IntPtr id_onStop;
		/// <summary>
		/// Calls onStop on the wrapped object, using the same cached-ID pattern as the other
		/// lifecycle methods.
		/// </summary>
		public void OnStop ()
		{
			if (id_onStop == IntPtr.Zero)
				id_onStop = JNIEnv.GetMethodID (class_ref, "onStop", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onStop);
		}

	}

}
