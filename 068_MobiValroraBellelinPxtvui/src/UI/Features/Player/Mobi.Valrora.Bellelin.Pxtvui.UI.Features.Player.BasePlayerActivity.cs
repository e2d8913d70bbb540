/*
 * Exposes an abstract Java player activity to C#, so managed subclasses can extend it and Java
 * code can call back into them. Calls go both ways. C# members invoke Java methods through the
 * shared `_members` table, and Java calls registered callbacks that look up the managed peer and
 * run its member. Each callback delegate is built on first request and cached in a static field,
 * so one delegate per member serves every instance. Abstract members are reached only through
 * these callbacks, so a managed subclass must implement them, while non-virtual members always run
 * the Java code.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player
{
	/// <summary>
	/// The Register name ties this class to its existing Java class, and DoNotGenerateAcw means no
	/// new Java wrapper class is produced for it. JavaTypeParameters records the Java type
	/// parameter and its bound, but the C# class is not generic, so the view-model type is not
	/// checked by the C# compiler.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerActivity", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends mobi.valrora.bellelin.pxtvui.ui.features.player.BasePlayerViewModel"})]
	public abstract class BasePlayerActivity : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlaybackControlsHelper.IOnPlayerControlsInteractionListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlayerErrorView.IOnErrorButtonClickListener {
		// Cached callback for the DefaultLayoutResourceId getter. It stays null until
		// GetGetDefaultLayoutResourceIdHandler first runs, and after that the same delegate is
		// reused for every instance because the field is static.
		private static Delegate cb_getDefaultLayoutResourceId;
#pragma warning disable 0169
		// Cached callback that lets Java read ErrorOverlay from a managed subclass.
		// GetGetErrorOverlayHandler fills it on first use.
		private static Delegate cb_getErrorOverlay;
#pragma warning restore 0169
#pragma warning disable 0169
		// Cached callback for the ErrorOverlay setter. The suffix repeats the Java parameter type
		// from the setter's signature, which keeps it apart from the getter's field.
		private static Delegate cb_setErrorOverlay_Lmobi_valrora_bellelin_pxtvui_ui_views_player_PlayerErrorView_;
#pragma warning restore 0169
		// Cached callback for the FullscreenLayoutResourceId getter, created lazily by its handler
		// method.
		private static Delegate cb_getFullscreenLayoutResourceId;
#pragma warning disable 0169
		// Cached callback for reading HasStartedWatching from Java.
		private static Delegate cb_getHasStartedWatching;
#pragma warning restore 0169
#pragma warning disable 0169
		// The _Z suffix mirrors the single JNI boolean parameter of the setter signature (Z)V.
		private static Delegate cb_setHasStartedWatching_Z;
#pragma warning restore 0169
#pragma warning disable 0169
		// Cached callback for the PlayerDataType getter. PlayerDataType has no setter, so no
		// matching setter field exists.
		private static Delegate cb_getPlayerDataType;
#pragma warning restore 0169
#pragma warning disable 0169
		// Cached callback for the RootView getter.
		private static Delegate cb_getRootView;
#pragma warning restore 0169
#pragma warning disable 0169
		// Cached callback for the RootView setter, whose parameter is a ConstraintLayout
		// reference.
		private static Delegate cb_setRootView_Landroidx_constraintlayout_widget_ConstraintLayout_;
#pragma warning restore 0169
		// From here on, each field caches the callback for one overridable method. It stays null
		// until the matching Get…Handler method is called, and every later call returns the stored
		// delegate.
		private static Delegate cb_drawMetadata;
		// The suffix names the PlayerDataType parameter. The delegate returns a handle because the
		// Java method returns an object.
		private static Delegate cb_getScreenCategoryOfPlayer_Lmobi_valrora_bellelin_pxtvui_enums_PlayerDataType_;
		private static Delegate cb_onErrorButtonClick;
		private static Delegate cb_onFullScreenClicked;
		private static Delegate cb_onGotoLiveClicked;
		private static Delegate cb_onMuteClicked;
		private static Delegate cb_onPauseClicked;
		private static Delegate cb_onPlayClicked;
		// Unlike the click callbacks, this delegate returns bool, because the Java method returns
		// a boolean and takes a seek bar, an int and a boolean.
		private static Delegate cb_onProgressChanged_Landroid_widget_SeekBar_IZ;
		// The start-touch and stop-touch fields both take a seek bar and return bool.
		private static Delegate cb_onStartTrackingTouch_Landroid_widget_SeekBar_;
		private static Delegate cb_onStopTrackingTouch_Landroid_widget_SeekBar_;
		private static Delegate cb_onUnmuteClicked;
		// The next four fields cover presses on disabled fast-forward, pause, play and rewind
		// buttons. Each is a no-argument void callback.
		private static Delegate cb_onUserPressedDisabledFastForwardButton;
		private static Delegate cb_onUserPressedDisabledPauseButton;
		private static Delegate cb_onUserPressedDisabledPlayButton;
		private static Delegate cb_onUserPressedDisabledRewindButton;
		// Takes an int followed by a TrackAction reference, in the same order as the (I…;)V
		// signature of OnUserScrubbed.
		private static Delegate cb_onUserScrubbed_ILmobi_valrora_bellelin_pxtvui_utils_tracking_enums_TrackAction_;

		// The member table shared by every member of this class. It holds the Java class for this
		// type and resolves methods by the name-plus-signature strings used in each __id. Because
		// it is static readonly, it is created once per process.
		private static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerActivity", typeof (BasePlayerActivity));

		// Raw handle of the Java class, read from the shared member table. The reference belongs
		// to `_members`, so callers must not delete it.
		internal static IntPtr class_ref {
			get {
				// Each read returns the handle already held by the peer type; nothing new is
				// allocated here.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <inheritdoc />
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Tells the runtime which member table to use when methods are invoked on this
			// instance.
			get { return _members; }
		}

		/// <inheritdoc />
		protected override IntPtr ThresholdClass {
			// The Java class where managed virtual dispatch stops. It is paired with ThresholdType
			// below.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <inheritdoc />
		protected override global::System.Type ThresholdType {
			// The runtime compares an instance's actual type with this type to decide how virtual
			// calls are made. That way, a managed subclass calling base members reaches the Java
			// implementation instead of re-entering its own override.
			get { return _members.ManagedPeerType; }
		}
		// Used when the runtime wraps a Java object that already exists. The transfer value says
		// whether this wrapper takes over the passed reference or leaves it with the caller.
		protected BasePlayerActivity (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		/// <jni-signature>
		/// ()V
		/// </jni-signature>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BasePlayerActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A subclass constructor or the runtime may already have bound a Java object.
			// Returning here keeps a second Java instance from being created for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Passes GetType() so that a managed subclass gets a Java object of its own registered
			// Java type. The class is abstract, so the runtime type is always a subclass.
			var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Hands the new local reference to this wrapper, which then owns it. Every later JNI
			// call on this instance uses this handle.
			SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java ()V constructor on the object allocated above. The handle must already
			// be bound, because this call targets this instance.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// The runtime finds this method by name through the third argument of the Register
		// attribute on the DefaultLayoutResourceId getter. It wraps n_GetDefaultLayoutResourceId
		// in a delegate once and returns the cached one after that.
		static Delegate GetGetDefaultLayoutResourceIdHandler ()
		{
			if (cb_getDefaultLayoutResourceId == null)
				cb_getDefaultLayoutResourceId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDefaultLayoutResourceId);
			return cb_getDefaultLayoutResourceId;
		}

		// Entry point that Java calls. The first argument is the JNI environment and the second is
		// the Java object. GetObject with DoNotTransfer finds the managed peer without taking
		// ownership of Java's reference. The abstract property then dispatches to the subclass,
		// and its int result goes back unchanged.
		static int n_GetDefaultLayoutResourceId (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DefaultLayoutResourceId;
		}

		// Builds and caches the delegate that Java uses to read ErrorOverlay.
		static Delegate GetGetErrorOverlayHandler ()
		{
			if (cb_getErrorOverlay == null)
				cb_getErrorOverlay = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetErrorOverlay);
			return cb_getErrorOverlay;
		}

		// Resolves the managed peer, reads its ErrorOverlay, and converts the view into a local
		// JNI reference for Java to receive.
		static IntPtr n_GetErrorOverlay (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ErrorOverlay);
		}

		// Returns the cached ErrorOverlay setter delegate, creating it on the first request.
		static Delegate GetSetErrorOverlay_Lmobi_valrora_bellelin_pxtvui_ui_views_player_PlayerErrorView_Handler ()
		{
			if (cb_setErrorOverlay_Lmobi_valrora_bellelin_pxtvui_ui_views_player_PlayerErrorView_ == null)
				cb_setErrorOverlay_Lmobi_valrora_bellelin_pxtvui_ui_views_player_PlayerErrorView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetErrorOverlay_Lmobi_valrora_bellelin_pxtvui_ui_views_player_PlayerErrorView_);
			return cb_setErrorOverlay_Lmobi_valrora_bellelin_pxtvui_ui_views_player_PlayerErrorView_;
		}

		// Java passes the new view as a raw handle. It is wrapped without taking ownership,
		// because the reference still belongs to the Java caller.
		static void n_SetErrorOverlay_Lmobi_valrora_bellelin_pxtvui_ui_views_player_PlayerErrorView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlayerErrorView? value = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlayerErrorView> (native_value, JniHandleOwnership.DoNotTransfer);
			// If Java passed a null handle, value is null here. The `!` only silences the
			// compiler, so the subclass setter can receive null.
			__this.ErrorOverlay = value!;
		}

		// Lazily creates the callback for FullscreenLayoutResourceId, following the same pattern
		// as the default-layout handler.
		static Delegate GetGetFullscreenLayoutResourceIdHandler ()
		{
			if (cb_getFullscreenLayoutResourceId == null)
				cb_getFullscreenLayoutResourceId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFullscreenLayoutResourceId);
			return cb_getFullscreenLayoutResourceId;
		}

		// Returns the subclass's fullscreen layout id to Java as a plain int, with no reference
		// conversion.
		static int n_GetFullscreenLayoutResourceId (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.FullscreenLayoutResourceId;
		}

		// Caches the delegate for reading HasStartedWatching. Its Func returns bool to match the
		// ()Z signature.
		static Delegate GetGetHasStartedWatchingHandler ()
		{
			if (cb_getHasStartedWatching == null)
				cb_getHasStartedWatching = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetHasStartedWatching);
			return cb_getHasStartedWatching;
		}

		// A bool crosses JNI as a primitive, so the property value is returned directly.
		static bool n_GetHasStartedWatching (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasStartedWatching;
		}

		// Caches the delegate for the HasStartedWatching setter.
		static Delegate GetSetHasStartedWatching_ZHandler ()
		{
			if (cb_setHasStartedWatching_Z == null)
				cb_setHasStartedWatching_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetHasStartedWatching_Z);
			return cb_setHasStartedWatching_Z;
		}

		// The boolean from Java is assigned straight to the abstract property, which the managed
		// subclass implements.
		static void n_SetHasStartedWatching_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.HasStartedWatching = value;
		}

		/// <java-name>
		/// getNativePlayer
		/// </java-name>
		/// <jni-signature>
		/// ()Lmobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerInterface;
		/// </jni-signature>
		public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface NativePlayer {
			// The connector argument is empty, so Java cannot route this getter to managed code.
			// The property is not virtual and always runs the Java getNativePlayer.
			[Register ("getNativePlayer", "()Lmobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerInterface;", "")]
			get {
				const string __id = "getNativePlayer.()Lmobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerInterface;";
				// A nonvirtual call runs this exact Java method, even if a Java subclass overrides
				// it.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// With TransferLocalRef, the returned wrapper owns the local reference from the
				// call. A null Java result comes back as null, despite the non-nullable type.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setNativePlayer", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerInterface;)V", "")]
			set {
				const string __id = "setNativePlayer.(Lmobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerInterface;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a zero handle, which sets the Java field to null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the value's wrapper reachable until the JNI call has returned, so its
					// handle is not released during the call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <java-name>
		/// getPlaybackControlsHelper
		/// </java-name>
		/// <jni-signature>
		/// ()Lmobi/valrora/bellelin/pxtvui/ui/views/player/PlaybackControlsHelper;
		/// </jni-signature>
		public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlaybackControlsHelper PlaybackControlsHelper {
			// Not overridable from C#. Both accessors always call the Java getter and setter
			// directly.
			[Register ("getPlaybackControlsHelper", "()Lmobi/valrora/bellelin/pxtvui/ui/views/player/PlaybackControlsHelper;", "")]
			get {
				const string __id = "getPlaybackControlsHelper.()Lmobi/valrora/bellelin/pxtvui/ui/views/player/PlaybackControlsHelper;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The returned helper wrapper takes ownership of the local reference produced by
				// the call.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlaybackControlsHelper> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPlaybackControlsHelper", "(Lmobi/valrora/bellelin/pxtvui/ui/views/player/PlaybackControlsHelper;)V", "")]
			set {
				const string __id = "setPlaybackControlsHelper.(Lmobi/valrora/bellelin/pxtvui/ui/views/player/PlaybackControlsHelper;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Stack-allocated one-slot argument array. Null becomes a zero handle.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Holds the helper alive across the JNI call that uses its handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <java-name>
		/// getPlayerDataType
		/// </java-name>
		/// <jni-signature>
		/// ()Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;
		/// </jni-signature>
		public abstract global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType PlayerDataType {
			// Only a getter is registered. Java can read the value from a managed subclass, but it
			// has no setter callback to use.
			[Register ("getPlayerDataType", "()Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;", "GetGetPlayerDataTypeHandler")] get;
		}

		// Creates the PlayerDataType getter delegate on the first request and caches it.
		static Delegate GetGetPlayerDataTypeHandler ()
		{
			if (cb_getPlayerDataType == null)
				cb_getPlayerDataType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlayerDataType);
			return cb_getPlayerDataType;
		}

		// The value returned by the subclass is converted to a fresh local reference, which Java
		// receives as the method result.
		static IntPtr n_GetPlayerDataType (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.PlayerDataType);
		}

		/// <java-name>
		/// getRootView
		/// </java-name>
		/// <jni-signature>
		/// ()Landroidx/constraintlayout/widget/ConstraintLayout;
		/// </jni-signature>
		public abstract global::AndroidX.ConstraintLayout.Widget.ConstraintLayout RootView {
			// Both accessors are abstract and registered with handlers, so Java can read and
			// replace the root layout held by the managed subclass.
			[Register ("getRootView", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "GetGetRootViewHandler")]
			get;
			[Register ("setRootView", "(Landroidx/constraintlayout/widget/ConstraintLayout;)V", "GetSetRootView_Landroidx_constraintlayout_widget_ConstraintLayout_Handler")]
			set;
		}

		// Caches the RootView getter delegate.
		static Delegate GetGetRootViewHandler ()
		{
			if (cb_getRootView == null)
				cb_getRootView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRootView);
			return cb_getRootView;
		}

		// Returns the subclass's root layout to Java as a new local reference.
		static IntPtr n_GetRootView (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.RootView);
		}

		// Caches the RootView setter delegate.
		static Delegate GetSetRootView_Landroidx_constraintlayout_widget_ConstraintLayout_Handler ()
		{
			if (cb_setRootView_Landroidx_constraintlayout_widget_ConstraintLayout_ == null)
				cb_setRootView_Landroidx_constraintlayout_widget_ConstraintLayout_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRootView_Landroidx_constraintlayout_widget_ConstraintLayout_);
			return cb_setRootView_Landroidx_constraintlayout_widget_ConstraintLayout_;
		}

		// The incoming layout handle is wrapped without taking ownership.
		static void n_SetRootView_Landroidx_constraintlayout_widget_ConstraintLayout_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.ConstraintLayout.Widget.ConstraintLayout? value = global::Java.Lang.Object.GetObject<global::AndroidX.ConstraintLayout.Widget.ConstraintLayout> (native_value, JniHandleOwnership.DoNotTransfer);
			// A null handle from Java reaches the subclass setter as null. The `!` has no effect
			// at run time.
			__this.RootView = value!;
		}

		/// <java-name>
		/// getZenrotraMonitor
		/// </java-name>
		/// <jni-signature>
		/// ()Lmobi/valrora/bellelin/pxtvui/ui/features/player/ZenrotraMonitor;
		/// </jni-signature>
		public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IZenrotraMonitor ZenrotraMonitor {
			// Like NativePlayer, this property is non-virtual and its Register connector is empty,
			// so every access goes straight to the Java getter or setter.
			[Register ("getZenrotraMonitor", "()Lmobi/valrora/bellelin/pxtvui/ui/features/player/ZenrotraMonitor;", "")]
			get {
				const string __id = "getZenrotraMonitor.()Lmobi/valrora/bellelin/pxtvui/ui/features/player/ZenrotraMonitor;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// A null Java result produces a null wrapper.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IZenrotraMonitor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setZenrotraMonitor", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/ZenrotraMonitor;)V", "")]
			set {
				const string __id = "setZenrotraMonitor.(Lmobi/valrora/bellelin/pxtvui/ui/features/player/ZenrotraMonitor;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The interface value is cast to Java.Lang.Object to read its handle, so it
					// must be backed by a Java object.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the monitor's wrapper alive until the setter call completes.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <java-name>
		/// disableAlwaysOnDisplay
		/// </java-name>
		/// <jni-signature>
		/// ()V
		/// </jni-signature>
		[global::Android.Runtime.Register ("disableAlwaysOnDisplay", "()V", "")]
		protected unsafe void DisableAlwaysOnDisplay ()
		{
			// Protected and non-virtual, so subclasses can call it but cannot override it. No
			// arguments are passed, which is why the argument pointer is null.
			const string __id = "disableAlwaysOnDisplay.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <java-name>
		/// disableRotation
		/// </java-name>
		/// <jni-signature>
		/// ()V
		/// </jni-signature>
		[global::Android.Runtime.Register ("disableRotation", "()V", "")]
		protected unsafe void DisableRotation ()
		{
			// Forwards straight to the Java method. This wrapper does not check or enforce any
			// pairing with EnableRotation.
			const string __id = "disableRotation.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Caches the DrawMetadata callback. Because of this callback, Java calls to drawMetadata
		// reach a C# override.
		static Delegate GetDrawMetadataHandler ()
		{
			if (cb_drawMetadata == null)
				cb_drawMetadata = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DrawMetadata);
			return cb_drawMetadata;
		}

		// Java's call comes in here, resolves the managed peer, and invokes the virtual
		// DrawMetadata. A C# override therefore runs even when the call starts in Java.
		static void n_DrawMetadata (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DrawMetadata ();
		}

		/// <java-name>
		/// drawMetadata
		/// </java-name>
		/// <jni-signature>
		/// ()V
		/// </jni-signature>
		[Register ("drawMetadata", "()V", "GetDrawMetadataHandler")]
		public virtual unsafe void DrawMetadata ()
		{
			// The signature string selects the Java method that the shared member table looks up.
			const string __id = "drawMetadata.()V";
			// Because of the threshold type, base.DrawMetadata() called from a managed override
			// reaches Java's implementation instead of looping back into the override.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <java-name>
		/// enableAlwaysOnDisplay
		/// </java-name>
		/// <jni-signature>
		/// ()V
		/// </jni-signature>
		[global::Android.Runtime.Register ("enableAlwaysOnDisplay", "()V", "")]
		protected unsafe void EnableAlwaysOnDisplay ()
		{
			// Non-virtual forwarder to the Java method. Each call goes through JNI immediately,
			// with no state kept on the C# side.
			const string __id = "enableAlwaysOnDisplay.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <java-name>
		/// enableRotation
		/// </java-name>
		/// <jni-signature>
		/// ()V
		/// </jni-signature>
		[global::Android.Runtime.Register ("enableRotation", "()V", "")]
		protected unsafe void EnableRotation ()
		{
			// Counterpart of DisableRotation. It also makes a plain nonvirtual JNI call.
			const string __id = "enableRotation.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Caches the callback with three handle inputs and a handle result: environment, Java
		// object, and the PlayerDataType argument.
		static Delegate GetGetScreenCategoryOfPlayer_Lmobi_valrora_bellelin_pxtvui_enums_PlayerDataType_Handler ()
		{
			if (cb_getScreenCategoryOfPlayer_Lmobi_valrora_bellelin_pxtvui_enums_PlayerDataType_ == null)
				cb_getScreenCategoryOfPlayer_Lmobi_valrora_bellelin_pxtvui_enums_PlayerDataType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetScreenCategoryOfPlayer_Lmobi_valrora_bellelin_pxtvui_enums_PlayerDataType_);
			return cb_getScreenCategoryOfPlayer_Lmobi_valrora_bellelin_pxtvui_enums_PlayerDataType_;
		}

		// Converts the Java argument to its managed wrapper and calls the virtual method, so a
		// subclass can choose the category. The result is returned as a local reference.
		static IntPtr n_GetScreenCategoryOfPlayer_Lmobi_valrora_bellelin_pxtvui_enums_PlayerDataType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_playerDataType)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The `!` assumes Java passed a non-null data type. A null handle would still reach
			// the method as null.
			global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType playerDataType = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType> (native_playerDataType, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetScreenCategoryOfPlayer (playerDataType));
			return __ret;
		}

		/// <java-name>
		/// getScreenCategoryOfPlayer
		/// </java-name>
		/// <jni-signature>
		/// (Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenCategory;
		/// </jni-signature>
		[Register ("getScreenCategoryOfPlayer", "(Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenCategory;", "GetGetScreenCategoryOfPlayer_Lmobi_valrora_bellelin_pxtvui_enums_PlayerDataType_Handler")]
		protected virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory GetScreenCategoryOfPlayer (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType playerDataType)
		{
			// The signature string holds both the parameter and return types. It must match the
			// Java declaration exactly, or the method lookup fails.
			const string __id = "getScreenCategoryOfPlayer.(Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenCategory;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Builds a single stack-allocated argument. A null playerDataType is sent as a
				// zero handle.
				__args [0] = new JniArgumentValue ((playerDataType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) playerDataType).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned category wrapper takes over the local reference. The `!` presumes
				// Java never returns null.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenCategory> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the argument wrapper alive until the Java call has finished using its
				// handle.
				global::System.GC.KeepAlive (playerDataType);
			}
		}

		// Caches the delegate for error-button clicks coming from Java.
		static Delegate GetOnErrorButtonClickHandler ()
		{
			if (cb_onErrorButtonClick == null)
				cb_onErrorButtonClick = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnErrorButtonClick);
			return cb_onErrorButtonClick;
		}

		// Looks up the managed activity and calls its OnErrorButtonClick, so an override handles
		// clicks that Java delivers.
		static void n_OnErrorButtonClick (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnErrorButtonClick ();
		}

		/// <java-name>
		/// onErrorButtonClick
		/// </java-name>
		/// <jni-signature>
		/// ()V
		/// </jni-signature>
		[Register ("onErrorButtonClick", "()V", "GetOnErrorButtonClickHandler")]
		public virtual unsafe void OnErrorButtonClick ()
		{
			// The base implementation only forwards to the Java onErrorButtonClick.
			const string __id = "onErrorButtonClick.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Caches the delegate for full-screen clicks.
		static Delegate GetOnFullScreenClickedHandler ()
		{
			if (cb_onFullScreenClicked == null)
				cb_onFullScreenClicked = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnFullScreenClicked);
			return cb_onFullScreenClicked;
		}

		// Routes a Java full-screen click to the managed virtual method.
		static void n_OnFullScreenClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFullScreenClicked ();
		}

		/// <java-name>
		/// onFullScreenClicked
		/// </java-name>
		/// <jni-signature>
		/// ()V
		/// </jni-signature>
		[Register ("onFullScreenClicked", "()V", "GetOnFullScreenClickedHandler")]
		public virtual unsafe void OnFullScreenClicked ()
		{
			// The unoverridden path calls the Java implementation.
			const string __id = "onFullScreenClicked.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Caches the delegate for go-to-live clicks.
		static Delegate GetOnGotoLiveClickedHandler ()
		{
			if (cb_onGotoLiveClicked == null)
				cb_onGotoLiveClicked = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnGotoLiveClicked);
			return cb_onGotoLiveClicked;
		}

		// Java's call arrives here and continues on the managed peer, through any C# override.
		static void n_OnGotoLiveClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnGotoLiveClicked ();
		}

		/// <java-name>
		/// onGotoLiveClicked
		/// </java-name>
		/// <jni-signature>
		/// ()V
		/// </jni-signature>
		[Register ("onGotoLiveClicked", "()V", "GetOnGotoLiveClickedHandler")]
		public virtual unsafe void OnGotoLiveClicked ()
		{
			// Forwards to Java with no arguments.
			const string __id = "onGotoLiveClicked.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Caches the mute-click delegate.
		static Delegate GetOnMuteClickedHandler ()
		{
			if (cb_onMuteClicked == null)
				cb_onMuteClicked = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnMuteClicked);
			return cb_onMuteClicked;
		}

		// Routes the Java mute click to the virtual method on the managed instance.
		static void n_OnMuteClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnMuteClicked ();
		}

		/// <java-name>
		/// onMuteClicked
		/// </java-name>
		/// <jni-signature>
		/// ()V
		/// </jni-signature>
		[Register ("onMuteClicked", "()V", "GetOnMuteClickedHandler")]
		public virtual unsafe void OnMuteClicked ()
		{
			// Base behaviour stays in Java; an override that skips the base call stops it from
			// running.
			const string __id = "onMuteClicked.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Caches the pause-click delegate.
		static Delegate GetOnPauseClickedHandler ()
		{
			if (cb_onPauseClicked == null)
				cb_onPauseClicked = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPauseClicked);
			return cb_onPauseClicked;
		}

		// Looks up the peer and calls OnPauseClicked.
		static void n_OnPauseClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnPauseClicked ();
		}

		/// <java-name>
		/// onPauseClicked
		/// </java-name>
		/// <jni-signature>
		/// ()V
		/// </jni-signature>
		[Register ("onPauseClicked", "()V", "GetOnPauseClickedHandler")]
		public virtual unsafe void OnPauseClicked ()
		{
			// Forwards to the Java onPauseClicked.
			const string __id = "onPauseClicked.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Caches the play-click delegate.
		static Delegate GetOnPlayClickedHandler ()
		{
			if (cb_onPlayClicked == null)
				cb_onPlayClicked = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPlayClicked);
			return cb_onPlayClicked;
		}

		// Routes Java's play click to managed code.
		static void n_OnPlayClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnPlayClicked ();
		}

		/// <java-name>
		/// onPlayClicked
		/// </java-name>
		/// <jni-signature>
		/// ()V
		/// </jni-signature>
		[Register ("onPlayClicked", "()V", "GetOnPlayClickedHandler")]
		public virtual unsafe void OnPlayClicked ()
		{
			// Forwards to the Java onPlayClicked.
			const string __id = "onPlayClicked.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// The Func type lists seek bar, int and bool inputs plus a bool result, matching
		// (Landroid/widget/SeekBar;IZ)Z.
		static Delegate GetOnProgressChanged_Landroid_widget_SeekBar_IZHandler ()
		{
			if (cb_onProgressChanged_Landroid_widget_SeekBar_IZ == null)
				cb_onProgressChanged_Landroid_widget_SeekBar_IZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, bool, bool>) n_OnProgressChanged_Landroid_widget_SeekBar_IZ);
			return cb_onProgressChanged_Landroid_widget_SeekBar_IZ;
		}

		// The seek bar may arrive as a zero handle and then becomes null. Progress and fromUser
		// pass through unchanged. For example, progress 42 with fromUser true reaches the override
		// as 42 and true, and its bool answer goes back to Java.
		static bool n_OnProgressChanged_Landroid_widget_SeekBar_IZ (IntPtr jnienv, IntPtr native__this, IntPtr native_seekBar, int progress, bool fromUser)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Widget.SeekBar? seekBar = global::Java.Lang.Object.GetObject<global::Android.Widget.SeekBar> (native_seekBar, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnProgressChanged (seekBar, progress, fromUser);
			return __ret;
		}

		/// <java-name>
		/// onProgressChanged
		/// </java-name>
		/// <jni-signature>
		/// (Landroid/widget/SeekBar;IZ)Z
		/// </jni-signature>
		[Register ("onProgressChanged", "(Landroid/widget/SeekBar;IZ)Z", "GetOnProgressChanged_Landroid_widget_SeekBar_IZHandler")]
		public virtual unsafe bool OnProgressChanged (global::Android.Widget.SeekBar? seekBar, int progress, bool fromUser)
		{
			const string __id = "onProgressChanged.(Landroid/widget/SeekBar;IZ)Z";
			try {
				// Three argument slots in Java parameter order: seek bar handle, int progress,
				// boolean fromUser.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((seekBar == null) ? IntPtr.Zero : ((global::Java.Lang.Object) seekBar).Handle);
				__args [1] = new JniArgumentValue (progress);
				__args [2] = new JniArgumentValue (fromUser);
				// Returns the Java method's boolean result directly.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Only the seek bar is a reference that needs keeping alive. The int and bool are
				// copied into the argument slots.
				global::System.GC.KeepAlive (seekBar);
			}
		}

		// Caches the start-touch delegate, which returns bool like onProgressChanged.
		static Delegate GetOnStartTrackingTouch_Landroid_widget_SeekBar_Handler ()
		{
			if (cb_onStartTrackingTouch_Landroid_widget_SeekBar_ == null)
				cb_onStartTrackingTouch_Landroid_widget_SeekBar_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnStartTrackingTouch_Landroid_widget_SeekBar_);
			return cb_onStartTrackingTouch_Landroid_widget_SeekBar_;
		}

		// Wraps the seek bar without taking ownership and returns the override's bool result to
		// Java.
		static bool n_OnStartTrackingTouch_Landroid_widget_SeekBar_ (IntPtr jnienv, IntPtr native__this, IntPtr native_seekBar)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Widget.SeekBar? seekBar = global::Java.Lang.Object.GetObject<global::Android.Widget.SeekBar> (native_seekBar, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnStartTrackingTouch (seekBar);
			return __ret;
		}

		/// <java-name>
		/// onStartTrackingTouch
		/// </java-name>
		/// <jni-signature>
		/// (Landroid/widget/SeekBar;)Z
		/// </jni-signature>
		[Register ("onStartTrackingTouch", "(Landroid/widget/SeekBar;)Z", "GetOnStartTrackingTouch_Landroid_widget_SeekBar_Handler")]
		public virtual unsafe bool OnStartTrackingTouch (global::Android.Widget.SeekBar? seekBar)
		{
			const string __id = "onStartTrackingTouch.(Landroid/widget/SeekBar;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null seek bar is sent as a zero handle.
				__args [0] = new JniArgumentValue ((seekBar == null) ? IntPtr.Zero : ((global::Java.Lang.Object) seekBar).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (seekBar);
			}
		}

		// Caches the stop-touch delegate.
		static Delegate GetOnStopTrackingTouch_Landroid_widget_SeekBar_Handler ()
		{
			if (cb_onStopTrackingTouch_Landroid_widget_SeekBar_ == null)
				cb_onStopTrackingTouch_Landroid_widget_SeekBar_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnStopTrackingTouch_Landroid_widget_SeekBar_);
			return cb_onStopTrackingTouch_Landroid_widget_SeekBar_;
		}

		// Same shape as the start-touch callback, but dispatches to OnStopTrackingTouch.
		static bool n_OnStopTrackingTouch_Landroid_widget_SeekBar_ (IntPtr jnienv, IntPtr native__this, IntPtr native_seekBar)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Widget.SeekBar? seekBar = global::Java.Lang.Object.GetObject<global::Android.Widget.SeekBar> (native_seekBar, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnStopTrackingTouch (seekBar);
			return __ret;
		}

		/// <java-name>
		/// onStopTrackingTouch
		/// </java-name>
		/// <jni-signature>
		/// (Landroid/widget/SeekBar;)Z
		/// </jni-signature>
		[Register ("onStopTrackingTouch", "(Landroid/widget/SeekBar;)Z", "GetOnStopTrackingTouch_Landroid_widget_SeekBar_Handler")]
		public virtual unsafe bool OnStopTrackingTouch (global::Android.Widget.SeekBar? seekBar)
		{
			const string __id = "onStopTrackingTouch.(Landroid/widget/SeekBar;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((seekBar == null) ? IntPtr.Zero : ((global::Java.Lang.Object) seekBar).Handle);
				// The boolean returned by Java's onStopTrackingTouch becomes this method's result.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (seekBar);
			}
		}

		// Caches the unmute-click delegate.
		static Delegate GetOnUnmuteClickedHandler ()
		{
			if (cb_onUnmuteClicked == null)
				cb_onUnmuteClicked = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnUnmuteClicked);
			return cb_onUnmuteClicked;
		}

		// Routes Java's unmute click to the managed virtual method.
		static void n_OnUnmuteClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnUnmuteClicked ();
		}

		/// <java-name>
		/// onUnmuteClicked
		/// </java-name>
		/// <jni-signature>
		/// ()V
		/// </jni-signature>
		[Register ("onUnmuteClicked", "()V", "GetOnUnmuteClickedHandler")]
		public virtual unsafe void OnUnmuteClicked ()
		{
			// Forwards to the Java onUnmuteClicked.
			const string __id = "onUnmuteClicked.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Caches the callback for presses on a disabled fast-forward button.
		static Delegate GetOnUserPressedDisabledFastForwardButtonHandler ()
		{
			if (cb_onUserPressedDisabledFastForwardButton == null)
				cb_onUserPressedDisabledFastForwardButton = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnUserPressedDisabledFastForwardButton);
			return cb_onUserPressedDisabledFastForwardButton;
		}

		// Lets a C# override respond when Java reports the disabled fast-forward press.
		static void n_OnUserPressedDisabledFastForwardButton (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnUserPressedDisabledFastForwardButton ();
		}

		/// <java-name>
		/// onUserPressedDisabledFastForwardButton
		/// </java-name>
		/// <jni-signature>
		/// ()V
		/// </jni-signature>
		[Register ("onUserPressedDisabledFastForwardButton", "()V", "GetOnUserPressedDisabledFastForwardButtonHandler")]
		public virtual unsafe void OnUserPressedDisabledFastForwardButton ()
		{
			const string __id = "onUserPressedDisabledFastForwardButton.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Caches the callback for presses on a disabled pause button.
		static Delegate GetOnUserPressedDisabledPauseButtonHandler ()
		{
			if (cb_onUserPressedDisabledPauseButton == null)
				cb_onUserPressedDisabledPauseButton = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnUserPressedDisabledPauseButton);
			return cb_onUserPressedDisabledPauseButton;
		}

		// Routes the disabled-pause press to the managed peer.
		static void n_OnUserPressedDisabledPauseButton (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnUserPressedDisabledPauseButton ();
		}

		/// <java-name>
		/// onUserPressedDisabledPauseButton
		/// </java-name>
		/// <jni-signature>
		/// ()V
		/// </jni-signature>
		[Register ("onUserPressedDisabledPauseButton", "()V", "GetOnUserPressedDisabledPauseButtonHandler")]
		public virtual unsafe void OnUserPressedDisabledPauseButton ()
		{
			const string __id = "onUserPressedDisabledPauseButton.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Caches the callback for presses on a disabled play button.
		static Delegate GetOnUserPressedDisabledPlayButtonHandler ()
		{
			if (cb_onUserPressedDisabledPlayButton == null)
				cb_onUserPressedDisabledPlayButton = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnUserPressedDisabledPlayButton);
			return cb_onUserPressedDisabledPlayButton;
		}

		// Routes the disabled-play press to the managed peer.
		static void n_OnUserPressedDisabledPlayButton (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnUserPressedDisabledPlayButton ();
		}

		/// <java-name>
		/// onUserPressedDisabledPlayButton
		/// </java-name>
		/// <jni-signature>
		/// ()V
		/// </jni-signature>
		[Register ("onUserPressedDisabledPlayButton", "()V", "GetOnUserPressedDisabledPlayButtonHandler")]
		public virtual unsafe void OnUserPressedDisabledPlayButton ()
		{
			const string __id = "onUserPressedDisabledPlayButton.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Caches the callback for presses on a disabled rewind button.
		static Delegate GetOnUserPressedDisabledRewindButtonHandler ()
		{
			if (cb_onUserPressedDisabledRewindButton == null)
				cb_onUserPressedDisabledRewindButton = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnUserPressedDisabledRewindButton);
			return cb_onUserPressedDisabledRewindButton;
		}

		// Routes the disabled-rewind press to the managed peer.
		static void n_OnUserPressedDisabledRewindButton (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnUserPressedDisabledRewindButton ();
		}

		/// <java-name>
		/// onUserPressedDisabledRewindButton
		/// </java-name>
		/// <jni-signature>
		/// ()V
		/// </jni-signature>
		[Register ("onUserPressedDisabledRewindButton", "()V", "GetOnUserPressedDisabledRewindButtonHandler")]
		public virtual unsafe void OnUserPressedDisabledRewindButton ()
		{
			// Like the other disabled-button methods, the base version only calls Java.
			const string __id = "onUserPressedDisabledRewindButton.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// The delegate's parameters follow the Java order: environment, object, int progress,
		// TrackAction handle.
		static Delegate GetOnUserScrubbed_ILmobi_valrora_bellelin_pxtvui_utils_tracking_enums_TrackAction_Handler ()
		{
			if (cb_onUserScrubbed_ILmobi_valrora_bellelin_pxtvui_utils_tracking_enums_TrackAction_ == null)
				cb_onUserScrubbed_ILmobi_valrora_bellelin_pxtvui_utils_tracking_enums_TrackAction_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnUserScrubbed_ILmobi_valrora_bellelin_pxtvui_utils_tracking_enums_TrackAction_);
			return cb_onUserScrubbed_ILmobi_valrora_bellelin_pxtvui_utils_tracking_enums_TrackAction_;
		}

		// Progress arrives as a primitive int. The TrackAction handle is wrapped without taking
		// ownership, and the `!` assumes it is not null.
		static void n_OnUserScrubbed_ILmobi_valrora_bellelin_pxtvui_utils_tracking_enums_TrackAction_ (IntPtr jnienv, IntPtr native__this, int progress, IntPtr native_trackAction)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction trackAction = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction> (native_trackAction, JniHandleOwnership.DoNotTransfer)!;
			__this.OnUserScrubbed (progress, trackAction);
		}

		/// <java-name>
		/// onUserScrubbed
		/// </java-name>
		/// <jni-signature>
		/// (ILmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction;)V
		/// </jni-signature>
		[Register ("onUserScrubbed", "(ILmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction;)V", "GetOnUserScrubbed_ILmobi_valrora_bellelin_pxtvui_utils_tracking_enums_TrackAction_Handler")]
		public virtual unsafe void OnUserScrubbed (int progress, global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackAction trackAction)
		{
			const string __id = "onUserScrubbed.(ILmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackAction;)V";
			try {
				// Two slots, in signature order: the int first, then the TrackAction reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (progress);
				__args [1] = new JniArgumentValue ((trackAction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) trackAction).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only trackAction is kept alive, because the int progress was copied into the
				// argument array.
				global::System.GC.KeepAlive (trackAction);
			}
		}

		/// <java-name>
		/// EXTRA_CONTENT_ID
		/// </java-name>
		[global::Android.Runtime.Register ("EXTRA_CONTENT_ID")]
		public const string ExtraContentId = (string) "data_id";
		/// <java-name>
		/// EXTRA_DISCONNECT_CHROMECAST
		/// </java-name>
		[global::Android.Runtime.Register ("EXTRA_DISCONNECT_CHROMECAST")]
		public const string ExtraDisconnectChromecast = (string) "disconnect_chromecast";
		/// <java-name>
		/// EXTRA_INTERACTIVE_ACCOUNT_KEY
		/// </java-name>
		[global::Android.Runtime.Register ("EXTRA_INTERACTIVE_ACCOUNT_KEY")]
		public const string ExtraInteractiveAccountKey = (string) "interactiveplayer_account_key";
		/// <java-name>
		/// EXTRA_INTERACTIVE_ID
		/// </java-name>
		[global::Android.Runtime.Register ("EXTRA_INTERACTIVE_ID")]
		public const string ExtraInteractiveId = (string) "interactiveplayer_id";
		/// <java-name>
		/// EXTRA_MOCK_ERROR_TYPE
		/// </java-name>
		[global::Android.Runtime.Register ("EXTRA_MOCK_ERROR_TYPE")]
		public const string ExtraMockErrorType = (string) "mocked_error_type";

		/// <java-name>
		/// getDefaultLayoutResourceId
		/// </java-name>
		/// <jni-signature>
		/// ()I
		/// </jni-signature>
		public abstract int DefaultLayoutResourceId {
			// Each managed subclass supplies the default layout id. Java reads it only through the
			// registered getter callback.
			[Register ("getDefaultLayoutResourceId", "()I", "GetGetDefaultLayoutResourceIdHandler")] get;
		}

		/// <java-name>
		/// getErrorOverlay
		/// </java-name>
		/// <jni-signature>
		/// ()Lmobi/valrora/bellelin/pxtvui/ui/views/player/PlayerErrorView;
		/// </jni-signature>
		public abstract global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlayerErrorView ErrorOverlay {
			// Java reads this abstract view through GetGetErrorOverlayHandler.
			[Register ("getErrorOverlay", "()Lmobi/valrora/bellelin/pxtvui/ui/views/player/PlayerErrorView;", "GetGetErrorOverlayHandler")] get;
			// Java writes it through the setter handler. A null from Java is passed on as null.
			[Register ("setErrorOverlay", "(Lmobi/valrora/bellelin/pxtvui/ui/views/player/PlayerErrorView;)V", "GetSetErrorOverlay_Lmobi_valrora_bellelin_pxtvui_ui_views_player_PlayerErrorView_Handler")] set;
		}

		/// <java-name>
		/// getFullscreenLayoutResourceId
		/// </java-name>
		/// <jni-signature>
		/// ()I
		/// </jni-signature>
		public abstract int FullscreenLayoutResourceId {
			// Supplied by the subclass as an int; there is no setter.
			[Register ("getFullscreenLayoutResourceId", "()I", "GetGetFullscreenLayoutResourceIdHandler")] get;
		}

		/// <java-name>
		/// getHasStartedWatching
		/// </java-name>
		/// <jni-signature>
		/// ()Z
		/// </jni-signature>
		public abstract bool HasStartedWatching {
			// Java reads the flag from the managed subclass through this callback.
			[Register ("getHasStartedWatching", "()Z", "GetGetHasStartedWatchingHandler")] get;
			// Java writes it through the (Z)V setter callback. The subclass decides how the value
			// is stored.
			[Register ("setHasStartedWatching", "(Z)V", "GetSetHasStartedWatching_ZHandler")] set;
		}
		// Wraps the nested Java class of the same registered name. It exposes no methods, only the
		// peer plumbing.
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerActivity$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// A member table separate from the outer class, keyed by the nested Java class name.
			/// </summary>
			private static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerActivity$Companion", typeof (Companion));

			/// <summary>
			/// Handle of the nested Java class. It is owned by this member table, not by the
			/// caller.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <inheritdoc />
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <inheritdoc />
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <inheritdoc />
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
			/// <summary>
			/// Internal, so only the runtime and this assembly can wrap an existing Java instance;
			/// C# callers cannot create one.
			/// </summary>
			internal Companion (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		}
		// Another member-less wrapper for a nested Java class. It only binds the Java type to a
		// managed peer.
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerActivity$WhenMappings", DoNotGenerateAcw=true)]
		public sealed class WhenMappings : global::Java.Lang.Object {
			/// <summary>
			/// A member table for this nested class, separate from the others.
			/// </summary>
			private static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerActivity$WhenMappings", typeof (WhenMappings));

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <inheritdoc />
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <inheritdoc />
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <inheritdoc />
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
			/// <summary>
			/// The only constructor wraps an existing Java reference. Whether the wrapper takes
			/// ownership depends on transfer.
			/// </summary>
			internal WhenMappings (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		}
	}
}
