/*
 * Wraps a Java singleton, which is also an AndroidX ILifecycleObserver, to which listeners are
 * added and removed. Instance calls the Java getInstance on every access.
 * AddGlobalLifecycleListener and RemoveGlobalLifecycleListener pass listener handles to Java, and
 * OnEnterBackground and OnEnterForeground invoke the Java methods of the same names. The two .NET
 * events are built on the add and remove calls. Both events share one
 * IGlobalLifecycleListenerImplementor, held through a weak reference. It is registered with Java
 * when the first handler is added and unregistered once neither event has a handler left.
 */
using Android.Runtime;
using AndroidX.Lifecycle;
using Java.Interop;
using System;
using System.Runtime.CompilerServices;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Lifecycle
{
    // Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.lifecycle']/class[@name='GlobalLifecycleBroadcaster']"
    [global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/utils/lifecycle/GlobalLifecycleBroadcaster", DoNotGenerateAcw = true)]
    public sealed class GlobalLifecycleBroadcaster : global::Java.Lang.Object, global::AndroidX.Lifecycle.ILifecycleObserver
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("mobi/valrora/bellelin/pxtvui/utils/lifecycle/GlobalLifecycleBroadcaster", typeof(GlobalLifecycleBroadcaster));

        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        internal GlobalLifecycleBroadcaster(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.lifecycle']/class[@name='GlobalLifecycleBroadcaster']/method[@name='getInstance' and count(parameter)=0]"
        public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Lifecycle.GlobalLifecycleBroadcaster Instance
        {
            [Register("getInstance", "()Lmobi/valrora/bellelin/pxtvui/utils/lifecycle/GlobalLifecycleBroadcaster;", "")]
            get
            {
                // Each read of Instance calls into Java; GetObject takes over the returned local
                // reference and returns the managed wrapper for the Java singleton.
                const string __id = "getInstance.()Lmobi/valrora/bellelin/pxtvui/utils/lifecycle/GlobalLifecycleBroadcaster;";

                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Lifecycle.GlobalLifecycleBroadcaster>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Factory that EventHelper uses when no live implementor exists; passing this makes the
        /// broadcaster the sender of every raised event.
        /// </summary>
        private global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Lifecycle.IGlobalLifecycleListenerImplementor __CreateIGlobalLifecycleListenerImplementor()
        {
            return new global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Lifecycle.IGlobalLifecycleListenerImplementor(this);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.lifecycle']/class[@name='GlobalLifecycleBroadcaster']/method[@name='addGlobalLifecycleListener' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.utils.lifecycle.GlobalLifecycleListener']]"
        [Register("addGlobalLifecycleListener", "(Lmobi/valrora/bellelin/pxtvui/utils/lifecycle/GlobalLifecycleListener;)V", "")]
        public unsafe void AddGlobalLifecycleListener(global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Lifecycle.IGlobalLifecycleListener listener)
        {
            const string __id = "addGlobalLifecycleListener.(Lmobi/valrora/bellelin/pxtvui/utils/lifecycle/GlobalLifecycleListener;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // Only the listener's JNI handle is passed, so the listener must be a Java-backed
                // object; a null listener is sent as a Java null.
                __args[0] = new JniArgumentValue((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object)listener).Handle);
                // This is invoked virtually on this Java instance, so the Java class's own
                // implementation handles the registration.
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(listener);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.lifecycle']/class[@name='GlobalLifecycleBroadcaster']/method[@name='onEnterBackground' and count(parameter)=0]"
        [Register("onEnterBackground", "()V", "")]
        public unsafe void OnEnterBackground()
        {
            const string __id = "onEnterBackground.()V";
            // Calls the Java method with no arguments; any notification of listeners happens on
            // the Java side.
            _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.lifecycle']/class[@name='GlobalLifecycleBroadcaster']/method[@name='onEnterForeground' and count(parameter)=0]"
        [Register("onEnterForeground", "()V", "")]
        public unsafe void OnEnterForeground()
        {
            const string __id = "onEnterForeground.()V";
            _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.lifecycle']/class[@name='GlobalLifecycleBroadcaster']/method[@name='removeGlobalLifecycleListener' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.utils.lifecycle.GlobalLifecycleListener']]"
        [Register("removeGlobalLifecycleListener", "(Lmobi/valrora/bellelin/pxtvui/utils/lifecycle/GlobalLifecycleListener;)V", "")]
        public unsafe void RemoveGlobalLifecycleListener(global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Lifecycle.IGlobalLifecycleListener listener)
        {
            const string __id = "removeGlobalLifecycleListener.(Lmobi/valrora/bellelin/pxtvui/utils/lifecycle/GlobalLifecycleListener;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // Java decides how to match the listener. The events below pass the same
                // implementor instance they added, so the handle sent here is the one that was
                // registered.
                __args[0] = new JniArgumentValue((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object)listener).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(listener);
            }
        }

        /// <summary>
        /// Weak reference to the single implementor that both events share. It does not keep the
        /// implementor alive on the .NET side, and EventHelper creates a new one when it finds this
        /// empty or dead.
        /// </summary>
        WeakReference weak_implementor_AddGlobalLifecycleListener;

        public event global::System.EventHandler AppMovedToBackground {
            add {
                // If the weak reference holds a live implementor, only the delegate is added to
                // it. Otherwise a new implementor is created, passed to AddGlobalLifecycleListener
                // and stored here, and then the delegate is attached.
                global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Lifecycle.IGlobalLifecycleListener, global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Lifecycle.IGlobalLifecycleListenerImplementor>(
                        ref weak_implementor_AddGlobalLifecycleListener,
                        __CreateIGlobalLifecycleListenerImplementor,
                        AddGlobalLifecycleListener,
                        __h => __h.OnAppMovedToBackgroundHandler += value);
            }
            remove {
                // Detaches the delegate. When __IsEmpty then reports no background or foreground
                // handler left, the implementor is unregistered through
                // RemoveGlobalLifecycleListener and the weak reference is cleared.
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Lifecycle.IGlobalLifecycleListener, global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Lifecycle.IGlobalLifecycleListenerImplementor>(
                        ref weak_implementor_AddGlobalLifecycleListener,
                        global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Lifecycle.IGlobalLifecycleListenerImplementor.__IsEmpty,
                        (v) => RemoveGlobalLifecycleListener (v),
                        __h => __h.OnAppMovedToBackgroundHandler -= value);
            }
        }

        public event global::System.EventHandler AppMovedToForeground {
            add {
                // Uses the same weak reference as AppMovedToBackground, so subscribing to both
                // events registers only one Java listener.
                global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Lifecycle.IGlobalLifecycleListener, global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Lifecycle.IGlobalLifecycleListenerImplementor>(
                        ref weak_implementor_AddGlobalLifecycleListener,
                        __CreateIGlobalLifecycleListenerImplementor,
                        AddGlobalLifecycleListener,
                        __h => __h.OnAppMovedToForegroundHandler += value);
            }
            remove {
                // Removing a foreground handler leaves the listener registered while any
                // background handler remains, because __IsEmpty checks both delegates.
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Lifecycle.IGlobalLifecycleListener, global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Lifecycle.IGlobalLifecycleListenerImplementor>(
                        ref weak_implementor_AddGlobalLifecycleListener,
                        global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Lifecycle.IGlobalLifecycleListenerImplementor.__IsEmpty,
                        (v) => RemoveGlobalLifecycleListener (v),
                        __h => __h.OnAppMovedToForegroundHandler -= value);
            }
        }
    }
}
