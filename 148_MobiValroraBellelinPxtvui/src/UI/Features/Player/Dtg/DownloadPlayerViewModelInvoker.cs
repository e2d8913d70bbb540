/*
 * Lets managed code call into a Java instance of the abstract view model `DownloadPlayerViewModel`
 * when that instance's concrete Java class has no managed type of its own. Every override forwards
 * to Java the same way: it looks up the Java method through the shared static `_members` table by
 * a "name.signature" key and turns any managed arguments into JNI argument values. It then invokes
 * the method virtually on the wrapped object, so the concrete Java subclass's implementation runs.
 * Getters wrap the returned Java `LiveData` reference as a managed peer. Methods that take
 * arguments release or pin them in a `finally` block, so cleanup happens even when the Java call
 * throws. An instance is only usable after the runtime builds it from a live Java handle through
 * the handle constructor.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Android.Content;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Dtg;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Dtg {
	/// <summary>
	/// The JNI class name must match the Java class exactly, or method lookup fails at run time.
	/// `DoNotGenerateAcw=true` stops a Java callable wrapper being produced for this managed type,
	/// because the Java class it mirrors already exists on the Java side.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("mobi/valrora/bellelin/pxtvui/ui/features/player/dtg/DownloadPlayerViewModel", DoNotGenerateAcw=true)]
	internal class DownloadPlayerViewModelInvoker : DownloadPlayerViewModel {
		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.dtg']/class[@name='DownloadPlayerViewModel']"
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/dtg/DownloadPlayerViewModel", typeof (DownloadPlayerViewModelInvoker));

		/// <summary>
		/// The runtime calls this constructor when a Java reference typed as
		/// `DownloadPlayerViewModel` reaches managed code. The base constructor adopts the handle
		/// as `transfer` directs, either taking over the caller's reference or making its own, so
		/// the Java object stays reachable for the lifetime of this peer.
		/// </summary>
		public DownloadPlayerViewModelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Hidden from the editor and debugger because it is plumbing for JNI dispatch, not part of
		/// the view model's behaviour.
		/// </summary>
		[EditorBrowsable (EditorBrowsableState.Never)]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			// Returns the single static table that every instance shares. Cached class and method
			// IDs are therefore resolved once per process, not once per object.
			get { return _members; }
		}

		/// <summary>
		/// Hidden like `JniPeerMembers`, since only the binding base class consults it.
		/// </summary>
		[EditorBrowsable (EditorBrowsableState.Never)]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		protected override Type ThresholdType {
			// Reports the managed peer type recorded in `_members`, which is this invoker type as
			// passed to the `XAPeerMembers` constructor above.
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.dtg']/class[@name='DownloadPlayerViewModel']/method[@name='getContentLiveData' and count(parameter)=0]"
		public override unsafe global::AndroidX.Lifecycle.LiveData ContentLiveData {
			// The attribute ties this getter to the Java method `getContentLiveData` and its JNI
			// signature. The third argument names the handler the base binding uses when Java
			// calls into a managed override.
			[Register ("getContentLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetContentLiveDataHandler")]
			get {
				// In the key, the part before the dot is the Java method name and the rest is its
				// JNI signature. Here that is `getContentLiveData` with
				// `()Landroidx/lifecycle/LiveData;`: no parameters, returning a `LiveData` object.
				// A typo in either half surfaces only at run time, as a failed method lookup.
				const string __id = "getContentLiveData.()Landroidx/lifecycle/LiveData;";
					// The abstract-method call dispatches virtually on this Java object with no
					// arguments (`null`). The result `__rm` is a JNI object reference whose
					// `Handle` is a local reference, valid only for the current native frame.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// `TransferLocalRef` hands the local reference to `GetObject`, which frees it once
				// a managed `LiveData` peer has been found or created. The handle in `__rm` must
				// not be used after this line.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.dtg']/class[@name='DownloadPlayerViewModel']/method[@name='getDownloadPercentage' and count(parameter)=0]"
		public override unsafe global::AndroidX.Lifecycle.LiveData DownloadPercentage {
			// Same dispatch shape as `ContentLiveData`, bound to the Java getter
			// `getDownloadPercentage`.
			[Register ("getDownloadPercentage", "()Landroidx/lifecycle/LiveData;", "GetGetDownloadPercentageHandler")]
			get {
				// The signature again takes no parameters and returns `LiveData`. The element type
				// inside the `LiveData` is not visible through JNI, so callers must know what
				// values the Java side posts.
				const string __id = "getDownloadPercentage.()Landroidx/lifecycle/LiveData;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Ownership of the returned local reference moves into the wrapper, as in the
				// other getters.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.dtg']/class[@name='DownloadPlayerViewModel']/method[@name='getDownloadState' and count(parameter)=0]"
		public override unsafe global::AndroidX.Lifecycle.LiveData DownloadState {
			// Bound to `getDownloadState`. Only the lookup key differs from the other `LiveData`
			// getters in this class.
			[Register ("getDownloadState", "()Landroidx/lifecycle/LiveData;", "GetGetDownloadStateHandler")]
			get {
				// Must stay identical to the signature in the `Register` attribute above. Both
				// describe the same Java method, and they would resolve to different methods if
				// they diverged.
				const string __id = "getDownloadState.()Landroidx/lifecycle/LiveData;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.dtg']/class[@name='DownloadPlayerViewModel']/method[@name='requestCancelDownload' and count(parameter)=0]"
		[Register ("requestCancelDownload", "()V", "GetRequestCancelDownloadHandler")]
		public override unsafe void RequestCancelDownload ()
		{
			// A void key ends in `V`, so `()V` means no arguments and no return value.
			const string __id = "requestCancelDownload.()V";
				// Passing `null` as the argument pointer is valid because the signature declares
				// no parameters. Any exception thrown in Java propagates to the managed caller.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.dtg']/class[@name='DownloadPlayerViewModel']/method[@name='requestDeleteDownload' and count(parameter)=0]"
		[Register ("requestDeleteDownload", "()V", "GetRequestDeleteDownloadHandler")]
		public override unsafe void RequestDeleteDownload ()
		{
			// Same zero-argument void shape as `RequestCancelDownload`, bound to
			// `requestDeleteDownload`.
			const string __id = "requestDeleteDownload.()V";
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.dtg']/class[@name='DownloadPlayerViewModel']/method[@name='getElapsedTimeLiveData' and count(parameter)=0]"
		public override unsafe global::AndroidX.Lifecycle.LiveData ElapsedTimeLiveData {
			// Bound to `getElapsedTimeLiveData`. As with every property here, the getter makes a
			// fresh JNI call on each access rather than caching the wrapper.
			[Register ("getElapsedTimeLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetElapsedTimeLiveDataHandler")]
			get {
				const string __id = "getElapsedTimeLiveData.()Landroidx/lifecycle/LiveData;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.dtg']/class[@name='DownloadPlayerViewModel']/method[@name='getHidePlayerOverlayErrorEvent' and count(parameter)=0]"
		public override unsafe global::AndroidX.Lifecycle.LiveData HidePlayerOverlayErrorEvent {
			// Bound to `getHidePlayerOverlayErrorEvent`, which returns a `LiveData` like the
			// others in this class.
			[Register ("getHidePlayerOverlayErrorEvent", "()Landroidx/lifecycle/LiveData;", "GetGetHidePlayerOverlayErrorEventHandler")]
			get {
				const string __id = "getHidePlayerOverlayErrorEvent.()Landroidx/lifecycle/LiveData;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.dtg']/class[@name='DownloadPlayerViewModel']/method[@name='getLastSelectedAudioDescription' and count(parameter)=0]"
		public override unsafe global::AndroidX.Lifecycle.LiveData LastSelectedAudioDescription {
			// Bound to `getLastSelectedAudioDescription`. The setter side of this state is
			// `OnUserSelectedAudioDescription` further down, which passes an `AudioOption` to
			// Java.
			[Register ("getLastSelectedAudioDescription", "()Landroidx/lifecycle/LiveData;", "GetGetLastSelectedAudioDescriptionHandler")]
			get {
				const string __id = "getLastSelectedAudioDescription.()Landroidx/lifecycle/LiveData;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.dtg']/class[@name='DownloadPlayerViewModel']/method[@name='getLastSelectedClosedCaption' and count(parameter)=0]"
		public override unsafe global::AndroidX.Lifecycle.LiveData LastSelectedClosedCaption {
			// Bound to `getLastSelectedClosedCaption`. It pairs with
			// `OnUserSelectedClosedCaption`, which sends a `SubtitleOption` to Java.
			[Register ("getLastSelectedClosedCaption", "()Landroidx/lifecycle/LiveData;", "GetGetLastSelectedClosedCaptionHandler")]
			get {
				const string __id = "getLastSelectedClosedCaption.()Landroidx/lifecycle/LiveData;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.dtg']/class[@name='DownloadPlayerViewModel']/method[@name='getPlayerViewState' and count(parameter)=0]"
		public override unsafe global::AndroidX.Lifecycle.LiveData PlayerViewState {
			// Bound to `getPlayerViewState`, following the same lookup, invoke and wrap sequence
			// as the other getters.
			[Register ("getPlayerViewState", "()Landroidx/lifecycle/LiveData;", "GetGetPlayerViewStateHandler")]
			get {
				const string __id = "getPlayerViewState.()Landroidx/lifecycle/LiveData;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.dtg']/class[@name='DownloadPlayerViewModel']/method[@name='getPlayerVolumeState' and count(parameter)=0]"
		public override unsafe global::AndroidX.Lifecycle.LiveData PlayerVolumeState {
			// Bound to `getPlayerVolumeState`. `OnUserPressedMute` below sends a
			// `PlayerVolumeState` object in the opposite direction.
			[Register ("getPlayerVolumeState", "()Landroidx/lifecycle/LiveData;", "GetGetPlayerVolumeStateHandler")]
			get {
				const string __id = "getPlayerVolumeState.()Landroidx/lifecycle/LiveData;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.dtg']/class[@name='DownloadPlayerViewModel']/method[@name='getRequestZenrotraUpdate' and count(parameter)=0]"
		public override unsafe global::AndroidX.Lifecycle.LiveData RequestZenrotraUpdate {
			// Bound to `getRequestZenrotraUpdate`. The managed property name keeps the Java name
			// minus its `get` prefix.
			[Register ("getRequestZenrotraUpdate", "()Landroidx/lifecycle/LiveData;", "GetGetRequestZenrotraUpdateHandler")]
			get {
				const string __id = "getRequestZenrotraUpdate.()Landroidx/lifecycle/LiveData;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.dtg']/class[@name='DownloadPlayerViewModel']/method[@name='getResumePlayerOnResumeState' and count(parameter)=0]"
		public override unsafe global::AndroidX.Lifecycle.LiveData ResumePlayerOnResumeState {
			// Bound to `getResumePlayerOnResumeState`, with the same zero-argument `LiveData`
			// signature.
			[Register ("getResumePlayerOnResumeState", "()Landroidx/lifecycle/LiveData;", "GetGetResumePlayerOnResumeStateHandler")]
			get {
				const string __id = "getResumePlayerOnResumeState.()Landroidx/lifecycle/LiveData;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.dtg']/class[@name='DownloadPlayerViewModel']/method[@name='getToastErrorEvent' and count(parameter)=0]"
		public override unsafe global::AndroidX.Lifecycle.LiveData ToastErrorEvent {
			// Bound to `getToastErrorEvent`, using the shared lookup and ownership transfer.
			[Register ("getToastErrorEvent", "()Landroidx/lifecycle/LiveData;", "GetGetToastErrorEventHandler")]
			get {
				const string __id = "getToastErrorEvent.()Landroidx/lifecycle/LiveData;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.dtg']/class[@name='DownloadPlayerViewModel']/method[@name='getVideoLengthLiveData' and count(parameter)=0]"
		public override unsafe global::AndroidX.Lifecycle.LiveData VideoLengthLiveData {
			// Bound to `getVideoLengthLiveData`. It is read the same way as `ElapsedTimeLiveData`.
			[Register ("getVideoLengthLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetVideoLengthLiveDataHandler")]
			get {
				const string __id = "getVideoLengthLiveData.()Landroidx/lifecycle/LiveData;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.dtg']/class[@name='DownloadPlayerViewModel']/method[@name='checkParentalControlActive' and count(parameter)=0]"
		[Register ("checkParentalControlActive", "()V", "GetCheckParentalControlActiveHandler")]
		public override unsafe void CheckParentalControlActive ()
		{
			// Zero-argument void call bound to `checkParentalControlActive`. Whatever it produces
			// is only observable through the `LiveData` getters, since the method returns nothing.
			const string __id = "checkParentalControlActive.()V";
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.dtg']/class[@name='DownloadPlayerViewModel']/method[@name='configurePlayer' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.features.player.BasePlayerInterface']]"
		[Register ("configurePlayer", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerInterface;)V", "GetConfigurePlayer_Lmobi_valrora_bellelin_pxtvui_ui_features_player_BasePlayerInterface_Handler")]
		public override unsafe void ConfigurePlayer (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface? basePlayer)
		{
			const string __id = "configurePlayer.(Lmobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerInterface;)V";
			try {
				// A one-slot argument buffer on the stack avoids a heap allocation. It is valid
				// only inside this method, which is why the method is marked `unsafe`.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null `basePlayer` is sent as a null Java reference (`IntPtr.Zero`). Otherwise
				// the interface is cast to `Java.Lang.Object` to reach its JNI handle, so any
				// implementation must be a Java-backed object or the cast throws.
				__args [0] = new JniArgumentValue ((basePlayer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) basePlayer).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed peer reachable until the Java call returns. Without it, the
				// collector could finalize `basePlayer` and release its handle while Java is still
				// using the raw pointer taken above.
				GC.KeepAlive (basePlayer);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.dtg']/class[@name='DownloadPlayerViewModel']/method[@name='isMultiAudioSubtitleFeatureFlagEnabled' and count(parameter)=0]"
		[Register ("isMultiAudioSubtitleFeatureFlagEnabled", "()Landroidx/lifecycle/LiveData;", "GetIsMultiAudioSubtitleFeatureFlagEnabledHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData IsMultiAudioSubtitleFeatureFlagEnabled ()
		{
			// Unlike the getters above, this is exposed as a method because its Java name starts
			// with `is`, not `get`. It still returns a `LiveData` through the same
			// object-returning call.
			const string __id = "isMultiAudioSubtitleFeatureFlagEnabled.()Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// The local reference returned by Java is transferred into the managed wrapper,
			// exactly as in the property getters.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.dtg']/class[@name='DownloadPlayerViewModel']/method[@name='loadContent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("loadContent", "(Ljava/lang/String;)V", "GetLoadContent_Ljava_lang_String_Handler")]
		public override unsafe void LoadContent (string? contentId)
		{
			const string __id = "loadContent.(Ljava/lang/String;)V";
			// Copies the managed string into a new Java string and holds it as a local reference.
			// A null `contentId` becomes a null Java reference, not an empty string.
			var native_contentId = JNIEnv.NewString (contentId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The argument slot stores the raw handle, so `native_contentId` must stay alive
				// until the invoke returns. It is deleted only in the `finally` block.
				__args [0] = new JniArgumentValue (native_contentId);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Freeing the local reference here releases the Java string whether the call
				// succeeds or throws. Repeated calls would otherwise accumulate entries in the
				// thread's limited local reference table.
				JNIEnv.DeleteLocalRef (native_contentId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.dtg']/class[@name='DownloadPlayerViewModel']/method[@name='onPlayerExit' and count(parameter)=0]"
		[Register ("onPlayerExit", "()V", "GetOnPlayerExitHandler")]
		public override unsafe void OnPlayerExit ()
		{
			const string __id = "onPlayerExit.()V";
				// Zero-argument void call bound to `onPlayerExit`, dispatched to the concrete Java
				// implementation.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.dtg']/class[@name='DownloadPlayerViewModel']/method[@name='onUserPressedMute' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='mobi.valrora.bellelin.pxtvui.ui.features.player.PlayerVolumeState']]"
		[Register ("onUserPressedMute", "(Landroid/content/Context;Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerVolumeState;)V", "GetOnUserPressedMute_Landroid_content_Context_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerVolumeState_Handler")]
		public override unsafe void OnUserPressedMute (global::Android.Content.Context? context, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerVolumeState? targetState)
		{
			const string __id = "onUserPressedMute.(Landroid/content/Context;Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerVolumeState;)V";
			try {
				// Two slots, one per declared parameter. Their order must match the signature:
				// slot 0 is the `Context` and slot 1 is the `PlayerVolumeState`.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Each argument is null-checked on its own, so either can be sent as a null Java
				// reference without affecting the other.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((targetState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) targetState).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Both managed peers are kept alive until after the call, because slots 0 and 1
				// only hold their raw handles.
				GC.KeepAlive (context);
				GC.KeepAlive (targetState);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.dtg']/class[@name='DownloadPlayerViewModel']/method[@name='onUserSelectedAudioDescription' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.audioandsubtitles.AudioOption']]"
		[Register ("onUserSelectedAudioDescription", "(Lmobi/valrora/bellelin/pxtvui/models/audioandsubtitles/AudioOption;)V", "GetOnUserSelectedAudioDescription_Lmobi_valrora_bellelin_pxtvui_models_audioandsubtitles_AudioOption_Handler")]
		public override unsafe void OnUserSelectedAudioDescription (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.AudioOption? selectedAudioDescriptionOption)
		{
			const string __id = "onUserSelectedAudioDescription.(Lmobi/valrora/bellelin/pxtvui/models/audioandsubtitles/AudioOption;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null option is sent as `IntPtr.Zero`. A non-null `AudioOption` contributes its
				// existing JNI handle, so no new Java object is created.
				__args [0] = new JniArgumentValue ((selectedAudioDescriptionOption == null) ? IntPtr.Zero : ((global::Java.Lang.Object) selectedAudioDescriptionOption).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Pins the option's peer for the duration of the Java call, as `ConfigurePlayer`
				// does for its player.
				GC.KeepAlive (selectedAudioDescriptionOption);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.dtg']/class[@name='DownloadPlayerViewModel']/method[@name='onUserSelectedClosedCaption' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.audioandsubtitles.SubtitleOption']]"
		[Register ("onUserSelectedClosedCaption", "(Lmobi/valrora/bellelin/pxtvui/models/audioandsubtitles/SubtitleOption;)V", "GetOnUserSelectedClosedCaption_Lmobi_valrora_bellelin_pxtvui_models_audioandsubtitles_SubtitleOption_Handler")]
		public override unsafe void OnUserSelectedClosedCaption (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.SubtitleOption? selectedClosedCaptionOption)
		{
			const string __id = "onUserSelectedClosedCaption.(Lmobi/valrora/bellelin/pxtvui/models/audioandsubtitles/SubtitleOption;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same handle extraction as for the audio option, here for a `SubtitleOption`
				// matching the signature's single parameter.
				__args [0] = new JniArgumentValue ((selectedClosedCaptionOption == null) ? IntPtr.Zero : ((global::Java.Lang.Object) selectedClosedCaptionOption).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the subtitle option's handle valid until Java has finished reading it.
				GC.KeepAlive (selectedClosedCaptionOption);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.dtg']/class[@name='DownloadPlayerViewModel']/method[@name='reconfigurePlayer' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.features.player.BasePlayerInterface']]"
		[Register ("reconfigurePlayer", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerInterface;)V", "GetReconfigurePlayer_Lmobi_valrora_bellelin_pxtvui_ui_features_player_BasePlayerInterface_Handler")]
		public override unsafe void ReconfigurePlayer (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface? basePlayer)
		{
			// Identical marshalling to `ConfigurePlayer`; only the Java method name
			// `reconfigurePlayer` differs, so both accept the same player interface.
			const string __id = "reconfigurePlayer.(Lmobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerInterface;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The player object must be Java-backed for the cast to `Java.Lang.Object` to
				// succeed, exactly as in `ConfigurePlayer`.
				__args [0] = new JniArgumentValue ((basePlayer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) basePlayer).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the player peer alive across the native call so its handle is not released
				// while in use.
				GC.KeepAlive (basePlayer);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.dtg']/class[@name='DownloadPlayerViewModel']/method[@name='getParentalBlockSuccessfullyUnlocked' and count(parameter)=0]"
		public override unsafe global::AndroidX.Lifecycle.LiveData ParentalBlockSuccessfullyUnlocked {
			// Bound to `getParentalBlockSuccessfullyUnlocked`. Read it after calling
			// `UnlockParentalBlock`, which itself returns nothing.
			[Register ("getParentalBlockSuccessfullyUnlocked", "()Landroidx/lifecycle/LiveData;", "GetGetParentalBlockSuccessfullyUnlockedHandler")]
			get {
				const string __id = "getParentalBlockSuccessfullyUnlocked.()Landroidx/lifecycle/LiveData;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.dtg']/class[@name='DownloadPlayerViewModel']/method[@name='unlockParentalBlock' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("unlockParentalBlock", "(Ljava/lang/String;)V", "GetUnlockParentalBlock_Ljava_lang_String_Handler")]
		public override unsafe void UnlockParentalBlock (string? pin)
		{
			const string __id = "unlockParentalBlock.(Ljava/lang/String;)V";
			// The PIN crosses to Java as a new local string reference. A null `pin` becomes a null
			// Java reference.
			var native_pin = JNIEnv.NewString (pin);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pin);
				// Dispatches `unlockParentalBlock` with the single string argument. Any Java
				// exception propagates before the `finally` runs its cleanup.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Deletes the temporary Java string on every path, mirroring the cleanup in
				// `LoadContent`.
				JNIEnv.DeleteLocalRef (native_pin);
			}
		}

	}
}
