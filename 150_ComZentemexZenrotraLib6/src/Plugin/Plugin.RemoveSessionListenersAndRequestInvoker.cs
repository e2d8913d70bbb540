/*
 * Exposes Java listener-removal methods of the Java `Plugin` class to managed code, and lets Java
 * call back into managed overrides of those methods. Each removal method follows the same
 * three-part pattern: a public virtual wrapper calls the Java method by name and signature through
 * the shared `_members` table, a static `n_` callback turns the raw JNI handles from Java back
 * into managed objects and calls that virtual wrapper, and a `Get…Handler` method builds and
 * caches the delegate for the callback. The file also defines the `WillSendRequest` event, which
 * registers a managed listener object the first time a handler is added. It further defines an
 * invoker class that wraps a Java `WillSendRequestListener` instance so managed code can call its
 * two `willSendRequest` overloads. An event-args class carries the three `willSendRequest` values
 * to event handlers.
 */
using Android.Runtime;
using System;

namespace Com.Zentemex.Zenrotra.Lib6.Plugin
{
    public partial class Plugin : global::Java.Lang.Object
    {
#pragma warning disable 0169
        /// <summary>
        /// Entry point used when Java calls `removeOnWillSendSessionBeat` on an object whose
        /// managed peer overrides it. It receives only raw JNI references and must rebuild the
        /// managed objects before it can dispatch.
        /// </summary>
        static void n_RemoveOnWillSendSessionBeat_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            // `DoNotTransfer` leaves ownership of the JNI reference with the caller, so the lookup
            // neither takes over nor deletes it.
            Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin __this = global::Java.Lang.Object.GetObject<Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener listener = global::Java.Lang.Object.GetObject<Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
            // The call goes through the virtual method, so a managed subclass override is what
            // runs, not the base wrapper below.
            __this.RemoveOnWillSendSessionBeat (listener);
        }
#pragma warning restore 0169

        /// <summary>
        /// The third argument names the handler-getter that supplies the delegate when Java needs
        /// to route this method back into managed code.
        /// </summary>
        [Register ("removeOnWillSendSessionBeat", "(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V", "GetRemoveOnWillSendSessionBeat_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler")]
        public virtual unsafe void RemoveOnWillSendSessionBeat (Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener? listener)
        {
            // The id is the Java method name, a dot, then its JNI signature; `_members` uses this
            // string as the key to find and cache the Java method.
            const string __id = "removeOnWillSendSessionBeat.(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V";
            try {
                // One argument slot, sized to match the single parameter in the signature,
                // allocated on the stack for the length of the call.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                // A null listener is passed to Java as a null reference (`IntPtr.Zero`). Otherwise
                // the raw handle of the listener's Java peer is passed.
                __args [0] = new global::Java.Interop.JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                // Calls the Java method on this instance's peer through the member table shared by
                // every wrapper in this class.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Only the raw handle went to Java, so this keeps the managed listener reachable
                // until the call has returned. Without it, the listener could be collected and its
                // handle released while Java was still using it.
                global::System.GC.KeepAlive (listener);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate for the `removeOnWillSendSessionEvent` callback on the first request
        /// and caches it in a static field, so later requests return the same delegate.
        /// </summary>
        static Delegate GetRemoveOnWillSendSessionEvent_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler ()
        {
            if (cb_removeOnWillSendSessionEvent_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ == null)
                cb_removeOnWillSendSessionEvent_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveOnWillSendSessionEvent_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_);
            return cb_removeOnWillSendSessionEvent_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
        }

        /// <summary>
        /// Same callback shape as the session-beat callback. It looks up the native `this` and the
        /// listener as managed objects, then dispatches virtually to
        /// `RemoveOnWillSendSessionEvent`.
        /// </summary>
        static void n_RemoveOnWillSendSessionEvent_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin __this = global::Java.Lang.Object.GetObject<Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener listener = global::Java.Lang.Object.GetObject<Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
            __this.RemoveOnWillSendSessionEvent (listener);
        }
#pragma warning restore 0169

