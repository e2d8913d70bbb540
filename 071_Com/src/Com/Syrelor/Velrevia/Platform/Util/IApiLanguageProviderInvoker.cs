/*
 * Wraps a Java object that implements ApiLanguageProvider, so .NET code can call its lang method.
 * It also supplies the native callback that Java uses to reach a managed implementation. The
 * constructor checks the instance type and keeps a global reference to its runtime class. Lang
 * looks up the method ID once against that class and reuses it. n_Lang runs in the other
 * direction: it fetches the managed provider for a Java object and returns its Lang() value as a
 * new Java string.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Platform.Util;

[Register("com/syrelor/velrevia/platform/util/ApiLanguageProvider", DoNotGenerateAcw = true)]
internal class IApiLanguageProviderInvoker : Java.Lang.Object, IApiLanguageProvider
{
    private static readonly JniPeerMembers _members =
        new XAPeerMembers("com/syrelor/velrevia/platform/util/ApiLanguageProvider", typeof(IApiLanguageProviderInvoker));

    /// <summary>
    /// Holds the delegate for the lang callback. GetLangHandler creates it on first use and keeps
    /// it referenced afterwards.
    /// </summary>
    private static Delegate cb_lang;

    /// <summary>
    /// A global reference to the actual Java class of this instance, used for the method lookup in
    /// Lang. It is released in Dispose.
    /// </summary>
    private IntPtr class_ref;
    /// <summary>
    /// The cached JNI method ID for lang. Zero means it has not been looked up yet.
    /// </summary>
    private IntPtr id_lang;

    private static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override JniPeerMembers JniPeerMembers => _members;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass => class_ref;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override Type ThresholdType => _members.ManagedPeerType;

    /// <summary>
    /// Validate runs in the base-constructor argument, so a handle of the wrong type throws before
    /// the peer takes it. The class from GetObjectClass is a local reference, so it is promoted to
    /// a global reference and the local one is deleted.
    /// </summary>
    public IApiLanguageProviderInvoker(IntPtr handle, JniHandleOwnership transfer)
        : base(Validate(handle), transfer)
    {
        IntPtr localClass = JNIEnv.GetObjectClass(Handle);
        class_ref = JNIEnv.NewGlobalRef(localClass);
        JNIEnv.DeleteLocalRef(localClass);
    }

    public static IApiLanguageProvider GetObject(IntPtr handle, JniHandleOwnership transfer)
    {
        return Java.Lang.Object.GetObject<IApiLanguageProvider>(handle, transfer);
    }

    private static IntPtr Validate(IntPtr handle)
    {
        // Throws InvalidCastException with the Java class name when the handle is not an instance
        // of ApiLanguageProvider.
        if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
        {
            throw new InvalidCastException(
                "Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance(handle) +
                "' to type 'com.syrelor.velrevia.platform.util.ApiLanguageProvider'.");
        }
        return handle;
    }

    protected override void Dispose(bool disposing)
    {
        // The reference is zeroed after deletion, so a second Dispose does not delete the same
        // global reference again.
        if (class_ref != IntPtr.Zero)
        {
            JNIEnv.DeleteGlobalRef(class_ref);
        }
        class_ref = IntPtr.Zero;
        base.Dispose(disposing);
    }

    private static Delegate GetLangHandler()
    {
        if (cb_lang == null)
        {
            cb_lang = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_Lang));
        }
        return cb_lang;
    }

    private static IntPtr n_Lang(IntPtr jnienv, IntPtr native__this)
    {
        // DoNotTransfer is used because native__this belongs to the calling Java frame and must
        // not be released here.
        IApiLanguageProvider provider = Java.Lang.Object.GetObject<IApiLanguageProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        return JNIEnv.NewString(provider.Lang());
    }

    public string Lang()
    {
        if (id_lang == IntPtr.Zero)
        {
            // The method is resolved on the instance's own class, so an override in a subclass is
            // the one that gets called.
            id_lang = JNIEnv.GetMethodID(class_ref, "lang", "()Ljava/lang/String;");
        }
        // CallObjectMethod returns a local reference, and GetString with TransferLocalRef turns it
        // into a .NET string and frees it.
        return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_lang), JniHandleOwnership.TransferLocalRef);
    }
}
