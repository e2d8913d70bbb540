/*
 * Lets .NET Android code call a set of Java utility classes through JNI, and lets Java call back
 * into managed code. The Java side covers screen orientation, notifications, settings navigation,
 * location checks and a single-use event holder. Each wrapper keeps one static JniPeerMembers for
 * its Java class and forwards each member as a JNI call named by method name and signature.
 * Arguments become raw JNI handles, and the managed arguments are kept alive until the call
 * returns. OrientationChangeHandler is the two-way type: static n_ callbacks, handed to the
 * runtime through the Get…Handler methods, route Java's onDestroy, onOrientationChanged and
 * setListener into overridable managed methods. Its listener interface has two bridges: an invoker
 * that wraps Java-side implementations, and an implementor that turns Java calls into a .NET event
 * carrying OrientationChangeEventArgs.
 */
namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Orientation {
	using System;
	using Android.Runtime;
	using Java.Interop;

	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.orientation']/class[@name='OrientationChangeHandler']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/orientation/OrientationChangeHandler", DoNotGenerateAcw=true)]
	public class OrientationChangeHandler : global::Android.Views.OrientationEventListener, global::AndroidX.Lifecycle.ILifecycleObserver {
		/// <summary>
		/// Binds this wrapper to its Java class by JNI name and managed type; every constructor and
		/// method below resolves and caches its JNI method IDs through this single shared instance.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/orientation/OrientationChangeHandler", typeof (OrientationChangeHandler));

		/// <summary>
		/// Hides the inherited class_ref so code in this assembly gets the handle of this Java
		/// class rather than the base listener class.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the shared members is what lets the Java.Interop call helpers find the correct
		/// class and cached method IDs for this type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Used by the runtime together with ThresholdType to decide whether a call comes from this
		/// exact class or from a managed subclass.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// When the object's runtime type equals this type, virtual invokes go straight to Java;
		/// for a managed subclass the helpers use a nonvirtual call so an override that calls base
		/// doesn't loop back into itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; the transfer value says whether this wrapper
		/// takes over the given JNI reference or only borrows it.
		/// </summary>
		protected OrientationChangeHandler (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.orientation']/class[@name='OrientationChangeHandler']/constructor[@name='OrientationChangeHandler' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='androidx.lifecycle.Lifecycle']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroidx/lifecycle/Lifecycle;)V", "")]
		public unsafe OrientationChangeHandler (global::Android.Content.Context context, global::AndroidX.Lifecycle.Lifecycle lifecycle) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java instance is already attached to this managed object,
			// for example when Java created the object first, so building a second Java object
			// must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Two slots on the stack, one for each parameter of the Java constructor
				// signature; nothing is heap-allocated for the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null context is passed as a null JNI reference; otherwise the wrapper's own
				// handle is passed, so no new reference is created here and none has to be freed.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((lifecycle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lifecycle).Handle);
				// Allocates the Java object; passing GetType() lets a managed subclass get its own
				// Java peer class instead of this one.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroidx/lifecycle/Lifecycle;)V", GetType (), __args);
				// The handle is attached before the Java constructor runs, so any override the
				// constructor calls back into can already find this managed peer.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same signature string and arguments used to
				// allocate the instance.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroidx/lifecycle/Lifecycle;)V", this, __args);
			} finally {
				// Only raw handles went to Java, so both wrappers are kept reachable until here;
				// otherwise the collector could finalize them and release the references mid-call.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (lifecycle);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.orientation']/class[@name='OrientationChangeHandler']/constructor[@name='OrientationChangeHandler' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='androidx.lifecycle.Lifecycle'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroidx/lifecycle/Lifecycle;I)V", "")]
		public unsafe OrientationChangeHandler (global::Android.Content.Context context, global::AndroidX.Lifecycle.Lifecycle lifecycle, int rate) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the two-argument constructor, so an already attached instance
			// isn't replaced.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Three slots match the signature (Context, Lifecycle, int).
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((lifecycle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lifecycle).Handle);
				// The rate is passed as a plain JNI int with no range check on the managed side;
				// whatever value is given reaches the Java constructor unchanged.
				__args [2] = new JniArgumentValue (rate);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroidx/lifecycle/Lifecycle;I)V", GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Runs the three-argument Java constructor once the handle has been stored by
				// SetHandle.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroidx/lifecycle/Lifecycle;I)V", this, __args);
			} finally {
				// The int needs no keep-alive; only the two object arguments are held until the
				// Java call completes.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (lifecycle);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed onDestroy path; it is created once and then
		/// reused for each registration.
		/// </summary>
		static Delegate cb_onDestroy;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of OnDestroy; the runtime calls it when a managed
		/// subclass needs the Java onDestroy hooked to n_OnDestroy.
		/// </summary>
		static Delegate GetOnDestroyHandler ()
		{
			// Created lazily on first request; JNINativeWrapper adds the exception marshaling
			// needed when managed code runs inside a JNI callback.
			if (cb_onDestroy == null)
				cb_onDestroy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnDestroy);
			return cb_onDestroy;
		}

		/// <summary>
		/// Entry point Java uses to reach managed code; it turns the raw JNI this pointer back into
		/// the managed peer and dispatches to the virtual method.
		/// </summary>
		static void n_OnDestroy (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the JNI call frame; the ! only
			// silences the nullability warning and performs no check.
			global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Orientation.OrientationChangeHandler __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Orientation.OrientationChangeHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A virtual call, so a managed subclass override of OnDestroy runs here rather than
			// this class's forwarding body.
			__this.OnDestroy ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.orientation']/class[@name='OrientationChangeHandler']/method[@name='onDestroy' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onDestroy", "()V", "GetOnDestroyHandler")]
		public virtual unsafe void OnDestroy ()
		{
			// No parameters, so null is passed instead of an argument array; the call goes to the
			// Java onDestroy with signature ()V.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onDestroy.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed orientation callback, built on first use like
		/// cb_onDestroy.
		/// </summary>
		static Delegate cb_onOrientationChanged_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of OnOrientationChanged, so a managed subclass override
		/// can receive the Java onOrientationChanged calls.
		/// </summary>
		static Delegate GetOnOrientationChanged_IHandler ()
		{
			if (cb_onOrientationChanged_I == null)
				cb_onOrientationChanged_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnOrientationChanged_I);
			return cb_onOrientationChanged_I;
		}

		/// <summary>
		/// The orientation int arrives unchanged from Java and is passed straight to the managed
		/// override; no conversion or range check happens here.
		/// </summary>
		static void n_OnOrientationChanged_I (IntPtr jnienv, IntPtr native__this, int orientation)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Orientation.OrientationChangeHandler __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Orientation.OrientationChangeHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches through the virtual method, which reaches a subclass override if one
			// exists, otherwise the forwarding body below.
			__this.OnOrientationChanged (orientation);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.orientation']/class[@name='OrientationChangeHandler']/method[@name='onOrientationChanged' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("onOrientationChanged", "(I)V", "GetOnOrientationChanged_IHandler")]
		public override unsafe void OnOrientationChanged (int orientation)
		{
			// One stack slot for the single int parameter of onOrientationChanged(I)V.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (orientation);
			// Forwards to the Java implementation; when called from a managed subclass through
			// base, the virtual helper uses a nonvirtual call, so the override isn't re-entered.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onOrientationChanged.(I)V", this, __args);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed setListener path.
		/// </summary>
		static Delegate cb_setListener_Lmobi_valrora_bellelin_pxtvui_utils_orientation_OrientationChangeHandler_IOrientationChangeListener_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of SetListener so a managed override of SetListener can
		/// intercept Java calls.
		/// </summary>
		static Delegate GetSetListener_Lmobi_valrora_bellelin_pxtvui_utils_orientation_OrientationChangeHandler_IOrientationChangeListener_Handler ()
		{
			if (cb_setListener_Lmobi_valrora_bellelin_pxtvui_utils_orientation_OrientationChangeHandler_IOrientationChangeListener_ == null)
				cb_setListener_Lmobi_valrora_bellelin_pxtvui_utils_orientation_OrientationChangeHandler_IOrientationChangeListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetListener_Lmobi_valrora_bellelin_pxtvui_utils_orientation_OrientationChangeHandler_IOrientationChangeListener_);
			return cb_setListener_Lmobi_valrora_bellelin_pxtvui_utils_orientation_OrientationChangeHandler_IOrientationChangeListener_;
		}

		/// <summary>
		/// Converts both the Java this and the Java listener into managed objects before calling
		/// the overridable SetListener.
		/// </summary>
		static void n_SetListener_Lmobi_valrora_bellelin_pxtvui_utils_orientation_OrientationChangeHandler_IOrientationChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Orientation.OrientationChangeHandler __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Orientation.OrientationChangeHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A listener with no managed peer is wrapped through the invoker registered on the
			// interface; a null native_listener gives null despite the ! operator.
			global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Orientation.OrientationChangeHandler.IOrientationChangeListener listener = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Orientation.OrientationChangeHandler.IOrientationChangeListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.SetListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.orientation']/class[@name='OrientationChangeHandler']/method[@name='setListener' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.utils.orientation.OrientationChangeHandler.IOrientationChangeListener']]"
		[global::Android.Runtime.Register ("setListener", "(Lmobi/valrora/bellelin/pxtvui/utils/orientation/OrientationChangeHandler$IOrientationChangeListener;)V", "GetSetListener_Lmobi_valrora_bellelin_pxtvui_utils_orientation_OrientationChangeHandler_IOrientationChangeListener_Handler")]
		public virtual unsafe void SetListener (global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Orientation.OrientationChangeHandler.IOrientationChangeListener? listener)
		{
			// The try/finally only exists to keep the listener reachable until the Java call has
			// returned.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null clears the listener on the Java side; a non-null listener must derive from
				// Java.Lang.Object, or this cast throws InvalidCastException.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// Passes the listener's existing handle, so Java receives the same Java object the
				// managed listener wraps.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setListener.(Lmobi/valrora/bellelin/pxtvui/utils/orientation/OrientationChangeHandler$IOrientationChangeListener;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Builds an implementor that reports this handler as the sender of each
		/// OrientationChangeEventArgs it raises.
		/// </summary>
		IOrientationChangeListenerImplementor __CreateIOrientationChangeListenerImplementor ()
		{
			return new IOrientationChangeListenerImplementor (this);
		}

		// Metadata.xml XPath type reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.orientation']/class[@name='OrientationChangeHandler.IOrientationChangeListener']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/orientation/OrientationChangeHandler$IOrientationChangeListener", DoNotGenerateAcw=true)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1711:Identifiers should not have incorrect suffix", Justification = "Must match Java type name.")]
		internal class IOrientationChangeListenerInvoker : global::Java.Lang.Object, IOrientationChangeListener {
			/// <summary>
			/// Separate peer members keyed to the listener interface's Java type, used only to
			/// check and describe wrapped handles.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/orientation/OrientationChangeHandler$IOrientationChangeListener", typeof (IOrientationChangeListenerInvoker));

			/// <summary>
			/// Handle of the interface's Java class; Validate checks incoming objects against it.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the concrete class of the wrapped object, not the interface class, because
			/// that is where orientationChanged is looked up.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference owned by this invoker; set in the constructor and released in
			/// Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Resolves a handle to the existing managed peer if there is one, or else to a wrapper
			/// for the interface.
			/// </summary>
			public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Orientation.OrientationChangeHandler.IOrientationChangeListener? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Orientation.OrientationChangeHandler.IOrientationChangeListener> (handle, transfer);
			}

			/// <summary>
			/// Runs as the argument to the base constructor, so a handle of the wrong Java type is
			/// rejected before this wrapper takes ownership of it.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// Under JNI rules a null reference counts as an instance of any class, so a zero
				// handle passes this check.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.utils.orientation.OrientationChangeHandler.IOrientationChangeListener"));
				return handle;
			}

			/// <summary>
			/// Releases the class reference before the base dispose releases the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				// The zero check and the reset below make a second Dispose harmless instead of
				// deleting the same global reference twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate has already confirmed the object implements the interface by the time this
			/// body runs.
			/// </summary>
			public IOrientationChangeListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass yields a local reference, which is only valid until the current
				// JNI frame returns.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				// Promoted to a global reference so the class stays usable for method lookups
				// across later calls from any thread.
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				// The local reference is no longer needed once the global one exists; deleting it
				// keeps the local reference table from filling.
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate used when Java calls orientationChanged on a managed implementation
			/// of the interface.
			/// </summary>
			static Delegate cb_orientationChanged_I;