        /// <summary>
        /// Links the Java method `removeOnWillSendSessionEvent` to the handler-getter above, so
        /// Java can route it into a managed override.
        /// </summary>
        [Register ("removeOnWillSendSessionEvent", "(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V", "GetRemoveOnWillSendSessionEvent_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler")]
        public virtual unsafe void RemoveOnWillSendSessionEvent (Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener? listener)
        {
            const string __id = "removeOnWillSendSessionEvent.(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V";
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                // Null is passed to Java as a null reference, just as in the other removal
                // wrappers.
                __args [0] = new global::Java.Interop.JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps the listener alive until the Java call finishes, because Java received
                // only its handle.
                global::System.GC.KeepAlive (listener);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Lazily creates and caches the delegate for the `removeOnWillSendSessionNav` callback.
        /// The null check makes the creation happen once unless the field is reset.
        /// </summary>
        static Delegate GetRemoveOnWillSendSessionNav_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler ()
        {
            if (cb_removeOnWillSendSessionNav_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ == null)
                cb_removeOnWillSendSessionNav_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveOnWillSendSessionNav_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_);
            return cb_removeOnWillSendSessionNav_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
        }

        /// <summary>
        /// Called from Java for `removeOnWillSendSessionNav`. It turns both handles into managed
        /// objects without taking ownership, then calls the virtual method.
        /// </summary>
        static void n_RemoveOnWillSendSessionNav_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin __this = global::Java.Lang.Object.GetObject<Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener listener = global::Java.Lang.Object.GetObject<Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
            __this.RemoveOnWillSendSessionNav (listener);
        }
#pragma warning restore 0169

        /// <summary>
        /// The signature string here must match the signature in `__id` below, or the Java method
        /// lookup will not find the method.
        /// </summary>
        [Register ("removeOnWillSendSessionNav", "(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V", "GetRemoveOnWillSendSessionNav_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler")]
        public virtual unsafe void RemoveOnWillSendSessionNav (Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener? listener)
        {
            const string __id = "removeOnWillSendSessionNav.(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V";
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                // The Java method is looked up by the `__id` key, not by the managed method name.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Prevents collection of the listener before Java has finished using its handle.
                global::System.GC.KeepAlive (listener);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Cached delegate factory for the `removeOnWillSendSessionStart` callback, following the
        /// same lazy pattern as the other handler-getters.
        /// </summary>
        static Delegate GetRemoveOnWillSendSessionStart_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler ()
        {
            if (cb_removeOnWillSendSessionStart_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ == null)
                cb_removeOnWillSendSessionStart_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveOnWillSendSessionStart_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_);
            return cb_removeOnWillSendSessionStart_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
        }

        /// <summary>
        /// Java-to-managed entry for `removeOnWillSendSessionStart`. Its parameters are the JNI
        /// environment, the receiver and the listener, in that order.
        /// </summary>
        static void n_RemoveOnWillSendSessionStart_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin __this = global::Java.Lang.Object.GetObject<Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener listener = global::Java.Lang.Object.GetObject<Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
            __this.RemoveOnWillSendSessionStart (listener);
        }
#pragma warning restore 0169

        /// <summary>
        /// Registration that links the Java `removeOnWillSendSessionStart` to its handler-getter.
        /// </summary>
        [Register ("removeOnWillSendSessionStart", "(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V", "GetRemoveOnWillSendSessionStart_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler")]
        public virtual unsafe void RemoveOnWillSendSessionStart (Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener? listener)
        {
            const string __id = "removeOnWillSendSessionStart.(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V";
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                // Converts the optional listener to a JNI argument, with null becoming a null Java
                // reference.
                __args [0] = new global::Java.Interop.JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (listener);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate for the `removeOnWillSendSessionStop` callback once and reuses it
        /// after that.
        /// </summary>
        static Delegate GetRemoveOnWillSendSessionStop_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler ()
        {
            if (cb_removeOnWillSendSessionStop_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ == null)
                cb_removeOnWillSendSessionStop_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveOnWillSendSessionStop_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_);
            return cb_removeOnWillSendSessionStop_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
        }

        /// <summary>
        /// Rebuilds the managed receiver and listener from JNI handles, then forwards to the
        /// virtual `RemoveOnWillSendSessionStop`.
        /// </summary>
        static void n_RemoveOnWillSendSessionStop_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin __this = global::Java.Lang.Object.GetObject<Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener listener = global::Java.Lang.Object.GetObject<Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
            __this.RemoveOnWillSendSessionStop (listener);
        }
