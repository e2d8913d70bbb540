/*
 * Exposes a static Java helper that takes a string resource provider and a string and returns a
 * StringKMM. The call copies the .NET string into a temporary Java string and invokes the static
 * method through JNI. It then wraps the result, frees the temporary string and keeps the provider
 * alive until the call has returned.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Com.Syrelor.Resources.Entity;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Resources.Gen;

[Register("com/syrelor/velrevia/resources/gen/StringResourceProviderKt", DoNotGenerateAcw = true)]
public sealed class StringResourceProviderKt : Java.Lang.Object
{
    private static readonly JniPeerMembers _members =
        new XAPeerMembers("com/syrelor/velrevia/resources/gen/StringResourceProviderKt", typeof(StringResourceProviderKt));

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
    /// Wraps an existing Java reference to this class. The class is otherwise reached only through
    /// its static method.
    /// </summary>
    internal StringResourceProviderKt(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }

    [Register("getVelreviaMultiangleNumberOfClips", "(Lcom/syrelor/velrevia/resources/gen/StringResourceProvider;Ljava/lang/String;)Lcom/syrelor/resources/entity/StringKMM;", "")]
    public static unsafe StringKMM GetVelreviaMultiangleNumberOfClips(IStringResourceProvider obj, string p0)
    {
        // The Java string is created before try, so the finally block always has a reference to
        // delete.
        IntPtr nativeP0 = JNIEnv.NewString(p0);
        try
        {
            // There are two slots, in signature order: the provider handle first, then the string.
            // A null provider is passed as a null reference.
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(obj == null ? IntPtr.Zero : ((Java.Lang.Object)obj).Handle);
            args[1] = new JniArgumentValue(nativeP0);
            // The method is static, so it is invoked on the class and needs no instance.
            JniObjectReference result = _members.StaticMethods.InvokeObjectMethod(
                "getVelreviaMultiangleNumberOfClips.(Lcom/syrelor/velrevia/resources/gen/StringResourceProvider;Ljava/lang/String;)Lcom/syrelor/resources/entity/StringKMM;",
                args);
            // The returned local reference passes to the StringKMM wrapper, and a null result
            // gives null.
            return Java.Lang.Object.GetObject<StringKMM>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            // Frees the temporary Java string and keeps obj reachable until the static call has
            // finished using its copied handle.
            JNIEnv.DeleteLocalRef(nativeP0);
            GC.KeepAlive(obj);
        }
    }
}
