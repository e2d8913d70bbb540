/*
 * Exposes the Java static helper class coil/size/SizeResolvers. Its one method, Create, passes a
 * Size to the Java create method and returns the resulting resolver through the ISizeResolver
 * interface. No state is held besides the shared JNI member table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Coil.Size;

[Register("coil/size/SizeResolvers", DoNotGenerateAcw = true)]
public sealed partial class SizeResolvers : global::Java.Lang.Object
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
	/// Wraps an existing Java SizeResolvers reference. Nothing in this type creates an instance
	/// itself.
	/// </summary>
	internal SizeResolvers (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <summary>
	/// Static call with no managed state. Each call asks Java for a resolver and wraps the returned
	/// reference.
	/// </summary>
	[Register ("create", "(Lcoil/size/Size;)Lcoil/size/SizeResolver;", "")]
	public static unsafe global::Coil.Size.ISizeResolver? Create (global::Coil.Size.Size? size)
	{
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null size is sent as a Java null. What happens then depends on the Java method.
			__args [0] = new global::Java.Interop.JniArgumentValue ((size == null) ? IntPtr.Zero : ((global::Java.Interop.IJavaPeerable) size).PeerReference.Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Lcoil/size/Size;)Lcoil/size/SizeResolver;", __args);
			// The returned reference is wrapped as the ISizeResolver interface, not a concrete
			// class. A null Java result gives null.
			return global::Java.Lang.Object.GetObject<global::Coil.Size.ISizeResolver> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps the Size wrapper alive until the Java call has finished using its handle.
			GC.KeepAlive (size);
		}
	}

	static readonly JniPeerMembers _members = new XAPeerMembers ("coil/size/SizeResolvers", typeof (SizeResolvers));
}
