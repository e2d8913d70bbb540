/*
 * Lets managed code use a Java VodMoviePlayerViewModel object whose concrete Java class has no
 * managed subclass. The runtime wraps such an object in this type, and each override forwards to
 * the Java method of the same name by abstract (virtual) JNI dispatch, so the concrete Java
 * implementation runs. Getters return LiveData objects wrapped as managed peers. Methods with
 * parameters marshal them into a JniArgumentValue buffer, make the call, and then release or keep
 * alive what they passed. Every call goes through the static _members table, which resolves each
 * Java method ID from its name-and-signature key.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod
{
	/// <summary>
	/// Maps this type to the same Java class as its abstract base. DoNotGenerateAcw stops a Java
	/// wrapper class being emitted for it, because it only ever wraps Java objects that already
	/// exist.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/vod/VodMoviePlayerViewModel", DoNotGenerateAcw=true)]
	internal class VodMoviePlayerViewModelInvoker : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod.VodMoviePlayerViewModel {
		
		/// <summary>
		/// The runtime calls this constructor with a raw JNI handle. The transfer value says
		/// whether the new peer takes over that reference or leaves it with the caller.
		/// </summary>
		public VodMoviePlayerViewModelInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}
		
		/// <summary>
		/// Keyed by the Java class name with the Invoker as the managed type, so lookups resolve
		/// against the Java class while the runtime treats the Invoker as the type that maps
		/// directly onto it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/vod/VodMoviePlayerViewModel", typeof (VodMoviePlayerViewModelInvoker));

		/// <summary>
		/// Returning this table makes the Invoke calls below resolve their IDs here rather than
		/// through any inherited table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Invoker as the managed type that corresponds one-to-one with the Java class;
		/// the runtime consults this when choosing between virtual and non-virtual dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		
		/// <summary>
		/// The first two Register arguments are the Java getter name and its JNI signature: no
		/// parameters, returns androidx LiveData. The third names the static handler lookup used
		/// when Java calls into a managed override.
		/// </summary>
		[global::Android.Runtime.Register ("getVodMovieDetailsLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetVodMovieDetailsLiveDataHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData VodMovieDetailsLiveData {
			get {
				// The id joins the Java name and signature with a dot and is the key _members uses
				// to find the Java method. If it does not match the Java declaration exactly, the
				// method lookup fails.
				const string __id = "getVodMovieDetailsLiveData.()Landroidx/lifecycle/LiveData;";
				try {
					// A zero-length buffer: the getter takes no arguments, and the pointer only
					// has to be handed to the invoke call.
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
					// Abstract dispatch calls the method through the Java object's own class, so
					// the concrete subclass's getter runs. The result comes back as a local JNI
					// reference.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// TransferLocalRef gives that local reference to GetObject, which takes over
					// its lifetime while producing the managed wrapper.
					return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		
		[global::Android.Runtime.Register ("getElapsedTimeLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetElapsedTimeLiveDataHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData ElapsedTimeLiveData {
			get {
				const string __id = "getElapsedTimeLiveData.()Landroidx/lifecycle/LiveData;";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
					// Every read of this property crosses into Java again; nothing is cached on
					// the managed side.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// getPlayerOverlayErrorEvent: non-virtual in the built BasePlayerViewModel (it returns SingleLiveEvent there), so it is not overridden here.
		
		[global::Android.Runtime.Register ("getPlayerViewState", "()Landroidx/lifecycle/LiveData;", "GetGetPlayerViewStateHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData PlayerViewState {
			get {
				const string __id = "getPlayerViewState.()Landroidx/lifecycle/LiveData;";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
					// The declared type is the raw LiveData, so observers of the player view state
					// receive Java.Lang.Object values that they must cast themselves.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		
		[global::Android.Runtime.Register ("getRequestZenrotraUpdate", "()Landroidx/lifecycle/LiveData;", "GetGetRequestZenrotraUpdateHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData RequestZenrotraUpdate {
			get {
				const string __id = "getRequestZenrotraUpdate.()Landroidx/lifecycle/LiveData;";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
					// Whatever object the Java getter returns is exposed through the LiveData
					// binding type; callers see no narrower managed type here.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		
		[global::Android.Runtime.Register ("getToastErrorEvent", "()Landroidx/lifecycle/LiveData;", "GetGetToastErrorEventHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData ToastErrorEvent {
			get {
				const string __id = "getToastErrorEvent.()Landroidx/lifecycle/LiveData;";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
					// Same getter pattern as the others; any exception thrown by the Java getter
					// surfaces as a managed exception at this call.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		
		[global::Android.Runtime.Register ("getVideoLengthLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetVideoLengthLiveDataHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData VideoLengthLiveData {
			get {
				const string __id = "getVideoLengthLiveData.()Landroidx/lifecycle/LiveData;";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
					// The video length value lives inside the returned LiveData, so reading this
					// property does not read the length itself.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("checkParentalControlActive", "()V", "GetCheckParentalControlActiveHandler")]
		public override unsafe void CheckParentalControlActive ()
		{
			// A no-argument void call: there is nothing to marshal before the call and nothing to
			// release after it, so the finally block has no work.
			const string __id = "checkParentalControlActive.()V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}
		
		[global::Android.Runtime.Register ("configurePlayer", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerInterface;)V", "GetConfigurePlayer_Lmobi_valrora_bellelin_pxtvui_ui_features_player_BasePlayerInterface_Handler")]
		public override unsafe void ConfigurePlayer (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface? basePlayer)
		{
			const string __id = "configurePlayer.(Lmobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerInterface;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null player reaches Java as a null reference (IntPtr.Zero). Otherwise the
				// interface is cast through object to Java.Lang.Object to get its JNI handle, and
				// that cast throws if the implementation is not a Java peer.
				__args [0] = new global::Java.Interop.JniArgumentValue ((object) basePlayer == null ? IntPtr.Zero : ((global::Java.Lang.Object) (object) basePlayer).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed player alive until the call has returned, so a collection
				// cannot release its JNI handle while Java is still using it.
				global::System.GC.KeepAlive (basePlayer);
			}
		}
		
		[global::Android.Runtime.Register ("loadContent", "(Ljava/lang/String;)V", "GetLoadContent_Ljava_lang_String_Handler")]
		public override unsafe void LoadContent (string? contentId)
		{
			// Copies the managed content id into a new Java string, held by a local JNI reference
			// for the duration of the call.
			IntPtr native_contentId = global::Android.Runtime.JNIEnv.NewString (contentId);
			const string __id = "loadContent.(Ljava/lang/String;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_contentId);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Deleting the reference in finally frees it even if the Java method throws.
				// Otherwise local references pile up until the current native frame returns.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_contentId);
			}
		}

		[global::Android.Runtime.Register ("onCastPlayerClosed", "()V", "GetOnCastPlayerClosedHandler")]
		public override unsafe void OnCastPlayerClosed ()
		{
			const string __id = "onCastPlayerClosed.()V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
				// Forwarded with no arguments. Any state the cast-closed handling changes is held
				// on the Java side and becomes visible through the LiveData getters.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}
		

		[global::Android.Runtime.Register ("reconfigurePlayer", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerInterface;)V", "GetReconfigurePlayer_Lmobi_valrora_bellelin_pxtvui_ui_features_player_BasePlayerInterface_Handler")]
		public override unsafe void ReconfigurePlayer (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface? basePlayer)
		{
			const string __id = "reconfigurePlayer.(Lmobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerInterface;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Marshals the player exactly as ConfigurePlayer does; the two calls differ only
				// in which Java method they reach.
				__args [0] = new global::Java.Interop.JniArgumentValue ((object) basePlayer == null ? IntPtr.Zero : ((global::Java.Lang.Object) (object) basePlayer).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (basePlayer);
			}
		}
		

		[global::Android.Runtime.Register ("getParentalBlockSuccessfullyUnlocked", "()Landroidx/lifecycle/LiveData;", "GetGetParentalBlockSuccessfullyUnlockedHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData ParentalBlockSuccessfullyUnlocked {
			get {
				const string __id = "getParentalBlockSuccessfullyUnlocked.()Landroidx/lifecycle/LiveData;";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
					// Returns the LiveData that signals a successful parental unlock. Observing it
					// is how a caller learns the outcome of UnlockParentalBlock, which itself
					// returns nothing.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		
		[global::Android.Runtime.Register ("unlockParentalBlock", "(Ljava/lang/String;)V", "GetUnlockParentalBlock_Ljava_lang_String_Handler")]
		public override unsafe void UnlockParentalBlock (string? pin)
		{
			// The PIN crosses into Java as a new Java string; this method does not change or clear
			// the managed string.
			IntPtr native_pin = global::Android.Runtime.JNIEnv.NewString (pin);
			const string __id = "unlockParentalBlock.(Ljava/lang/String;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_pin);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Frees the Java copy of the PIN's local reference, whether or not the Java call
				// succeeded.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_pin);
			}
		}


		// Abstract members the built (148) BasePlayerViewModel adds; invoked on the Java object like the members above.
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='getHidePlayerOverlayErrorEvent' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getHidePlayerOverlayErrorEvent", "()Landroidx/lifecycle/LiveData;", "GetGetHidePlayerOverlayErrorEventHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData HidePlayerOverlayErrorEvent {
			get {
				const string __id = "getHidePlayerOverlayErrorEvent.()Landroidx/lifecycle/LiveData;";
				// Passes null as the argument pointer instead of a zero-length buffer; for a
				// method with no parameters, both forms make the same call.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The ! only silences the nullability warning. If the Java getter returns null,
				// GetObject still returns null.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='isMultiAudioSubtitleFeatureFlagEnabled' and count(parameter)=0]"
		[global::Android.Runtime.Register ("isMultiAudioSubtitleFeatureFlagEnabled", "()Landroidx/lifecycle/LiveData;", "GetIsMultiAudioSubtitleFeatureFlagEnabledHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData IsMultiAudioSubtitleFeatureFlagEnabled ()
		{
			// Exposed as a method rather than a property, so callers invoke it and then observe
			// the LiveData it returns.
			const string __id = "isMultiAudioSubtitleFeatureFlagEnabled.()Landroidx/lifecycle/LiveData;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='getLastSelectedAudioDescription' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getLastSelectedAudioDescription", "()Landroidx/lifecycle/LiveData;", "GetGetLastSelectedAudioDescriptionHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData LastSelectedAudioDescription {
			get {
				const string __id = "getLastSelectedAudioDescription.()Landroidx/lifecycle/LiveData;";
				// Same null-pointer form as the other no-argument getters in this group; the
				// selected audio description option is carried inside the returned LiveData.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='getLastSelectedClosedCaption' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getLastSelectedClosedCaption", "()Landroidx/lifecycle/LiveData;", "GetGetLastSelectedClosedCaptionHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData LastSelectedClosedCaption {
			get {
				const string __id = "getLastSelectedClosedCaption.()Landroidx/lifecycle/LiveData;";
				// Reads the LiveData holding the last closed-caption choice, which
				// OnUserSelectedClosedCaption feeds on the Java side.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='onPlayerExit' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onPlayerExit", "()V", "GetOnPlayerExitHandler")]
		public override unsafe void OnPlayerExit ()
		{
			const string __id = "onPlayerExit.()V";
			// No arguments and no result, so there is nothing to free afterwards, and a Java
			// exception propagates straight to the caller.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='onUserPressedMute' and count(parameter)=2 and parameter[1]['android.content.Context'] and parameter[2]['mobi.valrora.bellelin.pxtvui.ui.features.player.PlayerVolumeState']]"
		[global::Android.Runtime.Register ("onUserPressedMute", "(Landroid/content/Context;Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerVolumeState;)V", "GetOnUserPressedMute_Landroid_content_Context_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerVolumeState_Handler")]
		public override unsafe void OnUserPressedMute (global::Android.Content.Context? context, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerVolumeState? targetState)
		{
			const string __id = "onUserPressedMute.(Landroid/content/Context;Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerVolumeState;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Each argument is marshalled on its own: either may be null and then reaches Java
				// as a null reference.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((targetState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) targetState).Handle);
				// Arguments are passed in the order of the JNI signature, context first and volume
				// state second; swapping them would hand Java objects of the wrong type.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Both peers stay reachable until the Java call has finished with their handles.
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
				// A null option is sent to Java as a null reference; this method does not check
				// whether Java accepts that.
				__args [0] = new JniArgumentValue ((selectedAudioDescriptionOption == null) ? IntPtr.Zero : ((global::Java.Lang.Object) selectedAudioDescriptionOption).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the option's peer alive until after the call.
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
				// Marshals the subtitle option the same way as the audio option above.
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
				// Returns the LiveData for the volume state, the counterpart to the state argument
				// taken by OnUserPressedMute.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='getResumePlayerOnResumeState' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getResumePlayerOnResumeState", "()Landroidx/lifecycle/LiveData;", "GetGetResumePlayerOnResumeStateHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData ResumePlayerOnResumeState {
			get {
				const string __id = "getResumePlayerOnResumeState.()Landroidx/lifecycle/LiveData;";
				// The returned LiveData's value type is not expressed in the binding, so consumers
				// must cast what it emits.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}
}
