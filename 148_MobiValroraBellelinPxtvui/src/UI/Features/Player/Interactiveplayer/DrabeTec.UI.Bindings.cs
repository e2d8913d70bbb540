/*
 * Exposes three Java player classes to .NET through JNI: a sealed activity wrapper with a nested
 * companion, an abstract view model, and an internal invoker that wraps Java instances of that
 * view model. Each type holds a static peer-member table keyed by its Java class name. Every
 * property or method becomes a name-plus-signature string passed to that table, with arguments
 * packed as JNI values and results wrapped back as managed objects. Calls from .NET to Java go
 * through the Invoke methods. Calls from Java into a managed subclass of the view model come back
 * through cached static delegates, which find the managed peer and read its overriding property. A
 * constructor must bind a Java handle before any member is used, because every call dispatches on
 * that handle.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Interactiveplayer {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveChannelPlayerActivity']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/interactiveplayer/InteractiveChannelPlayerActivity", DoNotGenerateAcw=true)]
	public sealed class InteractiveChannelPlayerActivity : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Interactiveplayer.BaseInteractivePlayerActivity {
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveChannelPlayerActivity']/field[@name='ACTIVITY_REQUESTCODE']"
		[Register ("ACTIVITY_REQUESTCODE")]
		public const int ActivityRequestcode = 2340;

		/// <summary>
		/// Hides the inherited class_ref so code in this assembly gets the JNI class handle of this
		/// exact Java class, read from the peer-member table instead of being looked up by name
		/// again.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base object this type's peer-member table, so inherited calls also resolve
		/// their methods against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// JNI class handle that the base object uses, together with ThresholdType, when deciding
		/// how calls on this instance are dispatched.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type bound to the Java class. The runtime compares it with the instance's actual
		/// type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer says whether this wrapper takes over the given
		/// reference or leaves it with the caller.
		/// </summary>
		internal InteractiveChannelPlayerActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveChannelPlayerActivity']/constructor[@name='InteractiveChannelPlayerActivity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe InteractiveChannelPlayerActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes a zero handle, so Handle is nonzero here only if a Java
			// instance is already bound to this managed object. In that case the constructor
			// stops, so no second Java object is created and left unreferenced.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocates the Java object for the no-argument signature "()V". The reference
				// that comes back is local and must be adopted before the Java constructor runs.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// Adopts the local reference, which the wrapper takes over and releases, so Handle
				// is valid before the Java constructor is run in the next step.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the now-bound object. Only after this step can the
				// members below be used.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Reads the LiveData that the Java activity reports as its content source. Dispatch is
		/// virtual on the Java object, so the most-derived Java implementation answers.
		/// </summary>
		public override unsafe global::AndroidX.Lifecycle.LiveData ContentSource {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveChannelPlayerActivity']/method[@name='getContentSource' and count(parameter)=0]"
			[Register ("getContentSource", "()Landroidx/lifecycle/LiveData;", "")]
			get {
				// The method name and JNI signature joined by a dot form the key that the
				// peer-member table resolves to a Java method.
				const string __id = "getContentSource.()Landroidx/lifecycle/LiveData;";
				try {
					JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// With TransferLocalRef the wrapper takes the local reference and releases it,
					// so no JNI local reference is left behind after each read. A null Java result
					// gives null.
					return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Returns the java.lang.Class object that the Java activity names for its view model,
		/// wrapped as Java.Lang.Class. Dispatch and reference handling are the same as for
		/// ContentSource.
		/// </summary>
		protected override unsafe global::Java.Lang.Class ViewModelClass {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveChannelPlayerActivity']/method[@name='getViewModelClass' and count(parameter)=0]"
			[Register ("getViewModelClass", "()Ljava/lang/Class;", "")]
			get {
				const string __id = "getViewModelClass.()Ljava/lang/Class;";
				try {
					JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveChannelPlayerActivity']/method[@name='retrieveInteractiveContentType' and count(parameter)=0]"
		[Register ("retrieveInteractiveContentType", "()Ljava/lang/String;", "")]
		public override unsafe string? RetrieveInteractiveContentType ()
		{
			// Same key format as the properties: the method name, a dot, then a signature that
			// takes no arguments and returns java.lang.String.
			const string __id = "retrieveInteractiveContentType.()Ljava/lang/String;";
			try {
				JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Copies the returned Java string into a .NET string and frees the local
				// reference. A null Java string gives null, which the nullable return type allows.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Peer-member table for the activity. The JNI class name ties it to the Java class and the
		/// managed type records the wrapper. Every member above resolves through it. Because it is
		/// static readonly, it is built once per type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/interactiveplayer/InteractiveChannelPlayerActivity", typeof (InteractiveChannelPlayerActivity));

		/// <summary>
		/// Nested wrapper for the Java companion class, named in the dollar-separated inner-class
		/// form. Like the outer type, it binds an existing Java class, and DoNotGenerateAcw keeps a
		/// Java counterpart from being emitted for it.
		/// </summary>
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/interactiveplayer/InteractiveChannelPlayerActivity$Companion", DoNotGenerateAcw=true)]
		public sealed new class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Handle of the companion's own Java class. It is separate from the activity's
			/// class_ref because each type keeps its own table.
			/// </summary>
			internal static new IntPtr class_ref {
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
			/// Wraps an existing Java companion object under the given ownership rule.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveChannelPlayerActivity$Companion']/constructor[@name='InteractiveChannelPlayerActivity.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same guard as the activity constructor: an already-bound handle means no new
				// Java object is made.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// One stack slot holds the single constructor argument for the length of the
					// call, with no heap allocation.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null marker becomes a zero handle, which JNI passes to the Java
					// constructor as null. Otherwise the marker's own Java handle is passed.
					__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Keeps the marker's managed wrapper reachable until the Java constructor
					// returns, so its handle cannot be released while Java may still be using it.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

			/// <summary>
			/// Companion table keyed to the inner-class name, so companion calls never resolve
			/// against the outer activity class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/interactiveplayer/InteractiveChannelPlayerActivity$Companion", typeof (InteractiveChannelPlayerActivity.Companion));
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveChannelPlayerViewModel']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/interactiveplayer/InteractiveChannelPlayerViewModel", DoNotGenerateAcw=true)]
	public abstract class InteractiveChannelPlayerViewModel : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerViewModel {
		/// <summary>
		/// Cached delegate for Java-to-.NET calls of getChannelLiveData. It stays null until the
		/// runtime first asks for the handler named in the property's Register attribute.
		/// </summary>
		static Delegate? cb_getChannelLiveData;
#pragma warning disable 0169
		/// <summary>
		/// Builds the marshalling delegate on the first request and returns that same instance on
		/// later requests. JNINativeWrapper adapts n_GetChannelLiveData to the native entry shape
		/// the runtime registers with Java.
		/// </summary>
		static Delegate GetGetChannelLiveDataHandler ()
		{
			if (cb_getChannelLiveData == null)
				cb_getChannelLiveData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetChannelLiveData);
			return cb_getChannelLiveData;
		}

		/// <summary>
		/// Entry point when Java calls getChannelLiveData on an object whose class is a managed
		/// subclass. It finds the managed peer for native__this and returns that peer's
		/// ChannelLiveData as a local JNI reference.
		/// </summary>
		static IntPtr n_GetChannelLiveData (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the Java caller. Taking it
			// over would release a reference that Java still holds.
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Interactiveplayer.InteractiveChannelPlayerViewModel?> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The null-forgiving operator asserts that a managed peer exists. The property value
			// goes back as a new local handle, the form JNI uses for returned object references.
			return JNIEnv.ToLocalJniHandle (__this!.ChannelLiveData);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same lazy cache as cb_getChannelLiveData, here for getLivePositionLiveData.
		/// </summary>
		static Delegate? cb_getLivePositionLiveData;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate once and then hands back the cached instance, exactly as
		/// GetGetChannelLiveDataHandler does.
		/// </summary>
		static Delegate GetGetLivePositionLiveDataHandler ()
		{
			if (cb_getLivePositionLiveData == null)
				cb_getLivePositionLiveData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLivePositionLiveData);
			return cb_getLivePositionLiveData;
		}

		/// <summary>
		/// Mirror of n_GetChannelLiveData for LivePositionLiveData. It resolves the peer without
		/// taking its reference, then returns the property as a new local handle.
		/// </summary>
		static IntPtr n_GetLivePositionLiveData (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Interactiveplayer.InteractiveChannelPlayerViewModel?> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this!.LivePositionLiveData);
		}
#pragma warning restore 0169

		/// <summary>
		/// Handle of the abstract view model's Java class, hiding the one inherited from
		/// BasePlayerViewModel.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives inherited members the view model's table so they dispatch against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type recorded in the table. It is compared with the runtime type, so a managed
		/// subclass is told apart from this abstract wrapper.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected because the class is abstract: only subclasses and the invoker wrap existing
		/// Java objects through it.
		/// </summary>
		protected InteractiveChannelPlayerViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveChannelPlayerViewModel']/constructor[@name='InteractiveChannelPlayerViewModel' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe InteractiveChannelPlayerViewModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound, so nothing more is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, GetType yields that subclass rather than this abstract
				// type. This lets StartCreateInstance decide which Java class to instantiate.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// The handle must be set before FinishCreateInstance, because that step runs the
				// Java constructor on this object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Abstract in .NET: a managed subclass supplies the value, and Java reaches it through
		/// GetGetChannelLiveDataHandler. The invoker instead forwards the read to Java.
		/// </summary>
		public abstract global::AndroidX.Lifecycle.LiveData? ChannelLiveData {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveChannelPlayerViewModel']/method[@name='getChannelLiveData' and count(parameter)=0]"
			[Register ("getChannelLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetChannelLiveDataHandler")]
			get;
		}

		/// <summary>
		/// Live position stream, bound the same way as ChannelLiveData with its own handler name in
		/// the Register attribute.
		/// </summary>
		public abstract global::AndroidX.Lifecycle.LiveData? LivePositionLiveData {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveChannelPlayerViewModel']/method[@name='getLivePositionLiveData' and count(parameter)=0]"
			[Register ("getLivePositionLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetLivePositionLiveDataHandler")]
			get;
		}

		/// <summary>
		/// Table keyed by the abstract class's Java name, with the abstract managed type. The
		/// invoker builds a separate table with its own managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/interactiveplayer/InteractiveChannelPlayerViewModel", typeof (InteractiveChannelPlayerViewModel));
	}

	/// <summary>
	/// Carries the same Java class name as the abstract view model. This lets a Java instance of
	/// that class be wrapped as this concrete type when code asks for an
	/// InteractiveChannelPlayerViewModel.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/interactiveplayer/InteractiveChannelPlayerViewModel", DoNotGenerateAcw=true)]
	internal class InteractiveChannelPlayerViewModelInvoker : InteractiveChannelPlayerViewModel {
		/// <summary>
		/// Wraps a raw handle under the given ownership rule. It never creates a Java object
		/// itself.
		/// </summary>
		public InteractiveChannelPlayerViewModelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Points member resolution at the invoker's table, which is keyed to the same Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the invoker type. ThresholdClass is not overridden here, so the handle inherited
		/// from the abstract view model, which names the same Java class, is used.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Answers the abstract property by calling Java's getChannelLiveData. Because the call is
		/// virtual, the Java object's own class decides which implementation runs.
		/// </summary>
		public override unsafe global::AndroidX.Lifecycle.LiveData? ChannelLiveData {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveChannelPlayerViewModel']/method[@name='getChannelLiveData' and count(parameter)=0]"
			[Register ("getChannelLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetChannelLiveDataHandler")]
			get {
				const string __id = "getChannelLiveData.()Landroidx/lifecycle/LiveData;";
				try {
					// No arguments are passed, so the argument pointer is null.
					JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same forwarding for the live position stream.
		/// </summary>
		public override unsafe global::AndroidX.Lifecycle.LiveData? LivePositionLiveData {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveChannelPlayerViewModel']/method[@name='getLivePositionLiveData' and count(parameter)=0]"
			[Register ("getLivePositionLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetLivePositionLiveDataHandler")]
			get {
				const string __id = "getLivePositionLiveData.()Landroidx/lifecycle/LiveData;";
				try {
					JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Overrides a member inherited from BasePlayerViewModel rather than one declared on the
		/// abstract view model. The value is still read from Java on every access.
		/// </summary>
		public override unsafe global::AndroidX.Lifecycle.LiveData? ElapsedTimeLiveData {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveChannelPlayerViewModel']/method[@name='getElapsedTimeLiveData' and count(parameter)=0]"
			[Register ("getElapsedTimeLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetElapsedTimeLiveDataHandler")]
			get {
				const string __id = "getElapsedTimeLiveData.()Landroidx/lifecycle/LiveData;";
				try {
					JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// The Java getter is called on every read, so the wrapper keeps no LiveData of its own
		/// between calls.
		/// </summary>
		public override unsafe global::AndroidX.Lifecycle.LiveData? HidePlayerOverlayErrorEvent {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveChannelPlayerViewModel']/method[@name='getHidePlayerOverlayErrorEvent' and count(parameter)=0]"
			[Register ("getHidePlayerOverlayErrorEvent", "()Landroidx/lifecycle/LiveData;", "GetGetHidePlayerOverlayErrorEventHandler")]
			get {
				const string __id = "getHidePlayerOverlayErrorEvent.()Landroidx/lifecycle/LiveData;";
				try {
					JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Returns whatever LiveData the Java getter holds for the last audio description choice,
		/// or null if Java returns null.
		/// </summary>
		public override unsafe global::AndroidX.Lifecycle.LiveData? LastSelectedAudioDescription {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveChannelPlayerViewModel']/method[@name='getLastSelectedAudioDescription' and count(parameter)=0]"
			[Register ("getLastSelectedAudioDescription", "()Landroidx/lifecycle/LiveData;", "GetGetLastSelectedAudioDescriptionHandler")]
			get {
				const string __id = "getLastSelectedAudioDescription.()Landroidx/lifecycle/LiveData;";
				try {
					JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Counterpart of LastSelectedAudioDescription for closed captions, with the same null
		/// handling.
		/// </summary>
		public override unsafe global::AndroidX.Lifecycle.LiveData? LastSelectedClosedCaption {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveChannelPlayerViewModel']/method[@name='getLastSelectedClosedCaption' and count(parameter)=0]"
			[Register ("getLastSelectedClosedCaption", "()Landroidx/lifecycle/LiveData;", "GetGetLastSelectedClosedCaptionHandler")]
			get {
				const string __id = "getLastSelectedClosedCaption.()Landroidx/lifecycle/LiveData;";
				try {
					JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// View-state stream read straight from Java, with the local reference released by the
		/// wrapper.
		/// </summary>
		public override unsafe global::AndroidX.Lifecycle.LiveData? PlayerViewState {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveChannelPlayerViewModel']/method[@name='getPlayerViewState' and count(parameter)=0]"
			[Register ("getPlayerViewState", "()Landroidx/lifecycle/LiveData;", "GetGetPlayerViewStateHandler")]
			get {
				const string __id = "getPlayerViewState.()Landroidx/lifecycle/LiveData;";
				try {
					JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Volume state stream. OnUserPressedMute takes a PlayerVolumeState, which is the type this
		/// stream is expected to carry.
		/// </summary>
		public override unsafe global::AndroidX.Lifecycle.LiveData? PlayerVolumeState {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveChannelPlayerViewModel']/method[@name='getPlayerVolumeState' and count(parameter)=0]"
			[Register ("getPlayerVolumeState", "()Landroidx/lifecycle/LiveData;", "GetGetPlayerVolumeStateHandler")]
			get {
				const string __id = "getPlayerVolumeState.()Landroidx/lifecycle/LiveData;";
				try {
					JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Forwards to getRequestZenrotraUpdate and wraps the result as LiveData.
		/// </summary>
		public override unsafe global::AndroidX.Lifecycle.LiveData? RequestZenrotraUpdate {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveChannelPlayerViewModel']/method[@name='getRequestZenrotraUpdate' and count(parameter)=0]"
			[Register ("getRequestZenrotraUpdate", "()Landroidx/lifecycle/LiveData;", "GetGetRequestZenrotraUpdateHandler")]
			get {
				const string __id = "getRequestZenrotraUpdate.()Landroidx/lifecycle/LiveData;";
				try {
					JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Forwards to getResumePlayerOnResumeState, with the same reference handling as the other
		/// getters.
		/// </summary>
		public override unsafe global::AndroidX.Lifecycle.LiveData? ResumePlayerOnResumeState {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveChannelPlayerViewModel']/method[@name='getResumePlayerOnResumeState' and count(parameter)=0]"
			[Register ("getResumePlayerOnResumeState", "()Landroidx/lifecycle/LiveData;", "GetGetResumePlayerOnResumeStateHandler")]
			get {
				const string __id = "getResumePlayerOnResumeState.()Landroidx/lifecycle/LiveData;";
				try {
					JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Error event stream, read fresh from Java on each access.
		/// </summary>
		public override unsafe global::AndroidX.Lifecycle.LiveData? ToastErrorEvent {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveChannelPlayerViewModel']/method[@name='getToastErrorEvent' and count(parameter)=0]"
			[Register ("getToastErrorEvent", "()Landroidx/lifecycle/LiveData;", "GetGetToastErrorEventHandler")]
			get {
				const string __id = "getToastErrorEvent.()Landroidx/lifecycle/LiveData;";
				try {
					JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Video length stream, forwarded like ElapsedTimeLiveData.
		/// </summary>
		public override unsafe global::AndroidX.Lifecycle.LiveData? VideoLengthLiveData {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveChannelPlayerViewModel']/method[@name='getVideoLengthLiveData' and count(parameter)=0]"
			[Register ("getVideoLengthLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetVideoLengthLiveDataHandler")]
			get {
				const string __id = "getVideoLengthLiveData.()Landroidx/lifecycle/LiveData;";
				try {
					JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveChannelPlayerViewModel']/method[@name='checkParentalControlActive' and count(parameter)=0]"
		[Register ("checkParentalControlActive", "()V", "GetCheckParentalControlActiveHandler")]
		public override unsafe void CheckParentalControlActive ()
		{
			// Void calls use InvokeAbstractVoidMethod with a null argument array, since the
			// signature ()V takes no arguments.
			const string __id = "checkParentalControlActive.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveChannelPlayerViewModel']/method[@name='configurePlayer' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.features.player.BasePlayerInterface']]"
		[Register ("configurePlayer", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerInterface;)V", "GetConfigurePlayer_Lmobi_valrora_bellelin_pxtvui_ui_features_player_BasePlayerInterface_Handler")]
		public override unsafe void ConfigurePlayer (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface basePlayer)
		{
			// The key must match the Java parameter type exactly. The .NET parameter is the
			// interface IBasePlayerInterface, but the signature names the Java
			// BasePlayerInterface.
			const string __id = "configurePlayer.(Lmobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerInterface;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The interface argument is cast to Java.Lang.Object to reach its handle. A null
				// player reaches Java as null.
				__args [0] = new JniArgumentValue ((basePlayer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) basePlayer).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// KeepAlive stops the player wrapper from being collected while Java holds only
				// its raw handle during the call.
				global::System.GC.KeepAlive (basePlayer);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveChannelPlayerViewModel']/method[@name='isMultiAudioSubtitleFeatureFlagEnabled' and count(parameter)=0]"
		[Register ("isMultiAudioSubtitleFeatureFlagEnabled", "()Landroidx/lifecycle/LiveData;", "GetIsMultiAudioSubtitleFeatureFlagEnabledHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData? IsMultiAudioSubtitleFeatureFlagEnabled ()
		{
			// Despite the is-prefix, the Java method returns a LiveData rather than a boolean, so
			// callers observe it for the flag's value.
			const string __id = "isMultiAudioSubtitleFeatureFlagEnabled.()Landroidx/lifecycle/LiveData;";
			try {
				JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveChannelPlayerViewModel']/method[@name='loadContent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("loadContent", "(Ljava/lang/String;)V", "GetLoadContent_Ljava_lang_String_Handler")]
		public override unsafe void LoadContent (string contentId)
		{
			const string __id = "loadContent.(Ljava/lang/String;)V";
			// Makes a Java string copy of contentId as a local reference before the call.
			IntPtr native_contentId = JNIEnv.NewString (contentId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_contentId);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Deleting in finally frees the string even when the Java method throws, so
				// repeated loads do not accumulate local references.
				JNIEnv.DeleteLocalRef (native_contentId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveChannelPlayerViewModel']/method[@name='onCastPlayerClosed' and count(parameter)=0]"
		[Register ("onCastPlayerClosed", "()V", "GetOnCastPlayerClosedHandler")]
		public override unsafe void OnCastPlayerClosed ()
		{
			// Forwards to Java with no arguments, and the Java implementation runs under virtual
			// dispatch.
			const string __id = "onCastPlayerClosed.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveChannelPlayerViewModel']/method[@name='onPlayerExit' and count(parameter)=0]"
		[Register ("onPlayerExit", "()V", "GetOnPlayerExitHandler")]
		public override unsafe void OnPlayerExit ()
		{
			// Same no-argument forwarding as OnCastPlayerClosed, here for leaving the player.
			const string __id = "onPlayerExit.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveChannelPlayerViewModel']/method[@name='onUserPressedMute' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='mobi.valrora.bellelin.pxtvui.ui.features.player.PlayerVolumeState']]"
		[Register ("onUserPressedMute", "(Landroid/content/Context;Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerVolumeState;)V", "GetOnUserPressedMute_Landroid_content_Context_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerVolumeState_Handler")]
		public override unsafe void OnUserPressedMute (global::Android.Content.Context? context, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerVolumeState? targetState)
		{
			const string __id = "onUserPressedMute.(Landroid/content/Context;Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerVolumeState;)V";
			try {
				// Two slots in the order of the JNI signature: context first, then the target
				// volume state.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null context or null state is passed to Java as null rather than rejected
				// here.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((targetState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) targetState).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Both wrappers stay reachable until Java returns, because only their raw handles
				// were handed over.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (targetState);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveChannelPlayerViewModel']/method[@name='onUserSelectedAudioDescription' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.audioandsubtitles.AudioOption']]"
		[Register ("onUserSelectedAudioDescription", "(Lmobi/valrora/bellelin/pxtvui/models/audioandsubtitles/AudioOption;)V", "GetOnUserSelectedAudioDescription_Lmobi_valrora_bellelin_pxtvui_models_audioandsubtitles_AudioOption_Handler")]
		public override unsafe void OnUserSelectedAudioDescription (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.AudioOption? selectedAudioDescriptionOption)
		{
			const string __id = "onUserSelectedAudioDescription.(Lmobi/valrora/bellelin/pxtvui/models/audioandsubtitles/AudioOption;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null option reaches Java as null. The handle is taken from the option's
				// Java.Lang.Object base.
				__args [0] = new JniArgumentValue ((selectedAudioDescriptionOption == null) ? IntPtr.Zero : ((global::Java.Lang.Object) selectedAudioDescriptionOption).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the selected option's wrapper alive for the whole call.
				global::System.GC.KeepAlive (selectedAudioDescriptionOption);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveChannelPlayerViewModel']/method[@name='onUserSelectedClosedCaption' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.audioandsubtitles.SubtitleOption']]"
		[Register ("onUserSelectedClosedCaption", "(Lmobi/valrora/bellelin/pxtvui/models/audioandsubtitles/SubtitleOption;)V", "GetOnUserSelectedClosedCaption_Lmobi_valrora_bellelin_pxtvui_models_audioandsubtitles_SubtitleOption_Handler")]
		public override unsafe void OnUserSelectedClosedCaption (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.SubtitleOption? selectedClosedCaptionOption)
		{
			const string __id = "onUserSelectedClosedCaption.(Lmobi/valrora/bellelin/pxtvui/models/audioandsubtitles/SubtitleOption;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same null-to-zero mapping as the audio description call, for a SubtitleOption.
				__args [0] = new JniArgumentValue ((selectedClosedCaptionOption == null) ? IntPtr.Zero : ((global::Java.Lang.Object) selectedClosedCaptionOption).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the caption option's wrapper alive until Java returns.
				global::System.GC.KeepAlive (selectedClosedCaptionOption);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveChannelPlayerViewModel']/method[@name='reconfigurePlayer' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.features.player.BasePlayerInterface']]"
		[Register ("reconfigurePlayer", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerInterface;)V", "GetReconfigurePlayer_Lmobi_valrora_bellelin_pxtvui_ui_features_player_BasePlayerInterface_Handler")]
		public override unsafe void ReconfigurePlayer (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface basePlayer)
		{
			// Same argument handling as ConfigurePlayer; only the Java method name in the key
			// differs.
			const string __id = "reconfigurePlayer.(Lmobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerInterface;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((basePlayer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) basePlayer).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Guards the player wrapper for the length of the call, as in ConfigurePlayer.
				global::System.GC.KeepAlive (basePlayer);
			}
		}

		/// <summary>
		/// Stream read from Java's getParentalBlockSuccessfullyUnlocked, wrapped like the other
		/// getters.
		/// </summary>
		public override unsafe global::AndroidX.Lifecycle.LiveData? ParentalBlockSuccessfullyUnlocked {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveChannelPlayerViewModel']/method[@name='getParentalBlockSuccessfullyUnlocked' and count(parameter)=0]"
			[Register ("getParentalBlockSuccessfullyUnlocked", "()Landroidx/lifecycle/LiveData;", "GetGetParentalBlockSuccessfullyUnlockedHandler")]
			get {
				const string __id = "getParentalBlockSuccessfullyUnlocked.()Landroidx/lifecycle/LiveData;";
				try {
					JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/class[@name='InteractiveChannelPlayerViewModel']/method[@name='unlockParentalBlock' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("unlockParentalBlock", "(Ljava/lang/String;)V", "GetUnlockParentalBlock_Ljava_lang_String_Handler")]
		public override unsafe void UnlockParentalBlock (string pin)
		{
			const string __id = "unlockParentalBlock.(Ljava/lang/String;)V";
			// pin is passed to Java as a local string reference, created before the try block so
			// the finally block can always delete it.
			IntPtr native_pin = JNIEnv.NewString (pin);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pin);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Released whether the unlock call returns or throws, which keeps the local
				// reference table from growing.
				JNIEnv.DeleteLocalRef (native_pin);
			}
		}

		/// <summary>
		/// Keyed to the abstract view model's Java class but recorded with the invoker type, which
		/// matches the ThresholdType it reports.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/interactiveplayer/InteractiveChannelPlayerViewModel", typeof (InteractiveChannelPlayerViewModelInvoker));
	}
}
