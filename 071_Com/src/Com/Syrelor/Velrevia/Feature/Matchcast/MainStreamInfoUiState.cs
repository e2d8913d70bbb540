/*
 * Wraps a Java MainStreamInfoUiState object so managed code can build one from a ButtonKMM and a
 * selected flag, read both values back, and ask Java for a copy with new values. Each member
 * forwards to the Java object through JNI using the static _members table, which finds methods by
 * name plus JNI signature. The managed object holds only a handle, and the values live on the Java
 * side, so each read of Button or IsSelected is a separate JNI call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Feature.Matchcast;

[global::Android.Runtime.RegisterAttribute("com/syrelor/velrevia/feature/matchcast/MainStreamInfoUiState", DoNotGenerateAcw = true)]
public sealed partial class MainStreamInfoUiState : global::Java.Lang.Object
{
    /// <summary>
    /// JNI handle of the Java class, taken from _members and visible to other types in this
    /// assembly.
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
    /// Wraps an existing Java reference; transfer decides whether this peer takes over that
    /// reference or leaves it with the caller.
    /// </summary>
    internal MainStreamInfoUiState (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
    {
    }

    [global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/syrelor/resources/entity/ui/ButtonKMM;Z)V", "")]
    public unsafe MainStreamInfoUiState (global::Com.Syrelor.Resources.Entity.UI.ButtonKMM? button, bool isSelected)
        : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        // If the base constructor has already attached a handle, a Java object exists for this
        // peer, so a second one is not created.
        if (Handle != IntPtr.Zero)
            return;

        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            // A null button is passed to Java as IntPtr.Zero, otherwise as its Java handle.
            __args [0] = new JniArgumentValue ((button is null) ? IntPtr.Zero : ((global::Java.Lang.Object) button).Handle);
            __args [1] = new JniArgumentValue (isSelected);
            // The signature (Lcom/.../ButtonKMM;Z)V reads as one ButtonKMM and one boolean
            // argument, returning void; it must match the Java constructor exactly or the
            // constructor is not found.
            var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/syrelor/resources/entity/ui/ButtonKMM;Z)V", ((object) this).GetType (), __args);
            // The handle is attached between allocating the object and running its constructor, so
            // the peer owns the reference before construction finishes; TransferLocalRef hands the
            // local reference over to it.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(Lcom/syrelor/resources/entity/ui/ButtonKMM;Z)V", this, __args);
        } finally {
            // Keeps the managed button reachable until the JNI call returns, so its Java handle
            // stays valid during the call.
            global::System.GC.KeepAlive (button);
        }
    }

    public unsafe global::Com.Syrelor.Resources.Entity.UI.ButtonKMM Button {
        [global::Android.Runtime.RegisterAttribute ("getButton", "()Lcom/syrelor/resources/entity/ui/ButtonKMM;", "")]
        get {
            const string __id = "getButton.()Lcom/syrelor/resources/entity/ui/ButtonKMM;";
            // A nonvirtual call to this class's getButton; TransferLocalRef lets GetObject take
            // over the returned local reference, and the ! only silences the nullable warning
            // without adding a check.
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.ButtonKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
    }

    public unsafe bool IsSelected {
        [global::Android.Runtime.RegisterAttribute ("isSelected", "()Z", "")]
        get {
            const string __id = "isSelected.()Z";
            // The boolean comes back as a primitive, so there is no reference to release.
            return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
        }
    }

    [global::Android.Runtime.RegisterAttribute ("component1", "()Lcom/syrelor/resources/entity/ui/ButtonKMM;", "")]
    public unsafe global::Com.Syrelor.Resources.Entity.UI.ButtonKMM Component1 ()
    {
        // By Kotlin data-class convention component1 gives the first constructor value, button, by
        // a separate JNI call.
        const string __id = "component1.()Lcom/syrelor/resources/entity/ui/ButtonKMM;";
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
        return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.ButtonKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
    }

    [global::Android.Runtime.RegisterAttribute ("component2", "()Z", "")]
    public unsafe bool Component2 ()
    {
        // component2 pairs in the same way with isSelected.
        const string __id = "component2.()Z";
        return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
    }

    [global::Android.Runtime.RegisterAttribute ("copy", "(Lcom/syrelor/resources/entity/ui/ButtonKMM;Z)Lcom/syrelor/velrevia/feature/matchcast/MainStreamInfoUiState;", "")]
    public unsafe global::Com.Syrelor.Velrevia.Feature.Matchcast.MainStreamInfoUiState Copy (global::Com.Syrelor.Resources.Entity.UI.ButtonKMM? button, bool isSelected)
    {
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue ((button is null) ? IntPtr.Zero : ((global::Java.Lang.Object) button).Handle);
            __args [1] = new JniArgumentValue (isSelected);
            const string __id = "copy.(Lcom/syrelor/resources/entity/ui/ButtonKMM;Z)Lcom/syrelor/velrevia/feature/matchcast/MainStreamInfoUiState;";
            // Passes both arguments to Java copy and wraps whatever object it returns, taking over
            // its local reference.
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
            return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Matchcast.MainStreamInfoUiState> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        } finally {
            global::System.GC.KeepAlive (button);
        }
    }

    /// <summary>
    /// One member table per class, keyed by the Java class name; every JNI call in this class goes
    /// through it.
    /// </summary>
    static readonly JniPeerMembers _members =  new XAPeerMembers ("com/syrelor/velrevia/feature/matchcast/MainStreamInfoUiState", typeof (MainStreamInfoUiState));
}
