/*
 * Exposes the Java static helper class coil/size/ViewSizeResolvers. Its two Create overloads turn
 * an Android view into a resolver returned as IViewSizeResolver. One overload passes only the
 * view; the other also passes a flag named subtractPadding. Both make a fresh local JNI reference
 * for the view and delete it afterwards, and both resolve the Java method through the shared
 * _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Coil.Size;

[Register("coil/size/ViewSizeResolvers", DoNotGenerateAcw = true)]
public sealed partial class ViewSizeResolvers : global::Java.Lang.Object
{
	internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Adopts an existing Java ViewSizeResolvers reference, with transfer stating whether the
	/// wrapper now owns it.
	/// </summary>
	internal ViewSizeResolvers (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <summary>
	/// The Java signature declares a View type parameter, but the managed parameter is a plain
	/// Java.Lang.Object. Nothing here checks that the argument really is an android.view.View.
	/// </summary>
	[Register ("create", "(Landroid/view/View;)Lcoil/size/ViewSizeResolver;", "")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends android.view.View"})]
	public static unsafe global::Coil.Size.IViewSizeResolver? Create (global::Java.Lang.Object? view)
	{
		// ToLocalJniHandle creates a new local reference rather than borrowing the wrapper's
		// handle. That is why it is deleted in finally.
		var native_view = global::Android.Runtime.JNIEnv.ToLocalJniHandle ((global::Android.Runtime.IJavaObject?) view);
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (native_view);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Landroid/view/View;)Lcoil/size/ViewSizeResolver;", __args);
			return global::Java.Lang.Object.GetObject<global::Coil.Size.IViewSizeResolver> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Deletes the local reference made above, even if the Java call throws. KeepAlive then
			// holds the wrapper until this point.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_view);
			GC.KeepAlive (view);
		}
	}

	/// <summary>
	/// Same as the one-argument overload, but it selects the Java method with the signature ending
	/// in Z, so the extra boolean is sent as a JNI boolean.
	/// </summary>
	[Register ("create", "(Landroid/view/View;Z)Lcoil/size/ViewSizeResolver;", "")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends android.view.View"})]
	public static unsafe global::Coil.Size.IViewSizeResolver? Create (global::Java.Lang.Object? view, bool subtractPadding)
	{
		var native_view = global::Android.Runtime.JNIEnv.ToLocalJniHandle ((global::Android.Runtime.IJavaObject?) view);
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (native_view);
			// The bool is packed directly as a JNI boolean argument. It needs no reference
			// cleanup.
			__args [1] = new global::Java.Interop.JniArgumentValue (subtractPadding);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Landroid/view/View;Z)Lcoil/size/ViewSizeResolver;", __args);
			return global::Java.Lang.Object.GetObject<global::Coil.Size.IViewSizeResolver> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_view);
			GC.KeepAlive (view);
		}
	}

	/// <summary>
	/// Both Create overloads resolve their distinct JNI signatures through this single member
	/// table.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("coil/size/ViewSizeResolvers", typeof (ViewSizeResolvers));
}
