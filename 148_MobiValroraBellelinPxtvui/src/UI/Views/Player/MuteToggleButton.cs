/*
 * Wraps a Java image-view widget so managed code can create it, read and set its muted-state flag
 * and its click listener, and subscribe to its mute and unmute clicks as .NET events. Each
 * constructor and property call goes through the shared _members table as a JNI call against the
 * Java class. The MuteClicked and UnmuteClicked events share one listener implementor, held
 * through a weak reference. That implementor is created and installed as the Java listener on the
 * first subscription, and the Java listener is cleared once both of its handler lists are empty.
 * The nested invoker lets managed code call a Java-side listener, and its static n_ callbacks
 * carry Java calls on a listener into the matching managed peer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player
{
    // Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='MuteToggleButton']"
    [global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/views/player/MuteToggleButton", DoNotGenerateAcw=true)]
    public sealed class MuteToggleButton : global::AndroidX.AppCompat.Widget.AppCompatImageView {
        /// <summary>
        /// Holds the single implementor that both events share. EventHelper reads and replaces it
        /// by ref when handlers are added or removed. Being weak, this field alone does not keep
        /// the implementor alive.
        /// </summary>
        private global::System.WeakReference? weak_implementor___SetOnClickListener;

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='MuteToggleButton']/constructor[@name='MuteToggleButton' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe MuteToggleButton (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means a Java instance is already attached to this peer, so no
            // second one is created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // One JNI argument slot on the stack; a null context is passed as a null reference
                // (IntPtr.Zero).
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                // Creation takes three steps in a fixed order. StartCreateInstance yields the new
                // Java reference, SetHandle binds it to this peer and takes over the local
                // reference, and only then does FinishCreateInstance complete construction with
                // the same signature and arguments.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
            } finally {
                // Only the raw handle of context was passed, so its managed wrapper is kept
                // reachable until the JNI calls have returned.
                GC.KeepAlive (context);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='MuteToggleButton']/constructor[@name='MuteToggleButton' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
        [global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
        public unsafe MuteToggleButton (global::Android.Content.Context context, global::Android.Util.IAttributeSet? attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Two slots, matching the (Context, AttributeSet) signature; attrs is optional and
                // goes across as a null reference when absent.
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
            } finally {
                // Both reference arguments are kept alive past the JNI calls, because only their
                // handles were copied into the argument slots.
                GC.KeepAlive (context);
                GC.KeepAlive (attrs);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='MuteToggleButton']/constructor[@name='MuteToggleButton' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
        [global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
        public unsafe MuteToggleButton (global::Android.Content.Context context, global::Android.Util.IAttributeSet? attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try {
                var __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
                // defStyleAttr is passed by value to match the trailing I (int) in the signature.
                __args [2] = new JniArgumentValue (defStyleAttr);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
            } finally {
                // defStyleAttr is a plain int with no managed wrapper, so only context and attrs
                // need KeepAlive.
                GC.KeepAlive (context);
                GC.KeepAlive (attrs);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='MuteToggleButton']/method[@name='getOnClickListener' and count(parameter)=0]"
        public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.MuteToggleButton.MuteOnClickListener? OnClickListener {
            // Reads the Java listener through getOnClickListener.
            [global::Android.Runtime.Register ("getOnClickListener", "()Lmobi/valrora/bellelin/pxtvui/ui/views/player/MuteToggleButton$OnClickListener;", "")]
            get {
                const string __id = "getOnClickListener.()Lmobi/valrora/bellelin/pxtvui/ui/views/player/MuteToggleButton$OnClickListener;";
                // A nonvirtual call runs the Java class's own getter, even if a Java subclass
                // overrides it.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                // GetObject takes ownership of the returned local reference; a null Java result
                // comes back as null.
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.MuteToggleButton.MuteOnClickListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register ("setOnClickListener", "(Lmobi/valrora/bellelin/pxtvui/ui/views/player/MuteToggleButton$OnClickListener;)V", "")]
            set {
                // The setter is also what the event accessors call to install or clear the shared
                // implementor.
                const string __id = "setOnClickListener.(Lmobi/valrora/bellelin/pxtvui/ui/views/player/MuteToggleButton$OnClickListener;)V";
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    // Assigning null passes a null reference to setOnClickListener.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    // Keeps the managed listener reachable until the Java call has returned.
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/class[@name='MuteToggleButton']/method[@name='isShowingMutedState' and count(parameter)=0]"
        public unsafe bool ShowingMutedState {
            [global::Android.Runtime.Register ("isShowingMutedState", "()Z", "")]
            get {
                const string __id = "isShowingMutedState.()Z";
                // The Java boolean result is returned as is.
                var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
                return __rm;
            }
            [global::Android.Runtime.Register ("setShowingMutedState", "(Z)V", "")]
            set {
                const string __id = "setShowingMutedState.(Z)V";
                // No try/finally is needed here, because a bool argument holds no managed object
                // to keep alive.
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            }
        }

        /// <summary>
        /// One static table per Java class name that holds the constructor and method lookups used
        /// by every call in this class.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/views/player/MuteToggleButton", typeof (MuteToggleButton));

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Gives the base binding this class's member table, so inherited calls are resolved
            // against this Java class.
            get { return _members; }
        }

        internal static IntPtr class_ref {
            get {
                // Raw JNI handle of the Java class, read from the shared member table.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer tells the base whether this peer takes over the
        /// reference.
        /// </summary>
        internal MuteToggleButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports this Java class to the base binding as its threshold class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		#region Event: global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.MuteToggleButton.MuteOnClickListener.OnMuteClicked, MuteClicked
        /// <summary>
        /// Raised when the Java listener's onMuteClicked fires; the sender is this button.
        /// </summary>
        public event EventHandler? MuteClicked
        {
            add
            {
                // If the weak reference holds no live implementor, one is made by
                // __CreateMuteOnClickListenerImplementor and installed through the OnClickListener
                // setter, and then the handler is added. Subscribing to UnmuteClicked as well
                // reuses that same implementor, so only one Java listener is ever set.
                global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.MuteToggleButton.MuteOnClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.MuteToggleButton.MuteOnClickListenerImplementor>(
                        ref weak_implementor___SetOnClickListener,
                        __CreateMuteOnClickListenerImplementor,
                        (v) => { OnClickListener = v; },
                        (h) => { h.OnMuteClickedHandler += value; });
            }
            remove
            {
                // Removes the handler. When __IsEmpty reports no handlers left, the Java listener
                // is cleared by assigning null. For example, with one handler on each event,
                // removing the MuteClicked handler leaves the listener set, and removing the
                // UnmuteClicked handler too clears it.
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.MuteToggleButton.MuteOnClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.MuteToggleButton.MuteOnClickListenerImplementor>(
                        ref weak_implementor___SetOnClickListener,
                        global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.MuteToggleButton.MuteOnClickListenerImplementor.__IsEmpty,
                        (v) => { OnClickListener = null; },
                        (h) => { h.OnMuteClickedHandler -= value; });
            }
        }
		#endregion

		#region Event: global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.MuteToggleButton.MuteOnClickListener.OnUnmuteClicked, UnmuteClicked
        /// <summary>
        /// Raised when the Java listener's onUnmuteClicked fires; it shares the implementor with
        /// MuteClicked.
        /// </summary>
        public event EventHandler? UnmuteClicked
        {
            add
            {
                global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.MuteToggleButton.MuteOnClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.MuteToggleButton.MuteOnClickListenerImplementor>(
                        ref weak_implementor___SetOnClickListener,
                        __CreateMuteOnClickListenerImplementor,
                        (v) => { OnClickListener = v; },
                        (h) => { h.OnUnmuteClickedHandler += value; });
            }
            remove
            {
                // Clears the Java listener only when this removal leaves both handler lists empty.
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.MuteToggleButton.MuteOnClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.MuteToggleButton.MuteOnClickListenerImplementor>(
                        ref weak_implementor___SetOnClickListener,
                        global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.MuteToggleButton.MuteOnClickListenerImplementor.__IsEmpty,
                        (v) => { OnClickListener = null; },
                        (h) => { h.OnUnmuteClickedHandler -= value; });
            }
        }
		#endregion

        /// <summary>
        /// Passing this button makes it the sender seen by every event handler.
        /// </summary>
        private MuteOnClickListenerImplementor __CreateMuteOnClickListenerImplementor ()
        {
            return new MuteOnClickListenerImplementor(this);
        }

		// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/interface[@name='MuteToggleButton.OnClickListener']"
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/views/player/MuteToggleButton$OnClickListener", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.MuteToggleButton/MuteOnClickListenerInvoker")]
		public interface MuteOnClickListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/interface[@name='MuteToggleButton.OnClickListener']/method[@name='onMuteClicked' and count(parameter)=0]"
			[global::Android.Runtime.Register ("onMuteClicked", "()V", "GetOnMuteClickedHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.MuteToggleButton/MuteOnClickListenerInvoker, DrabeTec.UI.Bindings")]
			void OnMuteClicked ();

			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.player']/interface[@name='MuteToggleButton.OnClickListener']/method[@name='onUnmuteClicked' and count(parameter)=0]"
			[global::Android.Runtime.Register ("onUnmuteClicked", "()V", "GetOnUnmuteClickedHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.MuteToggleButton/MuteOnClickListenerInvoker, DrabeTec.UI.Bindings")]
			void OnUnmuteClicked ();
		}

		/// <summary>
		/// Wraps a Java object that implements the listener interface, so managed callers can
		/// invoke its methods through JNI.
		/// </summary>
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/views/player/MuteToggleButton$OnClickListener", DoNotGenerateAcw=true)]
		internal class MuteOnClickListenerInvoker : global::Java.Lang.Object, MuteOnClickListener {

			/// <summary>
			/// Global reference to the wrapped object's concrete Java class; method IDs are looked
			/// up against it.
			/// </summary>
			IntPtr class_ref;

			public static MuteOnClickListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<MuteOnClickListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor takes the handle. It throws InvalidCastException,
			/// naming the actual Java class, when the object does not implement the listener
			/// interface.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.ui.views.player.MuteToggleButton.OnClickListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference at most once and zeroes it, so a repeated Dispose
			/// does not delete it again.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Gets the object's class as a local reference, promotes it to a global one so it
			/// outlives this JNI frame, then frees the local one.
			/// </summary>
			public MuteOnClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/views/player/MuteToggleButton$OnClickListener", typeof (MuteOnClickListenerInvoker));

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// The interface's own Java class, used by Validate for the instance check.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Uses the wrapped object's concrete class, not the interface class.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

		/// <summary>
		/// Cached marshaling delegate for onMuteClicked, made on first request.
		/// </summary>
		static Delegate? cb_onMuteClicked;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of OnMuteClicked; it builds the delegate once and
		/// returns the cached one on later calls.
		/// </summary>
		static Delegate GetOnMuteClickedHandler ()
		{
			if (cb_onMuteClicked == null)
				cb_onMuteClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnMuteClicked);
			return cb_onMuteClicked;
		}

		/// <summary>
		/// Entry point for a Java call to onMuteClicked. It finds the managed peer for native__this
		/// without taking the reference and calls its OnMuteClicked, which on the implementor
		/// raises MuteClicked.
		/// </summary>
		static void n_OnMuteClicked (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.MuteToggleButton.MuteOnClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnMuteClicked ();
		}
#pragma warning restore 0169

			/// <summary>
			/// Zero means the method ID has not been looked up yet.
			/// </summary>
			IntPtr id_onMuteClicked;
			public unsafe void OnMuteClicked ()
			{
				if (id_onMuteClicked == IntPtr.Zero)
					id_onMuteClicked = JNIEnv.GetMethodID (class_ref, "onMuteClicked", "()V");
				// Calls onMuteClicked on the wrapped Java object, using the ID cached for
				// class_ref.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onMuteClicked);
			}

		/// <summary>
		/// Cached marshaling delegate for onUnmuteClicked, built the same way as the mute one.
		/// </summary>
		static Delegate? cb_onUnmuteClicked;
#pragma warning disable 0169
		static Delegate GetOnUnmuteClickedHandler ()
		{
			if (cb_onUnmuteClicked == null)
				cb_onUnmuteClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnUnmuteClicked);
			return cb_onUnmuteClicked;
		}

		/// <summary>
		/// Java-to-managed entry for onUnmuteClicked; it dispatches to the managed peer's
		/// OnUnmuteClicked.
		/// </summary>
		static void n_OnUnmuteClicked (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.MuteToggleButton.MuteOnClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnUnmuteClicked ();
		}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for onUnmuteClicked; it is looked up on the first call.
			/// </summary>
			IntPtr id_onUnmuteClicked;
			public unsafe void OnUnmuteClicked ()
			{
				if (id_onUnmuteClicked == IntPtr.Zero)
					id_onUnmuteClicked = JNIEnv.GetMethodID (class_ref, "onUnmuteClicked", "()V");
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onUnmuteClicked);
			}

		}

		/// <summary>
		/// Managed listener with a Java peer. When the Java button calls its listener methods, they
		/// run here and raise the managed events.
		/// </summary>
		[global::Android.Runtime.Register ("mono/mobi/valrora/bellelin/pxtvui/ui/views/player/MuteToggleButton_OnClickListenerImplementor")]
		internal sealed class MuteOnClickListenerImplementor : global::Java.Lang.Object, MuteOnClickListener {
			/// <summary>
			/// The button passed at creation; it is forwarded as the sender of every raised event.
			/// </summary>
			object sender;

			/// <summary>
			/// Multicast handler lists that the event accessors add to and remove from.
			/// </summary>
			public EventHandler? OnMuteClickedHandler;
			public EventHandler? OnUnmuteClickedHandler;
			public unsafe MuteOnClickListenerImplementor (object sender) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips Java creation when a handle is already attached to this peer.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;
				// The no-argument Java constructor ()V is used; the same Start, SetHandle, Finish
				// order applies as in the button's constructors.
				var __r = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
				this.sender = sender;
			}

			public void OnMuteClicked ()
			{
				// The handler list is copied to a local, so the null check and the call both use
				// the same list even if it changes in between.
				var __h = OnMuteClickedHandler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			public void OnUnmuteClicked ()
			{
				// With no subscribers, the click is ignored.
				var __h = OnUnmuteClickedHandler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			/// <summary>
			/// True only when neither event has a handler; RemoveEventHandler uses it to decide
			/// when to clear the Java listener.
			/// </summary>
			internal static bool __IsEmpty (MuteOnClickListenerImplementor value)
			{
				return value.OnMuteClickedHandler == null && value.OnUnmuteClickedHandler == null;
			}
		}
	}
}