#pragma warning disable 0169
			/// <summary>
			/// Named in the interface's Register attribute, so managed implementers get this
			/// callback without writing registration code.
			/// </summary>
			static Delegate GetOrientationChanged_IHandler ()
			{
				if (cb_orientationChanged_I == null)
					cb_orientationChanged_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OrientationChanged_I);
				return cb_orientationChanged_I;
			}

			/// <summary>
			/// p0 is the int from Java, handed to the managed implementation unchanged.
			/// </summary>
			static void n_OrientationChanged_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				// Resolves the Java this to whichever managed object implements the interface, for
				// example an implementor instance.
				global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Orientation.OrientationChangeHandler.IOrientationChangeListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Orientation.OrientationChangeHandler.IOrientationChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OrientationChanged (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per invoker instance because it is looked up on that object's own
			/// class.
			/// </summary>
			IntPtr id_orientationChanged_I;
			public unsafe void OrientationChanged (int p0)
			{
				// Looked up on first call only; the name and signature must match the Java method
				// exactly, or the lookup fails.
				if (id_orientationChanged_I == IntPtr.Zero)
					id_orientationChanged_I = JNIEnv.GetMethodID (class_ref, "orientationChanged", "(I)V");
				// One JValue for the int argument; this older JNIEnv API takes JValue rather than
				// JniArgumentValue.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
					// A virtual JNI call on the wrapped object, so the concrete Java class's
					// implementation runs.
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_orientationChanged_I, __args);
			}

		}

		/// <summary>
		/// Carries the single int from an orientationChanged call to .NET event handlers.
		/// </summary>
		public class OrientationChangeEventArgs : global::System.EventArgs {

			/// <summary>
			/// Holds the value exactly as Java passed it; it is set only by the constructor and
			/// can't change after that.
			/// </summary>
			int p0;

			public OrientationChangeEventArgs (int p0)
			{
				this.p0 = p0;
			}

			/// <summary>
			/// Read-only access to that value, with no transformation.
			/// </summary>
			public int P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Registered under a separate Java class name, so Java can hold an object whose interface
		/// calls land back in managed code.
		/// </summary>
		[global::Android.Runtime.Register ("mono/mobi/valrora/bellelin/pxtvui/utils/orientation/OrientationChangeHandler_IOrientationChangeListenerImplementor")]
		internal sealed class IOrientationChangeListenerImplementor : global::Java.Lang.Object, IOrientationChangeListener {

			/// <summary>
			/// Passed as the sender argument of each raised event; it isn't used in any other way.
			/// </summary>
			object sender;

			/// <summary>
			/// The base call creates the Java instance with its no-argument constructor and takes
			/// ownership of the returned local reference.
			/// </summary>
			public IOrientationChangeListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/mobi/valrora/bellelin/pxtvui/utils/orientation/OrientationChangeHandler_IOrientationChangeListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// Runs the Java constructor only after the base class has attached the handle.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				// The sender is stored after the Java side is set up; a callback during
				// construction would see it still null.
				this.sender = sender;
			}

#pragma warning disable 0649
			/// <summary>
			/// Public field rather than an event; while it is null, orientation calls are received
			/// but nobody is notified.
			/// </summary>
			public global::System.EventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Orientation.OrientationChangeHandler.OrientationChangeEventArgs>? Handler;
#pragma warning restore 0649

			public void OrientationChanged (int p0)
			{
				// Copied to a local so a handler removed on another thread between the check and
				// the call can't cause a null invocation.
				global::System.EventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Orientation.OrientationChangeHandler.OrientationChangeEventArgs>? __h = Handler;
				// With no handler the call is dropped; otherwise each call allocates a new
				// OrientationChangeEventArgs carrying p0.
				if (__h != null)
					__h (sender, new global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Orientation.OrientationChangeHandler.OrientationChangeEventArgs (p0));
			}

			/// <summary>
			/// True when no handler is attached, which marks the implementor as carrying no
			/// subscribers.
			/// </summary>
			internal static bool __IsEmpty (IOrientationChangeListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.orientation']/class[@name='OrientationChangeHandler']/interface[@name='OrientationChangeHandler.IOrientationChangeListener']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/orientation/OrientationChangeHandler$IOrientationChangeListener", "", "Mobi.Valrora.Bellelin.Pxtvui.Utils.Orientation.OrientationChangeHandler/IOrientationChangeListenerInvoker")]
		public interface IOrientationChangeListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.orientation']/class[@name='OrientationChangeHandler']/interface[@name='OrientationChangeHandler.IOrientationChangeListener']/method[@name='orientationChanged' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("orientationChanged", "(I)V", "GetOrientationChanged_IHandler:Mobi.Valrora.Bellelin.Pxtvui.Utils.Orientation.OrientationChangeHandler/IOrientationChangeListenerInvoker, DrabeTec.Droid.Bindings")]
			void OrientationChanged (int p0);

		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.orientation']/class[@name='OrientationUtils']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/orientation/OrientationUtils", DoNotGenerateAcw=true)]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1711:Identifiers should not have incorrect suffix", Justification = "Must match Java type name.")]
	public sealed class OrientationUtils : global::Java.Lang.Object {
		/// <summary>
		/// Peer members for the OrientationUtils Java class, shared by its two static methods for
		/// method-ID lookup and caching.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/orientation/OrientationUtils", typeof (OrientationUtils));

		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only wraps existing Java objects; this class exposes no public way to create one from
		/// managed code.
		/// </summary>
		internal OrientationUtils (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.orientation']/class[@name='OrientationUtils']/method[@name='isLandscape' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("isLandscape", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsLandscape (global::Android.Content.Context context)
		{
			// The try/finally keeps the context alive until the static Java call returns.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// A static JNI call identified by name and signature; the boolean result comes
				// straight from Java with no managed logic.
				bool __rm = _members.StaticMethods.InvokeBooleanMethod ("isLandscape.(Landroid/content/Context;)Z", __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.orientation']/class[@name='OrientationUtils']/method[@name='isPortrait' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("isPortrait", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsPortrait (global::Android.Content.Context context)
		{
			// Same shape as IsLandscape but calls the Java isPortrait; the two results come from
			// separate Java calls.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The result is whatever Java returns; nothing here ties it to IsLandscape's
				// result.
				bool __rm = _members.StaticMethods.InvokeBooleanMethod ("isPortrait.(Landroid/content/Context;)Z", __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

	}
}
namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Notification {
	using System;
	using Android.Runtime;
	using Java.Interop;

	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.notification']/class[@name='NotificationUtilsKt']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/notification/NotificationUtilsKt", DoNotGenerateAcw=true)]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1711:Identifiers should not have incorrect suffix", Justification = "Must match Java type name.")]
	public sealed class NotificationUtilsKt : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.notification']/class[@name='NotificationUtilsKt']/field[@name='ID_BELLELIN_CHANNEL']"
		[global::Android.Runtime.Register ("ID_BELLELIN_CHANNEL")]
		public const string IdBellelinChannel = (string) "bellelin";

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.notification']/class[@name='NotificationUtilsKt']/field[@name='NAME_BELLELIN_CHANNEL']"
		[global::Android.Runtime.Register ("NAME_BELLELIN_CHANNEL")]
		public const string NameBellelinChannel = (string) "bellelin";
		/// <summary>
		/// Peer members for the Java class holding showSimpleNotification and the two channel
		/// constants.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/notification/NotificationUtilsKt", typeof (NotificationUtilsKt));

		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only wraps existing Java objects; the useful members are the static method and the
		/// constants.
		/// </summary>
		internal NotificationUtilsKt (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.notification']/class[@name='NotificationUtilsKt']/method[@name='showSimpleNotification' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("showSimpleNotification", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void ShowSimpleNotification (global::Android.Content.Context context, string title, string description, string deeplink, string imageUri)
		{
			// Each string becomes a new Java string; these local references are owned here and
			// deleted in the finally block.
			IntPtr native_title = JNIEnv.NewString (title);
			IntPtr native_description = JNIEnv.NewString (description);
			IntPtr native_deeplink = JNIEnv.NewString (deeplink);
			IntPtr native_imageUri = JNIEnv.NewString (imageUri);
			// The four strings were all created before this try, so the finally releases all of
			// them once the call ends.
			try {
				// Five slots, in the same order as the Java signature: context, title,
				// description, deeplink, imageUri.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_title);
				__args [2] = new JniArgumentValue (native_description);
				__args [3] = new JniArgumentValue (native_deeplink);
				__args [4] = new JniArgumentValue (native_imageUri);
				// A static void call; any result of the notification is only visible on the Java
				// side.
				_members.StaticMethods.InvokeVoidMethod ("showSimpleNotification.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				// Local references are deleted explicitly so repeated calls from a long-running
				// thread don't fill the local reference table.
				JNIEnv.DeleteLocalRef (native_title);
				JNIEnv.DeleteLocalRef (native_description);
				JNIEnv.DeleteLocalRef (native_deeplink);
				JNIEnv.DeleteLocalRef (native_imageUri);
				// Only the context needs a keep-alive; the strings were copied into Java strings
				// before the call.
				global::System.GC.KeepAlive (context);
			}
		}

	}
}
namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Navigation {
	using System;
	using Android.Runtime;
	using Java.Interop;

	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.navigation']/class[@name='NavigationUtils']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/navigation/NavigationUtils", DoNotGenerateAcw=true)]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1711:Identifiers should not have incorrect suffix", Justification = "Must match Java type name.")]
	public sealed class NavigationUtils : global::Java.Lang.Object {
		/// <summary>
		/// Peer members for NavigationUtils, shared by its two static methods.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/navigation/NavigationUtils", typeof (NavigationUtils));

		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only wraps existing Java objects; callers use the static methods.
		/// </summary>
		internal NavigationUtils (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.navigation']/class[@name='NavigationUtils']/method[@name='navigateToAppSettings' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[global::Android.Runtime.Register ("navigateToAppSettings", "(Landroid/app/Activity;)V", "")]
		public static unsafe void NavigateToAppSettings (global::Android.App.Activity activity)
		{
			// The activity is passed by its existing handle and kept alive until the call returns.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				// Void result, so the managed caller gets no indication of what the Java method
				// did.
				_members.StaticMethods.InvokeVoidMethod ("navigateToAppSettings.(Landroid/app/Activity;)V", __args);
			} finally {
				global::System.GC.KeepAlive (activity);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.navigation']/class[@name='NavigationUtils']/method[@name='navigateToLocationSettings' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[global::Android.Runtime.Register ("navigateToLocationSettings", "(Landroid/app/Activity;)Z", "")]
		public static unsafe bool NavigateToLocationSettings (global::Android.App.Activity activity)
		{
			// Unlike NavigateToAppSettings, this signature returns a boolean from Java.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				// The boolean is returned exactly as the Java method produced it.
				bool __rm = _members.StaticMethods.InvokeBooleanMethod ("navigateToLocationSettings.(Landroid/app/Activity;)Z", __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (activity);
			}
		}

	}
}
namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Location {
	using System;
	using Android.Runtime;
	using Java.Interop;

	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.location']/class[@name='LocationUtils']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/location/LocationUtils", DoNotGenerateAcw=true)]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1711:Identifiers should not have incorrect suffix", Justification = "Must match Java type name.")]
	public sealed class LocationUtils : global::Java.Lang.Object {
		/// <summary>
		/// Peer members for LocationUtils, shared by its static property and methods.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/location/LocationUtils", typeof (LocationUtils));

		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only wraps existing Java objects; all members are static.
		/// </summary>
		internal LocationUtils (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Each read of this property makes a fresh JNI call; nothing is cached on the managed
		/// side.
		/// </summary>
		public static unsafe bool HasResolvableApiException {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.location']/class[@name='LocationUtils']/method[@name='hasResolvableApiException' and count(parameter)=0]"
			[global::Android.Runtime.Register ("hasResolvableApiException", "()Z", "")]
			get {
				// No parameters, so null is passed in place of an argument array.
				bool __rm = _members.StaticMethods.InvokeBooleanMethod ("hasResolvableApiException.()Z", null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.location']/class[@name='LocationUtils']/method[@name='areAllProvidersEnabled' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("areAllProvidersEnabled", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool AreAllProvidersEnabled (global::Android.Content.Context context)
		{
			// Passes the context handle and keeps the context alive until the static Java call
			// returns.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				bool __rm = _members.StaticMethods.InvokeBooleanMethod ("areAllProvidersEnabled.(Landroid/content/Context;)Z", __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.location']/class[@name='LocationUtils']/method[@name='checkLocationSettings' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("checkLocationSettings", "(Landroid/content/Context;)V", "")]
		public static unsafe void CheckLocationSettings (global::Android.Content.Context context)
		{
			// Void call; any result of the check stays on the Java side.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.StaticMethods.InvokeVoidMethod ("checkLocationSettings.(Landroid/content/Context;)V", __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.location']/class[@name='LocationUtils']/method[@name='isDeviceLocationEnabled' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("isDeviceLocationEnabled", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsDeviceLocationEnabled (global::Android.Content.Context context)
		{
			// Returns the Java boolean directly with no managed interpretation.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				bool __rm = _members.StaticMethods.InvokeBooleanMethod ("isDeviceLocationEnabled.(Landroid/content/Context;)Z", __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.location']/class[@name='LocationUtils']/method[@name='resolveLastApiException' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[global::Android.Runtime.Register ("resolveLastApiException", "(Landroid/app/Activity;)V", "")]
		public static unsafe void ResolveLastApiException (global::Android.App.Activity activity)
		{
			// Takes an Activity rather than a Context, matching the Java signature
			// (Landroid/app/Activity;)V.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				_members.StaticMethods.InvokeVoidMethod ("resolveLastApiException.(Landroid/app/Activity;)V", __args);
			} finally {
				global::System.GC.KeepAlive (activity);
			}
		}

	}
}
namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata {
	using System;
	using Android.Runtime;
	using Java.Interop;

	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.livedata']/class[@name='Event']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/livedata/Event", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public class Event : global::Java.Lang.Object {
		// Peer members for the Java Event class; its type parameter T is erased, so content
		// crosses as Java.Lang.Object.
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/livedata/Event", typeof (Event));

		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps an existing Java Event, for example one returned from another Java call.
		protected Event (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.livedata']/class[@name='Event']/constructor[@name='Event' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Object;)V", "")]
		public unsafe Event (global::Java.Lang.Object content) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java instance is already attached, as in the other
			// constructors.
			if (Handle != IntPtr.Zero)
				return;

			// Creates a new local reference for content, or zero for null; it is deleted in the
			// finally block.
			IntPtr native_content = global::Android.Runtime.JNIEnv.ToLocalJniHandle (content);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_content);
				// The instance is allocated with the runtime type, so a managed subclass gets its
				// own Java peer class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Object;)V", GetType (), __args);
				// Attached before the Java constructor runs, so callbacks from that constructor
				// can reach this peer.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Object;)V", this, __args);
			} finally {
				// The local reference from ToLocalJniHandle is released even if the Java
				// constructor throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_content);
				global::System.GC.KeepAlive (content);
			}
		}

		// Each read calls the Java getContentIfNotHandled; any state change it makes happens on
		// the Java object, not in this wrapper.
		public unsafe global::Java.Lang.Object? ContentIfNotHandled {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.livedata']/class[@name='Event']/method[@name='getContentIfNotHandled' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getContentIfNotHandled", "()Ljava/lang/Object;", "")]
			get {
				const string __id = "getContentIfNotHandled.()Ljava/lang/Object;";
				
				// A nonvirtual call, so the Event class's own Java implementation runs even if a
				// Java subclass overrides it.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the resulting wrapper; a
				// null result from Java becomes null here.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe bool HasBeenHandled {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.livedata']/class[@name='Event']/method[@name='getHasBeenHandled' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getHasBeenHandled", "()Z", "")]
			get {
				const string __id = "getHasBeenHandled.()Z";
				
			try {
				// Nonvirtual boolean call to the Java getHasBeenHandled; the value is read fresh
				// on each access.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.livedata']/class[@name='Event']/method[@name='peekContent' and count(parameter)=0]"
		[global::Android.Runtime.Register ("peekContent", "()Ljava/lang/Object;", "")]
		public unsafe global::Java.Lang.Object PeekContent ()
		{
			// Method key is the Java name joined to its signature; the peer members use it to look
			// up and cache the method ID.
			const string __id = "peekContent.()Ljava/lang/Object;";
			
			// Nonvirtual, like the property getters, so the Java Event implementation is called
			// directly.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// The ! only silences nullability warnings; a null return from Java still comes back
			// as null.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

	}
}
