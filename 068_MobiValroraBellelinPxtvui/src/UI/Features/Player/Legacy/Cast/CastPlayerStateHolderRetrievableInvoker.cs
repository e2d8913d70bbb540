/*
 * Lets managed code use a Java object that implements the CastPlayerStateHolderRetrievable Java
 * interface, and lets Java call back into a managed implementation of it. All fourteen members
 * take no arguments and return an AndroidX LiveData. The constructor checks the handle against the
 * interface class and keeps a global reference to the object's runtime class. Each managed method
 * looks up its Java method ID against that class once, calls it, and wraps the returned local
 * reference. The static n_ callbacks go the other way: they find the managed peer for a native
 * this and return its LiveData as a new local handle.
 */
using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast {
	/// <summary>
	/// Binds this class to the Java interface name so the runtime can pick it when wrapping such
	/// objects; DoNotGenerateAcw keeps any Java-side class from being produced for it.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/legacy/cast/CastPlayerStateHolderRetrievable", DoNotGenerateAcw=true)]
	internal class ICastPlayerStateHolderRetrievableInvoker : global::Java.Lang.Object, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.ICastPlayerStateHolderRetrievable {
		/// <summary>
		/// Global reference to the runtime class of the wrapped instance, not the interface; every
		/// method-ID lookup below resolves against it. This instance owns it, and Dispose releases
		/// it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer already registered for the handle, or creates one; transfer
		/// says whether ownership of the caller's JNI reference passes to the wrapper.
		/// </summary>
		public static ICastPlayerStateHolderRetrievable GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.ICastPlayerStateHolderRetrievable> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so an object that does not implement the
		/// interface is rejected before any peer exists for it; the message names the object's real
		/// Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.ui.features.player.legacy.cast.CastPlayerStateHolderRetrievable"));
			return handle;
		}

		/// <summary>
		/// Deleting the global reference here matters because it was created with NewGlobalRef and
		/// would otherwise stay alive in the JVM after the wrapper is gone.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Resetting to zero makes a second Dispose skip the delete instead of freeing the same
			// global reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Shared JNI metadata for the interface type, used by every instance; java_class_ref and
		/// JniPeerMembers both read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/legacy/cast/CastPlayerStateHolderRetrievable", typeof (ICastPlayerStateHolderRetrievableInvoker));
		static IntPtr java_class_ref {
			get {
				// This is the interface's class handle, which is what Validate tests instances
				// against, not the per-instance class_ref.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared interface metadata to the base Java.Lang.Object machinery.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// The per-instance runtime class, so base-class invocation logic treats the concrete Java
		/// class as the threshold rather than the interface.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Validate runs first; if it throws, no peer is created and the constructor body never
		/// runs.
		/// </summary>
		public ICastPlayerStateHolderRetrievableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that lives only for the current native
			// frame, so it is promoted to a global one before being stored and then freed at once
			// so it does not use up a slot in the local reference table.
			IntPtr lrefClass = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (lrefClass);
			JNIEnv.DeleteLocalRef (lrefClass);
		}

		/// <summary>
		/// Cached delegate shared by all instances; it stays null until GetPlayingItemHandler is
		/// first asked for it, and the same object is returned after that.
		/// </summary>
		static Delegate cb_playingItem;
#pragma warning disable 0169
		/// <summary>
		/// Returns a delegate with the (JNIEnv*, jobject) → jobject shape that a Java-side native
		/// method for playingItem expects.
		/// </summary>
		static Delegate GetPlayingItemHandler ()
		{
			if (cb_playingItem == null)
				cb_playingItem = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_PlayingItem);
			return cb_playingItem;
		}

		/// <summary>
		/// Entry point when Java calls playingItem on an object backed by a managed implementation;
		/// jnienv is the calling thread's JNI environment.
		/// </summary>
		static IntPtr n_PlayingItem (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the this reference belongs to the JNI caller and must not be
			// released by the wrapper.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.ICastPlayerStateHolderRetrievable __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.ICastPlayerStateHolderRetrievable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle makes a fresh local reference for Java to receive; a null LiveData
			// comes back as a zero handle, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__this.PlayingItem ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the Java method ID; zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_playingItem;
		public unsafe global::AndroidX.Lifecycle.LiveData PlayingItem ()
		{
			if (id_playingItem == IntPtr.Zero)
				id_playingItem = JNIEnv.GetMethodID (class_ref, "playingItem", "()Landroidx/lifecycle/LiveData;");

			// TransferLocalRef lets the wrapper take over and release the local reference from
			// CallObjectMethod, so repeated calls do not pile up local references; a null Java
			// result gives null.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (JNIEnv.CallObjectMethod  (Handle, id_playingItem), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_canShowOutput;
#pragma warning disable 0169
		/// <summary>
		/// Follows the same lazy, cache-once pattern as GetPlayingItemHandler, here for
		/// canShowOutput.
		/// </summary>
		static Delegate GetCanShowOutputHandler ()
		{
			if (cb_canShowOutput == null)
				cb_canShowOutput = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CanShowOutput);
			return cb_canShowOutput;
		}

		static IntPtr n_CanShowOutput (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.ICastPlayerStateHolderRetrievable __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.ICastPlayerStateHolderRetrievable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns Java a local handle to the managed implementation's CanShowOutput result.
			return JNIEnv.ToLocalJniHandle (__this.CanShowOutput ());
		}
#pragma warning restore 0169

		IntPtr id_canShowOutput;
		/// <summary>
		/// Calls canShowOutput on the wrapped Java object; the method ID is fetched on the first
		/// call and reused afterwards.
		/// </summary>
		public unsafe global::AndroidX.Lifecycle.LiveData CanShowOutput ()
		{
			if (id_canShowOutput == IntPtr.Zero)
				id_canShowOutput = JNIEnv.GetMethodID (class_ref, "canShowOutput", "()Landroidx/lifecycle/LiveData;");

			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (JNIEnv.CallObjectMethod  (Handle, id_canShowOutput), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_currentAiringIsLiveAiring;
#pragma warning disable 0169
		/// <summary>
		/// Creates the callback delegate for currentAiringIsLiveAiring on first request and reuses
		/// it later.
		/// </summary>
		static Delegate GetCurrentAiringIsLiveAiringHandler ()
		{
			if (cb_currentAiringIsLiveAiring == null)
				cb_currentAiringIsLiveAiring = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CurrentAiringIsLiveAiring);
			return cb_currentAiringIsLiveAiring;
		}

		static IntPtr n_CurrentAiringIsLiveAiring (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.ICastPlayerStateHolderRetrievable __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.ICastPlayerStateHolderRetrievable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed peer is found from native__this each call; nothing here caches the peer
			// between calls.
			return JNIEnv.ToLocalJniHandle (__this.CurrentAiringIsLiveAiring ());
		}
#pragma warning restore 0169

		IntPtr id_currentAiringIsLiveAiring;
		/// <summary>
		/// Invokes currentAiringIsLiveAiring by name, resolved against the object's runtime class.
		/// </summary>
		public unsafe global::AndroidX.Lifecycle.LiveData CurrentAiringIsLiveAiring ()
		{
			if (id_currentAiringIsLiveAiring == IntPtr.Zero)
				id_currentAiringIsLiveAiring = JNIEnv.GetMethodID (class_ref, "currentAiringIsLiveAiring", "()Landroidx/lifecycle/LiveData;");

			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (JNIEnv.CallObjectMethod  (Handle, id_currentAiringIsLiveAiring), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_errorEvent;
#pragma warning disable 0169
		/// <summary>
		/// Callback delegate for errorEvent, built once and kept in cb_errorEvent.
		/// </summary>
		static Delegate GetErrorEventHandler ()
		{
			if (cb_errorEvent == null)
				cb_errorEvent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ErrorEvent);
			return cb_errorEvent;
		}

		static IntPtr n_ErrorEvent (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.ICastPlayerStateHolderRetrievable __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.ICastPlayerStateHolderRetrievable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes the managed ErrorEvent result back across JNI as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.ErrorEvent ());
		}
#pragma warning restore 0169

		IntPtr id_errorEvent;
		/// <summary>
		/// Calls errorEvent on the Java object and wraps the returned LiveData, or returns null if
		/// Java returned null.
		/// </summary>
		public unsafe global::AndroidX.Lifecycle.LiveData ErrorEvent ()
		{
			if (id_errorEvent == IntPtr.Zero)
				id_errorEvent = JNIEnv.GetMethodID (class_ref, "errorEvent", "()Landroidx/lifecycle/LiveData;");

			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (JNIEnv.CallObjectMethod  (Handle, id_errorEvent), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_isLivePossible;
#pragma warning disable 0169
		/// <summary>
		/// Lazily built callback delegate for isLivePossible.
		/// </summary>
		static Delegate GetIsLivePossibleHandler ()
		{
			if (cb_isLivePossible == null)
				cb_isLivePossible = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_IsLivePossible);
			return cb_isLivePossible;
		}

		static IntPtr n_IsLivePossible (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.ICastPlayerStateHolderRetrievable __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.ICastPlayerStateHolderRetrievable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A zero handle is returned if the managed IsLivePossible yields null.
			return JNIEnv.ToLocalJniHandle (__this.IsLivePossible ());
		}
#pragma warning restore 0169

		IntPtr id_isLivePossible;
		/// <summary>
		/// Same lookup-then-call pattern; id_isLivePossible is filled on first use only.
		/// </summary>
		public unsafe global::AndroidX.Lifecycle.LiveData IsLivePossible ()
		{
			if (id_isLivePossible == IntPtr.Zero)
				id_isLivePossible = JNIEnv.GetMethodID (class_ref, "isLivePossible", "()Landroidx/lifecycle/LiveData;");

			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (JNIEnv.CallObjectMethod  (Handle, id_isLivePossible), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_playerState;
#pragma warning disable 0169
		/// <summary>
		/// Callback delegate for playerState, cached in a static field after its first creation.
		/// </summary>
		static Delegate GetPlayerStateHandler ()
		{
			if (cb_playerState == null)
				cb_playerState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_PlayerState);
			return cb_playerState;
		}

		static IntPtr n_PlayerState (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.ICastPlayerStateHolderRetrievable __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.ICastPlayerStateHolderRetrievable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Local handle to the managed PlayerState result, owned by the Java caller once
			// returned.
			return JNIEnv.ToLocalJniHandle (__this.PlayerState ());
		}
#pragma warning restore 0169

		IntPtr id_playerState;
		/// <summary>
		/// Calls playerState on the wrapped Java object and wraps its LiveData result.
		/// </summary>
		public unsafe global::AndroidX.Lifecycle.LiveData PlayerState ()
		{
			if (id_playerState == IntPtr.Zero)
				id_playerState = JNIEnv.GetMethodID (class_ref, "playerState", "()Landroidx/lifecycle/LiveData;");

			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (JNIEnv.CallObjectMethod  (Handle, id_playerState), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_replayEnabled;
#pragma warning disable 0169
		/// <summary>
		/// Builds the replayEnabled callback delegate once and returns the cached instance after
		/// that.
		/// </summary>
		static Delegate GetReplayEnabledHandler ()
		{
			if (cb_replayEnabled == null)
				cb_replayEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ReplayEnabled);
			return cb_replayEnabled;
		}

		static IntPtr n_ReplayEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.ICastPlayerStateHolderRetrievable __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.ICastPlayerStateHolderRetrievable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Resolves the managed peer without taking ownership of native__this, then returns
			// ReplayEnabled as a local handle.
			return JNIEnv.ToLocalJniHandle (__this.ReplayEnabled ());
		}
#pragma warning restore 0169

		IntPtr id_replayEnabled;
		/// <summary>
		/// Invokes replayEnabled; the method ID lookup happens only while id_replayEnabled is still
		/// zero.
		/// </summary>
		public unsafe global::AndroidX.Lifecycle.LiveData ReplayEnabled ()
		{
			if (id_replayEnabled == IntPtr.Zero)
				id_replayEnabled = JNIEnv.GetMethodID (class_ref, "replayEnabled", "()Landroidx/lifecycle/LiveData;");

			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (JNIEnv.CallObjectMethod  (Handle, id_replayEnabled), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_seeking;
#pragma warning disable 0169
		/// <summary>
		/// Lazily created delegate for the seeking callback.
		/// </summary>
		static Delegate GetSeekingHandler ()
		{
			if (cb_seeking == null)
				cb_seeking = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Seeking);
			return cb_seeking;
		}

		static IntPtr n_Seeking (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.ICastPlayerStateHolderRetrievable __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.ICastPlayerStateHolderRetrievable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed Seeking result to Java as a fresh local reference.
			return JNIEnv.ToLocalJniHandle (__this.Seeking ());
		}
#pragma warning restore 0169

		IntPtr id_seeking;
		/// <summary>
		/// Calls seeking on the Java object, taking ownership of the returned local reference.
		/// </summary>
		public unsafe global::AndroidX.Lifecycle.LiveData Seeking ()
		{
			if (id_seeking == IntPtr.Zero)
				id_seeking = JNIEnv.GetMethodID (class_ref, "seeking", "()Landroidx/lifecycle/LiveData;");

			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (JNIEnv.CallObjectMethod  (Handle, id_seeking), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_seekingPosition;
#pragma warning disable 0169
		/// <summary>
		/// Cached callback delegate for seekingPosition, built on first request.
		/// </summary>
		static Delegate GetSeekingPositionHandler ()
		{
			if (cb_seekingPosition == null)
				cb_seekingPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_SeekingPosition);
			return cb_seekingPosition;
		}

		static IntPtr n_SeekingPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.ICastPlayerStateHolderRetrievable __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.ICastPlayerStateHolderRetrievable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands the managed SeekingPosition result back across JNI as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.SeekingPosition ());
		}
#pragma warning restore 0169

		IntPtr id_seekingPosition;
		/// <summary>
		/// Calls seekingPosition and wraps the result; a missing method on the runtime class shows
		/// up at the GetMethodID step.
		/// </summary>
		public unsafe global::AndroidX.Lifecycle.LiveData SeekingPosition ()
		{
			if (id_seekingPosition == IntPtr.Zero)
				id_seekingPosition = JNIEnv.GetMethodID (class_ref, "seekingPosition", "()Landroidx/lifecycle/LiveData;");

			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (JNIEnv.CallObjectMethod  (Handle, id_seekingPosition), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_videoIsLive;
#pragma warning disable 0169
		/// <summary>
		/// Builds the videoIsLive callback delegate on first use and keeps it.
		/// </summary>
		static Delegate GetVideoIsLiveHandler ()
		{
			if (cb_videoIsLive == null)
				cb_videoIsLive = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_VideoIsLive);
			return cb_videoIsLive;
		}

		static IntPtr n_VideoIsLive (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.ICastPlayerStateHolderRetrievable __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.ICastPlayerStateHolderRetrievable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Zero is returned to Java when the managed VideoIsLive yields null.
			return JNIEnv.ToLocalJniHandle (__this.VideoIsLive ());
		}
#pragma warning restore 0169

		IntPtr id_videoIsLive;
		/// <summary>
		/// Calls videoIsLive on the wrapped object, reusing the cached method ID after the first
		/// call.
		/// </summary>
		public unsafe global::AndroidX.Lifecycle.LiveData VideoIsLive ()
		{
			if (id_videoIsLive == IntPtr.Zero)
				id_videoIsLive = JNIEnv.GetMethodID (class_ref, "videoIsLive", "()Landroidx/lifecycle/LiveData;");

			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (JNIEnv.CallObjectMethod  (Handle, id_videoIsLive), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_videoLength;
#pragma warning disable 0169
		/// <summary>
		/// Lazily created callback delegate for videoLength.
		/// </summary>
		static Delegate GetVideoLengthHandler ()
		{
			if (cb_videoLength == null)
				cb_videoLength = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_VideoLength);
			return cb_videoLength;
		}

		static IntPtr n_VideoLength (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.ICastPlayerStateHolderRetrievable __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.ICastPlayerStateHolderRetrievable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes the managed VideoLength result back as a local handle.
			return JNIEnv.ToLocalJniHandle (__this.VideoLength ());
		}
#pragma warning restore 0169

		IntPtr id_videoLength;
		/// <summary>
		/// Invokes videoLength and wraps the returned LiveData with local-reference ownership
		/// transferred.
		/// </summary>
		public unsafe global::AndroidX.Lifecycle.LiveData VideoLength ()
		{
			if (id_videoLength == IntPtr.Zero)
				id_videoLength = JNIEnv.GetMethodID (class_ref, "videoLength", "()Landroidx/lifecycle/LiveData;");

			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (JNIEnv.CallObjectMethod  (Handle, id_videoLength), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_videoLivePosition;
#pragma warning disable 0169
		/// <summary>
		/// Callback delegate for videoLivePosition, cached after first creation.
		/// </summary>
		static Delegate GetVideoLivePositionHandler ()
		{
			if (cb_videoLivePosition == null)
				cb_videoLivePosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_VideoLivePosition);
			return cb_videoLivePosition;
		}

		static IntPtr n_VideoLivePosition (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.ICastPlayerStateHolderRetrievable __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.ICastPlayerStateHolderRetrievable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed VideoLivePosition result to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.VideoLivePosition ());
		}
#pragma warning restore 0169

		IntPtr id_videoLivePosition;
		/// <summary>
		/// Calls videoLivePosition on the Java object; the ID is looked up only once per wrapper
		/// instance.
		/// </summary>
		public unsafe global::AndroidX.Lifecycle.LiveData VideoLivePosition ()
		{
			if (id_videoLivePosition == IntPtr.Zero)
				id_videoLivePosition = JNIEnv.GetMethodID (class_ref, "videoLivePosition", "()Landroidx/lifecycle/LiveData;");

			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (JNIEnv.CallObjectMethod  (Handle, id_videoLivePosition), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_videoPosition;
#pragma warning disable 0169
		/// <summary>
		/// Builds the videoPosition callback delegate once and reuses it.
		/// </summary>
		static Delegate GetVideoPositionHandler ()
		{
			if (cb_videoPosition == null)
				cb_videoPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_VideoPosition);
			return cb_videoPosition;
		}

		static IntPtr n_VideoPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.ICastPlayerStateHolderRetrievable __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.ICastPlayerStateHolderRetrievable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Local handle to the managed VideoPosition result, or zero when it is null.
			return JNIEnv.ToLocalJniHandle (__this.VideoPosition ());
		}
#pragma warning restore 0169

		IntPtr id_videoPosition;
		/// <summary>
		/// Calls videoPosition and wraps the LiveData that comes back.
		/// </summary>
		public unsafe global::AndroidX.Lifecycle.LiveData VideoPosition ()
		{
			if (id_videoPosition == IntPtr.Zero)
				id_videoPosition = JNIEnv.GetMethodID (class_ref, "videoPosition", "()Landroidx/lifecycle/LiveData;");

			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (JNIEnv.CallObjectMethod  (Handle, id_videoPosition), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_waitingForStreamToStart;
#pragma warning disable 0169
		/// <summary>
		/// Lazily created callback delegate for waitingForStreamToStart.
		/// </summary>
		static Delegate GetWaitingForStreamToStartHandler ()
		{
			if (cb_waitingForStreamToStart == null)
				cb_waitingForStreamToStart = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_WaitingForStreamToStart);
			return cb_waitingForStreamToStart;
		}

		static IntPtr n_WaitingForStreamToStart (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.ICastPlayerStateHolderRetrievable __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.ICastPlayerStateHolderRetrievable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed WaitingForStreamToStart result across JNI as a fresh local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.WaitingForStreamToStart ());
		}
#pragma warning restore 0169

		IntPtr id_waitingForStreamToStart;
		/// <summary>
		/// Calls waitingForStreamToStart on the wrapped Java object; as with the other thirteen
		/// methods, the method ID is cached per instance and the result's local reference is handed
		/// to the wrapper.
		/// </summary>
		public unsafe global::AndroidX.Lifecycle.LiveData WaitingForStreamToStart ()
		{
			if (id_waitingForStreamToStart == IntPtr.Zero)
				id_waitingForStreamToStart = JNIEnv.GetMethodID (class_ref, "waitingForStreamToStart", "()Landroidx/lifecycle/LiveData;");

			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (JNIEnv.CallObjectMethod  (Handle, id_waitingForStreamToStart), JniHandleOwnership.TransferLocalRef);
		}

	}
}
