/*
 * Lets managed code drive a Java player view model whose concrete class has no managed type of its
 * own. A Java reference is wrapped through the handle constructor, and each override calls the
 * Java method of the same name, looked up by a "name.signature" key. LiveData getters hand back
 * the Java object with its local reference adopted. Void actions pass their arguments as a
 * stack-allocated JniArgumentValue array. String arguments become JNI local references that are
 * deleted afterwards, and object arguments are kept alive until the call returns. No state is held
 * beyond the static peer table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Channel;

/// <summary>
/// The registered name is the abstract Java class, so one invoker serves whichever Java subclass a
/// wrapped reference actually points at.
/// </summary>
[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/channel/ChannelPlayerViewModel", DoNotGenerateAcw=true)]
internal class ChannelPlayerViewModelInvoker : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Channel.ChannelPlayerViewModel {
	/// <summary>
	/// Pairs the Java view model class with this invoker type; method IDs are resolved on that
	/// class, and virtual dispatch then reaches the concrete Java override.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/channel/ChannelPlayerViewModel", typeof (ChannelPlayerViewModelInvoker));

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java view model reference without creating a Java object; transfer decides
	/// whether the wrapper takes over the reference or leaves it with the caller.
	/// </summary>
	public ChannelPlayerViewModelInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

	public override unsafe global::AndroidX.Lifecycle.LiveData ChannelLiveData {
		[global::Android.Runtime.Register ("getChannelLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetChannelLiveDataHandler")]
		get {
			const string __id = "getChannelLiveData.()Landroidx/lifecycle/LiveData;";
			// InvokeAbstractObjectMethod calls the Java getter with virtual dispatch and returns a
			// local reference. GetObject adopts that reference because of TransferLocalRef, so it
			// is not leaked, and a null Java result yields null.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Same getter pattern as ChannelLiveData. The LiveData type here is not generic, so observers
	/// receive Java.Lang.Object values and must cast them to the payload type.
	/// </summary>
	public override unsafe global::AndroidX.Lifecycle.LiveData ConfirmUnscheduleCurrentRecording {
		[global::Android.Runtime.Register ("getConfirmUnscheduleCurrentRecording", "()Landroidx/lifecycle/LiveData;", "GetGetConfirmUnscheduleCurrentRecordingHandler")]
		get {
			const string __id = "getConfirmUnscheduleCurrentRecording.()Landroidx/lifecycle/LiveData;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Nothing is cached here: every read of this property makes a new JNI call into the Java view
	/// model.
	/// </summary>
	public override unsafe global::AndroidX.Lifecycle.LiveData LivePositionLiveData {
		[global::Android.Runtime.Register ("getLivePositionLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetLivePositionLiveDataHandler")]
		get {
			const string __id = "getLivePositionLiveData.()Landroidx/lifecycle/LiveData;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Follows the same forwarding and reference-ownership rules as ChannelLiveData.
	/// </summary>
	public override unsafe global::AndroidX.Lifecycle.LiveData RecordingActions {
		[global::Android.Runtime.Register ("getRecordingActions", "()Landroidx/lifecycle/LiveData;", "GetGetRecordingActionsHandler")]
		get {
			const string __id = "getRecordingActions.()Landroidx/lifecycle/LiveData;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Follows the same forwarding and reference-ownership rules as ChannelLiveData; a null result
	/// means the Java getter returned null.
	/// </summary>
	public override unsafe global::AndroidX.Lifecycle.LiveData RecordingLoadingState {
		[global::Android.Runtime.Register ("getRecordingLoadingState", "()Landroidx/lifecycle/LiveData;", "GetGetRecordingLoadingStateHandler")]
		get {
			const string __id = "getRecordingLoadingState.()Landroidx/lifecycle/LiveData;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public override unsafe global::AndroidX.Lifecycle.LiveData ShowDisconnectChromecastPopupLiveData {
		[global::Android.Runtime.Register ("getShowDisconnectChromecastPopupLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetShowDisconnectChromecastPopupLiveDataHandler")]
		get {
			const string __id = "getShowDisconnectChromecastPopupLiveData.()Landroidx/lifecycle/LiveData;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Passing null as the argument pointer is how a Java method with no parameters is called. A
	/// Java exception thrown by the override surfaces as a managed exception at this call.
	/// </summary>
	[global::Android.Runtime.Register ("deleteAllRecordings", "()V", "GetDeleteAllRecordingsHandler")]
	public override unsafe void DeleteAllRecordings ()
	{
		const string __id = "deleteAllRecordings.()V";
		_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
	}

	/// <summary>
	/// No identifier is passed, so which recording is affected is decided entirely by state inside
	/// the Java view model.
	/// </summary>
	[global::Android.Runtime.Register ("deleteRecording", "()V", "GetDeleteRecordingHandler")]
	public override unsafe void DeleteRecording ()
	{
		const string __id = "deleteRecording.()V";
		_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
	}

	/// <summary>
	/// A method rather than a property, and it returns the LiveData stream itself, not a current
	/// bool value; callers observe it to track the enabled state.
	/// </summary>
	[global::Android.Runtime.Register ("isFastForwardEnabledLiveData", "()Landroidx/lifecycle/LiveData;", "GetIsFastForwardEnabledLiveDataHandler")]
	public override unsafe global::AndroidX.Lifecycle.LiveData IsFastForwardEnabledLiveData ()
	{
		const string __id = "isFastForwardEnabledLiveData.()Landroidx/lifecycle/LiveData;";
		var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Same shape as IsFastForwardEnabledLiveData: one JNI call, returned reference adopted by
	/// GetObject.
	/// </summary>
	[global::Android.Runtime.Register ("isGoToLiveEnabledLiveData", "()Landroidx/lifecycle/LiveData;", "GetIsGoToLiveEnabledLiveDataHandler")]
	public override unsafe global::AndroidX.Lifecycle.LiveData IsGoToLiveEnabledLiveData ()
	{
		const string __id = "isGoToLiveEnabledLiveData.()Landroidx/lifecycle/LiveData;";
		var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Same shape as IsFastForwardEnabledLiveData: one JNI call, returned reference adopted by
	/// GetObject.
	/// </summary>
	[global::Android.Runtime.Register ("isPlayPauseEnabledLiveData", "()Landroidx/lifecycle/LiveData;", "GetIsPlayPauseEnabledLiveDataHandler")]
	public override unsafe global::AndroidX.Lifecycle.LiveData IsPlayPauseEnabledLiveData ()
	{
		const string __id = "isPlayPauseEnabledLiveData.()Landroidx/lifecycle/LiveData;";
		var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Same shape as IsFastForwardEnabledLiveData: one JNI call, returned reference adopted by
	/// GetObject.
	/// </summary>
	[global::Android.Runtime.Register ("isRewindEnabledLiveData", "()Landroidx/lifecycle/LiveData;", "GetIsRewindEnabledLiveDataHandler")]
	public override unsafe global::AndroidX.Lifecycle.LiveData IsRewindEnabledLiveData ()
	{
		const string __id = "isRewindEnabledLiveData.()Landroidx/lifecycle/LiveData;";
		var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	[global::Android.Runtime.Register ("onUnscheduleCurrentRecordingConfirmed", "(Z)V", "GetOnUnscheduleCurrentRecordingConfirmed_ZHandler")]
	public override unsafe void OnUnscheduleCurrentRecordingConfirmed (bool removeCurrentRecording)
	{
		const string __id = "onUnscheduleCurrentRecordingConfirmed.(Z)V";
		// The array length must match the parameter count in the Java signature, here one.
		// stackalloc keeps the argument block off the managed heap for the duration of the call.
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		// The bool is packed as a JNI boolean to match the Z in the signature; true and false
		// reach Java unchanged.
		__args [0] = new JniArgumentValue (removeCurrentRecording);
		_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
	}

	[global::Android.Runtime.Register ("requestInteractivePlayer", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetRequestInteractivePlayer_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
	public override unsafe void RequestInteractivePlayer (global::Android.Content.Context context, string contentId, string interactivePlayerGameId, string interactivePlayerAccountKey)
	{
		const string __id = "requestInteractivePlayer.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
		// Each string is copied into a new JNI local reference before the call, and a null string
		// is passed to Java as null.
		IntPtr native_contentId = JNIEnv.NewString (contentId);
		IntPtr native_interactivePlayerGameId = JNIEnv.NewString (interactivePlayerGameId);
		IntPtr native_interactivePlayerAccountKey = JNIEnv.NewString (interactivePlayerAccountKey);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			// Arguments go in the order of the Java signature: context, contentId, game id, then
			// account key. Swapping two of the strings would still type-check but reach the wrong
			// Java parameter. A null context is sent as a Java null.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue (native_contentId);
			__args [2] = new JniArgumentValue (native_interactivePlayerGameId);
			__args [3] = new JniArgumentValue (native_interactivePlayerAccountKey);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_contentId);
			JNIEnv.DeleteLocalRef (native_interactivePlayerGameId);
			JNIEnv.DeleteLocalRef (native_interactivePlayerAccountKey);
			global::System.GC.KeepAlive (context);
		}
	}

	[global::Android.Runtime.Register ("scheduleRecording", "()V", "GetScheduleRecordingHandler")]
	public override unsafe void ScheduleRecording ()
	{
		// Takes no arguments, so what gets scheduled is decided by state held in the Java view
		// model.
		const string __id = "scheduleRecording.()V";
		_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
	}

	[global::Android.Runtime.Register ("scheduleSeriesRecording", "()V", "GetScheduleSeriesRecordingHandler")]
	public override unsafe void ScheduleSeriesRecording ()
	{
		// No arguments are passed; what gets scheduled comes from state held in the Java view
		// model.
		const string __id = "scheduleSeriesRecording.()V";
		_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
	}

	[global::Android.Runtime.Register ("unscheduleRecording", "()V", "GetUnscheduleRecordingHandler")]
	public override unsafe void UnscheduleRecording ()
	{
		// No arguments are passed; the target comes from state in the Java view model.
		const string __id = "unscheduleRecording.()V";
		_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
	}

	[global::Android.Runtime.Register ("unscheduleSeriesRecording", "()V", "GetUnscheduleSeriesRecordingHandler")]
	public override unsafe void UnscheduleSeriesRecording ()
	{
		// No arguments are passed; the target comes from state in the Java view model.
		const string __id = "unscheduleSeriesRecording.()V";
		_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
	}

	public override unsafe global::AndroidX.Lifecycle.LiveData ElapsedTimeLiveData {
		[global::Android.Runtime.Register ("getElapsedTimeLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetElapsedTimeLiveDataHandler")]
		get {
			const string __id = "getElapsedTimeLiveData.()Landroidx/lifecycle/LiveData;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Same getter pattern as ChannelLiveData. The values observed on this stream are
			// untyped Java objects that callers must cast.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public override unsafe global::AndroidX.Lifecycle.LiveData HidePlayerOverlayErrorEvent {
		[global::Android.Runtime.Register ("getHidePlayerOverlayErrorEvent", "()Landroidx/lifecycle/LiveData;", "GetGetHidePlayerOverlayErrorEventHandler")]
		get {
			const string __id = "getHidePlayerOverlayErrorEvent.()Landroidx/lifecycle/LiveData;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Follows the same forwarding and reference-ownership rules as ChannelLiveData.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public override unsafe global::AndroidX.Lifecycle.LiveData LastSelectedAudioDescription {
		[global::Android.Runtime.Register ("getLastSelectedAudioDescription", "()Landroidx/lifecycle/LiveData;", "GetGetLastSelectedAudioDescriptionHandler")]
		get {
			const string __id = "getLastSelectedAudioDescription.()Landroidx/lifecycle/LiveData;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Paired with OnUserSelectedAudioDescription only by name. This wrapper only forwards
			// both calls, so any link between them lives in the Java view model.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public override unsafe global::AndroidX.Lifecycle.LiveData LastSelectedClosedCaption {
		[global::Android.Runtime.Register ("getLastSelectedClosedCaption", "()Landroidx/lifecycle/LiveData;", "GetGetLastSelectedClosedCaptionHandler")]
		get {
			const string __id = "getLastSelectedClosedCaption.()Landroidx/lifecycle/LiveData;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Paired with OnUserSelectedClosedCaption only by name. This wrapper only forwards
			// both calls, so any link between them lives in the Java view model.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public override unsafe global::AndroidX.Lifecycle.LiveData PlayerViewState {
		[global::Android.Runtime.Register ("getPlayerViewState", "()Landroidx/lifecycle/LiveData;", "GetGetPlayerViewStateHandler")]
		get {
			const string __id = "getPlayerViewState.()Landroidx/lifecycle/LiveData;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Follows the same forwarding and reference-ownership rules as ChannelLiveData.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public override unsafe global::AndroidX.Lifecycle.LiveData PlayerVolumeState {
		[global::Android.Runtime.Register ("getPlayerVolumeState", "()Landroidx/lifecycle/LiveData;", "GetGetPlayerVolumeStateHandler")]
		get {
			const string __id = "getPlayerVolumeState.()Landroidx/lifecycle/LiveData;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Follows the same forwarding and reference-ownership rules as ChannelLiveData.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public override unsafe global::AndroidX.Lifecycle.LiveData RequestZenrotraUpdate {
		[global::Android.Runtime.Register ("getRequestZenrotraUpdate", "()Landroidx/lifecycle/LiveData;", "GetGetRequestZenrotraUpdateHandler")]
		get {
			const string __id = "getRequestZenrotraUpdate.()Landroidx/lifecycle/LiveData;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Follows the same forwarding and reference-ownership rules as ChannelLiveData.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public override unsafe global::AndroidX.Lifecycle.LiveData ResumePlayerOnResumeState {
		[global::Android.Runtime.Register ("getResumePlayerOnResumeState", "()Landroidx/lifecycle/LiveData;", "GetGetResumePlayerOnResumeStateHandler")]
		get {
			const string __id = "getResumePlayerOnResumeState.()Landroidx/lifecycle/LiveData;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Follows the same forwarding and reference-ownership rules as ChannelLiveData.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public override unsafe global::AndroidX.Lifecycle.LiveData ToastErrorEvent {
		[global::Android.Runtime.Register ("getToastErrorEvent", "()Landroidx/lifecycle/LiveData;", "GetGetToastErrorEventHandler")]
		get {
			const string __id = "getToastErrorEvent.()Landroidx/lifecycle/LiveData;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Follows the same forwarding and reference-ownership rules as ChannelLiveData.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public override unsafe global::AndroidX.Lifecycle.LiveData VideoLengthLiveData {
		[global::Android.Runtime.Register ("getVideoLengthLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetVideoLengthLiveDataHandler")]
		get {
			const string __id = "getVideoLengthLiveData.()Landroidx/lifecycle/LiveData;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Follows the same forwarding and reference-ownership rules as ChannelLiveData; a null
			// result means the Java getter returned null.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[global::Android.Runtime.Register ("checkParentalControlActive", "()V", "GetCheckParentalControlActiveHandler")]
	public override unsafe void CheckParentalControlActive ()
	{
		const string __id = "checkParentalControlActive.()V";
		// Returns nothing to managed code; the Java view model performs the check against its own
		// state.
		_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
	}

	[global::Android.Runtime.Register ("configurePlayer", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerInterface;)V", "GetConfigurePlayer_Lmobi_valrora_bellelin_pxtvui_ui_features_player_BasePlayerInterface_Handler")]
	public override unsafe void ConfigurePlayer (IBasePlayerInterface basePlayer)
	{
		const string __id = "configurePlayer.(Lmobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerInterface;)V";
		// The try/finally exists only so that KeepAlive runs after the call, whether the call
		// returns normally or throws.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The interface is cast to Java.Lang.Object to reach its handle. An implementation
			// that does not derive from Java.Lang.Object therefore throws InvalidCastException,
			// while null is sent as a Java null.
			__args [0] = new JniArgumentValue ((basePlayer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) basePlayer).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			// Keeps the player wrapper reachable until the JNI call has finished using its handle.
			// Otherwise it could be collected mid-call and its Java reference released.
			global::System.GC.KeepAlive (basePlayer);
		}
	}

	[global::Android.Runtime.Register ("isMultiAudioSubtitleFeatureFlagEnabled", "()Landroidx/lifecycle/LiveData;", "GetIsMultiAudioSubtitleFeatureFlagEnabledHandler")]
	public override unsafe global::AndroidX.Lifecycle.LiveData IsMultiAudioSubtitleFeatureFlagEnabled ()
	{
		const string __id = "isMultiAudioSubtitleFeatureFlagEnabled.()Landroidx/lifecycle/LiveData;";
		// One JNI call per invocation; GetObject adopts the returned local reference, and a null
		// result stays null.
		var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	[global::Android.Runtime.Register ("loadContent", "(Ljava/lang/String;)V", "GetLoadContent_Ljava_lang_String_Handler")]
	public override unsafe void LoadContent (string contentId)
	{
		const string __id = "loadContent.(Ljava/lang/String;)V";
		// contentId becomes a JNI local reference; a null contentId is passed to Java as null.
		IntPtr native_contentId = JNIEnv.NewString (contentId);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_contentId);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			// Deleted in finally so the local reference is released even when loadContent throws
			// on the Java side.
			JNIEnv.DeleteLocalRef (native_contentId);
		}
	}

	[global::Android.Runtime.Register ("onCastPlayerClosed", "()V", "GetOnCastPlayerClosedHandler")]
	public override unsafe void OnCastPlayerClosed ()
	{
		const string __id = "onCastPlayerClosed.()V";
		// Takes no arguments; any cleanup it triggers is done by the Java view model.
		_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
	}

	[global::Android.Runtime.Register ("onPlayerExit", "()V", "GetOnPlayerExitHandler")]
	public override unsafe void OnPlayerExit ()
	{
		const string __id = "onPlayerExit.()V";
		// Takes no arguments; any cleanup it triggers is done by the Java view model.
		_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
	}

	[global::Android.Runtime.Register ("onUserPressedMute", "(Landroid/content/Context;Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerVolumeState;)V", "GetOnUserPressedMute_Landroid_content_Context_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerVolumeState_Handler")]
	public override unsafe void OnUserPressedMute (global::Android.Content.Context context, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerVolumeState targetState)
	{
		const string __id = "onUserPressedMute.(Landroid/content/Context;Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerVolumeState;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// context comes first and targetState second, as in the Java signature. Each null
			// argument is sent as a Java null.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// targetState is cast to Java.Lang.Object only to read its handle. This is the same
			// handle rule used for the context argument.
			__args [1] = new JniArgumentValue ((targetState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) targetState).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			// Both wrappers are kept alive until the call returns, because only their raw handles
			// are held in the argument block.
			global::System.GC.KeepAlive (context);
			global::System.GC.KeepAlive (targetState);
		}
	}

	[global::Android.Runtime.Register ("onUserSelectedAudioDescription", "(Lmobi/valrora/bellelin/pxtvui/models/audioandsubtitles/AudioOption;)V", "GetOnUserSelectedAudioDescription_Lmobi_valrora_bellelin_pxtvui_models_audioandsubtitles_AudioOption_Handler")]
	public override unsafe void OnUserSelectedAudioDescription (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.AudioOption selectedAudioDescriptionOption)
	{
		const string __id = "onUserSelectedAudioDescription.(Lmobi/valrora/bellelin/pxtvui/models/audioandsubtitles/AudioOption;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// AudioOption is a Java-bound class, so its Handle is read directly, without the
			// Java.Lang.Object cast that interface arguments need.
			__args [0] = new JniArgumentValue ((selectedAudioDescriptionOption == null) ? IntPtr.Zero : selectedAudioDescriptionOption.Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			// Keeps the option wrapper alive while Java still uses the handle passed in the
			// argument block.
			global::System.GC.KeepAlive (selectedAudioDescriptionOption);
		}
	}

	[global::Android.Runtime.Register ("onUserSelectedClosedCaption", "(Lmobi/valrora/bellelin/pxtvui/models/audioandsubtitles/SubtitleOption;)V", "GetOnUserSelectedClosedCaption_Lmobi_valrora_bellelin_pxtvui_models_audioandsubtitles_SubtitleOption_Handler")]
	public override unsafe void OnUserSelectedClosedCaption (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.SubtitleOption selectedClosedCaptionOption)
	{
		const string __id = "onUserSelectedClosedCaption.(Lmobi/valrora/bellelin/pxtvui/models/audioandsubtitles/SubtitleOption;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// SubtitleOption is read through Handle directly, as AudioOption is; null becomes a
			// Java null.
			__args [0] = new JniArgumentValue ((selectedClosedCaptionOption == null) ? IntPtr.Zero : selectedClosedCaptionOption.Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (selectedClosedCaptionOption);
		}
	}

	[global::Android.Runtime.Register ("reconfigurePlayer", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerInterface;)V", "GetReconfigurePlayer_Lmobi_valrora_bellelin_pxtvui_ui_features_player_BasePlayerInterface_Handler")]
	public override unsafe void ReconfigurePlayer (IBasePlayerInterface basePlayer)
	{
		const string __id = "reconfigurePlayer.(Lmobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerInterface;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Same argument handling as ConfigurePlayer: a player that is not a Java.Lang.Object
			// throws InvalidCastException, and null is sent as a Java null.
			__args [0] = new JniArgumentValue ((basePlayer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) basePlayer).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			// Keeps the player wrapper reachable until the JNI call returns.
			global::System.GC.KeepAlive (basePlayer);
		}
	}

	public override unsafe global::AndroidX.Lifecycle.LiveData ParentalBlockSuccessfullyUnlocked {
		[global::Android.Runtime.Register ("getParentalBlockSuccessfullyUnlocked", "()Landroidx/lifecycle/LiveData;", "GetGetParentalBlockSuccessfullyUnlockedHandler")]
		get {
			const string __id = "getParentalBlockSuccessfullyUnlocked.()Landroidx/lifecycle/LiveData;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Follows the same forwarding and reference-ownership rules as ChannelLiveData. The
			// outcome of UnlockParentalBlock is not returned by that method, so it can only be
			// read from the Java side, for example through this stream.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[global::Android.Runtime.Register ("unlockParentalBlock", "(Ljava/lang/String;)V", "GetUnlockParentalBlock_Ljava_lang_String_Handler")]
	public override unsafe void UnlockParentalBlock (string pin)
	{
		const string __id = "unlockParentalBlock.(Ljava/lang/String;)V";
		// The PIN is copied into a JNI string local reference; a null pin reaches Java as null.
		IntPtr native_pin = JNIEnv.NewString (pin);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_pin);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			// Releases the PIN's local reference whether or not the Java call succeeds.
			JNIEnv.DeleteLocalRef (native_pin);
		}
	}
}
