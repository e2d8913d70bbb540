/*
 * Wraps the Java binding for the fullscreen download player layout, exposing only its error
 * overlay and toolbar fields plus the root view. It finds every member through the shared _members
 * table by "name.signature" strings, so each property read or write crosses into Java. Bind wraps
 * a view tree that already exists, while the Inflate overloads create one from a LayoutInflater,
 * optionally under a parent.
 */
using System;
using Android.Runtime;
using global::Android.Views;

namespace Mobi.Valrora.Bellelin.Pxtvui.Databinding;

/// <summary>
/// The type maps to an existing Java class, so no Java callable wrapper is produced for it.
/// </summary>
[Register("mobi/valrora/bellelin/pxtvui/databinding/ActivityPlayerDownloadFullscreenBinding", DoNotGenerateAcw = true)]
public sealed class ActivityPlayerDownloadFullscreenBinding : Java.Lang.Object, AndroidX.ViewBinding.IViewBinding, IJavaObject,
    IDisposable, Java.Interop.IJavaPeerable
{
    /// <summary>
    /// The table is keyed by the Java class name, and any mismatch with the real Java class makes
    /// every member lookup below fail at run time.
    /// </summary>
    private static readonly Java.Interop.JniPeerMembers _members =
        new XAPeerMembers("mobi/valrora/bellelin/pxtvui/databinding/ActivityPlayerDownloadFullscreenBinding", typeof(ActivityPlayerDownloadFullscreenBinding));

    [Register("errorOverlay")]
    public Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlayerErrorView ErrorOverlay
    {
        // The local reference from GetObjectValue passes to the returned wrapper through
        // TransferLocalRef, and that wrapper then owns its release.
        get { return GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlayerErrorView>(_members.InstanceFields.GetObjectValue("errorOverlay.Lmobi/valrora/bellelin/pxtvui/ui/views/player/PlayerErrorView;", this).Handle, JniHandleOwnership.TransferLocalRef)!; }
        set
        {
            // The temporary local reference made for value is deleted in the finally block whether
            // or not SetValue succeeds, which keeps the JNI local reference table from filling up.
            IntPtr nativeValue = JNIEnv.ToLocalJniHandle(value);
            try { _members.InstanceFields.SetValue("errorOverlay.Lmobi/valrora/bellelin/pxtvui/ui/views/player/PlayerErrorView;", this, new Java.Interop.JniObjectReference(nativeValue)); }
            finally { JNIEnv.DeleteLocalRef(nativeValue); }
        }
    }

    [Register("toolbar")]
    public AndroidX.AppCompat.Widget.Toolbar Toolbar
    {
        get { return GetObject<AndroidX.AppCompat.Widget.Toolbar>(_members.InstanceFields.GetObjectValue("toolbar.Landroidx/appcompat/widget/Toolbar;", this).Handle, JniHandleOwnership.TransferLocalRef)!; }
        set
        {
            IntPtr nativeValue = JNIEnv.ToLocalJniHandle(value);
            try { _members.InstanceFields.SetValue("toolbar.Landroidx/appcompat/widget/Toolbar;", this, new Java.Interop.JniObjectReference(nativeValue)); }
            finally { JNIEnv.DeleteLocalRef(nativeValue); }
        }
    }

    internal static IntPtr class_ref
    {
        get { return _members.JniPeerType.PeerReference.Handle; }
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override Java.Interop.JniPeerMembers JniPeerMembers
    {
        get { return _members; }
    }

    /// <summary>
    /// ThresholdClass and ThresholdType give the Java.Lang.Object base the exact Java class and
    /// managed type of this wrapper, which it uses to tell this type apart from subclasses.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass
    {
        get { return _members.JniPeerType.PeerReference.Handle; }
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    protected override Type ThresholdType
    {
        get { return _members.ManagedPeerType; }
    }

    /// <summary>
    /// The runtime calls this constructor when it wraps an existing Java object, such as the
    /// results of Bind and Inflate.
    /// </summary>
    internal ActivityPlayerDownloadFullscreenBinding(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }

    public unsafe View Root
    {
        // The property is typed View so that it fits IViewBinding, even though Java returns a
        // ConstraintLayout.
        [Register("getRoot", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "")]
        get { return GetObject<View>(_members.InstanceMethods.InvokeAbstractObjectMethod("getRoot.()Landroidx/constraintlayout/widget/ConstraintLayout;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!; }
    }

    [Register("bind", "(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ActivityPlayerDownloadFullscreenBinding;", "")]
    public static unsafe ActivityPlayerDownloadFullscreenBinding Bind(View rootView)
    {
        // KeepAlive in the finally block stops the collector from releasing the handle of rootView
        // before Java has finished with it.
        try
        {
            Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
            // A null rootView is sent as a Java null reference rather than being rejected on the
            // managed side.
            args[0] = new Java.Interop.JniArgumentValue(rootView == null ? IntPtr.Zero : rootView.Handle);
            return GetObject<ActivityPlayerDownloadFullscreenBinding>(_members.StaticMethods.InvokeObjectMethod("bind.(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ActivityPlayerDownloadFullscreenBinding;", args).Handle, JniHandleOwnership.TransferLocalRef)!;
        }
        finally { GC.KeepAlive(rootView); }
    }

    [Register("inflate", "(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/ActivityPlayerDownloadFullscreenBinding;", "")]
    public static unsafe ActivityPlayerDownloadFullscreenBinding Inflate(LayoutInflater inflater)
    {
        try
        {
            Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
            // The single-argument overload marshals the inflater the same way, and the finally
            // block keeps the inflater alive for the whole call.
            args[0] = new Java.Interop.JniArgumentValue(inflater == null ? IntPtr.Zero : inflater.Handle);
            return GetObject<ActivityPlayerDownloadFullscreenBinding>(_members.StaticMethods.InvokeObjectMethod("inflate.(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/ActivityPlayerDownloadFullscreenBinding;", args).Handle, JniHandleOwnership.TransferLocalRef)!;
        }
        finally { GC.KeepAlive(inflater); }
    }

    [Register("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/ActivityPlayerDownloadFullscreenBinding;", "")]
    public static unsafe ActivityPlayerDownloadFullscreenBinding Inflate(LayoutInflater inflater, ViewGroup? parent, bool attachToParent)
    {
        try
        {
            // The argument slots follow the JNI signature order, so a null parent goes over as a
            // Java null and attachToParent as the Z boolean.
            Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[3];
            args[0] = new Java.Interop.JniArgumentValue(inflater == null ? IntPtr.Zero : inflater.Handle);
            args[1] = new Java.Interop.JniArgumentValue(parent == null ? IntPtr.Zero : parent.Handle);
            args[2] = new Java.Interop.JniArgumentValue(attachToParent);
            return GetObject<ActivityPlayerDownloadFullscreenBinding>(_members.StaticMethods.InvokeObjectMethod("inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/ActivityPlayerDownloadFullscreenBinding;", args).Handle, JniHandleOwnership.TransferLocalRef)!;
        }
        finally { GC.KeepAlive(inflater); GC.KeepAlive(parent); }
    }
}
