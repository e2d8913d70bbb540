using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Analytics {

    // Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.analytics']/class[@name='PlaybackEvent']"
    [global::Android.Runtime.Register ("com/fenviren/velrevia/analytics/PlaybackEvent", DoNotGenerateAcw=true)]
    public sealed class PlaybackEvent : VelreViaEvent {
        // We need to expose this as a string-constant for
        // monodroid and other generators to find it
        [global::Android.Runtime.Register ("ACTION_CLICK")]
        public const string ActionClick = (string) @"click";

        // We need to expose this as a string-constant for
        // monodroid and other generators to find it
        [global::Android.Runtime.Register ("PARAM_PLAYBACK")]
        public const string ParamPlayback = (string) @"playback";

        // We need to expose this as a string-constant for
        // monodroid and other generators to find it
        [global::Android.Runtime.Register ("PARAM_SOURCE")]
        public const string ParamSource = (string) @"source";

        // We need to expose this as a string-constant for
        // monodroid and other generators to find it
        [global::Android.Runtime.Register ("PLAYBACK_LIVE")]
        public const string PlaybackLive = (string) @"live";

        // We need to expose this as a string-constant for
        // monodroid and other generators to find it
        [global::Android.Runtime.Register ("PLAYBACK_PAUSE")]
        public const string PlaybackPause = (string) @"pause";

        // We need to expose this as a string-constant for
        // monodroid and other generators to find it
        [global::Android.Runtime.Register ("PLAYBACK_PLAY")]
        public const string PlaybackPlay = (string) @"play";

        // We need to expose this as a string-constant for
        // monodroid and other generators to find it
        [global::Android.Runtime.Register ("PLAYBACK_REWIND")]
        public const string PlaybackRewind = (string) @"rewind";

        // We need to expose this as a string-constant for
        // monodroid and other generators to find it
        [global::Android.Runtime.Register ("SOURCE_HOME")]
        public const string SourceHome = (string) @"home";

        // We need to expose this as a string-constant for
        // monodroid and other generators to find it
        [global::Android.Runtime.Register ("SOURCE_STATS")]
        public const string SourceStats = (string) @"stats";

        /// <summary>
        /// Member table bound to the Java PlaybackEvent class, kept separate from the base so
        /// construction and lookups target this type.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/analytics/PlaybackEvent", typeof (PlaybackEvent));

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
        /// Runtime-only wrapping constructor for existing Java PlaybackEvent objects.
        /// </summary>
        internal PlaybackEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.analytics']/class[@name='PlaybackEvent']/constructor[@name='PlaybackEvent' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
        [Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", "")]
        public unsafe PlaybackEvent (string eventId, string name, IDictionary<string, string> @params) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            IntPtr native_eventId = JNIEnv.NewString (eventId);
            IntPtr native_name = JNIEnv.NewString (name);
            // The map is created last, but it is the third argument, just as in the signature. A
            // null dictionary is passed as a Java null.
            IntPtr native_params = JavaDictionary<string, string>.ToLocalJniHandle (@params);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_eventId);
                __args [1] = new JniArgumentValue (native_name);
                __args [2] = new JniArgumentValue (native_params);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_eventId);
                JNIEnv.DeleteLocalRef (native_name);
                // All three local references are released on both success and failure.
                JNIEnv.DeleteLocalRef (native_params);
                // Keeps the source dictionary alive across the native call that reads the copied
                // map.
                global::System.GC.KeepAlive (@params);
            }
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.analytics']/class[@name='PlaybackEvent.Builder']"
        [global::Android.Runtime.Register ("com/fenviren/velrevia/analytics/PlaybackEvent$Builder", DoNotGenerateAcw=true)]
        public sealed class Builder : global::Com.Fenviren.Velrevia.Analytics.VelreViaEvent.Builder {

            static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/analytics/PlaybackEvent$Builder", typeof (Builder));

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

            internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.analytics']/class[@name='PlaybackEvent.Builder']/constructor[@name='PlaybackEvent.Builder' and count(parameter)=0]"
            [Register (".ctor", "()V", "")]
            public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    JniObjectReference __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                    SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
                } finally {
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.analytics']/class[@name='PlaybackEvent.Builder']/method[@name='build' and count(parameter)=0]"
            [Register ("build", "()Lcom/fenviren/velrevia/analytics/VelreViaEvent;", "")]
            public override unsafe VelreViaEvent Build ()
            {
                // Dispatches to the Java PlaybackEvent builder's build(). The result comes back
                // typed as the base event.
                return global::Java.Lang.Object.GetObject<VelreViaEvent> (_members.InstanceMethods.InvokeAbstractObjectMethod ("build.()Lcom/fenviren/velrevia/analytics/VelreViaEvent;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

        }

        // Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.analytics']/class[@name='PlaybackEvent.Companion']"
        [global::Android.Runtime.Register ("com/fenviren/velrevia/analytics/PlaybackEvent$Companion", DoNotGenerateAcw=true)]
        public sealed class Companion : global::Java.Lang.Object {

            /// <summary>
            /// Binding for the Java companion object of PlaybackEvent. No members are exposed, and
            /// instances come only from the runtime.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/analytics/PlaybackEvent$Companion", typeof (Companion));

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

            internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
        }

    }
}
