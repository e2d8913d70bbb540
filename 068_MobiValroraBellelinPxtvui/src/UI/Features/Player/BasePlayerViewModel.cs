/*
 * Stands in for the abstract BasePlayerViewModel when Java passes an instance whose concrete class
 * has no managed peer: the runtime wraps it in this invoker, and each override forwards to the
 * same-named Java method through _members. Getters fetch a LiveData reference and wrap it. Void
 * methods put their arguments into a stack buffer and make the call, then free any Java string
 * they created and keep object arguments alive until the call returns. No state is kept on the
 * managed side, so every call reaches the live Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player
{
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerViewModel", DoNotGenerateAcw=true)]
	internal class BasePlayerViewModelInvoker : BasePlayerViewModel {

		/// <summary>
		/// Called by the runtime when it meets a Java BasePlayerViewModel with no more specific
		/// managed type; handle is that object's reference and transfer says whether this peer now
		/// owns it.
		/// </summary>
		public BasePlayerViewModelInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Lookup table for the Java class; every __id string below is resolved against it, so each
		/// name and signature must match the Java method exactly or the call fails at runtime.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerViewModel", typeof (BasePlayerViewModelInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='getElapsedTimeLiveData' and count(parameter)=0]"
		public override unsafe global::AndroidX.Lifecycle.LiveData ElapsedTimeLiveData {
			// The Register entry records the Java name and JNI signature this getter binds to,
			// together with the handler named for Java-side overrides.
			[Register ("getElapsedTimeLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetElapsedTimeLiveDataHandler")]
			get {
				// InvokeAbstractObjectMethod makes a virtual Java call, so the Java subclass's
				// override runs; GetObject wraps the returned local reference and, with
				// TransferLocalRef, takes ownership of it so it is released rather than leaked.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getElapsedTimeLiveData.()Landroidx/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// getPlayerOverlayErrorEvent: non-virtual in the built BasePlayerViewModel (it returns SingleLiveEvent there), so it is not overridden here.

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='getPlayerViewState' and count(parameter)=0]"
		public override unsafe global::AndroidX.Lifecycle.LiveData PlayerViewState {
			[Register ("getPlayerViewState", "()Landroidx/lifecycle/LiveData;", "GetGetPlayerViewStateHandler")]
			get {
				// Same pattern as ElapsedTimeLiveData: the text before the dot is the Java method
				// name and the rest is its JNI signature, here no arguments returning
				// androidx.lifecycle.LiveData.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getPlayerViewState.()Landroidx/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='getRequestZenrotraUpdate' and count(parameter)=0]"
		public override unsafe global::AndroidX.Lifecycle.LiveData RequestZenrotraUpdate {
			[Register ("getRequestZenrotraUpdate", "()Landroidx/lifecycle/LiveData;", "GetGetRequestZenrotraUpdateHandler")]
			get {
				// The result is typed only as raw LiveData; the element type is not carried across
				// JNI, so observers must cast the values they receive.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getRequestZenrotraUpdate.()Landroidx/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='getToastErrorEvent' and count(parameter)=0]"
		public override unsafe global::AndroidX.Lifecycle.LiveData ToastErrorEvent {
			[Register ("getToastErrorEvent", "()Landroidx/lifecycle/LiveData;", "GetGetToastErrorEventHandler")]
			get {
				// A Java null return gives a zero handle, which GetObject turns into a null
				// managed result, so callers should expect null.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getToastErrorEvent.()Landroidx/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='getVideoLengthLiveData' and count(parameter)=0]"
		public override unsafe global::AndroidX.Lifecycle.LiveData VideoLengthLiveData {
			[Register ("getVideoLengthLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetVideoLengthLiveDataHandler")]
			get {
				// Each read crosses JNI once; a caller reading this repeatedly pays that cost
				// every time, so holding the returned LiveData is cheaper.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getVideoLengthLiveData.()Landroidx/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='checkParentalControlActive' and count(parameter)=0]"
		[Register ("checkParentalControlActive", "()V", "GetCheckParentalControlActiveHandler")]
		public override unsafe void CheckParentalControlActive ()
		{
			// No arguments, so null is passed in place of an argument buffer; the Java override
			// decides what the check does.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("checkParentalControlActive.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='configurePlayer' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.features.player.BasePlayerInterface']]"
		[Register ("configurePlayer", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerInterface;)V", "GetConfigurePlayer_Lmobi_valrora_bellelin_pxtvui_ui_features_player_BasePlayerInterface_Handler")]
		public override unsafe void ConfigurePlayer (IBasePlayerInterface basePlayer)
		{
			// Method key in name.signature form; the signature takes one BasePlayerInterface and
			// returns void (V).
			const string __id = "configurePlayer.(Lmobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerInterface;)V";
			try {
				// One-slot buffer on the stack; it lives only until this method returns, which is
				// long enough because the Java call completes before then.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null player becomes IntPtr.Zero so Java receives null; otherwise the cast to
				// Java.Lang.Object requires a Java-backed peer, and an implementation that is not
				// one throws InvalidCastException here before any call is made.
				__args [0] = new JniArgumentValue ((basePlayer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) basePlayer).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps basePlayer reachable until the Java call returns; without it the collector
				// could finalize the peer and release its handle while Java still uses it.
				GC.KeepAlive (basePlayer);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='loadContent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("loadContent", "(Ljava/lang/String;)V", "GetLoadContent_Ljava_lang_String_Handler")]
		public override unsafe void LoadContent (string contentId)
		{
			const string __id = "loadContent.(Ljava/lang/String;)V";
			// Copies the managed string into a new Java string held by a local reference, which
			// this method owns and must free.
			var native_contentId = JNIEnv.NewString (contentId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_contentId);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Frees the local reference in finally, even if the Java call throws; leaked local
				// references pile up until the native frame ends and can overflow the local
				// reference table.
				JNIEnv.DeleteLocalRef (native_contentId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='onCastPlayerClosed' and count(parameter)=0]"
		[Register ("onCastPlayerClosed", "()V", "GetOnCastPlayerClosedHandler")]
		public override unsafe void OnCastPlayerClosed ()
		{
			// Invoked with no arguments; what closing the cast player triggers is decided by the
			// Java override.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onCastPlayerClosed.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='reconfigurePlayer' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.features.player.BasePlayerInterface']]"
		[Register ("reconfigurePlayer", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerInterface;)V", "GetReconfigurePlayer_Lmobi_valrora_bellelin_pxtvui_ui_features_player_BasePlayerInterface_Handler")]
		public override unsafe void ReconfigurePlayer (IBasePlayerInterface basePlayer)
		{
			// Same marshalling as ConfigurePlayer; only the Java method name differs, so the two
			// calls reach separate Java overrides.
			const string __id = "reconfigurePlayer.(Lmobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerInterface;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same null and cast rules as in ConfigurePlayer: null gives Java null, and an
				// implementation that is not Java-backed throws before the call.
				__args [0] = new JniArgumentValue ((basePlayer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) basePlayer).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (basePlayer);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='getParentalBlockSuccessfullyUnlocked' and count(parameter)=0]"
		public override unsafe global::AndroidX.Lifecycle.LiveData ParentalBlockSuccessfullyUnlocked {
			[Register ("getParentalBlockSuccessfullyUnlocked", "()Landroidx/lifecycle/LiveData;", "GetGetParentalBlockSuccessfullyUnlockedHandler")]
			get {
				// Wrapped with TransferLocalRef like the getters above, so this peer takes over
				// the local reference the call returned.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getParentalBlockSuccessfullyUnlocked.()Landroidx/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='unlockParentalBlock' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("unlockParentalBlock", "(Ljava/lang/String;)V", "GetUnlockParentalBlock_Ljava_lang_String_Handler")]
		public override unsafe void UnlockParentalBlock (string pin)
		{
			const string __id = "unlockParentalBlock.(Ljava/lang/String;)V";
			// Converts the pin to a Java string local reference, freed in the finally block below
			// once the call returns or throws.
			var native_pin = JNIEnv.NewString (pin);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pin);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Released even when the call throws, as in LoadContent.
				JNIEnv.DeleteLocalRef (native_pin);
			}
		}


		// Abstract members the built (148) BasePlayerViewModel adds; invoked on the Java object like the members above.
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='getHidePlayerOverlayErrorEvent' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getHidePlayerOverlayErrorEvent", "()Landroidx/lifecycle/LiveData;", "GetGetHidePlayerOverlayErrorEventHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData HidePlayerOverlayErrorEvent {
			get {
				const string __id = "getHidePlayerOverlayErrorEvent.()Landroidx/lifecycle/LiveData;";
				// The raw JniObjectReference is kept in __rm so its handle can be handed to
				// GetObject, which takes over the local reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The trailing ! only silences nullable warnings; it adds no check, so a Java null
				// still comes back as null.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='isMultiAudioSubtitleFeatureFlagEnabled' and count(parameter)=0]"
		[global::Android.Runtime.Register ("isMultiAudioSubtitleFeatureFlagEnabled", "()Landroidx/lifecycle/LiveData;", "GetIsMultiAudioSubtitleFeatureFlagEnabledHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData IsMultiAudioSubtitleFeatureFlagEnabled ()
		{
			// Despite the is-prefix this Java method returns a LiveData, not a boolean, so callers
			// must observe it for the flag value instead of reading it directly.
			const string __id = "isMultiAudioSubtitleFeatureFlagEnabled.()Landroidx/lifecycle/LiveData;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='getLastSelectedAudioDescription' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getLastSelectedAudioDescription", "()Landroidx/lifecycle/LiveData;", "GetGetLastSelectedAudioDescriptionHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData LastSelectedAudioDescription {
			get {
				// Same fetch-and-wrap steps as HidePlayerOverlayErrorEvent, with only the method
				// key changed.
				const string __id = "getLastSelectedAudioDescription.()Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='getLastSelectedClosedCaption' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getLastSelectedClosedCaption", "()Landroidx/lifecycle/LiveData;", "GetGetLastSelectedClosedCaptionHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData LastSelectedClosedCaption {
			get {
				const string __id = "getLastSelectedClosedCaption.()Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='onPlayerExit' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onPlayerExit", "()V", "GetOnPlayerExitHandler")]
		public override unsafe void OnPlayerExit ()
		{
			const string __id = "onPlayerExit.()V";
			// No arguments; the call is virtual on the Java side, so a Java subclass's
			// onPlayerExit is the one that runs.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='onUserPressedMute' and count(parameter)=2 and parameter[1]['android.content.Context'] and parameter[2]['mobi.valrora.bellelin.pxtvui.ui.features.player.PlayerVolumeState']]"
		[global::Android.Runtime.Register ("onUserPressedMute", "(Landroid/content/Context;Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerVolumeState;)V", "GetOnUserPressedMute_Landroid_content_Context_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerVolumeState_Handler")]
		public override unsafe void OnUserPressedMute (global::Android.Content.Context? context, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerVolumeState? targetState)
		{
			// The signature lists Context then PlayerVolumeState; the argument slots below must
			// stay in that order, since JNI matches arguments by position only.
			const string __id = "onUserPressedMute.(Landroid/content/Context;Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerVolumeState;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Each null argument becomes IntPtr.Zero and reaches Java as null; whether Java
				// accepts null here is up to its override.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((targetState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) targetState).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Both arguments are kept alive until the call returns, so neither peer's handle
				// is released during the Java call.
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
				// Null gives Java null; otherwise the option's handle is passed and stays owned by
				// its managed peer, not by this call.
				__args [0] = new JniArgumentValue ((selectedAudioDescriptionOption == null) ? IntPtr.Zero : ((global::Java.Lang.Object) selectedAudioDescriptionOption).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Kept alive until the Java call has returned, as with the other object arguments.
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
				// Same marshalling as OnUserSelectedAudioDescription, with a SubtitleOption in the
				// single slot.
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
				// Returns the volume state holder as raw LiveData; observers must cast emitted
				// values themselves.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='getResumePlayerOnResumeState' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getResumePlayerOnResumeState", "()Landroidx/lifecycle/LiveData;", "GetGetResumePlayerOnResumeStateHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData ResumePlayerOnResumeState {
			get {
				const string __id = "getResumePlayerOnResumeState.()Landroidx/lifecycle/LiveData;";
				// Like the other getters, it holds no cache, so each read asks the Java object
				// again.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}
}
