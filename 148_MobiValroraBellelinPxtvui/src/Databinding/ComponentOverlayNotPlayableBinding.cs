/*
 * Wraps a Java view-binding class so managed code can reach an overlay layout's icon view, text
 * view and root view through JNI. A static member table is keyed by the Java class name, and every
 * field and method lookup goes through it. Property getters read Java instance fields and setters
 * write them. The static Bind and Inflate calls run the Java factory methods and wrap the returned
 * Java object in this managed peer. Each returned JNI local reference is passed on with
 * TransferLocalRef, so the wrapper takes that reference over.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.ViewBinding;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Databinding;

/// <summary>
/// DoNotGenerateAcw is set because the Java class already exists: the runtime only maps it to this
/// type and builds no Java-side wrapper.
/// </summary>
[Register("mobi/valrora/bellelin/pxtvui/databinding/ComponentOverlayNotPlayableBinding", DoNotGenerateAcw = true)]
public sealed class ComponentOverlayNotPlayableBinding : Java.Lang.Object, IViewBinding
{
    /// <summary>
    /// Shared by every instance, it caches the Java class and resolves members from keys of the
    /// form name, dot, JNI type signature.
    /// </summary>
    private static readonly JniPeerMembers _members = new XAPeerMembers("mobi/valrora/bellelin/pxtvui/databinding/ComponentOverlayNotPlayableBinding", typeof(ComponentOverlayNotPlayableBinding));

    [Register("imageviewIconNotPlayable")]
    public ImageView ImageviewIconNotPlayable
    {
        get
        {
            const string fieldId = "imageviewIconNotPlayable.Landroid/widget/ImageView;";
            // The JNI field read yields a local reference, which the next line hands over to the
            // managed ImageView wrapper.
            var fieldValue = _members.InstanceFields.GetObjectValue(fieldId, this);
            return Java.Lang.Object.GetObject<ImageView>(fieldValue.Handle, JniHandleOwnership.TransferLocalRef);
        }
        set
        {
            const string fieldId = "imageviewIconNotPlayable.Landroid/widget/ImageView;";
            // Java needs a JNI reference, so a local handle is created for the managed value
            // before the field write.
            IntPtr nativeValue = JNIEnv.ToLocalJniHandle(value);
            try
            {
                _members.InstanceFields.SetValue(fieldId, this, new JniObjectReference(nativeValue));
            }
            finally
            {
                // The Java field holds its own reference once SetValue returns. The local one is
                // deleted in finally, even when the set throws, so it does not stay in the JNI
                // local reference table.
                JNIEnv.DeleteLocalRef(nativeValue);
            }
        }
    }

    /// <summary>
    /// Follows the same read and write pattern as the icon property, against the TextView field.
    /// </summary>
    [Register("textviewNotPlayable")]
    public TextView TextviewNotPlayable
    {
        get
        {
            const string fieldId = "textviewNotPlayable.Landroid/widget/TextView;";
            var fieldValue = _members.InstanceFields.GetObjectValue(fieldId, this);
            return Java.Lang.Object.GetObject<TextView>(fieldValue.Handle, JniHandleOwnership.TransferLocalRef);
        }
        set
        {
            const string fieldId = "textviewNotPlayable.Landroid/widget/TextView;";
            IntPtr nativeValue = JNIEnv.ToLocalJniHandle(value);
            try
            {
                _members.InstanceFields.SetValue(fieldId, this, new JniObjectReference(nativeValue));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeValue);
            }
        }
    }

    /// <summary>
    /// Raw JNI handle of the Java class, taken from the cached peer type.
    /// </summary>
    internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override JniPeerMembers JniPeerMembers => _members;

    /// <summary>
    /// Tells Java.Lang.Object which Java class and managed type the bound members belong to.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override Type ThresholdType => _members.ManagedPeerType;

    /// <summary>
    /// Lets the runtime wrap an existing Java instance; transfer states whether this peer takes
    /// over the given reference.
    /// </summary>
    internal ComponentOverlayNotPlayableBinding(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }

    public unsafe View Root
    {
        // The Java getter returns a ConstraintLayout, as its descriptor shows, but it is exposed
        // as View to match IViewBinding.
        [Register("getRoot", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "")]
        get
        {
            const string methodId = "getRoot.()Landroidx/constraintlayout/widget/ConstraintLayout;";
            // Dispatched as a virtual call on this object with no arguments.
            var result = _members.InstanceMethods.InvokeAbstractObjectMethod(methodId, this, null);
            return Java.Lang.Object.GetObject<View>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    [Register("bind", "(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentOverlayNotPlayableBinding;", "")]
    public static unsafe ComponentOverlayNotPlayableBinding Bind(View rootView)
    {
        const string methodId = "bind.(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentOverlayNotPlayableBinding;";
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // A null view becomes a zero handle, which Java receives as null.
            args[0] = new JniArgumentValue(rootView == null ? IntPtr.Zero : rootView.Handle);
            var result = _members.StaticMethods.InvokeObjectMethod(methodId, args);
            return Java.Lang.Object.GetObject<ComponentOverlayNotPlayableBinding>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            // Keeps the managed view reachable until the JNI call returns, so its handle stays
            // valid while Java uses it.
            GC.KeepAlive(rootView);
        }
    }

    [Register("inflate", "(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentOverlayNotPlayableBinding;", "")]
    public static unsafe ComponentOverlayNotPlayableBinding Inflate(LayoutInflater inflater)
    {
        const string methodId = "inflate.(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentOverlayNotPlayableBinding;";
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // Uses the same marshalling as Bind, with the inflater as the only argument.
            args[0] = new JniArgumentValue(inflater == null ? IntPtr.Zero : inflater.Handle);
            var result = _members.StaticMethods.InvokeObjectMethod(methodId, args);
            return Java.Lang.Object.GetObject<ComponentOverlayNotPlayableBinding>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            GC.KeepAlive(inflater);
        }
    }

    [Register("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentOverlayNotPlayableBinding;", "")]
    public static unsafe ComponentOverlayNotPlayableBinding Inflate(LayoutInflater inflater, ViewGroup parent, bool attachToParent)
    {
        const string methodId = "inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentOverlayNotPlayableBinding;";
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[3];
            args[0] = new JniArgumentValue(inflater == null ? IntPtr.Zero : inflater.Handle);
            args[1] = new JniArgumentValue(parent == null ? IntPtr.Zero : parent.Handle);
            // The bool goes over as a JNI boolean. When it is true, the inflated layout is added
            // to parent; otherwise parent only supplies layout parameters.
            args[2] = new JniArgumentValue(attachToParent);
            var result = _members.StaticMethods.InvokeObjectMethod(methodId, args);
            return Java.Lang.Object.GetObject<ComponentOverlayNotPlayableBinding>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            // Both object arguments are kept alive across the call; the bool needs no such guard.
            GC.KeepAlive(inflater);
            GC.KeepAlive(parent);
        }
    }
}
