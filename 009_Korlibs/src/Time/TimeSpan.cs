/*
 * Gives managed code access to the Java class korlibs/time/TimeSpan and its companion object.
 * Nearly every operation is static: it takes its first operand as a plain double arg0 and returns
 * a double, float, int or DateTimeSpan wrapper. Only Milliseconds and CompareTo(Object) act on a
 * wrapped instance. Each method puts its arguments in a stack-allocated JniArgumentValue array and
 * builds an id from the Java name plus JNI descriptor. It then invokes the method through the
 * class's shared _members table. The nested Companion does the same for the companion class,
 * exposing NIL and ZERO as doubles read from a companion instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Korlibs.Time;

/// <java-name>
/// korlibs/time/TimeSpan
/// </java-name>
[global::Android.Runtime.Register ("korlibs/time/TimeSpan", DoNotGenerateAcw=true)]
public sealed class TimeSpan : global::Java.Lang.Object, global::Java.IO.ISerializable, global::Java.Lang.IComparable {
	/// <summary>
	/// Shared by every member of this class; the lookup of each call site depends on the exact Java
	/// class name given here.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("korlibs/time/TimeSpan", typeof (TimeSpan));

	/// <summary>
	/// Returns the JNI class handle for korlibs/time/TimeSpan as resolved by _members.
	/// </summary>
	internal static new nint class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Wraps a Java reference that already exists; transfer decides whether the wrapper owns the
	/// reference.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ124:Constructors should not have complex logic.", Justification="Conditional is based on if this instance is the exact instance requested by the user; if so, complete constructor. Otherwise, skip.")]
	internal TimeSpan (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <summary>
	/// Lets the Java.Lang.Object base route instance calls through this class's member table rather
	/// than a parent's.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// The base uses the class handle and the managed type below to decide whether a call targets
	/// this exact type.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override nint ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// <para>Returns the [this] time span in double-precision milliseconds.</para>
	/// </summary>
	/// <java-name>
	/// getMilliseconds
	/// </java-name>
	public unsafe double Milliseconds {
		// Takes no arguments, so null is passed for the argument array; the instance call is
		// non-virtual and its double result is returned as is.
		[global::Android.Runtime.Register ("getMilliseconds", "()D", "")] get {
			const string __id = "getMilliseconds.()D";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}
	}

	[global::Android.Runtime.Register ("compareTo", "(Ljava/lang/Object;)I", "")]
	public unsafe int CompareTo (global::Java.Lang.Object? other)
	{
		// The descriptor returns a Java int, following the java.lang.Comparable sign rule:
		// negative, zero or positive.
		const string __id = "compareTo.(Ljava/lang/Object;)I";
		try {
			// The managed signature takes an object, and so does the registered JNI signature: the
			// handle is passed as an object reference.
			var __p0 = new global::Java.Interop.JniArgumentValue ((other == null) ? IntPtr.Zero : ((global::Java.Interop.IJavaPeerable) other).PeerReference.Handle);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = __p0;
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
			return __rm;
		} finally {
			// Keeps other alive until Java has finished using its handle.
			global::System.GC.KeepAlive (other);
		}
	}

	[global::Android.Runtime.Register ("compareTo-N3vl5Ow", "(DD)I", "")]
	public unsafe static int CompareTo (double arg0, double other)
	{
		// Only doubles are passed, so no managed object holds a handle and no try/finally with
		// KeepAlive is needed.
		const string __id = "compareTo-N3vl5Ow.(DD)I";
		var __p0 = new global::Java.Interop.JniArgumentValue (arg0);
		var __p1 = new global::Java.Interop.JniArgumentValue (other);
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = __p0;
		__args [1] = __p1;
		var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
		return __rm;
	}

	/// <summary>
	/// The descriptor ends in F, so this Java method returns a float and InvokeSingleMethod reads
	/// it.
	/// </summary>
	[global::Android.Runtime.Register ("div-N3vl5Ow", "(DD)F", "")]
	public unsafe static float Div (double arg0, double other)
	{
		const string __id = "div-N3vl5Ow.(DD)F";
		var __p0 = new global::Java.Interop.JniArgumentValue (arg0);
		var __p1 = new global::Java.Interop.JniArgumentValue (other);
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = __p0;
		__args [1] = __p1;
		var __rm = _members.StaticMethods.InvokeSingleMethod (__id, __args);
		return __rm;
	}

	/// <summary>
	/// Same Java name as the Div overloads with descriptor (DD)D; it needs another C# name because
	/// Div(double, double) already exists and C# cannot overload on return type alone.
	/// </summary>
	[global::Android.Runtime.Register ("div-RZn16Nk", "(DD)D", "")]
	public unsafe static double ManagedDiv (double arg0, double scale)
	{
		const string __id = "div-RZn16Nk.(DD)D";
		var __p0 = new global::Java.Interop.JniArgumentValue (arg0);
		var __p1 = new global::Java.Interop.JniArgumentValue (scale);
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = __p0;
		__args [1] = __p1;
		var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
		return __rm;
	}

	/// <summary>
	/// The C# type of scale picks the Java overload: Div(x, 2f) binds here to (DF)D, Div(x, 2)
	/// binds to (DI)D, and Div(x, 2.0) binds to the float-returning (DD)F method, not to
	/// ManagedDiv.
	/// </summary>
	[global::Android.Runtime.Register ("div-RZn16Nk", "(DF)D", "")]
	public unsafe static double Div (double arg0, float scale)
	{
		const string __id = "div-RZn16Nk.(DF)D";
		var __p0 = new global::Java.Interop.JniArgumentValue (arg0);
		var __p1 = new global::Java.Interop.JniArgumentValue (scale);
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = __p0;
		__args [1] = __p1;
		var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
		return __rm;
	}

	[global::Android.Runtime.Register ("div-RZn16Nk", "(DI)D", "")]
	public unsafe static double Div (double arg0, int scale)
	{
		const string __id = "div-RZn16Nk.(DI)D";
		var __p0 = new global::Java.Interop.JniArgumentValue (arg0);
		var __p1 = new global::Java.Interop.JniArgumentValue (scale);
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = __p0;
		__args [1] = __p1;
		var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
		return __rm;
	}

	/// <summary>
	/// Subtracts with a double operand and returns a double; the int overload below goes to a
	/// different Java method that returns an object.
	/// </summary>
	[global::Android.Runtime.Register ("minus-GwHMTKQ", "(DD)D", "")]
	public unsafe static double Minus (double arg0, double other)
	{
		const string __id = "minus-GwHMTKQ.(DD)D";
		var __p0 = new global::Java.Interop.JniArgumentValue (arg0);
		var __p1 = new global::Java.Interop.JniArgumentValue (other);
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = __p0;
		__args [1] = __p1;
		var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
		return __rm;
	}

	/// <summary>
	/// An int second argument selects this method, whose result is a Java object rather than a
	/// double.
	/// </summary>
	[global::Android.Runtime.Register ("minus-KbNCm3A", "(DI)Lkorlibs/time/DateTimeSpan;", "")]
	public unsafe static global::Korlibs.Time.DateTimeSpan Minus (double arg0, int other)
	{
		const string __id = "minus-KbNCm3A.(DI)Lkorlibs/time/DateTimeSpan;";
		var __p0 = new global::Java.Interop.JniArgumentValue (arg0);
		var __p1 = new global::Java.Interop.JniArgumentValue (other);
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = __p0;
		__args [1] = __p1;
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
		// The wrapper takes ownership of the local reference returned by JNI, so no separate
		// release is needed here.
		return global::Java.Lang.Object.GetObject<global::Korlibs.Time.DateTimeSpan> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// The double/double form returns a double; passing an int selects the DateTimeSpan overload
	/// below.
	/// </summary>
	[global::Android.Runtime.Register ("plus-GwHMTKQ", "(DD)D", "")]
	public unsafe static double Plus (double arg0, double other)
	{
		const string __id = "plus-GwHMTKQ.(DD)D";
		var __p0 = new global::Java.Interop.JniArgumentValue (arg0);
		var __p1 = new global::Java.Interop.JniArgumentValue (other);
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = __p0;
		__args [1] = __p1;
		var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
		return __rm;
	}

	/// <summary>
	/// Like the int Minus, the result is wrapped as a DateTimeSpan and owns the returned local
	/// reference.
	/// </summary>
	[global::Android.Runtime.Register ("plus-KbNCm3A", "(DI)Lkorlibs/time/DateTimeSpan;", "")]
	public unsafe static global::Korlibs.Time.DateTimeSpan Plus (double arg0, int other)
	{
		const string __id = "plus-KbNCm3A.(DI)Lkorlibs/time/DateTimeSpan;";
		var __p0 = new global::Java.Interop.JniArgumentValue (arg0);
		var __p1 = new global::Java.Interop.JniArgumentValue (other);
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = __p0;
		__args [1] = __p1;
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
		return global::Java.Lang.Object.GetObject<global::Korlibs.Time.DateTimeSpan> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Passes both doubles and returns the Java double result unchanged.
	/// </summary>
	[global::Android.Runtime.Register ("rem-GwHMTKQ", "(DD)D", "")]
	public unsafe static double Rem (double arg0, double other)
	{
		const string __id = "rem-GwHMTKQ.(DD)D";
		var __p0 = new global::Java.Interop.JniArgumentValue (arg0);
		var __p1 = new global::Java.Interop.JniArgumentValue (other);
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = __p0;
		__args [1] = __p1;
		var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
		return __rm;
	}

	/// <summary>
	/// The type of scale selects the descriptor: Times(x, 3) calls (DI)D, Times(x, 3f) calls (DF)D,
	/// and Times(x, 3.0) calls (DD)D.
	/// </summary>
	[global::Android.Runtime.Register ("times-RZn16Nk", "(DD)D", "")]
	public unsafe static double Times (double arg0, double scale)
	{
		const string __id = "times-RZn16Nk.(DD)D";
		var __p0 = new global::Java.Interop.JniArgumentValue (arg0);
		var __p1 = new global::Java.Interop.JniArgumentValue (scale);
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = __p0;
		__args [1] = __p1;
		var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
		return __rm;
	}

	[global::Android.Runtime.Register ("times-RZn16Nk", "(DF)D", "")]
	public unsafe static double Times (double arg0, float scale)
	{
		const string __id = "times-RZn16Nk.(DF)D";
		var __p0 = new global::Java.Interop.JniArgumentValue (arg0);
		var __p1 = new global::Java.Interop.JniArgumentValue (scale);
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = __p0;
		__args [1] = __p1;
		var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
		return __rm;
	}

	[global::Android.Runtime.Register ("times-RZn16Nk", "(DI)D", "")]
	public unsafe static double Times (double arg0, int scale)
	{
		const string __id = "times-RZn16Nk.(DI)D";
		var __p0 = new global::Java.Interop.JniArgumentValue (arg0);
		var __p1 = new global::Java.Interop.JniArgumentValue (scale);
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = __p0;
		__args [1] = __p1;
		var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
		return __rm;
	}

	/// <summary>
	/// Same marshalling as Rem but bound to a separate Java method, umod-GwHMTKQ.
	/// </summary>
	[global::Android.Runtime.Register ("umod-GwHMTKQ", "(DD)D", "")]
	public unsafe static double Umod (double arg0, double other)
	{
		const string __id = "umod-GwHMTKQ.(DD)D";
		var __p0 = new global::Java.Interop.JniArgumentValue (arg0);
		var __p1 = new global::Java.Interop.JniArgumentValue (other);
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = __p0;
		__args [1] = __p1;
		var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
		return __rm;
	}

	/// <summary>
	/// A single-element argument array is enough for a one-argument Java method.
	/// </summary>
	[global::Android.Runtime.Register ("unaryMinus-Espo5v0", "(D)D", "")]
	public unsafe static double UnaryMinus (double arg0)
	{
		const string __id = "unaryMinus-Espo5v0.(D)D";
		var __p0 = new global::Java.Interop.JniArgumentValue (arg0);
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = __p0;
		var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
		return __rm;
	}

	/// <summary>
	/// Mirrors UnaryMinus with the Java method unaryPlus-Espo5v0.
	/// </summary>
	[global::Android.Runtime.Register ("unaryPlus-Espo5v0", "(D)D", "")]
	public unsafe static double UnaryPlus (double arg0)
	{
		const string __id = "unaryPlus-Espo5v0.(D)D";
		var __p0 = new global::Java.Interop.JniArgumentValue (arg0);
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = __p0;
		var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
		return __rm;
	}

	/// <java-name>
	/// korlibs/time/TimeSpan$Companion
	/// </java-name>
	[global::Android.Runtime.Register ("korlibs/time/TimeSpan$Companion", DoNotGenerateAcw=true)]
	public sealed class Companion : global::Java.Lang.Object {
		/// <summary>
		/// Separate member table for the nested Java class; the $ in the name is the JVM form for a
		/// nested class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("korlibs/time/TimeSpan$Companion", typeof (global::Korlibs.Time.TimeSpan.Companion));

		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a companion reference that already exists without creating a new Java object.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ124:Constructors should not have complex logic.", Justification="Conditional is based on if this instance is the exact instance requested by the user; if so, complete constructor. Otherwise, skip.")]
		internal Companion (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java companion object; the base is given a zero handle so that the Java
		/// object can be created below.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early if a handle is already set, so an existing Java object is not replaced
			// by a second one.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				// A null marker is passed to Java as a zero handle, which JNI treats as null.
				var __p0 = new global::Java.Interop.JniArgumentValue ((_constructor_marker == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = __p0;
				// StartCreateInstance creates the Java object, SetHandle binds it to this wrapper
				// and takes the local reference, and FinishCreateInstance then runs the Java
				// constructor on that same object, so the three steps must stay in this order.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
			} finally {
				// Keeps the marker's wrapper alive until the constructor call has finished using
				// its handle.
				global::System.GC.KeepAlive (_constructor_marker);
			}
		}

		/// <summary>
		/// Reads the value through a non-virtual call on this companion instance, so a Companion
		/// must exist before NIL can be read.
		/// </summary>
		public unsafe double NIL_Espo5v0 {
			[global::Android.Runtime.Register ("getNIL-Espo5v0", "()D", "")] get {
				const string __id = "getNIL-Espo5v0.()D";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Read the same way as NIL_Espo5v0, through this companion instance, returning the Java
		/// double directly.
		/// </summary>
		public unsafe double ZERO_Espo5v0 {
			[global::Android.Runtime.Register ("getZERO-Espo5v0", "()D", "")] get {
				const string __id = "getZERO-Espo5v0.()D";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}
	}
}