#pragma warning restore 0169

        /// <summary>
        /// Registration for the Java `removeOnWillSendSessionStop` method.
        /// </summary>
        [Register ("removeOnWillSendSessionStop", "(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V", "GetRemoveOnWillSendSessionStop_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler")]
        public virtual unsafe void RemoveOnWillSendSessionStop (Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener? listener)
        {
            const string __id = "removeOnWillSendSessionStop.(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V";
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps the listener's peer alive across the JNI call.
                global::System.GC.KeepAlive (listener);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Lazily built, cached delegate for the `removeOnWillSendStartListener` callback.
        /// </summary>
        static Delegate GetRemoveOnWillSendStartListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler ()
        {
            if (cb_removeOnWillSendStartListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ == null)
                cb_removeOnWillSendStartListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveOnWillSendStartListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_);
            return cb_removeOnWillSendStartListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
        }

        /// <summary>
        /// Java-side entry for `removeOnWillSendStartListener`. The lookup uses `DoNotTransfer`, so
        /// the references Java passed in stay with Java.
        /// </summary>
        static void n_RemoveOnWillSendStartListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin __this = global::Java.Lang.Object.GetObject<Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener listener = global::Java.Lang.Object.GetObject<Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
            __this.RemoveOnWillSendStartListener (listener);
        }
#pragma warning restore 0169

        /// <summary>
        /// Registration for the Java `removeOnWillSendStartListener` method.
        /// </summary>
        [Register ("removeOnWillSendStartListener", "(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V", "GetRemoveOnWillSendStartListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler")]
        public virtual unsafe void RemoveOnWillSendStartListener (Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener? listener)
        {
            const string __id = "removeOnWillSendStartListener.(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V";
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps the listener reachable until the Java method returns.
                global::System.GC.KeepAlive (listener);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Lazily built, cached delegate for the `removeOnWillSendStopListener` callback.
        /// </summary>
        static Delegate GetRemoveOnWillSendStopListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler ()
        {
            if (cb_removeOnWillSendStopListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ == null)
                cb_removeOnWillSendStopListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveOnWillSendStopListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_);
            return cb_removeOnWillSendStopListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
        }

        /// <summary>
        /// Rebuilds the managed objects and dispatches virtually to `RemoveOnWillSendStopListener`.
        /// </summary>
        static void n_RemoveOnWillSendStopListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin __this = global::Java.Lang.Object.GetObject<Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener listener = global::Java.Lang.Object.GetObject<Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
            __this.RemoveOnWillSendStopListener (listener);
        }
#pragma warning restore 0169

        /// <summary>
        /// Registration for the Java `removeOnWillSendStopListener` method.
        /// </summary>
        [Register ("removeOnWillSendStopListener", "(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V", "GetRemoveOnWillSendStopListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler")]
        public virtual unsafe void RemoveOnWillSendStopListener (Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener? listener)
        {
            const string __id = "removeOnWillSendStopListener.(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V";
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps the listener alive while Java holds only its handle.
                global::System.GC.KeepAlive (listener);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Lazily built, cached delegate for the `removeOnWillSendVideoEventListener` callback.
        /// </summary>
        static Delegate GetRemoveOnWillSendVideoEventListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler ()
        {
            if (cb_removeOnWillSendVideoEventListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ == null)
                cb_removeOnWillSendVideoEventListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveOnWillSendVideoEventListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_);
            return cb_removeOnWillSendVideoEventListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_;
        }

        /// <summary>
        /// Java-side entry for `removeOnWillSendVideoEventListener`. It resolves the receiver and
        /// listener, then calls the managed virtual method.
        /// </summary>
        static void n_RemoveOnWillSendVideoEventListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin __this = global::Java.Lang.Object.GetObject<Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener listener = global::Java.Lang.Object.GetObject<Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
            __this.RemoveOnWillSendVideoEventListener (listener);
        }
