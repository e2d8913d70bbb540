/*
 * Lets managed code call an abstract Java view-model class whose implementation lives only on the
 * Java side. The runtime can wrap such a Java object in this concrete type, and each override
 * forwards its call over JNI to the Java method with the same name. Every member looks up its Java
 * method in the shared static _members table by a "name.signature" key. Reference arguments are
 * passed as raw handles, strings are turned into temporary Java strings, and object results come
 * back as local references that become managed wrappers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Recording
{
	/// <summary>
	/// The attribute binds this type to the Java class path. DoNotGenerateAcw=true stops the build
	/// from emitting a Java-side callable wrapper. This type only wraps Java instances that already
	/// exist and is never instantiated from Java.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("mobi/valrora/bellelin/pxtvui/ui/features/player/recording/RecordingPlayerViewModel", DoNotGenerateAcw=true)]
	internal class RecordingPlayerViewModelInvoker : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Recording.RecordingPlayerViewModel {
		/// <summary>
		/// Holds the per-type cache of the JNI class and method IDs. Each method ID is resolved
		/// lazily on first use from its "name.signature" key, then reused. The typeof argument
		/// records this invoker as the managed peer type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/recording/RecordingPlayerViewModel", typeof (RecordingPlayerViewModelInvoker));

		/// <summary>
		/// Wraps an existing Java object handle. The transfer value says how the incoming reference
		/// is owned. With TransferLocalRef, for example, the wrapper keeps its own global reference
		/// and deletes the local one it was given.
		/// </summary>
		public RecordingPlayerViewModelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns this invoker's own _members rather than the base class's table. Calls made
			// through the base type then resolve against the same cached Java class and method
			// IDs.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports the managed peer type stored in _members, which is this invoker type.
			get { return _members.ManagedPeerType; }
		}

		public override unsafe global::AndroidX.Lifecycle.LiveData ConfirmUnscheduleCurrentRecording {
			// The JNI signature "()Landroidx/lifecycle/LiveData;" means the getter takes no
			// arguments and returns a LiveData reference. It must match the Java declaration
			// exactly, or the method lookup fails at runtime.
			[global::Android.Runtime.Register ("getConfirmUnscheduleCurrentRecording", "()Landroidx/lifecycle/LiveData;", "GetGetConfirmUnscheduleCurrentRecordingHandler")]
			get {
				// Calls the Java getter virtually and gets back a local reference. GetObject then
				// finds or creates the managed LiveData wrapper and, because of TransferLocalRef,
				// takes over that local reference so it is not leaked. The result is the
				// non-generic LiveData type, so its element type is not checked here.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getConfirmUnscheduleCurrentRecording.()Landroidx/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe global::AndroidX.Lifecycle.LiveData RecordingActions {
			[global::Android.Runtime.Register ("getRecordingActions", "()Landroidx/lifecycle/LiveData;", "GetGetRecordingActionsHandler")]
			get {
				// Same wrapping as the other LiveData getters. Each read crosses JNI again, and
				// the result is not cached on the managed side.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getRecordingActions.()Landroidx/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe global::AndroidX.Lifecycle.LiveData RecordingLiveData {
			[global::Android.Runtime.Register ("getRecordingLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetRecordingLiveDataHandler")]
			get {
				// Whatever the Java getter returns is wrapped as-is. A Java null comes back as a
				// null reference.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getRecordingLiveData.()Landroidx/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe global::AndroidX.Lifecycle.LiveData RecordingLoadingState {
			[global::Android.Runtime.Register ("getRecordingLoadingState", "()Landroidx/lifecycle/LiveData;", "GetGetRecordingLoadingStateHandler")]
			get {
				// A fresh JNI call is made on every access. Callers that observe this value
				// repeatedly may want to keep the returned wrapper.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getRecordingLoadingState.()Landroidx/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("deleteAllRecordings", "()V", "GetDeleteAllRecordingsHandler")]
		public override unsafe void DeleteAllRecordings ()
		{
			// A "()V" signature takes no arguments, so a null argument pointer is passed. Any Java
			// exception thrown by the method is raised on the managed side from this call.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("deleteAllRecordings.()V", this, null);
		}

		[global::Android.Runtime.Register ("deleteRecording", "()V", "GetDeleteRecordingHandler")]
		public override unsafe void DeleteRecording ()
		{
			// Forwards with no arguments. Which recording is affected is decided entirely by the
			// Java object's own state.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("deleteRecording.()V", this, null);
		}

		[global::Android.Runtime.Register ("onUnscheduleCurrentRecordingConfirmed", "(Z)V", "GetOnUnscheduleCurrentRecordingConfirmed_ZHandler")]
		public override unsafe void OnUnscheduleCurrentRecordingConfirmed (bool removeCurrentRecording)
		{
			// One argument slot is allocated on the stack. It is valid only for this frame, which
			// is enough because the JNI call completes before the method returns.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The bool is marshalled as a JNI jboolean, matching the "Z" in the signature "(Z)V".
			__args [0] = new JniArgumentValue (removeCurrentRecording);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onUnscheduleCurrentRecordingConfirmed.(Z)V", this, __args);
		}

		[global::Android.Runtime.Register ("scheduleRecording", "()V", "GetScheduleRecordingHandler")]
		public override unsafe void ScheduleRecording ()
		{
			// Forwards with no arguments. Any result reaches managed code only through the
			// LiveData getters, not through a return value.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("scheduleRecording.()V", this, null);
		}

		[global::Android.Runtime.Register ("scheduleSeriesRecording", "()V", "GetScheduleSeriesRecordingHandler")]
		public override unsafe void ScheduleSeriesRecording ()
		{
			// Same no-argument forwarding as ScheduleRecording, using a separate Java method key.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("scheduleSeriesRecording.()V", this, null);
		}

		[global::Android.Runtime.Register ("unscheduleRecording", "()V", "GetUnscheduleRecordingHandler")]
		public override unsafe void UnscheduleRecording ()
		{
			// Forwards with no arguments. Any effect shows up through the LiveData properties of
			// the Java object.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("unscheduleRecording.()V", this, null);
		}

		[global::Android.Runtime.Register ("unscheduleSeriesRecording", "()V", "GetUnscheduleSeriesRecordingHandler")]
		public override unsafe void UnscheduleSeriesRecording ()
		{
			// Forwards with no arguments, using the series variant of the unschedule method key.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("unscheduleSeriesRecording.()V", this, null);
		}

		public override unsafe global::AndroidX.Lifecycle.LiveData ElapsedTimeLiveData {
			[global::Android.Runtime.Register ("getElapsedTimeLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetElapsedTimeLiveDataHandler")]
			get {
				// Wraps the returned local reference like the other getters. Repeated reads may
				// return wrappers for the same Java object.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getElapsedTimeLiveData.()Landroidx/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe global::AndroidX.Lifecycle.LiveData HidePlayerOverlayErrorEvent {
			[global::Android.Runtime.Register ("getHidePlayerOverlayErrorEvent", "()Landroidx/lifecycle/LiveData;", "GetGetHidePlayerOverlayErrorEventHandler")]
			get {
				// Wraps the Java LiveData for this event with TransferLocalRef ownership.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getHidePlayerOverlayErrorEvent.()Landroidx/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe global::AndroidX.Lifecycle.LiveData LastSelectedAudioDescription {
			[global::Android.Runtime.Register ("getLastSelectedAudioDescription", "()Landroidx/lifecycle/LiveData;", "GetGetLastSelectedAudioDescriptionHandler")]
			get {
				// Forwards to the Java getter. The selection value itself is held on the Java
				// object.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getLastSelectedAudioDescription.()Landroidx/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe global::AndroidX.Lifecycle.LiveData LastSelectedClosedCaption {
			[global::Android.Runtime.Register ("getLastSelectedClosedCaption", "()Landroidx/lifecycle/LiveData;", "GetGetLastSelectedClosedCaptionHandler")]
			get {
				// Forwards to the Java getter. Selections made through OnUserSelectedClosedCaption
				// are applied on the Java object.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getLastSelectedClosedCaption.()Landroidx/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe global::AndroidX.Lifecycle.LiveData PlayerViewState {
			[global::Android.Runtime.Register ("getPlayerViewState", "()Landroidx/lifecycle/LiveData;", "GetGetPlayerViewStateHandler")]
			get {
				// Each call crosses JNI once and wraps the returned local reference.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getPlayerViewState.()Landroidx/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe global::AndroidX.Lifecycle.LiveData PlayerVolumeState {
			[global::Android.Runtime.Register ("getPlayerVolumeState", "()Landroidx/lifecycle/LiveData;", "GetGetPlayerVolumeStateHandler")]
			get {
				// The wrapped LiveData is the untyped LiveData class, so observers must cast its
				// values themselves.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getPlayerVolumeState.()Landroidx/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe global::AndroidX.Lifecycle.LiveData RequestZenrotraUpdate {
			[global::Android.Runtime.Register ("getRequestZenrotraUpdate", "()Landroidx/lifecycle/LiveData;", "GetGetRequestZenrotraUpdateHandler")]
			get {
				// Forwards to the Java getter and wraps the result.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getRequestZenrotraUpdate.()Landroidx/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe global::AndroidX.Lifecycle.LiveData ResumePlayerOnResumeState {
			[global::Android.Runtime.Register ("getResumePlayerOnResumeState", "()Landroidx/lifecycle/LiveData;", "GetGetResumePlayerOnResumeStateHandler")]
			get {
				// Forwards to the Java getter. A Java null result comes back as null.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getResumePlayerOnResumeState.()Landroidx/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe global::AndroidX.Lifecycle.LiveData ToastErrorEvent {
			[global::Android.Runtime.Register ("getToastErrorEvent", "()Landroidx/lifecycle/LiveData;", "GetGetToastErrorEventHandler")]
			get {
				// Same getter pattern. The LiveData is owned by the Java object, and the wrapper
				// only references it.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getToastErrorEvent.()Landroidx/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe global::AndroidX.Lifecycle.LiveData VideoLengthLiveData {
			[global::Android.Runtime.Register ("getVideoLengthLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetVideoLengthLiveDataHandler")]
			get {
				// Wraps the Java LiveData returned for this value.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getVideoLengthLiveData.()Landroidx/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("checkParentalControlActive", "()V", "GetCheckParentalControlActiveHandler")]
		public override unsafe void CheckParentalControlActive ()
		{
			// Forwards with no arguments. The result of the check appears only through the Java
			// object's observable state.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("checkParentalControlActive.()V", this, null);
		}

		[global::Android.Runtime.Register ("configurePlayer", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerInterface;)V", "GetConfigurePlayer_Lmobi_valrora_bellelin_pxtvui_ui_features_player_BasePlayerInterface_Handler")]
		public override unsafe void ConfigurePlayer (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface basePlayer)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null is passed to Java as IntPtr.Zero. Otherwise the interface is cast to
				// Java.Lang.Object to reach its handle, so an implementation that does not derive
				// from Java.Lang.Object throws InvalidCastException before any JNI call is made.
				__args [0] = new JniArgumentValue (basePlayer == null ? IntPtr.Zero : ((global::Java.Lang.Object) basePlayer).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("configurePlayer.(Lmobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerInterface;)V", this, __args);
			} finally {
				// Keeps the managed wrapper reachable until the Java call has returned. Without
				// it, a finalizer could release the handle while Java is still using it.
				global::System.GC.KeepAlive (basePlayer);
			}
		}

		[global::Android.Runtime.Register ("isMultiAudioSubtitleFeatureFlagEnabled", "()Landroidx/lifecycle/LiveData;", "GetIsMultiAudioSubtitleFeatureFlagEnabledHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData IsMultiAudioSubtitleFeatureFlagEnabled ()
		{
			// Declared as a method rather than a property because the Java name starts with "is".
			// The result is wrapped with TransferLocalRef, like the getters.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (_members.InstanceMethods.InvokeAbstractObjectMethod ("isMultiAudioSubtitleFeatureFlagEnabled.()Landroidx/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("loadContent", "(Ljava/lang/String;)V", "GetLoadContent_Ljava_lang_String_Handler")]
		public override unsafe void LoadContent (string contentId)
		{
			// Creates a new Java string local reference before the try block. If this conversion
			// fails, there is nothing to delete.
			var native_contentId = JNIEnv.NewString (contentId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The argument slot holds the raw local reference handle, matching the
				// "Ljava/lang/String;" parameter.
				__args [0] = new JniArgumentValue (native_contentId);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("loadContent.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Deletes the temporary Java string even if the Java call throws, so repeated
				// calls do not fill the local reference table.
				JNIEnv.DeleteLocalRef (native_contentId);
			}
		}

		[global::Android.Runtime.Register ("onCastPlayerClosed", "()V", "GetOnCastPlayerClosedHandler")]
		public override unsafe void OnCastPlayerClosed ()
		{
			// Forwards with no arguments to the Java method of the same name.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onCastPlayerClosed.()V", this, null);
		}

		[global::Android.Runtime.Register ("onPlayerExit", "()V", "GetOnPlayerExitHandler")]
		public override unsafe void OnPlayerExit ()
		{
			// Forwards with no arguments. The order of this call relative to other calls is
			// governed by the Java implementation.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onPlayerExit.()V", this, null);
		}

		[global::Android.Runtime.Register ("onUserPressedMute", "(Landroid/content/Context;Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerVolumeState;)V", "GetOnUserPressedMute_Landroid_content_Context_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerVolumeState_Handler")]
		public override unsafe void OnUserPressedMute (global::Android.Content.Context context, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerVolumeState targetState)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Each reference argument is null-mapped on its own. A null context is passed to
				// Java as a null reference, not rejected here.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The same cast rule applies here: targetState must be a Java.Lang.Object-derived
				// wrapper or null.
				__args [1] = new JniArgumentValue (targetState == null ? IntPtr.Zero : ((global::Java.Lang.Object) targetState).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onUserPressedMute.(Landroid/content/Context;Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerVolumeState;)V", this, __args);
			} finally {
				// Both wrappers are kept alive until after the call, so neither handle can be
				// released by a finalizer mid-call.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (targetState);
			}
		}

		[global::Android.Runtime.Register ("onUserSelectedAudioDescription", "(Lmobi/valrora/bellelin/pxtvui/models/audioandsubtitles/AudioOption;)V", "GetOnUserSelectedAudioDescription_Lmobi_valrora_bellelin_pxtvui_models_audioandsubtitles_AudioOption_Handler")]
		public override unsafe void OnUserSelectedAudioDescription (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.AudioOption selectedAudioDescriptionOption)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null option is passed to Java as IntPtr.Zero. Otherwise its handle is passed
				// directly, and the option object is not copied.
				__args [0] = new JniArgumentValue (selectedAudioDescriptionOption == null ? IntPtr.Zero : ((global::Java.Lang.Object) selectedAudioDescriptionOption).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onUserSelectedAudioDescription.(Lmobi/valrora/bellelin/pxtvui/models/audioandsubtitles/AudioOption;)V", this, __args);
			} finally {
				// Keeps the option wrapper reachable for the whole duration of the JNI call.
				global::System.GC.KeepAlive (selectedAudioDescriptionOption);
			}
		}

		[global::Android.Runtime.Register ("onUserSelectedClosedCaption", "(Lmobi/valrora/bellelin/pxtvui/models/audioandsubtitles/SubtitleOption;)V", "GetOnUserSelectedClosedCaption_Lmobi_valrora_bellelin_pxtvui_models_audioandsubtitles_SubtitleOption_Handler")]
		public override unsafe void OnUserSelectedClosedCaption (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.SubtitleOption selectedClosedCaptionOption)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same null mapping as the audio option. The handle is passed as the
				// "SubtitleOption" reference in the signature.
				__args [0] = new JniArgumentValue (selectedClosedCaptionOption == null ? IntPtr.Zero : ((global::Java.Lang.Object) selectedClosedCaptionOption).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onUserSelectedClosedCaption.(Lmobi/valrora/bellelin/pxtvui/models/audioandsubtitles/SubtitleOption;)V", this, __args);
			} finally {
				// Prevents the subtitle wrapper from being collected before Java returns.
				global::System.GC.KeepAlive (selectedClosedCaptionOption);
			}
		}

		[global::Android.Runtime.Register ("reconfigurePlayer", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerInterface;)V", "GetReconfigurePlayer_Lmobi_valrora_bellelin_pxtvui_ui_features_player_BasePlayerInterface_Handler")]
		public override unsafe void ReconfigurePlayer (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface basePlayer)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Marshalled the same way as ConfigurePlayer, including the cast precondition on
				// basePlayer. Only the Java method key differs.
				__args [0] = new JniArgumentValue (basePlayer == null ? IntPtr.Zero : ((global::Java.Lang.Object) basePlayer).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("reconfigurePlayer.(Lmobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerInterface;)V", this, __args);
			} finally {
				// Keeps basePlayer alive until reconfigurePlayer has returned on the Java side.
				global::System.GC.KeepAlive (basePlayer);
			}
		}

		public override unsafe global::AndroidX.Lifecycle.LiveData ParentalBlockSuccessfullyUnlocked {
			[global::Android.Runtime.Register ("getParentalBlockSuccessfullyUnlocked", "()Landroidx/lifecycle/LiveData;", "GetGetParentalBlockSuccessfullyUnlockedHandler")]
			get {
				// Wraps the Java LiveData for this value. Results of UnlockParentalBlock may show
				// up here, depending on the Java implementation.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getParentalBlockSuccessfullyUnlocked.()Landroidx/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("unlockParentalBlock", "(Ljava/lang/String;)V", "GetUnlockParentalBlock_Ljava_lang_String_Handler")]
		public override unsafe void UnlockParentalBlock (string pin)
		{
			// The pin is copied into a new Java string local reference for the call. The managed
			// string itself is left untouched.
			var native_pin = JNIEnv.NewString (pin);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pin);
				// Forwards the pin to Java. Any validation of the pin happens in the Java
				// implementation.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("unlockParentalBlock.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Releases the temporary Java string after the call, including when the Java
				// method throws.
				JNIEnv.DeleteLocalRef (native_pin);
			}
		}
	}
}
