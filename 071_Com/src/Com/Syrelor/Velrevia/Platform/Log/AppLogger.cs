/*
 * Wraps a Java logger so .NET code can construct it with a debug flag and send it debug messages.
 * LogD copies the message into a temporary Java string, calls the Java logD method nonvirtually on
 * this instance, and then frees the temporary string.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Platform.Log;

[Register("com/syrelor/velrevia/platform/log/AppLogger", DoNotGenerateAcw = true)]
public sealed class AppLogger : Java.Lang.Object
{
    private static readonly JniPeerMembers _members =
        new XAPeerMembers("com/syrelor/velrevia/platform/log/AppLogger", typeof(AppLogger));

    internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override JniPeerMembers JniPeerMembers => _members;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override Type ThresholdType => _members.ManagedPeerType;

    /// <summary>
    /// Wraps an already existing Java logger reference without creating a new object.
    /// </summary>
    internal AppLogger(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }

    [Register(".ctor", "(Z)V", "")]
    public unsafe AppLogger(bool isDebug)
        : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        // A non-zero Handle means a Java object is already bound, so construction stops here.
        if (Handle != IntPtr.Zero)
        {
            return;
        }

        // The only argument is a JNI boolean, matching the (Z)V signature. No managed object is
        // passed, so nothing needs GC.KeepAlive.
        JniArgumentValue* args = stackalloc JniArgumentValue[1];
        args[0] = new JniArgumentValue(isDebug);
        JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("(Z)V", GetType(), args);
        SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
        _members.InstanceMethods.FinishCreateInstance("(Z)V", this, args);
    }

    [Register("logD", "(Ljava/lang/String;)V", "")]
    public unsafe void LogD(string message)
    {
        // Creates a new Java string as a local reference holding a copy of message.
        IntPtr nativeMessage = JNIEnv.NewString(message);
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(nativeMessage);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("logD.(Ljava/lang/String;)V", this, args);
        }
        finally
        {
            // The local reference is deleted in finally, so it is freed even when the Java call
            // throws. Repeated logging therefore does not pile up local references.
            JNIEnv.DeleteLocalRef(nativeMessage);
        }
    }
}
