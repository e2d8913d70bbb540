/*
 * Exposes a Java activity class to managed code as RecordingPlayerActivity, a BasePlayerActivity
 * subclass that also implements IRecordingButtonClickListener. Each property and method forwards
 * to the Java object through the shared _members table. It builds a method id string from the Java
 * name and JNI signature, packs any arguments into a stack-allocated JniArgumentValue array, and
 * invokes the Java method with virtual dispatch, so the Java object's own implementation runs.
 * Object results come back as JNI local references, which are wrapped in managed peers and
 * released in the same step. An instance is usable only once its Handle is set, either by the
 * wrapping constructor or by the parameterless one, which creates the Java object.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Recording {
	/// <summary>
	/// The Java class name here must match the one given to _members, because both name the same
	/// Java type. DoNotGenerateAcw marks this Java class as already existing, so no Java callable
	/// wrapper is produced for it.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/recording/RecordingPlayerActivity", DoNotGenerateAcw=true)]
	public sealed class RecordingPlayerActivity : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerActivity, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordingButtonClickListener {

		/// <summary>
		/// Static lookup table for this Java class, shared by all instances. It resolves the class
		/// handle and caches method ids under the "name.signature" strings used below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/recording/RecordingPlayerActivity", typeof (RecordingPlayerActivity));

		/// <summary>
		/// JNI handle of the Java class itself, not of an instance. The new modifier hides the
		/// inherited member of the same name, so RecordingPlayerActivity.class_ref yields this
		/// class and not BasePlayerActivity's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object machinery this class's member table, so lookups made
		/// through the base resolve against RecordingPlayerActivity's Java class and not the
		/// parent's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this wrapper's Java class handle to the base peer code. It is read from the same
		/// _members as ThresholdType, so the two stay consistent.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// ManagedPeerType is the typeof(RecordingPlayerActivity) given when _members was built.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for when Java hands an instance to managed
		/// code. transfer says whether the wrapper takes over the given reference or leaves it with
		/// the caller.
		/// </summary>
		internal RecordingPlayerActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.recording']/class[@name='RecordingPlayerActivity']/constructor[@name='RecordingPlayerActivity' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe RecordingPlayerActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the no-argument Java constructor. The same string is used to start
			// and to finish creation, so both steps target the same constructor.
			const string __id = "()V";

			// A nonzero Handle means this peer was already bound to a Java object during
			// activation from the Java side. Going on would create a second, unrelated Java object
			// and rebind the peer to it.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Starts creating the Java object for the "()V" constructor. The returned local
				// reference is valid only on this thread until it is adopted below.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// TransferLocalRef makes the peer take ownership of the local reference and
				// release it once the peer holds its own reference. The handle is set before
				// FinishCreateInstance so that call works on this object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction of the Java object that now backs this peer.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		protected override unsafe Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.recording']/class[@name='RecordingPlayerActivity']/method[@name='getAnalyticsTrackState' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "")]
			get {
				// Method id key: the Java method name, a dot, then its JNI signature. It must
				// match the Java declaration exactly, or the lookup fails the first time the
				// property is read.
				const string __id = "getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
			try {
					// Virtual dispatch, so whichever Java class the instance really is supplies
					// the value.
					JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Wraps the returned local reference in a managed TrackState peer and releases
					// the local reference. The trailing ! only silences the nullability warning;
					// it does not stop a null Java result from coming back as null.
					return global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}
	}

		public override unsafe Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState CurrentViewState {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.recording']/class[@name='RecordingPlayerActivity']/method[@name='getCurrentViewState' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCurrentViewState", "()Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewState;", "")]
			get {
				// The getter and setter use separate ids because Java exposes them as two methods,
				// getCurrentViewState and setCurrentViewState.
				const string __id = "getCurrentViewState.()Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewState;";
			try {
					JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.recording']/class[@name='RecordingPlayerActivity']/method[@name='setCurrentViewState' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.features.player.PlayerViewState']]"
			[global::Android.Runtime.Register ("setCurrentViewState", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewState;)V", "")]
			set {
				const string __id = "setCurrentViewState.(Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewState;)V";
				try {
					// One stack slot for the single argument. It lives only for this call, so
					// nothing needs freeing afterwards.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is passed to Java as a null reference (IntPtr.Zero) instead of
					// throwing on the cast.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed peer of value reachable until the Java call has returned.
					// Without this the collector could finalize it and release its handle while
					// Java is still using it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public override unsafe int DefaultLayoutResourceId {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.recording']/class[@name='RecordingPlayerActivity']/method[@name='getDefaultLayoutResourceId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDefaultLayoutResourceId", "()I", "")]
			get {
				// Primitive results need no wrapping, so this getter returns the int exactly as
				// Java gives it.
				const string __id = "getDefaultLayoutResourceId.()I";
			try {
					// The int comes back directly, with no reference to wrap or release.
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
			} finally {
			}
		}
	}

		public override unsafe Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlayerErrorView ErrorOverlay {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.recording']/class[@name='RecordingPlayerActivity']/method[@name='getErrorOverlay' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getErrorOverlay", "()Lmobi/valrora/bellelin/pxtvui/ui/views/player/PlayerErrorView;", "")]
			get {
				const string __id = "getErrorOverlay.()Lmobi/valrora/bellelin/pxtvui/ui/views/player/PlayerErrorView;";
			try {
					JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlayerErrorView> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.recording']/class[@name='RecordingPlayerActivity']/method[@name='setErrorOverlay' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.views.player.PlayerErrorView']]"
			[global::Android.Runtime.Register ("setErrorOverlay", "(Lmobi/valrora/bellelin/pxtvui/ui/views/player/PlayerErrorView;)V", "")]
			set {
				const string __id = "setErrorOverlay.(Lmobi/valrora/bellelin/pxtvui/ui/views/player/PlayerErrorView;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The same null-to-IntPtr.Zero handling and KeepAlive pairing as the other
					// object setters. Both steps are needed wherever a managed object's handle is
					// passed.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public override unsafe int FullscreenLayoutResourceId {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.recording']/class[@name='RecordingPlayerActivity']/method[@name='getFullscreenLayoutResourceId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getFullscreenLayoutResourceId", "()I", "")]
			get {
				const string __id = "getFullscreenLayoutResourceId.()I";
			try {
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					// Returned as received; the number is a layout resource id and is not checked
					// here.
					return __rm;
			} finally {
			}
		}
	}

		public override unsafe bool HasStartedWatching {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.recording']/class[@name='RecordingPlayerActivity']/method[@name='getHasStartedWatching' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getHasStartedWatching", "()Z", "")]
			get {
				const string __id = "getHasStartedWatching.()Z";
			try {
					// The Java boolean maps straight to bool.
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
			} finally {
			}
		}
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.recording']/class[@name='RecordingPlayerActivity']/method[@name='setHasStartedWatching' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setHasStartedWatching", "(Z)V", "")]
			set {
				const string __id = "setHasStartedWatching.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A bool argument holds no managed object handle, so this setter has nothing
					// to keep alive.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		public override unsafe AndroidX.ConstraintLayout.Widget.ConstraintLayout MetaDataView {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.recording']/class[@name='RecordingPlayerActivity']/method[@name='getMetaDataView' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMetaDataView", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "")]
			get {
				const string __id = "getMetaDataView.()Landroidx/constraintlayout/widget/ConstraintLayout;";
			try {
					JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Wrapped as a ConstraintLayout peer; the result is cast to that type with no
					// further check on the managed side.
					return global::Java.Lang.Object.GetObject<AndroidX.ConstraintLayout.Widget.ConstraintLayout> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.recording']/class[@name='RecordingPlayerActivity']/method[@name='setMetaDataView' and count(parameter)=1 and parameter[1][@type='androidx.constraintlayout.widget.ConstraintLayout']]"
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

		public override unsafe int MetadataLayoutResourceId {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.recording']/class[@name='RecordingPlayerActivity']/method[@name='getMetadataLayoutResourceId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMetadataLayoutResourceId", "()I", "")]
			get {
				const string __id = "getMetadataLayoutResourceId.()I";
			try {
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
			} finally {
			}
		}
	}

		public override unsafe Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType PlayerDataType {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.recording']/class[@name='RecordingPlayerActivity']/method[@name='getPlayerDataType' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getPlayerDataType", "()Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;", "")]
			get {
				const string __id = "getPlayerDataType.()Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;";
			try {
					// PlayerDataType is a Java object peer, not a C# enum, because GetObject only
					// produces Java object wrappers.
					JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}
	}

		public override unsafe AndroidX.ConstraintLayout.Widget.ConstraintLayout RootView {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.recording']/class[@name='RecordingPlayerActivity']/method[@name='getRootView' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getRootView", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "")]
			get {
				const string __id = "getRootView.()Landroidx/constraintlayout/widget/ConstraintLayout;";
			try {
					// RootView and MetaDataView have the same ConstraintLayout type but are
					// separate Java properties.
					JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<AndroidX.ConstraintLayout.Widget.ConstraintLayout> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.recording']/class[@name='RecordingPlayerActivity']/method[@name='setRootView' and count(parameter)=1 and parameter[1][@type='androidx.constraintlayout.widget.ConstraintLayout']]"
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
		/// Returns a java.lang.Class describing the view model's Java type, not a System.Type.
		/// </summary>
		protected override unsafe Java.Lang.Class ViewModelClass {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.recording']/class[@name='RecordingPlayerActivity']/method[@name='getViewModelClass' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getViewModelClass", "()Ljava/lang/Class;", "")]
			get {
				const string __id = "getViewModelClass.()Ljava/lang/Class;";
			try {
					JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}
	}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.recording']/class[@name='RecordingPlayerActivity']/method[@name='handleNewViewState' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.features.player.PlayerViewState']]"
		[global::Android.Runtime.Register ("handleNewViewState", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewState;)V", "")]
		public override unsafe void HandleNewViewState (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerViewState? newViewState)
		{
			// Calls Java handleNewViewState, which is a separate method from setCurrentViewState.
			// This wrapper makes only that one call.
			const string __id = "handleNewViewState.(Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewState;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// newViewState is declared nullable, and a null value reaches Java as a null
				// reference.
				__args [0] = new JniArgumentValue ((newViewState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) newViewState).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the view state peer alive until Java has finished with its handle.
				global::System.GC.KeepAlive (newViewState);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.recording']/class[@name='RecordingPlayerActivity']/method[@name='onBottomSheetClosed' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onBottomSheetClosed", "()V", "")]
		public unsafe void OnBottomSheetClosed ()
		{
			// This method and OnRecordButtonClicked are not overrides of BasePlayerActivity. Each
			// forwards to Java with no arguments and no result.
			const string __id = "onBottomSheetClosed.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.recording']/class[@name='RecordingPlayerActivity']/method[@name='onRecordButtonClicked' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onRecordButtonClicked", "()V", "")]
		public unsafe void OnRecordButtonClicked ()
		{
			const string __id = "onRecordButtonClicked.()V";
			try {
				// Makes one Java call per invocation and records nothing on the managed side.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.recording']/class[@name='RecordingPlayerActivity']/method[@name='registerObservers' and count(parameter)=0]"
		[global::Android.Runtime.Register ("registerObservers", "()V", "")]
		public override unsafe void RegisterObservers ()
		{
			const string __id = "registerObservers.()V";
			try {
				// Each call makes one Java call. This wrapper keeps no record of whether observers
				// are already registered.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// A nested Java class, named with a $ after the outer class name. The wrapper exposes only
		/// peer plumbing and the wrapping constructor.
		/// </summary>
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/recording/RecordingPlayerActivity$WhenMappings", DoNotGenerateAcw=true)]
		public sealed class WhenMappings : global::Java.Lang.Object {

			/// <summary>
			/// Has its own member table because it is a different Java class from the outer
			/// activity. Sharing the outer _members would resolve the wrong class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/recording/RecordingPlayerActivity$WhenMappings", typeof (WhenMappings));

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
			/// The only way to get an instance is to wrap a Java object handed over from Java,
			/// since no public constructor is declared.
			/// </summary>
			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
