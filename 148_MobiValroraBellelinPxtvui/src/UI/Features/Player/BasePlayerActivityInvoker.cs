/*
 * Gives managed code a concrete, callable type for the abstract Java class BasePlayerActivity, so
 * a Java instance whose subclass has no managed counterpart can still be wrapped and used from C#.
 * Every property and method here forwards to Java: it names the Java method by name plus JNI
 * signature, resolves it through the shared static _members table, and dispatches virtually so the
 * concrete Java subclass's implementation runs. Object results are wrapped from JNI local
 * references. Object arguments are passed as raw handles and kept reachable until the call
 * returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player
{
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerActivity", DoNotGenerateAcw=true)]
	internal class BasePlayerActivityInvoker : BasePlayerActivity {
		/// <summary>
		/// Wraps an already existing Java object rather than creating one; transfer tells the base
		/// class whether it must take over, copy or leave the incoming JNI reference.
		/// </summary>
		public BasePlayerActivityInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Created once per process and shared by all instances. It caches each Java method ID by
		/// its __id string, so each member resolves its method only on first use. The type argument
		/// ties these lookups to this invoker as the managed peer.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerActivity", typeof (BasePlayerActivityInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning the invoker's own table makes base-class members resolve against the Java
			// BasePlayerActivity class and this invoker's cache.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports the invoker type, as recorded in _members, as the managed peer type for this
			// instance.
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']/method[@name='getCurrentViewState' and count(parameter)=0]"
		public override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState CurrentViewState {
			[global::Android.Runtime.Register ("getCurrentViewState", "()Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewState;", "GetGetCurrentViewStateHandler")]
			get {
				// The key is the Java method name, a dot, then its JNI signature; here
				// "()L...PlayerViewState;" means no parameters and an object result. A wrong
				// signature makes the method lookup fail at call time instead of at build time.
				const string __id = "getCurrentViewState.()Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewState;";
				// The abstract-style invoke always does virtual dispatch on the Java side. Passing
				// null as the argument pointer is valid because the signature takes no parameters.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef hands the local reference to GetObject, which releases it after
				// wrapping. A null handle yields null, and an object that already has a managed
				// wrapper gets that wrapper back.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("setCurrentViewState", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewState;)V", "GetSetCurrentViewState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerViewState_Handler")]
			set {
				// The signature ends in V, so Java returns nothing and the invoke below is the
				// void form.
				const string __id = "setCurrentViewState.(Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewState;)V";
				try {
					// A one-slot argument block on the stack matches the single parameter in the
					// signature. It lives only for this call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value becomes IntPtr.Zero, which Java receives as null. Otherwise the
					// cast to Java.Lang.Object exposes the JNI handle of the wrapped instance.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed wrapper reachable until Java returns. Without this, the
					// garbage collector could finalize it mid-call and free the handle that was
					// just passed.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']/method[@name='getDefaultLayoutResourceId' and count(parameter)=0]"
		public override unsafe int DefaultLayoutResourceId {
			[global::Android.Runtime.Register ("getDefaultLayoutResourceId", "()I", "GetGetDefaultLayoutResourceIdHandler")]
			get {
				const string __id = "getDefaultLayoutResourceId.()I";
				// Primitive int results come back directly, so no reference needs releasing or
				// wrapping.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']/method[@name='getErrorOverlay' and count(parameter)=0]"
		public override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlayerErrorView? ErrorOverlay {
			[global::Android.Runtime.Register ("getErrorOverlay", "()Lmobi/valrora/bellelin/pxtvui/ui/views/player/PlayerErrorView;", "GetGetErrorOverlayHandler")]
			get {
				const string __id = "getErrorOverlay.()Lmobi/valrora/bellelin/pxtvui/ui/views/player/PlayerErrorView;";
				// The same object-return path as CurrentViewState. The declared type is nullable
				// because Java may return null, which GetObject turns into null.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlayerErrorView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("setErrorOverlay", "(Lmobi/valrora/bellelin/pxtvui/ui/views/player/PlayerErrorView;)V", "GetSetErrorOverlay_Lmobi_valrora_bellelin_pxtvui_ui_views_player_PlayerErrorView_Handler")]
			set {
				const string __id = "setErrorOverlay.(Lmobi/valrora/bellelin/pxtvui/ui/views/player/PlayerErrorView;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null handling matches the other setters, so clearing the overlay from C#
					// sends a Java null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']/method[@name='getFullscreenLayoutResourceId' and count(parameter)=0]"
		public override unsafe int FullscreenLayoutResourceId {
			[global::Android.Runtime.Register ("getFullscreenLayoutResourceId", "()I", "GetGetFullscreenLayoutResourceIdHandler")]
			get {
				const string __id = "getFullscreenLayoutResourceId.()I";
				// Virtual dispatch means each concrete Java subclass supplies its own resource id
				// here.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']/method[@name='getHasStartedWatching' and count(parameter)=0]"
		public override unsafe bool HasStartedWatching {
			[global::Android.Runtime.Register ("getHasStartedWatching", "()Z", "GetGetHasStartedWatchingHandler")]
			get {
				const string __id = "getHasStartedWatching.()Z";
				// Java's boolean (Z in the signature) is converted to a C# bool by the
				// boolean-returning invoke.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}

			[global::Android.Runtime.Register ("setHasStartedWatching", "(Z)V", "GetSetHasStartedWatching_ZHandler")]
			set {
				const string __id = "setHasStartedWatching.(Z)V";
				// This setter has no try/finally because a bool is passed by value and no managed
				// wrapper has to stay alive.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The JniArgumentValue overload for bool stores the value as a JNI boolean,
				// matching the Z parameter.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']/method[@name='getMetaDataView' and count(parameter)=0]"
		public override unsafe global::AndroidX.ConstraintLayout.Widget.ConstraintLayout MetaDataView {
			[global::Android.Runtime.Register ("getMetaDataView", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "GetGetMetaDataViewHandler")]
			get {
				const string __id = "getMetaDataView.()Landroidx/constraintlayout/widget/ConstraintLayout;";
				// Each read crosses into Java. Callers that read this property in a loop pay one
				// JNI call per read.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.ConstraintLayout.Widget.ConstraintLayout> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("setMetaDataView", "(Landroidx/constraintlayout/widget/ConstraintLayout;)V", "GetSetMetaDataView_Landroidx_constraintlayout_widget_ConstraintLayout_Handler")]
			set {
				const string __id = "setMetaDataView.(Landroidx/constraintlayout/widget/ConstraintLayout;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passing IntPtr.Zero lets C# clear the field on the Java side, because the
					// setter accepts null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']/method[@name='getMetadataLayoutResourceId' and count(parameter)=0]"
		public override unsafe int MetadataLayoutResourceId {
			[global::Android.Runtime.Register ("getMetadataLayoutResourceId", "()I", "GetGetMetadataLayoutResourceIdHandler")]
			get {
				const string __id = "getMetadataLayoutResourceId.()I";
				// Same primitive path as the other layout id getters: the int comes back as is.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']/method[@name='getPlayerDataType' and count(parameter)=0]"
		public override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType PlayerDataType {
			[global::Android.Runtime.Register ("getPlayerDataType", "()Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;", "GetGetPlayerDataTypeHandler")]
			get {
				const string __id = "getPlayerDataType.()Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;";
				// A Java enum constant is an object reference, so this getter goes through the
				// object path rather than returning an int.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetObject gives back a managed wrapper for the enum constant. The constant
				// itself is the Java object, so comparisons should use the wrapper's equality
				// rather than a numeric value.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']/method[@name='getRootView' and count(parameter)=0]"
		public override unsafe global::AndroidX.ConstraintLayout.Widget.ConstraintLayout RootView {
			[global::Android.Runtime.Register ("getRootView", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "GetGetRootViewHandler")]
			get {
				const string __id = "getRootView.()Landroidx/constraintlayout/widget/ConstraintLayout;";
				// Only a getter and setter pair are forwarded. Nothing here caches the view, so
				// each read asks Java again.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.ConstraintLayout.Widget.ConstraintLayout> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("setRootView", "(Landroidx/constraintlayout/widget/ConstraintLayout;)V", "GetSetRootView_Landroidx_constraintlayout_widget_ConstraintLayout_Handler")]
			set {
				const string __id = "setRootView.(Landroidx/constraintlayout/widget/ConstraintLayout;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The cast works only because ConstraintLayout derives from Java.Lang.Object;
					// any value passed must be a wrapped Java object.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']/method[@name='handleNewViewState' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.features.player.PlayerViewState']]"
		[global::Android.Runtime.Register ("handleNewViewState", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewState;)V", "GetHandleNewViewState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerViewState_Handler")]
		public override unsafe void HandleNewViewState (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState? newViewState)
		{
			// The signature takes one PlayerViewState and returns nothing; the argument
			// marshalling mirrors the CurrentViewState setter.
			const string __id = "handleNewViewState.(Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewState;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null newViewState is forwarded as Java null, so the Java implementation
				// decides what an absent state means.
				__args [0] = new JniArgumentValue ((newViewState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) newViewState).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps newViewState's wrapper alive for the duration of the Java call, as in the
				// setters.
				global::System.GC.KeepAlive (newViewState);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']/method[@name='registerObservers' and count(parameter)=0]"
		[global::Android.Runtime.Register ("registerObservers", "()V", "GetRegisterObserversHandler")]
		public override unsafe void RegisterObservers ()
		{
			const string __id = "registerObservers.()V";
			// With no parameters, a null argument pointer is passed and no managed object needs
			// keeping alive.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']/method[@name='getViewModelClass' and count(parameter)=0]"
		protected override unsafe global::Java.Lang.Class ViewModelClass {
			[global::Android.Runtime.Register ("getViewModelClass", "()Ljava/lang/Class;", "GetGetViewModelClassHandler")]
			get {
				const string __id = "getViewModelClass.()Ljava/lang/Class;";
				// The result is a java.lang.Class object reference, not a .NET System.Type. It
				// names the Java class that the subclass returns.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The wrapper is a Java.Lang.Class, so callers needing a managed type must map it
				// themselves.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerActivity']/method[@name='getAnalyticsTrackState' and count(parameter)=0]"
		protected override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
			[global::Android.Runtime.Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "GetGetAnalyticsTrackStateHandler")]
			get {
				// The signature returns the Java TrackState enum, which again arrives as an object
				// reference.
				const string __id = "getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Ownership of the local reference passes to GetObject. The member is protected,
				// so only subclasses and the base class read it through this forwarding path.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
