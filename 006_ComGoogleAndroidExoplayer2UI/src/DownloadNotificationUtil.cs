/*
 * Calls static Java helpers that build download notifications directly, without a helper instance.
 * Each method turns its strings and list into JNI local references, packs them with the context,
 * icon and intent handles into a stack-allocated array in the order of the Java signature, calls
 * the static Java method and wraps the returned Notification. Unlike the instance helper, the
 * context and channel id are passed on every call. The class is marked obsolete, so callers get a
 * compiler warning.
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

[Obsolete("This class is obsoleted in this android platform")]
[Register("com/google/android/exoplayer2/ui/DownloadNotificationUtil", DoNotGenerateAcw = true)]
public sealed class DownloadNotificationUtil : Java.Lang.Object
{
    /// <summary>
    /// Binds to the Java class by its JNI name. The static method names and signature strings below
    /// are looked up through it and must match exactly.
    /// </summary>
    private static readonly JniPeerMembers _members = new XAPeerMembers("com/google/android/exoplayer2/ui/DownloadNotificationUtil", typeof(DownloadNotificationUtil));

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
    /// Used only to wrap an existing Java object; there is no public constructor, since every
    /// method here is static.
    /// </summary>
    internal DownloadNotificationUtil(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }

    [Register("buildDownloadCompletedNotification", "(Landroid/content/Context;ILjava/lang/String;Landroid/app/PendingIntent;Ljava/lang/String;)Landroid/app/Notification;", "")]
    public static unsafe Notification BuildDownloadCompletedNotification(Context context, int smallIcon, string channelId, PendingIntent contentIntent, string message)
    {
        // Both strings become local references that the finally block deletes, whether the call
        // returns or throws.
        IntPtr channelIdHandle = JNIEnv.NewString(channelId);
        IntPtr messageHandle = JNIEnv.NewString(message);
        try
        {
            // Five slots for the five signature parameters: Context, int, String, PendingIntent,
            // String. The channel id sits between the icon and the intent, so reordering these
            // lines would pass the wrong types to Java.
            JniArgumentValue* args = stackalloc JniArgumentValue[5];
            // A null context or intent is passed as a null handle rather than failing here.
            args[0] = new JniArgumentValue(context?.Handle ?? IntPtr.Zero);
            args[1] = new JniArgumentValue(smallIcon);
            args[2] = new JniArgumentValue(channelIdHandle);
            args[3] = new JniArgumentValue(contentIntent?.Handle ?? IntPtr.Zero);
            args[4] = new JniArgumentValue(messageHandle);

            // This is a static call, so no receiver object is passed. The returned local reference
            // becomes owned by the Notification wrapper.
            JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("buildDownloadCompletedNotification.(Landroid/content/Context;ILjava/lang/String;Landroid/app/PendingIntent;Ljava/lang/String;)Landroid/app/Notification;", args);
            return GetObject<Notification>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            JNIEnv.DeleteLocalRef(channelIdHandle);
            JNIEnv.DeleteLocalRef(messageHandle);
            // The context and intent are passed only as raw handles, so KeepAlive keeps their
            // wrappers, and their Java references, alive until the call ends.
            GC.KeepAlive(context);
            GC.KeepAlive(contentIntent);
        }
    }

    [Register("buildDownloadFailedNotification", "(Landroid/content/Context;ILjava/lang/String;Landroid/app/PendingIntent;Ljava/lang/String;)Landroid/app/Notification;", "")]
    public static unsafe Notification BuildDownloadFailedNotification(Context context, int smallIcon, string channelId, PendingIntent contentIntent, string message)
    {
        IntPtr channelIdHandle = JNIEnv.NewString(channelId);
        IntPtr messageHandle = JNIEnv.NewString(message);
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[5];
            args[0] = new JniArgumentValue(context?.Handle ?? IntPtr.Zero);
            args[1] = new JniArgumentValue(smallIcon);
            args[2] = new JniArgumentValue(channelIdHandle);
            args[3] = new JniArgumentValue(contentIntent?.Handle ?? IntPtr.Zero);
            args[4] = new JniArgumentValue(messageHandle);

            // Same steps as the completed variant; only the Java method name differs.
            JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("buildDownloadFailedNotification.(Landroid/content/Context;ILjava/lang/String;Landroid/app/PendingIntent;Ljava/lang/String;)Landroid/app/Notification;", args);
            return GetObject<Notification>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            JNIEnv.DeleteLocalRef(channelIdHandle);
            JNIEnv.DeleteLocalRef(messageHandle);
            GC.KeepAlive(context);
            GC.KeepAlive(contentIntent);
        }
    }

    [Register("buildProgressNotification", "(Landroid/content/Context;ILjava/lang/String;Landroid/app/PendingIntent;Ljava/lang/String;Ljava/util/List;)Landroid/app/Notification;", "")]
    public static unsafe Notification BuildProgressNotification(Context context, int smallIcon, string channelId, PendingIntent contentIntent, string message, IList<Offline.Download> downloads)
    {
        IntPtr channelIdHandle = JNIEnv.NewString(channelId);
        IntPtr messageHandle = JNIEnv.NewString(message);
        // The managed list is copied into a new Java list. Its local reference is the sixth
        // argument and is freed in finally along with both strings.
        IntPtr downloadsHandle = JavaList<Offline.Download>.ToLocalJniHandle(downloads);
        try
        {
            // Six slots, with the list last to match the trailing java.util.List parameter in the
            // signature.
            JniArgumentValue* args = stackalloc JniArgumentValue[6];
            args[0] = new JniArgumentValue(context?.Handle ?? IntPtr.Zero);
            args[1] = new JniArgumentValue(smallIcon);
            args[2] = new JniArgumentValue(channelIdHandle);
            args[3] = new JniArgumentValue(contentIntent?.Handle ?? IntPtr.Zero);
            args[4] = new JniArgumentValue(messageHandle);
            args[5] = new JniArgumentValue(downloadsHandle);

            JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("buildProgressNotification.(Landroid/content/Context;ILjava/lang/String;Landroid/app/PendingIntent;Ljava/lang/String;Ljava/util/List;)Landroid/app/Notification;", args);
            return GetObject<Notification>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            JNIEnv.DeleteLocalRef(channelIdHandle);
            JNIEnv.DeleteLocalRef(messageHandle);
            JNIEnv.DeleteLocalRef(downloadsHandle);
            GC.KeepAlive(context);
            GC.KeepAlive(contentIntent);
            // Keeps every passed-in wrapper reachable until the Java call has returned.
            GC.KeepAlive(downloads);
        }
    }
}
