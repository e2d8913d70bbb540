/*
 * Wraps a Java player activity for managed code, so that C# can read and set its views and view
 * state, and Java can call back into managed overrides. Each Java member gets a managed property
 * or method. It invokes the Java side through the shared _members table, keyed by a
 * "name.signature" string. Virtual members also get a static n_ callback and a cached delegate,
 * named in their Register attribute, so that a Java call reaches a managed subclass override.
 * Calls from C# go through the Invoke*Method calls to Java. Calls from Java enter an n_ method,
 * which finds the managed peer with GetObject and then runs the managed member. The abstract
 * InitMetadataHelper has no Java-side body, so every managed subclass must supply it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod {

	/// <summary>
	/// DoNotGenerateAcw=true ties this type to an existing Java class instead of having a Java
	/// wrapper produced for it. JavaTypeParameters records the Java generic parameters M and I,
	/// which the managed type does not carry itself.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/vod/VodPlayerActivity", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"M extends mobi.valrora.bellelin.pxtvui.ui.features.player.BasePlayerViewModel", "I"})]
	public abstract class VodPlayerActivity : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.IDownloadButtonClickListener {
		// Peer table shared by every member below. It holds the JNI class name and the managed
		// type, and it resolves and caches method IDs from the "name.signature" strings passed to
		// its InstanceMethods calls.
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/vod/VodPlayerActivity", typeof (VodPlayerActivity));

		// Handle of the Java class, read from the peer table. The new modifier hides the base
		// class's member of the same name, so code in this type gets this class and not the base
		// activity's.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		// Wraps a Java object that already exists. transfer says whether this wrapper takes over
		// the given reference or only borrows it.
		protected VodPlayerActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe VodPlayerActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A handle is already set when the runtime builds this managed object for a Java
			// instance that already exists. Creating a second Java object then would orphan the
			// first, so the body stops here.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passes the runtime type, so a concrete managed subclass creates its own Java class
			// and not this abstract one. The handle is stored before FinishCreateInstance runs the
			// Java constructor "()V", so any callback made during construction can already find
			// this peer. TransferLocalRef hands the local reference over to the wrapper.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Delegate for the Java-to-managed getter. It stays null until the runtime first asks for
		// it, and is reused after that.
		static Delegate? cb_getAnalyticsTrackState;
		// Named in the Register attribute of AnalyticsTrackState. The runtime calls it when
		// binding the Java method to managed code.
		static Delegate GetGetAnalyticsTrackStateHandler ()
		{
			if (cb_getAnalyticsTrackState == null)
				cb_getAnalyticsTrackState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAnalyticsTrackState);
			return cb_getAnalyticsTrackState;
		}

		// Entry point for Java. DoNotTransfer is used because the incoming reference belongs to
		// the JNI call. The property read dispatches to any managed override. ToLocalJniHandle
		// returns a new local reference, which is what a JNI return value must be.
		static IntPtr n_GetAnalyticsTrackState (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod.VodPlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AnalyticsTrackState);
		}

		// Protected override that calls the Java getter virtually, so the most derived Java
		// implementation answers. The `!` only silences the nullable warning: a null Java result
		// still comes back as null.
		protected override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
			[global::Android.Runtime.Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "GetGetAnalyticsTrackStateHandler")]
			get {
				const string __id = "getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		// Non-virtual in both directions. The empty connector string means Java cannot route into
		// a managed override, and InvokeNonvirtual calls this class's Java implementation even for
		// subclasses. The value may be null.
		public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Cast.CastButton? CastButton {
			[global::Android.Runtime.Register ("getCastButton", "()Lmobi/valrora/bellelin/pxtvui/ui/features/cast/CastButton;", "")]
			get {
				const string __id = "getCastButton.()Lmobi/valrora/bellelin/pxtvui/ui/features/cast/CastButton;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Cast.CastButton> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setCastButton", "(Lmobi/valrora/bellelin/pxtvui/ui/features/cast/CastButton;)V", "")] set {
				const string __id = "setCastButton.(Lmobi/valrora/bellelin/pxtvui/ui/features/cast/CastButton;)V";
				try {
					// One argument slot on the stack, so nothing is allocated on the heap per
					// call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent to Java as a null reference (IntPtr.Zero). Otherwise
					// the wrapper's existing handle is passed without being copied.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed wrapper reachable until the Java call returns, so its
					// handle cannot be released by a collection in the middle of the call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getCurrentViewState;
		static Delegate GetGetCurrentViewStateHandler ()
		{
			if (cb_getCurrentViewState == null)
				cb_getCurrentViewState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCurrentViewState);
			return cb_getCurrentViewState;
		}

		// Java calls this when it reads the view state. It returns the managed property's value as
		// a fresh local reference.
		static IntPtr n_GetCurrentViewState (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod.VodPlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CurrentViewState);
		}

		static Delegate? cb_setCurrentViewState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerViewState_;
		static Delegate GetSetCurrentViewState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerViewState_Handler ()
		{
			if (cb_setCurrentViewState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerViewState_ == null)
				cb_setCurrentViewState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerViewState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCurrentViewState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerViewState_);
			return cb_setCurrentViewState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerViewState_;
		}

		// Java calls this setter route. Both references are borrowed from the JNI call, and the
		// managed setter then runs, including any override.
		static void n_SetCurrentViewState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerViewState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod.VodPlayerActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod.VodPlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState p1 = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState> (native_value, JniHandleOwnership.DoNotTransfer)!;
			__this.CurrentViewState = p1;
		}
		// Virtual in both directions. Each accessor names its own connector, so a managed subclass
		// can override the getter, the setter or both.
		public override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState CurrentViewState {
			[global::Android.Runtime.Register ("getCurrentViewState", "()Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewState;", "GetGetCurrentViewStateHandler")]
			get {
				const string __id = "getCurrentViewState.()Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewState;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[global::Android.Runtime.Register ("setCurrentViewState", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewState;)V", "GetSetCurrentViewState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerViewState_Handler")]
			set {
				const string __id = "setCurrentViewState.(Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewState;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// Virtual dispatch, so a Java subclass's setter runs if one exists.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getDefaultLayoutResourceId;
		static Delegate GetGetDefaultLayoutResourceIdHandler ()
		{
			if (cb_getDefaultLayoutResourceId == null)
				cb_getDefaultLayoutResourceId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDefaultLayoutResourceId);
			return cb_getDefaultLayoutResourceId;
		}

		// Primitive int result, so unlike the object getters it needs no handle conversion on
		// return.
		static int n_GetDefaultLayoutResourceId (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod.VodPlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DefaultLayoutResourceId;
		}

		// Read-only layout resource ID, returned as the raw int from the Java getter.
		public override unsafe int DefaultLayoutResourceId {
			[global::Android.Runtime.Register ("getDefaultLayoutResourceId", "()I", "GetGetDefaultLayoutResourceIdHandler")]
			get {
				const string __id = "getDefaultLayoutResourceId.()I";

				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_getErrorOverlay;
		static Delegate GetGetErrorOverlayHandler ()
		{
			if (cb_getErrorOverlay == null)
				cb_getErrorOverlay = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetErrorOverlay);
			return cb_getErrorOverlay;
		}

		// Returns the error view as a new local reference for the Java caller.
		static IntPtr n_GetErrorOverlay (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod.VodPlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ErrorOverlay);
		}

		static Delegate? cb_setErrorOverlay_Lmobi_valrora_bellelin_pxtvui_ui_views_player_PlayerErrorView_;
		static Delegate GetSetErrorOverlay_Lmobi_valrora_bellelin_pxtvui_ui_views_player_PlayerErrorView_Handler ()
		{
			if (cb_setErrorOverlay_Lmobi_valrora_bellelin_pxtvui_ui_views_player_PlayerErrorView_ == null)
				cb_setErrorOverlay_Lmobi_valrora_bellelin_pxtvui_ui_views_player_PlayerErrorView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetErrorOverlay_Lmobi_valrora_bellelin_pxtvui_ui_views_player_PlayerErrorView_);
			return cb_setErrorOverlay_Lmobi_valrora_bellelin_pxtvui_ui_views_player_PlayerErrorView_;
		}

		// Converts the borrowed Java reference to a PlayerErrorView wrapper before assigning it
		// through the managed setter.
		static void n_SetErrorOverlay_Lmobi_valrora_bellelin_pxtvui_ui_views_player_PlayerErrorView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod.VodPlayerActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod.VodPlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlayerErrorView p0 = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlayerErrorView> (native_value, JniHandleOwnership.DoNotTransfer)!;
			__this.ErrorOverlay = p0;
		}

		// Error overlay view, with the same virtual get/set pattern and null handling as
		// CurrentViewState.
		public override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlayerErrorView ErrorOverlay {
			[global::Android.Runtime.Register ("getErrorOverlay", "()Lmobi/valrora/bellelin/pxtvui/ui/views/player/PlayerErrorView;", "GetGetErrorOverlayHandler")]
			get {
				const string __id = "getErrorOverlay.()Lmobi/valrora/bellelin/pxtvui/ui/views/player/PlayerErrorView;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlayerErrorView> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[global::Android.Runtime.Register ("setErrorOverlay", "(Lmobi/valrora/bellelin/pxtvui/ui/views/player/PlayerErrorView;)V", "GetSetErrorOverlay_Lmobi_valrora_bellelin_pxtvui_ui_views_player_PlayerErrorView_Handler")]
			set {
				const string __id = "setErrorOverlay.(Lmobi/valrora/bellelin/pxtvui/ui/views/player/PlayerErrorView;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getFullscreenLayoutResourceId;
		static Delegate GetGetFullscreenLayoutResourceIdHandler ()
		{
			if (cb_getFullscreenLayoutResourceId == null)
				cb_getFullscreenLayoutResourceId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetFullscreenLayoutResourceId);
			return cb_getFullscreenLayoutResourceId;
		}

		// Java entry point for the fullscreen layout ID. It reads the managed property, so any
		// override is used.
		static int n_GetFullscreenLayoutResourceId (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod.VodPlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.FullscreenLayoutResourceId;
		}

		// Second layout resource ID, read-only and virtual in the same way as
		// DefaultLayoutResourceId.
		public override unsafe int FullscreenLayoutResourceId {
			[global::Android.Runtime.Register ("getFullscreenLayoutResourceId", "()I", "GetGetFullscreenLayoutResourceIdHandler")]
			get {
				const string __id = "getFullscreenLayoutResourceId.()I";

				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}
		// Protected and non-virtual with no connectors, so subclasses can read and write it but
		// cannot override it on the Java side.
		protected unsafe bool HasWifi {
			[global::Android.Runtime.Register ("getHasWifi", "()Z", "")]
			get {
				const string __id = "getHasWifi.()Z";

				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setHasWifi", "(Z)V", "")] set {
				const string __id = "setHasWifi.(Z)V";
				// The setter needs no try/finally because a bool is passed by value and has no
				// wrapper to keep alive.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getMetaDataView;
		static Delegate GetGetMetaDataViewHandler ()
		{
			if (cb_getMetaDataView == null)
				cb_getMetaDataView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMetaDataView);
			return cb_getMetaDataView;
		}

		// Returns the metadata container to Java as a new local reference.
		static IntPtr n_GetMetaDataView (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod.VodPlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.MetaDataView);
		}

		static Delegate? cb_setMetaDataView_Landroidx_constraintlayout_widget_ConstraintLayout_;
		static Delegate GetSetMetaDataView_Landroidx_constraintlayout_widget_ConstraintLayout_Handler ()
		{
			if (cb_setMetaDataView_Landroidx_constraintlayout_widget_ConstraintLayout_ == null)
				cb_setMetaDataView_Landroidx_constraintlayout_widget_ConstraintLayout_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMetaDataView_Landroidx_constraintlayout_widget_ConstraintLayout_);
			return cb_setMetaDataView_Landroidx_constraintlayout_widget_ConstraintLayout_;
		}

		// Wraps the incoming ConstraintLayout reference, then stores it through the managed
		// setter.
		static void n_SetMetaDataView_Landroidx_constraintlayout_widget_ConstraintLayout_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod.VodPlayerActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod.VodPlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.ConstraintLayout.Widget.ConstraintLayout p0 = global::Java.Lang.Object.GetObject<global::AndroidX.ConstraintLayout.Widget.ConstraintLayout> (native_value, JniHandleOwnership.DoNotTransfer)!;
			__this.MetaDataView = p0;
		}
		// Container for metadata views, exposed as an AndroidX ConstraintLayout. It follows the
		// same virtual get/set pattern as the other views.
		public override unsafe global::AndroidX.ConstraintLayout.Widget.ConstraintLayout MetaDataView {
			[global::Android.Runtime.Register ("getMetaDataView", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "GetGetMetaDataViewHandler")]
			get {
				const string __id = "getMetaDataView.()Landroidx/constraintlayout/widget/ConstraintLayout;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.ConstraintLayout.Widget.ConstraintLayout> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[global::Android.Runtime.Register ("setMetaDataView", "(Landroidx/constraintlayout/widget/ConstraintLayout;)V", "GetSetMetaDataView_Landroidx_constraintlayout_widget_ConstraintLayout_Handler")]
			set {
				const string __id = "setMetaDataView.(Landroidx/constraintlayout/widget/ConstraintLayout;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getMetadataLayoutResourceId;
		static Delegate GetGetMetadataLayoutResourceIdHandler ()
		{
			if (cb_getMetadataLayoutResourceId == null)
				cb_getMetadataLayoutResourceId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMetadataLayoutResourceId);
			return cb_getMetadataLayoutResourceId;
		}

		// Java entry point for the metadata layout ID. An override in a managed subclass is
		// honoured.
		static int n_GetMetadataLayoutResourceId (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod.VodPlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.MetadataLayoutResourceId;
		}

		// Read-only layout resource ID for the metadata area, called virtually.
		public override unsafe int MetadataLayoutResourceId {
			[global::Android.Runtime.Register ("getMetadataLayoutResourceId", "()I", "GetGetMetadataLayoutResourceIdHandler")]
			get {
				const string __id = "getMetadataLayoutResourceId.()I";

				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}
		// Protected, read-only and non-virtual. It may return null, and it is wrapped as the
		// AndroidX lifecycle IObserver interface.
		protected unsafe global::AndroidX.Lifecycle.IObserver? VodDownloadButtonStateObserver {
			[global::Android.Runtime.Register ("getVodDownloadButtonStateObserver", "()Landroidx/lifecycle/Observer;", "")]
			get {
				const string __id = "getVodDownloadButtonStateObserver.()Landroidx/lifecycle/Observer;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.IObserver> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_handleNewViewState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerViewState_;
		static Delegate GetHandleNewViewState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerViewState_Handler ()
		{
			if (cb_handleNewViewState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerViewState_ == null)
				cb_handleNewViewState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerViewState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_HandleNewViewState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerViewState_);
			return cb_handleNewViewState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerViewState_;
		}

		// Java calls this with each new view state. The managed method runs next, so a managed
		// subclass's override sees the state.
		static void n_HandleNewViewState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerViewState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newViewState)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod.VodPlayerActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod.VodPlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState p0 = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState> (native_newViewState, JniHandleOwnership.DoNotTransfer)!;
			__this.HandleNewViewState (p0);
		}

		// Override that forwards to the Java implementation virtually. A managed override that
		// calls base reaches the Java code through this method.
		[global::Android.Runtime.Register ("handleNewViewState", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewState;)V", "GetHandleNewViewState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerViewState_Handler")]
		public override unsafe void HandleNewViewState (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState newViewState)
		{
			const string __id = "handleNewViewState.(Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewState;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null state is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((newViewState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) newViewState).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (newViewState);
			}
		}

		static Delegate? cb_initMetadataHelper;
		static Delegate GetInitMetadataHelperHandler ()
		{
			if (cb_initMetadataHelper == null)
				cb_initMetadataHelper = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_InitMetadataHelper);
			return cb_initMetadataHelper;
		}

		// The only route by which Java reaches the abstract method below. It resolves the managed
		// peer and calls the subclass's implementation.
		static void n_InitMetadataHelper (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod.VodPlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.InitMetadataHelper ();
		}

		// Abstract with no Java-side body here, so every managed subclass must implement it. Java
		// calls it through the connector named in the attribute.
		[global::Android.Runtime.Register ("initMetadataHelper", "()V", "GetInitMetadataHelperHandler")]
		public abstract void InitMetadataHelper ();

		static Delegate? cb_onCancelDownloadClicked;
		static Delegate GetOnCancelDownloadClickedHandler ()
		{
			if (cb_onCancelDownloadClicked == null)
				cb_onCancelDownloadClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnCancelDownloadClicked);
			return cb_onCancelDownloadClicked;
		}

		// Java entry point for the cancel-download click. It runs the managed method, so an
		// override in a subclass handles it.
		static void n_OnCancelDownloadClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod.VodPlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnCancelDownloadClicked ();
		}

		// The click handlers satisfy IDownloadButtonClickListener. Each one is virtual with a
		// connector. The base bodies take no arguments and forward to the Java implementation.
		[global::Android.Runtime.Register ("onCancelDownloadClicked", "()V", "GetOnCancelDownloadClickedHandler")]
		public virtual unsafe void OnCancelDownloadClicked ()
		{
			const string __id = "onCancelDownloadClicked.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_onDeleteDownloadClicked;
		static Delegate GetOnDeleteDownloadClickedHandler ()
		{
			if (cb_onDeleteDownloadClicked == null)
				cb_onDeleteDownloadClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnDeleteDownloadClicked);
			return cb_onDeleteDownloadClicked;
		}

		// Java entry point for the delete-download click. It resolves the peer and calls the
		// managed method.
		static void n_OnDeleteDownloadClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod.VodPlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnDeleteDownloadClicked ();
		}

		[global::Android.Runtime.Register ("onDeleteDownloadClicked", "()V", "GetOnDeleteDownloadClickedHandler")]
		public virtual unsafe void OnDeleteDownloadClicked ()
		{
			const string __id = "onDeleteDownloadClicked.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_onNavigateToDownloadPlayerClicked;
		static Delegate GetOnNavigateToDownloadPlayerClickedHandler ()
		{
			if (cb_onNavigateToDownloadPlayerClicked == null)
				cb_onNavigateToDownloadPlayerClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnNavigateToDownloadPlayerClicked);
			return cb_onNavigateToDownloadPlayerClicked;
		}

		// Java entry point for the navigate-to-download-player click, forwarding to the managed
		// method.
		static void n_OnNavigateToDownloadPlayerClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod.VodPlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnNavigateToDownloadPlayerClicked ();
		}

		[global::Android.Runtime.Register ("onNavigateToDownloadPlayerClicked", "()V", "GetOnNavigateToDownloadPlayerClickedHandler")]
		public virtual unsafe void OnNavigateToDownloadPlayerClicked ()
		{
			const string __id = "onNavigateToDownloadPlayerClicked.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_onRequestDownloadClicked;
		static Delegate GetOnRequestDownloadClickedHandler ()
		{
			if (cb_onRequestDownloadClicked == null)
				cb_onRequestDownloadClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnRequestDownloadClicked);
			return cb_onRequestDownloadClicked;
		}

		// Java entry point for the request-download click, forwarding to the managed method.
		static void n_OnRequestDownloadClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod.VodPlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnRequestDownloadClicked ();
		}

		[global::Android.Runtime.Register ("onRequestDownloadClicked", "()V", "GetOnRequestDownloadClickedHandler")]
		public virtual unsafe void OnRequestDownloadClicked ()
		{
			const string __id = "onRequestDownloadClicked.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_registerObservers;
		static Delegate GetRegisterObserversHandler ()
		{
			if (cb_registerObservers == null)
				cb_registerObservers = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RegisterObservers);
			return cb_registerObservers;
		}

		// Java entry point for registering observers. It runs the managed override if a subclass
		// provides one.
		static void n_RegisterObservers (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod.VodPlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.RegisterObservers ();
		}

		// Overrides the base activity's method and calls this class's Java implementation
		// virtually.
		[global::Android.Runtime.Register ("registerObservers", "()V", "GetRegisterObserversHandler")]
		public override unsafe void RegisterObservers ()
		{
			const string __id = "registerObservers.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Binds the nested Java class named with a `$` separator. It exposes only the peer
		// plumbing below and no Java methods.
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/vod/VodPlayerActivity$WhenMappings", DoNotGenerateAcw=true)]
		public sealed class WhenMappings : global::Java.Lang.Object {
			/// <summary>
			/// Separate peer table for the nested class, so its lookups never use the outer class's
			/// table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/vod/VodPlayerActivity$WhenMappings", typeof (WhenMappings));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// Internal, so only the runtime and this assembly can wrap an existing Java instance.
			/// No managed code can create a new one.
			/// </summary>
			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