#pragma warning restore 0169

        /// <summary>
        /// Registration for the Java `removeOnWillSendVideoEventListener` method.
        /// </summary>
        [Register ("removeOnWillSendVideoEventListener", "(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V", "GetRemoveOnWillSendVideoEventListener_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_WillSendRequestListener_Handler")]
        public virtual unsafe void RemoveOnWillSendVideoEventListener (Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener? listener)
        {
            const string __id = "removeOnWillSendVideoEventListener.(Lcom/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener;)V";
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps the listener reachable through the Java call.
                global::System.GC.KeepAlive (listener);
            }
        }

        /// <summary>
        /// Turns listener registration into a .NET event. All handlers share one managed
        /// implementor object, which is held through
        /// `weak_implementor_AddOnWillSendAdBufferListener` and registered with Java through the
        /// `AddOnWillSendAdBufferListener` / `RemoveOnWillSendAdBufferListener` pair.
        /// </summary>
        public event EventHandler<WillSendRequestEventArgs> WillSendRequest {
            add {
                // If no live implementor is held in the weak field, the helper creates one with
                // `__CreateIWillSendRequestListenerImplementor`, passes it to
                // `AddOnWillSendAdBufferListener` and stores it. In both cases it then adds
                // `value` to the implementor's `WillSendRequestHandler`, so later handlers reuse
                // the same Java-registered object.
                global::Java.Interop.EventHelper.AddEventHandler<Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener, Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListenerImplementor> (
                        ref weak_implementor_AddOnWillSendAdBufferListener,
                        __CreateIWillSendRequestListenerImplementor,
                        AddOnWillSendAdBufferListener,
                        __h => __h.WillSendRequestHandler += value);
            }
            remove {
                // Removes `value` from the implementor's handler. When `__IsEmpty` reports that no
                // handlers are left, the implementor is unregistered through
                // `RemoveOnWillSendAdBufferListener`, so the next `add` creates and registers a
                // new one.
                global::Java.Interop.EventHelper.RemoveEventHandler<Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener, Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListenerImplementor> (
                        ref weak_implementor_AddOnWillSendAdBufferListener,
                        Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListenerImplementor.__IsEmpty,
                        __v => RemoveOnWillSendAdBufferListener (__v),
                        __h => __h.WillSendRequestHandler -= value);
            }
        }

        /// <summary>
        /// Factory passed to the event helper. It ties each new implementor to this `Plugin`
        /// instance as its sender.
        /// </summary>
        Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListenerImplementor __CreateIWillSendRequestListenerImplementor ()
        {
            return new Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListenerImplementor (this);
        }

        /// <summary>
        /// Maps this managed type to the Java class `com/zentemex/zenrotra/lib6/plugin/Plugin`.
        /// Every wrapper in this class resolves and caches its Java method ids through this table,
        /// using the `name.signature` keys.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/zentemex/zenrotra/lib6/plugin/Plugin", typeof (Plugin));

        // Metadata.xml XPath interface reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.plugin']/class[@name='Plugin']/interface[@name='WillSendRequestListener']"
        [Register ("com/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener", DoNotGenerateAcw=true)]
        internal class IWillSendRequestListenerInvoker : global::Java.Lang.Object, global::Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener
        {
            /// <summary>
            /// A member table of its own for the invoker, bound to the Java interface
            /// `Plugin$WillSendRequestListener` rather than to `Plugin`.
            /// </summary>
            static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/zentemex/zenrotra/lib6/plugin/Plugin$WillSendRequestListener", typeof (Plugin.IWillSendRequestListenerInvoker));

            /// <summary>
            /// Handle of the Java interface class, used by `Validate` to check that a wrapped
            /// object implements the interface.
            /// </summary>
            static IntPtr java_class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// Global reference to the runtime class of the wrapped Java object. It is created in
            /// the constructor, released in `Dispose`, and used to look up method ids.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// Returns the interface's member table, so base-class lookups use the interface rather
            /// than `Plugin`.
            /// </summary>
            public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

            /// <summary>
            /// Gives the base class the wrapped object's own runtime class instead of the interface
            /// class.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            /// <summary>
            /// The managed type that pairs with `ThresholdClass` for the base class's member
            /// lookups.
            /// </summary>
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Returns the managed object registered for `handle` as the listener interface.
            /// `transfer` decides whether this call takes ownership of the reference.
            /// </summary>
            public static Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener> (handle, transfer);
            }

            /// <summary>
            /// Runs before the base constructor. A handle whose object does not implement the
            /// listener interface throws `InvalidCastException` naming its actual Java class, so no
            /// invoker is ever built around an unrelated object.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "com.zentemex.zenrotra.lib6.plugin.Plugin.WillSendRequestListener"));
                return handle;
            }

            /// <summary>
            /// Releases the class global reference at most once. Clearing the field makes a
            /// repeated `Dispose` skip the delete before the base class releases the instance
            /// handle.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// The handle has already passed `Validate` by the time the body runs, because the
            /// check happens inside the base-constructor argument.
            /// </summary>
            public IWillSendRequestListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                // `GetObjectClass` returns a local reference, which is only valid for the current
                // native frame. It is promoted to a global reference so it can be kept in a field,
                // and the local reference is then deleted so local references do not pile up.
                IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            /// <summary>
            /// Static cache for the callback delegate of the `ArrayList` overload of
            /// `willSendRequest`.
            /// </summary>
            static Delegate cb_willSendRequest_Ljava_lang_String_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_Ljava_util_ArrayList_;
