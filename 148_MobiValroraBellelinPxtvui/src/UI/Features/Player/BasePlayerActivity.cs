/*
 * Exposes a Java player screen base class to C# as an abstract activity, so C# subclasses can
 * build player screens on top of it. Calls go both ways. Nonvirtual members forward straight to
 * the Java implementation through the shared _members table. Virtual and abstract members each
 * pair a managed method with a static n_ callback and a lazily cached delegate, so Java can call
 * into C# overrides. Values such as the content id, player view, controls helper and analytics
 * metadata are read and written through Java getters and setters on every access, with nothing
 * cached on the managed side. The two nested classes wrap Java helper classes with the same peer
 * setup.
 */
using System;
using Android.Runtime;
using AndroidX.AppCompat.Widget;
using AndroidX.ConstraintLayout.Widget;
using Com.Solralor.Analytics;
using Com.Solralor.Android.Player;
using Java.Interop;
using Kotlin.Jvm.Internal;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player;
using static Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Audioandsubtitles.SubtitlesActionProvider;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player;

// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']"
[Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerActivity", DoNotGenerateAcw=true)]
[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"T extends mobi.valrora.bellelin.pxtvui.ui.features.player.BasePlayerViewModel"})]
public abstract class BasePlayerActivity : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Audioandsubtitles.SubtitlesActionProvider.ISubtitlesButtonClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlayerErrorView.IOnErrorButtonClickListener {
	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']/field[@name='DELAY']"
	[Register ("DELAY")]
	public const long Delay = (long) 1000;


	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']/field[@name='EXTRA_CONTENT_ID']"
	[Register ("EXTRA_CONTENT_ID")]
	public const string ExtraContentId = (string) "data_id";


	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']/field[@name='EXTRA_DISCONNECT_CHROMECAST']"
	[Register ("EXTRA_DISCONNECT_CHROMECAST")]
	public const string ExtraDisconnectChromecast = (string) "disconnect_chromecast";


	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']/field[@name='EXTRA_INTERACTIVE_ACCOUNT_KEY']"
	[Register ("EXTRA_INTERACTIVE_ACCOUNT_KEY")]
	public const string ExtraInteractiveAccountKey = (string) "interactiveplayer_account_key";


	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']/field[@name='EXTRA_INTERACTIVE_GAME_ID']"
	[Register ("EXTRA_INTERACTIVE_GAME_ID")]
	public const string ExtraInteractiveGameId = (string) "interactiveplayer_game_id";


	// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']/field[@name='EXTRA_MOCK_ERROR_TYPE']"
	[Register ("EXTRA_MOCK_ERROR_TYPE")]
	public const string ExtraMockErrorType = (string) "mocked_error_type";

	// Peer-member table for this Java class, shared by every instance. Every method id and
	// signature string used below is resolved through it, so the class name here must match the
	// name in the class-level Register attribute.
	static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerActivity", typeof (BasePlayerActivity));

	// Hides the base class_ref so that ThresholdClass reports this class's Java class rather than
	// the parent's. The handle comes from the peer type in _members, which looks up the Java class
	// on first use.
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	// Tells the interop runtime which member table belongs to this type, so method lookups made
	// for a BasePlayerActivity use its own Java class and not the base activity's. Kept out of the
	// debugger and editor listings because it is plumbing only.
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	// Returns the Java class handle for this type. Together with ThresholdType, it lets the base
	// object machinery tell this exact class apart from a managed subclass when it picks how to
	// dispatch.
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	// Managed counterpart of ThresholdClass. A subclass whose runtime type differs from this value
	// is treated as a derived peer.
	protected override global::System.Type ThresholdType {
		get { return typeof (BasePlayerActivity); }
	}

	// Used when the runtime wraps a Java instance that already exists. The transfer argument
	// states whether this peer takes over the given reference or leaves it with the caller.
	protected BasePlayerActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']/constructor[@name='BasePlayerActivity' and count(parameter)=0]"
	[Register (".ctor", "()V", "")]
	public unsafe BasePlayerActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// JNI signature of the Java no-argument constructor. The same string must be passed to
		// both the start and finish steps below.
		const string __id = "()V";

		// A non-zero handle means the Java object already exists and this managed peer is only
		// being attached to it. Creating a second Java instance here would leave the peer pointing
		// at an object the rest of the app never sees.
		if (Handle != IntPtr.Zero)
			return;

