/*
 * Exposes a Java view-binding class to C#. Every property and method forwards through JNI to the
 * matching Java field or method, which it finds by a "name.signature" string in the shared
 * _members table. Bind wraps a view tree that is already inflated, and the two Inflate overloads
 * build one from a LayoutInflater. The properties hold no managed state, so each read or write
 * crosses into Java and reflects the current Java field.
 */
using System;
using Android.Runtime;
using global::Android.Views;
using Mobi.Valrora.Bellelin.Pxtvui.Databinding;

namespace Mobi.Valrora.Bellelin.Pxtvui.Databinding;

/// <summary>
/// DoNotGenerateAcw tells the Android build not to produce a Java callable wrapper for this type,
/// because the Java class named here already exists and this type only mirrors it.
/// </summary>
[Register("mobi/valrora/bellelin/pxtvui/databinding/ActivityPlayerDownloadBinding", DoNotGenerateAcw = true)]
public sealed class ActivityPlayerDownloadBinding : Java.Lang.Object, AndroidX.ViewBinding.IViewBinding, IJavaObject,
    IDisposable, Java.Interop.IJavaPeerable
{
    /// <summary>
    /// This is the single lookup table for the Java class, and every field, method and type query
    /// below goes through it. The string keys must match the Java member names and JNI signatures
    /// exactly, or the lookup fails at run time.
    /// </summary>
    private static readonly Java.Interop.JniPeerMembers _members =
        new XAPeerMembers("mobi/valrora/bellelin/pxtvui/databinding/ActivityPlayerDownloadBinding", typeof(ActivityPlayerDownloadBinding));

    [Register("downloadMetaScrollview")]
    public Android.Widget.ScrollView DownloadMetaScrollview
    {
        // GetObjectValue returns a fresh local JNI reference. TransferLocalRef hands that
        // reference to the wrapper that GetObject returns, which then releases it, so a read leaks
        // nothing. The other getters follow the same pattern.
        get { return GetObject<Android.Widget.ScrollView>(_members.InstanceFields.GetObjectValue("downloadMetaScrollview.Landroid/widget/ScrollView;", this).Handle, JniHandleOwnership.TransferLocalRef)!; }
        set
        {
            // ToLocalJniHandle makes a new local reference for value, and the finally block
            // deletes it after SetValue, even if SetValue throws. The Java field keeps its own
            // reference, so the local one is not needed afterwards. The other setters repeat this.
            IntPtr nativeValue = JNIEnv.ToLocalJniHandle(value);
            try { _members.InstanceFields.SetValue("downloadMetaScrollview.Landroid/widget/ScrollView;", this, new Java.Interop.JniObjectReference(nativeValue)); }
            finally { JNIEnv.DeleteLocalRef(nativeValue); }
        }
    }

    [Register("downloadMetaScrollviewContent")]
    public ComponentPlayerDownloadMetaBinding DownloadMetaScrollviewContent
    {
        // The returned object is itself a binding wrapper for the nested metadata layout, not a
        // view, so its own properties expose that layout's views.
        get { return GetObject<ComponentPlayerDownloadMetaBinding>(_members.InstanceFields.GetObjectValue("downloadMetaScrollviewContent.Lmobi/valrora/bellelin/pxtvui/databinding/ComponentPlayerDownloadMetaBinding;", this).Handle, JniHandleOwnership.TransferLocalRef)!; }
        set
        {
            IntPtr nativeValue = JNIEnv.ToLocalJniHandle(value);
            try { _members.InstanceFields.SetValue("downloadMetaScrollviewContent.Lmobi/valrora/bellelin/pxtvui/databinding/ComponentPlayerDownloadMetaBinding;", this, new Java.Interop.JniObjectReference(nativeValue)); }
            finally { JNIEnv.DeleteLocalRef(nativeValue); }
        }
    }

    [Register("errorOverlay")]
    public Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlayerErrorView ErrorOverlay
    {
        get { return GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Player.PlayerErrorView>(_members.InstanceFields.GetObjectValue("errorOverlay.Lmobi/valrora/bellelin/pxtvui/ui/views/player/PlayerErrorView;", this).Handle, JniHandleOwnership.TransferLocalRef)!; }
        set
        {
            IntPtr nativeValue = JNIEnv.ToLocalJniHandle(value);
            try { _members.InstanceFields.SetValue("errorOverlay.Lmobi/valrora/bellelin/pxtvui/ui/views/player/PlayerErrorView;", this, new Java.Interop.JniObjectReference(nativeValue)); }
            finally { JNIEnv.DeleteLocalRef(nativeValue); }
        }
    }

    [Register("infoView")]
    public Mobi.Valrora.Bellelin.Pxtvui.UI.Views.FullScreenInformationView InfoView
    {
        get { return GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Views.FullScreenInformationView>(_members.InstanceFields.GetObjectValue("infoView.Lmobi/valrora/bellelin/pxtvui/ui/views/FullScreenInformationView;", this).Handle, JniHandleOwnership.TransferLocalRef)!; }
        set
        {
            IntPtr nativeValue = JNIEnv.ToLocalJniHandle(value);
            try { _members.InstanceFields.SetValue("infoView.Lmobi/valrora/bellelin/pxtvui/ui/views/FullScreenInformationView;", this, new Java.Interop.JniObjectReference(nativeValue)); }
            finally { JNIEnv.DeleteLocalRef(nativeValue); }
        }
    }

    [Register("miniplayer")]
    public Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Miniplayer.Miniplayer Miniplayer
    {
        get { return GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Miniplayer.Miniplayer>(_members.InstanceFields.GetObjectValue("miniplayer.Lmobi/valrora/bellelin/pxtvui/ui/views/miniplayer/Miniplayer;", this).Handle, JniHandleOwnership.TransferLocalRef)!; }
        set
        {
            IntPtr nativeValue = JNIEnv.ToLocalJniHandle(value);
            try { _members.InstanceFields.SetValue("miniplayer.Lmobi/valrora/bellelin/pxtvui/ui/views/miniplayer/Miniplayer;", this, new Java.Interop.JniObjectReference(nativeValue)); }
            finally { JNIEnv.DeleteLocalRef(nativeValue); }
        }
    }

    [Register("playerRootConstraintlayout")]
    public AndroidX.ConstraintLayout.Widget.ConstraintLayout PlayerRootConstraintlayout
    {
        get { return GetObject<AndroidX.ConstraintLayout.Widget.ConstraintLayout>(_members.InstanceFields.GetObjectValue("playerRootConstraintlayout.Landroidx/constraintlayout/widget/ConstraintLayout;", this).Handle, JniHandleOwnership.TransferLocalRef)!; }
        set
        {
            IntPtr nativeValue = JNIEnv.ToLocalJniHandle(value);
            try { _members.InstanceFields.SetValue("playerRootConstraintlayout.Landroidx/constraintlayout/widget/ConstraintLayout;", this, new Java.Interop.JniObjectReference(nativeValue)); }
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

    /// <summary>
    /// This is the raw JNI class handle, taken from the same peer type as ThresholdClass, for
    /// internal callers that need the class itself rather than an instance.
    /// </summary>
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
    /// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and managed
    /// type this wrapper stands for. The base uses them to tell a call on exactly this type apart
    /// from one on a subclass.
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
    /// The runtime uses this constructor when GetObject wraps an existing Java instance. The
    /// transfer value says whether the wrapper takes over the given reference, as it does for the
    /// TransferLocalRef calls in this class.
    /// </summary>
    internal ActivityPlayerDownloadBinding(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }

    public unsafe View Root
    {
        // Java declares getRoot as returning a ConstraintLayout, but the property is typed View so
        // that it satisfies IViewBinding. The call dispatches virtually with no arguments, hence
        // the null argument pointer.
        [Register("getRoot", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "")]
        get { return GetObject<View>(_members.InstanceMethods.InvokeAbstractObjectMethod("getRoot.()Landroidx/constraintlayout/widget/ConstraintLayout;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!; }
    }

    [Register("bind", "(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ActivityPlayerDownloadBinding;", "")]
    public static unsafe ActivityPlayerDownloadBinding Bind(View rootView)
    {
        // The finally block keeps rootView reachable until the native call returns. This stops the
        // garbage collector from finalizing the wrapper and releasing its handle while Java is
        // still using it.
        try
        {
            Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
            // The single argument lives in one stack slot, and a null rootView is sent as a Java
            // null reference instead of raising a managed exception.
            args[0] = new Java.Interop.JniArgumentValue(rootView == null ? IntPtr.Zero : rootView.Handle);
            return GetObject<ActivityPlayerDownloadBinding>(_members.StaticMethods.InvokeObjectMethod("bind.(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ActivityPlayerDownloadBinding;", args).Handle, JniHandleOwnership.TransferLocalRef)!;
        }
        finally { GC.KeepAlive(rootView); }
    }

    [Register("inflate", "(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/ActivityPlayerDownloadBinding;", "")]
    public static unsafe ActivityPlayerDownloadBinding Inflate(LayoutInflater inflater)
    {
        try
        {
            Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
            // Marshalling works as in Bind: the inflater's handle, or a Java null, fills the one
            // slot, and KeepAlive holds the inflater until the call is done.
            args[0] = new Java.Interop.JniArgumentValue(inflater == null ? IntPtr.Zero : inflater.Handle);
            return GetObject<ActivityPlayerDownloadBinding>(_members.StaticMethods.InvokeObjectMethod("inflate.(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/ActivityPlayerDownloadBinding;", args).Handle, JniHandleOwnership.TransferLocalRef)!;
        }
        finally { GC.KeepAlive(inflater); }
    }

    [Register("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/ActivityPlayerDownloadBinding;", "")]
    public static unsafe ActivityPlayerDownloadBinding Inflate(LayoutInflater inflater, ViewGroup? parent, bool attachToParent)
    {
        try
        {
            // The three slots follow the JNI signature order (LayoutInflater, ViewGroup, Z), and
            // putting them in another order would pass the wrong types to Java.
            Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[3];
            args[0] = new Java.Interop.JniArgumentValue(inflater == null ? IntPtr.Zero : inflater.Handle);
            args[1] = new Java.Interop.JniArgumentValue(parent == null ? IntPtr.Zero : parent.Handle);
            // attachToParent goes over as the JNI boolean that the Z in the signature asks for,
            // and a null parent goes over as a Java null.
            args[2] = new Java.Interop.JniArgumentValue(attachToParent);
            return GetObject<ActivityPlayerDownloadBinding>(_members.StaticMethods.InvokeObjectMethod("inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/ActivityPlayerDownloadBinding;", args).Handle, JniHandleOwnership.TransferLocalRef)!;
        }
        finally { GC.KeepAlive(inflater); GC.KeepAlive(parent); }
    }
}
