/*
 * Exposes two Java classes to C# through JNI: a player helper built from a ConstraintLayout and an
 * enabled flag, and a LinearLayout subclass that takes a string of input characters. Each class
 * holds one static JniPeerMembers table, and its constructors, property accessors and methods look
 * up the Java member through it by a "name.signature" key. The helper's three C# events share one
 * Java listener object. The first handler added creates that object and passes it to
 * setVelreViaListener, and each Java callback then raises the matching event with the helper as
 * sender. Listeners created in Java come back wrapped in an invoker that checks their class and
 * forwards calls to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player {

	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='RewindHelper']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/views/player/RewindHelper", DoNotGenerateAcw=true)]
	public sealed class RewindHelper : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle of the bound Java class, read from the shared _members table; 'new'
		/// hides the base class member of the same name.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the static table lets the base Java.Lang.Object machinery resolve member IDs
		/// against this Java class instead of a base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base object which Java class and managed type
		/// this wrapper binds, so the runtime can tell this exact type from a managed subclass.
		/// </summary>
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java instance that already exists, such as one returned from Java; transfer
		/// states whether this wrapper takes over the given reference.
		/// </summary>
		internal RewindHelper (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='RewindHelper']/constructor[@name='RewindHelper' and count(parameter)=2 and parameter[1][@type='androidx.constraintlayout.widget.ConstraintLayout'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register (".ctor", "(Landroidx/constraintlayout/widget/ConstraintLayout;Z)V", "")]
		public unsafe RewindHelper (global::AndroidX.ConstraintLayout.Widget.ConstraintLayout? rootLayout, bool enabled) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A Java instance is already attached when the runtime or a subclass created this
			// object, so creating a second one here is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Two stack slots match the (ConstraintLayout, boolean) signature; a null layout
				// is passed as a null JNI reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((rootLayout == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootLayout).Handle);
				__args [1] = new JniArgumentValue (enabled);
				// The Java object is created in two steps, and the handle is attached between them
				// so the wrapper is registered before FinishCreateInstance completes construction.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroidx/constraintlayout/widget/ConstraintLayout;Z)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroidx/constraintlayout/widget/ConstraintLayout;Z)V", this, __args);
			} finally {
				// Keeps rootLayout from being collected while its raw handle is in use by the JNI
				// call above.
				global::System.GC.KeepAlive (rootLayout);
			}
		}

		/// <summary>
		/// Each get and set calls Java nonvirtually; nothing is cached in C#, so every read returns
		/// the Java field's current value.
		/// </summary>
		public unsafe bool AnimationWasCancelled {
			[Register ("getAnimationWasCancelled", "()Z", "")]
			get {
				const string __id = "getAnimationWasCancelled.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setAnimationWasCancelled", "(Z)V", "")]
			set {
				const string __id = "setAnimationWasCancelled.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Maps to isEnabled and setEnabled on the Java object with the same nonvirtual, uncached
		/// calls as AnimationWasCancelled.
		/// </summary>
		public unsafe bool Enabled {
			[Register ("isEnabled", "()Z", "")]
			get {
				const string __id = "isEnabled.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setEnabled", "(Z)V", "")]
			set {
				const string __id = "setEnabled.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='RewindHelper']/method[@name='getViews' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getViews", "()[Landroid/view/View;", "")]
		public unsafe global::Android.Views.View?[]? GetViews ()
		{
			// The "name.signature" string is the key _members uses to find and cache the Java
			// method ID.
			const string __id = "getViews.()[Landroid/view/View;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Converts the returned Java View[] into a managed array of View wrappers and takes
			// ownership of the local reference, so it is released here.
			return (global::Android.Views.View?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Android.Views.View));
		}

		/// <summary>
		/// Weak reference to the one listener implementor shared by all three events; it is reused
		/// only while still alive, otherwise the next add creates a fresh one.
		/// </summary>
		WeakReference? weak_implementor___SetVelreViaListener;
		// event DisabledRewindButtonClicked
		public event EventHandler? DisabledRewindButtonClicked {
			add {
				// The first subscription to any of the three events creates the shared listener
				// and installs it through VelreViaListener, replacing any listener that was set
				// directly on the property.
				EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.RewindHelper.IVelreViaListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.RewindHelper.IVelreViaListenerImplementor> (
						ref weak_implementor___SetVelreViaListener,
						__CreateIVelreViaListenerImplementor,
						__v => VelreViaListener = __v,
						__h => __h.OnDisabledRewindButtonClickedHandler += value);
			}
			// Detaches this handler from the shared implementor; once __IsEmpty reports that none
			// of the three handlers remain, VelreViaListener is set to null on the Java object.
			remove {
				EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.RewindHelper.IVelreViaListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.RewindHelper.IVelreViaListenerImplementor> (
					ref weak_implementor___SetVelreViaListener,
					global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.RewindHelper.IVelreViaListenerImplementor.__IsEmpty,
					__v => VelreViaListener = null,
					__h => __h.OnDisabledRewindButtonClickedHandler -= value);
			}
		}

		// event Rewind
		public event EventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.RewindHelper.RewindEventArgs>? Rewind {
			// Attaches to VelreViaHandler, so a Java velreVia call raises Rewind; for example
			// velreVia(10000) reaches handlers as e.MsToRewind == 10000.
			add {
				EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.RewindHelper.IVelreViaListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.RewindHelper.IVelreViaListenerImplementor> (
						ref weak_implementor___SetVelreViaListener,
						__CreateIVelreViaListenerImplementor,
						__v => VelreViaListener = __v,
						__h => __h.VelreViaHandler += value);
			}
			// Same shared-listener removal as DisabledRewindButtonClicked; the listener stays
			// installed while either of the other two events still has handlers.
			remove {
				EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.RewindHelper.IVelreViaListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.RewindHelper.IVelreViaListenerImplementor> (
					ref weak_implementor___SetVelreViaListener,
					global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.RewindHelper.IVelreViaListenerImplementor.__IsEmpty,
					__v => VelreViaListener = null,
					__h => __h.VelreViaHandler -= value);
			}
		}

		// event RewindButtonClicked
		public event EventHandler? RewindButtonClicked {
			// Attaches to VelreViaButtonClickedHandler, so the Java velreViaButtonClicked callback
			// raises RewindButtonClicked.
			add {
				EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.RewindHelper.IVelreViaListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.RewindHelper.IVelreViaListenerImplementor> (
						ref weak_implementor___SetVelreViaListener,
						__CreateIVelreViaListenerImplementor,
						__v => VelreViaListener = __v,
						__h => __h.VelreViaButtonClickedHandler += value);
			}
			// Removes from VelreViaButtonClickedHandler; the Java listener is cleared only when
			// all three handler fields are empty.
			remove {
				EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.RewindHelper.IVelreViaListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.RewindHelper.IVelreViaListenerImplementor> (
					ref weak_implementor___SetVelreViaListener,
					global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.RewindHelper.IVelreViaListenerImplementor.__IsEmpty,
					__v => VelreViaListener = null,
					__h => __h.VelreViaButtonClickedHandler -= value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='RewindHelper']/method[@name='getVelreViaListener' and count(parameter)=0]"
		public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.RewindHelper.IVelreViaListener? VelreViaListener {
			// Java returns whatever listener is set; GetObject gives back the existing managed
			// wrapper for one set from C#, or an IVelreViaListenerInvoker for one implemented in
			// Java.
			[Register ("getVelreViaListener", "()Lmobi/valrora/bellelin/pxtvui/ui/views/player/RewindHelper$VelreViaListener;", "")]
			get {
				const string __id = "getVelreViaListener.()Lmobi/valrora/bellelin/pxtvui/ui/views/player/RewindHelper$VelreViaListener;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.RewindHelper.IVelreViaListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setVelreViaListener", "(Lmobi/valrora/bellelin/pxtvui/ui/views/player/RewindHelper$VelreViaListener;)V", "")]
			set {
				// Passing null clears the listener in Java; setting a listener here replaces the
				// shared implementor the events installed, so those events stop firing.
				const string __id = "setVelreViaListener.(Lmobi/valrora/bellelin/pxtvui/ui/views/player/RewindHelper$VelreViaListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the listener alive until Java has received its handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Factory EventHelper calls on the first subscription; passing this makes the helper the
		/// sender of every raised event.
		/// </summary>
		private global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.RewindHelper.IVelreViaListenerImplementor __CreateIVelreViaListenerImplementor ()
		{
			return new global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.RewindHelper.IVelreViaListenerImplementor (this);
		}

		/// <summary>
		/// Static table shared by all instances, keyed by the Java class name; every member access
		/// above resolves through it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/views/player/RewindHelper", typeof (RewindHelper));

		// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='RewindHelper']/interface[@name='RewindHelper.VelreViaListener']"
		[Register ("mobi/valrora/bellelin/pxtvui/ui/views/player/RewindHelper$VelreViaListener", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.RewindHelper/IVelreViaListenerInvoker")]
		public interface IVelreViaListener : IJavaObject, IJavaPeerable {
			/// <summary>
			/// The third Register argument names the invoker's static method that supplies the
			/// delegate Java calls when a C# class implements this interface.
			/// </summary>
			[Register ("onDisabledRewindButtonClicked", "()V", "GetOnDisabledRewindButtonClickedHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.RewindHelper/IVelreViaListenerInvoker, DrabeTec.Droid.Bindings")]
			void OnDisabledRewindButtonClicked ();

			/// <summary>
			/// Java calls velreVia with one int, msToRewind, which C# implementations receive
			/// unchanged.
			/// </summary>
			[Register ("velreVia", "(I)V", "GetVelreVia_IHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.RewindHelper/IVelreViaListenerInvoker, DrabeTec.Droid.Bindings")]
			void VelreVia (int msToRewind);

			[Register ("velreViaButtonClicked", "()V", "GetVelreViaButtonClickedHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.RewindHelper/IVelreViaListenerInvoker, DrabeTec.Droid.Bindings")]
			void VelreViaButtonClicked ();
		}

		/// <summary>
		/// Wraps a Java object that implements the listener interface, so C# code can call its
		/// three methods.
		/// </summary>
		[Register ("mobi/valrora/bellelin/pxtvui/ui/views/player/RewindHelper$VelreViaListener", DoNotGenerateAcw=true)]
		internal class IVelreViaListenerInvoker : global::Java.Lang.Object, IVelreViaListener {
			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/views/player/RewindHelper$VelreViaListener", typeof (IVelreViaListenerInvoker));

			/// <summary>
			/// JNI class of the listener interface itself, used by Validate to check incoming
			/// handles.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the wrapped object's concrete class rather than the interface class, so
			/// method IDs are looked up on the real implementation.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's runtime class, taken in the constructor and
			/// released in Dispose.
			/// </summary>
			IntPtr class_ref;

			public static new IVelreViaListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IVelreViaListener> (handle, transfer)!;
			}

			/// <summary>
			/// Runs before the base constructor, so a handle whose object does not implement the
			/// interface throws InvalidCastException before any wrapper exists.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.ui.views.player.RewindHelper.VelreViaListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The global reference is deleted once and then zeroed, so a second Dispose call
				// does not delete it again.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IVelreViaListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is valid only in the current JNI
				// frame, so it is promoted to a global one and the local one freed.
				IntPtr local_ref  = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate? cb_onDisabledRewindButtonClicked;
			/// <summary>
			/// The delegate is created on first request and reused; JNINativeWrapper.CreateDelegate
			/// wraps the static method so managed exceptions are handled at the JNI boundary.
			/// </summary>
			static Delegate GetOnDisabledRewindButtonClickedHandler ()
			{
				if (cb_onDisabledRewindButtonClicked == null)
					cb_onDisabledRewindButtonClicked = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDisabledRewindButtonClicked);
				return cb_onDisabledRewindButtonClicked;
			}

			/// <summary>
			/// Entry point when Java calls the interface method on a C#-implemented listener: finds
			/// the managed object for native__this without taking over its reference, then calls
			/// it.
			/// </summary>
			static void n_OnDisabledRewindButtonClicked (IntPtr jnienv, IntPtr native__this)
			{
				global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.RewindHelper.IVelreViaListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.RewindHelper.IVelreViaListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnDisabledRewindButtonClicked ();
			}

			IntPtr id_onDisabledRewindButtonClicked;
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='RewindHelper']/interface[@name='RewindHelper.VelreViaListener']/method[@name='onDisabledRewindButtonClicked' and count(parameter)=0]"
			[Register ("onDisabledRewindButtonClicked", "()V", "GetOnDisabledRewindButtonClickedHandler")]
			public unsafe void OnDisabledRewindButtonClicked ()
			{
				// Method ID is looked up once against class_ref and cached per invoker instance.
				if (id_onDisabledRewindButtonClicked == IntPtr.Zero)
					id_onDisabledRewindButtonClicked = JNIEnv.GetMethodID (class_ref, "onDisabledRewindButtonClicked", "()V");
				// C# to Java call on the wrapped object, with no arguments.
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onDisabledRewindButtonClicked);
			}

			static Delegate? cb_velreVia_I;
			/// <summary>
			/// Supplies the cached Java-to-C# delegate for velreVia, built the same way as the one
			/// for onDisabledRewindButtonClicked.
			/// </summary>
			static Delegate GetVelreVia_IHandler ()
			{
				if (cb_velreVia_I == null)
					cb_velreVia_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_VelreVia_I);
				return cb_velreVia_I;
			}

			/// <summary>
			/// The int from Java is forwarded as is to the managed listener.
			/// </summary>
			static void n_VelreVia_I (IntPtr jnienv, IntPtr native__this, int msToRewind)
			{
				global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.RewindHelper.IVelreViaListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.RewindHelper.IVelreViaListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.VelreVia (msToRewind);
			}

			IntPtr id_velreVia_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='RewindHelper']/interface[@name='RewindHelper.VelreViaListener']/method[@name='velreVia' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("velreVia", "(I)V", "GetVelreVia_IHandler")]
			public unsafe void VelreVia (int msToRewind)
			{
				// Lazily resolves and caches the velreVia(I)V method ID on the wrapped object's
				// class.
				if (id_velreVia_I == IntPtr.Zero)
					id_velreVia_I = JNIEnv.GetMethodID (class_ref, "velreVia", "(I)V");
				// One JValue slot carries the int argument for the Java call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (msToRewind);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_velreVia_I, __args);
			}

			static Delegate? cb_velreViaButtonClicked;
			/// <summary>
			/// Supplies the cached Java-to-C# delegate for velreViaButtonClicked.
			/// </summary>
			static Delegate GetVelreViaButtonClickedHandler ()
			{
				if (cb_velreViaButtonClicked == null)
					cb_velreViaButtonClicked = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_VelreViaButtonClicked);
				return cb_velreViaButtonClicked;
			}

			/// <summary>
			/// Finds the managed listener for native__this and calls its VelreViaButtonClicked.
			/// </summary>
			static void n_VelreViaButtonClicked (IntPtr jnienv, IntPtr native__this)
			{
				global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.RewindHelper.IVelreViaListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.RewindHelper.IVelreViaListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.VelreViaButtonClicked ();
			}

			IntPtr id_velreViaButtonClicked;
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='RewindHelper']/interface[@name='RewindHelper.VelreViaListener']/method[@name='velreViaButtonClicked' and count(parameter)=0]"
			[Register ("velreViaButtonClicked", "()V", "GetVelreViaButtonClickedHandler")]
			public unsafe void VelreViaButtonClicked ()
			{
				// Lazily resolves and caches the velreViaButtonClicked()V method ID before calling
				// it.
				if (id_velreViaButtonClicked == IntPtr.Zero)
					id_velreViaButtonClicked = JNIEnv.GetMethodID (class_ref, "velreViaButtonClicked", "()V");
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_velreViaButtonClicked);
			}

		}

		/// <summary>
		/// Managed listener with its own Java peer class, so Java can call back into C#; it turns
		/// each callback into a C# event invocation.
		/// </summary>
		[Register ("mono/mobi/valrora/bellelin/pxtvui/ui/views/player/RewindHelper_VelreViaListenerImplementor")]
		internal sealed class IVelreViaListenerImplementor : global::Java.Lang.Object, IVelreViaListener {
			/// <summary>
			/// The helper that created this implementor; it is passed as sender for every event
			/// raised.
			/// </summary>
			object sender;

			/// <summary>
			/// The base constructor receives a Java instance started with the no-argument
			/// constructor, and FinishCreateInstance completes it once this wrapper owns the
			/// handle.
			/// </summary>
			public IVelreViaListenerImplementor (object sender) : base (
				JNIEnv.StartCreateInstance ("mono/mobi/valrora/bellelin/pxtvui/ui/views/player/RewindHelper_VelreViaListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler for DisabledRewindButtonClicked, changed only through the helper's event
			/// accessors.
			/// </summary>
			public EventHandler? OnDisabledRewindButtonClickedHandler;
			public void OnDisabledRewindButtonClicked ()
			{
				// Copies the delegate first, so a handler removed on another thread between the
				// check and the call cannot cause a null invocation.
				var __h = OnDisabledRewindButtonClickedHandler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Handler for Rewind; the int from Java is wrapped in RewindEventArgs before it is
			/// raised.
			/// </summary>
			public EventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.RewindHelper.RewindEventArgs>? VelreViaHandler;
			public void VelreVia (int msToRewind)
			{
				// Same local-copy pattern as above; with no handlers the callback does nothing.
				var __h = VelreViaHandler;
				if (__h != null)
					__h (sender, new global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.RewindHelper.RewindEventArgs (msToRewind));
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Handler for RewindButtonClicked, raised with empty EventArgs.
			/// </summary>
			public EventHandler? VelreViaButtonClickedHandler;
			public void VelreViaButtonClicked ()
			{
				// Same local-copy pattern; with no handlers the Java callback is ignored.
				var __h = VelreViaButtonClickedHandler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}
#pragma warning restore 0169
			/// <summary>
			/// True only when all three handler fields are null; the remove accessors use it to
			/// decide when to clear the Java listener.
			/// </summary>
			internal static bool __IsEmpty (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.RewindHelper.IVelreViaListenerImplementor value)
			{
				return value.OnDisabledRewindButtonClickedHandler == null && value.VelreViaHandler == null && value.VelreViaButtonClickedHandler == null;
			}
		}
		/// <summary>
		/// Immutable carrier for the int that velreVia receives, exposed as MsToRewind.
		/// </summary>
		public class RewindEventArgs : global::System.EventArgs {
			public RewindEventArgs (int msToRewind)
			{
				this.msToRewind = msToRewind;
			}

			public int MsToRewind {
				get { return msToRewind; }
			}

			int msToRewind;
		}
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Pin {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.pin']/class[@name='PinInputCharactersView']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/views/pin/PinInputCharactersView", DoNotGenerateAcw=true)]
	public class PinInputCharactersView : global::Android.Widget.LinearLayout {

		/// <summary>
		/// JNI class handle of the bound Java view class, read from the shared _members table.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets base object machinery resolve members against this view's Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, tells the base object which class this wrapper binds, so managed
		/// subclasses can be told apart.
		/// </summary>
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected so the runtime and subclasses can wrap an existing Java view instance.
		/// </summary>
		protected PinInputCharactersView (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.pin']/class[@name='PinInputCharactersView']/constructor[@name='PinInputCharactersView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe PinInputCharactersView (global::Android.Content.Context? context) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java construction when a handle is already attached, as for a managed subclass
			// created by the runtime.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is passed as a null JNI reference; the Java constructor decides
				// what that means.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Same two-step creation as the helper: allocate, attach the handle, then finish
				// construction with the (Context) signature.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.pin']/class[@name='PinInputCharactersView']/constructor[@name='PinInputCharactersView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe PinInputCharactersView (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Each of the four constructors mirrors one Java view constructor and follows the same
			// already-attached check.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Null context and attrs both become null JNI references.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				// Both reference arguments are kept alive until the Java constructor has used
				// their handles.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.pin']/class[@name='PinInputCharactersView']/constructor[@name='PinInputCharactersView' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe PinInputCharactersView (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs, int defStyleAttr) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// defStyleAttr is a plain int passed by value, so it needs no KeepAlive.
				__args [2] = new JniArgumentValue (defStyleAttr);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.pin']/class[@name='PinInputCharactersView']/constructor[@name='PinInputCharactersView' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;II)V", "")]
		public unsafe PinInputCharactersView (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs, int defStyleAttr, int defStyleRes) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				__args [2] = new JniArgumentValue (defStyleAttr);
				// defStyleRes is the fourth argument, matching the (Context, AttributeSet, int,
				// int) signature.
				__args [3] = new JniArgumentValue (defStyleRes);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;II)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;II)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// Cached delegate through which Java reaches a C# override of SetInputCharacters.
		/// </summary>
		static Delegate? cb_setInputCharacters_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetInputCharacters_Ljava_lang_String_Handler ()
		{
			if (cb_setInputCharacters_Ljava_lang_String_ == null)
				cb_setInputCharacters_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetInputCharacters_Ljava_lang_String_);
			return cb_setInputCharacters_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java: converts the Java string without taking over its reference, which Java
		/// still owns, then calls the virtual C# method so an override runs.
		/// </summary>
		static void n_SetInputCharacters_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inputCharacters)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Pin.PinInputCharactersView __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Pin.PinInputCharactersView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? inputCharacters = JNIEnv.GetString (native_inputCharacters, JniHandleOwnership.DoNotTransfer);
			__this.SetInputCharacters (inputCharacters);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.pin']/class[@name='PinInputCharactersView']/method[@name='setInputCharacters' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setInputCharacters", "(Ljava/lang/String;)V", "GetSetInputCharacters_Ljava_lang_String_Handler")]
		public virtual unsafe void SetInputCharacters (string? inputCharacters)
		{
			// The key combines the Java name and signature for lookup in _members.
			const string __id = "setInputCharacters.(Ljava/lang/String;)V";
			// Creates a Java string holding a local reference that must be freed after the call.
			IntPtr native_inputCharacters = JNIEnv.NewString (inputCharacters);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_inputCharacters);
				 // Virtual invocation lets an override of setInputCharacters run; the peer members
				 // choose how to dispatch based on the caller's runtime type.
				 _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Freed in finally so the local reference is released even if the Java call
				// throws.
				JNIEnv.DeleteLocalRef (native_inputCharacters);
			}
		}

		/// <summary>
		/// Static table for the view class, shared by all instances and used by every constructor
		/// and method above.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/views/pin/PinInputCharactersView", typeof (PinInputCharactersView));
	}
}