		try {
			// Passes the runtime type instead of typeof(BasePlayerActivity), so a C# subclass gets
			// its own registered Java class instantiated. The abstract Java base is never created
			// by itself.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The new local reference is handed to this peer, which turns it into the handle it
			// keeps. After this call the caller must not delete the reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs after SetHandle, because it finishes the construction against the handle that
			// was just stored. Skipping it would leave the peer only half registered.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		} finally {
		}
	}

	// One cached callback delegate per Java-callable member that C# can implement. Each is static,
	// shared by all instances, null until the runtime first asks for its handler, and reused after
	// that.
	static Delegate? cb_getCurrentViewState;
	static Delegate? cb_setCurrentViewState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerViewState_;
	static Delegate? cb_getDefaultLayoutResourceId;
	static Delegate? cb_getErrorOverlay;
	static Delegate? cb_setErrorOverlay_Lmobi_valrora_bellelin_pxtvui_ui_views_player_PlayerErrorView_;
	static Delegate? cb_getFullscreenLayoutResourceId;
	static Delegate? cb_getHasStartedWatching;
	static Delegate? cb_setHasStartedWatching_Z;
	static Delegate? cb_getMetaDataView;
	static Delegate? cb_setMetaDataView_Landroidx_constraintlayout_widget_ConstraintLayout_;
	static Delegate? cb_getMetadataLayoutResourceId;
	static Delegate? cb_getPlayerDataType;
	static Delegate? cb_getRootView;
	static Delegate? cb_setRootView_Landroidx_constraintlayout_widget_ConstraintLayout_;
	static Delegate? cb_drawMetadata;
	static Delegate? cb_getScreenCategoryOfPlayer_Lmobi_valrora_bellelin_pxtvui_enums_PlayerDataType_;
	static Delegate? cb_handleNewViewState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerViewState_;
	static Delegate? cb_initViews;
	static Delegate? cb_onErrorButtonClick;
	static Delegate? cb_onFullScreenClicked;
	static Delegate? cb_onGotoLiveClicked;
	static Delegate? cb_onItemClicked_Lmobi_valrora_bellelin_pxtvui_models_audioandsubtitles_SelectableLanguageOption_;
	static Delegate? cb_onMuteClicked;
	static Delegate? cb_onPauseClicked;
	static Delegate? cb_onPlayClicked;
	// The three seek-bar callbacks below return a boolean on both sides of the bridge, unlike the
	// void click handlers around them.
	static Delegate? cb_onProgressChanged_Landroid_widget_SeekBar_IZ;
	static Delegate? cb_onStartTrackingTouch_Landroid_widget_SeekBar_;
	static Delegate? cb_onStopTrackingTouch_Landroid_widget_SeekBar_;
	static Delegate? cb_onSubtitlesButtonClicked;
	static Delegate? cb_onUnmuteClicked;
	static Delegate? cb_onUserPressedDisabledFastForwardButton;
	static Delegate? cb_onUserPressedDisabledPauseButton;
	static Delegate? cb_onUserPressedDisabledPlayButton;
	static Delegate? cb_onUserPressedDisabledRewindButton;
	static Delegate? cb_registerObservers;

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']/method[@name='getContentId' and count(parameter)=0]"
	protected unsafe string ContentId {
		[Register ("getContentId", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getContentId.()Ljava/lang/String;";
			// Calls the Java getter nonvirtually: the property is not virtual in C#, so the Java
			// body always runs for every instance.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Copies the Java string into a managed string and releases the local reference,
			// because TransferLocalRef gives ownership of it to the conversion.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']/method[@name='setContentId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setContentId", "(Ljava/lang/String;)V", "")]
		set {
			const string __id = "setContentId.(Ljava/lang/String;)V";
			// Creates a JNI local reference holding a Java copy of the managed string. It must be
			// released after the call, which the finally block does.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				// A single stack slot holds the argument for the duration of the call, so no heap
				// array is allocated. The pointer is valid only inside this block.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the local string reference even if the Java setter throws. Local
				// references are limited per native frame, and repeated sets would otherwise pile
				// them up.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	// Subclasses must supply storage and behavior for the view state. The class keeps no field for
	// it and only forwards Java's getter and setter calls to the override through the callbacks
	// below.
	public abstract global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState CurrentViewState {
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']/method[@name='getCurrentViewState' and count(parameter)=0]"
		[Register ("getCurrentViewState", "()Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewState;", "GetGetCurrentViewStateHandler")]
		get;
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']/method[@name='setCurrentViewState' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.features.player.PlayerViewState']]"
		[Register ("setCurrentViewState", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewState;)V", "GetSetCurrentViewState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerViewState_Handler")]
		set;
	}

	// Named in the third argument of the getter's Register attribute. The runtime calls it while
	// registering native methods, and the delegate it returns is what Java ends up calling for
	// getCurrentViewState.
	static Delegate GetGetCurrentViewStateHandler ()
	{
		// Builds the delegate around n_GetCurrentViewState only on first request. Later
		// registrations reuse the cached instance stored in the static field.
		if (cb_getCurrentViewState == null)
			cb_getCurrentViewState = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCurrentViewState));
		return cb_getCurrentViewState;
	}

	[Register ("getCurrentViewState", "()Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewState;", "GetGetCurrentViewStateHandler")]
	static IntPtr n_GetCurrentViewState (IntPtr jnienv, IntPtr native__this)
	{
		// Finds or creates the managed peer for the Java this reference. DoNotTransfer leaves the
		// reference owned by the Java caller's frame, so it is not deleted here.
		var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Hands Java a fresh local reference to the subclass's state object. A null property value
		// becomes a zero handle, which Java sees as null.
		return JNIEnv.ToLocalJniHandle (__this.CurrentViewState);
	}

	// Handler for the setter half of CurrentViewState. It follows the same lazy pattern as the
	// getter, but with a delegate shape that takes one object and returns nothing.
	static Delegate GetSetCurrentViewState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerViewState_Handler ()
	{
		// The delegate is built once and stored. Its PPL_V shape matches the environment pointer,
		// this reference, one object argument and a void return.
		if (cb_setCurrentViewState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerViewState_ == null)
			cb_setCurrentViewState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerViewState_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetCurrentViewState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerViewState_));
		return cb_setCurrentViewState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerViewState_;
	}

	[Register ("setCurrentViewState", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewState;)V", "GetSetCurrentViewState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerViewState_Handler")]
	static void n_SetCurrentViewState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerViewState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Wraps the incoming Java view state without taking ownership of the caller's reference,
		// then assigns it to the subclass's abstract property.
		var value = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState> (native_value, JniHandleOwnership.DoNotTransfer)!;
		__this.CurrentViewState = value;
	}

	// Subclasses return the layout resource to use in the normal, non-fullscreen arrangement. Java
	// reads it through the callback below.
	public abstract int DefaultLayoutResourceId {
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']/method[@name='getDefaultLayoutResourceId' and count(parameter)=0]"
		[Register ("getDefaultLayoutResourceId", "()I", "GetGetDefaultLayoutResourceIdHandler")]
		get;
	}

	// Lazily caches the delegate Java uses to read DefaultLayoutResourceId. The PP_I shape means
	// no arguments beyond the environment and this, and an int result.
	static Delegate GetGetDefaultLayoutResourceIdHandler ()
	{
		if (cb_getDefaultLayoutResourceId == null)
			cb_getDefaultLayoutResourceId = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetDefaultLayoutResourceId));
		return cb_getDefaultLayoutResourceId;
	}

	[Register ("getDefaultLayoutResourceId", "()I", "GetGetDefaultLayoutResourceIdHandler")]
	static int n_GetDefaultLayoutResourceId (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// An int crosses JNI by value, so unlike the object getters no handle conversion or
		// reference handling is needed.
		return __this.DefaultLayoutResourceId;
	}

	// Subclasses own the error overlay view. Java reads and replaces it only through the callbacks
	// below, and no base storage exists.
	public abstract global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlayerErrorView ErrorOverlay {
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']/method[@name='getErrorOverlay' and count(parameter)=0]"
		[Register ("getErrorOverlay", "()Lmobi/valrora/bellelin/pxtvui/ui/views/player/PlayerErrorView;", "GetGetErrorOverlayHandler")]
		get;
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']/method[@name='setErrorOverlay' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.views.player.PlayerErrorView']]"
		[Register ("setErrorOverlay", "(Lmobi/valrora/bellelin/pxtvui/ui/views/player/PlayerErrorView;)V", "GetSetErrorOverlay_Lmobi_valrora_bellelin_pxtvui_ui_views_player_PlayerErrorView_Handler")]
		set;
	}

	// Getter handler for ErrorOverlay, cached on first use like the other property handlers.
	static Delegate GetGetErrorOverlayHandler ()
	{
		if (cb_getErrorOverlay == null)
			cb_getErrorOverlay = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetErrorOverlay));
		return cb_getErrorOverlay;
	}

	[Register ("getErrorOverlay", "()Lmobi/valrora/bellelin/pxtvui/ui/views/player/PlayerErrorView;", "GetGetErrorOverlayHandler")]
	static IntPtr n_GetErrorOverlay (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Returns a new local reference to the overlay view for the Java caller. A null overlay
		// comes back to Java as null.
		return JNIEnv.ToLocalJniHandle (__this.ErrorOverlay);
	}

	// Setter handler for ErrorOverlay. Its delegate takes one object argument and returns void.
	static Delegate GetSetErrorOverlay_Lmobi_valrora_bellelin_pxtvui_ui_views_player_PlayerErrorView_Handler ()
	{
		if (cb_setErrorOverlay_Lmobi_valrora_bellelin_pxtvui_ui_views_player_PlayerErrorView_ == null)
			cb_setErrorOverlay_Lmobi_valrora_bellelin_pxtvui_ui_views_player_PlayerErrorView_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetErrorOverlay_Lmobi_valrora_bellelin_pxtvui_ui_views_player_PlayerErrorView_));
		return cb_setErrorOverlay_Lmobi_valrora_bellelin_pxtvui_ui_views_player_PlayerErrorView_;
	}

	[Register ("setErrorOverlay", "(Lmobi/valrora/bellelin/pxtvui/ui/views/player/PlayerErrorView;)V", "GetSetErrorOverlay_Lmobi_valrora_bellelin_pxtvui_ui_views_player_PlayerErrorView_Handler")]
	static void n_SetErrorOverlay_Lmobi_valrora_bellelin_pxtvui_ui_views_player_PlayerErrorView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Wraps the Java view passed in without taking over its reference, and stores it through
		// the subclass's setter.
		var value = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlayerErrorView> (native_value, JniHandleOwnership.DoNotTransfer)!;
		__this.ErrorOverlay = value;
	}

	// Subclasses return the layout resource for the fullscreen arrangement. Like the default
	// layout id, it is read from Java as a plain int.
	public abstract int FullscreenLayoutResourceId {
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']/method[@name='getFullscreenLayoutResourceId' and count(parameter)=0]"
		[Register ("getFullscreenLayoutResourceId", "()I", "GetGetFullscreenLayoutResourceIdHandler")]
		get;
	}

	// Caches the delegate for reading FullscreenLayoutResourceId. It has the same int-returning
	// shape as the default layout handler.
	static Delegate GetGetFullscreenLayoutResourceIdHandler ()
	{
		if (cb_getFullscreenLayoutResourceId == null)
			cb_getFullscreenLayoutResourceId = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetFullscreenLayoutResourceId));
		return cb_getFullscreenLayoutResourceId;
	}

	[Register ("getFullscreenLayoutResourceId", "()I", "GetGetFullscreenLayoutResourceIdHandler")]
	static int n_GetFullscreenLayoutResourceId (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Returns the subclass's value unchanged. No reference handling is involved for an int
		// result.
		return __this.FullscreenLayoutResourceId;
	}

	// A flag that Java can both read and write while the subclass keeps the actual value. It is
	// marshaled as a JNI boolean in both directions.
	public abstract bool HasStartedWatching {
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']/method[@name='getHasStartedWatching' and count(parameter)=0]"
		[Register ("getHasStartedWatching", "()Z", "GetGetHasStartedWatchingHandler")]
		get;
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']/method[@name='setHasStartedWatching' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setHasStartedWatching", "(Z)V", "GetSetHasStartedWatching_ZHandler")]
		set;
	}

	// Caches the delegate for reading HasStartedWatching. The PP_Z shape returns a boolean.
	static Delegate GetGetHasStartedWatchingHandler ()
	{
		if (cb_getHasStartedWatching == null)
			cb_getHasStartedWatching = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_GetHasStartedWatching));
		return cb_getHasStartedWatching;
	}

	[Register ("getHasStartedWatching", "()Z", "GetGetHasStartedWatchingHandler")]
	static bool n_GetHasStartedWatching (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Returns the subclass's flag straight to Java as a JNI boolean.
		return __this.HasStartedWatching;
	}

	// Caches the delegate for writing HasStartedWatching. The PPZ_V shape takes one boolean and
	// returns nothing.
	static Delegate GetSetHasStartedWatching_ZHandler ()
	{
		if (cb_setHasStartedWatching_Z == null)
			cb_setHasStartedWatching_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetHasStartedWatching_Z));
		return cb_setHasStartedWatching_Z;
	}

	[Register ("setHasStartedWatching", "(Z)V", "GetSetHasStartedWatching_ZHandler")]
	static void n_SetHasStartedWatching_Z (IntPtr jnienv, IntPtr native__this, bool value)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The boolean arrives already converted from the JNI value, so it is assigned with no
		// wrapping.
		__this.HasStartedWatching = value;
	}

	// Subclasses hold the constraint layout that shows metadata. Java gets and sets it through the
	// callbacks below.
	public abstract global::AndroidX.ConstraintLayout.Widget.ConstraintLayout MetaDataView {
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']/method[@name='getMetaDataView' and count(parameter)=0]"
		[Register ("getMetaDataView", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "GetGetMetaDataViewHandler")]
		get;
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']/method[@name='setMetaDataView' and count(parameter)=1 and parameter[1][@type='androidx.constraintlayout.widget.ConstraintLayout']]"
		[Register ("setMetaDataView", "(Landroidx/constraintlayout/widget/ConstraintLayout;)V", "GetSetMetaDataView_Landroidx_constraintlayout_widget_ConstraintLayout_Handler")]
		set;
	}

	// Getter handler for MetaDataView, built on first request and cached in its static field.
	static Delegate GetGetMetaDataViewHandler ()
	{
		if (cb_getMetaDataView == null)
			cb_getMetaDataView = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetMetaDataView));
		return cb_getMetaDataView;
	}

	[Register ("getMetaDataView", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "GetGetMetaDataViewHandler")]
	static IntPtr n_GetMetaDataView (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Gives Java a local reference to the metadata layout. A null value is passed as a null
		// Java reference.
		return JNIEnv.ToLocalJniHandle (__this.MetaDataView);
	}

	// Setter handler for MetaDataView, using the one-object, void-returning delegate shape.
	static Delegate GetSetMetaDataView_Landroidx_constraintlayout_widget_ConstraintLayout_Handler ()
	{
		if (cb_setMetaDataView_Landroidx_constraintlayout_widget_ConstraintLayout_ == null)
			cb_setMetaDataView_Landroidx_constraintlayout_widget_ConstraintLayout_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetMetaDataView_Landroidx_constraintlayout_widget_ConstraintLayout_));
		return cb_setMetaDataView_Landroidx_constraintlayout_widget_ConstraintLayout_;
	}

	[Register ("setMetaDataView", "(Landroidx/constraintlayout/widget/ConstraintLayout;)V", "GetSetMetaDataView_Landroidx_constraintlayout_widget_ConstraintLayout_Handler")]
	static void n_SetMetaDataView_Landroidx_constraintlayout_widget_ConstraintLayout_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Wraps the incoming layout without owning the caller's reference, then stores it through
		// the subclass property.
		var value = global::Java.Lang.Object.GetObject<global::AndroidX.ConstraintLayout.Widget.ConstraintLayout> (native_value, JniHandleOwnership.DoNotTransfer)!;
		__this.MetaDataView = value;
	}

	// Subclasses return the layout resource for the metadata area. It is read from Java as an int.
	public abstract int MetadataLayoutResourceId {
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']/method[@name='getMetadataLayoutResourceId' and count(parameter)=0]"
		[Register ("getMetadataLayoutResourceId", "()I", "GetGetMetadataLayoutResourceIdHandler")]
		get;
	}

	// Caches the delegate that lets Java read MetadataLayoutResourceId.
	static Delegate GetGetMetadataLayoutResourceIdHandler ()
	{
		if (cb_getMetadataLayoutResourceId == null)
			cb_getMetadataLayoutResourceId = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetMetadataLayoutResourceId));
		return cb_getMetadataLayoutResourceId;
	}

	[Register ("getMetadataLayoutResourceId", "()I", "GetGetMetadataLayoutResourceIdHandler")]
	static int n_GetMetadataLayoutResourceId (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Returns the subclass's resource id to Java unchanged.
		return __this.MetadataLayoutResourceId;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']/method[@name='getNativePlayer' and count(parameter)=0]"
	[Register ("getNativePlayer", "()Lmobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerInterface;", "")]
	public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface? NativePlayer {
		// Reads the player interface held by the Java object. The result is nullable, because a
		// zero handle from Java wraps to null.
		get {
			const string __id = "getNativePlayer.()Lmobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerInterface;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Takes ownership of the returned local reference and wraps it as the interface type.
			// It yields null when the Java getter returned null.
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']/method[@name='setNativePlayer' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.features.player.BasePlayerInterface']]"
		[Register ("setNativePlayer", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerInterface;)V", "")]
		set {
			// JNI signature of the Java setter. It takes the Java BasePlayerInterface type even
			// though C# exposes it as IBasePlayerInterface.
			const string __id = "setNativePlayer.(Lmobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerInterface;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value is sent as a zero handle, which becomes a null Java argument. A
				// non-null implementation must derive from Java.Lang.Object, or the explicit cast
				// throws InvalidCastException before the call.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed wrapper reachable until the Java call returns, so its handle
				// cannot be released by finalization while Java is still using it.
				GC.KeepAlive (value);
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']/method[@name='getPlaybackControlsHelper' and count(parameter)=0]"
	[Register ("getPlaybackControlsHelper", "()Lmobi/valrora/bellelin/pxtvui/ui/views/player/PlaybackControlsHelper;", "")]
	public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlaybackControlsHelper PlaybackControlsHelper {
		// Reads the controls helper held on the Java side. It is declared non-nullable, and the
		// getter asserts a non-null result.
		get {
			const string __id = "getPlaybackControlsHelper.()Lmobi/valrora/bellelin/pxtvui/ui/views/player/PlaybackControlsHelper;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Wraps the returned reference and takes ownership of it. The null-forgiving operator
			// carries the non-null assumption to callers.
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlaybackControlsHelper> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']/method[@name='setPlaybackControlsHelper' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.views.player.PlaybackControlsHelper']]"
		[Register ("setPlaybackControlsHelper", "(Lmobi/valrora/bellelin/pxtvui/ui/views/player/PlaybackControlsHelper;)V", "")]
		set {
			// JNI signature of the Java setter for the controls helper.
			const string __id = "setPlaybackControlsHelper.(Lmobi/valrora/bellelin/pxtvui/ui/views/player/PlaybackControlsHelper;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Converts the helper to its JNI handle, or to zero for null, before the
				// nonvirtual Java call.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the helper alive across the native call, for the same reason as the other
				// object setters.
				GC.KeepAlive (value);
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']/method[@name='getPlayerAnalyticsMetadata' and count(parameter)=0]"
	[Register ("getPlayerAnalyticsMetadata", "()Lcom/solralor/analytics/AnalyticsMetaData;", "")]
	protected unsafe global::Com.Solralor.Analytics.AnalyticsMetaData PlayerAnalyticsMetadata {
		// Protected accessor for the solraLor analytics metadata object held by the Java side.
		get {
			// JNI id of the Java getter for the analytics metadata object.
			const string __id = "getPlayerAnalyticsMetadata.()Lcom/solralor/analytics/AnalyticsMetaData;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Wraps the returned metadata and takes over its local reference. The result is
			// asserted non-null for C# callers.
			return global::Java.Lang.Object.GetObject<global::Com.Solralor.Analytics.AnalyticsMetaData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']/method[@name='setPlayerAnalyticsMetadata' and count(parameter)=1 and parameter[1][@type='com.solralor.analytics.AnalyticsMetaData']]"
		[Register ("setPlayerAnalyticsMetadata", "(Lcom/solralor/analytics/AnalyticsMetaData;)V", "")]
		set {
			// JNI id of the Java setter that replaces the analytics metadata.
			const string __id = "setPlayerAnalyticsMetadata.(Lcom/solralor/analytics/AnalyticsMetaData;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the metadata's handle, or zero when null, as the single argument.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Prevents the metadata wrapper from being finalized before the Java setter
				// returns.
				GC.KeepAlive (value);
			}
		}
	}

	// Subclasses report which kind of player data they show. It is a Java object rather than a C#
	// enum, so it crosses the bridge as a reference.
	public abstract global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType PlayerDataType {
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']/method[@name='getPlayerDataType' and count(parameter)=0]"
		[Register ("getPlayerDataType", "()Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;", "GetGetPlayerDataTypeHandler")]
		get;
	}

	// Caches the delegate for reading PlayerDataType. The PP_L shape returns an object handle.
	static Delegate GetGetPlayerDataTypeHandler ()
	{
		if (cb_getPlayerDataType == null)
			cb_getPlayerDataType = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetPlayerDataType));
		return cb_getPlayerDataType;
	}

	[Register ("getPlayerDataType", "()Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;", "GetGetPlayerDataTypeHandler")]
	static IntPtr n_GetPlayerDataType (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Returns a local reference to the Java enum constant that the subclass chose.
		return JNIEnv.ToLocalJniHandle (__this.PlayerDataType);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']/method[@name='getPlayerView' and count(parameter)=0]"
	[Register ("getPlayerView", "()Lcom/solralor/android/player/PlayerView;", "")]
	public unsafe global::Com.Solralor.Android.Player.PlayerView PlayerView {
		// solraLor PlayerView held on the Java side and read nonvirtually; a managed override
		// cannot intercept it.
		get {
			// JNI id of the Java getter for the player view.
			const string __id = "getPlayerView.()Lcom/solralor/android/player/PlayerView;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// No null-forgiving operator is used here, so a null player view from Java reaches the
			// caller as null.
			return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']/method[@name='setPlayerView' and count(parameter)=1 and parameter[1][@type='com.solralor.android.player.PlayerView']]"
		[Register ("setPlayerView", "(Lcom/solralor/android/player/PlayerView;)V", "")]
		set {
			// JNI id of the Java setter for the player view.
			const string __id = "setPlayerView.(Lcom/solralor/android/player/PlayerView;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Converts the view to its handle, or zero for null. The setter is nonvirtual, so
				// the Java body always runs.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the view wrapper alive for the duration of the native setter call.
				GC.KeepAlive (value);
			}
		}
	}

	// Subclasses own the root constraint layout of the screen. Java reaches it only through the
	// callbacks below.
	public abstract global::AndroidX.ConstraintLayout.Widget.ConstraintLayout RootView {
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']/method[@name='getRootView' and count(parameter)=0]"
		[Register ("getRootView", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "GetGetRootViewHandler")]
		get;
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']/method[@name='setRootView' and count(parameter)=1 and parameter[1][@type='androidx.constraintlayout.widget.ConstraintLayout']]"
		[Register ("setRootView", "(Landroidx/constraintlayout/widget/ConstraintLayout;)V", "GetSetRootView_Landroidx_constraintlayout_widget_ConstraintLayout_Handler")]
		set;
	}

	// Getter handler for RootView, cached in its static delegate field.
	static Delegate GetGetRootViewHandler ()
	{
		if (cb_getRootView == null)
			cb_getRootView = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetRootView));
		return cb_getRootView;
	}

	[Register ("getRootView", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "GetGetRootViewHandler")]
	static IntPtr n_GetRootView (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Returns a local reference to the subclass's root layout, or null when it is not set.
		return JNIEnv.ToLocalJniHandle (__this.RootView);
	}

	// Setter handler for RootView, built once and reused.
	static Delegate GetSetRootView_Landroidx_constraintlayout_widget_ConstraintLayout_Handler ()
	{
		if (cb_setRootView_Landroidx_constraintlayout_widget_ConstraintLayout_ == null)
			cb_setRootView_Landroidx_constraintlayout_widget_ConstraintLayout_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetRootView_Landroidx_constraintlayout_widget_ConstraintLayout_));
		return cb_setRootView_Landroidx_constraintlayout_widget_ConstraintLayout_;
	}

	[Register ("setRootView", "(Landroidx/constraintlayout/widget/ConstraintLayout;)V", "GetSetRootView_Landroidx_constraintlayout_widget_ConstraintLayout_Handler")]
	static void n_SetRootView_Landroidx_constraintlayout_widget_ConstraintLayout_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Wraps the Java layout without taking its reference, and assigns it to the subclass
		// property.
		var value = global::Java.Lang.Object.GetObject<global::AndroidX.ConstraintLayout.Widget.ConstraintLayout> (native_value, JniHandleOwnership.DoNotTransfer)!;
		__this.RootView = value;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']/method[@name='configurePlayer' and count(parameter)=0]"
	[Register ("configurePlayer", "()V", "")]
	public unsafe void ConfigurePlayer ()
	{
		// JNI id of the Java configurePlayer method, which takes and returns nothing.
		const string __id = "configurePlayer.()V";
		try {
			// Nonvirtual call: the Java implementation runs directly, and no C# override can take
			// part because the method is not virtual here.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']/method[@name='disableAlwaysOnDisplay' and count(parameter)=0]"
	[Register ("disableAlwaysOnDisplay", "()V", "")]
	protected unsafe void DisableAlwaysOnDisplay ()
	{
		// JNI id for the Java method that turns off the always-on display mode. It is called
		// nonvirtually with no arguments.
		const string __id = "disableAlwaysOnDisplay.()V";
		try {
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']/method[@name='disableRotation' and count(parameter)=0]"
	[Register ("disableRotation", "()V", "")]
	protected unsafe void DisableRotation ()
	{
		// JNI id for the Java method that disables rotation. Like the enable call, it only
		// forwards to Java.
		const string __id = "disableRotation.()V";
		try {
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		} finally {
		}
	}

	// Only used when a C# subclass overrides DrawMetadata. The runtime then registers the returned
	// delegate, so Java calls to drawMetadata reach the override.
	static Delegate GetDrawMetadataHandler ()
	{
		if (cb_drawMetadata == null)
			cb_drawMetadata = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_DrawMetadata));
		return cb_drawMetadata;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']/method[@name='drawMetadata' and count(parameter)=0]"
	[Register ("drawMetadata", "()V", "GetDrawMetadataHandler")]
	public virtual unsafe void DrawMetadata ()
	{
		// JNI id of drawMetadata, which takes no arguments.
		const string __id = "drawMetadata.()V";
		try {
			// Virtual dispatch: on a subclass instance the Java method is invoked so that
			// overrides can apply. When reached through base from an override, the call targets
			// this class's Java body instead of looping back into the override.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		} finally {
		}
	}

	[Register ("drawMetadata", "()V", "GetDrawMetadataHandler")]
	static void n_DrawMetadata (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Routes Java's drawMetadata call to the managed virtual, which runs the subclass override
		// when one exists.
		__this.DrawMetadata ();
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']/method[@name='enableAlwaysOnDisplay' and count(parameter)=0]"
	[Register ("enableAlwaysOnDisplay", "()V", "")]
	protected unsafe void EnableAlwaysOnDisplay ()
	{
		// JNI id for the Java method that turns the always-on display mode back on.
		const string __id = "enableAlwaysOnDisplay.()V";
		try {
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']/method[@name='enableRotation' and count(parameter)=0]"
	[Register ("enableRotation", "()V", "")]
	protected unsafe void EnableRotation ()
	{
		// JNI id for the Java method that allows rotation again.
		const string __id = "enableRotation.()V";
		try {
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		} finally {
		}
	}

	// Handler for the screen-category lookup. The PPL_L delegate takes one object and returns one
	// object.
	static Delegate GetGetScreenCategoryOfPlayer_Lmobi_valrora_bellelin_pxtvui_enums_PlayerDataType_Handler ()
	{
		if (cb_getScreenCategoryOfPlayer_Lmobi_valrora_bellelin_pxtvui_enums_PlayerDataType_ == null)
			cb_getScreenCategoryOfPlayer_Lmobi_valrora_bellelin_pxtvui_enums_PlayerDataType_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_GetScreenCategoryOfPlayer_Lmobi_valrora_bellelin_pxtvui_enums_PlayerDataType_));
		return cb_getScreenCategoryOfPlayer_Lmobi_valrora_bellelin_pxtvui_enums_PlayerDataType_;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']/method[@name='getScreenCategoryOfPlayer' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.enums.PlayerDataType']]"
	[Register ("getScreenCategoryOfPlayer", "(Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenCategory;", "GetGetScreenCategoryOfPlayer_Lmobi_valrora_bellelin_pxtvui_enums_PlayerDataType_Handler")]
	protected virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory GetScreenCategoryOfPlayer (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType? playerDataType)
	{
		// JNI signature: takes the Java PlayerDataType and returns the tracking ScreenCategory.
		const string __id = "getScreenCategoryOfPlayer.(Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenCategory;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null player data type is passed as a Java null. Any mapping of null is left to the
			// Java implementation.
			__args [0] = new JniArgumentValue (playerDataType == null ? IntPtr.Zero : ((global::Java.Lang.Object) playerDataType).Handle);
			// Virtual invocation with the same base-versus-override rule as the other virtual
			// members in this class.
			JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Takes ownership of the returned local reference and wraps it as the ScreenCategory
			// type.
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps the argument's wrapper alive until the Java call has finished with its handle.
			GC.KeepAlive (playerDataType);
		}
	}

	[Register ("getScreenCategoryOfPlayer", "(Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenCategory;", "GetGetScreenCategoryOfPlayer_Lmobi_valrora_bellelin_pxtvui_enums_PlayerDataType_Handler")]
	static IntPtr n_GetScreenCategoryOfPlayer_Lmobi_valrora_bellelin_pxtvui_enums_PlayerDataType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_playerDataType)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// No null-forgiving operator here, so a null argument from Java arrives as null in the
		// managed override.
		var playerDataType = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType> (native_playerDataType, JniHandleOwnership.DoNotTransfer);
		// Returns the override's result as a new local reference for Java.
		return JNIEnv.ToLocalJniHandle (__this.GetScreenCategoryOfPlayer (playerDataType));
	}

	// Handler that lets Java deliver a new view state to the subclass's required
	// HandleNewViewState implementation.
	static Delegate GetHandleNewViewState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerViewState_Handler ()
	{
		if (cb_handleNewViewState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerViewState_ == null)
			cb_handleNewViewState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerViewState_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_HandleNewViewState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerViewState_));
		return cb_handleNewViewState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerViewState_;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']/method[@name='handleNewViewState' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.features.player.PlayerViewState']]"
	[Register ("handleNewViewState", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewState;)V", "GetHandleNewViewState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerViewState_Handler")]
	public abstract void HandleNewViewState (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState newViewState);

	// Native entry for handleNewViewState. It has no managed body of its own because the method is
	// abstract.
	[Register ("handleNewViewState", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewState;)V", "GetHandleNewViewState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerViewState_Handler")]
	static void n_HandleNewViewState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerViewState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newViewState)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Wraps the incoming state without taking ownership and asserts it is non-null before
		// passing it on.
		var newViewState = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState> (native_newViewState, JniHandleOwnership.DoNotTransfer)!;
		// Hands the state to the subclass. Whatever the screen does in response is decided
		// entirely by that override.
		__this.HandleNewViewState (newViewState);
	}

	// Handler registered only when a C# subclass overrides InitViews, so Java's call reaches the
	// override.
	static Delegate GetInitViewsHandler ()
	{
		if (cb_initViews == null)
			cb_initViews = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_InitViews));
		return cb_initViews;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']/method[@name='initViews' and count(parameter)=0]"
	[Register ("initViews", "()V", "GetInitViewsHandler")]
	public virtual unsafe void InitViews ()
	{
		// JNI id of initViews, which takes no arguments.
		const string __id = "initViews.()V";
		try {
			// Virtual call into Java. A C# override that calls base reaches this class's Java
			// body.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		} finally {
		}
	}

	[Register ("initViews", "()V", "GetInitViewsHandler")]
	static void n_InitViews (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Sends Java's initViews call to the managed virtual, which runs the subclass override if
		// there is one.
		__this.InitViews ();
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']/method[@name='loadContent' and count(parameter)=0]"
	[Register ("loadContent", "()V", "")]
	public unsafe void LoadContent ()
	{
		// JNI id of the Java loadContent method.
		const string __id = "loadContent.()V";
		try {
			// Forwards to Java nonvirtually. The content id used is whatever the Java object
			// currently holds.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		} finally {
		}
	}

	// Handler for the error-button callback that this class takes on from
	// IOnErrorButtonClickListener.
	static Delegate GetOnErrorButtonClickHandler ()
	{
		if (cb_onErrorButtonClick == null)
			cb_onErrorButtonClick = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnErrorButtonClick));
		return cb_onErrorButtonClick;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']/method[@name='onErrorButtonClick' and count(parameter)=0]"
	[Register ("onErrorButtonClick", "()V", "GetOnErrorButtonClickHandler")]
	public virtual unsafe void OnErrorButtonClick ()
	{
		// JNI id of onErrorButtonClick. It takes no arguments and returns nothing.
		const string __id = "onErrorButtonClick.()V";
		try {
			// Virtual call, so a C# override of the error handler can call base and still run the
			// Java behavior.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		} finally {
		}
	}

	[Register ("onErrorButtonClick", "()V", "GetOnErrorButtonClickHandler")]
	static void n_OnErrorButtonClick (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Delivers the error-button click to the managed method, where a subclass override can
		// replace or extend it.
		__this.OnErrorButtonClick ();
	}

	// Handler that makes the fullscreen-click callback overridable from C#.
	static Delegate GetOnFullScreenClickedHandler ()
	{
		if (cb_onFullScreenClicked == null)
			cb_onFullScreenClicked = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnFullScreenClicked));
		return cb_onFullScreenClicked;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']/method[@name='onFullScreenClicked' and count(parameter)=0]"
	[Register ("onFullScreenClicked", "()V", "GetOnFullScreenClickedHandler")]
	public virtual unsafe void OnFullScreenClicked ()
	{
		const string __id = "onFullScreenClicked.()V";
		try {
			// Runs the Java fullscreen handling through virtual dispatch.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		} finally {
		}
	}

	[Register ("onFullScreenClicked", "()V", "GetOnFullScreenClickedHandler")]
	static void n_OnFullScreenClicked (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.OnFullScreenClicked ();
	}

	// Handler for the go-to-live click callback.
	static Delegate GetOnGotoLiveClickedHandler ()
	{
		if (cb_onGotoLiveClicked == null)
			cb_onGotoLiveClicked = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnGotoLiveClicked));
		return cb_onGotoLiveClicked;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']/method[@name='onGotoLiveClicked' and count(parameter)=0]"
	[Register ("onGotoLiveClicked", "()V", "GetOnGotoLiveClickedHandler")]
	public virtual unsafe void OnGotoLiveClicked ()
	{
		const string __id = "onGotoLiveClicked.()V";
		try {
			// Virtual call into the Java go-to-live handling.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		} finally {
		}
	}

	[Register ("onGotoLiveClicked", "()V", "GetOnGotoLiveClickedHandler")]
	static void n_OnGotoLiveClicked (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.OnGotoLiveClicked ();
	}

	// Handler for the audio and subtitle option callback. Its delegate shape takes one object and
	// returns void.
	static Delegate GetOnItemClicked_Lmobi_valrora_bellelin_pxtvui_models_audioandsubtitles_SelectableLanguageOption_Handler ()
	{
		if (cb_onItemClicked_Lmobi_valrora_bellelin_pxtvui_models_audioandsubtitles_SelectableLanguageOption_ == null)
			cb_onItemClicked_Lmobi_valrora_bellelin_pxtvui_models_audioandsubtitles_SelectableLanguageOption_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnItemClicked_Lmobi_valrora_bellelin_pxtvui_models_audioandsubtitles_SelectableLanguageOption_));
		return cb_onItemClicked_Lmobi_valrora_bellelin_pxtvui_models_audioandsubtitles_SelectableLanguageOption_;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']/method[@name='onItemClicked' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.audioandsubtitles.SelectableLanguageOption']]"
	[Register ("onItemClicked", "(Lmobi/valrora/bellelin/pxtvui/models/audioandsubtitles/SelectableLanguageOption;)V", "GetOnItemClicked_Lmobi_valrora_bellelin_pxtvui_models_audioandsubtitles_SelectableLanguageOption_Handler")]
	public virtual unsafe void OnItemClicked (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.ISelectableLanguageOption? item)
	{
		// JNI signature: takes the Java SelectableLanguageOption that was chosen.
		const string __id = "onItemClicked.(Lmobi/valrora/bellelin/pxtvui/models/audioandsubtitles/SelectableLanguageOption;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The option must derive from Java.Lang.Object for the cast to succeed. A null option
			// is sent as a Java null.
			__args [0] = new JniArgumentValue (item == null ? IntPtr.Zero : ((global::Java.Lang.Object) item).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps the option wrapper alive while Java still uses its handle.
			GC.KeepAlive (item);
		}
	}

	[Register ("onItemClicked", "(Lmobi/valrora/bellelin/pxtvui/models/audioandsubtitles/SelectableLanguageOption;)V", "GetOnItemClicked_Lmobi_valrora_bellelin_pxtvui_models_audioandsubtitles_SelectableLanguageOption_Handler")]
	static void n_OnItemClicked_Lmobi_valrora_bellelin_pxtvui_models_audioandsubtitles_SelectableLanguageOption_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// No null assertion here, so a null option from Java reaches the override as null.
		var item = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.ISelectableLanguageOption> (native_item, JniHandleOwnership.DoNotTransfer);
		__this.OnItemClicked (item);
	}

	// Handler for the mute-click callback.
	static Delegate GetOnMuteClickedHandler ()
	{
		if (cb_onMuteClicked == null)
			cb_onMuteClicked = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnMuteClicked));
		return cb_onMuteClicked;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']/method[@name='onMuteClicked' and count(parameter)=0]"
	[Register ("onMuteClicked", "()V", "GetOnMuteClickedHandler")]
	public virtual unsafe void OnMuteClicked ()
	{
		const string __id = "onMuteClicked.()V";
		try {
			// Virtual call into the Java mute handling.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		} finally {
		}
	}

	[Register ("onMuteClicked", "()V", "GetOnMuteClickedHandler")]
	static void n_OnMuteClicked (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.OnMuteClicked ();
	}

	// Handler for the pause-click callback.
	static Delegate GetOnPauseClickedHandler ()
	{
		if (cb_onPauseClicked == null)
			cb_onPauseClicked = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnPauseClicked));
		return cb_onPauseClicked;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']/method[@name='onPauseClicked' and count(parameter)=0]"
	[Register ("onPauseClicked", "()V", "GetOnPauseClickedHandler")]
	public virtual unsafe void OnPauseClicked ()
	{
		const string __id = "onPauseClicked.()V";
		try {
			// Virtual call into the Java pause handling.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		} finally {
		}
	}

	[Register ("onPauseClicked", "()V", "GetOnPauseClickedHandler")]
	static void n_OnPauseClicked (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.OnPauseClicked ();
	}

	// Handler for the play-click callback.
	static Delegate GetOnPlayClickedHandler ()
	{
		if (cb_onPlayClicked == null)
			cb_onPlayClicked = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnPlayClicked));
		return cb_onPlayClicked;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']/method[@name='onPlayClicked' and count(parameter)=0]"
	[Register ("onPlayClicked", "()V", "GetOnPlayClickedHandler")]
	public virtual unsafe void OnPlayClicked ()
	{
		const string __id = "onPlayClicked.()V";
		try {
			// Virtual call into the Java play handling.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		} finally {
		}
	}

	[Register ("onPlayClicked", "()V", "GetOnPlayClickedHandler")]
	static void n_OnPlayClicked (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.OnPlayClicked ();
	}

	// Handler for progress changes. The PPLIZ_Z shape takes a seek bar object, an int and a
	// boolean, and returns a boolean.
	static Delegate GetOnProgressChanged_Landroid_widget_SeekBar_IZHandler ()
	{
		if (cb_onProgressChanged_Landroid_widget_SeekBar_IZ == null)
			cb_onProgressChanged_Landroid_widget_SeekBar_IZ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLIZ_Z (n_OnProgressChanged_Landroid_widget_SeekBar_IZ));
		return cb_onProgressChanged_Landroid_widget_SeekBar_IZ;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']/method[@name='onProgressChanged' and count(parameter)=3 and parameter[1][@type='android.widget.SeekBar'] and parameter[2][@type='int'] and parameter[3][@type='boolean']]"
	[Register ("onProgressChanged", "(Landroid/widget/SeekBar;IZ)Z", "GetOnProgressChanged_Landroid_widget_SeekBar_IZHandler")]
	public virtual unsafe bool OnProgressChanged (global::Android.Widget.SeekBar? seekBar, int progress, bool fromUser)
	{
		// JNI signature: seek bar, int progress and boolean fromUser in, boolean out.
		const string __id = "onProgressChanged.(Landroid/widget/SeekBar;IZ)Z";
		try {
			// Three stack slots hold the arguments in the order the Java signature lists them.
			// Reordering them would send the wrong values.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (seekBar == null ? IntPtr.Zero : ((global::Java.Lang.Object) seekBar).Handle);
			// The progress value and the user flag are primitives, so they are copied by value and
			// need no KeepAlive.
			__args [1] = new JniArgumentValue (progress);
			__args [2] = new JniArgumentValue (fromUser);
			// Returns the Java method's boolean result as is.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		} finally {
			// Only the seek bar is a reference argument, so only its wrapper has to be kept alive
			// across the call.
			GC.KeepAlive (seekBar);
		}
	}

	[Register ("onProgressChanged", "(Landroid/widget/SeekBar;IZ)Z", "GetOnProgressChanged_Landroid_widget_SeekBar_IZHandler")]
	static bool n_OnProgressChanged_Landroid_widget_SeekBar_IZ (IntPtr jnienv, IntPtr native__this, IntPtr native_seekBar, int progress, bool fromUser)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The seek bar may be null. No assertion is applied before it reaches the override.
		var seekBar = global::Java.Lang.Object.GetObject<global::Android.Widget.SeekBar> (native_seekBar, JniHandleOwnership.DoNotTransfer);
		// The boolean from the override goes back to Java as the callback's return value.
		bool __result = __this.OnProgressChanged (seekBar, progress, fromUser);
		return __result;
	}

	// Handler for the start-of-drag callback. Its delegate takes one object and returns a boolean.
	static Delegate GetOnStartTrackingTouch_Landroid_widget_SeekBar_Handler ()
	{
		if (cb_onStartTrackingTouch_Landroid_widget_SeekBar_ == null)
			cb_onStartTrackingTouch_Landroid_widget_SeekBar_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_OnStartTrackingTouch_Landroid_widget_SeekBar_));
		return cb_onStartTrackingTouch_Landroid_widget_SeekBar_;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']/method[@name='onStartTrackingTouch' and count(parameter)=1 and parameter[1][@type='android.widget.SeekBar']]"
	[Register ("onStartTrackingTouch", "(Landroid/widget/SeekBar;)Z", "GetOnStartTrackingTouch_Landroid_widget_SeekBar_Handler")]
	public virtual unsafe bool OnStartTrackingTouch (global::Android.Widget.SeekBar? seekBar)
	{
		const string __id = "onStartTrackingTouch.(Landroid/widget/SeekBar;)Z";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (seekBar == null ? IntPtr.Zero : ((global::Java.Lang.Object) seekBar).Handle);
			// Virtual boolean call into Java for the start of seek-bar tracking.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		} finally {
			GC.KeepAlive (seekBar);
		}
	}

	[Register ("onStartTrackingTouch", "(Landroid/widget/SeekBar;)Z", "GetOnStartTrackingTouch_Landroid_widget_SeekBar_Handler")]
	static bool n_OnStartTrackingTouch_Landroid_widget_SeekBar_ (IntPtr jnienv, IntPtr native__this, IntPtr native_seekBar)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Wraps the seek bar without owning it. A null value passes through as null.
		var seekBar = global::Java.Lang.Object.GetObject<global::Android.Widget.SeekBar> (native_seekBar, JniHandleOwnership.DoNotTransfer);
		bool __result = __this.OnStartTrackingTouch (seekBar);
		return __result;
	}

	// Handler for the end-of-drag callback, with the same shape as the start handler.
	static Delegate GetOnStopTrackingTouch_Landroid_widget_SeekBar_Handler ()
	{
		if (cb_onStopTrackingTouch_Landroid_widget_SeekBar_ == null)
			cb_onStopTrackingTouch_Landroid_widget_SeekBar_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_OnStopTrackingTouch_Landroid_widget_SeekBar_));
		return cb_onStopTrackingTouch_Landroid_widget_SeekBar_;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']/method[@name='onStopTrackingTouch' and count(parameter)=1 and parameter[1][@type='android.widget.SeekBar']]"
	[Register ("onStopTrackingTouch", "(Landroid/widget/SeekBar;)Z", "GetOnStopTrackingTouch_Landroid_widget_SeekBar_Handler")]
	public virtual unsafe bool OnStopTrackingTouch (global::Android.Widget.SeekBar? seekBar)
	{
		const string __id = "onStopTrackingTouch.(Landroid/widget/SeekBar;)Z";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (seekBar == null ? IntPtr.Zero : ((global::Java.Lang.Object) seekBar).Handle);
			// Virtual boolean call into Java for the end of seek-bar tracking.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		} finally {
			GC.KeepAlive (seekBar);
		}
	}

	[Register ("onStopTrackingTouch", "(Landroid/widget/SeekBar;)Z", "GetOnStopTrackingTouch_Landroid_widget_SeekBar_Handler")]
	static bool n_OnStopTrackingTouch_Landroid_widget_SeekBar_ (IntPtr jnienv, IntPtr native__this, IntPtr native_seekBar)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var seekBar = global::Java.Lang.Object.GetObject<global::Android.Widget.SeekBar> (native_seekBar, JniHandleOwnership.DoNotTransfer);
		// Hands the override's boolean back to Java unchanged.
		bool __result = __this.OnStopTrackingTouch (seekBar);
		return __result;
	}

	// Handler for the subtitles-button callback that this class takes on from
	// ISubtitlesButtonClickListener.
	static Delegate GetOnSubtitlesButtonClickedHandler ()
	{
		if (cb_onSubtitlesButtonClicked == null)
			cb_onSubtitlesButtonClicked = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnSubtitlesButtonClicked));
		return cb_onSubtitlesButtonClicked;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']/method[@name='onSubtitlesButtonClicked' and count(parameter)=0]"
	[Register ("onSubtitlesButtonClicked", "()V", "GetOnSubtitlesButtonClickedHandler")]
	public virtual unsafe void OnSubtitlesButtonClicked ()
	{
		const string __id = "onSubtitlesButtonClicked.()V";
		try {
			// Virtual call into the Java subtitles-button handling.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		} finally {
		}
	}

	[Register ("onSubtitlesButtonClicked", "()V", "GetOnSubtitlesButtonClickedHandler")]
	static void n_OnSubtitlesButtonClicked (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.OnSubtitlesButtonClicked ();
	}

	// Handler for the unmute-click callback.
	static Delegate GetOnUnmuteClickedHandler ()
	{
		if (cb_onUnmuteClicked == null)
			cb_onUnmuteClicked = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnUnmuteClicked));
		return cb_onUnmuteClicked;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']/method[@name='onUnmuteClicked' and count(parameter)=0]"
	[Register ("onUnmuteClicked", "()V", "GetOnUnmuteClickedHandler")]
	public virtual unsafe void OnUnmuteClicked ()
	{
		const string __id = "onUnmuteClicked.()V";
		try {
			// Virtual call into the Java unmute handling.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		} finally {
		}
	}

	[Register ("onUnmuteClicked", "()V", "GetOnUnmuteClickedHandler")]
	static void n_OnUnmuteClicked (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.OnUnmuteClicked ();
	}

	// Handler for presses on the fast-forward button while it is disabled, overridable from C#.
	static Delegate GetOnUserPressedDisabledFastForwardButtonHandler ()
	{
		if (cb_onUserPressedDisabledFastForwardButton == null)
			cb_onUserPressedDisabledFastForwardButton = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnUserPressedDisabledFastForwardButton));
		return cb_onUserPressedDisabledFastForwardButton;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']/method[@name='onUserPressedDisabledFastForwardButton' and count(parameter)=0]"
	[Register ("onUserPressedDisabledFastForwardButton", "()V", "GetOnUserPressedDisabledFastForwardButtonHandler")]
	public virtual unsafe void OnUserPressedDisabledFastForwardButton ()
	{
		const string __id = "onUserPressedDisabledFastForwardButton.()V";
		try {
			// Virtual call into the Java handling of a disabled fast-forward press.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		} finally {
		}
	}

	[Register ("onUserPressedDisabledFastForwardButton", "()V", "GetOnUserPressedDisabledFastForwardButtonHandler")]
	static void n_OnUserPressedDisabledFastForwardButton (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.OnUserPressedDisabledFastForwardButton ();
	}

	// Handler for presses on the pause button while it is disabled.
	static Delegate GetOnUserPressedDisabledPauseButtonHandler ()
	{
		if (cb_onUserPressedDisabledPauseButton == null)
			cb_onUserPressedDisabledPauseButton = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnUserPressedDisabledPauseButton));
		return cb_onUserPressedDisabledPauseButton;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']/method[@name='onUserPressedDisabledPauseButton' and count(parameter)=0]"
	[Register ("onUserPressedDisabledPauseButton", "()V", "GetOnUserPressedDisabledPauseButtonHandler")]
	public virtual unsafe void OnUserPressedDisabledPauseButton ()
	{
		const string __id = "onUserPressedDisabledPauseButton.()V";
		try {
			// Virtual call into the Java handling of a disabled pause press.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		} finally {
		}
	}

	[Register ("onUserPressedDisabledPauseButton", "()V", "GetOnUserPressedDisabledPauseButtonHandler")]
	static void n_OnUserPressedDisabledPauseButton (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.OnUserPressedDisabledPauseButton ();
	}

	// Handler for presses on the play button while it is disabled.
	static Delegate GetOnUserPressedDisabledPlayButtonHandler ()
	{
		if (cb_onUserPressedDisabledPlayButton == null)
			cb_onUserPressedDisabledPlayButton = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnUserPressedDisabledPlayButton));
		return cb_onUserPressedDisabledPlayButton;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']/method[@name='onUserPressedDisabledPlayButton' and count(parameter)=0]"
	[Register ("onUserPressedDisabledPlayButton", "()V", "GetOnUserPressedDisabledPlayButtonHandler")]
	public virtual unsafe void OnUserPressedDisabledPlayButton ()
	{
		const string __id = "onUserPressedDisabledPlayButton.()V";
		try {
			// Virtual call into the Java handling of a disabled play press.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		} finally {
		}
	}

	[Register ("onUserPressedDisabledPlayButton", "()V", "GetOnUserPressedDisabledPlayButtonHandler")]
	static void n_OnUserPressedDisabledPlayButton (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.OnUserPressedDisabledPlayButton ();
	}

	// Handler for presses on the rewind button while it is disabled.
	static Delegate GetOnUserPressedDisabledRewindButtonHandler ()
	{
		if (cb_onUserPressedDisabledRewindButton == null)
			cb_onUserPressedDisabledRewindButton = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnUserPressedDisabledRewindButton));
		return cb_onUserPressedDisabledRewindButton;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']/method[@name='onUserPressedDisabledRewindButton' and count(parameter)=0]"
	[Register ("onUserPressedDisabledRewindButton", "()V", "GetOnUserPressedDisabledRewindButtonHandler")]
	public virtual unsafe void OnUserPressedDisabledRewindButton ()
	{
		const string __id = "onUserPressedDisabledRewindButton.()V";
		try {
			// Virtual call into the Java handling of a disabled rewind press.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		} finally {
		}
	}

	[Register ("onUserPressedDisabledRewindButton", "()V", "GetOnUserPressedDisabledRewindButtonHandler")]
	static void n_OnUserPressedDisabledRewindButton (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.OnUserPressedDisabledRewindButton ();
	}

	// Handler for the abstract RegisterObservers. Every concrete subclass provides the body that
	// Java invokes.
	static Delegate GetRegisterObserversHandler ()
	{
		if (cb_registerObservers == null)
			cb_registerObservers = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_RegisterObservers));
		return cb_registerObservers;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']/method[@name='registerObservers' and count(parameter)=0]"
	[Register ("registerObservers", "()V", "GetRegisterObserversHandler")]
	public abstract void RegisterObservers ();

	[Register ("registerObservers", "()V", "GetRegisterObserversHandler")]
	static void n_RegisterObservers (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Forwards Java's registerObservers call to the subclass. What gets observed, and when, is
		// decided by that override.
		__this.RegisterObservers ();
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']/method[@name='setUpToolbar' and count(parameter)=1 and parameter[1][@type='androidx.appcompat.widget.Toolbar']]"
	[Register ("setUpToolbar", "(Landroidx/appcompat/widget/Toolbar;)V", "")]
	protected unsafe void SetUpToolbar (global::AndroidX.AppCompat.Widget.Toolbar? toolbar)
	{
		// JNI signature of the Java toolbar setup, which takes an AppCompat Toolbar.
		const string __id = "setUpToolbar.(Landroidx/appcompat/widget/Toolbar;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null toolbar is passed as a Java null. How that case is handled is up to the Java
			// method.
			__args [0] = new JniArgumentValue (toolbar == null ? IntPtr.Zero : ((global::Java.Lang.Object) toolbar).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps the toolbar wrapper alive until the nonvirtual Java call returns.
			GC.KeepAlive (toolbar);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']/method[@name='updateZenrotraMetaData' and count(parameter)=1 and parameter[1][@type='boolean']]"
	[Register ("updateZenrotraMetaData", "(Z)V", "")]
	public unsafe void UpdateZenrotraMetaData (bool isLive)
	{
		// JNI id of the Java metadata update, which takes one boolean.
		const string __id = "updateZenrotraMetaData.(Z)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The isLive flag is passed by value as a JNI boolean, so no reference cleanup or
			// KeepAlive is needed.
			__args [0] = new JniArgumentValue (isLive);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		} finally {
		}
	}

	// Wraps the Java nested Companion class. No Java callable wrapper is created for it, because
	// the class already exists on the Java side.
	[Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerActivity$Companion", DoNotGenerateAcw=true)]
	public sealed class Companion : global::Java.Lang.Object {
		/// <summary>
		/// Companion's own member table, separate from the outer class's table. Constructor lookups
		/// here resolve against the nested Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerActivity$Companion", typeof (Companion));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Companion); }
		}

		/// <summary>
		/// Wraps an existing Java Companion instance with the ownership the caller specifies.
		/// </summary>
		internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Exposes the Java constructor that takes a DefaultConstructorMarker. Java code can call
		/// it, but it cannot easily be called with a real marker from C#.
		/// </summary>
		[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java instance is already attached, the peer is kept as is and no second object
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null marker is sent as a zero handle, which the Java constructor receives as
				// null.
				__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
				// Uses the runtime type and the same signature string as the finish step below.
				// The two must match for construction to complete.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
			} finally {
				// Keeps the marker wrapper alive until both construction steps have used its
				// handle.
				GC.KeepAlive (_constructor_marker);
			}
		}

	}

	// Wraps the Java nested WhenMappings class. Only peer plumbing is exposed here, with no
	// callable members.
	[Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerActivity$WhenMappings", DoNotGenerateAcw=true)]
	public sealed class WhenMappings : global::Java.Lang.Object {
		/// <summary>
		/// Member table for WhenMappings, used only for its class handle and peer identity.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerActivity$WhenMappings", typeof (WhenMappings));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (WhenMappings); }
		}

		/// <summary>
		/// The only constructor. It wraps an existing Java instance, so C# code cannot create a new
		/// WhenMappings.
		/// </summary>
		internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}

}
