/*
 * Gives managed code an abstract view of the Java VelreViaEvent class and its abstract nested
 * Builder, which event classes such as PeriodEvent and PlaybackEvent extend. Most calls go one
 * way. A property or builder method marshals any string arguments to JNI local references and
 * calls the Java method by its "name.signature" key from its own class's member table. It then
 * converts the result back and frees the references. Build also runs the other way: its Register
 * connector GetBuildHandler lets Java reach a managed Build override through n_Build. The two
 * Invoker classes are concrete wrappers, used where a Java object must be exposed as one of the
 * abstract types.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Analytics {

    // Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.analytics']/class[@name='VelreViaEvent']"
    [Register ("com/fenviren/velrevia/analytics/VelreViaEvent", DoNotGenerateAcw=true)]
    public abstract class VelreViaEvent : Java.Lang.Object {

        /// <summary>
        /// One member table per Java class binds every call below to the VelreViaEvent class.
        /// Subclasses keep their own table, so lookups by "name.signature" resolve against the
        /// right Java type.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/analytics/VelreViaEvent", typeof (VelreViaEvent));

        /// <summary>
        /// Hides the Java.Lang.Object class_ref and returns the JNI class handle of VelreViaEvent.
        /// The handle is owned by the member table, so callers must not release it.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Base-level table. Subclasses override this property, but the getters below use the
        /// static _members field directly, so they always target VelreViaEvent whatever the runtime
        /// type.
        /// </summary>
        public override JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// Paired with ThresholdType, this reports VelreViaEvent as the class this wrapper binds;
        /// subclasses replace both with their own class.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Read from the same table as ThresholdClass, so the managed type and the Java class
        /// always match.
        /// </summary>
        protected override Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// The only constructor, and protected. The class is abstract, so a wrapper is built only
        /// by a subclass such as PeriodEvent or by VelreViaEventInvoker around an existing Java
        /// handle.
        /// </summary>
        protected VelreViaEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Calls getAction nonvirtually, so the VelreViaEvent implementation runs even if a Java
        /// subclass overrides it. Each read is a fresh JNI call that returns a new managed string.
        /// </summary>
        public unsafe string Action {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.analytics']/class[@name='VelreViaEvent']/method[@name='getAction' and count(parameter)=0]"
            [Register ("getAction", "()Ljava/lang/String;", "")]
            get {
                try {
                    JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getAction.()Ljava/lang/String;", this, null);
                    // With TransferLocalRef, GetString reads the Java string and deletes the local
                    // reference returned by the call. That is why the finally block has nothing
                    // left to free.
                    return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Same pattern as Action, for getEventId: a nonvirtual call that is read once into a
        /// managed string.
        /// </summary>
        public unsafe string EventId {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.analytics']/class[@name='VelreViaEvent']/method[@name='getEventId' and count(parameter)=0]"
            [Register ("getEventId", "()Ljava/lang/String;", "")]
            get {
                try {
                    JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getEventId.()Ljava/lang/String;", this, null);
                    return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Same pattern as Action, for getName.
        /// </summary>
        public unsafe string Name {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.analytics']/class[@name='VelreViaEvent']/method[@name='getName' and count(parameter)=0]"
            [Register ("getName", "()Ljava/lang/String;", "")]
            get {
                try {
                    JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getName.()Ljava/lang/String;", this, null);
                    return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Calls getParams nonvirtually and wraps the returned java.util.Map as a JavaDictionary.
        /// TransferLocalRef hands the call's local reference to that wrapper.
        /// </summary>
        public unsafe IDictionary<string, string> Params {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.analytics']/class[@name='VelreViaEvent']/method[@name='getParams' and count(parameter)=0]"
            [Register ("getParams", "()Ljava/util/Map;", "")]
            get {
                try {
                    JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getParams.()Ljava/util/Map;", this, null);
                    // FromJniHandle, rather than GetString, is used because the signature returns
                    // java.util.Map.
                    return JavaDictionary<string, string>.FromJniHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.analytics']/class[@name='VelreViaEvent.Builder']"
        [Register ("com/fenviren/velrevia/analytics/VelreViaEvent$Builder", DoNotGenerateAcw=true)]
        [global::Java.Interop.JavaTypeParameters (new string[]{"T extends com.fenviren.velrevia.analytics.VelreViaEvent.Builder<T>"})]
        public abstract class Builder : Java.Lang.Object {

            // Table for VelreViaEvent$Builder. Subclass builders keep their own tables, but the
            // builder methods below call through this one, so they resolve on the base builder
            // class.
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/analytics/VelreViaEvent$Builder", typeof (Builder));

            // JNI class handle of the base builder, owned by the member table.
            internal static new IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            public override JniPeerMembers JniPeerMembers {
                get {
                    return _members;
                }
            }

            protected override IntPtr ThresholdClass {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            protected override Type ThresholdType {
                get {
                    return _members.ManagedPeerType;
                }
            }

            // Used by subclass builders and by BuilderInvoker to wrap or bind a handle without
            // creating a new Java object here.
            protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.analytics']/class[@name='VelreViaEvent.Builder']/constructor[@name='VelreViaEvent.Builder' and count(parameter)=0]"
            [Register (".ctor", "()V", "")]
            public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // An already-attached handle means the Java builder exists; skipping avoids
                // allocating a second one.
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    // Because this class is abstract, GetType() is always a managed subclass, and
                    // the allocation is made for that runtime type.
                    JniObjectReference __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                    SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
                } finally {
                }
            }

            // The result is returned as a plain Java.Lang.Object because Java declares the builder
            // with type parameter T extends Builder<T>. To keep chaining calls, a caller must cast
            // it, for example to PeriodEvent.Builder.
            [Register ("addParam", "(Ljava/lang/String;Ljava/lang/String;)Lcom/fenviren/velrevia/analytics/VelreViaEvent$Builder;", "")]
            public unsafe global::Java.Lang.Object AddParam (string key, string value)
            {
                // Both key and value become local references. The finally block frees both even if
                // the Java call throws.
                IntPtr native_key = JNIEnv.NewString (key);
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                    __args [0] = new JniArgumentValue (native_key);
                    __args [1] = new JniArgumentValue (native_value);
                    // Nonvirtual, so VelreViaEvent$Builder.addParam runs even when this is a
                    // subclass builder.
                    JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("addParam.(Ljava/lang/String;Ljava/lang/String;)Lcom/fenviren/velrevia/analytics/VelreViaEvent$Builder;", this, __args);
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_key);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            // Marshalled and returned exactly like AddParam. Only the Java method name in the
            // lookup key differs, and any handling of null values is left to that Java method.
            [Register ("addParamIfNotNull", "(Ljava/lang/String;Ljava/lang/String;)Lcom/fenviren/velrevia/analytics/VelreViaEvent$Builder;", "")]
            public unsafe global::Java.Lang.Object AddParamIfNotNull (string key, string value)
            {
                IntPtr native_key = JNIEnv.NewString (key);
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                    __args [0] = new JniArgumentValue (native_key);
                    __args [1] = new JniArgumentValue (native_value);
                    // Nonvirtual call on the base builder class, as in AddParam.
                    JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("addParamIfNotNull.(Ljava/lang/String;Ljava/lang/String;)Lcom/fenviren/velrevia/analytics/VelreViaEvent$Builder;", this, __args);
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_key);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.analytics']/class[@name='VelreViaEvent.Builder']/method[@name='build' and count(parameter)=0]"
            [Register ("build", "()Lcom/fenviren/velrevia/analytics/VelreViaEvent;", "GetBuildHandler")]
            public abstract VelreViaEvent Build ();

            // Created once and then held in this static field. The delegate handed to the runtime
            // stays reachable for native callers and is not rebuilt on each lookup.
            static Delegate cb_build;
#pragma warning disable 0169
            static Delegate GetBuildHandler ()
            {
                if (cb_build == null)
                    cb_build = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Build);
                return cb_build;
            }

            // Runs when Java calls build() on an object whose managed peer overrides Build.
            // DoNotTransfer is used because native__this belongs to the caller. The managed result
            // goes back to Java as a new local reference.
            static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
            {
                return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<VelreViaEvent.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Build ());
            }
#pragma warning restore 0169

            // Protected wrapper for the Java accessor get_action. Unlike SetAction, it returns the
            // stored string rather than the builder.
            [Register ("get_action", "()Ljava/lang/String;", "")]
            protected unsafe string Get_action ()
            {
                try {
                    JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("get_action.()Ljava/lang/String;", this, null);
                    return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            // Void counterpart of SetAction for subclasses: it passes the value to set_action and
            // returns nothing to chain on.
            [Register ("set_action", "(Ljava/lang/String;)V", "")]
            protected unsafe void Set_action (string value)
            {
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    // InvokeNonvirtualVoidMethod is used because the signature returns V, so there
                    // is no result reference to convert or free.
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("set_action.(Ljava/lang/String;)V", this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.analytics']/class[@name='VelreViaEvent.Builder']/method[@name='setAction' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("setAction", "(Ljava/lang/String;)Lcom/fenviren/velrevia/analytics/VelreViaEvent$Builder;", "")]
            public unsafe global::Java.Lang.Object SetAction (string action)
            {
                // Public fluent setter. It returns the Java builder result as Java.Lang.Object,
                // for the same type-parameter reason as AddParam.
                IntPtr native_action = JNIEnv.NewString (action);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_action);
                    JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("setAction.(Ljava/lang/String;)Lcom/fenviren/velrevia/analytics/VelreViaEvent$Builder;", this, __args);
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_action);
                }
            }

            // Protected wrapper for get_eventId; the result string is read and its local reference
            // is released by GetString.
            [Register ("get_eventId", "()Ljava/lang/String;", "")]
            protected unsafe string Get_eventId ()
            {
                try {
                    JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("get_eventId.()Ljava/lang/String;", this, null);
                    return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            // Void setter for the eventId value through set_eventId, freeing its one local
            // reference afterwards.
            [Register ("set_eventId", "(Ljava/lang/String;)V", "")]
            protected unsafe void Set_eventId (string value)
            {
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("set_eventId.(Ljava/lang/String;)V", this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.analytics']/class[@name='VelreViaEvent.Builder']/method[@name='setEventId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("setEventId", "(Ljava/lang/String;)Lcom/fenviren/velrevia/analytics/VelreViaEvent$Builder;", "")]
            public unsafe global::Java.Lang.Object SetEventId (string eventId)
            {
                // Fluent setter for the event id. It is marshalled and returned like SetAction.
                IntPtr native_eventId = JNIEnv.NewString (eventId);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_eventId);
                    JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("setEventId.(Ljava/lang/String;)Lcom/fenviren/velrevia/analytics/VelreViaEvent$Builder;", this, __args);
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_eventId);
                }
            }

            // Protected wrapper for get_eventName, following the same read-and-release pattern as
            // Get_action.
            [Register ("get_eventName", "()Ljava/lang/String;", "")]
            protected unsafe string Get_eventName ()
            {
                try {
                    JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("get_eventName.()Ljava/lang/String;", this, null);
                    return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            // Void setter through set_eventName; its only local reference is freed in finally.
            [Register ("set_eventName", "(Ljava/lang/String;)V", "")]
            protected unsafe void Set_eventName (string value)
            {
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("set_eventName.(Ljava/lang/String;)V", this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.analytics']/class[@name='VelreViaEvent.Builder']/method[@name='setEventName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("setEventName", "(Ljava/lang/String;)Lcom/fenviren/velrevia/analytics/VelreViaEvent$Builder;", "")]
            public unsafe global::Java.Lang.Object SetEventName (string eventId)
            {
                // Fluent setter through setEventName. Its parameter name is eventId, and that
                // value is sent as the sole argument.
                IntPtr native_eventId = JNIEnv.NewString (eventId);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_eventId);
                    JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("setEventName.(Ljava/lang/String;)Lcom/fenviren/velrevia/analytics/VelreViaEvent$Builder;", this, __args);
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_eventId);
                }
            }

            // Protected wrapper for get_params. The Java Map comes back as a JavaDictionary that
            // takes the call's local reference.
            [Register ("get_params", "()Ljava/util/Map;", "")]
            protected unsafe IDictionary<string, string> Get_params ()
            {
                try {
                    JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("get_params.()Ljava/util/Map;", this, null);
                    return JavaDictionary<string, string>.FromJniHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.analytics']/class[@name='VelreViaEvent.Builder']"
        [global::Android.Runtime.Register ("com/fenviren/velrevia/analytics/VelreViaEvent$Builder", DoNotGenerateAcw=true)]
        internal class BuilderInvoker : Builder {

            /// <summary>
            /// Keyed to BuilderInvoker as the managed type but to the same Java class name as
            /// Builder, so lookups still resolve on VelreViaEvent$Builder.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/analytics/VelreViaEvent$Builder", typeof (BuilderInvoker));
            /// <summary>
            /// Public because the runtime constructs it around an existing handle; it never creates
            /// a Java builder itself.
            /// </summary>
            public BuilderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

            /// <summary>
            /// Overrides the table so calls through JniPeerMembers use the invoker's own
            /// registration.
            /// </summary>
            public override JniPeerMembers JniPeerMembers {
                get {
                    return _members;
                }
            }

            /// <summary>
            /// There is no ThresholdClass override, so the inherited one still reports the
            /// VelreViaEvent$Builder class.
            /// </summary>
            protected override Type ThresholdType {
                get {
                    return _members.ManagedPeerType;
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.analytics']/class[@name='VelreViaEvent.Builder']/method[@name='build' and count(parameter)=0]"
            [global::Android.Runtime.Register ("build", "()Lcom/fenviren/velrevia/analytics/VelreViaEvent;", "GetBuildHandler")]
            public override unsafe VelreViaEvent Build ()
            {
                // InvokeAbstractObjectMethod dispatches virtually, so the Java object's own
                // build() runs. GetObject then wraps whatever event object it returns, typed as
                // VelreViaEvent.
                return global::Java.Lang.Object.GetObject<VelreViaEvent> (_members.InstanceMethods.InvokeAbstractObjectMethod ("build.()Lcom/fenviren/velrevia/analytics/VelreViaEvent;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

        }
    }

    /// <summary>
    /// Concrete wrapper for the abstract VelreViaEvent. It adds nothing but its own member table
    /// and ThresholdType, and inherits the getters from the base class.
    /// </summary>
    [global::Android.Runtime.Register ("com/fenviren/velrevia/analytics/VelreViaEvent", DoNotGenerateAcw=true)]
    internal class VelreViaEventInvoker : VelreViaEvent {

        /// <summary>
        /// Same Java class name as the base table, keyed to the invoker type.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/analytics/VelreViaEvent", typeof (VelreViaEventInvoker));
        /// <summary>
        /// Wraps a given handle according to transfer; no Java event is created here.
        /// </summary>
        public VelreViaEventInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

        /// <summary>
        /// Returns the invoker's table so lookups through JniPeerMembers use its registration.
        /// </summary>
        public override JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// Reports VelreViaEventInvoker as the managed type. ThresholdClass is inherited and still
        /// names VelreViaEvent.
        /// </summary>
        protected override Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

    }
}
