/*
 * Binds the Java class korlibs/time/Date and its nested Companion class to .NET so managed code
 * can call their methods through JNI. Each class keeps one static _members table that names its
 * Java class. Each method call looks up its target in that table by an id made of the JVM method
 * name and descriptor, packs the arguments into a stack array, invokes through JNI and returns the
 * primitive result directly. Instance members call the Java object behind this peer. The static
 * members take the date as a plain int, the same type Encoded returns, rather than a Date peer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Korlibs.Time {
	
	
	// Metadata.xml XPath class reference: path="/api/package[@name='korlibs.time']/class[@name='Date']"
	[global::Android.Runtime.Register("korlibs/time/Date", DoNotGenerateAcw=true)]
	public sealed partial class Date : global::Java.Lang.Object, global::Java.IO.ISerializable, global::Java.Lang.IComparable {
		/// <summary>
		/// Raw JNI class handle, read from the same _members table that every call below resolves
		/// through, so it refers to korlibs/time/Date.
		/// </summary>
		internal static new IntPtr class_ref {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType both come from _members, so the Java class handle
			// and the managed type reported for this peer stay consistent with each other.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Pairs the JNI class name with the managed type. It is static and readonly, so one table
		/// is shared by every instance and static method of Date, and its class name matches the
		/// one in the Register attribute on the class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("korlibs/time/Date", typeof (global::Korlibs.Time.Date));

		/// <summary>
		/// Wraps a Java reference that already exists, without running any Java constructor;
		/// transfer tells the base class whether it takes over javaReference or leaves ownership
		/// with the caller.
		/// </summary>
		internal Date (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='Date']/method[@name='getEncoded' and count(parameter)=0]"
		public unsafe int Encoded {
			[global::Android.Runtime.Register ("getEncoded", "()I", "")]
			get {
				// The getter takes no arguments, so null is passed for the argument pointer. The
				// nonvirtual call binds straight to Date's own getEncoded rather than dispatching
				// on the Java object's runtime class.
				const string __id = "getEncoded.()I";
			
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}
		
		/// <summary>
		/// This binds the Comparable method of the compiled Kotlin class, whose descriptor takes
		/// an object, not an int.
		/// </summary>
		[global::Android.Runtime.Register ("compareTo", "(Ljava/lang/Object;)I", "")]
		public unsafe int CompareTo (global::Java.Lang.Object? other)
		{
			// The id declares an object parameter, which agrees with the reference passed in
			// other, so the argument marshaling matches the descriptor.
			const string __id = "compareTo.(Ljava/lang/Object;)I";
			try {
				// One slot for the single parameter. stackalloc keeps the array off the heap, and
				// it is valid only until this method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (other);
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the managed peer for other reachable until the JNI call has finished, so
				// it cannot be collected while the call still uses its Java reference.
				global::System.GC.KeepAlive (other);
			}
		}
		
		[global::Android.Runtime.Register ("compareTo-o-UHk2o", "(II)I", "")]
		public static unsafe int CompareTo (int arg0, int other)
		{
			const string __id = "compareTo-o-UHk2o.(II)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (arg0);
				__args [1] = new JniArgumentValue (other);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
			}
		}
		
		/// <summary>
		/// The Java method returns a double (descriptor D), so the result is read with
		/// InvokeDoubleMethod rather than an Int32 variant.
		/// </summary>
		[global::Android.Runtime.Register ("getDateTimeDayStart-Wg0KzQs", "(I)D", "")]
		public static unsafe double GetDateTimeDayStart (int arg0)
		{
			const string __id = "getDateTimeDayStart-Wg0KzQs.(I)D";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (arg0);
				var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
				return __rm;
			} finally {
			}
		}
		
		[global::Android.Runtime.Register ("getYearYear-qZVLhkI", "(I)I", "")]
		public static unsafe int GetYearYear (int arg0)
		{
			const string __id = "getYearYear-qZVLhkI.(I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (arg0);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
			}
		}
		
		// Metadata.xml XPath class reference: path="/api/package[@name='korlibs.time']/class[@name='Date.Companion']"
		[global::Android.Runtime.Register ("korlibs/time/Date$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {
			internal static new IntPtr class_ref {
				[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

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
			/// Companion keeps its own _members table for korlibs/time/Date$Companion, separate
			/// from Date's, so its class handle and its methods resolve against the nested Java
			/// class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("korlibs/time/Date$Companion", typeof (global::Korlibs.Time.Date.Companion));

			internal Companion (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='korlibs.time']/class[@name='Date.Companion']/constructor[@name='Date.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base constructor was given IntPtr.Zero, so a nonzero handle here means a
				// Java object is already bound to this peer, and the constructor returns without
				// creating a second one.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;
			
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null marker is sent as a null Java reference, IntPtr.Zero.
					__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					// Order matters here. StartCreateInstance yields the new Java reference,
					// SetHandle adopts it as this peer's handle by taking over the local
					// reference, and only then does FinishCreateInstance complete construction on
					// the object that is now bound.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}
			

			/// <summary>
			/// Calls the companion instance with two ints and returns an int, the same type that
			/// Encoded yields for a Date.
			/// </summary>
			[global::Android.Runtime.Register ("invoke-9bxn9aU", "(II)I", "")]
			public unsafe int Invoke_9bxn9aU (int yearMonth, int day)
			{
				const string __id = "invoke-9bxn9aU.(II)I";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (yearMonth);
					__args [1] = new JniArgumentValue (day);
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
					return __rm;
				} finally {
				}
			}
			
			/// <summary>
			/// The C# name carries the JNI suffix because a plain overload could not sit beside
			/// Invoke_Sj9n4bg(int, Month, int), which has identical parameter types. month travels
			/// as a Java reference, so the finally block keeps it reachable until the call ends.
			/// </summary>
			[global::Android.Runtime.Register ("invoke-Ivh55JI", "(ILkorlibs/time/Month;I)I", "")]
			public unsafe int Invoke_Ivh55JI (int year, global::Korlibs.Time.Month? month, int day)
			{
				const string __id = "invoke-Ivh55JI.(ILkorlibs/time/Month;I)I";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (year);
					__args [1] = new JniArgumentValue (month);
					__args [2] = new JniArgumentValue (day);
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
					return __rm;
				} finally {
					global::System.GC.KeepAlive (month);
				}
			}
			
			[global::Android.Runtime.Register ("invoke-Sj9n4bg", "(III)I", "")]
			public unsafe int Invoke_Sj9n4bg (int year, int month, int day)
			{
				const string __id = "invoke-Sj9n4bg.(III)I";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (year);
					__args [1] = new JniArgumentValue (month);
					__args [2] = new JniArgumentValue (day);
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
					return __rm;
				} finally {
				}
			}
			
			[global::Android.Runtime.Register ("invoke-Sj9n4bg", "(ILkorlibs/time/Month;I)I", "")]
			public unsafe int Invoke_Sj9n4bg (int year, global::Korlibs.Time.Month? month, int day)
			{
				const string __id = "invoke-Sj9n4bg.(ILkorlibs/time/Month;I)I";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (year);
					__args [1] = new JniArgumentValue (month);
					__args [2] = new JniArgumentValue (day);
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
					return __rm;
				} finally {
					// The Month overload holds month alive past the call; the all-int overload
					// above has nothing to hold.
					global::System.GC.KeepAlive (month);
				}
			}
			
		}
	}
}
