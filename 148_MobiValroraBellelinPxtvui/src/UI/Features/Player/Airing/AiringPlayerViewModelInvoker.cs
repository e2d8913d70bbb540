/*
 * Lets managed code call an AiringPlayerViewModel object that lives on the Java side when only the
 * abstract managed type is known. Every member forwards to the Java method named in its id string
 * through the shared static _members table, which resolves that method by name and JNI signature
 * on the Java class and invokes it on this object's handle. Object results come back as local
 * references that Java.Lang.Object.GetObject wraps and takes over. String arguments become Java
 * strings that are freed in finally blocks, and object arguments are passed as their handles and
 * kept alive until the call returns. No state is kept beyond the wrapped Java reference and the
 * shared lookup table.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Android.Runtime;
using _Microsoft.Android.Resource.Designer;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Airing {
	/// <summary>
	/// Maps this type to the Java class of that name; DoNotGenerateAcw=true means no Java callable
	/// wrapper is emitted for it, so the type only wraps instances of the existing Java class.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/airing/AiringPlayerViewModel", DoNotGenerateAcw=true)]
	internal class AiringPlayerViewModelInvoker : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Airing.AiringPlayerViewModel {

		/// <summary>
		/// The binding runtime uses this to surface a Java reference as the abstract managed type;
		/// handle is the JNI reference, and transfer tells the base class whether to take over the
		/// reference or only copy it.
		/// </summary>
		public AiringPlayerViewModelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Static and shared by every instance: keyed by the Java class name, it turns each
		/// "name.signature" id below into a JNI method ID on first use and caches it, so every id
		/// string must match the Java declaration exactly or the lookup fails when that member is
		/// first called.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/airing/AiringPlayerViewModel", typeof (AiringPlayerViewModelInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning the shared table makes calls made by the base class resolve against the
			// same Java class and cache as this invoker's own calls.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Yields the managed type recorded in _members, which is AiringPlayerViewModelInvoker
			// itself.
			get { return _members.ManagedPeerType; }
		}

		public override unsafe global::AndroidX.Lifecycle.LiveData AiringLiveData {
			[global::Android.Runtime.Register ("getAiringLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetAiringLiveDataHandler")]
			get {
				// The id is the Java method name, a dot, then its JNI signature: "()" for no
				// parameters followed by the LiveData return type.
				const string __id = "getAiringLiveData.()Landroidx/lifecycle/LiveData;";
				// The abstract form dispatches virtually on the Java object, so whichever concrete
				// Java subclass the handle belongs to supplies the implementation; a Java
				// exception from the call surfaces as a managed exception here.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to GetObject, which wraps it
				// or reuses an existing wrapper and releases the local reference, so no
				// DeleteLocalRef is needed; a null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe global::AndroidX.Lifecycle.LiveData ConfirmUnscheduleCurrentRecording {
			[global::Android.Runtime.Register ("getConfirmUnscheduleCurrentRecording", "()Landroidx/lifecycle/LiveData;", "GetGetConfirmUnscheduleCurrentRecordingHandler")]
			get {
				const string __id = "getConfirmUnscheduleCurrentRecording.()Landroidx/lifecycle/LiveData;";
				// Each read makes a new JNI call rather than caching the result; if Java returns
				// the same LiveData object each time, the same managed wrapper may come back.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe global::AndroidX.Lifecycle.LiveData RecordingActions {
			[global::Android.Runtime.Register ("getRecordingActions", "()Landroidx/lifecycle/LiveData;", "GetGetRecordingActionsHandler")]
			get {
				const string __id = "getRecordingActions.()Landroidx/lifecycle/LiveData;";
				// Same getter pattern as AiringLiveData, reading getRecordingActions on the Java
				// object.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe global::AndroidX.Lifecycle.LiveData RecordingLoadingState {
			[global::Android.Runtime.Register ("getRecordingLoadingState", "()Landroidx/lifecycle/LiveData;", "GetGetRecordingLoadingStateHandler")]
			get {
				const string __id = "getRecordingLoadingState.()Landroidx/lifecycle/LiveData;";
				// Same getter pattern; the returned wrapper owns its reference, so callers need
				// not release anything.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe global::AndroidX.Lifecycle.LiveData ShowDisconnectChromecastPopupLiveData {
			[global::Android.Runtime.Register ("getShowDisconnectChromecastPopupLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetShowDisconnectChromecastPopupLiveDataHandler")]
			get {
				const string __id = "getShowDisconnectChromecastPopupLiveData.()Landroidx/lifecycle/LiveData;";
				// Same getter pattern, reading getShowDisconnectChromecastPopupLiveData.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("deleteAllRecordings", "()V", "GetDeleteAllRecordingsHandler")]
		public override unsafe void DeleteAllRecordings ()
		{
			const string __id = "deleteAllRecordings.()V";
			// A null argument pointer is how a call with no parameters is made; "()V" means no
			// parameters and a void return.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[global::Android.Runtime.Register ("deleteRecording", "()V", "GetDeleteRecordingHandler")]
		public override unsafe void DeleteRecording ()
		{
			const string __id = "deleteRecording.()V";
			// Same no-argument void call as DeleteAllRecordings, naming deleteRecording instead.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[global::Android.Runtime.Register ("isFastForwardEnabledLiveData", "()Landroidx/lifecycle/LiveData;", "GetIsFastForwardEnabledLiveDataHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData IsFastForwardEnabledLiveData ()
		{
			// Exposed as a method rather than a property, matching the Java
			// isFastForwardEnabledLiveData method; the result follows the same ownership rule as
			// the getters.
			const string __id = "isFastForwardEnabledLiveData.()Landroidx/lifecycle/LiveData;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("isRewindEnabledLiveData", "()Landroidx/lifecycle/LiveData;", "GetIsRewindEnabledLiveDataHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData IsRewindEnabledLiveData ()
		{
			const string __id = "isRewindEnabledLiveData.()Landroidx/lifecycle/LiveData;";
			// Same shape as IsFastForwardEnabledLiveData, naming isRewindEnabledLiveData.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("onUnscheduleCurrentRecordingConfirmed", "(Z)V", "GetOnUnscheduleCurrentRecordingConfirmed_ZHandler")]
		public override unsafe void OnUnscheduleCurrentRecordingConfirmed (bool removeCurrentRecording)
		{
			const string __id = "onUnscheduleCurrentRecordingConfirmed.(Z)V";
			// stackalloc puts the one-slot argument array on the stack, so it needs no freeing and
			// is gone once this method returns; slot order must follow the parameter order in the
			// signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The bool is carried as a JNI boolean to match the Z in the signature; for example,
			// passing true delivers Java true as the single argument.
			__args [0] = new JniArgumentValue (removeCurrentRecording);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[global::Android.Runtime.Register ("requestInteractivePlayer", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetRequestInteractivePlayer_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public override unsafe void RequestInteractivePlayer (global::Android.Content.Context context, string contentId, string interactivePlayerGameId, string interactivePlayerAccountKey)
		{
			const string __id = "requestInteractivePlayer.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
			// Each string becomes a new Java string local reference before the try block; they
			// must be deleted in finally, since local references otherwise build up in the
			// thread's JNI local reference table, which has limited capacity.
			IntPtr native_contentId = JNIEnv.NewString (contentId);
			IntPtr native_interactivePlayerGameId = JNIEnv.NewString (interactivePlayerGameId);
			IntPtr native_interactivePlayerAccountKey = JNIEnv.NewString (interactivePlayerAccountKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null context is sent to Java as a null reference; a non-null one is cast to
				// Java.Lang.Object to read its JNI handle.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Slots 1 to 3 carry the three strings in the same order as the three String
				// parameters in the signature.
				__args [1] = new JniArgumentValue (native_contentId);
				__args [2] = new JniArgumentValue (native_interactivePlayerGameId);
				__args [3] = new JniArgumentValue (native_interactivePlayerAccountKey);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Runs whether or not the Java call throws, so the three local references are
				// released on every path.
				JNIEnv.DeleteLocalRef (native_contentId);
				JNIEnv.DeleteLocalRef (native_interactivePlayerGameId);
				JNIEnv.DeleteLocalRef (native_interactivePlayerAccountKey);
				// Keeps the context wrapper reachable until after the Java call, so its handle
				// stays valid while Java uses it; the strings need no KeepAlive because their
				// references are handled explicitly just above.
				global::System.GC.KeepAlive (context);
			}
		}

		[global::Android.Runtime.Register ("scheduleRecording", "()V", "GetScheduleRecordingHandler")]
		public override unsafe void ScheduleRecording ()
		{
			const string __id = "scheduleRecording.()V";
			// No-argument void call forwarding to Java scheduleRecording.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[global::Android.Runtime.Register ("scheduleSeriesRecording", "()V", "GetScheduleSeriesRecordingHandler")]
		public override unsafe void ScheduleSeriesRecording ()
		{
			const string __id = "scheduleSeriesRecording.()V";
			// Same shape as ScheduleRecording, naming scheduleSeriesRecording.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[global::Android.Runtime.Register ("unscheduleRecording", "()V", "GetUnscheduleRecordingHandler")]
		public override unsafe void UnscheduleRecording ()
		{
			const string __id = "unscheduleRecording.()V";
			// Same shape, naming unscheduleRecording.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[global::Android.Runtime.Register ("unscheduleSeriesRecording", "()V", "GetUnscheduleSeriesRecordingHandler")]
		public override unsafe void UnscheduleSeriesRecording ()
		{
			const string __id = "unscheduleSeriesRecording.()V";
			// Same shape, naming unscheduleSeriesRecording.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		public override unsafe global::AndroidX.Lifecycle.LiveData ElapsedTimeLiveData {
			[global::Android.Runtime.Register ("getElapsedTimeLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetElapsedTimeLiveDataHandler")]
			get {
				const string __id = "getElapsedTimeLiveData.()Landroidx/lifecycle/LiveData;";
				// Same getter pattern, reading getElapsedTimeLiveData.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe global::AndroidX.Lifecycle.LiveData HidePlayerOverlayErrorEvent {
			[global::Android.Runtime.Register ("getHidePlayerOverlayErrorEvent", "()Landroidx/lifecycle/LiveData;", "GetGetHidePlayerOverlayErrorEventHandler")]
			get {
				const string __id = "getHidePlayerOverlayErrorEvent.()Landroidx/lifecycle/LiveData;";
				// Same getter pattern, reading getHidePlayerOverlayErrorEvent.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe global::AndroidX.Lifecycle.LiveData LastSelectedAudioDescription {
			[global::Android.Runtime.Register ("getLastSelectedAudioDescription", "()Landroidx/lifecycle/LiveData;", "GetGetLastSelectedAudioDescriptionHandler")]
			get {
				const string __id = "getLastSelectedAudioDescription.()Landroidx/lifecycle/LiveData;";
				// Same getter pattern, reading getLastSelectedAudioDescription.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe global::AndroidX.Lifecycle.LiveData LastSelectedClosedCaption {
			[global::Android.Runtime.Register ("getLastSelectedClosedCaption", "()Landroidx/lifecycle/LiveData;", "GetGetLastSelectedClosedCaptionHandler")]
			get {
				const string __id = "getLastSelectedClosedCaption.()Landroidx/lifecycle/LiveData;";
				// Same getter pattern, reading getLastSelectedClosedCaption.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe global::AndroidX.Lifecycle.LiveData PlayerViewState {
			[global::Android.Runtime.Register ("getPlayerViewState", "()Landroidx/lifecycle/LiveData;", "GetGetPlayerViewStateHandler")]
			get {
				const string __id = "getPlayerViewState.()Landroidx/lifecycle/LiveData;";
				// Same getter pattern, reading getPlayerViewState.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe global::AndroidX.Lifecycle.LiveData PlayerVolumeState {
			[global::Android.Runtime.Register ("getPlayerVolumeState", "()Landroidx/lifecycle/LiveData;", "GetGetPlayerVolumeStateHandler")]
			get {
				const string __id = "getPlayerVolumeState.()Landroidx/lifecycle/LiveData;";
				// Same getter pattern, reading getPlayerVolumeState.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe global::AndroidX.Lifecycle.LiveData RequestZenrotraUpdate {
			[global::Android.Runtime.Register ("getRequestZenrotraUpdate", "()Landroidx/lifecycle/LiveData;", "GetGetRequestZenrotraUpdateHandler")]
			get {
				const string __id = "getRequestZenrotraUpdate.()Landroidx/lifecycle/LiveData;";
				// Same getter pattern, reading getRequestZenrotraUpdate.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe global::AndroidX.Lifecycle.LiveData ResumePlayerOnResumeState {
			[global::Android.Runtime.Register ("getResumePlayerOnResumeState", "()Landroidx/lifecycle/LiveData;", "GetGetResumePlayerOnResumeStateHandler")]
			get {
				const string __id = "getResumePlayerOnResumeState.()Landroidx/lifecycle/LiveData;";
				// Same getter pattern, reading getResumePlayerOnResumeState.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe global::AndroidX.Lifecycle.LiveData ToastErrorEvent {
			[global::Android.Runtime.Register ("getToastErrorEvent", "()Landroidx/lifecycle/LiveData;", "GetGetToastErrorEventHandler")]
			get {
				const string __id = "getToastErrorEvent.()Landroidx/lifecycle/LiveData;";
				// Same getter pattern, reading getToastErrorEvent.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe global::AndroidX.Lifecycle.LiveData VideoLengthLiveData {
			[global::Android.Runtime.Register ("getVideoLengthLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetVideoLengthLiveDataHandler")]
			get {
				const string __id = "getVideoLengthLiveData.()Landroidx/lifecycle/LiveData;";
				// Same getter pattern, reading getVideoLengthLiveData.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("checkParentalControlActive", "()V", "GetCheckParentalControlActiveHandler")]
		public override unsafe void CheckParentalControlActive ()
		{
			const string __id = "checkParentalControlActive.()V";
			// No-argument void call forwarding to Java checkParentalControlActive.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[global::Android.Runtime.Register ("configurePlayer", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerInterface;)V", "GetConfigurePlayer_Lmobi_valrora_bellelin_pxtvui_ui_features_player_BasePlayerInterface_Handler")]
		public override unsafe void ConfigurePlayer (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface basePlayer)
		{
			const string __id = "configurePlayer.(Lmobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerInterface;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The interface is cast to Java.Lang.Object to reach its handle, so a non-null
				// basePlayer must be implemented by a Java.Lang.Object subclass; any other
				// implementer makes the cast throw InvalidCastException before Java is called. A
				// null basePlayer is passed as a Java null.
				__args [0] = new JniArgumentValue ((basePlayer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) basePlayer).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the player wrapper reachable until the Java call has returned, so its
				// handle is not released mid-call.
				global::System.GC.KeepAlive (basePlayer);
			}
		}

		[global::Android.Runtime.Register ("isMultiAudioSubtitleFeatureFlagEnabled", "()Landroidx/lifecycle/LiveData;", "GetIsMultiAudioSubtitleFeatureFlagEnabledHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData IsMultiAudioSubtitleFeatureFlagEnabled ()
		{
			const string __id = "isMultiAudioSubtitleFeatureFlagEnabled.()Landroidx/lifecycle/LiveData;";
			// Same method-style LiveData call as IsFastForwardEnabledLiveData, naming
			// isMultiAudioSubtitleFeatureFlagEnabled.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("loadContent", "(Ljava/lang/String;)V", "GetLoadContent_Ljava_lang_String_Handler")]
		public override unsafe void LoadContent (string contentId)
		{
			const string __id = "loadContent.(Ljava/lang/String;)V";
			// The content id becomes a Java string local reference that the finally block deletes
			// after the call.
			IntPtr native_contentId = JNIEnv.NewString (contentId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_contentId);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Deleted even when the Java call throws, so the local reference never builds up.
				JNIEnv.DeleteLocalRef (native_contentId);
			}
		}

		[global::Android.Runtime.Register ("onCastPlayerClosed", "()V", "GetOnCastPlayerClosedHandler")]
		public override unsafe void OnCastPlayerClosed ()
		{
			const string __id = "onCastPlayerClosed.()V";
			// No-argument void call forwarding to Java onCastPlayerClosed.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[global::Android.Runtime.Register ("onPlayerExit", "()V", "GetOnPlayerExitHandler")]
		public override unsafe void OnPlayerExit ()
		{
			const string __id = "onPlayerExit.()V";
			// No-argument void call forwarding to Java onPlayerExit.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[global::Android.Runtime.Register ("onUserPressedMute", "(Landroid/content/Context;Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerVolumeState;)V", "GetOnUserPressedMute_Landroid_content_Context_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerVolumeState_Handler")]
		public override unsafe void OnUserPressedMute (global::Android.Content.Context context, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerVolumeState targetState)
		{
			const string __id = "onUserPressedMute.(Landroid/content/Context;Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerVolumeState;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot 0 is the context and slot 1 the target state, in the signature's order;
				// each null is sent as a Java null.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// targetState is cast to Java.Lang.Object only to read its handle, which the Java
				// side receives as a PlayerVolumeState.
				__args [1] = new JniArgumentValue ((targetState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) targetState).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Both wrappers stay reachable until the call returns, so neither handle can be
				// released while Java is using it.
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
				// The option's own Handle is read with no cast; a null option is passed to Java as
				// null.
				__args [0] = new JniArgumentValue ((selectedAudioDescriptionOption == null) ? IntPtr.Zero : selectedAudioDescriptionOption.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the option wrapper reachable until the Java call has finished.
				global::System.GC.KeepAlive (selectedAudioDescriptionOption);
			}
		}

		[global::Android.Runtime.Register ("onUserSelectedClosedCaption", "(Lmobi/valrora/bellelin/pxtvui/models/audioandsubtitles/SubtitleOption;)V", "GetOnUserSelectedClosedCaption_Lmobi_valrora_bellelin_pxtvui_models_audioandsubtitles_SubtitleOption_Handler")]
		public override unsafe void OnUserSelectedClosedCaption (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.SubtitleOption selectedClosedCaptionOption)
		{
			const string __id = "onUserSelectedClosedCaption.(Lmobi/valrora/bellelin/pxtvui/models/audioandsubtitles/SubtitleOption;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same marshalling as OnUserSelectedAudioDescription, with a SubtitleOption
				// argument.
				__args [0] = new JniArgumentValue ((selectedClosedCaptionOption == null) ? IntPtr.Zero : selectedClosedCaptionOption.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (selectedClosedCaptionOption);
			}
		}

		[global::Android.Runtime.Register ("reconfigurePlayer", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerInterface;)V", "GetReconfigurePlayer_Lmobi_valrora_bellelin_pxtvui_ui_features_player_BasePlayerInterface_Handler")]
		public override unsafe void ReconfigurePlayer (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface basePlayer)
		{
			const string __id = "reconfigurePlayer.(Lmobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerInterface;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same marshalling as ConfigurePlayer; the two differ only in which Java method
				// the id names, reconfigurePlayer here.
				__args [0] = new JniArgumentValue ((basePlayer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) basePlayer).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (basePlayer);
			}
		}

		public override unsafe global::AndroidX.Lifecycle.LiveData ParentalBlockSuccessfullyUnlocked {
			[global::Android.Runtime.Register ("getParentalBlockSuccessfullyUnlocked", "()Landroidx/lifecycle/LiveData;", "GetGetParentalBlockSuccessfullyUnlockedHandler")]
			get {
				const string __id = "getParentalBlockSuccessfullyUnlocked.()Landroidx/lifecycle/LiveData;";
				// Same getter pattern, reading getParentalBlockSuccessfullyUnlocked.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("unlockParentalBlock", "(Ljava/lang/String;)V", "GetUnlockParentalBlock_Ljava_lang_String_Handler")]
		public override unsafe void UnlockParentalBlock (string pin)
		{
			const string __id = "unlockParentalBlock.(Ljava/lang/String;)V";
			// The pin becomes a Java string local reference, created before the try block so the
			// finally block can always delete it.
			IntPtr native_pin = JNIEnv.NewString (pin);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pin);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Releases only the local reference to the Java string; the managed pin string is
				// not changed.
				JNIEnv.DeleteLocalRef (native_pin);
			}
		}
	}
}
