/*
 * Lets C# code call the Java class "korlibs/time/YearMonth" and its nested Companion through JNI.
 * The outer class has only static methods, each taking and returning plain ints, so no YearMonth
 * object is needed. The Companion methods run on the companion's own Java object and turn a year
 * and a month into an int. The month can be given as an int or as a Korlibs.Time.Month object,
 * which is sent by its JNI handle. Each call goes through the _members table of its own class and
 * returns Java's result unchanged.
 */
using System;
using Android.Runtime;

namespace Korlibs.Time {

	// Metadata.xml XPath class reference: path="/api/package[@name='korlibs.time']/class[@name='YearMonth']"
	[global::Android.Runtime.Register ("korlibs/time/YearMonth", DoNotGenerateAcw=true)]
	public sealed class YearMonth : global::Java.Lang.Object, global::Java.IO.ISerializable {

		/// <summary>
		/// JNI handle of the "korlibs/time/YearMonth" class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper owns javaReference.
		/// </summary>
		internal YearMonth (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Member table for YearMonth, shared by the static methods below.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("korlibs/time/YearMonth", typeof (YearMonth));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base Java.Lang.Object the YearMonth member table.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType report this binding's Java class handle and managed
			// type, both from _members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type recorded in _members is YearMonth.
			get { return _members.ManagedPeerType; }
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='YearMonth']/method[@name='getYear-qZVLhkI' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getYear-qZVLhkI", "(I)I", "")]
		public static unsafe int GetYear (int arg0)
		{
			// Takes one int and returns one int, per "(I)I". The extraction is done by the Java
			// method.
			const string __id = "getYear-qZVLhkI.(I)I";

			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (arg0);
				// A static call, so only the class and the single int are sent.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='YearMonth']/method[@name='minus-2GH9WRk' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("minus-2GH9WRk", "(II)I", "")]
		public static unsafe int Minus (int arg0, int span)
		{
			// "(II)I": arg0 and span are both ints, and an int comes back.
			const string __id = "minus-2GH9WRk.(II)I";

			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (arg0);
				__args [1] = new global::Java.Interop.JniArgumentValue (span);
				// Whatever int Java computes is returned without any range check in C#.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='YearMonth']/method[@name='plus-2GH9WRk' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("plus-2GH9WRk", "(II)I", "")]
		public static unsafe int Plus (int arg0, int span)
		{
			// Same parameters as Minus, sent in the order arg0, then span.
			const string __id = "plus-2GH9WRk.(II)I";

			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (arg0);
				__args [1] = new global::Java.Interop.JniArgumentValue (span);
				// A static JNI call returning Java's int unchanged.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
			}
		}
		// Metadata.xml XPath class reference: path="/api/package[@name='korlibs.time']/class[@name='YearMonth.Companion']"
		[global::Android.Runtime.Register ("korlibs/time/YearMonth$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {

			/// <summary>
			/// Handle of "korlibs/time/YearMonth$Companion", taken from the Companion's own member
			/// table.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Wraps an existing companion object; transfer decides who owns javaReference.
			/// </summary>
			internal Companion (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Separate member table for the nested Java class; each Companion id resolves only
			/// here.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("korlibs/time/YearMonth$Companion", typeof (Companion));

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Gives the base class the Companion member table.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// These values come from the Companion's table, not from the outer YearMonth's.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='korlibs.time']/class[@name='YearMonth.Companion']/constructor[@name='YearMonth.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero handle means a Java object is already attached, so the constructor
				// stops and does not create another.
				if (Handle != IntPtr.Zero)
					return;

				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					// Allocates the Java object for the actual runtime type and returns a local
					// reference.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
					// Binds that reference to this wrapper before the Java constructor runs,
					// because FinishCreateInstance acts on this.
					SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Keeps the marker's wrapper alive until the Java constructor has finished.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='YearMonth.Companion']/method[@name='invoke-Uh1TcSM' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[Register ("invoke-Uh1TcSM", "(II)I", "")]
			public unsafe int Invoke_Uh1TcSM (int year, int month1)
			{
				// The month arrives as a plain int, month1, and is sent after year, matching
				// "(II)I".
				const string __id = "invoke-Uh1TcSM.(II)I";

				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					__args [0] = new global::Java.Interop.JniArgumentValue (year);
					__args [1] = new global::Java.Interop.JniArgumentValue (month1);
					// Called on this companion's Java object; the int result is returned
					// unchanged.
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='YearMonth.Companion']/method[@name='invoke-Uh1TcSM' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='korlibs.time.Month']]"
			[Register ("invoke-Uh1TcSM", "(ILkorlibs/time/Month;)I", "")]
			public unsafe int Invoke_Uh1TcSM (int year, global::Korlibs.Time.Month month)
			{
				// Shares the Java name invoke-Uh1TcSM with the overload above but has a different
				// signature. Because the id includes the signature, "(II)I" and
				// "(ILkorlibs/time/Month;)I" resolve to two distinct Java methods.
				const string __id = "invoke-Uh1TcSM.(ILkorlibs/time/Month;)I";

				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					__args [0] = new global::Java.Interop.JniArgumentValue (year);
					// A null month is sent as Java null; otherwise its existing handle is passed.
					__args [1] = new global::Java.Interop.JniArgumentValue ((month == null) ? IntPtr.Zero : ((global::Java.Lang.Object) month).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
					return __rm;
				} finally {
					// Keeps month's wrapper alive until Java has returned, so its handle stays
					// valid during the call.
					GC.KeepAlive (month);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='YearMonth.Companion']/method[@name='invoke-qknk7nA' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='korlibs.time.Month']]"
			[Register ("invoke-qknk7nA", "(ILkorlibs/time/Month;)I", "")]
			public unsafe int Invoke_qknk7nA (int year, global::Korlibs.Time.Month month)
			{
				// Same JNI signature as the Month overload of Invoke_Uh1TcSM but a different Java
				// name, so the two ids, and the Java methods they call, differ.
				const string __id = "invoke-qknk7nA.(ILkorlibs/time/Month;)I";

				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					__args [0] = new global::Java.Interop.JniArgumentValue (year);
					// month is marshalled the same way as in the other Month overload: null
					// becomes Java null.
					__args [1] = new global::Java.Interop.JniArgumentValue ((month == null) ? IntPtr.Zero : ((global::Java.Lang.Object) month).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
					return __rm;
				} finally {
					// Keeps month reachable for the whole Java call.
					GC.KeepAlive (month);
				}
			}
		}
	}
}
