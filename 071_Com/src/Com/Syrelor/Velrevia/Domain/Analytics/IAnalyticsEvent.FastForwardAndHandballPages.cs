/*
 * Wraps Java analytics event classes for managed code: a time-wheel fast-forward event and three
 * handball stats page events, all nested under IAnalyticsEvent. Each class reads a static _members
 * peer table keyed by its JNI class name. Constructors, getters, copy and componentN calls look up
 * a Java method in that table by a "name.signature" key and invoke it on the wrapped Java
 * instance. String arguments become JNI local references that are freed after the call, and
 * results come back as local references that are turned into managed strings, longs or wrapped
 * peers. Each public constructor first allocates the Java object, then binds its handle to the
 * managed peer, and only then runs the Java constructor.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Syrelor.Velrevia.Domain.Analytics
{
    public partial interface IAnalyticsEvent : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable, IDisposable
    {
        [global::Android.Runtime.Register("com/syrelor/velrevia/domain/analytics/AnalyticsEvent$TimeWheel", "", "Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent/ITimeWheelInvoker")]
        public partial interface ITimeWheel : IAnalyticsEvent
        {
            [global::Android.Runtime.Register("com/syrelor/velrevia/domain/analytics/AnalyticsEvent$TimeWheel$FastForward", DoNotGenerateAcw = true)]
            public sealed partial class FastForward : Java.Lang.Object, ITimeWheel
            {
                /// <summary>
                /// Raw JNI class handle for FastForward, taken from the peer table. The table owns
                /// the reference, so callers use it as it is and must not delete it.
                /// </summary>
                internal static IntPtr class_ref
                {
                    get
                    {
                        return _members.JniPeerType.PeerReference.Handle;
                    }
                }

                /// <summary>
                /// Hands the base Java.Lang.Object the same member table this class uses for its
                /// own calls, so lookups the base makes resolve against FastForward's Java class
                /// and not a parent class.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
                public override global::Java.Interop.JniPeerMembers JniPeerMembers
                {
                    get
                    {
                        return _members;
                    }
                }

                /// <summary>
                /// Java class handle that the base type treats as the dispatch boundary for this
                /// peer. It is the same handle class_ref returns.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
                protected override IntPtr ThresholdClass
                {
                    get
                    {
                        return _members.JniPeerType.PeerReference.Handle;
                    }
                }

                /// <summary>
                /// Managed counterpart of ThresholdClass. Reading it from the member table keeps it
                /// consistent with the Java class name the table was registered with.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
                protected override global::System.Type ThresholdType
                {
                    get
                    {
                        return _members.ManagedPeerType;
                    }
                }

                /// <summary>
                /// Wraps a Java object that already exists, such as one a JNI call returned. The
                /// transfer argument decides whether this peer takes over the given reference or
                /// makes its own.
                /// </summary>
                internal FastForward(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
                {
                }

                // Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.TimeWheel.FastForward']/constructor[@name='AnalyticsEvent.TimeWheel.FastForward' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long'] and parameter[4][@type='long']]"
                [global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;JJ)V", "")]
                public unsafe FastForward (string? eventId, string? eventName, long initialTimestamp, long timestamp)
                    : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                {
                    // The base call leaves the peer without a handle, so a non-zero handle here
                    // means the peer is already bound to a Java object. Going on would create a
                    // second Java instance, so the constructor stops.
                    if (Handle != IntPtr.Zero)
                        return;

                    // Each managed string becomes a JNI local string reference that lives only for
                    // this call. Both are released in the finally block.
                    IntPtr native_eventId = JNIEnv.NewString (eventId);
                    IntPtr native_eventName = JNIEnv.NewString (eventName);
                    try {
                        // Four stack slots, one for each JNI parameter in signature order (String,
                        // String, long, long). For example, FastForward("a", "b", 0, 5) fills slot
                        // 0 with the reference for "a", slot 1 with "b", slot 2 with 0 and slot 3
                        // with 5.
                        JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                        __args [0] = new JniArgumentValue (native_eventId);
                        __args [1] = new JniArgumentValue (native_eventName);
                        __args [2] = new JniArgumentValue (initialTimestamp);
                        __args [3] = new JniArgumentValue (timestamp);
                        // Allocates the Java object for the runtime type. The constructor body
                        // does not run until FinishCreateInstance.
                        var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;JJ)V", GetType (), __args);
                        // Binds the new Java object to this peer and lets the peer take over the
                        // local reference. It must happen before FinishCreateInstance, which runs
                        // the constructor on this already-bound peer.
                        SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                        // Runs the Java constructor with the same signature and arguments as
                        // StartCreateInstance. Passing a different signature string here would
                        // look up a different constructor.
                        _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;JJ)V", this, __args);
                    } finally {
                        // Runs even when creation throws, so the string references never leak. The
                        // Java object keeps its own references to any values it stored.
                        JNIEnv.DeleteLocalRef (native_eventId);
                        JNIEnv.DeleteLocalRef (native_eventName);
                    }
                }

                // Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.TimeWheel.FastForward']/method[@name='component1' and count(parameter)=0]"
                [global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
                public unsafe string Component1 ()
                {
                    // The key has the form name.signature (here component1 and
                    // ()Ljava/lang/String;), which is the format the member table uses to find and
                    // cache the Java method ID.
                    const string __id = "component1.()Ljava/lang/String;";

                    // Calls this class's own component1 without virtual dispatch. The returned
                    // Java string is converted to a managed string, and TransferLocalRef frees the
                    // local reference.
                    return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
                }

                // Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.TimeWheel.FastForward']/method[@name='component2' and count(parameter)=0]"
                [global::Android.Runtime.Register ("component2", "()Ljava/lang/String;", "")]
                public unsafe string Component2 ()
                {
                    // Key for component2. Its signature matches component1, so the result is
                    // converted the same way.
                    const string __id = "component2.()Ljava/lang/String;";

                    // Nonvirtual call followed by string conversion. The local reference is
                    // released once the managed copy exists.
                    return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
                }

                // Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.TimeWheel.FastForward']/method[@name='component3' and count(parameter)=0]"
                [global::Android.Runtime.Register ("component3", "()J", "")]
                public unsafe long Component3 ()
                {
                    // Signature ()J returns a Java long, which maps directly to a 64-bit C# long,
                    // so there is no reference to convert or free.
                    const string __id = "component3.()J";

                    // Returns the primitive result as it comes back from JNI.
                    return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
                }

                // Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.TimeWheel.FastForward']/method[@name='component4' and count(parameter)=0]"
                [global::Android.Runtime.Register ("component4", "()J", "")]
                public unsafe long Component4 ()
                {
                    // Key for component4, which also returns a Java long.
                    const string __id = "component4.()J";

                    // Same primitive path as Component3, with no conversion step.
                    return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
                }

                // Metadata.xml XPath field reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.TimeWheel.FastForward']/field[@name='eventId']"
                public unsafe string EventId {
                    // Register ties this getter to the Java method getEventId with signature
                    // ()Ljava/lang/String;.
                    [global::Android.Runtime.Register ("getEventId", "()Ljava/lang/String;", "")]
                    get {
                        const string __id = "getEventId.()Ljava/lang/String;";

                        // Unlike the component and timestamp calls, this uses abstract invocation.
                        // The method is resolved through the Java object's runtime class rather
                        // than bound to FastForward's own implementation.
                        return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
                    }
                }

                // Metadata.xml XPath field reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.TimeWheel.FastForward']/field[@name='eventName']"
                public unsafe string EventName {
                    // Register ties this getter to the Java method getEventName.
                    [global::Android.Runtime.Register ("getEventName", "()Ljava/lang/String;", "")]
                    get {
                        const string __id = "getEventName.()Ljava/lang/String;";

                        // Virtual dispatch like EventId, then string conversion that frees the
                        // local reference.
                        return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
                    }
                }

                // Metadata.xml XPath field reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.TimeWheel.FastForward']/field[@name='initialTimestamp']"
                public unsafe long InitialTimestamp {
                    // Register ties this getter to the Java method getInitialTimestamp with
                    // signature ()J.
                    [global::Android.Runtime.Register ("getInitialTimestamp", "()J", "")]
                    get {
                        const string __id = "getInitialTimestamp.()J";

                        // Nonvirtual call on FastForward's own method. The long comes back as a
                        // plain value.
                        return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
                    }
                }

                // Metadata.xml XPath field reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.TimeWheel.FastForward']/field[@name='timestamp']"
                public unsafe long Timestamp {
                    // Register ties this getter to the Java method getTimestamp.
                    [global::Android.Runtime.Register ("getTimestamp", "()J", "")]
                    get {
                        const string __id = "getTimestamp.()J";

                        // The key getTimestamp.()J splits into the method name getTimestamp and
                        // the signature ()J. The call is nonvirtual and returns a long.
                        return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
                    }
                }
            }
        }

        public partial interface IStats : IAnalyticsEvent
        {
            public partial interface IHandball : IStats
            {
                public partial interface IPage : IHandball
                {
                    public sealed partial class LatestResults : global::Java.Lang.Object, IAnalyticsEvent.IStats.IHandball.IPage
                    {
                        // Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Handball.Page.LatestResults']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
                        [global::Android.Runtime.Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$Page$LatestResults;", "")]
                        public unsafe global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IHandball.IPage.LatestResults? Copy (string? eventId, string? eventName, string? teamName)
                        {
                            // The signature takes three Strings and returns a LatestResults, so
                            // the reply is wrapped as that type.
                            const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$Page$LatestResults;";
                            // This method owns all three string references until the finally
                            // block. They are created before try, so every one is freed whatever
                            // the call does.
                            IntPtr native_eventId = JNIEnv.NewString (eventId);
                            IntPtr native_eventName = JNIEnv.NewString (eventName);
                            IntPtr native_teamName = JNIEnv.NewString (teamName);
                            try {
                                // Three stack slots that match the three String parameters in
                                // order: eventId, eventName, teamName.
                                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                                __args [0] = new JniArgumentValue (native_eventId);
                                __args [1] = new JniArgumentValue (native_eventName);
                                __args [2] = new JniArgumentValue (native_teamName);
                                // Calls copy on this object's own class without virtual dispatch.
                                // The result is a new local reference.
                                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                                // GetObject takes over the local reference and returns a managed
                                // LatestResults for it. A Java null comes back as null, which fits
                                // the nullable return type.
                                return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IHandball.IPage.LatestResults> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                            } finally {
                                // Frees the argument references whether copy returned or threw.
                                JNIEnv.DeleteLocalRef (native_eventId);
                                JNIEnv.DeleteLocalRef (native_eventName);
                                JNIEnv.DeleteLocalRef (native_teamName);
                            }
                        }

                        /// <summary>
                        /// Static table for LatestResults, keyed by its JNI class name and managed
                        /// type. Copy resolves its method ID here.
                        /// </summary>
                        static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$Page$LatestResults", typeof (global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IHandball.IPage.LatestResults));
                    }

                    /// <summary>
                    /// DoNotGenerateAcw binds this type to the existing Java class rather than
                    /// creating a Java wrapper class for it.
                    /// </summary>
                    [global::Android.Runtime.Register("com/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$Page$Lineups", DoNotGenerateAcw = true)]
                    public sealed class Lineups : global::Java.Lang.Object, IAnalyticsEvent.IStats.IHandball.IPage
                    {
                        // Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Handball.Page.Lineups']/method[@name='copy' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.syrelor.velrevia.domain.analytics.AnalyticsEvent.Stats.Handball.LineupsType'] and parameter[4][@type='java.lang.String']]"
                        [global::Android.Runtime.Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$LineupsType;Ljava/lang/String;)Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$Page$Lineups;", "")]
                        public unsafe global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IHandball.IPage.Lineups Copy (string? eventId, string? eventName, global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IHandball.LineupsType? lineupsType, string? teamName)
                        {
                            // The signature takes String, String, LineupsType, String and returns
                            // a Lineups. This key must match the Register attribute above.
                            const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$LineupsType;Ljava/lang/String;)Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$Page$Lineups;";
                            IntPtr native_eventId = JNIEnv.NewString (eventId);
                            IntPtr native_eventName = JNIEnv.NewString (eventName);
                            // Only the strings need new references. lineupsType is already a Java
                            // object and passes its own handle.
                            IntPtr native_teamName = JNIEnv.NewString (teamName);
                            try {
                                // Four slots in signature order. teamName goes last even though
                                // its reference was created third.
                                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                                __args [0] = new JniArgumentValue (native_eventId);
                                __args [1] = new JniArgumentValue (native_eventName);
                                // A null lineupsType is passed as a Java null (IntPtr.Zero).
                                // Otherwise its existing handle is used, so no reference is
                                // created or freed for it.
                                __args [2] = new JniArgumentValue ((lineupsType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lineupsType).Handle);
                                __args [3] = new JniArgumentValue (native_teamName);
                                // Nonvirtual call to this class's copy. It returns a new local
                                // reference.
                                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                                // Wraps the returned object as a Lineups peer and takes over the
                                // local reference.
                                return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IHandball.IPage.Lineups> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                            } finally {
                                // Frees only the three string references. The lineupsType handle
                                // belongs to its own wrapper.
                                JNIEnv.DeleteLocalRef (native_eventId);
                                JNIEnv.DeleteLocalRef (native_eventName);
                                JNIEnv.DeleteLocalRef (native_teamName);
                                // Keeps the lineupsType wrapper reachable until the call has
                                // finished, so finalization cannot release its handle while Java
                                // still holds the raw value taken from it.
                                GC.KeepAlive (lineupsType);
                            }
                        }

                        /// <summary>
                        /// Raw JNI class handle for Lineups. The member table owns it.
                        /// </summary>
                        internal static IntPtr class_ref {
                            get {
                                return _members.JniPeerType.PeerReference.Handle;
                            }
                        }

                        /// <summary>
                        /// Gives the base Java.Lang.Object this class's member table, so its
                        /// lookups target the Lineups Java class.
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
                        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                            get {
                                return _members;
                            }
                        }

                        /// <summary>
                        /// The dispatch boundary class for this peer, the same handle class_ref
                        /// returns.
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
                        protected override IntPtr ThresholdClass {
                            get {
                                return _members.JniPeerType.PeerReference.Handle;
                            }
                        }

                        /// <summary>
                        /// The managed type that pairs with ThresholdClass, read from the member
                        /// table.
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
                        protected override global::System.Type ThresholdType {
                            get {
                                return _members.ManagedPeerType;
                            }
                        }

                        /// <summary>
                        /// Wraps an existing Java object, for example when GetObject turns a
                        /// returned reference into a Lineups. It does not call a Java constructor.
                        /// </summary>
                        internal Lineups (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
                        {
                        }

                        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Handball.Page.Lineups']/constructor[@name='AnalyticsEvent.Stats.Handball.Page.Lineups' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.syrelor.velrevia.domain.analytics.AnalyticsEvent.Stats.Handball.LineupsType'] and parameter[4][@type='java.lang.String']]"
                        [global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$LineupsType;Ljava/lang/String;)V", "")]
                        public unsafe Lineups (string? eventId, string? eventName, global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IHandball.LineupsType? lineupsType, string? teamName)
                            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                        {
                            // A handle that is already set means the peer is bound, so no second
                            // Java instance is created.
                            if (Handle != IntPtr.Zero)
                                return;

                            // Three string references for this call. lineupsType needs none
                            // because it already has a handle.
                            IntPtr native_eventId = JNIEnv.NewString (eventId);
                            IntPtr native_eventName = JNIEnv.NewString (eventName);
                            IntPtr native_teamName = JNIEnv.NewString (teamName);
                            try {
                                // Order matches the constructor signature: String, String,
                                // LineupsType, String.
                                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                                __args [0] = new JniArgumentValue (native_eventId);
                                __args [1] = new JniArgumentValue (native_eventName);
                                // A null lineupsType becomes a Java null argument. Otherwise its
                                // current handle is used.
                                __args [2] = new JniArgumentValue ((lineupsType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lineupsType).Handle);
                                __args [3] = new JniArgumentValue (native_teamName);
                                // Allocates the Java object for the runtime type without running
                                // its constructor yet.
                                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$LineupsType;Ljava/lang/String;)V", GetType (), __args);
                                // Binds the handle first so that FinishCreateInstance can run the
                                // constructor on this peer.
                                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                                // Runs the Java constructor with the same signature and arguments
                                // used for allocation.
                                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$LineupsType;Ljava/lang/String;)V", this, __args);
                            } finally {
                                JNIEnv.DeleteLocalRef (native_eventId);
                                JNIEnv.DeleteLocalRef (native_eventName);
                                JNIEnv.DeleteLocalRef (native_teamName);
                                // Holds the lineupsType wrapper alive until creation has finished,
                                // so its handle stays valid while it is in the argument array.
                                GC.KeepAlive (lineupsType);
                            }
                        }

                        /// <summary>
                        /// Created once per type when the class initializes. Every member of
                        /// Lineups looks up its Java methods and class handle here.
                        /// </summary>
                        static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$Page$Lineups", typeof (global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IHandball.IPage.Lineups));

                        // Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Handball.Page.Lineups']/method[@name='component1' and count(parameter)=0]"
                        [global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
                        public unsafe string Component1 ()
                        {
                            // Key for component1, which returns a String.
                            const string __id = "component1.()Ljava/lang/String;";

                            // Nonvirtual call whose Java string result becomes a managed string.
                            // The local reference is freed.
                            return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
                        }

                        // Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Handball.Page.Lineups']/method[@name='component2' and count(parameter)=0]"
                        [global::Android.Runtime.Register ("component2", "()Ljava/lang/String;", "")]
                        public unsafe string Component2 ()
                        {
                            // Key for component2, which returns a String.
                            const string __id = "component2.()Ljava/lang/String;";

                            // Same conversion as Component1.
                            return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
                        }

                        // Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Handball.Page.Lineups']/method[@name='component3' and count(parameter)=0]"
                        [global::Android.Runtime.Register ("component3", "()Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$LineupsType;", "")]
                        public unsafe global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IHandball.LineupsType Component3 ()
                        {
                            // The signature returns a LineupsType object rather than a String, so
                            // the result is wrapped and not converted.
                            const string __id = "component3.()Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$LineupsType;";

                            // Wraps the returned LineupsType as a managed peer and takes over the
                            // local reference. A Java null gives null.
                            return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IHandball.LineupsType> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
                        }

                        // Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Handball.Page.Lineups']/method[@name='component4' and count(parameter)=0]"
                        [global::Android.Runtime.Register ("component4", "()Ljava/lang/String;", "")]
                        public unsafe string Component4 ()
                        {
                            // Key for component4, which returns a String.
                            const string __id = "component4.()Ljava/lang/String;";

                            // Nonvirtual call with string conversion.
                            return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
                        }

                        // Metadata.xml XPath field reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Handball.Page.Lineups']/field[@name='eventId']"
                        public unsafe string EventId {
                            // Register ties this getter to the Java method getEventId.
                            [global::Android.Runtime.Register ("getEventId", "()Ljava/lang/String;", "")]
                            get {
                                const string __id = "getEventId.()Ljava/lang/String;";

                                // Abstract invocation, so the call is resolved through the runtime
                                // class of the Java object and not bound to Lineups directly.
                                return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
                            }
                        }

                        // Metadata.xml XPath field reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Handball.Page.Lineups']/field[@name='eventName']"
                        public unsafe string EventName {
                            // Register ties this getter to the Java method getEventName.
                            [global::Android.Runtime.Register ("getEventName", "()Ljava/lang/String;", "")]
                            get {
                                const string __id = "getEventName.()Ljava/lang/String;";

                                // Virtual dispatch like EventId, then string conversion.
                                return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
                            }
                        }

                        // Metadata.xml XPath field reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Handball.Page.Lineups']/field[@name='lineupsType']"
                        public unsafe global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IHandball.LineupsType LineupsType {
                            // Register ties this getter to the Java method getLineupsType.
                            [global::Android.Runtime.Register ("getLineupsType", "()Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$LineupsType;", "")]
                            get {
                                const string __id = "getLineupsType.()Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$LineupsType;";

                                // Nonvirtual call whose object result is wrapped as a LineupsType
                                // peer, taking over the local reference.
                                return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IHandball.LineupsType> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
                            }
                        }

                        // Metadata.xml XPath field reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Handball.Page.Lineups']/field[@name='teamName']"
                        public unsafe string TeamName {
                            // Register ties this getter to the Java method getTeamName.
                            [global::Android.Runtime.Register ("getTeamName", "()Ljava/lang/String;", "")]
                            get {
                                const string __id = "getTeamName.()Ljava/lang/String;";

                                // Nonvirtual call on Lineups' own getter, followed by string
                                // conversion.
                                return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
                            }
                        }
                    }

                    /// <summary>
                    /// DoNotGenerateAcw binds Table to the existing Java class rather than creating
                    /// a wrapper class.
                    /// </summary>
                    [global::Android.Runtime.Register("com/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$Page$Table", DoNotGenerateAcw = true)]
                    public sealed class Table : global::Java.Lang.Object, IAnalyticsEvent.IStats.IHandball.IPage
                    {
                        // Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Handball.Page.Table']/method[@name='copy' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.syrelor.velrevia.domain.analytics.AnalyticsEvent.Stats.Handball.StageType'] and parameter[4][@type='java.lang.String']]"
                        [global::Android.Runtime.Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$StageType;Ljava/lang/String;)Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$Page$Table;", "")]
                        public unsafe global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IHandball.IPage.Table Copy (string? eventId, string? eventName, global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IHandball.StageType? stageType, string? stageName)
                        {
                            // The signature takes String, String, StageType, String and returns a
                            // Table. This key must match the Register attribute.
                            const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$StageType;Ljava/lang/String;)Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$Page$Table;";
                            IntPtr native_eventId = JNIEnv.NewString (eventId);
                            IntPtr native_eventName = JNIEnv.NewString (eventName);
                            // stageName gets a string reference. stageType passes its own handle,
                            // so it needs none.
                            IntPtr native_stageName = JNIEnv.NewString (stageName);
                            try {
                                // Four slots in signature order: eventId, eventName, stageType,
                                // stageName.
                                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                                __args [0] = new JniArgumentValue (native_eventId);
                                __args [1] = new JniArgumentValue (native_eventName);
                                // A null stageType is passed as a Java null (IntPtr.Zero).
                                // Otherwise its current handle is used.
                                __args [2] = new JniArgumentValue ((stageType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) stageType).Handle);
                                __args [3] = new JniArgumentValue (native_stageName);
                                // Nonvirtual call to Table's own copy, which returns a new local
                                // reference.
                                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                                // Wraps the returned object as a Table peer and takes over the
                                // local reference.
                                return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IHandball.IPage.Table> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                            } finally {
                                JNIEnv.DeleteLocalRef (native_eventId);
                                JNIEnv.DeleteLocalRef (native_eventName);
                                // Frees only the string references that this method created.
                                JNIEnv.DeleteLocalRef (native_stageName);
                                // Keeps the stageType wrapper alive until the call is over, so
                                // finalization cannot release its handle in the middle of the
                                // call.
                                GC.KeepAlive (stageType);
                            }
                        }

                        /// <summary>
                        /// Raw JNI class handle for Table. The member table owns it.
                        /// </summary>
                        internal static IntPtr class_ref {
                            get {
                                return _members.JniPeerType.PeerReference.Handle;
                            }
                        }

                        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
                        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                            get {
                                return _members;
                            }
                        }

                        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
                        protected override IntPtr ThresholdClass {
                            get {
                                return _members.JniPeerType.PeerReference.Handle;
                            }
                        }

                        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
                        protected override global::System.Type ThresholdType {
                            get {
                                return _members.ManagedPeerType;
                            }
                        }

                        /// <summary>
                        /// Wraps an existing Java object without running a Java constructor.
                        /// </summary>
                        internal Table (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
                        {
                        }

                        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Handball.Page.Table']/constructor[@name='AnalyticsEvent.Stats.Handball.Page.Table' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.syrelor.velrevia.domain.analytics.AnalyticsEvent.Stats.Handball.StageType'] and parameter[4][@type='java.lang.String']]"
                        [global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$StageType;Ljava/lang/String;)V", "")]
                        public unsafe Table (string? eventId, string? eventName, global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IHandball.StageType? stageType, string? stageName)
                            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                        {
                            // A handle that is already set means the peer is bound, so the
                            // constructor skips creating another Java object.
                            if (Handle != IntPtr.Zero)
                                return;

                            // String references for the three string parameters, freed in the
                            // finally block.
                            IntPtr native_eventId = JNIEnv.NewString (eventId);
                            IntPtr native_eventName = JNIEnv.NewString (eventName);
                            IntPtr native_stageName = JNIEnv.NewString (stageName);
                            try {
                                // Argument order follows the constructor signature, with stageName
                                // last.
                                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                                __args [0] = new JniArgumentValue (native_eventId);
                                __args [1] = new JniArgumentValue (native_eventName);
                                __args [2] = new JniArgumentValue ((stageType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) stageType).Handle);
                                __args [3] = new JniArgumentValue (native_stageName);
                                // Allocates the Java Table for the runtime type. The constructor
                                // has not run yet.
                                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$StageType;Ljava/lang/String;)V", GetType (), __args);
                                // Binds the handle before the constructor runs, as
                                // FinishCreateInstance requires.
                                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                                // Runs the Java constructor with the same signature and arguments.
                                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$StageType;Ljava/lang/String;)V", this, __args);
                            } finally {
                                JNIEnv.DeleteLocalRef (native_eventId);
                                JNIEnv.DeleteLocalRef (native_eventName);
                                JNIEnv.DeleteLocalRef (native_stageName);
                                // Keeps the stageType wrapper reachable until construction
                                // finishes.
                                GC.KeepAlive (stageType);
                            }
                        }

                        /// <summary>
                        /// Static table for Table, keyed by its JNI class name and managed type.
                        /// Every member here resolves its method IDs through it.
                        /// </summary>
                        static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$Page$Table", typeof (global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IHandball.IPage.Table));

                        // Metadata.xml XPath field reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Handball.Page.Table']/field[@name='eventId']"
                        public unsafe string EventId {
                            [global::Android.Runtime.Register ("getEventId", "()Ljava/lang/String;", "")]
                            get {
                                // Key for getEventId with a String result.
                                const string __id = "getEventId.()Ljava/lang/String;";

                                // Abstract invocation through the Java object's runtime class,
                                // then string conversion.
                                return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
                            }
                        }

                        // Metadata.xml XPath field reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Handball.Page.Table']/field[@name='eventName']"
                        public unsafe string EventName {
                            [global::Android.Runtime.Register ("getEventName", "()Ljava/lang/String;", "")]
                            get {
                                // Key for getEventName.
                                const string __id = "getEventName.()Ljava/lang/String;";

                                // Virtual dispatch and string conversion, as in EventId.
                                return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
                            }
                        }

                        // Metadata.xml XPath field reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Handball.Page.Table']/field[@name='stageName']"
                        public unsafe string StageName {
                            [global::Android.Runtime.Register ("getStageName", "()Ljava/lang/String;", "")]
                            get {
                                // Key for getStageName.
                                const string __id = "getStageName.()Ljava/lang/String;";

                                // Nonvirtual call on Table's own getter. The returned string
                                // reference is freed after conversion.
                                return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
                            }
                        }

                        // Metadata.xml XPath field reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Handball.Page.Table']/field[@name='stageType']"
                        public unsafe global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IHandball.StageType StageType {
                            [global::Android.Runtime.Register ("getStageType", "()Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$StageType;", "")]
                            get {
                                // Key for getStageType, which returns a StageType object.
                                const string __id = "getStageType.()Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$StageType;";

                                // Wraps the result as a StageType peer, taking over the local
                                // reference. A Java null gives null.
                                return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IHandball.StageType> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
                            }
                        }

                        // Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Handball.Page.Table']/method[@name='component1' and count(parameter)=0]"
                        [global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
                        public unsafe string Component1 ()
                        {
                            // Key for component1, which returns a String.
                            const string __id = "component1.()Ljava/lang/String;";

                            // Nonvirtual call with string conversion.
                            return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
                        }

                        // Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Handball.Page.Table']/method[@name='component2' and count(parameter)=0]"
                        [global::Android.Runtime.Register ("component2", "()Ljava/lang/String;", "")]
                        public unsafe string Component2 ()
                        {
                            // Key for component2, which returns a String.
                            const string __id = "component2.()Ljava/lang/String;";

                            // Same conversion as Component1.
                            return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
                        }

                        // Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Handball.Page.Table']/method[@name='component3' and count(parameter)=0]"
                        [global::Android.Runtime.Register ("component3", "()Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$StageType;", "")]
                        public unsafe global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IHandball.StageType Component3 ()
                        {
                            // The signature returns a StageType, so the result is wrapped rather
                            // than converted to a string.
                            const string __id = "component3.()Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$StageType;";

                            // Wraps the returned StageType and takes over the local reference.
                            return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IHandball.StageType> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
                        }

                        // Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Handball.Page.Table']/method[@name='component4' and count(parameter)=0]"
                        [global::Android.Runtime.Register ("component4", "()Ljava/lang/String;", "")]
                        public unsafe string Component4 ()
                        {
                            // Key for component4, which returns a String.
                            const string __id = "component4.()Ljava/lang/String;";

                            // Nonvirtual call. The Java string becomes a managed string and the
                            // local reference is released.
                            return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
                        }
                    }
                }
            }
        }

    }
}
