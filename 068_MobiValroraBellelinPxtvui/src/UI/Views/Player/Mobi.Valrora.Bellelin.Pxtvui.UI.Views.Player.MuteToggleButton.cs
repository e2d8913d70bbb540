/*
 * Wraps a Java view class so managed code can use it through JNI. The constructors create the Java
 * object and attach its handle, and the OnClickListener property calls the Java getter and setter.
 * The MuteClicked and UnmuteClicked events share one listener implementor, held through a weak
 * reference. Adding a handler creates that implementor if none exists and passes it to the setter.
 * When Java calls the listener, the implementor raises the matching event with this button as
 * sender. The invoker class works in the opposite direction: it wraps a Java-side listener so
 * managed calls to its two methods reach Java.
 */
using System;
using Android.Runtime;
using Android.Util;
using Android.Content;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player
{
    [Register("mobi/valrora/bellelin/pxtvui/ui/views/player/MuteToggleButton", DoNotGenerateAcw = true)]
    public sealed class MuteToggleButton : Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.TintableImageView
    {
        /// <summary>
        /// Holds the single implementor shared by both events. The event helper reads and replaces
        /// it by ref, so adding or removing handlers on either event reaches the same object. Being
        /// weak, this field alone does not keep the implementor alive.
        /// </summary>
        private WeakReference weak_implementor___SetOnClickListener;

        /// <summary>
        /// Handle of the bound Java class, resolved through the static member table; ThresholdClass
        /// returns the same value.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// These two values tell the runtime which Java class and managed type this binding stands
        /// for.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer states whether this wrapper takes over the
        /// reference it is given.
        /// </summary>
        internal MuteToggleButton(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe MuteToggleButton(Context context)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java object is already attached to this wrapper, so
            // creating another one is skipped.
            if (Handle != IntPtr.Zero)
                return;

            // The signature selects the Java constructor taking only a Context and must match the
            // one in the Register attribute.
            const string signature = "(Landroid/content/Context;)V";
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // A null context is passed to Java as a null reference rather than failing here.
                args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                // Passing GetType() lets a managed subclass create an instance of its own Java
                // class. The handle is attached before FinishCreateInstance runs the Java
                // constructor, so the object is bound to this wrapper when it initialises.
                var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                // Keeps context reachable until the JNI call that uses its raw handle has
                // returned.
                GC.KeepAlive(context);
            }
        }

        [Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
        public unsafe MuteToggleButton(Context context, IAttributeSet attrs)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // Same steps as the one-argument form, with the attribute set as a second argument;
            // either argument may be null.
            const string signature = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                args[1] = new JniArgumentValue(attrs == null ? IntPtr.Zero : attrs.Handle);
                var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                GC.KeepAlive(context);
                GC.KeepAlive(attrs);
            }
        }

        [Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
        public unsafe MuteToggleButton(Context context, IAttributeSet attrs, int defStyleAttr)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            const string signature = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                args[1] = new JniArgumentValue(attrs == null ? IntPtr.Zero : attrs.Handle);
                // defStyleAttr goes to Java as a plain int. Being a value type, it needs no
                // KeepAlive, so only context and attrs are kept alive below.
                args[2] = new JniArgumentValue(defStyleAttr);
                var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                GC.KeepAlive(context);
                GC.KeepAlive(attrs);
            }
        }

        /// <summary>
        /// Maps to the Java getter and setter. Both are invoked non-virtually, so this class's Java
        /// implementation runs even for a subclass instance.
        /// </summary>
        public unsafe IOnClickListener OnClickListener
        {
            [Register("getOnClickListener", "()Lmobi/valrora/bellelin/pxtvui/ui/views/player/MuteToggleButton$OnClickListener;", "")]
            get
            {
                // The member string joins the Java method name and its JNI signature with a dot,
                // the form the member lookup expects.
                var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getOnClickListener.()Lmobi/valrora/bellelin/pxtvui/ui/views/player/MuteToggleButton$OnClickListener;", this, null);
                // Ownership of the returned local reference passes to GetObject. A null Java
                // listener gives null. A listener with no managed peer is wrapped by the invoker
                // that the interface's Register attribute names.
                return Java.Lang.Object.GetObject<IOnClickListener>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setOnClickListener", "(Lmobi/valrora/bellelin/pxtvui/ui/views/player/MuteToggleButton$OnClickListener;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    // Assigning null clears the listener on the Java side.
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setOnClickListener.(Lmobi/valrora/bellelin/pxtvui/ui/views/player/MuteToggleButton$OnClickListener;)V", this, args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

         /// <summary>
         /// Occurs when mute clicked.
         /// </summary>
        public event EventHandler MuteClicked
        {
            // The helper reuses the implementor in the weak reference, or creates one through the
            // factory and sets it as the Java listener. It then adds value to the mute delegate.
            add
            {
                EventHelper.AddEventHandler<IOnClickListener, IOnClickListenerImplementor>(
                    ref weak_implementor___SetOnClickListener,
                    __CreateIOnClickListenerImplementor,
                    listener => OnClickListener = listener,
                    implementor => implementor.OnMuteClickedHandler += value);
            }
             
            remove
            {
                // The listener is cleared only when __IsEmpty finds both delegates empty. For
                // example, with one mute handler and one unmute handler subscribed, removing the
                // mute handler leaves the unmute delegate set, so the listener stays in place.
                EventHelper.RemoveEventHandler<IOnClickListener, IOnClickListenerImplementor>(
                    ref weak_implementor___SetOnClickListener,
                    IOnClickListenerImplementor.__IsEmpty,
                    listener => OnClickListener = null,
                    implementor => implementor.OnMuteClickedHandler -= value);
            }
        }
        
        /// <summary>
        /// Occurs when unmute clicked.
        /// </summary>
        public event EventHandler UnmuteClicked
        {
            // Uses the same weak reference and factory as MuteClicked, so both events share one
            // Java listener. Assigning OnClickListener directly replaces that listener, and these
            // handlers then stop receiving Java calls.
            add
            {
                EventHelper.AddEventHandler<IOnClickListener, IOnClickListenerImplementor>(
                    ref weak_implementor___SetOnClickListener,
                    __CreateIOnClickListenerImplementor,
                    listener => OnClickListener = listener,
                    implementor => implementor.OnUnmuteClickedHandler += value);
            }
             
            remove
            {
                EventHelper.RemoveEventHandler<IOnClickListener, IOnClickListenerImplementor>(
                    ref weak_implementor___SetOnClickListener,
                    IOnClickListenerImplementor.__IsEmpty,
                    listener => OnClickListener = null,
                    implementor => implementor.OnUnmuteClickedHandler -= value);
            }
        }

        /// <summary>
        /// Factory handed to the event helper; it passes this button in as the sender for both
        /// events.
        /// </summary>
        private IOnClickListenerImplementor __CreateIOnClickListenerImplementor()
        {
            return new IOnClickListenerImplementor(this);
        }

        /// <summary>
        /// Member table for the Java class; every JNI call in the outer class resolves its methods
        /// through it.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("mobi/valrora/bellelin/pxtvui/ui/views/player/MuteToggleButton", typeof(MuteToggleButton));

        /// <summary>
        /// Wraps a Java object that implements the listener interface, forwarding each managed call
        /// to the Java method.
        /// </summary>
        [Register("mobi/valrora/bellelin/pxtvui/ui/views/player/MuteToggleButton$OnClickListener", DoNotGenerateAcw = true)]
        internal class IOnClickListenerInvoker : Java.Lang.Object, IOnClickListener
        {
            /// <summary>
            /// Global reference to the wrapped object's runtime class, on which the method IDs
            /// below are looked up; Dispose releases it.
            /// </summary>
            private IntPtr class_ref;
            /// <summary>
            /// The callback delegates are static and created once. The method IDs are per instance
            /// and stay zero until first use.
            /// </summary>
            private static Delegate cb_onMuteClicked;
            private IntPtr id_onMuteClicked;
            private static Delegate cb_onUnmuteClicked;
            private IntPtr id_onUnmuteClicked;

            private static IntPtr java_class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            public static IOnClickListener GetObject(IntPtr handle, JniHandleOwnership transfer)
            {
                return Java.Lang.Object.GetObject<IOnClickListener>(handle, transfer);
            }

            /// <summary>
            /// Runs before the base constructor, so a handle whose object does not implement the
            /// interface throws InvalidCastException instead of being wrapped.
            /// </summary>
            private static IntPtr Validate(IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                {
                    throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle),
                        "mobi.valrora.bellelin.pxtvui.ui.views.player.MuteToggleButton.OnClickListener"));
                }
                return handle;
            }

            protected override void Dispose(bool disposing)
            {
                if (class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef(class_ref);
                // Zeroing the field stops a second Dispose from deleting the same global reference
                // twice.
                class_ref = IntPtr.Zero;
                base.Dispose(disposing);
            }

            public IOnClickListenerInvoker(IntPtr handle, JniHandleOwnership transfer)
                : base(Validate(handle), transfer)
            {
                // The class reference is made global so it outlives the current JNI frame. The
                // local reference is deleted at once.
                IntPtr localClass = JNIEnv.GetObjectClass(Handle);
                class_ref = JNIEnv.NewGlobalRef(localClass);
                JNIEnv.DeleteLocalRef(localClass);
            }

            /// <summary>
            /// The interface's Register attribute names this method for the runtime. It builds the
            /// native callback delegate on first request and returns the same one afterwards.
            /// </summary>
            private static Delegate GetOnMuteClickedHandler()
            {
                if (cb_onMuteClicked == null)
                    cb_onMuteClicked = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_OnMuteClicked));
                return cb_onMuteClicked;
            }

            /// <summary>
            /// Entry point for calls from Java. It finds the managed peer of native__this without
            /// taking ownership and calls its OnMuteClicked; for the implementor, that raises
            /// MuteClicked.
            /// </summary>
            private static void n_OnMuteClicked(IntPtr jnienv, IntPtr native__this)
            {
                var listener = Java.Lang.Object.GetObject<IOnClickListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                listener.OnMuteClicked();
            }

            /// <summary>
            /// Looks up the method ID on the first call and reuses it, then calls the Java method
            /// on the wrapped object.
            /// </summary>
            public void OnMuteClicked()
            {
                if (id_onMuteClicked == IntPtr.Zero)
                    id_onMuteClicked = JNIEnv.GetMethodID(class_ref, "onMuteClicked", "()V");
                JNIEnv.CallVoidMethod(Handle, id_onMuteClicked);
            }

            private static Delegate GetOnUnmuteClickedHandler()
            {
                if (cb_onUnmuteClicked == null)
                    cb_onUnmuteClicked = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_OnUnmuteClicked));
                return cb_onUnmuteClicked;
            }

            /// <summary>
            /// Same path as the mute callback, ending in OnUnmuteClicked on the managed peer.
            /// </summary>
            private static void n_OnUnmuteClicked(IntPtr jnienv, IntPtr native__this)
            {
                var listener = Java.Lang.Object.GetObject<IOnClickListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                listener.OnUnmuteClicked();
            }

            /// <summary>
            /// Method ID is resolved lazily, as in OnMuteClicked.
            /// </summary>
            public void OnUnmuteClicked()
            {
                if (id_onUnmuteClicked == IntPtr.Zero)
                    id_onUnmuteClicked = JNIEnv.GetMethodID(class_ref, "onUnmuteClicked", "()V");
                JNIEnv.CallVoidMethod(Handle, id_onUnmuteClicked);
            }

            private static readonly JniPeerMembers _members = new XAPeerMembers("mobi/valrora/bellelin/pxtvui/ui/views/player/MuteToggleButton$OnClickListener", typeof(IOnClickListenerInvoker));
        }

        [Register("mono/mobi/valrora/bellelin/pxtvui/ui/views/player/MuteToggleButton_OnClickListenerImplementor")]
        internal sealed class IOnClickListenerImplementor : Java.Lang.Object, IOnClickListener
        {
            /// <summary>
            /// sender is the button supplied by the factory. The two public delegates are combined
            /// and reduced by the event accessors.
            /// </summary>
            private object sender;
            public EventHandler OnMuteClickedHandler;
            public EventHandler OnUnmuteClickedHandler;

            /// <summary>
            /// Creates the Java counterpart class by name through its no-argument constructor and
            /// takes over the local reference before finishing construction.
            /// </summary>
            public IOnClickListenerImplementor(object sender)
                : base(JNIEnv.StartCreateInstance("mono/mobi/valrora/bellelin/pxtvui/ui/views/player/MuteToggleButton_OnClickListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
            {
                JNIEnv.FinishCreateInstance(Handle, "()V");
                this.sender = sender;
            }

            public void OnMuteClicked()
            {
                // With no handlers subscribed, the call does nothing. Each call creates a new
                // EventArgs.
                OnMuteClickedHandler?.Invoke(sender, new EventArgs());
            }

            public void OnUnmuteClicked()
            {
                OnUnmuteClickedHandler?.Invoke(sender, new EventArgs());
            }

            /// <summary>
            /// True only when neither event has a handler; the remove accessors use this to decide
            /// when to clear the Java listener.
            /// </summary>
            internal static bool __IsEmpty(IOnClickListenerImplementor value)
            {
                return value.OnMuteClickedHandler == null && value.OnUnmuteClickedHandler == null;
            }
        }
    
        /// <summary>
        /// Listener for mute and unmute buttons
        /// </summary>
        [Register("mobi/valrora/bellelin/pxtvui/ui/views/player/MuteToggleButton$OnClickListener", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.MuteToggleButton/IOnClickListenerInvoker")]
        public interface IOnClickListener : IJavaObject, IDisposable, IJavaPeerable
        {
            /// <summary>
            /// Called when the mute button has been clicked
            /// </summary>
            [Register("onMuteClicked", "()V", "GetOnMuteClickedHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.MuteToggleButton/IOnClickListenerInvoker, DrabeTec.Droid.Bindings")]
            void OnMuteClicked();
            
            /// <summary>
            /// Called when the unmute button has been clicked
            /// </summary>
            [Register("onUnmuteClicked", "()V", "GetOnUnmuteClickedHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.MuteToggleButton/IOnClickListenerInvoker, DrabeTec.Droid.Bindings")]
            void OnUnmuteClicked();
        }
    }
}
