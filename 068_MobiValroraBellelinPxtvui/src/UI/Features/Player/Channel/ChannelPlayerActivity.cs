/*
 * Exposes a Java activity class to managed code as a sealed peer whose overridden properties and
 * listener methods each forward through JNI to the Java implementation. The static _members table
 * ties the Java class name to this type and resolves each call by a "name.signature" key. Getters
 * wrap the returned Java reference with GetObject, while setters and callbacks pass object handles
 * (or a zero handle for null) and keep the managed arguments alive until the Java call returns.
 * Because the type implements four listener interfaces, dialogs and bottom sheets can receive this
 * activity and have their callbacks reach the Java side. A nested peer for a companion Java class
 * carries only the same JNI plumbing.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Channel
{
	/// <summary>
	/// DoNotGenerateAcw=true means no Android callable wrapper is produced for this type, so the
	/// Java class named here must already exist at run time; the string must match its JNI name
	/// exactly or peer lookup fails.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/channel/ChannelPlayerActivity", DoNotGenerateAcw=true)]
	public sealed class ChannelPlayerActivity : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Base.BasePlayerActivity, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Dialogs.ChromecastNotSupportedDialog.IDisconnectChromecastCallback, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IInteractivePlayerButtonClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordingButtonClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.IGenericBottomSheetClickListener {
		protected override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
			// Metadata.xml XPath method reference: path="/android-manifest/application/activity[@android:name='mobi.valrora.bellelin.pxtvui.ui.features.player.channel.ChannelPlayerActivity']/method[@name='getAnalyticsTrackState' and count(parameter)=0]"
			[Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "")]
			get {
				// InvokeAbstractObjectMethod dispatches virtually on the Java object, so the Java
				// override runs; TransferLocalRef hands the returned local reference to GetObject,
				// which takes ownership and releases it, so the caller must not delete it again.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe int DefaultLayoutResourceId {
			// Metadata.xml XPath method reference: path="/android-manifest/application/activity[@android:name='mobi.valrora.bellelin.pxtvui.ui.features.player.channel.ChannelPlayerActivity']/method[@name='getDefaultLayoutResourceId' and count(parameter)=0]"
			[Register ("getDefaultLayoutResourceId", "()I", "")]
			get {
				// The layout id comes straight from the Java getter as a primitive int, so no
				// reference handling is needed here.
				int __ret = _members.InstanceMethods.InvokeAbstractInt32Method ("getDefaultLayoutResourceId.()I", this, null);
				return __ret;
			}
		}

		public override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlayerErrorView ErrorOverlay
		{
			// Metadata.xml XPath method reference: path="/android-manifest/application/activity[@android:name='mobi.valrora.bellelin.pxtvui.ui.features.player.channel.ChannelPlayerActivity']/method[@name='getErrorOverlay' and count(parameter)=0]"
			[Register ("getErrorOverlay", "()Lmobi/valrora/bellelin/pxtvui/ui/views/player/PlayerErrorView;", "")]
			get {
				// Same ownership rule as the other object getters: the local reference is consumed
				// by GetObject, and a null Java result yields a null managed value.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlayerErrorView> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getErrorOverlay.()Lmobi/valrora/bellelin/pxtvui/ui/views/player/PlayerErrorView;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setErrorOverlay", "(Lmobi/valrora/bellelin/pxtvui/ui/views/player/PlayerErrorView;)V", "")]
			set {
				// The id string is the cache key _members uses to find the Java method ID: the
				// Java method name, a dot, then the JNI signature, which must match the Register
				// attribute above.
				const string __id = "setErrorOverlay.(Lmobi/valrora/bellelin/pxtvui/ui/views/player/PlayerErrorView;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null managed value is sent as IntPtr.Zero, which Java sees as null;
					// otherwise the peer's existing handle is passed without creating a new
					// reference.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// KeepAlive stops the garbage collector from finalizing the managed peer, and
					// with it the handle passed above, before the Java call has finished.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public override unsafe int FullscreenLayoutResourceId {
			// Metadata.xml XPath method reference: path="/android-manifest/application/activity[@android:name='mobi.valrora.bellelin.pxtvui.ui.features.player.channel.ChannelPlayerActivity']/method[@name='getFullscreenLayoutResourceId' and count(parameter)=0]"
			[Register ("getFullscreenLayoutResourceId", "()I", "")]
			get {
				int __ret = _members.InstanceMethods.InvokeAbstractInt32Method ("getFullscreenLayoutResourceId.()I", this, null);
				return __ret;
			}
		}

		public override unsafe bool HasStartedWatching {
			// Metadata.xml XPath method reference: path="/android-manifest/application/activity[@android:name='mobi.valrora.bellelin.pxtvui.ui.features.player.channel.ChannelPlayerActivity']/method[@name='getHasStartedWatching' and count(parameter)=0]"
			[Register ("getHasStartedWatching", "()Z", "")]
			get {
				// Read on each access from the Java side; the managed object holds no copy of this
				// flag.
				bool __ret = _members.InstanceMethods.InvokeAbstractBooleanMethod ("getHasStartedWatching.()Z", this, null);
				return __ret;
			}
			// Metadata.xml XPath method reference: path="/android-manifest/application/activity[@android:name='mobi.valrora.bellelin.pxtvui.ui.features.player.channel.ChannelPlayerActivity']/method[@name='setHasStartedWatching' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setHasStartedWatching", "(Z)V", "")]
			set {
				const string __id = "setHasStartedWatching.(Z)V";
				// A bool is passed by value, so unlike the object setters there is no handle to
				// keep alive and no try/finally.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}
		}

		public override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType PlayerDataType {
			// Metadata.xml XPath method reference: path="/android-manifest/application/activity[@android:name='mobi.valrora.bellelin.pxtvui.ui.features.player.channel.ChannelPlayerActivity']/method[@name='getPlayerDataType' and count(parameter)=0]"
			[Register ("getPlayerDataType", "()Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getPlayerDataType.()Lmobi/valrora/bellelin/pxtvui/enums/PlayerDataType;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe global::AndroidX.ConstraintLayout.Widget.ConstraintLayout RootView {
			// Metadata.xml XPath method reference: path="/android-manifest/application/activity[@android:name='mobi.valrora.bellelin.pxtvui.ui.features.player.channel.ChannelPlayerActivity']/method[@name='getRootView' and count(parameter)=0]"
			[Register ("getRootView", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "")]
			get {
				// As with the other getters, ownership of the returned local reference passes to
				// GetObject via TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::AndroidX.ConstraintLayout.Widget.ConstraintLayout> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getRootView.()Landroidx/constraintlayout/widget/ConstraintLayout;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setRootView", "(Landroidx/constraintlayout/widget/ConstraintLayout;)V", "")]
			set {
				const string __id = "setRootView.(Landroidx/constraintlayout/widget/ConstraintLayout;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null becomes a zero handle, which the Java setter receives as null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		protected override unsafe global::Java.Lang.Class ViewModelClass {
			// Metadata.xml XPath method reference: path="/android-manifest/application/activity[@android:name='mobi.valrora.bellelin.pxtvui.ui.features.player.channel.ChannelPlayerActivity']/method[@name='getViewModelClass' and count(parameter)=0]"
			[Register ("getViewModelClass", "()Ljava/lang/Class;", "")]
			get {
				// Returns a Java Class object, not a managed System.Type; callers needing the
				// managed type must map it themselves.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getViewModelClass.()Ljava/lang/Class;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Shared by all instances: it binds the Java class name to this managed type and caches
		/// the method IDs looked up by each __id key.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/channel/ChannelPlayerActivity", typeof (ChannelPlayerActivity));

		/// <summary>
		/// The JNI handle of the Java class itself, taken from _members; new hides the member of
		/// the same name in the base peer.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type this peer binds,
		/// which the runtime compares against the object's actual type when dispatching calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps a Java instance that already exists; transfer says whether this peer takes over
		/// the given reference or leaves its owner responsible for it.
		/// </summary>
		internal ChannelPlayerActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/android-manifest/application/activity[@android:name='mobi.valrora.bellelin.pxtvui.ui.features.player.channel.ChannelPlayerActivity']"
		[Register (".ctor", "()V", "")]
		public unsafe ChannelPlayerActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists and this peer is being
			// attached to it, so creating a second Java instance must be skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";

			// Allocates the Java object for the no-argument constructor "()V", using the runtime
			// type of this so a managed subclass gets its own Java class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The handle must be set before FinishCreateInstance, because that step runs the Java
			// constructor on this object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object allocated above, completing the
			// pairing of Java and managed instances.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/android-manifest/application/activity[@android:name='mobi.valrora.bellelin.pxtvui.ui.features.player.channel.ChannelPlayerActivity']/method[@name='onBottomSheetClosed' and count(parameter)=0]"
		[Register ("onBottomSheetClosed", "()V", "")]
		public unsafe void OnBottomSheetClosed ()
		{
			const string __id = "onBottomSheetClosed.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/android-manifest/application/activity[@android:name='mobi.valrora.bellelin.pxtvui.ui.features.player.channel.ChannelPlayerActivity']/method[@name='onDisconnectChromecastSelected' and count(parameter)=0]"
		[Register ("onDisconnectChromecastSelected", "()V", "")]
		public unsafe void OnDisconnectChromecastSelected ()
		{
			const string __id = "onDisconnectChromecastSelected.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/android-manifest/application/activity[@android:name='mobi.valrora.bellelin.pxtvui.ui.features.player.channel.ChannelPlayerActivity']/method[@name='onInteractivePlayerButtonClicked' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='mobi.valrora.bellelin.pxtvui.utils.tracking.enums.ScreenMessageInfo']]"
		[Register ("onInteractivePlayerButtonClicked", "(Ljava/lang/String;Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenMessageInfo;)V", "")]
		public unsafe void OnInteractivePlayerButtonClicked (string interactivePlayerId, string interactivePlayerAccountKey, global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.ScreenMessageInfo source)
		{
			// Each string is copied into a new Java string as a local reference; these must be
			// freed explicitly because nothing else owns them.
			IntPtr native_interactivePlayerId = JNIEnv.NewString (interactivePlayerId);
			IntPtr native_interactivePlayerAccountKey = JNIEnv.NewString (interactivePlayerAccountKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_interactivePlayerId);
				__args [1] = new JniArgumentValue (native_interactivePlayerAccountKey);
				// The enum-like tracking value is a Java object, so it is passed by handle, with
				// null becoming a zero handle.
				__args [2] = new JniArgumentValue ((source == null) ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onInteractivePlayerButtonClicked.(Ljava/lang/String;Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/ScreenMessageInfo;)V", this, __args);
			} finally {
				// Freed in finally so both local references are released even when the Java call
				// throws, keeping the JNI local reference table from filling up.
				JNIEnv.DeleteLocalRef (native_interactivePlayerId);
				JNIEnv.DeleteLocalRef (native_interactivePlayerAccountKey);
				global::System.GC.KeepAlive (source);
			}
		}

		// Metadata.xml XPath method reference: path="/android-manifest/application/activity[@android:name='mobi.valrora.bellelin.pxtvui.ui.features.player.channel.ChannelPlayerActivity']/method[@name='onOptionClick' and count(parameter)=2 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.recording.BaseRecording'] and parameter[2][@type='mobi.valrora.bellelin.pxtvui.enums.RecordingOptions']]"
		[Register ("onOptionClick", "(Lmobi/valrora/bellelin/pxtvui/models/recording/BaseRecording;Lmobi/valrora/bellelin/pxtvui/enums/RecordingOptions;)V", "")]
		public unsafe void OnOptionClick (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseRecording recording, global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RecordingOptions option)
		{
			const string __id = "onOptionClick.(Lmobi/valrora/bellelin/pxtvui/models/recording/BaseRecording;Lmobi/valrora/bellelin/pxtvui/enums/RecordingOptions;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((recording == null) ? IntPtr.Zero : ((global::Java.Lang.Object) recording).Handle);
				// The option is a Java object rather than a managed enum, which is why it can be
				// null and is passed by handle.
				__args [1] = new JniArgumentValue ((option == null) ? IntPtr.Zero : ((global::Java.Lang.Object) option).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (recording);
				global::System.GC.KeepAlive (option);
			}
		}

		void global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.IGenericBottomSheetClickListener.OnOptionClick (global::Java.Lang.Object p0, global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RecordingOptions p1)
		{
			// The interface declares a general Java object; JavaCast converts it to a
			// BaseRecording peer before forwarding to the public overload, and throws if the Java
			// object is not of that type.
			OnOptionClick (global::Java.Interop.JavaObjectExtensions.JavaCast<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseRecording> (p0), p1);
		}

		// Metadata.xml XPath method reference: path="/android-manifest/application/activity[@android:name='mobi.valrora.bellelin.pxtvui.ui.features.player.channel.ChannelPlayerActivity']/method[@name='onRecordButtonClicked' and count(parameter)=0]"
		[Register ("onRecordButtonClicked", "()V", "")]
		public unsafe void OnRecordButtonClicked ()
		{
			const string __id = "onRecordButtonClicked.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <summary>
		/// A nested peer for a second Java class that the outer class declares; it has no callable
		/// members of its own.
		/// </summary>
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/channel/ChannelPlayerActivity$WhenMappings", DoNotGenerateAcw=true)]
		public sealed class WhenMappings : global::Java.Lang.Object {
			/// <summary>
			/// Separate from the outer _members table because it binds a different Java class name.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/channel/ChannelPlayerActivity$WhenMappings", typeof (WhenMappings));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override IntPtr ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// The only constructor: instances come solely from wrapping an existing Java
			/// reference, since no Java constructor is exposed.
			/// </summary>
			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
