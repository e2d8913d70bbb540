/*
 * Lets managed code create and hold instances of the Java PeriodEvent analytics class, its nested
 * Builder and its Companion. Each of the three classes keeps its own member table, keyed by its
 * JNI class name, and all their handle properties and constructors read from that table, so
 * lookups resolve against the right Java class. The public constructor turns its four arguments
 * into JNI local references. It creates the Java object in two steps, attaches it to the managed
 * object between them, and then frees the references. The string constants carry the registered
 * names of the matching Java constants.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Analytics {

    // Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.analytics']/class[@name='PeriodEvent']"
    [global::Android.Runtime.Register ("com/fenviren/velrevia/analytics/PeriodEvent", DoNotGenerateAcw=true)]
    public sealed class PeriodEvent : VelreViaEvent {
        // We need to expose this as a string-constant for
        // monodroid and other generators to find it
        [global::Android.Runtime.Register ("ACTION_CLICK")]
        public const string ActionClick = (string) @"click";

        // We need to expose this as a string-constant for
        // monodroid and other generators to find it
        [global::Android.Runtime.Register ("ACTION_CLOSE")]
        public const string ActionClose = (string) @"close";

        // We need to expose this as a string-constant for
        // monodroid and other generators to find it
        [global::Android.Runtime.Register ("PARAM_PERIOD")]
        public const string ParamPeriod = (string) @"period";

        /// <summary>
        /// This member table is separate from the base table, so the constructor below creates a
        /// PeriodEvent Java object rather than an VelreViaEvent.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/analytics/PeriodEvent", typeof (PeriodEvent));

        /// <summary>
        /// Hides the base class_ref and returns the JNI class handle of PeriodEvent itself rather
        /// than VelreViaEvent. The handle belongs to the member table's peer type, so callers must
        /// not release it.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returning this table instead of the base one makes lookups made through JniPeerMembers
        /// on a PeriodEvent resolve against the PeriodEvent Java class.
        /// </summary>
        public override JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// Paired with ThresholdType below, this reports the PeriodEvent Java class to the
        /// Java.Lang.Object base as the class this wrapper binds.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Managed counterpart of ThresholdClass; it comes from the same member table, so the two
        /// always describe the same class.
        /// </summary>
        protected override Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java PeriodEvent, for example one reached through Builder.Build. The
        /// transfer value tells the base whether this wrapper takes ownership of javaReference or
        /// leaves it with the caller.
        /// </summary>
        internal PeriodEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.analytics']/class[@name='PeriodEvent']/constructor[@name='PeriodEvent' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[4][@type='java.lang.String']]"
        [Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/lang/String;)V", "")]
        public unsafe PeriodEvent (string action, string eventId, IDictionary<string, string> @params, string name) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means this managed object is already bound to a Java instance.
            // Creating a second Java object here would rebind the wrapper and drop the first one.
            if (Handle != IntPtr.Zero)
                return;

            // Each argument becomes a JNI local reference, and each is freed in the finally block
            // below, whether or not creation succeeds.
            IntPtr native_action = JNIEnv.NewString (action);
            IntPtr native_eventId = JNIEnv.NewString (eventId);
            // The dictionary is marshalled to a java.util.Map local reference to match the Map
            // slot in the constructor's JNI signature.
            IntPtr native_params = JavaDictionary<string, string>.ToLocalJniHandle (@params);
            IntPtr native_name = JNIEnv.NewString (name);
            try {
                // Slot order must follow the signature: action, eventId, params, name. All three
                // strings marshal the same way, so a swap still compiles and runs, but Java reads
                // the values in the wrong roles. PlaybackEvent's constructor uses a different
                // order (eventId, name, params), so code copied between the two must be checked
                // slot by slot.
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (native_action);
                __args [1] = new JniArgumentValue (native_eventId);
                __args [2] = new JniArgumentValue (native_params);
                __args [3] = new JniArgumentValue (native_name);
                // StartCreateInstance allocates the Java object for GetType(). Because PeriodEvent
                // is sealed, that type is always PeriodEvent here.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/lang/String;)V", GetType (), __args);
                // SetHandle sits between the two creation steps so the wrapper is attached before
                // the Java constructor runs. TransferLocalRef hands the new local reference over
                // to this object.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor, with the same four marshalled arguments, on the
                // object allocated above.
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/lang/String;)V", this, __args);
            } finally {
                // Only the four temporary argument references are deleted here. The object's own
                // handle was taken over by SetHandle and stays alive.
                JNIEnv.DeleteLocalRef (native_action);
                JNIEnv.DeleteLocalRef (native_eventId);
                JNIEnv.DeleteLocalRef (native_params);
                JNIEnv.DeleteLocalRef (native_name);
                // Keeps the managed dictionary reachable until the Java constructor has returned
                // from using the Map built from it.
                global::System.GC.KeepAlive (@params);
            }
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.analytics']/class[@name='PeriodEvent.Builder']"
        [global::Android.Runtime.Register ("com/fenviren/velrevia/analytics/PeriodEvent$Builder", DoNotGenerateAcw=true)]
        public sealed class Builder : global::Com.Fenviren.Velrevia.Analytics.VelreViaEvent.Builder {

            /// <summary>
            /// Separate table for PeriodEvent$Builder, so builder calls and construction resolve on
            /// the nested builder class rather than on the event class.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/analytics/PeriodEvent$Builder", typeof (Builder));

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

            /// <summary>
            /// Wraps an existing Java builder handle; the public no-argument constructor is the
            /// path that creates a new one.
            /// </summary>
            internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.analytics']/class[@name='PeriodEvent.Builder']/constructor[@name='PeriodEvent.Builder' and count(parameter)=0]"
            [Register (".ctor", "()V", "")]
            public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Same guard as in the outer constructor: skip creation when a Java instance is
                // already attached.
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    // The no-argument form passes a null argument pointer to both creation steps,
                    // matching the ()V signature.
                    JniObjectReference __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                    SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
                } finally {
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.analytics']/class[@name='PeriodEvent.Builder']/method[@name='build' and count(parameter)=0]"
            [Register ("build", "()Lcom/fenviren/velrevia/analytics/VelreViaEvent;", "")]
            public override unsafe VelreViaEvent Build ()
            {
                // Virtual dispatch lets the Java builder return its concrete event type. The
                // result is typed only as VelreViaEvent, so callers cast to PeriodEvent if they
                // need to.
                return global::Java.Lang.Object.GetObject<VelreViaEvent> (_members.InstanceMethods.InvokeAbstractObjectMethod ("build.()Lcom/fenviren/velrevia/analytics/VelreViaEvent;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

        }

        // Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.analytics']/class[@name='PeriodEvent.Companion']"
        [global::Android.Runtime.Register ("com/fenviren/velrevia/analytics/PeriodEvent$Companion", DoNotGenerateAcw=true)]
        public sealed class Companion : global::Java.Lang.Object {

            /// <summary>
            /// Companion has only this table and its handle members. Its one constructor is
            /// internal and takes a handle, so it can only wrap a Java companion object that
            /// already exists.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/analytics/PeriodEvent$Companion", typeof (Companion));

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

            /// <summary>
            /// Takes the given reference according to transfer; no Java companion is ever created
            /// from managed code.
            /// </summary>
            internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
        }

    }
}
