/*
 * Lets .NET code read a Java object's player state through JNI, where every value comes back
 * wrapped as an Android LiveData. INativePlayerHolderRetrievable is marked as the peer of a Java
 * interface and adds no members beyond what it inherits from IPlayerStateRetrievable. The invoker
 * wraps a Java object handle and serves each getter in one of two directions. Outbound, it looks
 * up the Java method once against the object's class and calls it. Inbound, a static n_ callback,
 * supplied through a cached delegate, forwards a call from Java to the managed implementation. The
 * constructor must set class_ref before any getter runs, because every method lookup uses it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player {
	/// <java-name>mobi/valrora/bellelin/pxtvui/ui/features/player/NativePlayerHolderRetrievable</java-name>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/NativePlayerHolderRetrievable", DoNotGenerateAcw=true)]
	public partial interface INativePlayerHolderRetrievable : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerStateRetrievable {
	}

	/// <summary>
	/// Stands in for a Java object that implements the Java interface when no managed class was
	/// written for it. Each member pairs a cached JNI method ID with a getter that calls Java, plus
	/// a static delegate and callback that run the other way.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/NativePlayerHolderRetrievable", DoNotGenerateAcw=true)]
	internal class INativePlayerHolderRetrievableInvoker : global::Java.Lang.Object, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderRetrievable {

		/// <summary>
		/// Global reference to the wrapped object's own runtime class, not the interface. The
		/// constructor creates it and Dispose releases it, so it stays valid across JNI frames for
		/// the object's whole managed lifetime.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Handle of the Java interface type itself, taken from _members. Validate tests incoming
		/// handles against it, while method lookups use class_ref instead.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the managed wrapper for a raw handle by going through the base GetObject lookup.
		/// transfer states whether the wrapper takes over the caller's reference.
		/// </summary>
		public static new global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderRetrievable GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderRetrievable> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so an object that does not implement the Java
		/// interface is rejected before any wrapper state exists. The InvalidCastException message
		/// names both the object's actual Java class and the interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.ui.features.player.NativePlayerHolderRetrievable"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference only if one is held, then zeroes the field so a
		/// second Dispose call does not delete it twice. After that, the base class releases the
		/// object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Describes the Java interface by its JNI name and ties it to this managed type.
		/// JniPeerMembers and ThresholdType expose it, and java_class_ref reads its handle.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/NativePlayerHolderRetrievable", typeof (INativePlayerHolderRetrievableInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base class the object's concrete class as its threshold, paired with the
		/// managed peer type below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// GetObjectClass yields a local reference that is only valid for the current JNI frame. It
		/// is therefore promoted to a global reference for later method lookups, and the local one
		/// is deleted right away so it does not pile up.
		/// </summary>
		public INativePlayerHolderRetrievableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			var type = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (type);
			JNIEnv.DeleteLocalRef (type);
		}

		/// <summary>
		/// Kept in a static field so the delegate passed to Java is built once and stays reachable
		/// for as long as the type is loaded.
		/// </summary>
		static Delegate cb_canShowOutput;

		/// <summary>
		/// Called from Java with the JNI environment and the Java object's reference. DoNotTransfer
		/// leaves that reference owned by the caller. The managed result is turned into a new local
		/// JNI handle, which is what a Java method returning an object expects.
		/// </summary>
		static IntPtr n_CanShowOutput (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderRetrievable __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderRetrievable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CanShowOutput ());
		}
		/// <summary>
		/// Creates the wrapped delegate around n_CanShowOutput on first use and returns the same
		/// instance on every later call.
		/// </summary>
		static Delegate GetCanShowOutputHandler ()
		{
			if (cb_canShowOutput == null)
				cb_canShowOutput = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CanShowOutput);
			return cb_canShowOutput;
		}

		/// <summary>
		/// Zero until the first call; after that it holds the method ID, reused for every later
		/// call on this instance.
		/// </summary>
		IntPtr id_canShowOutput;
		/// <summary>
		/// The signature "()Landroid/arch/lifecycle/LiveData;" means no parameters and a LiveData
		/// object result, and the lookup uses class_ref. CallObjectMethod returns a local
		/// reference, and TransferLocalRef hands ownership of it to the returned LiveData wrapper.
		/// </summary>
		public global::Android.Arch.Lifecycle.LiveData CanShowOutput ()
		{
			if (id_canShowOutput == IntPtr.Zero)
				id_canShowOutput = JNIEnv.GetMethodID (class_ref, "canShowOutput", "()Landroid/arch/lifecycle/LiveData;");
			return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (JNIEnv.CallObjectMethod  (Handle, id_canShowOutput), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_currentAiringIsLiveAiring;

		/// <summary>
		/// Same inbound path as n_CanShowOutput: find the managed object for the handle, call it,
		/// and return its LiveData as a local handle.
		/// </summary>
		static IntPtr n_CurrentAiringIsLiveAiring (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderRetrievable __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderRetrievable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CurrentAiringIsLiveAiring ());
		}
		static Delegate GetCurrentAiringIsLiveAiringHandler ()
		{
			if (cb_currentAiringIsLiveAiring == null)
				cb_currentAiringIsLiveAiring = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CurrentAiringIsLiveAiring);
			return cb_currentAiringIsLiveAiring;
		}

		IntPtr id_currentAiringIsLiveAiring;
		/// <summary>
		/// Same lazy lookup and call as CanShowOutput, here for currentAiringIsLiveAiring.
		/// </summary>
		public global::Android.Arch.Lifecycle.LiveData CurrentAiringIsLiveAiring ()
		{
			if (id_currentAiringIsLiveAiring == IntPtr.Zero)
				id_currentAiringIsLiveAiring = JNIEnv.GetMethodID (class_ref, "currentAiringIsLiveAiring", "()Landroid/arch/lifecycle/LiveData;");
			return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (JNIEnv.CallObjectMethod  (Handle, id_currentAiringIsLiveAiring), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_errorEvent;

		/// <summary>
		/// Forwards a Java call of errorEvent to the managed implementation, leaving the incoming
		/// reference with the caller.
		/// </summary>
		static IntPtr n_ErrorEvent (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderRetrievable __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderRetrievable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ErrorEvent ());
		}
		static Delegate GetErrorEventHandler ()
		{
			if (cb_errorEvent == null)
				cb_errorEvent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ErrorEvent);
			return cb_errorEvent;
		}

		IntPtr id_errorEvent;
		/// <summary>
		/// Resolves errorEvent once per instance, then wraps the returned local reference as
		/// LiveData.
		/// </summary>
		public global::Android.Arch.Lifecycle.LiveData ErrorEvent ()
		{
			if (id_errorEvent == IntPtr.Zero)
				id_errorEvent = JNIEnv.GetMethodID (class_ref, "errorEvent", "()Landroid/arch/lifecycle/LiveData;");
			return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (JNIEnv.CallObjectMethod  (Handle, id_errorEvent), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_isLivePossible;

		/// <summary>
		/// Inbound callback for isLivePossible; the result goes back to Java as a local handle.
		/// </summary>
		static IntPtr n_IsLivePossible (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderRetrievable __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderRetrievable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.IsLivePossible ());
		}
		static Delegate GetIsLivePossibleHandler ()
		{
			if (cb_isLivePossible == null)
				cb_isLivePossible = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_IsLivePossible);
			return cb_isLivePossible;
		}

		IntPtr id_isLivePossible;
		/// <summary>
		/// Outbound isLivePossible: lazy method ID lookup, then an object call whose local
		/// reference moves into the wrapper.
		/// </summary>
		public global::Android.Arch.Lifecycle.LiveData IsLivePossible ()
		{
			if (id_isLivePossible == IntPtr.Zero)
				id_isLivePossible = JNIEnv.GetMethodID (class_ref, "isLivePossible", "()Landroid/arch/lifecycle/LiveData;");
			return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (JNIEnv.CallObjectMethod  (Handle, id_isLivePossible), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_playerState;

		/// <summary>
		/// Inbound callback for playerState, built like the others.
		/// </summary>
		static IntPtr n_PlayerState (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderRetrievable __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderRetrievable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PlayerState ());
		}
		static Delegate GetPlayerStateHandler ()
		{
			if (cb_playerState == null)
				cb_playerState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_PlayerState);
			return cb_playerState;
		}

		IntPtr id_playerState;
		/// <summary>
		/// Outbound playerState; the method ID is cached in id_playerState after the first call.
		/// </summary>
		public global::Android.Arch.Lifecycle.LiveData PlayerState ()
		{
			if (id_playerState == IntPtr.Zero)
				id_playerState = JNIEnv.GetMethodID (class_ref, "playerState", "()Landroid/arch/lifecycle/LiveData;");
			return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (JNIEnv.CallObjectMethod  (Handle, id_playerState), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_replayEnabled;

		/// <summary>
		/// Inbound callback for replayEnabled.
		/// </summary>
		static IntPtr n_ReplayEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderRetrievable __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderRetrievable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ReplayEnabled ());
		}
		static Delegate GetReplayEnabledHandler ()
		{
			if (cb_replayEnabled == null)
				cb_replayEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ReplayEnabled);
			return cb_replayEnabled;
		}

		IntPtr id_replayEnabled;
		/// <summary>
		/// Outbound replayEnabled, with the same lookup and ownership rules as CanShowOutput.
		/// </summary>
		public global::Android.Arch.Lifecycle.LiveData ReplayEnabled ()
		{
			if (id_replayEnabled == IntPtr.Zero)
				id_replayEnabled = JNIEnv.GetMethodID (class_ref, "replayEnabled", "()Landroid/arch/lifecycle/LiveData;");
			return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (JNIEnv.CallObjectMethod  (Handle, id_replayEnabled), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_seeking;

		/// <summary>
		/// Inbound callback for seeking.
		/// </summary>
		static IntPtr n_Seeking (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderRetrievable __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderRetrievable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Seeking ());
		}
		static Delegate GetSeekingHandler ()
		{
			if (cb_seeking == null)
				cb_seeking = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Seeking);
			return cb_seeking;
		}

		IntPtr id_seeking;
		/// <summary>
		/// Outbound seeking; the result is whatever LiveData the Java method returns.
		/// </summary>
		public global::Android.Arch.Lifecycle.LiveData Seeking ()
		{
			if (id_seeking == IntPtr.Zero)
				id_seeking = JNIEnv.GetMethodID (class_ref, "seeking", "()Landroid/arch/lifecycle/LiveData;");
			return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (JNIEnv.CallObjectMethod  (Handle, id_seeking), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_seekingPosition;

		/// <summary>
		/// Inbound callback for seekingPosition.
		/// </summary>
		static IntPtr n_SeekingPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderRetrievable __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderRetrievable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SeekingPosition ());
		}
		static Delegate GetSeekingPositionHandler ()
		{
			if (cb_seekingPosition == null)
				cb_seekingPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_SeekingPosition);
			return cb_seekingPosition;
		}

		IntPtr id_seekingPosition;
		/// <summary>
		/// Outbound seekingPosition, resolved against class_ref on first use.
		/// </summary>
		public global::Android.Arch.Lifecycle.LiveData SeekingPosition ()
		{
			if (id_seekingPosition == IntPtr.Zero)
				id_seekingPosition = JNIEnv.GetMethodID (class_ref, "seekingPosition", "()Landroid/arch/lifecycle/LiveData;");
			return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (JNIEnv.CallObjectMethod  (Handle, id_seekingPosition), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_videoIsLive;

		/// <summary>
		/// Inbound callback for videoIsLive.
		/// </summary>
		static IntPtr n_VideoIsLive (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderRetrievable __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderRetrievable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VideoIsLive ());
		}
		static Delegate GetVideoIsLiveHandler ()
		{
			if (cb_videoIsLive == null)
				cb_videoIsLive = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_VideoIsLive);
			return cb_videoIsLive;
		}

		IntPtr id_videoIsLive;
		/// <summary>
		/// Outbound videoIsLive, with the same lazy lookup and TransferLocalRef wrapping.
		/// </summary>
		public global::Android.Arch.Lifecycle.LiveData VideoIsLive ()
		{
			if (id_videoIsLive == IntPtr.Zero)
				id_videoIsLive = JNIEnv.GetMethodID (class_ref, "videoIsLive", "()Landroid/arch/lifecycle/LiveData;");
			return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (JNIEnv.CallObjectMethod  (Handle, id_videoIsLive), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_videoLength;

		/// <summary>
		/// Inbound callback for videoLength.
		/// </summary>
		static IntPtr n_VideoLength (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderRetrievable __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderRetrievable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VideoLength ());
		}
		static Delegate GetVideoLengthHandler ()
		{
			if (cb_videoLength == null)
				cb_videoLength = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_VideoLength);
			return cb_videoLength;
		}

		IntPtr id_videoLength;
		/// <summary>
		/// Outbound videoLength; the method ID is cached per instance.
		/// </summary>
		public global::Android.Arch.Lifecycle.LiveData VideoLength ()
		{
			if (id_videoLength == IntPtr.Zero)
				id_videoLength = JNIEnv.GetMethodID (class_ref, "videoLength", "()Landroid/arch/lifecycle/LiveData;");
			return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (JNIEnv.CallObjectMethod  (Handle, id_videoLength), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_videoLivePosition;

		/// <summary>
		/// Inbound callback for videoLivePosition.
		/// </summary>
		static IntPtr n_VideoLivePosition (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderRetrievable __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderRetrievable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VideoLivePosition ());
		}
		static Delegate GetVideoLivePositionHandler ()
		{
			if (cb_videoLivePosition == null)
				cb_videoLivePosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_VideoLivePosition);
			return cb_videoLivePosition;
		}

		IntPtr id_videoLivePosition;
		/// <summary>
		/// Outbound videoLivePosition, built like the other getters.
		/// </summary>
		public global::Android.Arch.Lifecycle.LiveData VideoLivePosition ()
		{
			if (id_videoLivePosition == IntPtr.Zero)
				id_videoLivePosition = JNIEnv.GetMethodID (class_ref, "videoLivePosition", "()Landroid/arch/lifecycle/LiveData;");
			return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (JNIEnv.CallObjectMethod  (Handle, id_videoLivePosition), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_videoPosition;

		/// <summary>
		/// Inbound callback for videoPosition.
		/// </summary>
		static IntPtr n_VideoPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderRetrievable __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderRetrievable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VideoPosition ());
		}
		static Delegate GetVideoPositionHandler ()
		{
			if (cb_videoPosition == null)
				cb_videoPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_VideoPosition);
			return cb_videoPosition;
		}

		IntPtr id_videoPosition;
		/// <summary>
		/// Outbound videoPosition: lazy lookup, call, wrap.
		/// </summary>
		public global::Android.Arch.Lifecycle.LiveData VideoPosition ()
		{
			if (id_videoPosition == IntPtr.Zero)
				id_videoPosition = JNIEnv.GetMethodID (class_ref, "videoPosition", "()Landroid/arch/lifecycle/LiveData;");
			return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (JNIEnv.CallObjectMethod  (Handle, id_videoPosition), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_waitingForStreamToStart;

		/// <summary>
		/// Inbound callback for waitingForStreamToStart.
		/// </summary>
		static IntPtr n_WaitingForStreamToStart (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderRetrievable __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerHolderRetrievable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WaitingForStreamToStart ());
		}
		static Delegate GetWaitingForStreamToStartHandler ()
		{
			if (cb_waitingForStreamToStart == null)
				cb_waitingForStreamToStart = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_WaitingForStreamToStart);
			return cb_waitingForStreamToStart;
		}

		IntPtr id_waitingForStreamToStart;
		/// <summary>
		/// Outbound waitingForStreamToStart, the last getter; it follows the same lookup-then-call
		/// steps as all the others.
		/// </summary>
		public global::Android.Arch.Lifecycle.LiveData WaitingForStreamToStart ()
		{
			if (id_waitingForStreamToStart == IntPtr.Zero)
				id_waitingForStreamToStart = JNIEnv.GetMethodID (class_ref, "waitingForStreamToStart", "()Landroid/arch/lifecycle/LiveData;");
			return global::Java.Lang.Object.GetObject<global::Android.Arch.Lifecycle.LiveData> (JNIEnv.CallObjectMethod  (Handle, id_waitingForStreamToStart), JniHandleOwnership.TransferLocalRef);
		}

	}
}
