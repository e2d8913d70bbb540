/*
 * Exposes the Java class korlibs/time/MonthSpan and its nested Companion to .NET by forwarding
 * every member through JNI. Each wrapper keeps one shared _members table, built from the JNI class
 * name. Every call looks up a Java method by a "name.signature" id, packs its arguments into a
 * stack-allocated JniArgumentValue array, and returns the Java result either unchanged or wrapped.
 * TotalMonths and CompareTo(Object) need a live Java peer handle. The static arithmetic and
 * comparison helpers take month values as plain ints and need no instance. No arithmetic runs in
 * C#; every result comes from the Java side.
 */
namespace Korlibs.Time
{
	/// <summary>
	/// Binds this type to the Java class name. DoNotGenerateAcw means no Java callable wrapper is
	/// produced for it, so the Java class must already exist at run time.
	/// </summary>
	[global::Android.Runtime.Register ("korlibs/time/MonthSpan", DoNotGenerateAcw=true)]
	public sealed class MonthSpan : global::Java.Lang.Object, global::Java.IO.ISerializable, global::Java.Lang.IComparable {
		/// <summary>
		/// Raw JNI class handle, read from the shared peer-member table. The `new` modifier hides
		/// the base class's member of the same name, so this binding reports its own class.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override  global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override  global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override  global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps a Java reference that already exists. The transfer value decides how the wrapper
		/// treats the incoming reference: it can take it over, or leave it with the caller.
		/// </summary>
		internal MonthSpan (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared by every member of this class. The JNI name must match the Java class exactly, or
		/// each method lookup through it fails at call time.
		/// </summary>
		static readonly  global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("korlibs/time/MonthSpan", typeof (global::Korlibs.Time.MonthSpan));
		public unsafe int TotalMonths {
			[global::Android.Runtime.Register ("getTotalMonths", "()I", "")]
			get {
				const string __id = "getTotalMonths.()I";
				
			try {
				

				// Passes null for the argument array because the Java method takes no parameters.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
			}
		}

		/// <summary>
		/// Wraps the nested Java class MonthSpan$Companion. It keeps its own _members table,
		/// separate from the outer class's, so its lookups target the nested class.
		/// </summary>
		[global::Android.Runtime.Register ("korlibs/time/MonthSpan$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			internal static new global::System.IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override  global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override  global::System.IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override  global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			internal Companion (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static readonly  global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("korlibs/time/MonthSpan$Companion", typeof (global::Korlibs.Time.MonthSpan.Companion));
			/// <summary>
			/// Creates a new Java Companion instance. The base call starts with a zero handle. If
			/// the handle is already nonzero here, the object is being attached to an existing Java
			/// peer, and no Java construction happens.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
					return;

				const string __id = "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// A null marker is sent as a zero handle, which Java sees as null.
					__args [0] = new global::Java.Interop.JniArgumentValue ((_constructor_marker == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					// StartCreateInstance allocates the Java object. SetHandle then adopts its
					// local reference, and TransferLocalRef lets this wrapper own that reference.
					// FinishCreateInstance must come after SetHandle, because it runs the
					// constructor against this wrapper's handle.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Keeps the marker's managed wrapper reachable until the JNI call returns, so
					// its handle stays valid for the whole call.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

		}

		/// <summary>
		/// Compares this span with another Java object through Java compareTo(Object). The sign of
		/// the result, and the behaviour for null or non-span arguments, come from the Java method.
		/// </summary>
		[global::Android.Runtime.Register ("compareTo", "(Ljava/lang/Object;)I", "")]
		public unsafe int CompareTo (global::Java.Lang.Object? other)
		{
			const string __id = "compareTo.(Ljava/lang/Object;)I";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (((global::Java.Lang.Object) other));
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the argument's managed wrapper reachable until the call ends, as in the
				// Companion constructor.
				global::System.GC.KeepAlive (other);
			}
		}

		/// <summary>
		/// Static comparison of two month values passed as plain ints. It needs only the Java
		/// class, not an instance, and calls compareTo-KbNCm3A.
		/// </summary>
		[global::Android.Runtime.Register ("compareTo-KbNCm3A", "(II)I", "")]
		public static unsafe int CompareTo (int arg0, int other)
		{
			const string __id = "compareTo-KbNCm3A.(II)I";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (arg0);
				__args [1] = new global::Java.Interop.JniArgumentValue (other);
				// StaticMethods resolves the id against the class itself, so no `this` handle is
				// passed.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
			}
		}

		[global::Android.Runtime.Register ("div-oKg6dt0", "(ID)I", "")]
		public static unsafe int Div (int arg0, double times)
		{
			const string __id = "div-oKg6dt0.(ID)I";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (arg0);
				__args [1] = new global::Java.Interop.JniArgumentValue (times);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
			}
		}

		[global::Android.Runtime.Register ("div-oKg6dt0", "(IF)I", "")]
		public static unsafe int Div (int arg0, float times)
		{
			const string __id = "div-oKg6dt0.(IF)I";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (arg0);
				__args [1] = new global::Java.Interop.JniArgumentValue (times);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Integer divisor. An int argument picks this overload over the float and double ones,
		/// because an exact match wins.
		/// </summary>
		[global::Android.Runtime.Register ("div-oKg6dt0", "(II)I", "")]
		public static unsafe int Div (int arg0, int times)
		{
			const string __id = "div-oKg6dt0.(II)I";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (arg0);
				__args [1] = new global::Java.Interop.JniArgumentValue (times);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Int-with-int subtraction that returns an int. The double overload below returns a
		/// DateTimeSpan object instead.
		/// </summary>
		[global::Android.Runtime.Register ("minus-LIfWCVE", "(II)I", "")]
		public static unsafe int Minus (int arg0, int other)
		{
			const string __id = "minus-LIfWCVE.(II)I";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (arg0);
				__args [1] = new global::Java.Interop.JniArgumentValue (other);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// The Java method returns an object, so this uses InvokeObjectMethod. GetObject then wraps
		/// the returned local reference as a DateTimeSpan, with TransferLocalRef handing that
		/// reference to the wrapper.
		/// </summary>
		[global::Android.Runtime.Register ("minus-N3vl5Ow", "(ID)Lkorlibs/time/DateTimeSpan;", "")]
		public static unsafe global::Korlibs.Time.DateTimeSpan Minus (int arg0, double other)
		{
			const string __id = "minus-N3vl5Ow.(ID)Lkorlibs/time/DateTimeSpan;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (arg0);
				__args [1] = new global::Java.Interop.JniArgumentValue (other);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Korlibs.Time.DateTimeSpan> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}
		/// <summary>
		/// Int-with-int addition that returns an int, mirroring the int Minus overload.
		/// </summary>
		[global::Android.Runtime.Register ("plus-LIfWCVE", "(II)I", "")]
		public static unsafe int Plus (int arg0, int other)
		{
			const string __id = "plus-LIfWCVE.(II)I";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (arg0);
				__args [1] = new global::Java.Interop.JniArgumentValue (other);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Same object-returning path as Minus(int, double), producing a DateTimeSpan wrapper.
		/// </summary>
		[global::Android.Runtime.Register ("plus-N3vl5Ow", "(ID)Lkorlibs/time/DateTimeSpan;", "")]
		public static unsafe global::Korlibs.Time.DateTimeSpan Plus (int arg0, double other)
		{
			const string __id = "plus-N3vl5Ow.(ID)Lkorlibs/time/DateTimeSpan;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (arg0);
				__args [1] = new global::Java.Interop.JniArgumentValue (other);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Korlibs.Time.DateTimeSpan> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}
		/// <summary>
		/// As with Div, three overloads are keyed by the multiplier's JNI type. Each returns an
		/// int, so any rounding of a fractional multiplier happens in Java.
		/// </summary>
		[global::Android.Runtime.Register ("times-oKg6dt0", "(II)I", "")]
		public static unsafe int Times (int arg0, int times)
		{
			const string __id = "times-oKg6dt0.(II)I";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (arg0);
				__args [1] = new global::Java.Interop.JniArgumentValue (times);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
			}
		}

		[global::Android.Runtime.Register ("times-oKg6dt0", "(ID)I", "")]
		public static unsafe int Times (int arg0, double times)
		{
			const string __id = "times-oKg6dt0.(ID)I";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (arg0);
				__args [1] = new global::Java.Interop.JniArgumentValue (times);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
			}
		}

		[global::Android.Runtime.Register ("times-oKg6dt0", "(IF)I", "")]
		public static unsafe int Times (int arg0, float times)
		{
			const string __id = "times-oKg6dt0.(IF)I";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (arg0);
				__args [1] = new global::Java.Interop.JniArgumentValue (times);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Negation takes one int and returns the Java result directly.
		/// </summary>
		[global::Android.Runtime.Register ("unaryMinus-Hb6NnLg", "(I)I", "")]
		public static unsafe int UnaryMinus (int arg0)
		{
			const string __id = "unaryMinus-Hb6NnLg.(I)I";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (arg0);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Takes one int and returns whatever the Java method gives back; nothing is computed here.
		/// </summary>
		[global::Android.Runtime.Register ("unaryPlus-Hb6NnLg", "(I)I", "")]
		public static unsafe int UnaryPlus (int arg0)
		{
			const string __id = "unaryPlus-Hb6NnLg.(I)I";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (arg0);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
			}
		}

	}
}
