/*
 * Exposes a Java Android player activity to managed code as a peer object. Each property and
 * method forwards to the same-named Java member through JNI, using the JNI name and signature held
 * in a local __id constant. The shared static _members table resolves the Java class and looks up
 * the members, so the Java implementation decides all behaviour and this class keeps no state of
 * its own. Object arguments cross as raw JNI handles, with GC.KeepAlive holding each wrapper until
 * the call returns, and strings are copied into temporary Java strings that are deleted
 * afterwards. The nested WhenMappings type wraps a Java helper class and carries only peer
 * plumbing.
 */
using System;
using Android.Runtime;
using Java.Interop;
using AndroidX.ConstraintLayout.Widget;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Dialogs;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Channel {
	/// <summary>
	/// Binds this managed type to the Java class named in the attribute; DoNotGenerateAcw=true
	/// means no Java wrapper class is produced for it, because the Java class already exists and is
	/// the one that runs.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/channel/ChannelPlayerActivity", DoNotGenerateAcw=true)]
	public sealed class ChannelPlayerActivity : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Dialogs.ChromecastNotSupportedDialog.IDisconnectChromecastNotSupportedCallback, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IInteractivePlayerButtonClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordingButtonClickListener {
		/// <summary>
		/// One table per peer type, keyed by the JNI class name; every getter, setter and method
		/// below resolves its Java member through it. WhenMappings keeps its own separate table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/channel/ChannelPlayerActivity", typeof (ChannelPlayerActivity));

		/// <summary>
		/// Hides the base class_ref with 'new' so that code asking this type for its class handle
		/// gets this Java class rather than BasePlayerActivity's.
		/// </summary>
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

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the same handle as class_ref, so the base peer code works against this Java
			// class and not the parent's.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type registered with _members, that is ChannelPlayerActivity itself.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this peer takes over the
		/// passed reference or only copies it.
		/// </summary>
		internal ChannelPlayerActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ChannelPlayerActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When the base constructor already left a handle, the Java object exists and creating
			// another one would orphan it, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// Uses the runtime type of this rather than a fixed type, so the new Java instance
			// matches the actual managed class being constructed.
			JniObjectReference __o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// TransferLocalRef lets the peer take ownership of the local reference returned by
			// StartCreateInstance, so the caller does not release it.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object allocated above; the handle must
			// already be set, which is why this comes after SetHandle.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Java returns the TrackState as an object reference, which GetObject wraps in a managed
		/// peer; TransferLocalRef hands the local reference to that wrapper to release.
		/// </summary>
		protected override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
			[Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "")] get {
				const string __id = "getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Each get returns the current Java-side value, since no copy is cached here.
		/// </summary>
		public override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState CurrentViewState {
			[Register ("getCurrentViewState", "()Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewState;", "")] get {
				const string __id = "getCurrentViewState.()Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewState;";
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCurrentViewState", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewState;)V", "")] set {
				const string __id = "setCurrentViewState.(Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewState;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as IntPtr.Zero, which Java receives as null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed wrapper reachable until the Java call has finished, so its
					// handle cannot be released while Java is still using it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public override unsafe int DefaultLayoutResourceId {
			[Register ("getDefaultLayoutResourceId", "()I", "")] get {
				const string __id = "getDefaultLayoutResourceId.()I";
				// Primitive results such as this int come back directly and need no wrapping or
				// reference cleanup.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Same get and set pattern as CurrentViewState, applied to the PlayerErrorView overlay.
		/// </summary>
		public override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlayerErrorView ErrorOverlay {
			[Register ("getErrorOverlay", "()Lmobi/valrora/bellelin/pxtvui/ui/views/player/PlayerErrorView;", "")] get {
				const string __id = "getErrorOverlay.()Lmobi/valrora/bellelin/pxtvui/ui/views/player/PlayerErrorView;";
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlayerErrorView> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setErrorOverlay", "(Lmobi/valrora/bellelin/pxtvui/ui/views/player/PlayerErrorView;)V", "")] set {
				const string __id = "setErrorOverlay.(Lmobi/valrora/bellelin/pxtvui/ui/views/player/PlayerErrorView;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public override unsafe int FullscreenLayoutResourceId {
			[Register ("getFullscreenLayoutResourceId", "()I", "")] get {
				const string __id = "getFullscreenLayoutResourceId.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		public override unsafe bool HasStartedWatching {
			[Register ("getHasStartedWatching", "()Z", "")] get {
				const string __id = "getHasStartedWatching.()Z";
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
			[Register ("setHasStartedWatching", "(Z)V", "")] set {
				const string __id = "setHasStartedWatching.(Z)V";
				// A bool is passed by value, so unlike the object setters there is nothing to keep
				// alive and no try/finally is needed.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Same pattern as ErrorOverlay, but the value is a ConstraintLayout.
		/// </summary>
		public override unsafe ConstraintLayout MetaDataView {
			[Register ("getMetaDataView", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "")] get {
				const string __id = "getMetaDataView.()Landroidx/constraintlayout/widget/ConstraintLayout;";
				return global::Java.Lang.Object.GetObject<global::AndroidX.ConstraintLayout.Widget.ConstraintLayout> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setMetaDataView", "(Landroidx/constraintlayout/widget/ConstraintLayout;)V", "")] set {
				const string __id = "setMetaDataView.(Landroidx/constraintlayout/widget/ConstraintLayout;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public override unsafe int MetadataLayoutResourceId {
			[Register ("getMetadataLayoutResourceId", "()I", "")] get {
				const string __id = "getMetadataLayoutResourceId.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Read-only: the Java side defines only a getter, so no setter is registered.
		/// </summary>
		public override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType PlayerDataType {
			[Register ("getPlayerDataType", "()Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;", "")] get {
				const string __id = "getPlayerDataType.()Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;";
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Overrides the base RootView with the same get and set pattern as MetaDataView.
		/// </summary>
		public override unsafe ConstraintLayout RootView {
			[Register ("getRootView", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "")] get {
				const string __id = "getRootView.()Landroidx/constraintlayout/widget/ConstraintLayout;";
				return global::Java.Lang.Object.GetObject<global::AndroidX.ConstraintLayout.Widget.ConstraintLayout> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setRootView", "(Landroidx/constraintlayout/widget/ConstraintLayout;)V", "")] set {
				const string __id = "setRootView.(Landroidx/constraintlayout/widget/ConstraintLayout;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Returns a java.lang.Class object, wrapped as a Java.Lang.Class peer, rather than a
		/// managed System.Type.
		/// </summary>
		protected override unsafe global::Java.Lang.Class ViewModelClass {
			[Register ("getViewModelClass", "()Ljava/lang/Class;", "")] get {
				const string __id = "getViewModelClass.()Ljava/lang/Class;";
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hands a new view state to the Java implementation; a null argument reaches Java as null.
		/// </summary>
		[Register ("handleNewViewState", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewState;)V", "")]
		public override unsafe void HandleNewViewState (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState newViewState)
		{
			const string __id = "handleNewViewState.(Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewState;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((newViewState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) newViewState).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (newViewState);
			}
		}

		/// <summary>
		/// Not an override: this has no counterpart in the base class and simply forwards to the
		/// Java method of the same name.
		/// </summary>
		[Register ("onBottomSheetClosed", "()V", "")]
		public unsafe void OnBottomSheetClosed ()
		{
			const string __id = "onBottomSheetClosed.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Implements the ChromecastNotSupportedDialog disconnect callback by forwarding to Java.
		/// </summary>
		[Register ("onDisconnectChromecastNotSupportedSelected", "()V", "")]
		public unsafe void OnDisconnectChromecastNotSupportedSelected ()
		{
			const string __id = "onDisconnectChromecastNotSupportedSelected.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[Register ("onInteractivePlayerButtonClicked", "(Ljava/lang/String;Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenMessageInfo;)V", "")]
		public unsafe void OnInteractivePlayerButtonClicked (string? interactivePlayerGameId, string? interactivePlayerAccountKey, global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenMessageInfo source)
		{
			const string __id = "onInteractivePlayerButtonClicked.(Ljava/lang/String;Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenMessageInfo;)V";
			// Both strings are copied into new Java strings, which exist as JNI local references
			// until they are deleted in the finally block.
			IntPtr native_interactivePlayerGameId = JNIEnv.NewString (interactivePlayerGameId);
			IntPtr native_interactivePlayerAccountKey = JNIEnv.NewString (interactivePlayerAccountKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_interactivePlayerGameId);
				__args [1] = new JniArgumentValue (native_interactivePlayerAccountKey);
				// The ScreenMessageInfo object is passed as its handle, or IntPtr.Zero for null,
				// like the object setters above.
				__args [2] = new JniArgumentValue ((source == null) ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Deleting the local references here, even when the Java call throws, keeps
				// temporary strings from piling up in the thread's JNI local reference table.
				JNIEnv.DeleteLocalRef (native_interactivePlayerGameId);
				JNIEnv.DeleteLocalRef (native_interactivePlayerAccountKey);
				global::System.GC.KeepAlive (source);
			}
		}

		/// <summary>
		/// Implements IRecordingButtonClickListener by forwarding to Java with no arguments.
		/// </summary>
		[Register ("onRecordButtonClicked", "()V", "")]
		public unsafe void OnRecordButtonClicked ()
		{
			const string __id = "onRecordButtonClicked.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Overrides the base RegisterObservers; what gets observed is decided entirely by the Java
		/// implementation.
		/// </summary>
		[Register ("registerObservers", "()V", "")]
		public override unsafe void RegisterObservers ()
		{
			const string __id = "registerObservers.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}
		/// <summary>
		/// Wraps the nested Java class named ChannelPlayerActivity$WhenMappings; it exposes no
		/// members beyond peer plumbing.
		/// </summary>
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/channel/ChannelPlayerActivity$WhenMappings", DoNotGenerateAcw=true)]
		public sealed class WhenMappings : global::Java.Lang.Object {
			/// <summary>
			/// Has its own table because it maps to a different Java class from the outer activity.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/channel/ChannelPlayerActivity$WhenMappings", typeof (WhenMappings));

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

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The only constructor, so managed code can wrap an existing WhenMappings instance but
			/// cannot create a new one.
			/// </summary>
			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

		}
	}
}
