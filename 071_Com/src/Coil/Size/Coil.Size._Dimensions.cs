/*
 * Exposes the Java class coil/size/-Dimensions as _Dimensions, because a C# identifier cannot
 * begin with a hyphen. It offers two static calls. Dimension builds a Dimension.Pixels from an
 * int, and PxOrElse passes a Dimension and a Kotlin Function0 to Java and returns the int result.
 * Both resolve through the shared _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Coil.Size;

[Register("coil/size/-Dimensions", DoNotGenerateAcw = true)]
public sealed partial class _Dimensions : global::Java.Lang.Object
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

	internal _Dimensions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <summary>
	/// Each call asks Java for a Dimension.Pixels built from px. For example, Dimension(100)
	/// invokes the Java Dimension method with a single int 100, and the returned reference is
	/// wrapped.
	/// </summary>
	[Register ("Dimension", "(I)Lcoil/size/Dimension$Pixels;", "")]
	public static unsafe global::Coil.Size.Dimension.Pixels? Dimension (int px)
	{
		// No try/finally is needed here because an int argument holds no object reference to keep
		// alive or release.
		global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
		__args [0] = new global::Java.Interop.JniArgumentValue (px);
		var __rm = _members.StaticMethods.InvokeObjectMethod ("Dimension.(I)Lcoil/size/Dimension$Pixels;", __args);
		return global::Java.Lang.Object.GetObject<global::Coil.Size.Dimension.Pixels> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Returns the int from the Java pxOrElse method unchanged. Either argument may be null and is
	/// sent as a Java null.
	/// </summary>
	[Register ("pxOrElse", "(Lcoil/size/Dimension;Lkotlin/jvm/functions/Function0;)I", "")]
	public static unsafe int PxOrElse (global::Coil.Size.Dimension? obj, global::Kotlin.Jvm.Functions.IFunction0? block)
	{
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Interop.IJavaPeerable) obj).PeerReference.Handle);
			// The Function0 argument is cast to Java.Lang.Object to reach its handle. This assumes
			// the implementation derives from Java.Lang.Object.
			__args [1] = new global::Java.Interop.JniArgumentValue ((block == null) ? IntPtr.Zero : ((global::Java.Lang.Object) block).Handle);
			var __rm = _members.StaticMethods.InvokeInt32Method ("pxOrElse.(Lcoil/size/Dimension;Lkotlin/jvm/functions/Function0;)I", __args);
			return __rm;
		} finally {
			// Both wrappers stay alive until the Java method, which may run the block, has
			// returned.
			GC.KeepAlive (obj);
			GC.KeepAlive (block);
		}
	}

	static readonly JniPeerMembers _members = new XAPeerMembers ("coil/size/-Dimensions", typeof (_Dimensions));
}
