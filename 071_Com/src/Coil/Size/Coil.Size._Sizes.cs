using System;
using Android.Runtime;
using Java.Interop;

namespace Coil.Size;

[Register("coil/size/-Sizes", DoNotGenerateAcw = true)]
public sealed partial class _Sizes : global::Java.Lang.Object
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
	/// Wraps an existing Java -Sizes reference. No public constructor is offered because every
	/// member is static.
	/// </summary>
	internal _Sizes (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <summary>
	/// Marked obsolete. Each read calls the Java getOriginalSize method and wraps the result, which
	/// may be null.
	/// </summary>
	[Obsolete (@"deprecated")]
	public static unsafe global::Coil.Size.Size? OriginalSize {
		[Register ("getOriginalSize", "()Lcoil/size/Size;", "")]
		get {
			return global::Java.Lang.Object.GetObject<global::Coil.Size.Size> (_members.StaticMethods.InvokeObjectMethod ("getOriginalSize.()Lcoil/size/Size;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Dimension width with int height. A null width is sent as a Java null. The returned Size is
	/// assumed non-null and is not checked.
	/// </summary>
	[Register ("Size", "(Lcoil/size/Dimension;I)Lcoil/size/Size;", "")]
	public static unsafe global::Coil.Size.Size Size (global::Coil.Size.Dimension? width, int height)
	{
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((width == null) ? IntPtr.Zero : ((global::Java.Interop.IJavaPeerable) width).PeerReference.Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue (height);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("Size.(Lcoil/size/Dimension;I)Lcoil/size/Size;", __args);
			return global::Java.Lang.Object.GetObject<global::Coil.Size.Size> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			GC.KeepAlive (width);
		}
	}

	/// <summary>
	/// Int width with Dimension height. This mirrors the previous overload, and only the Dimension
	/// argument needs KeepAlive.
	/// </summary>
	[Register ("Size", "(ILcoil/size/Dimension;)Lcoil/size/Size;", "")]
	public static unsafe global::Coil.Size.Size Size (int width, global::Coil.Size.Dimension? height)
	{
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (width);
			__args [1] = new global::Java.Interop.JniArgumentValue ((height == null) ? IntPtr.Zero : ((global::Java.Interop.IJavaPeerable) height).PeerReference.Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("Size.(ILcoil/size/Dimension;)Lcoil/size/Size;", __args);
			return global::Java.Lang.Object.GetObject<global::Coil.Size.Size> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			GC.KeepAlive (height);
		}
	}

	/// <summary>
	/// Both values are plain ints, so no reference needs releasing. For example, Size(100, 200)
	/// calls the Java method with signature (II) and wraps the Size that comes back.
	/// </summary>
	[Register ("Size", "(II)Lcoil/size/Size;", "")]
	public static unsafe global::Coil.Size.Size Size (int width, int height)
	{
		global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
		__args [0] = new global::Java.Interop.JniArgumentValue (width);
		__args [1] = new global::Java.Interop.JniArgumentValue (height);
		var __rm = _members.StaticMethods.InvokeObjectMethod ("Size.(II)Lcoil/size/Size;", __args);
		return global::Java.Lang.Object.GetObject<global::Coil.Size.Size> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
	}

	/// <summary>
	/// Returns the JNI boolean from the Java isOriginal method. A null obj is sent as a Java null.
	/// </summary>
	[Register ("isOriginal", "(Lcoil/size/Size;)Z", "")]
	public static unsafe bool IsOriginal (global::Coil.Size.Size? obj)
	{
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Interop.IJavaPeerable) obj).PeerReference.Handle);
			var __rm = _members.StaticMethods.InvokeBooleanMethod ("isOriginal.(Lcoil/size/Size;)Z", __args);
			return __rm;
		} finally {
			GC.KeepAlive (obj);
		}
	}

	/// <summary>
	/// All the static members above resolve their method IDs through this table, which is bound to
	/// the JNI name coil/size/-Sizes.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("coil/size/-Sizes", typeof (_Sizes));
}
