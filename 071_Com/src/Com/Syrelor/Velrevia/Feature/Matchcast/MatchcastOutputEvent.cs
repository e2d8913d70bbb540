/*
 * Wraps the abstract Java MatchcastOutputEvent and its nested Close subclass, whose single shared
 * object is read from the Java static field INSTANCE. Managed subclasses reach Java through the
 * base constructor that takes a DefaultConstructorMarker. Close can be reached only through
 * Instance or by wrapping an existing handle. Each class keeps its own _members table, so calls
 * made for a Close peer resolve against the $Close Java class and not against the base.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Feature.Matchcast;

[global::Android.Runtime.RegisterAttribute ("com/syrelor/velrevia/feature/matchcast/MatchcastOutputEvent", DoNotGenerateAcw=true)]
public abstract partial class MatchcastOutputEvent : global::Java.Lang.Object
{
    /// <summary>
    /// Keyed by the base Java class name; the nested Close declares its own table, which hides this
    /// one.
    /// </summary>
    static readonly JniPeerMembers _members =  new XAPeerMembers ("com/syrelor/velrevia/feature/matchcast/MatchcastOutputEvent", typeof (MatchcastOutputEvent));

    /// <summary>
    /// Java class handle of the base; Close hides it with its own.
    /// </summary>
    internal static new nint class_ref {
        get => _members.JniPeerType.PeerReference.Handle;
    }

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
        get { return _members; }
    }

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override nint ThresholdClass {
        get { return _members.JniPeerType.PeerReference.Handle; }
    }

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override global::System.Type ThresholdType {
        get { return _members.ManagedPeerType; }
    }

    /// <summary>
    /// Protected, so only subclasses such as the invoker can wrap an existing Java reference.
    /// </summary>
    protected MatchcastOutputEvent (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
    {
    }

    /// <summary>
    /// The marker parameter exists only to match the Java signature; a null marker reaches Java as
    /// IntPtr.Zero.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
    public unsafe MatchcastOutputEvent (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker)
        : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        // An already attached handle means a Java object exists for this peer, so creation is
        // skipped.
        if (Handle != IntPtr.Zero)
            return;

        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((_constructor_marker is null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
            // Passing the runtime type lets a derived peer allocate its own registered Java class
            // instead of this abstract one.
            var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", ((object) this).GetType (), __args);
            // The peer takes over the local reference before the Java constructor call finishes.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
        } finally {
            // Keeps the marker wrapper alive until the constructor call has returned.
            global::System.GC.KeepAlive (_constructor_marker);
        }
    }

    [global::Android.Runtime.RegisterAttribute ("com/syrelor/velrevia/feature/matchcast/MatchcastOutputEvent$Close", DoNotGenerateAcw=true)]
    public sealed partial class Close : global::Com.Syrelor.Velrevia.Feature.Matchcast.MatchcastOutputEvent {
        /// <summary>
        /// The $ is JNI's separator for a nested class, so this table resolves
        /// MatchcastOutputEvent$Close.
        /// </summary>
        static readonly JniPeerMembers _members =  new XAPeerMembers ("com/syrelor/velrevia/feature/matchcast/MatchcastOutputEvent$Close", typeof (global::Com.Syrelor.Velrevia.Feature.Matchcast.MatchcastOutputEvent.Close));

        [global::Android.Runtime.Register ("INSTANCE")]
        public static global::Com.Syrelor.Velrevia.Feature.Matchcast.MatchcastOutputEvent.Close Instance {
            get {
                const string __id = "INSTANCE.Lcom/syrelor/velrevia/feature/matchcast/MatchcastOutputEvent$Close;";
                // Reads the static field again on every use of Instance; the field signature names
                // Close itself as the field's type.
                var __v = _members.StaticFields.GetObjectValue (__id);
                // TransferLocalRef hands the field's local reference to the returned wrapper.
                return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Matchcast.MatchcastOutputEvent.Close> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        internal static new nint class_ref {
            get => _members.JniPeerType.PeerReference.Handle;
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java Close; no constructor here creates a new Java Close.
        /// </summary>
        internal Close (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
    }
}
