/*
 * Wraps a Java class that implements Kotlin's read-only property interface over a fragment, so
 * managed code can create it, read or replace its two object fields, and call its Java methods
 * through JNI. Every member goes through the shared `_members` table, keyed by the registered Java
 * class name. The constructor must finish before any field or method access, because all of them
 * act on the Java object behind `Handle`.
 */
using System;
using Android.Runtime;
using AndroidX.Fragment.App;
using AndroidX.ViewBinding;
using Java.Interop;
using Java.Lang;
using Kotlin.Jvm.Functions;
using Kotlin.Properties;
using Kotlin.Reflect;

namespace Com.Solvitro.Otpublishers.Headless.UI.Helper;

[Register("com/solvitro/otpublishers/headless/UI/Helper/FragmentViewBindingDelegate", DoNotGenerateAcw = true)]
[JavaTypeParameters(new string[] { "T extends androidx.viewbinding.ViewBinding" })]
public sealed class FragmentViewBindingDelegate : Java.Lang.Object, IReadOnlyProperty
{
    // Caches JNI field and method lookups for the registered Java class; the string must match
    // that class's name exactly, or every lookup below fails.
    private static readonly JniPeerMembers _members = new XAPeerMembers("com/solvitro/otpublishers/headless/UI/Helper/FragmentViewBindingDelegate", typeof(FragmentViewBindingDelegate));

    [Register("b")]
    public IFunction1 ViewBindingFactory
    {
        get
        {
            // The key is the Java field name plus its type signature. TransferLocalRef lets
            // GetObject take over and release the local reference that the field read returns.
            return GetObject<IFunction1>(_members.InstanceFields.GetObjectValue("b.Lkotlin/jvm/functions/Function1;", this).Handle, JniHandleOwnership.TransferLocalRef);
        }
        set
        {
            // The Java field keeps its own reference to the value, so the temporary local handle
            // made here is deleted in the finally block even if SetValue throws, which keeps the
            // JNI local reference table from filling up.
            IntPtr nativeValue = JNIEnv.ToLocalJniHandle(value);
            try
            {
                _members.InstanceFields.SetValue("b.Lkotlin/jvm/functions/Function1;", this, new JniObjectReference(nativeValue));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeValue);
            }
        }
    }

    [Register("c")]
    public IViewBinding Binding
    {
        get
        {
            // Returns the Java object held in field "c", which has the ViewBinding type signature.
            // If it has not been assigned on the Java side, it can be null.
            return GetObject<IViewBinding>(_members.InstanceFields.GetObjectValue("c.Landroidx/viewbinding/ViewBinding;", this).Handle, JniHandleOwnership.TransferLocalRef);
        }
        set
        {
            IntPtr nativeValue = JNIEnv.ToLocalJniHandle(value);
            try
            {
                _members.InstanceFields.SetValue("c.Landroidx/viewbinding/ViewBinding;", this, new JniObjectReference(nativeValue));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeValue);
            }
        }
    }

    // The raw JNI handle of the Java class, taken from the same cached peer type used by
    // ThresholdClass.
    internal static IntPtr class_ref
    {
        get { return _members.JniPeerType.PeerReference.Handle; }
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override JniPeerMembers JniPeerMembers
    {
        get { return _members; }
    }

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

    // Used by the runtime to wrap a Java object that already exists, without creating a new one.
    internal FragmentViewBindingDelegate(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }

    [Register(".ctor", "(Landroidx/fragment/app/Fragment;Lkotlin/jvm/functions/Function1;)V", "")]
    public unsafe FragmentViewBindingDelegate(Fragment fragment, IFunction1 viewBindingFactory) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        const string signature = "(Landroidx/fragment/app/Fragment;Lkotlin/jvm/functions/Function1;)V";

        // A non-zero handle means a Java instance is already bound to this peer, so no second Java
        // object is created.
        if (Handle != IntPtr.Zero)
        {
            return;
        }

        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            // A null managed argument is passed as a null Java reference.
            args[0] = new JniArgumentValue(fragment == null ? IntPtr.Zero : fragment.Handle);
            args[1] = new JniArgumentValue(viewBindingFactory == null ? IntPtr.Zero : viewBindingFactory.Handle);
            // Creation runs in two phases: allocate the Java object, bind it to this peer with
            // SetHandle, then run the Java constructor. This order lets calls made from that
            // constructor back into managed code find this instance.
            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, args);
        }
        finally
        {
            // Keeps the managed wrappers alive until the native call has finished using their raw
            // handles.
            System.GC.KeepAlive(fragment);
            System.GC.KeepAlive(viewBindingFactory);
        }
    }

    [Register("a", "()Landroidx/fragment/app/Fragment;", "")]
    public Fragment GetFragment()
    {
        // The nonvirtual call runs exactly this class's Java method "a" taking no arguments, and
        // returns the Fragment it yields.
        return GetObject<Fragment>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("a.()Landroidx/fragment/app/Fragment;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
    }

    [Register("a", "(Landroidx/fragment/app/Fragment;Lkotlin/reflect/KProperty;)Landroidx/viewbinding/ViewBinding;", "")]
    public unsafe Java.Lang.Object GetBinding(Fragment fragment, IKProperty property)
    {
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(fragment == null ? IntPtr.Zero : fragment.Handle);
            args[1] = new JniArgumentValue(property == null ? IntPtr.Zero : property.Handle);
            // Abstract invocation dispatches virtually to Java's overload of "a" that takes a
            // fragment and a property. By its signature it returns a ViewBinding, which is handed
            // back here as a plain Java object.
            JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod("a.(Landroidx/fragment/app/Fragment;Lkotlin/reflect/KProperty;)Landroidx/viewbinding/ViewBinding;", this, args);
            return GetObject<Java.Lang.Object>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            System.GC.KeepAlive(fragment);
            System.GC.KeepAlive(property);
        }
    }

    [Register("getValue", "(Ljava/lang/Object;Lkotlin/reflect/KProperty;)Ljava/lang/Object;", "")]
    public unsafe Java.Lang.Object GetValue(Java.Lang.Object thisRef, IKProperty property)
    {
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(thisRef == null ? IntPtr.Zero : thisRef.Handle);
            args[1] = new JniArgumentValue(property == null ? IntPtr.Zero : property.Handle);
            // This is the Kotlin property getter. Its erased Java signature uses Object for both
            // the receiver and the result, so callers must cast the result to the binding type
            // they expect.
            JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod("getValue.(Ljava/lang/Object;Lkotlin/reflect/KProperty;)Ljava/lang/Object;", this, args);
            return GetObject<Java.Lang.Object>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            System.GC.KeepAlive(thisRef);
            System.GC.KeepAlive(property);
        }
    }
}
