/*
 * Lets managed code and Java exchange five argument-free bottom-sheet callbacks in both
 * directions. The invoker wraps an existing Java listener. Each managed method looks up a JNI
 * method ID once against the object's class, caches it, and then calls into Java. Calls coming
 * from Java enter through static n_ methods. The runtime reaches these through the cached
 * delegates named in the interface's Register attributes, and they forward to the managed peer.
 * The implementor is a Java-visible managed object that turns each callback into an EventHandler
 * call carrying a stored sender. The invoker holds one global class reference, created in its
 * constructor and released in Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player {
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='BottomSheetClickListener']"
	[Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/BottomSheetClickListener", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBottomSheetClickListenerInvoker")]
	public partial interface IBottomSheetClickListener : IJavaObject, IJavaPeerable {
		
	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='BottomSheetClickListener']/method[@name='onBottomSheetClosed' and count(parameter)=0]"
		[Register ("onBottomSheetClosed", "()V", "GetOnBottomSheetClosedHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBottomSheetClickListenerInvoker, DrabeTec.UI.Bindings")]
		void OnBottomSheetClosed ();
		
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='BottomSheetClickListener']/method[@name='onRecordClicked' and count(parameter)=0]"
		[Register ("onRecordClicked", "()V", "GetOnRecordClickedHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBottomSheetClickListenerInvoker, DrabeTec.UI.Bindings")]
		void OnRecordClicked ();
		
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='BottomSheetClickListener']/method[@name='onRecordSerieClicked' and count(parameter)=0]"
		[Register ("onRecordSerieClicked", "()V", "GetOnRecordSerieClickedHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBottomSheetClickListenerInvoker, DrabeTec.UI.Bindings")]
		void OnRecordSerieClicked ();
		
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='BottomSheetClickListener']/method[@name='onStopRecordingClicked' and count(parameter)=0]"
		[Register ("onStopRecordingClicked", "()V", "GetOnStopRecordingClickedHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBottomSheetClickListenerInvoker, DrabeTec.UI.Bindings")]
		void OnStopRecordingClicked ();
		
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='BottomSheetClickListener']/method[@name='onStopSerieRecordingClicked' and count(parameter)=0]"
		[Register ("onStopSerieRecordingClicked", "()V", "GetOnStopSerieRecordingClickedHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBottomSheetClickListenerInvoker, DrabeTec.UI.Bindings")]
		void OnStopSerieRecordingClicked ();
		
	}

	/// <summary>
	/// Wraps a Java object that already implements the listener. DoNotGenerateAcw stops the build
	/// from creating a Java class for this type, so it can only wrap existing objects.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/BottomSheetClickListener", DoNotGenerateAcw=true)]
	internal class IBottomSheetClickListenerInvoker : global::Java.Lang.Object, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBottomSheetClickListener {

		/// <summary>
		/// Global reference to the wrapped object's runtime class, not to the interface, so
		/// GetMethodID resolves against the concrete class. It is set in the constructor and reset
		/// to zero in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Static cache shared by all invokers. It stays null until the runtime first asks for the
		/// handler named in OnBottomSheetClosed's Register attribute.
		/// </summary>
		static Delegate cb_onBottomSheetClosed;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI-callable delegate on first use and returns the same instance afterwards.
		/// JNINativeWrapper.CreateDelegate wraps n_OnBottomSheetClosed so that exceptions are
		/// handled at the JNI boundary.
		/// </summary>
		static Delegate GetOnBottomSheetClosedHandler ()
		{
			if (cb_onBottomSheetClosed == null)
				cb_onBottomSheetClosed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnBottomSheetClosed);
			return cb_onBottomSheetClosed;
		}

		/// <summary>
		/// Java-to-managed entry point. It finds or creates the managed peer for native__this.
		/// DoNotTransfer leaves the JNI caller's reference owned by the caller, so nothing here
		/// deletes it.
		/// </summary>
		static void n_OnBottomSheetClosed (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBottomSheetClickListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBottomSheetClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnBottomSheetClosed ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance JNI method ID, zero until the first call looks it up.
		/// </summary>
		IntPtr id_onBottomSheetClosed;
		/// <summary>
		/// Managed-to-Java call with signature ()V, meaning no arguments and no result.
		/// </summary>
		public unsafe void OnBottomSheetClosed ()
		{
			// The lookup runs only once per instance, and later calls reuse the cached ID.
			if (id_onBottomSheetClosed == IntPtr.Zero)
				id_onBottomSheetClosed = JNIEnv.GetMethodID (class_ref, "onBottomSheetClosed", "()V");
			// The cast to Java.Lang.Object reaches the peer's Handle, which is the JNI reference
			// to the wrapped listener.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onBottomSheetClosed);
		}

		/// <summary>
		/// Delegate cache for onRecordClicked, filled lazily in the same way as the
		/// bottom-sheet-closed one.
		/// </summary>
		static Delegate cb_onRecordClicked;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached native delegate for onRecordClicked, creating it on the first
		/// request.
		/// </summary>
		static Delegate GetOnRecordClickedHandler ()
		{
			if (cb_onRecordClicked == null)
				cb_onRecordClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnRecordClicked);
			return cb_onRecordClicked;
		}

		/// <summary>
		/// Resolves the managed listener for the Java object and forwards the record click to it.
		/// </summary>
		static void n_OnRecordClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBottomSheetClickListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBottomSheetClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnRecordClicked ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for onRecordClicked, zero until first use.
		/// </summary>
		IntPtr id_onRecordClicked;
		/// <summary>
		/// Calls onRecordClicked on the wrapped Java object, looking up its method ID on the first
		/// call.
		/// </summary>
		public unsafe void OnRecordClicked ()
		{
			if (id_onRecordClicked == IntPtr.Zero)
				id_onRecordClicked = JNIEnv.GetMethodID (class_ref, "onRecordClicked", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onRecordClicked);
		}

		/// <summary>
		/// Delegate cache for onRecordSerieClicked.
		/// </summary>
		static Delegate cb_onRecordSerieClicked;
#pragma warning disable 0169
		/// <summary>
		/// Creates the native delegate for onRecordSerieClicked once and returns it on every
		/// request.
		/// </summary>
		static Delegate GetOnRecordSerieClickedHandler ()
		{
			if (cb_onRecordSerieClicked == null)
				cb_onRecordSerieClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnRecordSerieClicked);
			return cb_onRecordSerieClicked;
		}

		/// <summary>
		/// Forwards a Java onRecordSerieClicked call to the managed peer without taking over the
		/// JNI reference.
		/// </summary>
		static void n_OnRecordSerieClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBottomSheetClickListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBottomSheetClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnRecordSerieClicked ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for onRecordSerieClicked.
		/// </summary>
		IntPtr id_onRecordSerieClicked;
		/// <summary>
		/// Invokes onRecordSerieClicked on the Java object, looking it up lazily against class_ref.
		/// </summary>
		public unsafe void OnRecordSerieClicked ()
		{
			if (id_onRecordSerieClicked == IntPtr.Zero)
				id_onRecordSerieClicked = JNIEnv.GetMethodID (class_ref, "onRecordSerieClicked", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onRecordSerieClicked);
		}

		/// <summary>
		/// Delegate cache for onStopRecordingClicked.
		/// </summary>
		static Delegate cb_onStopRecordingClicked;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and returns the native delegate for onStopRecordingClicked.
		/// </summary>
		static Delegate GetOnStopRecordingClickedHandler ()
		{
			if (cb_onStopRecordingClicked == null)
				cb_onStopRecordingClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnStopRecordingClicked);
			return cb_onStopRecordingClicked;
		}

		/// <summary>
		/// Forwards a Java onStopRecordingClicked call to the managed listener.
		/// </summary>
		static void n_OnStopRecordingClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBottomSheetClickListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBottomSheetClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnStopRecordingClicked ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for onStopRecordingClicked.
		/// </summary>
		IntPtr id_onStopRecordingClicked;
		/// <summary>
		/// Calls onStopRecordingClicked in Java, with the ID looked up once per instance.
		/// </summary>
		public unsafe void OnStopRecordingClicked ()
		{
			if (id_onStopRecordingClicked == IntPtr.Zero)
				id_onStopRecordingClicked = JNIEnv.GetMethodID (class_ref, "onStopRecordingClicked", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onStopRecordingClicked);
		}

		/// <summary>
		/// Delegate cache for onStopSerieRecordingClicked.
		/// </summary>
		static Delegate cb_onStopSerieRecordingClicked;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and returns the native delegate for onStopSerieRecordingClicked.
		/// </summary>
		static Delegate GetOnStopSerieRecordingClickedHandler ()
		{
			if (cb_onStopSerieRecordingClicked == null)
				cb_onStopSerieRecordingClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnStopSerieRecordingClicked);
			return cb_onStopSerieRecordingClicked;
		}

		/// <summary>
		/// Forwards a Java onStopSerieRecordingClicked call to the managed listener.
		/// </summary>
		static void n_OnStopSerieRecordingClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBottomSheetClickListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBottomSheetClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnStopSerieRecordingClicked ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for onStopSerieRecordingClicked.
		/// </summary>
		IntPtr id_onStopSerieRecordingClicked;
		/// <summary>
		/// Calls onStopSerieRecordingClicked in Java, looking up the ID on first use.
		/// </summary>
		public unsafe void OnStopSerieRecordingClicked ()
		{
			if (id_onStopSerieRecordingClicked == IntPtr.Zero)
				id_onStopSerieRecordingClicked = JNIEnv.GetMethodID (class_ref, "onStopSerieRecordingClicked", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onStopSerieRecordingClicked);
		}

		/// <summary>
		/// Class reference for the interface itself, taken from _members. Validate uses it for the
		/// instance check, unlike class_ref, which is the concrete runtime class.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the member table keyed to this interface's Java name.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the concrete class held in class_ref as this peer's threshold class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Typed lookup that hides the base GetObject. The transfer argument decides whether the
		/// caller's handle is taken over.
		/// </summary>
		public static new global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBottomSheetClickListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBottomSheetClickListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base-call argument, so a handle that is not an instance of
		/// the interface throws InvalidCastException before any peer is set up. The message names
		/// the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.ui.features.player.BottomSheetClickListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference only if it is still set. Zeroing it afterwards makes
		/// a repeated Dispose skip the delete, and the base is disposed last.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Gets the object's class as a local reference and promotes it to a global one so it
		/// outlives the current JNI frame. It then frees the local reference so the local reference
		/// table does not grow.
		/// </summary>
		public IBottomSheetClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Member table tying the listener's Java name to this invoker type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/BottomSheetClickListener", typeof (IBottomSheetClickListenerInvoker));
	}


	/// <summary>
	/// Managed implementation that Java sees under the registered class name. Passing it to Java
	/// lets Java callbacks raise managed handlers.
	/// </summary>
	[global::Android.Runtime.Register ("mono/mobi/valrora/bellelin/pxtvui/ui/features/player/BottomSheetClickListenerImplementor")]
	internal sealed class IBottomSheetClickListenerImplementor : global::Java.Lang.Object, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBottomSheetClickListener {
		/// <summary>
		/// Passed as the sender argument of every handler call.
		/// </summary>
		object sender;

		/// <summary>
		/// Starts with no handle. If the base already supplied one, the constructor returns early
		/// and sender is left unassigned.
		/// </summary>
		public unsafe IBottomSheetClickListenerImplementor (object sender) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Creation happens in three steps. StartCreateInstance allocates the Java object,
			// SetHandle binds it to this peer and takes over the local reference, and
			// FinishCreateInstance runs the Java no-argument constructor.
			JniObjectReference o = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
			this.sender = sender;
		}

		/// <summary>
		/// Public delegate field rather than an event, so callers combine and remove handlers on it
		/// directly.
		/// </summary>
		public EventHandler? OnBottomSheetClosedHandler;
		public void OnBottomSheetClosed ()
		{
			// Copies the field first so a handler removed between the null check and the call
			// cannot cause a null invocation.
			var __h = OnBottomSheetClosedHandler;
			// With no handler attached, the callback does nothing. Otherwise each call gets a
			// fresh EventArgs.
			if (__h != null)
				__h.Invoke (sender, new EventArgs ());
		}

		/// <summary>
		/// Handler slot for record clicks.
		/// </summary>
		public EventHandler? OnRecordClickedHandler;
		public void OnRecordClicked ()
		{
			// Same snapshot-then-invoke pattern. Record clicks are ignored when no handler is
			// attached.
			var __h = OnRecordClickedHandler;
			if (__h != null)
				__h.Invoke (sender, new EventArgs ());
		}

		/// <summary>
		/// Handler slot for series-record clicks.
		/// </summary>
		public EventHandler? OnRecordSerieClickedHandler;
		public void OnRecordSerieClicked ()
		{
			// Snapshots the handler and invokes it with the stored sender when one is attached.
			var __h = OnRecordSerieClickedHandler;
			if (__h != null)
				__h.Invoke (sender, new EventArgs ());
		}

		/// <summary>
		/// Handler slot for stop-recording clicks.
		/// </summary>
		public EventHandler? OnStopRecordingClickedHandler;
		public void OnStopRecordingClicked ()
		{
			// Snapshots the handler and invokes it with the stored sender when one is attached.
			var __h = OnStopRecordingClickedHandler;
			if (__h != null)
				__h.Invoke (sender, new EventArgs ());
		}

		/// <summary>
		/// Handler slot for stop-series-recording clicks.
		/// </summary>
		public EventHandler? OnStopSerieRecordingClickedHandler;
		public void OnStopSerieRecordingClicked ()
		{
			// Snapshots the handler and invokes it with the stored sender when one is attached.
			var __h = OnStopSerieRecordingClickedHandler;
			if (__h != null)
				__h.Invoke (sender, new EventArgs ());
		}

		/// <summary>
		/// Returns true only when all five handler fields are null. With even one of them set, for
		/// example only OnRecordClickedHandler, it returns false.
		/// </summary>
		internal static bool __IsEmpty (IBottomSheetClickListenerImplementor value)
		{
			return value.OnBottomSheetClosedHandler == null && value.OnRecordClickedHandler == null && value.OnRecordSerieClickedHandler == null && value.OnStopRecordingClickedHandler == null && value.OnStopSerieRecordingClickedHandler == null;
		}
	}
}
