/*
 * Lets .NET code build the Java preference dependency provider from an Android Context and get
 * preference storage from it. The constructor creates the Java object once through JNI.
 * ProvidePreferenceStorage then calls the Java method nonvirtually on that instance and wraps the
 * result as IPreferenceStorage.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Content;
using Android.Runtime;
using Com.Syrelor.Velrevia.Domain.Preferences;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Platform.DI.Preference;

[Register("com/syrelor/velrevia/platform/di/preference/PreferencePlatformDI", DoNotGenerateAcw = true)]
public sealed class PreferencePlatformDI : Java.Lang.Object
{
    private static readonly JniPeerMembers _members =
        new XAPeerMembers("com/syrelor/velrevia/platform/di/preference/PreferencePlatformDI", typeof(PreferencePlatformDI));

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
    /// Wraps an existing Java reference. The transfer argument decides whether this peer owns it.
    /// </summary>
    internal PreferencePlatformDI(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }

    [Register(".ctor", "(Landroid/content/Context;)V", "")]
    public unsafe PreferencePlatformDI(Context context)
        : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        // If a Java object is already attached, the constructor returns instead of creating
        // another.
        if (Handle != IntPtr.Zero)
        {
            return;
        }

        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // A null context becomes a null JNI reference, so the Java constructor receives null.
            args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
            // The same signature string is used for Start, Finish and the Register attribute.
            // Changing one without the others breaks the constructor lookup.
            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("(Landroid/content/Context;)V", GetType(), args);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(Landroid/content/Context;)V", this, args);
        }
        finally
        {
            // Keeps context reachable until FinishCreateInstance returns, because only its raw
            // handle sits in args.
            GC.KeepAlive(context);
        }
    }

    [Register("providePreferenceStorage", "()Lcom/syrelor/velrevia/domain/preferences/PreferenceStorage;", "")]
    public unsafe IPreferenceStorage ProvidePreferenceStorage()
    {
        // Ownership of the returned local reference passes to the IPreferenceStorage wrapper
        // through TransferLocalRef.
        JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(
            "providePreferenceStorage.()Lcom/syrelor/velrevia/domain/preferences/PreferenceStorage;", this, null);
        return Java.Lang.Object.GetObject<IPreferenceStorage>(result.Handle, JniHandleOwnership.TransferLocalRef);
    }
}
