/*
 * Lets managed code and Java code call each other for three Java interfaces of the player feature:
 * one that hands out LiveData state and two single-callback listeners. Each invoker class wraps a
 * Java object that implements one of these interfaces. Its constructor checks that object's class
 * and pins it in a global reference, and each interface method looks up a JNI method ID on that
 * class once, caches it, and calls it on the wrapped handle. Static n_ methods go the other way:
 * they turn a Java call on a handle into a call on the matching managed object, through delegates
 * built once and kept in static fields. The two implementor classes create their own Java peer and
 * raise a plain EventHandler, with a stored sender, each time their callback fires.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player {
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='PlayerStateRetrievable']"
	[Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/PlayerStateRetrievable", DoNotGenerateAcw=true)]
	internal class IPlayerStateRetrievableInvoker : Java.Lang.Object, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerStateRetrievable {

		/// <summary>
		/// JNI name of the Java interface this invoker stands for. The field is static, so every
		/// instance shares one lookup of the Java type, and java_class_ref reads the interface's
		/// class handle from it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/PlayerStateRetrievable", typeof (IPlayerStateRetrievableInvoker));

		/// <summary>
		/// Handle of the Java interface type, used only by Validate to test instances. It is not
		/// class_ref, which is the concrete runtime class of the one wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete class. It is taken in the constructor
		/// and released in Dispose, and every GetMethodID call below resolves against it, so it
		/// must stay non-zero while any interface method runs.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Gives the base Java.Lang.Object code this interface's shared member table instead of one
		/// of its own.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The threshold class is the object's concrete class, not the interface, so base lookups
		/// start from the type that actually implements the methods.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed side of the threshold is the peer type registered in _members, which is this
		/// invoker type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Maps a raw JNI handle to the managed interface type, and transfer says whether the
		/// caller hands over its reference. The new modifier hides the base GetObject so callers
		/// get IPlayerStateRetrievable directly.
		/// </summary>
		public static new global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerStateRetrievable GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerStateRetrievable> (handle, transfer);
		}

		/// <summary>
		/// Called inside the base-constructor argument list, so it runs before any base setup. A
		/// handle whose Java object does not implement the interface throws InvalidCastException
		/// naming the object's actual Java class, and no invoker is created.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.ui.features.player.PlayerStateRetrievable"));
			// Passes the handle back unchanged so the check fits inline in the base(...) call.
			return handle;
		}

		/// <summary>
		/// Releases the class reference before the base disposes the object reference itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field means a second Dispose skips DeleteGlobalRef, so the global
			// reference is deleted at most once.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPlayerStateRetrievableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference so that class_ref can be used by later
			// calls from any frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is freed at once because the global reference now keeps the
			// class.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for n_CanShowOutput. It is null until the first request and reused after that.
		/// </summary>
		static Delegate cb_canShowOutput;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_CanShowOutput through JNINativeWrapper so that it can serve as the native body
		/// of the Java method. Later calls return the same delegate.
		/// </summary>
		static Delegate GetCanShowOutputHandler ()
		{
			if (cb_canShowOutput == null)
				cb_canShowOutput = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CanShowOutput);
			return cb_canShowOutput;
		}

		/// <summary>
		/// Runs when Java calls canShowOutput on an object backed by managed code. DoNotTransfer
		/// leaves native__this owned by the Java caller. The managed result is returned as a new
		/// local JNI reference, which Java then owns.
		/// </summary>
		static IntPtr n_CanShowOutput (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerStateRetrievable __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerStateRetrievable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CanShowOutput ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the canShowOutput method ID. Zero means it has not been looked up
		/// yet.
		/// </summary>
		IntPtr id_canShowOutput;
		/// <summary>
		/// Calls Java canShowOutput() on the wrapped object. The signature
		/// "()Landroid/arch/lifecycle/LiveData;" means no arguments and a LiveData return value.
		/// </summary>
		public unsafe global::Android.Arch.Lifecycle.LiveData CanShowOutput ()
		{
			// The lookup runs only on the first call. The ID stays usable because class_ref holds
			// the class through a global reference.
			if (id_canShowOutput == IntPtr.Zero)
				id_canShowOutput = JNIEnv.GetMethodID (class_ref, "canShowOutput", "()Landroid/arch/lifecycle/LiveData;");
			// TransferLocalRef gives the local reference returned by CallObjectMethod to
			// GetObject, so the returned wrapper owns it and this method frees nothing.
			return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_canShowOutput), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the currentAiringIsLiveAiring callback, built on first request.
		/// </summary>
		static Delegate cb_currentAiringIsLiveAiring;
#pragma warning disable 0169
		static Delegate GetCurrentAiringIsLiveAiringHandler ()
		{
			if (cb_currentAiringIsLiveAiring == null)
				cb_currentAiringIsLiveAiring = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CurrentAiringIsLiveAiring);
			return cb_currentAiringIsLiveAiring;
		}

		/// <summary>
		/// Java-to-managed entry point for currentAiringIsLiveAiring. It resolves the peer without
		/// taking the caller's reference and returns the LiveData as a fresh local reference.
		/// </summary>
		static IntPtr n_CurrentAiringIsLiveAiring (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerStateRetrievable __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerStateRetrievable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CurrentAiringIsLiveAiring ());
		}
#pragma warning restore 0169

		IntPtr id_currentAiringIsLiveAiring;
		/// <summary>
		/// Invokes Java currentAiringIsLiveAiring() on the wrapped object, looking up its method ID
		/// only on the first call.
		/// </summary>
		public unsafe global::Android.Arch.Lifecycle.LiveData CurrentAiringIsLiveAiring ()
		{
			if (id_currentAiringIsLiveAiring == IntPtr.Zero)
				id_currentAiringIsLiveAiring = JNIEnv.GetMethodID (class_ref, "currentAiringIsLiveAiring", "()Landroid/arch/lifecycle/LiveData;");
			return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_currentAiringIsLiveAiring), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the errorEvent callback, created once.
		/// </summary>
		static Delegate cb_errorEvent;
#pragma warning disable 0169
		static Delegate GetErrorEventHandler ()
		{
			if (cb_errorEvent == null)
				cb_errorEvent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ErrorEvent);
			return cb_errorEvent;
		}

		/// <summary>
		/// Forwards a Java errorEvent call to the managed implementation and hands back its
		/// LiveData as a new local reference.
		/// </summary>
		static IntPtr n_ErrorEvent (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerStateRetrievable __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerStateRetrievable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ErrorEvent ());
		}
#pragma warning restore 0169

		IntPtr id_errorEvent;
		/// <summary>
		/// Calls Java errorEvent() through the cached ID, and the returned wrapper takes ownership
		/// of the local result.
		/// </summary>
		public unsafe global::Android.Arch.Lifecycle.LiveData ErrorEvent ()
		{
			if (id_errorEvent == IntPtr.Zero)
				id_errorEvent = JNIEnv.GetMethodID (class_ref, "errorEvent", "()Landroid/arch/lifecycle/LiveData;");
			return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_errorEvent), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for isLivePossible, null until first needed.
		/// </summary>
		static Delegate cb_isLivePossible;
#pragma warning disable 0169
		static Delegate GetIsLivePossibleHandler ()
		{
			if (cb_isLivePossible == null)
				cb_isLivePossible = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_IsLivePossible);
			return cb_isLivePossible;
		}

		/// <summary>
		/// Java-to-managed bridge for isLivePossible, following the same ownership rules as
		/// n_CanShowOutput.
		/// </summary>
		static IntPtr n_IsLivePossible (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerStateRetrievable __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerStateRetrievable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.IsLivePossible ());
		}
#pragma warning restore 0169

		IntPtr id_isLivePossible;
		/// <summary>
		/// Invokes Java isLivePossible(). The method ID is cached per instance after the first
		/// lookup on class_ref.
		/// </summary>
		public unsafe global::Android.Arch.Lifecycle.LiveData IsLivePossible ()
		{
			if (id_isLivePossible == IntPtr.Zero)
				id_isLivePossible = JNIEnv.GetMethodID (class_ref, "isLivePossible", "()Landroid/arch/lifecycle/LiveData;");
			return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_isLivePossible), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the playerState callback.
		/// </summary>
		static Delegate cb_playerState;
#pragma warning disable 0169
		static Delegate GetPlayerStateHandler ()
		{
			if (cb_playerState == null)
				cb_playerState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_PlayerState);
			return cb_playerState;
		}

		/// <summary>
		/// Maps native__this to its managed peer and returns that peer's PlayerState LiveData to
		/// Java as a local reference.
		/// </summary>
		static IntPtr n_PlayerState (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerStateRetrievable __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerStateRetrievable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PlayerState ());
		}
#pragma warning restore 0169

		IntPtr id_playerState;
		/// <summary>
		/// Calls Java playerState(). Like every method in this class, it takes no arguments and
		/// returns LiveData.
		/// </summary>
		public unsafe global::Android.Arch.Lifecycle.LiveData PlayerState ()
		{
			if (id_playerState == IntPtr.Zero)
				id_playerState = JNIEnv.GetMethodID (class_ref, "playerState", "()Landroid/arch/lifecycle/LiveData;");
			return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_playerState), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for replayEnabled, built at most once per assignment.
		/// </summary>
		static Delegate cb_replayEnabled;
#pragma warning disable 0169
		static Delegate GetReplayEnabledHandler ()
		{
			if (cb_replayEnabled == null)
				cb_replayEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ReplayEnabled);
			return cb_replayEnabled;
		}

		/// <summary>
		/// Java-to-managed bridge for replayEnabled.
		/// </summary>
		static IntPtr n_ReplayEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerStateRetrievable __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerStateRetrievable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ReplayEnabled ());
		}
#pragma warning restore 0169

		IntPtr id_replayEnabled;
		/// <summary>
		/// Invokes Java replayEnabled() on the wrapped object through the lazily cached method ID.
		/// </summary>
		public unsafe global::Android.Arch.Lifecycle.LiveData ReplayEnabled ()
		{
			if (id_replayEnabled == IntPtr.Zero)
				id_replayEnabled = JNIEnv.GetMethodID (class_ref, "replayEnabled", "()Landroid/arch/lifecycle/LiveData;");
			return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_replayEnabled), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the seeking callback.
		/// </summary>
		static Delegate cb_seeking;
#pragma warning disable 0169
		static Delegate GetSeekingHandler ()
		{
			if (cb_seeking == null)
				cb_seeking = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Seeking);
			return cb_seeking;
		}

		/// <summary>
		/// Routes a Java seeking call to the managed peer and returns its result as a local
		/// reference.
		/// </summary>
		static IntPtr n_Seeking (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerStateRetrievable __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerStateRetrievable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Seeking ());
		}
#pragma warning restore 0169

		IntPtr id_seeking;
		/// <summary>
		/// Calls Java seeking(). The first call resolves and stores id_seeking.
		/// </summary>
		public unsafe global::Android.Arch.Lifecycle.LiveData Seeking ()
		{
			if (id_seeking == IntPtr.Zero)
				id_seeking = JNIEnv.GetMethodID (class_ref, "seeking", "()Landroid/arch/lifecycle/LiveData;");
			return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_seeking), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for seekingPosition.
		/// </summary>
		static Delegate cb_seekingPosition;
#pragma warning disable 0169
		static Delegate GetSeekingPositionHandler ()
		{
			if (cb_seekingPosition == null)
				cb_seekingPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_SeekingPosition);
			return cb_seekingPosition;
		}

		/// <summary>
		/// Java-to-managed bridge for seekingPosition, leaving native__this owned by Java.
		/// </summary>
		static IntPtr n_SeekingPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerStateRetrievable __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerStateRetrievable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SeekingPosition ());
		}
#pragma warning restore 0169

		IntPtr id_seekingPosition;
		/// <summary>
		/// Invokes Java seekingPosition() through the cached method ID, and the wrapper owns the
		/// returned reference.
		/// </summary>
		public unsafe global::Android.Arch.Lifecycle.LiveData SeekingPosition ()
		{
			if (id_seekingPosition == IntPtr.Zero)
				id_seekingPosition = JNIEnv.GetMethodID (class_ref, "seekingPosition", "()Landroid/arch/lifecycle/LiveData;");
			return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_seekingPosition), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for videoIsLive.
		/// </summary>
		static Delegate cb_videoIsLive;
#pragma warning disable 0169
		static Delegate GetVideoIsLiveHandler ()
		{
			if (cb_videoIsLive == null)
				cb_videoIsLive = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_VideoIsLive);
			return cb_videoIsLive;
		}

		/// <summary>
		/// Forwards Java videoIsLive to the managed object and returns its LiveData.
		/// </summary>
		static IntPtr n_VideoIsLive (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerStateRetrievable __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerStateRetrievable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VideoIsLive ());
		}
#pragma warning restore 0169

		IntPtr id_videoIsLive;
		/// <summary>
		/// Calls Java videoIsLive() on the wrapped object.
		/// </summary>
		public unsafe global::Android.Arch.Lifecycle.LiveData VideoIsLive ()
		{
			if (id_videoIsLive == IntPtr.Zero)
				id_videoIsLive = JNIEnv.GetMethodID (class_ref, "videoIsLive", "()Landroid/arch/lifecycle/LiveData;");
			return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_videoIsLive), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for videoLength.
		/// </summary>
		static Delegate cb_videoLength;
#pragma warning disable 0169
		static Delegate GetVideoLengthHandler ()
		{
			if (cb_videoLength == null)
				cb_videoLength = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_VideoLength);
			return cb_videoLength;
		}

		/// <summary>
		/// Java-to-managed bridge for videoLength.
		/// </summary>
		static IntPtr n_VideoLength (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerStateRetrievable __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerStateRetrievable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VideoLength ());
		}
#pragma warning restore 0169

		IntPtr id_videoLength;
		/// <summary>
		/// Invokes Java videoLength(). The method ID is resolved once against class_ref.
		/// </summary>
		public unsafe global::Android.Arch.Lifecycle.LiveData VideoLength ()
		{
			if (id_videoLength == IntPtr.Zero)
				id_videoLength = JNIEnv.GetMethodID (class_ref, "videoLength", "()Landroid/arch/lifecycle/LiveData;");
			return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_videoLength), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for videoLivePosition.
		/// </summary>
		static Delegate cb_videoLivePosition;
#pragma warning disable 0169
		static Delegate GetVideoLivePositionHandler ()
		{
			if (cb_videoLivePosition == null)
				cb_videoLivePosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_VideoLivePosition);
			return cb_videoLivePosition;
		}

		/// <summary>
		/// Maps the Java call to the managed videoLivePosition and returns a new local reference.
		/// </summary>
		static IntPtr n_VideoLivePosition (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerStateRetrievable __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerStateRetrievable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VideoLivePosition ());
		}
#pragma warning restore 0169

		IntPtr id_videoLivePosition;
		/// <summary>
		/// Calls Java videoLivePosition() through the per-instance ID cache.
		/// </summary>
		public unsafe global::Android.Arch.Lifecycle.LiveData VideoLivePosition ()
		{
			if (id_videoLivePosition == IntPtr.Zero)
				id_videoLivePosition = JNIEnv.GetMethodID (class_ref, "videoLivePosition", "()Landroid/arch/lifecycle/LiveData;");
			return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_videoLivePosition), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for videoPosition.
		/// </summary>
		static Delegate cb_videoPosition;
#pragma warning disable 0169
		static Delegate GetVideoPositionHandler ()
		{
			if (cb_videoPosition == null)
				cb_videoPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_VideoPosition);
			return cb_videoPosition;
		}

		/// <summary>
		/// Java-to-managed bridge for videoPosition.
		/// </summary>
		static IntPtr n_VideoPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerStateRetrievable __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerStateRetrievable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VideoPosition ());
		}
#pragma warning restore 0169

		IntPtr id_videoPosition;
		/// <summary>
		/// Invokes Java videoPosition() on the wrapped object.
		/// </summary>
		public unsafe global::Android.Arch.Lifecycle.LiveData VideoPosition ()
		{
			if (id_videoPosition == IntPtr.Zero)
				id_videoPosition = JNIEnv.GetMethodID (class_ref, "videoPosition", "()Landroid/arch/lifecycle/LiveData;");
			return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_videoPosition), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for waitingForStreamToStart, the last state accessor in this class.
		/// </summary>
		static Delegate cb_waitingForStreamToStart;
#pragma warning disable 0169
		static Delegate GetWaitingForStreamToStartHandler ()
		{
			if (cb_waitingForStreamToStart == null)
				cb_waitingForStreamToStart = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_WaitingForStreamToStart);
			return cb_waitingForStreamToStart;
		}

		/// <summary>
		/// Routes a Java waitingForStreamToStart call to the managed peer.
		/// </summary>
		static IntPtr n_WaitingForStreamToStart (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerStateRetrievable __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerStateRetrievable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WaitingForStreamToStart ());
		}
#pragma warning restore 0169

		IntPtr id_waitingForStreamToStart;
		/// <summary>
		/// Calls Java waitingForStreamToStart(). As with the other accessors, the ID lookup happens
		/// only once per instance.
		/// </summary>
		public unsafe global::Android.Arch.Lifecycle.LiveData WaitingForStreamToStart ()
		{
			if (id_waitingForStreamToStart == IntPtr.Zero)
				id_waitingForStreamToStart = JNIEnv.GetMethodID (class_ref, "waitingForStreamToStart", "()Landroid/arch/lifecycle/LiveData;");
			return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_waitingForStreamToStart), JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='PlayerViewWrapperListener']"
	[Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewWrapperListener", DoNotGenerateAcw=true)]
	internal class IPlayerViewWrapperListenerInvoker : Java.Lang.Object, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerViewWrapperListener {

		/// <summary>
		/// Peer member table for the listener interface, shared by all instances of this invoker.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewWrapperListener", typeof (IPlayerViewWrapperListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the listener's concrete Java class. It is valid from the constructor
		/// until Dispose.
		/// </summary>
		IntPtr class_ref;

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static new global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerViewWrapperListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerViewWrapperListener> (handle, transfer);
		}

		/// <summary>
		/// Rejects handles whose Java object is not a PlayerViewWrapperListener, before the base
		/// constructor runs.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.ui.features.player.PlayerViewWrapperListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference once, then zeroes it so a repeated Dispose does nothing
		/// more.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Pins the concrete class globally, because the local reference from GetObjectClass would
		/// not outlive this call.
		/// </summary>
		public IPlayerViewWrapperListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the onStartCastingClicked callback. It is an Action because the Java
		/// method returns void.
		/// </summary>
		static Delegate cb_onStartCastingClicked;
#pragma warning disable 0169
		static Delegate GetOnStartCastingClickedHandler ()
		{
			if (cb_onStartCastingClicked == null)
				cb_onStartCastingClicked = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStartCastingClicked);
			return cb_onStartCastingClicked;
		}

		/// <summary>
		/// Runs when Java calls onStartCastingClicked on a managed-backed listener. It resolves the
		/// peer without taking the reference and calls it, with nothing to return.
		/// </summary>
		static void n_OnStartCastingClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerViewWrapperListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerViewWrapperListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnStartCastingClicked ();
		}
#pragma warning restore 0169

		IntPtr id_onStartCastingClicked;
		/// <summary>
		/// Calls Java onStartCastingClicked() with no arguments. The signature "()V" means void, so
		/// there is no result to wrap.
		/// </summary>
		public unsafe void OnStartCastingClicked ()
		{
			if (id_onStartCastingClicked == IntPtr.Zero)
				id_onStartCastingClicked = JNIEnv.GetMethodID (class_ref, "onStartCastingClicked", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onStartCastingClicked);
		}

	}

	/// <summary>
	/// Java peer class that turns each onStartCastingClicked call into one raise of a managed
	/// EventHandler. This lets a C# event subscriber act as the Java listener.
	/// </summary>
	[global::Android.Runtime.Register ("mono/mobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewWrapperListenerImplementor")]
	internal sealed class IPlayerViewWrapperListenerImplementor : Java.Lang.Object, IPlayerViewWrapperListener {
		/// <summary>
		/// Passed as the sender argument on every raise of Handler.
		/// </summary>
		object sender;

		/// <summary>
		/// Creation is split in two steps. StartCreateInstance produces the Java instance, whose
		/// local reference the base constructor takes over. FinishCreateInstance then runs the
		/// no-argument constructor "()V" on that handle.
		/// </summary>
		public IPlayerViewWrapperListenerImplementor (object sender) : base (
			Android.Runtime.JNIEnv.StartCreateInstance ("mono/mobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewWrapperListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// The subscriber list. Null means no one is listening, and a callback then does nothing.
		/// </summary>
		public System.EventHandler Handler;
		public void OnStartCastingClicked ()
		{
			// Reads the field once, so the null check and the call use the same delegate even if
			// Handler is changed between them.
			var __h = Handler;
			// Each callback raises Handler with the stored sender and a new empty EventArgs.
			if (__h != null)
				__h (sender, new System.EventArgs ());
		}

		/// <summary>
		/// Reports whether nothing is subscribed. The argument must not be null, because its
		/// Handler is read directly.
		/// </summary>
		internal static bool __IsEmpty (IPlayerViewWrapperListenerImplementor value)
		{
			return value.Handler == null;
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='SeekCompletedListener']"
	[Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/SeekCompletedListener", DoNotGenerateAcw=true)]
	internal class ISeekCompletedListenerInvoker : Java.Lang.Object, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.ISeekCompletedListener {

		/// <summary>
		/// Peer member table for SeekCompletedListener, shared by every instance of this invoker.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/SeekCompletedListener", typeof (ISeekCompletedListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Concrete class of the wrapped listener, held globally until Dispose.
		/// </summary>
		IntPtr class_ref;

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static new global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.ISeekCompletedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.ISeekCompletedListener> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException, naming the real Java class, for a handle that does not
		/// implement SeekCompletedListener.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.ui.features.player.SeekCompletedListener"));
			return handle;
		}

		/// <summary>
		/// Frees class_ref only if it is set and zeroes it before base disposal, so it is never
		/// deleted twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Turns the object's class from a local reference into a global one and drops the local
		/// reference.
		/// </summary>
		public ISeekCompletedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for onSeekCompleted, created on first request.
		/// </summary>
		static Delegate cb_onSeekCompleted;
#pragma warning disable 0169
		static Delegate GetOnSeekCompletedHandler ()
		{
			if (cb_onSeekCompleted == null)
				cb_onSeekCompleted = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnSeekCompleted);
			return cb_onSeekCompleted;
		}

		/// <summary>
		/// Java-to-managed entry for onSeekCompleted. The caller keeps ownership of native__this.
		/// </summary>
		static void n_OnSeekCompleted (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.ISeekCompletedListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.ISeekCompletedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSeekCompleted ();
		}
#pragma warning restore 0169

		IntPtr id_onSeekCompleted;
		/// <summary>
		/// Calls Java onSeekCompleted() with signature "()V" through the lazily cached method ID.
		/// </summary>
		public unsafe void OnSeekCompleted ()
		{
			if (id_onSeekCompleted == IntPtr.Zero)
				id_onSeekCompleted = JNIEnv.GetMethodID (class_ref, "onSeekCompleted", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onSeekCompleted);
		}

	}

	/// <summary>
	/// Java peer class that raises a managed EventHandler each time a seek-completed callback
	/// arrives.
	/// </summary>
	[global::Android.Runtime.Register ("mono/mobi/valrora/bellelin/pxtvui/ui/features/player/SeekCompletedListenerImplementor")]
	internal sealed class ISeekCompletedListenerImplementor : Java.Lang.Object, ISeekCompletedListener {
		/// <summary>
		/// Sender object supplied to every Handler call.
		/// </summary>
		object sender;

		/// <summary>
		/// StartCreateInstance makes the Java object for this class, and FinishCreateInstance then
		/// runs its no-argument constructor on the new handle.
		/// </summary>
		public ISeekCompletedListenerImplementor (object sender) : base (
			Android.Runtime.JNIEnv.StartCreateInstance ("mono/mobi/valrora/bellelin/pxtvui/ui/features/player/SeekCompletedListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// Null until a handler is attached. While it is null, callbacks are ignored.
		/// </summary>
		public System.EventHandler Handler;
		public void OnSeekCompleted ()
		{
			// A single read of Handler keeps the check and the call consistent.
			var __h = Handler;
			if (__h != null)
				__h (sender, new System.EventArgs ());
		}

		/// <summary>
		/// True when no handler is attached. Passing null throws, because Handler is read without a
		/// check.
		/// </summary>
		internal static bool __IsEmpty (ISeekCompletedListenerImplementor value)
		{
			return value.Handler == null;
		}
	}

}
