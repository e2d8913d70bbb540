/*
 * Lets .NET code create a Java-side dependency provider through JNI and ask it for shared platform
 * services. The public constructor builds the Java object once from a debug flag, init parameters,
 * a connectivity helper and an analytics listener. Each provide method then calls the matching
 * Java method on that same instance and wraps the returned reference as a managed peer. The calls
 * are nonvirtual, so the Java class's own implementation runs. The providers work on the Java
 * object that the public constructor created or that was handed to the internal one.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Com.Syrelor.Velrevia.Domain;
using Com.Syrelor.Velrevia.Domain.Analytics;
using Com.Syrelor.Velrevia.Domain.Util;
using Com.Syrelor.Velrevia.Platform.Log;
using Com.Syrelor.Velrevia.Platform.Util;
using IO.Ktor.Client;
using Java.Interop;
using Kotlin.Jvm.Functions;

namespace Com.Syrelor.Velrevia.Platform.DI;

[Register("com/syrelor/velrevia/platform/di/CommonPlatformDI", DoNotGenerateAcw = true)]
public sealed class CommonPlatformDI : Java.Lang.Object
{
    /// <summary>
    /// The JNI constructor signature is a boolean and three object types, with a void return. It
    /// must match the constructor's Register attribute, because StartCreateInstance and
    /// FinishCreateInstance look the constructor up by this exact string.
    /// </summary>
    private const string ConstructorSignature =
        "(ZLcom/syrelor/velrevia/domain/InitParams;Lcom/syrelor/velrevia/domain/util/ConnectivityUtil;Lcom/syrelor/velrevia/domain/analytics/AnalyticsEventListener;)V";

    /// <summary>
    /// Caches the Java class lookup and the method IDs. It is static, so every instance and member
    /// shares it.
    /// </summary>
    private static readonly JniPeerMembers _members =
        new XAPeerMembers("com/syrelor/velrevia/platform/di/CommonPlatformDI", typeof(CommonPlatformDI));

    /// <summary>
    /// Raw JNI handle of the Java class, resolved through _members on each read.
    /// </summary>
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
    /// Used when a Java reference already exists and only needs a managed wrapper. The transfer
    /// argument says whether this peer takes ownership of that reference.
    /// </summary>
    internal CommonPlatformDI(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }

    [Register(".ctor", "(ZLcom/syrelor/velrevia/domain/InitParams;Lcom/syrelor/velrevia/domain/util/ConnectivityUtil;Lcom/syrelor/velrevia/domain/analytics/AnalyticsEventListener;)V", "")]
    public unsafe CommonPlatformDI(
        bool isDebug,
        InitParams @params,
        IConnectivityUtil connectivityUtil,
        IAnalyticsEventListener analyticsEventListener)
        : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        // A non-zero Handle means a Java object is already attached, so a second one is not
        // created.
        if (Handle != IntPtr.Zero)
        {
            return;
        }

        try
        {
            // There are four argument slots, in signature order: boolean, InitParams,
            // ConnectivityUtil, AnalyticsEventListener. A null argument is passed as a null JNI
            // reference (IntPtr.Zero), leaving null handling to the Java constructor.
            JniArgumentValue* args = stackalloc JniArgumentValue[4];
            args[0] = new JniArgumentValue(isDebug);
            args[1] = new JniArgumentValue(@params == null ? IntPtr.Zero : @params.Handle);
            // The interface arguments are cast to Java.Lang.Object to read their JNI handle. An
            // implementation that does not derive from Java.Lang.Object makes this cast throw
            // InvalidCastException.
            args[2] = new JniArgumentValue(connectivityUtil == null ? IntPtr.Zero : ((Java.Lang.Object)connectivityUtil).Handle);
            args[3] = new JniArgumentValue(analyticsEventListener == null ? IntPtr.Zero : ((Java.Lang.Object)analyticsEventListener).Handle);
            // StartCreateInstance allocates the Java object for GetType(), so a managed subclass
            // gets the matching Java type. SetHandle binds this peer to that object and takes over
            // the local reference. FinishCreateInstance then runs the Java constructor on the
            // object the peer now holds.
            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(ConstructorSignature, GetType(), args);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(ConstructorSignature, this, args);
        }
        finally
        {
            // Keeps the managed wrappers reachable until the JNI calls have returned. Otherwise
            // they could be collected and release the Java references whose raw handles were
            // copied into args.
            GC.KeepAlive(@params);
            GC.KeepAlive(connectivityUtil);
            GC.KeepAlive(analyticsEventListener);
        }
    }

    [Register("provideAnalyticsEventListener", "()Lcom/syrelor/velrevia/domain/analytics/AnalyticsEventListener;", "")]
    public unsafe IAnalyticsEventListener ProvideAnalyticsEventListener()
    {
        // Passing null args means a call with no parameters. The result is a local reference, and
        // GetObject with TransferLocalRef hands it to the returned wrapper. A null Java result
        // gives null.
        JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(
            "provideAnalyticsEventListener.()Lcom/syrelor/velrevia/domain/analytics/AnalyticsEventListener;", this, null);
        return Java.Lang.Object.GetObject<IAnalyticsEventListener>(result.Handle, JniHandleOwnership.TransferLocalRef);
    }

    [Register("provideApiLangProvider", "()Lcom/syrelor/velrevia/platform/util/ApiLanguageProvider;", "")]
    public unsafe IApiLanguageProvider ProvideApiLangProvider()
    {
        JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(
            "provideApiLangProvider.()Lcom/syrelor/velrevia/platform/util/ApiLanguageProvider;", this, null);
        return Java.Lang.Object.GetObject<IApiLanguageProvider>(result.Handle, JniHandleOwnership.TransferLocalRef);
    }

    [Register("provideConnectivityUtil", "()Lcom/syrelor/velrevia/domain/util/ConnectivityUtil;", "")]
    public unsafe IConnectivityUtil ProvideConnectivityUtil()
    {
        JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(
            "provideConnectivityUtil.()Lcom/syrelor/velrevia/domain/util/ConnectivityUtil;", this, null);
        return Java.Lang.Object.GetObject<IConnectivityUtil>(result.Handle, JniHandleOwnership.TransferLocalRef);
    }

    /// <summary>
    /// Passes a Kotlin one-argument function to the Java method and wraps the Ktor HttpClient it
    /// returns.
    /// </summary>
    [Register("provideHttpClient", "(Lkotlin/jvm/functions/Function1;)Lio/ktor/client/HttpClient;", "")]
    public unsafe HttpClient ProvideHttpClient(IFunction1 block)
    {
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // A null block is sent as a null reference, and the Java side decides what that means.
            args[0] = new JniArgumentValue(block == null ? IntPtr.Zero : ((Java.Lang.Object)block).Handle);
            JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(
                "provideHttpClient.(Lkotlin/jvm/functions/Function1;)Lio/ktor/client/HttpClient;", this, args);
            return Java.Lang.Object.GetObject<HttpClient>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            // Keeps block reachable until the call ends, so its Java reference stays valid while
            // Java uses the copied handle.
            GC.KeepAlive(block);
        }
    }

    [Register("provideLogger", "()Lcom/syrelor/velrevia/platform/log/AppLogger;", "")]
    public unsafe AppLogger ProvideLogger()
    {
        // Wraps the Java logger in the AppLogger peer defined in this document.
        JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(
            "provideLogger.()Lcom/syrelor/velrevia/platform/log/AppLogger;", this, null);
        return Java.Lang.Object.GetObject<AppLogger>(result.Handle, JniHandleOwnership.TransferLocalRef);
    }
}
