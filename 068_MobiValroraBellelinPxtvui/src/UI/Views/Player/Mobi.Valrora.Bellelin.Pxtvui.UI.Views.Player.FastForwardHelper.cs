/*
 * Wraps a Java fast-forward helper object for managed code. Each property and method reaches the
 * Java instance this peer holds through JNI, using one static member table keyed by
 * "name.signature" strings. Listener calls flow the other way. Java calls the listener interface,
 * and one implementor object, created on the first event subscription and set as the Java object's
 * listener, turns those calls into three .NET events. Java listener objects that were not created
 * here are wrapped by the invoker class, which looks up and caches method IDs for each instance
 * before calling them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player {
	/// <summary>
	/// Maps this type to the named Java class. DoNotGenerateAcw means no Java wrapper class is
	/// produced for it, so the named Java class has to exist in the app.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/views/player/FastForwardHelper", DoNotGenerateAcw=true)]
	public sealed class FastForwardHelper : global::Java.Lang.Object {
		/// <summary>
		/// Shared by every instance. Method lookups are cached here by the id strings used below,
		/// so the class path and each signature must match the Java side exactly or the lookup
		/// fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/views/player/FastForwardHelper", typeof (FastForwardHelper));

		/// <summary>
		/// The JNI class handle for the Java type. `new` hides the base member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime uses this class and the type below to tell whether a call may be dispatched
		/// straight to the Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists. `transfer` says whether
		/// this peer takes over the reference it is given.
		/// </summary>
		internal FastForwardHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='FastForwardHelper']/constructor[@name='FastForwardHelper' and count(parameter)=2 and parameter[1][@type='androidx.constraintlayout.widget.ConstraintLayout'] and parameter[2][@type='boolean']]"
		[Register (".ctor", "(Landroidx/constraintlayout/widget/ConstraintLayout;Z)V", "")]
		public unsafe FastForwardHelper (global::AndroidX.ConstraintLayout.Widget.ConstraintLayout rootLayout, bool enabled) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the Java side is already bound to this peer, Handle is set before this body runs.
			// Returning here keeps a second Java object from being created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null layout is passed as a null JNI reference.
				__args [0] = new JniArgumentValue ((rootLayout == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootLayout).Handle);
				__args [1] = new JniArgumentValue (enabled);
				// Allocates the Java object for this constructor signature and returns a local
				// reference to it.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroidx/constraintlayout/widget/ConstraintLayout;Z)V", ((object) this).GetType (), __args);
				// TransferLocalRef turns the local reference into this peer's own reference. This
				// has to happen before FinishCreateInstance, which runs the Java constructor on
				// that object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroidx/constraintlayout/widget/ConstraintLayout;Z)V", this, __args);
			} finally {
				// Keeps the layout's managed peer alive until the raw handle taken from it is no
				// longer in use by the JNI call.
				global::System.GC.KeepAlive (rootLayout);
			}
		}

		public unsafe bool AnimationWasCancelled {
			[Register ("getAnimationWasCancelled", "()Z", "")]
			get {
				const string __id = "getAnimationWasCancelled.()Z";
				// Passing null as the argument pointer is how a call with no parameters is made.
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

		public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.FastForwardHelper.IOnFastForwardListener? OnFastForwardListener {
			[Register ("getOnFastForwardListener", "()Lmobi/valrora/bellelin/pxtvui/ui/views/player/FastForwardHelper$OnFastForwardListener;", "")]
			get {
				const string __id = "getOnFastForwardListener.()Lmobi/valrora/bellelin/pxtvui/ui/views/player/FastForwardHelper$OnFastForwardListener;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// A null Java result gives null. If the Java listener is the implementor created
				// below, its existing managed peer is returned; otherwise the object is wrapped by
				// the invoker class named on the interface.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.FastForwardHelper.IOnFastForwardListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setOnFastForwardListener", "(Lmobi/valrora/bellelin/pxtvui/ui/views/player/FastForwardHelper$OnFastForwardListener;)V", "")]
			set {
				const string __id = "setOnFastForwardListener.(Lmobi/valrora/bellelin/pxtvui/ui/views/player/FastForwardHelper$OnFastForwardListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passing null sends a null reference. Setting this property directly replaces
					// any listener that event subscription installed.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the listener's managed peer alive until the JNI call has finished
					// using its handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='FastForwardHelper']/method[@name='getViews' and count(parameter)=0]"
		[Register ("getViews", "()[Landroid/view/View;", "")]
		public unsafe global::Android.Views.View?[]? GetViews ()
		{
			const string __id = "getViews.()[Landroid/view/View;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Copies the Java array into a new managed array, wrapping each element as a View. The
			// local reference to the Java array is released afterwards.
			return (global::Android.Views.View?[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Android.Views.View));
		}

		// event DisabledFastForwardButtonClicked
		WeakReference? weak_implementor___SetOnFastForwardListener;
		/// <summary>
		/// All three events share one implementor, held through the weak reference. For example,
		/// subscribing to FastForward and then to FastForwardButtonClicked creates the implementor
		/// and sets it as the listener on the first add; the second add only attaches its handler
		/// to that same implementor.
		/// </summary>
		public event EventHandler? DisabledFastForwardButtonClicked {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.FastForwardHelper.IOnFastForwardListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.FastForwardHelper.IOnFastForwardListenerImplementor>(
						ref weak_implementor___SetOnFastForwardListener,
						__CreateIOnFastForwardListenerImplementor,
						__v => OnFastForwardListener = __v,
						__h => __h.OnDisabledFastForwardButtonClickedHandler += value);
			}
			// After the handler is removed, __IsEmpty checks all three handler fields, and the
			// listener is set to null only when every one is empty. If two events are subscribed,
			// removing one leaves the listener attached.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.FastForwardHelper.IOnFastForwardListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.FastForwardHelper.IOnFastForwardListenerImplementor>(
						ref weak_implementor___SetOnFastForwardListener,
						global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.FastForwardHelper.IOnFastForwardListenerImplementor.__IsEmpty,
						__v => OnFastForwardListener = null,
						__h => __h.OnDisabledFastForwardButtonClickedHandler -= value);
			}
		}

		// event FastForward
		public event EventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.FastForwardHelper.FastForwardEventArgs>? FastForward {
			// Same shared implementor as above, attaching to the handler that carries the
			// millisecond argument.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.FastForwardHelper.IOnFastForwardListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.FastForwardHelper.IOnFastForwardListenerImplementor>(
						ref weak_implementor___SetOnFastForwardListener,
						__CreateIOnFastForwardListenerImplementor,
						__v => OnFastForwardListener = __v,
						__h => __h.OnFastForwardHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.FastForwardHelper.IOnFastForwardListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.FastForwardHelper.IOnFastForwardListenerImplementor>(
						ref weak_implementor___SetOnFastForwardListener,
						global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.FastForwardHelper.IOnFastForwardListenerImplementor.__IsEmpty,
						__v => OnFastForwardListener = null,
						__h => __h.OnFastForwardHandler -= value);
			}
		}

		// event FastForwardButtonClicked
		public event EventHandler? FastForwardButtonClicked {
			// Same shared implementor pattern, for plain button clicks.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.FastForwardHelper.IOnFastForwardListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.FastForwardHelper.IOnFastForwardListenerImplementor>(
						ref weak_implementor___SetOnFastForwardListener,
						__CreateIOnFastForwardListenerImplementor,
						__v => OnFastForwardListener = __v,
						__h => __h.OnFastForwardButtonClickedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.FastForwardHelper.IOnFastForwardListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.FastForwardHelper.IOnFastForwardListenerImplementor>(
						ref weak_implementor___SetOnFastForwardListener,
						global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.FastForwardHelper.IOnFastForwardListenerImplementor.__IsEmpty,
						__v => OnFastForwardListener = null,
						__h => __h.OnFastForwardButtonClickedHandler -= value);
			}
		}

		/// <summary>
		/// Passes this helper as the sender, so every event handler receives the helper as its
		/// sender.
		/// </summary>
		IOnFastForwardListenerImplementor __CreateIOnFastForwardListenerImplementor ()
		{
			return new IOnFastForwardListenerImplementor (this);
		}

		/// <summary>
		/// Wraps a Java object that implements the listener interface, so managed code can call its
		/// three methods through JNI.
		/// </summary>
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/views/player/FastForwardHelper$OnFastForwardListener", DoNotGenerateAcw=true)]
		internal class IOnFastForwardListenerInvoker : global::Java.Lang.Object, IOnFastForwardListener {
			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/views/player/FastForwardHelper$OnFastForwardListener", typeof (IOnFastForwardListenerInvoker));

			/// <summary>
			/// A global reference to this object's own runtime class, so method IDs resolve against
			/// the concrete class. It is released in Dispose.
			/// </summary>
			IntPtr class_ref;

			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static new global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.FastForwardHelper.IOnFastForwardListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.FastForwardHelper.IOnFastForwardListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Runs before the base constructor, so a handle of the wrong type throws
				// InvalidCastException before the peer takes ownership of it.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.ui.views.player.FastForwardHelper.OnFastForwardListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Zeroing the field afterwards means a repeated Dispose does not delete the same
				// global reference twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnFastForwardListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which is only valid during the current
				// JNI frame. It is promoted to a global reference and the local one is then freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate? cb_onDisabledFastForwardButtonClicked;
#pragma warning disable 0169
			/// <summary>
			/// The connector string on the interface names this getter. The runtime calls it when
			/// it registers native methods, and the delegate is created once and reused after that.
			/// </summary>
			static Delegate GetOnDisabledFastForwardButtonClickedHandler ()
			{
				if (cb_onDisabledFastForwardButtonClicked == null)
					cb_onDisabledFastForwardButtonClicked = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDisabledFastForwardButtonClicked);
				return cb_onDisabledFastForwardButtonClicked;
			}

			/// <summary>
			/// The entry point called from Java. DoNotTransfer is used because the caller owns
			/// native__this. The call is sent to the managed peer; for the implementor, that raises
			/// the matching event.
			/// </summary>
			static void n_OnDisabledFastForwardButtonClicked (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.FastForwardHelper.IOnFastForwardListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnDisabledFastForwardButtonClicked ();
			}
#pragma warning restore 0169

			/// <summary>
			/// The method ID is looked up on the first call and cached for this instance; zero
			/// means it has not been looked up yet.
			/// </summary>
			IntPtr id_onDisabledFastForwardButtonClicked;
			public unsafe void OnDisabledFastForwardButtonClicked ()
			{
				if (id_onDisabledFastForwardButtonClicked == IntPtr.Zero)
					id_onDisabledFastForwardButtonClicked = JNIEnv.GetMethodID (class_ref, "onDisabledFastForwardButtonClicked", "()V");
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onDisabledFastForwardButtonClicked);
			}

			static Delegate? cb_onFastForward_I;
#pragma warning disable 0169
			static Delegate GetOnFastForward_IHandler ()
			{
				if (cb_onFastForward_I == null)
					cb_onFastForward_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnFastForward_I);
				return cb_onFastForward_I;
			}

			/// <summary>
			/// The int from Java is passed on unchanged.
			/// </summary>
			static void n_OnFastForward_I (IntPtr jnienv, IntPtr native__this, int msToFastForward)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.FastForwardHelper.IOnFastForwardListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnFastForward (msToFastForward);
			}
#pragma warning restore 0169

			IntPtr id_onFastForward_I;
			public unsafe void OnFastForward (int msToFastForward)
			{
				if (id_onFastForward_I == IntPtr.Zero)
					id_onFastForward_I = JNIEnv.GetMethodID (class_ref, "onFastForward", "(I)V");
				// Packs the single int argument in the form the JNI call expects.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (msToFastForward);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onFastForward_I, __args);
			}

			static Delegate? cb_onFastForwardButtonClicked;
#pragma warning disable 0169
			static Delegate GetOnFastForwardButtonClickedHandler ()
			{
				if (cb_onFastForwardButtonClicked == null)
					cb_onFastForwardButtonClicked = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnFastForwardButtonClicked);
				return cb_onFastForwardButtonClicked;
			}

			static void n_OnFastForwardButtonClicked (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.FastForwardHelper.IOnFastForwardListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnFastForwardButtonClicked ();
			}
#pragma warning restore 0169

			IntPtr id_onFastForwardButtonClicked;
			public unsafe void OnFastForwardButtonClicked ()
			{
				if (id_onFastForwardButtonClicked == IntPtr.Zero)
					id_onFastForwardButtonClicked = JNIEnv.GetMethodID (class_ref, "onFastForwardButtonClicked", "()V");
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onFastForwardButtonClicked);
			}

		}

		// event args
		public class FastForwardEventArgs : global::System.EventArgs {
			/// <summary>
			/// Stores the millisecond value exactly as received from the listener call.
			/// </summary>
			public FastForwardEventArgs (int msToFastForward) {
				this.msToFastForward = msToFastForward;
			}

			int msToFastForward;
			public int MsToFastForward {
				get { return msToFastForward; }
			}
		}
		/// <summary>
		/// Without DoNotGenerateAcw, a Java wrapper class with this name is produced, so Java code
		/// can call back into this object.
		/// </summary>
		[global::Android.Runtime.Register ("mono/mobi/valrora/bellelin/pxtvui/ui/views/player/FastForwardHelper_OnFastForwardListenerImplementor")]
		internal sealed class IOnFastForwardListenerImplementor : global::Java.Lang.Object, IOnFastForwardListener {

			/// <summary>
			/// The helper this implementor was created for, passed as the sender of every raised
			/// event.
			/// </summary>
			object sender;

			/// <summary>
			/// The base call creates the Java object with its no-argument constructor. The
			/// constructor only runs at 319, after the handle has been assigned.
			/// </summary>
			public IOnFastForwardListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/mobi/valrora/bellelin/pxtvui/ui/views/player/FastForwardHelper_OnFastForwardListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0649
			public EventHandler? OnDisabledFastForwardButtonClickedHandler;
#pragma warning restore 0649

			public void OnDisabledFastForwardButtonClicked ()
			{
				// Copies the delegate to a local first, so an unsubscribe between the null check
				// and the call cannot leave it null.
				var __h = OnDisabledFastForwardButtonClickedHandler;
				if (__h != null)
					__h (sender, new System.EventArgs ());
			}
#pragma warning disable 0649
			public EventHandler<FastForwardEventArgs>? OnFastForwardHandler;
#pragma warning restore 0649

			/// <summary>
			/// Builds new event args from the Java int for each call and raises
			/// OnFastForwardHandler if it is set.
			/// </summary>
			public void OnFastForward (int msToFastForward)
			{
				var __h = OnFastForwardHandler;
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
					__h (sender, new System.EventArgs ());
			}

			/// <summary>
			/// Used by every remove accessor to decide whether the Java listener can be cleared.
			/// </summary>
			internal static bool __IsEmpty (IOnFastForwardListenerImplementor value)
			{
				return value.OnDisabledFastForwardButtonClickedHandler == null && value.OnFastForwardHandler == null && value.OnFastForwardButtonClickedHandler == null;
			}
		}


		/// <summary>
		/// The third argument names the invoker type, which the runtime uses to wrap Java objects
		/// of this interface.
		/// </summary>
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/views/player/FastForwardHelper$OnFastForwardListener", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.FastForwardHelper/IOnFastForwardListenerInvoker")]
		public interface IOnFastForwardListener : IJavaObject, IJavaPeerable {
			/// <summary>
			/// The connector string names the static handler getter and the assembly
			/// DrabeTec.Droid.Bindings. Renaming either GetOnDisabledFastForwardButtonClickedHandler or
			/// the assembly breaks native method registration.
			/// </summary>
			[Register ("onDisabledFastForwardButtonClicked", "()V", "GetOnDisabledFastForwardButtonClickedHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.FastForwardHelper/IOnFastForwardListenerInvoker, DrabeTec.Droid.Bindings")]
			void OnDisabledFastForwardButtonClicked ();

			/// <summary>
			/// Takes one Java int, matching the (I)V signature. The named getter supplies the
			/// delegate that receives it.
			/// </summary>
			[Register ("onFastForward", "(I)V", "GetOnFastForward_IHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.FastForwardHelper/IOnFastForwardListenerInvoker, DrabeTec.Droid.Bindings")]
			void OnFastForward (int msToFastForward);

			[Register ("onFastForwardButtonClicked", "()V", "GetOnFastForwardButtonClickedHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.FastForwardHelper/IOnFastForwardListenerInvoker, DrabeTec.Droid.Bindings")]
			void OnFastForwardButtonClicked ();

		}
	}
}
