/*
 * Lets C# code call the Java class "korlibs/time/Year" and its nested Companion through JNI. Each
 * method packs its arguments into a stack-allocated JniArgumentValue array and calls the Java
 * method named by its id through the shared _members table, returning the primitive result
 * unchanged. The static methods work on plain ints rather than on Year objects. The instance
 * methods and the Companion methods need a wrapped Java object. DaysCommon and DaysLeap are C#
 * consts, so their values are copied into calling code at compile time and are never read from
 * Java.
 */
using System;
using Android.Runtime;

namespace Korlibs.Time {

	// Metadata.xml XPath class reference: path="/api/package[@name='korlibs.time']/class[@name='Year']"
	[global::Android.Runtime.Register ("korlibs/time/Year", DoNotGenerateAcw=true)]
	public sealed class Year : global::Java.Lang.Object, global::Java.IO.ISerializable, global::Java.Lang.IComparable {

		// Metadata.xml XPath field reference: path="/api/package[@name='korlibs.time']/class[@name='Year']/field[@name='DAYS_COMMON']"
		[Register ("DAYS_COMMON")]
		public const int DaysCommon = (int) 365;

		// Metadata.xml XPath field reference: path="/api/package[@name='korlibs.time']/class[@name='Year']/field[@name='DAYS_LEAP']"
		[Register ("DAYS_LEAP")]
		public const int DaysLeap = (int) 366;

