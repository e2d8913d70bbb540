/*
 * Wraps the Java class coil/size/Size, which holds a width and a height as Dimension objects,
 * together with its nested Companion class. The public constructor creates a new Java Size from
 * two Dimension wrappers. The internal constructor adopts an existing Java reference, which is how
 * GetObject builds the wrappers returned by Original, Copy and the getters. Width, Height,
 * Component1, Component2 and Copy keep no managed state. Each one calls the Java method
 * non-virtually on this object and wraps whatever reference comes back. Reference arguments are
 * passed as raw JNI handles and kept alive until the Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Coil.Size;

[Register("coil/size/Size", DoNotGenerateAcw = true)]
public sealed partial class Size : global::Java.Lang.Object
{
	/// <summary>
	/// Reads the Java static field ORIGINAL on every access. The result is assumed non-null and is
	/// not checked.
	/// </summary>
	[Register("ORIGINAL")]
	public static global::Coil.Size.Size Original {
		get {
			return global::Java.Lang.Object.GetObject<global::Coil.Size.Size> (_members.StaticFields.GetObjectValue ("ORIGINAL.Lcoil/size/Size;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// Java class handle for coil/size/Size. It hides the inherited class_ref so this type's
	/// lookups target the right class.
	/// </summary>
	internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Used together with ThresholdType by the runtime to decide whether a call can go straight to
	/// the Java class or must account for a managed subclass.
	/// </summary>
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
	/// Adopts a Java Size that already exists. Getters and static methods elsewhere reach this
	/// constructor through GetObject.
	/// </summary>
	internal Size (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <summary>
	/// Creates a new Java Size. The base constructor is given IntPtr.Zero so that no Java object
	/// exists yet when this body runs.
	/// </summary>
	[Register (".ctor", "(Lcoil/size/Dimension;Lcoil/size/Dimension;)V", "")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Warning", "CA1012:AbstractTypesShouldNotHaveConstructors", Justification = "Conflicts with Java Constructor emulation.")]
	public unsafe Size (global::Coil.Size.Dimension? width, global::Coil.Size.Dimension? height) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A handle that is already set means this instance is bound to a Java object, and creating
		// a second one is skipped.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			// A null width becomes IntPtr.Zero, which the Java constructor receives as null.
			__args [0] = new global::Java.Interop.JniArgumentValue ((width == null) ? IntPtr.Zero : ((global::Java.Interop.IJavaPeerable) width).PeerReference.Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((height == null) ? IntPtr.Zero : ((global::Java.Interop.IJavaPeerable) height).PeerReference.Handle);
			// StartCreateInstance allocates the Java object. SetHandle must bind it to this
			// wrapper before FinishCreateInstance runs the Java constructor on it, because
			// FinishCreateInstance reaches the object through this.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcoil/size/Dimension;Lcoil/size/Dimension;)V", ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcoil/size/Dimension;Lcoil/size/Dimension;)V", this, __args);
		} finally {
			// Keeps the width and height wrappers alive until the Java constructor returns.
			// Without this, finalizing them could release the handles that were just passed.
			GC.KeepAlive (width);
			GC.KeepAlive (height);
		}
	}

	/// <summary>
	/// Each read calls getHeight on the Java object and wraps the result. A null Java result comes
	/// back as null.
	/// </summary>
	public unsafe global::Coil.Size.Dimension? Height {
		[Register ("getHeight", "()Lcoil/size/Dimension;", "")]
		get {
			return global::Java.Lang.Object.GetObject<global::Coil.Size.Dimension> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getHeight.()Lcoil/size/Dimension;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Like Height, this calls getWidth afresh on every read, so the value always reflects the Java
	/// object.
	/// </summary>
	public unsafe global::Coil.Size.Dimension? Width {
		[Register ("getWidth", "()Lcoil/size/Dimension;", "")]
		get {
			return global::Java.Lang.Object.GetObject<global::Coil.Size.Dimension> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getWidth.()Lcoil/size/Dimension;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Calls the Java component1 method directly, without going through Width. The returned
	/// reference is wrapped like any other.
	/// </summary>
	[Register ("component1", "()Lcoil/size/Dimension;", "")]
	public unsafe global::Coil.Size.Dimension? Component1 ()
	{
		return global::Java.Lang.Object.GetObject<global::Coil.Size.Dimension> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component1.()Lcoil/size/Dimension;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Calls the Java component2 method and wraps the Dimension it returns. A null result comes
	/// back as null.
	/// </summary>
	[Register ("component2", "()Lcoil/size/Dimension;", "")]
	public unsafe global::Coil.Size.Dimension? Component2 ()
	{
		return global::Java.Lang.Object.GetObject<global::Coil.Size.Dimension> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component2.()Lcoil/size/Dimension;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Returns the Java Size produced by copy rather than changing this object. Either argument may
	/// be null and is passed as a Java null. The result is assumed non-null.
	/// </summary>
	[Register ("copy", "(Lcoil/size/Dimension;Lcoil/size/Dimension;)Lcoil/size/Size;", "")]
	public unsafe global::Coil.Size.Size Copy (global::Coil.Size.Dimension? width, global::Coil.Size.Dimension? height)
	{
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((width == null) ? IntPtr.Zero : ((global::Java.Interop.IJavaPeerable) width).PeerReference.Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((height == null) ? IntPtr.Zero : ((global::Java.Interop.IJavaPeerable) height).PeerReference.Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Lcoil/size/Dimension;Lcoil/size/Dimension;)Lcoil/size/Size;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Coil.Size.Size> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			GC.KeepAlive (width);
			GC.KeepAlive (height);
		}
	}

	/// <summary>
	/// JNI member table for coil/size/Size. The constructor, getters and Copy all resolve their
	/// method IDs through it.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("coil/size/Size", typeof (Size));

	[Register("coil/size/Size$Companion", DoNotGenerateAcw = true)]
	public sealed partial class Companion : global::Java.Lang.Object
	{
		/// <summary>
		/// Handle of the nested Java class coil/size/Size$Companion. It uses the Companion's own
		/// _members, not the outer class's.
		/// </summary>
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

		internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Builds a new Companion by the same three-step path as the Size constructor. Passing null
		/// for the marker is allowed and is sent as IntPtr.Zero.
		/// </summary>
		[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Warning", "CA1012:AbstractTypesShouldNotHaveConstructors", Justification = "Conflicts with Java Constructor emulation.")]
		public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// This argument is cast to Java.Lang.Object for its Handle, while Size arguments
				// use IJavaPeerable.PeerReference. Either way yields the JNI handle.
				__args [0] = new global::Java.Interop.JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
			} finally {
				// Keeps the marker wrapper alive for the whole Java constructor call.
				GC.KeepAlive (_constructor_marker);
			}
		}

		/// <summary>
		/// Member table for the nested Java class. It is separate from the outer _members, which is
		/// bound to coil/size/Size.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("coil/size/Size$Companion", typeof (Companion));
	}
}