#pragma warning disable 0169
            /// <summary>
            /// Creates the delegate for the three-argument callback on the first request, then
            /// returns the cached one.
            /// </summary>
            static Delegate GetWillSendRequest_Ljava_lang_String_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_Ljava_util_ArrayList_Handler ()
            {
                if (cb_willSendRequest_Ljava_lang_String_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_Ljava_util_ArrayList_ == null)
                    cb_willSendRequest_Ljava_lang_String_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_WillSendRequest_Ljava_lang_String_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_Ljava_util_ArrayList_);
                return cb_willSendRequest_Ljava_lang_String_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_Ljava_util_ArrayList_;
            }

            /// <summary>
            /// Called from Java with a string, a `Plugin` and an `ArrayList`. Each is converted to
            /// its managed form without taking ownership, and the `IList&lt;JSONObject&gt;`
            /// overload is then called on the resolved listener.
            /// </summary>
            static void n_WillSendRequest_Ljava_lang_String_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
            {
                Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener __this = global::Java.Lang.Object.GetObject<Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin? p1 = global::Java.Lang.Object.GetObject<Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin> (native_p1, JniHandleOwnership.DoNotTransfer)!;
                // Wraps the Java list as an `IList<JSONObject>` view; the handle is not deleted
                // here.
                System.Collections.Generic.IList<global::Org.Json.JSONObject>? p2 = global::Android.Runtime.JavaList<global::Org.Json.JSONObject>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
                __this.WillSendRequest (p0, p1, p2);
            }
#pragma warning restore 0169

            /// <summary>
            /// Method id for the `ArrayList` overload. It is cached per instance because it is
            /// looked up against this instance's `class_ref`.
            /// </summary>
            IntPtr id_willSendRequest_Ljava_lang_String_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_Ljava_util_ArrayList_;
            public unsafe void WillSendRequest (string? p0, Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin? p1, System.Collections.Generic.IList<global::Org.Json.JSONObject>? p2)
            {
                // The id is looked up once, on the first call, from the wrapped object's runtime
                // class, using the `ArrayList` signature.
                if (id_willSendRequest_Ljava_lang_String_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_Ljava_util_ArrayList_ == IntPtr.Zero)
                    id_willSendRequest_Ljava_lang_String_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "willSendRequest", "(Ljava/lang/String;Lcom/zentemex/zenrotra/lib6/plugin/Plugin;Ljava/util/ArrayList;)V");
                // Both conversions create new local references, which are deleted after the call.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                // Produces a local Java list reference for `p2`, so a managed list can be passed
                // where Java expects an `ArrayList`.
                IntPtr native_p2 = global::Android.Runtime.JavaList<Org.Json.JSONObject>.ToLocalJniHandle (p2);

                // Three argument slots, in the order of the Java signature: string, `Plugin`,
                // list.
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (native_p0);
                // `p1` is passed as a Java object directly, so it needs no local reference of its
                // own and is not deleted afterwards.
                __args [1] = new JValue (p1);
                __args [2] = new JValue (native_p2);
                // Calls the Java listener's method on the wrapped instance, using the cached id.
                JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_willSendRequest_Ljava_lang_String_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_Ljava_util_ArrayList_, __args);
                // Frees the two local references created above. Skipping this would use up
                // local-reference slots when the method is called many times from one native
                // frame.
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p2);
            }

            /// <summary>
            /// Static cache for the callback delegate of the `Map` overload of `willSendRequest`.
            /// </summary>
            static Delegate cb_willSendRequest_Ljava_lang_String_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_Ljava_util_Map_;
