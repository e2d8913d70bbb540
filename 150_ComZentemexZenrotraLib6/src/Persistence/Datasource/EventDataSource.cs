/*
 * Exposes a Java event data source to managed code: it constructs the Java object, then deletes,
 * queries and inserts Event entities through it, with every outcome reported through success and
 * unsuccess listener objects, because each call here returns void. Each public virtual method
 * packs its arguments into a stack array of JNI values, turning null into a Java null, and invokes
 * the Java method by its encoded name and signature through the shared _members table. For most of
 * those methods, a cached delegate and a static n_ method form the reverse path: Java hands over
 * raw references, the n_ method wraps them as managed peers and calls the virtual method, so a
 * managed subclass override receives the Java call. The explicit IDataSource members cast their
 * arguments and forward to the public overloads, so interface callers reach the same JNI path.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource
{
    /// <summary>
    /// The Register attribute binds this managed type to the named Java class.
    /// DoNotGenerateAcw=true means no Java wrapper class is produced for this type itself, because
    /// the Java class already exists and this type only wraps it.
    /// </summary>
    [global::Android.Runtime.Register("com/zentemex/zenrotra/lib6/persistence/datasource/EventDataSource", DoNotGenerateAcw=true)]
    public class EventDataSource : global::Java.Lang.Object, global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IDataSource
    {
        // Metadata.xml XPath class reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.persistence.datasource']/class[@name='EventDataSource']"
        [global::Android.Runtime.Register(".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe EventDataSource(global::Android.Content.Context? context) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base constructor starts with no Java object. If a handle is already attached by
            // the time this body runs, the peer is bound to a Java instance, and creating another
            // here would leave two Java objects for one managed peer, so it returns early.
            if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                                return;

            try {
                // One JNI argument slot for the context. stackalloc puts it on this frame, so it
                // needs no freeing and disappears when the constructor returns.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                // A null context becomes IntPtr.Zero, which reaches the Java constructor as a Java
                // null; otherwise the context's own Java handle is passed.
                __args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                // Passing GetType() rather than the fixed binding type lets the runtime create the
                // Java class that matches a managed subclass, not just this class, using the
                // constructor signature taking one Context.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
                                // TransferLocalRef hands the new local reference to this peer,
                                // which takes ownership of it. Binding the handle before
                                // FinishCreateInstance means any call back into managed code
                                // during Java construction can already find this instance.
                                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Completes construction with the same signature and arguments. It must follow
                // SetHandle, since it works on the handle just attached to this.
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
            } finally {
                // Keeps the managed context wrapper reachable until the Java constructor has
                // returned, so it cannot be finalized and its handle released while that raw
                // handle still sits in __args.
                global::System.GC.KeepAlive (context);
            }
        }

        /// <summary>
        /// Caches the native callback delegate for the one-listener deleteAll. It stays null until
        /// the handler getter below is first asked for it, then holds the same delegate for all
        /// later requests.
        /// </summary>
        static Delegate? cb_deleteAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_;
#pragma warning disable 0169
        /// <summary>
        /// Its name is the third argument of the Register attribute on DeleteAll(listener), which
        /// is how the runtime finds it when it needs the callback that routes a Java deleteAll call
        /// into managed code.
        /// </summary>
        static Delegate GetDeleteAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Handler ()
        {
            // Creates the delegate only on the first request. JNINativeWrapper.CreateDelegate
            // wraps n_DeleteAll..., and the cast fixes which delegate type is built for its
            // parameter list.
            if (cb_deleteAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_ == null)
                cb_deleteAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DeleteAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_);
            return cb_deleteAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_;
        }

        /// <summary>
        /// Entry point called from Java with the JNI environment, the Java this and the listener as
        /// raw references. These references belong to the Java caller's frame and are valid only
        /// for the duration of this call.
        /// </summary>
        static void n_DeleteAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            // Finds the managed peer already tied to this Java object, or builds one through the
            // protected (IntPtr, JniHandleOwnership) constructor. DoNotTransfer leaves the
            // reference owned by the Java caller.
            global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.EventDataSource __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.EventDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The trailing ! only silences nullability warnings and checks nothing at runtime, so
            // the listener variable can still hold null when Java passes a null reference.
            global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener? listener = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
            // Calling through the virtual method means a managed subclass that overrides DeleteAll
            // handles the Java call.
            __this.DeleteAll (listener);
        }
#pragma warning restore 0169

        /// <summary>
        /// Maps this method to the Java deleteAll taking one QuerySuccessListener and returning
        /// void, and names the handler getter above as the source of its native callback.
        /// </summary>
        [global::Android.Runtime.Register ("deleteAll", "(Lcom/zentemex/zenrotra/lib6/persistence/datasource/QuerySuccessListener;)V", "GetDeleteAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Handler")]
        public virtual unsafe void DeleteAll (global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener? listener)
        {
            try {
                // One slot, for the listener reference.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                // A null listener is sent as IntPtr.Zero, which Java sees as null; what deleteAll
                // does with a null listener is decided on the Java side.
                __args [0] = new global::Java.Interop.JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object)listener).Handle);
                // The encoded member string is the Java method name and JNI signature joined by a
                // dot; _members resolves it to a method ID. Nothing is returned here, so any
                // result reaches the caller only if the Java side invokes the listener.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("deleteAll.(Lcom/zentemex/zenrotra/lib6/persistence/datasource/QuerySuccessListener;)V", this, __args);
            } finally {
                // Keeps the listener wrapper alive until the Java call has returned, because only
                // its raw handle was stored in __args and nothing else here references the managed
                // object after that.
                global::System.GC.KeepAlive (listener);
            }
        }

        /// <summary>
        /// Delegate cache for the two-listener deleteAll overload; it is kept separate from the
        /// one-listener cache because the Java method signatures differ.
        /// </summary>
        static Delegate? cb_deleteAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute of DeleteAll(listener, unsuccessListener). It is
        /// resolved the same way as the one-listener getter, but it builds a callback taking one
        /// extra reference.
        /// </summary>
        static Delegate GetDeleteAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_Handler ()
        {
            if (cb_deleteAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_ == null)
                cb_deleteAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_DeleteAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_);
            return cb_deleteAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_;
        }

        /// <summary>
        /// Receives the Java this, the success listener and the unsuccess listener as raw
        /// references, in the same order as in the Java signature.
        /// </summary>
        static void n_DeleteAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener, IntPtr native_unsuccessListener)
        {
            global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.EventDataSource __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.EventDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener? listener = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
            // The unsuccess listener is wrapped the same way as the success listener. Each wrapper
            // is created without taking ownership of the caller's reference.
            global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQueryUnsuccessListener? unsuccessListener = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQueryUnsuccessListener> (native_unsuccessListener, JniHandleOwnership.DoNotTransfer)!;
            // Forwards both listeners in the same order, so a managed override sees them exactly
            // as Java passed them.
            __this.DeleteAll (listener, unsuccessListener);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds the Java deleteAll overload that also takes a QuerySuccessListener and a
        /// QueryUnsuccessListener; the two JNI signatures are what keep these overloads apart on
        /// both sides.
        /// </summary>
        [global::Android.Runtime.Register ("deleteAll", "(Lcom/zentemex/zenrotra/lib6/persistence/datasource/QuerySuccessListener;Lcom/zentemex/zenrotra/lib6/persistence/datasource/QueryUnsuccessListener;)V", "GetDeleteAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_Handler")]
        public virtual unsafe void DeleteAll (global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener? listener, global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQueryUnsuccessListener? unsuccessListener)
        {
            try {
                // Two slots, whose order must match the signature below: the success listener at 0
                // and the unsuccess listener at 1.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                __args [0] = new global::Java.Interop.JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object)listener).Handle);
                // Each listener is checked for null on its own, so either one can be sent as a
                // Java null while the other is passed normally.
                __args [1] = new global::Java.Interop.JniArgumentValue ((unsuccessListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object)unsuccessListener).Handle);
                // The signature in this string must match the Register attribute above exactly; a
                // mismatch would fail method lookup at call time instead of at build time.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("deleteAll.(Lcom/zentemex/zenrotra/lib6/persistence/datasource/QuerySuccessListener;Lcom/zentemex/zenrotra/lib6/persistence/datasource/QueryUnsuccessListener;)V", this, __args);
            } finally {
                // Both wrappers are held until the call completes, since the Java side received
                // only their raw handles.
                global::System.GC.KeepAlive (listener);
                global::System.GC.KeepAlive (unsuccessListener);
            }
        }

        /// <summary>
        /// Delegate cache for deleteElement taking an Event and a success listener; it is filled
        /// lazily by the getter below.
        /// </summary>
        static Delegate? cb_deleteElement_Lcom_zentemex_zenrotra_lib6_persistence_entity_Event_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_;
#pragma warning disable 0169
        /// <summary>
        /// Referenced by name from the Register attribute on the two-argument DeleteElement.
        /// </summary>
        static Delegate GetDeleteElement_Lcom_zentemex_zenrotra_lib6_persistence_entity_Event_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Handler ()
        {
            if (cb_deleteElement_Lcom_zentemex_zenrotra_lib6_persistence_entity_Event_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_ == null)
                cb_deleteElement_Lcom_zentemex_zenrotra_lib6_persistence_entity_Event_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_DeleteElement_Lcom_zentemex_zenrotra_lib6_persistence_entity_Event_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_);
            return cb_deleteElement_Lcom_zentemex_zenrotra_lib6_persistence_entity_Event_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_;
        }

        /// <summary>
        /// Raw references arrive for the Java this, the Event to delete and the success listener.
        /// </summary>
        static void n_DeleteElement_Lcom_zentemex_zenrotra_lib6_persistence_entity_Event_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_element, IntPtr native_listener)
        {
            global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.EventDataSource __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.EventDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the Java Event as its managed Event peer; a null reference gives a null
            // element despite the !.
            global::Com.Zentemex.Zenrotra.Lib6.Persistence.Entity.Event? element = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Entity.Event> (native_element, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener? listener = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
            // Dispatches virtually, so an override of DeleteElement in a managed subclass handles
            // the Java call.
            __this.DeleteElement (element, listener);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds Java deleteElement(Event, QuerySuccessListener). The managed parameter type Event
        /// matches the Java entity class named in the signature.
        /// </summary>
        [global::Android.Runtime.Register ("deleteElement", "(Lcom/zentemex/zenrotra/lib6/persistence/entity/Event;Lcom/zentemex/zenrotra/lib6/persistence/datasource/QuerySuccessListener;)V", "GetDeleteElement_Lcom_zentemex_zenrotra_lib6_persistence_entity_Event_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Handler")]
        public virtual unsafe void DeleteElement (global::Com.Zentemex.Zenrotra.Lib6.Persistence.Entity.Event? element, global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener? listener)
        {
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                // The element goes in slot 0 as its Java handle, or as a Java null when it is
                // null.
                __args [0] = new global::Java.Interop.JniArgumentValue ((element == null) ? IntPtr.Zero : ((global::Java.Lang.Object)element).Handle);
                __args [1] = new global::Java.Interop.JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object)listener).Handle);
                // Invokes the Java deleteElement; which row or record is removed, and how the
                // listener learns of it, are decided entirely on the Java side.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("deleteElement.(Lcom/zentemex/zenrotra/lib6/persistence/entity/Event;Lcom/zentemex/zenrotra/lib6/persistence/datasource/QuerySuccessListener;)V", this, __args);
            } finally {
                // Both the element and the listener are held for the full call; releasing the
                // element early could free the Java object behind the handle still in __args.
                global::System.GC.KeepAlive (element);
                global::System.GC.KeepAlive (listener);
            }
        }

        /// <summary>
        /// Delegate cache for the three-argument deleteElement, which adds an unsuccess listener.
        /// </summary>
        static Delegate? cb_deleteElement_Lcom_zentemex_zenrotra_lib6_persistence_entity_Event_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_;
#pragma warning disable 0169
        static Delegate GetDeleteElement_Lcom_zentemex_zenrotra_lib6_persistence_entity_Event_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_Handler ()
        {
            // Built once, from the n_ method that takes three references after the Java this.
            if (cb_deleteElement_Lcom_zentemex_zenrotra_lib6_persistence_entity_Event_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_ == null)
                cb_deleteElement_Lcom_zentemex_zenrotra_lib6_persistence_entity_Event_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_DeleteElement_Lcom_zentemex_zenrotra_lib6_persistence_entity_Event_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_);
            return cb_deleteElement_Lcom_zentemex_zenrotra_lib6_persistence_entity_Event_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_;
        }

        /// <summary>
        /// Receives the element, success listener and unsuccess listener, in that order, from Java.
        /// </summary>
        static void n_DeleteElement_Lcom_zentemex_zenrotra_lib6_persistence_entity_Event_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_element, IntPtr native_listener, IntPtr native_unsuccessListener)
        {
            global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.EventDataSource __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.EventDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Zentemex.Zenrotra.Lib6.Persistence.Entity.Event? element = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Entity.Event> (native_element, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener? listener = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQueryUnsuccessListener? unsuccessListener = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQueryUnsuccessListener> (native_unsuccessListener, JniHandleOwnership.DoNotTransfer)!;
            // Passes all three through unchanged to the virtual three-argument overload.
            __this.DeleteElement (element, listener, unsuccessListener);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds Java deleteElement(Event, QuerySuccessListener, QueryUnsuccessListener).
        /// </summary>
        [global::Android.Runtime.Register ("deleteElement", "(Lcom/zentemex/zenrotra/lib6/persistence/entity/Event;Lcom/zentemex/zenrotra/lib6/persistence/datasource/QuerySuccessListener;Lcom/zentemex/zenrotra/lib6/persistence/datasource/QueryUnsuccessListener;)V", "GetDeleteElement_Lcom_zentemex_zenrotra_lib6_persistence_entity_Event_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_Handler")]
        public virtual unsafe void DeleteElement (global::Com.Zentemex.Zenrotra.Lib6.Persistence.Entity.Event? element, global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener? listener, global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQueryUnsuccessListener? unsuccessListener)
        {
            try {
                // Three slots: 0 for the element, 1 for the success listener, 2 for the unsuccess
                // listener. Swapping them would send the wrong type to Java.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
                __args [0] = new global::Java.Interop.JniArgumentValue ((element == null) ? IntPtr.Zero : ((global::Java.Lang.Object)element).Handle);
                __args [1] = new global::Java.Interop.JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object)listener).Handle);
                __args [2] = new global::Java.Interop.JniArgumentValue ((unsuccessListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object)unsuccessListener).Handle);
                // Makes a single Java call; this method adds no retry and no handling of its own
                // for the outcome.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("deleteElement.(Lcom/zentemex/zenrotra/lib6/persistence/entity/Event;Lcom/zentemex/zenrotra/lib6/persistence/datasource/QuerySuccessListener;Lcom/zentemex/zenrotra/lib6/persistence/datasource/QueryUnsuccessListener;)V", this, __args);
            } finally {
                // Each of the three managed objects whose handle was placed in __args is kept
                // alive until the call returns.
                global::System.GC.KeepAlive (element);
                global::System.GC.KeepAlive (listener);
                global::System.GC.KeepAlive (unsuccessListener);
            }
        }

        /// <summary>
        /// Delegate cache for the one-listener getAll.
        /// </summary>
        static Delegate? cb_getAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on GetAll(listener); it returns the cached delegate,
        /// creating it on the first call.
        /// </summary>
        static Delegate GetGetAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Handler ()
        {
            if (cb_getAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_ == null)
                cb_getAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_);
            return cb_getAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_;
        }

        /// <summary>
        /// Java entry point for getAll; only the listener is passed besides the environment and the
        /// Java this.
        /// </summary>
        static void n_GetAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.EventDataSource __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.EventDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener? listener = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
            // Routes the call to the virtual GetAll so a managed override can answer it.
            __this.GetAll (listener);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds Java getAll(QuerySuccessListener). There is no filter parameter, so any selection
        /// of events happens on the Java side.
        /// </summary>
        [global::Android.Runtime.Register ("getAll", "(Lcom/zentemex/zenrotra/lib6/persistence/datasource/QuerySuccessListener;)V", "GetGetAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Handler")]
        public virtual unsafe void GetAll (global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener? listener)
        {
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object)listener).Handle);
                // Any query result can only come back through the listener, since this call
                // returns void.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("getAll.(Lcom/zentemex/zenrotra/lib6/persistence/datasource/QuerySuccessListener;)V", this, __args);
            } finally {
                // The listener must stay alive at least until the Java call returns; keeping it
                // alive after that is up to the caller.
                global::System.GC.KeepAlive (listener);
            }
        }

        /// <summary>
        /// Delegate cache for getAll with both success and unsuccess listeners.
        /// </summary>
        static Delegate? cb_getAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_;
#pragma warning disable 0169
        static Delegate GetGetAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_Handler ()
        {
            if (cb_getAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_ == null)
                cb_getAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_GetAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_);
            return cb_getAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_;
        }

        /// <summary>
        /// Takes the success and the unsuccess listener references from Java, in signature order.
        /// </summary>
        static void n_GetAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener, IntPtr native_unsuccessListener)
        {
            global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.EventDataSource __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.EventDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener? listener = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQueryUnsuccessListener? unsuccessListener = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQueryUnsuccessListener> (native_unsuccessListener, JniHandleOwnership.DoNotTransfer)!;
            // Virtual dispatch to the two-listener GetAll.
            __this.GetAll (listener, unsuccessListener);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds Java getAll(QuerySuccessListener, QueryUnsuccessListener).
        /// </summary>
        [global::Android.Runtime.Register ("getAll", "(Lcom/zentemex/zenrotra/lib6/persistence/datasource/QuerySuccessListener;Lcom/zentemex/zenrotra/lib6/persistence/datasource/QueryUnsuccessListener;)V", "GetGetAll_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_Handler")]
        public virtual unsafe void GetAll (global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener? listener, global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQueryUnsuccessListener? unsuccessListener)
        {
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                __args [0] = new global::Java.Interop.JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object)listener).Handle);
                // The unsuccess listener fills slot 1 and is sent as Java null if it is null.
                __args [1] = new global::Java.Interop.JniArgumentValue ((unsuccessListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object)unsuccessListener).Handle);
                // The encoded string must list the two listener types in the same order as __args.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("getAll.(Lcom/zentemex/zenrotra/lib6/persistence/datasource/QuerySuccessListener;Lcom/zentemex/zenrotra/lib6/persistence/datasource/QueryUnsuccessListener;)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (listener);
                global::System.GC.KeepAlive (unsuccessListener);
            }
        }

        /// <summary>
        /// Binds Java getByOfflineId, whose JNI signature begins with I, meaning an int, followed
        /// by a success listener.
        /// </summary>
        [global::Android.Runtime.Register ("getByOfflineId", "(ILcom/zentemex/zenrotra/lib6/persistence/datasource/QuerySuccessListener;)V", "GetGetByOfflineId_ILcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Handler")]
        public virtual unsafe void GetByOfflineId (int offlineId, global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener? listener)
        {
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                // The int is passed by value as a JNI int, so any value, including zero or a
                // negative one, reaches Java unchanged, and no handle or lifetime is involved.
                __args [0] = new global::Java.Interop.JniArgumentValue (offlineId);
                __args [1] = new global::Java.Interop.JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object)listener).Handle);
                // Looks the event up by the given offline id on the Java side; whether a match
                // exists is reported, if at all, through the listener.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("getByOfflineId.(ILcom/zentemex/zenrotra/lib6/persistence/datasource/QuerySuccessListener;)V", this, __args);
            } finally {
                // Only the listener is kept alive; offlineId is a plain value, already copied into
                // the argument slot.
                global::System.GC.KeepAlive (listener);
            }
        }

        /// <summary>
        /// Delegate cache for the one-listener getElement.
        /// </summary>
        static Delegate? cb_getElement_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_;
#pragma warning disable 0169
        static Delegate GetGetElement_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Handler ()
        {
            if (cb_getElement_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_ == null)
                cb_getElement_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetElement_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_);
            return cb_getElement_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_;
        }

        /// <summary>
        /// Java entry point for getElement; it receives no element or id argument, only the
        /// listener.
        /// </summary>
        static void n_GetElement_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.EventDataSource __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.EventDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener? listener = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
            __this.GetElement (listener);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds Java getElement(QuerySuccessListener). Which element is returned is decided by the
        /// Java implementation, since no selector is passed.
        /// </summary>
        [global::Android.Runtime.Register ("getElement", "(Lcom/zentemex/zenrotra/lib6/persistence/datasource/QuerySuccessListener;)V", "GetGetElement_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Handler")]
        public virtual unsafe void GetElement (global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener? listener)
        {
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object)listener).Handle);
                // Invokes getElement with just the listener; the result, if any, arrives through
                // it.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("getElement.(Lcom/zentemex/zenrotra/lib6/persistence/datasource/QuerySuccessListener;)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (listener);
            }
        }

        /// <summary>
        /// Delegate cache for getElement with an unsuccess listener added.
        /// </summary>
        static Delegate? cb_getElement_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_;
#pragma warning disable 0169
        static Delegate GetGetElement_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_Handler ()
        {
            if (cb_getElement_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_ == null)
                cb_getElement_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_GetElement_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_);
            return cb_getElement_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_;
        }

        /// <summary>
        /// Receives the success and unsuccess listeners for getElement.
        /// </summary>
        static void n_GetElement_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener, IntPtr native_unsuccessListener)
        {
            global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.EventDataSource __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.EventDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener? listener = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQueryUnsuccessListener? unsuccessListener = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQueryUnsuccessListener> (native_unsuccessListener, JniHandleOwnership.DoNotTransfer)!;
            __this.GetElement (listener, unsuccessListener);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds Java getElement(QuerySuccessListener, QueryUnsuccessListener).
        /// </summary>
        [global::Android.Runtime.Register ("getElement", "(Lcom/zentemex/zenrotra/lib6/persistence/datasource/QuerySuccessListener;Lcom/zentemex/zenrotra/lib6/persistence/datasource/QueryUnsuccessListener;)V", "GetGetElement_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_Handler")]
        public virtual unsafe void GetElement (global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener? listener, global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQueryUnsuccessListener? unsuccessListener)
        {
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                __args [0] = new global::Java.Interop.JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object)listener).Handle);
                __args [1] = new global::Java.Interop.JniArgumentValue ((unsuccessListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object)unsuccessListener).Handle);
                // The single Java call; both listener handles are valid for its duration thanks to
                // the KeepAlive calls below.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("getElement.(Lcom/zentemex/zenrotra/lib6/persistence/datasource/QuerySuccessListener;Lcom/zentemex/zenrotra/lib6/persistence/datasource/QueryUnsuccessListener;)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (listener);
                global::System.GC.KeepAlive (unsuccessListener);
            }
        }

        /// <summary>
        /// Delegate cache for getFirstOfflineId.
        /// </summary>
        static Delegate? cb_getFirstOfflineId_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_;
#pragma warning disable 0169
        static Delegate GetGetFirstOfflineId_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Handler ()
        {
            if (cb_getFirstOfflineId_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_ == null)
                cb_getFirstOfflineId_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetFirstOfflineId_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_);
            return cb_getFirstOfflineId_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_;
        }

        /// <summary>
        /// Java entry point for getFirstOfflineId, carrying only the listener.
        /// </summary>
        static void n_GetFirstOfflineId_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.EventDataSource __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.EventDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener? listener = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
            __this.GetFirstOfflineId (listener);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds Java getFirstOfflineId(QuerySuccessListener). The id itself is not returned here;
        /// it can only reach the caller through the listener.
        /// </summary>
        [global::Android.Runtime.Register ("getFirstOfflineId", "(Lcom/zentemex/zenrotra/lib6/persistence/datasource/QuerySuccessListener;)V", "GetGetFirstOfflineId_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Handler")]
        public virtual unsafe void GetFirstOfflineId (global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener? listener)
        {
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object)listener).Handle);
                // Invokes the Java method with the single listener argument.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("getFirstOfflineId.(Lcom/zentemex/zenrotra/lib6/persistence/datasource/QuerySuccessListener;)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (listener);
            }
        }

        /// <summary>
        /// Delegate cache for getLastId.
        /// </summary>
        static Delegate? cb_getLastId_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_;
#pragma warning disable 0169
        static Delegate GetGetLastId_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Handler ()
        {
            if (cb_getLastId_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_ == null)
                cb_getLastId_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetLastId_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_);
            return cb_getLastId_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_;
        }

        /// <summary>
        /// Java entry point for getLastId, carrying only the listener.
        /// </summary>
        static void n_GetLastId_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.EventDataSource __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.EventDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener? listener = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
            __this.GetLastId (listener);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds Java getLastId(QuerySuccessListener); like getFirstOfflineId, it returns nothing
        /// directly and leaves the reporting to the listener.
        /// </summary>
        [global::Android.Runtime.Register ("getLastId", "(Lcom/zentemex/zenrotra/lib6/persistence/datasource/QuerySuccessListener;)V", "GetGetLastId_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Handler")]
        public virtual unsafe void GetLastId (global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener? listener)
        {
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object)listener).Handle);
                // Invokes the Java getLastId with the listener handle, or a Java null.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("getLastId.(Lcom/zentemex/zenrotra/lib6/persistence/datasource/QuerySuccessListener;)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (listener);
            }
        }

        /// <summary>
        /// Delegate cache for insertElements taking a java.util.List and a success listener.
        /// </summary>
        static Delegate? cb_insertElements_Ljava_util_List_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_;
#pragma warning disable 0169
        static Delegate GetInsertElements_Ljava_util_List_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Handler ()
        {
            if (cb_insertElements_Ljava_util_List_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_ == null)
                cb_insertElements_Ljava_util_List_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_InsertElements_Ljava_util_List_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_);
            return cb_insertElements_Ljava_util_List_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_;
        }

        /// <summary>
        /// Receives the Java list of elements and the success listener as raw references.
        /// </summary>
        static void n_InsertElements_Ljava_util_List_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_elements, IntPtr native_listener)
        {
            global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.EventDataSource __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.EventDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // JavaList<Event>.FromJniHandle presents the Java list as an IList of Event without
            // taking ownership of the reference, so a managed override works on the list Java
            // passed in.
            global::System.Collections.Generic.IList<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Entity.Event>? elements = global::Android.Runtime.JavaList<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Entity.Event>.FromJniHandle (native_elements, JniHandleOwnership.DoNotTransfer);
            global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener? listener = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
            // Hands the wrapped list to the virtual InsertElements, so a managed override can read
            // or change it.
            __this.InsertElements (elements, listener);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds Java insertElements(List, QuerySuccessListener) to the overload taking a typed
        /// list of Event.
        /// </summary>
        [global::Android.Runtime.Register ("insertElements", "(Ljava/util/List;Lcom/zentemex/zenrotra/lib6/persistence/datasource/QuerySuccessListener;)V", "GetInsertElements_Ljava_util_List_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Handler")]
        public virtual unsafe void InsertElements (global::System.Collections.Generic.IList<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Entity.Event>? elements, global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener? listener)
        {
            // Obtains a local JNI reference to a Java list for elements before the try block. This
            // method owns that reference and must delete it, which the finally block does.
            IntPtr native_elements = global::Android.Runtime.JavaList<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Entity.Event>.ToLocalJniHandle (elements);
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                // The list is already a raw handle here, so it goes into the slot directly, with
                // no separate null check.
                __args [0] = new global::Java.Interop.JniArgumentValue (native_elements);
                __args [1] = new global::Java.Interop.JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object)listener).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("insertElements.(Ljava/util/List;Lcom/zentemex/zenrotra/lib6/persistence/datasource/QuerySuccessListener;)V", this, __args);
            } finally {
                // Deletes the local reference obtained before the call. Without this, repeated
                // calls within one native frame would keep adding local references until the JNI
                // local reference table overflows.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_elements);
                // The managed list is also kept alive, since the Java list reference may depend on
                // it for the length of the call.
                global::System.GC.KeepAlive (elements);
                global::System.GC.KeepAlive (listener);
            }
        }

        /// <summary>
        /// A second overload for an untyped IList, with no Register attribute, so Java calls never
        /// arrive here; the explicit IDataSource.InsertElements members call it.
        /// </summary>
        public virtual unsafe void InsertElements (global::System.Collections.IList? elements, global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener? listener)
        {
            // Uses the non-generic JavaList conversion, since the items in elements are not typed
            // as Event here; the rest of the method matches the typed overload.
            IntPtr native_elements = global::Android.Runtime.JavaList.ToLocalJniHandle (elements);
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                __args [0] = new global::Java.Interop.JniArgumentValue (native_elements);
                __args [1] = new global::Java.Interop.JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object)listener).Handle);
                // Calls the same Java insertElements method as the typed overload, so both
                // overloads reach one Java implementation.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("insertElements.(Ljava/util/List;Lcom/zentemex/zenrotra/lib6/persistence/datasource/QuerySuccessListener;)V", this, __args);
            } finally {
                // Frees the local list reference, exactly as in the typed overload.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_elements);
                global::System.GC.KeepAlive (elements);
                global::System.GC.KeepAlive (listener);
            }
        }

        /// <summary>
        /// Delegate cache for insertElements with both success and unsuccess listeners.
        /// </summary>
        static Delegate? cb_insertElements_Ljava_util_List_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_;
#pragma warning disable 0169
        static Delegate GetInsertElements_Ljava_util_List_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_Handler ()
        {
            if (cb_insertElements_Ljava_util_List_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_ == null)
                cb_insertElements_Ljava_util_List_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_InsertElements_Ljava_util_List_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_);
            return cb_insertElements_Ljava_util_List_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_;
        }

        /// <summary>
        /// Receives the Java list and both listeners as raw references.
        /// </summary>
        static void n_InsertElements_Ljava_util_List_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_elements, IntPtr native_listener, IntPtr native_unsuccessListener)
        {
            global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.EventDataSource __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.EventDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the incoming Java list as an IList of Event, without ownership, just as the
            // two-argument entry point does.
            global::System.Collections.Generic.IList<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Entity.Event>? elements = global::Android.Runtime.JavaList<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Entity.Event>.FromJniHandle (native_elements, JniHandleOwnership.DoNotTransfer);
            global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener? listener = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQueryUnsuccessListener? unsuccessListener = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQueryUnsuccessListener> (native_unsuccessListener, JniHandleOwnership.DoNotTransfer)!;
            // Virtual dispatch to the three-argument typed InsertElements.
            __this.InsertElements (elements, listener, unsuccessListener);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds Java insertElements(List, QuerySuccessListener, QueryUnsuccessListener).
        /// </summary>
        [global::Android.Runtime.Register ("insertElements", "(Ljava/util/List;Lcom/zentemex/zenrotra/lib6/persistence/datasource/QuerySuccessListener;Lcom/zentemex/zenrotra/lib6/persistence/datasource/QueryUnsuccessListener;)V", "GetInsertElements_Ljava_util_List_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_Handler")]
        public virtual unsafe void InsertElements (global::System.Collections.Generic.IList<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Entity.Event>? elements, global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener? listener, global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQueryUnsuccessListener? unsuccessListener)
        {
            // Converts the list to a local JNI reference owned by this call; it is released in
            // finally even if the Java call throws.
            IntPtr native_elements = global::Android.Runtime.JavaList<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Entity.Event>.ToLocalJniHandle (elements);
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
                __args [0] = new global::Java.Interop.JniArgumentValue (native_elements);
                __args [1] = new global::Java.Interop.JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object)listener).Handle);
                __args [2] = new global::Java.Interop.JniArgumentValue ((unsuccessListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object)unsuccessListener).Handle);
                // One Java call carrying the list, success listener and unsuccess listener, in
                // that order.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("insertElements.(Ljava/util/List;Lcom/zentemex/zenrotra/lib6/persistence/datasource/QuerySuccessListener;Lcom/zentemex/zenrotra/lib6/persistence/datasource/QueryUnsuccessListener;)V", this, __args);
            } finally {
                // Deleting the local reference comes before the KeepAlive calls; the order between
                // them does not matter, as both run only after the Java call has finished.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_elements);
                global::System.GC.KeepAlive (elements);
                global::System.GC.KeepAlive (listener);
                global::System.GC.KeepAlive (unsuccessListener);
            }
        }

        /// <summary>
        /// Untyped-list variant of the three-argument InsertElements; it has no Register attribute,
        /// and the matching explicit IDataSource member forwards to it.
        /// </summary>
        public virtual unsafe void InsertElements (global::System.Collections.IList? elements, global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener? listener, global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQueryUnsuccessListener? unsuccessListener)
        {
            // Non-generic conversion of the untyped list to a local Java list reference.
            IntPtr native_elements = global::Android.Runtime.JavaList.ToLocalJniHandle (elements);
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
                __args [0] = new global::Java.Interop.JniArgumentValue (native_elements);
                __args [1] = new global::Java.Interop.JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object)listener).Handle);
                __args [2] = new global::Java.Interop.JniArgumentValue ((unsuccessListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object)unsuccessListener).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("insertElements.(Ljava/util/List;Lcom/zentemex/zenrotra/lib6/persistence/datasource/QuerySuccessListener;Lcom/zentemex/zenrotra/lib6/persistence/datasource/QueryUnsuccessListener;)V", this, __args);
            } finally {
                // Releases the local list reference that the conversion above created.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_elements);
                global::System.GC.KeepAlive (elements);
                global::System.GC.KeepAlive (listener);
                global::System.GC.KeepAlive (unsuccessListener);
            }
        }

        /// <summary>
        /// Delegate cache for insertNewElement with a single success listener.
        /// </summary>
        static Delegate? cb_insertNewElement_Lcom_zentemex_zenrotra_lib6_persistence_entity_Event_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_;
#pragma warning disable 0169
        static Delegate GetInsertNewElement_Lcom_zentemex_zenrotra_lib6_persistence_entity_Event_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Handler ()
        {
            if (cb_insertNewElement_Lcom_zentemex_zenrotra_lib6_persistence_entity_Event_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_ == null)
                cb_insertNewElement_Lcom_zentemex_zenrotra_lib6_persistence_entity_Event_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_InsertNewElement_Lcom_zentemex_zenrotra_lib6_persistence_entity_Event_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_);
            return cb_insertNewElement_Lcom_zentemex_zenrotra_lib6_persistence_entity_Event_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_;
        }

        /// <summary>
        /// Java entry point for insertNewElement; the event parameter is named native_e here, while
        /// the three-argument version calls it native_element.
        /// </summary>
        static void n_InsertNewElement_Lcom_zentemex_zenrotra_lib6_persistence_entity_Event_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e, IntPtr native_successListener)
        {
            global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.EventDataSource __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.EventDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the Java Event reference as its managed peer, without taking ownership.
            global::Com.Zentemex.Zenrotra.Lib6.Persistence.Entity.Event? e = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Entity.Event> (native_e, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener? successListener = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener> (native_successListener, JniHandleOwnership.DoNotTransfer)!;
            // Routes to the virtual InsertNewElement, so a managed override handles the insert.
            __this.InsertNewElement (e, successListener);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds Java insertNewElement(Event, QuerySuccessListener); any id or result of the insert
        /// can only be reported through successListener.
        /// </summary>
        [global::Android.Runtime.Register ("insertNewElement", "(Lcom/zentemex/zenrotra/lib6/persistence/entity/Event;Lcom/zentemex/zenrotra/lib6/persistence/datasource/QuerySuccessListener;)V", "GetInsertNewElement_Lcom_zentemex_zenrotra_lib6_persistence_entity_Event_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Handler")]
        public virtual unsafe void InsertNewElement (global::Com.Zentemex.Zenrotra.Lib6.Persistence.Entity.Event? e, global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener? successListener)
        {
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                // The event is sent as its Java handle, or as a Java null when e is null.
                __args [0] = new global::Java.Interop.JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object)e).Handle);
                __args [1] = new global::Java.Interop.JniArgumentValue ((successListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object)successListener).Handle);
                // Invokes the Java insertNewElement with the event and the listener.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("insertNewElement.(Lcom/zentemex/zenrotra/lib6/persistence/entity/Event;Lcom/zentemex/zenrotra/lib6/persistence/datasource/QuerySuccessListener;)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (e);
                global::System.GC.KeepAlive (successListener);
            }
        }

        /// <summary>
        /// Delegate cache for insertNewElement with an added unsuccess listener.
        /// </summary>
        static Delegate? cb_insertNewElement_Lcom_zentemex_zenrotra_lib6_persistence_entity_Event_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_;
#pragma warning disable 0169
        static Delegate GetInsertNewElement_Lcom_zentemex_zenrotra_lib6_persistence_entity_Event_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_Handler ()
        {
            if (cb_insertNewElement_Lcom_zentemex_zenrotra_lib6_persistence_entity_Event_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_ == null)
                cb_insertNewElement_Lcom_zentemex_zenrotra_lib6_persistence_entity_Event_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_InsertNewElement_Lcom_zentemex_zenrotra_lib6_persistence_entity_Event_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_);
            return cb_insertNewElement_Lcom_zentemex_zenrotra_lib6_persistence_entity_Event_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_;
        }

        /// <summary>
        /// Receives the element, success listener and unsuccess listener from Java.
        /// </summary>
        static void n_InsertNewElement_Lcom_zentemex_zenrotra_lib6_persistence_entity_Event_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_element, IntPtr native_successListener, IntPtr native_unsuccessListener)
        {
            global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.EventDataSource __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.EventDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Zentemex.Zenrotra.Lib6.Persistence.Entity.Event? element = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Entity.Event> (native_element, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener? successListener = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener> (native_successListener, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQueryUnsuccessListener? unsuccessListener = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQueryUnsuccessListener> (native_unsuccessListener, JniHandleOwnership.DoNotTransfer)!;
            // Passes all three, in order, to the virtual three-argument InsertNewElement.
            __this.InsertNewElement (element, successListener, unsuccessListener);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds Java insertNewElement(Event, QuerySuccessListener, QueryUnsuccessListener).
        /// </summary>
        [global::Android.Runtime.Register ("insertNewElement", "(Lcom/zentemex/zenrotra/lib6/persistence/entity/Event;Lcom/zentemex/zenrotra/lib6/persistence/datasource/QuerySuccessListener;Lcom/zentemex/zenrotra/lib6/persistence/datasource/QueryUnsuccessListener;)V", "GetInsertNewElement_Lcom_zentemex_zenrotra_lib6_persistence_entity_Event_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QuerySuccessListener_Lcom_zentemex_zenrotra_lib6_persistence_datasource_QueryUnsuccessListener_Handler")]
        public virtual unsafe void InsertNewElement (global::Com.Zentemex.Zenrotra.Lib6.Persistence.Entity.Event? element, global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener? successListener, global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQueryUnsuccessListener? unsuccessListener)
        {
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
                // Slot 0 takes the element; slots 1 and 2 follow for the two listeners.
                __args [0] = new global::Java.Interop.JniArgumentValue ((element == null) ? IntPtr.Zero : ((global::Java.Lang.Object)element).Handle);
                __args [1] = new global::Java.Interop.JniArgumentValue ((successListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object)successListener).Handle);
                __args [2] = new global::Java.Interop.JniArgumentValue ((unsuccessListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object)unsuccessListener).Handle);
                // Makes the single Java call; failure reporting, if any, is left to the unsuccess
                // listener on the Java side.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("insertNewElement.(Lcom/zentemex/zenrotra/lib6/persistence/entity/Event;Lcom/zentemex/zenrotra/lib6/persistence/datasource/QuerySuccessListener;Lcom/zentemex/zenrotra/lib6/persistence/datasource/QueryUnsuccessListener;)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (element);
                global::System.GC.KeepAlive (successListener);
                global::System.GC.KeepAlive (unsuccessListener);
            }
        }

        /// <summary>
        /// Explicit IDataSource implementation, so callers holding the interface reach the same JNI
        /// path as the public overload.
        /// </summary>
        void global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IDataSource.DeleteAll (global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener p0)
        {
            // JavaCast obtains the listener as the bound IQuerySuccessListener type before
            // forwarding, which gives the public overload a Java-backed listener object.
            DeleteAll (p0.JavaCast<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener> ());
        }

        /// <summary>
        /// Two-listener interface variant of DeleteAll.
        /// </summary>
        void global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IDataSource.DeleteAll (global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener p0, global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQueryUnsuccessListener p1)
        {
            // Only the success listener goes through JavaCast; p1 is forwarded as given.
            DeleteAll (p0.JavaCast<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener> (), p1);
        }

        /// <summary>
        /// The interface takes the element as a general Java.Lang.Object, so it must be cast to
        /// Event before the typed overload can use it.
        /// </summary>
        void global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IDataSource.DeleteElement (global::Java.Lang.Object p0, global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener p1)
        {
            // JavaCast<Event> succeeds only if the Java object behind p0 is an Event; the listener
            // is cast in the same way.
            DeleteElement (p0.JavaCast<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Entity.Event> (), p1.JavaCast<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener> ());
        }

        /// <summary>
        /// Three-argument interface variant of DeleteElement; it casts the element and the success
        /// listener and forwards the unsuccess listener as given.
        /// </summary>
        void global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IDataSource.DeleteElement (global::Java.Lang.Object p0, global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener p1, global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQueryUnsuccessListener p2)
        {
            DeleteElement (p0.JavaCast<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Entity.Event> (), p1.JavaCast<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener> (), p2);
        }

        /// <summary>
        /// Interface form of GetAll; it casts the listener and forwards it.
        /// </summary>
        void global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IDataSource.GetAll (global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener p0)
        {
            GetAll (p0.JavaCast<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener> ());
        }

        /// <summary>
        /// Two-listener interface form of GetAll; only p0 is cast.
        /// </summary>
        void global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IDataSource.GetAll (global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener p0, global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQueryUnsuccessListener p1)
        {
            GetAll (p0.JavaCast<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener> (), p1);
        }

        /// <summary>
        /// Interface form of GetElement with one listener.
        /// </summary>
        void global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IDataSource.GetElement (global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener p0)
        {
            GetElement (p0.JavaCast<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener> ());
        }

        /// <summary>
        /// Two-listener interface form of GetElement; the unsuccess listener passes through without
        /// a cast.
        /// </summary>
        void global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IDataSource.GetElement (global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener p0, global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQueryUnsuccessListener p1)
        {
            GetElement (p0.JavaCast<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener> (), p1);
        }

        /// <summary>
        /// The interface hands over an untyped IList, so the call resolves to the untyped
        /// InsertElements overload instead of the one taking a list of Event.
        /// </summary>
        void global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IDataSource.InsertElements (global::System.Collections.IList p0, global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener p1)
        {
            // Only the listener is cast; the list is forwarded as it is and converted to a Java
            // list inside the overload.
            InsertElements (p0, p1.JavaCast<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener> ());
        }

        /// <summary>
        /// Three-argument interface form of InsertElements, which also uses the untyped overload.
        /// </summary>
        void global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IDataSource.InsertElements (global::System.Collections.IList p0, global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener p1, global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQueryUnsuccessListener p2)
        {
            InsertElements (p0, p1.JavaCast<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener> (), p2);
        }

        /// <summary>
        /// Interface form of InsertNewElement; it casts the general Java object to Event before
        /// forwarding.
        /// </summary>
        void global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IDataSource.InsertNewElement (global::Java.Lang.Object p0, global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener p1)
        {
            InsertNewElement (p0.JavaCast<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Entity.Event> (), p1.JavaCast<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener> ());
        }

        /// <summary>
        /// Three-argument interface form of InsertNewElement; it casts the element and the success
        /// listener, and p2 passes through as given.
        /// </summary>
        void global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IDataSource.InsertNewElement (global::Java.Lang.Object p0, global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener p1, global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQueryUnsuccessListener p2)
        {
            InsertNewElement (p0.JavaCast<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Entity.Event> (), p1.JavaCast<global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.IQuerySuccessListener> (), p2);
        }

        /// <summary>
        /// Shared member table for the Java class named here. Every constructor and method call
        /// above resolves its JNI IDs through it, and it is created once, when the type is first
        /// used.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/zentemex/zenrotra/lib6/persistence/datasource/EventDataSource", typeof (global::Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource.EventDataSource));

        /// <summary>
        /// Hidden from the debugger and from IntelliSense, since it only exposes runtime plumbing.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Returns the shared table, so the Java.Lang.Object base works with this class's
            // members and not with those of a base binding.
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // The Java class reference held by _members, which the base type uses as the class
            // boundary of this binding.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            // The managed type registered with _members; it is paired with ThresholdClass as the
            // managed side of the same boundary.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object instead of creating one; the GetObject calls in the n_
        /// methods can use it to build a peer, and the transfer value decides who owns the
        /// reference.
        /// </summary>
        protected EventDataSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Internal access to the same Java class handle as ThresholdClass, for code in this
        /// assembly that needs the class reference.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
    }
}
