/*
 * Gives managed code an abstract wrapper over the Java VodPlayerActivity. That activity extends
 * BasePlayerActivity and also serves as the callback for the dialog's disconnect action. Outgoing
 * members forward to Java through the shared _members table: overridable members use virtual
 * dispatch, and the cast button accessors use non-virtual calls. For members Java may call back
 * into, a static Get...Handler method builds and caches a delegate to an n_ method. That n_ method
 * finds the managed peer for the Java this and calls the managed member, so a managed subclass's
 * override runs. Managed subclasses must supply InitMetadataHelper, and VodPlayerActivityInvoker
 * covers Java instances that have no managed subclass.
 */
using Android.Runtime;
using AndroidX.ConstraintLayout.Widget;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using System;
using Java.Interop;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Cast;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod
{
	/// <summary>
	/// DoNotGenerateAcw because the Java class already exists. JavaTypeParameters records its two
	/// Java type parameters, M bounded by BasePlayerViewModel and I, which the managed type does
	/// not carry.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/vod/VodPlayerActivity", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"M extends mobi.valrora.bellelin.pxtvui.ui.features.player.BasePlayerViewModel","I"})]
	public abstract class VodPlayerActivity : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Dialogs.ChromecastNotSupportedDialog.IDisconnectChromecastCallback
	{
		
		// Binds a Java field rather than a getter: each access reads or writes the field directly
		// through JNI, and no managed override can intercept it.
		[global::Android.Runtime.Register ("vodMetadataHelper")]
		public global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod.IVodMetadataHelperInterface VodMetadataHelper {
			get {
				// The key joins the field name and its JNI type. GetObjectValue returns a local
				// reference, which GetObject then takes over.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceFields.GetObjectValue ("vodMetadataHelper.Lmobi/valrora/bellelin/pxtvui/ui/features/player/vod/VodMetadataHelperInterface;", this);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod.IVodMetadataHelperInterface> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The value is turned into a new local reference for the store. The Java field
				// holds its own reference to the object once set, so the local one is deleted
				// right after.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("vodMetadataHelper.Lmobi/valrora/bellelin/pxtvui/ui/features/player/vod/VodMetadataHelperInterface;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// The handler named here lets a Java call to getAnalyticsTrackState reach a managed
		// subclass that overrides this protected property.
		[global::Android.Runtime.Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "GetGetAnalyticsTrackStateHandler")]
		protected override unsafe  global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
			get {
				// Virtual dispatch with a null argument pointer, since the getter takes no
				// arguments. The TrackState result is wrapped and its local reference handed over.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// An empty handler name means no callback is registered, so Java calls to these accessors
		// never reach managed code, and the property is not virtual in C# either.
		[global::Android.Runtime.Register ("getCastButton", "()Lmobi/valrora/bellelin/pxtvui/ui/features/cast/CastButton;", "")]
		[global::Android.Runtime.Register ("setCastButton", "(Lmobi/valrora/bellelin/pxtvui/ui/features/cast/CastButton;)V", "")]
		public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Cast.CastButton CastButton {
			get {
				const string __id = "getCastButton.()Lmobi/valrora/bellelin/pxtvui/ui/features/cast/CastButton;";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
					// Non-virtual invocation always runs the VodPlayerActivity implementation of
					// getCastButton, even when the Java object belongs to a subclass that
					// overrides it.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Cast.CastButton> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "setCastButton.(Lmobi/valrora/bellelin/pxtvui/ui/features/cast/CastButton;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// A null button is stored as a null Java reference; otherwise the peer's
					// handle is passed and the peer is kept alive in finally.
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}
		
		// A layout resource id comes back as a plain int, so there is no JNI reference to manage.
		[global::Android.Runtime.Register ("getDefaultLayoutResourceId", "()I", "GetGetDefaultLayoutResourceIdHandler")]
		public override unsafe int DefaultLayoutResourceId {
			get {
				const string __id = "getDefaultLayoutResourceId.()I";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
					// Virtual dispatch lets a Java subclass supply a different layout id.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
					return __rm;
				} finally {
				}
			}
		}

		// Both accessors name handlers, so Java reads and writes of the error overlay reach
		// managed overrides of either one.
		[global::Android.Runtime.Register ("getErrorOverlay", "()Lmobi/valrora/bellelin/pxtvui/ui/views/player/PlayerErrorView;", "GetGetErrorOverlayHandler")]
		[global::Android.Runtime.Register ("setErrorOverlay", "(Lmobi/valrora/bellelin/pxtvui/ui/views/player/PlayerErrorView;)V", "GetSetErrorOverlay_Lmobi_valrora_bellelin_pxtvui_ui_views_player_PlayerErrorView_Handler")]
		public override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlayerErrorView ErrorOverlay {
			get {
				const string __id = "getErrorOverlay.()Lmobi/valrora/bellelin/pxtvui/ui/views/player/PlayerErrorView;";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlayerErrorView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "setErrorOverlay.(Lmobi/valrora/bellelin/pxtvui/ui/views/player/PlayerErrorView;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// The setter is virtual too, so a Java subclass that overrides setErrorOverlay
					// handles the store.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}
		
		[global::Android.Runtime.Register ("getFullscreenLayoutResourceId", "()I", "GetGetFullscreenLayoutResourceIdHandler")]
		public override unsafe int FullscreenLayoutResourceId {
			get {
				const string __id = "getFullscreenLayoutResourceId.()I";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
					return __rm;
				} finally {
				}
			}
		}
		
		// The Java class reference for this binding. The new modifier hides the inherited member
		// of the same name, so lookups made through this type get VodPlayerActivity's class.
		internal static new global::System.IntPtr class_ref {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member '_members.JniPeerType.PeerReference' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code.", Justification = "Implementing RegisterAttribute.DoNotGenerateAcw.")]
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Together with ThresholdType, marks VodPlayerActivity as the managed type that matches
		// the Java class exactly.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Shared by every member in this class; the Invoker and the nested class keep their own
		// separate tables.
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/vod/VodPlayerActivity", typeof (VodPlayerActivity));

		// Used by the runtime to wrap an existing Java object; protected, so only subclasses such
		// as the Invoker call it.
		protected VodPlayerActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
	// Cached callback delegates: each is created the first time its Get...Handler method runs and
	// reused after that.
	static Delegate cb_getAnalyticsTrackState;
		
	static Delegate cb_getDefaultLayoutResourceId;
		
	static Delegate cb_getErrorOverlay;
		
	static Delegate cb_setErrorOverlay_Lmobi_valrora_bellelin_pxtvui_ui_views_player_PlayerErrorView_;
		
	static Delegate cb_getFullscreenLayoutResourceId;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member '_members.JniPeerType.PeerReference' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code.", Justification = "Implementing RegisterAttribute.DoNotGenerateAcw.")]
		public unsafe VodPlayerActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When the runtime builds this peer for a Java object that already exists, the handle
			// is already set, so no second Java object may be created.
			if (Handle != IntPtr.Zero)
				return;
			
			global::Java.Interop.JniObjectReference o;
			// GetType() selects the Java class of the runtime type, so a managed subclass gets an
			// object of its own Java wrapper class rather than plain VodPlayerActivity.
			o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The peer takes the handle before the Java constructor runs, so callbacks made during
			// construction can find this managed object.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object just created.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Named in the Register attribute of AnalyticsTrackState. The runtime calls it while
		// binding native methods for a managed subclass, and the delegate is built once and then
		// reused.
		static Delegate GetGetAnalyticsTrackStateHandler ()
		{
			if (cb_getAnalyticsTrackState is null)
				cb_getAnalyticsTrackState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAnalyticsTrackState);
			return cb_getAnalyticsTrackState;
		}

		// Entry point for Java calling getAnalyticsTrackState. DoNotTransfer is used because the
		// this reference belongs to the caller's JNI frame.
		static IntPtr n_GetAnalyticsTrackState (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod.VodPlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle makes a new local reference that Java receives as the method
			// result.
			return JNIEnv.ToLocalJniHandle (__this.AnalyticsTrackState);
		}

		static Delegate GetGetDefaultLayoutResourceIdHandler ()
		{
			if (cb_getDefaultLayoutResourceId is null)
				cb_getDefaultLayoutResourceId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDefaultLayoutResourceId);
			return cb_getDefaultLayoutResourceId;
		}

		static int n_GetDefaultLayoutResourceId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod.VodPlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The int from the managed property goes back to Java unchanged.
			return __this.DefaultLayoutResourceId;
		}

		static Delegate GetGetErrorOverlayHandler ()
		{
			if (cb_getErrorOverlay is null)
				cb_getErrorOverlay = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetErrorOverlay);
			return cb_getErrorOverlay;
		}

		static IntPtr n_GetErrorOverlay (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod.VodPlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the managed getter, which is the managed subclass's override when one exists,
			// and returns a fresh local reference.
			return JNIEnv.ToLocalJniHandle (__this.ErrorOverlay);
		}

		static Delegate GetSetErrorOverlay_Lmobi_valrora_bellelin_pxtvui_ui_views_player_PlayerErrorView_Handler ()
		{
			if (cb_setErrorOverlay_Lmobi_valrora_bellelin_pxtvui_ui_views_player_PlayerErrorView_ is null)
				cb_setErrorOverlay_Lmobi_valrora_bellelin_pxtvui_ui_views_player_PlayerErrorView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetErrorOverlay_Lmobi_valrora_bellelin_pxtvui_ui_views_player_PlayerErrorView_);
			return cb_setErrorOverlay_Lmobi_valrora_bellelin_pxtvui_ui_views_player_PlayerErrorView_;
		}

		static void n_SetErrorOverlay_Lmobi_valrora_bellelin_pxtvui_ui_views_player_PlayerErrorView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod.VodPlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming overlay is wrapped without taking ownership, because the reference
			// still belongs to the Java caller. The ! does not stop a null value from being
			// stored.
			var value = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlayerErrorView> (native_value, JniHandleOwnership.DoNotTransfer)!;
			__this.ErrorOverlay = value;
		}

		static Delegate GetGetFullscreenLayoutResourceIdHandler ()
		{
			if (cb_getFullscreenLayoutResourceId is null)
				cb_getFullscreenLayoutResourceId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetFullscreenLayoutResourceId);
			return cb_getFullscreenLayoutResourceId;
		}

		static int n_GetFullscreenLayoutResourceId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod.VodPlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.FullscreenLayoutResourceId;
		}

	static Delegate cb_initMetadataHelper;
		
	static Delegate cb_onDisconnectChromecastSelected;
		
	static Delegate cb_registerObservers;
		
		// Abstract, so every managed subclass must implement it; Java calls reach that
		// implementation through n_InitMetadataHelper.
		[global::Android.Runtime.Register ("initMetadataHelper", "()V", "GetInitMetadataHelperHandler")]
		public abstract void InitMetadataHelper ();

		static Delegate GetInitMetadataHelperHandler ()
		{
			if (cb_initMetadataHelper is null)
				cb_initMetadataHelper = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_InitMetadataHelper);
			return cb_initMetadataHelper;
		}

		static void n_InitMetadataHelper (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod.VodPlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.InitMetadataHelper ();
		}

		[global::Android.Runtime.Register ("onDisconnectChromecastSelected", "()V", "GetOnDisconnectChromecastSelectedHandler")]
		public virtual unsafe void OnDisconnectChromecastSelected ()
		{
			const string __id = "onDisconnectChromecastSelected.()V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
				// When this is a managed subclass, the runtime can call the Java base method
				// non-virtually here, so a base call from an override does not loop back into the
				// managed override.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate GetOnDisconnectChromecastSelectedHandler ()
		{
			if (cb_onDisconnectChromecastSelected is null)
				cb_onDisconnectChromecastSelected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnDisconnectChromecastSelected);
			return cb_onDisconnectChromecastSelected;
		}

		static void n_OnDisconnectChromecastSelected (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod.VodPlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java's onDisconnectChromecastSelected lands here and calls the managed member, so an
			// override in a managed subclass runs.
			__this.OnDisconnectChromecastSelected ();
		}

		[global::Android.Runtime.Register ("registerObservers", "()V", "GetRegisterObserversHandler")]
		public virtual unsafe void RegisterObservers ()
		{
			const string __id = "registerObservers.()V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
				// Virtual dispatch lets the Java subclass's registerObservers run when this object
				// is a plain Java instance.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate GetRegisterObserversHandler ()
		{
			if (cb_registerObservers is null)
				cb_registerObservers = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RegisterObservers);
			return cb_registerObservers;
		}

		static void n_RegisterObservers (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod.VodPlayerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards Java's registerObservers call to the managed member, so observer
			// registration can be extended in a managed override.
			__this.RegisterObservers ();
		}

		// Wraps a nested Java class of VodPlayerActivity. It exposes no members beyond the peer
		// plumbing, and its constructor is internal, so only this assembly's code builds the
		// wrapper directly.
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/vod/VodPlayerActivity$WhenMappings", DoNotGenerateAcw=true)]
		public sealed class WhenMappings : global::Java.Lang.Object
		{
			
			internal static new global::System.IntPtr class_ref {
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member '_members.JniPeerType.PeerReference' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code.", Justification = "Implementing RegisterAttribute.DoNotGenerateAcw.")]
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Uses its own table, keyed by the nested Java class name, so its class lookups are
			/// independent of the outer activity's.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/vod/VodPlayerActivity$WhenMappings", typeof (WhenMappings));

			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
