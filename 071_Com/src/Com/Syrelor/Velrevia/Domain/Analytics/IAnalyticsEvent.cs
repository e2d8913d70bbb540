/*
 * Exposes a Kotlin/Java analytics event hierarchy to .NET through JNI, with nested interfaces that
 * mirror the Java nesting of AnalyticsEvent, Stats, Football, Page and Handball. The sealed
 * classes Lineups and Table wrap Java objects. Their constructors, getters, copy and componentN
 * methods each go through one static JniPeerMembers table per class, keyed by JNI
 * name-and-signature strings. IPageInvoker wraps any Java Handball.Page instance behind the
 * managed IPage interface, holding a global reference to the object's concrete class and caching
 * method IDs on first use. A Java.Lang.Enum wrapper exposes the Handball lineup constants.
 * Arguments flow the same way throughout: managed strings become JNI local references in a
 * stack-allocated argument array, Java results come back as local references handed to managed
 * wrappers, and temporary references are released in finally blocks.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Kotlin.Enums;

namespace Com.Syrelor.Velrevia.Domain.Analytics
{
    public partial interface IAnalyticsEvent : IJavaObject, global::System.IDisposable, IJavaPeerable
    {
        public partial interface IStats : IJavaObject, global::System.IDisposable, IJavaPeerable, IAnalyticsEvent
        {
            public partial interface IFootball : IJavaObject, global::System.IDisposable, IJavaPeerable, IAnalyticsEvent.IStats
            {
                public partial interface IPage : IJavaObject, global::System.IDisposable, IJavaPeerable, IAnalyticsEvent.IStats.IFootball
                {
                    // sealed class Lineups : AnalyticsEvent.Stats.Football.Page
                    public sealed partial class Lineups : global::Java.Lang.Object, IAnalyticsEvent.IStats.IFootball.IPage
                    {
                        /// <summary>
                        /// Static peer table for the Java class Lineups, paired with this managed
                        /// type; every constructor, getter and method call below resolves its JNI
                        /// method through it, so the type name string must match the Java class
                        /// exactly or every call fails to resolve.
                        /// </summary>
                        static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Football$Page$Lineups", typeof (IAnalyticsEvent.IStats.IFootball.IPage.Lineups));

                        /// <summary>
                        /// Returns the JNI class handle from the shared peer table; the
                        /// Java.Lang.Object base uses the threshold class and type when choosing
                        /// which Java class a member call targets for this wrapper.
                        /// </summary>
                        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026", Justification = "Designer.cs isn't annotated and this path isn't used.")]
                        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
                        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        protected override IntPtr ThresholdClass {
                            get { return _members.JniPeerType.PeerReference.Handle; }
                        }

                        /// <summary>
                        /// The managed type registered with the peer table, which is Lineups
                        /// itself; it pairs with ThresholdClass above.
                        /// </summary>
                        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2055", Justification = "This path isn't taken with Designer.cs classes.")]
                        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2057", Justification = "Designer.cs isn't annotated and this path isn't used.")]
                        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
                        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        protected override global::System.Type ThresholdType {
                            get { return _members.ManagedPeerType; }
                        }

                        /// <summary>
                        /// Wraps an already existing Java Lineups object, for example the one
                        /// returned by Copy; transfer says whether this wrapper takes over the
                        /// given reference or must make its own.
                        /// </summary>
                        internal Lineups (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
                        {
                        }

                        [Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Football$LineupsType;Ljava/lang/String;)V", "")]
                        public unsafe Lineups (string? eventId, string? eventName, global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IFootball.LineupsType? lineupsType, string? teamName)
                            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                        {
                            // A non-zero handle means a Java instance is already attached to this
                            // managed object, so the method returns early instead of building a
                            // second Java object.
                            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                                return;

                            // Each string becomes a JNI local reference owned by this method; all
                            // three are deleted in the finally block whether or not creation
                            // succeeds.
                            IntPtr native_eventId = JNIEnv.NewString (eventId);
                            IntPtr native_eventName = JNIEnv.NewString (eventName);
                            IntPtr native_teamName = JNIEnv.NewString (teamName);
                            try {
                                // Four slots on the stack, filled in the exact order of the Java
                                // signature: eventId, eventName, lineupsType, teamName; reordering
                                // them would pass values to the wrong Java parameters.
                                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                                __args [0] = new JniArgumentValue (native_eventId);
                                __args [1] = new JniArgumentValue (native_eventName);
                                // A null enum value is passed as a null Java reference; otherwise
                                // the wrapper's existing handle is passed without a new reference,
                                // so nothing extra has to be deleted afterwards.
                                __args [2] = new JniArgumentValue (lineupsType == null ? IntPtr.Zero : ((global::Java.Lang.Object)lineupsType).Handle);
                                __args [3] = new JniArgumentValue (native_teamName);
                                // First half of Java construction: allocates the Java object for
                                // this.GetType() and returns it as a local reference without yet
                                // running the Java constructor.
                                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Football$LineupsType;Ljava/lang/String;)V", this.GetType (), __args);
                                // This must run before FinishCreateInstance so that the managed
                                // object already owns the new Java instance; TransferLocalRef
                                // hands the local reference to the wrapper, so it is not deleted
                                // here.
                                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                                // Second half of construction: runs the Java four-argument
                                // constructor on the instance now attached to this wrapper, using
                                // the same argument array.
                                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Football$LineupsType;Ljava/lang/String;)V", this, __args);
                            } finally {
                                // Frees the string local references even when the JNI call throws,
                                // which keeps the local reference table from filling up across
                                // repeated constructions.
                                JNIEnv.DeleteLocalRef (native_eventId);
                                JNIEnv.DeleteLocalRef (native_eventName);
                                JNIEnv.DeleteLocalRef (native_teamName);
                                // Keeps the lineupsType wrapper reachable until after the JNI
                                // call, so its Java handle cannot be released while Java is still
                                // reading it.
                                global::System.GC.KeepAlive (lineupsType);
                            }
                        }

                        // Metadata.xml XPath method reference: path="/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Football.Page.Lineups']/method[@name='getEventId' and count(parameter)=0]"
                        public unsafe string EventId {
                            [Register ("getEventId", "()Ljava/lang/String;", "")]
                            get {
                                const string __id = "getEventId.()Ljava/lang/String;";
                                // Resolves getEventId through the peer table as a virtual call on
                                // the object's runtime class, unlike the team-name and component
                                // getters below, which call the Lineups implementation
                                // non-virtually.
                                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                                // GetString turns the returned Java string into a .NET string and
                                // deletes the local reference; the null-forgiving operator only
                                // silences the nullable warning and adds no runtime check.
                                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                            }
                        }

                        // Metadata.xml XPath method reference: path="/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Football.Page.Lineups']/method[@name='getEventName' and count(parameter)=0]"
                        public unsafe string EventName {
                            [Register ("getEventName", "()Ljava/lang/String;", "")]
                            get {
                                const string __id = "getEventName.()Ljava/lang/String;";
                                // Same pattern as EventId: a virtual call to getEventName, after
                                // which the returned local reference is converted and freed by
                                // GetString.
                                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                            }
                        }

                        // Metadata.xml XPath method reference: path="/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Football.Page.Lineups']/method[@name='getLineupsType' and count(parameter)=0]"
                        public unsafe global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IFootball.LineupsType? LineupsType {
                            [Register ("getLineupsType", "()Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Football$LineupsType;", "")]
                            get {
                                const string __id = "getLineupsType.()Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Football$LineupsType;";
                                // Calls getLineupsType on exactly the Lineups class; the returned
                                // enum reference is passed to GetObject below.
                                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                                // GetObject takes ownership of the returned local reference and
                                // yields a managed LineupsType wrapper; a null Java result gives
                                // null.
                                return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IFootball.LineupsType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                            }
                        }

                        // Metadata.xml XPath method reference: path="/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Football.Page.Lineups']/method[@name='getTeamName' and count(parameter)=0]"
                        public unsafe string TeamName {
                            [Register ("getTeamName", "()Ljava/lang/String;", "")]
                            get {
                                const string __id = "getTeamName.()Ljava/lang/String;";
                                // Non-virtual call to getTeamName; GetString converts the result
                                // and frees the returned local reference.
                                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                            }
                        }

                        // Metadata.xml XPath method reference: path="/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Football.Page.Lineups']/method[@name='copy' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.syrelor.velrevia.domain.analytics.AnalyticsEvent.Stats.Football.LineupsType'] and parameter[4][@type='java.lang.String']]"
                        [Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Football$LineupsType;Ljava/lang/String;)Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Football$Page$Lineups;", "")]
                        public unsafe global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IFootball.IPage.Lineups? Copy (string? eventId, string? eventName, global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IFootball.LineupsType? lineupsType, string? teamName)
                        {
                            // Calls the Java copy method, which returns a separate Lineups Java
                            // object built from the four given values; the receiver itself is left
                            // unchanged.
                            const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Football$LineupsType;Ljava/lang/String;)Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Football$Page$Lineups;";
                            // The string arguments are marshalled exactly as in the constructor,
                            // and the three local references are freed in finally after the call
                            // returns or throws.
                            IntPtr native_eventId = JNIEnv.NewString (eventId);
                            IntPtr native_eventName = JNIEnv.NewString (eventName);
                            IntPtr native_teamName = JNIEnv.NewString (teamName);
                            try {
                                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                                __args [0] = new JniArgumentValue (native_eventId);
                                __args [1] = new JniArgumentValue (native_eventName);
                                // A null lineupsType is passed as a null reference, so the Java
                                // copy method decides how to handle it; the managed side does no
                                // check.
                                __args [2] = new JniArgumentValue (lineupsType == null ? IntPtr.Zero : ((global::Java.Lang.Object)lineupsType).Handle);
                                __args [3] = new JniArgumentValue (native_teamName);
                                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                                // The Java result arrives as a local reference; GetObject wraps it
                                // as Lineups, using the internal handle constructor, and takes
                                // over that reference.
                                return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IFootball.IPage.Lineups> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                            } finally {
                                JNIEnv.DeleteLocalRef (native_eventId);
                                JNIEnv.DeleteLocalRef (native_eventName);
                                JNIEnv.DeleteLocalRef (native_teamName);
                                // Keeps the lineupsType wrapper reachable until the copy call has
                                // finished with its handle.
                                global::System.GC.KeepAlive (lineupsType);
                            }
                        }

                        // Metadata.xml XPath method reference: path="/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Football.Page.Lineups']/method[@name='component1' and count(parameter)=0]"
                        [Register ("component1", "()Ljava/lang/String;", "")]
                        public unsafe string Component1 ()
                        {
                            // component1 through component4 follow the Kotlin destructuring order,
                            // which matches the constructor parameters; component1 corresponds to
                            // eventId.
                            const string __id = "component1.()Ljava/lang/String;";
                            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                        }

                        // Metadata.xml XPath method reference: path="/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Football.Page.Lineups']/method[@name='component2' and count(parameter)=0]"
                        [Register ("component2", "()Ljava/lang/String;", "")]
                        public unsafe string Component2 ()
                        {
                            // Second component, in the position of the eventName constructor
                            // parameter.
                            const string __id = "component2.()Ljava/lang/String;";
                            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                        }

                        // Metadata.xml XPath method reference: path="/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Football.Page.Lineups']/method[@name='component3' and count(parameter)=0]"
                        [Register ("component3", "()Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Football$LineupsType;", "")]
                        public unsafe global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IFootball.LineupsType? Component3 ()
                        {
                            // Third component, typed as Football LineupsType, which is the third
                            // constructor parameter; the result local reference is wrapped by
                            // GetObject.
                            const string __id = "component3.()Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Football$LineupsType;";
                            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                            return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IFootball.LineupsType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                        }

                        // Metadata.xml XPath method reference: path="/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Football.Page.Lineups']/method[@name='component4' and count(parameter)=0]"
                        [Register ("component4", "()Ljava/lang/String;", "")]
                        public unsafe string Component4 ()
                        {
                            // Fourth component, in the position of the teamName constructor
                            // parameter.
                            const string __id = "component4.()Ljava/lang/String;";
                            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                        }
                    }

                    // sealed class Table : AnalyticsEvent.Stats.Football.Page
                    [global::Android.Runtime.Register("com/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Football$Page$Table", DoNotGenerateAcw = true)]
                    public sealed partial class Table : global::Java.Lang.Object, IAnalyticsEvent.IStats.IFootball.IPage
                    {
                        /// <summary>
                        /// Static peer table for the Java class Table; all members of Table resolve
                        /// through it.
                        /// </summary>
                        static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Football$Page$Table", typeof (IAnalyticsEvent.IStats.IFootball.IPage.Table));

                        /// <summary>
                        /// Raw JNI class handle of Table, exposed internally for callers that need
                        /// the Java class itself rather than an instance.
                        /// </summary>
                        internal static IntPtr class_ref {
                            get {
                                return _members.JniPeerType.PeerReference.Handle;
                            }
                        }

                        /// <summary>
                        /// Lets the Java.Lang.Object base route its own member lookups through the
                        /// Table peer table instead of a default one.
                        /// </summary>
                        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
                        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                            get { return _members; }
                        }

                        /// <summary>
                        /// Class handle from the peer table, used by the base when deciding which
                        /// Java class a call targets.
                        /// </summary>
                        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026", Justification = "Designer.cs isn't annotated and this path isn't used.")]
                        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
                        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        protected override IntPtr ThresholdClass {
                            get { return _members.JniPeerType.PeerReference.Handle; }
                        }

                        /// <summary>
                        /// The managed type paired with the Java class, which is Table itself.
                        /// </summary>
                        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2055", Justification = "This path isn't taken with Designer.cs classes.")]
                        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2057", Justification = "Designer.cs isn't annotated and this path isn't used.")]
                        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
                        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        protected override global::System.Type ThresholdType {
                            get { return _members.ManagedPeerType; }
                        }

                        /// <summary>
                        /// Wraps an existing Java Table object, such as the result of Copy;
                        /// transfer decides who owns the incoming reference.
                        /// </summary>
                        internal Table (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
                        {
                        }

                        /// <summary>
                        /// Binds to the Java constructor taking eventId, eventName, a Football
                        /// StageType and stageName, in that order.
                        /// </summary>
                        [Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Football$StageType;Ljava/lang/String;)V", "")]
                        public unsafe Table (string? eventId, string? eventName, global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IFootball.StageType? stageType, string? stageName)
                            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                        {
                            // If a Java instance is already attached to this managed object, none
                            // is created, so there is never a second Java object per wrapper.
                            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                                return;

                            // Local references for the three strings, owned here and always
                            // deleted in the finally block.
                            IntPtr native_eventId = JNIEnv.NewString (eventId);
                            IntPtr native_eventName = JNIEnv.NewString (eventName);
                            IntPtr native_stageName = JNIEnv.NewString (stageName);
                            try {
                                // Argument order must follow the JNI signature: eventId,
                                // eventName, stageType, stageName.
                                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                                __args [0] = new JniArgumentValue (native_eventId);
                                __args [1] = new JniArgumentValue (native_eventName);
                                // A null stageType becomes a null Java reference; a non-null one
                                // lends its existing handle without creating a new reference.
                                __args [2] = new JniArgumentValue (stageType == null ? IntPtr.Zero : ((global::Java.Lang.Object)stageType).Handle);
                                __args [3] = new JniArgumentValue (native_stageName);
                                // Allocates the Java Table instance before its constructor runs;
                                // the handle must be attached before FinishCreateInstance.
                                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Football$StageType;Ljava/lang/String;)V", this.GetType (), __args);
                                // The wrapper takes over the local reference returned by
                                // allocation, so the finally block does not delete it.
                                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                                // Runs the Java constructor on the attached instance with the four
                                // prepared arguments.
                                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Football$StageType;Ljava/lang/String;)V", this, __args);
                            } finally {
                                // Releases the string references on both success and exception
                                // paths.
                                JNIEnv.DeleteLocalRef (native_eventId);
                                JNIEnv.DeleteLocalRef (native_eventName);
                                JNIEnv.DeleteLocalRef (native_stageName);
                                // Keeps the stageType wrapper alive until Java has finished using
                                // its handle.
                                global::System.GC.KeepAlive (stageType);
                            }
                        }

                        // Metadata.xml XPath method reference: path="/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Football.Page.Table']/method[@name='getEventId' and count(parameter)=0]"
                        public unsafe string EventId {
                            [Register ("getEventId", "()Ljava/lang/String;", "")]
                            get {
                                const string __id = "getEventId.()Ljava/lang/String;";
                                // Virtual dispatch through the runtime class, as in
                                // Lineups.EventId; the result is converted and its local reference
                                // freed.
                                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                            }
                        }

                        // Metadata.xml XPath method reference: path="/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Football.Page.Table']/method[@name='getEventName' and count(parameter)=0]"
                        public unsafe string EventName {
                            [Register ("getEventName", "()Ljava/lang/String;", "")]
                            get {
                                const string __id = "getEventName.()Ljava/lang/String;";
                                // Virtual call to getEventName; GetString converts the returned
                                // string and deletes its reference.
                                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                            }
                        }

                        // Metadata.xml XPath method reference: path="/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Football.Page.Table']/method[@name='getStageName' and count(parameter)=0]"
                        public unsafe string StageName {
                            [Register ("getStageName", "()Ljava/lang/String;", "")]
                            get {
                                const string __id = "getStageName.()Ljava/lang/String;";
                                // Non-virtual call to Table's own getStageName implementation.
                                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                            }
                        }

                        // Metadata.xml XPath method reference: path="/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Football.Page.Table']/method[@name='getStageType' and count(parameter)=0]"
                        public unsafe global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IFootball.StageType? StageType {
                            [Register ("getStageType", "()Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Football$StageType;", "")]
                            get {
                                const string __id = "getStageType.()Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Football$StageType;";
                                // Non-virtual call to getStageType; the enum reference is wrapped
                                // below.
                                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                                // Wraps the returned StageType and takes over its local reference;
                                // a null Java value gives null.
                                return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IFootball.StageType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                            }
                        }

                        // Metadata.xml XPath method reference: path="/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Football.Page.Table']/method[@name='component1' and count(parameter)=0]"
                        [Register ("component1", "()Ljava/lang/String;", "")]
                        public unsafe string Component1 ()
                        {
                            // First destructuring component, in the eventId constructor position.
                            const string __id = "component1.()Ljava/lang/String;";
                            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                        }

                        // Metadata.xml XPath method reference: path="/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Football.Page.Table']/method[@name='component2' and count(parameter)=0]"
                        [Register ("component2", "()Ljava/lang/String;", "")]
                        public unsafe string Component2 ()
                        {
                            // Second component, in the eventName position.
                            const string __id = "component2.()Ljava/lang/String;";
                            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                        }

                        // Metadata.xml XPath method reference: path="/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Football.Page.Table']/method[@name='component3' and count(parameter)=0]"
                        [Register ("component3", "()Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Football$StageType;", "")]
                        public unsafe global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IFootball.StageType? Component3 ()
                        {
                            // Third component, the Football StageType, matching the third
                            // constructor parameter.
                            const string __id = "component3.()Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Football$StageType;";
                            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                            return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IFootball.StageType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                        }

                        // Metadata.xml XPath method reference: path="/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Football.Page.Table']/method[@name='component4' and count(parameter)=0]"
                        [Register ("component4", "()Ljava/lang/String;", "")]
                        public unsafe string Component4 ()
                        {
                            // Fourth component, in the stageName position.
                            const string __id = "component4.()Ljava/lang/String;";
                            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                        }

                        // Metadata.xml XPath method reference: path="/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Football.Page.Table']/method[@name='copy' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.syrelor.velrevia.domain.analytics.AnalyticsEvent.Stats.Football.StageType'] and parameter[4][@type='java.lang.String']]"
                        [Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Football$StageType;Ljava/lang/String;)Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Football$Page$Table;", "")]
                        public unsafe global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IFootball.IPage.Table? Copy (string? eventId, string? eventName, global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IFootball.StageType? stageType, string? stageName)
                        {
                            // Java copy for Table returns a separate instance built from the four
                            // given values; the receiver itself is not modified.
                            const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Football$StageType;Ljava/lang/String;)Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Football$Page$Table;";
                            // Strings are marshalled as local references that the finally block
                            // always deletes.
                            IntPtr native_eventId = JNIEnv.NewString (eventId);
                            IntPtr native_eventName = JNIEnv.NewString (eventName);
                            IntPtr native_stageName = JNIEnv.NewString (stageName);
                            try {
                                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                                __args [0] = new JniArgumentValue (native_eventId);
                                __args [1] = new JniArgumentValue (native_eventName);
                                // A null stageType is sent as a null reference and left for the
                                // Java side to handle.
                                __args [2] = new JniArgumentValue (stageType == null ? IntPtr.Zero : ((global::Java.Lang.Object)stageType).Handle);
                                __args [3] = new JniArgumentValue (native_stageName);
                                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                                // Wraps the returned Java Table and takes ownership of its local
                                // reference.
                                return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IFootball.IPage.Table> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                            } finally {
                                JNIEnv.DeleteLocalRef (native_eventId);
                                JNIEnv.DeleteLocalRef (native_eventName);
                                JNIEnv.DeleteLocalRef (native_stageName);
                                // Holds the stageType wrapper until the JNI call has returned.
                                global::System.GC.KeepAlive (stageType);
                            }
                        }
                    }
                }
            }

            [Register ("com/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball", "", "Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent/IStats/IHandballInvoker")]
            public partial interface IHandball : IAnalyticsEvent.IStats
            {
                [global::Android.Runtime.Register("com/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$Page", DoNotGenerateAcw = true)]
                internal partial class IPageInvoker : global::Java.Lang.Object, IPage
                {
                    /// <summary>
                    /// Peer table keyed to the Java Page interface of Handball; its class is used
                    /// for the type check in Validate.
                    /// </summary>
                    static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$Page", typeof (IPageInvoker));
                    /// <summary>
                    /// Global reference to the concrete Java class of the wrapped object, created
                    /// in the constructor and released in Dispose; method IDs are looked up against
                    /// it.
                    /// </summary>
                    IntPtr class_ref;

                    /// <summary>
                    /// Validate runs inside the base call, before the base constructor, so a handle
                    /// of the wrong Java type throws before this wrapper ever takes it over.
                    /// </summary>
                    public IPageInvoker(IntPtr handle, JniHandleOwnership transfer) : base(
                            global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IHandball.IPageInvoker.Validate(handle), transfer)
                    {
                        // GetObjectClass gives a local reference that is only valid in the current
                        // JNI frame, so it is promoted to a global reference and the local one
                        // deleted at once.
                        IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
                        this.class_ref   = JNIEnv.NewGlobalRef(local_ref);
                        JNIEnv.DeleteLocalRef(local_ref);
                    }

                    /// <summary>
                    /// Class handle of the Page interface itself, as opposed to the per-instance
                    /// class_ref of the concrete implementation.
                    /// </summary>
                    static IntPtr java_class_ref
                    {
                        get { return _members.JniPeerType.PeerReference.Handle; }
                    }

                    /// <summary>
                    /// Routes base-class member lookups through this invoker's peer table.
                    /// </summary>
                    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
                    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public override global::Java.Interop.JniPeerMembers JniPeerMembers
                    {
                        get { return _members; }
                    }

                    /// <summary>
                    /// Unlike the sealed classes above, the threshold class here is the object's
                    /// own concrete class, held in class_ref.
                    /// </summary>
                    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
                    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    protected override IntPtr ThresholdClass
                    {
                        get { return this.class_ref; }
                    }

                    /// <summary>
                    /// Managed type paired with the peer table, which is IPageInvoker.
                    /// </summary>
                    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
                    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    protected override global::System.Type ThresholdType
                    {
                        get { return _members.ManagedPeerType; }
                    }

                    /// <summary>
                    /// Deletes the global class reference once and zeroes the field, so a second
                    /// Dispose call skips the delete; base.Dispose then releases the object handle
                    /// itself.
                    /// </summary>
                    protected override void Dispose(bool disposing)
                    {
                        if (this.class_ref != IntPtr.Zero)
                            JNIEnv.DeleteGlobalRef(this.class_ref);
                        this.class_ref = IntPtr.Zero;
                        base.Dispose(disposing);
                    }

                    /// <summary>
                    /// Hides the inherited static GetObject so that a raw handle is returned typed
                    /// as IPage; ownership of the handle follows transfer.
                    /// </summary>
                    public static new IPage GetObject(IntPtr handle, JniHandleOwnership transfer)
                    {
                        return global::Java.Lang.Object.GetObject<IPage>(handle, transfer);
                    }

                    /// <summary>
                    /// Checks that the handle's object is an instance of the Java Page interface
                    /// class; a handle of another Java class makes the constructor throw
                    /// InvalidCastException naming that class.
                    /// </summary>
                    static IntPtr Validate(IntPtr handle)
                    {
                        if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                            throw new InvalidCastException(string.Format(@"Unable to convert instance of type '{0}' to type '{1}'.",
                                    JNIEnv.GetClassNameFromInstance(handle), "com.syrelor.velrevia.domain.analytics.AnalyticsEvent.Stats.Handball.Page"));
                        return handle;
                    }

                    /// <summary>
                    /// Lazily filled, shared delegate for the Java-to-managed getEventId callback;
                    /// after the first request every later one reuses it.
                    /// </summary>
                    static Delegate cb_getEventId;
#pragma warning disable 0169
                    /// <summary>
                    /// Creates the marshalling delegate on first request and caches it in the
                    /// static field; JNINativeWrapper.CreateDelegate wraps n_GetEventId for calls
                    /// arriving from Java.
                    /// </summary>
                    static Delegate GetGetEventIdHandler()
                    {
                        if (cb_getEventId == null)
                            cb_getEventId = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetEventId));
                        return cb_getEventId;
                    }

                    /// <summary>
                    /// Entry point for a call from Java: finds the managed object behind the Java
                    /// this reference and returns a new Java string holding its EventId.
                    /// </summary>
                    static IntPtr n_GetEventId(IntPtr jnienv, IntPtr native__this)
                    {
                        // DoNotTransfer because the reference belongs to the Java caller; the
                        // object is read through IAnalyticsEvent, so its EventId member supplies
                        // the value.
                        global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IHandball.IPage>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                        // The new string is handed back to Java as the method result.
                        return JNIEnv.NewString(__this.EventId);
                    }
#pragma warning restore 0169

                    /// <summary>
                    /// Cached JNI method ID for getEventId on this instance's class_ref; zero means
                    /// it has not been looked up yet.
                    /// </summary>
                    IntPtr id_getEventId;
                    public unsafe string EventId
                    {
                        get
                        {
                            // Looks the method up on the concrete class only on the first access;
                            // method IDs stay valid while the class is loaded, so later reads
                            // reuse it.
                            if (id_getEventId == IntPtr.Zero)
                                id_getEventId = JNIEnv.GetMethodID(class_ref, "getEventId", "()Ljava/lang/String;");
                            // Calls getEventId on the wrapped object, then GetString converts the
                            // result and deletes the returned local reference.
                            return JNIEnv.GetString(JNIEnv.CallObjectMethod(((global::Java.Lang.Object) this).Handle, id_getEventId), JniHandleOwnership.TransferLocalRef);
                        }
                    }

                    static Delegate cb_getEventName;

                    /// <summary>
                    /// Cached method ID for getEventName, filled on first access like
                    /// id_getEventId.
                    /// </summary>
                    IntPtr id_getEventName;
                    public unsafe string EventName
                    {
                        get
                        {
                            // First access resolves getEventName against class_ref; later accesses
                            // skip the lookup.
                            if (id_getEventName == IntPtr.Zero)
                                id_getEventName = JNIEnv.GetMethodID(class_ref, "getEventName", "()Ljava/lang/String;");
                            // Invokes getEventName and converts the returned string, freeing its
                            // local reference.
                            return JNIEnv.GetString(JNIEnv.CallObjectMethod(((global::Java.Lang.Object) this).Handle, id_getEventName), JniHandleOwnership.TransferLocalRef);
                        }
                    }
                }

                [global::Android.Runtime.Register("com/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$LineupsType", DoNotGenerateAcw=true)]
                public sealed partial class LineupsType : global::Java.Lang.Enum
                {
                    /// <summary>
                    /// Peer table for the Java enum class of Handball lineup types; constant reads
                    /// and the static calls below all go through it.
                    /// </summary>
                    static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$LineupsType", typeof (IAnalyticsEvent.IStats.IHandball.LineupsType));

                    /// <summary>
                    /// Each read of Startup performs a JNI static-field read of STARTUP and wraps
                    /// the result, taking over the returned local reference.
                    /// </summary>
                    [Register ("STARTUP")]
                    public static global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IHandball.LineupsType Startup {
                        get {
                            return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IHandball.LineupsType>(_members.StaticFields.GetObjectValue("STARTUP.Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$LineupsType;").Handle, JniHandleOwnership.TransferLocalRef);
                        }
                    }

                    /// <summary>
                    /// Reads the SUBSTITUTES static field through JNI on every access and wraps it
                    /// the same way as Startup.
                    /// </summary>
                    [Register ("SUBSTITUTES")]
                    public static global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IHandball.LineupsType Substitutes {
                        get {
                            return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IHandball.LineupsType>(_members.StaticFields.GetObjectValue("SUBSTITUTES.Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$LineupsType;").Handle, JniHandleOwnership.TransferLocalRef);
                        }
                    }

                    /// <summary>
                    /// Raw JNI class handle of the enum class, exposed internally.
                    /// </summary>
                    internal static IntPtr class_ref {
                        get {
                            return _members.JniPeerType.PeerReference.Handle;
                        }
                    }

                    /// <summary>
                    /// Lets the Java.Lang.Enum base resolve members through this enum's peer table.
                    /// </summary>
                    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
                    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                        get { return _members; }
                    }

                    /// <summary>
                    /// Class handle the base uses as the threshold class for calls on this wrapper.
                    /// </summary>
                    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026", Justification = "Designer.cs isn't annotated and this path isn't used.")]
                    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
                    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    protected override IntPtr ThresholdClass {
                        get { return _members.JniPeerType.PeerReference.Handle; }
                    }

                    /// <summary>
                    /// Managed type paired with the enum's Java class.
                    /// </summary>
                    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2055", Justification = "This path isn't taken with Designer.cs classes.")]
                    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2057", Justification = "Designer.cs isn't annotated and this path isn't used.")]
                    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
                    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    protected override global::System.Type ThresholdType {
                        get { return _members.ManagedPeerType; }
                    }

                    /// <summary>
                    /// Wraps an existing Java enum constant; used when a constant or array element
                    /// returned by Java is turned into a managed object.
                    /// </summary>
                    internal LineupsType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
                    {
                    }

                    // Metadata.xml XPath method reference: path="/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Handball.LineupsType']/method[@name='getEntries' and count(parameter)=0]"
                    public static unsafe global::Kotlin.Enums.IEnumEntries? Entries {
                        // Kotlin EnumEntries for this enum, obtained from the static getEntries
                        // method and wrapped as IEnumEntries, taking over the returned reference.
                        [Register ("getEntries", "()Lkotlin/enums/EnumEntries;", "")]
                        get {
                            const string __id = "getEntries.()Lkotlin/enums/EnumEntries;";
                            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                            return global::Java.Lang.Object.GetObject<global::Kotlin.Enums.IEnumEntries> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                        }
                    }

                    // Metadata.xml XPath method reference: path="/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Handball.LineupsType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
                    [Register ("valueOf", "(Ljava/lang/String;)Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$LineupsType;", "")]
                    public static unsafe global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IHandball.LineupsType? ValueOf (string? value)
                    {
                        // Java valueOf matches the exact constant name: "STARTUP" yields the same
                        // Java constant as Startup, while a name with no matching constant makes
                        // Java throw IllegalArgumentException, which surfaces as an exception on
                        // this call.
                        const string __id = "valueOf.(Ljava/lang/String;)Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$LineupsType;";
                        // The name is marshalled as a local reference that the finally block
                        // always deletes.
                        IntPtr native_value = JNIEnv.NewString (value);
                        try {
                            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                            __args [0] = new JniArgumentValue (native_value);
                            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                            return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IHandball.LineupsType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                        } finally {
                            // Runs even when valueOf throws for an unknown name, so the string
                            // reference is always freed.
                            JNIEnv.DeleteLocalRef (native_value);
                        }
                    }

                    // Metadata.xml XPath method reference: path="/package[@name='com.syrelor.velrevia.domain.analytics']/class[@name='AnalyticsEvent.Stats.Handball.LineupsType']/method[@name='values' and count(parameter)=0]"
                    [Register ("values", "()[Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$LineupsType;", "")]
                    public static unsafe global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IHandball.LineupsType []? Values ()
                    {
                        // Calls the static values method, which returns a Java array of every
                        // constant in declaration order.
                        const string __id = "values.()[Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent$Stats$Handball$LineupsType;";
                        var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                        // GetArray copies the Java array into a managed LineupsType array,
                        // wrapping each element and freeing the array's local reference.
                        return (global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IHandball.LineupsType[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent.IStats.IHandball.LineupsType));
                    }
                }
            }
        }
    }
}
