/*
 * Wraps a Java object that implements the CastPlayerStateHolderRetrievable interface, so managed
 * code can call its fourteen no-argument methods, each of which returns a LiveData. The
 * constructor checks the handle against the interface, then keeps a global reference to the
 * object's concrete runtime class. Each managed accessor looks up its Java method ID on that class
 * the first time it is called, caches it per instance, and calls through JNI. Each n_ callback
 * runs the other way: when Java calls into managed code, it finds the managed peer for the
 * incoming handle, calls the matching interface method, and returns the result as a local JNI
 * reference. Dispose releases the class reference.
 */
using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player {

	/// <summary>
	/// Binds this type to the Java interface name. DoNotGenerateAcw stops the build from emitting a
	/// Java wrapper class, because instances only wrap objects that already exist on the Java side.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/CastPlayerStateHolderRetrievable", DoNotGenerateAcw=true)]
	internal class ICastPlayerStateHolderRetrievableInvoker : global::Java.Lang.Object, ICastPlayerStateHolderRetrievable {

		/// <summary>
		/// Shared by every instance. It is keyed by the interface name, not by the runtime class,
		/// so its JniPeerType is the interface class itself.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/CastPlayerStateHolderRetrievable", typeof (ICastPlayerStateHolderRetrievableInvoker));

		/// <summary>
		/// The base Java.Lang.Object uses this member table for member lookups on this peer.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The handle of the interface class, not the concrete class. Validate needs it to test
		/// whether an incoming object implements the interface.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the base class the concrete runtime class captured in the constructor. This is not
		/// the interface handle from java_class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the managed peer type registered in _members as the threshold type paired with
		/// ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A global reference owned by this instance. It is set once in the constructor and
		/// released in Dispose, and every method-ID lookup below resolves against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the inherited GetObject so callers get the result typed as the interface. Wrapping
		/// and ownership of the handle follow the transfer argument.
		/// </summary>
		public static new ICastPlayerStateHolderRetrievable GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICastPlayerStateHolderRetrievable> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base-call argument, so it executes before the base class
		/// takes ownership of the handle. A handle of the wrong type therefore fails before any
		/// wrapper is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The message names the object's actual Java class next to the expected interface
			// name. This makes a wrong cast visible in the exception text.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.ui.features.player.CastPlayerStateHolderRetrievable"));
			return handle;
		}

		/// <summary>
		/// Order matters: the class reference is freed before the base dispose runs.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// Checking for IntPtr.Zero keeps a second Dispose from deleting the same global
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Clearing the field marks the reference as released, so later calls see it as gone.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate(handle) has already checked the type by the time this body runs, and Handle is
		/// valid here.
		/// </summary>
		public ICastPlayerStateHolderRetrievableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only for the current JNI
			// frame. It cannot be stored as it is.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promotes the class to a global reference so it stays valid across calls and threads
			// for the whole life of this wrapper.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// Frees the local slot now that the global reference holds the class. This keeps the
			// local reference table from filling up.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Holds the marshalling delegate for playingItem. It is static because one delegate serves
		/// every instance.
		/// </summary>
		static Delegate cb_playingItem;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first request and returns the stored one afterwards. The same
		/// pattern repeats for every Get...Handler below.
		/// </summary>
		static Delegate GetPlayingItemHandler ()
		{
			// CreateDelegate wraps n_PlayingItem so it can be invoked across the JNI boundary with
			// the (env, this) signature that returns an object handle.
			if (cb_playingItem == null)
				cb_playingItem = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_PlayingItem);
			return cb_playingItem;
		}

		/// <summary>
		/// The entry point for a call coming from Java. native__this is the Java object whose
		/// managed implementation should answer.
		/// </summary>
		static IntPtr n_PlayingItem (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the incoming handle belongs to the calling Java frame.
			// The managed peer must not take ownership of it or release it.
			var __this = global::Java.Lang.Object.GetObject<ICastPlayerStateHolderRetrievable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed LiveData result into a new local JNI reference, which the Java
			// caller receives as the return value.
			return JNIEnv.ToLocalJniHandle (__this.PlayingItem ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance, so each wrapper performs this lookup once. The cache lasts only as
		/// long as class_ref refers to the same class.
		/// </summary>
		IntPtr id_playingItem;
		/// <summary>
		/// Returns whatever LiveData the Java object hands back. The managed side does not know or
		/// check the LiveData element type.
		/// </summary>
		public global::Android.Arch.Lifecycle.LiveData PlayingItem ()
		{
			// The signature "()Landroid/arch/lifecycle/LiveData;" means no parameters and a
			// LiveData return. A mismatch with the Java method would make GetMethodID fail.
			if (id_playingItem == IntPtr.Zero)
				id_playingItem = JNIEnv.GetMethodID (class_ref, "playingItem", "()Landroid/arch/lifecycle/LiveData;");
			// CallObjectMethod returns a local reference. TransferLocalRef lets the resulting
			// wrapper take it over and release it, so no local reference leaks per call.
			return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (JNIEnv.CallObjectMethod  (Handle, id_playingItem), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Holds the marshalling delegate for canShowOutput, following the same lazy pattern as
		/// cb_playingItem.
		/// </summary>
		static Delegate cb_canShowOutput;
#pragma warning disable 0169
		static Delegate GetCanShowOutputHandler ()
		{
			if (cb_canShowOutput == null)
				cb_canShowOutput = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CanShowOutput);
			return cb_canShowOutput;
		}

		static IntPtr n_CanShowOutput (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ICastPlayerStateHolderRetrievable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CanShowOutput ());
		}
#pragma warning restore 0169

		IntPtr id_canShowOutput;
		/// <summary>
		/// A Java-bound accessor for canShowOutput: it looks up the method ID on first use, then
		/// calls through JNI and adopts the returned local reference.
		/// </summary>
		public global::Android.Arch.Lifecycle.LiveData CanShowOutput ()
		{
			if (id_canShowOutput == IntPtr.Zero)
				id_canShowOutput = JNIEnv.GetMethodID (class_ref, "canShowOutput", "()Landroid/arch/lifecycle/LiveData;");
			return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (JNIEnv.CallObjectMethod  (Handle, id_canShowOutput), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Holds the marshalling delegate for currentAiringIsLiveAiring.
		/// </summary>
		static Delegate cb_currentAiringIsLiveAiring;
#pragma warning disable 0169
		static Delegate GetCurrentAiringIsLiveAiringHandler ()
		{
			if (cb_currentAiringIsLiveAiring == null)
				cb_currentAiringIsLiveAiring = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CurrentAiringIsLiveAiring);
			return cb_currentAiringIsLiveAiring;
		}

		static IntPtr n_CurrentAiringIsLiveAiring (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ICastPlayerStateHolderRetrievable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CurrentAiringIsLiveAiring ());
		}
#pragma warning restore 0169

		IntPtr id_currentAiringIsLiveAiring;
		/// <summary>
		/// Calls currentAiringIsLiveAiring on the wrapped object. The method ID is found once, then
		/// reused for every later call on this instance.
		/// </summary>
		public global::Android.Arch.Lifecycle.LiveData CurrentAiringIsLiveAiring ()
		{
			if (id_currentAiringIsLiveAiring == IntPtr.Zero)
				id_currentAiringIsLiveAiring = JNIEnv.GetMethodID (class_ref, "currentAiringIsLiveAiring", "()Landroid/arch/lifecycle/LiveData;");
			return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (JNIEnv.CallObjectMethod  (Handle, id_currentAiringIsLiveAiring), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Holds the marshalling delegate for errorEvent.
		/// </summary>
		static Delegate cb_errorEvent;
#pragma warning disable 0169
		static Delegate GetErrorEventHandler ()
		{
			if (cb_errorEvent == null)
				cb_errorEvent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ErrorEvent);
			return cb_errorEvent;
		}

		static IntPtr n_ErrorEvent (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ICastPlayerStateHolderRetrievable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ErrorEvent ());
		}
#pragma warning restore 0169

		IntPtr id_errorEvent;
		/// <summary>
		/// Calls errorEvent. Like its neighbours, it returns the Java LiveData object wrapped,
		/// without copying or observing its value.
		/// </summary>
		public global::Android.Arch.Lifecycle.LiveData ErrorEvent ()
		{
			if (id_errorEvent == IntPtr.Zero)
				id_errorEvent = JNIEnv.GetMethodID (class_ref, "errorEvent", "()Landroid/arch/lifecycle/LiveData;");
			return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (JNIEnv.CallObjectMethod  (Handle, id_errorEvent), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Holds the marshalling delegate for isLivePossible.
		/// </summary>
		static Delegate cb_isLivePossible;
#pragma warning disable 0169
		static Delegate GetIsLivePossibleHandler ()
		{
			if (cb_isLivePossible == null)
				cb_isLivePossible = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_IsLivePossible);
			return cb_isLivePossible;
		}

		static IntPtr n_IsLivePossible (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ICastPlayerStateHolderRetrievable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.IsLivePossible ());
		}
#pragma warning restore 0169

		IntPtr id_isLivePossible;
		/// <summary>
		/// Calls isLivePossible through the cached method ID, which is resolved against the
		/// concrete class.
		/// </summary>
		public global::Android.Arch.Lifecycle.LiveData IsLivePossible ()
		{
			if (id_isLivePossible == IntPtr.Zero)
				id_isLivePossible = JNIEnv.GetMethodID (class_ref, "isLivePossible", "()Landroid/arch/lifecycle/LiveData;");
			return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (JNIEnv.CallObjectMethod  (Handle, id_isLivePossible), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Holds the marshalling delegate for playerState.
		/// </summary>
		static Delegate cb_playerState;
#pragma warning disable 0169
		static Delegate GetPlayerStateHandler ()
		{
			if (cb_playerState == null)
				cb_playerState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_PlayerState);
			return cb_playerState;
		}

		static IntPtr n_PlayerState (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ICastPlayerStateHolderRetrievable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PlayerState ());
		}
#pragma warning restore 0169

		IntPtr id_playerState;
		/// <summary>
		/// Calls playerState. The returned wrapper owns the local reference produced by the call.
		/// </summary>
		public global::Android.Arch.Lifecycle.LiveData PlayerState ()
		{
			if (id_playerState == IntPtr.Zero)
				id_playerState = JNIEnv.GetMethodID (class_ref, "playerState", "()Landroid/arch/lifecycle/LiveData;");
			return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (JNIEnv.CallObjectMethod  (Handle, id_playerState), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Holds the marshalling delegate for replayEnabled.
		/// </summary>
		static Delegate cb_replayEnabled;
#pragma warning disable 0169
		static Delegate GetReplayEnabledHandler ()
		{
			if (cb_replayEnabled == null)
				cb_replayEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ReplayEnabled);
			return cb_replayEnabled;
		}

		static IntPtr n_ReplayEnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ICastPlayerStateHolderRetrievable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ReplayEnabled ());
		}
#pragma warning restore 0169

		IntPtr id_replayEnabled;
		/// <summary>
		/// Calls replayEnabled, with the lookup deferred until the first call.
		/// </summary>
		public global::Android.Arch.Lifecycle.LiveData ReplayEnabled ()
		{
			if (id_replayEnabled == IntPtr.Zero)
				id_replayEnabled = JNIEnv.GetMethodID (class_ref, "replayEnabled", "()Landroid/arch/lifecycle/LiveData;");
			return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (JNIEnv.CallObjectMethod  (Handle, id_replayEnabled), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Holds the marshalling delegate for seeking.
		/// </summary>
		static Delegate cb_seeking;
#pragma warning disable 0169
		static Delegate GetSeekingHandler ()
		{
			if (cb_seeking == null)
				cb_seeking = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Seeking);
			return cb_seeking;
		}

		static IntPtr n_Seeking (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ICastPlayerStateHolderRetrievable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Seeking ());
		}
#pragma warning restore 0169

		IntPtr id_seeking;
		/// <summary>
		/// Calls seeking, using the same lookup-then-call sequence as PlayingItem.
		/// </summary>
		public global::Android.Arch.Lifecycle.LiveData Seeking ()
		{
			if (id_seeking == IntPtr.Zero)
				id_seeking = JNIEnv.GetMethodID (class_ref, "seeking", "()Landroid/arch/lifecycle/LiveData;");
			return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (JNIEnv.CallObjectMethod  (Handle, id_seeking), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Holds the marshalling delegate for seekingPosition.
		/// </summary>
		static Delegate cb_seekingPosition;
#pragma warning disable 0169
		static Delegate GetSeekingPositionHandler ()
		{
			if (cb_seekingPosition == null)
				cb_seekingPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_SeekingPosition);
			return cb_seekingPosition;
		}

		static IntPtr n_SeekingPosition (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ICastPlayerStateHolderRetrievable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SeekingPosition ());
		}
#pragma warning restore 0169

		IntPtr id_seekingPosition;
		/// <summary>
		/// Calls seekingPosition. The LiveData element type is whatever the Java side returns.
		/// </summary>
		public global::Android.Arch.Lifecycle.LiveData SeekingPosition ()
		{
			if (id_seekingPosition == IntPtr.Zero)
				id_seekingPosition = JNIEnv.GetMethodID (class_ref, "seekingPosition", "()Landroid/arch/lifecycle/LiveData;");
			return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (JNIEnv.CallObjectMethod  (Handle, id_seekingPosition), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Holds the marshalling delegate for videoIsLive.
		/// </summary>
		static Delegate cb_videoIsLive;
#pragma warning disable 0169
		static Delegate GetVideoIsLiveHandler ()
		{
			if (cb_videoIsLive == null)
				cb_videoIsLive = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_VideoIsLive);
			return cb_videoIsLive;
		}

		static IntPtr n_VideoIsLive (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ICastPlayerStateHolderRetrievable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VideoIsLive ());
		}
#pragma warning restore 0169

		IntPtr id_videoIsLive;
		/// <summary>
		/// Calls videoIsLive through the per-instance cached method ID.
		/// </summary>
		public global::Android.Arch.Lifecycle.LiveData VideoIsLive ()
		{
			if (id_videoIsLive == IntPtr.Zero)
				id_videoIsLive = JNIEnv.GetMethodID (class_ref, "videoIsLive", "()Landroid/arch/lifecycle/LiveData;");
			return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (JNIEnv.CallObjectMethod  (Handle, id_videoIsLive), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Holds the marshalling delegate for videoLength.
		/// </summary>
		static Delegate cb_videoLength;
#pragma warning disable 0169
		static Delegate GetVideoLengthHandler ()
		{
			if (cb_videoLength == null)
				cb_videoLength = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_VideoLength);
			return cb_videoLength;
		}

		static IntPtr n_VideoLength (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ICastPlayerStateHolderRetrievable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VideoLength ());
		}
#pragma warning restore 0169

		IntPtr id_videoLength;
		/// <summary>
		/// Calls videoLength and wraps the LiveData returned by Java.
		/// </summary>
		public global::Android.Arch.Lifecycle.LiveData VideoLength ()
		{
			if (id_videoLength == IntPtr.Zero)
				id_videoLength = JNIEnv.GetMethodID (class_ref, "videoLength", "()Landroid/arch/lifecycle/LiveData;");
			return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (JNIEnv.CallObjectMethod  (Handle, id_videoLength), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Holds the marshalling delegate for videoLivePosition.
		/// </summary>
		static Delegate cb_videoLivePosition;
#pragma warning disable 0169
		static Delegate GetVideoLivePositionHandler ()
		{
			if (cb_videoLivePosition == null)
				cb_videoLivePosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_VideoLivePosition);
			return cb_videoLivePosition;
		}

		static IntPtr n_VideoLivePosition (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ICastPlayerStateHolderRetrievable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VideoLivePosition ());
		}
#pragma warning restore 0169

		IntPtr id_videoLivePosition;
		/// <summary>
		/// Calls videoLivePosition, with the lookup against class_ref done once.
		/// </summary>
		public global::Android.Arch.Lifecycle.LiveData VideoLivePosition ()
		{
			if (id_videoLivePosition == IntPtr.Zero)
				id_videoLivePosition = JNIEnv.GetMethodID (class_ref, "videoLivePosition", "()Landroid/arch/lifecycle/LiveData;");
			return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (JNIEnv.CallObjectMethod  (Handle, id_videoLivePosition), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Holds the marshalling delegate for videoPosition.
		/// </summary>
		static Delegate cb_videoPosition;
#pragma warning disable 0169
		static Delegate GetVideoPositionHandler ()
		{
			if (cb_videoPosition == null)
				cb_videoPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_VideoPosition);
			return cb_videoPosition;
		}

		static IntPtr n_VideoPosition (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ICastPlayerStateHolderRetrievable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VideoPosition ());
		}
#pragma warning restore 0169

		IntPtr id_videoPosition;
		/// <summary>
		/// Calls videoPosition. The returned wrapper takes over the call's local reference.
		/// </summary>
		public global::Android.Arch.Lifecycle.LiveData VideoPosition ()
		{
			if (id_videoPosition == IntPtr.Zero)
				id_videoPosition = JNIEnv.GetMethodID (class_ref, "videoPosition", "()Landroid/arch/lifecycle/LiveData;");
			return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (JNIEnv.CallObjectMethod  (Handle, id_videoPosition), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Holds the marshalling delegate for waitingForStreamToStart, the last of the fourteen
		/// callbacks.
		/// </summary>
		static Delegate cb_waitingForStreamToStart;
#pragma warning disable 0169
		static Delegate GetWaitingForStreamToStartHandler ()
		{
			if (cb_waitingForStreamToStart == null)
				cb_waitingForStreamToStart = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_WaitingForStreamToStart);
			return cb_waitingForStreamToStart;
		}

		static IntPtr n_WaitingForStreamToStart (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ICastPlayerStateHolderRetrievable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WaitingForStreamToStart ());
		}
#pragma warning restore 0169

		IntPtr id_waitingForStreamToStart;
		/// <summary>
		/// Calls waitingForStreamToStart. Like every accessor here, it depends on class_ref having
		/// been set by the constructor.
		/// </summary>
		public global::Android.Arch.Lifecycle.LiveData WaitingForStreamToStart ()
		{
			if (id_waitingForStreamToStart == IntPtr.Zero)
				id_waitingForStreamToStart = JNIEnv.GetMethodID (class_ref, "waitingForStreamToStart", "()Landroid/arch/lifecycle/LiveData;");
			// The same ownership rule as the other accessors: the local reference from
			// CallObjectMethod passes to the new LiveData wrapper.
			return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (JNIEnv.CallObjectMethod  (Handle, id_waitingForStreamToStart), JniHandleOwnership.TransferLocalRef);
		}

	}
}
