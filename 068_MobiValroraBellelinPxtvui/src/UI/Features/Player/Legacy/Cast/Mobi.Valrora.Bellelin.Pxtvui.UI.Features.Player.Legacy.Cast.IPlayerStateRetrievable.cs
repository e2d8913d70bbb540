/*
 * Wraps a Java object that implements the PlayerStateRetrievable interface and lets managed code
 * read its state streams. Each accessor calls a no-argument Java method that returns an androidx
 * LiveData, then wraps the result. Setup mirrors the bridge wrapper: the handle is checked against
 * the interface class, the object's concrete class is pinned as a global reference for method-ID
 * lookups, and Dispose releases it. Method IDs are looked up on first use and cached per instance.
 * Beside each accessor sits a static entry point that resolves the managed implementation for a
 * Java this, calls the matching accessor, and returns its LiveData as a new local JNI reference.
 * All accessors return the non-generic LiveData, so the element type of each stream is not stated
 * in this code.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast {

	/// <java-name>mobi/valrora/bellelin/pxtvui/ui/features/player/legacy/cast/PlayerStateRetrievable</java-name>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/legacy/cast/PlayerStateRetrievable", DoNotGenerateAcw=true)]
	internal class IPlayerStateRetrievableInvoker : global::Java.Lang.Object, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerStateRetrievable {

		/// <summary>
		/// Class reference of the PlayerStateRetrievable interface itself, used only by Validate;
		/// the per-instance class_ref is what the method lookups use.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The concrete class pinned by the constructor, given to the base Java.Lang.Object; it
		/// reads as zero once Dispose has run.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is set once in the
		/// constructor and cleared in Dispose, and every accessor's first GetMethodID call depends
		/// on it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Maps a raw handle to its managed IPlayerStateRetrievable. The transfer argument decides
		/// who keeps ownership of the passed reference.
		/// </summary>
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerStateRetrievable GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerStateRetrievable> (handle, transfer);
		}

		/// <summary>
		/// Evaluated before the base constructor runs. A handle to an object that does not
		/// implement the interface throws InvalidCastException, and the message carries the
		/// object's real class name.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.ui.features.player.legacy.cast.PlayerStateRetrievable"));
			return handle;
		}

		/// <summary>
		/// Releases the pinned class reference at most once, since the field is zeroed after the
		/// delete, before the base wrapper disposes the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPlayerStateRetrievableInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference from GetObjectClass would not outlive this JNI frame. It
			// is copied to a global reference, and the local one is freed immediately.
			IntPtr local_ref = Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static delegate shared by every instance, created on the first call to
		/// GetCanShowOutputHandler and reused from then on.
		/// </summary>
		static Delegate cb_canShowOutput;
#pragma warning disable 0169
		static Delegate GetCanShowOutputHandler ()
		{
			if (cb_canShowOutput == null)
				cb_canShowOutput = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CanShowOutput);
			return cb_canShowOutput;
		}

		/// <summary>
		/// Unlike the bridge's void entries, this one returns a value. ToLocalJniHandle turns the
		/// managed LiveData into a fresh local reference that the Java caller gets as its return
		/// value.
		/// </summary>
		static IntPtr n_CanShowOutput (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerStateRetrievable __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerStateRetrievable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CanShowOutput ());
		}
#pragma warning restore 0169

		IntPtr id_canShowOutput;
		/// <summary>
		/// Looks up canShowOutput once per instance, then calls it on every use; nothing but the
		/// method ID is cached, so each call crosses into Java again.
		/// </summary>
		public global::AndroidX.Lifecycle.LiveData CanShowOutput ()
		{
			if (id_canShowOutput == IntPtr.Zero)
				id_canShowOutput = JNIEnv.GetMethodID (class_ref, "canShowOutput", "()Landroidx/lifecycle/LiveData;");
			// CallObjectMethod yields a local reference, and TransferLocalRef hands it to the
			// returned wrapper, so this frame keeps no reference of its own.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (JNIEnv.CallObjectMethod  (Handle, id_canShowOutput), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_currentAiringIsLiveAiring;
#pragma warning disable 0169
		static Delegate GetCurrentAiringIsLiveAiringHandler ()
		{
			if (cb_currentAiringIsLiveAiring == null)
				cb_currentAiringIsLiveAiring = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CurrentAiringIsLiveAiring);
			return cb_currentAiringIsLiveAiring;
		}

		/// <summary>
		/// Resolves the implementation with DoNotTransfer, because the Java caller still owns
		/// native__this, then hands the accessor's result back as a new local reference.
		/// </summary>
		static IntPtr n_CurrentAiringIsLiveAiring (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerStateRetrievable __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerStateRetrievable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CurrentAiringIsLiveAiring ());
		}
#pragma warning restore 0169

		IntPtr id_currentAiringIsLiveAiring;
		public global::AndroidX.Lifecycle.LiveData CurrentAiringIsLiveAiring ()
		{
			// The descriptor ()Landroidx/lifecycle/LiveData; means no arguments and a return type
			// of exactly androidx.lifecycle.LiveData. A Java declaration with a narrower return
			// type would not match it.
			if (id_currentAiringIsLiveAiring == IntPtr.Zero)
				id_currentAiringIsLiveAiring = JNIEnv.GetMethodID (class_ref, "currentAiringIsLiveAiring", "()Landroidx/lifecycle/LiveData;");
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (JNIEnv.CallObjectMethod  (Handle, id_currentAiringIsLiveAiring), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_errorEvent;
#pragma warning disable 0169
		static Delegate GetErrorEventHandler ()
		{
			if (cb_errorEvent == null)
				cb_errorEvent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ErrorEvent);
			return cb_errorEvent;
		}

		/// <summary>
		/// Entry for errorEvent. It has the same (env, this) shape returning an object reference as
		/// the other accessors' entries.
		/// </summary>
		static IntPtr n_ErrorEvent (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerStateRetrievable __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerStateRetrievable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ErrorEvent ());
		}
#pragma warning restore 0169

		IntPtr id_errorEvent;
		/// <summary>
		/// The result is wrapped as a plain LiveData, so whatever error values it carries have to
		/// be read and cast by the caller.
		/// </summary>
		public global::AndroidX.Lifecycle.LiveData ErrorEvent ()
		{
			if (id_errorEvent == IntPtr.Zero)
				id_errorEvent = JNIEnv.GetMethodID (class_ref, "errorEvent", "()Landroidx/lifecycle/LiveData;");
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (JNIEnv.CallObjectMethod  (Handle, id_errorEvent), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_isLivePossible;
#pragma warning disable 0169
		static Delegate GetIsLivePossibleHandler ()
		{
			// First request creates and stores the delegate; later requests for the isLivePossible
			// handler return the stored one.
			if (cb_isLivePossible == null)
				cb_isLivePossible = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_IsLivePossible);
			return cb_isLivePossible;
		}

		static IntPtr n_IsLivePossible (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerStateRetrievable __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerStateRetrievable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.IsLivePossible ());
		}
#pragma warning restore 0169

		IntPtr id_isLivePossible;
		/// <summary>
		/// Each call returns whatever LiveData the Java side hands back at that moment; the wrapper
		/// holds no copy of it between calls.
		/// </summary>
		public global::AndroidX.Lifecycle.LiveData IsLivePossible ()
		{
			if (id_isLivePossible == IntPtr.Zero)
				id_isLivePossible = JNIEnv.GetMethodID (class_ref, "isLivePossible", "()Landroidx/lifecycle/LiveData;");
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (JNIEnv.CallObjectMethod  (Handle, id_isLivePossible), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_playerState;
#pragma warning disable 0169
		static Delegate GetPlayerStateHandler ()
		{
			if (cb_playerState == null)
				cb_playerState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_PlayerState);
			return cb_playerState;
		}

		/// <summary>
		/// Bridges a Java call of playerState to the managed implementation and converts its
		/// returned wrapper back into a JNI handle.
		/// </summary>
		static IntPtr n_PlayerState (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerStateRetrievable __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerStateRetrievable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PlayerState ());
		}
#pragma warning restore 0169

		IntPtr id_playerState;
		/// <summary>
		/// The first call resolves playerState on class_ref and stores the ID in id_playerState;
		/// after that, calls reuse the stored ID.
		/// </summary>
		public global::AndroidX.Lifecycle.LiveData PlayerState ()
		{
			if (id_playerState == IntPtr.Zero)
				id_playerState = JNIEnv.GetMethodID (class_ref, "playerState", "()Landroidx/lifecycle/LiveData;");
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (JNIEnv.CallObjectMethod  (Handle, id_playerState), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_replayEnabled;
#pragma warning disable 0169
		static Delegate GetReplayEnabledHandler ()
		{
			if (cb_replayEnabled == null)
				cb_replayEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ReplayEnabled);
			return cb_replayEnabled;
		}

		/// <summary>
		/// Forwards to the managed ReplayEnabled and returns its result as a new local reference
		/// for the caller to own.
		/// </summary>
		static IntPtr n_ReplayEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerStateRetrievable __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerStateRetrievable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ReplayEnabled ());
		}
#pragma warning restore 0169

		IntPtr id_replayEnabled;
		public global::AndroidX.Lifecycle.LiveData ReplayEnabled ()
		{
			// Lookup and call follow the same order as every accessor here: the ID is fetched only
			// while the field is zero, then the call is made on Handle.
			if (id_replayEnabled == IntPtr.Zero)
				id_replayEnabled = JNIEnv.GetMethodID (class_ref, "replayEnabled", "()Landroidx/lifecycle/LiveData;");
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (JNIEnv.CallObjectMethod  (Handle, id_replayEnabled), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_seeking;
#pragma warning disable 0169
		static Delegate GetSeekingHandler ()
		{
			if (cb_seeking == null)
				cb_seeking = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Seeking);
			return cb_seeking;
		}

		/// <summary>
		/// Entry for seeking; the managed object is found without taking over native__this.
		/// </summary>
		static IntPtr n_Seeking (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerStateRetrievable __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerStateRetrievable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Seeking ());
		}
#pragma warning restore 0169

		IntPtr id_seeking;
		public global::AndroidX.Lifecycle.LiveData Seeking ()
		{
			// Method name seeking with the shared LiveData-returning descriptor; it is resolved
			// once per wrapper instance.
			if (id_seeking == IntPtr.Zero)
				id_seeking = JNIEnv.GetMethodID (class_ref, "seeking", "()Landroidx/lifecycle/LiveData;");
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (JNIEnv.CallObjectMethod  (Handle, id_seeking), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_seekingPosition;
#pragma warning disable 0169
		static Delegate GetSeekingPositionHandler ()
		{
			if (cb_seekingPosition == null)
				cb_seekingPosition = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_SeekingPosition);
			return cb_seekingPosition;
		}

		/// <summary>
		/// Returns the managed SeekingPosition result to Java as a local reference.
		/// </summary>
		static IntPtr n_SeekingPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerStateRetrievable __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerStateRetrievable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SeekingPosition ());
		}
#pragma warning restore 0169

		IntPtr id_seekingPosition;
		/// <summary>
		/// The position stream is returned as an untyped LiveData; its unit and value type are not
		/// expressed in this code.
		/// </summary>
		public global::AndroidX.Lifecycle.LiveData SeekingPosition ()
		{
			if (id_seekingPosition == IntPtr.Zero)
				id_seekingPosition = JNIEnv.GetMethodID (class_ref, "seekingPosition", "()Landroidx/lifecycle/LiveData;");
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (JNIEnv.CallObjectMethod  (Handle, id_seekingPosition), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_videoIsLive;
#pragma warning disable 0169
		static Delegate GetVideoIsLiveHandler ()
		{
			if (cb_videoIsLive == null)
				cb_videoIsLive = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_VideoIsLive);
			return cb_videoIsLive;
		}

		/// <summary>
		/// Bridges videoIsLive from Java to the managed implementation.
		/// </summary>
		static IntPtr n_VideoIsLive (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerStateRetrievable __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerStateRetrievable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VideoIsLive ());
		}
#pragma warning restore 0169

		IntPtr id_videoIsLive;
		/// <summary>
		/// The returned local reference is owned by the wrapper through TransferLocalRef, so the
		/// caller must not delete it separately.
		/// </summary>
		public global::AndroidX.Lifecycle.LiveData VideoIsLive ()
		{
			if (id_videoIsLive == IntPtr.Zero)
				id_videoIsLive = JNIEnv.GetMethodID (class_ref, "videoIsLive", "()Landroidx/lifecycle/LiveData;");
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (JNIEnv.CallObjectMethod  (Handle, id_videoIsLive), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_videoLength;
#pragma warning disable 0169
		static Delegate GetVideoLengthHandler ()
		{
			if (cb_videoLength == null)
				cb_videoLength = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_VideoLength);
			return cb_videoLength;
		}

		/// <summary>
		/// Forwards to the managed VideoLength and converts its result into a local JNI handle.
		/// </summary>
		static IntPtr n_VideoLength (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerStateRetrievable __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerStateRetrievable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VideoLength ());
		}
#pragma warning restore 0169

		IntPtr id_videoLength;
		/// <summary>
		/// Resolves videoLength on first use, then calls it and wraps the returned reference.
		/// </summary>
		public global::AndroidX.Lifecycle.LiveData VideoLength ()
		{
			if (id_videoLength == IntPtr.Zero)
				id_videoLength = JNIEnv.GetMethodID (class_ref, "videoLength", "()Landroidx/lifecycle/LiveData;");
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (JNIEnv.CallObjectMethod  (Handle, id_videoLength), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_videoLivePosition;
#pragma warning disable 0169
		static Delegate GetVideoLivePositionHandler ()
		{
			if (cb_videoLivePosition == null)
				cb_videoLivePosition = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_VideoLivePosition);
			return cb_videoLivePosition;
		}

		/// <summary>
		/// Entry for videoLivePosition, following the same DoNotTransfer lookup and local-handle
		/// return as the other entries.
		/// </summary>
		static IntPtr n_VideoLivePosition (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerStateRetrievable __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerStateRetrievable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VideoLivePosition ());
		}
#pragma warning restore 0169

		IntPtr id_videoLivePosition;
		/// <summary>
		/// The method ID stays cached in id_videoLivePosition for the instance's lifetime; it is
		/// not cleared on Dispose.
		/// </summary>
		public global::AndroidX.Lifecycle.LiveData VideoLivePosition ()
		{
			if (id_videoLivePosition == IntPtr.Zero)
				id_videoLivePosition = JNIEnv.GetMethodID (class_ref, "videoLivePosition", "()Landroidx/lifecycle/LiveData;");
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (JNIEnv.CallObjectMethod  (Handle, id_videoLivePosition), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_videoPosition;
#pragma warning disable 0169
		static Delegate GetVideoPositionHandler ()
		{
			if (cb_videoPosition == null)
				cb_videoPosition = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_VideoPosition);
			return cb_videoPosition;
		}

		/// <summary>
		/// Bridges a Java call of videoPosition to the managed VideoPosition.
		/// </summary>
		static IntPtr n_VideoPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerStateRetrievable __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerStateRetrievable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VideoPosition ());
		}
#pragma warning restore 0169

		IntPtr id_videoPosition;
		/// <summary>
		/// Separate from VideoLivePosition above: it has its own Java method and its own cached ID,
		/// so the two streams can differ.
		/// </summary>
		public global::AndroidX.Lifecycle.LiveData VideoPosition ()
		{
			if (id_videoPosition == IntPtr.Zero)
				id_videoPosition = JNIEnv.GetMethodID (class_ref, "videoPosition", "()Landroidx/lifecycle/LiveData;");
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (JNIEnv.CallObjectMethod  (Handle, id_videoPosition), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_waitingForStreamToStart;
#pragma warning disable 0169
		static Delegate GetWaitingForStreamToStartHandler ()
		{
			if (cb_waitingForStreamToStart == null)
				cb_waitingForStreamToStart = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_WaitingForStreamToStart);
			return cb_waitingForStreamToStart;
		}

		/// <summary>
		/// Forwards to the managed WaitingForStreamToStart and returns its LiveData as a new local
		/// reference.
		/// </summary>
		static IntPtr n_WaitingForStreamToStart (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerStateRetrievable __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerStateRetrievable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WaitingForStreamToStart ());
		}
#pragma warning restore 0169

		IntPtr id_waitingForStreamToStart;
		/// <summary>
		/// Last accessor; like the others it takes no arguments, so the whole state this wrapper
		/// exposes is fetched through these LiveData getters.
		/// </summary>
		public global::AndroidX.Lifecycle.LiveData WaitingForStreamToStart ()
		{
			if (id_waitingForStreamToStart == IntPtr.Zero)
				id_waitingForStreamToStart = JNIEnv.GetMethodID (class_ref, "waitingForStreamToStart", "()Landroidx/lifecycle/LiveData;");
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (JNIEnv.CallObjectMethod  (Handle, id_waitingForStreamToStart), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Peer metadata pairing the interface's JNI name with this wrapper type. It backs
		/// java_class_ref, JniPeerMembers and ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/legacy/cast/PlayerStateRetrievable", typeof (IPlayerStateRetrievableInvoker));
	}
}
