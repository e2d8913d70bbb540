/*
 * Exposes static helpers of the Java class korlibs/time/MonthSpanKt. Each takes a month value as a
 * plain int and returns a month count, a year count, or a fractional year total. Every call packs
 * its single int into a one-slot JNI argument array. It then invokes a static method by its
 * "name.signature" id through the shared _members table. No instance is needed, and none of the
 * conversion math runs in C#.
 */
namespace Korlibs.Time
{
	/// <summary>
	/// Bound to a Java class that must already exist; no callable wrapper is produced for it.
	/// </summary>
	[global::Android.Runtime.Register ("korlibs/time/MonthSpanKt", DoNotGenerateAcw=true)]
	public sealed class MonthSpanKt : global::Java.Lang.Object {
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
		/// The only constructor wraps an existing reference. It is internal, and every member
		/// beyond the binding plumbing is static.
		/// </summary>
		internal MonthSpanKt (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One lookup table for every static call below; the JNI class name must match exactly.
		/// </summary>
		static readonly  global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("korlibs/time/MonthSpanKt", typeof (global::Korlibs.Time.MonthSpanKt));
		[global::Android.Runtime.Register ("getMonths", "(I)I", "")]
		public static unsafe int GetMonths (int obj)
		{
			const string __id = "getMonths.(I)I";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (obj);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Targets the suffixed Java name; the argument packing is the same as in GetMonths.
		/// </summary>
		[global::Android.Runtime.Register ("getMonths-KbNCm3A", "(I)I", "")]
		public static unsafe int ManagedGetMonths (int obj)
		{
			const string __id = "getMonths-KbNCm3A.(I)I";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (obj);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Returns a double, so the call uses InvokeDoubleMethod. The invoker's return type has to
		/// agree with the D at the end of the JNI signature.
		/// </summary>
		[global::Android.Runtime.Register ("getTotalYears-KbNCm3A", "(I)D", "")]
		public static unsafe double GetTotalYears (int obj)
		{
			const string __id = "getTotalYears-KbNCm3A.(I)D";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (obj);
				var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Same split as the months pair: getYears and getYears-KbNCm3A both take an int and return
		/// an int.
		/// </summary>
		[global::Android.Runtime.Register ("getYears", "(I)I", "")]
		public static unsafe int GetYears (int obj)
		{
			const string __id = "getYears.(I)I";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (obj);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Suffixed counterpart of GetYears. It has a distinct C# name for the same reason as
		/// ManagedGetMonths.
		/// </summary>
		[global::Android.Runtime.Register ("getYears-KbNCm3A", "(I)I", "")]
		public static unsafe int ManagedGetYears (int obj)
		{
			const string __id = "getYears-KbNCm3A.(I)I";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (obj);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
			}
		}

	}
}