		/// <summary>
		/// JNI handle of the "korlibs/time/Year" class. `new` hides the base class's class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps an existing Java Year object; transfer decides whether this wrapper owns
		/// javaReference.
		/// </summary>
		internal Year (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Member table shared by all Year wrappers; every id below is resolved against it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("korlibs/time/Year", typeof (Year));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base Java.Lang.Object the Year member table.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType give the base class this binding's Java class
			// handle and managed type, both taken from _members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type recorded in _members is Year.
			get { return _members.ManagedPeerType; }
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='Year']/method[@name='compareTo-lg8qmDM' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("compareTo", "(Ljava/lang/Object;)I", "")]
		public unsafe int CompareTo (global::Java.Lang.Object? other)
		{
			// "(Ljava/lang/Object;)I" is the JVM signature this call is bound to, and the id must match the Java
			// method exactly.
			const string __id = "compareTo.(Ljava/lang/Object;)I";

			// Any ordering rule for other, including null or a non-Year object, is applied by
			// Java; this method only forwards the call and the result.
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null other becomes IntPtr.Zero, which is Java null; otherwise its existing
				// handle is passed.
				__args [0] = new global::Java.Interop.JniArgumentValue ((other == null) ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps other's wrapper alive until Java has returned, so its handle stays valid
				// during the call.
				GC.KeepAlive (other);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='Year']/method[@name='compareTo-lg8qmDM' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("compareTo-lg8qmDM", "(II)I", "")]
		public static unsafe int CompareTo (int arg0, int other)
		{
			// Static comparison of two plain ints, with no Year object involved. "(II)I" means two
			// ints in and one int out.
			const string __id = "compareTo-lg8qmDM.(II)I";

			try {
				// Two slots in Java parameter order: arg0 first, then other.
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (arg0);
				__args [1] = new global::Java.Interop.JniArgumentValue (other);
				// A static JNI call, so only the class and the two ints are sent.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='Year']/method[@name='getYear' and count(parameter)=0]"
		[Register ("getYear", "()I", "")]
		public unsafe int GetYear ()
		{
			// Instance getter: no arguments and an int result, per "()I".
			const string __id = "getYear.()I";

			try {
				// Calls the Java method on this wrapper's object and returns the int unchanged.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='Year']/method[@name='minus-_4hCwx4' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("minus-_4hCwx4", "(II)I", "")]
		public static unsafe int Minus (int arg0, int delta)
		{
			// Both parameters and the result are ints. delta fills the second slot, after arg0.
			const string __id = "minus-_4hCwx4.(II)I";

			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (arg0);
				__args [1] = new global::Java.Interop.JniArgumentValue (delta);
				// Any range check or overflow handling is done by the Java method; this wrapper
				// passes the int through without checks.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='Year']/method[@name='minus-lg8qmDM' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("minus-lg8qmDM", "(II)I", "")]
		public static unsafe int ManagedMinus (int arg0, int other)
		{
			// Has the same "(II)I" signature and C# parameter types as Minus but names a different
			// Java method, minus-lg8qmDM. The C# name differs because a second Minus(int, int)
			// would not compile.
			const string __id = "minus-lg8qmDM.(II)I";

			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (arg0);
				__args [1] = new global::Java.Interop.JniArgumentValue (other);
				// Same static call pattern as Minus. Only the id, and so the Java target, changes.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='Year']/method[@name='plus-_4hCwx4' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("plus-_4hCwx4", "(II)I", "")]
		public static unsafe int Plus (int arg0, int delta)
		{
			// Uses the same suffix as Minus and the same parameters, arg0 then delta.
			const string __id = "plus-_4hCwx4.(II)I";

			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (arg0);
				__args [1] = new global::Java.Interop.JniArgumentValue (delta);
				// Returns whatever int the Java method gives back; no range check is done in C#.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
			}
		}
		// Metadata.xml XPath class reference: path="/api/package[@name='korlibs.time']/class[@name='Year.Companion']"
		[global::Android.Runtime.Register ("korlibs/time/Year$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {

			/// <summary>
			/// Handle of "korlibs/time/Year$Companion", taken from the Companion's own member
			/// table.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Wraps an existing companion object; transfer decides ownership of javaReference.
			/// </summary>
			internal Companion (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Member table for the nested Java class. It is separate from the outer Year table, so
			/// each Companion id must be looked up here.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("korlibs/time/Year$Companion", typeof (Companion));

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

			// Metadata.xml XPath constructor reference: path="/api/package[@name='korlibs.time']/class[@name='Year.Companion']/constructor[@name='Year.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// A handle that is already set means a Java object is attached, so no second one
				// is created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// A null marker is passed as Java null.
					__args [0] = new global::Java.Interop.JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
					// Binds the new local reference to this wrapper before FinishCreateInstance,
					// which needs the handle to run the Java constructor.
					SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor after allocation; reversing the two steps would
					// leave it with no object to act on.
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Keeps the marker's wrapper alive until both creation steps have finished
					// with its handle.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='Year.Companion']/method[@name='checked' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("checked", "(I)I", "")]
			public unsafe int Checked (int year)
			{
				// Instance method of the companion: one int in and one int out. Any validation of
				// year happens in Java; this wrapper only forwards the value and the result.
				const string __id = "checked.(I)I";

				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (year);
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='Year.Companion']/method[@name='days' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("days", "(Z)I", "")]
			public unsafe int Days (bool isLeap)
			{
				// "(Z)I" takes a JNI boolean and returns an int.
				const string __id = "days.(Z)I";

				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// The C# bool is packed as a JNI boolean value.
					__args [0] = new global::Java.Interop.JniArgumentValue (isLeap);
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='Year.Companion']/method[@name='daysSinceOne' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("daysSinceOne", "(I)I", "")]
			public unsafe int DaysSinceOne (int year)
			{
				// Sends one int year and returns the int that Java computes.
				const string __id = "daysSinceOne.(I)I";

				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (year);
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='Year.Companion']/method[@name='fromDays-_4hCwx4' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("fromDays-_4hCwx4", "(I)I", "")]
			public unsafe int FromDays__4hCwx4 (int days)
			{
				// The Java name carries a suffix, which the C# name keeps as FromDays__4hCwx4. The
				// id must spell the suffix exactly as Java does.
				const string __id = "fromDays-_4hCwx4.(I)I";

				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (days);
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='Year.Companion']/method[@name='isLeap' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("isLeap", "(I)Z", "")]
			public unsafe bool IsLeap (int year)
			{
				// "(I)Z" returns a boolean, so the call uses the Boolean invoke variant rather
				// than the Int32 one.
				const string __id = "isLeap.(I)Z";

				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (year);
					// Returns Java's boolean as a C# bool.
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='Year.Companion']/method[@name='isLeapChecked' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("isLeapChecked", "(I)Z", "")]
			public unsafe bool IsLeapChecked (int year)
			{
				// Same signature and call pattern as IsLeap, but bound to the separate Java method
				// isLeapChecked.
				const string __id = "isLeapChecked.(I)Z";

				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (year);
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='Year.Companion']/method[@name='leapCountSinceOne' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("leapCountSinceOne", "(I)I", "")]
			public unsafe int LeapCountSinceOne (int year)
			{
				// One int in and one int out, called on this companion's Java object.
				const string __id = "leapCountSinceOne.(I)I";

				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (year);
					// The count comes back from Java unchanged.
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
					return __rm;
				} finally {
				}
			}
		}
	}
}
