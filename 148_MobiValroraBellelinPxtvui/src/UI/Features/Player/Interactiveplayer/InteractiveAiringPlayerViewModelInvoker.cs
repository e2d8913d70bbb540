using Android.Runtime;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Interactiveplayer {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveAiringPlayerViewModel']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/interactiveplayer/InteractiveAiringPlayerViewModel", DoNotGenerateAcw=true)]
	internal class InteractiveAiringPlayerViewModelInvoker : InteractiveAiringPlayerViewModel {
		/// <summary>
		/// The runtime builds this wrapper around an existing Java reference, and the base
		/// constructor applies `transfer` to decide who releases it.
		/// </summary>
		public InteractiveAiringPlayerViewModelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Registered under the same Java class name as the abstract type, but with the invoker as
		/// the managed type, so lookups resolve against the Java class while ThresholdType reports
		/// the invoker.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/interactiveplayer/InteractiveAiringPlayerViewModel", typeof (InteractiveAiringPlayerViewModelInvoker));

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this table instead of the base one makes every InvokeAbstract call in this
			// class resolve methods through the invoker's own lookup cache.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports the invoker as the managed peer type, which distinguishes it from the
			// abstract base during method dispatch.
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveAiringPlayerViewModel']/method[@name='getAiringLiveData' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getAiringLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetAiringLiveDataHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData AiringLiveData {
			get {
				// The key joins the Java method name and its JNI signature with a dot; both parts
				// must match the Java declaration exactly, or the method lookup fails.
				const string __id = "getAiringLiveData.()Landroidx/lifecycle/LiveData;";
				// The call is made on the Java object itself, so any Java subclass override runs,
				// and the result is returned as a raw JNI reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef gives the local reference to the returned wrapper, so it is not
				// leaked; the trailing `!` only silences the nullable warning and performs no
				// check.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveAiringPlayerViewModel']/method[@name='getElapsedTimeLiveData' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getElapsedTimeLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetElapsedTimeLiveDataHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData ElapsedTimeLiveData {
			get {
				// Same path as AiringLiveData. Each read makes a fresh Java call and wraps the
				// returned reference again, so callers that observe this LiveData should keep the
				// instance they get.
				const string __id = "getElapsedTimeLiveData.()Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveAiringPlayerViewModel']/method[@name='getHidePlayerOverlayErrorEvent' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getHidePlayerOverlayErrorEvent", "()Landroidx/lifecycle/LiveData;", "GetGetHidePlayerOverlayErrorEventHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData HidePlayerOverlayErrorEvent {
			get {
				// Fetches this event LiveData from the Java object on every read. Nothing is
				// cached on the managed side.
				const string __id = "getHidePlayerOverlayErrorEvent.()Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveAiringPlayerViewModel']/method[@name='getLastSelectedAudioDescription' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getLastSelectedAudioDescription", "()Landroidx/lifecycle/LiveData;", "GetGetLastSelectedAudioDescriptionHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData LastSelectedAudioDescription {
			get {
				// Forwards to getLastSelectedAudioDescription; the value is typed only as
				// LiveData, so observers must cast the emitted items themselves.
				const string __id = "getLastSelectedAudioDescription.()Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveAiringPlayerViewModel']/method[@name='getLastSelectedClosedCaption' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getLastSelectedClosedCaption", "()Landroidx/lifecycle/LiveData;", "GetGetLastSelectedClosedCaptionHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData LastSelectedClosedCaption {
			get {
				// Forwards to getLastSelectedClosedCaption. The result is typed only as LiveData,
				// exactly as with the audio-description getter, so observers cast the emitted
				// items themselves.
				const string __id = "getLastSelectedClosedCaption.()Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveAiringPlayerViewModel']/method[@name='getPlayerViewState' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getPlayerViewState", "()Landroidx/lifecycle/LiveData;", "GetGetPlayerViewStateHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData PlayerViewState {
			get {
				// Reads getPlayerViewState from the Java object and takes ownership of the local
				// reference it returns.
				const string __id = "getPlayerViewState.()Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveAiringPlayerViewModel']/method[@name='getPlayerVolumeState' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getPlayerVolumeState", "()Landroidx/lifecycle/LiveData;", "GetGetPlayerVolumeStateHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData PlayerVolumeState {
			get {
				// Reads getPlayerVolumeState from the Java object. Its type matches the
				// PlayerVolumeState argument that OnUserPressedMute accepts.
				const string __id = "getPlayerVolumeState.()Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveAiringPlayerViewModel']/method[@name='getRequestZenrotraUpdate' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getRequestZenrotraUpdate", "()Landroidx/lifecycle/LiveData;", "GetGetRequestZenrotraUpdateHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData RequestZenrotraUpdate {
			get {
				// Forwards to getRequestZenrotraUpdate with the same name-dot-signature lookup and
				// the same ownership transfer as the other getters.
				const string __id = "getRequestZenrotraUpdate.()Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveAiringPlayerViewModel']/method[@name='getResumePlayerOnResumeState' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getResumePlayerOnResumeState", "()Landroidx/lifecycle/LiveData;", "GetGetResumePlayerOnResumeStateHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData ResumePlayerOnResumeState {
			get {
				// Forwards to getResumePlayerOnResumeState. The managed side adds no state of its
				// own.
				const string __id = "getResumePlayerOnResumeState.()Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveAiringPlayerViewModel']/method[@name='getToastErrorEvent' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getToastErrorEvent", "()Landroidx/lifecycle/LiveData;", "GetGetToastErrorEventHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData ToastErrorEvent {
			get {
				// Forwards to getToastErrorEvent and wraps whatever LiveData the Java side
				// returns.
				const string __id = "getToastErrorEvent.()Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveAiringPlayerViewModel']/method[@name='getVideoLengthLiveData' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getVideoLengthLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetVideoLengthLiveDataHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData VideoLengthLiveData {
			get {
				// Forwards to getVideoLengthLiveData, the last of the getter-style properties that
				// share this pattern.
				const string __id = "getVideoLengthLiveData.()Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveAiringPlayerViewModel']/method[@name='checkParentalControlActive' and count(parameter)=0]"
		[global::Android.Runtime.Register ("checkParentalControlActive", "()V", "GetCheckParentalControlActiveHandler")]
		public override unsafe void CheckParentalControlActive ()
		{
			// A void method with no arguments passes null as the argument pointer, so no stack
			// buffer is needed.
			const string __id = "checkParentalControlActive.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}
		#pragma warning restore 0169

		#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveAiringPlayerViewModel']/method[@name='configurePlayer' and count(parameter)=1 and parameter[1]['mobi.valrora.bellelin.pxtvui.ui.features.player.BasePlayerInterface']]"
		[global::Android.Runtime.Register ("configurePlayer", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerInterface;)V", "GetConfigurePlayer_Lmobi_valrora_bellelin_pxtvui_ui_features_player_BasePlayerInterface_Handler")]
		public override unsafe void ConfigurePlayer (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface? basePlayer)
		{
			// The JNI signature names the Java interface type for basePlayer, so the handle passed
			// must refer to an object implementing it.
			const string __id = "configurePlayer.(Lmobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerInterface;)V";
			try {
				// stackalloc keeps the argument array on the stack for the length of the call; the
				// array must hold exactly as many slots as the signature has parameters, here one.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The interface is cast to Java.Lang.Object to reach its handle, so an
				// implementation that does not derive from Java.Lang.Object makes this cast throw
				// InvalidCastException; null is sent as IntPtr.Zero.
				__args [0] = new JniArgumentValue ((basePlayer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) basePlayer).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps basePlayer reachable until the Java call returns, so its handle cannot be
				// released by finalization while Java is still using it.
				global::System.GC.KeepAlive (basePlayer);
			}
		}
		#pragma warning restore 0169

		#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveAiringPlayerViewModel']/method[@name='isMultiAudioSubtitleFeatureFlagEnabled' and count(parameter)=0]"
		[global::Android.Runtime.Register ("isMultiAudioSubtitleFeatureFlagEnabled", "()Landroidx/lifecycle/LiveData;", "GetIsMultiAudioSubtitleFeatureFlagEnabledHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData IsMultiAudioSubtitleFeatureFlagEnabled ()
		{
			// This is a method, not a property, because the Java name starts with "is" and returns
			// LiveData; it still fetches a fresh wrapper on every call.
			const string __id = "isMultiAudioSubtitleFeatureFlagEnabled.()Landroidx/lifecycle/LiveData;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		#pragma warning restore 0169

		#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveAiringPlayerViewModel']/method[@name='loadContent' and count(parameter)=1 and parameter[1]['java.lang.String']]"
		[global::Android.Runtime.Register ("loadContent", "(Ljava/lang/String;)V", "GetLoadContent_Ljava_lang_String_Handler")]
		public override unsafe void LoadContent (string? contentId)
		{
			// The key must stay in step with the one-string-parameter signature in the Register
			// attribute above.
			const string __id = "loadContent.(Ljava/lang/String;)V";
			// The managed string is copied into a new Java string as a local reference, which this
			// method owns and must free.
			var native_contentId = JNIEnv.NewString (contentId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_contentId);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Deleting in finally frees the local reference even if the Java call throws, so
				// repeated calls do not fill the local reference table.
				JNIEnv.DeleteLocalRef (native_contentId);
			}
		}
		#pragma warning restore 0169

		#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveAiringPlayerViewModel']/method[@name='onCastPlayerClosed' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onCastPlayerClosed", "()V", "GetOnCastPlayerClosedHandler")]
		public override unsafe void OnCastPlayerClosed ()
		{
			// Forwards onCastPlayerClosed, which takes no arguments and returns nothing.
			const string __id = "onCastPlayerClosed.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}
		#pragma warning restore 0169

		#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveAiringPlayerViewModel']/method[@name='onPlayerExit' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onPlayerExit", "()V", "GetOnPlayerExitHandler")]
		public override unsafe void OnPlayerExit ()
		{
			// Forwards onPlayerExit the same way. Any clean-up it triggers runs on the Java side.
			const string __id = "onPlayerExit.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}
		#pragma warning restore 0169

		#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveAiringPlayerViewModel']/method[@name='onUserPressedMute' and count(parameter)=2 and parameter[1]['android.content.Context'] and parameter[2]['mobi.valrora.bellelin.pxtvui.ui.features.player.PlayerVolumeState']]"
		[global::Android.Runtime.Register ("onUserPressedMute", "(Landroid/content/Context;Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerVolumeState;)V", "GetOnUserPressedMute_Landroid_content_Context_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerVolumeState_Handler")]
		public override unsafe void OnUserPressedMute (global::Android.Content.Context? context, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerVolumeState? targetState)
		{
			// The key lists both parameter types in order, and the argument slots filled below
			// must follow that same order.
			const string __id = "onUserPressedMute.(Landroid/content/Context;Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerVolumeState;)V";
			try {
				// Two slots, matching the two parameters in the signature; index 0 is the Context
				// and index 1 is the target volume state.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Each argument is converted separately, so either one can be null and is sent as
				// IntPtr.Zero.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((targetState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) targetState).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Both arguments are kept alive until Java returns, because each one's handle was
				// read before the call and nothing else in this method refers to them afterwards.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (targetState);
			}
		}
		#pragma warning restore 0169

		#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveAiringPlayerViewModel']/method[@name='onUserSelectedAudioDescription' and count(parameter)=1 and parameter[1]['mobi.valrora.bellelin.pxtvui.models.audioandsubtitles.AudioOption']]"
		[global::Android.Runtime.Register ("onUserSelectedAudioDescription", "(Lmobi/valrora/bellelin/pxtvui/models/audioandsubtitles/AudioOption;)V", "GetOnUserSelectedAudioDescription_Lmobi_valrora_bellelin_pxtvui_models_audioandsubtitles_AudioOption_Handler")]
		public override unsafe void OnUserSelectedAudioDescription (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.AudioOption? selectedAudioDescriptionOption)
		{
			// The signature takes an AudioOption, so only a Java-backed AudioOption handle belongs
			// in the single argument slot.
			const string __id = "onUserSelectedAudioDescription.(Lmobi/valrora/bellelin/pxtvui/models/audioandsubtitles/AudioOption;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null selection is sent to Java as a null reference; the Java method decides
				// what that means.
				__args [0] = new JniArgumentValue ((selectedAudioDescriptionOption == null) ? IntPtr.Zero : ((global::Java.Lang.Object) selectedAudioDescriptionOption).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the option object alive through the Java call, in the same way as the
				// other object-argument methods here.
				global::System.GC.KeepAlive (selectedAudioDescriptionOption);
			}
		}
		#pragma warning restore 0169

		#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveAiringPlayerViewModel']/method[@name='onUserSelectedClosedCaption' and count(parameter)=1 and parameter[1]['mobi.valrora.bellelin.pxtvui.models.audioandsubtitles.SubtitleOption']]"
		[global::Android.Runtime.Register ("onUserSelectedClosedCaption", "(Lmobi/valrora/bellelin/pxtvui/models/audioandsubtitles/SubtitleOption;)V", "GetOnUserSelectedClosedCaption_Lmobi_valrora_bellelin_pxtvui_models_audioandsubtitles_SubtitleOption_Handler")]
		public override unsafe void OnUserSelectedClosedCaption (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.SubtitleOption? selectedClosedCaptionOption)
		{
			// Mirrors OnUserSelectedAudioDescription but takes a SubtitleOption; the two keys
			// differ in both method name and parameter type.
			const string __id = "onUserSelectedClosedCaption.(Lmobi/valrora/bellelin/pxtvui/models/audioandsubtitles/SubtitleOption;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null caption option goes to Java as IntPtr.Zero, exactly as in the
				// audio-description method.
				__args [0] = new JniArgumentValue ((selectedClosedCaptionOption == null) ? IntPtr.Zero : ((global::Java.Lang.Object) selectedClosedCaptionOption).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the caption option reachable until the Java call returns.
				global::System.GC.KeepAlive (selectedClosedCaptionOption);
			}
		}
		#pragma warning restore 0169

		#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveAiringPlayerViewModel']/method[@name='reconfigurePlayer' and count(parameter)=1 and parameter[1]['mobi.valrora.bellelin.pxtvui.ui.features.player.BasePlayerInterface']]"
		[global::Android.Runtime.Register ("reconfigurePlayer", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerInterface;)V", "GetReconfigurePlayer_Lmobi_valrora_bellelin_pxtvui_ui_features_player_BasePlayerInterface_Handler")]
		public override unsafe void ReconfigurePlayer (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface? basePlayer)
		{
			// Takes the same argument and marshals it the same way as ConfigurePlayer, but targets
			// reconfigurePlayer on the Java side.
			const string __id = "reconfigurePlayer.(Lmobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerInterface;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// As in ConfigurePlayer, the argument must derive from Java.Lang.Object or the
				// cast throws before Java is called.
				__args [0] = new JniArgumentValue ((basePlayer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) basePlayer).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// KeepAlive in finally holds basePlayer until the call completes, even if the call
				// throws.
				global::System.GC.KeepAlive (basePlayer);
			}
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveAiringPlayerViewModel']/method[@name='getParentalBlockSuccessfullyUnlocked' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getParentalBlockSuccessfullyUnlocked", "()Landroidx/lifecycle/LiveData;", "GetGetParentalBlockSuccessfullyUnlockedHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData ParentalBlockSuccessfullyUnlocked {
			get {
				// Forwards getParentalBlockSuccessfullyUnlocked; it sits beside
				// UnlockParentalBlock, which sends the PIN this LiveData presumably reports on.
				const string __id = "getParentalBlockSuccessfullyUnlocked.()Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveAiringPlayerViewModel']/method[@name='unlockParentalBlock' and count(parameter)=1 and parameter[1]['java.lang.String']]"
		[global::Android.Runtime.Register ("unlockParentalBlock", "(Ljava/lang/String;)V", "GetUnlockParentalBlock_Ljava_lang_String_Handler")]
		public override unsafe void UnlockParentalBlock (string? pin)
		{
			// Uses the same single-string signature pattern as LoadContent, and the argument is
			// the PIN text.
			const string __id = "unlockParentalBlock.(Ljava/lang/String;)V";
			// The PIN is copied into a Java string whose local reference this method owns until
			// the finally block below.
			var native_pin = JNIEnv.NewString (pin);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pin);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// The local reference is freed once the call ends, whether it returns or throws.
				JNIEnv.DeleteLocalRef (native_pin);
			}
		}
		#pragma warning restore 0169
	}
}
