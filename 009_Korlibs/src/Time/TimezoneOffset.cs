/*
 * Lets C# code call the Java class "korlibs/time/TimezoneOffset" and its nested Companion by
 * forwarding each method through JNI. Each wrapper builds a "name.signature" id, packs its
 * arguments into a stack-allocated JniArgumentValue array, and passes them to the shared _members
 * table. That table resolves the Java method and returns its primitive result unchanged. Instance
 * members act on the Java object behind this wrapper's handle. The static members take and return
 * plain doubles and need no object. Companion members call methods on the companion's own Java
 * object, so a Companion must be constructed or supplied by the runtime before they can be used.
 */
using System;
using Android.Runtime;

namespace Korlibs.Time {

	// Metadata.xml XPath class reference: path="/api/package[@name='korlibs.time']/class[@name='TimezoneOffset']"
	[global::Android.Runtime.Register ("korlibs/time/TimezoneOffset", DoNotGenerateAcw=true)]
	public sealed class TimezoneOffset : global::Java.Lang.Object, global::Java.IO.ISerializable, global::Java.Lang.IComparable {

		/// <summary>
		/// Raw JNI handle of the Java class, read from the peer-type reference in _members. `new`
		/// hides the base class's class_ref so that this binding reports its own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. transfer says whether
		/// this wrapper takes ownership of javaReference or leaves it with the caller. The
		/// constructor is internal, so only code inside this assembly can reach it.
		/// </summary>
		internal TimezoneOffset (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Member table shared by all instances and bound to the JNI class name
		/// "korlibs/time/TimezoneOffset". Every call below looks up its Java method here by id, so
		/// the name must match the Java class exactly or those lookups fail.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("korlibs/time/TimezoneOffset", typeof (TimezoneOffset));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base Java.Lang.Object this class's member table, so base operations
			// resolve against the right Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType give the base class the Java class handle and the
			// managed type of this binding. Both come from _members, so they stay consistent with
			// the registered class name.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// This is the managed type given to _members when it was created, which is
			// TimezoneOffset.
			get { return _members.ManagedPeerType; }
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='TimezoneOffset']/method[@name='getTotalMilliseconds' and count(parameter)=0]"
		public unsafe double TotalMilliseconds {
			// Binds the getter to the Java method getTotalMilliseconds. "()D" is the JNI signature
			// for no parameters and a double result.
			[Register ("getTotalMilliseconds", "()D", "")]
			get {
				// The id joins the Java name and the signature with a dot and serves as the lookup
				// key in _members. Both halves must agree with the Register attribute above.
				const string __id = "getTotalMilliseconds.()D";
			try {
				// null stands for the empty argument list. The nonvirtual call runs this exact
				// class's Java method, and the double comes back without conversion.
				var __rm = _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}
	}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='TimezoneOffset']/method[@name='compareTo-t27um6E' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("compareTo", "(Ljava/lang/Object;)I", "")]
		public unsafe int CompareTo (global::Java.Lang.Object? other)
		{
			// This binds the Comparable method, which takes an object; the "-t27um6E" name belongs
			// to the static form below, which takes the raw doubles.
			const string __id = "compareTo.(Ljava/lang/Object;)I";

			// Whatever Java returns is passed straight back, including when other is null or of an
			// unrelated type; this wrapper does no checks of its own.
			try {
				// One argument slot on the stack. It is valid only while this call runs, which is
				// why the method is marked unsafe.
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null other is sent as IntPtr.Zero, which JNI reads as Java null. Otherwise the
				// wrapper's existing JNI handle is passed, so Java sees the same object.
				__args [0] = new global::Java.Interop.JniArgumentValue ((other == null) ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps other's managed wrapper reachable until the Java call has returned, so its
				// handle is not released while Java still uses it.
				GC.KeepAlive (other);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='TimezoneOffset']/method[@name='compareTo-t27um6E' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='double']]"
		[Register ("compareTo-t27um6E", "(DD)I", "")]
		public static unsafe int CompareTo (double arg0, double other)
		{
			// Static form: both operands are plain doubles and no TimezoneOffset object is
			// involved. "(DD)I" means two doubles in and one int out.
			const string __id = "compareTo-t27um6E.(DD)I";

			try {
				// Slots follow the Java parameter order: __args[0] is arg0 and __args[1] is other.
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (arg0);
				__args [1] = new global::Java.Interop.JniArgumentValue (other);
				// Goes through StaticMethods, so no instance handle is sent; only the class and
				// the two values are used.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='TimezoneOffset']/method[@name='getTime-Espo5v0' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("getTime-Espo5v0", "(D)D", "")]
		public static unsafe double GetTime (double arg0)
		{
			// Per "(D)D", one double goes in and one double comes out. Any computation happens on
			// the Java side.
			const string __id = "getTime-Espo5v0.(D)D";

			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (arg0);
				// The double result from Java is returned as is.
				var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
				return __rm;
			} finally {
			}
		}
		// Metadata.xml XPath class reference: path="/api/package[@name='korlibs.time']/class[@name='TimezoneOffset.Companion']"
		[global::Android.Runtime.Register ("korlibs/time/TimezoneOffset$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {

			/// <summary>
			/// Handle of the nested Java class, taken from the Companion's own member table, not
			/// the outer class's.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Wraps an existing Java companion object; transfer decides who owns javaReference.
			/// </summary>
			internal Companion (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Separate member table for "korlibs/time/TimezoneOffset$Companion". The $ is how JNI
			/// names a nested class, and companion method ids resolve only in this table.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("korlibs/time/TimezoneOffset$Companion", typeof (Companion));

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

			// Metadata.xml XPath constructor reference: path="/api/package[@name='korlibs.time']/class[@name='TimezoneOffset.Companion']/constructor[@name='TimezoneOffset.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// The base constructor ran with IntPtr.Zero. A non-zero Handle here means a Java
				// object is already attached, and creating a second one would orphan it, so the
				// constructor stops.
				if (Handle != IntPtr.Zero)
					return;

				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// A null marker is passed to the Java constructor as Java null.
					__args [0] = new global::Java.Interop.JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					// Allocates the Java object for the actual runtime type, GetType(), and
					// returns a local reference to it.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
					// Takes ownership of the local reference. This must happen before
					// FinishCreateInstance, which needs this to be bound to the new handle.
					SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor on the object that was just allocated, using the
					// same signature as the allocation step.
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Keeps the marker's wrapper alive until the Java constructor has finished
					// with its handle.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='TimezoneOffset.Companion']/method[@name='invoke-xQkPb54' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("invoke-xQkPb54", "(D)D", "")]
			public unsafe double Invoke_xQkPb54 (double time)
			{
				// Unlike the static wrappers in the outer class, this method needs the companion's
				// Java object, which is passed as this to the nonvirtual call below.
				const string __id = "invoke-xQkPb54.(D)D";

				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (time);
					// Calls Java with this companion's handle and the double argument, and returns
					// Java's double unchanged.
					var __rm = _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, __args);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='TimezoneOffset.Companion']/method[@name='local-FfIzupw' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("local-FfIzupw", "(D)D", "")]
			public unsafe double Local_FfIzupw (double time)
			{
				// Same shape as Invoke_xQkPb54: one double in and one double out, called on this
				// companion's Java object. The two methods differ only in which Java method the id
				// names.
				const string __id = "local-FfIzupw.(D)D";

				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (time);
					// Calls Java with this companion's handle and returns the double that comes
					// back.
					var __rm = _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, __args);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath field reference: path="/api/package[@name='korlibs.time']/class[@name='TimezoneOffset.Companion']/field[@name='UTC-qDrnzRU']"
			public unsafe double UTC_qDrnzRU {
				// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='TimezoneOffset.Companion']/method[@name='getUTC-qDrnzRU' and count(parameter)=0]"
				[Register ("getUTC-qDrnzRU", "()D", "")]
				get {
					// Reads the value through the Java accessor getUTC-qDrnzRU, not by JNI field
					// access, so each read makes a method call.
					const string __id = "getUTC-qDrnzRU.()D";
				try {
					// No arguments are sent. The result is recomputed or re-read on the Java side
					// on each access and is not cached here.
					var __rm = _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}
	}
}
}
