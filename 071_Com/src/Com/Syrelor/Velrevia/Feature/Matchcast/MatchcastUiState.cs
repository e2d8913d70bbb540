/*
 * Wraps the Java MatchcastUiState, which carries a title Label, a background ColorKMM,
 * field-background and close-icon images, a MainStreamInfoUiState and a list of SteamInfoUiState
 * entries for additional streams. Managed code outside this assembly cannot create one and works
 * with existing instances. New states come from Copy, which also takes a close callback. Each
 * getter and componentN method is a nonvirtual JNI call through _members that wraps the returned
 * local reference. Close forwards to the Java close method, so whatever it does is decided on the
 * Java side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Feature.Matchcast;

[global::Android.Runtime.RegisterAttribute ("com/syrelor/velrevia/feature/matchcast/MatchcastUiState", DoNotGenerateAcw=true)]
public sealed partial class MatchcastUiState : global::Java.Lang.Object
{
    /// <summary>
    /// Shared by every member below; finds methods by name plus JNI signature on the
    /// MatchcastUiState class.
    /// </summary>
    static readonly JniPeerMembers _members =  new XAPeerMembers ("com/syrelor/velrevia/feature/matchcast/MatchcastUiState", typeof (MatchcastUiState));

    /// <summary>
    /// Java class handle, for use elsewhere in this assembly.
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
    /// Internal, so only this assembly can wrap a Java reference; transfer decides whether the peer
    /// takes over the reference.
    /// </summary>
    internal MatchcastUiState (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
    {
    }

    public unsafe global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Feature.Matchcast.SteamInfoUiState> AdditionalStreams {
        [global::Android.Runtime.RegisterAttribute ("getAdditionalStreams", "()Ljava/util/List;", "")]
        get {
            const string __id = "getAdditionalStreams.()Ljava/util/List;";
            // The signature ()Ljava/util/List; carries no element type, so the SteamInfoUiState
            // element type comes only from this wrapper.
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            // FromJniHandle takes over the local reference and exposes the Java list as an IList
            // of SteamInfoUiState.
            return global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Feature.Matchcast.SteamInfoUiState>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM Background {
        [global::Android.Runtime.RegisterAttribute ("getBackground", "()Lcom/syrelor/resources/entity/ColorKMM;", "")]
        get {
            const string __id = "getBackground.()Lcom/syrelor/resources/entity/ColorKMM;";
            // Each read is a new JNI call, because nothing is cached on the managed side.
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            // The ! only silences the nullable warning; a null from Java is not checked here.
            return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
    }

    public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM CloseIcon {
        [global::Android.Runtime.RegisterAttribute ("getCloseIcon", "()Lcom/syrelor/resources/entity/ImageKMM;", "")]
        get {
            const string __id = "getCloseIcon.()Lcom/syrelor/resources/entity/ImageKMM;";
            // CloseIcon and FieldBackground share the ImageKMM type, so mixing them up is not
            // caught by type checks.
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
    }

    public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM FieldBackground {
        [global::Android.Runtime.RegisterAttribute ("getFieldBackground", "()Lcom/syrelor/resources/entity/ImageKMM;", "")]
        get {
            const string __id = "getFieldBackground.()Lcom/syrelor/resources/entity/ImageKMM;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
    }

    public unsafe global::Com.Syrelor.Velrevia.Feature.Matchcast.MainStreamInfoUiState MainStream {
        [global::Android.Runtime.RegisterAttribute ("getMainStream", "()Lcom/syrelor/velrevia/feature/matchcast/MainStreamInfoUiState;", "")]
        get {
            const string __id = "getMainStream.()Lcom/syrelor/velrevia/feature/matchcast/MainStreamInfoUiState;";
            // Returns the main stream state, itself a wrapper whose getters also call into Java.
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Matchcast.MainStreamInfoUiState> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
    }

    public unsafe global::Com.Syrelor.Resources.Entity.UI.Label Title {
        [global::Android.Runtime.RegisterAttribute ("getTitle", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
        get {
            const string __id = "getTitle.()Lcom/syrelor/resources/entity/ui/Label;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
    }

    [global::Android.Runtime.RegisterAttribute ("close", "()V", "")]
    public unsafe void Close ()
    {
        const string __id = "close.()V";
        // A void call with no arguments; any effect comes from the Java close method.
        _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
    }

    [global::Android.Runtime.RegisterAttribute ("component1", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
    public unsafe global::Com.Syrelor.Resources.Entity.UI.Label Component1 ()
    {
        // The return types of component1 to component6 line up one to one with the first six Copy
        // parameters: title, background, fieldBackground, closeIcon, mainStream,
        // additionalStreams.
        const string __id = "component1.()Lcom/syrelor/resources/entity/ui/Label;";
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
        return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
    }

    [global::Android.Runtime.RegisterAttribute ("component2", "()Lcom/syrelor/resources/entity/ColorKMM;", "")]
    public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM Component2 ()
    {
        const string __id = "component2.()Lcom/syrelor/resources/entity/ColorKMM;";
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
        return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
    }

    [global::Android.Runtime.RegisterAttribute ("component3", "()Lcom/syrelor/resources/entity/ImageKMM;", "")]
    public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM Component3 ()
    {
        // By that order component3 gives fieldBackground and component4 gives closeIcon, which
        // their shared ImageKMM type cannot tell apart.
        const string __id = "component3.()Lcom/syrelor/resources/entity/ImageKMM;";
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
        return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
    }

    [global::Android.Runtime.RegisterAttribute ("component4", "()Lcom/syrelor/resources/entity/ImageKMM;", "")]
    public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM Component4 ()
    {
        const string __id = "component4.()Lcom/syrelor/resources/entity/ImageKMM;";
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
        return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
    }

    [global::Android.Runtime.RegisterAttribute ("component5", "()Lcom/syrelor/velrevia/feature/matchcast/MainStreamInfoUiState;", "")]
    public unsafe global::Com.Syrelor.Velrevia.Feature.Matchcast.MainStreamInfoUiState Component5 ()
    {
        const string __id = "component5.()Lcom/syrelor/velrevia/feature/matchcast/MainStreamInfoUiState;";
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
        return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Matchcast.MainStreamInfoUiState> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
    }

    [global::Android.Runtime.RegisterAttribute ("component6", "()Ljava/util/List;", "")]
    public unsafe global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Feature.Matchcast.SteamInfoUiState> Component6 ()
    {
        const string __id = "component6.()Ljava/util/List;";
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
        // Wraps the list in the same way as AdditionalStreams.
        return global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Feature.Matchcast.SteamInfoUiState>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    }

    [global::Android.Runtime.RegisterAttribute ("copy", "(Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ColorKMM;Lcom/syrelor/resources/entity/ImageKMM;Lcom/syrelor/resources/entity/ImageKMM;Lcom/syrelor/velrevia/feature/matchcast/MainStreamInfoUiState;Ljava/util/List;Lkotlin/jvm/functions/Function0;)Lcom/syrelor/velrevia/feature/matchcast/MatchcastUiState;", "")]
    public unsafe global::Com.Syrelor.Velrevia.Feature.Matchcast.MatchcastUiState Copy (global::Com.Syrelor.Resources.Entity.UI.Label? title, global::Com.Syrelor.Resources.Entity.ColorKMM? background, global::Com.Syrelor.Resources.Entity.ImageKMM? fieldBackground, global::Com.Syrelor.Resources.Entity.ImageKMM? closeIcon, global::Com.Syrelor.Velrevia.Feature.Matchcast.MainStreamInfoUiState? mainStream, global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Feature.Matchcast.SteamInfoUiState>? additionalStreams, global::Kotlin.Jvm.Functions.IFunction0? _close)
    {
        // Converted before the try: the managed list becomes a local reference to a Java list,
        // which the finally block frees after the call.
        var native_additionalStreams = global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Feature.Matchcast.SteamInfoUiState>.ToLocalJniHandle (additionalStreams);
        try {
            // Seven argument slots in the exact order of the Java signature, with the callback
            // last.
            JniArgumentValue* __args = stackalloc JniArgumentValue [7];
            // Each null argument reaches Java as IntPtr.Zero.
            __args [0] = new JniArgumentValue ((title is null) ? IntPtr.Zero : ((global::Java.Lang.Object) title).Handle);
            __args [1] = new JniArgumentValue ((background is null) ? IntPtr.Zero : ((global::Java.Lang.Object) background).Handle);
            __args [2] = new JniArgumentValue ((fieldBackground is null) ? IntPtr.Zero : ((global::Java.Lang.Object) fieldBackground).Handle);
            __args [3] = new JniArgumentValue ((closeIcon is null) ? IntPtr.Zero : ((global::Java.Lang.Object) closeIcon).Handle);
            __args [4] = new JniArgumentValue ((mainStream is null) ? IntPtr.Zero : ((global::Java.Lang.Object) mainStream).Handle);
            __args [5] = new JniArgumentValue (native_additionalStreams);
            // The IFunction0 is cast to Java.Lang.Object to get its handle, so the callback must
            // be a Java-backed object.
            __args [6] = new JniArgumentValue ((_close is null) ? IntPtr.Zero : ((global::Java.Lang.Object) _close).Handle);
            const string __id = "copy.(Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ColorKMM;Lcom/syrelor/resources/entity/ImageKMM;Lcom/syrelor/resources/entity/ImageKMM;Lcom/syrelor/velrevia/feature/matchcast/MainStreamInfoUiState;Ljava/util/List;Lkotlin/jvm/functions/Function0;)Lcom/syrelor/velrevia/feature/matchcast/MatchcastUiState;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
            // Wraps the object returned by Java copy, taking over its local reference.
            return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Matchcast.MatchcastUiState> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        } finally {
            // The converted list's local reference is released even if the call throws, so
            // repeated Copy calls do not fill the JNI local reference table.
            global::Android.Runtime.JNIEnv.DeleteLocalRef (native_additionalStreams);
            // Keeps every managed argument reachable until after the JNI call, because the call
            // used only their raw handles.
            global::System.GC.KeepAlive (title);
            global::System.GC.KeepAlive (background);
            global::System.GC.KeepAlive (fieldBackground);
            global::System.GC.KeepAlive (closeIcon);
            global::System.GC.KeepAlive (mainStream);
            global::System.GC.KeepAlive (additionalStreams);
            global::System.GC.KeepAlive (_close);
        }
    }
}
