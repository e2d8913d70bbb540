/*
 * Wraps a second Java view-binding class that exposes the same two views, an ImageView and a
 * TextView, plus a root layout, and reaches them through JNI. All lookups go through one static
 * member table bound to the Java class name. Getters and setters read and write the Java fields.
 * Bind and Inflate call the Java static factories and turn the resulting local reference into this
 * managed peer. Ownership of each returned local reference moves to the wrapper through
 * TransferLocalRef, and every local reference created for a setter is released in a finally block.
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
/// No Java callable wrapper is generated, since the Java class is provided by the app's own Java
/// code.
/// </summary>
[Register("mobi/valrora/bellelin/pxtvui/databinding/ComponentOverlayNotPlayableLargeBinding", DoNotGenerateAcw = true)]
public sealed class ComponentOverlayNotPlayableLargeBinding : Java.Lang.Object, IViewBinding
{
    /// <summary>
    /// The class name here must match the Java class exactly, or every field and method lookup
    /// below fails to resolve.
    /// </summary>
    private static readonly JniPeerMembers _members = new XAPeerMembers("mobi/valrora/bellelin/pxtvui/databinding/ComponentOverlayNotPlayableLargeBinding", typeof(ComponentOverlayNotPlayableLargeBinding));

    [Register("imageviewIconNotPlayable")]
    public ImageView ImageviewIconNotPlayable
    {
        get
        {
            const string fieldId = "imageviewIconNotPlayable.Landroid/widget/ImageView;";
            // Returns a JNI local reference; the next line passes ownership of it to the wrapper
            // instead of releasing it here.
            var fieldValue = _members.InstanceFields.GetObjectValue(fieldId, this);
            return Java.Lang.Object.GetObject<ImageView>(fieldValue.Handle, JniHandleOwnership.TransferLocalRef);
        }
        set
        {
            const string fieldId = "imageviewIconNotPlayable.Landroid/widget/ImageView;";
            // Turns the managed ImageView into a local JNI handle that the field write can take.
            IntPtr nativeValue = JNIEnv.ToLocalJniHandle(value);
            try
            {
                _members.InstanceFields.SetValue(fieldId, this, new JniObjectReference(nativeValue));
            }
            finally
            {
                // Runs whether or not SetValue throws, so the temporary local reference is always
                // freed; the Java field keeps its own reference.
                JNIEnv.DeleteLocalRef(nativeValue);
            }
        }
    }

    /// <summary>
    /// Identical in shape to the icon property, but bound to the TextView field and its descriptor.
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
    /// Handle of the Java class itself rather than of any instance.
    /// </summary>
    internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override JniPeerMembers JniPeerMembers => _members;

    /// <summary>
    /// Threshold class and type mark this binding class as the point where the bound members are
    /// declared.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override Type ThresholdType => _members.ManagedPeerType;

    /// <summary>
    /// Runtime entry point for wrapping a Java object that already exists; no Java object is
    /// created here.
    /// </summary>
    internal ComponentOverlayNotPlayableLargeBinding(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }

    public unsafe View Root
    {
        // The descriptor names ConstraintLayout as the Java return type, while the property is
        // typed as View for IViewBinding.
        [Register("getRoot", "()Landroidx/constraintlayout/widget/ConstraintLayout;", "")]
        get
        {
            const string methodId = "getRoot.()Landroidx/constraintlayout/widget/ConstraintLayout;";
            // InvokeAbstractObjectMethod calls getRoot virtually on the Java instance with no
            // arguments.
            var result = _members.InstanceMethods.InvokeAbstractObjectMethod(methodId, this, null);
            return Java.Lang.Object.GetObject<View>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    [Register("bind", "(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentOverlayNotPlayableLargeBinding;", "")]
    public static unsafe ComponentOverlayNotPlayableLargeBinding Bind(View rootView)
    {
        const string methodId = "bind.(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentOverlayNotPlayableLargeBinding;";
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // A single stack-allocated argument slot is filled; a null view is sent as a zero
            // handle, so Java sees null.
            args[0] = new JniArgumentValue(rootView == null ? IntPtr.Zero : rootView.Handle);
            var result = _members.StaticMethods.InvokeObjectMethod(methodId, args);
            return Java.Lang.Object.GetObject<ComponentOverlayNotPlayableLargeBinding>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            // Prevents the view's managed peer from being collected before Java has finished with
            // its handle.
            GC.KeepAlive(rootView);
        }
    }

    [Register("inflate", "(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentOverlayNotPlayableLargeBinding;", "")]
    public static unsafe ComponentOverlayNotPlayableLargeBinding Inflate(LayoutInflater inflater)
    {
        const string methodId = "inflate.(Landroid/view/LayoutInflater;)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentOverlayNotPlayableLargeBinding;";
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // Marshals the inflater like Bind marshals the view; null becomes a zero handle.
            args[0] = new JniArgumentValue(inflater == null ? IntPtr.Zero : inflater.Handle);
            var result = _members.StaticMethods.InvokeObjectMethod(methodId, args);
            return Java.Lang.Object.GetObject<ComponentOverlayNotPlayableLargeBinding>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            GC.KeepAlive(inflater);
        }
    }

    [Register("inflate", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentOverlayNotPlayableLargeBinding;", "")]
    public static unsafe ComponentOverlayNotPlayableLargeBinding Inflate(LayoutInflater inflater, ViewGroup parent, bool attachToParent)
    {
        const string methodId = "inflate.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Z)Lmobi/valrora/bellelin/pxtvui/databinding/ComponentOverlayNotPlayableLargeBinding;";
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[3];
            args[0] = new JniArgumentValue(inflater == null ? IntPtr.Zero : inflater.Handle);
            args[1] = new JniArgumentValue(parent == null ? IntPtr.Zero : parent.Handle);
            // attachToParent decides whether the new layout is added to parent or parent only
            // supplies layout parameters.
            args[2] = new JniArgumentValue(attachToParent);
            var result = _members.StaticMethods.InvokeObjectMethod(methodId, args);
            return Java.Lang.Object.GetObject<ComponentOverlayNotPlayableLargeBinding>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            // Keeps both the inflater and the parent reachable until the JNI call completes.
            GC.KeepAlive(inflater);
            GC.KeepAlive(parent);
        }
    }
}
