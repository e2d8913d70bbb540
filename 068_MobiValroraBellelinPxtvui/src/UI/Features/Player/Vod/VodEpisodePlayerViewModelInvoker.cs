/*
 * Provides a concrete managed wrapper for instances of the Java class VodEpisodePlayerViewModel,
 * which is registered above without a generated Java callable wrapper. Each override forwards to
 * the Java object. It names the Java method by a "name.signature" id, invokes it with virtual
 * dispatch through the shared _members table, and turns any returned reference into a managed
 * peer. Object arguments travel as their JNI handles, with null sent as a null handle, and are
 * kept alive until the call returns. String arguments become Java strings that are released
 * afterwards. No managed state is kept besides the static member table, so the Java object alone
 * holds the view-model's state.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod
{
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.vod']/class[@name='VodEpisodePlayerViewModel']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/vod/VodEpisodePlayerViewModel", DoNotGenerateAcw=true)]
	internal class VodEpisodePlayerViewModelInvoker : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod.VodEpisodePlayerViewModel {

		/// <summary>
		/// Ties this wrapper to the Java class by its JNI name. The method IDs looked up from the
		/// __id strings below are resolved and cached here, shared by every instance of the
		/// invoker.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/vod/VodEpisodePlayerViewModel", typeof (VodEpisodePlayerViewModelInvoker));

		/// <summary>
		/// Hands the Java.Interop runtime this class's member table, so lookups made for this
		/// instance resolve against the VodEpisodePlayerViewModel registration.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares an instance's actual type against ThresholdType to choose between
		/// virtual and non-virtual Java calls. Here that type is the invoker itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java instance that already exists. The transfer argument
		/// says whether the wrapper takes over the reference in handle (TransferLocalRef lets it
		/// free a local ref) or leaves it with the caller (DoNotTransfer).
		/// </summary>
		public VodEpisodePlayerViewModelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Each read makes a fresh JNI call to the Java getter. Nothing is cached on the managed
		/// side, so the result always reflects the Java object's current field.
		/// </summary>
		public override unsafe global::AndroidX.Lifecycle.LiveData VodEpisodeDetailsLiveData {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.vod']/class[@name='VodEpisodePlayerViewModel']/method[@name='getVodEpisodeDetailsLiveData' and count(parameter)=0]"
			[Register ("getVodEpisodeDetailsLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetVodEpisodeDetailsLiveDataHandler")]
			get {
				// The id joins the Java method name and its JNI signature. The pair selects the
				// exact method, and a mismatch with the Java class makes the lookup fail at the
				// first call.
				const string __id = "getVodEpisodeDetailsLiveData.()Landroidx/lifecycle/LiveData;";
				// InvokeAbstractObjectMethod dispatches virtually through the object's own Java
				// class, so the concrete Java implementation runs. A null argument pointer means
				// the method takes no parameters.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetObject takes over the returned local reference and frees it once the managed
				// peer is found or created. A Java null comes back as null.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same three steps as VodEpisodeDetailsLiveData: build the id, invoke virtually, wrap the
		/// local reference.
		/// </summary>
		public override unsafe global::AndroidX.Lifecycle.LiveData ElapsedTimeLiveData {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.vod']/class[@name='VodEpisodePlayerViewModel']/method[@name='getElapsedTimeLiveData' and count(parameter)=0]"
			[Register ("getElapsedTimeLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetElapsedTimeLiveDataHandler")]
			get {
				const string __id = "getElapsedTimeLiveData.()Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// getPlayerOverlayErrorEvent: non-virtual in the built BasePlayerViewModel (it returns SingleLiveEvent there), so it is not overridden here.

		public override unsafe global::AndroidX.Lifecycle.LiveData PlayerViewState {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.vod']/class[@name='VodEpisodePlayerViewModel']/method[@name='getPlayerViewState' and count(parameter)=0]"
			[Register ("getPlayerViewState", "()Landroidx/lifecycle/LiveData;", "GetGetPlayerViewStateHandler")]
			get {
				// GetObject can return an already registered managed peer for the same Java
				// LiveData, so repeated reads may yield the same managed object.
				const string __id = "getPlayerViewState.()Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The Java getter name inside __id must match the Java class exactly, including case, or
		/// the method lookup fails.
		/// </summary>
		public override unsafe global::AndroidX.Lifecycle.LiveData RequestZenrotraUpdate {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.vod']/class[@name='VodEpisodePlayerViewModel']/method[@name='getRequestZenrotraUpdate' and count(parameter)=0]"
			[Register ("getRequestZenrotraUpdate", "()Landroidx/lifecycle/LiveData;", "GetGetRequestZenrotraUpdateHandler")]
			get {
				const string __id = "getRequestZenrotraUpdate.()Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Typed only as LiveData here, so observers cast the emitted values themselves.
		/// </summary>
		public override unsafe global::AndroidX.Lifecycle.LiveData ToastErrorEvent {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.vod']/class[@name='VodEpisodePlayerViewModel']/method[@name='getToastErrorEvent' and count(parameter)=0]"
			[Register ("getToastErrorEvent", "()Landroidx/lifecycle/LiveData;", "GetGetToastErrorEventHandler")]
			get {
				const string __id = "getToastErrorEvent.()Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Forwarded to the Java getter on every read, like the other LiveData properties.
		/// </summary>
		public override unsafe global::AndroidX.Lifecycle.LiveData VideoLengthLiveData {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.vod']/class[@name='VodEpisodePlayerViewModel']/method[@name='getVideoLengthLiveData' and count(parameter)=0]"
			[Register ("getVideoLengthLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetVideoLengthLiveDataHandler")]
			get {
				const string __id = "getVideoLengthLiveData.()Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.vod']/class[@name='VodEpisodePlayerViewModel']/method[@name='checkParentalControlActive' and count(parameter)=0]"
		[Register ("checkParentalControlActive", "()V", "GetCheckParentalControlActiveHandler")]
		public override unsafe void CheckParentalControlActive ()
		{
			// For a void call with no parameters, null is passed as the argument block. A Java
			// exception thrown by the method surfaces in managed code from the invoke helper.
			const string __id = "checkParentalControlActive.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.vod']/class[@name='VodEpisodePlayerViewModel']/method[@name='configurePlayer' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.features.player.BasePlayerInterface']]"
		[Register ("configurePlayer", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerInterface;)V", "GetConfigurePlayer_Lmobi_valrora_bellelin_pxtvui_ui_features_player_BasePlayerInterface_Handler")]
		public override unsafe void ConfigurePlayer (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface basePlayer)
		{
			const string __id = "configurePlayer.(Lmobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerInterface;)V";
			try {
				// One JniArgumentValue slot is allocated per Java parameter. The stackalloc block
				// lives only for this call, which is why the member is unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The interface reference is cast to Java.Lang.Object to reach its JNI handle. A
				// null player is sent as a null handle, so the Java method receives null.
				__args [0] = new JniArgumentValue ((basePlayer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) basePlayer).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// KeepAlive keeps the managed wrapper reachable until the call has finished, so
				// its handle is not released while Java is still using the argument. Placing it in
				// finally makes this hold even if the call throws.
				GC.KeepAlive (basePlayer);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.vod']/class[@name='VodEpisodePlayerViewModel']/method[@name='loadContent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("loadContent", "(Ljava/lang/String;)V", "GetLoadContent_Ljava_lang_String_Handler")]
		public override unsafe void LoadContent (string? contentId)
		{
			const string __id = "loadContent.(Ljava/lang/String;)V";
			// Copies the managed string into a new Java string local reference. A null contentId
			// gives a null handle, so Java receives null.
			IntPtr native_contentId = JNIEnv.NewString (contentId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_contentId);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// The Java string is deleted in finally so it is freed even when the call throws.
				// Without this, local references would build up until the current JNI frame ends.
				JNIEnv.DeleteLocalRef (native_contentId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.vod']/class[@name='VodEpisodePlayerViewModel']/method[@name='onCastPlayerClosed' and count(parameter)=0]"
		[Register ("onCastPlayerClosed", "()V", "GetOnCastPlayerClosedHandler")]
		public override unsafe void OnCastPlayerClosed ()
		{
			// Forwarded as a parameterless void Java call.
			const string __id = "onCastPlayerClosed.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.vod']/class[@name='VodEpisodePlayerViewModel']/method[@name='reconfigurePlayer' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.features.player.BasePlayerInterface']]"
		[Register ("reconfigurePlayer", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerInterface;)V", "GetReconfigurePlayer_Lmobi_valrora_bellelin_pxtvui_ui_features_player_BasePlayerInterface_Handler")]
		public override unsafe void ReconfigurePlayer (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface basePlayer)
		{
			// Marshals its argument exactly as ConfigurePlayer does. The two differ only in the
			// Java method named by __id.
			const string __id = "reconfigurePlayer.(Lmobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerInterface;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((basePlayer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) basePlayer).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (basePlayer);
			}
		}

		/// <summary>
		/// Exposes the Java object's LiveData for a successful parental unlock, read afresh on each
		/// access.
		/// </summary>
		public override unsafe global::AndroidX.Lifecycle.LiveData ParentalBlockSuccessfullyUnlocked {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.vod']/class[@name='VodEpisodePlayerViewModel']/method[@name='getParentalBlockSuccessfullyUnlocked' and count(parameter)=0]"
			[Register ("getParentalBlockSuccessfullyUnlocked", "()Landroidx/lifecycle/LiveData;", "GetGetParentalBlockSuccessfullyUnlockedHandler")]
			get {
				const string __id = "getParentalBlockSuccessfullyUnlocked.()Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.vod']/class[@name='VodEpisodePlayerViewModel']/method[@name='unlockParentalBlock' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("unlockParentalBlock", "(Ljava/lang/String;)V", "GetUnlockParentalBlock_Ljava_lang_String_Handler")]
		public override unsafe void UnlockParentalBlock (string? pin)
		{
			const string __id = "unlockParentalBlock.(Ljava/lang/String;)V";
			// The pin crosses into Java as a new Java string, which is released in finally the
			// same way as in LoadContent.
			IntPtr native_pin = JNIEnv.NewString (pin);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pin);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_pin);
			}
		}


		// Abstract members the built (148) BasePlayerViewModel adds; invoked on the Java object like the members above.
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='getHidePlayerOverlayErrorEvent' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getHidePlayerOverlayErrorEvent", "()Landroidx/lifecycle/LiveData;", "GetGetHidePlayerOverlayErrorEventHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData HidePlayerOverlayErrorEvent {
			get {
				const string __id = "getHidePlayerOverlayErrorEvent.()Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The trailing ! only silences the nullable warning. If the Java getter returns
				// null, this property still returns null at run time.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='isMultiAudioSubtitleFeatureFlagEnabled' and count(parameter)=0]"
		[global::Android.Runtime.Register ("isMultiAudioSubtitleFeatureFlagEnabled", "()Landroidx/lifecycle/LiveData;", "GetIsMultiAudioSubtitleFeatureFlagEnabledHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData IsMultiAudioSubtitleFeatureFlagEnabled ()
		{
			// The JNI signature shows the Java method returns a LiveData rather than a boolean, so
			// callers observe the flag instead of reading it once.
			const string __id = "isMultiAudioSubtitleFeatureFlagEnabled.()Landroidx/lifecycle/LiveData;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='getLastSelectedAudioDescription' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getLastSelectedAudioDescription", "()Landroidx/lifecycle/LiveData;", "GetGetLastSelectedAudioDescriptionHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData LastSelectedAudioDescription {
			get {
				const string __id = "getLastSelectedAudioDescription.()Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// A Java null passes through as null despite the ! mark.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='getLastSelectedClosedCaption' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getLastSelectedClosedCaption", "()Landroidx/lifecycle/LiveData;", "GetGetLastSelectedClosedCaptionHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData LastSelectedClosedCaption {
			get {
				const string __id = "getLastSelectedClosedCaption.()Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Returned as a LiveData wrapper, so the current caption is read by observing it.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='onPlayerExit' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onPlayerExit", "()V", "GetOnPlayerExitHandler")]
		public override unsafe void OnPlayerExit ()
		{
			const string __id = "onPlayerExit.()V";
			// Forwarded as a parameterless void Java call, with no managed work before or after.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='onUserPressedMute' and count(parameter)=2 and parameter[1]['android.content.Context'] and parameter[2]['mobi.valrora.bellelin.pxtvui.ui.features.player.PlayerVolumeState']]"
		[global::Android.Runtime.Register ("onUserPressedMute", "(Landroid/content/Context;Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerVolumeState;)V", "GetOnUserPressedMute_Landroid_content_Context_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerVolumeState_Handler")]
		public override unsafe void OnUserPressedMute (global::Android.Content.Context? context, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerVolumeState? targetState)
		{
			const string __id = "onUserPressedMute.(Landroid/content/Context;Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerVolumeState;)V";
			try {
				// Two slots are filled in Java parameter order, context first and targetState
				// second. Swapping them would hand Java a Context where it expects a
				// PlayerVolumeState.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// PlayerVolumeState is a Java object type, so it is passed by handle like any
				// other object, and null becomes Java null.
				__args [1] = new JniArgumentValue ((targetState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) targetState).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Each argument is kept alive separately, so both handles stay valid for the whole
				// call, including when it throws.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (targetState);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='onUserSelectedAudioDescription' and count(parameter)=1 and parameter[1]['mobi.valrora.bellelin.pxtvui.models.audioandsubtitles.AudioOption']]"
		[global::Android.Runtime.Register ("onUserSelectedAudioDescription", "(Lmobi/valrora/bellelin/pxtvui/models/audioandsubtitles/AudioOption;)V", "GetOnUserSelectedAudioDescription_Lmobi_valrora_bellelin_pxtvui_models_audioandsubtitles_AudioOption_Handler")]
		public override unsafe void OnUserSelectedAudioDescription (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.AudioOption? selectedAudioDescriptionOption)
		{
			const string __id = "onUserSelectedAudioDescription.(Lmobi/valrora/bellelin/pxtvui/models/audioandsubtitles/AudioOption;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null option is sent as a Java null, with no managed-side check.
				__args [0] = new JniArgumentValue ((selectedAudioDescriptionOption == null) ? IntPtr.Zero : ((global::Java.Lang.Object) selectedAudioDescriptionOption).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (selectedAudioDescriptionOption);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='onUserSelectedClosedCaption' and count(parameter)=1 and parameter[1]['mobi.valrora.bellelin.pxtvui.models.audioandsubtitles.SubtitleOption']]"
		[global::Android.Runtime.Register ("onUserSelectedClosedCaption", "(Lmobi/valrora/bellelin/pxtvui/models/audioandsubtitles/SubtitleOption;)V", "GetOnUserSelectedClosedCaption_Lmobi_valrora_bellelin_pxtvui_models_audioandsubtitles_SubtitleOption_Handler")]
		public override unsafe void OnUserSelectedClosedCaption (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.SubtitleOption? selectedClosedCaptionOption)
		{
			const string __id = "onUserSelectedClosedCaption.(Lmobi/valrora/bellelin/pxtvui/models/audioandsubtitles/SubtitleOption;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The subtitle option is marshalled by handle and kept alive in finally, following
				// the same pattern as the audio option.
				__args [0] = new JniArgumentValue ((selectedClosedCaptionOption == null) ? IntPtr.Zero : ((global::Java.Lang.Object) selectedClosedCaptionOption).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (selectedClosedCaptionOption);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='getPlayerVolumeState' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getPlayerVolumeState", "()Landroidx/lifecycle/LiveData;", "GetGetPlayerVolumeStateHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData PlayerVolumeState {
			get {
				const string __id = "getPlayerVolumeState.()Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The name matches the PlayerVolumeState type that OnUserPressedMute takes, but
				// this returns the LiveData carrying that state, not a state value.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='getResumePlayerOnResumeState' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getResumePlayerOnResumeState", "()Landroidx/lifecycle/LiveData;", "GetGetResumePlayerOnResumeStateHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData ResumePlayerOnResumeState {
			get {
				const string __id = "getResumePlayerOnResumeState.()Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Read from the Java object on each access, like the other LiveData getters.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}
}
