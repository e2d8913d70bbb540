/*
 * Exposes a Java player activity to .NET as a managed peer: each property and method here forwards
 * to the Java object of the same name through JNI instead of running logic in C#. Lookups go
 * through the shared _members table, keyed by the Java class name and by "name.signature" strings,
 * so each string must match the Java declaration exactly or the call fails at run time. Object
 * values cross the boundary as JNI handles: results are wrapped with GetObject, and arguments are
 * passed by handle and kept alive until the call returns. The nested WhenMappings peer follows the
 * same pattern but can only wrap existing Java instances.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Airing {

	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.airing']/class[@name='AiringPlayerActivity']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/airing/AiringPlayerActivity", DoNotGenerateAcw=true)]
	public sealed class AiringPlayerActivity : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Dialogs.ChromecastNotSupportedDialog.IDisconnectChromecastNotSupportedCallback, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IInteractivePlayerButtonClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordingButtonClickListener {
		/// <summary>
		/// One static member table for this peer type, bound to the Java class by its JNI name;
		/// every field, method and constructor lookup below resolves through it, so renaming the
		/// Java class requires changing this string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/airing/AiringPlayerActivity", typeof (AiringPlayerActivity));

		/// <summary>
		/// Handle to the Java class object for this peer, read from the same table, so no separate
		/// class lookup is done here.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime this type's own member table so that calls made through the base peer
		/// machinery resolve members on this Java class, not on the base activity class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1883:UnrecognizedReflectionPattern", Justification = "_members.JniPeerType is a DynamicallyAccessedMembersAttribute(IL2093) suppression is required.")][global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2092", Justification="_members.JniPeerType is a DynamicallyAccessedMembersAttribute(IL2092) suppression is required.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Java class handle that the runtime compares against an instance's class when choosing
		/// how to dispatch a call; it comes from the same table as class_ref.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1883:UnrecognizedReflectionPattern", Justification = "_members.JniPeerType is a DynamicallyAccessedMembersAttribute(IL2093) suppression is required.")][global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2092", Justification="_members.JniPeerType is a DynamicallyAccessedMembersAttribute(IL2092) suppression is required.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass: the managed peer type recorded in the table, used
		/// with it to tell whether an instance is exactly this type or a subclass.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1883:UnrecognizedReflectionPattern", Justification = "_members.JniPeerType is a DynamicallyAccessedMembersAttribute(IL2093) suppression is required.")][global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067", Justification="_members.JniPeerType is a DynamicallyAccessedMembersAttribute(IL2067) suppression is required.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this peer takes over the incoming
		/// reference or leaves it to the caller.
		/// </summary>
		internal AiringPlayerActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.airing']/class[@name='AiringPlayerActivity']/constructor[@name='AiringPlayerActivity' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AiringPlayerActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java side created the object first and is now attaching
			// this managed peer, so creating a second Java instance must be skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// JNI signature of the no-argument Java constructor; it is passed to both the start
			// and finish steps and must match between them.
			const string __id = "()V";
			// Allocates the Java object for the actual runtime type, which may be a subclass,
			// without running its constructor yet.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Binds the new object to this peer; TransferLocalRef lets the peer take ownership of
			// the local reference, so it must not be released separately here.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor only after the handle is set, so any callbacks made during
			// construction already find this peer.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Read-only tracking state, fetched from the Java getter on every access rather than
		/// cached on the managed side.
		/// </summary>
		protected override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
			[global::Android.Runtime.Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "")]
			get {
				// The call is dispatched virtually on the Java object, so a Java override runs;
				// GetObject takes ownership of the returned local reference and returns a managed
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		}

		/// <summary>
		/// Current player view state, with both getter and setter delegated to Java; reading it
		/// twice performs two JNI calls.
		/// </summary>
		public override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState CurrentViewState {
			[global::Android.Runtime.Register ("getCurrentViewState", "()Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewState;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getCurrentViewState.()Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewState;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}
			[global::Android.Runtime.Register ("setCurrentViewState", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewState;)V", "")]
			set {
				// Key for the Java setter: method name plus its JNI signature taking one
				// PlayerViewState and returning void.
				const string __id = "setCurrentViewState.(Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewState;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a zero handle, which Java receives as null;
					// otherwise the wrapper's existing handle is passed without copying the
					// object.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed wrapper reachable until the Java call has returned, so the
					// handle placed in the argument block cannot be released mid-call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Layout resource id for the normal player screen, returned as a plain int from Java with
		/// no handle to manage.
		/// </summary>
		public override unsafe int DefaultLayoutResourceId {
			[global::Android.Runtime.Register ("getDefaultLayoutResourceId", "()I", "")]
			get {
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getDefaultLayoutResourceId.()I", this, null);
		}
		}

		/// <summary>
		/// Error overlay view; the setter follows the same null-to-zero-handle and keep-alive
		/// pattern as CurrentViewState.
		/// </summary>
		public override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlayerErrorView ErrorOverlay {
			[global::Android.Runtime.Register ("getErrorOverlay", "()Lmobi/valrora/bellelin/pxtvui/ui/views/player/PlayerErrorView;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlayerErrorView> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getErrorOverlay.()Lmobi/valrora/bellelin/pxtvui/ui/views/player/PlayerErrorView;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}
			[global::Android.Runtime.Register ("setErrorOverlay", "(Lmobi/valrora/bellelin/pxtvui/ui/views/player/PlayerErrorView;)V", "")]
			set {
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

		/// <summary>
		/// Layout resource id used for fullscreen, read from Java on each access.
		/// </summary>
		public override unsafe int FullscreenLayoutResourceId {
			[global::Android.Runtime.Register ("getFullscreenLayoutResourceId", "()I", "")]
			get {
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getFullscreenLayoutResourceId.()I", this, null);
		}
		}

		/// <summary>
		/// Flag read and written on the Java side; this peer holds no copy of it.
		/// </summary>
		public override unsafe bool HasStartedWatching {
			[global::Android.Runtime.Register ("getHasStartedWatching", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("getHasStartedWatching.()Z", this, null);
		}
			[global::Android.Runtime.Register ("setHasStartedWatching", "(Z)V", "")]
			set {
				const string __id = "setHasStartedWatching.(Z)V";
				// A boolean argument is passed by value, so unlike the object setters no
				// try/finally or keep-alive is needed.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}
		}

		/// <summary>
		/// Metadata container view, exchanged with Java as a ConstraintLayout handle in both
		/// directions.
		/// </summary>
		public override unsafe global::AndroidX.ConstraintLayout.Widget.ConstraintLayout MetaDataView {
			[global::Android.Runtime.Register ("getMetaDataView", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::AndroidX.ConstraintLayout.Widget.ConstraintLayout> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getMetaDataView.()Landroidx/constraintlayout/widget/ConstraintLayout;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}
			[global::Android.Runtime.Register ("setMetaDataView", "(Landroidx/constraintlayout/widget/ConstraintLayout;)V", "")]
			set {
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

		/// <summary>
		/// Layout resource id for the metadata area, another int getter with no setter.
		/// </summary>
		public override unsafe int MetadataLayoutResourceId {
			[global::Android.Runtime.Register ("getMetadataLayoutResourceId", "()I", "")]
			get {
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getMetadataLayoutResourceId.()I", this, null);
		}
		}

		/// <summary>
		/// Read-only player data type, returned as a wrapped Java object.
		/// </summary>
		public override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType PlayerDataType {
			[global::Android.Runtime.Register ("getPlayerDataType", "()Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getPlayerDataType.()Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		}

		/// <summary>
		/// Root layout of the activity; the setter passes a zero handle when given null.
		/// </summary>
		public override unsafe global::AndroidX.ConstraintLayout.Widget.ConstraintLayout RootView {
			[global::Android.Runtime.Register ("getRootView", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::AndroidX.ConstraintLayout.Widget.ConstraintLayout> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getRootView.()Landroidx/constraintlayout/widget/ConstraintLayout;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}
			[global::Android.Runtime.Register ("setRootView", "(Landroidx/constraintlayout/widget/ConstraintLayout;)V", "")]
			set {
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
		/// Java class object for the view model, read-only; the result is a Java.Lang.Class
		/// wrapper, not a System.Type.
		/// </summary>
		protected override unsafe global::Java.Lang.Class ViewModelClass {
			[global::Android.Runtime.Register ("getViewModelClass", "()Ljava/lang/Class;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getViewModelClass.()Ljava/lang/Class;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		}

		/// <summary>
		/// Forwards a new view state to the Java implementation; the parameter is nullable and null
		/// reaches Java as null.
		/// </summary>
		[global::Android.Runtime.Register ("handleNewViewState", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewState;)V", "")]
		public override unsafe void HandleNewViewState (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState? newViewState)
		{
			const string __id = "handleNewViewState.(Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewState;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The argument block holds a single handle, matching the one-parameter signature
				// in the key above.
				__args [0] = new JniArgumentValue ((newViewState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) newViewState).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Released only in finally so the state object stays alive even if the Java method
				// throws.
				global::System.GC.KeepAlive (newViewState);
			}
		}

		/// <summary>
		/// Callback with no arguments, forwarded straight to Java with a null argument block.
		/// </summary>
		[global::Android.Runtime.Register ("onBottomSheetClosed", "()V", "")]
		public unsafe void OnBottomSheetClosed ()
		{
			const string __id = "onBottomSheetClosed.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Implements the Chromecast dialog's disconnect callback by forwarding to the Java method
		/// of the same name.
		/// </summary>
		[global::Android.Runtime.Register ("onDisconnectChromecastNotSupportedSelected", "()V", "")]
		public unsafe void OnDisconnectChromecastNotSupportedSelected ()
		{
			const string __id = "onDisconnectChromecastNotSupportedSelected.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Implements the interactive player listener; both strings are converted to Java strings
		/// before the call and a tracking source object is passed by handle.
		/// </summary>
		[global::Android.Runtime.Register ("onInteractivePlayerButtonClicked", "(Ljava/lang/String;Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenMessageInfo;)V", "")]
		public unsafe void OnInteractivePlayerButtonClicked (string? interactivePlayerGameId, string? interactivePlayerAccountKey, global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenMessageInfo? source)
		{
			const string __id = "onInteractivePlayerButtonClicked.(Ljava/lang/String;Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenMessageInfo;)V";
			// Each NewString creates a JNI local reference that this method owns and must delete,
			// which the finally block does.
			IntPtr native_interactivePlayerGameId = JNIEnv.NewString (interactivePlayerGameId);
			IntPtr native_interactivePlayerAccountKey = JNIEnv.NewString (interactivePlayerAccountKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_interactivePlayerGameId);
				__args [1] = new JniArgumentValue (native_interactivePlayerAccountKey);
				// Third argument follows the same null-to-zero-handle rule as the object setters.
				__args [2] = new JniArgumentValue ((source == null) ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// The string references are deleted even when the Java call throws, so repeated
				// clicks cannot exhaust the local reference table; source needs only a keep-alive
				// because its handle belongs to its wrapper.
				JNIEnv.DeleteLocalRef (native_interactivePlayerGameId);
				JNIEnv.DeleteLocalRef (native_interactivePlayerAccountKey);
				global::System.GC.KeepAlive (source);
			}
		}

		/// <summary>
		/// Implements the recording listener by forwarding the click to Java.
		/// </summary>
		[global::Android.Runtime.Register ("onRecordButtonClicked", "()V", "")]
		public unsafe void OnRecordButtonClicked ()
		{
			const string __id = "onRecordButtonClicked.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Forwards observer registration to Java; any observers are set up by the Java method, and
		/// none are tracked on this side.
		/// </summary>
		[global::Android.Runtime.Register ("registerObservers", "()V", "")]
		public override unsafe void RegisterObservers ()
		{
			const string __id = "registerObservers.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.airing']/class[@name='AiringPlayerActivity.WhenMappings']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/airing/AiringPlayerActivity$WhenMappings", DoNotGenerateAcw=true)]
		public sealed class WhenMappings : global::Java.Lang.Object {
			/// <summary>
			/// Separate member table for the nested Java class, named with the $ separator the JVM
			/// uses for inner classes; it shares nothing with the outer table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/airing/AiringPlayerActivity$WhenMappings", typeof (WhenMappings));

			/// <summary>
			/// Handle to the nested Java class, read from its own table.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Gives the runtime the nested table so member lookups target the nested class rather
			/// than Java.Lang.Object.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1883:UnrecognizedReflectionPattern", Justification = "_members.JniPeerType is a DynamicallyAccessedMembersAttribute(IL2093) suppression is required.")][global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2092", Justification="_members.JniPeerType is a DynamicallyAccessedMembersAttribute(IL2092) suppression is required.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			/// <summary>
			/// Class handle used by the runtime for dispatch decisions about the nested peer.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1883:UnrecognizedReflectionPattern", Justification = "_members.JniPeerType is a DynamicallyAccessedMembersAttribute(IL2093) suppression is required.")][global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2092", Justification="_members.JniPeerType is a DynamicallyAccessedMembersAttribute(IL2092) suppression is required.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Managed type paired with the nested class handle for the same check.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1883:UnrecognizedReflectionPattern", Justification = "_members.JniPeerType is a DynamicallyAccessedMembersAttribute(IL2093) suppression is required.")][global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067", Justification="_members.JniPeerType is a DynamicallyAccessedMembersAttribute(IL2067) suppression is required.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// The only constructor, so managed code can wrap an existing Java instance of this
			/// class but cannot create a new one.
			/// </summary>
			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