#pragma warning disable 0169
            /// <summary>
            /// Creates the delegate for the `Map` callback on the first request and returns the
            /// cached one after that.
            /// </summary>
            static Delegate GetWillSendRequest_Ljava_lang_String_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_Ljava_util_Map_Handler ()
            {
                if (cb_willSendRequest_Ljava_lang_String_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_Ljava_util_Map_ == null)
                    cb_willSendRequest_Ljava_lang_String_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_WillSendRequest_Ljava_lang_String_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_Ljava_util_Map_);
                return cb_willSendRequest_Ljava_lang_String_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_Ljava_util_Map_;
            }

            /// <summary>
            /// Same as the `ArrayList` callback, except that the third argument is a Java `Map`
            /// exposed as `IDictionary&lt;string, string&gt;`.
            /// </summary>
            static void n_WillSendRequest_Ljava_lang_String_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
            {
                Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener __this = global::Java.Lang.Object.GetObject<Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin.IWillSendRequestListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin? p1 = global::Java.Lang.Object.GetObject<Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin> (native_p1, JniHandleOwnership.DoNotTransfer)!;
                // Wraps the Java map as a string-to-string dictionary without taking ownership of
                // its handle.
                System.Collections.Generic.IDictionary<string, string>? p2 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
                __this.WillSendRequest (p0, p1, p2);
            }
#pragma warning restore 0169

            /// <summary>
            /// Per-instance cached method id for the `Map` overload. It is separate from the
            /// `ArrayList` id because the two overloads have different JNI signatures.
            /// </summary>
            IntPtr id_willSendRequest_Ljava_lang_String_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_Ljava_util_Map_;
            public unsafe void WillSendRequest (string? p0, Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin? p1, System.Collections.Generic.IDictionary<string, string>? p2)
            {
                // The `Map` signature picks out the other Java overload of `willSendRequest`.
                if (id_willSendRequest_Ljava_lang_String_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_Ljava_util_Map_ == IntPtr.Zero)
                    id_willSendRequest_Ljava_lang_String_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "willSendRequest", "(Ljava/lang/String;Lcom/zentemex/zenrotra/lib6/plugin/Plugin;Ljava/util/Map;)V");
                IntPtr native_p0 = JNIEnv.NewString (p0);
                // Converts `p2` to a local Java map reference, which is deleted after the call.
                IntPtr native_p2 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p2);

                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (native_p2);
                // Invokes the `Map` overload on the wrapped listener. The local string and map
                // references are then released.
                JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_willSendRequest_Ljava_lang_String_Lcom_zentemex_zenrotra_lib6_plugin_Plugin_Ljava_util_Map_, __args);
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p2);
            }

        }

        /// <summary>
        /// Carries the values of one `willSendRequest` call to `WillSendRequest` event handlers. It
        /// holds only the list form of the third argument, so there is no field for the `Map`
        /// overload's dictionary.
        /// </summary>
        public class WillSendRequestEventArgs : global::System.EventArgs {
            string? p0;
            Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin? p1;
            /// <summary>
            /// The list given to the constructor is stored as the same reference and returned
            /// unchanged by `P2`.
            /// </summary>
            global::System.Collections.Generic.IList<global::Org.Json.JSONObject>? p2;

            /// <summary>
            /// Stores the three values as they are. Any of them may be null, and the properties are
            /// read-only after construction.
            /// </summary>
            public WillSendRequestEventArgs (string? p0, Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin? p1, global::System.Collections.Generic.IList<global::Org.Json.JSONObject>? p2) {
                this.p0 = p0;
                this.p1 = p1;
                this.p2 = p2;
            }

            public string? P0 {
                get { return p0; }
            }

            public Com.Zentemex.Zenrotra.Lib6.Plugin.Plugin? P1 {
                get { return p1; }
            }

            public global::System.Collections.Generic.IList<global::Org.Json.JSONObject>? P2 {
                get { return p2; }
            }
        }
    }
}
