/*
 * Makes a Java fast-forward helper object usable from .NET through JNI. A managed peer wraps a
 * Java instance built from a ConstraintLayout and an enabled flag, and its properties and GetViews
 * forward each call to a Java method named by its signature string. The nested listener type works
 * in two directions: the invoker wraps a Java-side listener so managed code can call it, and the
 * implementor is a Java-visible object whose callbacks raise .NET EventHandler delegates. All
 * three public events share one implementor, tracked through a weak reference, which is installed
 * as the Java listener when handlers are added and cleared once no handlers remain.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='FastForwardHelper']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/views/player/FastForwardHelper", DoNotGenerateAcw=true)]
	public sealed class FastForwardHelper : global::Java.Lang.Object {
		/// <summary>
		/// The third Register argument names the invoker type, which the runtime uses to wrap a
		/// Java object that implements this listener but has no managed peer of its own.
		/// </summary>
		[Register ("mobi/valrora/bellelin/pxtvui/ui/views/player/FastForwardHelper$OnFastForwardListener", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.FastForwardHelper/IOnFastForwardListenerInvoker")]
		public interface IOnFastForwardListener : IJavaObject, IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='FastForwardHelper.OnFastForwardListener']/method[@name='onDisabledFastForwardButtonClicked' and count(parameter)=0]"
			[Register ("onDisabledFastForwardButtonClicked", "()V", "GetOnDisabledFastForwardButtonClickedHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.FastForwardHelper/IOnFastForwardListenerInvoker, DrabeTec.UI.Bindings")]
			void OnDisabledFastForwardButtonClicked ();

			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='FastForwardHelper.OnFastForwardListener']/method[@name='onFastForward' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("onFastForward", "(I)V", "GetOnFastForward_IHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.FastForwardHelper/IOnFastForwardListenerInvoker, DrabeTec.UI.Bindings")]
			void OnFastForward (int msToFastForward);

			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='FastForwardHelper.OnFastForwardListener']/method[@name='onFastForwardButtonClicked' and count(parameter)=0]"
			[Register ("onFastForwardButtonClicked", "()V", "GetOnFastForwardButtonClickedHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.FastForwardHelper/IOnFastForwardListenerInvoker, DrabeTec.UI.Bindings")]
			void OnFastForwardButtonClicked ();
		}

		/// <summary>
		/// Wraps a Java listener instance so managed callers can invoke its three methods over JNI,
		/// and supplies the static callbacks Java uses to reach a managed implementation.
		/// </summary>
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/views/player/FastForwardHelper$OnFastForwardListener", DoNotGenerateAcw=true)]
		internal class IOnFastForwardListenerInvoker : global::Java.Lang.Object, IOnFastForwardListener {
			/// <summary>
			/// Keyed to the interface's JNI name, so java_class_ref resolves to the interface class
			/// rather than to the class of any particular instance.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/views/player/FastForwardHelper$OnFastForwardListener", typeof (IOnFastForwardListenerInvoker));

			/// <summary>
			/// Used only by Validate, to check that a handle implements the interface before a peer
			/// is built around it.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Returns the runtime class of the wrapped object, taken from class_ref, instead
				// of the interface class held in _members.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's concrete class, owned by this invoker;
			/// method IDs below are resolved against it, and Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			public static IOnFastForwardListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnFastForwardListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Runs inside the base constructor call, so a handle whose object does not
				// implement the interface throws InvalidCastException before any peer exists for
				// it.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.ui.views.player.FastForwardHelper.OnFastForwardListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Deletes the global reference only while it is set, then zeroes it, so a second
				// Dispose call does not delete the same reference twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnFastForwardListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// A local reference from GetObjectClass lasts only for the current JNI frame, so
				// it is promoted to a global reference for the invoker's lifetime and the local
				// one is freed at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate? cb_onDisabledFastForwardButtonClicked;
#pragma warning disable 0169
			/// <summary>
			/// Builds the marshalling delegate on first request and caches it in a static field;
			/// the Register attribute on the interface method names this getter, and the runtime
			/// finds it by that name when binding the native method.
			/// </summary>
			static Delegate GetOnDisabledFastForwardButtonClickedHandler ()
			{
				if (cb_onDisabledFastForwardButtonClicked == null)
					cb_onDisabledFastForwardButtonClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnDisabledFastForwardButtonClicked);
				return cb_onDisabledFastForwardButtonClicked;
			}

			static void n_OnDisabledFastForwardButtonClicked (IntPtr jnienv, IntPtr native__this)
			{
				// Entry point when Java calls the listener: the peer is looked up with
				// DoNotTransfer because the reference belongs to the calling JNI frame, and the
				// call is sent on to the managed implementation.
				global::Java.Lang.Object.GetObject<IOnFastForwardListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnDisabledFastForwardButtonClicked ();
			}
#pragma warning restore 0169

			IntPtr id_onDisabledFastForwardButtonClicked;
			public void OnDisabledFastForwardButtonClicked ()
			{
				// The method ID is looked up against class_ref on the first call and cached per
				// instance, so later calls skip the lookup.
				if (id_onDisabledFastForwardButtonClicked == IntPtr.Zero)
					id_onDisabledFastForwardButtonClicked = JNIEnv.GetMethodID (class_ref, "onDisabledFastForwardButtonClicked", "()V");
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onDisabledFastForwardButtonClicked);
			}

			static Delegate? cb_onFastForward_I;
#pragma warning disable 0169
			static Delegate GetOnFastForward_IHandler ()
			{
				if (cb_onFastForward_I == null)
					cb_onFastForward_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnFastForward_I);
				return cb_onFastForward_I;
			}

			/// <summary>
			/// Same route as the parameterless callback, with Java's int argument passed through
			/// unchanged as the millisecond count.
			/// </summary>
			static void n_OnFastForward_I (IntPtr jnienv, IntPtr native__this, int msToFastForward)
			{
				global::Java.Lang.Object.GetObject<IOnFastForwardListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnFastForward (msToFastForward);
			}
#pragma warning restore 0169

			IntPtr id_onFastForward_I;
			public unsafe void OnFastForward (int msToFastForward)
			{
				if (id_onFastForward_I == IntPtr.Zero)
					id_onFastForward_I = JNIEnv.GetMethodID (class_ref, "onFastForward", "(I)V");
				// One stack-allocated JValue carries the single int argument; it is freed when the
				// method returns, after the Java call has completed.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (msToFastForward);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onFastForward_I, __args);
			}

			static Delegate? cb_onFastForwardButtonClicked;
#pragma warning disable 0169
			static Delegate GetOnFastForwardButtonClickedHandler ()
			{
				if (cb_onFastForwardButtonClicked == null)
					cb_onFastForwardButtonClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnFastForwardButtonClicked);
				return cb_onFastForwardButtonClicked;
			}

			static void n_OnFastForwardButtonClicked (IntPtr jnienv, IntPtr native__this)
			{
				global::Java.Lang.Object.GetObject<IOnFastForwardListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnFastForwardButtonClicked ();
			}
#pragma warning restore 0169

			IntPtr id_onFastForwardButtonClicked;
			public void OnFastForwardButtonClicked ()
			{
				if (id_onFastForwardButtonClicked == IntPtr.Zero)
					id_onFastForwardButtonClicked = JNIEnv.GetMethodID (class_ref, "onFastForwardButtonClicked", "()V");
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onFastForwardButtonClicked);
			}

		}
		/// <summary>
		/// The Java class named here is what StartCreateInstance instantiates, so Java sees a
		/// listener whose callbacks reach this managed object.
		/// </summary>
		[global::Android.Runtime.Register ("mono/mobi/valrora/bellelin/pxtvui/ui/views/player/FastForwardHelper_OnFastForwardListenerImplementor")]
		internal sealed class IOnFastForwardListenerImplementor : global::Java.Lang.Object, IOnFastForwardListener {

			/// <summary>
			/// Passed as the sender argument to every handler;
			/// __CreateIOnFastForwardListenerImplementor sets it to the owning FastForwardHelper.
			/// </summary>
			object sender;

			public unsafe IOnFastForwardListenerImplementor (object sender) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero Handle means a Java instance is already bound, so creation is
				// skipped; on that path sender is not assigned and stays null.
				if (Handle != IntPtr.Zero)
					return;

				// The runtime type picks the Java class to construct, the new local reference is
				// handed to the peer through TransferLocalRef, and FinishCreateInstance then runs
				// the Java constructor.
				var __r = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
				this.sender = sender;
			}

#pragma warning disable 0649
			public EventHandler? OnDisabledFastForwardButtonClickedHandler;
#pragma warning restore 0649

			public void OnDisabledFastForwardButtonClicked ()
			{
				// The delegate is copied to a local before the null check, so a handler removed
				// between the check and the call cannot cause a call through null.
				var __h = OnDisabledFastForwardButtonClickedHandler;
				if (__h != null)
					__h (sender, EventArgs.Empty);
			}

#pragma warning disable 0649
			public EventHandler<FastForwardEventArgs>? OnFastForwardHandler;
#pragma warning restore 0649

			public void OnFastForward (int msToFastForward)
			{
				var __h = OnFastForwardHandler;
				// Wraps the raw millisecond count in FastForwardEventArgs; e.g. a Java call
				// onFastForward(10000) reaches subscribers with MsToFastForward equal to 10000.
				if (__h != null)
					__h (sender, new FastForwardHelper.FastForwardEventArgs (msToFastForward));
			}

#pragma warning disable 0649
			public EventHandler? OnFastForwardButtonClickedHandler;
#pragma warning restore 0649

			public void OnFastForwardButtonClicked ()
			{
				var __h = OnFastForwardButtonClickedHandler;
				if (__h != null)
					__h (sender, EventArgs.Empty);
			}

			/// <summary>
			/// True only when all three handler fields are null; the event remove accessors use it
			/// to decide when the Java listener can be cleared.
			/// </summary>
			internal static bool __IsEmpty (IOnFastForwardListenerImplementor value)
			{
				return value.OnDisabledFastForwardButtonClickedHandler == null && value.OnFastForwardHandler == null && value.OnFastForwardButtonClickedHandler == null;
			}
		}

		/// <summary>
		/// Immutable event data: the count is set once in the constructor and exposed read-only.
		/// </summary>
		public class FastForwardEventArgs : global::System.EventArgs {

			public FastForwardEventArgs (int msToFastForward)
			{
				this.msToFastForward = msToFastForward;
			}

			int msToFastForward;
			public int MsToFastForward {
				get { return msToFastForward; }
			}
		}

		/// <summary>
		/// Member table for the outer class; property accessors and GetViews look up Java methods
		/// through it by "name.signature" strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/views/player/FastForwardHelper", typeof (FastForwardHelper));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps an existing Java reference, with transfer saying whether the peer takes ownership
		/// of it, instead of creating a new Java object.
		/// </summary>
		internal FastForwardHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='FastForwardHelper']/constructor[@name='FastForwardHelper' and count(parameter)=2 and parameter[1][@type='androidx.constraintlayout.widget.ConstraintLayout'] and parameter[2][@type='boolean']]"
		[Register (".ctor", "(Landroidx/constraintlayout/widget/ConstraintLayout;Z)V", "")]
		public unsafe FastForwardHelper (global::AndroidX.ConstraintLayout.Widget.ConstraintLayout? rootLayout, bool enabled) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the peer is already bound to a Java object, so no second
			// instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null rootLayout becomes a null JNI reference rather than throwing, so Java
				// receives null.
				__args [0] = new JniArgumentValue ((rootLayout == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootLayout).Handle);
				__args [1] = new JniArgumentValue (enabled);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroidx/constraintlayout/widget/ConstraintLayout;Z)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroidx/constraintlayout/widget/ConstraintLayout;Z)V", this, __args);
			} finally {
				// Keeps rootLayout's managed peer reachable until the Java constructor has
				// returned, since only its raw handle was passed in the argument array.
				global::System.GC.KeepAlive (rootLayout);
			}
		}

		public unsafe bool AnimationWasCancelled {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='FastForwardHelper']/method[@name='getAnimationWasCancelled' and count(parameter)=0]"
			[Register ("getAnimationWasCancelled", "()Z", "")]
			get {
				const string __id = "getAnimationWasCancelled.()Z";
				// The nonvirtual call runs the Java implementation declared on this class
				// directly; the result comes back as a managed bool.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='FastForwardHelper']/method[@name='setAnimationWasCancelled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setAnimationWasCancelled", "(Z)V", "")]
			set {
				const string __id = "setAnimationWasCancelled.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool is packed into a one-element JNI argument array on the stack before the
				// Java setter is invoked.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe bool Enabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='FastForwardHelper']/method[@name='isEnabled' and count(parameter)=0]"
			[Register ("isEnabled", "()Z", "")]
			get {
				const string __id = "isEnabled.()Z";
				// Reads the Java-side enabled state; the constructor's enabled flag sets its
				// starting value on the Java side.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='FastForwardHelper']/method[@name='setEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setEnabled", "(Z)V", "")]
			set {
				const string __id = "setEnabled.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.FastForwardHelper.IOnFastForwardListener? OnFastForwardListener {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='FastForwardHelper']/method[@name='getOnFastForwardListener' and count(parameter)=0]"
			[Register ("getOnFastForwardListener", "()Lmobi/valrora/bellelin/pxtvui/ui/views/player/FastForwardHelper$OnFastForwardListener;", "")]
			get {
				const string __id = "getOnFastForwardListener.()Lmobi/valrora/bellelin/pxtvui/ui/views/player/FastForwardHelper$OnFastForwardListener;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetObject take over the returned local reference; it
				// returns the existing managed peer if there is one, wraps the object in an
				// invoker otherwise, and yields null for a null reference.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.FastForwardHelper.IOnFastForwardListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='FastForwardHelper']/method[@name='setOnFastForwardListener' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.views.player.FastForwardHelper.OnFastForwardListener']]"
			[Register ("setOnFastForwardListener", "(Lmobi/valrora/bellelin/pxtvui/ui/views/player/FastForwardHelper$OnFastForwardListener;)V", "")]
			set {
				const string __id = "setOnFastForwardListener.(Lmobi/valrora/bellelin/pxtvui/ui/views/player/FastForwardHelper$OnFastForwardListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passing null sends a null reference to Java, which is how the event remove
					// accessors clear the listener.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the listener's managed object alive until the Java setter returns,
					// since only its handle was passed.
					global::System.GC.KeepAlive (value);
				}
			}
		}
		/// <summary>
		/// Weak reference to the one implementor shared by the three events, so this field alone
		/// does not keep the implementor alive.
		/// </summary>
		WeakReference? weak_implementor___SetOnFastForwardListener;

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='FastForwardHelper']/method[@name='getViews' and count(parameter)=0]"
		[Register ("getViews", "()[Landroid/view/View;", "")]
		public unsafe global::Android.Views.View?[] GetViews ()
		{
			const string __id = "getViews.()[Landroid/view/View;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Converts the returned Java View array into a managed array, taking over the local
			// reference; elements may be null.
			return (global::Android.Views.View?[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Android.Views.View));
		}

		public event global::System.EventHandler DisabledFastForwardButtonClicked {
			// EventHelper reuses the implementor in the weak reference or makes one with
			// __CreateIOnFastForwardListenerImplementor and sets it as OnFastForwardListener, then
			// adds the handler to its field.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.FastForwardHelper.IOnFastForwardListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.FastForwardHelper.IOnFastForwardListenerImplementor> (
						ref weak_implementor___SetOnFastForwardListener,
						__CreateIOnFastForwardListenerImplementor,
						__v => OnFastForwardListener = __v,
						__h => __h.OnDisabledFastForwardButtonClickedHandler += value);
			}
			// Takes the handler off the shared implementor; when __IsEmpty then reports no
			// handlers left, the Java listener is set to null.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.FastForwardHelper.IOnFastForwardListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.FastForwardHelper.IOnFastForwardListenerImplementor> (
						ref weak_implementor___SetOnFastForwardListener,
						global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.FastForwardHelper.IOnFastForwardListenerImplementor.__IsEmpty,
						__v => OnFastForwardListener = null,
						__h => __h.OnDisabledFastForwardButtonClickedHandler -= value);
			}
		}

		public event global::System.EventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.FastForwardHelper.FastForwardEventArgs> FastForward {
			// Subscribes through the same shared implementor as the other two events, so adding
			// this handler leaves their handlers in place.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.FastForwardHelper.IOnFastForwardListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.FastForwardHelper.IOnFastForwardListenerImplementor> (
						ref weak_implementor___SetOnFastForwardListener,
						__CreateIOnFastForwardListenerImplementor,
						__v => OnFastForwardListener = __v,
						__h => __h.OnFastForwardHandler += value);
			}
			// The listener is cleared only once this event and both click events have no handlers
			// left.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.FastForwardHelper.IOnFastForwardListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.FastForwardHelper.IOnFastForwardListenerImplementor> (
						ref weak_implementor___SetOnFastForwardListener,
						global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.FastForwardHelper.IOnFastForwardListenerImplementor.__IsEmpty,
						__v => OnFastForwardListener = null,
						__h => __h.OnFastForwardHandler -= value);
			}
		}

		public event global::System.EventHandler FastForwardButtonClicked {
			// Same shared-implementor scheme; this handler runs when Java calls
			// onFastForwardButtonClicked.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.FastForwardHelper.IOnFastForwardListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.FastForwardHelper.IOnFastForwardListenerImplementor> (
						ref weak_implementor___SetOnFastForwardListener,
						__CreateIOnFastForwardListenerImplementor,
						__v => OnFastForwardListener = __v,
						__h => __h.OnFastForwardButtonClickedHandler += value);
			}
			// Clearing happens only after the other two events are also empty, as __IsEmpty checks
			// all three fields.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.FastForwardHelper.IOnFastForwardListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.FastForwardHelper.IOnFastForwardListenerImplementor> (
						ref weak_implementor___SetOnFastForwardListener,
						global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.FastForwardHelper.IOnFastForwardListenerImplementor.__IsEmpty,
						__v => OnFastForwardListener = null,
						__h => __h.OnFastForwardButtonClickedHandler -= value);
			}
		}

		/// <summary>
		/// Passes this helper as sender, so event subscribers receive the FastForwardHelper rather
		/// than the implementor.
		/// </summary>
		IOnFastForwardListenerImplementor __CreateIOnFastForwardListenerImplementor ()
		{
			return new IOnFastForwardListenerImplementor (this);
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Unlike the invoker, which reports the concrete class of the wrapped object, this
			// returns the helper's class handle from the static member table.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
