/*
 * Wraps a Java notification-builder object so managed code can create one and ask it for download
 * notifications. The public constructor creates the Java object from a context and a channel id.
 * Each Build method then packs its arguments into a stack-allocated JNI argument array, calls the
 * matching Java method on that object and wraps the returned Java Notification. Every method frees
 * the local references it created, and keeps the wrappers it was given alive until the Java call
 * returns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.App;
using Android.Content;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Exoplayer2.UI;

[Register("com/google/android/exoplayer2/ui/DownloadNotificationHelper", DoNotGenerateAcw = true)]
public sealed class DownloadNotificationHelper : Java.Lang.Object
{
    /// <summary>
    /// Resolves the Java class by its JNI name and caches member lookups. Every call below goes
    /// through it, so each method name and signature string must match the Java class exactly.
    /// </summary>
    private static readonly JniPeerMembers _members = new XAPeerMembers("com/google/android/exoplayer2/ui/DownloadNotificationHelper", typeof(DownloadNotificationHelper));

    /// <summary>
    /// Raw JNI class handle, taken from the same peer members.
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
    /// Wraps an existing Java object instead of creating one; transfer says whether this wrapper
    /// takes over the given reference.
    /// </summary>
    internal DownloadNotificationHelper(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }

    [Register(".ctor", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
    public unsafe DownloadNotificationHelper(Context context, string channelId)
        : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        const string signature = "(Landroid/content/Context;Ljava/lang/String;)V";

        // A Java peer may already be attached to this instance; in that case no second Java object
        // is created.
        if (Handle != IntPtr.Zero)
        {
            return;
        }

        // The channel id becomes a JNI local reference that the finally block frees, whether the
        // call returns or throws.
        IntPtr channelIdHandle = JNIEnv.NewString(channelId);
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            // A null context is passed to Java as a null handle rather than failing here.
            args[0] = new JniArgumentValue(context?.Handle ?? IntPtr.Zero);
            args[1] = new JniArgumentValue(channelIdHandle);

            // The Java object is started first, then bound to this wrapper, which takes over the
            // local reference, and only then finished. FinishCreateInstance needs the handle to be
            // set already.
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, args);
        }
        finally
        {
            JNIEnv.DeleteLocalRef(channelIdHandle);
            // During the call the context is reachable only through its raw handle, so KeepAlive
            // stops its wrapper from being collected, and its Java reference released, before the
            // constructor ends.
            GC.KeepAlive(context);
        }
    }

    [Register("buildDownloadCompletedNotification", "(ILandroid/app/PendingIntent;Ljava/lang/String;)Landroid/app/Notification;", "")]
    public unsafe Notification BuildDownloadCompletedNotification(int smallIcon, PendingIntent contentIntent, string message)
    {
        IntPtr messageHandle = JNIEnv.NewString(message);
        try
        {
            // The signature lists three parameters (int, PendingIntent, String), so the array has
            // three slots in that order; a null intent becomes a null handle.
            JniArgumentValue* args = stackalloc JniArgumentValue[3];
            args[0] = new JniArgumentValue(smallIcon);
            args[1] = new JniArgumentValue(contentIntent?.Handle ?? IntPtr.Zero);
            args[2] = new JniArgumentValue(messageHandle);

            // Called through the object's Java method table, so a Java override would run. The
            // returned local reference is handed to the Notification wrapper, which then owns it.
            JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod("buildDownloadCompletedNotification.(ILandroid/app/PendingIntent;Ljava/lang/String;)Landroid/app/Notification;", this, args);
            return GetObject<Notification>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            JNIEnv.DeleteLocalRef(messageHandle);
            GC.KeepAlive(contentIntent);
        }
    }

    [Register("buildDownloadFailedNotification", "(ILandroid/app/PendingIntent;Ljava/lang/String;)Landroid/app/Notification;", "")]
    public unsafe Notification BuildDownloadFailedNotification(int smallIcon, PendingIntent contentIntent, string message)
    {
        IntPtr messageHandle = JNIEnv.NewString(message);
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[3];
            args[0] = new JniArgumentValue(smallIcon);
            args[1] = new JniArgumentValue(contentIntent?.Handle ?? IntPtr.Zero);
            args[2] = new JniArgumentValue(messageHandle);

            // Same steps as the completed variant; only the Java method name differs.
            JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod("buildDownloadFailedNotification.(ILandroid/app/PendingIntent;Ljava/lang/String;)Landroid/app/Notification;", this, args);
            return GetObject<Notification>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            JNIEnv.DeleteLocalRef(messageHandle);
            GC.KeepAlive(contentIntent);
        }
    }

    [Register("buildProgressNotification", "(ILandroid/app/PendingIntent;Ljava/lang/String;Ljava/util/List;)Landroid/app/Notification;", "")]
    public unsafe Notification BuildProgressNotification(int smallIcon, PendingIntent contentIntent, string message, IList<Offline.Download> downloads)
    {
        IntPtr messageHandle = JNIEnv.NewString(message);
        // The managed list is copied into a new Java list whose local reference is freed in
        // finally, along with the string.
        IntPtr downloadsHandle = JavaList<Offline.Download>.ToLocalJniHandle(downloads);
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[4];
            args[0] = new JniArgumentValue(smallIcon);
            args[1] = new JniArgumentValue(contentIntent?.Handle ?? IntPtr.Zero);
            args[2] = new JniArgumentValue(messageHandle);
            args[3] = new JniArgumentValue(downloadsHandle);

            JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod("buildProgressNotification.(ILandroid/app/PendingIntent;Ljava/lang/String;Ljava/util/List;)Landroid/app/Notification;", this, args);
            return GetObject<Notification>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            JNIEnv.DeleteLocalRef(messageHandle);
            JNIEnv.DeleteLocalRef(downloadsHandle);
            GC.KeepAlive(contentIntent);
            // Keeps the managed wrappers reachable until the Java call has returned.
            GC.KeepAlive(downloads);
        }
    }
}
